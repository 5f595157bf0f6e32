/*
 * Drives Norletra's dialogs end to end. Each test starts a dialog through the controller or main
 * window that opens it, then fills and clicks its controls in the callback that Janelas.durante
 * runs once the form is up. It checks the messages shown, as collected by Mensagens.durante, and
 * what ends up in the database or on the controller. Several tests reach Form1's private fields
 * and methods by reflection, and two use Mono's internal XplatUI to send a key message or read a
 * window's enabled state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norletra;
using Xunit;
using static Tests.NorletraTeste;

namespace Tests
{
    /// <summary>
    /// Norletra's dialogs driven as a user would, through the controllers that open them.
    /// </summary>
    public class DialogosTests
    {
        [Fact]
        public void ADentistSignsUpInTheLoginDialogAndLaterLogsInAsTheStoredDentist()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista cadastro = new Controller_dentista();
            int tipo = -1;
            // The first login on an empty dentist table is a sign-up: the dialog reports Tipo 0,
            // and the e-mail entered becomes the stored, authorised dentist.
            Assert.Empty(Mensagens.durante(() => Janelas.durante<Frm_login>(() => cadastro.login(1), f =>
            {
                tipo = f.Tipo;
                controle<TextBox>(f, "tx_email").Text = "ana@clinica.example";
                controle<TextBox>(f, "tx_senha").Text = "ana123";
                controle<Button>(f, "bt_entrar").PerformClick();
            })));
            Assert.Equal(0, tipo);
            Assert.Equal("ana@clinica.example", cadastro.Objdentista.Email);
            Assert.True(cadastro.Objdentista.Autorizado);

            Controller_dentista depois = new Controller_dentista();
            // Exactly one message is expected: the refusal of the unknown e-mail, and nothing from
            // the correct login that follows.
            Assert.Equal(new[] { "Email não cadastrado no sistema" }, Mensagens.durante(() => Janelas.durante<Frm_login>(() => depois.login(1), f =>
            {
                tipo = f.Tipo;
                // An e-mail that no stored dentist has is refused and the dialog stays.
                depois.login(f, "outro@clinica.example", "ana123", f.Tipo);
                controle<TextBox>(f, "tx_senha").Text = "ana123";
                controle<Button>(f, "bt_entrar").PerformClick();
            })));
            // Tipo 1 is what the dialog shows once a dentist is stored, and logging in must reuse
            // that row rather than add another, which the single-row count confirms.
            Assert.Equal(1, tipo);
            Assert.Equal(cadastro.Objdentista.Iddentista, depois.Objdentista.Iddentista);
            Assert.True(depois.Objdentista.Autorizado);
            Assert.Single(consulta("SELECT iddentista FROM dentista").Rows);
        }

        [Fact]
        public void OfflineEntryInTheLoginDialogHandsOverTheStoredDentist()
        {
            NorletraTeste.bancoatualizado();
            int iddentista = NorletraTeste.dentista().Objdentista.Iddentista;
            Controller_dentista controldentista = new Controller_dentista();
            // bt_offline enters with no password; the controller takes the stored dentist but
            // leaves it unauthorised.
            Assert.Empty(Mensagens.durante(() => Janelas.durante<Frm_login>(() => controldentista.login(1), f => controle<Button>(f, "bt_offline").PerformClick())));
            Assert.Equal(iddentista, controldentista.Objdentista.Iddentista);
            Assert.False(controldentista.Objdentista.Autorizado);
        }

        [Fact]
        public void TheProfileChosenInTheDialogIsTheOneTheMainWindowGets()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista controldentista = NorletraTeste.dentista();
            List<string> perfis = null;
            bool fechousemescolha = true;
            Model_Operadora operadora = null;
            Janelas.durante<Frm_SelectOperadora>(() => operadora = controldentista.selectoperadora(), f =>
            {
                // Form1 needs a profile: closing without a choice leaves the dialog open.
                f.Close();
                // This is read right after Close: the dialog still being visible shows that it
                // refused to close without a choice.
                fechousemescolha = !f.Visible;
                ListBox lista = controle<ListBox>(f, "lst_operadoras");
                perfis = lista.Items.Cast<string>().ToList();
                // Index 1 is the second listed profile, number 1001; index 0 is the private
                // profile.
                lista.SelectedIndex = 1;
                controle<Button>(f, "bt_selecionar").PerformClick();
            });
            Assert.False(fechousemescolha);
            Assert.Equal(new[] { "0 - PARTICULAR", "1001 - Odonto Sul", "2002 - Dental Mais" }, perfis);
            // What Form1.setaroperadora and the patient screens read.
            Assert.Equal(consulta("SELECT idoperadora FROM operadora WHERE numero_operadora = ?", "1001").Rows[0][0].ToString(), operadora.Idoperadora.ToString());
            Assert.Equal("1001", operadora.Numero_operadora);
            Assert.Equal("Odonto Sul", operadora.Nome_operadora);
            // Tipoperfil 2 is the value the 1001 profile has in the fresh database; the deletion
            // test further down relies on the same row.
            Assert.Equal(2, operadora.Tipoperfil);
            Assert.False(operadora.Validacaoservidorexterno);
        }

        [Fact]
        public void TheCameraDialogRefusesBadDataAndStoresAnAcceptedSerial()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista controldentista = NorletraTeste.dentista();
            List<string> mensagens = Mensagens.durante(() => Janelas.durante<Frm_DadosCamera>(controldentista.conferecam, f =>
            {
                // Three tries in order: a bad model, then a bad lot ("3a" holds a letter), then a
                // valid entry typed in lower case; only the first two raise a message.
                foreach (string[] dados in new[] { new[] { "X1", "70", "10" }, new[] { "H5", "3a", "25" }, new[] { "h5", "3", "25" } })
                {
                    controle<TextBox>(f, "tx_modelo").Text = dados[0];
                    controle<TextBox>(f, "tx_lote").Text = dados[1];
                    controle<TextBox>(f, "tx_serial").Text = dados[2];
                    controle<Button>(f, "bt_confirmar").PerformClick();
                }
            }));
            Assert.Equal(new[] { "Modelo não válido", "Lote não válido" }, mensagens);
            // The stored serial joins model, lot and serial with dots and upper-cases the model,
            // so h5 becomes H5.
            Assert.Equal("H5.3.25", controldentista.Objdentista.Serialcamera);
            Assert.Equal("H5.3.25", consulta("SELECT serialcamera FROM dentista WHERE iddentista = ?", controldentista.Objdentista.Iddentista).Rows[0][0].ToString().Trim());
        }

        [Fact]
        public void AU5OwnerWhoAsksNotToSeeTheWarningAgainIsNotWarnedOnTheNextStart()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista controldentista = NorletraTeste.dentista();
            // A serial too short to name a model is no U5.
            controldentista.Objdentista.Serialcamera = "U";
            controldentista.conferecam();
            controldentista.Objdentista.Serialcamera = "U5.1.7";
            bool avisou = false;
            Janelas.durante<Frm_alertausuario>(controldentista.conferecam, f =>
            {
                avisou = true;
                // Ticking ch_naomostrar before OK is what makes conferecam store Avisou5 = 1 on
                // the single stored dentist, which is read back below.
                controle<CheckBox>(f, "ch_naomostrar").Checked = true;
                controle<Button>(f, "bt_ok").PerformClick();
            });
            Assert.True(avisou);
            Assert.Equal(1, Model_Dentista.listardentista().Single().Avisou5);
        }

        [Fact]
        public void ACommandTheCameraCantTakeIsLoggedAndDroppedSoTheNextOneIsTried()
        {
            string log = Path.Combine(NorletraTeste.pasta, "log", "log.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            File.Delete(log);
            Controller_camera camera = null;
            // Building the controller with no camera present shows exactly one message and still
            // gives a controller that can be used.
            Assert.Equal(new[] { "Recurso não disponível" }, Mensagens.durante(() => camera = new Controller_camera()));
            // Two queued commands: each must end up as its own "Camera: " line in the log, so a
            // first command that fails does not block the second.
            camera.enviarcomando("A");
            camera.enviarcomando("B");
            // The writer loop as startEnviarpipe runs it; with no camera here there is no stream to write to.
            System.Threading.Thread escrita = new System.Threading.Thread(camera.enviarpipe) { IsBackground = true };
            escrita.Start();
            try
            {
                // esperar polls until both commands are logged, with 10 as its limit; the writer
                // thread is aborted in finally either way.
                esperar(() => File.Exists(log) && File.ReadAllLines(log).Count(l => l.Contains("Camera: ")) == 2, 10);
            }
            finally
            {
                escrita.Abort();
            }
        }

        [Fact]
        public void AProfileOfType2LeavesDeletionOffOnlyWhileItIsTheProfile()
        {
            bool comtipo2 = true, semtipo2 = false;
            NorletraTeste.programa(f =>
            {
                // entracelula and objoperadora are private, so both are reached by reflection, and
                // the profile is swapped in place as a profile change would do.
                MethodInfo entracelula = typeof(Form1).GetMethod("entracelula", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo perfil = typeof(Form1).GetField("objoperadora", BindingFlags.NonPublic | BindingFlags.Instance);
                Model_Operadora particular = (Model_Operadora)perfil.GetValue(f);
                // The patient is registered under the profile Form1 holds at this point, read from
                // objoperadora.
                Assert.True(controle<Controller_paciente>(f, "controllerpaciente").cadastrarpaciente(particular, "LIA MOTA"));
                // The 1001 profile is the type-2 one: with it in place deletion must be off, and
                // putting the private profile back must turn deletion on again.
                perfil.SetValue(f, NorletraTeste.operadora(int.Parse(consulta("SELECT idoperadora FROM operadora WHERE numero_operadora = ?", "1001").Rows[0][0].ToString())));
                entracelula.Invoke(f, null);
                comtipo2 = controle<Button>(f, "bt_Excluir").Enabled;
                perfil.SetValue(f, particular);
                entracelula.Invoke(f, null);
                semtipo2 = controle<Button>(f, "bt_Excluir").Enabled;
            });
            Assert.False(comtipo2);
            Assert.True(semtipo2);
        }

        [Fact]
        public void AnEditThatFailsPutsThePatientsStoredDataBackInEachBox()
        {
            string celular = null, cep = null;
            NorletraTeste.programa(f =>
            {
                Controller_paciente pacientes = controle<Controller_paciente>(f, "controllerpaciente");
                pacientes.Objpaciente = NorletraTeste.pacienteonline(controle<Controller_dentista>(f, "controldentista"), "RUI PAZ");
                // Each field gets a distinct value, so the assertions can tell the stored data
                // apart from anything a failed edit leaves in the boxes.
                pacientes.Objpaciente.Datanacimento = "05/09/2008";
                pacientes.Objpaciente.Telefone = "";
                pacientes.Objpaciente.Celular = "11-98888-7777";
                pacientes.Objpaciente.Cep = "01310-100";
                // An online patient's edit reads the photo controller: with none, the edit fails.
                typeof(Form1).GetField("controlerfoto", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, null);
                // bt_edit_Click is invoked directly with a null sender; after it fails, the boxes
                // must again show the stored mobile number and CEP.
                typeof(Form1).GetMethod("bt_edit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                celular = controle<TextBoxBase>(f, "tx_Tel_Celular").Text;
                cep = controle<TextBoxBase>(f, "tx_cep").Text;
            });
            Assert.Equal("11-98888-7777", celular);
            Assert.Equal("01310-100", cep);
        }

        [Fact]
        public void AnErrorOnTheMainWindowsThreadIsLoggedAndTheProgramStaysUp()
        {
            string log = Path.Combine(NorletraTeste.pasta, "log", "log.txt");
            bool aberta = false;
            NorletraTeste.programa(f =>
            {
                File.Delete(log);
                // A key handler's error rather than the capture window's: once that class has
                // failed to load, Mono's WCF can't list Norletra's types for a client set up later
                // (another test's AppDomain).
                f.KeyDown += (s, e) => throw new InvalidOperationException("falha na tecla");
                // Msg is an internal enum, so the message number is built with Enum.ToObject;
                // 0x100 is the Win32 WM_KEYDOWN message, sent with F5 as its key.
                Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
                typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { f.Handle, Enum.ToObject(msg, 0x100), (IntPtr)Keys.F5, IntPtr.Zero });
                // The window is still visible after the handler throws: the error was caught and
                // logged rather than closing the window.
                aberta = f.Visible;
            });
            Assert.True(aberta);
            Assert.Contains("falha na tecla", File.ReadAllText(log));
        }

        [Fact]
        public void SwitchingToAnOperatorNotYetValidatedAsksForItsWebServicePassword()
        {
            string operadora = null;
            // Nested watchers: clicking bt_operadora opens the profile dialog, and choosing 1001
            // there opens the web-service password dialog, whose label names the chosen profile.
            NorletraTeste.programa(f => Janelas.durante<Frm_SelectOperadora>(() => Janelas.durante<Frm_senhawebservice>(
                controle<Button>(f, "bt_operadora").PerformClick, s =>
                {
                    operadora = controle<Label>(s, "lb_operadora").Text;
                    // Closing the password dialog without entering anything ends the chain, so the
                    // outer action returns.
                    s.Close();
                }), s =>
                {
                    controle<ListBox>(s, "lst_operadoras").SelectedIndex = 1;
                    controle<Button>(s, "bt_selecionar").PerformClick();
                }));
            Assert.Equal("1001 - Odonto Sul", operadora);
        }

        [Fact]
        public void SavingTheConfigurationGivesTheMainWindowBackAndItsOptionsReadBackAtTheNextStart()
        {
            NorletraTeste.bancoatualizado();
            Controller_dentista controldentista = NorletraTeste.dentista();
            using (Form principal = new Form())
            {
                principal.Show();
                // The dialog is shown modal over principal, so the test can check that the owner
                // is usable again once Save closes the dialog.
                Janelas.durante<Frm_Configuracao>(() => new Frm_Configuracao(controldentista, null).ShowDialog(principal), f =>
                {
                    controle<TextBox>(f, "tx_carimbo").Text = "Clínica Ana";
                    controle<CheckBox>(f, "ch_procedimentos").Checked = true;
                    controle<Button>(f, "bt_Salvar").PerformClick();
                });
                // Mono disables the owner of a modal dialog in its window system, not in Enabled.
                Type xplatui = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
                // IsEnabled reads the window system's own state for the handle, which stays off if
                // the owner is not given back.
                Assert.True((bool)xplatui.GetMethod("IsEnabled", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { principal.Handle }));
            }
            // The dentist is read fresh from the database, so the stamp text and the
            // private-procedure option are checked as the next start would see them.
            Model_Dentista lido = Model_Dentista.listardentista().Single();
            Assert.Equal("Clínica Ana", lido.Carimbo);
            Assert.True(lido.Sincronizarprocedimentoparticular);
        }

        [Fact]
        public void TheCameraAdjustmentsWithNoCameraSayItIsUnavailableAndCloseCleanly()
        {
            // An in-memory dentist with a camera serial; this test needs no database and no
            // camera.
            Controller_dentista controldentista = new Controller_dentista { Objdentista = new Model_Dentista { Serialcamera = "H3.70.10" } };
            using (Form captura = new Form())
            {
                Panel painel = new Panel { Dock = DockStyle.Fill };
                captura.Controls.Add(painel);
                captura.Show();
                // As Frm_Captura embeds it.
                Frm_AjusteCamera ajuste = new Frm_AjusteCamera(controldentista) { FormBorderStyle = FormBorderStyle.None, TopLevel = false, AutoScroll = true };
                painel.Controls.Add(ajuste);

                Assert.Equal(new[] { "Recurso não disponível" }, Mensagens.durante(ajuste.Show));
                // Closing must show nothing and dispose the embedded form, even though the camera
                // never opened.
                Assert.Empty(Mensagens.durante(ajuste.Close));
                Assert.True(ajuste.IsDisposed);
            }
        }
    }
}
