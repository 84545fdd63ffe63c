/*
 * Exercises start-up and search code of the library program on fresh databases. It covers the
 * schema check on a SQLite file, the tip-of-the-day helper, the login check against an MD5-hashed
 * password, book and reader search on MainForm, saving the config, and shrinking a logo chosen in
 * UstawieniaForm. MainForm's non-public fields and event handlers are reached by reflection
 * through Field and Kliknij, so the form's own handlers run with a null sender. Tests that set the
 * static Program.started flag clear it in a finally block, so later tests start with it cleared.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Reflection;
using System.Windows.Forms;
using PririMex.Biblioteka;
using PririMex.Biblioteka.Classes;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// The library program's start-up pieces: the schema check, the login check and the book search
    /// tab, through MainForm's own code.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Whole schema as one string, with entries ordered by name, so two snapshots can be
        /// compared for equality.
        /// </summary>
        static string Schema(string file)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + file))
            {
                c.Open();
                SQLiteCommand cmd = c.CreateCommand();
                cmd.CommandText = "SELECT group_concat(sql, ';') FROM (SELECT sql FROM sqlite_master ORDER BY name)";
                return (string)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs one statement on its own connection, which is closed when the using block ends.
        /// </summary>
        static void Sql(string file, string sql)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + file))
            {
                c.Open();
                SQLiteCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CheckDBVersion_StarterUnchanged_MissingColumnAdded()
        {
            string file = TestDb.Fresh();
            string before = Schema(file);
            // On an up-to-date starter database the check changes nothing, and a second run
            // changes nothing either.
            DataBaseManagement.CheckDBVersion();
            Assert.Equal(before, Schema(file));
            DataBaseManagement.CheckDBVersion();
            Assert.Equal(before, Schema(file));

            file = TestDb.Fresh();
            // The sqlite3 command-line tool drops a column so the check has something to restore;
            // WaitForExit makes sure the change is finished before the schema is read.
            System.Diagnostics.Process.Start("sqlite3", file + " \"ALTER TABLE T_ksiazki DROP COLUMN symbol_ukd\"").WaitForExit();
            Assert.DoesNotContain("symbol_ukd", Schema(file));
            DataBaseManagement.CheckDBVersion();
            Assert.Contains("symbol_ukd", Schema(file));
        }

        [Fact]
        public void TipOfTheDay_RandomTipAfterALoad_NoneFromAnEmptyFile()
        {
            // LoadDocument replaces the loaded tips: a single tip yields its title and body, and
            // an empty root yields null.
            SuggestsXMLHelper porady = new SuggestsXMLHelper("tips.xml");
            porady.LoadDocument("<root><sug><title>T</title><body>B</body></sug></root>");
            Assert.Equal(new[] { "T", "B" }, porady.RandSelectSuggestion());
            porady.LoadDocument("<root/>");
            Assert.Null(porady.RandSelectSuggestion());
        }

        [Fact]
        public void Login_RightPasswordOnly()
        {
            string file = TestDb.Fresh();
            // Only the hash from Crypt.GenerateMD5 is stored; the test expects the login check to
            // accept the matching plain password and to reject both a wrong password and an
            // unknown login.
            Sql(file, "INSERT INTO T_users (ulogin, upass) VALUES ('anna', '" + Crypt.GenerateMD5("tajne") + "')");

            Assert.True(LoginForm.SprawdzUzytkownika("anna", "tajne"));
            Assert.False(LoginForm.SprawdzUzytkownika("anna", "zle"));
            Assert.False(LoginForm.SprawdzUzytkownika("ewa", "tajne"));
        }

        /// <summary>
        /// Reads an instance field of MainForm by name, private or public; an unknown name makes
        /// GetField return null, and the call then throws.
        /// </summary>
        static T Field<T>(MainForm f, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        }

        internal static void Kliknij(MainForm f, string handler)
        {
            // Invokes a non-public handler with a null sender and empty event args, so the handler
            // must not depend on its sender.
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the book search handler and returns the bDataSet field it fills, whose V_ksiazki
        /// table holds the results.
        /// </summary>
        static BDataSet Szukaj(MainForm f)
        {
            Kliknij(f, "buttonSzukajKsiazki_Click");
            return Field<BDataSet>(f, "bDataSet");
        }

        [Fact]
        public void BookSearch_ByInventoryNumberAndByCriteria()
        {
            TestDb.Fresh();
            MainForm.businessComponent.RefreshDictionaries = true;
            var da = new BusinessLayer.DataAccess<System.Data.OleDb.OleDbConnection>();
            DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 5);
            DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 6);
            DataLayerTests.DodajKsiazke(da, "S-3", "Sienkiewicz", "Potop", 7);

            using (MainForm f = new MainForm())
            {
                // With both an inventory number and an author filled in, the test expects the
                // number alone to decide: number 6 finds its own title although the author box
                // names a different author.
                Field<TextBox>(f, "TB_NrInw").Text = "6";
                Field<TextBox>(f, "TB_Autor").Text = "Sienkiewicz";
                Assert.Equal("Faraon", Szukaj(f).V_ksiazki[0].tytul);
                Assert.Equal(1, Szukaj(f).V_ksiazki.Count);

                Field<TextBox>(f, "TB_NrInw").Text = "";
                Field<TextBox>(f, "TB_Autor").Text = "Prus";
                // Title text matches inside the title: "aon" together with the author finds only
                // inventory number 6.
                Field<TextBox>(f, "TB_Tytul").Text = "aon";
                BDataSet ds = Szukaj(f);
                Assert.Equal(1, ds.V_ksiazki.Count);
                Assert.Equal(6, ds.V_ksiazki[0].nr_inwentarzowy);

                Field<TextBox>(f, "TB_Tytul").Text = "";
                // With the title cleared, both books by that author are found.
                Assert.Equal(2, Szukaj(f).V_ksiazki.Count);
            }
        }

        [Fact]
        public void SearchAgain_WithTwoRowsSelected_ShowsTheNewList_AndAReaderInArrearsIsRed()
        {
            // The window opens this database at start, as the last one opened, with no tip or update check.
            ConfigurationModule.SetValue(ConfigurationModule.Keys.LastOpenDBPath, TestDb.Fresh());
            ConfigurationModule.SetValue(ConfigurationModule.Keys.TipOfTheDay, "False");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji, "False");
            var da = new BusinessLayer.DataAccess<System.Data.OleDb.OleDbConnection>();
            int zalegly = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            DataLayerTests.DodajCzytelnika(da, "Kowalska", "C-2");
            DataLayerTests.DodajCzytelnika(da, "Nowicki", "C-3");
            // This reader's loan fell due 10 days ago, making this reader the only one in arrears.
            da.WypozyczWolumin(zalegly, DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1), DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-10), new BDataSet());

            using (MainForm f = new MainForm())
            {
                f.Show();
                // Showing the form sets Program.started; the finally block below clears it again.
                Assert.True(Program.started);
                try
                {
                    DataGridView grid = Field<DataGridView>(f, "dataGridView2");
                    Kliknij(f, "buttonSzukajCzytelnikow_Click");
                    Application.DoEvents(); // the rows are coloured once the binding completes
                    Assert.Equal(3, grid.Rows.Count);
                    DataGridViewRow nowak = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Nowak".Equals(c.Value)));
                    // The overdue reader's row is painted IndianRed.
                    Assert.Equal(System.Drawing.Color.IndianRed, nowak.Cells[0].Style.BackColor);

                    // Two rows are selected before searching again, and the grid must still show
                    // the new, narrower list.
                    grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                    Field<TextBox>(f, "TB_Nazwisko").Text = "Now";
                    Kliknij(f, "buttonSzukajCzytelnikow_Click");
                    // "Now" matches two of the three surnames, so the grid shows 2 rows.
                    Assert.Equal(2, grid.Rows.Count);

                    DataGridView ksiazki = Field<DataGridView>(f, "dataGridView1");
                    DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
                    Szukaj(f);
                    // The same check on the book grid: two rows selected, then a title search that
                    // leaves 1.
                    ksiazki.Rows[0].Selected = ksiazki.Rows[1].Selected = true;
                    Field<TextBox>(f, "TB_Tytul").Text = "Lalka";
                    Assert.Equal(1, Szukaj(f).V_ksiazki.Count);
                }
                finally
                {
                    Program.started = false;
                }
            }
        }

        [Fact]
        public void Search_IgnoresCaseOfPolishLetters_AndFindsABracketInTheTitle()
        {
            TestDb.Fresh();
            var da = new BusinessLayer.DataAccess<System.Data.OleDb.OleDbConnection>();
            DataLayerTests.DodajKsiazke(da, "S-1", "Żeromski, Stefan", "Przedwiośnie", 1);
            DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Lalka [wyd. 2]", 2);

            using (MainForm f = new MainForm())
            {
                // The lower-case "ż" typed here must match the upper-case letter at the start of
                // the stored author.
                Field<TextBox>(f, "TB_Autor").Text = "żeromski";
                Assert.Equal("Przedwiośnie", Szukaj(f).V_ksiazki.Single().tytul);

                Field<TextBox>(f, "TB_Autor").Text = "";
                // The "[" is typed as part of the title, and the test expects it to match as a
                // plain character.
                Field<TextBox>(f, "TB_Tytul").Text = "lalka [wyd";
                Assert.Equal(2, Szukaj(f).V_ksiazki.Single().nr_inwentarzowy);
            }
        }

        [Fact]
        public void SaveConfig_TwiceWithNoChangeBetween_KeepsTheSettings()
        {
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailPass, "");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.OkresWypozyczenia, "21");
            ConfigurationModule.SaveConfig();
            // Saving twice in a row with nothing changed in between must still leave the value in
            // the file.
            ConfigurationModule.SaveConfig();
            string plik = ((System.Configuration.Configuration)typeof(ConfigurationModule).GetField("config", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).FilePath;
            // The exact element text is matched, including the space before "/>".
            Assert.Contains("<add key=\"OkresWypozyczenia\" value=\"21\" />", System.IO.File.ReadAllText(plik));
        }

        [Fact]
        public void Logo_BigGif_IsSavedShrunk()
        {
            // A fresh temp folder for each run holds a blank 400 × 100 GIF, used as the chosen
            // logo.
            string gif = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo-" + Guid.NewGuid().ToString("N"))).FullName + "/logo.gif";
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(400, 100))
                b.Save(gif, System.Drawing.Imaging.ImageFormat.Gif);
            // komunikat stays null unless a message window opens; the saved logo is expected at
            // logo.png beside the program.
            string komunikat = null, logo = System.IO.Path.Combine(Application.StartupPath, "logo.png");
            EventHandler okna = delegate                                       // once each window has settled
            {
                // Windows whose type is nested in CommonDialog belong to the file dialog; clicking
                // their accept button confirms the file preset below.
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Visible && o.GetType().DeclaringType == typeof(CommonDialog)).ToList())
                    okno.AcceptButton.PerformClick();                          // the file dialog's Open
                foreach (KomunikatForm okno in Application.OpenForms.OfType<KomunikatForm>().ToList())
                {
                    // A message window's text is kept so the test can show that none appeared, and
                    // the window is closed so the handler call can return.
                    komunikat = okno.Controls.Find("LKomunikat", true)[0].Text;
                    okno.Close();
                }
            };
            // The handler runs whenever the message loop goes idle, which is when the modal
            // windows wait for input; it is removed in finally so it cannot act during later
            // tests.
            Application.Idle += okna;
            try
            {
                using (UstawieniaForm f = new UstawieniaForm())
                {
                    ((OpenFileDialog)typeof(UstawieniaForm).GetField("openFileDialog2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).FileName = gif;
                    // Calls the private logo button handler with the dialog already pointed at the
                    // GIF.
                    typeof(UstawieniaForm).GetMethod("BT_Logo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                }
            }
            finally
            {
                Application.Idle -= okna;
            }
            Assert.Null(komunikat);
            using (System.Drawing.Image zapisane = System.Drawing.Image.FromFile(logo))
                Assert.Equal(new System.Drawing.Size(200, 50), zapisane.Size);
            // Deleted so the next run starts without a saved logo.
            System.IO.File.Delete(logo);
        }
    }
}
