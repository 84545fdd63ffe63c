// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: a transaction on the
// connection's SQLite file.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    internal sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        private readonly SQLiteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SQLiteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }

        public override void Commit() { inner.Commit(); connection = null; }
        public override void Rollback() { inner.Rollback(); connection = null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
