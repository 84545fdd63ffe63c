/*
 * Drives lending, refused lending, returning and extending loans through the circulation user
 * controls, all hosted on one shared test form. Each test checks both the labels those controls
 * fill and the loan rows read back through DataAccess. The constructor creates a fresh database
 * file and sets the loan period (14 days), the extension period (7) and the loan limit (2), so
 * every due date and refusal below follows from those three numbers. The book and reader detail
 * controls are wired into the action control through its SzczegolyKsiazki and SzczegolyCzytelnika
 * properties, as on the tabs. The tests then either type a number and press search, or set the ID
 * directly.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using PririMex.Biblioteka;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Lend, return and extend through the circulation controls, joined as on MainForm's tabs 3-5.
    /// Refusals and results show in the controls' labels (no dialog).
    /// </summary>
    public class ObiegTests : IDisposable
    {
        /// <summary>
        /// Bound to the fresh file made in the constructor; used to seed readers, books and loans
        /// and to read loans back after a click.
        /// </summary>
        readonly DataAccess<OleDbConnection> da;
        /// <summary>
        /// Single host form for every control a test shows; disposing it in Dispose also disposes
        /// the controls added to it.
        /// </summary>
        readonly Form tab = new Form();

        public ObiegTests()
        {
            string file = TestDb.Fresh();
            da = new DataAccess<OleDbConnection>("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
            // ConfigurationModule values are static and shared across tests, so they are set again
            // here and fix the numbers every assertion below relies on.
            ConfigurationModule.SetValue(ConfigurationModule.Keys.OkresWypozyczenia, "14");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.OkresProlongaty, "7");
            ConfigurationModule.SetValue(ConfigurationModule.Keys.MaxWypozyczen, "2");
        }

        public void Dispose()
        {
            tab.Dispose();
        }

        /// <summary>
        /// Adds the controls to the host form and shows it, so the controls are created and visible
        /// before the tests click their buttons.
        /// </summary>
        void Pokaz(params Control[] controls)
        {
            tab.Controls.AddRange(controls);
            tab.Show();
        }

        /// <summary>
        /// Searches the whole subtree by name; Single throws unless exactly one control has that
        /// name, so a missing or duplicated name fails the test.
        /// </summary>
        static Control Znajdz(Control c, string name) { return c.Controls.Find(name, true).Single(); }

        static void Kliknij(Control c, string button) { ((Button)Znajdz(c, button)).PerformClick(); }

        /// <summary>
        /// Types into the named box, then presses buttonSzukaj on that same control, as a user
        /// searching by number would.
        /// </summary>
        static void Wpisz(Control c, string textBox, string text)
        {
            Znajdz(c, textBox).Text = text;
            Kliknij(c, "buttonSzukaj");
        }

        /// <summary>
        /// Current (not yet returned) loans of one reader, as typed rows.
        /// </summary>
        BDataSet.T_wypozyczeniaRow[] Aktualne(int czytelnik)
        {
            return da.PobierzAktualneWypozyczeniaWgCzytelnikId(czytelnik).T_wypozyczenia.ToArray();
        }

        [Fact]
        public void Lend_TypedNumbers_DueDateFromSettings_ReturnedLoansNotCounted()
        {
            int ksiazka = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 101);
            int czytelnik = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            // One loan returned and one current: below the limit of 2.
            int stara = DataLayerTests.DodajKsiazke(da, "S-2", "Orzeszkowa", "Nad Niemnem", 102);
            // Lent 30 days ago and returned on the next line, so this loan must not count towards
            // the limit.
            da.WypozyczWolumin(czytelnik, stara, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-10), new BDataSet());
            da.ZwrocWoluminTeraz(da.PobierzAktualneWypozyczenieWgKsiazkaId(stara));
            // The one current loan: with the limit at 2 the new loan is allowed, and afterwards
            // the reader holds 2.
            da.WypozyczWolumin(czytelnik, DataLayerTests.DodajKsiazke(da, "S-3", "Reymont", "Chłopi", 103), DateTime.Today, DateTime.Today.AddDays(5), new BDataSet());

            UCSzczegolyKsiazki ucKsiazka = new UCSzczegolyKsiazki();
            UCSzczegolyCzytelnik ucCzytelnik = new UCSzczegolyCzytelnik();
            UCWypozycz ucWypozycz = new UCWypozycz { SzczegolyKsiazki = ucKsiazka, SzczegolyCzytelnika = ucCzytelnik };
            Pokaz(ucKsiazka, ucCzytelnik, ucWypozycz);

            Wpisz(ucKsiazka, "TB_NrInw", "101");
            Wpisz(ucCzytelnik, "TB_NrCzytelnika", "C-1");
            // Searching by inventory number 101 must resolve to the book's ID and fill its
            // description.
            Assert.Equal(ksiazka, ucKsiazka.KsiazkaID);
            Assert.Contains("Lalka", Znajdz(ucKsiazka, "L_Opis").Text);
            Kliknij(ucWypozycz, "buttonWypozycz");

            BDataSet.T_wypozyczeniaRow loan = da.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazka).T_wypozyczenia.Single();
            Assert.Equal(czytelnik, loan.czytelnik_id);
            // Due date = today + 14, the OkresWypozyczenia value from the constructor; the label
            // prints it as dd-MM-yyyy.
            Assert.Equal(DateTime.Today.AddDays(14), loan.przewidywana_data_zwrotu);
            Assert.Equal("Wypożyczono. Przewidywana data zwrotu: " + DateTime.Today.AddDays(14).ToString("dd-MM-yyyy"), Znajdz(ucWypozycz, "L_Komunikat").Text);
            // The reader control refreshes after lending: the earlier current loan plus the new
            // one make 2.
            Assert.Contains("Aktualne wypożyczenia: 2", Znajdz(ucCzytelnik, "L_Opis").Text);
        }

        [Theory]
        [InlineData("wypozyczony", "Wolumin jest już wypożyczony.")]
        [InlineData("nieaktywny", "Czytelnik jest nieaktywny.")]
        [InlineData("limit", "Czytelnik osiągnął limit wypożyczeń (2).")]
        public void Lend_IsRefused(string przypadek, string komunikat)
        {
            int ksiazka = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 101);
            // The last argument 0 makes the reader inactive for the "nieaktywny" case; every other
            // case passes 1.
            int czytelnik = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1", przypadek == "nieaktywny" ? 0 : 1);
            if (przypadek == "wypozyczony")
                da.WypozyczWolumin(DataLayerTests.DodajCzytelnika(da, "Kowalska", "C-2"), ksiazka, DateTime.Today, DateTime.Today.AddDays(3), new BDataSet());
            // Two current loans (inventory numbers 102 and 103) bring the reader to the limit of
            // 2, so a third is refused.
            if (przypadek == "limit")
                for (int i = 2; i <= 3; i++)
                    da.WypozyczWolumin(czytelnik, DataLayerTests.DodajKsiazke(da, "S-" + i, "A", "T", 100 + i), DateTime.Today, DateTime.Today.AddDays(3), new BDataSet());
            // Loan count taken before the click; an unchanged count afterwards shows that a
            // refusal writes nothing.
            int przed = da.PobierzWypozyczenia().T_wypozyczenia.Count;

            UCSzczegolyKsiazki ucKsiazka = new UCSzczegolyKsiazki();
            UCSzczegolyCzytelnik ucCzytelnik = new UCSzczegolyCzytelnik();
            UCWypozycz ucWypozycz = new UCWypozycz { SzczegolyKsiazki = ucKsiazka, SzczegolyCzytelnika = ucCzytelnik };
            Pokaz(ucKsiazka, ucCzytelnik, ucWypozycz);
            // IDs are set directly instead of typed, skipping the search path and going straight
            // to the lend checks.
            ucKsiazka.KsiazkaID = ksiazka;
            ucCzytelnik.CzytelnikID = czytelnik;
            Kliknij(ucWypozycz, "buttonWypozycz");

            Assert.Equal(komunikat, Znajdz(ucWypozycz, "L_Komunikat").Text);
            Assert.Equal(przed, da.PobierzWypozyczenia().T_wypozyczenia.Count);
        }

        [Fact]
        public void Return_FromReadersCurrentLoans_ClosesOnlyThatLoan()
        {
            int czytelnik = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            int k1 = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 101);
            int k2 = DataLayerTests.DodajKsiazke(da, "S-2", "Reymont", "Chłopi", 102);
            int k3 = DataLayerTests.DodajKsiazke(da, "S-3", "Orzeszkowa", "Nad Niemnem", 103);
            // Returned before the dialog opens, so the dialog lists only the two current loans.
            da.WypozyczWolumin(czytelnik, k3, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-20), new BDataSet());
            da.ZwrocWoluminTeraz(da.PobierzAktualneWypozyczenieWgKsiazkaId(k3));
            da.WypozyczWolumin(czytelnik, k1, DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-5), new BDataSet());
            da.WypozyczWolumin(czytelnik, k2, DateTime.Today, DateTime.Today.AddDays(10), new BDataSet());

            // The reader's current loans (readers tab): choose k1, "Zwróć" closes with OK.
            WypozyczeniaCzytelnika dialog = new WypozyczeniaCzytelnika();
            dialog.InitializeControl(czytelnik);
            dialog.Show();
            DataGridView grid = (DataGridView)Znajdz(dialog, "dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            // Cleared first so that only k1's row is selected when buttonZwroc is pressed.
            grid.ClearSelection();
            // The row is found through its bound DataRowView's ksiazka_id, not by its position in
            // the grid.
            grid.Rows.Cast<DataGridViewRow>().Single(r => (int)((DataRowView)r.DataBoundItem)["ksiazka_id"] == k1).Selected = true;
            Kliknij(dialog, "buttonZwroc");
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            int wybrana = dialog.KsiazkaID;
            dialog.Dispose();

            // The return tab, given the volume as MainForm does.
            UCSzczegolyKsiazki ucKsiazka = new UCSzczegolyKsiazki();
            UCSzczegolyCzytelnik ucCzytelnik = new UCSzczegolyCzytelnik();
            // Zwrot = true puts the summary control in its return use, as on the return tab.
            UCPodsumowanieWypozyczenia ucPodsumowanie = new UCPodsumowanieWypozyczenia { SzczegolyKsiazki = ucKsiazka, SzczegolyCzytelnika = ucCzytelnik, Zwrot = true };
            Pokaz(ucKsiazka, ucCzytelnik, ucPodsumowanie);
            ucKsiazka.KsiazkaID = wybrana;
            // Setting only the book ID fills in the borrower through the linked reader control.
            Assert.Equal(czytelnik, ucCzytelnik.CzytelnikID);
            // k1 was due at today - 5, so the summary reports 5 days of delay.
            Assert.Contains("Dni zwłoki: 5", Znajdz(ucPodsumowanie, "L_Opis").Text);
            Kliknij(ucPodsumowanie, "buttonZwroc");

            // Only k2 remains current, so the return closed k1's loan without touching the other
            // one.
            Assert.Equal(k2, Aktualne(czytelnik).Single().ksiazka_id);
            Assert.False(da.PobierzWypozyczeniaWgKsiazkaId(k1).T_wypozyczenia.Single().Isdata_zwrotuNull());
            Assert.Equal("Wolumin nie jest wypożyczony.", Znajdz(ucPodsumowanie, "L_Opis").Text);
            Assert.Equal("Wolumin został zwrócony.", Znajdz(ucPodsumowanie, "L_Komunikat").Text);
        }

        [Fact]
        public void Extend_AddsPeriodToDueDate_NotToToday()
        {
            int czytelnik = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            int ksiazka = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 101);
            // Due in 3 days; adding the 7-day period to the due date gives today + 10, whereas
            // adding it to today would give today + 7.
            da.WypozyczWolumin(czytelnik, ksiazka, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(3), new BDataSet());

            UCSzczegolyKsiazki ucKsiazka = new UCSzczegolyKsiazki();
            UCProlonguj ucProlonguj = new UCProlonguj { SzczegolyKsiazki = ucKsiazka };
            // Linked to the same book control, so it shows the due date as it stands after the
            // extension.
            UCPodsumowanieWypozyczenia ucPodsumowanie = new UCPodsumowanieWypozyczenia { SzczegolyKsiazki = ucKsiazka };
            Pokaz(ucKsiazka, ucProlonguj, ucPodsumowanie);
            ucKsiazka.KsiazkaID = ksiazka;
            Kliknij(ucProlonguj, "buttonProlonguj");

            string termin = DateTime.Today.AddDays(10).ToString("dd-MM-yyyy");
            Assert.Equal(DateTime.Today.AddDays(10), Aktualne(czytelnik).Single().przewidywana_data_zwrotu);
            Assert.Contains("Przewidywana data zwrotu: " + termin, Znajdz(ucPodsumowanie, "L_Opis").Text);
            Assert.Equal("Przedłużono termin zwrotu do " + termin + ".", Znajdz(ucProlonguj, "L_Komunikat").Text);
        }
    }
}
