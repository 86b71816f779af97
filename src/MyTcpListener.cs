/*
 * Runs a WebSocket server for a single client on a BackgroundWorker, so that a mobile touch
 * gamepad can send input to Simulator. connectMobileDevice stores the email, registers the chosen
 * address through Utils.updateIP and starts the worker on port 13000. The worker accepts one
 * client and answers the HTTP upgrade. It then streams a saved HTML page in chunks and afterwards
 * unmasks each client frame, queueing its messages with Simulator.addStringToQ. The static flags
 * connected, server_enabled and isReady are shared between the worker and callers on other
 * threads. When the worker ends, bw_RunWorkerCompleted starts the cycle again while email_address
 * is non-empty, so disconnect clears it to stop and reconnect sets a new one before cancelling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace VelsaLin
{
    internal static class MyTcpListener
    {
        /// <summary>
        /// Runs bw_DoWork, and the static constructor wires its handlers. connect starts it only
        /// when it is idle, so at most one listener loop runs at a time.
        /// </summary>
        private static BackgroundWorker bw = new BackgroundWorker() { WorkerReportsProgress = false, WorkerSupportsCancellation = true };
        /// <summary>
        /// Set by bw_DoWork and read by reconnect and SendTextToClient from other threads; both
        /// keep their last instances after the worker ends.
        /// </summary>
        private static TcpListener server = null;
        private static TcpClient client = null;
        /// <summary>
        /// Cleared by disconnect, by SendTextToClient after a write failure and by an empty decoded
        /// message; the worker's poll loop then closes the connection.
        /// </summary>
        public static bool server_enabled = false;
        private static volatile bool connected = false;
        /// <summary>
        /// Handed from connect to bw_DoWork, which reads them when it starts listening.
        /// </summary>
        private static string con_address = "";
        private static int con_port = 0;
        /// <summary>
        /// When non-empty, a finished worker is restarted by bw_RunWorkerCompleted with this email.
        /// </summary>
        private static string email_address = "";
        /// <summary>
        /// Flow control for the HTML upload: waitForReady spins until this is true, and the worker
        /// sets it when the client sends a message starting with '1'.
        /// </summary>
        private static volatile bool isReady = true;
        static MyTcpListener()
        {
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }
        /// <summary>
        /// Errors from starting the worker are logged, not thrown. A call while the worker is busy
        /// does nothing, so the earlier address and port stay in use.
        /// </summary>
        private static void connect(string ip, int port)
        {
            try
            {
                if (!bw.IsBusy)
                {
                    con_address = ip;
                    con_port = port;
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
            }
        }
        /// <summary>
        /// Closes no sockets itself. Clearing server_enabled makes the worker's poll loop close and
        /// return, and clearing email_address stops bw_RunWorkerCompleted from starting a new
        /// listener.
        /// </summary>
        public static void disconnect()
        {
            server_enabled = false;
            connected = false;
            email_address = "";
        }
        /// <summary>
        /// Stopping the listener makes a blocked AcceptTcpClient throw. The catch in bw_DoWork
        /// absorbs it and the worker ends.
        /// </summary>
        public static void reconnect(string email_str)
        {
            try
            {
                if (server != null)
                {
                    server.Stop();
                }
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
            }
            // disconnect runs first and the new email is stored after it, so when the worker ends,
            // bw_RunWorkerCompleted starts again with email_str.
            if (bw.WorkerSupportsCancellation)
            {
                disconnect();
                email_address = email_str;
                bw.CancelAsync();
            }
        }
        /// <summary>
        /// Example: with TouchGamepadAddress empty, the address from Utils.GetLocalIPAddress is
        /// registered with the email and the listener binds there on port 13000. Any exception is
        /// logged and the worker is not started.
        /// </summary>
        public static void connectMobileDevice(string email)
        {
            try
            {
                email_address = email;
                string ip = Properties.Settings.Default.TouchGamepadAddress;
                if (ip.Length == 0) ip = Utils.GetLocalIPAddress();
                Utils.updateIP(ip, email);
                connect(ip, 13000);
            }
            catch (Exception ex)
            {
                Utils.error_log(ex);
            }
        }
        public static bool isConnected()
        {
            return connected;
        }
        /// <summary>
        /// Binds to the stored address, blocks in AcceptTcpClient for one client and then loops. It
        /// waits for data, treats a request starting with GET as the WebSocket opening handshake
        /// and treats any other data as masked frames. A return or a caught exception ends the
        /// worker, which fires bw_RunWorkerCompleted.
        /// </summary>
        private static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                server = new TcpListener(IPAddress.Parse(con_address), con_port);
                server.Start();
                client = server.AcceptTcpClient();
                // Simulator state is reset for each new client before the link is flagged as up.
                Simulator.alpha_orig = -1;
                Simulator.gamma_dir = 0;
                server_enabled = true;
                connected = true;
                NetworkStream n = client.GetStream();
                while (true)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        // This polls every 10 ms. When the link is disabled or the client drops
                        // (its socket reads as ready with no bytes once the peer has closed it),
                        // the worker closes everything, clears connected and returns, which fires
                        // bw_RunWorkerCompleted.
                        while (!n.DataAvailable)
                        {
                            if (!server_enabled || !client.Connected || (client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0))
                            {
                                client.Close();
                                server.Stop();
                                connected = false;
                                return;
                            }
                            Thread.Sleep(10);
                        }
                        // handshake
                        byte[] bytes = new byte[client.Available];
                        n.Read(bytes, 0, bytes.Length);
                        string s = Encoding.UTF8.GetString(bytes);
                        // The accept value is the base64 SHA-1 of the client's Sec-WebSocket-Key
                        // followed by the fixed protocol GUID, as the WebSocket handshake
                        // requires; a request without the key hashes only the GUID.
                        if (new Regex("^GET").IsMatch(s))
                        {
                            Byte[] response = Encoding.UTF8.GetBytes("HTTP/1.1 101 Switching Protocols" + Environment.NewLine
                                + "Connection: Upgrade" + Environment.NewLine
                                + "Upgrade: websocket" + Environment.NewLine
                                + "Sec-WebSocket-Accept: " + Convert.ToBase64String(
                                    SHA1.Create().ComputeHash(
                                        Encoding.UTF8.GetBytes(
                                            new Regex("Sec-WebSocket-Key: (.*)").Match(s).Groups[1].Value.Trim() + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")))
                                + Environment.NewLine
                                + Environment.NewLine);
                            n.Write(response, 0, response.Length);
                            // If the page file exists, it goes out as text frames: HTML_START,
                            // then the page in pieces, then HTML_END. waitForReady runs after the
                            // start marker and after each piece.
                            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Publish.html"))
                            {
                                string html_text = File.ReadAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\Publish.html", Encoding.UTF8);
                                
                                SendTextToClient("HTML_START");
                                waitForReady();

                                // Pieces are at most 100 characters. Example: a 250-character page
                                // is sent as 100, 100 and 50 characters, the last through the else
                                // branch.
                                for (int i = 0; i < html_text.Length; i += 100)
                                {
                                    if (i + 100 < html_text.Length)
                                    {
                                        SendTextToClient(html_text.Substring(i, 100));
                                    }
                                    else
                                    {
                                        SendTextToClient(html_text.Substring(i, html_text.Length - i));
                                    }
                                    waitForReady();
                                }

                                SendTextToClient("HTML_END");
                            }
                        }
                        else
                        {
                            // Decoding unmasks the bytes in place. An empty result, such as a lone
                            // close frame, turns the link off so the poll loop closes it, and a
                            // result starting with '1' is an acknowledgement. Anything else holds
                            // messages separated by _#, each queued in order; for example "a_#b_#"
                            // queues "a" and "b".
                            s = MyTcpListener.DecodeAllParts(bytes);
                            if (s == "")
                            {
                                server_enabled = false;
                                connected = false;
                            }
                            else if (s[0] == '1')
                            {
                                isReady = true;
                            }
                            else
                            {
                                foreach (string msg in s.Split(new string[] { "_#" }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    Simulator.addStringToQ(msg);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The client and the listener are closed, so the restart can listen on the port.
                if (client != null) client.Close();
                if (server != null) server.Stop();
                connected = false;
                // Stopping the listener for a reconnect interrupts AcceptTcpClient; that is no error.
                SocketException socketError = ex as SocketException;
                if (socketError == null || socketError.SocketErrorCode != SocketError.Interrupted) Utils.error_log(ex);
            }
        }

        /// <summary>
        /// Walks the frames in one read buffer and joins their payloads. GetDecodedData moves from
        /// to the next frame, or to -1 to end the loop, so a buffer with no valid first frame
        /// yields an empty string.
        /// </summary>
        public static string DecodeAllParts(byte[] buffer)
        {
            string res = "";
            int from = 0;
            while (from != -1)
            {
                res += GetDecodedData(buffer, ref from);
            }
            return res;
        }

        public static string GetDecodedData(byte[] buffer, ref int from)
        {
            // Client frames must carry the mask bit. A buffer too short for a header, an
            // unmasked frame, or a close frame (opcode 8) sets from to -1, which stops
            // DecodeAllParts and adds nothing.
            if (from < 0 || buffer.Length - from < 2 || (buffer[1 + from] & 128) == 0 || (buffer[from] & 15) == 8)
            {
                from = -1;
                return "";
            }
            Byte b = buffer[1 + from];
            int dataLength = 0;
            int totalLength = 0;
            int keyIndex = 0;
            int read = from;
            int available = buffer.Length - from;

            // The low seven bits of the second byte give the length: up to 125 is the length
            // itself, 126 means a 16-bit length follows and 127 a 64-bit one. Example: 0x85 means
            // masked with 5 payload bytes and the key at offset 2, so the frame is 2+4+5 = 11
            // bytes.
            if (b - 128 <= 125)
            {
                dataLength = b - 128;
                keyIndex = 2;
            }
            else if (b - 128 == 126)
            {
                if (available < 4)
                {
                    from = -1;
                    return "";
                }
                dataLength = (buffer[2 + from] << 8) | buffer[3 + from];
                keyIndex = 4;
            }
            else
            {
                if (available < 10)
                {
                    from = -1;
                    return "";
                }
                // The eight length bytes are reversed from big-endian wire order into the order
                // BitConverter.ToInt64 reads on little-endian hardware.
                long longLength = BitConverter.ToInt64(new byte[] { buffer[9 + from], buffer[8 + from], buffer[7 + from], buffer[6 + from], buffer[5 + from], buffer[4 + from], buffer[3 + from], buffer[2 + from] }, 0);
                if (longLength < 0 || longLength > available)
                {
                    from = -1;
                    return "";
                }
                dataLength = (int)longLength;
                keyIndex = 10;
            }

            // The sum is taken as long so that a huge length cannot wrap around. A frame that
            // would run past the buffer yields nothing and stops decoding.
            if ((long)dataLength + keyIndex + 4 > available)
            {
                from = -1;
                return "";
            }
            totalLength = dataLength + keyIndex + 4;

            if (totalLength + from > buffer.Length)
            {
                from = -1;
                return "";
            }
            else
            {
                // from moves on only if bytes follow this frame. Example: two 11-byte frames in a
                // 22-byte buffer give from 0, then 11, then -1 after the second.
                if (totalLength + from < buffer.Length)
                {
                    read = read + totalLength;
                }

                byte[] key = new byte[] { buffer[keyIndex + from], buffer[keyIndex + 1 + from],
                    buffer[keyIndex + 2 + from], buffer[keyIndex + 3 + from]
                };
                int dataIndex = keyIndex + 4;
                int count = 0;
                // XOR with each key byte in turn unmasks the payload inside the caller's buffer;
                // the payload is then decoded as ASCII.
                for (int i = dataIndex; i < totalLength; i++)
                {
                    buffer[i + from] = (byte)(buffer[i + from] ^ key[count % 4]);
                    count++;
                }
                string s = Encoding.ASCII.GetString(buffer, dataIndex + from, dataLength);
                if (read > from)
                {
                    from = read;
                }
                else
                {
                    from = -1;
                }
                return s;
            }
        }

        /// <summary>
        /// Builds an unmasked server text frame: 0x81 sets the final-fragment bit and the text
        /// opcode, followed by the UTF-8 byte length in the shortest of the three length forms.
        /// Example: a 200-byte message gives a 204-byte frame with length bytes 126, 0, 200.
        /// </summary>
        private static byte[] encodeMessage(string msg)
        {
            byte[] response = Encoding.UTF8.GetBytes(msg);
            byte[] frame;
            int offset = -1;

            if (response.Length <= 125)
            {
                frame = new byte[2 + response.Length];
                frame[0] = 0x81;
                frame[1] = (byte)response.Length;
                offset = 2;
            }
            else if (response.Length >= 126 && response.Length <= 65535)
            {
                frame = new byte[4 + response.Length];
                frame[0] = 0x81;
                frame[1] = 126;
                frame[2] = (byte)((response.Length >> 8) & 255);
                frame[3] = (byte)(response.Length & 255);
                offset = 4;
            }
            else
            {
                frame = new byte[10 + response.Length];
                frame[0] = 0x81;
                frame[1] = 127;
                // The 64-bit length is big-endian: its high 32 bits come first.
                frame[2] = (byte)(((long)response.Length >> 56) & 255);
                frame[3] = (byte)(((long)response.Length >> 48) & 255);
                frame[4] = (byte)(((long)response.Length >> 40) & 255);
                frame[5] = (byte)(((long)response.Length >> 32) & 255);
                frame[6] = (byte)((response.Length >> 24) & 255);
                frame[7] = (byte)((response.Length >> 16) & 255);
                frame[8] = (byte)((response.Length >> 8) & 255);
                frame[9] = (byte)(response.Length & 255);
                offset = 10;
            }
            response.CopyTo(frame, offset);
            return frame;
        }

        /// <summary>
        /// Runs after bw_DoWork returns, is cancelled or fails. It starts a new listener with the
        /// stored email, so the server keeps accepting a new client until disconnect clears the
        /// email.
        /// </summary>
        private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (email_address != "")
            {
                connectMobileDevice(email_address);
            }
        }

        /// <summary>
        /// Does nothing until a client has been accepted. A write failure is printed and turns the
        /// link off, which makes the worker's poll loop close the connection.
        /// </summary>
        public static void SendTextToClient(string text)
        {
            try
            {
                if(client != null)
                {
                    NetworkStream n = client.GetStream();
                    if (n.CanWrite)
                    {
                        Byte[] send = encodeMessage(text);
                        n.Write(send, 0, send.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                server_enabled = false;
                connected = false;
            }
        }

        /// <summary>
        /// Blocks the calling thread, checking every 10 ms, until isReady is true.
        /// </summary>
        private static void waitForReady()
        {
            while (!isReady)
            {
                Thread.Sleep(10);
            }
        }
    }
}
