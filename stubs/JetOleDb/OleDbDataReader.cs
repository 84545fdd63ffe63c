// Stand-in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the data reader. SQLite's
// 64-bit integers come back as Int32 (Jet's Long) when they fit; type names are OLE DB's.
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

        internal static object FromSQLite(object v)
        {
            return v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : v;
        }

        public override object GetValue(int i) { return FromSQLite(r.GetValue(i)); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, r.FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override Type GetFieldType(int i) { var t = r.GetFieldType(i); return t == typeof(long) ? typeof(int) : t; }

        // The OLE DB name of the column's declared SQLite type.
        public override string GetDataTypeName(int i)
        {
            string t = (r.GetDataTypeName(i) ?? "").ToUpperInvariant();
            if (t.Contains("MEMO") || t.Contains("TEXT") || t.Contains("CLOB")) return "DBTYPE_WLONGVARCHAR";
            if (t.Contains("CHAR")) return "DBTYPE_WVARCHAR";
            if (t.Contains("BIT") || t.Contains("BOOL") || t.Contains("YESNO")) return "DBTYPE_BOOL";
            if (t.Contains("INT") || t.Contains("COUNTER") || t.Contains("LONG")) return "DBTYPE_I4";
            if (t.Contains("MONEY") || t.Contains("CURRENCY")) return "DBTYPE_CY";
            if (t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") || t.Contains("DEC") || t.Contains("NUM")) return "DBTYPE_R8";
            if (t.Contains("DATE") || t.Contains("TIME")) return "DBTYPE_DATE";
            if (t.Contains("BLOB") || t.Contains("BINARY") || t.Contains("IMAGE")) return "DBTYPE_BYTES";
            return "DBTYPE_WVARCHAR";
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
