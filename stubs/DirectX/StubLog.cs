// Stand-in for Managed DirectX: the event log that the stand-ins share with the native ones.
using System;
using System.IO;

namespace Microsoft.DirectX.DirectInput
{
    /// <summary>
    /// Appends one line per event to the file named by INPUT_LOG, or to standard output when the
    /// variable is unset.
    /// </summary>
    internal static class StubLog
    {
        private static readonly object sync = new object();

        public static void Write(string line)
        {
            string path = Environment.GetEnvironmentVariable("INPUT_LOG");
            lock (sync)
            {
                if (string.IsNullOrEmpty(path))
                    Console.WriteLine(line);
                else
                    File.AppendAllText(path, line + "\n");
            }
        }
    }
}
