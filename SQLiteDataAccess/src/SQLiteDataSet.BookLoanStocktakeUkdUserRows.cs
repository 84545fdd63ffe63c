/*
 * Typed row classes give named, typed access to the columns of several tables in SQLiteDataSet,
 * each reading and writing through the base DataRow indexer with a DataColumn taken from the row's
 * typed table. Each row class stores that table reference once, when the row is built from a
 * DataRowBuilder, and every accessor uses it afterwards. A nullable column comes with a typed
 * property that throws on DBNull, an Is…Null test and a Set…Null writer, and an N_ property, where
 * one exists, maps DBNull to C# null and back without throwing. Parent and child navigation looks
 * relations up by name in the table's ParentRelations or ChildRelations, and several names are
 * walked from both ends, such as FK_T_pozycje_skontrum_1 between a T_ksiazkiRow and its
 * T_pozycje_skontrumRow children.
 */
namespace SQLiteDataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SQLiteDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ksiazkiRow : global::System.Data.DataRow {
            /// <summary>
            /// Reads the parent through the FK_T_ksiazki_3 relation of this row's table;
            /// GetParentRow returns null when no T_tematykiRow matches this row's key values,
            /// including when those values are DBNull, so callers must test the result before using
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_tematykiRow T_tematykiRow {
                get {
                    return ((SQLiteDataSet.T_tematykiRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_ksiazki_3"])));
                }
                // The setter goes through SetParentRow, which writes the given parent's key values
                // into this row's foreign key columns for that relation, so assigning a row here
                // edits this row's own data.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_ksiazki_3"]);
                }
            }
            
            /// <summary>
            /// The relation is found by its name string at run time, so a relation renamed or
            /// dropped in the schema is not caught at compile time and only shows up when this
            /// property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_stanyRow T_stanyRow {
                get {
                    return ((SQLiteDataSet.T_stanyRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_ksiazki_4"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_ksiazki_4"]);
                }
            }
            
