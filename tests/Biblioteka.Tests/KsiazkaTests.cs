/*
 * Tests book lookup and the book form. GlobalDBSearch.FindKsiazka is run against globalDB.sqldb,
 * built with the sqlcipher command line from a SQL script. BNNetLib's KARO, NUKAT and MARC readers
 * are run against StubServers and fixed text. GlobalISBNDB's local XML store and its failure list
 * are checked, with PlikiDanych saving the real files and putting them back. KsiazkaForm is driven
 * through its named controls, for saving, validation, withdrawal, editing a list and ISBN lookup,
 * with the data checked in the SQLite database from TestDb.Fresh. Kliknij presses a button while a
 * WinForms timer closes any KomunikatForm that opens and keeps its text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GlobalDB;
using PririMex.Biblioteka;
using PririMex.Biblioteka.Classes;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Job 5 (KsiazkaForm, ISBN look-up, BNNetLib, GlobalISBNDB) and job 26 (GlobalDBSearch.FindKsiazka).
    /// </summary>
    public class KsiazkaTests
    {
        /// <summary>
        /// A MARC record in text form, one field per line: tag, indicators, then subfields each
        /// starting with "$" and a letter. The tags used are 020 ISBN, 100 author, 245 title, 260
        /// publication and 300 description.
        /// </summary>
        const string Marc =
            "020    $a83-01-00013-4\r\n" +
            "100 1  $aNowak, Anna.\r\n" +
            "245 10 $aOgród w mieście /$cAnna Nowak.\r\n" +
            "260    $aWarszawa :$bWydawnictwo Przykładowe,$c2004.\r\n" +
            "300    $a212 s. :$bil. ;$c24 cm.\r\n";

        [Fact]
        public void FindKsiazka_FindsExactIsbnThenAnIsbnEndingWithTheText()
        {
            UtworzGlobalDB();

            // An exact match on the full 13-digit ISBN.
            KsiazkaDescForGlobal exact = GlobalDBSearch.FindKsiazka("9788372003454");
            Assert.Equal("Opowieści znad rzeki / Ewa Lewandowska.", exact.Tytul);
            Assert.Equal(2010, exact.RokWydania);

            // With no exact match, a record whose ISBN ends with the given digits is returned.
            KsiazkaDescForGlobal ending = GlobalDBSearch.FindKsiazka("6783");
            Assert.Equal("Mazur, Tomasz", ending.Autor);
            Assert.Equal("9788365006783", ending.ISBN);
            Assert.Null(ending.RokWydania); // '[ok. 1998]' is not a number

            // Neither an exact nor an ending match exists, so null is returned.
            Assert.Null(GlobalDBSearch.FindKsiazka("1111111111"));
        }

        [Fact]
        public void Catalogues_KaroAndNukatRecordsAreRead_AndRepeatedLookUpsDoNotHang()
        {
            using (new StubServers("--http 0"))
            {
                // Mono allows two connections per server: responses left open made the third look-up hang.
                for (int i = 0; i < 3; i++)
                {
                    // The hyphens in the ISBN are given as the user would type them. The same
                    // answer has to come back on each of the three passes.
                    KsiazkaDesc karo = BNNetLib.GetDescriptionKaro("978-83-01-00013-4");
                    Assert.Equal("Nowak, Anna", karo.Autor);
                    Assert.Equal("Ogród w mieście / Anna Nowak.", karo.Tytul);
                    Assert.Equal("212 s. : il. ; 24 cm.", karo.Opis);
                    Assert.Equal(2004, karo.RokWydania);
                }
                // An ISBN not held by KARO gives null, not an empty description.
                Assert.Null(BNNetLib.GetDescriptionKaro("9788365006790"));

                KsiazkaDesc nukat = BNNetLib.GetDescription("9788365006790", ISNType.ISBN);
                Assert.Equal("Zielińska, Maria", nukat.Autor);
                Assert.Equal("Zbiór zadań z geometrii / Maria Zielińska.", nukat.Tytul);
                Assert.Equal("Poznań : Wydawnictwo Szkolne, 2011.", nukat.Wydawca);
                Assert.Equal(2011, nukat.RokWydania);
                // NUKAT gives null for this ISBN as well.
                Assert.Null(BNNetLib.GetDescription("9788372003461", ISNType.ISBN));
            }

            // A KARO record without the author and description rows (an anthology) is still read.
            KsiazkaDesc bezAutora = (KsiazkaDesc)typeof(BNNetLib).GetMethod("ParseHtml", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] {
                "<table class=\"fulltbl\">\n<tr>\n<td class=\"nazwa_pola\">Tytuł</td>\n<td>Antologia</td>\n</tr>\n<tr>\n<td class=\"nazwa_pola\">Wydano</td>\n<td>Kraków, 2001.</td>\n</tr>\n</table>", "9788300000014" });
            // String concatenation prints null and "" alike, so this passes whether the missing
            // author and description come back null or empty. The year 2001 is taken from the
            // "Wydano" text "Kraków, 2001.".
            Assert.Equal("|Antologia||2001", bezAutora.Autor + "|" + bezAutora.Tytul + "|" + bezAutora.Opis + "|" + bezAutora.RokWydania);
        }

        [Fact]
        public void ParseMARCText_ReadsTheTags_AndCutsLongFieldsToTheColumnLimits()
        {
            // The subfield markers are dropped and their texts joined without a separator, which
            // is why "/$cAnna" becomes "/Anna".
            KsiazkaDesc desc = BNNetLib.ParseMARCText(Marc);
            Assert.Equal("Nowak, Anna.", desc.Autor);
            Assert.Equal("Ogród w mieście /Anna Nowak.", desc.Tytul);
            Assert.Equal("Warszawa :Wydawnictwo Przykładowe,2004.", desc.Wydawca);
            Assert.Equal("212 s. :il. ;24 cm.", desc.Opis);
            Assert.Equal(2004, desc.RokWydania);
            Assert.Equal("83-01-00013-4", desc.ISBN);

            // Author, title, publisher and description each get 300 characters, more than any
            // column limit.
            string dlugi = Marc.Replace("Nowak, Anna.", new string('a', 300)).Replace("Ogród w mieście", new string('t', 300))
                .Replace("Warszawa :", new string('w', 300)).Replace("212 s.", new string('o', 300));
            desc = BNNetLib.ParseMARCText(dlugi);
            // Author and publisher are cut to 200 characters, title and description to 250. The
            // title of 300 letters plus " /Anna Nowak." ends up at exactly 250.
            Assert.Equal(200, desc.Autor.Length);
            Assert.Equal(250, desc.Tytul.Length);
            Assert.Equal(200, desc.Wydawca.Length);
            Assert.Equal(250, desc.Opis.Length);

            // A record with nothing but the 100 author field yields null.
            Assert.Null(BNNetLib.ParseMARCText("100 1  $aNowak, Anna.\r\n"));
        }

        [Fact]
        public void GlobalISBNDB_KeepsFoundRecords_AndWritesARepeatedMissOnce()
        {
            using (PlikiDanych pliki = new PlikiDanych())
            {
                // The angle brackets and ampersand in this title must survive the XML round trip
                // unchanged.
                GlobalISBNDB.AddRecordToLocalDB(new KsiazkaDesc("Nowak, Anna", "Ogród <1> & sad", "Warszawa", "212 s.", 2004, "9788301000134"));
                GlobalISBNDB.AddRecordToLocalDB(BNNetLib.ParseMARCText(Marc));

                XmlDocument xml = new XmlDocument();
                xml.Load(pliki.Ksiazki);
                XmlNodeList books = xml.SelectNodes("/root/Book");
                // Records are appended in the order added, so books[1] is the one parsed from
                // Marc.
                Assert.Equal(2, books.Count);
                Assert.Equal("9788301000134", books[0]["isbn"].InnerText);
                Assert.Equal("Ogród <1> & sad", books[0]["tytul"].InnerText);
                Assert.Equal("2004", books[1]["rok_wydania"].InnerText);

                // The first ISBN is reported twice, but the failure file holds each ISBN once, in
                // first-seen order.
                foreach (string isbn in new[] { "9780000000011", "9780000000028", "9780000000011" })
                    GlobalISBNDB.AddRecordSearchFailure(isbn);
                Assert.Equal(new[] { "9780000000011", "9780000000028" }, File.ReadAllLines(pliki.Niepowodzenia));
            }
        }

        [Fact]
        public void NewVolume_GetsTheNextInventoryNumber_AndIsSaved()
        {
            string db = TestDb.Fresh();
            // Inventory number 5 is the highest in the table, so the form should propose 6.
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id) VALUES ('I-1', 'Pierwsza', 5, 1)");

            using (KsiazkaForm form = new KsiazkaForm(true))
            {
                form.Show();
                Assert.Equal("6", Tekst(form, "TB_NrInwentarzowy"));
                Ustaw(form, "TB_Sygnatura", "II-12");
                Ustaw(form, "TB_Tytul", "Ogród w mieście");
                Ustaw(form, "TB_Autor", "Nowak, Anna");
                Ustaw(form, "TB_RokWydania", "2004");
                Assert.Null(Kliknij(form, "B_Zapisz"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // In SQLite || with any NULL makes the whole result NULL, which reads back as "", so
            // every column, data_wprowadzenia included, must be filled for the assertion to hold.
            // The saved book gets state 1 and subject 1.
            Assert.Equal("II-12|Ogród w mieście|Nowak, Anna|2004|6|1|1|1",
                Sql(db, "SELECT sygnatura || '|' || tytul || '|' || autor || '|' || rok_wydania || '|' || nr_inwentarzowy || '|' || stan_id || '|' || tematyka_id || '|' || (data_wprowadzenia IS NOT NULL) FROM T_ksiazki WHERE sygnatura = 'II-12'"));
        }

        /// <summary>
        /// Empty, blank-only and non-numeric input each stop the save with a message and leave
        /// DialogResult at None.
        /// </summary>
        [Theory]
        [InlineData("", "Ogród", "", "Sygnatura i tytuł")]
        [InlineData("II-12", "  ", "", "Sygnatura i tytuł")]
        [InlineData("II-12", "Ogród", "5a", "Numer inwentarzowy musi być liczbą")]
        public void Save_RefusesMissingSignatureOrTitle_AndABadInventoryNumber(string sygnatura, string tytul, string nrInw, string komunikat)
        {
            string db = TestDb.Fresh();
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id) VALUES ('I-1', 'Pierwsza', 5, 1)");

            using (KsiazkaForm form = new KsiazkaForm(true))
            {
                form.Show();
                Ustaw(form, "TB_Sygnatura", sygnatura);
                Ustaw(form, "TB_Tytul", tytul);
                Ustaw(form, "TB_NrInwentarzowy", nrInw);
                Assert.Contains(komunikat, Kliknij(form, "B_Zapisz"));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            // Only the row inserted before the form opened remains.
            Assert.Equal("1", Sql(db, "SELECT COUNT(*) FROM T_ksiazki"));
        }

        [Fact]
        public void WithdrawnVolume_GetsAReasonAndTheNextWithdrawalNumber()
        {
            string db = TestDb.Fresh();
            // The withdrawn book I-1 holds withdrawal number '7' and reason 8.
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id, nr_ubytku, powod_ubytkowania_id) VALUES ('I-1', 'Stara', 1, 4, '7', 8)");
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id) VALUES ('I-2', 'Druga', 2, 1)");

            using (KsiazkaForm form = new KsiazkaForm(false))
            {
                // The form is opened for editing the existing book I-2.
                form.KsiazkaID = int.Parse(Sql(db, "SELECT ksiazka_id FROM T_ksiazki WHERE sygnatura = 'I-2'"));
                form.Show();
                // The withdrawal reason stays disabled until the state is set to 4.
                Assert.False(Kontrolka<ComboBox>(form, "CB_PowodUbytkowania").Enabled);
                Kontrolka<ComboBox>(form, "CB_Stan").SelectedValue = 4;
                // The proposed withdrawal number is the highest existing one plus one, 7 + 1 = 8.
                Assert.Equal("8", Tekst(form, "TB_NrUbytku"));
                Assert.True(Kontrolka<ComboBox>(form, "CB_PowodUbytkowania").Enabled);
                Assert.Null(Kliknij(form, "B_Zapisz"));
            }
            // The reason saved is 1, not the 8 of the other book.
            Assert.Equal("4|8|1", Sql(db, "SELECT stan_id || '|' || nr_ubytku || '|' || powod_ubytkowania_id FROM T_ksiazki WHERE sygnatura = 'I-2'"));
        }

        [Fact]
        public void ListEdit_StepsThroughTheListedVolumes_SavingEach()
        {
            string db = TestDb.Fresh();
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id) VALUES ('I-1', 'Pierwsza', 1, 1)");
            Sql(db, "INSERT INTO T_ksiazki (sygnatura, tytul, nr_inwentarzowy, stan_id) VALUES ('I-2', 'Druga', 2, 1)");

            using (KsiazkaForm form = new KsiazkaForm(false))
            {
                // The ids depend on a fresh database numbering the two inserts 1 and 2; the list
                // opens on 2, "Druga".
                form.KsiazkiIds = new List<int> { 2, 1 };
                form.Show();
                Assert.Equal("Druga", Tekst(form, "TB_Tytul"));
                Ustaw(form, "TB_Tom", "t. 2");
                Assert.Null(Kliknij(form, "B_Zapisz"));
                Assert.Equal("Pierwsza", Tekst(form, "TB_Tytul"));
                // After saving the first entry the form moves to the next one and shows its place
                // as "2 z 2"; the dialog stays open until the last save.
                Assert.Equal("2 z 2", Tekst(form, "L_Pozycja"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Ustaw(form, "TB_Tom", "t. 1");
                Assert.Null(Kliknij(form, "B_Zapisz"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Ordered by id, book 1 got "t. 1" and book 2 got "t. 2", so each save went to the
            // book shown at the time.
            Assert.Equal("t. 1,t. 2", Sql(db, "SELECT group_concat(tom) FROM (SELECT tom FROM T_ksiazki ORDER BY ksiazka_id)"));

            // "Edytuj wszystkie woluminy z listy" on an empty grid: the form closes instead of failing.
            using (KsiazkaForm form = new KsiazkaForm(false))
            {
                form.KsiazkiIds = new List<int>();
                Exception blad = null;
                // The handler catches an exception thrown on the UI thread while the form loads.
                ThreadExceptionEventHandler h = (o, e) => blad = e.Exception;
                Application.ThreadException += h;
                try { form.Show(); }
                finally { Application.ThreadException -= h; }
                Assert.Null(blad);
                // The empty list makes the form close itself during Show.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void IsbnLookUp_FillsTheFieldsFromGlobalDbThenTheCatalogues_WithTheSettingsApplied()
        {
            // Builds globalDB.sqldb and a fresh SQLite database before the form opens.
            UtworzGlobalDB();
            TestDb.Fresh();
            // Both ISBN settings are switched on and the old values kept; finally writes them back
            // even if an assertion fails.
            string usunWydawce = UstawienieIsbn("IsbnRemoveWydawca", "True"), usunAutora = UstawienieIsbn("IsbnRemoveAutorFromTytul", "True");
            try
            {
                using (PlikiDanych pliki = new PlikiDanych())
                using (new StubServers("--http 0"))
                using (KsiazkaForm form = new KsiazkaForm(true))
                {
                    form.Show();
                    Ustaw(form, "TB_ISBN", "978-83-01-00012-7");
                    Assert.Null(Kliknij(form, "B_SzukajISBN"));
                    Assert.Equal("Pierwsze kroki w bibliotece szkolnej", Tekst(form, "TB_Tytul"));
                    Assert.Equal("Wydawnictwo Przykładowe", Tekst(form, "TB_Wydawca"));
                    Assert.Equal("2003", Tekst(form, "TB_RokWydania"));
                    // A hit in globalDB.sqldb fills the fields without writing booksDB.xml.
                    Assert.False(File.Exists(pliki.Ksiazki));
                    Ustaw(form, "TB_ISBN", "06783");
                    Assert.Null(Kliknij(form, "B_SzukajISBN"));
                    // "06783" matches the book by the end of its ISBN, and the field is replaced
                    // with the full ISBN.
                    Assert.Equal("9788365006783", Tekst(form, "TB_ISBN"));

                    Ustaw(form, "TB_ISBN", "9788372003461");
                    Assert.Null(Kliknij(form, "B_SzukajISBN"));
                    Assert.Equal("Historia małej szkoły", Tekst(form, "TB_Tytul"));
                    Assert.Equal("Oficyna Testowa", Tekst(form, "TB_Wydawca"));
                    Assert.Equal("Wiśniewski, Piotr", Tekst(form, "TB_Autor"));
                    // Poczekaj waits for the local XML store to contain the found ISBN.
                    Assert.Contains("<isbn>9788372003461</isbn>", Poczekaj(pliki.Ksiazki, "9788372003461"));

                    Ustaw(form, "TB_ISBN", "9780000000011");
                    // An ISBN found nowhere shows a message with "Nie znaleziono" and is added to
                    // the failure file.
                    Assert.Contains("Nie znaleziono", Kliknij(form, "B_SzukajISBN"));
                    Assert.Contains("9780000000011", Poczekaj(pliki.Niepowodzenia, "9780000000011"));
                }
            }
            finally
            {
                UstawienieIsbn("IsbnRemoveWydawca", usunWydawce);
                UstawienieIsbn("IsbnRemoveAutorFromTytul", usunAutora);
            }
        }

        // ---- helpers ----


        /// <summary>Sets an ISBN setting of ConfigurationModule; returns the old value ("False", UstawieniaForm's default, when unset).</summary>
        static string UstawienieIsbn(string klucz, string wartosc)
        {
            // Reads the current value; a null element means the key has never been set.
            KeyValueConfigurationElement element = ConfigurationModule.GetValue(klucz);
            string stara = element == null ? "False" : element.Value;
            ConfigurationModule.SetValue(klucz, wartosc);
            return stara;
        }

        /// <summary>globalDB.sqldb in the data folder, encrypted by sqlcipher from stubs/globaldb/globaldb.sql.</summary>
        static void UtworzGlobalDB()
        {
            // The database file is rebuilt from scratch for each call.
            string plik = GlobalISBNDB.GetLocalAppDataPath() + "\\globalDB.sqldb";
            File.Delete(plik);
            ProcessStartInfo psi = new ProcessStartInfo("sqlcipher", "\"" + Path.GetFullPath(plik) + "\"")
            { UseShellExecute = false, RedirectStandardInput = true };
            using (Process p = Process.Start(psi))
            {
                // The whole script goes in through standard input; closing the stream ends the
                // input so sqlcipher can finish.
                p.StandardInput.Write(File.ReadAllText(Path.Combine(TestDb.Repo(), "stubs", "globaldb", "globaldb.sql")));
                p.StandardInput.Close();
                p.WaitForExit();
                // A non-zero exit code means the script failed and the database is not usable.
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>
        /// Runs one statement and returns the first column of the first row as text, or "" when
        /// there is no row or the value is NULL.
        /// </summary>
        static string Sql(string db, string sql)
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + db))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                    return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Polls up to 100 times, 100 ms apart, so about ten seconds, for the file to contain the
        /// text. An IOException while the file is being written just means another try.
        /// </summary>
        static string Poczekaj(string plik, string tekst)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    if (File.Exists(plik) && File.ReadAllText(plik).Contains(tekst))
                        return File.ReadAllText(plik);
                }
                catch (IOException) { }
                Thread.Sleep(100);
            }
            // After the last try the current content, or "", is returned, so the caller's Contains
            // fails and shows what was there.
            return File.Exists(plik) ? File.ReadAllText(plik) : "";
        }

        static T Kontrolka<T>(Form form, string nazwa) where T : Control
        {
            // The search goes through nested containers. [0] throws when no control has that name.
            return (T)form.Controls.Find(nazwa, true)[0];
        }

        static string Tekst(Form form, string nazwa) { return Kontrolka<Control>(form, nazwa).Text; }

        static void Ustaw(Form form, string nazwa, string tekst) { Kontrolka<Control>(form, nazwa).Text = tekst; }

        /// <summary>Clicks the button; returns the text of the KomunikatForm it showed (closed here), or null.</summary>
        static string Kliknij(Form form, string przycisk)
        {
            string komunikat = null;
            // The timer ticks on the UI thread, so it can run inside the modal loop of a message
            // box opened by the click.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is KomunikatForm)
                        {
                            // The message text is taken before Close, and only the first
                            // KomunikatForm found is handled.
                            komunikat = f.Controls.Find("LKomunikat", true)[0].Text;
                            f.Close();
                            return;
                        }
                };
                timer.Start();
                Kontrolka<Button>(form, przycisk).PerformClick();
            }
            // Null when no KomunikatForm opened before the click returned.
            return komunikat;
        }

        /// <summary>Keeps booksDB.xml and failureBooksDB.xml of the data folder aside while a test writes its own.</summary>
        sealed class PlikiDanych : IDisposable
        {
            /// <summary>
            /// Both paths are in GlobalISBNDB's local data folder.
            /// </summary>
            public readonly string Ksiazki = GlobalISBNDB.GetLocalAppDataPath() + "\\booksDB.xml", Niepowodzenia = GlobalISBNDB.GetLocalAppDataPath() + "\\failureBooksDB.xml";
            /// <summary>
            /// The saved contents of each file, keyed by path; null means the file did not exist
            /// before the test.
            /// </summary>
            readonly Dictionary<string, byte[]> stare = new Dictionary<string, byte[]>();

            public PlikiDanych()
            {
                foreach (string plik in new[] { Ksiazki, Niepowodzenia })
                {
                    // The content is saved before the delete, so the test starts without either
                    // file.
                    stare[plik] = File.Exists(plik) ? File.ReadAllBytes(plik) : null;
                    File.Delete(plik);
                }
            }

            public void Dispose()
            {
                foreach (KeyValuePair<string, byte[]> p in stare)
                {
                    // The file the test wrote is removed first. The saved bytes are written back
                    // only if the file existed before, so a file that was absent stays absent.
                    File.Delete(p.Key);
                    if (p.Value != null)
                        File.WriteAllBytes(p.Key, p.Value);
                }
            }
        }
    }
}
