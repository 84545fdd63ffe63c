/*
 * Defines the program's typed DataSet. The constructor registers 24 typed DataTables, and each
 * top-level property fetches one of them back by name and casts it to its class. Each table class
 * declares its columns in its constructor with Key and Col calls, and most override
 * NewRowFromBuilder so that NewRow yields the matching row class. Row classes expose columns as
 * properties over Get, Str and Put, plus Is…Null and Set…Null helpers. T_ukd is the one table with
 * its own behaviour: AddUKD builds a tree of unsaved entries, and an OnColumnChanging override
 * re-points children when an unsaved parent's ukd_id is replaced, so a child picks up its parent's
 * final id only if the parent's id changes before the child is written.
 */
using System;
using System.Data;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Typowany zbiór danych programu: tabele bazy (T_...) i wyniki zapytań adapterów (V_..., Exp_...).
    /// </summary>
    public partial class BDataSet : DataSet
    {
        /// <summary>
        /// A fresh object is created for every table in each BDataSet, so two instances never share
        /// rows. The T_ tables come first, then the V_ tables, then Exp_NastepnyNumer. This order
        /// matters to code that enumerates Tables or reads it by index, but not to the typed
        /// properties below, which look tables up by name.
        /// </summary>
        public BDataSet()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML with WriteXml or ReadXml.
            DataSetName = "BDataSet";
            Tables.Add(new T_czytelnicyDataTable());
            Tables.Add(new T_ksiazkiDataTable());
            Tables.Add(new T_lokalizacjeDataTable());
            Tables.Add(new T_powody_ubytkowaniaDataTable());
            Tables.Add(new T_stanyDataTable());
            Tables.Add(new T_tematykiDataTable());
            Tables.Add(new T_typy_czytelnikowDataTable());
            Tables.Add(new T_typy_publikacjiDataTable());
            Tables.Add(new T_ukdDataTable());
            Tables.Add(new T_usersDataTable());
            Tables.Add(new T_wypozyczeniaDataTable());
            Tables.Add(new V_wypozyczeniaDataTable());
            Tables.Add(new V_ksiazkiDataTable());
            Tables.Add(new V_ksiazki_do_zwrotuDataTable());
            Tables.Add(new V_ksiazki_przetrzymaneDataTable());
            Tables.Add(new V_czytelnicyDataTable());
            Tables.Add(new V_czytelnicy_z_wypozyczeniamiDataTable());
            Tables.Add(new V_czytelnicy_z_zaleglosciamiDataTable());
            Tables.Add(new V_NajaktywniejsiCzytelnicyDataTable());
            Tables.Add(new V_autorzyDataTable());
            Tables.Add(new V_tytulyDataTable());
            Tables.Add(new V_wydawcyDataTable());
            Tables.Add(new V_nazwiskaDataTable());
            Tables.Add(new Exp_NastepnyNumerDataTable());
        }

        /// <summary>
        /// Each property looks its table up by the same string that table passes to its base
        /// constructor. DataTableCollection's string indexer returns null for an unknown name, and
        /// casting null succeeds, so if the two strings drift apart the property returns null
        /// instead of throwing here.
        /// </summary>
        public T_czytelnicyDataTable T_czytelnicy { get { return (T_czytelnicyDataTable)Tables["T_czytelnicy"]; } }
        public T_ksiazkiDataTable T_ksiazki { get { return (T_ksiazkiDataTable)Tables["T_ksiazki"]; } }
        public T_lokalizacjeDataTable T_lokalizacje { get { return (T_lokalizacjeDataTable)Tables["T_lokalizacje"]; } }
        public T_powody_ubytkowaniaDataTable T_powody_ubytkowania { get { return (T_powody_ubytkowaniaDataTable)Tables["T_powody_ubytkowania"]; } }
        public T_stanyDataTable T_stany { get { return (T_stanyDataTable)Tables["T_stany"]; } }
        public T_tematykiDataTable T_tematyki { get { return (T_tematykiDataTable)Tables["T_tematyki"]; } }
        public T_typy_czytelnikowDataTable T_typy_czytelnikow { get { return (T_typy_czytelnikowDataTable)Tables["T_typy_czytelnikow"]; } }
        public T_typy_publikacjiDataTable T_typy_publikacji { get { return (T_typy_publikacjiDataTable)Tables["T_typy_publikacji"]; } }
        public T_ukdDataTable T_ukd { get { return (T_ukdDataTable)Tables["T_ukd"]; } }
        public T_usersDataTable T_users { get { return (T_usersDataTable)Tables["T_users"]; } }
        public T_wypozyczeniaDataTable T_wypozyczenia { get { return (T_wypozyczeniaDataTable)Tables["T_wypozyczenia"]; } }
        public V_wypozyczeniaDataTable V_wypozyczenia { get { return (V_wypozyczeniaDataTable)Tables["V_wypozyczenia"]; } }
        public V_ksiazkiDataTable V_ksiazki { get { return (V_ksiazkiDataTable)Tables["V_ksiazki"]; } }
        public V_ksiazki_do_zwrotuDataTable V_ksiazki_do_zwrotu { get { return (V_ksiazki_do_zwrotuDataTable)Tables["V_ksiazki_do_zwrotu"]; } }
        public V_ksiazki_przetrzymaneDataTable V_ksiazki_przetrzymane { get { return (V_ksiazki_przetrzymaneDataTable)Tables["V_ksiazki_przetrzymane"]; } }
        public V_czytelnicyDataTable V_czytelnicy { get { return (V_czytelnicyDataTable)Tables["V_czytelnicy"]; } }
        public V_czytelnicy_z_wypozyczeniamiDataTable V_czytelnicy_z_wypozyczeniami { get { return (V_czytelnicy_z_wypozyczeniamiDataTable)Tables["V_czytelnicy_z_wypozyczeniami"]; } }
        public V_czytelnicy_z_zaleglosciamiDataTable V_czytelnicy_z_zaleglosciami { get { return (V_czytelnicy_z_zaleglosciamiDataTable)Tables["V_czytelnicy_z_zaleglosciami"]; } }
        public V_NajaktywniejsiCzytelnicyDataTable V_NajaktywniejsiCzytelnicy { get { return (V_NajaktywniejsiCzytelnicyDataTable)Tables["V_NajaktywniejsiCzytelnicy"]; } }
        public V_autorzyDataTable V_autorzy { get { return (V_autorzyDataTable)Tables["V_autorzy"]; } }
        public V_tytulyDataTable V_tytuly { get { return (V_tytulyDataTable)Tables["V_tytuly"]; } }
        public V_wydawcyDataTable V_wydawcy { get { return (V_wydawcyDataTable)Tables["V_wydawcy"]; } }
        public V_nazwiskaDataTable V_nazwiska { get { return (V_nazwiskaDataTable)Tables["V_nazwiska"]; } }
        public Exp_NastepnyNumerDataTable Exp_NastepnyNumer { get { return (Exp_NastepnyNumerDataTable)Tables["Exp_NastepnyNumer"]; } }

        /// <summary>
        /// Keyed by czytelnik_id, with seventeen further columns. The methods below wrap Find,
        /// NewRow and Rows.Add with typed signatures, and the row class adds typed access.
        /// </summary>
        public class T_czytelnicyDataTable : TypedTable<T_czytelnicyRow>
        {
            public T_czytelnicyDataTable() : base("T_czytelnicy")
            {
                Key("czytelnik_id", true); Col("nazwisko", typeof(string)); Col("imie", typeof(string));
                Col("adres_ulica", typeof(string)); Col("adres_miasto", typeof(string));
                Col("adres_telefon", typeof(string)); Col("adres_email", typeof(string));
                Col("data_urodzenia", typeof(DateTime)); Col("nr_dokumentu", typeof(string));
                Col("pesel", typeof(string)); Col("nr_czytelnika", typeof(string));
                Col("imie_ojca", typeof(string)); Col("typ_czytelnika_id", typeof(int));
                Col("oznaczenie", typeof(string)); Col("komunikator", typeof(string));
                Col("data_wprowadzenia", typeof(DateTime)); Col("haslo", typeof(string));
                Col("aktywny", typeof(int));
            }

            /// <summary>
            /// Passes the id to the base Find and returns the result as the typed row; no lookup
            /// logic lives in this class.
            /// </summary>
            public T_czytelnicyRow FindByczytelnik_id(int czytelnik_id) { return Find(czytelnik_id); }
            /// <summary>
            /// The cast holds because DataTable.NewRow builds rows through the NewRowFromBuilder
            /// override below, so every new row is already a T_czytelnicyRow. The row is still
            /// detached until it is added.
            /// </summary>
            public T_czytelnicyRow NewT_czytelnicyRow() { return (T_czytelnicyRow)NewRow(); }
            /// <summary>
            /// Rows.Add puts the row into the Added state. Adding a row that already belongs to a
            /// table makes Rows.Add throw.
            /// </summary>
            public void AddT_czytelnicyRow(T_czytelnicyRow row) { Rows.Add(row); }
            /// <summary>
            /// DataTable calls this for every row it creates, including rows made by Fill or
            /// LoadDataRow, so loaded rows also get the typed properties.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_czytelnicyRow(builder); }
        }

        /// <summary>
        /// int and DateTime properties assign straight into the column, while string properties go
        /// through Put and Str. Every column of the table has a property here.
        /// </summary>
        public class T_czytelnicyRow : TypedRow
        {
            /// <summary>
            /// Internal, so only code in this assembly, in practice the table's NewRowFromBuilder,
            /// can create these rows.
            /// </summary>
            internal T_czytelnicyRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A plain int or DateTime cannot hold DBNull. For nullable columns, use the Is…Null
            /// methods below to tell an empty cell apart before trusting the typed value.
            /// </summary>
            public int czytelnik_id { get { return Get<int>("czytelnik_id"); } set { this["czytelnik_id"] = value; } }
            public string nazwisko { get { return Str("nazwisko"); } set { Put("nazwisko", value); } }
            public string imie { get { return Str("imie"); } set { Put("imie", value); } }
            public string adres_ulica { get { return Str("adres_ulica"); } set { Put("adres_ulica", value); } }
            public string adres_miasto { get { return Str("adres_miasto"); } set { Put("adres_miasto", value); } }
            public string adres_telefon { get { return Str("adres_telefon"); } set { Put("adres_telefon", value); } }
            public string adres_email { get { return Str("adres_email"); } set { Put("adres_email", value); } }
            public DateTime data_urodzenia { get { return Get<DateTime>("data_urodzenia"); } set { this["data_urodzenia"] = value; } }
            public string nr_dokumentu { get { return Str("nr_dokumentu"); } set { Put("nr_dokumentu", value); } }
            public string pesel { get { return Str("pesel"); } set { Put("pesel", value); } }
            public string nr_czytelnika { get { return Str("nr_czytelnika"); } set { Put("nr_czytelnika", value); } }
            public string imie_ojca { get { return Str("imie_ojca"); } set { Put("imie_ojca", value); } }
            public int typ_czytelnika_id { get { return Get<int>("typ_czytelnika_id"); } set { this["typ_czytelnika_id"] = value; } }
            public string oznaczenie { get { return Str("oznaczenie"); } set { Put("oznaczenie", value); } }
            public string komunikator { get { return Str("komunikator"); } set { Put("komunikator", value); } }
            public DateTime data_wprowadzenia { get { return Get<DateTime>("data_wprowadzenia"); } set { this["data_wprowadzenia"] = value; } }
            public string haslo { get { return Str("haslo"); } set { Put("haslo", value); } }
            public int aktywny { get { return Get<int>("aktywny"); } set { this["aktywny"] = value; } }
            /// <summary>
            /// Set…Null writes DBNull.Value, which is the typed way to clear these two columns
            /// because their setters accept only non-nullable DateTime and int values.
            /// </summary>
            public bool Isdata_urodzeniaNull() { return IsNull("data_urodzenia"); } public void Setdata_urodzeniaNull() { this["data_urodzenia"] = DBNull.Value; }
            public bool Istyp_czytelnika_idNull() { return IsNull("typ_czytelnika_id"); } public void Settyp_czytelnika_idNull() { this["typ_czytelnika_id"] = DBNull.Value; }
            /// <summary>
            /// data_wprowadzenia and aktywny can be tested for null, but they have no Set…Null
            /// helper in this class.
            /// </summary>
            public bool Isdata_wprowadzeniaNull() { return IsNull("data_wprowadzenia"); }
            public bool IsaktywnyNull() { return IsNull("aktywny"); }
        }

        /// <summary>
        /// Keyed by ksiazka_id, with nineteen further columns covering text, numbers, a decimal
        /// wartosc, a DateTime and several int ids.
        /// </summary>
        public class T_ksiazkiDataTable : TypedTable<T_ksiazkiRow>
        {
            public T_ksiazkiDataTable() : base("T_ksiazki")
            {
                Key("ksiazka_id", true); Col("sygnatura", typeof(string)); Col("autor", typeof(string));
                Col("tytul", typeof(string)); Col("slowa_kluczowe", typeof(string));
                Col("opis", typeof(string)); Col("rok_wydania", typeof(int)); Col("tom", typeof(string));
                Col("stan_id", typeof(int)); Col("tematyka_id", typeof(int));
                Col("lokalizacja_id", typeof(int)); Col("wydawca", typeof(string));
                // wartosc is a decimal column, so amounts keep exact decimal digits rather than
                // being stored as binary floating point.
                Col("wartosc", typeof(decimal)); Col("isn", typeof(string)); Col("nr_ubytku", typeof(string));
                Col("typ_publikacji_id", typeof(int)); Col("nr_inwentarzowy", typeof(int));
                Col("data_wprowadzenia", typeof(DateTime)); Col("powod_ubytkowania_id", typeof(int));
                Col("symbol_ukd", typeof(string));
            }

            /// <summary>
            /// Typed wrapper over the base Find, like the other FindBy methods in this set.
            /// </summary>
            public T_ksiazkiRow FindByksiazka_id(int ksiazka_id) { return Find(ksiazka_id); }
            public T_ksiazkiRow NewT_ksiazkiRow() { return (T_ksiazkiRow)NewRow(); }
            public void AddT_ksiazkiRow(T_ksiazkiRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ksiazkiRow(builder); }
        }

        /// <summary>
        /// Has no property for lokalizacja_id or powod_ubytkowania_id. Those two columns are read
        /// and written through the row indexer by name.
        /// </summary>
        public class T_ksiazkiRow : TypedRow
        {
            internal T_ksiazkiRow(DataRowBuilder rb) : base(rb) { }

            public int ksiazka_id { get { return Get<int>("ksiazka_id"); } set { this["ksiazka_id"] = value; } }
            public string sygnatura { get { return Str("sygnatura"); } set { Put("sygnatura", value); } }
            public string autor { get { return Str("autor"); } set { Put("autor", value); } }
            public string tytul { get { return Str("tytul"); } set { Put("tytul", value); } }
            public string slowa_kluczowe { get { return Str("slowa_kluczowe"); } set { Put("slowa_kluczowe", value); } }
            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
            public int rok_wydania { get { return Get<int>("rok_wydania"); } set { this["rok_wydania"] = value; } }
            public string tom { get { return Str("tom"); } set { Put("tom", value); } }
            public int stan_id { get { return Get<int>("stan_id"); } set { this["stan_id"] = value; } }
            public int tematyka_id { get { return Get<int>("tematyka_id"); } set { this["tematyka_id"] = value; } }
            public string wydawca { get { return Str("wydawca"); } set { Put("wydawca", value); } }
            public decimal wartosc { get { return Get<decimal>("wartosc"); } set { this["wartosc"] = value; } }
            public string isn { get { return Str("isn"); } set { Put("isn", value); } }
            public string nr_ubytku { get { return Str("nr_ubytku"); } set { Put("nr_ubytku", value); } }
            public int typ_publikacji_id { get { return Get<int>("typ_publikacji_id"); } set { this["typ_publikacji_id"] = value; } }
            public int nr_inwentarzowy { get { return Get<int>("nr_inwentarzowy"); } set { this["nr_inwentarzowy"] = value; } }
            public DateTime data_wprowadzenia { get { return Get<DateTime>("data_wprowadzenia"); } set { this["data_wprowadzenia"] = value; } }
            public string symbol_ukd { get { return Str("symbol_ukd"); } set { Put("symbol_ukd", value); } }
            /// <summary>
            /// Null tests cover the int, decimal and DateTime columns that may be empty, plus the
            /// string columns tom and nr_ubytku. Only data_wprowadzenia can be reset to null
            /// through a typed method.
            /// </summary>
            public bool Isrok_wydaniaNull() { return IsNull("rok_wydania"); }
            public bool IstomNull() { return IsNull("tom"); }
            public bool Isstan_idNull() { return IsNull("stan_id"); }
            public bool Istematyka_idNull() { return IsNull("tematyka_id"); }
            public bool IswartoscNull() { return IsNull("wartosc"); }
            public bool Isnr_ubytkuNull() { return IsNull("nr_ubytku"); }
            public bool Istyp_publikacji_idNull() { return IsNull("typ_publikacji_id"); }
            public bool Isnr_inwentarzowyNull() { return IsNull("nr_inwentarzowy"); }
            public bool Isdata_wprowadzeniaNull() { return IsNull("data_wprowadzenia"); } public void Setdata_wprowadzeniaNull() { this["data_wprowadzenia"] = DBNull.Value; }
        }

        /// <summary>
        /// One of six tables with the same layout: an id key, an opis text and an int pozycja. The
        /// other five are T_powody_ubytkowania, T_stany, T_tematyki, T_typy_czytelnikow and
        /// T_typy_publikacji.
        /// </summary>
        public class T_lokalizacjeDataTable : TypedTable<T_lokalizacjeRow>
        {
            public T_lokalizacjeDataTable() : base("T_lokalizacje")
            {
                Key("lokalizacja_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }

            public T_lokalizacjeRow FindBylokalizacja_id(int lokalizacja_id) { return Find(lokalizacja_id); }
            public T_lokalizacjeRow NewT_lokalizacjeRow() { return (T_lokalizacjeRow)NewRow(); }
            public void AddT_lokalizacjeRow(T_lokalizacjeRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_lokalizacjeRow(builder); }
        }

        /// <summary>
        /// Exposes opis and pozycja but not the lokalizacja_id key, which is read by name when
        /// needed.
        /// </summary>
        public class T_lokalizacjeRow : TypedRow
        {
            internal T_lokalizacjeRow(DataRowBuilder rb) : base(rb) { }

            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
            public int pozycja { get { return Get<int>("pozycja"); } set { this["pozycja"] = value; } }
        }

        /// <summary>
        /// Declared over plain DataRow with no NewRowFromBuilder override, so it has no typed row
        /// class, no FindBy helper and no Add helper. Callers read its columns through the DataRow
        /// indexer by name.
        /// </summary>
        public class T_powody_ubytkowaniaDataTable : TypedTable<DataRow>
        {
            public T_powody_ubytkowaniaDataTable() : base("T_powody_ubytkowania")
            {
                Key("powod_ubytkowania_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }
        }

        /// <summary>
        /// Offers lookup by stan_id and a typed row, but no NewT_stanyRow or AddT_stanyRow helpers.
        /// New rows go through the inherited NewRow and Rows.Add.
        /// </summary>
        public class T_stanyDataTable : TypedTable<T_stanyRow>
        {
            public T_stanyDataTable() : base("T_stany")
            {
                Key("stan_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }

            public T_stanyRow FindBystan_id(int stan_id) { return Find(stan_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_stanyRow(builder); }
        }

        /// <summary>
        /// Only opis is exposed. The key and pozycja are reached by column name.
        /// </summary>
        public class T_stanyRow : TypedRow
        {
            internal T_stanyRow(DataRowBuilder rb) : base(rb) { }

            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
        }

        /// <summary>
        /// Same three-column layout as T_lokalizacje, with typed Find, New and Add helpers.
        /// </summary>
        public class T_tematykiDataTable : TypedTable<T_tematykiRow>
        {
            public T_tematykiDataTable() : base("T_tematyki")
            {
                Key("tematyka_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }

            public T_tematykiRow FindBytematyka_id(int tematyka_id) { return Find(tematyka_id); }
            public T_tematykiRow NewT_tematykiRow() { return (T_tematykiRow)NewRow(); }
            public void AddT_tematykiRow(T_tematykiRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_tematykiRow(builder); }
        }

        /// <summary>
        /// Unlike T_lokalizacjeRow, this row exposes its key column tematyka_id as a property.
        /// </summary>
        public class T_tematykiRow : TypedRow
        {
            internal T_tematykiRow(DataRowBuilder rb) : base(rb) { }

            public int tematyka_id { get { return Get<int>("tematyka_id"); } set { this["tematyka_id"] = value; } }
            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
        }

        /// <summary>
        /// Supports lookup only: FindBytyp_czytelnika_id plus a typed row, with no New or Add
        /// helpers.
        /// </summary>
        public class T_typy_czytelnikowDataTable : TypedTable<T_typy_czytelnikowRow>
        {
            public T_typy_czytelnikowDataTable() : base("T_typy_czytelnikow")
            {
                Key("typ_czytelnika_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }

            public T_typy_czytelnikowRow FindBytyp_czytelnika_id(int typ_czytelnika_id) { return Find(typ_czytelnika_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_typy_czytelnikowRow(builder); }
        }

        /// <summary>
        /// Only opis is exposed. typ_czytelnika_id and pozycja are reached by name.
        /// </summary>
        public class T_typy_czytelnikowRow : TypedRow
        {
            internal T_typy_czytelnikowRow(DataRowBuilder rb) : base(rb) { }

            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
        }

        /// <summary>
        /// Has the full set of typed helpers, as T_tematyki does.
        /// </summary>
        public class T_typy_publikacjiDataTable : TypedTable<T_typy_publikacjiRow>
        {
            public T_typy_publikacjiDataTable() : base("T_typy_publikacji")
            {
                Key("typ_publikacji_id", true); Col("opis", typeof(string)); Col("pozycja", typeof(int));
            }

            public T_typy_publikacjiRow FindBytyp_publikacji_id(int typ_publikacji_id) { return Find(typ_publikacji_id); }
            public T_typy_publikacjiRow NewT_typy_publikacjiRow() { return (T_typy_publikacjiRow)NewRow(); }
            public void AddT_typy_publikacjiRow(T_typy_publikacjiRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_typy_publikacjiRow(builder); }
        }

        /// <summary>
        /// Exposes the key typ_publikacji_id and opis, but not pozycja.
        /// </summary>
        public class T_typy_publikacjiRow : TypedRow
        {
            internal T_typy_publikacjiRow(DataRowBuilder rb) : base(rb) { }

            public int typ_publikacji_id { get { return Get<int>("typ_publikacji_id"); } set { this["typ_publikacji_id"] = value; } }
            public string opis { get { return Str("opis"); } set { Put("opis", value); } }
        }

        /// <summary>
        /// Hierarchical entries in which ukd_parent_id holds another row's ukd_id. ukd_pozycja,
        /// ukd_symbol and ukd_opis carry each entry's own data.
        /// </summary>
        public class T_ukdDataTable : TypedTable<T_ukdRow>
        {
            public T_ukdDataTable() : base("T_ukd")
            {
                Key("ukd_id", true); Col("ukd_parent_id", typeof(int)); Col("ukd_pozycja", typeof(int));
                Col("ukd_symbol", typeof(string)); Col("ukd_opis", typeof(string));
            }

            public T_ukdRow FindByukd_id(int ukd_id) { return Find(ukd_id); }
            /// <summary>
            /// The row comes back detached. AddUKD fills it in and then adds it.
            /// </summary>
            public T_ukdRow NewT_ukdRow() { return (T_ukdRow)NewRow(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ukdRow(builder); }

            /// <summary>
            /// Dodaje pozycję UKD; zwrócony wiersz ma już (tymczasowy) ukd_id, więc może być rodzicem
            /// następnych pozycji przed zapisem.
            /// </summary>
            public T_ukdRow AddUKD(int? parent, int pozycja, string symbol, string opis)
            {
                // Creates a detached row that is not yet visible to Select or Find.
                T_ukdRow row = NewT_ukdRow();
                // When parent is null the assignment is skipped, so the entry keeps the column's
                // default parent value. Isukd_parent_idNull on the row can detect that later.
                if (parent.HasValue) row.ukd_parent_id = parent.Value;
                row.ukd_pozycja = pozycja;
                row.ukd_symbol = symbol;
                row.ukd_opis = opis;
                // Adding only after all four values are set means the row is complete when it
                // enters the Added state and becomes visible to the Select in OnColumnChanging.
                Rows.Add(row);
                // To build a tree, pass row.ukd_id as the parent of later calls. For example, root
                // = AddUKD(null, 1, ...) followed by AddUKD(root.ukd_id, 1, ...) gives the child a
                // ukd_parent_id equal to root's current ukd_id.
                return row;
            }

            /// <summary>
            /// Gdy zapis nowej pozycji podmienia tymczasowy ukd_id na nadany przez bazę, dzieci
            /// dodane przez AddUKD dostają nowy ukd_parent_id, zanim same zostaną zapisane.
            /// </summary>
            protected override void OnColumnChanging(DataColumnChangeEventArgs e)
            {
                // The base call raises the ColumnChanging event first, so subscribed handlers see
                // the change before any child is re-pointed.
                base.OnColumnChanging(e);
                // A cascade happens only when all three tests hold. The column must be ukd_id, the
                // row must still be Added (Unchanged or Modified rows never cascade), and the
                // current id must not be DBNull, which skips a first assignment. e.Row[e.Column]
                // still holds the old id because the event fires before the proposed value is
                // stored. For example, when ukd_id goes from 5 to 212, Select("ukd_parent_id = 5")
                // finds the current, non-deleted children, and each one gets 212.
                if (e.Column.ColumnName == "ukd_id" && e.Row.RowState == DataRowState.Added && !(e.Row[e.Column] is DBNull))
                    foreach (DataRow child in Select("ukd_parent_id = " + e.Row[e.Column]))
                        child["ukd_parent_id"] = e.ProposedValue;
            }
        }

        /// <summary>
        /// Exposes all five columns. ukd_parent_id is the only one with a null test.
        /// </summary>
        public class T_ukdRow : TypedRow
        {
            internal T_ukdRow(DataRowBuilder rb) : base(rb) { }

            public int ukd_id { get { return Get<int>("ukd_id"); } set { this["ukd_id"] = value; } }
            public int ukd_parent_id { get { return Get<int>("ukd_parent_id"); } set { this["ukd_parent_id"] = value; } }
            public int ukd_pozycja { get { return Get<int>("ukd_pozycja"); } set { this["ukd_pozycja"] = value; } }
            public string ukd_symbol { get { return Str("ukd_symbol"); } set { Put("ukd_symbol", value); } }
            public string ukd_opis { get { return Str("ukd_opis"); } set { Put("ukd_opis", value); } }
            /// <summary>
            /// Lets callers find entries whose parent was never set, such as those added through
            /// AddUKD with a null parent.
            /// </summary>
            public bool Isukd_parent_idNull() { return IsNull("ukd_parent_id"); }
        }

        /// <summary>
        /// Supports creating and adding rows through typed helpers but has no FindBy method, so
        /// lookups by user_id or ulogin go through Select.
        /// </summary>
        public class T_usersDataTable : TypedTable<T_usersRow>
        {
            public T_usersDataTable() : base("T_users")
            {
                Key("user_id", true); Col("ulogin", typeof(string)); Col("upass", typeof(string));
            }

            public T_usersRow NewT_usersRow() { return (T_usersRow)NewRow(); }
            public void AddT_usersRow(T_usersRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_usersRow(builder); }
        }

        public class T_usersRow : TypedRow
        {
            internal T_usersRow(DataRowBuilder rb) : base(rb) { }

            public int user_id { get { return Get<int>("user_id"); } set { this["user_id"] = value; } }
            public string ulogin { get { return Str("ulogin"); } set { Put("ulogin", value); } }
            public string upass { get { return Str("upass"); } set { Put("upass", value); } }
            /// <summary>
            /// Only upass has a null test. ulogin has none.
            /// </summary>
            public bool IsupassNull() { return IsNull("upass"); }
        }

        /// <summary>
        /// Keyed by wypozyczenie_id, with czytelnik_id and ksiazka_id ids, three DateTime columns
        /// and the string wypozyczajacy.
        /// </summary>
        public class T_wypozyczeniaDataTable : TypedTable<T_wypozyczeniaRow>
        {
            public T_wypozyczeniaDataTable() : base("T_wypozyczenia")
            {
                Key("wypozyczenie_id", true); Col("czytelnik_id", typeof(int)); Col("ksiazka_id", typeof(int));
                Col("data_wypozyczenia", typeof(DateTime)); Col("data_zwrotu", typeof(DateTime));
                Col("przewidywana_data_zwrotu", typeof(DateTime)); Col("wypozyczajacy", typeof(string));
            }

            public T_wypozyczeniaRow NewT_wypozyczeniaRow() { return (T_wypozyczeniaRow)NewRow(); }
            public void AddT_wypozyczeniaRow(T_wypozyczeniaRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_wypozyczeniaRow(builder); }
        }

        public class T_wypozyczeniaRow : TypedRow
        {
            /// <summary>
            /// The row class exposes every column except the wypozyczenie_id key.
            /// </summary>
            internal T_wypozyczeniaRow(DataRowBuilder rb) : base(rb) { }

            public int czytelnik_id { get { return Get<int>("czytelnik_id"); } set { this["czytelnik_id"] = value; } }
            public int ksiazka_id { get { return Get<int>("ksiazka_id"); } set { this["ksiazka_id"] = value; } }
            public DateTime data_wypozyczenia { get { return Get<DateTime>("data_wypozyczenia"); } set { this["data_wypozyczenia"] = value; } }
            public DateTime data_zwrotu { get { return Get<DateTime>("data_zwrotu"); } set { this["data_zwrotu"] = value; } }
            public DateTime przewidywana_data_zwrotu { get { return Get<DateTime>("przewidywana_data_zwrotu"); } set { this["przewidywana_data_zwrotu"] = value; } }
            public string wypozyczajacy { get { return Str("wypozyczajacy"); } set { Put("wypozyczajacy", value); } }
            /// <summary>
            /// data_zwrotu is the only column here with a null test. Call it before reading
            /// data_zwrotu, since the DateTime property cannot represent DBNull.
            /// </summary>
            public bool Isdata_zwrotuNull() { return IsNull("data_zwrotu"); }
        }

        /// <summary>
        /// Result table whose fourteen non-key columns all share names with columns of
        /// T_czytelnicy, T_ksiazki or T_wypozyczenia. The row class exposes six of them, and the
        /// rest are read by name.
        /// </summary>
        public class V_wypozyczeniaDataTable : TypedTable<V_wypozyczeniaRow>
        {
            public V_wypozyczeniaDataTable() : base("V_wypozyczenia")
            {
                // Every V_ table passes false as Key's second argument, whereas every T_ table
                // passes true.
                Key("wypozyczenie_id", false); Col("nazwisko", typeof(string)); Col("imie", typeof(string));
                Col("nr_czytelnika", typeof(string)); Col("sygnatura", typeof(string));
                Col("autor", typeof(string)); Col("tytul", typeof(string)); Col("tom", typeof(string));
                Col("data_wypozyczenia", typeof(DateTime)); Col("przewidywana_data_zwrotu", typeof(DateTime));
                Col("data_zwrotu", typeof(DateTime)); Col("ksiazka_id", typeof(int));
                Col("nr_inwentarzowy", typeof(int)); Col("czytelnik_id", typeof(int)); Col("adres_email", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_wypozyczeniaRow(builder); }
        }

        public class V_wypozyczeniaRow : TypedRow
        {
            internal V_wypozyczeniaRow(DataRowBuilder rb) : base(rb) { }

            public string nazwisko { get { return Str("nazwisko"); } set { Put("nazwisko", value); } }
            public string imie { get { return Str("imie"); } set { Put("imie", value); } }
            public string tytul { get { return Str("tytul"); } set { Put("tytul", value); } }
            public DateTime przewidywana_data_zwrotu { get { return Get<DateTime>("przewidywana_data_zwrotu"); } set { this["przewidywana_data_zwrotu"] = value; } }
            public int ksiazka_id { get { return Get<int>("ksiazka_id"); } set { this["ksiazka_id"] = value; } }
            public string adres_email { get { return Str("adres_email"); } set { Put("adres_email", value); } }
            /// <summary>
            /// Tests the raw cell for DBNull, whatever Str returns for an empty adres_email.
            /// </summary>
            public bool Isadres_emailNull() { return IsNull("adres_email"); }
        }

        /// <summary>
        /// The text columns LOpis, SOpis and TOpis sit beside lokalizacja_id, stan_id and
        /// tematyka_id. They have no row properties, so they are read by name.
        /// </summary>
        public class V_ksiazkiDataTable : TypedTable<V_ksiazkiRow>
        {
            public V_ksiazkiDataTable() : base("V_ksiazki")
            {
                Key("ksiazka_id", false); Col("sygnatura", typeof(string)); Col("autor", typeof(string));
                Col("tytul", typeof(string)); Col("rok_wydania", typeof(int)); Col("tom", typeof(string));
                Col("stan_id", typeof(int)); Col("tematyka_id", typeof(int));
                Col("lokalizacja_id", typeof(int)); Col("nr_inwentarzowy", typeof(int));
                Col("typ_publikacji_id", typeof(int)); Col("LOpis", typeof(string));
                Col("SOpis", typeof(string)); Col("TOpis", typeof(string)); Col("wartosc", typeof(decimal));
                Col("data_wprowadzenia", typeof(DateTime));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazkiRow(builder); }
        }

        /// <summary>
        /// Besides ksiazka_id, this row exposes nine columns with typed properties. tematyka_id,
        /// typ_publikacji_id and the three …Opis columns are not among them.
        /// </summary>
        public class V_ksiazkiRow : TypedRow
        {
            internal V_ksiazkiRow(DataRowBuilder rb) : base(rb) { }

            public int ksiazka_id { get { return Get<int>("ksiazka_id"); } set { this["ksiazka_id"] = value; } }
            public string sygnatura { get { return Str("sygnatura"); } set { Put("sygnatura", value); } }
            public string autor { get { return Str("autor"); } set { Put("autor", value); } }
            public string tytul { get { return Str("tytul"); } set { Put("tytul", value); } }
            public int rok_wydania { get { return Get<int>("rok_wydania"); } set { this["rok_wydania"] = value; } }
            public string tom { get { return Str("tom"); } set { Put("tom", value); } }
            public int stan_id { get { return Get<int>("stan_id"); } set { this["stan_id"] = value; } }
            public int lokalizacja_id { get { return Get<int>("lokalizacja_id"); } set { this["lokalizacja_id"] = value; } }
            public int nr_inwentarzowy { get { return Get<int>("nr_inwentarzowy"); } set { this["nr_inwentarzowy"] = value; } }
            public decimal wartosc { get { return Get<decimal>("wartosc"); } set { this["wartosc"] = value; } }
            public DateTime data_wprowadzenia { get { return Get<DateTime>("data_wprowadzenia"); } set { this["data_wprowadzenia"] = value; } }
            public bool Isrok_wydaniaNull() { return IsNull("rok_wydania"); }
            public bool IstomNull() { return IsNull("tom"); }
            public bool Isstan_idNull() { return IsNull("stan_id"); }
            public bool Islokalizacja_idNull() { return IsNull("lokalizacja_id"); }
            public bool Isnr_inwentarzowyNull() { return IsNull("nr_inwentarzowy"); }
            public bool IswartoscNull() { return IsNull("wartosc"); }
            public bool Isdata_wprowadzeniaNull() { return IsNull("data_wprowadzenia"); }
        }

        /// <summary>
        /// Same two-column layout as V_ksiazki_przetrzymane: a ksiazka_id key and an int
        /// Wypozyczona. FindByksiazka_id is the typed entry point.
        /// </summary>
        public class V_ksiazki_do_zwrotuDataTable : TypedTable<V_ksiazki_do_zwrotuRow>
        {
            public V_ksiazki_do_zwrotuDataTable() : base("V_ksiazki_do_zwrotu")
            {
                Key("ksiazka_id", false); Col("Wypozyczona", typeof(int));
            }

            public V_ksiazki_do_zwrotuRow FindByksiazka_id(int ksiazka_id) { return Find(ksiazka_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazki_do_zwrotuRow(builder); }
        }

        /// <summary>
        /// Has no properties. The typed class lets FindByksiazka_id return a typed row, and
        /// Wypozyczona and ksiazka_id are read by column name.
        /// </summary>
        public class V_ksiazki_do_zwrotuRow : TypedRow
        {
            internal V_ksiazki_do_zwrotuRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Layout and helpers are identical to V_ksiazki_do_zwrotu, and only the table name
        /// differs.
        /// </summary>
        public class V_ksiazki_przetrzymaneDataTable : TypedTable<V_ksiazki_przetrzymaneRow>
        {
            public V_ksiazki_przetrzymaneDataTable() : base("V_ksiazki_przetrzymane")
            {
                Key("ksiazka_id", false); Col("Wypozyczona", typeof(int));
            }

            public V_ksiazki_przetrzymaneRow FindByksiazka_id(int ksiazka_id) { return Find(ksiazka_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazki_przetrzymaneRow(builder); }
        }

        /// <summary>
        /// Also has no properties, so its columns are read by name.
        /// </summary>
        public class V_ksiazki_przetrzymaneRow : TypedRow
        {
            internal V_ksiazki_przetrzymaneRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Holds a single adres text column, whereas T_czytelnicy has separate adres_ulica and
        /// adres_miasto columns. opis and aktywny sit alongside the identity fields.
        /// </summary>
        public class V_czytelnicyDataTable : TypedTable<V_czytelnicyRow>
        {
            public V_czytelnicyDataTable() : base("V_czytelnicy")
            {
                Key("czytelnik_id", false); Col("nazwisko", typeof(string)); Col("imie", typeof(string));
                Col("nr_dokumentu", typeof(string)); Col("pesel", typeof(string));
                Col("nr_czytelnika", typeof(string)); Col("opis", typeof(string)); Col("adres", typeof(string));
                Col("aktywny", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicyRow(builder); }
        }

        /// <summary>
        /// Exposes only czytelnik_id, nazwisko and aktywny. The remaining columns are read by name.
        /// </summary>
        public class V_czytelnicyRow : TypedRow
        {
            internal V_czytelnicyRow(DataRowBuilder rb) : base(rb) { }

            public int czytelnik_id { get { return Get<int>("czytelnik_id"); } set { this["czytelnik_id"] = value; } }
            public string nazwisko { get { return Str("nazwisko"); } set { Put("nazwisko", value); } }
            public int aktywny { get { return Get<int>("aktywny"); } set { this["aktywny"] = value; } }
            public bool IsaktywnyNull() { return IsNull("aktywny"); }
        }

        /// <summary>
        /// Keyed by czytelnik_id with an int Wypozyczone, the same layout as
        /// V_czytelnicy_z_zaleglosciami.
        /// </summary>
        public class V_czytelnicy_z_wypozyczeniamiDataTable : TypedTable<V_czytelnicy_z_wypozyczeniamiRow>
        {
            public V_czytelnicy_z_wypozyczeniamiDataTable() : base("V_czytelnicy_z_wypozyczeniami")
            {
                Key("czytelnik_id", false); Col("Wypozyczone", typeof(int));
            }

            public V_czytelnicy_z_wypozyczeniamiRow FindByczytelnik_id(int czytelnik_id) { return Find(czytelnik_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicy_z_wypozyczeniamiRow(builder); }
        }

        /// <summary>
        /// Has no properties. FindByczytelnik_id returns this type, and its cells are read by name.
        /// </summary>
        public class V_czytelnicy_z_wypozyczeniamiRow : TypedRow
        {
            internal V_czytelnicy_z_wypozyczeniamiRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Same layout as V_czytelnicy_z_wypozyczeniami, with the same typed FindByczytelnik_id
        /// lookup.
        /// </summary>
        public class V_czytelnicy_z_zaleglosciamiDataTable : TypedTable<V_czytelnicy_z_zaleglosciamiRow>
        {
            public V_czytelnicy_z_zaleglosciamiDataTable() : base("V_czytelnicy_z_zaleglosciami")
            {
                Key("czytelnik_id", false); Col("Wypozyczone", typeof(int));
            }

            public V_czytelnicy_z_zaleglosciamiRow FindByczytelnik_id(int czytelnik_id) { return Find(czytelnik_id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicy_z_zaleglosciamiRow(builder); }
        }

        /// <summary>
        /// Unlike V_czytelnicy_z_wypozyczeniamiRow, this row exposes czytelnik_id as a property.
        /// </summary>
        public class V_czytelnicy_z_zaleglosciamiRow : TypedRow
        {
            internal V_czytelnicy_z_zaleglosciamiRow(DataRowBuilder rb) : base(rb) { }

            public int czytelnik_id { get { return Get<int>("czytelnik_id"); } set { this["czytelnik_id"] = value; } }
        }

        /// <summary>
        /// Holds czytelnik_id, names, nr_czytelnika and an int LiczbaWypozyczen. It has no FindBy
        /// helper.
        /// </summary>
        public class V_NajaktywniejsiCzytelnicyDataTable : TypedTable<V_NajaktywniejsiCzytelnicyRow>
        {
            public V_NajaktywniejsiCzytelnicyDataTable() : base("V_NajaktywniejsiCzytelnicy")
            {
                Key("czytelnik_id", false); Col("nazwisko", typeof(string)); Col("imie", typeof(string));
                Col("LiczbaWypozyczen", typeof(int)); Col("nr_czytelnika", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_NajaktywniejsiCzytelnicyRow(builder); }
        }

        public class V_NajaktywniejsiCzytelnicyRow : TypedRow
        {
            internal V_NajaktywniejsiCzytelnicyRow(DataRowBuilder rb) : base(rb) { }

            public int czytelnik_id { get { return Get<int>("czytelnik_id"); } set { this["czytelnik_id"] = value; } }
            public string nazwisko { get { return Str("nazwisko"); } set { Put("nazwisko", value); } }
            public string imie { get { return Str("imie"); } set { Put("imie", value); } }
            public int LiczbaWypozyczen { get { return Get<int>("LiczbaWypozyczen"); } set { this["LiczbaWypozyczen"] = value; } }
            /// <summary>
            /// LiczbaWypozyczen may be DBNull, and its int property cannot show that, so test with
            /// this method first.
            /// </summary>
            public bool IsLiczbaWypozyczenNull() { return IsNull("LiczbaWypozyczen"); }
        }

        /// <summary>
        /// The first of four single-column string tables (V_autorzy, V_tytuly, V_wydawcy and
        /// V_nazwiska), each with no key and plain DataRow rows. Values are read as row["autor"]
        /// and so on.
        /// </summary>
        public class V_autorzyDataTable : TypedTable<DataRow>
        {
            public V_autorzyDataTable() : base("V_autorzy")
            {
                Col("autor", typeof(string));
            }
        }

        /// <summary>
        /// Same single-column layout, holding tytul.
        /// </summary>
        public class V_tytulyDataTable : TypedTable<DataRow>
        {
            public V_tytulyDataTable() : base("V_tytuly")
            {
                Col("tytul", typeof(string));
            }
        }

        /// <summary>
        /// Same single-column layout, holding wydawca.
        /// </summary>
        public class V_wydawcyDataTable : TypedTable<DataRow>
        {
            public V_wydawcyDataTable() : base("V_wydawcy")
            {
                Col("wydawca", typeof(string));
            }
        }

        /// <summary>
        /// Same single-column layout, holding nazwisko.
        /// </summary>
        public class V_nazwiskaDataTable : TypedTable<DataRow>
        {
            public V_nazwiskaDataTable() : base("V_nazwiska")
            {
                Col("nazwisko", typeof(string));
            }
        }

        /// <summary>
        /// Has a single int column, NR, and no key column.
        /// </summary>
        public class Exp_NastepnyNumerDataTable : TypedTable<Exp_NastepnyNumerRow>
        {
            public Exp_NastepnyNumerDataTable() : base("Exp_NastepnyNumer")
            {
                Col("NR", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Exp_NastepnyNumerRow(builder); }
        }

        public class Exp_NastepnyNumerRow : TypedRow
        {
            internal Exp_NastepnyNumerRow(DataRowBuilder rb) : base(rb) { }

            public int NR { get { return Get<int>("NR"); } set { this["NR"] = value; } }
            /// <summary>
            /// NR's property is a non-nullable int, so callers use IsNRNull to see whether the
            /// result cell is DBNull before reading NR.
            /// </summary>
            public bool IsNRNull() { return IsNull("NR"); }
        }
    }
}
