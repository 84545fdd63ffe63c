// Stand-in for the Jet OLE DB provider (System.Data.OleDb, Microsoft.Jet.OLEDB.4.0) over SQLite:
// the connection. The .mdb file named by "Data Source" is a SQLite file.
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        internal SQLiteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; if (Inner != null && Inner.State == ConnectionState.Closed) { Inner.Dispose(); Inner = null; } }
        }

        // Only "Data Source" is read from the Jet string; Provider, password and the rest are ignored.
        public override string DataSource
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object ds;
                return b.TryGetValue("Data Source", out ds) ? ((string)ds).Replace('\\', Path.DirectorySeparatorChar) : "";
            }
        }

        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return Inner != null ? Inner.ServerVersion : ""; } }
        public override ConnectionState State { get { return Inner != null ? Inner.State : ConnectionState.Closed; } }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string file = DataSource;
            if (file == "" || !File.Exists(file))
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            if (Inner == null)
                Inner = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file, FailIfMissing = true }.ConnectionString);
            Inner.Open();
            Inner.BindFunction(JetLike.Attribute, new JetLike());
        }

        public override void Close() { if (Inner != null) Inner.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null) { Inner.Dispose(); Inner = null; }
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OleDbTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.Unspecified); }
        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, Inner.BeginTransaction(isolationLevel));
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(isolationLevel); }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }

        // Only the "Tables" collection: the user tables (TABLE_TYPE 'TABLE') and views ('VIEW').
        public override DataTable GetSchema(string collectionName)
        {
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("GetSchema(\"" + collectionName + "\")");
            // Only TABLE_NAME and TABLE_TYPE are filled. The real Tables schema has further
            // columns, such as TABLE_SCHEMA and DESCRIPTION.
            var t = new DataTable("Tables");
            t.Columns.Add("TABLE_NAME", typeof(string));
            t.Columns.Add("TABLE_TYPE", typeof(string));
            using (var cmd = new SQLiteCommand("SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' ORDER BY name", Inner))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    t.Rows.Add(r.GetString(0), r.GetString(1));
            return t;
        }
    }

    /// <summary>
    /// LIKE as Jet reads the patterns the program sends: % any text, _ one character, [..] a
    /// character class ([!..] negated, [] nothing), case ignored for every letter.
    /// </summary>
    internal sealed class JetLike : SQLiteFunction
    {
        internal static readonly SQLiteFunctionAttribute Attribute = new SQLiteFunctionAttribute("like", 2, FunctionType.Scalar);

        // SQLite calls like(pattern, text) for "text LIKE pattern".
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
                return null;
            string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            StringBuilder re = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                int end;
                if (pattern[i] == '%')
                    re.Append(".*");
                else if (pattern[i] == '_')
                    re.Append('.');
                else if (pattern[i] == '[' && (end = pattern.IndexOf(']', i + 1)) > 0)
                {
                    string set = pattern.Substring(i + 1, end - i - 1);
                    bool not = set.Length > 1 && set[0] == '!';
                    if (set.Length > 0)
                        re.Append(not ? "[^" : "[").Append(Regex.Replace(not ? set.Substring(1) : set, @"[\\\[\^]", @"\$0")).Append(']');
                    i = end;
                }
                else
                    re.Append(Regex.Escape(pattern[i].ToString()));
            }
            string text = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            return Regex.IsMatch(text, re.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline) ? 1 : 0;
        }
    }
}
