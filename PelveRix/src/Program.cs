using System;
using System.Threading;
using System.Windows.Forms;

namespace PelveRix
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Controller_camera camera = new Controller_camera();
            if (camera.iniciarbuscacam())
            {
                // When found, the loading prompt stays up and its messages go on until the reading
                // thread brings the camera's first reply; the prompt is closed before it is shown.
                string dados = null;
                camera.carregardados += new Controller_camera.EventCarregardados((sender, valor) => dados = valor);
                camera.startleiturapipe();
                camera.startEnviarpipe();
                while (dados == null)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                camera.disposeform();
                MessageBox.Show(dados, "PelveRix");
                camera.encerrar();
            }
            else
            {
                MessageBox.Show("Câmera não encontrada.", "PelveRix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
