/*
 * Looks up a book by ISBN in an SQLite file kept under the machine-wide application data folder
 * and returns its description, or null when no row matches. FindKsiazka builds the connection path
 * with GetLocalAppDataPath, fills the typed T_publikacje table through its adapter, and turns the
 * first row into a KsiazkaDescForGlobal, whose constructor caps the title length.
 */
using System;
using System.IO;

namespace GlobalDB
{
    public static class GlobalDBSearch
    {
        /// <summary>
        /// Tries an exact ISBN match first, then a suffix match, and returns null if both find
        /// nothing.
        /// </summary>
        public static KsiazkaDescForGlobal FindKsiazka(string isbn)
        {
            KsiazkaDescForGlobal k = null;
            using (System.Data.SQLite.SQLiteConnection cn = new System.Data.SQLite.SQLiteConnection("Password=YOUR_DB_PASSWORD;data source=" + GetLocalAppDataPath() + "\\globalDB.sqldb"))
            {
                cn.Open();

                GlobalDBDataSet ds = new GlobalDBDataSet();
                using (GlobalDB.GlobalDBDataSetTableAdapters.T_publikacjeTableAdapter tpta = new GlobalDB.GlobalDBDataSetTableAdapters.T_publikacjeTableAdapter(cn))
                {
                    tpta.FillByISBN(ds.T_publikacje,isbn);
                    if (ds.T_publikacje.Count == 0)
                    {
                        // The leading '%' makes LIKE match any stored ISBN ending with the given
                        // text, so "8301000000" finds "9788301000000". The adapter clears the
                        // table before filling, so this result replaces the empty one.
                        tpta.FillByLikeISBN(ds.T_publikacje, '%' + isbn);
                    }
                }
                if (ds.T_publikacje.Count != 0)
                {
                    int? rocznik = null;
                    int rok;
                    // A year that is not a whole number, such as "1990?", leaves RokWydania null.
                    if (int.TryParse(ds.T_publikacje[0].N_rok_wydania, out rok))
                        rocznik = rok;
                    // Only the first matching row is used, with its stored ISBN.
                    k = new KsiazkaDescForGlobal(ds.T_publikacje[0].N_autor, ds.T_publikacje[0].N_tytul, ds.T_publikacje[0].N_wydawca,
                        ds.T_publikacje[0].N_opis, rocznik, (string)ds.T_publikacje[0]["N_isbn"]);
                }

                cn.Close();
            }
            return k;
        }

        /// <summary>
        /// Creates the Bibliotekarz.NET folder if it is missing, so the returned path always names
        /// an existing directory.
        /// </summary>
        private static string GetLocalAppDataPath()
        {
            var folderAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            folderAppData += "\\Bibliotekarz.NET";
            if (!System.IO.Directory.Exists(folderAppData))
                System.IO.Directory.CreateDirectory(folderAppData);
            return folderAppData;
        }
    }

    public class KsiazkaDescForGlobal
    {
        public string Autor;
        public string Tytul;
        public string Wydawca;
        public string Opis;
        public int? RokWydania;
        public string ISBN;

        public KsiazkaDescForGlobal(string autor, string tytul, string wydawca, string opis, int? rokWydania, string isbn)
        {
            Autor = autor;

            // Titles longer than 250 characters keep only their first 250; a 300-character title
            // loses its last 50.
            if (tytul.Length > 250)
                Tytul = tytul.Substring(0, 250);
            else
                Tytul = tytul;

            Wydawca = wydawca;
            Opis = opis;
            RokWydania = rokWydania;
            ISBN = isbn;
        }
    }
}
