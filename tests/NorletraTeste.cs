using System;
using System.Collections.Generic;
using System.Data;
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
    /// What Norletra's tests share: the program's folder (the test host's, see BancoTeste), a
    /// database as the program's first start leaves it, a dentist logged in against the
    /// web-service stand-in (stubs/WebService, accounts in its dados.txt) and the message boxes
    /// the code shows.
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
            BancoTeste.novobanco();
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
                    f => ((Button)Janelas.controle(f, "bt_selecionar")).PerformClick()), f =>
                    {
                        Janelas.controle(f, "tx_senha").Text = "ana123";
                        ((Button)Janelas.controle(f, "bt_entrar")).PerformClick();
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
            Model_Operadora operadora = new Model_Operadora { Sql = "SELECT * FROM operadora WHERE idoperadora=" + idoperadora };
            operadora.selecionar();
            operadora.setardadosoperadora();
            return operadora;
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
}
