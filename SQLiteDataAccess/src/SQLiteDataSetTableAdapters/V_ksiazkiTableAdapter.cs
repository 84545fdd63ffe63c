/*
 * Loads book rows from a SQLite database into the typed V_ksiazki table of SQLiteDataSet, through
 * seven fixed SELECT queries over T_ksiazki, its lookup tables and its loan records. The adapter,
 * the connection and the array of seven commands are each created on first access, and every
 * command is bound to the one connection object returned by the Connection property. Each public
 * Fill method points the adapter's SelectCommand at one fixed slot of the command array, copies
 * its arguments into that command's parameters by position, optionally clears the target table,
 * and lets SQLiteDataAdapter.Fill run the query. The class only reads: its adapter never receives
 * an insert, update or delete command here.
 */
namespace SQLiteDataAccess.SQLiteDataSetTableAdapters {
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class V_ksiazkiTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter; it holds the table mapping plus
        /// whichever command the most recent Fill call selected.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until Connection is first read or assigned; every command in the collection
        /// points at this same instance once the collection exists.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Seven select commands, slots 0 to 6, built together by InitCommandCollection; each Fill
        /// method uses a hard-coded index, so the slot order is part of the contract.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        /// <summary>
        /// Read by every Fill method just before the query runs to decide whether the target table
        /// is emptied first.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Defaulting ClearBeforeFill to true means a Fill call replaces the table's contents
        /// unless the caller turns that off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V_ksiazkiTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // Building the adapter only once means its table mapping is made a single time and
                // reused by every later Fill call.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // A connection created on demand copies the connection string from the settings at
                // that moment; a later change to the setting does not reach a connection that
                // already exists.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Storing the field first matters: reading CommandCollection below may run
                // InitCommandCollection, which reads this.Connection and so binds the new commands
                // to this value instead of building a connection from the settings.
                this._connection = value;
                // Reading Adapter here may create the adapter as a side effect; each of the three
                // write commands is repointed only when one is attached.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Every non-null command is repointed, so a connection assigned after the commands
                // were built still reaches all seven of them.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                // The first read builds all seven commands in one pass, which in turn forces
                // Connection to be created if nothing has been assigned yet.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
            // "Table" is the name a data adapter gives the first result set of a query, so this
            // mapping sends the results of every command here into the V_ksiazki data table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "V_ksiazki";
            // Every column maps to the same name; the queries alias the three lookup descriptions
            // as LOpis, SOpis and TOpis so they line up with the entries below.
            tableMapping.ColumnMappings.Add("ksiazka_id", "ksiazka_id");
            tableMapping.ColumnMappings.Add("sygnatura", "sygnatura");
            tableMapping.ColumnMappings.Add("autor", "autor");
            tableMapping.ColumnMappings.Add("tytul", "tytul");
            tableMapping.ColumnMappings.Add("rok_wydania", "rok_wydania");
            tableMapping.ColumnMappings.Add("tom", "tom");
            tableMapping.ColumnMappings.Add("stan_id", "stan_id");
            tableMapping.ColumnMappings.Add("tematyka_id", "tematyka_id");
            tableMapping.ColumnMappings.Add("lokalizacja_id", "lokalizacja_id");
            tableMapping.ColumnMappings.Add("nr_inwentarzowy", "nr_inwentarzowy");
            tableMapping.ColumnMappings.Add("typ_publikacji_id", "typ_publikacji_id");
            tableMapping.ColumnMappings.Add("LOpis", "LOpis");
            tableMapping.ColumnMappings.Add("SOpis", "SOpis");
            tableMapping.ColumnMappings.Add("TOpis", "TOpis");
            tableMapping.ColumnMappings.Add("wartosc", "wartosc");
            tableMapping.ColumnMappings.Add("data_wprowadzenia", "data_wprowadzenia");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Only the connection string is set; the connection is not opened here, and the
            // adapter's Fill opens a closed connection for the query and closes it again
            // afterwards.
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::SQLiteDataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Slot 0 is the filtered search, 1 returns all books, 2 matches nr_inwentarzowy, 3
            // joins unreturned loans past przewidywana_data_zwrotu, 4 matches sygnatura, 5 returns
            // rows with stan_id 4, and 6 joins unreturned loans.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[7];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            // Reading this.Connection either creates the connection or reuses the assigned one, so
            // all seven commands end up sharing a single connection object.
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT     \r\nT_ksiazki.ksiazka_id, \r\nT_ksiazki.sygnatura,\r\nT_ksiazki.autor,\r\nT_ksiazki." +
                "tytul,\r\n T_ksiazki.rok_wydania, \r\nT_ksiazki.tom,\r\n T_ksiazki.stan_id,\r\n T_ksiazki.tema" +
                "tyka_id,\r\n T_ksiazki.lokalizacja_id,\r\n T_ksiazki.nr_inwentarzowy,\r\n T_ksiazki.typ_pub" +
                "likacji_id, \r\nT_lokalizacje.opis as LOpis,\r\n T_stany.opis AS SOpis,\r\nT_tematyki.opis" +
                " AS TOpis, \r\nT_ksiazki.wartosc , T_ksiazki.data_wprowadzenia\r\nFROM  " +
                "       ((T_ksiazki LEFT OUTER JOIN T_lokalizacje ON \r\nT_ksiazki.lokalizacja_id = T_lokalizacje.lokalizacja" +
                "_id) LEFT OUTER JOIN T_stany ON \r\nT_ksiazki.stan_id = T_stany.stan_id) LEFT OUTER JOIN T_tematyki ON T_ksiazki.tematyka_id = T_tematyki.tematyka_id\r\nWHERE   " +
                "  \r\n(@Autor is null OR T_ksiazki.autor LIKE @Autor) AND \r\n(@Tytul is null OR T_ksiaz" +
                "ki.tytul LIKE @Tytul) AND \r\n(@Sygnatura is null OR T_ksiazki.sygnatura LIKE @Sygnatura" +
                ") AND \r\n(@SlowaKluczowePlus is null OR T_ksiazki.slowa_kluczowe LIKE @SlowaKluczowePlus" +
                ") AND \r\n(@SlowaKluczoweMinus is null OR T_ksiazki.slowa_kluczowe NOT LIKE @SlowaKlu" +
                "czoweMinus) AND \r\n(@TematykaID is null OR T_ksiazki.tematyka_id = @TematykaID) AND\r\n" +
                "(@TypPublikacjiID is null OR T_ksiazki.typ_publikacji_id = @TypPublikacjiID) AND\r\n(T_" +
                "ksiazki.stan_id <> 4)";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            // Each filter in the query above has the form (@X is null OR condition): a null
            // argument is bound as DBNull, the first test is true and that filter drops out. The
            // query adds no wildcards, so callers supply them; Autor "%abc%" with every other
            // argument null keeps each row whose autor contains abc and whose stan_id is not 4. A
            // row with a NULL stan_id is also dropped, because NULL <> 4 is not true.
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Autor";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 512;
            param.SourceColumn = "autor";
            // Parameters are added in the order @Autor, @Tytul, @Sygnatura, @SlowaKluczowePlus,
            // @SlowaKluczoweMinus, @TematykaID, @TypPublikacjiID, and FillByNieWycofane sets them
            // by index 0 to 6, so changing this order would feed values into the wrong filters.
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Tytul";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 1024;
            param.SourceColumn = "tytul";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Sygnatura";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 100;
            param.SourceColumn = "sygnatura";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            // Both keyword parameters test slowa_kluczowe: the Plus pattern keeps matching rows
            // and the Minus pattern removes them. Because a LIKE or NOT LIKE against NULL is not
            // true, a book whose slowa_kluczowe is NULL is excluded as soon as either keyword
            // argument is non-null.
            param.ParameterName = "@SlowaKluczowePlus";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 512;
            param.SourceColumn = "slowa_kluczowe";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@SlowaKluczoweMinus";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 512;
            param.SourceColumn = "slowa_kluczowe";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            // The two id filters use = rather than LIKE, so they need the exact id; a missing
            // value turns them off in the same way as the text filters.
            param.ParameterName = "@TematykaID";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.SourceColumn = "tematyka_id";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@TypPublikacjiID";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.SourceColumn = "typ_publikacji_id";
            this._commandCollection[0].Parameters.Add(param);
            // Command 1 has no WHERE clause and no parameters, so it returns every book whatever
            // its stan_id; the LEFT OUTER JOINs keep books that have no matching lookup row,
            // leaving that description NULL.
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandText = "SELECT     \r\nT_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.autor, T_ksiazki" +
                ".tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, T_ksiazki.tematyk" +
                "a_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzowy, T_ksiazki.typ_publikacj" +
                "i_id, T_lokalizacje.opis as LOpis, T_stany.opis AS SOpis, T_tematyki.opis AS TOpis" +
                ", T_ksiazki.wartosc, T_ksiazki.data_wprowadzenia\r\nFROM         ((T_ksiazki LEF" +
                "T OUTER JOIN T_lokalizacje ON \r\nT_ksiazki.lokalizacja_id = T_lokalizacje.lokalizac" +
                "ja_id) LEFT OUTER JOIN T_stany ON \r\nT_ksiazki.stan_id = T_stany.stan_id) LEFT OUTE" +
                "R JOIN T_tematyki ON T_ksiazki.tematyka_id = T_tematyki.tematyka_id";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
            // Command 2 is an exact match on nr_inwentarzowy, with books whose stan_id is 4
            // excluded, joined to the same three lookup tables as command 1.
            this._commandCollection[2] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[2].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandText = "SELECT     \r\nT_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.autor, T_ksiazki" +
                ".tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, T_ksiazki.tematyk" +
                "a_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzowy, T_ksiazki.typ_publikacj" +
                "i_id, T_lokalizacje.opis as LOpis, T_stany.opis AS SOpis, \r\nT_tematyki.opis AS TOpis" +
                ", T_ksiazki.wartosc, T_ksiazki.data_wprowadzenia\r\nFROM        \r\n ((T_ksiazki LEF" +
                "T OUTER JOIN T_lokalizacje ON \r\nT_ksiazki.lokalizacja_id = T_lokalizacje.lokalizac" +
                "ja_id) LEFT OUTER JOIN T_stany ON \r\nT_ksiazki.stan_id = T_stany.stan_id) LEFT OUTE" +
                "R JOIN T_tematyki ON T_ksiazki.tematyka_id = T_tematyki.tematyka_id\r\nWHERE \r\n(nr_in" +
                "wentarzowy = @NumerInw) AND \r\n(T_ksiazki.stan_id <> 4)";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;
            // A missing NumerInw is bound as DBNull, and nr_inwentarzowy = NULL is never true in
            // SQL, so such a call loads no rows rather than all rows.
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@NumerInw";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.SourceColumn = "nr_inwentarzowy";
            this._commandCollection[2].Parameters.Add(param);
            // The INNER JOIN keeps only books with a loan row whose data_zwrotu is NULL and whose
            // przewidywana_data_zwrotu is before the current local time; GROUP BY over every
            // selected column folds a book with two such loans into one row.
            // datetime('now','localtime') yields text in YYYY-MM-DD HH:MM:SS form and SQLite
            // compares text character by character, so the test relies on stored values using that
            // same form. No stan_id filter applies here.
            this._commandCollection[3] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[3].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[3])).CommandText = "SELECT     \r\nT_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.autor, T_ksiazki" +
                ".tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, \r\nT_ksiazki.tematy" +
                "ka_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzowy, T_ksiazki.typ_publikac" +
                "ji_id,\r\nT_lokalizacje.opis as LOpis, T_stany.opis AS SOpis, T_tematyki.opis AS TOpi" +
                "s, T_ksiazki.wartosc, T_ksiazki.data_wprowadzenia\r\n\r\nFROM         \r\n(((T_ksiazki LE" +
                "FT OUTER JOIN T_lokalizacje ON T_ksiazki.lokalizacja_id = T_lokalizacje.lokalizacja" +
                "_id)\r\nLEFT OUTER JOIN T_stany ON T_ksiazki.stan_id = T_stany.stan_id)\r\nLEFT OUTER JO" +
                "IN T_tematyki ON T_ksiazki.tematyka_id = T_tematyki.tematyka_id)\r\nINNER JOIN T_wypoz" +
                "yczenia  ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id\r\n\r\n\r\nWHERE     \r\n(T_wypozyc" +
                "zenia.data_zwrotu IS NULL)  AND (T_wypozyczenia.przewidywana_data_zwrotu < datetim" +
                "e(\'now\',\'localtime\'))\r\n\r\nGROUP BY  \r\nT_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ks" +
                "iazki.autor, T_ksiazki.tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan" +
                "_id, \r\nT_ksiazki.tematyka_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzowy, T" +
                "_ksiazki.typ_publikacji_id,\r\nT_lokalizacje.opis, T_stany.opis, T_tematyki.opis, T_k" +
                "siazki.wartosc, T_ksiazki.data_wprowadzenia\r\n";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[3])).CommandType = global::System.Data.CommandType.Text;
            // Command 4 compares sygnatura with =, not LIKE, so % or _ in the argument are matched
            // literally; books whose stan_id is 4 are excluded.
            this._commandCollection[4] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[4].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[4])).CommandText = "SELECT     \r\nT_ksiazki.ksiazka_id,\r\nT_ksiazki.sygnatura,\r\nT_ksiazki.autor,\r\nT_ksiaz" +
                "ki.tytul,\r\nT_ksiazki.rok_wydania,\r\nT_ksiazki.tom,\r\nT_ksiazki.stan_id,\r\nT_ksiazki.tem" +
                "atyka_id,\r\nT_ksiazki.lokalizacja_id,\r\nT_ksiazki.nr_inwentarzowy,\r\nT_ksiazki.typ_publ" +
                "ikacji_id,\r\nT_lokalizacje.opis as LOpis,\r\nT_stany.opis AS SOpis,\r\nT_tematyki.opis AS T" +
                "Opis,\r\nT_ksiazki.wartosc,\r\nT_ksiazki.data_wprowadzenia\r\nFROM         ((T_ksiazki LEF" +
                "T OUTER JOIN T_lokalizacje ON \r\nT_ksiazki.lokalizacja_id = T_lokalizacje.lokalizac" +
                "ja_id) LEFT OUTER JOIN T_stany ON \r\nT_ksiazki.stan_id = T_stany.stan_id)\r\n LEFT OUTER " +
                "JOIN T_tematyki ON T_ksiazki.tematyka_id = T_tematyki.tematyka_id\r\n WHERE (sygnatura" +
                " = @Sygnatura) AND (T_ksiazki.stan_id <> 4)";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[4])).CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Sygnatura";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            param.Size = 100;
            param.SourceColumn = "sygnatura";
            this._commandCollection[4].Parameters.Add(param);
            // Command 5 reads only the eleven columns of T_ksiazki with no joins, so LOpis, SOpis,
            // TOpis, wartosc and data_wprowadzenia are not supplied by this query and stay empty
            // in the rows it loads.
            this._commandCollection[5] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[5].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[5])).CommandText = "SELECT     T_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.autor, T_ksiaz" +
                "ki.tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, \r\n            " +
                "          T_ksiazki.tematyka_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzow" +
                "y, T_ksiazki.typ_publikacji_id\r\nFROM         T_ksiazki \r\nWHERE     \r\n(stan_id = 4)";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[5])).CommandType = global::System.Data.CommandType.Text;
            // Command 6 returns the same eleven columns as command 5 for books with at least one
            // loan whose data_zwrotu is NULL; GROUP BY keeps one row per book when several such
            // loans exist, and stan_id is not filtered.
            this._commandCollection[6] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[6].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[6])).CommandText = "SELECT     T_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.autor, T_ksiaz" +
                "ki.tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, \r\n            " +
                "          T_ksiazki.tematyka_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_inwentarzow" +
                "y, T_ksiazki.typ_publikacji_id\r\nFROM         T_ksiazki  INNER JOIN T_wypozyczenia " +
                " ON T_ksiazki.ksiazka_id = T_wypozyczenia.ksiazka_id\r\nWHERE     \r\n(T_wypozyczenia.da" +
                "ta_zwrotu IS NULL) \r\n\r\nGROUP BY  T_ksiazki.ksiazka_id, T_ksiazki.sygnatura, T_ksiazki.a" +
                "utor, T_ksiazki.tytul, T_ksiazki.rok_wydania, T_ksiazki.tom, T_ksiazki.stan_id, \r\n  " +
                "                    T_ksiazki.tematyka_id, T_ksiazki.lokalizacja_id, T_ksiazki.nr_i" +
                "nwentarzowy, T_ksiazki.typ_publikacji_id\r\n\r\n\r\n";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[6])).CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Runs command 0. Each null string or empty nullable becomes DBNull so its filter is
        /// switched off; with all seven arguments null the call loads every book whose stan_id is
        /// not 4. The return value is the row count reported by the adapter's Fill, the number of
        /// rows added or refreshed in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByNieWycofane(SQLiteDataSet.V_ksiazkiDataTable dataTable, string Autor, string Tytul, string Sygnatura, string SlowaKluczowePlus, string SlowaKluczoweMinus, System.Nullable<long> TematykaID, System.Nullable<long> TypPublikacjiID) {
            // SelectCommand is shared adapter state: every Fill method overwrites it, and the
            // parameter values bound below stay on the command until the next call to this method
            // overwrites them.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Only null turns a filter off; an empty string is bound as is, and LIKE '' matches
            // only empty values, so it narrows the search to books with an empty autor.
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
            // The id arguments are checked through HasValue; an id with no value is bound as
            // DBNull, which again removes its filter from the WHERE clause.
            if ((TematykaID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((long)(TematykaID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((TypPublikacjiID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((long)(TypPublikacjiID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Clearing happens after the parameters are bound and before the query runs, so if the
            // query then fails, the table has already been emptied.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 1, the unfiltered query, so books with stan_id 4 are included alongside all
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int Fill(SQLiteDataSet.V_ksiazkiDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 2; every book sharing the given nr_inwentarzowy and not having stan_id 4 is
        /// loaded, not just the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByNrInwNieWycofana(SQLiteDataSet.V_ksiazkiDataTable dataTable, System.Nullable<long> NumerInw) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((NumerInw.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(NumerInw.Value));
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
        
        /// <summary>
        /// Runs command 3; the result depends on the local clock at query time, so the same data
        /// can yield different rows on different calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByPrzetrzymane(SQLiteDataSet.V_ksiazkiDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Unlike the other methods with parameters, a null Sygnatura throws ArgumentNullException;
        /// this happens before the clearing step, so the table keeps its current rows in that case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySygnaturaNieWycofana(SQLiteDataSet.V_ksiazkiDataTable dataTable, string Sygnatura) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((Sygnatura == null)) {
                throw new global::System.ArgumentNullException("Sygnatura");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Sygnatura));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 5, loading only books with stan_id 4 and none of the lookup descriptions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByWycofane(SQLiteDataSet.V_ksiazkiDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 6, listing books with an open loan whatever their stan_id, without the
        /// lookup descriptions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByWypozyczone(SQLiteDataSet.V_ksiazkiDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
