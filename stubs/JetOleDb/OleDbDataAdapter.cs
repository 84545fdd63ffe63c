// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the data adapter. Fill and
// Update are DbDataAdapter's own; this class types the four commands and raises RowUpdated (where
// an insert's new key is read back with SELECT @@IDENTITY on the still open connection), with
// DbDataAdapter's own event arguments.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event EventHandler<RowUpdatedEventArgs> RowUpdated;

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            if (RowUpdated != null) RowUpdated(this, value);
        }
    }
}
