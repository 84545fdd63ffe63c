/*
 * Reads and writes the library database through OleDb with Jet SQL. JetAdapter gives each adapter
 * instance one lazily created connection and one data adapter. It builds commands whose "?"
 * markers are bound by position from an argument list, then fills a table or returns a single
 * value. JetTableAdapter derives its SELECT, INSERT, UPDATE and DELETE text from a typed table's
 * name, primary key and columns, builds the row commands on the first Update, and copies a
 * generated counter key back into inserted rows. The other adapters run fixed joins or aggregates,
 * some extended by shared search criteria, and the overdue filters bind today's date when called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using PririMex.Biblioteka.Properties;

namespace PririMex.Biblioteka.BDataSetTableAdapters
{
    /// <summary>
    /// Podstawa adapterów: połączenie z bazą programu (Settings.Default.mqsConnectionString) i
    /// polecenia w SQL Jet z wartościami jako parametry "?" (w kolejności w tekście).
    /// </summary>
    public abstract class JetAdapter : Component
    {
        private OleDbConnection _connection;
        private OleDbDataAdapter _adapter;

        internal OleDbConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new OleDbConnection(Settings.Default.mqsConnectionString);
                return _connection;
            }
        }

        internal OleDbDataAdapter Adapter
        {
            // One data adapter per instance: each fill replaces its SelectCommand, while the
            // insert, update and delete commands are set once by InitCommands.
            get { return _adapter ?? (_adapter = new OleDbDataAdapter()); }
        }

        /// <summary>
        /// OleDb binds parameters by position, not by name, so values must come in the order of the
        /// "?" markers in sql. A null value is sent as DBNull.Value, i.e. SQL NULL, and a condition
        /// "col = ?" bound to NULL matches no row.
        /// </summary>
        internal OleDbCommand Command(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            foreach (object value in values)
                cmd.Parameters.Add(new OleDbParameter { Value = value ?? DBNull.Value });
            return cmd;
        }

        /// <summary>Wypełnia tabelę (po wyczyszczeniu) wynikiem zapytania.</summary>
        internal int FillWith(DataTable dataTable, string sql, params object[] values)
        {
            Adapter.SelectCommand = Command(sql, values);
            // Clearing first makes a fill replace the table's contents instead of merging with
            // earlier rows; Fill opens and closes a closed connection by itself and returns the
            // number of rows added.
            dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        /// <summary>Pierwsza wartość wyniku zapytania; null, gdy brak wiersza albo NULL.</summary>
        internal object Scalar(string sql, params object[] values)
        {
            // ExecuteScalar needs an open connection, so it is opened here and closed in finally
            // even when the query throws.
            Connection.Open();
            try
            {
                using (OleDbCommand cmd = Command(sql, values))
                {
                    object result = cmd.ExecuteScalar();
                    // No row (null) and a NULL value (DBNull) both come back as null, so callers
                    // cannot tell the two apart.
                    return result is DBNull ? null : result;
                }
            }
            finally
            {
                Connection.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _connection != null)
            {
                _connection.Dispose();
                // Clearing the field lets the Connection property create a fresh connection if the
                // component is used again.
                _connection = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>Tom niewycofany (stan 4 = 'Wycofana'); k to T_ksiazki.</summary>
        internal const string NieWycofana = "(k.stan_id IS NULL OR k.stan_id <> 4)";

        /// <summary>Warunki wyszukiwania książek: tylko podane kryteria (null / -1 = bez filtra), tekst w LIKE z %.</summary>
        internal static string KryteriaKsiazek(List<object> values, string autor, string tytul, string kluczowe,
            string notkluczowe, string sygnatura, int typPublikacji, int tematykaPublikacji)
        {
            // Each criterion adds " AND condition" and pushes its value onto values in the same
            // order as its "?" marker. Example: autor "Sien" and typPublikacji 2 give " AND
            // k.autor LIKE ? AND k.typ_publikacji_id = ?" with values ["%Sien%", 2]. Callers must
            // put the result after an existing WHERE condition.
            StringBuilder sql = new StringBuilder();
            Zawiera(sql, values, "k.autor LIKE ?", autor);
            Zawiera(sql, values, "k.tytul LIKE ?", tytul);
            Zawiera(sql, values, "k.slowa_kluczowe LIKE ?", kluczowe);
            // Drops books whose keywords contain the text but keeps books with no keywords, which
            // a plain NOT LIKE on NULL would not keep.
            Zawiera(sql, values, "(k.slowa_kluczowe IS NULL OR k.slowa_kluczowe NOT LIKE ?)", notkluczowe);
            Zawiera(sql, values, "k.sygnatura LIKE ?", sygnatura);
            // -1 means no filter for the two id criteria; any other value, including 0, is
            // compared exactly.
            if (typPublikacji != -1) { sql.Append(" AND k.typ_publikacji_id = ?"); values.Add(typPublikacji); }
            if (tematykaPublikacji != -1) { sql.Append(" AND k.tematyka_id = ?"); values.Add(tematykaPublikacji); }
            return sql.ToString();
        }

        private static void Zawiera(StringBuilder sql, List<object> values, string condition, string text)
        {
            // Null skips the criterion. An empty string still adds it, as "%%", which matches
            // every non-NULL value, so books with NULL in that column drop out; for the excluded
            // keyword it drops every book that has keywords.
            if (text == null) return;
            sql.Append(" AND ").Append(condition);
            values.Add("%" + text + "%");
        }

        /// <summary>Warunki wyszukiwania czytelników (c): wzorce LIKE jak z MainForm; null albo "%" = bez filtra.</summary>
        internal static string KryteriaCzytelnikow(List<object> values, string nazwisko, string imie, string numer,
            string pesel, string nrDokumentu)
        {
            StringBuilder sql = new StringBuilder();
            // The two arrays are parallel: the pattern at index i filters the column at index i.
            string[] columns = { "c.nazwisko", "c.imie", "c.nr_czytelnika", "c.pesel", "c.nr_dokumentu" };
            string[] patterns = { nazwisko, imie, numer, pesel, nrDokumentu };
            for (int i = 0; i < columns.Length; i++)
                if (patterns[i] != null && patterns[i] != "%")
                {
                    sql.Append(" AND ").Append(columns[i]).Append(" LIKE ?");
                    values.Add(patterns[i]);
                }
            return sql.ToString();
        }
    }

    /// <summary>
    /// Adapter tabeli bazy: SELECT, INSERT, UPDATE i DELETE z nazwy, klucza i kolumn tabeli typowanej;
    /// UPDATE i DELETE po kluczu. Po wstawieniu wiersza nadany licznik (SELECT @@IDENTITY) wraca do wiersza.
    /// </summary>
    public abstract class JetTableAdapter<TTable> : JetAdapter where TTable : DataTable, new()
    {
        /// <summary>
        /// All computed once in the constructor from the typed table's schema and reused for every
        /// query.
        /// </summary>
        private readonly string _table, _key, _select, _order;
        private readonly string[] _columns;
        private readonly bool _counter;

        private protected JetTableAdapter(string orderBy = null)
        {
            // The table instance only supplies the schema. Its PrimaryKey must have at least one
            // column, or indexing [0] throws, and only that first key column is used for SELECT,
            // UPDATE and DELETE.
            TTable schema = new TTable();
            _table = schema.TableName;
            _key = schema.PrimaryKey[0].ColumnName;
            _counter = schema.PrimaryKey[0].AutoIncrement;
            // Non-key columns keep the table's column order, and the INSERT and UPDATE parameters
            // are bound in that order.
            _columns = schema.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != _key).ToArray();
            // Example: table T with key id and columns a, b gives "SELECT `id`, `a`, `b` FROM
            // `T`"; backticks quote names for Jet.
            _select = string.Format("SELECT `{0}`, `{1}` FROM `{2}`", _key, string.Join("`, `", _columns), _table);
            // orderBy is raw SQL appended after any WHERE; null means no ordering.
            _order = orderBy == null ? "" : " ORDER BY " + orderBy;
            EnableIdentityRefresh = true;
        }

        /// <summary>Czy po wstawieniu wiersza odczytać nadany klucz (SELECT @@IDENTITY) do wiersza.</summary>
        public bool EnableIdentityRefresh { get; set; }

        public virtual int Fill(TTable dataTable)
        {
            return FillWith(dataTable, _select + _order);
        }

        /// <summary>Wypełnia tabelę wierszami spełniającymi warunek (SQL Jet z "?").</summary>
        internal int FillWhere(TTable dataTable, string where, params object[] values)
        {
            // where is inserted verbatim after WHERE and its "?" markers are filled from values in
            // order; ORDER BY stays last.
            return FillWith(dataTable, _select + " WHERE " + where + _order, values);
        }

        public virtual int Update(TTable dataTable)
        {
            // The row commands are built before the first save; Adapter.Update then runs INSERT,
            // UPDATE or DELETE for each row by its RowState and returns the number of rows
            // affected.
            InitCommands();
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow dataRow)
        {
            return Update(new DataRow[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows)
        {
            InitCommands();
            return Adapter.Update(dataRows);
        }

        private void InitCommands()
        {
            // Returning early keeps the commands from being rebuilt and the RowUpdated handler
            // from being attached more than once.
            if (Adapter.InsertCommand != null)
                return;
            // A counter key is assigned by the database, so it is left out of INSERT; any other
            // key is written as the first column.
            string[] inserted = _counter ? _columns : new[] { _key }.Concat(_columns).ToArray();
            Adapter.InsertCommand = RowCommand(string.Format("INSERT INTO `{0}` (`{1}`) VALUES ({2})",
                _table, string.Join("`, `", inserted), string.Join(", ", inserted.Select(c => "?"))), inserted, false);
            // Parameters are the columns in SET order followed by the original key for the WHERE
            // marker. Example: columns a, b and key id give "UPDATE `T` SET `a` = ?, `b` = ? WHERE
            // `id` = ?" bound as a, b, Original_id.
            Adapter.UpdateCommand = RowCommand(string.Format("UPDATE `{0}` SET {1} WHERE `{2}` = ?",
                _table, string.Join(", ", _columns.Select(c => "`" + c + "` = ?")), _key), _columns, true);
            // DELETE binds only the original key value.
            Adapter.DeleteCommand = RowCommand(string.Format("DELETE FROM `{0}` WHERE `{1}` = ?", _table, _key), new string[0], true);
            Adapter.RowUpdated += (sender, e) =>
            {
                // Update keeps the connection open while it processes rows, and @@IDENTITY is per
                // connection, so this reads the counter just generated for the row. It is skipped
                // when the insert failed, the key is not a counter, or the refresh is turned off.
                if (EnableIdentityRefresh && _counter && e.Status == UpdateStatus.Continue && e.StatementType == StatementType.Insert)
                    using (OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", Connection))
                        e.Row[_key] = cmd.ExecuteScalar();
            };
        }

        private OleDbCommand RowCommand(string sql, string[] columns, bool byKey)
        {
            // UpdateRowSource.None reads nothing back from the command itself; the new key is
            // copied by the RowUpdated handler instead.
            OleDbCommand cmd = new OleDbCommand(sql, Connection) { UpdatedRowSource = UpdateRowSource.None };
            // SourceColumn makes the adapter take each value from the row's column of that name at
            // save time.
            foreach (string column in columns)
                cmd.Parameters.Add(new OleDbParameter { ParameterName = column, SourceColumn = column });
            if (byKey)
                cmd.Parameters.Add(new OleDbParameter { ParameterName = "Original_" + _key, SourceColumn = _key, SourceVersion = DataRowVersion.Original });
            return cmd;
        }
    }

    public class T_czytelnicyTableAdapter : JetTableAdapter<BDataSet.T_czytelnicyDataTable>
    {
        public T_czytelnicyTableAdapter() : base("nazwisko, imie") { }

        public virtual int FillById(BDataSet.T_czytelnicyDataTable dataTable, int czytelnik_id)
        {
            return FillWhere(dataTable, "czytelnik_id = ?", czytelnik_id);
        }

        public virtual int FillByNrCzytelnika(BDataSet.T_czytelnicyDataTable dataTable, string nr_czytelnika)
        {
            return FillWhere(dataTable, "nr_czytelnika = ?", nr_czytelnika);
        }
    }

    public class T_ksiazkiTableAdapter : JetTableAdapter<BDataSet.T_ksiazkiDataTable>
    {
        public T_ksiazkiTableAdapter() { }

        public virtual int FillById(BDataSet.T_ksiazkiDataTable dataTable, int ksiazka_id)
        {
            return FillWhere(dataTable, "ksiazka_id = ?", ksiazka_id);
        }

        public virtual int FillByNrInwentarzowy(BDataSet.T_ksiazkiDataTable dataTable, int nr_inwentarzowy)
        {
            return FillWhere(dataTable, "nr_inwentarzowy = ?", nr_inwentarzowy);
        }

        public virtual int FillBySygnatura(BDataSet.T_ksiazkiDataTable dataTable, string sygnatura)
        {
            return FillWhere(dataTable, "sygnatura = ?", sygnatura);
        }
    }

    public class T_wypozyczeniaTableAdapter : JetTableAdapter<BDataSet.T_wypozyczeniaDataTable>
    {
        public T_wypozyczeniaTableAdapter() : base("data_wypozyczenia") { }

        public virtual int FillByCzytelnik(BDataSet.T_wypozyczeniaDataTable dataTable, int czytelnik_id)
        {
            return FillWhere(dataTable, "czytelnik_id = ?", czytelnik_id);
        }

        public virtual int FillByKsiazka(BDataSet.T_wypozyczeniaDataTable dataTable, int ksiazka_id)
        {
            return FillWhere(dataTable, "ksiazka_id = ?", ksiazka_id);
        }

        /// <summary>Niezwrócone wypożyczenie tomu.</summary>
        public virtual int FillByActKsiazka(BDataSet.T_wypozyczeniaDataTable dataTable, int ksiazka_id)
        {
            // An open loan is one with no return date; the same rule marks open loans in every
            // query below.
            return FillWhere(dataTable, "ksiazka_id = ? AND data_zwrotu IS NULL", ksiazka_id);
        }

        /// <summary>Niezwrócone wypożyczenia czytelnika.</summary>
        public virtual int FillByActCzytelnik(BDataSet.T_wypozyczeniaDataTable dataTable, int czytelnik_id)
        {
            return FillWhere(dataTable, "czytelnik_id = ? AND data_zwrotu IS NULL", czytelnik_id);
        }
    }

    public class T_usersTableAdapter : JetTableAdapter<BDataSet.T_usersDataTable>
    {
        public T_usersTableAdapter() : base("ulogin") { }

        public virtual int FillBy(BDataSet.T_usersDataTable dataTable, string ulogin)
        {
            return FillWhere(dataTable, "ulogin = ?", ulogin);
        }
    }

    public class T_ukdTableAdapter : JetTableAdapter<BDataSet.T_ukdDataTable>
    {
        public T_ukdTableAdapter() : base("ukd_pozycja") { }

        public virtual int FillById(BDataSet.T_ukdDataTable dataTable, int ukd_id)
        {
            return FillWhere(dataTable, "ukd_id = ?", ukd_id);
        }

        public virtual int FillBySymbol(BDataSet.T_ukdDataTable dataTable, string ukd_symbol)
        {
            return FillWhere(dataTable, "ukd_symbol = ?", ukd_symbol);
        }
    }

    public class T_lokalizacjeTableAdapter : JetTableAdapter<BDataSet.T_lokalizacjeDataTable>
    {
        public T_lokalizacjeTableAdapter() : base("pozycja") { }
    }

    public class T_tematykiTableAdapter : JetTableAdapter<BDataSet.T_tematykiDataTable>
    {
        public T_tematykiTableAdapter() : base("pozycja") { }
    }

    public class T_typy_czytelnikowTableAdapter : JetTableAdapter<BDataSet.T_typy_czytelnikowDataTable>
    {
        public T_typy_czytelnikowTableAdapter() : base("pozycja") { }
    }

    public class T_typy_publikacjiTableAdapter : JetTableAdapter<BDataSet.T_typy_publikacjiDataTable>
    {
        public T_typy_publikacjiTableAdapter() : base("pozycja") { }
    }

    public class T_stanyTableAdapter : JetTableAdapter<BDataSet.T_stanyDataTable>
    {
        public T_stanyTableAdapter() : base("pozycja") { }
    }

    public class T_powody_ubytkowaniaTableAdapter : JetTableAdapter<BDataSet.T_powody_ubytkowaniaDataTable>
    {
        public T_powody_ubytkowaniaTableAdapter() : base("pozycja") { }
    }

    /// <summary>Wypożyczenia z danymi czytelnika i tomu.</summary>
    public class V_wypozyczeniaTableAdapter : JetAdapter
    {
        /// <summary>
        /// INNER JOINs keep only loans whose reader and book rows both exist.
        /// </summary>
        private const string Sql = "SELECT w.wypozyczenie_id, c.nazwisko, c.imie, c.nr_czytelnika, k.sygnatura, k.autor, k.tytul, k.tom, " +
            "w.data_wypozyczenia, w.przewidywana_data_zwrotu, w.data_zwrotu, w.ksiazka_id, k.nr_inwentarzowy, w.czytelnik_id, c.adres_email " +
            "FROM (T_wypozyczenia AS w INNER JOIN T_czytelnicy AS c ON w.czytelnik_id = c.czytelnik_id) " +
            "INNER JOIN T_ksiazki AS k ON w.ksiazka_id = k.ksiazka_id";

        public virtual int FillByHistoriaCzytelnika(BDataSet.V_wypozyczeniaDataTable dataTable, int czytelnik_id)
        {
            return FillWith(dataTable, Sql + " WHERE w.czytelnik_id = ? ORDER BY w.data_wypozyczenia DESC", czytelnik_id);
        }

        public virtual int FillByActWypozyczenia(BDataSet.V_wypozyczeniaDataTable dataTable)
        {
            return FillWith(dataTable, Sql + " WHERE w.data_zwrotu IS NULL ORDER BY w.przewidywana_data_zwrotu");
        }

        /// <summary>Niezwrócone po dniu przewidywanego zwrotu.</summary>
        public virtual int FillByZaleglosci(BDataSet.V_wypozyczeniaDataTable dataTable)
        {
            // Today is bound at midnight and compared with a strict <, so a loan due today is not
            // yet overdue.
            return FillWith(dataTable, Sql + " WHERE w.data_zwrotu IS NULL AND w.przewidywana_data_zwrotu < ? ORDER BY w.przewidywana_data_zwrotu",
                DateTime.Today);
        }
    }

    /// <summary>Tomy z opisami lokalizacji (LOpis), stanu (SOpis) i tematyki (TOpis).</summary>
    public class V_ksiazkiTableAdapter : JetAdapter
    {
        /// <summary>
        /// LEFT JOINs keep books with no location, status or subject; the matching description
        /// column is then NULL.
        /// </summary>
        private const string Sql = "SELECT k.ksiazka_id, k.sygnatura, k.autor, k.tytul, k.rok_wydania, k.tom, k.stan_id, k.tematyka_id, " +
            "k.lokalizacja_id, k.nr_inwentarzowy, k.typ_publikacji_id, l.opis AS LOpis, s.opis AS SOpis, t.opis AS TOpis, " +
            "k.wartosc, k.data_wprowadzenia " +
            "FROM ((T_ksiazki AS k LEFT JOIN T_lokalizacje AS l ON k.lokalizacja_id = l.lokalizacja_id) " +
            "LEFT JOIN T_stany AS s ON k.stan_id = s.stan_id) LEFT JOIN T_tematyki AS t ON k.tematyka_id = t.tematyka_id";

        public virtual int FillByNrInwNieWycofana(BDataSet.V_ksiazkiDataTable dataTable, int nr_inwentarzowy)
        {
            return FillWith(dataTable, Sql + " WHERE k.nr_inwentarzowy = ? AND " + NieWycofana, nr_inwentarzowy);
        }

        public virtual int FillBySygnaturaNieWycofana(BDataSet.V_ksiazkiDataTable dataTable, string sygnatura)
        {
            return FillWith(dataTable, Sql + " WHERE k.sygnatura = ? AND " + NieWycofana, sygnatura);
        }

        public virtual int DynamicFill(BDataSet.V_ksiazkiDataTable dataTable, string autor, string tytul, string kluczowe,
            string notkluczowe, string sygnatura, int typPublikacji, int tematykaPublikacji)
        {
            List<object> values = new List<object>();
            string where = KryteriaKsiazek(values, autor, tytul, kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
            // NieWycofana is the first condition after WHERE, so the criteria's leading " AND"
            // attaches to it.
            return FillWith(dataTable, Sql + " WHERE " + NieWycofana + where, values.ToArray());
        }

        public virtual int FillByWycofane(BDataSet.V_ksiazkiDataTable dataTable)
        {
            return FillWith(dataTable, Sql + " WHERE k.stan_id = ?", 4);
        }

        public virtual int FillByWypozyczone(BDataSet.V_ksiazkiDataTable dataTable)
        {
            // A book appears once even if it has several open loans, because the subquery only
            // filters by id.
            return FillWith(dataTable, Sql + " WHERE k.ksiazka_id IN (SELECT ksiazka_id FROM T_wypozyczenia WHERE data_zwrotu IS NULL)");
        }

        public virtual int FillByPrzetrzymane(BDataSet.V_ksiazkiDataTable dataTable)
        {
            return FillWith(dataTable, Sql + " WHERE k.ksiazka_id IN (SELECT ksiazka_id FROM T_wypozyczenia " +
                "WHERE data_zwrotu IS NULL AND przewidywana_data_zwrotu < ?)", DateTime.Today);
        }
    }

    /// <summary>Tomy wypożyczone i niezwrócone (bez wycofanych), z liczbą otwartych wypożyczeń.</summary>
    public class V_ksiazki_do_zwrotuTableAdapter : JetAdapter
    {
        /// <summary>
        /// The query already ends in a WHERE clause, so criteria append with AND, and GROUP BY must
        /// come after them; COUNT gives the number of open loans per book.
        /// </summary>
        private const string Sql = "SELECT k.ksiazka_id, COUNT(w.wypozyczenie_id) AS Wypozyczona " +
            "FROM T_ksiazki AS k INNER JOIN T_wypozyczenia AS w ON k.ksiazka_id = w.ksiazka_id " +
            "WHERE w.data_zwrotu IS NULL AND " + NieWycofana;
        private const string Group = " GROUP BY k.ksiazka_id";

        public virtual int FillByNrInwNieWycofana(BDataSet.V_ksiazki_do_zwrotuDataTable dataTable, int nr_inwentarzowy)
        {
            return FillWith(dataTable, Sql + " AND k.nr_inwentarzowy = ?" + Group, nr_inwentarzowy);
        }

        public virtual int DynamicFill(BDataSet.V_ksiazki_do_zwrotuDataTable dataTable, string autor, string tytul, string kluczowe,
            string notkluczowe, string sygnatura, int typPublikacji, int tematykaPublikacji)
        {
            List<object> values = new List<object>();
            string where = KryteriaKsiazek(values, autor, tytul, kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
            return FillWith(dataTable, Sql + where + Group, values.ToArray());
        }
    }

    /// <summary>Tomy niezwrócone po dniu przewidywanego zwrotu (bez wycofanych).</summary>
    public class V_ksiazki_przetrzymaneTableAdapter : JetAdapter
    {
        private const string Sql = "SELECT k.ksiazka_id, COUNT(w.wypozyczenie_id) AS Wypozyczona " +
            "FROM T_ksiazki AS k INNER JOIN T_wypozyczenia AS w ON k.ksiazka_id = w.ksiazka_id " +
            "WHERE w.data_zwrotu IS NULL AND w.przewidywana_data_zwrotu < ? AND " + NieWycofana;
        private const string Group = " GROUP BY k.ksiazka_id";

        public virtual int FillByNrInwNieWycofana(BDataSet.V_ksiazki_przetrzymaneDataTable dataTable, int nr_inwentarzowy)
        {
            // Today's date is bound first because its "?" precedes the inventory-number marker in
            // the text.
            return FillWith(dataTable, Sql + " AND k.nr_inwentarzowy = ?" + Group, DateTime.Today, nr_inwentarzowy);
        }

        public virtual int DynamicFill(BDataSet.V_ksiazki_przetrzymaneDataTable dataTable, string autor, string tytul, string kluczowe,
            string notkluczowe, string sygnatura, int typPublikacji, int tematykaPublikacji)
        {
            // The list starts with today's date so that the criteria values follow it, matching
            // the marker order in Sql plus where.
            List<object> values = new List<object> { DateTime.Today };
            string where = KryteriaKsiazek(values, autor, tytul, kluczowe, notkluczowe, sygnatura, typPublikacji, tematykaPublikacji);
            return FillWith(dataTable, Sql + where + Group, values.ToArray());
        }
    }

    /// <summary>Czytelnicy z opisem typu i adresem (ulica, miasto).</summary>
    public class V_czytelnicyTableAdapter : JetAdapter
    {
        private const string Sql = "SELECT c.czytelnik_id, c.nazwisko, c.imie, c.nr_dokumentu, c.pesel, c.nr_czytelnika, t.opis, " +
            "c.adres_ulica AS adres, c.adres_miasto, c.aktywny " +
            "FROM T_czytelnicy AS c LEFT JOIN T_typy_czytelnikow AS t ON c.typ_czytelnika_id = t.typ_czytelnika_id";
        private const string Order = " ORDER BY c.nazwisko, c.imie";

        /// <summary>Aktywni czytelnicy wg wzorców LIKE; typ null = każdy typ.</summary>
        public virtual int FillBy(BDataSet.V_czytelnicyDataTable dataTable, string nazwisko, string imie, string nr_czytelnika,
            string pesel, string nr_dokumentu, int? typ_czytelnika_id, int? typ_czytelnika_id1)
        {
            List<object> values = new List<object>();
            string where = KryteriaCzytelnikow(values, nazwisko, imie, nr_czytelnika, pesel, nr_dokumentu);
            // The type is bound twice, once for each "?" in "(? IS NULL OR c.typ_czytelnika_id =
            // ?)". A null type becomes DBNull, the first test is true and every type passes; for 3
            // the first test is false and only type 3 matches.
            values.Add(typ_czytelnika_id);
            values.Add(typ_czytelnika_id1);
            // A reader with NULL in aktywny counts as active here.
            return FillAdres(dataTable, Sql + " WHERE (c.aktywny IS NULL OR c.aktywny = 1)" + where +
                " AND (? IS NULL OR c.typ_czytelnika_id = ?)" + Order, values.ToArray());
        }

        public virtual int FillByNieaktywni(BDataSet.V_czytelnicyDataTable dataTable)
        {
            // Rows with NULL in aktywny are not returned, because <> on NULL is not true, which
            // matches FillBy treating them as active.
            return FillAdres(dataTable, Sql + " WHERE c.aktywny <> ?" + Order, 1);
        }

        // Jet łączy tekst przez &, SQLite przez ||: adres składa się więc tu z ulicy i miasta.
        private int FillAdres(BDataSet.V_czytelnicyDataTable dataTable, string sql, params object[] values)
        {
            // Fills with the street in adres and the city in adres_miasto, then merges them per
            // row.
            int count = FillWith(dataTable, sql, values);
            DataColumn miasto = dataTable.Columns["adres_miasto"];
            foreach (DataRow row in dataTable.Rows)
                row["adres"] = string.Join(", ", new[] { row["adres"] as string, row[miasto] as string }.Where(s => !string.IsNullOrEmpty(s)));
            // Removing the city column leaves only the merged address in the caller's table.
            dataTable.Columns.Remove(miasto);
            // AcceptChanges keeps the merged addresses from being marked as modified rows.
            dataTable.AcceptChanges();
            return count;
        }
    }

    /// <summary>Czytelnicy z niezwróconymi wypożyczeniami (Wypozyczone = ich liczba).</summary>
    public class V_czytelnicy_z_wypozyczeniamiTableAdapter : JetAdapter
    {
        /// <summary>
        /// INNER JOIN plus the open-loan filter keeps only readers who still hold at least one
        /// book, with the count of those loans.
        /// </summary>
        private const string Sql = "SELECT c.czytelnik_id, COUNT(w.wypozyczenie_id) AS Wypozyczone " +
            "FROM T_czytelnicy AS c INNER JOIN T_wypozyczenia AS w ON c.czytelnik_id = w.czytelnik_id WHERE w.data_zwrotu IS NULL";
        private const string Group = " GROUP BY c.czytelnik_id";

        public virtual int FillByNieZwrocone(BDataSet.V_czytelnicy_z_wypozyczeniamiDataTable dataTable, string nazwisko, string imie,
            string nr_czytelnika, string pesel, string nr_dokumentu)
        {
            List<object> values = new List<object>();
            string where = KryteriaCzytelnikow(values, nazwisko, imie, nr_czytelnika, pesel, nr_dokumentu);
            return FillWith(dataTable, Sql + where + Group, values.ToArray());
        }
    }

    /// <summary>Czytelnicy z wypożyczeniami niezwróconymi po dniu przewidywanego zwrotu.</summary>
    public class V_czytelnicy_z_zaleglosciamiTableAdapter : JetAdapter
    {
        private const string Sql = "SELECT c.czytelnik_id, COUNT(w.wypozyczenie_id) AS Wypozyczone " +
            "FROM T_czytelnicy AS c INNER JOIN T_wypozyczenia AS w ON c.czytelnik_id = w.czytelnik_id " +
            "WHERE w.data_zwrotu IS NULL AND w.przewidywana_data_zwrotu < ?";
        private const string Group = " GROUP BY c.czytelnik_id";

        public virtual int FillByPrzetrzymane(BDataSet.V_czytelnicy_z_zaleglosciamiDataTable dataTable, string nazwisko, string imie,
            string nr_czytelnika, string pesel, string nr_dokumentu)
        {
            // Today's date goes first because its "?" in Sql precedes the criteria markers.
            List<object> values = new List<object> { DateTime.Today };
            string where = KryteriaCzytelnikow(values, nazwisko, imie, nr_czytelnika, pesel, nr_dokumentu);
            return FillWith(dataTable, Sql + where + Group, values.ToArray());
        }
    }

    /// <summary>Czytelnicy wg liczby wypożyczeń, od największej.</summary>
    public class V_NajaktywniejsiCzytelnicyTableAdapter : JetAdapter
    {
        /// <summary>
        /// INNER JOIN leaves out readers with no loans from the given date onward.
        /// </summary>
        private const string Sql = "SELECT c.czytelnik_id, c.nazwisko, c.imie, COUNT(w.wypozyczenie_id) AS LiczbaWypozyczen, c.nr_czytelnika " +
            "FROM T_czytelnicy AS c INNER JOIN T_wypozyczenia AS w ON c.czytelnik_id = w.czytelnik_id";
        private const string Group = " GROUP BY c.czytelnik_id, c.nazwisko, c.imie, c.nr_czytelnika ORDER BY COUNT(w.wypozyczenie_id) DESC";

        /// <summary>Liczy wypożyczenia od podanej daty.</summary>
        public virtual int Fill(BDataSet.V_NajaktywniejsiCzytelnicyDataTable dataTable, DateTime odKiedy)
        {
            // The date is inclusive (>=), so loans made on odKiedy count.
            return FillWith(dataTable, Sql + " WHERE w.data_wypozyczenia >= ?" + Group, odKiedy);
        }
    }

    public class V_autorzyTableAdapter : JetAdapter
    {
        public virtual int Fill(BDataSet.V_autorzyDataTable dataTable)
        {
            // DISTINCT gives each author once, and NULL authors are left out.
            return FillWith(dataTable, "SELECT DISTINCT autor FROM T_ksiazki WHERE autor IS NOT NULL ORDER BY autor");
        }
    }

    public class V_tytulyTableAdapter : JetAdapter
    {
        public virtual int Fill(BDataSet.V_tytulyDataTable dataTable)
        {
            return FillWith(dataTable, "SELECT DISTINCT tytul FROM T_ksiazki WHERE tytul IS NOT NULL ORDER BY tytul");
        }
    }

    public class V_wydawcyTableAdapter : JetAdapter
    {
        public virtual int Fill(BDataSet.V_wydawcyDataTable dataTable)
        {
            return FillWith(dataTable, "SELECT DISTINCT wydawca FROM T_ksiazki WHERE wydawca IS NOT NULL ORDER BY wydawca");
        }
    }

    public class V_nazwiskaTableAdapter : JetAdapter
    {
        public virtual int Fill(BDataSet.V_nazwiskaDataTable dataTable)
        {
            return FillWith(dataTable, "SELECT DISTINCT nazwisko FROM T_czytelnicy WHERE nazwisko IS NOT NULL ORDER BY nazwisko");
        }
    }

    /// <summary>Następny wolny numer inwentarzowy (NR; NULL, gdy brak numerów).</summary>
    public class Exp_NastepnyNumerTableAdapter : JetAdapter
    {
        public virtual int Fill(BDataSet.Exp_NastepnyNumerDataTable dataTable)
        {
            // Returns one row; NR is NULL when the table has no inventory numbers.
            return FillWith(dataTable, "SELECT MAX(nr_inwentarzowy) + 1 AS NR FROM T_ksiazki");
        }
    }

    /// <summary>Zapytania skalarne: liczby, sumy i sprawdzenie użycia pozycji słownika.</summary>
    public class QueriesTableAdapter : JetAdapter
    {
        private int? Liczba(string sql, params object[] values)
        {
            // Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT; COUNT
            // always yields a row, so in practice the result is not null.
            object result = Scalar(sql, values);
            return result == null ? (int?)null : Convert.ToInt32(result);
        }

        private decimal? Suma(string sql, params object[] values)
        {
            object result = Scalar(sql, values);
            // SUM over no matching rows gives NULL, which comes back here as null rather than 0.
            return result == null ? (decimal?)null : Convert.ToDecimal(result);
        }

        public virtual int? ExistDictLokalizacja(int lokalizacja_id)
        {
            // A count above 0 means books still use this location, so the entry is in use.
            return Liczba("SELECT COUNT(*) FROM T_ksiazki WHERE lokalizacja_id = ?", lokalizacja_id);
        }

        public virtual int? ExistDictTematyka(int tematyka_id)
        {
            return Liczba("SELECT COUNT(*) FROM T_ksiazki WHERE tematyka_id = ?", tematyka_id);
        }

        public virtual int? ExistDictTypPublikacji(int typ_publikacji_id)
        {
            return Liczba("SELECT COUNT(*) FROM T_ksiazki WHERE typ_publikacji_id = ?", typ_publikacji_id);
        }

        public virtual int? ExistDictTypCzytelnika(int typ_czytelnika_id)
        {
            return Liczba("SELECT COUNT(*) FROM T_czytelnicy WHERE typ_czytelnika_id = ?", typ_czytelnika_id);
        }

        public virtual int? ExistDictPowodUbytkowania(int powod_ubytkowania_id)
        {
            return Liczba("SELECT COUNT(*) FROM T_ksiazki WHERE powod_ubytkowania_id = ?", powod_ubytkowania_id);
        }

        /// <summary>Największy liczbowy numer ubytku (nr_ubytku to tekst); null, gdy brak.</summary>
        public virtual short? MaxNumerUbytku()
        {
            DataTable numery = new DataTable();
            // nr_ubytku is text, so the maximum is computed here by parsing instead of by MAX in
            // SQL.
            FillWith(numery, "SELECT nr_ubytku FROM T_ksiazki WHERE nr_ubytku IS NOT NULL");
            short? max = null;
            foreach (DataRow row in numery.Rows)
            {
                short numer;
                // Values that do not parse as short, after trimming, are ignored. Example: "12", "
                // 7 " and "A3" give 12.
                if (short.TryParse(Convert.ToString(row[0]).Trim(), out numer) && (max == null || numer > max))
                    max = numer;
            }
            return max;
        }

        public virtual int? ActLiczbaWypozyczen()
        {
            return Liczba("SELECT COUNT(*) FROM T_wypozyczenia WHERE data_zwrotu IS NULL");
        }

        public virtual int? LiczbaNieterminowychZwrotow()
        {
            // Open loans have no return date, so the comparison is not true for them and they are
            // not counted.
            return Liczba("SELECT COUNT(*) FROM T_wypozyczenia WHERE data_zwrotu > przewidywana_data_zwrotu");
        }

        public virtual int? LiczbaKsiazek()
        {
            return Liczba("SELECT COUNT(*) FROM T_ksiazki");
        }

        public virtual int? LiczbaKsiazekWycofanych()
        {
            return Liczba("SELECT COUNT(*) FROM T_ksiazki WHERE stan_id = ?", 4);
        }

        public virtual int? LiczbaCzytelnikow()
        {
            return Liczba("SELECT COUNT(*) FROM T_czytelnicy");
        }

        public virtual int? LiczbaWypozyczen()
        {
            return Liczba("SELECT COUNT(*) FROM T_wypozyczenia");
        }

        public virtual int? ActLiczbaZaleglosci()
        {
            return Liczba("SELECT COUNT(*) FROM T_wypozyczenia WHERE data_zwrotu IS NULL AND przewidywana_data_zwrotu < ?", DateTime.Today);
        }

        public virtual int? LiczbaCzytelnikowNieaktywnych()
        {
            // Readers with NULL in aktywny are not counted as inactive, as in FillByNieaktywni.
            return Liczba("SELECT COUNT(*) FROM T_czytelnicy WHERE aktywny <> ?", 1);
        }

        /// <summary>
        /// Wartość niewycofanych tomów wprowadzonych do 31.12.1994 r., w starych złotych (jak w
        /// HTMLReports: data_wprowadzenia rozstrzyga o jednostce wartości; tomy bez daty pomija).
        /// </summary>
        public virtual decimal? WartoscKsiegozbioruPrzed1994()
        {
            // The bound date is the first day after the period, so < keeps all of its last day;
            // rows with no date fail both this and the >= comparison below and fall into neither
            // sum.
            return Suma("SELECT SUM(k.wartosc) FROM T_ksiazki AS k WHERE k.data_wprowadzenia < ? AND " + NieWycofana, new DateTime(1995, 1, 1));
        }

        /// <summary>Wartość niewycofanych tomów wprowadzonych od 1.01.1995 r.</summary>
        public virtual decimal? WartoscKsiegozbioruPo1994()
        {
            return Suma("SELECT SUM(k.wartosc) FROM T_ksiazki AS k WHERE k.data_wprowadzenia >= ? AND " + NieWycofana, new DateTime(1995, 1, 1));
        }
    }
}

namespace PririMex.Biblioteka.SkontrumDataSetTableAdapters
{
    /// <summary>
    /// Reuses the generic table adapter from the other namespace; the private protected base
    /// constructor allows this only for classes in the same assembly.
    /// </summary>
    public class T_skontraTableAdapter : PririMex.Biblioteka.BDataSetTableAdapters.JetTableAdapter<SkontrumDataSet.T_skontraDataTable>
    {
        public T_skontraTableAdapter() : base("data_rozpoczecia") { }
    }
}
