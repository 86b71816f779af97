/*
 * Static helpers: GDI region imports, string checks and cleanup for device names, file names and
 * XML text, an error log, the local IPv4 address, and two MySQL writes that read the connection
 * string from the application settings. Each database method opens its own connection, shows any
 * failure in a message box and returns false rather than throwing. The string helpers throw on
 * null input.
 */
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace VelsaLin
{
    internal static class Utils
    {
        /// <summary>
        /// Returns a GDI region handle that the caller owns and releases with DeleteObject.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// An empty string on either side acts as a wildcard, so ("", "X") is true while ("A", "B")
        /// is false. A non-empty pair must match exactly, which is an ordinal, case-sensitive test.
        /// </summary>
        public static bool compareDevices(string actualStr, string fromFileStr)
        {

            if (actualStr.Length == 0)
                return true;
            if (fromFileStr.Length == 0)
                return true;
            if (actualStr == fromFileStr)
                return true;
            return false;
        }

        public static string fixFileName(string str)
        {
            // Each invalid character becomes an underscore, so "a/b" gives "a_b".
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                str = str.Replace(c, '_');
            }
            return str;
        }

        public static string CleanInvalidXmlChars(string text)
        {
            // From xml spec valid chars:
            // #x9 | #xA | #xD | [#x20-#xD7FF] | [#xE000-#xFFFD] | [#x10000-#x10FFFF]     
            // any Unicode character, excluding the surrogate blocks, FFFE, and FFFF.
            string re = @"[\uD800-\uDBFF](?![\uDC00-\uDFFF])|(?<![\uD800-\uDBFF])[\uDC00-\uDFFF]|[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD\uD800-\uDFFF]";
            return System.Text.RegularExpressions.Regex.Replace(text, re, "");
        }

        public static void error_log(Exception ex)
        {
            // File.AppendText creates the file if it is missing, but not the folder.
            string logFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelraRen Emulator Extreme Edition\\error_log.txt";

            using (StreamWriter w = File.AppendText(logFile))
            {
                w.WriteLine("Error Time: " + DateTime.Now.ToString());
                w.WriteLine("Message: " + ex.Message);
                w.WriteLine("StackTrace: " + ex.StackTrace);
            }
        }

        public static string GetLocalIPAddress()
        {
            IPHostEntry host;
            string localIP = "";
            // The DNS lookup runs before the network check, so a failed lookup throws even when
            // the method would otherwise return "".
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // Only the first IPv4 address is taken. With none, localIP stays "".
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                    break;
                }
            }

            bool isNetworkAvailable = NetworkInterface.GetIsNetworkAvailable();

            if (isNetworkAvailable)
            {
                return localIP;
            }
            else
            {
                return "";
            }
        }

        public static bool updateIP(String ip, String email)
        {
            MySqlConnection connection = null;
            try
            {
                string connectionString;
                string query;
                connectionString = Properties.Settings.Default.ServerConnectionString;
                // The email and IP are bound as parameters. A true result means the command ran,
                // not that a row matched.
                query = "UPDATE users set IP=@ip WHERE Email=@email;";
                connection = new MySqlConnection(connectionString);
                MySqlCommand cmd = new MySqlCommand(query, connection);
                cmd.Parameters.AddWithValue("@ip", ip);
                cmd.Parameters.AddWithValue("@email", email);
                connection.Open();
                MySqlDataReader myReader = cmd.ExecuteReader();

                connection.Close();

                return true;
            }
            catch (Exception)
            {
                // A failure after Open skips the Close above, so the connection is closed here.
                if (connection != null) connection.Close();
                // The message text comes from the translation table entry at index 119.
                MessageBox.Show(translations.getTextByIndex(119), "Gamepad Bridge Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }



        public static bool addDevice(string table_name, string manufacturer, string model)
        {
            MySqlConnection connection = null;
            try
            {
                string connectionString;
                string query;
                connectionString = Properties.Settings.Default.ServerConnectionString;
                // The table name becomes part of the SQL text and cannot be bound as a parameter,
                // so it must name an existing table with Manufacturer and Model columns.
                query = "INSERT INTO " + table_name + " (Manufacturer,Model) VALUES (@manufacturer,@model)";
                connection = new MySqlConnection(connectionString);
                MySqlCommand cmd = new MySqlCommand(query, connection);
                cmd.Parameters.AddWithValue("@manufacturer", manufacturer);
                cmd.Parameters.AddWithValue("@model", model);
                connection.Open();
                // A failure here skips Close, so the catch closes the connection.
                cmd.ExecuteNonQuery();

                connection.Close();

                return true;
            }
            catch (Exception ex)
            {
                if (connection != null) connection.Close();
                // Unlike updateIP, this shows the exception's own message.
                MessageBox.Show(ex.Message, "Gamepad Bridge Emulator", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
    }
}
