/*
 * Checks the local database's upgrade at start-up. The first check adds the tables and columns of
 * later versions to the shipped database, and a second check changes nothing. An older database
 * that already has the new tables still gets the missing columns. A third test checks that the ini
 * file beside the program is created once and is read the same way from another working directory.
 */
using System.Data;
using System.IO;
using System.Linq;
using Norletra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Norletra's local database, created afresh from the shipped script (dados/Lorvinixbd.sql).
    /// </summary>
    public class BancoTests
    {
        [Fact]
        public void TheFirstStartUpgradesTheShippedDatabaseAndALaterStartChangesNothing()
        {
            NorletraTeste.bancoatualizado();

            Conexao conexao = new Conexao();
            // Column 2 of each schema row is taken as the table name; the list must hold both
            // tables that a later version adds.
            var tabelas = conexao.schemabanco().Rows.Cast<DataRow>().Select(r => r[2].ToString()).ToList();
            Assert.Contains("foto_Excluir_temp", tabelas);
            Assert.Contains("dentista_operadora", tabelas);
            string colunas(string tabela)
            {
                // Top 1 keeps the query small: only the returned schema is read, one row per
                // column, each named in ColumnName.
                conexao.Sql = "SELECT top 1 * FROM " + tabela;
                return string.Join(",", conexao.rodarqueryschema().Rows.Cast<DataRow>().Select(r => r["ColumnName"]));
            }
            Assert.Contains("idoperadora", colunas("procedimento"));
            Assert.Contains("tipoperfil", colunas("operadora"));
            Assert.Contains("validacaoservidorexterno", colunas("operadora"));
            foreach (string coluna in new[] { "serialcamera", "validacaocount", "carimbo", "sincronizacaoparticular", "nomeorganizarpor", "fotoorganizarpor", "preferenciamarcacao", "avisocamu5" })
            {
                Assert.Contains(coluna, colunas("dentista"));
            }
            foreach (string coluna in new[] { "totalfotosonline", "visivel", "foto_perfil_caminho", "foto_perfil_data" })
            {
                Assert.Contains(coluna, colunas("paciente"));
            }

            // A fingerprint of the whole database: the tables sorted by name, each followed by its
            // columns in order, so any added table or column changes the string.
            string layout() => string.Join(";", conexao.schemabanco().Rows.Cast<DataRow>().Select(r => r[2].ToString()).OrderBy(t => t).Select(t => t + ":" + colunas(t)));
            string antes = layout();
            // The second verificarbanco must show no message and leave the fingerprint as it was,
            // so the upgrade happens only once.
            Assert.Empty(Mensagens.durante(NorletraTeste.verificarbanco));
            Assert.Equal(antes, layout());
        }

        [Fact]
        public void AnOlderDatabaseThatHasTheNewTablesStillGetsTheNewColumns()
        {
            NorletraTeste.semcontextowinforms();
            File.Delete(Path.Combine(NorletraTeste.pasta, "dados", "Lorvinixbd.mdb"));
            // The shipped tables with the two tables of a later version, none of its columns.
            NorletraTeste.consulta("CREATE TABLE foto_Excluir_temp(Idfoto_Excluir AUTOINCREMENT,data DATETIME NOT NULL,idfoto int not null)");
            NorletraTeste.consulta("CREATE TABLE dentista_operadora(Iddentista_operadora AUTOINCREMENT, iddentista int not null, idoperadora int not null, PRIMARY KEY(Iddentista_operadora))");

            // Tables that are already present must not stop the column upgrade: the check still
            // adds idoperadora and validacaoservidorexterno, as the assertions below read back.
            Assert.Empty(Mensagens.durante(NorletraTeste.verificarbanco));

            Conexao conexao = new Conexao { Sql = "SELECT * FROM procedimento" };
            Assert.Contains("idoperadora", conexao.rodarqueryschema().Rows.Cast<DataRow>().Select(r => r["ColumnName"].ToString()));
            conexao.Sql = "SELECT * FROM operadora";
            Assert.Contains("validacaoservidorexterno", conexao.rodarqueryschema().Rows.Cast<DataRow>().Select(r => r["ColumnName"].ToString()));
        }

        [Fact]
        public void TheIniFileBesideTheProgramIsWrittenOnceAndReadFromAnyWorkingDirectory()
        {
            string ini = Path.Combine(NorletraTeste.pasta, "belmerix.ini");
            string outra = Path.Combine(Path.GetTempPath(), "norletra-ini");
            Directory.CreateDirectory(outra);
            string antes = Directory.GetCurrentDirectory();
            File.Delete(ini);
            // Running from an unrelated working directory shows that the file is found beside the
            // program, not relative to the current directory.
            Directory.SetCurrentDirectory(outra);
            try
            {
                Class_Config config = new Class_Config();
                Assert.Empty(Mensagens.durante(config.lerdados));
                // A second lerdados must neither show a message nor add a line: the file still
                // holds a single line afterwards.
                Assert.Empty(Mensagens.durante(config.lerdados));
                Assert.Equal(NorletraTeste.pasta + "\\dados", config.Caminhobanco);
                Assert.Single(File.ReadAllLines(ini));
            }
            finally
            {
                // Restoring the working directory and removing the ini file keep later tests from
                // seeing either change.
                Directory.SetCurrentDirectory(antes);
                File.Delete(ini);
            }
        }
    }
}
