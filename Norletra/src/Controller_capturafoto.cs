/*
 * Drives a USB camera through a native DLL and feeds its photos and videos into the program's list
 * view. inicializa starts pesquisacam on its own thread. pesquisacam recreates the device object
 * once a second and matches devices by vendor and product id. It fills the camera combo box, then
 * calls chamarcam. chamarcam renders the preview into the WPF host's window handle, fills the
 * resolution radio buttons and starts the FPS and optional GPIO polling threads. capturarimagem
 * and filmar save a snapshot in a temp folder beside the executable, build a Model_Foto through
 * Controller_foto, and push it into the list view, the freeze picture box and the locked fotos
 * dictionary. encerrarcaptura destroys the device and aborts the worker threads.
 */
using Norletra;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;

namespace Norletra
{
    /// <summary>
    /// Holds the state that the worker threads share: the resolution table, the device ids, the
    /// recording flag and the photo dictionary. Controls owned by the UI thread are reached through
    /// Invoke from those threads.
    /// </summary>
    class Controller_capturafoto
    {
        
        #region [ Interface ]

        /// <summary>
        /// ajustarresolucao is raised with no null check, after a resolution change and at the end
        /// of chamarcam. A subscriber must be attached before either runs. Otherwise the raise
        /// throws NullReferenceException, which chamarcam catches and logs.
        /// </summary>
        public delegate void Eventajustarresolucao(object sender);
        public event Eventajustarresolucao ajustarresolucao;
        public delegate void Eventstartcam();
        public event Eventstartcam startcam;
        public delegate void Eventerrorloadnumcams(object sender);
        public event Eventerrorloadnumcams errornumcams;

        public delegate void setarresolucoesdelegate(int istillnum);

        /// <summary>
        /// Cdecl signature the native snapshot call uses for its completion callback;
        /// funcaocallback is the instance passed in.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Callback(IntPtr[] wchar, IntPtr[] status);

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage",
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        //----------------------------INFORMAÇÕES GERAIS SOBRE O DISPOSITIVO----------------------------------

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        private static extern int SMI_HowManySMIDevices();

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_GetDevInfo_ProductName();

        //--------------------------CRIAÇÃO DE OBJETOS E VISUALIZAÇÃO---------------------------------------

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SetVideoPath")]
        public static extern void SMI_SetVideoPath(string location);

        /// <summary>
        /// Both overloads bind the same native export. Only the single-argument form is called
        /// here, always with the temp folder path.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SetPicturePath")]
        private static extern void SMI_SetPicturePath(string caminho);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SetPicturePath")]
        private static extern void SMI_SetPicturePath(string caminho, string text2);

        /// <summary>
        /// Called before enumeration in pesquisacam and again in alterarcam, each time after the
        /// object has been destroyed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_CreateDeviceObject();

        /// <summary>
        /// The IntPtr arrays receive counts in their first element. hwnd is the window the preview
        /// is drawn into.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_CreateVideoRenderByIndex(int iVideoIdx, int iAudioIdx, int iPreviewIdx,
            IntPtr[] iStillIdx, IntPtr[] iVideoNum, IntPtr[] iAudioNum, IntPtr[] iPreviewNum, IntPtr[] iStillNum, IntPtr hwnd);

        /// <summary>
        /// The export name is spelled this way in the DLL, so the entry point must keep it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_DestoryDeviceObject();

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_QueryVideoDeviceName")]
        public static extern void SMI_QueryVideoDeviceName(int index, IntPtr[] nomecam);

        /// <summary>
        /// Writes the width, height and format of the preview format at index into element 0 of
        /// each array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_QueryPreviewFormatInfo")]
        public static extern void SMI_QueryPreviewFormatInfo(int index, IntPtr[] width, IntPtr[] height,
            IntPtr[] format);

        /// <summary>
        /// Writes the vendor and product id of device idx into element 0 of each array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void SMI_GetVIDPIDByIdx(IntPtr[] vid, IntPtr[] pid, int idx);

