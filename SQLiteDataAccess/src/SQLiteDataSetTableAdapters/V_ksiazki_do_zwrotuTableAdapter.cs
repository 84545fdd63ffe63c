/*
 * Reads per-ksiazka_id counts of T_wypozyczenia rows whose data_zwrotu is NULL into a
 * V_ksiazki_do_zwrotuDataTable, leaving out rows whose stan_id is 4 or NULL. The SQLite database
 * is the one named by the ConnectionString setting. Three SELECT statements share one
 * join-and-group shape and differ only in their WHERE filters: Fill adds none,
 * FillByNrInwNieWycofana matches one nr_inwentarzowy, and FillNieZwrocone applies optional search
 * criteria. The connection, the command array and the data adapter are each built lazily on first
 * access and then reused. Every Fill method points the single adapter's SelectCommand at its own
 * command, writes parameter values onto that shared command, optionally clears the table, and lets
 * the adapter load it.
 */
namespace SQLiteDataAccess.SQLiteDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class V_ksiazki_do_zwrotuTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter. It holds the table mapping and, at
        /// any moment, whichever command the most recent Fill method chose as SelectCommand.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until the Connection getter first runs or a caller assigns a connection;
        /// every command in the collection is bound to it.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Holds three SELECT commands at indexes 0 to 2, used by Fill, FillByNrInwNieWycofana and
        /// FillNieZwrocone respectively; their parameters are addressed by position.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V_ksiazki_do_zwrotuTableAdapter() {
            // With the default of true, each Fill call replaces the table's contents instead of
            // adding to them.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // The adapter and its table mapping are created once here and then shared by every
                // Fill call on this instance.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // With no connection assigned, one is created from the application settings on
                // first use. It is not opened here, because the data adapter opens a closed
                // connection for the duration of Fill and closes it again.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before the commands are touched because reading
                // CommandCollection may build them now, and InitCommandCollection reads
                // Connection. With the field already set, the new commands bind to the assigned
                // value rather than to a fresh connection made from settings.
                this._connection = value;
                // InitAdapter creates no insert, delete or update command, so these three checks
                // see null and only the loop below has an effect.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Rebinds each SELECT command so that every later Fill runs against the assigned
                // connection.
                for (int nCommand = 0; (nCommand < this.CommandCollection.Length); nCommand = (nCommand + 1)) {
                    if ((this.CommandCollection[nCommand] != null)) {
                        this.CommandCollection[nCommand].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        ///Indicates whether the Fill method should clear the DataTable before filling it.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The adapter names its first result set "Table"; mapping that name to
            // V_ksiazki_do_zwrotu, with the two result columns under the same names, lets Fill
            // load the typed table directly.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "V_ksiazki_do_zwrotu";
            tableMapping.ColumnMappings.Add("ksiazka_id", "ksiazka_id");
            tableMapping.ColumnMappings.Add("Wypozyczona", "Wypozyczona");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::SQLiteDataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Index order is a contract with the Fill methods below, which pick their command by
            // position.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[3];
            // For each ksiazka_id, counts the joined T_wypozyczenia rows whose data_zwrotu is
            // NULL. Because of the inner join, a ksiazka with no such row is absent, so every
            // result row has a Wypozyczona of at least 1. For example, a ksiazka with three loans,
            // two of them lacking data_zwrotu, yields one row with Wypozyczona 2. A row whose
            // stan_id is NULL also fails the <> 4 test and is dropped.
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = @"SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypozyczona
FROM         (T_ksiazki INNER JOIN T_wypozyczenia 
                  ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)
WHERE     (T_wypozyczenia.data_zwrotu IS NULL)  AND (stan_id <> 4)

GROUP BY T_ksiazki.ksiazka_id


";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            // This is the same query narrowed to a single nr_inwentarzowy. With a NULL parameter
            // the = comparison is never true, so no rows come back.
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandText = @"SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypozyczona
FROM         (T_ksiazki INNER JOIN T_wypozyczenia 
                  ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)
WHERE     (T_wypozyczenia.data_zwrotu IS NULL) 
AND
(nr_inwentarzowy = @NrInwentarzowy) AND
(stan_id <> 4)

GROUP BY T_ksiazki.ksiazka_id


";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
            // This is the only parameter of command 1, at index 0, which FillByNrInwNieWycofana
            // writes.
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@NrInwentarzowy";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "nr_inwentarzowy";
            this._commandCollection[1].Parameters.Add(param);
            // Each search criterion is paired with an "is null OR" test, so a NULL parameter
            // switches that filter off. LIKE patterns are used exactly as passed, so the caller
            // supplies any % or _ wildcards. When SlowaKluczoweMinus is set, rows whose
            // slowa_kluczowe is NULL also drop out, because NOT LIKE on NULL is not true.
            this._commandCollection[2] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[2].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandText = @"SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypozyczona
FROM         (T_ksiazki INNER JOIN T_wypozyczenia 
                  ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)
WHERE     (T_wypozyczenia.data_zwrotu IS NULL) 
AND
(@Autor is null OR autor LIKE @Autor) AND 
(@Tytul is null OR tytul LIKE @Tytul) AND 
(@Sygnatura is null OR sygnatura LIKE @Sygnatura) AND 
(@SlowaKluczowePlus is null OR slowa_kluczowe LIKE @SlowaKluczowePlus) AND 
(@SlowaKluczoweMinus is null OR slowa_kluczowe NOT LIKE @SlowaKluczoweMinus) AND
(@TypPublikacjiID is null OR typ_publikacji_id = @TypPublikacjiID) AND
(@TematykaID is null OR tematyka_id = @TematykaID) AND
(stan_id <> 4)

GROUP BY T_ksiazki.ksiazka_id


";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;
            // Parameters are added at index 0 Autor, 1 Tytul, 2 Sygnatura, 3 SlowaKluczowePlus, 4
            // SlowaKluczoweMinus, 5 TypPublikacjiID and 6 TematykaID. FillNieZwrocone sets values
            // by these indexes, so inserting or moving one here shifts every later index. Each
            // named parameter is added once, and its value serves both places the name appears in
            // the SQL.
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Autor";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 512;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "autor";
            this._commandCollection[2].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Tytul";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 1024;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "tytul";
            this._commandCollection[2].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Sygnatura";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 100;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "sygnatura";
            this._commandCollection[2].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@SlowaKluczowePlus";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 512;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "slowa_kluczowe";
            this._commandCollection[2].Parameters.Add(param);
            // This parameter has its own slot even though it reads the same column as
            // SlowaKluczowePlus, so a row can be required to match one pattern while not matching
            // another.
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@SlowaKluczoweMinus";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 512;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "slowa_kluczowe";
            this._commandCollection[2].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@TypPublikacjiID";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "typ_publikacji_id";
            this._commandCollection[2].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@TematykaID";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "tematyka_id";
            this._commandCollection[2].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SQLiteDataSet.V_ksiazki_do_zwrotuDataTable dataTable) {
            // The command must be chosen first, since the adapter fills from whatever
            // SelectCommand is current.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When ClearBeforeFill is false, the new rows are added to those already present and
            // are merged by key only if the table defines a primary key.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByNrInwNieWycofana(SQLiteDataSet.V_ksiazki_do_zwrotuDataTable dataTable, System.Nullable<long> NrInwentarzowy) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A missing number is sent as DBNull, which the equality test in command 1 never
            // matches, so the call adds no rows.
            if ((NrInwentarzowy.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(NrInwentarzowy.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillNieZwrocone(SQLiteDataSet.V_ksiazki_do_zwrotuDataTable dataTable, string Autor, string Tytul, string Sygnatura, string SlowaKluczowePlus, string SlowaKluczoweMinus, System.Nullable<long> TypPublikacjiID, System.Nullable<long> TematykaID) {
            // Parameter values are written through Adapter.SelectCommand, so that property has to
            // point at command 2 before the assignments below run.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null string becomes DBNull, which makes the matching "is null OR" clause true and
            // turns that filter off; any other string is used as a LIKE pattern.
            if ((Autor == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Autor));
            }
            if ((Tytul == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Tytul));
            }
            if ((Sygnatura == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Sygnatura));
            }
            if ((SlowaKluczowePlus == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(SlowaKluczowePlus));
            }
            if ((SlowaKluczoweMinus == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(SlowaKluczoweMinus));
            }
            // Nullable ids follow the same rule: no value means no filter, and a value requires
            // exact equality. For example, TypPublikacjiID 3 with every other argument null
            // returns counts only for ksiazki whose typ_publikacji_id is 3.
            if ((TypPublikacjiID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((long)(TypPublikacjiID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((TematykaID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((long)(TematykaID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // The values set above remain on the shared command after the call until the next call
            // to this method overwrites them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The count returned is the number of rows the adapter loaded, one per ksiazka_id that
            // passed the filters.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
