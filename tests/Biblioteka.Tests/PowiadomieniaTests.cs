/*
 * Checks overdue-loan reminders end to end. Three readers with overdue loans are seeded,
 * UCPowiadomienia sends to a local SMTP sink that writes each received mail into a folder, and
 * then the grid statuses and the single stored mail are inspected. A second test saves an e-mail
 * account through UstawieniaEmailForm and reads the written config file to see that the password
 * is not stored as typed. It then reruns ConfigurationModule's static constructor to show the
 * password is read back. Tresc turns a stored mail into plain body text for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using BusinessLayer;
using PririMex.Biblioteka;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Job 11: reminders of overdue loans (UCPowiadomienia) sent to the SMTP sink of stubs/servers, and the
    /// account set in UstawieniaEmailForm. SMTPMail always uses port 25, so the sink listens there (root).
    /// </summary>
    public class PowiadomieniaTests
    {
        /// <summary>
        /// First control with that name anywhere under c, cast to T; an absent name throws instead
        /// of returning null.
        /// </summary>
        static T Kontrolka<T>(Control c, string nazwa) where T : Control
        {
            return (T)c.Controls.Find(nazwa, true)[0];
        }

        [Fact]
        public void Przypomnienie_DocieraZWypelnionymiPolami_CzytelnikBezAdresuPominiety()
        {
            TestDb.Fresh();
            DataAccess<OleDbConnection> da = new DataAccess<OleDbConnection>();
            // One usable address, one missing and one without '@', giving the three statuses
            // expected below.
            string[] adresy = { "anna.nowak@example.org", null, "bez-malpy" };
            string[] nazwiska = { "Nowak", "Kowalski", "Wiśniewski" };
            for (int i = 0; i < 3; i++)
            {
                int czytelnik = DataLayerTests.DodajCzytelnika(da, nazwiska[i], "C-" + i);
                BDataSet c = da.PobierzCzytelnika(czytelnik);
                c.T_czytelnicy[0].adres_email = adresy[i];
                da.AktualizujDaneCzytelnika(c);
                // The "$1" in the title is checked further down to reach the mail body unchanged.
                int ksiazka = DataLayerTests.DodajKsiazke(da, "S-" + i, "Prus", "Lalka $1 cz. " + i, i + 1);
                // Due dates are 1, 2 and 3 February 2024 for i = 0, 1 and 2, so every loan is
                // overdue and listed.
                da.WypozyczWolumin(czytelnik, ksiazka, new DateTime(2024, 1, 2), new DateTime(2024, 2, 1 + i), new BDataSet());
            }
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailEmail, "biblioteka@example.org");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailSMTP, "localhost");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailLogin, "biblioteka");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailPass, "tajne");
            // Shipped next to the exe by the program's build; missing, the control would stop on a message box.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UCPowiadomienia.Szablon)));

            string poczta = Path.Combine(Path.GetTempPath(), "powiadomienia-" + Guid.NewGuid().ToString("N"));
            // Each run gets its own mail folder, so the Single below sees only this run's mail.
            using (StubServers sink = new StubServers("--smtp 25 --mail \"" + poczta + "\""))
            using (Form f = new Form())
            {
                // The sink's first output line confirms it is listening before the control sends
                // anything.
                Assert.Equal("smtp on localhost:25", sink.Line);
                UCPowiadomienia uc = new UCPowiadomienia();
                f.Controls.Add(uc);
                f.Show();
                uc.InitializeControl();
                DataGridView grid = Kontrolka<DataGridView>(uc, "dataGridView1");
                // All three rows are selected, so the two skipped readers also receive a status.
                grid.SelectAll();
                Kontrolka<Button>(uc, "buttonWyslij").PerformClick();

                // Statuses keyed by surname; ToDictionary throws on a repeated key, and the seeded
                // surnames differ.
                Dictionary<string, string> status = grid.Rows.Cast<DataGridViewRow>()
                    .ToDictionary(r => (string)r.Cells["nazwiskoColumn"].Value, r => (string)r.Cells["statusColumn"].Value);
                Assert.Equal("Wysłano", status["Nowak"]);
                Assert.Equal("Pominięto: brak adresu e-mail", status["Kowalski"]);
                Assert.Equal("Pominięto: błędny adres e-mail", status["Wiśniewski"]);
            }

            // Exactly one file, because only the reader with a valid address produced a mail.
            string mail = File.ReadAllText(Directory.GetFiles(poczta).Single());
            Directory.Delete(poczta, true);
            Assert.Contains("X-Envelope-To: <anna.nowak@example.org>", mail);
            string tresc = Tresc(mail);
            Assert.Contains("Szanowny Czytelniku Jan Nowak,", tresc);
            // For i = 0 the due date is 1 February 2024, printed as 01-02-2024.
            Assert.Contains("\"Lalka $1 cz. 0\" (termin zwrotu: 01-02-2024)", tresc);
            // No "BMAIL" text may remain in the body once the template is filled.
            Assert.DoesNotContain("BMAIL", tresc);
        }

        [Fact]
        public void KontoEmail_HasloZapisaneZaszyfrowane_IOdczytanePrzyStarcie()
        {
            using (UstawieniaEmailForm f = new UstawieniaEmailForm())
            {
                f.Show();
                Kontrolka<TextBox>(f, "TBEmail").Text = "biblioteka@example.org";
                Kontrolka<TextBox>(f, "TBSMTP").Text = "localhost";
                Kontrolka<TextBox>(f, "TBLogin").Text = "biblioteka";
                Kontrolka<TextBox>(f, "TBHaslo").Text = "Tajne-hasło 7";
                Kontrolka<Button>(f, "BT_Zapisz").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // In memory the password stays as typed after saving.
            Assert.Equal("Tajne-hasło 7", ConfigurationModule.GetValue(ConfigurationModule.Keys.EmailPass).Value);

            // The private static config field is read by reflection only to find the path of the
            // file the settings were written to.
            string plik = ((Configuration)typeof(ConfigurationModule).GetField("config", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).FilePath;
            Dictionary<string, string> zapisane = XDocument.Load(plik).Descendants("appSettings").Elements("add")
                .ToDictionary(a => (string)a.Attribute("key"), a => (string)a.Attribute("value"));
            Assert.Equal("localhost", zapisane["EmailSMTP"]);
            Assert.False(string.IsNullOrEmpty(zapisane["EmailPass"]));
            // The stored value is non-empty and differs from the typed password.
            Assert.NotEqual("Tajne-hasło 7", zapisane["EmailPass"]);

            // The static constructor reads b2k4.config again as at program start and decrypts the password.
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailPass, "inne");
            // Invoking the type initializer reruns the static constructor, replacing the in-memory
            // "inne" with the value held in the file.
            typeof(ConfigurationModule).TypeInitializer.Invoke(null, null);
            Assert.Equal("Tajne-hasło 7", ConfigurationModule.GetValue(ConfigurationModule.Keys.EmailPass).Value);
            using (UstawieniaEmailForm f = new UstawieniaEmailForm())
            {
                f.Show();
                Assert.Equal("Tajne-hasło 7", Kontrolka<TextBox>(f, "TBHaslo").Text);
            }
        }

        /// <summary>The text of a single-part mail, its transfer encoding undone.</summary>
        static string Tresc(string mail)
        {
            // Headers end at the first blank line; a mail without one makes IndexOf return -1 and
            // Substring throw.
            int start = mail.IndexOf("\r\n\r\n");
            string naglowki = mail.Substring(0, start), tresc = mail.Substring(start + 4);
            // Base64 bodies are split over lines, so the line breaks are removed before decoding
            // as UTF-8; any other body is returned as it is.
            if (naglowki.IndexOf("Content-Transfer-Encoding: base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(tresc.Replace("\r\n", "")));
            return tresc;
        }

    }
}
