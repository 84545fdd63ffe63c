namespace PririMex.Biblioteka.Properties
{
    /// <summary>
    /// Ustawienia biblioteki: parametry połączenia z bazą programu (mqs.mdb).
    /// </summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mqs.mdb")]
        public string mqsConnectionString
        {
            get { return ((string)(this["mqsConnectionString"])); }
            set { this["mqsConnectionString"] = value; }
        }
    }

    /// <summary>
    /// Parametry połączenia, z których korzystają adaptery tabel. To ta sama wartość co
    /// Settings.Default.mqsConnectionString, więc ustawienie jednej zmienia obie.
    /// </summary>
    public static class CS
    {
        public static string ConnectionString
        {
            get { return Settings.Default.mqsConnectionString; }
            set { Settings.Default.mqsConnectionString = value; }
        }
    }
}
