/*
 * Reads per-ksiazka_id counts of T_wypozyczenia rows into a V_ksiazki_przetrzymaneDataTable, from
 * the SQLite database named by the ConnectionString setting. A row is counted only when
 * data_zwrotu is NULL and przewidywana_data_zwrotu is earlier than the current local time, and
 * rows whose stan_id is 4 or NULL are excluded. Three SELECT commands share that base filter: Fill
 * adds nothing, FillByNrInwNieWycofana matches one nr_inwentarzowy, and FillPrzetrzymane applies
 * optional search criteria. The connection, commands and data adapter are created lazily on first
 * access and then kept. Each Fill method sets the one adapter's SelectCommand, writes its
 * arguments into that command's parameters by index, optionally clears the table, and fills it.
 */
namespace SQLiteDataAccess.SQLiteDataSetTableAdapters {
    
    
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class V_ksiazki_przetrzymaneTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter and reused; its SelectCommand is reassigned by
        /// every Fill method, so it reflects whichever method ran last.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Null until first needed or explicitly assigned; all three commands share this
        /// connection.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Holds the SELECT commands for Fill, FillByNrInwNieWycofana and FillPrzetrzymane, in that
        /// index order.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V_ksiazki_przetrzymaneTableAdapter() {
            // True by default, so repeated Fill calls show only the latest result rather than
            // accumulating rows.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // The adapter is built on demand so that its table mapping exists before any Fill
                // call uses it.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // A default connection is built from settings only when none has been assigned.
                // The adapter opens and closes it around each Fill if it is closed.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Storing the field first matters: the CommandCollection read below may build the
                // commands, and they bind through the Connection getter, which now returns this
                // value instead of creating a new connection.
                this._connection = value;
                // InitAdapter sets no insert, delete or update command, so in practice only the
                // loop below rebinds anything.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Rebinds every SELECT command so that later Fill calls use the assigned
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
            // Maps the adapter's default result name "Table" and the columns ksiazka_id and
            // Wypozyczona onto the typed table of the same names, so Fill can load it without
            // further setup.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "V_ksiazki_przetrzymane";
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
            // Fill methods fetch their command by position, so the order of creation below must
            // stay aligned with them.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[3];
            // Counts the unreturned loans per ksiazka_id whose przewidywana_data_zwrotu is already
            // past. datetime('now','localtime') yields text in the form YYYY-MM-DD HH:MM:SS, so
            // the < comparison orders correctly for values stored in that same form. A ksiazka
            // with no matching loan is absent because of the inner join. For example, two overdue
            // open loans for one ksiazka give one row with Wypozyczona 2.
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypoz" +
                "yczona\r\nFROM         (T_ksiazki INNER JOIN T_wypozyczenia \r\n                  " +
                "ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)\r\nWHERE     (T_wypozyczenia" +
                ".data_zwrotu IS NULL)  AND \r\n(T_wypozyczenia.przewidywana_data_zwrotu < dat" +
                "etime(\'now\',\'localtime\')) AND (stan_id <> 4)\r\n\r\nGROUP BY T_ksiazki.ksiazka_id";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            // This is the overdue query limited to one nr_inwentarzowy. A NULL parameter makes the
            // = test never true, so the result is empty.
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandText = "SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypoz" +
                "yczona\r\nFROM         (T_ksiazki INNER JOIN T_wypozyczenia \r\n                  " +
                "ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)\r\nWHERE     (T_wypozyczenia" +
                ".data_zwrotu IS NULL)  AND \r\n(T_wypozyczenia.przewidywana_data_zwrotu < dat" +
                "etime(\'now\',\'localtime\')) AND\r\n(nr_inwentarzowy = @NrInwentarzowy) AND\r\n(stan_" +
                "id <> 4)\r\n\r\nGROUP BY T_ksiazki.ksiazka_id";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
            // This is the only parameter of command 1, at index 0, which FillByNrInwNieWycofana
            // fills.
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@NrInwentarzowy";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "nr_inwentarzowy";
            this._commandCollection[1].Parameters.Add(param);
            // Every criterion sits behind an "is null OR" guard, so passing NULL disables it,
            // while a value narrows the result. LIKE patterns are used as given, so the caller
            // adds any % or _ wildcards itself. When SlowaKluczoweMinus is supplied, rows whose
            // slowa_kluczowe is NULL are excluded too, since NOT LIKE on NULL is not true.
            this._commandCollection[2] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[2].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandText = "SELECT     T_ksiazki.ksiazka_id, COUNT(T_wypozyczenia.wypozyczenie_id) AS Wypoz" +
                "yczona\r\nFROM         (T_ksiazki INNER JOIN T_wypozyczenia \r\n                  " +
                "ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id)\r\nWHERE     (T_wypozyczenia" +
                ".data_zwrotu IS NULL)  AND \r\n(T_wypozyczenia.przewidywana_data_zwrotu < dat" +
                "etime(\'now\',\'localtime\')) AND\r\n(@Autor is null OR T_ksiazki.autor LIKE @Autor) " +
                "AND \r\n(@Tytul is null OR T_ksiazki.tytul LIKE @Tytul) AND \r\n(@Sygnatura is nul" +
                "l OR T_ksiazki.sygnatura LIKE @Sygnatura) AND \r\n(@SlowaKluczowePlus IS NULL OR" +
                " T_ksiazki.slowa_kluczowe LIKE @SlowaKluczowePlus) AND \r\n(@SlowaKluczoweMinus IS" +
                " NULL OR T_ksiazki.slowa_kluczowe NOT LIKE @SlowaKluczoweMinus) AND\r\n(@TypPublik" +
                "acjiID is null OR T_ksiazki.typ_publikacji_id = @TypPublikacjiID) AND\r\n(@Tematyka" +
                "ID is null OR T_ksiazki.tematyka_id = @TematykaID ) AND\r\n(stan_id <> 4)\r\n\r\nGROUP" +
                " BY T_ksiazki.ksiazka_id";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;
            // The parameters get indexes 0 Autor, 1 Tytul, 2 Sygnatura, 3 SlowaKluczowePlus, 4
            // SlowaKluczoweMinus, 5 TypPublikacjiID and 6 TematykaID. FillPrzetrzymane assigns
            // values by these positions, so adding or reordering one here shifts every later
            // index. One parameter object serves both occurrences of its name in the SQL text.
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
            // This parameter is kept separate from SlowaKluczowePlus although both read
            // slowa_kluczowe, so a search can require one pattern and forbid another at the same
            // time.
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
        public virtual int Fill(SQLiteDataSet.V_ksiazki_przetrzymaneDataTable dataTable) {
            // The command has to be selected before filling, because the adapter runs whichever
            // SelectCommand it currently holds.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // If ClearBeforeFill has been set to false, the results are added to the existing rows
            // and merged by key only when the table has a primary key.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByNrInwNieWycofana(SQLiteDataSet.V_ksiazki_przetrzymaneDataTable dataTable, System.Nullable<long> NrInwentarzowy) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // Without a value the parameter becomes DBNull, the equality in command 1 matches
            // nothing, and the table gains no rows.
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
        public virtual int FillPrzetrzymane(SQLiteDataSet.V_ksiazki_przetrzymaneDataTable dataTable, string Autor, string Tytul, string Sygnatura, string SlowaKluczowePlus, string SlowaKluczoweMinus, System.Nullable<long> TypPublikacjiID, System.Nullable<long> TematykaID) {
            // Parameter values below are written through Adapter.SelectCommand, so command 2 must
            // be selected first.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null string is sent as DBNull, which satisfies the "is null" half of its clause
            // and so drops that filter; a non-null string is used as the LIKE pattern.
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
            // Ids follow the same rule: no value removes the filter, and a value must equal the
            // column exactly. For example, TematykaID 5 with all other arguments null returns
            // overdue counts only for ksiazki whose tematyka_id is 5.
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
            // The parameter values set above persist on the shared command until the next call to
            // this method replaces them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Each returned row is one ksiazka_id with at least one overdue open loan that passed
            // the filters; the return value is how many rows the adapter loaded.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
