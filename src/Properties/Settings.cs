namespace Kronos.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Connection string of the SQL Server database; Kronos.exe.config sets it, and the default
        /// points at the server on this machine.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,1433;Initial Catalog=Sara;User ID=kronos;Password=kronos")]
        public string cnn
        {
            get { return ((string)(this["cnn"])); }
        }
    }
}
