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

        [Fact]
        public void AnOperatorStoredAtLoginReadsBackWithItsProfileAndExternalValidation()
        {
            BancoTeste.novobanco();
            Model_Operadora particular = new Model_Operadora { Sql = "SELECT * FROM OPERADORA WHERE idoperadora=100" };
            particular.selecionar();
            particular.setardadosoperadora();
            Assert.Equal("PARTICULAR", particular.Nome_operadora);

            // The columns Form1.verificarbanco adds to operadora on the first start.
            Model_Operadora operadora = new Model_Operadora { Sql = "ALTER TABLE OPERADORA ADD tipoperfil int" };
            operadora.selecionar();
            operadora.Sql = "ALTER TABLE OPERADORA ADD validacaoservidorexterno int";
            operadora.selecionar();
            // Model_Dentista's insert of an operator named in the login reply.
            operadora.Sql = "INSERT INTO OPERADORA(numero_operadora,nome_operadora,tipoperfil,Validacaoservidorexterno)" +
                "VALUES('5123','UNIODONTO D''OESTE',2,0);";
            int id = operadora.inseriroperadora();
            operadora.setardadosvalidacaoexterna(true);

            Model_Operadora lida = new Model_Operadora { Sql = "SELECT * FROM OPERADORA WHERE numero_operadora='5123'" };
            lida.selecionar();
            lida.setardadosoperadora();
            Assert.NotEqual(100, id);
            Assert.Equal(id, lida.Idoperadora);
            Assert.Equal("UNIODONTO D'OESTE", lida.Nome_operadora);
            Assert.Equal(2, lida.Tipoperfil);
            Assert.True(lida.Validacaoservidorexterno);
        }
    }
}
