// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the parameter types the
// code names. SQLite binds by the value itself, so these only label the parameters.
namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Currency, Integer, VarWChar
    }
}
