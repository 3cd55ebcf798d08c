using System;
using System.IO;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.Infrastructure.Properties
{
    /// <summary>
    /// Settings of the current user, stored as a serialized UserSettingsT in
    /// %APPDATA%\JALDETRO SAFE\UserSettings.config.xml and reached through Default.
    /// </summary>
    public class PerUserSettings : UserSettingsT
    {
        public static string UserConfigFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "JALDETRO SAFE", "UserSettings.config.xml");
            }
        }

        public void Save()
        {
            UserSettingsT tSettings = new UserSettingsT();
            ShallowCopy(tSettings);

            Directory.CreateDirectory(Path.GetDirectoryName(UserConfigFilePath));
            File.WriteAllText(UserConfigFilePath, tSettings.ObjectToString());
        }

        /// <summary>
        /// An unreadable file gives the defaults.
        /// </summary>
        public void Reload()
        {
            UserSettingsT tSettings;
            try
            {
                tSettings = File.Exists(UserConfigFilePath)
                    ? File.ReadAllText(UserConfigFilePath).StringToObject<UserSettingsT>()
                    : new UserSettingsT();
            }
            catch
            {
                tSettings = new UserSettingsT();
            }

            tSettings.ShallowCopy(this);
        }

        private static PerUserSettings perUserSettings = null;
        public static PerUserSettings Default
        {
            get
            {
                if (perUserSettings == null)
                {
                    perUserSettings = new PerUserSettings();
                    perUserSettings.Reload();
                }

                return perUserSettings;
            }
        }

        //singleton
        private PerUserSettings() { }
    }
}
