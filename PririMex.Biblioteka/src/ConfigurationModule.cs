namespace PririMex.Biblioteka {
    using System;
    using System.Linq;
    using System.Configuration;
    using PririMex.Biblioteka.Classes;

    /// <summary>
    /// Moduł obsługi konfiguracji programu znajdującej się w pliku "b2k4.config"
    /// </summary>
    static class ConfigurationModule {
        private static ExeConfigurationFileMap mf;
        private static System.Configuration.Configuration c;
        public static bool Is64 = false;


        static ConfigurationModule() {
            mf = new ExeConfigurationFileMap();
#if !DEBUG 
            if(Is64) {
                mf.ExeConfigFilename = GlobalISBNDB.GetLocalAppDataPath() + "\\b2k4.config";
            } else {
                CheckIfExistAndCopy();
                mf.ExeConfigFilename = GlobalISBNDB.GetLocalAppDataPath() + "\\b2k4.config";
            }
#else
			mf.ExeConfigFilename = "b2k4.config";
#endif
            c = ConfigurationManager.OpenMappedExeConfiguration(mf, ConfigurationUserLevel.None);
            if(GetValue(Keys.Guid) == null) SetValue(Keys.Guid, System.Guid.NewGuid().ToString());
            if(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Decrypt(c.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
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
            if(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Encrypt(c.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
            }
            try {
                // Full: under Mono a save with nothing changed since the last one writes an empty file.
                c.Save(ConfigurationSaveMode.Full);
            } catch(Exception) {
                System.Windows.Forms.MessageBox.Show(
                    "Program zakończył swoje działanie.\r\n" +
                    "Niemniej, konfiguracja programu nie została zapisana, ponieważ inny program dokonał jej modyfikacji.", 
                    "Komunikat");
            }
            if(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()] != null && !string.IsNullOrEmpty(ConfigurationModule.c.AppSettings.Settings[ConfigurationModule.Keys.EmailPass.ToString()].Value)) {
                SetValue(Keys.EmailPass, Crypt.Decrypt(c.AppSettings.Settings[Keys.EmailPass.ToString()].Value, GetValue(Keys.Guid).Value));
            }
        }


        public static KeyValueConfigurationElement GetValue(string key) {
            return c.AppSettings.Settings[key]; 
        }

        //względem string, w Enum jest to bardziej wydajne
        public static KeyValueConfigurationElement GetValue(Keys key) {
            return c.AppSettings.Settings[key.ToString()];
        }

        public static void SetValue(string key, string value) {
            var element = c.AppSettings.Settings[key];
            if(element == null) {
                c.AppSettings.Settings.Add(new KeyValueConfigurationElement(key, value));
            } else {
                c.AppSettings.Settings[key].Value = value;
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
