namespace PririMex.Biblioteka {
    using System;
    using System.Linq;
    using System.Configuration;
    using PririMex.Biblioteka.Classes;

    /// <summary>
    /// Moduł obsługi konfiguracji programu znajdującej się w pliku "b2k4.config"
    /// </summary>
    static class ConfigurationModule {
        private static ExeConfigurationFileMap fileMap;
        private static System.Configuration.Configuration config;
        public static bool Is64 = false;


        static ConfigurationModule() {
            fileMap = new ExeConfigurationFileMap();
#if !DEBUG 
            if(Is64) {
                fileMap.ExeConfigFilename = GlobalISBNDB.GetLocalAppDataPath() + "\\b2k4.config";
            } else {
                CheckIfExistAndCopy();
                fileMap.ExeConfigFilename = GlobalISBNDB.GetLocalAppDataPath() + "\\b2k4.config";
            }
#else
			fileMap.ExeConfigFilename = "b2k4.config";
#endif
            config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            if(GetValue(Keys.Guid) == null) SetValue(Keys.Guid, System.Guid.NewGuid().ToString());
            if(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Decrypt(config.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
            }
        }

        static void CheckIfExistAndCopy() {
            string newPath = GlobalISBNDB.GetLocalAppDataPath() + "\\b2k4.config";
            bool fileExist = System.IO.File.Exists(newPath);

            if(!fileExist) { //kopiujemy plik startowy wraz z danymi ustawień użytkownika
                //load sourcre file
                var fileMap1= new ExeConfigurationFileMap() {
                    ExeConfigFilename = "b2k4.config"
                };
                Configuration config1 = ConfigurationManager.OpenMappedExeConfiguration(fileMap1, ConfigurationUserLevel.None);

                //load dest file
                var fileMap2 = new ExeConfigurationFileMap() {
                    ExeConfigFilename = newPath
                };
                Configuration config2 = ConfigurationManager.OpenMappedExeConfiguration(fileMap2, ConfigurationUserLevel.None);

                //copy all values from file1 to file2
                foreach (KeyValueConfigurationElement setting in (config1.AppSettings.Settings))
                    config2.AppSettings.Settings.Add(setting);

                config2.Save();
            } 
        }


        public static void SaveConfig() {
            if(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Encrypt(config.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
            }
            try {
                // Full: under Mono a save with nothing changed since the last one writes an empty file.
                config.Save(ConfigurationSaveMode.Full);
            } catch(Exception) {
                System.Windows.Forms.MessageBox.Show(
                    "Program zakończył swoje działanie.\r\n" +
                    "Niemniej, konfiguracja programu nie została zapisana, ponieważ inny program dokonał jej modyfikacji.", 
                    "Komunikat");
            }
            if(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.config.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Decrypt(config.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
            }
        }


        public static KeyValueConfigurationElement GetValue(string key) {
            return config.AppSettings.Settings[key]; 
        }

        //względem string, w Enum jest to bardziej wydajne
        public static KeyValueConfigurationElement GetValue(Keys key) {
            return config.AppSettings.Settings[key.ToString()];
        }

        public static void SetValue(string key, string value) {
            var element = config.AppSettings.Settings[key];
            if(element == null) {
                config.AppSettings.Settings.Add(new KeyValueConfigurationElement(key, value));
            } else {
                config.AppSettings.Settings[key].Value = value;
            }
        }

        public static void SetValue(Keys key, string value) {
			SetValue(key.ToString(), value);
		}


        public enum Keys {
            OkresWypozyczenia,
            OkresProlongaty,
            MaxWypozyczen,
            NazwaJednostkiBibliotecznej,
            SprawdzenieNowejWersji,
            WyswietlaniePorad,
            Guid,
            DataSprawdzeniaWersji,
            NaglowekWydrukow,
            AutomatyczneOtwieraniebazy,
            WsparcieDlaBibliotekiSzkolnej,
            EmailLogin,
            EmailPass,
            EmailEmail,
            EmailSMTP,
            DonationSplash,
            TipOfTheDay,
            LastOpenDBPath,
            ArchivePath,
			IsbnRemoveWydawca,
			IsbnRemoveAutorFromTytul
        }
    }
}
