/*
 * Drives the library's print forms against hand-built datasets and fresh copies of the starter
 * database, checking what each form would print. A nested subclass reaches the catalogue card's
 * description builder directly. The wizard and search-list tests press buttons or menu commands
 * while a 50 ms WinForms timer, whose Tick still fires inside modal loops, reads and closes
 * whatever window the click opened. The report tests read the bound rows from the ReportViewer's
 * first data source. Tests change shared settings and static flags, which is why the assembly
 * disables parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Microsoft.Reporting.WinForms;
using PririMex.Biblioteka;
using PririMex.Biblioteka.Classes;
using PririMex.Biblioteka.Drukowanie;
using PririMex.Biblioteka.Raporty;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Prints (job 15): the catalogue card's composed description, the list wizards' "Dodaj serię",
    /// the arrears report's rows. Forms are shown modeless; a message box is closed by a timer.
    /// </summary>
    public class WydrukiTests
    {
        /// <summary>
        /// Subclassed only so the test can call PrepareDescription; it adds no behaviour of its
        /// own.
        /// </summary>
        class Karty : PrintKartyKatalogoweKolekcja
        {
            public PublikacjaOpis Opis(BDataSet ds, BDataSet.T_ksiazkiRow row) { return PrepareDescription(ds, row); }
        }

        [Fact]
        public void CatalogueCard_ComposedDescription()
        {
            // Topic id 2 and type id 1 are added first so the full book's tematyka_id and
            // typ_publikacji_id resolve to "Powieść" and "Książka".
            BDataSet ds = new BDataSet();
            BDataSet.T_tematykiRow t = ds.T_tematyki.NewT_tematykiRow();
            t.tematyka_id = 2; t.opis = "Powieść";
            ds.T_tematyki.AddT_tematykiRow(t);
            BDataSet.T_typy_publikacjiRow p = ds.T_typy_publikacji.NewT_typy_publikacjiRow();
            p.typ_publikacji_id = 1; p.opis = "Książka";
            ds.T_typy_publikacji.AddT_typy_publikacjiRow(p);
            BDataSet.T_ksiazkiRow full = ds.T_ksiazki.NewT_ksiazkiRow();
            full.tytul = "Lalka"; full.autor = "Prus B."; full.tom = "2"; full.wydawca = "PIW"; full.opis = "Warszawa 1990";
            full.isn = "83-06-01234-5"; full.sygnatura = "P-1"; full.nr_inwentarzowy = 7; full.tematyka_id = 2; full.typ_publikacji_id = 1;
            ds.T_ksiazki.AddT_ksiazkiRow(full);
            // The bare book sets only title, signature and inventory number, and its title already
            // ends with a period.
            BDataSet.T_ksiazkiRow bare = ds.T_ksiazki.NewT_ksiazkiRow();
            bare.tytul = "Potop."; bare.sygnatura = "S-1"; bare.nr_inwentarzowy = 8;
            ds.T_ksiazki.AddT_ksiazkiRow(bare);

            using (Karty f = new Karty())
            {
                PublikacjaOpis o = f.Opis(ds, full);
                // Expected order: title, topic in brackets, "Tom" plus volume, then publisher " -
                // " description, closed by one period.
                Assert.Equal("Lalka [Powieść]. Tom 2. PIW - Warszawa 1990.", o.ZlozonyOpis);
                // The author's trailing period is dropped: "Prus B." becomes "Prus B".
                Assert.Equal("Prus B", o.Autor);
                Assert.Equal("ISBN/ISSN: 83-06-01234-5.", o.ISBN);
                Assert.Equal("Książka", o.TypDokumentu);

                // No author, topic, type, volume, publisher or description.
                o = f.Opis(ds, bare);
                // The title's own period is not doubled, and a " -" separator remains even with no
                // publisher or description.
                Assert.Equal("Potop. -", o.ZlozonyOpis);
                // Missing author and type come back as null, not as empty strings.
                Assert.Null(o.Autor);
                Assert.Null(o.TypDokumentu);
            }
        }

        [Fact]
        public void ListWizard_AddRange_ReversedOverlappingAndNonNumber()
        {
            using (PrintKartyKatalogoweKolekcja f = new PrintKartyKatalogoweKolekcja())
            {
                // The initial list 12, 3 shows up sorted in every later check.
                f.SetInitialList(new List<int> { 12, 3 });
                f.Show();

                // A reversed range, 8 to 5, still adds 5, 6, 7 and 8.
                Assert.Null(DodajSerie(f, "8", "5"));
                Assert.Equal(new[] { 3, 5, 6, 7, 8, 12 }, Numery(f));
                // The range 7 to 10 overlaps existing numbers, so only 9 and 10 are new; nothing
                // is duplicated.
                Assert.Null(DodajSerie(f, "7", "10"));
                Assert.Equal(new[] { 3, 5, 6, 7, 8, 9, 10, 12 }, Numery(f));
                // With an empty last number, only the first number, 20, is added.
                Assert.Null(DodajSerie(f, "20", ""));
                Assert.Equal(new[] { 3, 5, 6, 7, 8, 9, 10, 12, 20 }, Numery(f));

                // A bad first or last number yields its own message, and the grid keeps its nine
                // numbers.
                Assert.Equal("Wartość pierwszego numeru inwentarzowego musi być liczbą.", DodajSerie(f, "1a", "4"));
                Assert.Equal("Wartość ostatniego numeru inwentarzowego musi być liczbą.", DodajSerie(f, "1", "x"));
                Assert.Equal(9, Numery(f).Length);
            }
        }

        /// <summary>Types the range, clicks "Dodaj serię"; returns the message shown, if any.</summary>
        static string DodajSerie(Form f, string start, string stop)
        {
            // Find searches nested containers, so the controls are reached by name wherever they
            // sit on the form.
            f.Controls.Find("TBStart", true)[0].Text = start;
            f.Controls.Find("TBStop", true)[0].Text = stop;
            string komunikat = null;
            // PerformClick runs synchronously; if it opens a modal message box, the timer's Tick
            // closes it and lets the click return. komunikat stays null when no message box
            // appears.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // ToArray takes a snapshot because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form open in Application.OpenForms.Cast<Form>().OfType<KomunikatForm>().ToArray())
                    {
                        komunikat = open.Controls.Find("LKomunikat", true)[0].Text;
                        open.Close();
                    }
                };
                timer.Start();
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
            }
            return komunikat;
        }

        /// <summary>The numbers in the wizard's grid, checking the ordinal column counts from 1.</summary>
        static int[] Numery(Form f)
        {
            // The grid's placeholder row for new entries is excluded.
            DataGridViewRow[] rows = ((DataGridView)f.Controls.Find("dataGridView1", true)[0]).Rows
                .Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
            // The lp column must run 1, 2, 3 … in grid order.
            for (int i = 0; i < rows.Length; i++)
                Assert.Equal(i + 1, rows[i].Cells["lp"].Value);
            return rows.Select(r => (int)r.Cells["nr"].Value).ToArray();
        }

        [Fact]
        public void ListPrints_FromTheSearchList_SkipABookWithoutInventoryNumber()
        {
            // The window opens this database at start, with no tip or update check.
            ConfigurationModule.SetValue(ConfigurationModule.Keys.LastOpenDBPath, TestDb.Fresh());
            ConfigurationModule.SetValue(ConfigurationModule.Keys.TipOfTheDay, "False");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji, "False");
            DataAccess<OleDbConnection> da = new DataAccess<OleDbConnection>();
            DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            // Faraon has no inventory number, so both prints are expected to offer only 1 and 3.
            DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", null);
            DataLayerTests.DodajKsiazke(da, "S-3", "Prus", "Emancypantki", 3);
            using (MainForm m = new MainForm())
            {
                m.Show();
                try
                {
                    // The search runs first, so both print commands work from a list of all three
                    // books.
                    ProgramTests.Kliknij(m, "buttonSzukajKsiazki_Click");
                    foreach (string polecenie in new[] { "wydrukNaklejekToolStripMenuItem_Click", "wydrukKartKatalogowychToolStripMenuItem_Click" })
                    {
                        int[] numery = null;
                        // The timer catches the wizard the command opens, records its numbers and
                        // closes it, so the click can return.
                        using (Timer timer = new Timer { Interval = 50 })
                        {
                            timer.Tick += delegate
                            {
                                foreach (Form open in Application.OpenForms.OfType<PrintKartyKatalogoweKolekcja>().ToArray())
                                {
                                    numery = Numery(open);
                                    open.Close();
                                }
                            };
                            timer.Start();
                            ProgramTests.Kliknij(m, polecenie);
                        }
                        Assert.Equal(new[] { 1, 3 }, numery);
                    }
                }
                finally
                {
                    // Reset in finally so the flag does not carry over to later tests, even when
                    // an assertion fails.
                    Program.started = false;
                }
            }
        }

        [Fact]
        public void ArrearsReport_ListsOverdueLoansOnly()
        {
            DataAccess<OleDbConnection> da = new DataAccess<OleDbConnection>("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestDb.Fresh());
            int nowak = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            int kowalska = DataLayerTests.DodajCzytelnika(da, "Kowalska", "C-2");
            int lalka = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            int faraon = DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
            int potop = DataLayerTests.DodajKsiazke(da, "S-3", "Sienkiewicz", "Potop", 3);
            // Nowak's loan is due in 30 days, so it is not overdue.
            da.WypozyczWolumin(nowak, lalka, DateTime.Today, DateTime.Today.AddDays(30), new BDataSet());
            da.WypozyczWolumin(kowalska, faraon, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-10), new BDataSet());
            // Both of Kowalska's loans fell due 10 days ago, but Potop is returned right away,
            // leaving Faraon as the only overdue loan.
            da.WypozyczWolumin(kowalska, potop, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-10), new BDataSet());
            da.ZwrocWoluminTeraz(da.PobierzAktualneWypozyczenieWgKsiazkaId(potop));

            using (PrintGenericRaport f = new PrintGenericRaport())
            {
                f.Show();
                ReportViewer rv = f.Controls.OfType<ReportViewer>().Single();
                // Single() also asserts that exactly one row reaches the report.
                DataRowView row = ((BindingSource)rv.LocalReport.DataSources[0].Value).Cast<DataRowView>().Single();
                Assert.Equal("Kowalska", row["nazwisko"]);
                Assert.Equal("Faraon", row["tytul"]);
                // The 2 is the inventory number given to Faraon when it was added.
                Assert.Equal(2, row["nr_inwentarzowy"]);
            }
        }

        [Fact]
        public void LibraryCard_ShowsNoPassword()
        {
            DataAccess<OleDbConnection> da = new DataAccess<OleDbConnection>("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestDb.Fresh());
            BDataSet ds = da.PobierzCzytelnika(DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1"));
            // The password is set and saved, so its absence on the card cannot come from an empty
            // value.
            ds.T_czytelnicy[0].haslo = "tajne";
            da.AktualizujDaneCzytelnika(ds);

            using (PrintKartaBiblioteczna f = new PrintKartaBiblioteczna())
            {
                f.Show();
                // The card is looked up by the reader's number, "C-1".
                f.Controls.Find("TBNumer", true)[0].Text = "C-1";
                ((Button)f.Controls.Find("BPokaz", true)[0]).PerformClick();
                ReportViewer rv = f.Controls.OfType<ReportViewer>().Single();
                DataRowView row = ((BindingSource)rv.LocalReport.DataSources[0].Value).Cast<DataRowView>().Single();
                Assert.Equal("Nowak", row["nazwisko"]);
                // The password column itself must be absent from the card's data, not just blank.
                Assert.False(row.Row.Table.Columns.Contains("haslo"));
            }
        }
    }
}
