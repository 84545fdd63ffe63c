using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Wspólna podstawa tabel typowanych BDataSet i SkontrumDataSet: kolumny, klucz główny,
    /// Count, indeksator i wyliczanie wierszy typowanych.
    /// </summary>
    public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected TypedTable(string tableName) : base(tableName) { }

        public int Count { get { return Rows.Count; } }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        protected void Col(string name, Type type) { Columns.Add(name, type); }

        /// <summary>Klucz główny; licznik bazy dostaje w pamięci wartości -1, -2, ... do zapisu.</summary>
        protected void Key(string name, bool counter)
        {
            DataColumn c = Columns.Add(name, typeof(int));
            if (counter)
            {
                c.AutoIncrement = true;
                c.AutoIncrementSeed = -1;
                c.AutoIncrementStep = -1;
            }
            PrimaryKey = new DataColumn[] { c };
        }

        protected TRow Find(int key) { return (TRow)Rows.Find(key); }

        protected override Type GetRowType() { return typeof(TRow); }

        public IEnumerator<TRow> GetEnumerator()
        {
            foreach (DataRow row in Rows)
                yield return (TRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Podstawa wierszy typowanych: odczyt kolumny z wyjątkiem StrongTypingException przy DBNull
    /// (tekst daje wtedy null), zapis null jako DBNull.
    /// </summary>
    public abstract class TypedRow : DataRow
    {
        protected TypedRow(DataRowBuilder rb) : base(rb) { }

        protected T Get<T>(string column)
        {
            object value = this[column];
            if (value is DBNull)
                throw new StrongTypingException(string.Format("Wartość kolumny '{0}' w tabeli '{1}' to DBNull.", column, Table.TableName), null);
            return (T)value;
        }

        protected string Str(string column) { return this[column] as string; }

        protected void Put(string column, object value) { this[column] = value ?? DBNull.Value; }
    }
}