        /// <summary>
        /// Takes the native format index, which is Resolucoes.Index, not the radio button position.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_ChangePreviewFormatByIdx(int idx);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_StopCapture")]
        public static extern void SMI_StopCapture();

        /// <summary>
        /// Enables the frame counting that SMI_QueryFPSInformation reads in thread_fps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_CountFPS(bool ligar);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_QueryFPSInformation(IntPtr[] iFps);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SnapshotMaxResolution")]
        private static extern void SMI_SnapshotMaxResolution(int delay);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SnapshotUserDefineResolution")]
        private static extern void SMI_SnapshotUserDefineResolution(int w, int h, int delay);

        /// <summary>
        /// The timeout travels in element 0 of the array rather than as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SnapshotCurrentResolutionUsingSelfViewerAndTimeOut")]
        private static extern void SMI_SnapshotCurrentResolutionUsingSelfViewerAndTimeOut(Callback fn, IntPtr[] tempo);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SnapshotCurrentResolution")]
        private static extern void SMI_SnapshotCurrentResolution();

        /// <summary>
        /// Called with true before each snapshot, so no image window pops up over the program.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_SnapshotDisablePopUpImage(bool desabilitar);

        /// <summary>
        /// Fills the array with the characters of the last snapshot's file name, packed into
        /// pointer-sized slots that convertostring unpacks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_QuerySnapshotImageName")]
        private static extern void SMI_QuerySnapshotImageName(IntPtr[] ImageName);

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "SMI_SetPictureSubFolderPath")]
        private static extern void SMI_SetPictureSubFolderPath(string picname, string folder);

        //----------------------------------------CAPTURA VIDEO-----------------------------------------------

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
            CharSet = System.Runtime.InteropServices.CharSet.Unicode,
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void SMI_CaptureVideo(int iFormat, int bCaptureAudio, int nTimeLimitSec, Callback fn);

        /// <summary>
        /// No CharSet is given, so the file name marshals as ANSI, unlike the Unicode path setters
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SMIUtility.dll")]
        public static extern void SMI_SetCaptureFile(string ImageName, int capture);


        //---------------------------------GPIO--------------------------------------------------------------

        [System.Runtime.InteropServices.DllImport("SMIUtility.dll",
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void SMI_GetGPIOValueByVidPidIdx(int zero, IntPtr[] gpiovalue, int vid, int pid, int device);

        #endregion


        #region [ Atributos ]

        private const int LVM_FIRST = 0x1000;
        private const int LVM_SETICONSPACING = LVM_FIRST + 53;

        MainWindow mw = new MainWindow();
        /// <summary>
        /// camstart runs pesquisacam, captura runs one capture, fpscount runs thread_fps and cap03
        /// runs checarValor. encerrarcaptura aborts the ones still alive.
        /// </summary>
        private Thread camstart;
        private Thread captura;
        private Thread fpscount;
        private Thread cap03;

        /// <summary>
        /// Static, so it is shared by every instance of the controller.
        /// </summary>
        static int ndevices = 0;
        /// <summary>
        /// Counts matching devices added to the combo box; once it is above zero, the search loop
        /// in pesquisacam ends.
        /// </summary>
        int nbelmerix = 0;
        /// <summary>
        /// Position in resolucoesclass (0 to 5), taken from the number in the selected radio
        /// button's name.
        /// </summary>
        int idxresolucaoatual = 0;
        /// <summary>
        /// Device ids passed to the GPIO read. pesquisacam assigns vid and pid only in its
        /// fixed-resolution branch.
        /// </summary>
        int vid;
        int pid;
        int idx;
        /// <summary>
        /// True makes chamarcam read the resolution list from the device. False leaves the fixed
        /// table written by pesquisacam in place.
        /// </summary>
        private bool belmerixhd = false;

        private Label fpsstats;
        private PictureBox freezeimg;
        private ListView listview;
        private ImageList imglist;
        private GroupBox gbresolucao;
        /// <summary>
        /// Set when filmar starts a recording and cleared when it stops. While it is set,
        /// capturarimagem does nothing.
        /// </summary>
        private bool gravando = false;
        private ComboBox comboboxcam;
        HwndSource wpfHandle = null;
        /// <summary>
        /// Keyed by Model_Foto.Idfoto; Add throws ArgumentException on a repeated id. Writes are
        /// locked because captures run on worker threads.
        /// </summary>
        private Dictionary<int, Model_Foto> fotos = new Dictionary<int, Model_Foto>();
        private System.Windows.Forms.Integration.ElementHost elementhost;

        /// <summary>
        /// Six slots, matching radio buttons rd_0 to rd_5. It is static, so it is shared across
        /// instances. The fixed-table branch fills slots 0 to 4 only.
        /// </summary>
        static Resolucoes[] resolucoesclass = new Resolucoes[6];

        private Controller_foto control_foto;

        #endregion


        /// <summary>
        /// Pairs the size shown on one radio button with the native preview format index that
        /// selects it.
        /// </summary>
        public class Resolucoes
        {
            public Resolucoes(int idx, int wi, int he)
            {
                this.index = idx;
                this.width = wi;
                this.heigth = he;
            }

            private int index;

            public int Index
            {
                get { return index; }
                set { index = value; }
            }

            private int width;

            public int Width
            {
                get { return width; }
                set { width = value; }
            }

            private int heigth;

            public int Heigth
            {
                get { return heigth; }
                set { heigth = value; }
            }

        }


        /// <summary>
        /// Combo box entry. ToString supplies the shown text, and Value holds the device index that
        /// chamarcam casts to int for SMI_CreateVideoRenderByIndex.
        /// </summary>
        public class ComboboxItem
        {
            public override string ToString()
            {
                return Text;
            }

            public string Text { get; set; }
            public object Value { get; set; }
            public int pid { get; set; }
            public int vid { get; set; }
        }


        #region [ Construtor ]

        /// <summary>
        /// Only stores the controls and the photo controller. No native call or thread starts until
        /// inicializa.
        /// </summary>
        public Controller_capturafoto(Label fpsstats, PictureBox freeze, ImageList imglist,GroupBox gb,ListView listvi, ComboBox cb, System.Windows.Forms.Integration.ElementHost host, Controller_foto Control_foto)
        {
            listview = listvi;
            comboboxcam = cb;
            elementhost = host;
            gbresolucao = gb;
            control_foto = Control_foto;
            this.imglist = imglist;
            this.freezeimg = freeze;
            this.fpsstats = fpsstats;
        }

        #endregion


        #region [ Métodos ]

        /// <summary>
        /// sender must be a RadioButton whose name is three characters plus a number, so "rd_2"
        /// gives Substring(3) = "2" and index 2. A null sender does nothing. The native change runs
        /// on its own thread, which gets a 200 ms head start before ajustarresolucao is raised.
        /// </summary>
        public void alterarresolucao(object sender)
        {

            if (sender != null)
            {
                 idxresolucaoatual = int.Parse(((RadioButton)sender).Name.Substring(3));
                new Thread(alterarresolucaoth).Start();
                System.Threading.Thread.Sleep(200);
                this.ajustarresolucao(this);
            }  
            
            
        }

        /// <summary>
        /// Maps the radio position to the native index. In the fixed table, position 1 becomes
        /// native index 2 (1024 x 768).
        /// </summary>
        public void alterarresolucaoth()
        {
            SMI_ChangePreviewFormatByIdx(resolucoesclass[idxresolucaoatual].Index);

        }

        /// <summary>
        /// Runs on the captura thread, started by a button or by the GPIO poll. The snapshot file
        /// goes to the temp folder, and Controller_foto builds the Model_Foto from it.
        /// </summary>
        public void capturarimagem()
        {
            string nomeimagem;
            try
            {

                Model_Foto foto;

                System.Threading.Thread.Sleep(550);

                if (!gravando)
                {
                    // The temp folder sits next to the executable, and a missing folder is created
                    // before the native path is set.
                    string caminho = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\temporario\\";

                    // The snapshot timeout, 200000 ms, is carried in element 0.
                    IntPtr[] timeOut_ms = new IntPtr[100];
                    // 255 pointer-sized slots receive the packed file name.
                    IntPtr[] nome = new IntPtr[255];
                    timeOut_ms[0] = (IntPtr)200000;

                    byte[] bytes = new byte[8];

                    Callback c = new Callback(funcaocallback);


                    if (!Directory.Exists(caminho))
                    {
                        Directory.CreateDirectory(caminho);
                    }

                    // The order matters: set the path, suppress the popup, take the snapshot, then
                    // query the name, so the name read is that of the new file.
                    SMI_SetPicturePath(caminho);
                    SMI_SnapshotDisablePopUpImage(true);
                    SMI_SnapshotCurrentResolutionUsingSelfViewerAndTimeOut(c, timeOut_ms);

                    SMI_QuerySnapshotImageName(nome);
                    nomeimagem = convertostring(nome);
                    // Cuts off whatever convertostring decoded after the extension. If ".jpg" is
                    // absent, IndexOf gives -1 and the cut keeps only the first 3 characters.
                    nomeimagem = nomeimagem.Substring(0, nomeimagem.IndexOf(".jpg") + 4);


                    foto = this.control_foto.capturarimagem(nomeimagem);

                    // A photo with no thumbnail stops here, before the list view, the freeze image
                    // or the dictionary are touched.
                    if (foto.Thumb == null)
                    {
                        return;
                    }

                    // The list and picture updates run on the UI thread, and Invoke blocks this
                    // worker until they finish.
                    listview.Invoke(new Action(() =>
                    {
                        imglist.Images.Add(foto.Caminho, foto.Thumb);

                        foreach (ListViewItem l in listview.Items)
                        {
                            int i = l.Index;
                            listview.Items.Remove(l);
                            if (i == 0)
                            {
                                listview.Items.Insert(0, foto.Idfoto.ToString(), "", foto.Caminho);
                            }
                            listview.Items.Add(l);
                        }

                        // With an empty list, the new photo becomes the first item.
                        if (listview.Items.Count == 0)
                        {
                            listview.Items.Insert(0, foto.Idfoto.ToString(), "", foto.Caminho);
                        }


                        // The previous freeze bitmap is disposed before it is replaced. The new
                        // one is scaled to the host's current size.
                        if (freezeimg.Image != null) freezeimg.Image.Dispose();
                        freezeimg.Image = new System.Drawing.Bitmap(foto.Fotodados, new System.Drawing.Size(elementhost.Width, elementhost.Height)); //resize maximage to size of picturebox
                        freezeimg.Show();

                    }));

                    lock (fotos) fotos.Add(foto.Idfoto, foto);

                    this.control_foto.inseririmglistnovasimagens(this, foto);

                    foto.Tipodeload = 3;

                    // With no Objoperadora set, the photo is synchronized, and only a successful
                    // sync adds it through inseririmglist.
                    if (this.control_foto.Objoperadora == null)
                    {
                        if (foto.sincronizarimagem())
                        {
                            this.control_foto.inseririmglist(this, foto);
                        }
                    }


                }
            }
            catch (IOException e)
            {

                // An IOException gets a short message; any other exception shows its full text.
                System.Windows.Forms.MessageBox.Show("Erro ao mover imagem");
            }
            catch(Exception  e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Each call starts a fresh thread, and the field keeps only the latest one.
        /// </summary>
        public void capturarimagemstart()
        {
            captura = new Thread(capturarimagem);
            captura.Start();
            
        }

        /// <summary>
        /// Runs on the pesquisacam thread or the caller of alterarcam. The selected item and the
        /// WPF HwndSource are read on the UI thread, so the host's child must already be shown.
        /// Otherwise FromVisual returns null and the resulting exception is logged.
        /// </summary>
        public void chamarcam()
        {
            try
            {
                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.AboveNormal;

                
                Controller_capturafoto.ComboboxItem itemselecionado = null;
                comboboxcam.Invoke(new Action(() =>
                {
                    itemselecionado = (Controller_capturafoto.ComboboxItem)comboboxcam.SelectedItem;
                    wpfHandle = (HwndSource)PresentationSource.FromVisual(elementhost.Child);
                }));

                
                IntPtr[] stillidx = new IntPtr[2];
                IntPtr[] videonum = new IntPtr[2];
                IntPtr[] audionum = new IntPtr[2];
                IntPtr[] stinum = new IntPtr[2];
                IntPtr[] previewnum = new IntPtr[2];

                
                // Argument order matters: previewnum sits in the iPreviewNum slot, so previewnum[0] is
                // read as the number of preview formats looped over below.
                SMI_CreateVideoRenderByIndex((int)itemselecionado.Value, 0, 0, stillidx, videonum, audionum, previewnum, stinum, wpfHandle.Handle);
                // Count of preview formats, used as the loop bound below.
                int nformatos = (int)previewnum[0];

                if (belmerixhd) {
                    IntPtr[] iformato = new IntPtr[2];
                    IntPtr[] width = new IntPtr[] { IntPtr.Zero };
                    IntPtr[] height = new IntPtr[] { IntPtr.Zero };
                    int rd = 0;


                    int posicaoarrayclass = 0;
                    for (int i = 0; i < nformatos; i++)
                    {
                        SMI_QueryPreviewFormatInfo(i, width, height, iformato);


                        // Skips zero widths and widths of 2048, and stops at six buttons. Example:
                        // widths 640, 2048, 1280 give rd_0 = 640 with index 0 and rd_1 = 1280 with
                        // index 2.
                        if ((int)width[0] != 0 && rd < 6 && !width[0].ToInt32().Equals(2048))
                        {
                            // Invoke is synchronous, so the lambda sees the current i and width
                            // values, and rd and posicaoarrayclass are incremented before the next
                            // format is read.
                            elementhost.Invoke(new Action(() =>
                            {
                                this.gbresolucao.Controls.Find("rd_" + rd, true)[0].Visible = true;
                                int w = (int)width[0];
                                int h = (int)height[0];
                                this.gbresolucao.Controls.Find("rd_" + rd, true)[0].Text = w.ToString() + " x " + h.ToString();

                                resolucoesclass[posicaoarrayclass] = new Resolucoes(i, (int)width[0], (int)height[0]);

                                rd++;
                                posicaoarrayclass++;
                            }));


                        }
                    }

                    // Hides the unused buttons. rd is incremented inside the synchronous Invoke,
                    // which lets the loop reach 6.
                    while (rd < 6)
                    {
                        elementhost.Invoke(new Action(() => this.gbresolucao.Controls.Find("rd_" + rd++, true)[0].Visible = false));
                    }

                }

                // Counting must be on before thread_fps starts querying it; startfpscount creates
                // that thread only once.
                SMI_CountFPS(true);

                startfpscount();

                this.ajustarresolucao(this);

                //GPIO
                if (control_foto.Controldentista.cam03())
                {
                    // The GPIO poll starts only when cam03() is true and no poll thread exists
                    // yet, after a 1500 ms wait.
                    if (cap03 == null)
                    {
                        cap03 = new Thread(checarValor);
                        System.Threading.Thread.Sleep(1500);
                        cap03.Start();
                    }
                }
            }
            catch(Exception erro)
            {
                Controller_Log.Escreverlog("Camera: " + erro.Message);
            }
        }

        /// <summary>
        /// Método responsável por checar o valor do objeto retornado pelo método SMI_GetGPIOValueByVidPidIdx
        /// a cada 1200 milissegundos. Quando o segundo bit do valor vem zerado, o botão da câmera está pressionado
        /// e é chamado o método capturarimagemstart(), que capturará a imagem da câmera e
        /// e salvará no listview do programa e ainda inserirá nos arquivos para envio.
        /// </summary>
        private void checarValor()
        {
            try
            {
                // Polling loops until an exception or a thread abort ends it.
                while (true)
                {
                    byte mascara = 2; //2 = 0000 0010, máscara do segundo bit

                    IntPtr[] valorgpio = new IntPtr[2];

                    // Uses the vid and pid stored by pesquisacam for the device.
                    SMI_GetGPIOValueByVidPidIdx(0, valorgpio, this.vid, this.pid, this.idx);

                    // Convert.ToByte throws OverflowException for values outside 0 to 255. The
                    // catch below then ends the polling.
                    int bit = Convert.ToByte(valorgpio[0].ToInt32()) & mascara;

                    if (bit == 0) //bit zerado: botão pressionado
                    {
                        capturarimagemstart();
                        // A press starts a capture thread and waits 1700 ms before the next read;
                        // otherwise the value is read every 1200 ms.
                        System.Threading.Thread.Sleep(1700);
                    }
                    else {
                        System.Threading.Thread.Sleep(1200);
                   }
                }
            }
            catch (Exception  ) {

            }
        }

        /// <summary>
        /// Casts each slot to int, decodes its four bytes and appends the characters. Every slot is
        /// decoded, so the result carries trailing characters past the name, which callers cut at
        /// ".jpg".
        /// </summary>
        private static string convertostring(IntPtr[] pointers)
        {
            string s = "";

            byte[] bytes = new byte[4];
            foreach (IntPtr p in pointers)
            {
                bytes = BitConverter.GetBytes((int)p);

                char[] chars = Encoding.UTF7.GetString(bytes).ToCharArray();
                s = s + new string(chars);
            }

            return s;

        }

        /// <summary>
        /// Destroys the native device, detaches the host's child, then aborts the live threads.
        /// camstart is used with no null check, so inicializa must have run before this.
        /// </summary>
        public void encerrarcaptura()
        {

            SMI_DestoryDeviceObject();


            this.elementhost.Child = null;
            this.mw = null;

            if (camstart.IsAlive)
            {
                camstart.Abort();
            }
            if (fpscount != null && fpscount.IsAlive)
            {
                fpscount.Abort();
            }

            if (cap03 != null && cap03.IsAlive) {
                cap03.Abort();
            }

        }

        /// <summary>
        /// Each call toggles recording. The first call takes a snapshot for the thumbnail, sets
        /// gravando, creates the video entry and starts capture. The next call stops it.
        /// </summary>
        public void filmar()
        {

            if (!gravando)
            {
               
                string caminho = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\temporario\\";

                IntPtr[] timeOut_ms = new IntPtr[100];
                IntPtr[] nome = new IntPtr[255];
                timeOut_ms[0] = (IntPtr)200000;

                byte[] bytes = new byte[8];

                Callback c = new Callback(funcaocallback);

                if (!Directory.Exists(caminho))
                {
                    Directory.CreateDirectory(caminho);
                }

                SMI_SetPicturePath(caminho);
                SMI_SnapshotDisablePopUpImage(true);
                SMI_SnapshotCurrentResolutionUsingSelfViewerAndTimeOut(c, timeOut_ms);

                SMI_QuerySnapshotImageName(nome);
                string nomeimagem = convertostring(nome);
                nomeimagem = nomeimagem.Substring(0, nomeimagem.IndexOf(".jpg") + 4);

                // Set before capture starts, so snapshots requested during recording are skipped.
                this.gravando = true;

                // The file name carries the local time to the second, so two recordings started in
                // the same second get the same name.
                string nomevideo = control_foto.diretorioatual() + "//" + System.DateTime.Now.ToString("yyyyMMMdd HH-mm-ss") + ".avi";

                Model_Foto foto = this.control_foto.capturarvideo(nomeimagem, nomevideo);

                // The capture file must be set before SMI_CaptureVideo starts writing.
                SMI_SetCaptureFile(nomevideo, 0);

                SMI_CaptureVideo(0, 1, 0, null);

                listview.Invoke(new Action(() =>
                    {
                        imglist.Images.Add(foto.Caminho, foto.Thumb);

                        foreach (ListViewItem l in listview.Items)
                        {
                            int i = l.Index;
                            listview.Items.Remove(l);
                            if (i == 0)
                            {
                                listview.Items.Insert(0, foto.Idfoto.ToString(), "", foto.Caminho);
                            }
                            listview.Items.Add(l);
                        }

                        if (listview.Items.Count == 0)
                        {
                            listview.Items.Insert(0, foto.Idfoto.ToString(), "", foto.Caminho);
                        }


                        if (freezeimg.Image != null) freezeimg.Image.Dispose();
                        freezeimg.Image = new System.Drawing.Bitmap(foto.Fotodados, new System.Drawing.Size(elementhost.Width, elementhost.Height)); //resize maximage to size of picturebox
                        freezeimg.Show();


                    }));


                lock (fotos) this.fotos.Add(foto.Idfoto, foto);

                this.control_foto.inseririmglistnovasimagens(this, foto);



            }
            else
            {
                // MessageBox.Show blocks this thread until the user closes it, so SMI_StopCapture
                // runs only after that.
                System.Windows.Forms.MessageBox.Show("Vídeo Gravado com sucesso.");
                gravando = false;

                SMI_StopCapture();
            }
        }

        /// <summary>
        /// Empty, so the native snapshot call gets a callback that does nothing.
        /// </summary>
        public static void funcaocallback(IntPtr[] wchar, IntPtr[] status) { }

        /// <summary>
        /// Recreates the device object, then reruns chamarcam on the caller's thread for the item
        /// now selected.
        /// </summary>
        public void alterarcam() {

            SMI_DestoryDeviceObject();
            SMI_CreateDeviceObject();
            chamarcam();

        }

        public void inicializa()
        {

            // The device search runs off the UI thread because pesquisacam loops and sleeps until
            // a device appears.
            camstart = new Thread(pesquisacam);
            camstart.Start();

        }

        /// <summary>
        /// Each pass recreates the device object and checks indices 0 to ndevices + 1; for example,
        /// ndevices = 1 tries 0, 1 and 2. After a pass that added a device, it calls chamarcam and
        /// exits. Otherwise it retries after 1000 ms.
        /// </summary>
        public void pesquisacam()
        {
            while (true)
            {

                SMI_DestoryDeviceObject();

                SMI_CreateDeviceObject();
                ndevices = SMI_HowManySMIDevices();

                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.AboveNormal;

                for (int i = 0; i < ndevices + 2; i++)
                {

                    IntPtr[] vid = new IntPtr[1];
                    IntPtr[] pid = new IntPtr[1];

                    SMI_GetVIDPIDByIdx(vid, pid, i);

                    // These id pairs take the branch that reads resolutions from the device
                    // (belmerixhd true).
                    if ((vid[0].ToInt32().ToString("X4").ToUpper() == "2560" && pid[0].ToInt32().ToString("X4").ToUpper() == "D051") ||
                        (vid[0].ToInt32().ToString("X4").ToUpper() == "03B4" && pid[0].ToInt32().ToString("X4").ToUpper() == "0002"))
                    {
                        ComboboxItem item = new ComboboxItem()
                        {
                            Text = i + " - Belmerix HD",
                            Value = i,
                            pid = vid[0].ToInt32(),
                            vid = pid[0].ToInt32()
                        };

                        comboboxcam.Invoke(new Action(() =>
                        {
                            comboboxcam.Items.Add(item);

                            // The newest match is selected, so the last matching index in a pass
                            // is the camera chamarcam opens.
                            comboboxcam.SelectedIndex = comboboxcam.Items.Count - 1;

                            nbelmerix++;

                            belmerixhd = true;

                        }));

                    

                    }
                    else if (vid[0].ToInt32().ToString("X4").ToUpper() == "090C" && pid[0].ToInt32().ToString("X4").ToUpper() == "B371")
                    {
                        ComboboxItem item = new ComboboxItem()
                        {
                            Text = i + " - Belmerix 3.1MP",
                            Value = i,
                            pid = vid[0].ToInt32(),
                            vid = pid[0].ToInt32()
                        };




                        this.vid = vid[0].ToInt32();
                        this.pid = pid[0].ToInt32();

                        comboboxcam.Invoke(new Action(() =>
                        {
                            comboboxcam.Items.Add(item);
                        
                            comboboxcam.SelectedIndex = comboboxcam.Items.Count - 1;

                            nbelmerix++;


                            this.gbresolucao.Controls.Find("rd_0", true)[0].Visible = true;
                            this.gbresolucao.Controls.Find("rd_0", true)[0].Text = "640 x 480";
                            this.gbresolucao.Controls.Find("rd_1", true)[0].Visible = true;
                            this.gbresolucao.Controls.Find("rd_1", true)[0].Text = "1024 x 768";
                            this.gbresolucao.Controls.Find("rd_2", true)[0].Visible = true;
                            this.gbresolucao.Controls.Find("rd_2", true)[0].Text = "1280 x 1024";
                            this.gbresolucao.Controls.Find("rd_3", true)[0].Visible = true;
                            this.gbresolucao.Controls.Find("rd_3", true)[0].Text = "320 x 240";
                            this.gbresolucao.Controls.Find("rd_4", true)[0].Visible = true;
                            this.gbresolucao.Controls.Find("rd_4", true)[0].Text = "1600 x 1200";


                            // Native indices step by two: 0, 2, 4, 6, 8. Slot 5 and rd_5 keep
                            // whatever they held before.
                            resolucoesclass[0] = new Resolucoes(0, 640, 480);
                            resolucoesclass[1] = new Resolucoes(2, 1024, 768);
                            resolucoesclass[2] = new Resolucoes(4, 1280, 1024);
                            resolucoesclass[3] = new Resolucoes(6, 320, 240);
                            resolucoesclass[4] = new Resolucoes(8, 1600, 1200);

                            // When both kinds of device are present, the later index in the pass
                            // decides belmerixhd, because each Invoke completes before the next
                            // index is read.
                            belmerixhd = false;

                        }));


                    }
                }


                if (nbelmerix > 0)
                {
                    // chamarcam runs on this same thread, and the break then ends the thread.
                    chamarcam();
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        #endregion


        #region [ Getters e Setters ]


        /// <summary>
        /// Returns the entry for the selected radio position; a slot that was never filled returns
        /// null.
        /// </summary>
        public Resolucoes resolucaoatual()
        {
            return resolucoesclass[idxresolucaoatual];
        }

        /// <summary>
        /// True from the start of a video recording until filmar stops it.
        /// </summary>
        public bool Gravando
        {
            get
            {
                return gravando;
            }
        }


        /// <summary>
        /// Setting this only moves the index; the native format changes only through
        /// alterarresolucao.
        /// </summary>
        public int Idxresolucaoatual
        {
            get
            {
                return idxresolucaoatual;
            }

            set
            {
                idxresolucaoatual = value;
            }
        }

        /// <summary>
        /// The setter swaps the instance itself, and capture threads then lock and add to the new
        /// one.
        /// </summary>
        public Dictionary<int, Model_Foto> Fotos
        {
            get
            {
                return fotos;
            }

            set
            {
                fotos = value;
            }
        }

        #endregion

        /// <summary>
        /// The null check keeps a single FPS thread per controller.
        /// </summary>
        private void startfpscount() {
            if(fpscount==null){
                fpscount = new Thread(thread_fps);
                fpscount.Start();
            }
        }

        private void thread_fps()
        {
            // The refresh loop continues until the thread is aborted in encerrarcaptura.
            while (true)
            {
                // The native call writes the frame rate into element 0, which is shown as a
                // decimal number every 1100 ms.
                IntPtr[] fps = new IntPtr[5];
                SMI_QueryFPSInformation(fps);

                fpsstats.Invoke(new Action(() => fpsstats.Text = "FPS: " + fps[0].ToString()));
                System.Threading.Thread.Sleep(1100);
            }
        }
    }
}
