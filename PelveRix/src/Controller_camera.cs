/*
 * Drives a HID camera controller from a small loading window and two background threads.
 * iniciarbuscacam shows the window and calls iniciarpipe, which finds the device, opens its
 * streams and creates the threads without starting them. startEnviarpipe and startleiturapipe may
 * be called only after a true result, since the threads don't exist until then. The writer thread
 * frames each text queued by enviarcomando and writes it to the device. The reader thread turns
 * each input report into text and raises carregardados. encerrar aborts both threads, and
 * disposeform closes the window from any thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HidSharp;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
namespace PelveRix
{
    class Controller_camera
    {
        /// <summary>
        /// Handlers receive the decoded text of one input report and run on the reader thread.
        /// </summary>
        public delegate void EventCarregardados(object sender, string valor);
        public event EventCarregardados carregardados;
        Thread threadleitura;
        Thread threadescrita;
        HidDevice device;
        HidDeviceLoader loader;
        HidStream hidstreamread;
        /// <summary>
        /// All writes go through this stream, while reads use stream, which is reopened on each
        /// pass.
        /// </summary>
        HidStream hidstreamwrith;
        HidStream stream;
        int  lidos;
        byte [] buffer;
        public string Serialcamera
        {
            get
            {
                return serialcamera;
            }
            set
            {
                serialcamera = value;
            }
        }
        public string Versaofirmware
        {
            get
            {
                return versaofirmware;
            }
            set
            {
                versaofirmware = value;
            }
        }
        string resultado;
        /// <summary>
        /// These public fields back Versaofirmware and Serialcamera and can also be set directly.
        /// </summary>
        public string versaofirmware = "";
        public string serialcamera = "";
        /// <summary>
        /// A single window per instance, so once it is disposed, a second call to iniciarbuscacam
        /// can't show it again.
        /// </summary>
        Form prompt = new Form();
        List<string> comandos = new List<string>();
        public Controller_camera()
        {

        }
        public bool iniciarbuscacam()
        {
            //carregar dados da câmera

            prompt.BackColor = Color.White;
            prompt.Width = 500;
            prompt.Height = 100;
            prompt.Text = "Carregando dados da camera";

            Label textLabel = new Label() { Left=150, Top=20, Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold),Text = "carregando dados da camera", ForeColor=Color.Black,Width=300 };
            PictureBox pb = new PictureBox() { Left = 20, Top = 0, Width = 70, Height = 70 };
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            pb.Image = PelveRix.Properties.Resources.loading;
            prompt.Controls.Add(textLabel);
            prompt.Controls.Add(pb);
            prompt.TopMost = true;
            prompt.Show();
            return iniciarpipe();

        }
        bool iniciarpipe()
        {
            try
            {
                loader= new HidDeviceLoader();
                var deviceList = loader.GetDevices().ToArray();
                // Takes the first matching device whose input reports are 64 bytes long, or null
                // if there is none.
                device = loader.GetDevices(vendorID: 8263, productID: 1021).FirstOrDefault(d => d.MaxInputReportLength == 64);
                if (device == null)
                {
                    // On each failure path the window is closed before returning false.
                    prompt.Dispose();
                    return false;
                }
                else if (!device.TryOpen(out hidstreamread))
                {
                    prompt.Dispose();
                    return false;
                }
                else if (!device.TryOpen(out hidstreamwrith))
                {
                    prompt.Dispose();
                    return false;
                }

                threadleitura = new Thread(lerpipe);
                threadescrita = new Thread(enviarpipe);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Both threads must exist, so this needs an earlier successful iniciarpipe.
        /// </summary>
        public void encerrar()
        {
            threadleitura.Abort();
            threadescrita.Abort();
            device = null;
            loader = null;
        }
        public void enviarcomando(string comando)
        {

            // The writer thread removes from the same list, so both take its lock.
            lock (comandos) comandos.Add(comando);
        }
        public void startEnviarpipe()
        {
            threadescrita.Start();
        }
        public void enviarpipe()
        {
      
            
            try
            {
                while (true)
                {
                    // Checks the queue again and again, with no wait between passes.
                    if (comandos.Count > 0)
                    {

                        try
                        {
                            // Layout is 63, then the total length, then one ASCII byte per
                            // character; "AB" becomes the four bytes 63, 4, 'A', 'B'.
                            byte[] pacote = new byte[comandos[0].Length + 2];

                            pacote[0] = 63;
                            // byte.Parse throws for texts longer than 253 characters; the inner
                            // catch then drops the command.
                            pacote[1] = byte.Parse((comandos[0].Length + 2).ToString());
                            int aux = 2;
                            foreach (byte l in Encoding.ASCII.GetBytes(comandos[0]))
                            {
                                pacote[aux] = l;
                                aux++;
                            }

                            hidstreamwrith.Write(pacote);
                            lock (comandos) comandos.RemoveAt(0);
                        }
                        catch (Exception ex)
                        {
                            // A command that can't be sent is dropped, so it doesn't block the next.
                            lock (comandos) comandos.RemoveAt(0);
                        }
                    }
                    }
            }
            catch(ThreadAbortException ex)
            {
                // On abort, the writer clears its queue and closes the write stream.
                comandos = null;
                buffer = null;
                if (hidstreamwrith != null) hidstreamwrith.Close();
                hidstreamwrith = null;
            }
            catch (Exception ex)
            {

            }
           
        }
        public void startleiturapipe()
        {
            threadleitura.Start();
        }
        public void lerpipe()
        {
          
            while (true)
            {
                try
                {
                    // If the device can't be opened, the loop tries again at once.
                    if (!device.TryOpen(out stream))
                    {
                        System.Console.WriteLine("Failed to open device.");
                        continue;
                    }
                    // stream is opened again on every pass and closed at its end.
                    using (stream)
                    {



                        stream.ReadTimeout = Timeout.Infinite;

                        buffer = new byte[device.MaxInputReportLength];

                        // With an infinite timeout, this blocks until a report arrives.
                        lidos = stream.Read(buffer, 0, buffer.Length);

                        // The first byte read is the report ID, so it is dropped, and the next
                        // byte becomes a length that counts itself.
                        buffer = buffer.Skip(1).ToArray();

                        // For bytes 4, 'O', 'K', '!', Take(4) keeps those four and Skip(1) leaves
                        // "OK!".
                        buffer = buffer.Take(buffer[0]).ToArray().Skip(1).ToArray();

                        resultado = UTF8Encoding.UTF8.GetString(buffer);

                        // With no subscriber this throws, and the general catch below ends the
                        // thread.
                        carregardados(this, resultado);
                    }
                }
                catch(TimeoutException ex)
                {
                    
                    stream = null;
                }
                catch (ThreadAbortException ex)
                {
                    // A ThreadAbortException is raised again when its catch ends, so the loop
                    // stops after this cleanup.
                    device = null;
                    
                    if(stream!=null)
                        stream.Close();
                    if (hidstreamread != null) hidstreamread.Close();
                }
                catch (Exception ex)
                {
                    stream = null;
                    
                    // Aborting inside the catch ends the reader thread, because the sibling
                    // ThreadAbortException handler doesn't catch it.
                    Thread.CurrentThread.Abort();
                }
            }
        }
        public void disposeform()
        {
            // Invoke runs Dispose on the window's own thread, so handlers on the reader thread can
            // call this while the window is still open.
            prompt.Invoke(
            new Action(() =>
            prompt.Dispose()));

        }

    }
}
