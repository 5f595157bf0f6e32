using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Norletra;
using Xunit;
using static Tests.NorletraTeste;

namespace Tests
{
    /// <summary>
    /// The dentist's login against the web-service stand-in, through Model_Dentista as
    /// Controller_dentista calls it, and the operator's web-service password.
    /// </summary>
    public class DentistaTests
    {
        [Fact]
        public void AKnownAccountLogsInAndItsDentistAndOperatorsAreStored()
        {
            NorletraTeste.bancoatualizado();
            Model_Dentista dentista = new Model_Dentista { Primeirologin = true };

            Assert.True(dentista.login("ana@clinica.example", "ana123"), dentista.Mensagemerro);

            Assert.True(dentista.Loginefetuado);
            Assert.True(dentista.Autorizado);
            DataTable linha = consulta("SELECT iddentista, nome, validacaocount FROM dentista WHERE email = ?", "ana@clinica.example");
            Assert.Single(linha.Rows);
            Assert.Equal(dentista.Iddentista.ToString(), linha.Rows[0]["iddentista"].ToString());
            Assert.Equal("Ana Souza", linha.Rows[0]["nome"].ToString());
            Assert.Equal("30", linha.Rows[0]["validacaocount"].ToString());
            DataTable operadoras = consulta("SELECT operadora.numero_operadora, operadora.tipoperfil FROM operadora INNER JOIN dentista_operadora " +
                "ON operadora.idoperadora = dentista_operadora.idoperadora WHERE dentista_operadora.iddentista = ? ORDER BY operadora.numero_operadora", dentista.Iddentista);
            Assert.Equal(new[] { "1001:2", "2002:3" }, operadoras.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndNothingIsStored()
        {
            NorletraTeste.bancoatualizado();
            Model_Dentista dentista = new Model_Dentista { Primeirologin = true };

            Assert.False(dentista.login("ana@clinica.example", "errada"));

            Assert.False(dentista.Loginefetuado);
            Assert.Equal("login invalido", dentista.Mensagemerro);
            Assert.Empty(consulta("SELECT iddentista FROM dentista").Rows);
        }

        /// <summary>
        /// Runs Model_Dentista.login in an AppDomain of its own, whose configuration points the
        /// client at another address, leaving the shared test configuration alone.
        /// </summary>
        public class Loginremoto : MarshalByRefObject
        {
            public string login(string email, string senha)
            {
                Model_Dentista dentista = new Model_Dentista();
                dentista.login(email, senha);
                return dentista.Mensagemerro;
            }
        }

        [Fact]
        public void AServerThatNeverAnswersIsReportedAsDown()
        {
            // Accepts the connection (the listen backlog does) and never answers.
            TcpListener servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            string configuracao = Path.GetTempFileName();
            AppDomain dominio = null;
            try
            {
                XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                config.Descendants("endpoint").Single().SetAttributeValue("address", "http://127.0.0.1:" + ((IPEndPoint)servidor.LocalEndpoint).Port + "/Service1.asmx");
                config.Descendants("binding").Single().SetAttributeValue("sendTimeout", "00:00:03");
                config.Save(configuracao);
                AppDomainSetup setup = new AppDomainSetup
                {
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationFile = configuracao,
                    // Its own copy of the program: under Mono, once another test's main window has
                    // failed to load the capture window's class, a domain sharing the file can't
                    // list the program's types, which WCF needs to find the contract.
                    ShadowCopyFiles = "true",
                };
                dominio = AppDomain.CreateDomain("servidorforadoar", null, setup);
                Loginremoto remoto = (Loginremoto)dominio.CreateInstanceAndUnwrap(typeof(Loginremoto).Assembly.FullName, typeof(Loginremoto).FullName);

                Assert.Equal("Servidor fora do ar, verifique sua conexão e tente novamente", remoto.login("ana@clinica.example", "ana123"));
            }
            finally
            {
                if (dominio != null)
                    AppDomain.Unload(dominio);
                servidor.Stop();
                File.Delete(configuracao);
            }
        }

        [Fact]
        public void TheOperatorsWebServicePasswordIsCheckedByTheServerAndItsResultStored()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista controldentista = NorletraTeste.dentista();
            int id = int.Parse(consulta("SELECT idoperadora FROM operadora WHERE numero_operadora = ?", "1001").Rows[0][0].ToString());

            Assert.True(controldentista.loginservidorexterno(NorletraTeste.operadora(id), "sul2024"));
            Assert.True(NorletraTeste.operadora(id).Validacaoservidorexterno);

            Assert.False(controldentista.loginservidorexterno(NorletraTeste.operadora(id), "mais2024"));
            Assert.False(NorletraTeste.operadora(id).Validacaoservidorexterno);

            // A result the database can't store (here a database without the column) is an error, not a stored result.
            Model_Operadora operadora = NorletraTeste.operadora(id);
            File.Delete(Path.Combine(NorletraTeste.pasta, "dados", "Lorvinixbd.mdb"));
            Assert.ThrowsAny<Exception>(() => controldentista.loginservidorexterno(operadora, "mais2024"));
        }
    }
}
