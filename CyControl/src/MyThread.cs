/*
 * Runs on a worker thread that checks the device list once a second until it finds an FX3 device
 * with product ID 0x4720. It then passes that device and the stored media type to the form's
 * DownloadUserImg. If none turns up, it calls BootProgrammerDeviceNotFound instead.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace CyControl
{
    public class MyThread : Form1
    {
        CyUSB.USBDeviceList fx;
        CyUSB.CyFX3Device Fx3;
        Form1 Fr;
        CyUSB.FX3_FWDWNLOAD_MEDIA_TYPE MediaType;

        public MyThread(Form1 form, CyUSB.USBDeviceList Usb, CyUSB.FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType)
        {
            fx = Usb;
            Fr = form;
            MediaType = enmMediaType;
        }

        [STAThread]
        public void DoWork()
        {
            // Decremented after each refresh; the tenth pass reports not-found before scanning, so
            // at most nine scans run.
            int Timeout_10sec = 10;


            Fx3 = null;

            while (true)
            {
                Thread.Sleep(1000);
                RefreshDeviceTree();

                Timeout_10sec--;
                if (Timeout_10sec == 0)
                {
                    Fr.BootProgrammerDeviceNotFound();
                    return;
                }

                // BeginInvoke queues the progress-bar updates onto the form's UI thread without
                // blocking this worker.
                Fr.progressBar1.BeginInvoke(new MethodInvoker(delegate()
                    {
                        Fr.progressBar1.Value = 0;
                        Fr.progressBar1.Maximum = fx.Count;
                    }));
                for (int i = 0; i < fx.Count; i++)
                {
                    // Per-iteration copy, so each queued delegate shows its own index.
                    int valor = i;
                    Fr.progressBar1.BeginInvoke(new MethodInvoker(delegate() { Fr.progressBar1.Value = valor; }));
                    Fx3 = fx[i] as CyUSB.CyFX3Device;
                    if (Fx3 != null && Fx3.ProductID == 0x4720)
                    {
                        Fr.BootProgrammerDeviceFound();
                        break;
                    }
                    // Cleared so a non-matching FX3 device does not end the outer loop.
                    Fx3 = null;
                }
                if (Fx3 != null)
                {
                    break;
                }
            }

            Fr.DownloadUserImg(Fx3, MediaType);
        }
    }
}
