/*
 * Keeps one process-wide settings instance stored on disk as an AES-encrypted, serialized
 * MachineSettingsT. Default creates it on first access and runs Reload, which decrypts and
 * deserializes the file, sets an unreadable file aside as .bak, copies the values onto this
 * instance, raises SettingsLoaded and writes a fresh file when none existed. Save raises
 * SettingsSaving, copies this instance into a plain MachineSettingsT and encrypts it back to the
 * same path.
 */
using System;
using System.IO;
using System.Reflection;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.Infrastructure.Properties
{
    public class PerMachineSettings : MachineSettingsT
    {
        private string applicationPath = null;
        /// <summary>
        /// Recomputed on each access, so SetApplicationPath changes the path for every later Save
        /// and Reload.
        /// </summary>
        public string ApplicationConfigFilePath
        {
            get
            {
                string appPath = applicationPath;

                if (string.IsNullOrEmpty(appPath))
                {
                    string asmPath = Assembly.GetEntryAssembly().Location;
                    appPath = Path.GetDirectoryName(asmPath);
                }

                // Drops the last path segment, so the file sits in the parent of the application
                // folder. Example: C:\Apps\Client\bin becomes C:\Apps\Client.
                appPath = Path.GetDirectoryName(appPath);

                // Takes the text before the first '.' of WEB_SERVICE_IP_ADDRESS, e.g. srv01.local
                // gives srv01; without a '.' IndexOf returns -1 and Substring throws.
                string appName = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.Substring(0, JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.IndexOf("."));
                string year = "2019";

                return Path.Combine(appPath, appName + year + ".config.xml");

            }
        }

        public void Save()
        {
            // Handlers run before the copy is taken, so values they set are saved.
            OnSettingsSaving();

            MachineSettingsT tSettings = new MachineSettingsT();

            //transfer
            ShallowCopy(tSettings);

            if (tSettings != null)
            {
                //encrypt
                var serializedString = tSettings.ObjectToString();
                // The encrypted text replaces the whole file; if encryption throws, nothing is
                // written.
                var encText = CryptoService.AESEncrypt256(serializedString);

                //write
                File.WriteAllText(ApplicationConfigFilePath, encText);
            }
        }

        public void Reload()
        {
            MachineSettingsT tSettings = null;
            bool isNew = false;

            if (File.Exists(ApplicationConfigFilePath))
            {
                try
                {
                    //read
                    string text = File.ReadAllText(ApplicationConfigFilePath);

                    //decrypt
                    var decText = CryptoService.AESDecrypt256(text);

                    //deserialize
                    tSettings = decText.StringToObject<MachineSettingsT>();
                }
                catch
                {
                    // A file that cannot be read, decrypted or deserialized is moved to .bak,
                    // replacing any older .bak, and defaults are used; isNew stays false, so no
                    // new file is written in this call.
                    if (File.Exists(ApplicationConfigFilePath + ".bak"))
                    {
                        File.Delete(ApplicationConfigFilePath + ".bak");
                    }
                    File.Move(ApplicationConfigFilePath, ApplicationConfigFilePath + ".bak");

                    tSettings = new MachineSettingsT();
                }
            }
            else
            {
                tSettings = new MachineSettingsT();
                isNew = true;
            }

            //transfer
            tSettings.ShallowCopy(this);

            // Ensures Layout is non-null before SettingsLoaded handlers run.
            if (this.Layout == null)
                this.Layout = new LayoutT();

            OnSettingsLoaded();

            try
            {
                // Only a missing file triggers a save, and failures there are swallowed so loading
                // still completes.
                if (isNew)
                    this.Save();
            }
            catch { }
        }

        private static PerMachineSettings perMachineSettings = null;
        public static PerMachineSettings Default
        {
            get
            {
                // Built on first access; that first Reload uses the entry assembly's path, because
                // SetApplicationPath can only be called on the instance this creates.
                if (perMachineSettings == null)
                {
                    perMachineSettings = new PerMachineSettings();
                    perMachineSettings.Reload();
                }

                return perMachineSettings;
            }
        }

        public event EventHandler SettingsLoaded;
        public event EventHandler SettingsSaving;

        protected virtual void OnSettingsLoaded()
        {
            if (SettingsLoaded != null)
            {
                SettingsLoaded(this, EventArgs.Empty);
            }
        }

        protected virtual void OnSettingsSaving()
        {
            if (SettingsSaving != null)
            {
                SettingsSaving(this, EventArgs.Empty);
            }
        }

        //singleton
        private PerMachineSettings() { }

        public void SetApplicationPath(string appPath)
        {
            applicationPath = appPath;
        }
    }
}
