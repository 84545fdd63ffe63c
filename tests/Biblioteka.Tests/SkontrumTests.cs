/*
 * Runs a stock-take through SkontrumForm's Rozpocznij, Oznacz and Zakoncz, and checks the data
 * that DaneRaportu hands to the report. Oznacz takes an inventory number and returns null when it
 * marks a volume, or a message when it refuses. Trwa tells whether a stock-take is open, and that
 * state is kept in the database, so a new form continues an unfinished one.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using BusinessLayer;
using PririMex.Biblioteka;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Stock-taking through SkontrumForm's own start / mark / finish paths, checked on the
    /// SkontrumDataSet that HTMLReports.PrepareSkontrumReport gets.
    /// </summary>
    public class SkontrumTests
    {
        /// <summary>
        /// Created after TestDb.Fresh in the constructor, so each test works on its own starter
        /// database.
        /// </summary>
        readonly DataAccess<OleDbConnection> da;

        public SkontrumTests()
        {
            TestDb.Fresh();
            da = new DataAccess<OleDbConnection>();
        }

        [Fact]
        public void FinishedStockTake_GivesReportPositionsAndStatuses()
        {
            int czytelnik = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            int na_polce1 = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            int na_polce2 = DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
            int wypozyczona = DataLayerTests.DodajKsiazke(da, "S-3", "Prus", "Emancypantki", 3);
            int brak = DataLayerTests.DodajKsiazke(da, "S-4", "Sienkiewicz", "Potop", 4);
            // Created with the extra argument 4, like the volume the other test calls withdrawn;
            // the report must have no position for it.
            int wycofana = DataLayerTests.DodajKsiazke(da, "S-5", "Sienkiewicz", "Krzyżacy", 5, 4);
            da.WypozyczWolumin(czytelnik, wypozyczona, DateTime.Today, DateTime.Today.AddDays(30), new BDataSet());

            SkontrumDataSet raport;
            using (SkontrumForm form = new SkontrumForm())
            {
                Assert.False(form.Trwa);
                form.Rozpocznij();
                Assert.True(form.Trwa);
                // Marked in the order 2 then 1; null means each mark was accepted.
                Assert.Null(form.Oznacz(2));
                Assert.Null(form.Oznacz(1));
                form.Zakoncz();
                Assert.False(form.Trwa);
                raport = form.DaneRaportu();
            }

            Assert.False(raport.T_skontra.Single().Isdata_zakonczeniaNull());
            // The report reads the positions as typed rows and finds each volume by ksiazka_id.
            SkontrumDataSet.T_pozycje_skontrumRow[] ps = raport.T_pozycje_skontrum.Select() as SkontrumDataSet.T_pozycje_skontrumRow[];
            // The as cast yields null if Select returned plain DataRow objects instead of typed
            // rows.
            Assert.NotNull(ps);
            Assert.All(ps, p => Assert.NotNull(raport.T_ksiazki.FindByksiazka_id(p.ksiazka_id)));
            Assert.DoesNotContain(ps, p => p.ksiazka_id == wycofana);
            var pozycje = ps.ToDictionary(p => p.ksiazka_id, p => Tuple.Create(p.status, p.Istyp_brakuNull() ? (int?)null : p.typ_braku, p.lokalizacja));
            // Four positions: the two marked volumes, the loaned one and the missing one; the
            // withdrawn volume is left out.
            Assert.Equal(4, pozycje.Count);
            Assert.Equal(Tuple.Create(1, (int?)null, 1), pozycje[na_polce1]);
            Assert.Equal(Tuple.Create(1, (int?)null, 1), pozycje[na_polce2]);
            // The loaned volume was never marked, yet it gets status 1, with lokalizacja 2 where
            // the marked ones have 1.
            Assert.Equal(Tuple.Create(1, (int?)null, 2), pozycje[wypozyczona]);
            // The volume that is neither marked nor on loan gets status 0, typ_braku 1 and
            // lokalizacja 3.
            Assert.Equal(Tuple.Create(0, (int?)1, 3), pozycje[brak]);
        }

        [Fact]
        public void UnfinishedStockTake_IsTakenUpAgain_AndWrongNumbersAreRefused()
        {
            int k1 = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            int k2 = DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 2);
            DataLayerTests.DodajKsiazke(da, "S-9", "Prus", "Placówka", 9, 4);
            using (SkontrumForm form = new SkontrumForm())
            {
                form.Rozpocznij();
                Assert.Null(form.Oznacz(1));
            }

            using (SkontrumForm form = new SkontrumForm())
            {
                // The stock-take begun by the first form and left open is still under way.
                Assert.True(form.Trwa);
                Assert.NotNull(form.Oznacz(1));   // already marked before the form was closed
                Assert.NotNull(form.Oznacz(77));  // no such inventory number
                Assert.NotNull(form.Oznacz(9));   // withdrawn
                form.Zakoncz();
                SkontrumDataSet raport = form.DaneRaportu();
                // Only k1 and k2 get positions; number 9 was refused and has none.
                Assert.Equal(2, raport.T_pozycje_skontrum.Count);
                Assert.Equal(1, raport.T_pozycje_skontrum.Single(p => p.ksiazka_id == k1).status);
                Assert.Equal(0, raport.T_pozycje_skontrum.Single(p => p.ksiazka_id == k2).status);
            }

            using (SkontrumForm form = new SkontrumForm())
                Assert.False(form.Trwa);
        }
    }
}
