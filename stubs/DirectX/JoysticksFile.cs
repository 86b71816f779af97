// Stand-in for Managed DirectX: reads the controllers listed in the file named by JOYSTICKS_FILE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.DirectX.DirectInput
{
    /// <summary>
    /// One "directinput|name|key=value ..." line of the file. Guid is made from the name and how
    /// many lines before it carry the same name, so a controller keeps it across reads.
    /// </summary>
    internal class JoystickLine
    {
        public Guid Guid;
        public string Name;
        public Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public int GetInt(string key, int absent)
        {
            string s;
            return Values.TryGetValue(key, out s) ? Convert.ToInt32(s) : absent;
        }
    }

    internal static class JoysticksFile
    {
        /// <summary>
        /// Read again at every call, so a change to the file shows at the next poll. A missing
        /// variable or file lists no controller.
        /// </summary>
        public static List<JoystickLine> Read()
        {
            List<JoystickLine> result = new List<JoystickLine>();
            string path = Environment.GetEnvironmentVariable("JOYSTICKS_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return result;

            Dictionary<string, int> seen = new Dictionary<string, int>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string[] parts = raw.Split('|');
                if (raw.TrimStart().StartsWith("#") || parts.Length < 2 || parts[0].Trim().ToLowerInvariant() != "directinput")
                    continue;

                JoystickLine line = new JoystickLine();
                line.Name = parts[1].Trim();
                int n;
                seen.TryGetValue(line.Name, out n);
                seen[line.Name] = n + 1;
                using (MD5 md5 = MD5.Create())
                {
                    line.Guid = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(line.Name + "#" + n)));
                }
                if (parts.Length > 2)
                {
                    foreach (string pair in parts[2].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int eq = pair.IndexOf('=');
                        if (eq > 0)
                            line.Values[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                    }
                }
                result.Add(line);
            }
            return result;
        }
    }
}
