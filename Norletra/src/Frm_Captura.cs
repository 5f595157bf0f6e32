/*
 * Runs the camera capture window: a WinForms form that hosts a WPF MainWindow in elementHost1 and
 * gives the live view, resolution radio buttons, camera list and thumbnail list to a
 * Controller_capturafoto built in the constructor. Frm_Captura_Load attaches the WPF view, calls
 * inicializa and subscribes redimensionar to the controller's ajustarresolucao. From then on the
 * view is re-fitted and centered in pn_captura whenever the resolution changes or the form is
 * resized. Keyboard shortcuts, seen first through KeyPreview, capture stills, toggle fullscreen
 * and start timed camera cycling. Fullscreen relies on Save storing the window state before
 * Restore puts it back, and closing the form ends the capture, the external configuration process
 * and any embedded adjustment form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Norletra
{
    /// <summary>
    /// Classe responsavel por tratar de mostrar as telas da aplicação, e preparar todas as funções da interface
    /// com o controler de captura
    /// </summary>
    class Frm_Captura : Form
    {
        #region Variaveis
        //variaveis de camera 1
        static IntPtr[] stillidx = new System.IntPtr[2];
        /// <summary>
        /// Like stillidx above, these two-element arrays are static, so every Frm_Captura instance
        /// shares them rather than holding its own.
        /// </summary>
        static IntPtr[] videonum = new System.IntPtr[2];
        static IntPtr[] audionum = new System.IntPtr[2];
        static IntPtr[] previewnum = new System.IntPtr[2];
        static IntPtr[] iStillNum = new System.IntPtr[2];

        /// <summary>
        /// Window and layout values that Save stores before fullscreen and Restore writes back;
        /// they hold default values until Save has run once.
        /// </summary>
        FormWindowState winState;
        FormBorderStyle brdStyle;
        /// <summary>
        /// Chooses the branch for Alt+Enter and Escape in Frm_Captura_KeyDown; set by
        /// bt_fullscreen_Click and cleared by Restore.
        /// </summary>
        bool fullscreen = false;
        bool topMost;
        Rectangle bounds;
        Point capturalocation;
        Size tamanhocap;
        Size tamanhopanelcap;
        Model_Paciente objpaciente;
        Controller_dentista controldentista;

        /// <summary>
        /// True only while a Frm_AjusteCamera is embedded in pn_controles, so
        /// Frm_Captura_FormClosed knows whether ajuste needs closing.
        /// </summary>
        bool ajusteligado = false;
        private Controller_capturafoto controller_capfoto;

        private Controller_foto controlfoto;

        /// <summary>
        /// Holds a capture width and height with an index; redimensionar and bt_fullscreen_Click
        /// read Width and Heigth from the controller's resolucaoatual().
        /// </summary>
        public class Resolucoes
        {
            int width;
            public int Width
            {
                get { return width; }
                set { width = value; }
            }
            int heigth;
            public int Heigth
            {
                get { return heigth; }
                set { heigth = value; }
            }
            int index;
            public int Index
            {
                get { return index; }
                set { index = value; }
            }

            public Resolucoes(int idx, int wi, int he)
            {
                this.index = idx;
                this.width = wi;
                this.heigth = he;
            }

        }

        /// <summary>
        /// Orders list items by the creation time of the file whose path is the item's Name.
        /// </summary>
        private class ListViewItemComparer : System.Collections.IComparer
        {
            public ListViewItemComparer()
            {
            }
            public int Compare(object x, object y)
            {
                DateTime A = System.IO.File.GetCreationTimeUtc(((ListViewItem)x).Name);
                DateTime B = System.IO.File.GetCreationTimeUtc(((ListViewItem)y).Name);
                // Passing B before A reverses the order, so the newest file sorts first: a file
                // created at 10:05 goes ahead of one created at 09:00. A path that does not exist
                // gets the earliest file time and sorts last.
                return DateTime.Compare(B, A);
            }
        }

        /// <summary>
        /// ToString returns Text, so a ComboBox holding these items shows Text, while Value, pid
        /// and vid travel with the entry.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public int pid { get; set; }
            public int vid { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        public delegate void setarresolucoesdelegate(int istillnum);

        static Resolucoes[] resolucoesclass = new Resolucoes[6];
        static int[] tentativas = new int[] { 30,30,30,30,30,30,30,30,30,30,30,30,30,30};
        #endregion
        #region Threads

        public static Thread threadcaptura03 = null;
        public static Thread threadsetarboxes = null;
        public static Thread threadstartcam = null;
        public static Thread threadfpscams = null;
        public static Thread threadcapturarimagem = null;
        #endregion

        private Frm_AjusteCamera ajuste;
        internal Model_Paciente Objpaciente { get => objpaciente; set => objpaciente = value; }
        /// <summary>
        /// LVM_SETICONSPACING is the common-controls message that sets a ListView's icon spacing,
        /// built from the LVM_FIRST base.
        /// </summary>
        private const int LVM_FIRST = 0x1000;
        private const int LVM_SETICONSPACING = LVM_FIRST + 53;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #region codigo do form


        public Frm_Captura()
        {
            
        }
        /// <summary>
        /// Define o espaçamento dos icones da lista de imagens
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetSpacing(short x, short y)
        {
            // Convert x,y to packed int
            SendMessage(listview1.Handle, LVM_SETICONSPACING, 0, x * 65536 + y);
            // The packed value puts x in the high 16 bits and y in the low 16, so SetSpacing(150,
            // 200) sends 150*65536+200 = 9830600.
            listview1.Refresh();
        }
        /// <summary>
        /// chama metodos para iniciar a tela, coloca controles em seus devidos tamanhos e chama os eventos necessarios para sua inicialização
        /// O metodo e chamado de acordo com o construtor instanciado pela classe app
        /// </summary>
        /// <param name="controller_foto"> para operaçãoes de imagem</param>
        /// <param name="controldentista"> para verificar operações do dentista</param>
        public Frm_Captura(Controller_foto controller_foto, Controller_dentista controldentista)
        {
            // A failure anywhere in this block is reported in a WPF MessageBox and the form is
            // still constructed; if it happens before the controller line, controller_capfoto
            // stays null.
            try{
            this.controldentista = controldentista;
            // Set so the form sees keys before the focused control does. Frm_Captura_KeyDown relies on
            // this.
            KeyPreview = true;
            InitializeComponent();

            controlfoto = controller_foto;
            // InitializeComponent has to run first, since every control handed to the controller
            // is created there.
            controller_capfoto = new Controller_capturafoto(lb_frames, freezeimg, imageList1, gb_Resolucao, listview1, cbox_Cams, elementHost1, controller_foto);
            // Needs listview1's handle, so it also depends on InitializeComponent having run.
            SetSpacing(150, 200);
            }catch(Exception e){
                System.Windows.MessageBox.Show("Erro ao iniciar Frame "+e.ToString());
            }
        }


        #endregion

        /// <summary>
        /// Created with the form and set as elementHost1.Child in Frm_Captura_Load.
        /// </summary>
        private MainWindow mw = new MainWindow();
        #region bts click
        public int imagensindex = 0;
        /// <summary>
        /// Launches the external configuration program when verificarF5 finds the device; otherwise
        /// toggles the embedded Frm_AjusteCamera, with pn_controles.Visible deciding whether this
        /// click opens or closes it.
        /// </summary>
        private void bt_configuracao_Click(object sender, EventArgs e)
        {
            //verificar para abrir Driver 5 ou 3
            if (verificarF5())
            {
                //executar configuração
                System.Diagnostics.Process processo;
                // No handle is kept; Frm_Captura_FormClosed looks the process up again by name to
                // end it.
                processo = System.Diagnostics.Process.Start("Configuracao Belmerix.exe");
            }
            else
            {
                if (!pn_controles.Visible)
                {
                    ajusteligado = true;
                    ajuste = new Frm_AjusteCamera(controldentista);
                    ajuste.FormBorderStyle = FormBorderStyle.None;
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls collection.
                    ajuste.TopLevel = false;
                    ajuste.AutoScroll = true;
                    // The panel takes the list's position and size, so the adjustment form sits in
                    // the list's place while the list is hidden.
                    pn_controles.Location = listview1.Location;
                    pn_controles.Controls.Add(ajuste);
                    pn_controles.Size = listview1.Size;
                    ajuste.Show();
                    pn_controles.Show();
                    listview1.Visible = false;

                }
                else
                {
                    ajusteligado = false;
                    pn_controles.Visible = false;
                    ajuste.Close();
                    listview1.Show();
                }
            }
        }

        /// <summary>
        /// Scans every PnP entity through WMI and returns true only when a serial port entry
        /// (Caption containing "(COM") has VID 03B4 and PID 0002, compared case-insensitively. An
        /// entry that throws, such as one with a null Caption, is skipped.
        /// </summary>
        private bool verificarF5()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity"))
            using (ManagementObjectCollection entidades = searcher.Get())
            foreach (ManagementObject queryObj in entidades)
            {

                try
                {
                    if (((string)queryObj["Caption"]).Contains("(COM"))
                    {
                        string deviceID = (string)queryObj["deviceid"];
                        Console.WriteLine(deviceID);
                        // For a device ID such as USB\VID_03B4&PID_0002\..., IndexOf finds "VID_",
                        // the +4 skips past it and the next four characters give "03B4"; the PID
                        // is read the same way.
                        var vidIndex = deviceID.IndexOf("VID_");
                        var startingAtVid = deviceID.Substring(vidIndex + 4);
                        string vid = startingAtVid.Substring(0, 4);
                        Console.WriteLine("VID: " + vid);

                        var pidIndex = deviceID.IndexOf("PID_");
                        var startingAtPid = deviceID.Substring(pidIndex + 4);
                        string pid = startingAtPid.Substring(0, 4);
                        Console.WriteLine("PID: " + pid);

                        // For a Caption such as "USB Serial Device (COM3)", the text runs from
                        // "COM" up to the next ")", giving "COM3".
                        string porta = ((string)queryObj["Caption"]).Substring(((string)queryObj["Caption"]).IndexOf("COM"));
                        porta = porta.Substring(0, porta.IndexOf(")"));
                        if (vid.ToUpper() == "03B4")
                        {
                            if (pid.ToUpper() == "0002")
                            {
                                // The first matching entry ends the scan.
                                return true;
                            }
                        }

                    }
                }
                catch (Exception e)
                {

                    continue;
                }
            }
            return false;
        }

        private void bt_fullscreen_Click(object sender, EventArgs e)
        {

            // Save runs before any property changes, so Restore gets the pre-fullscreen values.
            Save();
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            Winapi.SetWinFullScreen(this.Handle);
            pn_captura.Location = new Point(0, 0);
            pn_captura.Size = this.Size;
            

            // Only a frame wider than the panel is scaled, keeping its aspect: 2560x1440 on a
            // 1920-wide panel gives ratio 0.5625 and a 1920x1080 host. A narrower frame keeps its
            // native size even when it is taller than the panel.
            if (controller_capfoto.resolucaoatual().Width > pn_captura.Width)
            {
                double proporcao = (double)(controller_capfoto.resolucaoatual().Heigth) / (double)(controller_capfoto.resolucaoatual().Width);
                elementHost1.Width = pn_captura.Width;
                elementHost1.Height = Convert.ToInt32(pn_captura.Width * proporcao);
            }
            else
            {
                elementHost1.Height = controller_capfoto.resolucaoatual().Heigth;
                elementHost1.Width = controller_capfoto.resolucaoatual().Width;
            }

            // Centering uses integer division, and a host larger than the panel gets a negative
            // offset.
            elementHost1.Left = (pn_captura.Width - elementHost1.Width) / 2;
            elementHost1.Top = (pn_captura.Height - elementHost1.Height) / 2;
            fullscreen = true;
        }

        private void bt_gravar_Click(object sender, EventArgs e)
        {
            controller_capfoto.filmar();
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Counts SelectedIndexChanged events so the first one after construction is ignored and
        /// alterarcam runs only from the second change on.
        /// </summary>
        int first = 0;
        #region combobox das cameras
        private void cbox_Cams_RightToLeftChanged(object sender, EventArgs e)
        {

        }

        private void cbox_Cams_SelectedIndexChanged(object sender, EventArgs e)
        {
            first++;
            if (first > 1)
            {
                controller_capfoto.alterarcam();
            }
            
        }

        #endregion
        #endregion
        #region eventos do form
        /// <summary>
        /// abre aviso de quer chaveamento esta ativo a cada 60s e captura imagem em modo fullscreen ou normal(tamanho da janela) tambem e chamado eventos no controller de imagem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Frm_Captura_KeyDown(object sender, KeyEventArgs e)
        {
            // Every exception raised by a shortcut is swallowed, so a failed capture or resize
            // shows nothing to the user.
            try
            {
                if (e.Alt && e.KeyCode == Keys.I)
                {
                    lb_informacao.Text = "Chaveamento Ativo";
                    timer_chaveiacam.Enabled = true;
                }

                // Alt+Enter is tested before the plain keys so it toggles fullscreen without also
                // firing the Enter capture; every other key, including Alt with S, reaches the
                // else branch.
                if (e.Alt && e.KeyCode == Keys.Enter)
                {

                    if (!fullscreen)
                    {
                        bt_fullscreen_Click(null, null);
                    }
                    else
                    {
                        Restore();
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        if (fullscreen)
                        {
                            Restore();
                        }
                    }
                    // S or plain Enter starts a still capture, skipped while the controller
                    // reports Gravando.
                    if (e.KeyCode == Keys.S || e.KeyCode == Keys.Enter)
                    {
                        if (!controller_capfoto.Gravando)
                        {

                            controller_capfoto.capturarimagemstart();

                        }
                    }
                }

            }
            catch(Exception)
            {

            }
        }

        private void Frm_Captura_Load(object sender, EventArgs e)
        {
            elementHost1.Child = mw;
            controller_capfoto.inicializa();
            // redimensionar is subscribed after inicializa, so an ajustarresolucao raised during
            // inicializa does not reach this form.
            controller_capfoto.ajustarresolucao += redimensionar;
   
           
          
        }
        /// <summary>
        /// Timer de congelar imagem da tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freezeimg_Paint(object sender, PaintEventArgs e)
        {
            // Each paint of the freeze box starts timer2, whose tick 2000 ms later hides the box
            // and disposes its image.
            timer2.Start();
        }

        private void Frm_Captura_Activated(object sender, EventArgs e)
        {
            // pn_aviso warns that capture needs focus; it is hidden on Activated and shown again
            // on Deactivate and Leave.
            pn_aviso.Visible = false;
        }

        /// <summary>
        /// Avisar ao sair da tela, que a imagens so estarão dispoinveis para captura com o foco ativo ;)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Captura_Deactivate(object sender, EventArgs e)
        {
            pn_aviso.Show();
            pn_aviso.Visible = true;
        }
        /// <summary>
        /// Evento da janela para encerrar captura antes de fechar, encerrando processo de captura e colocando a camera como last
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Captura_FormClosed(object sender, FormClosedEventArgs e)
        {
            //matar processos em execução internos
            System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName("Configuracao Belmerix");
            // Only the first process found is killed, and the 500 ms pause comes before the
            // capture is ended.
            if (localByName.Count() > 0)
            {
                localByName[0].Kill();
                Thread.Sleep(500);
            }    
            controller_capfoto.encerrarcaptura();
            controller_capfoto = null;

            timer1.Stop();
            // ajuste is only set while ajusteligado is true, so the flag guards the Close.
            if (ajusteligado)
            {
                ajuste.Close();
                ajuste = null;
            }
        }
        /// <summary>
        /// precisa retornar imagem a tela(avisar do proximo aviso de perca)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Captura_Leave(object sender, EventArgs e)
        {
            pn_aviso.Visible = true;
        }
        /// <summary>
        /// Evento para movimentar o viewer da camera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Captura_ResizeEnd(object sender, EventArgs e)
        {
            redimensionar(this);
        }
        /// <summary>
        /// Evento para movimentar o viewer da camera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Captura_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged also covers maximize and restore, which raise no ResizeEnd, so both
            // events re-fit the view.
            redimensionar(this);
            
        }
        /// <summary>
        /// Evento para ler a imagem sob o mouse na lista mostar o preview dela e redimnsionar-la de acordo com o tamanho da tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewdasimg_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            #region viewer

            // The item's Name must parse as an integer index into controller_capfoto.Fotos; a null
            // slot shows no preview.
            if (controller_capfoto.Fotos[Int32.Parse(e.Item.Name)] != null)
            {
                previewimg_box.Visible = true;
                // A photo at least as wide as the host, within 2 pixels, gets a box 50 pixels
                // narrower than the host, with its height reduced by 50 times the host's aspect
                // ratio.
                if (elementHost1.Size.Width <= controller_capfoto.Fotos[Int32.Parse(e.Item.Name)].Fotodados.Size.Width + 2)
                {
                    double proporcao = (double)elementHost1.Size.Height / (double)elementHost1.Size.Width;

                    if (pn_captura.Height >= elementHost1.Height)
                    {

                        // Example: a 640x480 host gives ratio 0.75 and a height of 480 - 37.5 =
                        // 442.5, which Convert.ToInt32 rounds to the even 442, for a 590x442 box.
                        previewimg_box.Size = new Size(elementHost1.Width - 50, Convert.ToInt32((elementHost1.Height) - (50 * proporcao)));

                    }
                    else
                    {

                        previewimg_box.Size = new Size(elementHost1.Width - 50, Convert.ToInt32((elementHost1.Height) - (50 * proporcao)));

                    }

                    previewimg_box.Location = new Point((pn_captura.Size.Width / 2) - (previewimg_box.Size.Width / 2), ((pn_captura.Size.Height - previewimg_box.Size.Height) / 2));
                    previewimg_box.Image = controller_capfoto.Fotos[Int32.Parse(e.Item.Name)].Fotodados;
                }
                else
                {
                    // A photo narrower than the host is shown at its own size, centered in
                    // pn_captura.
                    previewimg_box.Size = controller_capfoto.Fotos[Int32.Parse(e.Item.Name)].Fotodados.Size;
                    previewimg_box.Location = new Point((pn_captura.Size.Width - previewimg_box.Size.Width) / 2, ((pn_captura.Size.Height - previewimg_box.Size.Height) / 2));
                    previewimg_box.Image = controller_capfoto.Fotos[Int32.Parse(e.Item.Name)].Fotodados;
                }
            }
            #endregion
        }
        /// <summary>
        /// evento para limpar a imagem do preview(quando o mouse nao ta em cima da imagem)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewdasimg_MouseLeave(object sender, EventArgs e)
        {
            previewimg_box.Visible = false;
        }
        /// <summary>
        /// evento dos botoes de resolucao, altera a resolucao da captura para a marcada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rd_1_CheckedChanged_1(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing the check as well as the one gaining it,
            // so only the newly checked button is passed to alterarresolucao.
            if (((RadioButton)sender).Checked == true)
            {
                controller_capfoto.alterarresolucao(sender);
            }
        }
        #endregion

        public void redimensionar(object sender)
        {
            
                try
                {
                    // Invoke runs the layout on the thread that owns pn_captura and blocks until
                    // it finishes, so callers on other threads can use this method; any exception
                    // is swallowed and the layout is left as it was.
                    this.pn_captura.Invoke(new Action(() => {
                        // With no current resolution there is nothing to fit, so the layout stays
                        // unchanged.
                        if (controller_capfoto.resolucaoatual() == null)
                        {
                            return;
                        }
                        // When the panel is taller and at least as wide as the frame, the
                        // native size is kept.
                        if (pn_captura.Height > controller_capfoto.resolucaoatual().Heigth && pn_captura.Width >= controller_capfoto.resolucaoatual().Width)
                        {
                            elementHost1.Width = controller_capfoto.resolucaoatual().Width;
                            elementHost1.Height = controller_capfoto.resolucaoatual().Heigth;
                        }
                        else
                        {
                            // Example: 1280x720 in a 723x492 panel gives ratio 0.5625, a 723x407
                            // host (406.6875 rounded), Left (723-723)/2 = 0 and Top (492-407)/2 =
                            // 42.
                            if (pn_captura.Width < controller_capfoto.resolucaoatual().Width)
                            {
                                double proporcao = (double)controller_capfoto.resolucaoatual().Heigth / (double)controller_capfoto.resolucaoatual().Width;
                                elementHost1.Width = pn_captura.Width;
                                elementHost1.Height = Convert.ToInt32(pn_captura.Width * proporcao);
                            }
                            else
                            {
                                // A panel at least as wide but not taller keeps the native width,
                                // and Width times ratio gives back the native height up to
                                // rounding, so the frame can extend past the panel vertically.
                                double proporcao = (double)(controller_capfoto.resolucaoatual().Heigth) / (double)(controller_capfoto.resolucaoatual().Width);
                                elementHost1.Width = controller_capfoto.resolucaoatual().Width;
                                elementHost1.Height = Convert.ToInt32(controller_capfoto.resolucaoatual().Width * proporcao);
                            }

                        }

                        int altura = elementHost1.Height;
                        int posicaoy = elementHost1.Location.Y;

                        elementHost1.Left = (pn_captura.Width - elementHost1.Width) / 2;
                        elementHost1.Top = (pn_captura.Height - elementHost1.Height) / 2;

                        pn_aviso.Left = (pn_captura.Width - pn_aviso.Width) / 2;
                        // The warning panel sits a fixed distance down: with its designer height
                        // of 73, Top is 123.
                        pn_aviso.Top = pn_aviso.Height + 50;
                    }));
                }
                catch (Exception)
                {


                }
        }
        #region fullscreen ui
        public void resetcam()
        {
        }
        /// <summary>
        /// Restaurar para o estado anterior
        /// </summary>
        public void Restore()
        {
            // Expects Save to have run; the keyboard paths call this only when fullscreen is set,
            // which bt_fullscreen_Click does after Save.
            WindowState = winState;
            FormBorderStyle = brdStyle;
            TopMost = topMost;
            this.Bounds = bounds;
            pn_captura.Location = capturalocation;
            // The same point as pn_captura's designer location; redimensionar, reached through
            // Frm_Captura_ResizeEnd below, recenters the host anyway.
            elementHost1.Location = new Point(3, 68);
            pn_captura.Size = tamanhocap;
            elementHost1.Size = tamanhopanelcap;
            Frm_Captura_ResizeEnd(null, null);
            pn_menutop.Visible = true;
            pn_listimgs.Visible = true;

            fullscreen = false;
        }

        /// <summary>
        /// Guarda previo valor dos controles para usar depois ao restaurar
        /// </summary>
        public void Save()
        {
            winState = WindowState;

            brdStyle = FormBorderStyle;

            topMost = TopMost;

            bounds = this.Bounds;
            capturalocation = pn_captura.Location;
            tamanhocap = pn_captura.Size;
            tamanhopanelcap = elementHost1.Size;

            // Save also hides the top menu and thumbnail panel, so it clears the screen for
            // fullscreen as well as storing the state.
            pn_menutop.Visible = false;
            pn_listimgs.Visible = false;
        }
        #endregion
        #region listview eventos
        private void listview1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Needs at least one selected item; the first selected item is the one put into edit
            // mode.
            ListViewItem item = listview1.SelectedItems[0];
            // Enable item editing.
            listview1.LabelEdit = true;
            item.BeginEdit();
        }
        private void listview1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the user cancels the edit, and then nothing is saved.
            if (e.Label == null) return;
            // The item, its Name as key and the new text go to controlfoto.updatecomentario.
            controlfoto.updatecomentario(listview1.SelectedItems[0], listview1.SelectedItems[0].Name, e.Label.ToString());
        }
        #endregion

        #region threads
        private static void thread_fps_ncams(ComboBox comboboxcam, Label lbfps)
        {
            
        }

        #endregion
        #region timers

        private void timer_chaveiacam_Tick(object sender, EventArgs e)
        {
            // Steps to the next camera and wraps: with 3 cameras, index 2 goes to 0. Setting
            // SelectedIndex raises SelectedIndexChanged, which calls alterarcam, and an empty list
            // is left alone.
            if (cbox_Cams.SelectedIndex + 1 < cbox_Cams.Items.Count)
            {
                cbox_Cams.SelectedIndex += 1;
            }
            else if (cbox_Cams.Items.Count > 0)
            {
                cbox_Cams.SelectedIndex = 0;
            }
        }

        private void timer_pool_Tick(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            threadsetarboxes = new Thread(() => thread_fps_ncams(cbox_Cams, lb_frames));
            threadsetarboxes.Start();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Ends the freeze that freezeimg_Paint started; the image is disposed before being
            // cleared, and the timer stops so the tick fires once per paint.
            freezeimg.Visible = false;
            if (freezeimg.Image != null) freezeimg.Image.Dispose();
            freezeimg.Image = null;
            timer2.Stop();
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: rd_0 starts checked, rd_5 starts hidden, all six radio buttons share
        /// one handler, and the timers run at 500, 2000, 1100 and 60000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Captura));
            this.panel1 = new Panel();
            this.pn_menutop = new Panel();
            this.bt_sair = new Button();
            this.bt_gravar = new Button();
            this.lb_informacao = new Label();
            this.bt_configuracao = new Button();
            this.bt_fullscreen = new Button();
            this.lb_frames = new Label();
            this.gb_Resolucao = new GroupBox();
            this.rd_5 = new RadioButton();
            this.rd_4 = new RadioButton();
            this.rd_3 = new RadioButton();
            this.rd_2 = new RadioButton();
            this.rd_1 = new RadioButton();
            this.rd_0 = new RadioButton();
            this.cbox_Cams = new ComboBox();
            this.pn_captura = new Panel();
            this.previewimg_box = new PictureBox();
            this.pn_aviso = new Panel();
            this.lb_aviso = new Label();
            this.freezeimg = new PictureBox();
            this.elementHost1 = new ElementHost();
            this.pn_listimgs = new Panel();
            this.pn_controles = new Panel();
            this.listview1 = new ListView();
            this.imageList1 = new ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer_pool = new System.Windows.Forms.Timer(this.components);
            this.timer_chaveiacam = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.pn_menutop.SuspendLayout();
            this.gb_Resolucao.SuspendLayout();
            this.pn_captura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewimg_box)).BeginInit();
            this.pn_aviso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.freezeimg)).BeginInit();
            this.pn_listimgs.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pn_menutop);
            this.panel1.Controls.Add(this.pn_captura);
            this.panel1.Controls.Add(this.pn_listimgs);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(935, 561);
            this.panel1.TabIndex = 0;
            // 
            // pn_menutop
            // 
            this.pn_menutop.Controls.Add(this.bt_sair);
            this.pn_menutop.Controls.Add(this.bt_gravar);
            this.pn_menutop.Controls.Add(this.lb_informacao);
            this.pn_menutop.Controls.Add(this.bt_configuracao);
            this.pn_menutop.Controls.Add(this.bt_fullscreen);
            this.pn_menutop.Controls.Add(this.lb_frames);
            this.pn_menutop.Controls.Add(this.gb_Resolucao);
            this.pn_menutop.Controls.Add(this.cbox_Cams);
            this.pn_menutop.Location = new Point(0, 0);
            this.pn_menutop.Name = "pn_menutop";
            this.pn_menutop.Size = new Size(726, 66);
            this.pn_menutop.TabIndex = 13;
            // 
            // bt_sair
            // 
            this.bt_sair.BackColor = Color.Gray;
            this.bt_sair.FlatAppearance.BorderColor = Color.LightGray;
            this.bt_sair.FlatAppearance.BorderSize = 2;
            this.bt_sair.FlatAppearance.MouseOverBackColor = Color.FromArgb(148, 190, 43);
            this.bt_sair.FlatStyle = FlatStyle.Flat;
            this.bt_sair.Image = ((Image)(resources.GetObject("bt_sair.Image")));
            this.bt_sair.Location = new Point(659, 6);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new Size(64, 57);
            this.bt_sair.TabIndex = 16;
            this.toolTip1.SetToolTip(this.bt_sair, "Sair");
            this.bt_sair.UseVisualStyleBackColor = false;
            this.bt_sair.Click += new EventHandler(this.bt_sair_Click);
            // 
            // bt_gravar
            // 
            this.bt_gravar.BackColor = Color.Gray;
            this.bt_gravar.FlatAppearance.BorderColor = Color.LightGray;
            this.bt_gravar.FlatAppearance.BorderSize = 2;
            this.bt_gravar.FlatAppearance.MouseOverBackColor = Color.FromArgb(148, 190, 43);
            this.bt_gravar.FlatStyle = FlatStyle.Flat;
            this.bt_gravar.Image = ((Image)(resources.GetObject("bt_gravar.Image")));
            this.bt_gravar.Location = new Point(546, 6);
            this.bt_gravar.Name = "bt_gravar";
            this.bt_gravar.Size = new Size(68, 57);
            this.bt_gravar.TabIndex = 16;
            this.toolTip1.SetToolTip(this.bt_gravar, "vídeo");
            this.bt_gravar.UseVisualStyleBackColor = false;
            this.bt_gravar.Click += new EventHandler(this.bt_gravar_Click);
            // 
            // lb_informacao
            // 
            this.lb_informacao.AutoSize = true;
            this.lb_informacao.Location = new Point(546, 50);
            this.lb_informacao.Name = "lb_informacao";
            this.lb_informacao.Size = new Size(13, 13);
            this.lb_informacao.TabIndex = 15;
            this.lb_informacao.Text = "_";
            // 
            // bt_configuracao
            // 
            this.bt_configuracao.BackColor = Color.Gray;
            this.bt_configuracao.FlatAppearance.BorderColor = Color.LightGray;
            this.bt_configuracao.FlatAppearance.BorderSize = 2;
            this.bt_configuracao.FlatAppearance.MouseOverBackColor = Color.FromArgb(148, 190, 43);
            this.bt_configuracao.FlatStyle = FlatStyle.Flat;
            this.bt_configuracao.Image = ((Image)(resources.GetObject("bt_configuracao.Image")));
            this.bt_configuracao.Location = new Point(397, 6);
            this.bt_configuracao.Name = "bt_configuracao";
            this.bt_configuracao.Size = new Size(68, 57);
            this.bt_configuracao.TabIndex = 13;
            this.toolTip1.SetToolTip(this.bt_configuracao, "Configurações");
            this.bt_configuracao.UseVisualStyleBackColor = false;
            this.bt_configuracao.Click += new EventHandler(this.bt_configuracao_Click);
            // 
            // bt_fullscreen
            // 
            this.bt_fullscreen.BackColor = Color.Gray;
            this.bt_fullscreen.FlatAppearance.BorderColor = Color.LightGray;
            this.bt_fullscreen.FlatAppearance.BorderSize = 2;
            this.bt_fullscreen.FlatAppearance.MouseOverBackColor = Color.FromArgb(148, 190, 43);
            this.bt_fullscreen.FlatStyle = FlatStyle.Flat;
            this.bt_fullscreen.Image = ((Image)(resources.GetObject("bt_fullscreen.Image")));
            this.bt_fullscreen.Location = new Point(472, 6);
            this.bt_fullscreen.Name = "bt_fullscreen";
            this.bt_fullscreen.Size = new Size(68, 57);
            this.bt_fullscreen.TabIndex = 12;
            this.toolTip1.SetToolTip(this.bt_fullscreen, "Tela Cheia");
            this.bt_fullscreen.UseVisualStyleBackColor = false;
            this.bt_fullscreen.Click += new EventHandler(this.bt_fullscreen_Click);
            // 
            // lb_frames
            // 
            this.lb_frames.AutoSize = true;
            this.lb_frames.Location = new Point(3, 51);
            this.lb_frames.Name = "lb_frames";
            this.lb_frames.Size = new Size(13, 13);
            this.lb_frames.TabIndex = 8;
            this.lb_frames.Text = "0";
            // 
            // gb_Resolucao
            // 
            this.gb_Resolucao.Controls.Add(this.rd_5);
            this.gb_Resolucao.Controls.Add(this.rd_4);
            this.gb_Resolucao.Controls.Add(this.rd_3);
            this.gb_Resolucao.Controls.Add(this.rd_2);
            this.gb_Resolucao.Controls.Add(this.rd_1);
            this.gb_Resolucao.Controls.Add(this.rd_0);
            this.gb_Resolucao.Location = new Point(124, 6);
            this.gb_Resolucao.Name = "gb_Resolucao";
            this.gb_Resolucao.Size = new Size(267, 58);
            this.gb_Resolucao.TabIndex = 4;
            this.gb_Resolucao.TabStop = false;
            this.gb_Resolucao.Text = "Resolucao";
            // 
            // rd_5
            // 
            this.rd_5.AutoSize = true;
            this.rd_5.Location = new Point(177, 39);
            this.rd_5.Name = "rd_5";
            this.rd_5.Size = new Size(14, 13);
            this.rd_5.TabIndex = 3;
            this.rd_5.UseVisualStyleBackColor = true;
            this.rd_5.Visible = false;
            this.rd_5.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // rd_4
            // 
            this.rd_4.AutoSize = true;
            this.rd_4.Location = new Point(87, 39);
            this.rd_4.Name = "rd_4";
            this.rd_4.Size = new Size(14, 13);
            this.rd_4.TabIndex = 2;
            this.rd_4.UseVisualStyleBackColor = true;
            this.rd_4.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // rd_3
            // 
            this.rd_3.AutoSize = true;
            this.rd_3.Location = new Point(6, 39);
            this.rd_3.Name = "rd_3";
            this.rd_3.Size = new Size(14, 13);
            this.rd_3.TabIndex = 1;
            this.rd_3.UseVisualStyleBackColor = true;
            this.rd_3.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // rd_2
            // 
            this.rd_2.AutoSize = true;
            this.rd_2.Location = new Point(177, 13);
            this.rd_2.Name = "rd_2";
            this.rd_2.Size = new Size(14, 13);
            this.rd_2.TabIndex = 0;
            this.rd_2.UseVisualStyleBackColor = true;
            this.rd_2.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // rd_1
            // 
            this.rd_1.AutoSize = true;
            this.rd_1.Location = new Point(87, 13);
            this.rd_1.Name = "rd_1";
            this.rd_1.Size = new Size(14, 13);
            this.rd_1.TabIndex = 0;
            this.rd_1.UseVisualStyleBackColor = true;
            this.rd_1.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // rd_0
            // 
            this.rd_0.AutoSize = true;
            this.rd_0.Checked = true;
            this.rd_0.Location = new Point(6, 13);
            this.rd_0.Name = "rd_0";
            this.rd_0.Size = new Size(14, 13);
            this.rd_0.TabIndex = 0;
            this.rd_0.TabStop = true;
            this.rd_0.UseVisualStyleBackColor = true;
            this.rd_0.CheckedChanged += new EventHandler(this.rd_1_CheckedChanged_1);
            // 
            // cbox_Cams
            // 
            this.cbox_Cams.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Cams.FormattingEnabled = true;
            this.cbox_Cams.Location = new Point(3, 14);
            this.cbox_Cams.Name = "cbox_Cams";
            this.cbox_Cams.Size = new Size(115, 21);
            this.cbox_Cams.TabIndex = 3;
            this.cbox_Cams.SelectedIndexChanged += new EventHandler(this.cbox_Cams_SelectedIndexChanged);
            this.cbox_Cams.RightToLeftChanged += new EventHandler(this.cbox_Cams_RightToLeftChanged);
            // 
            // pn_captura
            // 
            this.pn_captura.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pn_captura.Controls.Add(this.previewimg_box);
            this.pn_captura.Controls.Add(this.pn_aviso);
            this.pn_captura.Controls.Add(this.freezeimg);
            this.pn_captura.Controls.Add(this.elementHost1);
            this.pn_captura.Location = new Point(3, 68);
            this.pn_captura.Name = "pn_captura";
            this.pn_captura.Size = new Size(723, 492);
            this.pn_captura.TabIndex = 11;
            // 
            // previewimg_box
            // 
            this.previewimg_box.Location = new Point(0, 4);
            this.previewimg_box.Name = "previewimg_box";
            this.previewimg_box.Size = new Size(100, 50);
            this.previewimg_box.SizeMode = PictureBoxSizeMode.StretchImage;
            this.previewimg_box.TabIndex = 12;
            this.previewimg_box.TabStop = false;
            this.previewimg_box.Visible = false;
            // 
            // pn_aviso
            // 
            this.pn_aviso.Controls.Add(this.lb_aviso);
            this.pn_aviso.Location = new Point(261, 166);
            this.pn_aviso.Name = "pn_aviso";
            this.pn_aviso.Size = new Size(219, 73);
            this.pn_aviso.TabIndex = 11;
            // 
            // lb_aviso
            // 
            this.lb_aviso.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lb_aviso.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_aviso.Location = new Point(14, 11);
            this.lb_aviso.Name = "lb_aviso";
            this.lb_aviso.Size = new Size(187, 45);
            this.lb_aviso.TabIndex = 0;
            this.lb_aviso.Text = "Captura desabilitada. Clique aqui para Habilitar";
            this.lb_aviso.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // freezeimg
            // 
            this.freezeimg.BackColor = Color.Transparent;
            this.freezeimg.Dock = DockStyle.Fill;
            this.freezeimg.Location = new Point(0, 0);
            this.freezeimg.Name = "freezeimg";
            this.freezeimg.Size = new Size(723, 492);
            this.freezeimg.SizeMode = PictureBoxSizeMode.CenterImage;
            this.freezeimg.TabIndex = 10;
            this.freezeimg.TabStop = false;
            this.freezeimg.Visible = false;
            this.freezeimg.Paint += new PaintEventHandler(this.freezeimg_Paint);
            // 
            // elementHost1
            // 
            this.elementHost1.Anchor = AnchorStyles.None;
            this.elementHost1.Location = new Point(-5, 5);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new Size(640, 480);
            this.elementHost1.TabIndex = 9;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // pn_listimgs
            // 
            this.pn_listimgs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.pn_listimgs.Controls.Add(this.pn_controles);
            this.pn_listimgs.Controls.Add(this.listview1);
            this.pn_listimgs.Location = new Point(732, 0);
            this.pn_listimgs.Name = "pn_listimgs";
            this.pn_listimgs.Size = new Size(214, 558);
            this.pn_listimgs.TabIndex = 6;
            // 
            // pn_controles
            // 
            this.pn_controles.Location = new Point(161, 12);
            this.pn_controles.Name = "pn_controles";
            this.pn_controles.Size = new Size(41, 23);
            this.pn_controles.TabIndex = 2;
            this.pn_controles.Visible = false;
            // 
            // listview1
            // 
            this.listview1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.listview1.HeaderStyle = ColumnHeaderStyle.None;
            this.listview1.LargeImageList = this.imageList1;
            this.listview1.Location = new Point(7, 9);
            this.listview1.Margin = new Padding(0);
            this.listview1.Name = "listview1";
            this.listview1.Size = new Size(198, 543);
            this.listview1.TabIndex = 1;
            this.listview1.UseCompatibleStateImageBehavior = false;
            this.listview1.AfterLabelEdit += new LabelEditEventHandler(this.listview1_AfterLabelEdit);
            this.listview1.ItemMouseHover += new ListViewItemMouseHoverEventHandler(this.listViewdasimg_ItemMouseHover);
            this.listview1.MouseDoubleClick += new MouseEventHandler(this.listview1_MouseDoubleClick);
            this.listview1.MouseLeave += new EventHandler(this.listViewdasimg_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(180, 135);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer_pool
            // 
            this.timer_pool.Interval = 1100;
            this.timer_pool.Tick += new EventHandler(this.timer_pool_Tick);
            // 
            // timer_chaveiacam
            // 
            this.timer_chaveiacam.Interval = 60000;
            this.timer_chaveiacam.Tick += new EventHandler(this.timer_chaveiacam_Tick);
            // 
            // Frm_Captura
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(935, 561);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Captura";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Captura";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.Frm_Captura_Activated);
            this.Deactivate += new EventHandler(this.Frm_Captura_Deactivate);
            this.FormClosed += new FormClosedEventHandler(this.Frm_Captura_FormClosed);
            this.Load += new EventHandler(this.Frm_Captura_Load);
            this.ResizeEnd += new EventHandler(this.Frm_Captura_ResizeEnd);
            this.SizeChanged += new EventHandler(this.Frm_Captura_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.Frm_Captura_KeyDown);
            this.Leave += new EventHandler(this.Frm_Captura_Leave);
            this.panel1.ResumeLayout(false);
            this.pn_menutop.ResumeLayout(false);
            this.pn_menutop.PerformLayout();
            this.gb_Resolucao.ResumeLayout(false);
            this.gb_Resolucao.PerformLayout();
            this.pn_captura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewimg_box)).EndInit();
            this.pn_aviso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.freezeimg)).EndInit();
            this.pn_listimgs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private ComboBox cbox_Cams;
        private GroupBox gb_Resolucao;
        private RadioButton rd_2;
        private RadioButton rd_1;
        /// <summary>
        /// Checked in the designer, so this resolution option is selected when the form opens.
        /// </summary>
        private RadioButton rd_0;
        private Panel pn_listimgs;
        private ImageList imageList1;
        private ListView listview1;
        private Label lb_frames;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Hosts the WPF MainWindow set in Frm_Captura_Load; redimensionar and bt_fullscreen_Click
        /// size it and center it in pn_captura.
        /// </summary>
        private ElementHost elementHost1;
        private RadioButton rd_5;
        private RadioButton rd_4;
        private RadioButton rd_3;
        private Panel pn_captura;
        private Button bt_fullscreen;
        private Panel pn_menutop;
        /// <summary>
        /// Docked over the whole capture panel and hidden by default; once painted it stays up for
        /// timer2's 2000 ms interval.
        /// </summary>
        private PictureBox freezeimg;
        private Button bt_configuracao;
        private Panel pn_controles;
        private Panel pn_aviso;
        private Label lb_aviso;
        private System.Windows.Forms.Timer timer_pool;
        private Label lb_informacao;
        private System.Windows.Forms.Timer timer_chaveiacam;
        private Button bt_gravar;
        private ToolTip toolTip1;
        private PictureBox previewimg_box;
        private Button bt_sair;

        #endregion

    }
}
