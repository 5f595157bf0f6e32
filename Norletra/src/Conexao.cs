/*
 * Runs SQL against a Jet database file through one OleDb connection. Callers set Sql, queue values
 * with adicionarparametro, then call rodarquery, rodarqueryschema or rodarqueryscalar, which bind
 * and clear those values and close the connection in finally. testaconexao instead leaves the
 * connection open until fechabanco.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;

namespace Norletra
{
    class Conexao
    {
        /// <summary>
        /// The path is built from the executable's folder when the object is created, so the file
        /// is found in the dados subfolder whatever the working directory is.
        /// </summary>
        string conString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                 "Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + @"\dados\" + "Lorvinixbd.mdb;" +
                 "Jet OLEDB:Database Password=<database-password>;";
        /// <summary>
        /// Holds the value rodarqueryscalar last returned; none of the shown code reads it.
        /// </summary>
        private int lastid;
        public string Sql { get { return sql; } set { sql = value; } }
        private OleDbConnection olecon;
        private string sql;
        private List<object> parametros = new List<object>();
        public Conexao() { olecon = new OleDbConnection(conString); }
        /// <summary>
        /// A failed open is rethrown, so this method returns true or throws and never returns
        /// false.
        /// </summary>
        public bool testaconexao()
        {
            try
            {
                olecon.Open();
                return true;
            }
            catch (Exception x) { throw x;/*Erro ao abrir o banco de dados.*/ }
        }
        public void fechabanco() { olecon.Close(); }
        /// <summary>
        /// Value for the next ? placeholder of Sql, in order; the next rodarquery, rodarqueryscalar
        /// or rodarqueryschema passes the values with its command and then clears them.
        /// </summary>
        public void adicionarparametro(object valor) { parametros.Add(valor); }
        private void anexarparametros(OleDbCommand oleCommand)
        {
            // OleDb binds by position, so every name is "?" and values must be queued in the order
            // their placeholders appear. Null becomes DBNull.Value, and clearing keeps values out
            // of the next command.
            foreach (object valor in parametros) { oleCommand.Parameters.AddWithValue("?", valor ?? DBNull.Value); }
            parametros.Clear();
        }
        public DataTable rodarquery()
        {
            try
            {
                if (olecon.State != System.Data.ConnectionState.Open) { olecon.Open(); }
                OleDbCommand oleCommand = new OleDbCommand(sql, olecon);
                anexarparametros(oleCommand);
                OleDbDataReader oleReader = oleCommand.ExecuteReader();
                DataTable dataTable = new DataTable();
                // Load reads every row before finally closes the connection, so the returned table
                // stays usable.
                dataTable.Load(oleReader);
                return dataTable;

            }
            catch (OleDbException oleEx) { throw oleEx; }
            catch(Exception x) { throw x; }
            finally { if (olecon.State == System.Data.ConnectionState.Open) { olecon.Close(); } }
        }
        public DataTable schemabanco()
        {
            try
            {
                if (olecon.State != System.Data.ConnectionState.Open) { olecon.Open(); }
                return olecon.GetSchema("tables");
            }
            catch (OleDbException oleEx) { throw oleEx; }
            catch (Exception x) { throw x; }
            finally { if (olecon.State == System.Data.ConnectionState.Open) { olecon.Close(); } }
        }
        public DataTable rodarqueryschema()
        {
            try
            {
                if (olecon.State != System.Data.ConnectionState.Open) { olecon.Open(); }
                OleDbCommand oleCommand = new OleDbCommand(sql, olecon);
                anexarparametros(oleCommand);
                OleDbDataReader oleReader = oleCommand.ExecuteReader();
                // One row per result column describing it, not the query's data rows.
                return oleReader.GetSchemaTable();

            }
            catch (OleDbException oleEx) { throw oleEx; }
            catch (Exception x) { throw x; }
            finally { if (olecon.State == System.Data.ConnectionState.Open) { olecon.Close(); } }
        }
        public int rodarqueryscalar()
        {
            try
            {
                OleDbCommand oleCommand = new OleDbCommand(sql, olecon);
                anexarparametros(oleCommand);
                // Unlike the other methods this opens without checking State, so an already open
                // connection, as after testaconexao, makes Open throw.
                olecon.Open();
                oleCommand.ExecuteNonQuery();
                // @@IDENTITY is asked on the same still-open connection as the statement just run,
                // before finally closes it.
                oleCommand = new OleDbCommand("SELECT @@IDENTITY", olecon);
                lastid = Convert.ToInt32(oleCommand.ExecuteScalar());
                return lastid;
            }
            catch (Exception x)
            {
                olecon.Close();
                throw x;
            }
            finally { olecon.Close(); }
        }
        
    }
    
}
