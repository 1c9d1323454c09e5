/*
 * Typed application settings holding the database connection string, shared through one
 * synchronized instance.
 */
namespace Leltar3000.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application-scoped, so read-only at runtime. Without a configured value, the default
        /// opus3000.sdf file is used.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=opus3000.sdf")]
        public string opus3000ConnectionString
        {
            get
            {
                return ((string)(this["opus3000ConnectionString"]));
            }
        }
    }
}
