/*
 * Holds stock-takes, their items and the books being checked, as three typed tables. Each table
 * sets its columns and primary key through the TypedTable helpers, and its NewRowFromBuilder
 * override makes DataTable create the matching typed row, which is what lets NewRow, the indexer
 * and Find cast safely. Value-type row properties throw StrongTypingException on DBNull, so
 * callers test the Is...Null methods first; text properties return null instead.
 */
using System;
using System.Data;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Typowany zbiór danych skontrum: skontra, ich pozycje i sprawdzane książki.
    /// </summary>
    public partial class SkontrumDataSet : DataSet
    {
        public SkontrumDataSet()
        {
            // Tables are registered under the same names the typed properties below look up, so
            // renaming one side alone makes that property return null.
            DataSetName = "SkontrumDataSet";
            Tables.Add(new T_skontraDataTable());
            Tables.Add(new T_pozycje_skontrumDataTable());
            Tables.Add(new T_ksiazkiDataTable());
        }

        public T_skontraDataTable T_skontra { get { return (T_skontraDataTable)Tables["T_skontra"]; } }
        public T_pozycje_skontrumDataTable T_pozycje_skontrum { get { return (T_pozycje_skontrumDataTable)Tables["T_pozycje_skontrum"]; } }
        public T_ksiazkiDataTable T_ksiazki { get { return (T_ksiazkiDataTable)Tables["T_ksiazki"]; } }

        public class T_skontraDataTable : TypedTable<T_skontraRow>
        {
            public T_skontraDataTable() : base("T_skontra")
            {
                // skontrum_id is a counter key with seed -1 and step -1, so new rows get -1, then
                // -2, and so on, and never clash with each other inside this table.
                Key("skontrum_id", true); Col("data_rozpoczecia", typeof(DateTime));
                Col("data_zakonczenia", typeof(DateTime)); Col("uwagi", typeof(string));
            }

            /// <summary>
            /// The cast holds only because NewRowFromBuilder below returns T_skontraRow; the new
            /// row stays detached until AddT_skontraRow adds it.
            /// </summary>
            public T_skontraRow NewT_skontraRow() { return (T_skontraRow)NewRow(); }
            public void AddT_skontraRow(T_skontraRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_skontraRow(builder); }
        }

        public class T_skontraRow : TypedRow
        {
            internal T_skontraRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Value-type getters throw StrongTypingException on DBNull, and setters assign
            /// directly, so these columns cannot be set to null through the properties.
            /// </summary>
            public int skontrum_id { get { return Get<int>("skontrum_id"); } set { this["skontrum_id"] = value; } }
            public DateTime data_rozpoczecia { get { return Get<DateTime>("data_rozpoczecia"); } set { this["data_rozpoczecia"] = value; } }
            public DateTime data_zakonczenia { get { return Get<DateTime>("data_zakonczenia"); } set { this["data_zakonczenia"] = value; } }
            public string uwagi { get { return Str("uwagi"); } set { Put("uwagi", value); } }
            /// <summary>
            /// Only this column has a null test in this row class; guard reads of data_zakonczenia
            /// with it when the column may be empty.
            /// </summary>
            public bool Isdata_zakonczeniaNull() { return IsNull("data_zakonczenia"); }
        }

        public class T_pozycje_skontrumDataTable : TypedTable<T_pozycje_skontrumRow>
        {
            public T_pozycje_skontrumDataTable() : base("T_pozycje_skontrum")
            {
                // Same counter key as T_skontra; skontrum_id and ksiazka_id are plain int columns
                // with no relation or constraint declared, so nothing here checks that they match
                // existing rows.
                Key("pozycja_skontrum_id", true); Col("skontrum_id", typeof(int));
                Col("ksiazka_id", typeof(int)); Col("status", typeof(int)); Col("uwagi", typeof(string));
                Col("typ_braku", typeof(int)); Col("lokalizacja", typeof(int)); Col("wartosc", typeof(decimal));
            }

            public T_pozycje_skontrumRow NewT_pozycje_skontrumRow() { return (T_pozycje_skontrumRow)NewRow(); }
            public void AddT_pozycje_skontrumRow(T_pozycje_skontrumRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_pozycje_skontrumRow(builder); }
        }

        public class T_pozycje_skontrumRow : TypedRow
        {
            internal T_pozycje_skontrumRow(DataRowBuilder rb) : base(rb) { }

            public int skontrum_id { get { return Get<int>("skontrum_id"); } set { this["skontrum_id"] = value; } }
            public int ksiazka_id { get { return Get<int>("ksiazka_id"); } set { this["ksiazka_id"] = value; } }
            /// <summary>
            /// status and wartosc have no null test in this class, so reading them where the column
            /// is DBNull throws; typ_braku and lokalizacja can be checked first with the methods
            /// below.
            /// </summary>
            public int status { get { return Get<int>("status"); } set { this["status"] = value; } }
            public int typ_braku { get { return Get<int>("typ_braku"); } set { this["typ_braku"] = value; } }
            public int lokalizacja { get { return Get<int>("lokalizacja"); } set { this["lokalizacja"] = value; } }
            public decimal wartosc { get { return Get<decimal>("wartosc"); } set { this["wartosc"] = value; } }
            public bool Istyp_brakuNull() { return IsNull("typ_braku"); }
            public bool IslokalizacjaNull() { return IsNull("lokalizacja"); }
        }

        public class T_ksiazkiDataTable : TypedTable<T_ksiazkiRow>
        {
            public T_ksiazkiDataTable() : base("T_ksiazki")
            {
                // ksiazka_id is a key without a counter, so each row needs its id set before it is
                // added, and a duplicate id is rejected by the primary key constraint.
                Key("ksiazka_id", false); Col("sygnatura", typeof(string)); Col("autor", typeof(string));
                Col("tytul", typeof(string)); Col("rok_wydania", typeof(int)); Col("tom", typeof(string));
                Col("nr_inwentarzowy", typeof(int)); Col("wartosc", typeof(decimal));
                Col("data_wprowadzenia", typeof(DateTime));
            }

            /// <summary>
            /// Looks the book up by primary key and returns null when no row has that id.
            /// </summary>
            public T_ksiazkiRow FindByksiazka_id(int ksiazka_id) { return Find(ksiazka_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ksiazkiRow(builder); }
        }

        public class T_ksiazkiRow : TypedRow
        {
            internal T_ksiazkiRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Text getters return null for DBNull and text setters store null as DBNull, so these
            /// never throw on empty columns.
            /// </summary>
            public string sygnatura { get { return Str("sygnatura"); } set { Put("sygnatura", value); } }
            public string autor { get { return Str("autor"); } set { Put("autor", value); } }
            public string tytul { get { return Str("tytul"); } set { Put("tytul", value); } }
            public int rok_wydania { get { return Get<int>("rok_wydania"); } set { this["rok_wydania"] = value; } }
            public string tom { get { return Str("tom"); } set { Put("tom", value); } }
            public int nr_inwentarzowy { get { return Get<int>("nr_inwentarzowy"); } set { this["nr_inwentarzowy"] = value; } }
            public decimal wartosc { get { return Get<decimal>("wartosc"); } set { this["wartosc"] = value; } }
            public DateTime data_wprowadzenia { get { return Get<DateTime>("data_wprowadzenia"); } set { this["data_wprowadzenia"] = value; } }
            public bool Isrok_wydaniaNull() { return IsNull("rok_wydania"); }
            public bool IstomNull() { return IsNull("tom"); }
            public bool Isnr_inwentarzowyNull() { return IsNull("nr_inwentarzowy"); }
            public bool IswartoscNull() { return IsNull("wartosc"); }
            public bool Isdata_wprowadzeniaNull() { return IsNull("data_wprowadzenia"); }
        }
    }
}
