using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Norletra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What Norletra's tests share: the program's folder (the test host's under dotnet test), a
    /// database as the program's first start leaves it, a dentist logged in against the
    /// web-service stand-in (stubs/WebService, accounts in its dados.txt), patients and photos
    /// as the program keeps them, and the windows and message boxes the code shows.
    /// </summary>
    internal static class NorletraTeste
    {
        public static string pasta = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// A database created afresh from the shipped script and upgraded by Form1.verificarbanco,
        /// as at the program's first start, and no patient photo folders.
        /// </summary>
        public static void bancoatualizado()
        {
            semcontextowinforms();
            // The database lives at dados/Lorvinixbd.mdb: the next Conexao creates it afresh from
            // the shipped script.
            Directory.CreateDirectory(Path.Combine(pasta, "dados"));
            File.Delete(Path.Combine(pasta, "dados", "Lorvinixbd.mdb"));
            if (Directory.Exists(Path.Combine(pasta, "imagens")))
            {
                Directory.Delete(Path.Combine(pasta, "imagens"), true);
            }
            Assert.Empty(Mensagens.durante(verificarbanco));
        }

        /// <summary>
        /// As Norletra's Program.Main: no WinForms synchronization context on this thread, with
        /// which Mono's SOAP client, called on it, may wait forever.
        /// </summary>
        public static void semcontextowinforms()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            if (System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext)
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>
        /// Form1's own check, without the rest of its constructor (login and profile dialogs).
        /// </summary>
        public static void verificarbanco()
        {
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            typeof(Form1).GetMethod("verificarbanco", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        /// <summary>
        /// A dentist controller holding the dentist logged in through Model_Dentista (first login:
        /// its DENTISTA row is written).
        /// </summary>
        public static Controller_dentista dentista(string email = "ana@clinica.example", string senha = "ana123")
        {
            Model_Dentista dentista = new Model_Dentista();
            Assert.True(dentista.login(email, senha), dentista.Mensagemerro);
            return new Controller_dentista { Objdentista = dentista };
        }

        /// <summary>
        /// Norletra started as its Program.Main starts it on an upgraded database: the dentist
        /// stored at an earlier login logs in, the particular profile is chosen and agir acts on
        /// the main window, which is then disposed (closing it ends the process). The handler
        /// Main adds is taken off again.
        /// </summary>
        public static void programa(Action<Form1> agir)
        {
            bancoatualizado();
            dentista();
            FieldInfo tratadores = typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            object antes = tratadores.GetValue(null);
            try
            {
                Janelas.durante<Frm_login>(() => Janelas.durante<Frm_SelectOperadora>(() => Janelas.durante<Form1>(
                    () => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null),
                    f =>
                    {
                        try
                        {
                            agir(f);
                        }
                        finally
                        {
                            f.Dispose();
                        }
                    }),
                    f => controle<Button>(f, "bt_selecionar").PerformClick()), f =>
                    {
                        controle<TextBox>(f, "tx_senha").Text = "ana123";
                        controle<Button>(f, "bt_entrar").PerformClick();
                    });
            }
            finally
            {
                tratadores.SetValue(null, antes);
            }
        }

        /// <summary>
        /// The operadora row with this id, read as Model_Operadora.setardadosoperadora reads it.
        /// </summary>
        public static Model_Operadora operadora(int idoperadora)
        {
            Model_Operadora operadora = new Model_Operadora { Tabela = consulta("SELECT * FROM operadora WHERE idoperadora=?", idoperadora) };
            operadora.setardadosoperadora();
            return operadora;
        }

        /// <summary>A particular patient registered here and on the server, as Controller_paciente registers it.</summary>
        public static Model_Paciente pacienteonline(Controller_dentista dentista, string nome)
        {
            Model_Paciente paciente = new Model_Paciente(dentista, operadora(100), nome, 0, "");
            Assert.True(paciente.cadastrarPaciente());
            paciente.sincronizarPacienteParticular(dentista);
            Assert.NotEqual(0, paciente.Idonline);
            return paciente;
        }

        /// <summary>The patient's photo folder, imagens/&lt;NAME&gt; beside the program.</summary>
        public static string pastapaciente(string nome)
        {
            return Path.Combine(pasta, "imagens", nome.ToUpper());
        }

        /// <summary>A photo file in the patient's folder and its row; returns its idfoto.</summary>
        public static int novafoto(Controller_dentista dentista, Model_Paciente paciente, string caminho, string data, int largura = 80, int altura = 60, string observacao = "")
        {
            Directory.CreateDirectory(Path.Combine(pastapaciente(paciente.Nome), "thumb"));
            criarjpg(Path.Combine(pastapaciente(paciente.Nome), caminho), largura, altura, Color.FromArgb(128, 128, 128));
            Conexao conexao = new Conexao { Sql = "INSERT INTO foto(idpaciente,iddentista,caminho,datacriacao,visivel,observacao) VALUES(?,?,?,?,1,?)" };
            conexao.adicionarparametro(paciente.Idpaciente);
            conexao.adicionarparametro(dentista.Objdentista.Iddentista);
            conexao.adicionarparametro(caminho);
            conexao.adicionarparametro(data);
            conexao.adicionarparametro(observacao);
            return conexao.rodarqueryscalar();
        }

        public static void criarjpg(string arquivo, int largura, int altura, Color cor)
        {
            using (Bitmap imagem = new Bitmap(largura, altura))
            {
                using (Graphics g = Graphics.FromImage(imagem))
                {
                    g.Clear(cor);
                }
                imagem.Save(arquivo, ImageFormat.Jpeg);
            }
        }

        /// <summary>A form's own field (its controls, menu items, a dialog's owner), by name.</summary>
        public static T controle<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A query of the test's own on the program's database, its values as parameters.</summary>
        public static DataTable consulta(string sql, params object[] valores)
        {
            Conexao conexao = new Conexao { Sql = sql };
            foreach (object valor in valores)
                conexao.adicionarparametro(valor);
            return conexao.rodarquery();
        }

        /// <summary>Pumps this thread's messages (the controllers' Invoke) until the condition holds.</summary>
        public static void esperar(Func<bool> condicao, int segundos = 30, bool exigir = true)
        {
            DateTime fim = DateTime.Now.AddSeconds(segundos);
            while (!condicao() && DateTime.Now < fim)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            if (exigir)
                Assert.True(condicao(), "timed out");
        }

        /// <summary>Runs the action with a WinForms timer ticking on this thread, in its modal loops too.</summary>
        public static void comtimer(Action acao, Action tick)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => tick();
            timer.Start();
            try
            {
                acao();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }

    /// <summary>
    /// Answers the message boxes that the code shows on this thread while an action runs, and
    /// keeps their texts (Mono's message box is a form holding its text in msgbox_text).
    /// </summary>
    internal static class Mensagens
    {
        public static List<string> durante(Action acao, DialogResult resposta = DialogResult.OK)
        {
            List<string> textos = new List<string>();
            NorletraTeste.comtimer(acao, () =>
            {
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    textos.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
                    caixa.DialogResult = resposta;
                }
            });
            return textos;
        }
    }

    /// <summary>
    /// Acts on a window of type T once it shows while an action (that opens it, usually modal)
    /// runs on the test thread.
    /// </summary>
    internal static class Janelas
    {
        public static void durante<T>(Action acao, Action<T> agir) where T : Form
        {
            NorletraTeste.semcontextowinforms();
            Exception erro = null;
            // A dialog closed earlier may still be listed (a closed modal form is not disposed).
            List<T> antes = Application.OpenForms.OfType<T>().ToList();
            bool feito = false;
            NorletraTeste.comtimer(acao, () =>
            {
                T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !antes.Contains(f));
                if (feito || janela == null)
                    return;
                feito = true;
                try
                {
                    agir(janela);
                }
                catch (Exception x)
                {
                    erro = x;
                    janela.Close();
                }
            });
            if (erro != null)
                throw erro;
        }
    }
}
