// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the data reader. The type
// name of a text column is OLE DB's, the one name the code compares.
using System.Collections;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataReader : DbDataReader
    {
        private readonly SQLiteDataReader r;
        private readonly SQLiteCommand cmd;

        internal OleDbDataReader(SQLiteDataReader reader, SQLiteCommand command) { r = reader; cmd = command; }

        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, r.FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }

        // nvarchar columns are DBTYPE_WVARCHAR; other types keep SQLite's declared name.
        public override string GetDataTypeName(int i)
        {
            string t = r.GetDataTypeName(i) ?? "";
            return t.ToUpperInvariant().Contains("CHAR") ? "DBTYPE_WVARCHAR" : t;
        }

        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override int Depth { get { return 0; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override bool Read() { return r.Read(); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override void Close() { r.Close(); cmd.Dispose(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        /// <summary>
        /// These getters convert the value, where the real reader throws InvalidCastException when
        /// the column's type differs.
        /// </summary>
        public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override char GetChar(int i) { return Convert.ToChar(GetValue(i)); }
        public override DateTime GetDateTime(int i) { return Convert.ToDateTime(GetValue(i)); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetString(int i) { return Convert.ToString(GetValue(i)); }
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(i, offset, buffer, bufferOffset, length); }
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) { return r.GetChars(i, offset, buffer, bufferOffset, length); }
    }
}
