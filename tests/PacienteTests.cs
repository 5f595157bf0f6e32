/*
 * Exercises patient registration, editing, deletion, restoration, sorted listing, sync and
 * operator-card search. It checks the local database, the patient folders and the server's list
 * afterwards. The constructor gives every test an upgraded database, a logged-in dentist, the
 * particular profile and a fresh controller bound to a three-column grid. Helpers read the grid's
 * names after a search (nomes), read one number from a query (contar), find a patient in the
 * server list (online) and run a whole sync on a shown form (sincronizar). Online registration
 * finishes on another thread, so tests poll Idonline with esperar before reading it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Norletra;
using Norletra.DordedexSVOnline;
using Xunit;
using static Tests.NorletraTeste;

namespace Tests
{
    /// <summary>
    /// Patients through Controller_paciente as Form1 drives it (a grid of photo, id and name
    /// columns), and the patient phases of Controller_sincronizacao, against the web-service
    /// stand-in. The stand-in keeps its patients while it runs, so every test uses names of its own.
    /// </summary>
    public class PacienteTests
    {
        // Form1's cb_organizarpor values.
        const string NOMECRESCENTE = "Order by paciente.nome asc";
        /// <summary>
        /// Each constant is passed unchanged to listarpaciente as its ordering. The idpaciente
        /// orders give creation order, because a later registration gets a larger id.
        /// </summary>
        const string NOMEDECRESCENTE = "Order by paciente.nome desc";
        const string CRIACAOCRESCENTE = "Order by idpaciente asc";
        const string CRIACAODECRESCENTE = "Order by idpaciente desc";

        // Each test starts as Form1 does on the particular profile: an upgraded database, ana
        // logged in, and the patient controller on its grid.
        readonly Controller_dentista dentista;
        readonly Model_Operadora particular;
        /// <summary>
        /// The grid is built per test instance, so rows from one test never reach another.
        /// </summary>
        readonly DataGridView grade = novagrade();
        /// <summary>
        /// Not readonly, because the operator test swaps in a controller for a type-2 profile.
        /// </summary>
        Controller_paciente controle;

        public PacienteTests()
        {
            // The database is upgraded before the dentist and profile are loaded, since both read
            // from it.
            NorletraTeste.bancoatualizado();
            dentista = NorletraTeste.dentista();
            particular = NorletraTeste.operadora(100);
            controle = new Controller_paciente(dentista, particular, grade, null);
        }

        [Fact]
        public void ANewPatientIsListedFoundBySearchAndRegisteredOnline()
        {
            // The random suffix keeps this name apart from patients left on the server by earlier
            // runs.
            string nome = "maria " + unico();

            Assert.True(controle.cadastrarpaciente(particular, nome));
            // Column 2 is the name column, and the grid shows names upper-cased.
            Assert.Equal(nome.ToUpper(), (string)grade[2, 0].Value);
            Assert.True(Directory.Exists(pastapaciente(nome)));
            // The online registration runs on its own thread and stores the id it gets back.
            esperar(() => controle.Objpaciente.Idonline != 0);
            Assert.Equal(nome.ToUpper(), (string)online(controle.Objpaciente.Idonline).Element("nome"));

            Assert.Contains(nome.ToUpper(), nomes(controle, grade, "", NOMECRESCENTE));
            // "maria " is 6 characters, so Substring(6) is just the 8-character suffix; searching
            // by it must return only this patient.
            Assert.Equal(new[] { nome.ToUpper() }, nomes(controle, grade, nome.Substring(6), NOMECRESCENTE));
            Assert.Empty(nomes(controle, grade, "nobody " + unico(), NOMECRESCENTE));
        }

        [Fact]
        public void AnEditIsStoredLocallyAndOnlineAndMovesThePhotoFolder()
        {
            string nome = "JOSE " + unico();
            Assert.True(controle.cadastrarpaciente(particular, nome));
            esperar(() => controle.Objpaciente.Idonline != 0);
            // A file placed in the old folder shows later whether the rename carried the folder's
            // contents along.
            File.WriteAllText(Path.Combine(pastapaciente(nome), "1.jpg"), "x");

            string novonome = "jose maria " + unico();
            Assert.True(controle.editarpaciente(novonome, "", "jose@exemplo.com", "01/02/1990", "123.456.789-00", "3333-0000", "99999-0000", "90000-000", "Rua A, 1"));

            // Form1 reloads its boxes from Objpaciente, and selecting the row again reads the table.
            Assert.Equal(novonome.ToUpper(), controle.Objpaciente.Nome);
            // Filtering by the new name leaves the edited patient alone in row 0, which the cell
            // selection then points at for selecionarpaciente.
            nomes(controle, grade, novonome, NOMECRESCENTE);
            grade.Rows[0].Cells[1].Selected = true;
            Assert.True(controle.selecionarpaciente());
            Model_Paciente lido = controle.Objpaciente;
            Assert.Equal(new[] { novonome.ToUpper(), "jose@exemplo.com", "01/02/1990", "123.456.789-00", "3333-0000", "99999-0000", "90000-000", "Rua A, 1" },
                new[] { lido.Nome, lido.Email, lido.Datanacimento, lido.Cpf, lido.Telefone, lido.Celular, lido.Cep, lido.Endereco });
            // After a rename the old folder must be gone, not copied.
            Assert.False(Directory.Exists(pastapaciente(nome)));
            Assert.True(File.Exists(Path.Combine(pastapaciente(novonome), "1.jpg")));
            XElement servidor = online(lido.Idonline);
            Assert.Equal(novonome.ToUpper(), (string)servidor.Element("nome"));
            Assert.Equal("Rua A, 1", (string)servidor.Element("endereco"));

            // A name that can't name a folder is refused and nothing changes.
            Assert.False(controle.editarpaciente("..", "", "", "", "", "", "", "", ""));
            Assert.Equal(novonome.ToUpper(), controle.Objpaciente.Nome);
        }

        [Fact]
        public void ADeletionRemovesThePatientItsPhotosAndFolderHereAndOnline()
        {
            string nome = "ANA " + unico();
            Assert.True(controle.cadastrarpaciente(particular, nome));
            esperar(() => controle.Objpaciente.Idonline != 0);
            Model_Paciente paciente = controle.Objpaciente;
            // novafoto returns the new photo's id, used here to link it to a procedure and guide.
            int idfoto = novafoto(dentista, paciente, "1.jpg", "2024-01-01 09:00:00");
            // This link row makes the test check that deletion also clears foto_procedimento_guia,
            // not only the foto table.
            consulta("INSERT INTO foto_procedimento_guia(idfoto,idprocedimento,idguia,visivel) VALUES(?,1,1,1)", idfoto);

            // As Form1 deletes the selected patient: its photo controller, then moverpacientexclusao.
            using (Form janela = new Form())
            {
                ListView lista = new ListView();
                Label status = new Label();
                ProgressBar barra = new ProgressBar();
                janela.Controls.AddRange(new Control[] { lista, status, barra });
                // The photo controller is built over controls on a shown form, the same setup
                // Form1 gives it.
                janela.Show();
                controle.Control_foto = new Controller_foto(dentista, particular, controle, new ImageList(), lista, status, barra);
                Assert.True(controle.moverpacientexclusao());
            }

            Assert.Equal(0, contar("SELECT COUNT(*) FROM paciente WHERE idpaciente=?", paciente.Idpaciente));
            Assert.Equal(0, contar("SELECT COUNT(*) FROM foto WHERE idpaciente=?", paciente.Idpaciente));
            Assert.Equal(0, contar("SELECT COUNT(*) FROM foto_procedimento_guia WHERE idfoto=?", idfoto));
            Assert.False(Directory.Exists(pastapaciente(nome)));
            Assert.Null(online(paciente.Idonline));
            Assert.Empty(nomes(controle, grade, nome, NOMECRESCENTE));
        }

        [Fact]
        public void ADeletionTheServerCannotTakeNowHidesThePatientUntilRestoredOrSynced()
        {
            string nome = "PEDRO " + unico();
            // pacienteonline yields a patient already registered both here and on the server.
            Model_Paciente paciente = pacienteonline(dentista, nome);

            // Not authorised at the moment (as when the login's online check failed).
            dentista.Objdentista.Autorizado = false;
            Assert.True(paciente.excluirpacientepermanente());
            dentista.Objdentista.Autorizado = true;
            Assert.Empty(nomes(controle, grade, nome, NOMECRESCENTE));
            Assert.NotNull(online(paciente.Idonline));

            ListBox excluidos = new ListBox();
            controle.listarpacientes_excluidos(excluidos);
            // The deleted-patients box shows the name as registered. The grid shows the same name,
            // since this test's names are already upper-case.
            Assert.Equal(new[] { nome }, excluidos.Items.Cast<object>().Select(p => p.ToString()));
            excluidos.SelectedIndex = 0;
            // Restoring takes the selected entry off the deleted list and puts the patient back in
            // the grid.
            controle.restaurarpaciente_excluidos();
            Assert.Empty(excluidos.Items);
            Assert.Equal(new[] { nome }, nomes(controle, grade, nome, NOMECRESCENTE));

            dentista.Objdentista.Autorizado = false;
            // The second hidden deletion is left for the sync to finish: it removes the server
            // copy, the row and the folder.
            Assert.True(paciente.excluirpacientepermanente());
            dentista.Objdentista.Autorizado = true;
            sincronizar(dentista);
            Assert.Null(online(paciente.Idonline));
            Assert.Equal(0, contar("SELECT COUNT(*) FROM paciente WHERE idpaciente=?", paciente.Idpaciente));
            Assert.False(Directory.Exists(pastapaciente(nome)));
        }

        [Fact]
        public void TheListHonoursEachSortOrderWithinTheDentistsVisiblePatientsOfTheProfile()
        {
            string sufixo = unico();
            // Registering BETA before ALFA makes creation order differ from alphabetical order.
            foreach (string nome in new[] { "BETA ", "ALFA ", "GAMA " })
                Assert.True(new Model_Paciente(dentista, particular, nome + sufixo, 0, "").cadastrarPaciente());
            // Not listed: a patient of another profile, a hidden one and another dentist's.
            int idoperadora = contar("SELECT idoperadora FROM operadora WHERE numero_operadora=?", "2002");
            Assert.True(new Model_Paciente(dentista, NorletraTeste.operadora(idoperadora), "DELTA " + sufixo, 0, "").cadastrarPaciente());
            // EPSILON belongs to this dentist but has visivel=0, and ZETA is visible but has
            // another dentist's id. Neither may appear.
            consulta("INSERT INTO paciente(nome,iddentista,visivel) VALUES(?,?,0)", "EPSILON " + sufixo, dentista.Objdentista.Iddentista);
            consulta("INSERT INTO paciente(nome,iddentista,visivel) VALUES(?,?,1)", "ZETA " + sufixo, dentista.Objdentista.Iddentista + 1);

            // esperado turns ("ALFA", "BETA") into "ALFA <suffix>", "BETA <suffix>", matching the
            // names registered above.
            string[] esperado(params string[] nomes) => nomes.Select(n => n + " " + sufixo).ToArray();
            Assert.Equal(esperado("ALFA", "BETA", "GAMA"), nomes(controle, grade, sufixo, NOMECRESCENTE));
            Assert.Equal(esperado("GAMA", "BETA", "ALFA"), nomes(controle, grade, sufixo, NOMEDECRESCENTE));
            // Insertion order was BETA, ALFA, GAMA, so ascending ids give that sequence and
            // descending ids give GAMA, ALFA, BETA.
            Assert.Equal(esperado("BETA", "ALFA", "GAMA"), nomes(controle, grade, sufixo, CRIACAOCRESCENTE));
            Assert.Equal(esperado("GAMA", "ALFA", "BETA"), nomes(controle, grade, sufixo, CRIACAODECRESCENTE));
            // A controller built for the profile of number 2002 lists only DELTA, the one patient
            // registered under that profile.
            Assert.Equal(esperado("DELTA"), nomes(new Controller_paciente(dentista, NorletraTeste.operadora(idoperadora), grade, null), grade, sufixo, NOMECRESCENTE));
        }

        [Fact]
        public void ASyncUploadsNewPatientsWithTheirPhotosAndBringsTheServersParticularPatientsHere()
        {
            Model_Dentista d = dentista.Objdentista;
            string sufixo = unico();
            // Registered here only (as when the server was out of reach).
            Model_Paciente novo = new Model_Paciente(dentista, particular, "NOVO " + sufixo, 0, "");
            Assert.True(novo.cadastrarPaciente());
            novafoto(dentista, novo, "1.jpg", "2024-01-01 09:00:00");
            // An operator's patient registered here (profile type 3 registers its own).
            string matricula = "2002" + DateTime.Now.Ticks;
            Model_Paciente daoperadora = new Model_Paciente(dentista, NorletraTeste.operadora(contar("SELECT idoperadora FROM operadora WHERE numero_operadora=?", "2002")), "OPERADORA " + sufixo, 0, matricula);
            Assert.True(daoperadora.cadastrarPaciente());
            novafoto(dentista, daoperadora, "2.jpg", "2024-01-01 09:00:00");
            // Synced earlier, then changed or deleted on the server from elsewhere.
            Model_Paciente editado = pacienteonline(dentista, "EDITADO " + sufixo);
            Model_Paciente apagado = pacienteonline(dentista, "APAGADO " + sufixo);
            Service1SoapClient cliente = new Service1SoapClient();
            // The service answers "1" on success, so these asserts confirm the server-side changes
            // before the sync runs.
            Assert.Equal("1", cliente.editarPacienteParticular_5(d.Email, d.Senha, "RENOMEADO " + sufixo, "", "", "", "", "", "", "", "", "", editado.Idonline));
            Assert.Equal("1", cliente.deletarPacienteParticular_4(d.Email, d.Senha, apagado.Idonline));
            // Registered on the server from another computer.
            int remoto = int.Parse(cliente.cadastrarPacienteParticular_5(d.Email, d.Senha, "REMOTO " + sufixo, "", "", "", "", "", "", "", "", ""));

            sincronizar(dentista);

            int idonline = contar("SELECT idonline FROM paciente WHERE idpaciente=?", novo.Idpaciente);
            Assert.Equal("NOVO " + sufixo, (string)online(idonline).Element("nome"));
            // Exactly one Foto element must come back, showing the sync uploaded the patient's
            // single photo.
            Assert.Single(cliente.baixarimagemParticular_info(d.Email, d.Senha, idonline, "0").Elements("Foto"));
            Assert.NotEqual(0, contar("SELECT COUNT(*) FROM foto WHERE idpaciente=? AND idonline IS NOT NULL", novo.Idpaciente));
            XElement registrado = cliente.buscaonline_5(d.Email, d.Senha, matricula, "2002").Elements("Paciente").Single();
            Assert.Equal("OPERADORA " + sufixo, (string)registrado.Element("nome"));
            // The operator patient's local idonline must equal the id the server gave it. This
            // ties the two copies together.
            Assert.Equal((int)registrado.Element("idpaciente"), contar("SELECT idonline FROM paciente WHERE idpaciente=?", daoperadora.Idpaciente));
            Assert.NotEqual(0, contar("SELECT COUNT(*) FROM foto WHERE idpaciente=? AND idonline IS NOT NULL", daoperadora.Idpaciente));
            // APAGADO is gone, EDITADO now appears as RENOMEADO, and REMOTO was pulled down.
            // OPERADORA is absent because the controller lists the particular profile only.
            Assert.Equal(new[] { "NOVO", "REMOTO", "RENOMEADO" }.Select(n => n + " " + sufixo), nomes(controle, grade, sufixo, NOMECRESCENTE));
            Assert.Equal(remoto, contar("SELECT idonline FROM paciente WHERE nome=?", "REMOTO " + sufixo));
            Assert.True(Directory.Exists(pastapaciente("RENOMEADO " + sufixo)));
            Assert.False(Directory.Exists(pastapaciente("APAGADO " + sufixo)));
        }

        [Fact]
        public void AnOperatorsPatientIsFoundByCardNumberOnceTheOperatorPasswordIsValidated()
        {
            Model_Operadora operadora = NorletraTeste.operadora(contar("SELECT idoperadora FROM operadora WHERE numero_operadora=?", "1001"));
            // Tipoperfil 2 is the profile type whose patients are searched by card number through
            // the operator.
            Assert.Equal(2, operadora.Tipoperfil);

            // The service logs in to the operator with the password last validated: a wrong one fails the search.
            Assert.False(dentista.loginservidorexterno(operadora, "errada"));
            // The search result is a tuple whose Item1 carries the status text; "FALHA NO LOGIN"
            // follows the failed validation.
            Assert.Equal("FALHA NO LOGIN", new Model_Paciente().listarpacienteOperadora(dentista.Objdentista, operadora, "10010001").Item1);
            Assert.True(dentista.loginservidorexterno(operadora, "sul2024"));

            controle = new Controller_paciente(dentista, operadora, grade, null);
            // The card prefix lists two patients, and cadastrarpacienteperfil2(1) registers the
            // one at index 1 of Pacientesoperadora.
            Assert.Equal("OK", controle.listarpacienteperfil2("10010001"));
            Assert.Equal(new[] { "CARLOS PEREIRA", "MARINA PEREIRA" }, controle.Pacientesoperadora.Select(p => p.Nome));
            Assert.Equal("OK", controle.cadastrarpacienteperfil2(1));
            // Only the registered patient is in the grid, so row 0 is the one selected next.
            Assert.Equal(new[] { "MARINA PEREIRA" }, grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
            grade.Rows[0].Cells[1].Selected = true;
            Assert.True(controle.selecionarpaciente());
            // The selected patient carries the operator's card number, operator number and birth
            // date.
            Assert.Equal(new[] { "1001000102", "1001", "05/09/2008" }, new[] { controle.Objpaciente.Matricula, controle.Objpaciente.Operadora, controle.Objpaciente.Datanacimento });
            Assert.NotEqual(0, controle.Objpaciente.Idonline);
            Assert.True(Directory.Exists(pastapaciente("MARINA PEREIRA")));
            // Registering the same card again doesn't duplicate it.
            Assert.Equal("OK", controle.cadastrarpacienteperfil2(1));
            Assert.Equal(1, contar("SELECT COUNT(*) FROM paciente WHERE matricula=?", "1001000102"));

            // A card number given whole registers its patient at once; an unknown one shows an error.
            Assert.Empty(Mensagens.durante(() => Assert.Equal("OK", controle.selecionarpacienteperfil2("1001000201"))));
            Assert.Equal(1, contar("SELECT COUNT(*) FROM paciente WHERE nome=?", "JOANA ALVES"));
            // An unknown card number returns null and shows exactly one error message.
            Assert.Equal(new[] { "Erro ao cadastrar paciente" }, Mensagens.durante(() => Assert.Null(controle.selecionarpacienteperfil2("1001999999"))));
        }

        #region auxiliares
        static DataGridView novagrade()
        {
            // AllowUserToAddRows is off, so the grid holds no blank new-row and every row read
            // back is a listed patient.
            DataGridView grade = new DataGridView() { AllowUserToAddRows = false };
            grade.Columns.Add(new DataGridViewImageColumn());
            grade.Columns.Add("idpaciente", "id");
            grade.Columns.Add("nome", "nome");
            return grade;
        }

        /// <summary>The names the grid shows after a search, as Form1's search button runs it.</summary>
        static string[] nomes(Controller_paciente controle, DataGridView grade, string busca, string organizarpor)
        {
            // Clearing first means the names returned come only from this search, whatever the
            // grid held before.
            grade.Rows.Clear();
            controle.listarpaciente(controle.Objoperadora, busca, organizarpor);
            return grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
        }

        static string unico()
        {
            // Eight hex characters of a new Guid, upper-cased to match how names are stored.
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        static int contar(string texto, params object[] valores)
        {
            DataTable tabela = consulta(texto, valores);
            // No row or a NULL value both give 0, so an unsynced idonline reads as 0.
            return tabela.Rows.Count == 0 || tabela.Rows[0][0] is DBNull ? 0 : Convert.ToInt32(tabela.Rows[0][0]);
        }

        /// <summary>The dentist's particular patient on the server, read through the program's client; null when absent.</summary>
        static XElement online(int idonline)
        {
            // The whole particular list is fetched each time and searched by idpaciente, so a
            // deleted patient yields null.
            XElement lista = new Service1SoapClient().Listar_PacienteParticular_4("ana@clinica.example", "ana123");
            return lista.Elements("Paciente").FirstOrDefault(p => (int)p.Element("idpaciente") == idonline);
        }

        /// <summary>A whole sync run as the sync form runs it: its label on a shown form, until fimsimcronismo.</summary>
        static void sincronizar(Controller_dentista dentista)
        {
            using (Form janela = new Form())
            {
                Label status = new Label();
                ProgressBar barra = new ProgressBar();
                janela.Controls.Add(status);
                janela.Controls.Add(barra);
                janela.Show();
                // The sync controller reports progress through the label and bar of a shown form,
                // as the sync form does.
                Controller_sincronizacao sincronizacao = new Controller_sincronizacao(dentista, barra, status);
                bool fim = false;
                int pendentes = -1;
                // The end is reported once every upload has reported.
                sincronizacao.fimsimcronismo += (s, c) =>
                {
                    // Pending photos are counted inside the end event, so the count reflects the
                    // state when the sync reports completion.
                    pendentes = contar("SELECT COUNT(*) FROM foto WHERE idonline IS NULL AND visivel = 1");
                    fim = true;
                };
                sincronizacao.startsincronizar();
                // esperar is given 120 as its limit for this whole-sync wait.
                esperar(() => fim, 120);
                // Every visible photo must have an online id once the sync has ended.
                Assert.Equal(0, pendentes);
            }
        }
        #endregion
    }
}
