using System.Data;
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
            var tabelas = conexao.schemabanco().Rows.Cast<DataRow>().Select(r => r[2].ToString()).ToList();
            Assert.Contains("foto_Excluir_temp", tabelas);
            Assert.Contains("dentista_operadora", tabelas);
            string colunas(string tabela)
            {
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

            string layout() => string.Join(";", conexao.schemabanco().Rows.Cast<DataRow>().Select(r => r[2].ToString()).OrderBy(t => t).Select(t => t + ":" + colunas(t)));
            string antes = layout();
            Assert.Empty(Mensagens.durante(NorletraTeste.verificarbanco));
            Assert.Equal(antes, layout());
        }
    }
}
