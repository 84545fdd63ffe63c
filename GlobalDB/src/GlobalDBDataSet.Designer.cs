namespace GlobalDB {

internal partial class GlobalDBDataSet : global::System.Data.DataSet {

    private T_publikacjeDataTable tableT_publikacje;

    public GlobalDBDataSet() {
        this.DataSetName = "GlobalDBDataSet";
        this.tableT_publikacje = new T_publikacjeDataTable();
        this.Tables.Add(this.tableT_publikacje);
    }

    public T_publikacjeDataTable T_publikacje {
        get { return this.tableT_publikacje; }
    }

    public partial class T_publikacjeDataTable : global::System.Data.DataTable {

        public T_publikacjeDataTable() : base("T_publikacje") {
            this.Columns.Add("N_isbn", typeof(string));
            this.N_autorColumn = this.Columns.Add("N_autor", typeof(string));
            this.N_tytulColumn = this.Columns.Add("N_tytul", typeof(string));
            this.N_wydawcaColumn = this.Columns.Add("N_wydawca", typeof(string));
            this.N_opisColumn = this.Columns.Add("N_opis", typeof(string));
            this.N_rok_wydaniaColumn = this.Columns.Add("N_rok_wydania", typeof(string));
        }

        public global::System.Data.DataColumn N_autorColumn { get; private set; }
        public global::System.Data.DataColumn N_tytulColumn { get; private set; }
        public global::System.Data.DataColumn N_wydawcaColumn { get; private set; }
        public global::System.Data.DataColumn N_opisColumn { get; private set; }
        public global::System.Data.DataColumn N_rok_wydaniaColumn { get; private set; }

        public int Count {
            get { return this.Rows.Count; }
        }

        public T_publikacjeRow this[int index] {
            get { return ((T_publikacjeRow)(this.Rows[index])); }
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new T_publikacjeRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(T_publikacjeRow);
        }
    }

    public partial class T_publikacjeRow : global::System.Data.DataRow {

        private T_publikacjeDataTable tableT_publikacje;

        internal T_publikacjeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            this.tableT_publikacje = ((T_publikacjeDataTable)(this.Table));
        }

        public string N_autor {
            get { return ((string)(this[this.tableT_publikacje.N_autorColumn])); }
            set { this[this.tableT_publikacje.N_autorColumn] = value; }
        }

        public string N_tytul {
            get { return ((string)(this[this.tableT_publikacje.N_tytulColumn])); }
            set { this[this.tableT_publikacje.N_tytulColumn] = value; }
        }

        public string N_wydawca {
            get { return ((string)(this[this.tableT_publikacje.N_wydawcaColumn])); }
            set { this[this.tableT_publikacje.N_wydawcaColumn] = value; }
        }

        public string N_opis {
            get { return ((string)(this[this.tableT_publikacje.N_opisColumn])); }
            set { this[this.tableT_publikacje.N_opisColumn] = value; }
        }

        public string N_rok_wydania {
            get { return ((string)(this[this.tableT_publikacje.N_rok_wydaniaColumn])); }
            set { this[this.tableT_publikacje.N_rok_wydaniaColumn] = value; }
        }
    }
}
}

namespace GlobalDB.GlobalDBDataSetTableAdapters {

    internal partial class T_publikacjeTableAdapter : global::System.ComponentModel.Component {

        private const string SelectText = "SELECT N_isbn, N_autor, N_tytul, N_wydawca, N_opis, N_rok_wydania FROM T_publikacje";

        private global::System.Data.SQLite.SQLiteConnection _connection;

        public T_publikacjeTableAdapter(global::System.Data.SQLite.SQLiteConnection connection) {
            this._connection = connection;
        }

        public int FillByISBN(GlobalDBDataSet.T_publikacjeDataTable dataTable, string isbn) {
            return this.Fill(dataTable, SelectText + " WHERE N_isbn = ?", isbn);
        }

        public int FillByLikeISBN(GlobalDBDataSet.T_publikacjeDataTable dataTable, string isbn) {
            return this.Fill(dataTable, SelectText + " WHERE N_isbn LIKE ?", isbn);
        }

        private int Fill(GlobalDBDataSet.T_publikacjeDataTable dataTable, string commandText, string isbn) {
            using (global::System.Data.SQLite.SQLiteCommand command = new global::System.Data.SQLite.SQLiteCommand(commandText, this._connection))
            using (global::System.Data.SQLite.SQLiteDataAdapter adapter = new global::System.Data.SQLite.SQLiteDataAdapter(command)) {
                command.Parameters.AddWithValue(null, isbn);
                dataTable.Clear();
                return adapter.Fill(dataTable);
            }
        }
    }
}
