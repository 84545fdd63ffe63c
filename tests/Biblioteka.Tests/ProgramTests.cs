using System;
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
            DataBaseManagement.CheckDBVersion();
            Assert.Equal(before, Schema(file));
            DataBaseManagement.CheckDBVersion();
            Assert.Equal(before, Schema(file));

            file = TestDb.Fresh();
            System.Diagnostics.Process.Start("sqlite3", file + " \"ALTER TABLE T_ksiazki DROP COLUMN symbol_ukd\"").WaitForExit();
            Assert.DoesNotContain("symbol_ukd", Schema(file));
            DataBaseManagement.CheckDBVersion();
            Assert.Contains("symbol_ukd", Schema(file));
        }

        [Fact]
        public void Login_RightPasswordOnly()
        {
            string file = TestDb.Fresh();
            Sql(file, "INSERT INTO T_users (ulogin, upass) VALUES ('anna', '" + Crypt.GenerateMD5("tajne") + "')");

            Assert.True(LoginForm.SprawdzUzytkownika("anna", "tajne"));
            Assert.False(LoginForm.SprawdzUzytkownika("anna", "zle"));
            Assert.False(LoginForm.SprawdzUzytkownika("ewa", "tajne"));
        }

        static T Field<T>(MainForm f, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        }

        static BDataSet Szukaj(MainForm f)
        {
            typeof(MainForm).GetMethod("buttonSzukajKsiazki_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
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
                Field<TextBox>(f, "TB_NrInw").Text = "6";
                Field<TextBox>(f, "TB_Autor").Text = "Sienkiewicz";
                Assert.Equal("Faraon", Szukaj(f).V_ksiazki[0].tytul);
                Assert.Equal(1, Szukaj(f).V_ksiazki.Count);

                Field<TextBox>(f, "TB_NrInw").Text = "";
                Field<TextBox>(f, "TB_Autor").Text = "Prus";
                Field<TextBox>(f, "TB_Tytul").Text = "aon";
                BDataSet ds = Szukaj(f);
                Assert.Equal(1, ds.V_ksiazki.Count);
                Assert.Equal(6, ds.V_ksiazki[0].nr_inwentarzowy);

                Field<TextBox>(f, "TB_Tytul").Text = "";
                Assert.Equal(2, Szukaj(f).V_ksiazki.Count);
            }
        }
    }
}
