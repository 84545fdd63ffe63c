/*
 * Checks a list of update servers for a newer build of the program and, if the user agrees,
 * downloads and launches it. Update first asks GetWorkingUrlAddress for the first server that
 * serves the update file under the application's subdirectory, and then records today's date in
 * the configuration. It then asks IsNewVersion, which reads the version before the first ';' in
 * that file and compares it with the running assembly's version. If a newer version exists and the
 * user agrees, UpdateForm downloads the program file, which is started before this application
 * exits. UpdateFileName and ErrorMessage are static settings shared by every call.
 */
namespace PririMex.Biblioteka.Classes {
    using PririMex.Biblioteka;
    using System;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa pozwala na sprawdzenie dostępności nowszej wersji aplikacji na serwerze
    /// oraz pobranie programu z tegoż serwera.
    /// </summary>
    internal class NewUpdateModule {

        /// <summary>
        /// Name of the file fetched under server/application/; both the reachability probe and the
        /// version check read it, so changing it affects both.
        /// </summary>
        private static string m_UpdateFileName = "Update3.txt";
        /// <summary>
        /// Nazwa pliku z informację o ostatniej wersji aplikacji
        /// </summary>
        public static string UpdateFileName {
            get { return NewUpdateModule.m_UpdateFileName; }
            set { NewUpdateModule.m_UpdateFileName = value; }
        }

        /// <summary>
        /// Text of the box shown when the downloaded file cannot be started.
        /// </summary>
        private static string m_ErrorMessage = "Wystąpił błąd przy próbie aktualizacji programu.";
        /// <summary>
        /// Komunikat, który może być wyświetlony w przypadku problemów ze ściągnięciem pliku
        /// </summary>
        public static string ErrorMessage {
            get { return NewUpdateModule.m_ErrorMessage; }
            set { NewUpdateModule.m_ErrorMessage = value; }
        }

        /// <summary>
        /// Used both as the server subdirectory and as the name of the downloaded executable.
        /// </summary>
        private static string appName = "BibliotekarzNet";

        /// <summary>
        /// Sprawdzenie czy na serwerze istnieje nowa wersja programu
        /// </summary>
        /// <param name="serwerAdresUrl">Adres serwera z którego ściągane będzie informacje</param>
        /// <param name="applicationName">Nazwa aplikacji używana jako subdirectory na serwerze</param>
        /// <param name="actVersion">Aktualna wersja programu</param>
        /// <returns></returns>
        public static string IsNewVersion(string serwerAdresUrl, string applicationName, string actVersion) {
            // A missing server or application name gives null, the same result as "no newer
            // version".
            if(String.IsNullOrEmpty(serwerAdresUrl))
                return null;
            if(String.IsNullOrEmpty(applicationName))
                return null;

            string address = serwerAdresUrl + "/" + applicationName + "/";
            WebClient client = new WebClient();
            try {
                string updateInfo = client.DownloadString(address + UpdateFileName);
                if(updateInfo.Contains("<html>") || updateInfo.IndexOf(";") < 0) return null;
                string lastVersion = updateInfo.Substring(0, updateInfo.IndexOf(";"));
                // A malformed or null actVersion throws here and is swallowed by the outer catch,
                // so the method returns null.
                Version lastAvailableVersion, executingVersion = new Version(actVersion);
                try {
                    lastAvailableVersion = new Version(lastVersion);
                } catch {
                    return null;
                }
                if(lastAvailableVersion > executingVersion) {
                    return lastVersion;
                }
            } catch(Exception) {
            } finally {
                if(client != null)
                    client.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Sprawdzenie czy dana strona jest dostępna do pobierania pliku
        /// </summary>
        /// <param name="candidateAdresses">Tablica adresów, które mają być sprawdzone po kolei.</param>
        /// <param name="applicationName">Nazwa aplikacji jako subdirectory pod danym serwerem.</param>
        /// <returns>Pierwszy z adresów dostępnych. W przypadku braku jakichkolwiek adresów, zwraca null.</returns>
        public static string GetWorkingUrlAddress(string[] candidateAdresses, string applicationName) {
            // Candidates are tried in array order, and the first one whose update file downloads
            // without an exception is returned. Any failure moves on to the next address, and null
            // means none answered or the array was empty.
            WebClient client = new WebClient();
            foreach(string adres in candidateAdresses) {
                try {
                    client.DownloadString(adres + "/" + applicationName + "/" + UpdateFileName);
                    return adres;
                } catch(Exception) {
                } finally {
                    if(client != null)
                        client.Dispose();
                }
            }

            if(client != null)
                client.Dispose();

            return null;
        }

        /// <summary>
        /// quietMode hides only the "no server" and "no new version" messages; the download
        /// question and the start error are still shown.
        /// </summary>
        public static void Update(bool quietMode, IWin32Window window) {
            string address = "http://updates.example/biblio";
            string address2 = "http://mirror-one.example/biblio";
            string address3 = "http://mirror-two.example/biblio";
            string adres_serwera;
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            adres_serwera = GetWorkingUrlAddress(new string[] { address, address2, address3 }, appName);
            if(adres_serwera == null) {
                if(!quietMode) {
                    string komunikat = @"Żaden z serwerów aktualizacji nie odpowiada.
Zaleca się sprawdzenie czy komputer jest podłączony do sieci oraz czy program nie jest blokowany przez program firewall.
W przypadku dalszych problemów zaleca się odwiedzenie strony autora.";

                    var komForm = new KomunikatForm(komunikat);
                    komForm.ShowDialog();
                }
                return;
            }


            //zaktualizuj date ostatnio udanego sprawdzenia aktualizaji
            ConfigurationModule.SetValue(ConfigurationModule.Keys.DataSprawdzeniaWersji, DateTime.Today.ToString());
            // The check date is saved as soon as a server answers, even if no newer version is
            // found afterwards.
            ConfigurationModule.SaveConfig();

            // version is reused: from here it holds the newer server version, or null or empty
            // when there is none.
            version = IsNewVersion(adres_serwera, appName, version);
            if(String.IsNullOrEmpty(version)) {
                if(!quietMode) {
                    string komunikat = @"Brak nowej wersji programu.";
                    var komForm = new KomunikatForm(komunikat);
                    // The owner window is used when given, so the message stays in front of it.
                    komForm.StartPosition = FormStartPosition.CenterScreen;
                    if(window != null)
                        komForm.ShowDialog(window);
                    else
                        komForm.ShowDialog();
                }
                return;
            }

            DialogResult result = MessageBox.Show("Znaleziono nową wersję programu.\nCzy chcesz pobrać aktualizację?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if(result == DialogResult.Yes) {
                string updateAddress = string.Format("{0}/{1}/{2}/{3}.exe",
                    /*0*/adres_serwera,
                    /*1*/appName,
                    /*2*/version,
                    /*3*/appName);



                // A DialogResult of OK is taken to mean the download finished, and Path is then
                // read while the form is still undisposed.
                using(var upForm = new UpdateForm(updateAddress))
                if(upForm.ShowDialog(window) == DialogResult.OK) {
                    var path = upForm.Path;
                    try {
                        // The downloaded file is started first and the application exits only if
                        // that succeeds. On failure the error box appears and the program keeps
                        // running.
                        System.Diagnostics.Process.Start(path);
                        Application.Exit();
                    } catch {
                        MessageBox.Show(ErrorMessage, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
