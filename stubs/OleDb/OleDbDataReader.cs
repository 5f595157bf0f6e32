// Stand-in for System.Data.OleDb.OleDbDataReader of the Jet OLE DB provider, as DataTable.Load and
// GetSchemaTable use it: reads SQLite rows with Jet's column types (int columns as Int32, DATETIME
// as DateTime) and Jet's column names (a name that occurs twice is qualified as table.column).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader leitor;
        readonly string[] nomes = new string[0];
        readonly Type[] tipos = new Type[0];

        internal OleDbDataReader(SqliteDataReader leitor)
        {
            this.leitor = leitor;
            if (leitor == null) return;
            int n = leitor.FieldCount;
            nomes = new string[n];
            tipos = new Type[n];
            Dictionary<string, int> contagem = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < n; i++)
            {
                // SQLite marks a name repeated inside a parenthesised join as name:1.
                nomes[i] = Regex.Replace(leitor.GetName(i), @":\d+$", "");
                tipos[i] = tipojet(leitor.GetDataTypeName(i), leitor.GetFieldType(i));
                contagem[nomes[i]] = contagem.ContainsKey(nomes[i]) ? contagem[nomes[i]] + 1 : 1;
            }
            if (Array.Exists(nomes, nome => contagem[nome] > 1))
            {
                DataTable origem = leitor.GetSchemaTable();
                for (int i = 0; i < n; i++)
                {
                    string tabela = origem.Rows[i]["BaseTableName"].ToString();
                    if (contagem[nomes[i]] > 1 && tabela != "") nomes[i] = tabela + "." + nomes[i];
                }
            }
        }

        static Type tipojet(string declarado, Type sqlite)
        {
            string d = (declarado ?? "").ToUpperInvariant();
            if (d.Contains("INT")) return typeof(int);
            if (d.Contains("DATE") || d.Contains("TIME")) return typeof(DateTime);
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return typeof(string);
            if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) return typeof(double);
            // An expression: the type of its first value.
            if (sqlite == typeof(long) || sqlite == typeof(int)) return typeof(int);
            if (sqlite == typeof(double) || sqlite == typeof(string) || sqlite == typeof(byte[])) return sqlite;
            return typeof(object);
        }

        public override object GetValue(int ordinal)
        {
            object valor;
            try { valor = leitor.GetValue(ordinal); }
            catch (FormatException) { return DBNull.Value; } // text in a DATETIME column that is no date
            Type tipo = tipos[ordinal];
            if (valor is DBNull || tipo == typeof(object) || tipo.IsInstanceOfType(valor)) return valor;
            try { return Convert.ChangeType(valor, tipo, CultureInfo.CurrentCulture); }
            catch (Exception) { return valor; }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool Read()
        {
            try { return leitor != null && leitor.Read(); }
            catch (SqliteException erro) { throw OleDbException.de(erro); }
        }

        /// <summary>
        /// One row per column; ColumnName holds the column's name. No key information is given,
        /// as Jet gives none to a reader opened without CommandBehavior.KeyInfo.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            if (leitor == null) return null;
            DataTable esquema = new DataTable("SchemaTable");
            esquema.Columns.Add("ColumnName", typeof(string));
            esquema.Columns.Add("ColumnOrdinal", typeof(int));
            esquema.Columns.Add("ColumnSize", typeof(int));
            esquema.Columns.Add("DataType", typeof(Type));
            esquema.Columns.Add("AllowDBNull", typeof(bool));
            esquema.Columns.Add("IsKey", typeof(bool));
            esquema.Columns.Add("IsUnique", typeof(bool));
            esquema.Columns.Add("IsAutoIncrement", typeof(bool));
            esquema.Columns.Add("IsReadOnly", typeof(bool));
            for (int i = 0; i < nomes.Length; i++)
                esquema.Rows.Add(nomes[i], i, tipos[i] == typeof(string) ? 255 : -1, tipos[i], true, false, false, false, false);
            return esquema;
        }

        public override string GetName(int ordinal) { return nomes[ordinal]; }
        public override Type GetFieldType(int ordinal) { return tipos[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return leitor.GetDataTypeName(ordinal); }
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(nomes, nome => string.Equals(nome, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        public override int FieldCount { get { return nomes.Length; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override bool HasRows { get { return leitor != null && leitor.HasRows; } }
        public override bool IsClosed { get { return leitor == null || leitor.IsClosed; } }
        public override int RecordsAffected { get { return leitor == null ? 0 : leitor.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override bool NextResult() { return leitor != null && leitor.NextResult(); }
        public override void Close() { if (leitor != null) leitor.Close(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        /// <summary>
        /// These getters convert whatever GetValue gives, so GetInt32 on a double column rounds it.
        /// The real reader throws InvalidCastException when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return leitor.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return leitor.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, where the real GetString throws for
        /// a null value.
        /// </summary>
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
    }
}
