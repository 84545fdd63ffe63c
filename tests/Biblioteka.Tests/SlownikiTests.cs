/*
 * Covers the editable dictionaries, the UKD outline, user accounts and the backup, each test on a
 * fresh starter database. SlownikForm is driven through Dodaj, Usun and Zapisz, which return null
 * on success and a message on refusal. Each change is checked by opening a new form, which reloads
 * the table. UKD data is generated by calling UKDForm's private generator by reflection, saved
 * through DataAccess, and then browsed through the form's three linked combo boxes. User changes
 * are checked with LoginForm's password check, and the backup is opened as an Access database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using PririMex.Biblioteka;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Jobs 12, 13 and 17: the dictionaries (SlownikForm, UKDForm, the search tab's lists), the users (UzytkownicyForm with
    /// LoginForm's check) and the backup (BackupForm), each on a fresh starter database.
    /// </summary>
    public class SlownikiTests
    {
        readonly string file;
        readonly DataAccess<OleDbConnection> da = new DataAccess<OleDbConnection>();

        public SlownikiTests()
        {
            // The path is kept for the backup test, which hands it to Program.dataBaseSource.
            file = TestDb.Fresh();
        }

        /// <summary>
        /// Finds the row with that description among the rows bound to the grid, or null if there
        /// is none; a duplicated description makes SingleOrDefault throw.
        /// </summary>
        static DataRow Wpis(SlownikForm f, string opis)
        {
            DataGridView grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
            return ((DataView)((BindingSource)grid.DataSource).List).Cast<DataRowView>().Select(v => v.Row)
                .SingleOrDefault(r => (string)r["opis"] == opis);
        }

        [Theory]
        [InlineData("T_lokalizacje", "lokalizacja_id")]
        [InlineData("T_tematyki", "tematyka_id")]
        [InlineData("T_typy_publikacji", "typ_publikacji_id")]
        [InlineData("T_powody_ubytkowania", "powod_ubytkowania_id")]
        [InlineData("T_typy_czytelnikow", "typ_czytelnika_id")]
        public void Slownik_EntryInUseIsKept_FreeEntryIsDeleted(string table, string column)
        {
            using (SlownikForm f = new SlownikForm(table))
            {
                // Blank description first: Zapisz refuses it, and the row is removed again so that
                // the next save can succeed.
                f.Dodaj("");
                Assert.NotNull(f.Zapisz());                      // an entry without a description is not saved
                f.Usun(Wpis(f, ""));
                f.Dodaj("Używany");
                f.Dodaj("Wolny");
                Assert.Null(f.Zapisz());
            }

            using (SlownikForm f = new SlownikForm(table))
            {
                // A new form reloads the table, so the entry is read back from the database.
                DataRow uzywany = Wpis(f, "Używany");
                BDataSet ds = new BDataSet();
                if (table == "T_typy_czytelnikow")
                {
                    BDataSet.T_czytelnicyRow c = ds.T_czytelnicy.NewT_czytelnicyRow();
                    c.nazwisko = "Nowak"; c.imie = "Jan"; c.nr_czytelnika = "C-1"; c.aktywny = 1;
                    // uzywany[0], the entry's first column, is written into the reader's column
                    // named by the test case, so the reader refers to the entry.
                    c[column] = uzywany[0];
                    ds.T_czytelnicy.AddT_czytelnicyRow(c);
                    da.AktualizujDaneCzytelnika(ds);
                }
                else
                {
                    BDataSet.T_ksiazkiRow k = ds.T_ksiazki.NewT_ksiazkiRow();
                    // Book fields filled before saving; tematyka_id and stan_id get 1, then the
                    // tested column is overwritten, which for T_tematyki is tematyka_id itself.
                    k.sygnatura = "S-1"; k.tytul = "Pan Tadeusz"; k.tematyka_id = 1; k.stan_id = 1;
                    k[column] = uzywany[0];
                    ds.T_ksiazki.AddT_ksiazkiRow(k);
                    da.AktualizujWoluminWithIdentity(k);
                }

                // Deleting the referenced entry is refused with a message naming it, while the
                // free entry is deleted.
                Assert.Contains("Używany", f.Usun(uzywany));
                Assert.Null(f.Usun(Wpis(f, "Wolny")));
                Assert.Null(f.Zapisz());
            }

            using (SlownikForm f = new SlownikForm(table))
            {
                // Third form: the used entry survived the save and the free one is gone.
                Assert.NotNull(Wpis(f, "Używany"));
                Assert.Null(Wpis(f, "Wolny"));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PositionTypedInTheGrid_OnlyThatEntryMoves(bool enter)
        {
            // Three new topics are saved first; the starter's "Nie określono" already holds
            // position 1.
            using (SlownikForm f = new SlownikForm("T_tematyki"))
            {
                foreach (string opis in new[] { "Poezja", "Biografia", "Przyroda" })
                    f.Dodaj(opis);
                Assert.Null(f.Zapisz());
            }

            using (SlownikForm f = new SlownikForm("T_tematyki"))
            {
                f.Show();
                DataGridView grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
                // The current cell moves to Poezja's position cell, and 9 is typed into its
                // editor.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["opisColumn"].Value == "Poezja").Cells["pozycjaColumn"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "9";
                if (enter)                                       // Enter in the grid commits the edit and moves on
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });
                ((Button)f.Controls.Find("B_Zapisz", true)[0]).PerformClick();
                // In the case without Enter, the edit is still open when B_Zapisz is pressed, and
                // the typed value must still be saved.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            // Only Poezja moves, to 9; the other entries keep 1, 3 and 4.
            Assert.Equal(new[] { "Biografia 3", "Nie określono 1", "Poezja 9", "Przyroda 4" },
                da.PobierzTematyki().T_tematyki.Select(r => r.opis + " " + r["pozycja"]).OrderBy(s => s));
        }

        [Fact]
        public void DeletedEntry_LeavesTheSearchList()
        {
            using (MainForm m = new MainForm())
            {
                // The search tab's topic list, read from MainForm's non-public combo box.
                ComboBox tematyki = (ComboBox)typeof(MainForm).GetField("CB_Tematyki", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
                Func<bool> naLiscie = () =>
                {
                    // The tab-change handler refills the combo box; its data source is a list of
                    // id/description pairs, which is searched for "Wolny".
                    typeof(MainForm).GetMethod("tabControl2_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { null, EventArgs.Empty });
                    return ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>)tematyki.DataSource).Any(p => p.Value == "Wolny");
                };
                // Set for the length of this test and cleared in finally, so later tests find it
                // false.
                Program.started = true;
                try
                {
                    using (SlownikForm f = new SlownikForm("T_tematyki"))
                    {
                        f.Dodaj("Wolny");
                        Assert.Null(f.Zapisz());
                        Assert.True(naLiscie());
                        Assert.Null(f.Usun(Wpis(f, "Wolny")));
                        Assert.Null(f.Zapisz());
                    }
                    // Once the deletion is saved, the refilled list no longer offers the entry.
                    Assert.False(naLiscie());
                }
                finally
                {
                    Program.started = false;
                }
            }
        }

        static void WygenerujIZapisz(DataAccess<OleDbConnection> da)
        {
            // What UKDForm_Shown does once the question about the empty table is answered "Yes".
            using (UKDForm f = new UKDForm())
            {
                // Fills the form's private dataSet with the default outline; AktualizujUKDs on the
                // next line writes it to the database.
                typeof(UKDForm).GetMethod("WygenerujUKD", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                da.AktualizujUKDs((BDataSet)typeof(UKDForm).GetField("dataSet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
            }
        }

        [Fact]
        public void UKD_DefaultOutline_ChildrenHangUnderTheirSection()
        {
            WygenerujIZapisz(da);

            BDataSet ds = da.PobierzUKDs();
            BDataSet.T_ukdRow[] dzialy = ds.T_ukd.Where(r => r.Isukd_parent_idNull()).ToArray();
            // Nine top-level sections, with 4 not among them.
            Assert.Equal(new[] { "0", "1", "2", "3", "5", "6", "7", "8", "9" }, dzialy.Select(r => r.ukd_symbol).OrderBy(s => s));
            foreach (BDataSet.T_ukdRow r in ds.T_ukd.Where(r => !r.Isukd_parent_idNull()))
            {
                BDataSet.T_ukdRow rodzic = ds.T_ukd.FindByukd_id(r.ukd_parent_id);
                // Each child's parent is itself top-level, so the default outline has two levels,
                // and each child's symbol begins with its parent's symbol.
                Assert.True(rodzic != null && rodzic.Isukd_parent_idNull(), r.ukd_symbol);
                Assert.StartsWith(rodzic.ukd_symbol, r.ukd_symbol);
            }
        }

        [Fact]
        public void UKD_ThreeLevelsChooseASymbol()
        {
            WygenerujIZapisz(da);
            BDataSet ds = da.PobierzUKDWgSymbolu("51");
            // Adds 511 under the first row found for symbol 51, giving the outline a third level.
            ds.T_ukd.AddUKD(ds.T_ukd[0].ukd_id, 1, "511", "511 Teoria liczb");
            da.AktualizujUKDs(ds);

            using (UKDForm f = new UKDForm())
            {
                // Starting from 511, the three boxes should open on 5, 51 and 511.
                f.InitialValue = "511";
                f.Show();
                // Lets the pending window messages run before the boxes are read.
                Application.DoEvents();
                ComboBox cb1 = (ComboBox)f.Controls.Find("CB_1", true)[0];
                ComboBox cb2 = (ComboBox)f.Controls.Find("CB_2", true)[0];
                ComboBox cb3 = (ComboBox)f.Controls.Find("CB_3", true)[0];
                Assert.Equal("5 MATEMATYKA. NAUKI PRZYRODNICZE", cb1.Text);
                Assert.Equal("51", ((BDataSet.T_ukdRow)cb2.SelectedItem).ukd_symbol);
                Assert.Equal("511", ((BDataSet.T_ukdRow)cb3.SelectedItem).ukd_symbol);
                Button ok = (Button)f.Controls.Find("button2", true)[0];
                ok.PerformClick();
                Assert.Equal("511", f.ReturnedSymbol);

                cb1.SelectedIndex = cb1.Items.Cast<BDataSet.T_ukdRow>().ToList().FindIndex(r => r.ukd_symbol == "8");
                // Choosing section 8 refills the second box with its children, 80 and 82.
                Assert.Equal(new[] { "80", "82" }, cb2.Items.Cast<BDataSet.T_ukdRow>().Select(r => r.ukd_symbol));
                cb2.SelectedIndex = 1;
                ok.PerformClick();
                // With nothing chosen on the third level, OK returns the second-level symbol.
                Assert.Equal("82", f.ReturnedSymbol);

                cb1.SelectedIndex = cb1.Items.Cast<BDataSet.T_ukdRow>().ToList().FindIndex(r => r.ukd_symbol == "5");
                cb2.SelectedIndex = cb2.Items.Cast<BDataSet.T_ukdRow>().ToList().FindIndex(r => r.ukd_symbol == "51");
                cb3.SelectedIndex = 0;
                ok.PerformClick();
                Assert.Equal("511", f.ReturnedSymbol);
            }
        }

        [Fact]
        public void Uzytkownik_AddedLogsIn_PasswordChange_EmptyLoginRefused()
        {
            using (UzytkownicyForm f = new UzytkownicyForm())
            {
                // A login made only of a space is refused.
                Assert.NotNull(f.Dodaj(" ", "x"));
                Assert.Null(f.Dodaj("anna", "tajne1"));
            }
            Assert.True(LoginForm.SprawdzUzytkownika("anna", "tajne1"));
            Assert.False(LoginForm.SprawdzUzytkownika("anna", "tajne2"));

            using (UzytkownicyForm f = new UzytkownicyForm())
            {
                BDataSet.T_usersRow anna = da.PobierzUzytkownikaWgNazwy("anna").T_users[0];
                BindingSource bs = (BindingSource)((ListBox)f.Controls.Find("LB_Uzytkownicy", true)[0]).DataSource;
                // The row is taken from the list box's own bound view, so Zmien receives the row
                // instance the form holds.
                BDataSet.T_usersRow row = ((DataView)bs.List).Cast<DataRowView>().Select(v => (BDataSet.T_usersRow)v.Row).Single(r => r.user_id == anna.user_id);
                // An empty login is refused; the change then goes through with the login kept.
                Assert.NotNull(f.Zmien(row, "", "tajne2"));
                Assert.Null(f.Zmien(row, "anna", "tajne2"));
            }
            // After the change the old password no longer works and the new one does.
            Assert.False(LoginForm.SprawdzUzytkownika("anna", "tajne1"));
            Assert.True(LoginForm.SprawdzUzytkownika("anna", "tajne2"));
        }

        [Fact]
        public void Kopia_OpensAsADatabase()
        {
            Program.dataBaseSource = file;                      // as OpenDB sets it
            string folder = Path.Combine(Path.GetTempPath(), "archiwum-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            string kopia;
            using (BackupForm f = new BackupForm())
                kopia = f.WykonajKopie(folder);

            // The copy is written into the chosen folder, with today's date in its file name.
            Assert.Equal(folder, Path.GetDirectoryName(kopia));
            Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd"), Path.GetFileName(kopia));
            using (OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + kopia))
            using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM T_stany", c))
            {
                c.Open();
                // The copy opens through the Jet provider and holds the starter's 4 rows in
                // T_stany.
                Assert.Equal(4L, Convert.ToInt64(cmd.ExecuteScalar()));
            }
        }
    }
}
