using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelsaLin.Tests
{
    /// <summary>
    /// A fresh folder per test for the controllers file, the event log and the program's
    /// ApplicationData (XDG_CONFIG_HOME under Mono).
    /// </summary>
    public class TestEnv : IDisposable
    {
        public readonly string Dir;
        public readonly string JoysticksFile;
        public readonly string LogFile;
        /// <summary>
        /// saved holds these variables' earlier values at the same indexes, so the two arrays must
        /// stay in step.
        /// </summary>
        private static readonly string[] variables = { "JOYSTICKS_FILE", "INPUT_LOG", "XDG_CONFIG_HOME" };
        private readonly string[] saved;

        public TestEnv(string joysticks = "")
        {
            // A GUID in the folder name keeps the folders of successive tests apart.
            Dir = Path.Combine(Path.GetTempPath(), "velsalin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            JoysticksFile = Path.Combine(Dir, "joysticks.txt");
            LogFile = Path.Combine(Dir, "events.log");
            SetJoysticks(joysticks);
            File.WriteAllText(LogFile, "");
            // The values are captured before the variables are set. Dispose can then restore an
            // enclosing TestEnv's values, or unset variables that were unset before.
            saved = variables.Select(Environment.GetEnvironmentVariable).ToArray();
            Environment.SetEnvironmentVariable("JOYSTICKS_FILE", JoysticksFile);
            Environment.SetEnvironmentVariable("INPUT_LOG", LogFile);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
            // Creates both config and the program's folder under it in one call.
            Directory.CreateDirectory(AppData);
        }

        public string AppData
        {
            get { return Path.Combine(Dir, "config", "MelraRen Emulator Extreme Edition"); }
        }

        public void SetJoysticks(string lines)
        {
            File.WriteAllText(JoysticksFile, lines);
        }

        public string[] Log()
        {
            return File.ReadAllLines(LogFile);
        }

        public void ClearLog()
        {
            File.WriteAllText(LogFile, "");
        }

        /// <summary>
        /// Waits up to five seconds for a line that starts with prefix.
        /// </summary>
        public bool WaitForLog(string prefix)
        {
            // One hundred tries, 50 ms apart, make up the five seconds; the whole file is reread
            // on each try.
            for (int i = 0; i < 100; i++)
            {
                if (Log().Any(l => l.StartsWith(prefix))) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// Gives the variables back to an enclosing TestEnv.
        /// </summary>
        public void Dispose()
        {
            for (int i = 0; i < variables.Length; i++)
                Environment.SetEnvironmentVariable(variables[i], saved[i]);
            // Setting KEEP_TEST_DIRS leaves the folder in place for inspection. An IOException,
            // such as from a file still held open, leaves the folder behind without failing the
            // test.
            if (Environment.GetEnvironmentVariable("KEEP_TEST_DIRS") == null)
                try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
