/*
 * Loads rows of the T_ksiazki table from an SQLite database into a typed DataTable and writes row
 * changes back, all through one SQLiteDataAdapter. The adapter with its insert, update and delete
 * commands, the connection and an array of seven select commands are each built lazily on first
 * access, and assigning a connection pushes it into every command. Each Fill method installs one
 * array entry as the adapter's select command, writes its parameter values, optionally clears the
 * table and fills it. The Update overloads let the adapter run insert, update or delete per row
 * state, matching rows by their original column values.
 */
namespace SQLiteDataAccess.SQLiteDataSetTableAdapters {
    /// <summary>
    /// A Component wrapping one SQLiteDataAdapter for the T_ksiazki table. DataObjectAttribute,
    /// together with the DataObjectMethodAttribute on each Fill method, lets data-binding designers
    /// list those methods, with the parameterless Fill marked as the default. An instance keeps
    /// per-call state in the adapter's SelectCommand and its parameter values, so each Fill
    /// overwrites what the previous call set.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class T_ksiazkiTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter by InitAdapter. It keeps the table mapping and the
        /// insert, update and delete commands for its whole life, while its SelectCommand is
        /// replaced by whichever Fill method runs.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Either assigned through the Connection setter or, if still null on first read, built by
        /// InitConnection from the application settings. Every command here shares this one
        /// connection object, so the setter is the way to move all commands to another database at
        /// once.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Seven select commands built together by InitCommandCollection. Each Fill method uses a
        /// fixed index: 0 Fill, 1 FillBy, 2 FillById, 3 FillByNieWycofane, 4 FillByNrInwentarzowy,
        /// 5 FillBySygnatura, 6 FillByWycofane. Inserting or reordering entries therefore means
        /// changing those indexes as well.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        /// <summary>
        /// Both constructors set this to true, so each Fill call replaces the table's rows instead
        /// of appending to them.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Assigning Connection here reads Adapter and CommandCollection inside the setter, so
        /// everything is built at once and bound to the given connection: the adapter with 37
        /// delete, 21 insert and 58 update parameters, and all seven select commands. The settings
        /// connection string is never read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public T_ksiazkiTableAdapter(global::System.Data.SQLite.SQLiteConnection connection) {
            this.Connection = connection;
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Builds nothing yet. The adapter, connection and select commands stay null until first
        /// use, and the connection then comes from the application settings through InitConnection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public T_ksiazkiTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Lazy accessor whose first read runs InitAdapter. That method reads Connection in turn,
        /// so touching Adapter can also create the connection. Later reads return the same
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can swap the connection. The getter builds one
        /// from the settings on first read if none was assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Stores the new connection and pushes it into every command. The SelectCommand is not
            // set directly because it always refers to one of the CommandCollection entries, which
            // the loop below covers.
            set {
                // Written before Adapter or CommandCollection are read, because their init methods
                // read Connection if they have not run yet. With the field already set, they bind
                // their commands to this value rather than building a connection from the
                // settings.
                this._connection = value;
                // On an instance whose adapter did not exist yet, this read of Adapter has just
                // built the insert, update and delete commands, so all three pass these checks and
                // are retargeted.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the seven select commands if they do not exist
                // yet, so after any assignment all seven share the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived class can reach the select commands, for example to change their
        /// text or parameters. The first read runs InitCommandCollection.
        /// </summary>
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
        /// Read by every Fill method just before filling. When true, the table is emptied first, so
        /// afterwards it holds only that query's rows. When false, incoming rows are merged:
        /// DbDataAdapter refreshes an existing row in place when the table has a primary key
        /// matching it, and otherwise appends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Returns the same array the Fill methods index into, typed as IDbCommand[]. Array
        /// covariance allows this without a copy, so editing a command through this property
        /// changes what the matching Fill method runs. Storing an element that is not an
        /// SQLiteCommand throws ArrayTypeMismatchException. Reading the property also triggers the
        /// lazy build of the array.
        /// </summary>
        public global::System.Data.IDbCommand[] CommandArray {
            get {
                return this.CommandCollection;
            }
        }
        
        /// <summary>
        /// Builds the adapter in four steps: a table mapping, then the delete, insert and update
        /// commands. The delete and update commands use optimistic concurrency. Their WHERE clause
        /// compares each column except okladka with the value the row had when it was read. When no
        /// database row matches, the adapter's Update treats the zero affected rows as a
        /// concurrency failure and throws DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // The column mappings pair every name with itself, so they rename nothing. They list
            // the 21 columns each select command returns, in the same order.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name DbDataAdapter gives to the first result set when no other source
            // name is passed, so this mapping routes select results into the T_ksiazki data table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_ksiazki";
            tableMapping.ColumnMappings.Add("ksiazka_id", "ksiazka_id");
            tableMapping.ColumnMappings.Add("sygnatura", "sygnatura");
            tableMapping.ColumnMappings.Add("autor", "autor");
            tableMapping.ColumnMappings.Add("tytul", "tytul");
            tableMapping.ColumnMappings.Add("slowa_kluczowe", "slowa_kluczowe");
            tableMapping.ColumnMappings.Add("opis", "opis");
            tableMapping.ColumnMappings.Add("rok_wydania", "rok_wydania");
            tableMapping.ColumnMappings.Add("tom", "tom");
            tableMapping.ColumnMappings.Add("stan_id", "stan_id");
            tableMapping.ColumnMappings.Add("tematyka_id", "tematyka_id");
            tableMapping.ColumnMappings.Add("lokalizacja_id", "lokalizacja_id");
            tableMapping.ColumnMappings.Add("wydawca", "wydawca");
            tableMapping.ColumnMappings.Add("wartosc", "wartosc");
            tableMapping.ColumnMappings.Add("isn", "isn");
            tableMapping.ColumnMappings.Add("nr_ubytku", "nr_ubytku");
            tableMapping.ColumnMappings.Add("typ_publikacji_id", "typ_publikacji_id");
            tableMapping.ColumnMappings.Add("nr_inwentarzowy", "nr_inwentarzowy");
            tableMapping.ColumnMappings.Add("data_wprowadzenia", "data_wprowadzenia");
            tableMapping.ColumnMappings.Add("powod_ubytkowania_id", "powod_ubytkowania_id");
            tableMapping.ColumnMappings.Add("symbol_ukd", "symbol_ukd");
            tableMapping.ColumnMappings.Add("okladka", "okladka");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command takes 37 parameters. ksiazka_id, sygnatura and tytul get one each
            // and are compared with plain equality. Each of the other 17 compared columns gets a
            // pair: an IsNull flag plus its original value. okladka takes no part in the
            // comparison.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            // Reading Connection here creates the connection from the settings if none was
            // assigned; otherwise the assigned one is reused.
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Each nullable column is matched by "(@IsNull_x = 1 AND x IS NULL) OR (x =
            // @Original_x)", because "x = NULL" is never true in SQL. Example: a row read with
            // autor null sends @IsNull_autor = 1 and matches only if autor is still null. A row
            // read with autor "A" sends 0 and matches only if autor still equals "A". ksiazka_id,
            // sygnatura and tytul have no such pair, so a row whose original value in one of them
            // is null matches no database row.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [T_ksiazki] WHERE (([ksiazka_id] = @Original_ksiazka_id) AND ([sygnatura] = @Original_sygnatura) AND ((@IsNull_autor = 1 AND [autor] IS NULL) OR ([autor] = @Original_autor)) AND ([tytul] = @Original_tytul) AND ((@IsNull_slowa_kluczowe = 1 AND [slowa_kluczowe] IS NULL) OR ([slowa_kluczowe] = @Original_slowa_kluczowe)) AND ((@IsNull_opis = 1 AND [opis] IS NULL) OR ([opis] = @Original_opis)) AND ((@IsNull_rok_wydania = 1 AND [rok_wydania] IS NULL) OR ([rok_wydania] = @Original_rok_wydania)) AND ((@IsNull_tom = 1 AND [tom] IS NULL) OR ([tom] = @Original_tom)) AND ((@IsNull_stan_id = 1 AND [stan_id] IS NULL) OR ([stan_id] = @Original_stan_id)) AND ((@IsNull_tematyka_id = 1 AND [tematyka_id] IS NULL) OR ([tematyka_id] = @Original_tematyka_id)) AND ((@IsNull_lokalizacja_id = 1 AND [lokalizacja_id] IS NULL) OR ([lokalizacja_id] = @Original_lokalizacja_id)) AND ((@IsNull_wydawca = 1 AND [wydawca] IS NULL) OR ([wydawca] = @Original_wydawca)) AND ((@IsNull_wartosc = 1 AND [wartosc] IS NULL) OR ([wartosc] = @Original_wartosc)) AND ((@IsNull_isn = 1 AND [isn] IS NULL) OR ([isn] = @Original_isn)) AND ((@IsNull_nr_ubytku = 1 AND [nr_ubytku] IS NULL) OR ([nr_ubytku] = @Original_nr_ubytku)) AND ((@IsNull_typ_publikacji_id = 1 AND [typ_publikacji_id] IS NULL) OR ([typ_publikacji_id] = @Original_typ_publikacji_id)) AND ((@IsNull_nr_inwentarzowy = 1 AND [nr_inwentarzowy] IS NULL) OR ([nr_inwentarzowy] = @Original_nr_inwentarzowy)) AND ((@IsNull_data_wprowadzenia = 1 AND [data_wprowadzenia] IS NULL) OR ([data_wprowadzenia] = @Original_data_wprowadzenia)) AND ((@IsNull_powod_ubytkowania_id = 1 AND [powod_ubytkowania_id] IS NULL) OR ([powod_ubytkowania_id] = @Original_powod_ubytkowania_id)) AND ((@IsNull_symbol_ukd = 1 AND [symbol_ukd] IS NULL) OR ([symbol_ukd] = @Original_symbol_ukd)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter param_param7 = new global::System.Data.SQLite.SQLiteParameter();
            param_param7.ParameterName = "@Original_ksiazka_id";
            param_param7.DbType = global::System.Data.DbType.Int64;
            param_param7.DbType = global::System.Data.DbType.Int64;
            param_param7.SourceColumn = "ksiazka_id";
            // Original selects the row version saved when the row was loaded or last accepted. An
            // edited row still carries that version alongside its current values. A deleted row
            // has only that version, which is why every delete parameter must read Original.
            param_param7.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param7);
            global::System.Data.SQLite.SQLiteParameter param_param8 = new global::System.Data.SQLite.SQLiteParameter();
            param_param8.ParameterName = "@Original_sygnatura";
            param_param8.DbType = global::System.Data.DbType.String;
            param_param8.SourceColumn = "sygnatura";
            param_param8.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param8);
            global::System.Data.SQLite.SQLiteParameter param_param9 = new global::System.Data.SQLite.SQLiteParameter();
            param_param9.ParameterName = "@IsNull_autor";
            param_param9.DbType = global::System.Data.DbType.Int32;
            param_param9.DbType = global::System.Data.DbType.Int32;
            param_param9.SourceColumn = "autor";
            param_param9.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes this parameter a flag rather than a copy: the adapter
            // sends 1 when the original autor is null and 0 otherwise, which is what
            // "@IsNull_autor = 1" tests. Each IsNull_ parameter below uses the same setting with
            // its own source column, and all are Int32 regardless of the column's own type.
            param_param9.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param9);
            global::System.Data.SQLite.SQLiteParameter param_param10 = new global::System.Data.SQLite.SQLiteParameter();
            param_param10.ParameterName = "@Original_autor";
            param_param10.DbType = global::System.Data.DbType.String;
            param_param10.SourceColumn = "autor";
            param_param10.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param10);
            // tytul, like ksiazka_id and sygnatura, has only an Original_ parameter and no IsNull_
            // flag, matching the plain "[tytul] = @Original_tytul" in the SQL. Adding a flag here
            // would also need a matching change in the SQL text of both the delete and update
            // commands.
            global::System.Data.SQLite.SQLiteParameter param_param11 = new global::System.Data.SQLite.SQLiteParameter();
            param_param11.ParameterName = "@Original_tytul";
            param_param11.DbType = global::System.Data.DbType.String;
            param_param11.SourceColumn = "tytul";
            param_param11.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param11);
            global::System.Data.SQLite.SQLiteParameter param_param12 = new global::System.Data.SQLite.SQLiteParameter();
            param_param12.ParameterName = "@IsNull_slowa_kluczowe";
            param_param12.DbType = global::System.Data.DbType.Int32;
            param_param12.DbType = global::System.Data.DbType.Int32;
            param_param12.SourceColumn = "slowa_kluczowe";
            param_param12.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param12.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param12);
            global::System.Data.SQLite.SQLiteParameter param_param13 = new global::System.Data.SQLite.SQLiteParameter();
            param_param13.ParameterName = "@Original_slowa_kluczowe";
            param_param13.DbType = global::System.Data.DbType.String;
            param_param13.SourceColumn = "slowa_kluczowe";
            param_param13.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param13);
            global::System.Data.SQLite.SQLiteParameter param_param14 = new global::System.Data.SQLite.SQLiteParameter();
            param_param14.ParameterName = "@IsNull_opis";
            param_param14.DbType = global::System.Data.DbType.Int32;
            param_param14.DbType = global::System.Data.DbType.Int32;
            param_param14.SourceColumn = "opis";
            param_param14.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param14.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param14);
            global::System.Data.SQLite.SQLiteParameter param_param15 = new global::System.Data.SQLite.SQLiteParameter();
            param_param15.ParameterName = "@Original_opis";
            param_param15.DbType = global::System.Data.DbType.String;
            param_param15.SourceColumn = "opis";
            param_param15.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param15);
            global::System.Data.SQLite.SQLiteParameter param_param16 = new global::System.Data.SQLite.SQLiteParameter();
            param_param16.ParameterName = "@IsNull_rok_wydania";
            param_param16.DbType = global::System.Data.DbType.Int32;
            param_param16.DbType = global::System.Data.DbType.Int32;
            param_param16.SourceColumn = "rok_wydania";
            param_param16.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param16.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param16);
            // Each Original_ parameter's DbType follows its column: Int64 for the numeric and id
            // columns, String for text such as tom, isn and nr_ubytku, Single for wartosc and
            // DateTime for data_wprowadzenia. The insert and update parameters for the same column
            // use the same types, so a type change has to be repeated in every command.
            global::System.Data.SQLite.SQLiteParameter param_param17 = new global::System.Data.SQLite.SQLiteParameter();
            param_param17.ParameterName = "@Original_rok_wydania";
            param_param17.DbType = global::System.Data.DbType.Int64;
            param_param17.DbType = global::System.Data.DbType.Int64;
            param_param17.SourceColumn = "rok_wydania";
            param_param17.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param17);
            global::System.Data.SQLite.SQLiteParameter param_param18 = new global::System.Data.SQLite.SQLiteParameter();
            param_param18.ParameterName = "@IsNull_tom";
            param_param18.DbType = global::System.Data.DbType.Int32;
            param_param18.DbType = global::System.Data.DbType.Int32;
            param_param18.SourceColumn = "tom";
            param_param18.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param18.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param18);
            global::System.Data.SQLite.SQLiteParameter param_param19 = new global::System.Data.SQLite.SQLiteParameter();
            param_param19.ParameterName = "@Original_tom";
            param_param19.DbType = global::System.Data.DbType.String;
            param_param19.SourceColumn = "tom";
            param_param19.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param19);
            global::System.Data.SQLite.SQLiteParameter param_param20 = new global::System.Data.SQLite.SQLiteParameter();
            param_param20.ParameterName = "@IsNull_stan_id";
            param_param20.DbType = global::System.Data.DbType.Int32;
            param_param20.DbType = global::System.Data.DbType.Int32;
            param_param20.SourceColumn = "stan_id";
            param_param20.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param20.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param20);
            global::System.Data.SQLite.SQLiteParameter param_param21 = new global::System.Data.SQLite.SQLiteParameter();
            param_param21.ParameterName = "@Original_stan_id";
            param_param21.DbType = global::System.Data.DbType.Int64;
            param_param21.DbType = global::System.Data.DbType.Int64;
            param_param21.SourceColumn = "stan_id";
            param_param21.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param21);
            global::System.Data.SQLite.SQLiteParameter param_param22 = new global::System.Data.SQLite.SQLiteParameter();
            param_param22.ParameterName = "@IsNull_tematyka_id";
            param_param22.DbType = global::System.Data.DbType.Int32;
            param_param22.DbType = global::System.Data.DbType.Int32;
            param_param22.SourceColumn = "tematyka_id";
            param_param22.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param22.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param22);
            global::System.Data.SQLite.SQLiteParameter param_param23 = new global::System.Data.SQLite.SQLiteParameter();
            param_param23.ParameterName = "@Original_tematyka_id";
            param_param23.DbType = global::System.Data.DbType.Int64;
            param_param23.DbType = global::System.Data.DbType.Int64;
            param_param23.SourceColumn = "tematyka_id";
            param_param23.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param23);
            global::System.Data.SQLite.SQLiteParameter param_param24 = new global::System.Data.SQLite.SQLiteParameter();
            param_param24.ParameterName = "@IsNull_lokalizacja_id";
            param_param24.DbType = global::System.Data.DbType.Int32;
            param_param24.DbType = global::System.Data.DbType.Int32;
            param_param24.SourceColumn = "lokalizacja_id";
            param_param24.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param24.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param24);
            global::System.Data.SQLite.SQLiteParameter param_param25 = new global::System.Data.SQLite.SQLiteParameter();
            param_param25.ParameterName = "@Original_lokalizacja_id";
            param_param25.DbType = global::System.Data.DbType.Int64;
            param_param25.DbType = global::System.Data.DbType.Int64;
            param_param25.SourceColumn = "lokalizacja_id";
            param_param25.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param25);
            global::System.Data.SQLite.SQLiteParameter param_param26 = new global::System.Data.SQLite.SQLiteParameter();
            param_param26.ParameterName = "@IsNull_wydawca";
            param_param26.DbType = global::System.Data.DbType.Int32;
            param_param26.DbType = global::System.Data.DbType.Int32;
            param_param26.SourceColumn = "wydawca";
            param_param26.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param26.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param26);
            global::System.Data.SQLite.SQLiteParameter param_param27 = new global::System.Data.SQLite.SQLiteParameter();
            param_param27.ParameterName = "@Original_wydawca";
            param_param27.DbType = global::System.Data.DbType.String;
            param_param27.SourceColumn = "wydawca";
            param_param27.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param27);
            global::System.Data.SQLite.SQLiteParameter param_param28 = new global::System.Data.SQLite.SQLiteParameter();
            param_param28.ParameterName = "@IsNull_wartosc";
            param_param28.DbType = global::System.Data.DbType.Int32;
            param_param28.DbType = global::System.Data.DbType.Int32;
            param_param28.SourceColumn = "wartosc";
            param_param28.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param28.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param28);
            global::System.Data.SQLite.SQLiteParameter param_param29 = new global::System.Data.SQLite.SQLiteParameter();
            param_param29.ParameterName = "@Original_wartosc";
            param_param29.DbType = global::System.Data.DbType.Single;
            param_param29.DbType = global::System.Data.DbType.Single;
            param_param29.SourceColumn = "wartosc";
            param_param29.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param29);
            global::System.Data.SQLite.SQLiteParameter param_param30 = new global::System.Data.SQLite.SQLiteParameter();
            param_param30.ParameterName = "@IsNull_isn";
            param_param30.DbType = global::System.Data.DbType.Int32;
            param_param30.DbType = global::System.Data.DbType.Int32;
            param_param30.SourceColumn = "isn";
            param_param30.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param30.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param30);
            global::System.Data.SQLite.SQLiteParameter param_param31 = new global::System.Data.SQLite.SQLiteParameter();
            param_param31.ParameterName = "@Original_isn";
            param_param31.DbType = global::System.Data.DbType.String;
            param_param31.SourceColumn = "isn";
            param_param31.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param31);
            global::System.Data.SQLite.SQLiteParameter param_param32 = new global::System.Data.SQLite.SQLiteParameter();
            param_param32.ParameterName = "@IsNull_nr_ubytku";
            param_param32.DbType = global::System.Data.DbType.Int32;
            param_param32.DbType = global::System.Data.DbType.Int32;
            param_param32.SourceColumn = "nr_ubytku";
            param_param32.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param32.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param32);
            global::System.Data.SQLite.SQLiteParameter param_param33 = new global::System.Data.SQLite.SQLiteParameter();
            param_param33.ParameterName = "@Original_nr_ubytku";
            param_param33.DbType = global::System.Data.DbType.String;
            param_param33.SourceColumn = "nr_ubytku";
            param_param33.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param33);
            global::System.Data.SQLite.SQLiteParameter param_param34 = new global::System.Data.SQLite.SQLiteParameter();
            param_param34.ParameterName = "@IsNull_typ_publikacji_id";
            param_param34.DbType = global::System.Data.DbType.Int32;
            param_param34.DbType = global::System.Data.DbType.Int32;
            param_param34.SourceColumn = "typ_publikacji_id";
            param_param34.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param34.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param34);
            global::System.Data.SQLite.SQLiteParameter param_param35 = new global::System.Data.SQLite.SQLiteParameter();
            param_param35.ParameterName = "@Original_typ_publikacji_id";
            param_param35.DbType = global::System.Data.DbType.Int64;
            param_param35.DbType = global::System.Data.DbType.Int64;
            param_param35.SourceColumn = "typ_publikacji_id";
            param_param35.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param35);
            global::System.Data.SQLite.SQLiteParameter param_param36 = new global::System.Data.SQLite.SQLiteParameter();
            param_param36.ParameterName = "@IsNull_nr_inwentarzowy";
            param_param36.DbType = global::System.Data.DbType.Int32;
            param_param36.DbType = global::System.Data.DbType.Int32;
            param_param36.SourceColumn = "nr_inwentarzowy";
            param_param36.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param36.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param36);
            global::System.Data.SQLite.SQLiteParameter param_param37 = new global::System.Data.SQLite.SQLiteParameter();
            param_param37.ParameterName = "@Original_nr_inwentarzowy";
            param_param37.DbType = global::System.Data.DbType.Int64;
            param_param37.DbType = global::System.Data.DbType.Int64;
            param_param37.SourceColumn = "nr_inwentarzowy";
            param_param37.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param37);
            global::System.Data.SQLite.SQLiteParameter param_param38 = new global::System.Data.SQLite.SQLiteParameter();
            param_param38.ParameterName = "@IsNull_data_wprowadzenia";
            param_param38.DbType = global::System.Data.DbType.Int32;
            param_param38.DbType = global::System.Data.DbType.Int32;
            param_param38.SourceColumn = "data_wprowadzenia";
            param_param38.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param38.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param38);
            global::System.Data.SQLite.SQLiteParameter param_param39 = new global::System.Data.SQLite.SQLiteParameter();
            param_param39.ParameterName = "@Original_data_wprowadzenia";
            param_param39.DbType = global::System.Data.DbType.DateTime;
            param_param39.DbType = global::System.Data.DbType.DateTime;
            param_param39.SourceColumn = "data_wprowadzenia";
            param_param39.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param39);
            global::System.Data.SQLite.SQLiteParameter param_param40 = new global::System.Data.SQLite.SQLiteParameter();
            param_param40.ParameterName = "@IsNull_powod_ubytkowania_id";
            param_param40.DbType = global::System.Data.DbType.Int32;
            param_param40.DbType = global::System.Data.DbType.Int32;
            param_param40.SourceColumn = "powod_ubytkowania_id";
            param_param40.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param40.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param40);
            global::System.Data.SQLite.SQLiteParameter param_param41 = new global::System.Data.SQLite.SQLiteParameter();
            param_param41.ParameterName = "@Original_powod_ubytkowania_id";
            param_param41.DbType = global::System.Data.DbType.Int64;
            param_param41.DbType = global::System.Data.DbType.Int64;
            param_param41.SourceColumn = "powod_ubytkowania_id";
            param_param41.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param41);
            global::System.Data.SQLite.SQLiteParameter param_param42 = new global::System.Data.SQLite.SQLiteParameter();
            param_param42.ParameterName = "@IsNull_symbol_ukd";
            param_param42.DbType = global::System.Data.DbType.Int32;
            param_param42.DbType = global::System.Data.DbType.Int32;
            param_param42.SourceColumn = "symbol_ukd";
            param_param42.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param42.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param_param42);
            global::System.Data.SQLite.SQLiteParameter param_param43 = new global::System.Data.SQLite.SQLiteParameter();
            param_param43.ParameterName = "@Original_symbol_ukd";
            param_param43.DbType = global::System.Data.DbType.String;
            param_param43.SourceColumn = "symbol_ukd";
            param_param43.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param_param43);
            // The insert command lists all 21 columns, including ksiazka_id, so the new row's
            // ksiazka_id value is written as it stands rather than left to the database. Its 21
            // parameters take current row values, because SourceVersion keeps its default of
            // Current.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [T_ksiazki] ([ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluc" +
                "zowe], [opis], [rok_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id]" +
                ", [wydawca], [wartosc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzow" +
                "y], [data_wprowadzenia], [powod_ubytkowania_id], [symbol_ukd], [okladka]) VALUES" +
                " (@ksiazka_id, @sygnatura, @autor, @tytul, @slowa_kluczowe, @opis, @rok_wydania," +
                " @tom, @stan_id, @tematyka_id, @lokalizacja_id, @wydawca, @wartosc, @isn, @nr_ubyt" +
                "ku, @typ_publikacji_id, @nr_inwentarzowy, @data_wprowadzenia, @powod_ubytkowania_i" +
                "d, @symbol_ukd, @okladka)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter param_param = new global::System.Data.SQLite.SQLiteParameter();
            param_param.ParameterName = "@ksiazka_id";
            param_param.DbType = global::System.Data.DbType.Int64;
            param_param.DbType = global::System.Data.DbType.Int64;
            param_param.SourceColumn = "ksiazka_id";
            this._adapter.InsertCommand.Parameters.Add(param_param);
            // Insert parameters have no SourceColumnNullMapping, so a DBNull in the row's column
            // is sent as SQL NULL and stored as such.
            global::System.Data.SQLite.SQLiteParameter param_param1 = new global::System.Data.SQLite.SQLiteParameter();
            param_param1.ParameterName = "@sygnatura";
            param_param1.DbType = global::System.Data.DbType.String;
            param_param1.SourceColumn = "sygnatura";
            this._adapter.InsertCommand.Parameters.Add(param_param1);
            global::System.Data.SQLite.SQLiteParameter param_param2 = new global::System.Data.SQLite.SQLiteParameter();
            param_param2.ParameterName = "@autor";
            param_param2.DbType = global::System.Data.DbType.String;
            param_param2.SourceColumn = "autor";
            this._adapter.InsertCommand.Parameters.Add(param_param2);
            global::System.Data.SQLite.SQLiteParameter param_param3 = new global::System.Data.SQLite.SQLiteParameter();
            param_param3.ParameterName = "@tytul";
            param_param3.DbType = global::System.Data.DbType.String;
            param_param3.SourceColumn = "tytul";
            this._adapter.InsertCommand.Parameters.Add(param_param3);
            global::System.Data.SQLite.SQLiteParameter param_param4 = new global::System.Data.SQLite.SQLiteParameter();
            param_param4.ParameterName = "@slowa_kluczowe";
            param_param4.DbType = global::System.Data.DbType.String;
            param_param4.SourceColumn = "slowa_kluczowe";
            this._adapter.InsertCommand.Parameters.Add(param_param4);
            global::System.Data.SQLite.SQLiteParameter param_param5 = new global::System.Data.SQLite.SQLiteParameter();
            param_param5.ParameterName = "@opis";
            param_param5.DbType = global::System.Data.DbType.String;
            param_param5.SourceColumn = "opis";
            this._adapter.InsertCommand.Parameters.Add(param_param5);
            global::System.Data.SQLite.SQLiteParameter param_param44 = new global::System.Data.SQLite.SQLiteParameter();
            param_param44.ParameterName = "@rok_wydania";
            param_param44.DbType = global::System.Data.DbType.Int64;
            param_param44.DbType = global::System.Data.DbType.Int64;
            param_param44.SourceColumn = "rok_wydania";
            this._adapter.InsertCommand.Parameters.Add(param_param44);
            global::System.Data.SQLite.SQLiteParameter param_param45 = new global::System.Data.SQLite.SQLiteParameter();
            param_param45.ParameterName = "@tom";
            param_param45.DbType = global::System.Data.DbType.String;
            param_param45.SourceColumn = "tom";
            this._adapter.InsertCommand.Parameters.Add(param_param45);
            global::System.Data.SQLite.SQLiteParameter param_param46 = new global::System.Data.SQLite.SQLiteParameter();
            param_param46.ParameterName = "@stan_id";
            param_param46.DbType = global::System.Data.DbType.Int64;
            param_param46.DbType = global::System.Data.DbType.Int64;
            param_param46.SourceColumn = "stan_id";
            this._adapter.InsertCommand.Parameters.Add(param_param46);
            global::System.Data.SQLite.SQLiteParameter param_param47 = new global::System.Data.SQLite.SQLiteParameter();
            param_param47.ParameterName = "@tematyka_id";
            param_param47.DbType = global::System.Data.DbType.Int64;
            param_param47.DbType = global::System.Data.DbType.Int64;
            param_param47.SourceColumn = "tematyka_id";
            this._adapter.InsertCommand.Parameters.Add(param_param47);
            global::System.Data.SQLite.SQLiteParameter param_param48 = new global::System.Data.SQLite.SQLiteParameter();
            param_param48.ParameterName = "@lokalizacja_id";
            param_param48.DbType = global::System.Data.DbType.Int64;
            param_param48.DbType = global::System.Data.DbType.Int64;
            param_param48.SourceColumn = "lokalizacja_id";
            this._adapter.InsertCommand.Parameters.Add(param_param48);
            global::System.Data.SQLite.SQLiteParameter param_param49 = new global::System.Data.SQLite.SQLiteParameter();
            param_param49.ParameterName = "@wydawca";
            param_param49.DbType = global::System.Data.DbType.String;
            param_param49.SourceColumn = "wydawca";
            this._adapter.InsertCommand.Parameters.Add(param_param49);
            global::System.Data.SQLite.SQLiteParameter param_param50 = new global::System.Data.SQLite.SQLiteParameter();
            param_param50.ParameterName = "@wartosc";
            param_param50.DbType = global::System.Data.DbType.Single;
            param_param50.DbType = global::System.Data.DbType.Single;
            param_param50.SourceColumn = "wartosc";
            this._adapter.InsertCommand.Parameters.Add(param_param50);
            global::System.Data.SQLite.SQLiteParameter param_param51 = new global::System.Data.SQLite.SQLiteParameter();
            param_param51.ParameterName = "@isn";
            param_param51.DbType = global::System.Data.DbType.String;
            param_param51.SourceColumn = "isn";
            this._adapter.InsertCommand.Parameters.Add(param_param51);
            global::System.Data.SQLite.SQLiteParameter param_param52 = new global::System.Data.SQLite.SQLiteParameter();
            param_param52.ParameterName = "@nr_ubytku";
            param_param52.DbType = global::System.Data.DbType.String;
            param_param52.SourceColumn = "nr_ubytku";
            this._adapter.InsertCommand.Parameters.Add(param_param52);
            global::System.Data.SQLite.SQLiteParameter param_param53 = new global::System.Data.SQLite.SQLiteParameter();
            param_param53.ParameterName = "@typ_publikacji_id";
            param_param53.DbType = global::System.Data.DbType.Int64;
            param_param53.DbType = global::System.Data.DbType.Int64;
            param_param53.SourceColumn = "typ_publikacji_id";
            this._adapter.InsertCommand.Parameters.Add(param_param53);
            global::System.Data.SQLite.SQLiteParameter param_param54 = new global::System.Data.SQLite.SQLiteParameter();
            param_param54.ParameterName = "@nr_inwentarzowy";
            param_param54.DbType = global::System.Data.DbType.Int64;
            param_param54.DbType = global::System.Data.DbType.Int64;
            param_param54.SourceColumn = "nr_inwentarzowy";
            this._adapter.InsertCommand.Parameters.Add(param_param54);
            global::System.Data.SQLite.SQLiteParameter param_param55 = new global::System.Data.SQLite.SQLiteParameter();
            param_param55.ParameterName = "@data_wprowadzenia";
            param_param55.DbType = global::System.Data.DbType.DateTime;
            param_param55.DbType = global::System.Data.DbType.DateTime;
            param_param55.SourceColumn = "data_wprowadzenia";
            this._adapter.InsertCommand.Parameters.Add(param_param55);
            global::System.Data.SQLite.SQLiteParameter param_param56 = new global::System.Data.SQLite.SQLiteParameter();
            param_param56.ParameterName = "@powod_ubytkowania_id";
            param_param56.DbType = global::System.Data.DbType.Int64;
            param_param56.DbType = global::System.Data.DbType.Int64;
            param_param56.SourceColumn = "powod_ubytkowania_id";
            this._adapter.InsertCommand.Parameters.Add(param_param56);
            global::System.Data.SQLite.SQLiteParameter param_param57 = new global::System.Data.SQLite.SQLiteParameter();
            param_param57.ParameterName = "@symbol_ukd";
            param_param57.DbType = global::System.Data.DbType.String;
            param_param57.SourceColumn = "symbol_ukd";
            this._adapter.InsertCommand.Parameters.Add(param_param57);
            // okladka is the only Binary column. It is written by insert and update but appears in
            // neither WHERE clause, so the concurrency check ignores its value.
            global::System.Data.SQLite.SQLiteParameter param_param58 = new global::System.Data.SQLite.SQLiteParameter();
            param_param58.ParameterName = "@okladka";
            param_param58.DbType = global::System.Data.DbType.Binary;
            param_param58.DbType = global::System.Data.DbType.Binary;
            param_param58.SourceColumn = "okladka";
            this._adapter.InsertCommand.Parameters.Add(param_param58);
            // The update command sets all 21 columns from current row values and finds the row
            // with the same WHERE clause as the delete command. Its parameter list is therefore
            // the 21 SET parameters, param59 to param79, followed by the same 37 original-value
            // parameters, param80 to param116, 58 in all.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // ksiazka_id appears both in SET, with its current value, and in WHERE, with its
            // original value. Editing a row's ksiazka_id in the table therefore changes the key in
            // the database. For example, a row read with ksiazka_id 5 and edited to 7 runs "SET
            // [ksiazka_id] = 7 ... WHERE [ksiazka_id] = 5 AND ...".
            this._adapter.UpdateCommand.CommandText = @"UPDATE [T_ksiazki] SET [ksiazka_id] = @ksiazka_id, [sygnatura] = @sygnatura, [autor] = @autor, [tytul] = @tytul, [slowa_kluczowe] = @slowa_kluczowe, [opis] = @opis, [rok_wydania] = @rok_wydania, [tom] = @tom, [stan_id] = @stan_id, [tematyka_id] = @tematyka_id, [lokalizacja_id] = @lokalizacja_id, [wydawca] = @wydawca, [wartosc] = @wartosc, [isn] = @isn, [nr_ubytku] = @nr_ubytku, [typ_publikacji_id] = @typ_publikacji_id, [nr_inwentarzowy] = @nr_inwentarzowy, [data_wprowadzenia] = @data_wprowadzenia, [powod_ubytkowania_id] = @powod_ubytkowania_id, [symbol_ukd] = @symbol_ukd, [okladka] = @okladka WHERE (([ksiazka_id] = @Original_ksiazka_id) AND ([sygnatura] = @Original_sygnatura) AND ((@IsNull_autor = 1 AND [autor] IS NULL) OR ([autor] = @Original_autor)) AND ([tytul] = @Original_tytul) AND ((@IsNull_slowa_kluczowe = 1 AND [slowa_kluczowe] IS NULL) OR ([slowa_kluczowe] = @Original_slowa_kluczowe)) AND ((@IsNull_opis = 1 AND [opis] IS NULL) OR ([opis] = @Original_opis)) AND ((@IsNull_rok_wydania = 1 AND [rok_wydania] IS NULL) OR ([rok_wydania] = @Original_rok_wydania)) AND ((@IsNull_tom = 1 AND [tom] IS NULL) OR ([tom] = @Original_tom)) AND ((@IsNull_stan_id = 1 AND [stan_id] IS NULL) OR ([stan_id] = @Original_stan_id)) AND ((@IsNull_tematyka_id = 1 AND [tematyka_id] IS NULL) OR ([tematyka_id] = @Original_tematyka_id)) AND ((@IsNull_lokalizacja_id = 1 AND [lokalizacja_id] IS NULL) OR ([lokalizacja_id] = @Original_lokalizacja_id)) AND ((@IsNull_wydawca = 1 AND [wydawca] IS NULL) OR ([wydawca] = @Original_wydawca)) AND ((@IsNull_wartosc = 1 AND [wartosc] IS NULL) OR ([wartosc] = @Original_wartosc)) AND ((@IsNull_isn = 1 AND [isn] IS NULL) OR ([isn] = @Original_isn)) AND ((@IsNull_nr_ubytku = 1 AND [nr_ubytku] IS NULL) OR ([nr_ubytku] = @Original_nr_ubytku)) AND ((@IsNull_typ_publikacji_id = 1 AND [typ_publikacji_id] IS NULL) OR ([typ_publikacji_id] = @Original_typ_publikacji_id)) AND ((@IsNull_nr_inwentarzowy = 1 AND [nr_inwentarzowy] IS NULL) OR ([nr_inwentarzowy] = @Original_nr_inwentarzowy)) AND ((@IsNull_data_wprowadzenia = 1 AND [data_wprowadzenia] IS NULL) OR ([data_wprowadzenia] = @Original_data_wprowadzenia)) AND ((@IsNull_powod_ubytkowania_id = 1 AND [powod_ubytkowania_id] IS NULL) OR ([powod_ubytkowania_id] = @Original_powod_ubytkowania_id)) AND ((@IsNull_symbol_ukd = 1 AND [symbol_ukd] IS NULL) OR ([symbol_ukd] = @Original_symbol_ukd)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // SET parameters read the row's current values; the WHERE parameters that follow read
            // its original ones, so one update call carries both versions of each compared column.
            global::System.Data.SQLite.SQLiteParameter param_param59 = new global::System.Data.SQLite.SQLiteParameter();
            param_param59.ParameterName = "@ksiazka_id";
            param_param59.DbType = global::System.Data.DbType.Int64;
            param_param59.DbType = global::System.Data.DbType.Int64;
            param_param59.SourceColumn = "ksiazka_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param59);
            global::System.Data.SQLite.SQLiteParameter param_param60 = new global::System.Data.SQLite.SQLiteParameter();
            param_param60.ParameterName = "@sygnatura";
            param_param60.DbType = global::System.Data.DbType.String;
            param_param60.SourceColumn = "sygnatura";
            this._adapter.UpdateCommand.Parameters.Add(param_param60);
            global::System.Data.SQLite.SQLiteParameter param_param61 = new global::System.Data.SQLite.SQLiteParameter();
            param_param61.ParameterName = "@autor";
            param_param61.DbType = global::System.Data.DbType.String;
            param_param61.SourceColumn = "autor";
            this._adapter.UpdateCommand.Parameters.Add(param_param61);
            global::System.Data.SQLite.SQLiteParameter param_param62 = new global::System.Data.SQLite.SQLiteParameter();
            param_param62.ParameterName = "@tytul";
            param_param62.DbType = global::System.Data.DbType.String;
            param_param62.SourceColumn = "tytul";
            this._adapter.UpdateCommand.Parameters.Add(param_param62);
            global::System.Data.SQLite.SQLiteParameter param_param63 = new global::System.Data.SQLite.SQLiteParameter();
            param_param63.ParameterName = "@slowa_kluczowe";
            param_param63.DbType = global::System.Data.DbType.String;
            param_param63.SourceColumn = "slowa_kluczowe";
            this._adapter.UpdateCommand.Parameters.Add(param_param63);
            global::System.Data.SQLite.SQLiteParameter param_param64 = new global::System.Data.SQLite.SQLiteParameter();
            param_param64.ParameterName = "@opis";
            param_param64.DbType = global::System.Data.DbType.String;
            param_param64.SourceColumn = "opis";
            this._adapter.UpdateCommand.Parameters.Add(param_param64);
            global::System.Data.SQLite.SQLiteParameter param_param65 = new global::System.Data.SQLite.SQLiteParameter();
            param_param65.ParameterName = "@rok_wydania";
            param_param65.DbType = global::System.Data.DbType.Int64;
            param_param65.DbType = global::System.Data.DbType.Int64;
            param_param65.SourceColumn = "rok_wydania";
            this._adapter.UpdateCommand.Parameters.Add(param_param65);
            global::System.Data.SQLite.SQLiteParameter param_param66 = new global::System.Data.SQLite.SQLiteParameter();
            param_param66.ParameterName = "@tom";
            param_param66.DbType = global::System.Data.DbType.String;
            param_param66.SourceColumn = "tom";
            this._adapter.UpdateCommand.Parameters.Add(param_param66);
            global::System.Data.SQLite.SQLiteParameter param_param67 = new global::System.Data.SQLite.SQLiteParameter();
            param_param67.ParameterName = "@stan_id";
            param_param67.DbType = global::System.Data.DbType.Int64;
            param_param67.DbType = global::System.Data.DbType.Int64;
            param_param67.SourceColumn = "stan_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param67);
            global::System.Data.SQLite.SQLiteParameter param_param68 = new global::System.Data.SQLite.SQLiteParameter();
            param_param68.ParameterName = "@tematyka_id";
            param_param68.DbType = global::System.Data.DbType.Int64;
            param_param68.DbType = global::System.Data.DbType.Int64;
            param_param68.SourceColumn = "tematyka_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param68);
            global::System.Data.SQLite.SQLiteParameter param_param69 = new global::System.Data.SQLite.SQLiteParameter();
            param_param69.ParameterName = "@lokalizacja_id";
            param_param69.DbType = global::System.Data.DbType.Int64;
            param_param69.DbType = global::System.Data.DbType.Int64;
            param_param69.SourceColumn = "lokalizacja_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param69);
            global::System.Data.SQLite.SQLiteParameter param_param70 = new global::System.Data.SQLite.SQLiteParameter();
            param_param70.ParameterName = "@wydawca";
            param_param70.DbType = global::System.Data.DbType.String;
            param_param70.SourceColumn = "wydawca";
            this._adapter.UpdateCommand.Parameters.Add(param_param70);
            global::System.Data.SQLite.SQLiteParameter param_param71 = new global::System.Data.SQLite.SQLiteParameter();
            param_param71.ParameterName = "@wartosc";
            param_param71.DbType = global::System.Data.DbType.Single;
            param_param71.DbType = global::System.Data.DbType.Single;
            param_param71.SourceColumn = "wartosc";
            this._adapter.UpdateCommand.Parameters.Add(param_param71);
            global::System.Data.SQLite.SQLiteParameter param_param72 = new global::System.Data.SQLite.SQLiteParameter();
            param_param72.ParameterName = "@isn";
            param_param72.DbType = global::System.Data.DbType.String;
            param_param72.SourceColumn = "isn";
            this._adapter.UpdateCommand.Parameters.Add(param_param72);
            global::System.Data.SQLite.SQLiteParameter param_param73 = new global::System.Data.SQLite.SQLiteParameter();
            param_param73.ParameterName = "@nr_ubytku";
            param_param73.DbType = global::System.Data.DbType.String;
            param_param73.SourceColumn = "nr_ubytku";
            this._adapter.UpdateCommand.Parameters.Add(param_param73);
            global::System.Data.SQLite.SQLiteParameter param_param74 = new global::System.Data.SQLite.SQLiteParameter();
            param_param74.ParameterName = "@typ_publikacji_id";
            param_param74.DbType = global::System.Data.DbType.Int64;
            param_param74.DbType = global::System.Data.DbType.Int64;
            param_param74.SourceColumn = "typ_publikacji_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param74);
            global::System.Data.SQLite.SQLiteParameter param_param75 = new global::System.Data.SQLite.SQLiteParameter();
            param_param75.ParameterName = "@nr_inwentarzowy";
            param_param75.DbType = global::System.Data.DbType.Int64;
            param_param75.DbType = global::System.Data.DbType.Int64;
            param_param75.SourceColumn = "nr_inwentarzowy";
            this._adapter.UpdateCommand.Parameters.Add(param_param75);
            global::System.Data.SQLite.SQLiteParameter param_param76 = new global::System.Data.SQLite.SQLiteParameter();
            param_param76.ParameterName = "@data_wprowadzenia";
            param_param76.DbType = global::System.Data.DbType.DateTime;
            param_param76.DbType = global::System.Data.DbType.DateTime;
            param_param76.SourceColumn = "data_wprowadzenia";
            this._adapter.UpdateCommand.Parameters.Add(param_param76);
            global::System.Data.SQLite.SQLiteParameter param_param77 = new global::System.Data.SQLite.SQLiteParameter();
            param_param77.ParameterName = "@powod_ubytkowania_id";
            param_param77.DbType = global::System.Data.DbType.Int64;
            param_param77.DbType = global::System.Data.DbType.Int64;
            param_param77.SourceColumn = "powod_ubytkowania_id";
            this._adapter.UpdateCommand.Parameters.Add(param_param77);
            global::System.Data.SQLite.SQLiteParameter param_param78 = new global::System.Data.SQLite.SQLiteParameter();
            param_param78.ParameterName = "@symbol_ukd";
            param_param78.DbType = global::System.Data.DbType.String;
            param_param78.SourceColumn = "symbol_ukd";
            this._adapter.UpdateCommand.Parameters.Add(param_param78);
            global::System.Data.SQLite.SQLiteParameter param_param79 = new global::System.Data.SQLite.SQLiteParameter();
            param_param79.ParameterName = "@okladka";
            param_param79.DbType = global::System.Data.DbType.Binary;
            param_param79.DbType = global::System.Data.DbType.Binary;
            param_param79.SourceColumn = "okladka";
            this._adapter.UpdateCommand.Parameters.Add(param_param79);
            // From here on, the parameters carry original values for the WHERE clause. They repeat
            // the delete command's setup one for one, so a change to one command's concurrency
            // check needs the same change in the other.
            global::System.Data.SQLite.SQLiteParameter param_param80 = new global::System.Data.SQLite.SQLiteParameter();
            param_param80.ParameterName = "@Original_ksiazka_id";
            param_param80.DbType = global::System.Data.DbType.Int64;
            param_param80.DbType = global::System.Data.DbType.Int64;
            param_param80.SourceColumn = "ksiazka_id";
            param_param80.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param80);
            global::System.Data.SQLite.SQLiteParameter param_param81 = new global::System.Data.SQLite.SQLiteParameter();
            param_param81.ParameterName = "@Original_sygnatura";
            param_param81.DbType = global::System.Data.DbType.String;
            param_param81.SourceColumn = "sygnatura";
            param_param81.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param81);
            // As in the delete command, this flag is 1 or 0 according to whether the original
            // autor is null, so an update of a row read with no autor matches only while the
            // database value is still NULL.
            global::System.Data.SQLite.SQLiteParameter param_param82 = new global::System.Data.SQLite.SQLiteParameter();
            param_param82.ParameterName = "@IsNull_autor";
            param_param82.DbType = global::System.Data.DbType.Int32;
            param_param82.DbType = global::System.Data.DbType.Int32;
            param_param82.SourceColumn = "autor";
            param_param82.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param82.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param82);
            global::System.Data.SQLite.SQLiteParameter param_param83 = new global::System.Data.SQLite.SQLiteParameter();
            param_param83.ParameterName = "@Original_autor";
            param_param83.DbType = global::System.Data.DbType.String;
            param_param83.SourceColumn = "autor";
            param_param83.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param83);
            global::System.Data.SQLite.SQLiteParameter param_param84 = new global::System.Data.SQLite.SQLiteParameter();
            param_param84.ParameterName = "@Original_tytul";
            param_param84.DbType = global::System.Data.DbType.String;
            param_param84.SourceColumn = "tytul";
            param_param84.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param84);
            global::System.Data.SQLite.SQLiteParameter param_param85 = new global::System.Data.SQLite.SQLiteParameter();
            param_param85.ParameterName = "@IsNull_slowa_kluczowe";
            param_param85.DbType = global::System.Data.DbType.Int32;
            param_param85.DbType = global::System.Data.DbType.Int32;
            param_param85.SourceColumn = "slowa_kluczowe";
            param_param85.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param85.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param85);
            global::System.Data.SQLite.SQLiteParameter param_param86 = new global::System.Data.SQLite.SQLiteParameter();
            param_param86.ParameterName = "@Original_slowa_kluczowe";
            param_param86.DbType = global::System.Data.DbType.String;
            param_param86.SourceColumn = "slowa_kluczowe";
            param_param86.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param86);
            global::System.Data.SQLite.SQLiteParameter param_param87 = new global::System.Data.SQLite.SQLiteParameter();
            param_param87.ParameterName = "@IsNull_opis";
            param_param87.DbType = global::System.Data.DbType.Int32;
            param_param87.DbType = global::System.Data.DbType.Int32;
            param_param87.SourceColumn = "opis";
            param_param87.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param87.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param87);
            global::System.Data.SQLite.SQLiteParameter param_param88 = new global::System.Data.SQLite.SQLiteParameter();
            param_param88.ParameterName = "@Original_opis";
            param_param88.DbType = global::System.Data.DbType.String;
            param_param88.SourceColumn = "opis";
            param_param88.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param88);
            global::System.Data.SQLite.SQLiteParameter param_param89 = new global::System.Data.SQLite.SQLiteParameter();
            param_param89.ParameterName = "@IsNull_rok_wydania";
            param_param89.DbType = global::System.Data.DbType.Int32;
            param_param89.DbType = global::System.Data.DbType.Int32;
            param_param89.SourceColumn = "rok_wydania";
            param_param89.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param89.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param89);
            global::System.Data.SQLite.SQLiteParameter param_param90 = new global::System.Data.SQLite.SQLiteParameter();
            param_param90.ParameterName = "@Original_rok_wydania";
            param_param90.DbType = global::System.Data.DbType.Int64;
            param_param90.DbType = global::System.Data.DbType.Int64;
            param_param90.SourceColumn = "rok_wydania";
            param_param90.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param90);
            global::System.Data.SQLite.SQLiteParameter param_param91 = new global::System.Data.SQLite.SQLiteParameter();
            param_param91.ParameterName = "@IsNull_tom";
            param_param91.DbType = global::System.Data.DbType.Int32;
            param_param91.DbType = global::System.Data.DbType.Int32;
            param_param91.SourceColumn = "tom";
            param_param91.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param91.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param91);
            global::System.Data.SQLite.SQLiteParameter param_param92 = new global::System.Data.SQLite.SQLiteParameter();
            param_param92.ParameterName = "@Original_tom";
            param_param92.DbType = global::System.Data.DbType.String;
            param_param92.SourceColumn = "tom";
            param_param92.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param92);
            global::System.Data.SQLite.SQLiteParameter param_param93 = new global::System.Data.SQLite.SQLiteParameter();
            param_param93.ParameterName = "@IsNull_stan_id";
            param_param93.DbType = global::System.Data.DbType.Int32;
            param_param93.DbType = global::System.Data.DbType.Int32;
            param_param93.SourceColumn = "stan_id";
            param_param93.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param93.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param93);
            global::System.Data.SQLite.SQLiteParameter param_param94 = new global::System.Data.SQLite.SQLiteParameter();
            param_param94.ParameterName = "@Original_stan_id";
            param_param94.DbType = global::System.Data.DbType.Int64;
            param_param94.DbType = global::System.Data.DbType.Int64;
            param_param94.SourceColumn = "stan_id";
            param_param94.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param94);
            global::System.Data.SQLite.SQLiteParameter param_param95 = new global::System.Data.SQLite.SQLiteParameter();
            param_param95.ParameterName = "@IsNull_tematyka_id";
            param_param95.DbType = global::System.Data.DbType.Int32;
            param_param95.DbType = global::System.Data.DbType.Int32;
            param_param95.SourceColumn = "tematyka_id";
            param_param95.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param95.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param95);
            global::System.Data.SQLite.SQLiteParameter param_param96 = new global::System.Data.SQLite.SQLiteParameter();
            param_param96.ParameterName = "@Original_tematyka_id";
            param_param96.DbType = global::System.Data.DbType.Int64;
            param_param96.DbType = global::System.Data.DbType.Int64;
            param_param96.SourceColumn = "tematyka_id";
            param_param96.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param96);
            global::System.Data.SQLite.SQLiteParameter param_param97 = new global::System.Data.SQLite.SQLiteParameter();
            param_param97.ParameterName = "@IsNull_lokalizacja_id";
            param_param97.DbType = global::System.Data.DbType.Int32;
            param_param97.DbType = global::System.Data.DbType.Int32;
            param_param97.SourceColumn = "lokalizacja_id";
            param_param97.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param97.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param97);
            global::System.Data.SQLite.SQLiteParameter param_param98 = new global::System.Data.SQLite.SQLiteParameter();
            param_param98.ParameterName = "@Original_lokalizacja_id";
            param_param98.DbType = global::System.Data.DbType.Int64;
            param_param98.DbType = global::System.Data.DbType.Int64;
            param_param98.SourceColumn = "lokalizacja_id";
            param_param98.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param98);
            global::System.Data.SQLite.SQLiteParameter param_param99 = new global::System.Data.SQLite.SQLiteParameter();
            param_param99.ParameterName = "@IsNull_wydawca";
            param_param99.DbType = global::System.Data.DbType.Int32;
            param_param99.DbType = global::System.Data.DbType.Int32;
            param_param99.SourceColumn = "wydawca";
            param_param99.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param99.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param99);
            global::System.Data.SQLite.SQLiteParameter param_param100 = new global::System.Data.SQLite.SQLiteParameter();
            param_param100.ParameterName = "@Original_wydawca";
            param_param100.DbType = global::System.Data.DbType.String;
            param_param100.SourceColumn = "wydawca";
            param_param100.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param100);
            global::System.Data.SQLite.SQLiteParameter param_param101 = new global::System.Data.SQLite.SQLiteParameter();
            param_param101.ParameterName = "@IsNull_wartosc";
            param_param101.DbType = global::System.Data.DbType.Int32;
            param_param101.DbType = global::System.Data.DbType.Int32;
            param_param101.SourceColumn = "wartosc";
            param_param101.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param101.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param101);
            global::System.Data.SQLite.SQLiteParameter param_param102 = new global::System.Data.SQLite.SQLiteParameter();
            param_param102.ParameterName = "@Original_wartosc";
            param_param102.DbType = global::System.Data.DbType.Single;
            param_param102.DbType = global::System.Data.DbType.Single;
            param_param102.SourceColumn = "wartosc";
            param_param102.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param102);
            global::System.Data.SQLite.SQLiteParameter param_param103 = new global::System.Data.SQLite.SQLiteParameter();
            param_param103.ParameterName = "@IsNull_isn";
            param_param103.DbType = global::System.Data.DbType.Int32;
            param_param103.DbType = global::System.Data.DbType.Int32;
            param_param103.SourceColumn = "isn";
            param_param103.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param103.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param103);
            global::System.Data.SQLite.SQLiteParameter param_param104 = new global::System.Data.SQLite.SQLiteParameter();
            param_param104.ParameterName = "@Original_isn";
            param_param104.DbType = global::System.Data.DbType.String;
            param_param104.SourceColumn = "isn";
            param_param104.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param104);
            global::System.Data.SQLite.SQLiteParameter param_param105 = new global::System.Data.SQLite.SQLiteParameter();
            param_param105.ParameterName = "@IsNull_nr_ubytku";
            param_param105.DbType = global::System.Data.DbType.Int32;
            param_param105.DbType = global::System.Data.DbType.Int32;
            param_param105.SourceColumn = "nr_ubytku";
            param_param105.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param105.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param105);
            global::System.Data.SQLite.SQLiteParameter param_param106 = new global::System.Data.SQLite.SQLiteParameter();
            param_param106.ParameterName = "@Original_nr_ubytku";
            param_param106.DbType = global::System.Data.DbType.String;
            param_param106.SourceColumn = "nr_ubytku";
            param_param106.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param106);
            global::System.Data.SQLite.SQLiteParameter param_param107 = new global::System.Data.SQLite.SQLiteParameter();
            param_param107.ParameterName = "@IsNull_typ_publikacji_id";
            param_param107.DbType = global::System.Data.DbType.Int32;
            param_param107.DbType = global::System.Data.DbType.Int32;
            param_param107.SourceColumn = "typ_publikacji_id";
            param_param107.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param107.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param107);
            global::System.Data.SQLite.SQLiteParameter param_param108 = new global::System.Data.SQLite.SQLiteParameter();
            param_param108.ParameterName = "@Original_typ_publikacji_id";
            param_param108.DbType = global::System.Data.DbType.Int64;
            param_param108.DbType = global::System.Data.DbType.Int64;
            param_param108.SourceColumn = "typ_publikacji_id";
            param_param108.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param108);
            global::System.Data.SQLite.SQLiteParameter param_param109 = new global::System.Data.SQLite.SQLiteParameter();
            param_param109.ParameterName = "@IsNull_nr_inwentarzowy";
            param_param109.DbType = global::System.Data.DbType.Int32;
            param_param109.DbType = global::System.Data.DbType.Int32;
            param_param109.SourceColumn = "nr_inwentarzowy";
            param_param109.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param109.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param109);
            global::System.Data.SQLite.SQLiteParameter param_param110 = new global::System.Data.SQLite.SQLiteParameter();
            param_param110.ParameterName = "@Original_nr_inwentarzowy";
            param_param110.DbType = global::System.Data.DbType.Int64;
            param_param110.DbType = global::System.Data.DbType.Int64;
            param_param110.SourceColumn = "nr_inwentarzowy";
            param_param110.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param110);
            global::System.Data.SQLite.SQLiteParameter param_param111 = new global::System.Data.SQLite.SQLiteParameter();
            param_param111.ParameterName = "@IsNull_data_wprowadzenia";
            param_param111.DbType = global::System.Data.DbType.Int32;
            param_param111.DbType = global::System.Data.DbType.Int32;
            param_param111.SourceColumn = "data_wprowadzenia";
            param_param111.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param111.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param111);
            global::System.Data.SQLite.SQLiteParameter param_param112 = new global::System.Data.SQLite.SQLiteParameter();
            param_param112.ParameterName = "@Original_data_wprowadzenia";
            param_param112.DbType = global::System.Data.DbType.DateTime;
            param_param112.DbType = global::System.Data.DbType.DateTime;
            param_param112.SourceColumn = "data_wprowadzenia";
            param_param112.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param112);
            global::System.Data.SQLite.SQLiteParameter param_param113 = new global::System.Data.SQLite.SQLiteParameter();
            param_param113.ParameterName = "@IsNull_powod_ubytkowania_id";
            param_param113.DbType = global::System.Data.DbType.Int32;
            param_param113.DbType = global::System.Data.DbType.Int32;
            param_param113.SourceColumn = "powod_ubytkowania_id";
            param_param113.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param113.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param113);
            global::System.Data.SQLite.SQLiteParameter param_param114 = new global::System.Data.SQLite.SQLiteParameter();
            param_param114.ParameterName = "@Original_powod_ubytkowania_id";
            param_param114.DbType = global::System.Data.DbType.Int64;
            param_param114.DbType = global::System.Data.DbType.Int64;
            param_param114.SourceColumn = "powod_ubytkowania_id";
            param_param114.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param114);
            global::System.Data.SQLite.SQLiteParameter param_param115 = new global::System.Data.SQLite.SQLiteParameter();
            param_param115.ParameterName = "@IsNull_symbol_ukd";
            param_param115.DbType = global::System.Data.DbType.Int32;
            param_param115.DbType = global::System.Data.DbType.Int32;
            param_param115.SourceColumn = "symbol_ukd";
            param_param115.SourceVersion = global::System.Data.DataRowVersion.Original;
            param_param115.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param_param115);
            global::System.Data.SQLite.SQLiteParameter param_param116 = new global::System.Data.SQLite.SQLiteParameter();
            param_param116.ParameterName = "@Original_symbol_ukd";
            param_param116.DbType = global::System.Data.DbType.String;
            param_param116.SourceColumn = "symbol_ukd";
            param_param116.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param_param116);
        }
        
        /// <summary>
        /// Called only from the Connection getter when no connection has been assigned. The new
        /// connection is not opened here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            // The connection string is read from the application's settings at the moment of first
            // use. A settings change after that point does not reach an instance that has already
            // built its connection.
            this._connection.ConnectionString = global::SQLiteDataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Builds all seven select commands. Each selects the same 21 columns in the same order as
        /// the table mapping, so every Fill method produces rows of the same shape. Parameters are
        /// added in a fixed order because the Fill methods set them by index, not by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The length 7 fixes how many entries the Connection setter's loop retargets and
            // CommandArray exposes. The Fill methods use indexes 0 to 6.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[7];
            // Entry 0, used by Fill, has no WHERE clause and no parameters, so it returns every
            // row of T_ksiazki.
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Entry 1, used by FillBy, applies four optional LIKE filters. A filter whose
            // parameter is NULL becomes "NULL IS NULL OR ...", which is true for every row, so
            // only filters given a value restrict the result. LIKE adds no wildcards itself: autor
            // "Ab%" matches values starting with Ab, while "Ab" matches only the whole value Ab.
            // SQLite's LIKE ignores letter case for ASCII letters by default.
            this._commandCollection[1].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\n\r\nWHERE" +
                " \r\n(@autor IS NULL OR autor LIKE @autor) AND \r\n(@slowa_kluczowe IS NULL OR sl" +
                "owa_kluczowe LIKE @slowa_kluczowe) AND \r\n(@tytul IS NULL OR tytul LIKE @tytul)" +
                " AND \r\n(@sygnatura IS NULL OR sygnatura LIKE @sygnatura)\r\n\r\n";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The four parameters are added in the order autor, slowa_kluczowe, tytul, sygnatura,
            // which is the order FillBy writes Parameters[0] to [3]. Each name appears twice in
            // the SQL, and both uses receive the same value.
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@autor";
            param.DbType = global::System.Data.DbType.String;
            // The string sizes are 512, 512, 1024 and 100 for autor, slowa_kluczowe, tytul and
            // sygnatura. The same sizes recur for the same names in entries 3, 5 and 6, so
            // changing one column's size means changing it in each entry.
            param.Size = 512;
            param.SourceColumn = "autor";
            this._commandCollection[1].Parameters.Add(param);
            global::System.Data.SQLite.SQLiteParameter param1 = new global::System.Data.SQLite.SQLiteParameter();
            param1.ParameterName = "@slowa_kluczowe";
            param1.DbType = global::System.Data.DbType.String;
            param1.Size = 512;
            param1.SourceColumn = "slowa_kluczowe";
            this._commandCollection[1].Parameters.Add(param1);
            global::System.Data.SQLite.SQLiteParameter param2 = new global::System.Data.SQLite.SQLiteParameter();
            param2.ParameterName = "@tytul";
            param2.DbType = global::System.Data.DbType.String;
            param2.Size = 1024;
            param2.SourceColumn = "tytul";
            this._commandCollection[1].Parameters.Add(param2);
            global::System.Data.SQLite.SQLiteParameter param3 = new global::System.Data.SQLite.SQLiteParameter();
            param3.ParameterName = "@sygnatura";
            param3.DbType = global::System.Data.DbType.String;
            param3.Size = 100;
            param3.SourceColumn = "sygnatura";
            this._commandCollection[1].Parameters.Add(param3);
            // Entry 2, used by FillById, returns the rows whose ksiazka_id equals the single
            // parameter.
            this._commandCollection[2] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\nWHERE ksi" +
                "azka_id = @ksiazka_id";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The only parameter, read by FillById as Parameters[0], is an Int64 matching the
            // method's long argument.
            global::System.Data.SQLite.SQLiteParameter param4 = new global::System.Data.SQLite.SQLiteParameter();
            param4.ParameterName = "@ksiazka_id";
            param4.DbType = global::System.Data.DbType.Int64;
            param4.DbType = global::System.Data.DbType.Int64;
            param4.Size = 8;
            param4.SourceColumn = "ksiazka_id";
            this._commandCollection[2].Parameters.Add(param4);
            // Entry 3, used by FillByNieWycofane, has entry 1's four filters plus "stan_id <> 4".
            this._commandCollection[3] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[3].Connection = this.Connection;
            // A row whose stan_id is NULL is excluded here, because NULL <> 4 is not true. It is
            // also excluded by entry 6, since NULL = 4 is not true either, so such rows come back
            // through neither of these two commands.
            this._commandCollection[3].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\nWHERE\r\n(" +
                "@autor IS NULL OR autor LIKE @autor) AND \r\n(@slowa_kluczowe IS NULL OR slowa_kl" +
                "uczowe LIKE @slowa_kluczowe) AND\r\n(@tytul IS NULL OR tytul LIKE @tytul) AND\r\n(@" +
                "sygnatura IS NULL OR sygnatura LIKE @sygnatura) AND \r\n(stan_id <> 4)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter param5 = new global::System.Data.SQLite.SQLiteParameter();
            param5.ParameterName = "@autor";
            param5.DbType = global::System.Data.DbType.String;
            param5.Size = 512;
            param5.SourceColumn = "autor";
            this._commandCollection[3].Parameters.Add(param5);
            global::System.Data.SQLite.SQLiteParameter param6 = new global::System.Data.SQLite.SQLiteParameter();
            param6.ParameterName = "@slowa_kluczowe";
            param6.DbType = global::System.Data.DbType.String;
            param6.Size = 512;
            param6.SourceColumn = "slowa_kluczowe";
            this._commandCollection[3].Parameters.Add(param6);
            global::System.Data.SQLite.SQLiteParameter param7 = new global::System.Data.SQLite.SQLiteParameter();
            param7.ParameterName = "@tytul";
            param7.DbType = global::System.Data.DbType.String;
            param7.Size = 1024;
            param7.SourceColumn = "tytul";
            this._commandCollection[3].Parameters.Add(param7);
            global::System.Data.SQLite.SQLiteParameter param8 = new global::System.Data.SQLite.SQLiteParameter();
            param8.ParameterName = "@sygnatura";
            param8.DbType = global::System.Data.DbType.String;
            param8.Size = 100;
            param8.SourceColumn = "sygnatura";
            this._commandCollection[3].Parameters.Add(param8);
            // Entry 4, used by FillByNrInwentarzowy, compares nr_inwentarzowy with "=". A NULL
            // parameter therefore selects no row, not even rows whose nr_inwentarzowy is NULL.
            this._commandCollection[4] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\nWHERE nr_" +
                "inwentarzowy = @nr_inwentarzowy\r\n";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            // As in entry 2, there is a single Int64 parameter at index 0. FillByNrInwentarzowy
            // sets it from its nullable argument.
            global::System.Data.SQLite.SQLiteParameter param9 = new global::System.Data.SQLite.SQLiteParameter();
            param9.ParameterName = "@nr_inwentarzowy";
            param9.DbType = global::System.Data.DbType.Int64;
            param9.DbType = global::System.Data.DbType.Int64;
            param9.Size = 8;
            param9.SourceColumn = "nr_inwentarzowy";
            this._commandCollection[4].Parameters.Add(param9);
            this._commandCollection[5] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Entry 5, used by FillBySygnatura, compares sygnatura with "=" rather than LIKE. %
            // and _ in the argument are therefore ordinary characters, and only an exact value
            // matches. Unlike LIKE, SQLite's "=" also respects letter case by default.
            this._commandCollection[5].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\nWHERE syg" +
                "natura = @sygnatura";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // The single String parameter at index 0 is set by FillBySygnatura. That method
            // rejects null, so this comparison never receives NULL from it.
            global::System.Data.SQLite.SQLiteParameter param10 = new global::System.Data.SQLite.SQLiteParameter();
            param10.ParameterName = "@sygnatura";
            param10.DbType = global::System.Data.DbType.String;
            param10.Size = 100;
            param10.SourceColumn = "sygnatura";
            this._commandCollection[5].Parameters.Add(param10);
            // Entry 6, used by FillByWycofane, is entry 3 with the stan_id test reversed.
            this._commandCollection[6] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[6].Connection = this.Connection;
            // For the same four arguments, entries 3 and 6 return disjoint sets whose union is
            // entry 1's result minus the rows with NULL stan_id.
            this._commandCollection[6].CommandText = "SELECT [ksiazka_id], [sygnatura], [autor], [tytul], [slowa_kluczowe], [opis], [ro" +
                "k_wydania], [tom], [stan_id], [tematyka_id], [lokalizacja_id], [wydawca], [warto" +
                "sc], [isn], [nr_ubytku], [typ_publikacji_id], [nr_inwentarzowy], [data_wprowadzen" +
                "ia], [powod_ubytkowania_id], [symbol_ukd], [okladka] FROM [T_ksiazki]\r\nWHERE\r\n(" +
                "@autor IS NULL OR autor LIKE @autor) AND \r\n(@slowa_kluczowe IS NULL OR slowa_kl" +
                "uczowe LIKE @slowa_kluczowe) AND\r\n(@tytul IS NULL OR tytul LIKE @tytul) AND\r\n(@" +
                "sygnatura IS NULL OR sygnatura LIKE @sygnatura) AND \r\n(stan_id = 4)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // The same four parameters, names and sizes as entries 1 and 3, added in the order
            // FillByWycofane indexes them.
            global::System.Data.SQLite.SQLiteParameter param11 = new global::System.Data.SQLite.SQLiteParameter();
            param11.ParameterName = "@autor";
            param11.DbType = global::System.Data.DbType.String;
            param11.Size = 512;
            param11.SourceColumn = "autor";
            this._commandCollection[6].Parameters.Add(param11);
            global::System.Data.SQLite.SQLiteParameter param12 = new global::System.Data.SQLite.SQLiteParameter();
            param12.ParameterName = "@slowa_kluczowe";
            param12.DbType = global::System.Data.DbType.String;
            param12.Size = 512;
            param12.SourceColumn = "slowa_kluczowe";
            this._commandCollection[6].Parameters.Add(param12);
            global::System.Data.SQLite.SQLiteParameter param13 = new global::System.Data.SQLite.SQLiteParameter();
            param13.ParameterName = "@tytul";
            param13.DbType = global::System.Data.DbType.String;
            param13.Size = 1024;
            param13.SourceColumn = "tytul";
            this._commandCollection[6].Parameters.Add(param13);
            global::System.Data.SQLite.SQLiteParameter param14 = new global::System.Data.SQLite.SQLiteParameter();
            param14.ParameterName = "@sygnatura";
            param14.DbType = global::System.Data.DbType.String;
            param14.Size = 100;
            param14.SourceColumn = "sygnatura";
            this._commandCollection[6].Parameters.Add(param14);
        }
        
        /// <summary>
        /// Fill runs the unfiltered entry 0 and returns the count DbDataAdapter.Fill reports, the
        /// number of rows added or refreshed. The adapter opens the connection if it is closed and
        /// closes it again afterwards, so no explicit Open is needed. A connection that is already
        /// open is left open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(SQLiteDataSet.T_ksiazkiDataTable dataTable) {
            // The adapter has a single SelectCommand slot, so each Fill method assigns its own
            // entry first. Without this step, the previous call's command and parameter values
            // would run.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // The table is cleared after the select command is chosen and, in the other Fill
            // methods, after the argument checks. A call that throws ArgumentNullException
            // therefore leaves the table's rows in place.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // If the query fails after the clear, the caller is left with an emptied or partly
            // filled table rather than the earlier rows.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// FillBy accepts null for autor and slowa_kluczowe and turns it into DBNull, which skips
        /// that filter, but it rejects null tytul and sygnatura. To leave those two unfiltered,
        /// pass "%", which matches any non-null value. Rows with NULL tytul or sygnatura are still
        /// excluded, because NULL LIKE '%' is not true. Example: FillBy(t, null, null, "%", "%")
        /// returns every row with both values set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillBy(SQLiteDataSet.T_ksiazkiDataTable dataTable, string autor, string slowa_kluczowe, string tytul, string sygnatura) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null argument becomes DBNull.Value, the ADO.NET form of SQL NULL. That makes
            // "@autor IS NULL" true and switches this filter off.
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(autor));
            }
            if ((slowa_kluczowe == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(slowa_kluczowe));
            }
            // Throws before the table is touched. The shared command already holds this call's
            // autor and slowa_kluczowe values, but the next Fill call overwrites every parameter
            // its command uses, so those values have no later effect.
            if ((tytul == null)) {
                throw new global::System.ArgumentNullException("tytul");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(tytul));
            }
            // In all three filtered methods, tytul is checked before sygnatura, so when both are
            // null the exception names tytul.
            if ((sygnatura == null)) {
                throw new global::System.ArgumentNullException("sygnatura");
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(sygnatura));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count reported by DbDataAdapter.Fill. For FillBy, this is 0 both when
            // nothing matches and when every otherwise matching row has NULL in a filtered column.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns 0 when no row has that ksiazka_id, and with ClearBeforeFill set the table is
        /// then left empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillById(SQLiteDataSet.T_ksiazkiDataTable dataTable, long ksiazka_id) {
            // The id is stored as a long, matching the Int64 parameter set up for entry 2.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((long)(ksiazka_id));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same argument rules as FillBy: a null autor or slowa_kluczowe skips that filter, and a
        /// null tytul or sygnatura throws. It runs entry 3, so it also drops rows whose stan_id is
        /// 4 or NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByNieWycofane(SQLiteDataSet.T_ksiazkiDataTable dataTable, string autor, string slowa_kluczowe, string tytul, string sygnatura) {
            // Entry 3's parameters were added in the order autor, slowa_kluczowe, tytul,
            // sygnatura, so indexes 0 to 3 below line up with the names in its SQL.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(autor));
            }
            if ((slowa_kluczowe == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(slowa_kluczowe));
            }
            // As in FillBy, this check comes before the clear below, so a rejected call leaves
            // dataTable unchanged.
            if ((tytul == null)) {
                throw new global::System.ArgumentNullException("tytul");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(tytul));
            }
            if ((sygnatura == null)) {
                throw new global::System.ArgumentNullException("sygnatura");
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(sygnatura));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Unlike the string filters, a null nr_inwentarzowy is accepted, but it maps to DBNull,
        /// and "nr_inwentarzowy = NULL" selects nothing. FillByNrInwentarzowy(t, null) therefore
        /// returns 0 and, with ClearBeforeFill set, leaves t empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByNrInwentarzowy(SQLiteDataSet.T_ksiazkiDataTable dataTable, global::System.Nullable<long> nr_inwentarzowy) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((nr_inwentarzowy.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(nr_inwentarzowy.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Requires a non-null sygnatura and matches it exactly through entry 5, so the result can
        /// be narrower than FillBy with the same text, which uses LIKE and ignores ASCII letter
        /// case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillBySygnatura(SQLiteDataSet.T_ksiazkiDataTable dataTable, string sygnatura) {
            // Index 5 is the only entry whose single parameter is a String; indexes 2 and 4 hold
            // Int64 parameters.
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((sygnatura == null)) {
                throw new global::System.ArgumentNullException("sygnatura");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(sygnatura));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Mirrors FillByNieWycofane but runs entry 6, keeping only rows whose stan_id is 4 after
        /// the same four filters. Calling both with the same arguments splits entry 1's matches
        /// between them, minus the rows with NULL stan_id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByWycofane(SQLiteDataSet.T_ksiazkiDataTable dataTable, string autor, string slowa_kluczowe, string tytul, string sygnatura) {
            // Entry 6 is the last index in the array built by InitCommandCollection.
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(autor));
            }
            if ((slowa_kluczowe == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(slowa_kluczowe));
            }
            if ((tytul == null)) {
                throw new global::System.ArgumentNullException("tytul");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(tytul));
            }
            if ((sygnatura == null)) {
                throw new global::System.ArgumentNullException("sygnatura");
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(sygnatura));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Sends every Added, Modified and Deleted row in dataTable to the database through the
        /// insert, update and delete commands, skips Unchanged rows, and returns how many rows were
        /// written. After a row succeeds, the adapter accepts its changes, so its current values
        /// become the originals for the next concurrency check. A command that affects no row
        /// raises DBConcurrencyException and stops the remaining rows, while rows already written
        /// stay written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SQLiteDataSet.T_ksiazkiDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Only the T_ksiazki table of the data set is written; this call leaves any other tables
        /// in the same SQLiteDataSet untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SQLiteDataSet dataSet) {
            // The name passed here selects the data set table whose row states drive the insert,
            // update and delete commands built in InitAdapter.
            return this.Adapter.Update(dataSet, "T_ksiazki");
        }
        
        /// <summary>
        /// Wraps the single row in a one-element array so it takes the same path as
        /// Update(DataRow[]). The return is 1 when the row was written and 0 when it was Unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Rows are processed in array order. When a deleted row and an added row share a
        /// ksiazka_id, their order in the array decides whether the database sees the delete or the
        /// insert first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // The same concurrency rules as the table overload apply. The first row whose update
            // or delete affects nothing stops the call with DBConcurrencyException, and earlier
            // rows in the array stay written.
            return this.Adapter.Update(dataRows);
        }
    }

}
