/*
 * Builds, for each typed DataTable, a SQLite data adapter that reads and saves that table, with
 * its SELECT, INSERT, UPDATE and DELETE statements generated from the table's columns and first
 * primary key column. The generic base does all the work, and each subclass only fixes the table
 * type and passes in a connection. The adapter is built on the first Fill or Update and reused
 * afterwards, so it keeps using the connection given to the constructor.
 */
using System.Data;
using System.Data.SQLite;

namespace SQLiteDataAccess.SQLiteDataSetTableAdapters {
    /// <summary>
    /// What the plain table adapters share. Fill reads the whole table; Update writes every column
    /// of added rows (the keys as well, so rows keep their numbers) and finds changed and deleted
    /// rows by the table's key.
    /// </summary>
    public abstract class TableAdapter<TTable> : global::System.ComponentModel.Component where TTable : DataTable, new() {
        private SQLiteConnection _connection;
        /// <summary>
        /// Stays null until the Adapter property is first read, and is then kept for the adapter's
        /// lifetime.
        /// </summary>
        private SQLiteDataAdapter _adapter;

        protected TableAdapter(SQLiteConnection connection) {
            this._connection = connection;
        }

        private SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    // A fresh instance is made only to read the schema (name, columns, key); its
                    // rows are never used.
                    TTable table = new TTable();
                    // A table without a primary key gives an empty array and throws here. With a
                    // multi-column key, only the first column goes into the WHERE clause.
                    string key = table.PrimaryKey[0].ColumnName;
                    string names = "", values = "", sets = "";
                    foreach (DataColumn column in table.Columns) {
                        // For columns Id and Name this builds names "[Id], [Name]", values "@Id,
                        // @Name" and sets "[Id] = @Id, [Name] = @Name".
                        string separator = (names.Length == 0) ? "" : ", ";
                        names += separator + "[" + column.ColumnName + "]";
                        values += separator + "@" + column.ColumnName;
                        sets += separator + "[" + column.ColumnName + "] = @" + column.ColumnName;
                    }
                    // With key Id this gives " WHERE [Id] = @Original_Id", which binds to the
                    // parameter Command adds with the Original row version, so a row whose key was
                    // edited is still found by its old value.
                    string where = " WHERE [" + key + "] = @Original_" + key;
                    this._adapter = new SQLiteDataAdapter("SELECT * FROM [" + table.TableName + "]", this._connection);
                    // No key is passed, so the insert has no @Original_ parameter, and every
                    // column, the key included, is written.
                    this._adapter.InsertCommand = this.Command("INSERT INTO [" + table.TableName + "] (" + names + ") VALUES (" + values + ")", table, null);
                    this._adapter.UpdateCommand = this.Command("UPDATE [" + table.TableName + "] SET " + sets + where, table, key);
                    // No table is passed, because only the WHERE value is needed to delete.
                    this._adapter.DeleteCommand = this.Command("DELETE FROM [" + table.TableName + "]" + where, null, key);
                }
                return this._adapter;
            }
        }

        // One parameter per column of the table (if given), then the key's original value (if given).
        private SQLiteCommand Command(string text, DataTable table, string key) {
            SQLiteCommand command = new SQLiteCommand(text, this._connection);
            if ((table != null)) {
                foreach (DataColumn column in table.Columns) {
                    // The parameter name must match the placeholder text built in Adapter, and
                    // SourceColumn tells the adapter which row value to bind.
                    command.Parameters.Add(new SQLiteParameter("@" + column.ColumnName) { SourceColumn = column.ColumnName });
                }
            }
            if ((key != null)) {
                // Deleted rows have no Current version, so reading the Original version is what
                // lets DELETE bind its key.
                command.Parameters.Add(new SQLiteParameter("@Original_" + key) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
            }
            return command;
        }

        public virtual int Fill(TTable dataTable) {
            // Returns the number of rows loaded. Because the query is SELECT *, rows with a key
            // already in the table are refreshed rather than added twice.
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(TTable dataTable) {
            // Runs the insert, update or delete command for each row according to its RowState and
            // returns the total rows affected. An update or delete that affects no row raises
            // DBConcurrencyException.
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    /// Each adapter below only names its table type; all SQL comes from the base class.
    /// </summary>
    public class T_czytelnicyTableAdapter : TableAdapter<SQLiteDataSet.T_czytelnicyDataTable> {
        public T_czytelnicyTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_lokalizacjeTableAdapter : TableAdapter<SQLiteDataSet.T_lokalizacjeDataTable> {
        public T_lokalizacjeTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_powody_ubytkowaniaTableAdapter : TableAdapter<SQLiteDataSet.T_powody_ubytkowaniaDataTable> {
        public T_powody_ubytkowaniaTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_stanyTableAdapter : TableAdapter<SQLiteDataSet.T_stanyDataTable> {
        public T_stanyTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_tematykiTableAdapter : TableAdapter<SQLiteDataSet.T_tematykiDataTable> {
        public T_tematykiTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_typy_czytelnikowTableAdapter : TableAdapter<SQLiteDataSet.T_typy_czytelnikowDataTable> {
        public T_typy_czytelnikowTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_typy_publikacjiTableAdapter : TableAdapter<SQLiteDataSet.T_typy_publikacjiDataTable> {
        public T_typy_publikacjiTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_ukdTableAdapter : TableAdapter<SQLiteDataSet.T_ukdDataTable> {
        public T_ukdTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_usersTableAdapter : TableAdapter<SQLiteDataSet.T_usersDataTable> {
        public T_usersTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_wypozyczeniaTableAdapter : TableAdapter<SQLiteDataSet.T_wypozyczeniaDataTable> {
        public T_wypozyczeniaTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_skontraTableAdapter : TableAdapter<SQLiteDataSet.T_skontraDataTable> {
        public T_skontraTableAdapter(SQLiteConnection connection) : base(connection) { }
    }

    public class T_pozycje_skontrumTableAdapter : TableAdapter<SQLiteDataSet.T_pozycje_skontrumDataTable> {
        public T_pozycje_skontrumTableAdapter(SQLiteConnection connection) : base(connection) { }
    }
}
