// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft.Jet.OLEDB.4.0 provider: opens
// the file named by Data Source as a SQLite database through Mono.Data.Sqlite. When the file is
// absent it is created from the schema script dados/Lorvinixbd.sql that ships beside this
// assembly. The Jet password is not needed.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection
    {
        static readonly object criacao = new object();
        readonly string arquivo;
        readonly SqliteConnection conexao;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetNow));
            SqliteFunction.RegisterFunction(typeof(JetIsNull));
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(JetData));
        }

        public OleDbConnection(string connectionString)
        {
            foreach (string parte in connectionString.Split(';'))
            {
                int igual = parte.IndexOf('=');
                if (igual > 0 && parte.Substring(0, igual).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    arquivo = parte.Substring(igual + 1).Trim().Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            }
            conexao = new SqliteConnection("Data Source=" + arquivo + ";Version=3;");
        }

        internal SqliteConnection Sqlite { get { return conexao; } }

        public ConnectionState State { get { return conexao.State; } }

        public void Open()
        {
            try
            {
                lock (criacao)
                {
                    if (!File.Exists(arquivo)) criarbanco(arquivo);
                }
                conexao.Open();
            }
            catch (SqliteException erro) { throw OleDbException.de(erro); }
        }

        public void Close() { conexao.Close(); }

        /// <summary>
        /// Only "tables": one row per table, the table name at index 2 as in Jet's schema rowset.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            if (!collectionName.Equals("tables", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(collectionName);
            DataTable tabelas = new DataTable("Tables");
            foreach (string coluna in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                tabelas.Columns.Add(coluna, typeof(string));
            using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' ORDER BY name", conexao))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string nome = r.GetString(0);
                    tabelas.Rows.Add(null, null, nome, nome.StartsWith("sqlite_") ? "SYSTEM TABLE" : "TABLE");
                }
            return tabelas;
        }

        /// <summary>
        /// The script is Jet SQL like the program's own, run statement by statement through the same
        /// translation; the database appears under its name only once complete.
        /// </summary>
        static void criarbanco(string arquivo)
        {
            string script = Path.Combine(Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location), "dados", "Lorvinixbd.sql");
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            string temporario = arquivo + ".criando";
            File.Delete(temporario);
            using (SqliteConnection nova = new SqliteConnection("Data Source=" + temporario + ";Version=3;"))
            {
                nova.Open();
                using (SqliteTransaction transacao = nova.BeginTransaction())
                {
                    foreach (string comando in JetSql.separarcomandos(File.ReadAllText(script)))
                        using (SqliteCommand cmd = new SqliteCommand(JetSql.traduzir(comando), nova, transacao))
                            cmd.ExecuteNonQuery();
                    JetSql.prepararcolunasdata(nova);
                    transacao.Commit();
                }
            }
            File.Move(temporario, arquivo);
        }
    }
}
