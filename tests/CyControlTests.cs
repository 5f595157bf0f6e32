/*
 * Drives CyControl's Form1 as a user would: it types a file path, clicks the write button and
 * pumps the message loop until the background work enables the button again. The status label and
 * progress bar are then read back. A real image must report success with a full bar, and a missing
 * file or a folder must report failure with the bar still at zero.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class CyControlTests
    {
        // Types the image into Form1, clicks "Gravar firmware" and pumps messages until MyThread's
        // work ends and the buttons are enabled again.
        static string gravar(string arquivo, out ProgressBar barra)
        {
            using (CyControl.Form1 form = new CyControl.Form1())
            {
                form.Show();
                form.Controls.Find("tx_arquivo", true)[0].Text = arquivo;
                Button gravar = (Button)form.Controls.Find("bt_gravar", true)[0];
                gravar.PerformClick();
                // The click disables the button at once; the loop below waits for it to come back
                // on, for at most 30 seconds.
                Assert.False(gravar.Enabled);
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (!gravar.Enabled && DateTime.Now < limite)
                {
                    // DoEvents runs the form's pending messages, so updates sent from the worker
                    // thread can land while this thread waits.
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                barra = form.progressBar1;
                return form.Controls.Find("lb_status", true)[0].Text;
            }
        }

        [Fact]
        public void FindsTheBootDeviceAndDownloadsTheChosenImage()
        {
            string imagem = Path.Combine(Path.GetTempPath(), "cycontrol-teste.img");
            File.WriteAllBytes(imagem, new byte[] { 0x43, 0x59, 0x1C, 0xB0, 1, 2, 3, 4 });
            try
            {
                ProgressBar barra;
                Assert.Equal("Firmware gravado com sucesso.", gravar(imagem, out barra));
                // MyThread sets the bar's maximum to the number of devices it scanned.
                Assert.Equal(1, barra.Maximum);
                Assert.Equal(barra.Maximum, barra.Value);
            }
            finally
            {
                File.Delete(imagem);
            }
        }

        [Theory]
        [InlineData("cycontrol-nao-existe.img")]
        [InlineData("")] // the temporary folder itself
        public void AMissingImageFileOrAFolderIsReportedAsFailed(string arquivo)
        {
            ProgressBar barra;
            string status = gravar(Path.Combine(Path.GetTempPath(), arquivo), out barra);
            Assert.StartsWith("Falha ao gravar o firmware", status);
            Assert.Equal(0, barra.Value);
        }
    }
}
