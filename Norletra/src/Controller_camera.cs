using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HidSharp;
using System.Threading;
using System.Windows.Forms;



namespace Norletra
{
    class Controller_camera
    {
        #region Delegates
        public delegate void EventCarregardados(object sender, string valor);
      

        #endregion

        #region variaveis
        //eventos
        public event EventCarregardados carregardados;
        //threads
        Thread threadleitura;
        Thread threadescrita;

        HidSharp.HidDevice device;
        HidSharp.HidDeviceLoader loader;
        HidStream hidstreamread;
        HidStream hidstreamwrith;
        HidStream stream;

        int lidos;

        byte[] buffer;


        //comandos
        List<string> comandos = new List<string>();

        //resultado do pacote recebido
        string resultado;
                
        #endregion


        #region interface
        //construtor

        public Controller_camera()
        {
            // The constructor opens the device and creates both threads but starts neither.
            // startEnviarpipe and startleiturapipe start them.
            iniciarpipe();
        }
        //iniciar comunicação pipe USB
        public void iniciarpipe()
        {
            try
            {
                //hidDeviceLoader
                loader = new HidDeviceLoader();

                HidDevice[] hidDeviceList = loader.GetDevices().ToArray();


                //Conectando no dispositivo
                device = loader.GetDevices(8263, 1021).FirstOrDefault(d => d.MaxInputReportLength == 64);
                if (device == null)
                {
                    MessageBox.Show("Recurso não disponível");
                }

                // Finally, open and read the device.
                if (!device.TryOpen(out hidstreamread))
                {
                    Console.WriteLine("Failed to open device.");

                }

                // Finally, open and read the device.
                if (!device.TryOpen(out hidstreamwrith))
                {
                    Console.WriteLine("Failed to open device.");

                }


                //instanciando as threads
                threadleitura = new Thread(lerpipe);
                // If opening throws before this point the threads stay null, which is why the
                // start methods and encerrar check for null.
                threadescrita = new Thread(enviarpipe);

            }
            catch (Exception erro)
            {

            }
        }


        //encerrar acesso pipe USB
        public void encerrar()
        {
            // Abort raises ThreadAbortException inside each loop, and their catch blocks release
            // the queue and close the streams.
            if(threadleitura!=null)threadleitura.Abort();
            if(threadescrita!=null)threadescrita.Abort();
            
            device = null;
            loader = null;
            
           
        }

        //mandar comandos
        public void enviarcomando(string comando)
        {
            // Commands are sent first in, first out. enviarpipe always takes index 0 and removes
            // it once Write returns or fails; both threads take the list's lock to change it.
            lock (comandos) comandos.Add(comando);
        }

       

       


        //metodo auxiliar
        public void startEnviarpipe()
        {
            if(threadescrita!=null) threadescrita.Start();
        }
        public void enviarpipe()
        {
           try
            {
            // This loop runs until the thread is aborted.
            while (true)
            {


                if (comandos.Count > 0)
                {

                         try
                        {

                            // A packet is two header bytes plus one byte per character. For "AB"
                            // it is 4 bytes: 0x3f, 2, 'A', 'B'.
                            byte[] pacote = new byte[comandos[0].Length + 2];

                            pacote[0] = 0x3f;
                            // The length must fit in one byte, from 0 to 255. Byte.Parse throws
                            // for longer commands, which are then dropped.
                            pacote[1] = Byte.Parse(comandos[0].Length.ToString());
                            int a = 2;
                            // ASCII gives one byte per character, so the header length matches the
                            // payload. Non-ASCII characters are sent as '?'.
                            foreach (Byte letra in System.Text.Encoding.ASCII.GetBytes(comandos[0]))
                            {
                                pacote[a] = letra;
                                a++;
                            }

                            hidstreamwrith.Write(pacote);

                           
                            pacote = null;
                            lock (comandos) comandos.RemoveAt(0);
                            

                            


                        }
                        catch (Exception erro)
                        {
                            // A command that can't be sent is logged and dropped, so it doesn't block the next.
                            Controller_Log.Escreverlog("Camera: " + erro.Message);
                            lock (comandos) comandos.RemoveAt(0);
                        }
                    }
                    



                    



                }
            }
            catch (ThreadAbortException erro)
            {
                comandos = null;
                buffer = null;
                if (hidstreamwrith != null) hidstreamwrith.Close();
                hidstreamwrith = null;

            }
           catch(Exception erro)
               {
                   
               }
        }

        //metodo para entrar em thread leitura
        public void startleiturapipe()
        {
            if(threadleitura!=null) threadleitura.Start();
        }
        //pipe thread estar ouvindo(abandonar)
        public void lerpipe()
            {
                while (true)
                {

            try
            {

               
                        
                        // Finally, open and read the device.
                        if (!device.TryOpen(out stream))
                        {
                            Console.WriteLine("Failed to open device.");
                            continue;
                        }



                        using (stream)
                        {
                           
                            // No timeout, so Read blocks until a report arrives.
                            stream.ReadTimeout = Timeout.Infinite;



                            buffer = new byte[device.MaxInputReportLength];
                            // Parsing drops the first byte. The next byte L counts itself plus the
                            // text, so a report of 0, 4, 'O', 'K', '!' gives "OK!".
                            lidos = stream.Read(buffer, 0, buffer.Length);

                            //primeiro byte é recebido vazio DDLL LLLL
                            //busco primeiros LLLL
                            buffer = buffer.Skip(1).ToArray();
                            //pego primeiros LLLL
                            buffer = buffer.Take(buffer[0]).Skip(1).ToArray();
                            //pegando os dados nos primeiros LLLL
                            resultado = Encoding.UTF8.GetString(buffer);

                            // The event is raised on the reading thread, so handlers that touch
                            // Forms controls must use Invoke.
                            carregardados(this, resultado);


                        }

                  



                }
                catch (TimeoutException erro)
                {
                    stream = null;

                }
                catch (ThreadAbortException erro)
                {
                    // After this block ThreadAbortException is raised again, which ends the loop.
                    device = null;
                    if(stream!=null) stream.Close();
                    if (hidstreamread != null) hidstreamread.Close();
                }
                catch (Exception erro)
                {

                    stream = null;
                    // Any other error ends the reading thread for good.
                    Thread.CurrentThread.Abort();

                }


                }

            
            }

          

        #endregion
        #region set/get
        #endregion

    }
}
