using System.Configuration;

namespace BrareVex.Properties
{
    /// <summary>
    /// Application settings; BrareVex.exe.config can override each default. CONNECTION_ID picks
    /// the connection string CONNECTION_ID_n that MSSQL uses. CONNECTION_ID_1 opens the stand-in
    /// database: a SQLite file beside the program, made from Sql/dbo.users.Table.sql.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        public int CONNECTION_ID => (int)this["CONNECTION_ID"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=|DataDirectory|users.db")]
        public string CONNECTION_ID_1 => (string)this["CONNECTION_ID_1"];

        /// <summary>
        /// The IP-geolocation service that UserInfo asks; the stand-in in stubs/geolocation
        /// answers here.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8788/json/")]
        public string GEOLOCATION_URL => (string)this["GEOLOCATION_URL"];
    }
}
