using System.Windows.Forms;
using Microsoft.Win32;

namespace VelsaLin
{
    /// <summary>
    /// Autostart through the current user's Run key.
    /// </summary>
    public class ModifyRegistry
    {
        private const string runKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        private const string valueName = "MelraRen Emulator Extreme Edition";

        public bool isRegisteredInStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKey))
            {
                return key != null && key.GetValue(valueName) != null;
            }
        }

        /// <summary>
        /// true sets the value to the quoted path of the running exe; false deletes it.
        /// </summary>
        public void registerInStartup(bool register)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                if (register)
                {
                    key.SetValue(valueName, "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    key.DeleteValue(valueName, false);
                }
            }
        }
    }
}