            /// <summary>
            /// Same lookup pattern through FK_T_ksiazki_0; a row whose key columns hold DBNull has
            /// no parent here and the getter yields null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_powody_ubytkowaniaRow T_powody_ubytkowaniaRow {
                get {
                    return ((SQLiteDataSet.T_powody_ubytkowaniaRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_ksiazki_0"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_ksiazki_0"]);
                }
            }
            
            /// <summary>
            /// DataRow stores a missing value as DBNull.Value, not as C# null, so this test is the
            /// way to tell an empty column apart before a typed read of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautorNull() {
                return this.IsNull(this.tableT_ksiazki.autorColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value; writing it through the indexer is
            /// an ordinary edit, so the row's RowState changes as for any value, and a column with
            /// AllowDBNull set to false rejects it with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautorNull() {
                this[this.tableT_ksiazki.autorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the raw column object, so no typed cast is tried and no exception can come
            /// from a DBNull value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isslowa_kluczoweNull() {
                return this.IsNull(this.tableT_ksiazki.slowa_kluczoweColumn);
            }
            
            /// <summary>
            /// After this call Isslowa_kluczoweNull returns true until a non-null value is written
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setslowa_kluczoweNull() {
                this[this.tableT_ksiazki.slowa_kluczoweColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test as the other Is…Null methods, keyed by the cached DataColumn, so it
            /// costs no name lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsopisNull() {
                return this.IsNull(this.tableT_ksiazki.opisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetopisNull() {
                this[this.tableT_ksiazki.opisColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before a typed read of rok_wydania when the value may be absent; the test itself
            /// never throws for a DBNull value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrok_wydaniaNull() {
                return this.IsNull(this.tableT_ksiazki.rok_wydaniaColumn);
            }
            
            /// <summary>
            /// Clears the value to DBNull; the change is held in the row until the DataSet's
            /// changes are accepted or rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrok_wydaniaNull() {
                this[this.tableT_ksiazki.rok_wydaniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstomNull() {
                return this.IsNull(this.tableT_ksiazki.tomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettomNull() {
                this[this.tableT_ksiazki.tomColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets a caller check whether the stan_id column holds DBNull without triggering a
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstan_idNull() {
                return this.IsNull(this.tableT_ksiazki.stan_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstan_idNull() {
                // Writes DBNull into stan_id as an ordinary edit; the AllowDBNull rule of that
                // column still applies.
                this[this.tableT_ksiazki.stan_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istematyka_idNull() {
                return this.IsNull(this.tableT_ksiazki.tematyka_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settematyka_idNull() {
                this[this.tableT_ksiazki.tematyka_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for lokalizacja_id, keyed by the column object of this row's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islokalizacja_idNull() {
                return this.IsNull(this.tableT_ksiazki.lokalizacja_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlokalizacja_idNull() {
                this[this.tableT_ksiazki.lokalizacja_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswydawcaNull() {
                return this.IsNull(this.tableT_ksiazki.wydawcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwydawcaNull() {
                this[this.tableT_ksiazki.wydawcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswartoscNull() {
                return this.IsNull(this.tableT_ksiazki.wartoscColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwartoscNull() {
                this[this.tableT_ksiazki.wartoscColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks isn for DBNull; true also on a newly created row until a value or a column
            /// default fills it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisnNull() {
                return this.IsNull(this.tableT_ksiazki.isnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisnNull() {
                this[this.tableT_ksiazki.isnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_ubytkuNull() {
                return this.IsNull(this.tableT_ksiazki.nr_ubytkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_ubytkuNull() {
                this[this.tableT_ksiazki.nr_ubytkuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istyp_publikacji_idNull() {
                return this.IsNull(this.tableT_ksiazki.typ_publikacji_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settyp_publikacji_idNull() {
                this[this.tableT_ksiazki.typ_publikacji_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only for DBNull; an empty string or zero stored in nr_inwentarzowy
            /// counts as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_inwentarzowyNull() {
                return this.IsNull(this.tableT_ksiazki.nr_inwentarzowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_inwentarzowyNull() {
                this[this.tableT_ksiazki.nr_inwentarzowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_wprowadzeniaNull() {
                return this.IsNull(this.tableT_ksiazki.data_wprowadzeniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_wprowadzeniaNull() {
                this[this.tableT_ksiazki.data_wprowadzeniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispowod_ubytkowania_idNull() {
                return this.IsNull(this.tableT_ksiazki.powod_ubytkowania_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpowod_ubytkowania_idNull() {
                this[this.tableT_ksiazki.powod_ubytkowania_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests symbol_ukd the same way; nothing here compares it with the T_ukd table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issymbol_ukdNull() {
                return this.IsNull(this.tableT_ksiazki.symbol_ukdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsymbol_ukdNull() {
                this[this.tableT_ksiazki.symbol_ukdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for okladka, keyed by the column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsokladkaNull() {
                return this.IsNull(this.tableT_ksiazki.okladkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetokladkaNull() {
                this[this.tableT_ksiazki.okladkaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the T_pozycje_skontrumRow children linked through FK_T_pozycje_skontrum_1,
            /// the relation that T_pozycje_skontrumRow.T_ksiazkiRow walks from the other end.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_pozycje_skontrumRow[] GetT_pozycje_skontrumRows() {
                // The name indexer yields null when the table has no relation of that name;
                // answering with a zero-length array lets callers loop over the result without a
                // null check.
                if ((this.Table.ChildRelations["FK_T_pozycje_skontrum_1"] == null)) {
                    return new T_pozycje_skontrumRow[0];
                }
                else {
                    // The cast to T_pozycje_skontrumRow[] succeeds only if GetChildRows builds its
                    // array with the child table's row type; a plain DataRow[] would throw
                    // InvalidCastException here.
                    return ((T_pozycje_skontrumRow[])(base.GetChildRows(this.Table.ChildRelations["FK_T_pozycje_skontrum_1"])));
                }
            }
            
            /// <summary>
            /// Children through FK_T_wypozyczenia_0, the same relation
            /// T_wypozyczeniaRow.T_ksiazkiRow uses to reach this row, so the two views agree while
            /// both use the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_wypozyczeniaRow[] GetT_wypozyczeniaRows() {
                // Missing relation gives an empty array rather than null or an exception.
                if ((this.Table.ChildRelations["FK_T_wypozyczenia_0"] == null)) {
                    return new T_wypozyczeniaRow[0];
                }
                else {
                    return ((T_wypozyczeniaRow[])(base.GetChildRows(this.Table.ChildRelations["FK_T_wypozyczenia_0"])));
                }
            }
            
            /// <summary>
            /// Children through FK_T_rezerwacje_0, with the same empty-array answer when the
            /// relation name is not found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_rezerwacjeRow[] GetT_rezerwacjeRows() {
                if ((this.Table.ChildRelations["FK_T_rezerwacje_0"] == null)) {
                    return new T_rezerwacjeRow[0];
                }
                else {
                    return ((T_rezerwacjeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_T_rezerwacje_0"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_wypozyczeniaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of this.Table, stored once so each accessor reaches its DataColumn
            /// without a cast or a name lookup.
            /// </summary>
            private T_wypozyczeniaDataTable tableT_wypozyczenia;
            
            /// <summary>
            /// Internal, so code outside this assembly cannot call it and must obtain rows from the
            /// table; the cast of Table throws InvalidCastException if the row belongs to any other
            /// table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_wypozyczeniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_wypozyczenia = ((T_wypozyczeniaDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes with a bare (long) cast and no try/catch, so a DBNull here throws
            /// InvalidCastException itself, not the StrongTypingException that data_zwrotu raises.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long wypozyczenie_id {
                get {
                    return ((long)(this[this.tableT_wypozyczenia.wypozyczenie_idColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.wypozyczenie_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableT_wypozyczenia.czytelnik_idColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.czytelnik_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the key value that relation FK_T_wypozyczenia_0 can match against a
            /// T_ksiazkiRow; writing it directly changes which parent T_ksiazkiRow returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableT_wypozyczenia.ksiazka_idColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.ksiazka_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-nullable getter: reading DBNull throws InvalidCastException; like every indexer
            /// read it also throws DeletedRowInaccessibleException on a row in Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_wypozyczenia {
                get {
                    return ((global::System.DateTime)(this[this.tableT_wypozyczenia.data_wypozyczeniaColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.data_wypozyczeniaColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict getter for a nullable column: when the column holds DBNull the unboxing cast
            /// fails, and the InvalidCastException is rethrown as StrongTypingException naming the
            /// column and table, with the original kept as InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_zwrotu {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_wypozyczenia.data_zwrotuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_zwrotu\' in table \'T_wypozyczenia\' is DBNull.", e);
                    }
                }
                // Accepts any DateTime; clearing the value needs Setdata_zwrotuNull or
                // N_data_zwrotu = null, since a DateTime cannot be null.
                set {
                    this[this.tableT_wypozyczenia.data_zwrotuColumn] = value;
                }
            }
            
            /// <summary>
            /// Null-safe form of data_zwrotu: the getter checks Isdata_zwrotuNull first, so a row
            /// holding DBNull reads as null with no exception thrown, and a row holding a DateTime
            /// reads back that same DateTime.
            /// </summary>
            public System.Nullable<System.DateTime> N_data_zwrotu {
                get {
                    if (this.Isdata_zwrotuNull()) {
                        return null;
                    }
                    else {
                        return this.data_zwrotu;
                    }
                }
                // A value with HasValue goes through the strict setter; null goes to
                // Setdata_zwrotuNull, so assigning null replaces any earlier date with DBNull.
                set {
                    if (value.HasValue) {
                        this.data_zwrotu = value.Value;
                    }
                    else {
                        this.Setdata_zwrotuNull();
                    }
                }
            }
            
            /// <summary>
            /// No DBNull guard and no wrapping, so an absent value surfaces as a bare
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime przewidywana_data_zwrotu {
                get {
                    return ((global::System.DateTime)(this[this.tableT_wypozyczenia.przewidywana_data_zwrotuColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.przewidywana_data_zwrotuColumn] = value;
                }
            }
            
            /// <summary>
            /// The (string) cast fails on DBNull with InvalidCastException; an empty string is a
            /// value and comes back as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wypozyczajacy {
                get {
                    return ((string)(this[this.tableT_wypozyczenia.wypozyczajacyColumn]));
                }
                set {
                    this[this.tableT_wypozyczenia.wypozyczajacyColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent through FK_T_wypozyczenia_1; null when no T_czytelnicyRow matches this row's
            /// key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_czytelnicyRow T_czytelnicyRow {
                get {
                    return ((SQLiteDataSet.T_czytelnicyRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_wypozyczenia_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_wypozyczenia_1"]);
                }
            }
            
            /// <summary>
            /// Parent through FK_T_wypozyczenia_0, the relation T_ksiazkiRow.GetT_wypozyczeniaRows
            /// follows downward.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_ksiazkiRow T_ksiazkiRow {
                get {
                    return ((SQLiteDataSet.T_ksiazkiRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_wypozyczenia_0"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_wypozyczenia_0"]);
                }
            }
            
            /// <summary>
            /// The check that N_data_zwrotu relies on; true means the strict data_zwrotu getter
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_zwrotuNull() {
                return this.IsNull(this.tableT_wypozyczenia.data_zwrotuColumn);
            }
            
            /// <summary>
            /// Used by N_data_zwrotu when it is given null; writes DBNull, subject to the column's
            /// AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_zwrotuNull() {
                this[this.tableT_wypozyczenia.data_zwrotuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_pozycje_skontrumRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference fixed in the constructor and used by every accessor in this
            /// class.
            /// </summary>
            private T_pozycje_skontrumDataTable tableT_pozycje_skontrum;
            
            /// <summary>
            /// The cast to T_pozycje_skontrumDataTable fails with InvalidCastException if the row
            /// is built for a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_pozycje_skontrumRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_pozycje_skontrum = ((T_pozycje_skontrumDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja_skontrum_id {
                get {
                    return ((long)(this[this.tableT_pozycje_skontrum.pozycja_skontrum_idColumn]));
                }
                set {
                    this[this.tableT_pozycje_skontrum.pozycja_skontrum_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Key value matched through FK_T_pozycje_skontrum_2 when T_skontraRow looks up its
            /// parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long skontrum_id {
                get {
                    return ((long)(this[this.tableT_pozycje_skontrum.skontrum_idColumn]));
                }
                set {
                    this[this.tableT_pozycje_skontrum.skontrum_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableT_pozycje_skontrum.ksiazka_idColumn]));
                }
                set {
                    this[this.tableT_pozycje_skontrum.ksiazka_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-nullable accessor: the value is handed back as the stored long, and a DBNull
            /// here throws InvalidCastException unwrapped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long status {
                get {
                    return ((long)(this[this.tableT_pozycje_skontrum.statusColumn]));
                }
                set {
                    this[this.tableT_pozycje_skontrum.statusColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException for DBNull; callers who accept an absent value should
            /// read N_uwagi instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uwagi {
                get {
                    try {
                        return ((string)(this[this.tableT_pozycje_skontrum.uwagiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uwagi\' in table \'T_pozycje_skontrum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_pozycje_skontrum.uwagiColumn] = value;
                }
            }
            
            /// <summary>
            /// Only C# null becomes DBNull: after N_uwagi = "" the column holds an empty string,
            /// IsuwagiNull returns false and N_uwagi reads back "".
            /// </summary>
            public string N_uwagi {
                get {
                    if (this.IsuwagiNull()) {
                        return null;
                    }
                    else {
                        return this.uwagi;
                    }
                }
                set {
                    if ((value != null)) {
                        this.uwagi = value;
                    }
                    else {
                        this.SetuwagiNull();
                    }
                }
            }
            
            /// <summary>
            /// Strict read of a nullable long; DBNull becomes StrongTypingException wrapping the
            /// failed cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lokalizacja {
                get {
                    try {
                        return ((long)(this[this.tableT_pozycje_skontrum.lokalizacjaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lokalizacja\' in table \'T_pozycje_skontrum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_pozycje_skontrum.lokalizacjaColumn] = value;
                }
            }
            
            /// <summary>
            /// long? is the same type as Nullable&lt;long&gt;; a row holding 7 reads as 7, and
            /// assigning null stores DBNull so a later read gives null while lokalizacja would
            /// throw.
            /// </summary>
            public long? N_lokalizacja {
                get {
                    if (this.IslokalizacjaNull()) {
                        return null;
                    }
                    else {
                        return this.lokalizacja;
                    }
                }
                set {
                    if (value.HasValue) {
                        this.lokalizacja = value.Value;
                    }
                    else {
                        this.SetlokalizacjaNull();
                    }
                }
            }
            
            /// <summary>
            /// Same strict pattern as lokalizacja, for typ_braku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long typ_braku {
                get {
                    try {
                        return ((long)(this[this.tableT_pozycje_skontrum.typ_brakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typ_braku\' in table \'T_pozycje_skontrum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_pozycje_skontrum.typ_brakuColumn] = value;
                }
            }
            
            /// <summary>
            /// Null-safe form of typ_braku; the getter tests Istyp_brakuNull before touching the
            /// typed property, so it never throws for DBNull.
            /// </summary>
            public long? N_typ_braku {
                get {
                    if (this.Istyp_brakuNull()) {
                        return null;
                    }
                    else {
                        return this.typ_braku;
                    }
                }
                set {
                    if (value.HasValue) {
                        this.typ_braku = value.Value;
                    }
                    else {
                        this.Settyp_brakuNull();
                    }
                }
            }
            
            /// <summary>
            /// Decimal read with the same DBNull to StrongTypingException rule as the other
            /// nullable columns here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal wartosc {
                get {
                    try {
                        return ((decimal)(this[this.tableT_pozycje_skontrum.wartoscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wartosc\' in table \'T_pozycje_skontrum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_pozycje_skontrum.wartoscColumn] = value;
                }
            }
            
            /// <summary>
            /// Example: N_wartosc = 12.50m stores 12.50 and reads it back; N_wartosc = null stores
            /// DBNull, after which N_wartosc reads null and wartosc throws StrongTypingException.
            /// </summary>
            public decimal? N_wartosc {
                get {
                    if (this.IswartoscNull()) {
                        return null;
                    }
                    else {
                        return this.wartosc;
                    }
                }
                set {
                    if (value.HasValue) {
                        this.wartosc = value.Value;
                    }
                    else {
                        this.SetwartoscNull();
                    }
                }
            }
            
            /// <summary>
            /// Parent through FK_T_pozycje_skontrum_1, the inverse of
            /// T_ksiazkiRow.GetT_pozycje_skontrumRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_ksiazkiRow T_ksiazkiRow {
                get {
                    return ((SQLiteDataSet.T_ksiazkiRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_pozycje_skontrum_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_pozycje_skontrum_1"]);
                }
            }
            
            /// <summary>
            /// Parent through FK_T_pozycje_skontrum_2, the inverse of
            /// T_skontraRow.GetT_pozycje_skontrumRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_skontraRow T_skontraRow {
                get {
                    return ((SQLiteDataSet.T_skontraRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_pozycje_skontrum_2"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_pozycje_skontrum_2"]);
                }
            }
            
            /// <summary>
            /// Guard used by N_uwagi; true means the strict uwagi getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuwagiNull() {
                return this.IsNull(this.tableT_pozycje_skontrum.uwagiColumn);
            }
            
            /// <summary>
            /// Called by N_uwagi for a null assignment; an empty string never reaches this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuwagiNull() {
                this[this.tableT_pozycje_skontrum.uwagiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test behind N_lokalizacja.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslokalizacjaNull() {
                return this.IsNull(this.tableT_pozycje_skontrum.lokalizacjaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlokalizacjaNull() {
                this[this.tableT_pozycje_skontrum.lokalizacjaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test behind N_typ_braku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istyp_brakuNull() {
                return this.IsNull(this.tableT_pozycje_skontrum.typ_brakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settyp_brakuNull() {
                this[this.tableT_pozycje_skontrum.typ_brakuColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test behind N_wartosc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswartoscNull() {
                return this.IsNull(this.tableT_pozycje_skontrum.wartoscColumn);
            }
            
            /// <summary>
            /// Clears wartosc to DBNull, subject to the column's AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwartoscNull() {
                this[this.tableT_pozycje_skontrum.wartoscColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_skontraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference set in the constructor, read by every accessor below.
            /// </summary>
            private T_skontraDataTable tableT_skontra;
            
            /// <summary>
            /// Rows of this class come from a DataRowBuilder supplied by the table; the cast fails
            /// if the table is of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_skontraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_skontra = ((T_skontraDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long skontrum_id {
                get {
                    return ((long)(this[this.tableT_skontra.skontrum_idColumn]));
                }
                set {
                    this[this.tableT_skontra.skontrum_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-nullable date: reading DBNull throws InvalidCastException without the
            /// StrongTypingException wrapper used for data_zakonczenia.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_rozpoczecia {
                get {
                    return ((global::System.DateTime)(this[this.tableT_skontra.data_rozpoczeciaColumn]));
                }
                set {
                    this[this.tableT_skontra.data_rozpoczeciaColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict read of a nullable date; DBNull is reported as StrongTypingException naming
            /// data_zakonczenia and T_skontra.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_zakonczenia {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_skontra.data_zakonczeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_zakonczenia\' in table \'T_skontra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_skontra.data_zakonczeniaColumn] = value;
                }
            }
            
            /// <summary>
            /// A row with DBNull in data_zakonczenia reads as null here instead of throwing;
            /// assigning null clears the column through Setdata_zakonczeniaNull.
            /// </summary>
            public System.Nullable<System.DateTime> N_data_zakonczenia {
                get {
                    if (this.Isdata_zakonczeniaNull()) {
                        return null;
                    }
                    else {
                        return this.data_zakonczenia;
                    }
                }
                set {
                    if (value.HasValue) {
                        this.data_zakonczenia = value.Value;
                    }
                    else {
                        this.Setdata_zakonczeniaNull();
                    }
                }
            }
            
            /// <summary>
            /// Strict string read; DBNull throws StrongTypingException, while an empty string is
            /// returned normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uwagi {
                get {
                    try {
                        return ((string)(this[this.tableT_skontra.uwagiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uwagi\' in table \'T_skontra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_skontra.uwagiColumn] = value;
                }
            }
            
            /// <summary>
            /// Same mapping as T_pozycje_skontrumRow.N_uwagi: only null becomes DBNull, an empty
            /// string is stored as a value.
            /// </summary>
            public string N_uwagi {
                get {
                    if (this.IsuwagiNull()) {
                        return null;
                    }
                    else {
                        return this.uwagi;
                    }
                }
                set {
                    if ((value != null)) {
                        this.uwagi = value;
                    }
                    else {
                        this.SetuwagiNull();
                    }
                }
            }

            /// <summary>
            /// Guard used by N_data_zakonczenia before it reads the strict property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_zakonczeniaNull() {
                return this.IsNull(this.tableT_skontra.data_zakonczeniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_zakonczeniaNull() {
                this[this.tableT_skontra.data_zakonczeniaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard used by N_uwagi in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuwagiNull() {
                return this.IsNull(this.tableT_skontra.uwagiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuwagiNull() {
                this[this.tableT_skontra.uwagiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Children through FK_T_pozycje_skontrum_2, which T_pozycje_skontrumRow.T_skontraRow
            /// walks upward.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SQLiteDataSet.T_pozycje_skontrumRow[] GetT_pozycje_skontrumRows() {
                // No relation of that name yields an empty array, so callers can loop over the
                // result without a null check.
                if ((this.Table.ChildRelations["FK_T_pozycje_skontrum_2"] == null)) {
                    return new T_pozycje_skontrumRow[0];
                }
                else {
                    // The typed array cast needs GetChildRows to return an array of the child row
                    // type; otherwise it throws InvalidCastException.
                    return ((T_pozycje_skontrumRow[])(base.GetChildRows(this.Table.ChildRelations["FK_T_pozycje_skontrum_2"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_ukdRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference stored once so accessors skip the cast of Table on each call.
            /// </summary>
            private T_ukdDataTable tableT_ukd;
            
            /// <summary>
            /// Internal constructor; the cast to T_ukdDataTable fails if the row's table is of
            /// another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_ukdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_ukd = ((T_ukdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ukd_id {
                get {
                    return ((long)(this[this.tableT_ukd.ukd_idColumn]));
                }
                set {
                    this[this.tableT_ukd.ukd_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable long with a strict getter: DBNull is turned into StrongTypingException
            /// naming ukd_parent_id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ukd_parent_id {
                get {
                    try {
                        return ((long)(this[this.tableT_ukd.ukd_parent_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ukd_parent_id\' in table \'T_ukd\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_ukd.ukd_parent_idColumn] = value;
                }
            }
            
            /// <summary>
            /// A row holding 12 reads as 12; a row holding DBNull reads as null, and assigning null
            /// writes DBNull through Setukd_parent_idNull.
            /// </summary>
            public long? N_ukd_parent_id {
                get {
                    if (this.Isukd_parent_idNull()) {
                        return null;
                    }
                    else {
                        return this.ukd_parent_id;
                    }
                }
                set {
                    if (value.HasValue) {
                        this.ukd_parent_id = value.Value;
                    }
                    else {
                        this.Setukd_parent_idNull();
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable long; a DBNull here throws a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ukd_pozycja {
                get {
                    return ((long)(this[this.tableT_ukd.ukd_pozycjaColumn]));
                }
                set {
                    this[this.tableT_ukd.ukd_pozycjaColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain string read with no DBNull guard; DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ukd_symbol {
                get {
                    return ((string)(this[this.tableT_ukd.ukd_symbolColumn]));
                }
                set {
                    this[this.tableT_ukd.ukd_symbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ukd_opis {
                get {
                    return ((string)(this[this.tableT_ukd.ukd_opisColumn]));
                }
                set {
                    this[this.tableT_ukd.ukd_opisColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard used by N_ukd_parent_id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isukd_parent_idNull() {
                return this.IsNull(this.tableT_ukd.ukd_parent_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setukd_parent_idNull() {
                this[this.tableT_ukd.ukd_parent_idColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_usersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference fixed in the constructor.
            /// </summary>
            private T_usersDataTable tableT_users;
            
            /// <summary>
            /// Internal constructor; the cast of Table to T_usersDataTable fails with
            /// InvalidCastException for a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_usersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_users = ((T_usersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long user_id {
                get {
                    return ((long)(this[this.tableT_users.user_idColumn]));
                }
                set {
                    this[this.tableT_users.user_idColumn] = value;
                }
            }
            
            /// <summary>
            /// No DBNull guard: a DBNull value throws InvalidCastException from the string cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ulogin {
                get {
                    return ((string)(this[this.tableT_users.uloginColumn]));
                }
                set {
                    this[this.tableT_users.uloginColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict read; DBNull becomes StrongTypingException with the failed cast as
            /// InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string upass {
                get {
                    try {
                        return ((string)(this[this.tableT_users.upassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'upass\' in table \'T_users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_users.upassColumn] = value;
                }
            }
            
            /// <summary>
            /// Null-safe form of upass: DBNull reads as null, and only a null assignment writes
            /// DBNull, so an empty string is stored as a value.
            /// </summary>
            public string N_upass {
                get {
                    if (this.IsupassNull()) {
                        return null;
                    }
                    else {
                        return this.upass;
                    }
                }
                set {
                    if ((value != null)) {
                        this.upass = value;
                    }
                    else {
                        this.SetupassNull();
                    }
                }
            }
            
            /// <summary>
            /// The test N_upass makes before it reads the strict property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupassNull() {
                return this.IsNull(this.tableT_users.upassColumn);
            }
            
            /// <summary>
            /// Writes DBNull into upass, subject to the column's AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupassNull() {
                this[this.tableT_users.upassColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
