/*
 * Tests DataBaseMigrator from SQLMigrator. Each test fills an old database through DataAccess and
 * the Skontrum table adapters, then builds a new SQLite file with CreateDataBase, EmptyDataBase
 * and MigrateDataBase. Rows turns every table of both files into ordered text lines so they can be
 * compared one to one. Before each run the test records the length of the migrator's log file, and
 * LogAfter reads only what was appended after that offset. The assertions therefore see just the
 * INFO and ERROR lines of the current run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BusinessLayer;
using PririMex.Biblioteka;
using PririMex.Biblioteka.SkontrumDataSetTableAdapters;
using SQLMigrator;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// KonwerterNx2's DataBaseMigrator in the order its form calls it: create, empty, migrate.
    /// </summary>
    public class KonwerterTests
    {
        /// <summary>
        /// The 13 tables compared after a migration and checked to be empty after EmptyDataBase.
        /// </summary>
        static readonly string[] Tables = { "T_lokalizacje", "T_powody_ubytkowania", "T_stany", "T_tematyki",
            "T_typy_czytelnikow", "T_typy_publikacji", "T_ukd", "T_users", "T_czytelnicy", "T_ksiazki",
            "T_wypozyczenia", "T_skontra", "T_pozycje_skontrum" };

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh old database, a
        /// new unique SQLite path and its own migrator.
        /// </summary>
        readonly string oldFile = TestDb.Fresh();
        readonly string newFile = Path.Combine(Path.GetTempPath(), "konw-" + Guid.NewGuid().ToString("N") + ".sqlite");
        readonly DataBaseMigrator migrator = new DataBaseMigrator();

        string OldCs { get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + oldFile; } }
        string NewCs { get { return "Data Source=" + newFile; } }

        // Every row of the table as text, ordered by its key.
        static List<string> Rows(string file, string table)
        {
            // Both files are opened with SQLiteConnection here, the old one as well as the new
            // one.
            var rows = new List<string>();
            using (var cn = new SQLiteConnection("Data Source=" + file))
            {
                cn.Open();
                // ORDER BY 1 sorts by the first column, so rows compare in the same order whatever
                // order they were inserted in.
                using (var cmd = new SQLiteCommand("SELECT * FROM " + table + " ORDER BY 1", cn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
            }
            // Each row becomes its values joined by "|", with NULL turned into an empty string; a
            // row 1, "Nowak", NULL gives "1|Nowak|".
            return rows;
        }

        /// <summary>
        /// Reads the log from byte offset start to its end. The log must exist by then, because
        /// FileMode.Open throws otherwise.
        /// </summary>
        string LogAfter(long start)
        {
            using (var s = new FileStream(migrator.GetLogLocation(), FileMode.Open, FileAccess.Read))
            {
                s.Position = start;
                return new StreamReader(s).ReadToEnd();
            }
        }

        /// <summary>
        /// Gives 0 when no log has been written yet, so a first run's whole log counts as appended.
        /// </summary>
        long LogLength()
        {
            string log = migrator.GetLogLocation();
            return File.Exists(log) ? new FileInfo(log).Length : 0;
        }

        /// <summary>
        /// Puts at least one row into the reader, book, loan, location and stocktaking tables, so
        /// an empty copy cannot pass the comparison.
        /// </summary>
        void FillOldDatabase()
        {
            var da = new DataAccess<OleDbConnection>(OldCs);
            int c1 = DataLayerTests.DodajCzytelnika(da, "Nowak", "C-1");
            DataLayerTests.DodajCzytelnika(da, "Kowalska", "C-2", 0);
            int k1 = DataLayerTests.DodajKsiazke(da, "S-1", "Prus", "Lalka", 1);
            int k2 = DataLayerTests.DodajKsiazke(da, "S-2", "Prus", "Faraon", 2, 4);
            // The loan runs from three days ago to 27 days ahead, which is 30 days, for reader c1
            // and book k1.
            da.WypozyczWolumin(c1, k1, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(27), new BDataSet());

            BDataSet slowniki = da.PobierzLokalizacje();
            BDataSet.T_lokalizacjeRow l = slowniki.T_lokalizacje.NewT_lokalizacjeRow();
            l.opis = "Czytelnia"; l.pozycja = 1;
            slowniki.T_lokalizacje.AddT_lokalizacjeRow(l);
            // The location is added through the existing dictionary data set so the table gets a
            // row next to any it already has.
            da.AktualizujLokalizacje(slowniki);

            SkontrumDataSet ds = new SkontrumDataSet();
            SkontrumDataSet.T_skontraRow s = ds.T_skontra.NewT_skontraRow();
            s.data_rozpoczecia = DateTime.Today; s.uwagi = "Roczne";
            ds.T_skontra.AddT_skontraRow(s);
            // The stocktaking header is saved first; its skontrum_id is read afterwards for the
            // positions, so they depend on the key the adapter gives the row on update.
            using (var ta = new T_skontraTableAdapter())
                ta.Update(ds.T_skontra);
            foreach (int k in new[] { k1, k2 })
            {
                SkontrumDataSet.T_pozycje_skontrumRow p = ds.T_pozycje_skontrum.NewT_pozycje_skontrumRow();
                p.skontrum_id = s.skontrum_id; p.ksiazka_id = k; p.status = 1; p.wartosc = 10m;
                ds.T_pozycje_skontrum.AddT_pozycje_skontrumRow(p);
            }
            // Two positions, one for each book, each with status 1 and value 10.
            using (var ta = new T_pozycje_skontrumTableAdapter())
                ta.Update(ds.T_pozycje_skontrum);
        }

        /// <summary>
        /// Runs the three migrator steps in the order the form uses, compares every table, then
        /// empties the database again.
        /// </summary>
        [Fact]
        public void Convert_MovesEveryRow_ThenEmptyClearsEveryTable()
        {
            FillOldDatabase();
            long start = LogLength();

            migrator.CreateDataBase(NewCs, newFile);
            migrator.EmptyDataBase(NewCs);
            migrator.MigrateDataBase(OldCs, NewCs);

            foreach (string table in Tables)
                Assert.Equal(Rows(oldFile, table), Rows(newFile, table));
            // These counts make sure the equal comparison above did not pass with both sides
            // empty.
            Assert.Equal(2, Rows(newFile, "T_czytelnicy").Count);
            Assert.Equal(2, Rows(newFile, "T_pozycje_skontrum").Count);
            // Two searches on an adapter given a connection: the second replaces the first's rows.
            using (var cn = new SQLiteConnection(NewCs))
            using (var ta = new SQLiteDataAccess.SQLiteDataSetTableAdapters.T_ksiazkiTableAdapter(cn))
            {
                var ksiazki = new SQLiteDataAccess.SQLiteDataSet.T_ksiazkiDataTable();
                ta.FillBySygnatura(ksiazki, "S-1");
                // The second fill replaces the rows of the first instead of adding to them, so
                // only the S-2 book, "Faraon", is left.
                ta.FillBySygnatura(ksiazki, "S-2");
                Assert.Equal("Faraon", ksiazki.Rows.Cast<System.Data.DataRow>().Single()["tytul"]);
            }

            // Run on a database full of migrated rows, this call must leave every listed table
            // empty.
            migrator.EmptyDataBase(NewCs);
            foreach (string table in Tables)
                Assert.Empty(Rows(newFile, table));

            // Only the log lines written by this test's create, empty and migrate calls are
            // searched.
            string log = LogAfter(start);
            Assert.Contains("| INFO | Database schema created.", log);
            Assert.Contains("| INFO | Moving T_pozycje_skontrum to new schema", log);
            Assert.Contains("| INFO | Cleaning T_pozycje_skontrum in new schema", log);
            Assert.DoesNotContain("| ERROR |", log);
        }

        [Fact]
        public void Convert_MissingOldFile_IsLoggedAsError()
        {
            // The new database is created before the log offset is taken, so only the failed
            // migration's lines are read back.
            migrator.CreateDataBase(NewCs, newFile);
            long start = LogLength();

            // The ".brak" suffix points the old connection at a file that does not exist.
            Assert.ThrowsAny<Exception>(() => migrator.MigrateDataBase("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + oldFile + ".brak", NewCs));

            string log = LogAfter(start);
            Assert.Contains("| ERROR | Couldn't open database |", log);
            // The failure is logged before any table is loaded.
            Assert.DoesNotContain("Loading T_czytelnicy", log);
        }

        [Fact]
        public void Convert_FailingTable_LeavesNoRowsOfTheRun()
        {
            // The old rows must exist so that the migration reaches the tables and clashes with
            // them.
            FillOldDatabase();
            // Not emptied: the script's starting rows of T_powody_ubytkowania clash with the old ones.
            migrator.CreateDataBase(NewCs, newFile);
            long start = LogLength();

            // The migration throws after logging the failed update.
            Assert.ThrowsAny<Exception>(() => migrator.MigrateDataBase(OldCs, NewCs));

            Assert.Contains("| ERROR | Updating new database failed |", LogAfter(start));
            // T_lokalizacje had a row in the old database, yet none arrives, so no rows of the
            // failed run are left in the new file.
            Assert.Empty(Rows(newFile, "T_lokalizacje"));
        }
    }
}
