namespace VelsaLin.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The program's MySQL server, for Utils.updateIP and Utils.addDevice.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("server=localhost;port=3306;uid=DB_USER;pwd=DB_PASSWORD;database=DB_NAME;charset=utf8;")]
        public string ServerConnectionString
        {
            get
            {
                return ((string)(this["ServerConnectionString"]));
            }
        }

        /// <summary>
        /// The address the touch-gamepad server listens on and registers; empty means
        /// Utils.GetLocalIPAddress().
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string TouchGamepadAddress
        {
            get
            {
                return ((string)(this["TouchGamepadAddress"]));
            }
        }
    }
}
