using System.Configuration;

namespace Seltenor.Properties
{
    /// <summary>
    /// The user's choices, saved per user: language, report font and the display units
    /// (BatteryUnit and TemperatureUnit hold the values of the DB enums).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono saves a string setting that still holds its default, unread, as blank; reading each
        /// one first keeps its value.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("en-us")]
        public string CurrentLanguage
        {
            get { return (string)this["CurrentLanguage"]; }
            set { this["CurrentLanguage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial")]
        public string ReportFont
        {
            get { return (string)this["ReportFont"]; }
            set { this["ReportFont"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BatteryUnit
        {
            get { return (int)this["BatteryUnit"]; }
            set { this["BatteryUnit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int TemperatureUnit
        {
            get { return (int)this["TemperatureUnit"]; }
            set { this["TemperatureUnit"] = value; }
        }
    }
}
