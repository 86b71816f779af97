/*
 * Acts as a WebSocket client for the touch-gamepad server. The constructor connects, sends the
 * upgrade request and reads the answer's headers byte by byte into Handshake. After that, Send and
 * Receive exchange single text frames over the same stream, and Dispose closes the connection.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VelsaLin.Tests
{
    /// <summary>
    /// Plays the phone's page: a WebSocket client on loopback port 13000.
    /// </summary>
    public class TouchClient : IDisposable
    {
        public readonly TcpClient Tcp;
        public readonly NetworkStream Stream;
        public readonly string Handshake;
        private readonly Random random = new Random();

        /// <summary>
        /// With reset, the page goes away with a reset right after its request, before the answer.
        /// </summary>
        public TouchClient(string key = "dGhlIHNhbXBsZSBub25jZQ==", bool reset = false)
        {
            // Retries while the server is not yet listening: up to 101 attempts, 50 ms apart, or
            // about five seconds. After that the last SocketException is thrown.
            for (int i = 0; ; i++)
            {
                try
                {
                    Tcp = new TcpClient("127.0.0.1", 13000);
                    break;
                }
                catch (SocketException)
                {
                    if (i == 100) throw;
                    Thread.Sleep(50);
                }
            }
            Stream = Tcp.GetStream();
            // If the server never answers, reads throw after five seconds instead of blocking the
            // test.
            Stream.ReadTimeout = 5000;
            byte[] request = Encoding.ASCII.GetBytes("GET / HTTP/1.1\r\nHost: 127.0.0.1:13000\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Key: " + key + "\r\nSec-WebSocket-Version: 13\r\n\r\n");
            Stream.Write(request, 0, request.Length);
            if (reset)
            {
                // Linger on with a zero timeout makes Close send a reset instead of a normal
                // close. Handshake stays null in this case.
                Tcp.LingerState = new LingerOption(true, 0);
                Tcp.Close();
                return;
            }
            StringBuilder response = new StringBuilder();
            // Reads until the blank line that ends the headers, with either bare LF or CRLF line
            // ends.
            while (!response.ToString().EndsWith("\n\n") && !response.ToString().EndsWith("\r\n\r\n"))
                response.Append((char)Stream.ReadByte());
            Handshake = response.ToString();
        }

        /// <summary>
        /// A masked text frame, as a browser sends it.
        /// </summary>
        public static byte[] Frame(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            MemoryStream frame = new MemoryStream();
            // 0x81 marks a final frame carrying the text opcode.
            frame.WriteByte(0x81);
            // Lengths up to 125 fit in the second byte. From 126 up, a two-byte big-endian length
            // follows; for example, 200 gives 0xFE, 0x00, 0xC8.
            if (data.Length < 126)
            {
                // 0x80 sets the mask bit, which frames from a client carry.
                frame.WriteByte((byte)(0x80 | data.Length));
            }
            else
            {
                frame.WriteByte(0x80 | 126);
                frame.WriteByte((byte)(data.Length >> 8));
                frame.WriteByte((byte)data.Length);
            }
            byte[] mask = { 0x12, 0x34, 0x56, 0x78 };
            frame.Write(mask, 0, 4);
            // Each byte is XORed with the mask byte at its index modulo 4; the receiver undoes the
            // same XOR.
            for (int i = 0; i < data.Length; i++)
                frame.WriteByte((byte)(data[i] ^ mask[i % 4]));
            return frame.ToArray();
        }

        public void Send(string text)
        {
            byte[] frame = Frame(text);
            Stream.Write(frame, 0, frame.Length);
        }

        private byte[] read(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                // Read may return fewer bytes than asked, so the loop continues until count bytes
                // are in. A return of zero means the server closed the stream.
                int n = Stream.Read(buffer, done, count - done);
                if (n == 0) throw new EndOfStreamException();
                done += n;
            }
            return buffer;
        }

        /// <summary>
        /// The next frame the server sent, which it does not mask.
        /// </summary>
        public string Receive()
        {
            byte[] head = read(2);
            // The length is taken from the low seven bits of the second byte; the first byte is
            // not examined.
            int length = head[1] & 127;
            if (length == 126)
            {
                byte[] ext = read(2);
                // Big-endian: 0x01, 0x2C gives 300.
                length = (ext[0] << 8) | ext[1];
            }
            else if (length == 127)
            {
                long length64 = 0;
                foreach (byte b in read(8))
                    length64 = (length64 << 8) | b;
                // checked throws OverflowException for a length beyond the range of int.
                length = checked((int)length64);
            }
            return Encoding.UTF8.GetString(read(length));
        }

        public void Dispose()
        {
            Tcp.Close();
        }
    }
}
