// Stand-in for System.Data.OleDb.OleDbCommand (with OleDbParameterCollection and OleDbParameter)
// of the Jet OLE DB provider: runs one Jet SQL statement on an OleDbConnection by translating it
// to SQLite SQL. Parameters are positional, for the ? placeholders of the SQL, in order.
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand
    {
        readonly string sql;
        readonly OleDbConnection conexao;
        readonly OleDbParameterCollection parametros = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sql = cmdText;
            conexao = connection;
        }

        public OleDbParameterCollection Parameters { get { return parametros; } }

        SqliteCommand preparar()
        {
            SqliteCommand cmd = new SqliteCommand(JetSql.traduzir(sql), conexao.Sqlite);
            foreach (OleDbParameter p in parametros.lista)
            {
                object valor = p.Value;
                // A DateTime goes to SQLite as text in FormatoData, not as a date value.
                if (valor is DateTime) valor = ((DateTime)valor).ToString(JetSql.FormatoData, CultureInfo.InvariantCulture);
                // A null Value is sent as DBNull here, whereas the real OleDb provider rejects a
                // parameter whose Value is null.
                cmd.Parameters.Add(new SqliteParameter { Value = valor ?? DBNull.Value });
            }
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            try
            {
                SqliteCommand cmd = preparar();
                // A CREATE or ALTER TABLE returns no rows; DATETIME columns it adds get their triggers.
                if (JetSql.ehddl(cmd.CommandText))
                {
                    cmd.ExecuteNonQuery();
                    JetSql.prepararcolunasdata(conexao.Sqlite);
                    return new OleDbDataReader(null);
                }
                return new OleDbDataReader(cmd.ExecuteReader());
            }
            catch (SqliteException erro) { throw OleDbException.de(erro); }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                SqliteCommand cmd = preparar();
                int linhas = cmd.ExecuteNonQuery();
                if (JetSql.ehddl(cmd.CommandText)) JetSql.prepararcolunasdata(conexao.Sqlite);
                return linhas;
            }
            catch (SqliteException erro) { throw OleDbException.de(erro); }
        }

        public object ExecuteScalar()
        {
            OleDbDataReader leitor = ExecuteReader();
            try { return leitor.Read() ? leitor.GetValue(0) : null; }
            finally { leitor.Close(); }
        }
    }

    internal sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> lista = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = parameterName, Value = value };
            lista.Add(p);
            return p;
        }
    }

    internal sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
