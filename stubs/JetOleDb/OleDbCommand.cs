// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the command. Before a
// statement runs, the few Jet forms the program sends are mapped to SQLite; everything else
// (`?` parameters, backquotes, double-quoted literals) passes unchanged.
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand : DbCommand
    {
        private static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Counter = new Regex(@"\bCOUNTER\s+PRIMARY\s+KEY\b", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"@@IDENTITY\b", RegexOptions.IgnoreCase);
        private static readonly Regex AlterNothing = new Regex(@"^\s*ALTER\s+TABLE\s+\S+\s+(ALTER\s+COLUMN|ADD\s+CONSTRAINT)\s", RegexOptions.IgnoreCase);

        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }

        // SQLite transactions cover the whole connection, so the transaction is only kept.
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        /// <summary>The Jet statement in SQLite's dialect, or null for a statement SQLite cannot do and that is left out.</summary>
        internal static string ToSQLite(string sql)
        {
            if (AlterNothing.IsMatch(sql)) return null;
            sql = Top.Replace(sql, "$1$3 LIMIT $2");
            sql = Counter.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            return Identity.Replace(sql, "last_insert_rowid()");
        }

        // The statement for SQLite, with the parameters bound by position (unnamed, as `?` wants).
        private SQLiteCommand Build(out bool nothing)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            string sql = ToSQLite(CommandText ?? "");
            nothing = sql == null;
            var cmd = new SQLiteCommand(nothing ? "SELECT NULL WHERE 0" : sql, connection.Inner) { CommandTimeout = CommandTimeout };
            foreach (OleDbParameter p in parameters)
                cmd.Parameters.Add(new SQLiteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            bool nothing;
            using (var cmd = Build(out nothing))
                return nothing ? 0 : cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            bool nothing;
            using (var cmd = Build(out nothing))
                return nothing ? null : cmd.ExecuteScalar();
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            bool nothing;
            var cmd = Build(out nothing);
            return new OleDbDataReader(cmd.ExecuteReader(behavior), cmd);
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        /// <summary>
        /// Prepare and Cancel do nothing in this stub, while the OleDb provider's Prepare compiles
        /// the command at the data source and its Cancel tries to stop a running command.
        /// </summary>
        public override void Prepare() { }
        public override void Cancel() { }
    }
}
