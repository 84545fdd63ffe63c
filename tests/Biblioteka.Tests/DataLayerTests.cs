/*
 * Runs DataAccess<OleDbConnection> against a new Jet database file per test, since xUnit builds a
 * new instance for each test. DodajCzytelnika and DodajKsiazke insert a reader or a volume through
 * DataAccess and return the identity the database gave it, which the tests then use for loans,
 * lookups and counts. Dates are set relative to DateTime.Today, so overdue and active states hold
 * on any day. The dictionary test shows that PobierzStanyPublikacji connects through
 * Settings.Default.mqsConnectionString, and the stock-take test uses the generated table adapters
 * with no connection given.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using BusinessLayer;
using PririMex.Biblioteka;
using PririMex.Biblioteka.Properties;
using PririMex.Biblioteka.SkontrumDataSetTableAdapters;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// DataAccess over BDataSet's adapters and the Jet stand-in, each test on a fresh starter database.
    /// </summary>
    public class DataLayerTests
    {
        readonly DataAccess<OleDbConnection> da;

        public DataLayerTests()
        {
            string file = TestDb.Fresh();
            // The Jet 4.0 OLE DB provider, with the fresh file as its data source.
            da = new DataAccess<OleDbConnection>("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
        }

        internal static int DodajCzytelnika(DataAccess<OleDbConnection> da, string nazwisko, string numer, int aktywny = 1)
        {
            BDataSet ds = new BDataSet();
            BDataSet.T_czytelnicyRow r = ds.T_czytelnicy.NewT_czytelnicyRow();
            r.nazwisko = nazwisko; r.imie = "Jan"; r.nr_czytelnika = numer; r.typ_czytelnika_id = 1; r.aktywny = aktywny;
            ds.T_czytelnicy.AddT_czytelnicyRow(r);
            da.AktualizujDaneCzytelnika(ds);
            // The id is found again by reader number, taking the first match, so within a test
            // each reader needs its own number.
            return da.PobierzCzytelnikaWgNumeru(numer).T_czytelnicy[0].czytelnik_id;
        }

        /// <summary>
        /// stan 1 is a volume in use; stan 4 is the withdrawn state, whose description the
        /// dictionary test reads as "Wycofana".
        /// </summary>
        internal static int DodajKsiazke(DataAccess<OleDbConnection> da, string sygnatura, string autor, string tytul, int? nr, int stan = 1,
            DateTime? wprowadzona = null)
        {
            BDataSet ds = new BDataSet();
            BDataSet.T_ksiazkiRow r = ds.T_ksiazki.NewT_ksiazkiRow();
            r.sygnatura = sygnatura; r.autor = autor; r.tytul = tytul; r.stan_id = stan; r.tematyka_id = 1;
            r.wartosc = 10m; r.rok_wydania = 1990;
            // With no number, nr_inwentarzowy is left unset in the row.
            if (nr.HasValue) r.nr_inwentarzowy = nr.Value;
            if (wprowadzona.HasValue) r.data_wprowadzenia = wprowadzona.Value;
            ds.T_ksiazki.AddT_ksiazkiRow(r);
            // The returned row carries the ksiazka_id the database assigned on insert; the book
            // test checks the ids are positive and increasing.
            return da.AktualizujWoluminWithIdentity(r).ksiazka_id;
        }

        [Fact]
        public void Readers_ById_ByNumber_Update()
        {
            int id = DodajCzytelnika(da, "Nowak", "C-1");
            DodajCzytelnika(da, "Kowalska", "C-2");

            BDataSet ds = da.PobierzCzytelnika(id);
            Assert.Equal("Nowak", ds.T_czytelnicy[0].nazwisko);
            // A changed loaded row is written back by the same update method that inserts new
            // readers.
            ds.T_czytelnicy[0].adres_email = "jan@example.org";
            da.AktualizujDaneCzytelnika(ds);

            Assert.Equal("jan@example.org", da.PobierzCzytelnikaWgNumeru("C-1").T_czytelnicy[0].adres_email);
            // An unknown number gives an empty table, not null or an exception.
            Assert.Equal(0, da.PobierzCzytelnikaWgNumeru("C-9").T_czytelnicy.Count);
            // The starter database holds no readers, so the count is exactly the two added here.
            Assert.Equal(2, da.PobierzDaneCzytelnikow().T_czytelnicy.Count);
        }

        [Fact]
        public void Users_AddedAndFoundByLogin()
        {
            BDataSet ds = da.PobierzUzytkownikow();
            BDataSet.T_usersRow u = ds.T_users.NewT_usersRow();
            u.ulogin = "anna"; u.upass = "x";
            ds.T_users.AddT_usersRow(u);
            da.AktualizujUzytkownikow(ds);

            Assert.Equal("x", da.PobierzUzytkownikaWgNazwy("anna").T_users[0].upass);
            Assert.Equal(0, da.PobierzUzytkownikaWgNazwy("ewa").T_users.Count);
        }

        [Fact]
        public void Dictionaries_CacheIsReadAgainAfterUpdate()
        {
            // A first load that fails is tried again on the next call.
            string baza = Settings.Default.mqsConnectionString;
            // Appending ".brak" points the setting at a file that does not exist, so the first
            // dictionary load throws.
            Settings.Default.mqsConnectionString = baza + ".brak";
            Assert.ThrowsAny<Exception>(() => da.PobierzStanyPublikacji());
            Settings.Default.mqsConnectionString = baza;
            // Once the setting is restored the load succeeds, so the failed load was not kept as
            // the result.
            Assert.NotNull(da.PobierzStanyPublikacji().T_stany.FindBystan_id(4));
            BDataSet ds = da.PobierzLokalizacje();
            int before = ds.T_lokalizacje.Count;
            BDataSet.T_lokalizacjeRow r = ds.T_lokalizacje.NewT_lokalizacjeRow();
            r.opis = "Czytelnia"; r.pozycja = 1;
            ds.T_lokalizacje.AddT_lokalizacjeRow(r);
            da.AktualizujLokalizacje(ds);

            BDataSet again = da.PobierzLokalizacje();
            // The list read after the update includes the new row, so the cached dictionary is
            // read again after an update.
            Assert.Equal(before + 1, again.T_lokalizacje.Count);
            Assert.Contains(again.T_lokalizacje, l => l.opis == "Czytelnia");
            Assert.Equal("Wycofana", da.PobierzStanyPublikacji().T_stany.FindBystan_id(4).opis);
        }

        [Fact]
        public void Books_IdentityRefresh_AndInventoryNumberWithSignatureFallback()
        {
            int first = DodajKsiazke(da, "S-1", "Prus", "Lalka", 5);
            // The signature "777" is also a number, which is what lets the fallback below find
            // this volume.
            int second = DodajKsiazke(da, "777", "Orzeszkowa", "Nad Niemnem", 12);
            Assert.True(second > first && first > 0);
            Assert.Equal("Lalka", da.PobierzWoluminWgId(first).T_ksiazki[0].tytul);

            int? newNumer;
            BDataSet byNumber = da.WczytajKsiazkiNieWycofaneWgNrInw(5, out newNumer);
            Assert.Equal(first, byNumber.V_ksiazki[0].ksiazka_id);
            // 5 matches an inventory number directly, so no other number is reported.
            Assert.Null(newNumer);

            BDataSet bySignature = da.WczytajKsiazkiNieWycofaneWgNrInw(777, out newNumer);
            Assert.Equal(second, bySignature.V_ksiazki[0].ksiazka_id);
            // No volume has inventory number 777, so the lookup falls back to the signature "777"
            // and reports that volume's real number, 12.
            Assert.Equal(12, newNumer);

            // A number matching neither an inventory number nor a signature also gives null.
            da.WczytajKsiazkiNieWycofaneWgNrInw(999, out newNumer);
            Assert.Null(newNumer);
        }

        [Fact]
        public void Loans_LendReturnExtendAndOverdue()
        {
            int czytelnik = DodajCzytelnika(da, "Nowak", "C-1");
            int ksiazka = DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            // This volume is never lent, so the Single checks below show that only the lent one is
            // listed.
            DodajKsiazke(da, "S-2", "Prus", "Emancypantki", 2);

            // Lent 40 days ago and due 10 days ago, the loan is already overdue.
            da.WypozyczWolumin(czytelnik, ksiazka, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-10), new BDataSet());
            Assert.Equal(ksiazka, da.WczytajKsiazkiWypozyczone().V_ksiazki.Single().ksiazka_id);
            Assert.Equal(ksiazka, da.WczytajKsiazkiPrzetrzymane().V_ksiazki.Single().ksiazka_id);
            Assert.Single(da.VPobierzZalegleWypozyczenia().V_wypozyczenia);
            Assert.Equal(1, da.UstalAktualnaLiczbaZaleglosci());

            BDataSet loan = da.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazka);
            // Extended to 14 days from today, the loan is no longer overdue but still due back
            // under inventory number 1.
            da.ProlongujWoluminTeraz(DateTime.Today.AddDays(14), loan);
            Assert.Empty(da.WczytajKsiazkiPrzetrzymane().V_ksiazki);
            Assert.Single(da.WczytajKsiazkiDoZwrotuNieWycofaneWgNrInw(1).V_ksiazki_do_zwrotu);

            da.ZwrocWoluminTeraz(da.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazka));
            Assert.Empty(da.WczytajKsiazkiWypozyczone().V_ksiazki);
            Assert.Equal(0, da.PobierzAktualneWypozyczeniaWgCzytelnikId(czytelnik).T_wypozyczenia.Count);
            // After the return, the reader has no current loans, but the loan stays in their
            // history.
            Assert.Single(da.PobierzHistorieCzytelnika(czytelnik).V_wypozyczenia);
        }

        [Fact]
        public void DynamicFill_FiltersOnlyOnGivenCriteria()
        {
            DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
            DodajKsiazke(da, "S-3", "Sienkiewicz", "Potop", 3);
            // The fourth volume has stan 4, so it is withdrawn and left out of the not-withdrawn
            // searches.
            DodajKsiazke(da, "S-4", "Prus", "Placówka", 4, 4);

            // Nulls and -1 apply no filter: all three volumes in use are found.
            Assert.Equal(3, da.WczytajKsiazkiNieWycofaneDynamicznie(null, null, null, null, null, -1, -1).V_ksiazki.Count);
            // The pattern "%Prus%" matches the two volumes by that author that are not withdrawn.
            Assert.Equal(2, da.WczytajKsiazkiNieWycofaneDynamicznie("%Prus%", null, null, null, null, -1, -1).V_ksiazki.Count);
            Assert.Equal("Faraon", da.WczytajKsiazkiNieWycofaneDynamicznie("%Prus%", "%Fara%", null, null, null, -1, 1).V_ksiazki.Single().tytul);
            // The last criterion 1 matches these volumes; 2 matches none.
            Assert.Empty(da.WczytajKsiazkiNieWycofaneDynamicznie(null, null, null, null, null, -1, 2).V_ksiazki);
            Assert.Equal(4, da.WczytajKsiazkiWycofane().V_ksiazki.Single().nr_inwentarzowy);
        }

        [Fact]
        public void Readers_WithLoansAndArrears_AndInactive()
        {
            int a = DodajCzytelnika(da, "Nowak", "C-1");
            int b = DodajCzytelnika(da, "Kowalska", "C-2");
            DodajCzytelnika(da, "Wiśniewski", "C-3", 0);
            int k1 = DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            int k2 = DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
            da.WypozyczWolumin(a, k1, DateTime.Today, DateTime.Today.AddDays(30), new BDataSet());
            // This loan was due yesterday, so only this reader has arrears; the other loan is due
            // in 30 days.
            da.WypozyczWolumin(b, k2, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-1), new BDataSet());

            // "%" matches any value; the inactive reader has no loan and is not listed.
            Assert.Equal(2, da.WczytajCzytelnikowZWypozyczeniami("%", "%", "%", "%", "%").V_czytelnicy_z_wypozyczeniami.Count);
            Assert.Equal(b, da.WczytajCzytelnikowZWZaleglosciami("%", "%", "%", "%", "%").V_czytelnicy_z_zaleglosciami.Single().czytelnik_id);
            Assert.Equal(a, da.WczytajCzytelnikow("Now%", "%", "%", "%", "%", null).V_czytelnicy.Single().czytelnik_id);
            Assert.Equal("Wiśniewski", da.WczytajCzytelnikowNieaktywnych().V_czytelnicy.Single().nazwisko);
        }

        [Fact]
        public void Statistics_AndNextInventoryNumber()
        {
            // An empty table gives 1.
            Assert.Equal(1, da.GenerujNumerInwentarzowy());
            int c = DodajCzytelnika(da, "Nowak", "C-1");
            DodajCzytelnika(da, "Kowalska", "C-2", 0);
            // Values entered up to 31.12.1994 are in old units (HTMLReports); withdrawn volumes are left out.
            int k = DodajKsiazke(da, "S-1", "Prus", "Lalka", 7, 1, new DateTime(1994, 12, 31));
            DodajKsiazke(da, "S-2", "Prus", "Faraon", 3, 4, new DateTime(2000, 1, 1));
            DodajKsiazke(da, "S-3", "Sienkiewicz", "Potop", 5, 1, new DateTime(1995, 1, 1));
            da.WypozyczWolumin(c, k, DateTime.Today, DateTime.Today.AddDays(30), new BDataSet());

            // Numbers 7, 3 and 5 are used, so the next is 7 + 1 = 8; the withdrawn volume's number
            // counts too.
            Assert.Equal(8, da.GenerujNumerInwentarzowy());
            // All three volumes are counted, the withdrawn one included.
            Assert.Equal(3, da.UstalCalkowitaLiczbaKsiazek());
            Assert.Equal(1, da.UstalCalkowitaLiczbaKsiazekWycofanych());
            // Both readers are counted, the inactive one included.
            Assert.Equal(2, da.UstalCalkowitaLiczbaCzytelnikow());
            Assert.Equal(1, da.UstalLiczbaCzytelnikowNieaktywnych());
            Assert.Equal(1, da.UstalAktualnaLiczbaWypozyczen());
            Assert.Equal(1, da.UstalCalkowitaLiczbaWypozyczen());
            // The only loan is due in 30 days, so there are no arrears.
            Assert.Equal(0, da.UstalAktualnaLiczbaZaleglosci());
            Assert.Equal(10m, da.UstalWartoscKsiegozbioruPrzed1994());
            // Lalka, entered 31.12.1994, falls in the first sum and Potop, entered 1.1.1995, in
            // the second; each is worth 10, and withdrawn Faraon is in neither.
            Assert.Equal(10m, da.UstalWartoscKsiegozbioruPo1994());
            Assert.Equal(c, da.VPobierzNajaktywniejsiCzytelnicy(DateTime.Today.AddDays(-1)).V_NajaktywniejsiCzytelnicy.Single().czytelnik_id);
            // The date is a lower bound on loan dates: a loan made today counts from yesterday but
            // not from tomorrow.
            Assert.Empty(da.VPobierzNajaktywniejsiCzytelnicy(DateTime.Today.AddDays(1)).V_NajaktywniejsiCzytelnicy);
            Assert.True(da.CzySaWoluminyOTematyce(1));
            // The volumes added here have tematyka_id 1 but no location set.
            Assert.False(da.CzySaWoluminyWLokalizacji(1));
        }

        [Fact]
        public void StockTakeItems_FilledByStockTakeAfterInsert()
        {
            int k = DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            SkontrumDataSet ds = new SkontrumDataSet();
            SkontrumDataSet.T_skontraRow s = ds.T_skontra.NewT_skontraRow();
            s.data_rozpoczecia = DateTime.Today;
            ds.T_skontra.AddT_skontraRow(s);
            using (T_skontraTableAdapter ta = new T_skontraTableAdapter())
                ta.Update(ds.T_skontra);
            // The id is read from the row after Update, so the adapter fills in the identity of
            // the inserted stock take.
            int skontrum = s.skontrum_id;

            SkontrumDataSet.T_pozycje_skontrumRow p = ds.T_pozycje_skontrum.NewT_pozycje_skontrumRow();
            p.skontrum_id = skontrum; p.ksiazka_id = k; p.status = 1;
            ds.T_pozycje_skontrum.AddT_pozycje_skontrumRow(p);
            using (T_pozycje_skontrumTableAdapter ta = new T_pozycje_skontrumTableAdapter())
            {
                ta.Update(ds.T_pozycje_skontrum);
                SkontrumDataSet read = new SkontrumDataSet();
                ta.FillBy(read.T_pozycje_skontrum, skontrum);
                Assert.Equal(k, read.T_pozycje_skontrum.Single().ksiazka_id);
                ta.FillBy(read.T_pozycje_skontrum, skontrum + 1);
                // The table held a row from the previous FillBy, so this empty result also shows
                // that FillBy clears the table before filling it.
                Assert.Empty(read.T_pozycje_skontrum);
            }
        }
    }
}
