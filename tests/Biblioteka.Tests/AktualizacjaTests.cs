/*
 * Checks the update check end to end over HTTP, with the test process's requests answered from a
 * temporary directory. Each test writes that directory's Update3.txt, a "version;application"
 * line, to set what the server offers; deleting it makes every server look silent. The program's
 * internal members are found by name and called through reflection. ZamykajOkna runs a call that
 * blocks in modal windows while a timer reads and closes those windows, and Config and UstawConfig
 * read and set the program's configuration values that the checks note or obey.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PririMex.Biblioteka;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Job 21: Pomoc → Sprawdź nową wersję and the check at start (NewUpdateModule.Update, UpdateForm) against the update stand-in
    /// (stubs/servers/servers.py --updates DIR) as this process's web proxy. NewUpdateModule and
    /// ConfigurationModule are internal: reached by reflection.
    /// </summary>
    public class AktualizacjaTests : IDisposable
    {
        /// <summary>
        /// The program's assembly, through which the internal update and configuration types are
        /// found by full name.
        /// </summary>
        static readonly Assembly BibliotekaAssembly = typeof(MainForm).Assembly;
        const string Serwer = "http://updates.example/biblio";
        const string Aplikacja = "BibliotekarzNet";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty directory,
        /// removed with all its contents in Dispose.
        /// </summary>
        readonly string katalog = Path.Combine(Path.GetTempPath(), "aktualizacje-" + Guid.NewGuid().ToString("N"));
        readonly StubServers serwery;

        public AktualizacjaTests()
        {
            Directory.CreateDirectory(katalog);
            // The path is quoted so a temp path with spaces stays one argument.
            serwery = new StubServers("--http 0 --updates \"" + katalog + "\"");
        }

        public void Dispose()
        {
            serwery.Dispose();
            Directory.Delete(katalog, true);
        }

        [Fact]
        public void Update_FromMenu_SaysNoNewVersionOrNoServer_NotesTheDateOfAnAnsweredCheck()
        {
            Wersja("1.0.0.0;BibliotekarzNet");
            // The date is cleared first, so the next assertion proves this call wrote it.
            UstawConfig("DataSprawdzeniaWersji", "");
            Assert.Equal("Brak nowej wersji programu.", Update());
            // The date is stored as DateTime.Today.ToString(), so both sides use the same culture
            // format.
            Assert.Equal(DateTime.Today.ToString(), Config("DataSprawdzeniaWersji"));

            File.Delete(Path.Combine(katalog, "Update3.txt")); // no server has the file
            UstawConfig("DataSprawdzeniaWersji", "");
            Assert.StartsWith("Żaden z serwerów aktualizacji nie odpowiada.", Update());
            // With no server answering, the date stays empty, so only a check that got an answer
            // is noted.
            Assert.Equal("", Config("DataSprawdzeniaWersji"));
        }

        [Fact]
        public void StartUpCheck_OnlyANewerVersionSpeaks_SwitchedOffAsksNoServer()
        {
            using (MainForm f = new MainForm())
            {
                // Calls the private Shown handler directly and returns the text of the last window
                // it opened, or null if it opened none.
                Func<string> start = () =>
                {
                    // The form is created but never shown, so it is not Visible and ZamykajOkna
                    // leaves it open.
                    string okno = null;
                    ZamykajOkna(() => typeof(MainForm).GetMethod("MainForm_ShownSprawdzWersje", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(f, new object[] { f, EventArgs.Empty }), t => okno = t);
                    return okno;
                };
                UstawConfig("SprawdzenieNowejWersji", "True");
                Wersja("1.0.0.1;BibliotekarzNet");
                Assert.Equal("Pytanie", start()); // the question whether to download it, answered no
                Wersja("1.0.0.0;BibliotekarzNet");
                UstawConfig("DataSprawdzeniaWersji", "");
                Assert.Null(start());
                Assert.Equal(DateTime.Today.ToString(), Config("DataSprawdzeniaWersji"));
                File.Delete(Path.Combine(katalog, "Update3.txt"));
                // Unlike the menu, the check at start shows nothing when no server answers.
                Assert.Null(start());

                Wersja("1.0.0.1;BibliotekarzNet");
                UstawConfig("SprawdzenieNowejWersji", "False");
                UstawConfig("DataSprawdzeniaWersji", "");
                Assert.Null(start());
                // With the check switched off, the date stays empty even though a newer version is
                // offered.
                Assert.Equal("", Config("DataSprawdzeniaWersji"));
                // Restores the value set at the start of the test, so the check is left on.
                UstawConfig("SprawdzenieNowejWersji", "True");
            }
        }

        [Fact]
        public void IsNewVersion_NewerGivesItsNumber_EqualOrMalformedGivesNull()
        {
            string wersja = BibliotekaAssembly.GetName().Version.ToString();
            // The comparisons below assume the program's version is 1.0.0.0.
            Assert.Equal("1.0.0.0", wersja);

            Wersja("1.0.0.1;BibliotekarzNet");
            Assert.Equal("1.0.0.1", IsNewVersion(wersja));
            Wersja("2.1;BibliotekarzNet");
            // The offered number is returned as written, here "2.1", not padded to four parts.
            Assert.Equal("2.1", IsNewVersion(wersja));

            Wersja("1.0.0.0;BibliotekarzNet");
            Assert.Null(IsNewVersion(wersja));
            Wersja("1.0;BibliotekarzNet"); // 1.0 is older than 1.0.0.0
            Assert.Null(IsNewVersion(wersja));

            // A non-numeric version, a line without the application part, an HTML page and an
            // empty file all give null.
            foreach (string zly in new[] { "nowa;BibliotekarzNet", "1.0.0.1", "<html>1.0.0.1;</html>", "" })
            {
                Wersja(zly);
                Assert.Null(IsNewVersion(wersja));
            }
        }

        [Fact]
        public void GetWorkingUrlAddress_SkipsAddressesThatDoNotAnswer()
        {
            Wersja("1.0.0.0;BibliotekarzNet");
            // The first two addresses do not answer; the second has the right host but a wrong
            // path. The third is returned as the first that answers, so Serwer after it is never
            // tried.
            Assert.Equal("http://mirror-two.example/biblio", GetWorkingUrlAddress(
                "http://nieczynny.example/biblio", "http://updates.example/brak", "http://mirror-two.example/biblio", Serwer));
            Assert.Null(GetWorkingUrlAddress("http://nieczynny.example/biblio", "http://drugi.example/biblio"));
        }

        [Fact]
        public void UpdateForm_DownloadsToItsFile_OkAndPathHasTheContent_MissingFileCancels()
        {
            // i * 7 wraps when cast to byte, e.g. i = 40 gives 280, stored as 24.
            byte[] program = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
            Directory.CreateDirectory(Path.Combine(katalog, "1.0.0.1"));
            File.WriteAllBytes(Path.Combine(katalog, "1.0.0.1", "BibliotekarzNet.exe"), program);

            // The address as NewUpdateModule.Update builds it.
            string okno = null;
            using (UpdateForm f = new UpdateForm(Serwer + "/BibliotekarzNet/1.0.0.1/BibliotekarzNet.exe"))
            {
                // The form is passed as zostaw, so it must close itself with OK; any other window
                // would be recorded in okno.
                Assert.Equal(DialogResult.OK, ZamykajOkna(() => f.ShowDialog(), t => okno = t, f));
                Assert.Null(okno);
                Assert.Equal(program, File.ReadAllBytes(f.Path));
                File.Delete(f.Path);
            }

            string komunikat = null;
            using (UpdateForm f = new UpdateForm(Serwer + "/BibliotekarzNet/9.9.9.9/BibliotekarzNet.exe"))
            {
                // A version the server does not have closes the form with Cancel and leaves no
                // file behind.
                Assert.Equal(DialogResult.Cancel, ZamykajOkna(() => f.ShowDialog(), t => komunikat = t, f));
                Assert.False(File.Exists(f.Path));
            }
            Assert.Equal("Błąd", komunikat); // the message box with NewUpdateModule.ErrorMessage
        }

        void Wersja(string tresc)
        {
            File.WriteAllText(Path.Combine(katalog, "Update3.txt"), tresc);
        }

        /// <summary>
        /// Assembly.GetType returns null for an unknown name, so a renamed type makes these helpers
        /// throw NullReferenceException.
        /// </summary>
        static Type NewUpdateModule { get { return BibliotekaAssembly.GetType("PririMex.Biblioteka.Classes.NewUpdateModule"); } }

        static string IsNewVersion(string wersja)
        {
            // A static method, so Invoke gets a null target; the arguments are the server, the
            // application name and the current version.
            return (string)NewUpdateModule.GetMethod("IsNewVersion").Invoke(null, new object[] { Serwer, Aplikacja, wersja });
        }

        static string GetWorkingUrlAddress(params string[] adresy)
        {
            // The whole address array is passed as the method's single list parameter.
            return (string)NewUpdateModule.GetMethod("GetWorkingUrlAddress").Invoke(null, new object[] { adresy, Aplikacja });
        }

        /// <summary>Update(false, null) as the menu calls it; returns the text of the message window it shows.</summary>
        static string Update()
        {
            string komunikat = null;
            ZamykajOkna(() => NewUpdateModule.GetMethod("Update").Invoke(null, new object[] { false, null }), t => komunikat = t);
            return komunikat;
        }

        /// <summary>
        /// Runs a call that opens modal windows; each window other than <paramref name="zostaw"/> is read and closed
        /// (<paramref name="zostaw"/> too after 20 s, so a form that never closes itself fails instead of hanging).
        /// </summary>
        static T ZamykajOkna<T>(Func<T> wywolanie, Action<string> tekst, Form zostaw = null)
        {
            Stopwatch czas = Stopwatch.StartNew();
            // The Windows Forms timer ticks through the message loop that the modal window runs,
            // so ticks still arrive while wywolanie is blocked.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (zostaw != null && czas.Elapsed.TotalSeconds > 20)
                        zostaw.Close();
                    // The list is copied first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o != zostaw && o.Visible).ToList())
                    {
                        Control napis = okno.Controls.Find("LKomunikat", true).FirstOrDefault(); // KomunikatForm
                        tekst(napis != null ? napis.Text : okno.Text); // else the title of a message box
                        okno.Close();
                    }
                };
                timer.Start();
                // The timer is disposed only after the call returns, so windows keep being closed
                // until then.
                return wywolanie();
            }
        }

        static string Config(string klucz)
        {
            // The overload taking one string is picked by parameter types; it returns a
            // KeyValueConfigurationElement whose Value is read.
            MethodInfo get = BibliotekaAssembly.GetType("PririMex.Biblioteka.ConfigurationModule").GetMethod("GetValue", new[] { typeof(string) });
            return ((System.Configuration.KeyValueConfigurationElement)get.Invoke(null, new object[] { klucz })).Value;
        }

        static void UstawConfig(string klucz, string wartosc)
        {
            BibliotekaAssembly.GetType("PririMex.Biblioteka.ConfigurationModule").GetMethod("SetValue", new[] { typeof(string), typeof(string) })
                .Invoke(null, new object[] { klucz, wartosc });
        }

    }
}
