/*
 * Runs the main window of a patient image program: a searchable patient grid, a panel of patient
 * details and a list view of the selected patient's images. The constructor upgrades the local
 * database layout, logs a dentist in, picks a profile and builds the patient controller.
 * Form1_Load then fills the two sort combos, whose change handlers save the choice and reload.
 * Picking a grid row starts a one-second timer whose tick loads that patient and builds a fresh
 * Controller_foto for the images. The form and both controllers share controldentista,
 * objoperadora and the current controlerfoto, and the edit flag decides whether leaving the name
 * box updates a patient or registers one.
 */
using HidSharp;
using Norletra.DordedexSVOnline;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Much of the behaviour hangs on two values of objoperadora, Idoperadora 100 and Tipoperfil 2
    /// (plus 3 in setaroperadora), which several handlers below check.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// bt_Config_Click replaces this with a new Frm_Configuracao on every click, so this form's
        /// code never shows the instance created here.
        /// </summary>
        Frm_Configuracao config = new Frm_Configuracao();
        static Model_Foto objfoto;
        /// <summary>
        /// The profile in use. The instance made here is replaced in the constructor by
        /// selectoperadora and again by bt_operadora_Click, and setaroperadora copies it into
        /// controllerpaciente.
        /// </summary>
        Model_Operadora objoperadora = new Model_Operadora();
        /// <summary>
        /// The marking form, rebuilt each time a single JPG is opened for marking from a double
        /// click or from the context menu.
        /// </summary>
        Frm_marcar frm_marcar;
        /// <summary>
        /// efetuoulogin swaps this for whichever Controller_dentista raised logou, so any copy of
        /// the reference kept elsewhere in the form would go stale.
        /// </summary>
        Controller_dentista controldentista;
        /// <summary>
        /// Created once in the constructor and kept for the form's life. Its Objpaciente is the
        /// patient that every detail box and every save reads.
        /// </summary>
        Controller_paciente controllerpaciente;
        /// <summary>
        /// Null until the first patient load or image sort change. Each of those builds a new one
        /// and hands it to controllerpaciente, so only the latest instance is current.
        /// </summary>
        Controller_foto controlerfoto;
        int indexdalistview = 0;

        int idxatual;
        /// <summary>
        /// Set only while bt_ChamaExe_Click shows the capture dialog.
        /// </summary>
        Frm_Captura captura;

        static int numeroimagenscarregadas;
        Thread thread;
        /// <summary>
        /// The executable's folder; the log folder is created under it.
        /// </summary>
        static string diretoriolocal = Path.GetDirectoryName(Application.ExecutablePath);
        static bool consulta = false;

        /// <summary>
        /// Combo entry that displays Text and carries Value. In this form, Value holds an ORDER BY
        /// fragment.
        /// </summary>
        public class ComboboxItem
        {
            /// <summary>
            /// Takes the display text first and the value second.
            /// </summary>
            public ComboboxItem(string texto, string valor)
            {
                this.Value = valor;
                this.Text = texto;
            }
            public string Text { get; set; }
            /// <summary>
            /// Typed as object, so callers convert it with ToString before passing it on as the
            /// ORDER BY fragment.
            /// </summary>
            public object Value { get; set; }
            /// <summary>
            /// A ComboBox shows each item through ToString when no DisplayMember is set, so the
            /// user sees Text and never the SQL fragment.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
        public bool modosimples;

        #region LAYOUT ORGANIZADOR IMAGENS
        /// <summary>
        /// Imports user32 SendMessage with plain int arguments, which is enough for the packed
        /// spacing value. SetSpacing is its only caller here.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]

        static extern int SendMessage(IntPtr hwnd, int wMsg,
        int wParam, int lParam);

        /// <summary>
        /// Base of the list-view message range.
        /// </summary>
        const int LVM_FIRST = 0x1000;

        /// <summary>
        /// Sets icon spacing for the large-icon view, which listViewImg uses because the designer
        /// leaves View at its default.
        /// </summary>
        const int LVM_SETICONSPACING = LVM_FIRST + 53;

        /// <summary>
        /// Sets the pixel distance between icons in listViewImg. It needs the list view's window
        /// handle, so it runs after InitializeComponent.
        /// </summary>
        public void SetSpacing(short x, short y)
        {
            // Packs both spacings into one LPARAM, with the horizontal x in the low 16 bits and the
            // vertical y in the high 16 bits. SetSpacing(190, 210) sends 210 * 65536 + 190 =
            // 13762750 with message 0x1000 + 53 = 0x1035.
            SendMessage(listViewImg.Handle, LVM_SETICONSPACING, 0,
            y * 65536 + x);
            // Redraws the list so the new spacing shows at once.
            listViewImg.Refresh();
        }
        #endregion

        /// <summary>
        /// Edit mode switched by bt_edit_Click. tx_Nome_Leave reads it to choose between saving all
        /// fields and registering a new patient, and bt_Novo_Click sets it to false.
        /// </summary>
        bool edit = false;
        bool novo = false;

        public Form1()
        {                   
            KeyPreview = true;
            // Runs before InitializeComponent and before any controller exists. The tables and
            // columns it adds are therefore in place when login, selectoperadora and Form1_Load
            // read them. It also creates the log folder next to the executable.
            verificarbanco();
            InitializeComponent();
            // Reading listViewImg.Handle inside SetSpacing creates the native window when needed,
            // so this works before the form is shown.
            SetSpacing(190, 210);
            // The first dentist controller. efetuoulogin may later replace this reference.
            controldentista = new Controller_dentista();
            // controlerfoto is still null when passed below. The patient controller gets the real
            // one later through Control_foto.
            controldentista.login(1);
            // The profile returned here drives the labels and field visibility that setaroperadora
            // sets.
            objoperadora = controldentista.selectoperadora();
            // Runs before controllerpaciente is created. The null check in setaroperadora skips
            // the profile hand-off on this first call.
            setaroperadora();
            // Gets dt_pacientes so listarpaciente can fill the grid directly, along with the
            // profile chosen above.
            controllerpaciente = new Controller_paciente(this.controldentista, objoperadora, dt_pacientes, controlerfoto);
            // Attached after login(1), so any logou raised during that first login does not reach
            // efetuoulogin.
            controldentista.logou += new Controller_dentista.Eventlogou(efetuoulogin);
        }

        #region Métodos

        void modosimplesativar()
        {
        }

        void modosimplesdesativar()
        {
        }

        /// <summary>
        /// Loads the selected grid row into the detail fields and rebuilds the image list for it.
        /// Called from timer1_Tick.
        /// </summary>
        void entracelula()
        {
            // Stops the previous patient's image loading before its controller is replaced.
            if (controlerfoto != null)
            {
                controlerfoto.cancelardadosfoto();
            }
            // The designer starts groupBox2 disabled and bt_Excluir_Click turns it off again, so
            // the image buttons unlock here.
            groupBox2.Enabled = true;
            // Every box filled below reads controllerpaciente.Objpaciente after this call, so this
            // call has to come first.
            controllerpaciente.selecionarpaciente();
            // A nonzero Idonline locks the card, the detail panel and the address. Editing then
            // also requires a stored dentist password.
            if (controllerpaciente.Objpaciente.Idonline != 0)
            {
                tx_matricula.Enabled = false;
                pn_txts.Enabled = false;
                tx_endereco.Enabled = false;
                if (String.IsNullOrEmpty(controldentista.Objdentista.Senha))
                {                    
                    bt_edit.Enabled = false;
                }
                else
                {                    
                    bt_edit.Enabled = true;
                }
            }
            else
            {
                bt_edit.Enabled = true;
                tx_matricula.Enabled = true;
                pn_txts.Enabled = true;
                tx_endereco.Enabled = true;
            }

            // The save icon belongs to new-patient entry from bt_Novo_Click and is hidden whenever
            // an existing patient is loaded.
            bt_enfeitesave.Hide();
            tx_Nome.Text = controllerpaciente.Objpaciente.Nome;
            tx_matricula.Text = controllerpaciente.Objpaciente.Matricula;
            // tx_datanasc has the mask 00/00/0000, so the stored text is shown through that mask.
            tx_datanasc.Text = controllerpaciente.Objpaciente.Datanacimento;
            tx_Email_Paciente.Text = controllerpaciente.Objpaciente.Email;
            tx_cpf.Text = controllerpaciente.Objpaciente.Cpf;
            tx_Tel_Residencial.Text = controllerpaciente.Objpaciente.Telefone;
            tx_Tel_Celular.Text = controllerpaciente.Objpaciente.Celular;
            tx_cep.Text = controllerpaciente.Objpaciente.Cep;
            tx_endereco.Text = controllerpaciente.Objpaciente.Endereco;
            // Clears the old thumbnails before the new controller starts adding this patient's
            // images.
            listViewImg.Items.Clear();
            imgList1.Images.Clear();
            // Turns back on the buttons that bt_Novo_Click and the profile switch handlers turn
            // off.
            bt_ChamaExe.Enabled = true;
            bt_AwShow.Enabled = true;
            bt_lixeira.Enabled = true;
            bt_Excluir.Enabled = true;
            // Profile type 2 overrides the settings above. Delete, the detail panel and edit stay
            // off whatever the patient's Idonline.
            if (objoperadora.Tipoperfil == 2)
            {
                bt_Excluir.Enabled = false;
                pn_txts.Enabled = false;
                bt_edit.Enabled = false;
            }

            // A new Controller_foto is built per patient. It is handed back to controllerpaciente
            // so both work on the same instance.
            controlerfoto = new Controller_foto(controldentista, objoperadora, controllerpaciente, imgList1, listViewImg, lb_statusimagemdownload, pbar_fotosonline);        
            // The cast needs a selected ComboboxItem in cb_organizarimg, which Form1_Load sets.
            controlerfoto.startsetardadosfoto(((ComboboxItem)cb_organizarimg.SelectedItem).Value.ToString());
            controllerpaciente.Control_foto = controlerfoto;
        }

        /// <summary>
        /// Empties the detail boxes and the image list. It leaves tx_cep, Objpaciente, the grid and
        /// any running image load as they are, so callers that switch patients cancel controlerfoto
        /// themselves.
        /// </summary>
        public void limpaform()
        {
            tx_Nome.Text = "";
            tx_matricula.Text = "";
            tx_datanasc.Text = "";
            tx_Email_Paciente.Text = "";
            tx_cpf.Text = "";
            tx_Tel_Residencial.Text = "";
            tx_Tel_Celular.Text = "";
            tx_endereco.Text = "";
            imgList1.Images.Clear();
            listViewImg.Items.Clear();
        }

        /// <summary>
        /// modo de selecao de operadora, pode que peça login do dentista caso o perfil seja Dentista (2) no banco
        /// </summary>
        void setaroperadora()
        {
            // Shows the profile's number and name in the Perfil group.
            lb_operadoranumero.Text = objoperadora.Numero_operadora;
            lb_operadoranome.Text = objoperadora.Nome_operadora;

            // Profile id 100 hides the card field and shows the image editing button. Every other
            // profile shows the card and hides image editing.
            if (objoperadora.Idoperadora == 100)
            {
                lb_matricula.Visible = false;
                tx_matricula.Text = "";
                tx_matricula.Visible = false;
                bt_Editarfoto.Visible = true;
            }
            else
            {
                lb_matricula.Visible = true;
                tx_matricula.Text = "";
                tx_matricula.Visible = true;
                bt_Editarfoto.Visible = false;
                if (objoperadora.Tipoperfil == 2 || objoperadora.Tipoperfil == 3)
                {
                    // The web service password dialog opens only for profile types 2 and 3, only
                    // when the profile does not use external server validation, and only when a
                    // dentist is already authorized.
                    if (!objoperadora.Validacaoservidorexterno && controldentista.Objdentista != null && controldentista.Objdentista.Autorizado)
                    {
                        Frm_senhawebservice frmsenha = new Frm_senhawebservice();
                        frmsenha.Controldentista = controldentista;
                        frmsenha.Operadora = objoperadora;
                        frmsenha.ShowDialog();
                    }
                }
                
            }
            // Null on the first call from the constructor, which runs before controllerpaciente
            // exists.
            if(controllerpaciente!=null)
                controllerpaciente.Objoperadora = objoperadora;
            // Clears whatever patient the previous profile had on screen. bt_operadora_Click and
            // bt_alterarOperadora_Click rerun the search afterwards.
            limpaform();
        }

        #endregion

        #region eventos do programa

        /// <summary>
        /// Reactivating the main form while the capture dialog is open forwards an S key press to
        /// that dialog. captura is null outside that dialog.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if (captura != null)
            {
                // Calls the dialog's KeyDown handler directly with a made-up S key event, passing
                // this form as sender.
                captura.Frm_Captura_KeyDown(this, new KeyEventArgs(Keys.S));
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {       
            // Each Value is an ORDER BY fragment passed unchanged to the queries. It must be valid
            // in the database's SQL dialect and must name columns that exist.
            cb_organizarpor.Items.Add(new ComboboxItem("Nome crescente", "Order by paciente.nome asc"));
            cb_organizarpor.Items.Add(new ComboboxItem("Nome decrescente", "Order by paciente.nome desc"));
            // Sorting by idpaciente stands for creation order. That holds only while ids grow as
            // patients are added.
            cb_organizarpor.Items.Add(new ComboboxItem("Data Criação crescente", "Order by idpaciente asc"));
            cb_organizarpor.Items.Add(new ComboboxItem("Data Criação decrescente", "Order by idpaciente desc"));
            // Assigning SelectedIndex raises cb_organizarpor_SelectedIndexChanged, which saves
            // both combo indexes and runs a search. At this point cb_organizarimg has no selection
            // yet, so its index is -1.
            cb_organizarpor.SelectedIndex = cb_organizarpor.Items.Count - 1;
            // The date is formatted year first with fixed-width fields, so sorting the text gives
            // the same order as sorting the dates.
            cb_organizarimg.Items.Add(new ComboboxItem("Data crescente", "Order by Format([foto.datacriacao],\"yyyy/mm/dd hh:mm:ss\") asc"));
            cb_organizarimg.Items.Add(new ComboboxItem("Data decrescente", "Order by Format([foto.datacriacao],\"yyyy/mm/dd hh:mm:ss\") desc"));
            // Raises cb_organizarimg_SelectedIndexChanged, which swallows any exception it meets
            // here.
            cb_organizarimg.SelectedIndex = cb_organizarimg.Items.Count - 1;    
            
            // Centers any background image in the image area.
            listViewImg.BackgroundImageLayout = ImageLayout.Center;
            #region ToolTip

            toolTip1.SetToolTip(bt_Novo, "Novo Paciente");

            toolTip1.SetToolTip(bt_Excluir, "Excluir Paciente");

            toolTip1.SetToolTip(bt_ChamaExe, "Captura");

            toolTip1.SetToolTip(bt_AwShow, "Visualizar");

            toolTip1.SetToolTip(bt_sincro, "Sincronizar");

            toolTip1.SetToolTip(bt_Config, "Configuração");

            toolTip1.SetToolTip(bt_Pesquisar, "Pesquisar Paciente");

            toolTip1.SetToolTip(bt_edit, "Editar nome paciente");
          
            toolTip1.SetToolTip(bt_operadora, "Trocar Perfil");

            // Sets bt_sincro's tip a second time. SetToolTip replaces the earlier text for the
            // same control.
            toolTip1.SetToolTip(bt_sincro, "Sincronizar");

            toolTip1.SetToolTip(bt_lixeira, "Excluir imagens");

            toolTip1.SetToolTip(bt_Editarfoto, "Editar imagens");

            toolTip1.SetToolTip(bt_sair, "Sair");
            #endregion

            // Needs cb_organizarpor to have a selected item, because the search casts SelectedItem
            // to ComboboxItem.
            bt_Pesquisar_Click(null, null);

            // A validacaocount of 0 turns on simple mode. The admin prompt stores 6, which turns
            // it off on the next load.
            if (controldentista.Objdentista.Validacaocount == 0)
            {
                modosimples = true;
                modosimplesativar();
            }
            else
            {
                modosimples = false;
                modosimplesdesativar();
            }
            // Saved indexes must lie in range, 0 to 1 for images and 0 to 3 for names, or the
            // assignment throws ArgumentOutOfRangeException. Each assignment raises its combo's
            // SelectedIndexChanged handler, which saves both indexes and reloads.
            cb_organizarimg.SelectedIndex = controldentista.Objdentista.Fotoorganizarpor;
            cb_organizarpor.SelectedIndex = controldentista.Objdentista.Nomeorganizarpor;
            // The designer sets Text to a single space, so the title becomes that space followed
            // by " - " and the dentist's e-mail.
            Text += " - "+controldentista.Objdentista.Email;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Loads only when exactly one row is selected. With an empty grid or no selection the
            // form is left as it is.
            if (dt_pacientes.SelectedRows.Count == 1)
            {
                entracelula();
            }
            
            // One-shot: the timer stops after each tick until the next CellEnter.
            timer1.Stop();
        }
              
        #region cliques ToolStripMenu Imagem
        /// <summary>
        /// Deletes the selected images through the current controlerfoto. bt_lixeira_Click also
        /// routes here, with null arguments.
        /// </summary>
        private void removerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            controlerfoto.deletarimagem(listViewImg.SelectedItems);
        }
     

        #endregion

        #region cliques Buttons
        
        /// <summary>
        /// Toggles edit mode. For patients with Idonline 0 it only unlocks or locks the name box,
        /// since their other fields are saved on Leave. Other patients can be edited only under
        /// profile 100. There the second click saves through editarpaciente, reloads the fields and
        /// re-enables the grid and search.
        /// </summary>
        private void bt_edit_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (controllerpaciente.Objpaciente.Idonline == 0)
                {
                    if (edit == false)
                    {
                        edit = true;
                        tx_Nome.Enabled = true;
                        tx_Nome.Focus();
                    }
                    else
                    {
                        edit = false;
                        tx_Nome.Enabled = false;
                        tx_Nome.Focus();
                    }
                }
                else
                {
                    if (edit == false)
                    {
                        // Reads the profile through controlerfoto rather than the form's
                        // objoperadora. The edit fields open only when that profile's Idoperadora
                        // is 100.
                        if (controlerfoto.Objoperadora.Idoperadora == 100)
                        {
                            tx_Nome.Enabled = true;
                            // The grid and search are disabled so another patient cannot be
                            // selected while these fields are open.
                            dt_pacientes.Enabled = false;
                            bt_Pesquisar.Enabled = false;
                            pn_txts.Enabled = true;
                            tx_Nome.Enabled = true;
                            tx_matricula.Enabled = true;
                            tx_datanasc.Enabled = true;
                            tx_Email_Paciente.Enabled = true;
                            tx_cpf.Enabled = true;
                            tx_Tel_Residencial.Enabled = true;
                            tx_Tel_Celular.Enabled = true;
                            tx_cep.Enabled = true;
                            tx_endereco.Enabled = true;
                            edit = true;
                        }
                        else { }
                    }
                    else
                    {
                        // The arguments go name, card, e-mail, birth date, CPF, home phone,
                        // mobile, CEP and address. E-mail comes before birth date, and
                        // tx_matricula_Leave uses the same order.
                        if (controllerpaciente.editarpaciente(tx_Nome.Text, tx_matricula.Text, tx_Email_Paciente.Text, tx_datanasc.Text, tx_cpf.Text, tx_Tel_Residencial.Text, tx_Tel_Celular.Text, tx_cep.Text, tx_endereco.Text))
                        {
                            tx_Nome.Enabled = false;
                            tx_matricula.Enabled = false;
                            tx_datanasc.Enabled = false;
                            tx_Email_Paciente.Enabled = false;
                            tx_cpf.Enabled = false;
                            tx_Tel_Residencial.Enabled = false;
                            tx_Tel_Celular.Enabled = false;
                            tx_cep.Enabled = false;
                            tx_endereco.Enabled = false;                          
                        }
                        // Runs whether or not editarpaciente returned true, so the boxes end up
                        // showing what Objpaciente holds after the attempt.
                        tx_Nome.Text = controllerpaciente.Objpaciente.Nome;
                        tx_matricula.Text = controllerpaciente.Objpaciente.Matricula;
                        tx_datanasc.Text = controllerpaciente.Objpaciente.Datanacimento.ToString();
                        tx_Email_Paciente.Text = controllerpaciente.Objpaciente.Email;
                        tx_cpf.Text = controllerpaciente.Objpaciente.Cpf;
                        tx_Tel_Residencial.Text = controllerpaciente.Objpaciente.Telefone;
                        tx_Tel_Celular.Text = controllerpaciente.Objpaciente.Celular;
                        tx_cep.Text = controllerpaciente.Objpaciente.Cep;
                        tx_endereco.Text = controllerpaciente.Objpaciente.Endereco;

                        tx_Nome.Enabled = false;
                        tx_matricula.Enabled = false;
                        tx_datanasc.Enabled = false;
                        tx_Email_Paciente.Enabled = false;
                        tx_cpf.Enabled = false;
                        tx_Tel_Residencial.Enabled = false;
                        tx_Tel_Celular.Enabled = false;
                        tx_cep.Enabled = false;
                        tx_endereco.Enabled = false;                                              

                        // Gives back the grid and search that the first click disabled.
                        dt_pacientes.Enabled = true;
                        bt_Pesquisar.Enabled = true;
                        tx_endereco.Enabled = false;
                        edit = false;
                    }
                }

            }
            catch (System.TimeoutException er)
            {
                // A timeout only shows a message. edit keeps its value, so after a failed save the
                // next click tries the save again.
                System.Windows.Forms.MessageBox.Show("Erro na conexão com servidor");
            }
            catch (Exception er)
            {
                // Other errors leave edit mode and reload the boxes from Objpaciente. dt_pacientes
                // and bt_Pesquisar keep their current Enabled state.
                tx_Nome.Enabled = false;
                edit = false;
                pn_txts.Enabled = false;
                tx_endereco.Enabled = false;
                tx_Nome.Text = controllerpaciente.Objpaciente.Nome;
                tx_matricula.Text = controllerpaciente.Objpaciente.Matricula;
                tx_datanasc.Text = controllerpaciente.Objpaciente.Datanacimento.ToString();
                tx_Email_Paciente.Text = controllerpaciente.Objpaciente.Email;
                tx_cpf.Text = controllerpaciente.Objpaciente.Cpf;
                tx_Tel_Residencial.Text = controllerpaciente.Objpaciente.Telefone;
                tx_Tel_Celular.Text = controllerpaciente.Objpaciente.Celular;
                tx_cep.Text = controllerpaciente.Objpaciente.Cep;
                tx_endereco.Text = controllerpaciente.Objpaciente.Endereco;
            }
        }

        void bt_Excluir_Click(object sender, EventArgs e)
        {              
            // Nothing happens unless the user answers Yes.
            if (System.Windows.Forms.MessageBox.Show("Deseja excluir paciente e todas imagens selecionadas?", "Deseja deletar?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // A patient without a name counts as none selected and is not removed.
                if (controllerpaciente.Objpaciente.Nome != "" && controllerpaciente.Objpaciente.Nome != null)
                {                    
                    // Moves the current patient out through the patient controller before the form
                    // and grid are refreshed.
                    controllerpaciente.moverpacientexclusao();
                    limpaform();
                    // The image buttons stay off until another patient is loaded.
                    groupBox2.Enabled = false;
                    // Reruns the search so the grid is rebuilt with the current filter and order.
                    bt_Pesquisar_Click(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Paciente não pode ser excluído");
                }
            }            
        }
        #endregion cliques Buttons

        void panel_Tudo_Paint(object sender, PaintEventArgs e)
        {
        }

        void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// KeyPreview, set in the constructor, lets the form see Ctrl+Alt+A whichever control has
        /// focus.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true&& e.Alt == true)
            {                
                if (e.KeyCode == Keys.A)
                {
                    criarform();                    
                }
            }
        }

        /// <summary>
        /// Builds the admin password prompt at run time. The password is checked by the online
        /// service through loginadmin. On success every dentist row gets validacaocount 6, which
        /// takes Form1_Load out of simple mode on the next load.
        /// </summary>
        void criarform()
        {
            // create a new form at run-time
            Form prompt = new Form();
            Label promptLabel = new Label() { Text = "Senha"};
            TextBox promptText = new TextBox();
            Button promptOK = new Button() { Text = "OK"};
            // Cancel is hidden but is still the CancelButton, so Esc closes the prompt.
            Button promptCancel = new Button() { Text = "Cancel",Visible=false};
            prompt.Text = "Admin";
            promptLabel.Text = "Senha";
            promptOK.Text = "OK";
            promptCancel.Text = "Cancel";
            // map buttons to set DialogResult value
            promptOK.DialogResult = DialogResult.OK;
            promptCancel.DialogResult = DialogResult.Cancel;

            // set size and position controls
            promptLabel.SetBounds(9, 20, 372, 13);
            promptText.SetBounds(12, 36, 372, 20);
            
            // Both buttons share the same bounds, and only OK is visible there.
            promptOK.SetBounds(309, 172, 75, 23);
            promptCancel.SetBounds(309, 172, 75, 23);

            // set anchoring and autosizing properties
            promptLabel.AutoSize = true;
            // Adding Right to the default Top and Left anchor makes the box stretch with the
            // prompt's width.
            promptText.Anchor |= AnchorStyles.Right;
            promptOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            promptCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // add controls to form
            prompt.ClientSize = new System.Drawing.Size(396, 207);
            promptText.PasswordChar = '*';

            prompt.Controls.AddRange(new Control[] { promptLabel, promptText, promptOK, promptCancel});

            // finalize form and prevent resizing
            prompt.ClientSize = new System.Drawing.Size(Math.Max(300, promptLabel.Right + 10), prompt.ClientSize.Height);
            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.MinimizeBox = false;
            prompt.MaximizeBox = false;

            // Pressing Enter clicks OK.
            prompt.AcceptButton = promptOK;
            prompt.CancelButton = promptCancel;

            // show as dialog
            if (prompt.ShowDialog() == DialogResult.OK)
            {
                // Model_Dentista serves here only to run the UPDATE text through selecionar.
                Model_Dentista modeldentista = new Model_Dentista();
                // SOAP client for the online service from the namespace imported at the top.
                Service1SoapClient servidor = new Service1SoapClient();
                // The user name sent is always "admin", and only the typed password varies. A true
                // return means the service accepted it.
                if (servidor.loginadmin("admin", promptText.Text))
                {
                    modeldentista.Sql = "Update Dentista Set validacaocount=6;";
                    // selecionar runs whatever text is in Sql, including statements that return no
                    // rows, which verificarbanco also relies on.
                    modeldentista.selecionar();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Senha incorreta");
                }
            }    
        }        

        /// <summary>
        /// Loading is deferred to timer1 (1000 ms). Starting a timer that is already running does
        /// not restart it. The patient selected when the tick fires is the one that gets loaded.
        /// </summary>
        private void dt_pacientes_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            idxatual = e.RowIndex;            
            if (e != null)
            {
                timer1.Start();
            }                          
        }

        void dt_pacientes_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        void bt_buscaonline_Click(object sender, EventArgs e)
        {

        }

        void bt_ChamaExe_Click(object sender, EventArgs e)
        {
            // Checks the camera before the capture dialog opens.
            controldentista.conferecam();            
            // The dialog gets the current controlerfoto, which is the one built for the patient
            // loaded last.
            captura = new Frm_Captura(controlerfoto,controldentista);
            // ShowDialog blocks until the capture dialog closes, so the line below runs only
            // afterwards.
            captura.ShowDialog();
            // Cleared so Form1_Activated stops forwarding keys once the dialog has closed.
            captura = null;
        }

        void bt_AwShow_Click(object sender, EventArgs e)
        {            
            // Opens the selected items in the viewer. The double-click handler calls this with a
            // null EventArgs.
            controlerfoto.vizualisarimagens(listViewImg.SelectedItems);
        }

        void bt_Config_Click(object sender, EventArgs e)
        {            
            // A new configuration dialog is built on each click with the current dentist and
            // patient controllers. Passing this makes Form1 its owner.
            config = new Frm_Configuracao(this.controldentista,controllerpaciente);
            config.ShowDialog(this);
            
        }

        void bt_Novo_Click(object sender, EventArgs e)
        {
            // Profile type 2 creates patients through frm_PacienteOperadora and requires a
            // logged-in dentist. A failed login(2) aborts with a message.
            if (objoperadora.Tipoperfil == 2)
            {
                // A login is requested only when the dentist is not already authorized.
                if (controldentista.Objdentista.Autorizado == false)
                {
                    controldentista.login(2);
                    if (!controldentista.Objdentista.Autorizado)
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Para acessar o sistema é necessário estar logado.", "Atenção");
                        return;
                    }
                }
                // The new-patient dialog receives the profile and both controllers through its
                // properties before it opens.
                frm_PacienteOperadora frmpacienteoperadora = new frm_PacienteOperadora();
                frmpacienteoperadora.Operadora = objoperadora;
                frmpacienteoperadora.Dentista = controldentista;
                frmpacienteoperadora.Paciente = controllerpaciente;
                frmpacienteoperadora.ShowDialog();
            }
            else
            {
                // Stops any pending tick so it cannot load the previously selected patient over
                // the blank form.
                timer1.Stop();
                // Also stops the previous patient's image loading, as entracelula does before a
                // switch.
                if (controlerfoto != null)
                {
                    controlerfoto.cancelardadosfoto();                    
                }
                 limpaform();
                // With edit false, the next tx_Nome_Leave takes the register path.
                edit = false;
                novo = true;
                // Shows the save icon. Clicking it moves focus off tx_Nome, and that triggers the
                // save.
                bt_enfeitesave.Show();
                // Image and edit actions stay off until a patient has been loaded again.
                bt_AwShow.Enabled = false;
                bt_lixeira.Enabled = false;
                bt_edit.Enabled = false;            
                pn_txts.Enabled = true;
                tx_Nome.Enabled = true;
                tx_Nome.Focus();
                tx_matricula.Enabled = true;

                tx_Nome.Enabled = true;
                tx_matricula.Enabled = true;
                tx_datanasc.Enabled = true;
                tx_Email_Paciente.Enabled = true;
                tx_cpf.Enabled = true;
                tx_Tel_Residencial.Enabled = true;
                tx_Tel_Celular.Enabled = true;
                tx_cep.Enabled = true;
                tx_endereco.Enabled = true;
                // The grid and search stay disabled until tx_Nome_Leave stores the new patient.
                dt_pacientes.Enabled = false;
                bt_Pesquisar.Enabled = false;
                   
            }
                 
            
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }
       
        /// <summary>
        /// Rebinds both controllers to the dentist controller that raised logou. Expects
        /// controlerfoto to exist whenever controllerpaciente does. controlerfoto is created in
        /// entracelula and when the image sort changes.
        /// </summary>
        public void efetuoulogin(object sender, Model_Dentista dentista)
        {            
            this.controldentista = (Controller_dentista)sender;
            if (controllerpaciente != null)
            {
                // The new dentist controller goes into the image controller, then the image
                // controller goes back into the patient controller, and only then does
                // setdentistafoto run.
                controlerfoto.Controldentista = controldentista;
                controllerpaciente.Control_foto = controlerfoto;            
                controlerfoto.setdentistafoto();                
            }            
        }

        private void bt_alterarOperadora_Click(object sender, EventArgs e)
        {            
            bt_ChamaExe.Enabled = false;
            bt_AwShow.Enabled = false;
            setaroperadora();
            bt_Pesquisar_Click(null, null);
        }        

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole process, including any threads still running, not just the message
            // loop.
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Each item's Name holds its index into controlerfoto.Fotos. Only a .JPG extension,
        /// compared case-insensitively, counts as an image; anything else opens as video. Assumes
        /// FocusedItem is set.
        /// </summary>
        private void listViewImg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // With preferenciamarcacao 1 a double click opens the viewer. Otherwise a single
                // selected JPG opens the marking form.
                if (controldentista.Objdentista.Preferenciamarcacao==1)
                {
                    // An item named "3" picks controlerfoto.Fotos[3]. The extension is upper-cased
                    // first, so ".jpg" matches, while ".jpeg" becomes ".JPEG" and takes the video
                    // path.
                    if (Path.GetExtension(controlerfoto.Fotos[int.Parse(listViewImg.Items[listViewImg.FocusedItem.Index].Name)].Caminho).ToUpper() == ".JPG")
                    {
                        bt_AwShow_Click(this, null);
                    }
                    else
                    {
                        controlerfoto.abrirvideo(listViewImg.SelectedItems);                        
                    }
                }
                else
                {
                    // The && stops at the count: with zero or several items selected the extension
                    // is never read and the selection goes to abrirvideo.
                    if (listViewImg.SelectedItems.Count == 1 && Path.GetExtension(controlerfoto.Fotos[int.Parse(listViewImg.Items[listViewImg.FocusedItem.Index].Name)].Caminho).ToUpper() == ".JPG")
                    {
                        frm_marcar = new Frm_marcar(controldentista, controlerfoto);
                        frm_marcar.ShowDialog();
                    }
                    else
                    {
                        controlerfoto.abrirvideo(listViewImg.SelectedItems);                        
                    }
                }
            }
            
        }

        private void listViewImg_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu opens only on a right click with at least one item selected, at the click
            // point converted to screen coordinates.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && listViewImg.SelectedItems.Count > 0)
            {
                contextMenuStrip1.Show(listViewImg.PointToScreen(e.Location));
            }
        }

         #region dragimagem
        private void listViewImg_DragDrop(object sender, DragEventArgs e)
        {
            // The drop event goes unchanged to controlerfoto, so a patient must have been loaded
            // for controlerfoto to exist.
            controlerfoto.startimportarimagens(e);
        }

        private void listViewImg_DragOver(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else is refused.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.None;
            else
            {
                // KeyState 4 is Shift and 8 is Ctrl. Shift moves, Ctrl copies, and with no
                // modifier a move is offered when the source allows it.
                if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    e.Effect = DragDropEffects.Move;
                else if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                    e.Effect = DragDropEffects.Copy;
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    e.Effect = DragDropEffects.Move;

                    String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
                }
                else
                    e.Effect = DragDropEffects.None;
                Point p = listViewImg.PointToClient(new Point(e.X, e.Y));
                ListViewItem item = listViewImg.GetItemAt(p.X, p.Y);





            }
        }

        private void listViewImg_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Dropping is turned off during the drag so the view's own items cannot be dropped
            // back in and imported again. DoDragDrop blocks until the drop ends, and dropping is
            // then turned back on.
            listViewImg.AllowDrop = false;          
            if (listViewImg.SelectedItems.Count != 0)
            {
                // One path per selected item, in selection order.
                String[] filenames = new String[listViewImg.SelectedItems.Count];
                int count = 0;
                foreach (ListViewItem item in listViewImg.SelectedItems)
                {                    
                    // If diretorioatual() returns C:\fotos and Caminho is a.jpg, the path built is
                    // C:\fotos//a.jpg.
                    filenames[count] = controlerfoto.diretorioatual() + "//" + controlerfoto.Fotos[int.Parse(item.Name)].Caminho;
                    count = count + 1;
                }
                // Offers both copy and move, and the drop target picks the effect.
                DoDragDrop(new DataObject(DataFormats.FileDrop, filenames), DragDropEffects.Copy | DragDropEffects.Move);
            }
            listViewImg.AllowDrop = true;
        }
        #endregion

        private void bt_Novo_MouseEnter(object sender, EventArgs e)
        {
        }

        private void bt_Novo_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves both sort indexes, then replaces Controller_foto so the images reload in the new
        /// order. Exceptions are swallowed.
        /// </summary>
        private void cb_organizarimg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (controlerfoto != null)
                {
                    // Stops the old controller's loading before the controller is replaced.
                    controlerfoto.cancelardadosfoto();
                }
                controldentista.salvarconfiguracaopesquisa(cb_organizarpor.SelectedIndex, cb_organizarimg.SelectedIndex);
                // Built the same way as in entracelula, so the list view refills for the patient
                // held by controllerpaciente, now in the new date order.
                controlerfoto = new Controller_foto(controldentista, objoperadora, controllerpaciente, imgList1, listViewImg, lb_statusimagemdownload, pbar_fotosonline);                
                controlerfoto.startsetardadosfoto(((ComboboxItem)cb_organizarimg.SelectedItem).Value.ToString());
                controllerpaciente.Control_foto = controlerfoto;
            }
            catch(System.NullReferenceException)
            {
                /*nao esta alterando selectcombo*/
            }
            catch (Exception er)
            {
                
            }           
        }

        private void listViewImg_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves both indexes and reruns the search in the new order.
        /// </summary>
        private void cb_organizarpor_SelectedIndexChanged(object sender, EventArgs e)
        {
            controldentista.salvarconfiguracaopesquisa(cb_organizarpor.SelectedIndex, cb_organizarimg.SelectedIndex);
            // PerformClick raises Click only when bt_Pesquisar can be selected. While the button
            // is disabled during editing or new-patient entry, no search runs.
            bt_Pesquisar.PerformClick();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (listViewImg.SelectedItems.Count == 0)
            {
                contextMenuStrip1.Enabled = false;
            }
        }

        #region buttons selecionar editar filtros

        void bt_sincro_Click(object sender, EventArgs e)
        {            
            controldentista.sincronizar();            
        }
        #endregion

        #region Verificação banco



        /// <summary>
        /// Upgrades the local database layout in place at every startup. Each table or column is
        /// looked up first and created only when absent, so an up-to-date database is left
        /// unchanged. An OleDbException shows its error code and ends the process. Any other
        /// exception is only shown, and startup goes on with whatever steps already ran.
        /// </summary>
        void verificarbanco()
        {
            if (!Directory.Exists(diretoriolocal + "//log"))
            {
                Directory.CreateDirectory(diretoriolocal + "//log");
            }
            // Nine flags cover more columns than that. encontrou_foto_excluir_temp and
            // encontrou_dentista_operadora are reused as scratch flags for later checks, and each
            // reuse resets them first.
            bool encontrou_foto_excluir_temp = false;
            bool encontrou_dentista_operadora = false;
            bool encontrouvalidacaocount = false;
            bool encontrousincronizacaoparticular = false;
            bool encontrounomeorganizarpor = false;
            bool encontroufotoorganizarpor = false;
            bool encontroupreferenciamarcacao = false;
            bool encontrouavisocamu5 = false;
            bool encontroucarimbo = false;
            try
            {
                // Model_Procedimento serves as a general SQL runner: Sql holds the statement,
                // selecionar runs it, and Tabela holds any rows.
                Model_Procedimento procedimentoschema = new Model_Procedimento();

                // VERIFICANDO SE TABELA INTERMEDIARIA EXISTE 
                encontrou_foto_excluir_temp = false;
                encontrou_dentista_operadora = false;
                // Each schema row is matched on its field at index 2 against the table name.
                foreach (DataRow linhaschema in procedimentoschema.selecionarschemabanco().Rows)
                {
                    if (linhaschema[2].ToString() == "foto_Excluir_temp")
                    {
                        encontrou_foto_excluir_temp = true;
                    }
                    if (linhaschema[2].ToString() == "dentista_operadora")
                    {
                        encontrou_dentista_operadora = true;
                    }                    
                }               

                // SE NAO EXISTIR CRIAR ESSA TABELA
                if (!encontrou_foto_excluir_temp)
                {
                    // foto_Excluir_temp references foto(Idfoto), so foto has to exist before this
                    // runs.
                    procedimentoschema.Sql = "CREATE TABLE foto_Excluir_temp(Idfoto_Excluir AUTOINCREMENT,data DATETIME NOT NULL,idfoto int not null, FOREIGN KEY(idfoto) REFERENCES foto(Idfoto) )";
                    // Runs the CREATE TABLE, and its result is not read.
                    procedimentoschema.selecionar();
                }

                // SE NAO EXISTIR CRIAR ESSA TABELA
                if (!encontrou_dentista_operadora)
                {
                    // The new table references dentista and operadora, so both must already exist.
                    procedimentoschema.Sql = "CREATE TABLE dentista_operadora(Iddentista_operadora AUTOINCREMENT, iddentista int not null, FOREIGN KEY(iddentista) REFERENCES dentista(iddentista), idoperadora int not null, FOREIGN KEY(idoperadora) REFERENCES operadora(idoperadora), PRIMARY KEY(Iddentista_operadora) )";
                    procedimentoschema.selecionar();
                    string iddentista = "";
                    procedimentoschema.Sql = "Select iddentista from dentista";
                    procedimentoschema.selecionar();
                    // Only the last row read is kept, so links are made for a single dentist.
                    foreach (DataRow row in procedimentoschema.Tabela.Rows)
                    {
                        iddentista = row["iddentista"].ToString();
                    }
                    // With no dentist rows the new table stays empty.
                    if (iddentista != "")
                    {
                        procedimentoschema.Sql = "Select idoperadora from operadora";
                        procedimentoschema.selecionar();
                        // Links that dentist to every profile in operadora, one row per profile.
                        foreach (DataRow row in procedimentoschema.Tabela.Rows)
                        {
                            // Each INSERT runs on its own model, so procedimentoschema.Tabela,
                            // which the loop is walking, is not reused for it.
                            Model_Procedimento nova = new Model_Procedimento();
                            // Ids go into the text as they were read. With iddentista 5 and
                            // idoperadora 2 the statement ends with values (5,2).
                            nova.Sql = "INSERT INTO  dentista_operadora (iddentista,idoperadora) values (" + iddentista + "," + row["idoperadora"].ToString() + ")";
                            nova.selecionar();
                        }
                    }
                }
                // PROCEDIMENTO X OPERADORA
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT * FROM PROCEDIMENTO";
                procedimentoschema.selecionarschema();
                encontrou_foto_excluir_temp = false;
                // Tabela here holds the layout of the queried table with one row per column. A
                // cell equal to a column name marks that column as present.
                foreach(DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach(DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if(row[col.ColumnName].ToString() == "idoperadora")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                    }
                }                
                if(!encontrou_foto_excluir_temp)
                {
                    // Links each procedure to a profile through idoperadora.
                    procedimentoschema.Sql = "ALTER TABLE PROCEDIMENTO ADD idoperadora int, CONSTRAINT procedimento_operadora FOREIGN KEY (idoperadora) REFERENCES operadora(idoperadora) ";
                    procedimentoschema.selecionar();
                }
                // FIM PROCEDIMENTO X OPERADORA
                // INICIO CLINICA/AVULSO
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT * FROM OPERADORA";
                procedimentoschema.selecionarschema();
                // The two scratch flags now stand for tipoperfil and validacaoservidorexterno.
                encontrou_foto_excluir_temp = false;                
                encontrou_dentista_operadora = false;
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if (row[col.ColumnName].ToString() == "tipoperfil")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                        if (row[col.ColumnName].ToString() == "validacaoservidorexterno")
                        {
                            encontrou_dentista_operadora = true;
                        }
                    }
                }
                if (!encontrou_foto_excluir_temp)
                {
                    // Only the column is added here. No UPDATE fills it for existing profiles.
                    procedimentoschema.Sql = "ALTER TABLE OPERADORA ADD tipoperfil int";
                    procedimentoschema.selecionar();
                }                
                if (!encontrou_dentista_operadora)
                {
                    procedimentoschema.Sql = "ALTER TABLE OPERADORA ADD validacaoservidorexterno int";
                    procedimentoschema.selecionar();
                }
                // FIM CLINICA/AVULSO
                // inicio verificação dentista
                encontrou_dentista_operadora = false;
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT * FROM dentista";
                procedimentoschema.selecionarschema();
                // One scan over the dentist layout sets all eight dentist flags.
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if (row[col.ColumnName].ToString() == "serialcamera")
                        {
                            encontrou_dentista_operadora = true;
                        }
                        if (row[col.ColumnName].ToString() == "validacaocount")
                        {
                            encontrouvalidacaocount = true;
                        }
                        if (row[col.ColumnName].ToString() == "carimbo")
                        {
                            encontroucarimbo = true;
                        }
                        if(row[col.ColumnName].ToString() == "sincronizacaoparticular")
                        {
                            encontrousincronizacaoparticular = true;
                        }
                        if (row[col.ColumnName].ToString() == "nomeorganizarpor")
                        {
                            encontrounomeorganizarpor = true;
                        }
                        if (row[col.ColumnName].ToString() == "fotoorganizarpor")
                        {
                            encontroufotoorganizarpor = true;
                        }
                        if (row[col.ColumnName].ToString() == "preferenciamarcacao")
                        {
                            encontroupreferenciamarcacao = true;
                        }
                        if (row[col.ColumnName].ToString() == "avisocamu5")
                        {
                            encontrouavisocamu5 = true;
                        }
                    }
                }
                if (!encontrou_dentista_operadora)
                {
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD serialcamera char(255)";
                    procedimentoschema.selecionar();
                }
                if (!encontrouvalidacaocount)
                {
                    // No UPDATE follows. Form1_Load turns simple mode on when the loaded
                    // Validacaocount is 0.
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD validacaocount int";
                    procedimentoschema.selecionar();
                }
                if(!encontroucarimbo)
                {
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD carimbo varchar(255)";
                    procedimentoschema.selecionar();
                }
                if(!encontrousincronizacaoparticular)
                {
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD sincronizacaoparticular int";
                    procedimentoschema.selecionar();
                    // The new column has no value on existing rows, so they are set to 0
                    // explicitly.
                    procedimentoschema.Sql = "update dentista set sincronizacaoparticular = 0";
                    procedimentoschema.selecionar();
                }
                if (!encontrounomeorganizarpor)
                {
                    // Declared not null. The UPDATE after it writes 0 into every existing row.
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD nomeorganizarpor int not null";
                    procedimentoschema.selecionar();
                    // Form1_Load restores the patient sort combo from this column. 0 is a valid
                    // index there and selects the first entry.
                    procedimentoschema.Sql = "update dentista set nomeorganizarpor = 0";
                    procedimentoschema.selecionar();
                }
                if (!encontroufotoorganizarpor)
                {
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD fotoorganizarpor int not null";
                    procedimentoschema.selecionar();
                    // Form1_Load restores the image sort combo from this column. 0 selects the
                    // first entry.
                    procedimentoschema.Sql = "update dentista set fotoorganizarpor = 0";
                    procedimentoschema.selecionar();
                }
                if (!encontroupreferenciamarcacao)
                {
                    // Unlike the two sort columns, this one is declared null.
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD preferenciamarcacao int null";
                    procedimentoschema.selecionar();
                    // The double-click handler compares this value with 1. A value of 0 sends a
                    // double click on a single JPG to the marking form.
                    procedimentoschema.Sql = "update dentista set preferenciamarcacao = 0";
                    procedimentoschema.selecionar();
                }
                if (!encontrouavisocamu5)
                {
                    // Added and then set to 0 on every row, the same pattern as
                    // preferenciamarcacao.
                    procedimentoschema.Sql = "ALTER TABLE dentista ADD avisocamu5 int null";
                    procedimentoschema.selecionar();
                    procedimentoschema.Sql = "UPDATE dentista set avisocamu5 = 0";
                    procedimentoschema.selecionar();
                }
                //fim dentista
                // inicio paciente
                procedimentoschema = new Model_Procedimento();
                // top 1 is enough, since only the column layout is read.
                procedimentoschema.Sql = "SELECT top 1 * FROM paciente";
                procedimentoschema.selecionarschema();
                // Each paciente check resets the shared flag before scanning.
                encontrou_foto_excluir_temp = false;                
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {                     
                        if (row[col.ColumnName].ToString() == "totalfotosonline")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                    }
                }               
                if (!encontrou_foto_excluir_temp)
                {
                    // totalfotosonline is added with no default and no UPDATE.
                    procedimentoschema.Sql = "ALTER TABLE paciente ADD totalfotosonline int";
                    procedimentoschema.selecionar();
                }
                // The remaining paciente checks repeat the same query and scan, one column each,
                // each on a fresh model.
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT top 1 * FROM paciente";
                procedimentoschema.selecionarschema();
                encontrou_foto_excluir_temp = false;
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if (row[col.ColumnName].ToString() == "visivel")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                    }
                }
                if (!encontrou_foto_excluir_temp)
                {
                    // The UPDATE that follows also sets visivel on the rows already present.
                    procedimentoschema.Sql = "ALTER TABLE paciente ADD visivel int DEFAULT 1";
                    procedimentoschema.selecionar();
                    procedimentoschema.Sql = "UPDATE paciente set visivel=1";
                    procedimentoschema.selecionar();
                }
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT top 1 * FROM paciente";
                procedimentoschema.selecionarschema();
                encontrou_foto_excluir_temp = false;
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if (row[col.ColumnName].ToString() == "foto_perfil_caminho")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                    }
                }
                if (!encontrou_foto_excluir_temp)
                {
                    procedimentoschema.Sql = "ALTER TABLE paciente ADD foto_perfil_caminho varchar(255)";
                    procedimentoschema.selecionar();
                }
                procedimentoschema = new Model_Procedimento();
                procedimentoschema.Sql = "SELECT top 1 * FROM paciente";
                procedimentoschema.selecionarschema();
                encontrou_foto_excluir_temp = false;
                foreach (DataRow row in procedimentoschema.Tabela.Rows)
                {
                    foreach (DataColumn col in procedimentoschema.Tabela.Columns)
                    {
                        if (row[col.ColumnName].ToString() == "foto_perfil_data")
                        {
                            encontrou_foto_excluir_temp = true;
                        }
                    }
                }
                if (!encontrou_foto_excluir_temp)
                {
                    procedimentoschema.Sql = "ALTER TABLE paciente ADD foto_perfil_data DATETIME";
                    procedimentoschema.selecionar();
                }
                // fim paciente
            }
            catch (System.Data.OleDb.OleDbException erro)
            {
                // Only the error code is shown, not the message.
                System.Windows.Forms.MessageBox.Show("Erro ao iniciar banco de dados" + erro.ErrorCode.ToString());
                // Exits with code 0. Since this runs from the constructor, the window never
                // appears.
                Environment.Exit(0);
            }
            catch (Exception erro)
            {
                // ToString includes the exception type, the message and the stack trace.
                System.Windows.Forms.MessageBox.Show(erro.ToString());
            }
        }
        #endregion

        #region Getters e Setter
        /// <summary>
        /// Setting this only swaps the field. The labels and controllerpaciente are updated by
        /// setaroperadora, not here.
        /// </summary>
        internal Model_Operadora Objoperadora
        {
            get
            {
                return objoperadora;
            }
            set
            {
                objoperadora = value;
            }
        }
        #endregion

        private void listViewImg_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        private void girarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu item "Girar 90º" runs this on controlerfoto.
            controlerfoto.virarimagem();
        }

        private void listViewImg_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void listViewImg_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            // Exits with code 1, whereas closing the window keeps Environment.ExitCode.
            Environment.Exit(1);
        }

        private void exportarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu item "Exportar" runs this on controlerfoto.
            controlerfoto.exportarfoto();
        }        

        /// <summary>
        /// The save icon stores nothing itself. Saving happens in tx_Nome_Leave when the name box
        /// loses focus.
        /// </summary>
        void bt_enfeitesave_Click(object sender, EventArgs e)
        {
            // A PictureBox cannot take focus, so clicking the icon leaves focus in tx_Nome. Moving
            // focus to the label fires tx_Nome's Leave.
            lb_Celular.Focus();
        }


        /// <summary>
        /// Saving is tied to focus leaving the name box. In edit mode it stores all fields through
        /// tx_matricula_Leave; otherwise it creates a patient from the name alone. An empty name
        /// puts focus back, so the box cannot be left blank.
        /// </summary>
        private void tx_Nome_Leave(object sender, EventArgs e)
        {
            // Which branch runs depends only on edit.
            if (edit)
            {
                if (tx_Nome.Text == "")
                {
                    tx_Nome.Focus();
                }
                else
                {
                    // Passes this and null, and tx_matricula_Leave reads neither argument.
                    tx_matricula_Leave(this,null);
                }
            }
            else
            {
               
                try
                {
                    if (tx_Nome.Text == "")
                    {
                        tx_Nome.Focus();
                    }
                    else if (controllerpaciente.cadastrarpaciente(objoperadora, tx_Nome.Text))
                    {
                        // Success closes new-patient entry: the name box locks, the grid and
                        // search come back, the images empty and the save icon hides.
                        tx_Nome.Enabled = false;
                        dt_pacientes.Enabled = true;
                        bt_Pesquisar.Enabled = true;
                        listViewImg.Items.Clear();
                        imgList1.Images.Clear();
                        tx_Nome.Text = controllerpaciente.Objpaciente.Nome;
                        bt_enfeitesave.Hide();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Erro ao cadastrar paciente", "Atenção");                        
                        // Focus goes back to the name box, so leaving it again repeats the
                        // attempt.
                        tx_Nome.Focus();
                    }
                }
                catch (System.Threading.ThreadAbortException ter)
                {
                    //Fazer nada
                }
                catch (Exception err)
                {
                    System.Windows.Forms.MessageBox.Show("Erro ao cadastrar paciente", "Atenção");
                }
            }
           
        }

        /// <summary>
        /// Leave handler shared by every detail field. Only patients with Idonline 0 are saved.
        /// Afterwards every box is reloaded from Objpaciente so it shows the stored values.
        /// Exceptions are swallowed.
        /// </summary>
        private void tx_matricula_Leave(object sender, EventArgs e)
        {
            try
            {
                if (controllerpaciente.Objpaciente.Idonline == 0)
                {
                    // Uses the same argument order as the save in bt_edit_Click.
                    if (!controllerpaciente.editarpaciente(tx_Nome.Text, tx_matricula.Text, tx_Email_Paciente.Text, tx_datanasc.Text, tx_cpf.Text, tx_Tel_Residencial.Text, tx_Tel_Celular.Text, tx_cep.Text, tx_endereco.Text))
                    {
                        // A false return shows a message box with empty text.
                        MessageBox.Show("");
                    }
                    // Locks the name box after each save, while edit keeps its value.
                    tx_Nome.Enabled = false;
                    tx_Nome.Text = controllerpaciente.Objpaciente.Nome;
                    tx_matricula.Text = controllerpaciente.Objpaciente.Matricula;
                    tx_datanasc.Text = controllerpaciente.Objpaciente.Datanacimento.ToString();
                    tx_Email_Paciente.Text = controllerpaciente.Objpaciente.Email;
                    tx_cpf.Text = controllerpaciente.Objpaciente.Cpf;
                    tx_Tel_Residencial.Text = controllerpaciente.Objpaciente.Telefone;
                    tx_Tel_Celular.Text = controllerpaciente.Objpaciente.Celular;
                    tx_cep.Text = controllerpaciente.Objpaciente.Cep;
                    tx_endereco.Text = controllerpaciente.Objpaciente.Endereco;
                }
            }
            catch (Exception errr)
            {
            }
        }

        private void bt_Editarfoto_Click(object sender, EventArgs e)
        {
            // bt_Editarfoto is visible only under profile 100, as setaroperadora sets it.
            controlerfoto.editarimagem();
        }

        private void bt_lixeira_Click(object sender, EventArgs e)
        {

            // Runs the same delete as the context menu's Remover item.
            removerToolStripMenuItem_Click(null, null);
        }

        private void tx_pesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search. Keys.Return and Keys.Enter are the same
            // value.
            if (e.KeyCode == Keys.Return)
            {
                this.bt_Pesquisar.PerformClick();
            }
        }

        private void adicionarProcedimentoToolStripMenuItem_Click(object sender, EventArgs e)
        {       
            // The extension comes from the focused item while the count comes from the selection.
            // The form opens only when a single JPG is selected.
            if (Path.GetExtension(controlerfoto.Fotos[int.Parse(listViewImg.Items[listViewImg.FocusedItem.Index].Name)].Caminho).ToUpper() == ".JPG")
            {
                if (listViewImg.SelectedItems.Count == 1)
                {
                    frm_marcar = new Frm_marcar(controldentista, controlerfoto);
                    frm_marcar.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The grid is cleared here, and listarpaciente refills dt_pacientes, the grid handed to it
        /// in the constructor.
        /// </summary>
        private void bt_Pesquisar_Click(object sender, EventArgs e)
        {
            dt_pacientes.Rows.Clear();
            // With the last patient sort entry selected, the fragment is Order by idpaciente desc.
            // The search text is passed unchanged.
            controllerpaciente.listarpaciente(objoperadora, tx_pesquisa.Text, ((ComboboxItem)cb_organizarpor.SelectedItem).Value.ToString());
            
        }

        private void carimboToolStripMenuItem_Click(object sender, EventArgs e)
        {
            controlerfoto.carimbarimagem();
        }

        private void bt_operadora_Click(object sender, EventArgs e)
        {
            // Capture and viewer stay off until entracelula loads a patient under the new profile.
            bt_ChamaExe.Enabled = false;
            bt_AwShow.Enabled = false;
            // Asks for the profile again and keeps the answer as objoperadora.
            objoperadora = controldentista.selectoperadora();
            setaroperadora();
            // Refills the grid for the new profile.
            bt_Pesquisar_Click(null, null);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the components built with it in InitializeComponent: imgList1, timer1,
        /// contextMenuStrip1, toolTip1 and toolTip2.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container disposes those components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. timer1 ticks every 1000 ms, and groupBox2 and
        /// tx_Nome start disabled. dt_pacientes selects whole rows with MultiSelect off, so
        /// SelectedRows.Count is 0 or 1. tx_Nome's Leave goes to tx_Nome_Leave, and every box in
        /// pn_txts sends its Leave to tx_matricula_Leave. listViewImg uses imgList1, with 200 by
        /// 160 thumbnails, for both icon sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lb_cep;
            System.Windows.Forms.Label lb_endereco;
            System.Windows.Forms.Label lb_Email2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imgList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.girarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.carimboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarProcedimentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Tudo = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.bt_sincro = new System.Windows.Forms.Button();
            this.bt_Config = new System.Windows.Forms.Button();
            this.bt_sair = new System.Windows.Forms.Button();
            this.pbar_fotosonline = new System.Windows.Forms.ProgressBar();
            this.lb_statusimagemdownload = new System.Windows.Forms.Label();
            this.lb_organizar = new System.Windows.Forms.Label();
            this.cb_organizarpor = new System.Windows.Forms.ComboBox();
            this.gp_Operadora = new System.Windows.Forms.GroupBox();
            this.bt_operadora = new System.Windows.Forms.Button();
            this.lb_operadoranome = new System.Windows.Forms.Label();
            this.lb_operadoranumero = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_Novo = new System.Windows.Forms.Button();
            this.bt_Excluir = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bt_enfeitesave = new System.Windows.Forms.PictureBox();
            this.bt_edit = new System.Windows.Forms.Button();
            this.lb_Nome = new System.Windows.Forms.Label();
            this.tx_Nome = new System.Windows.Forms.TextBox();
            this.pn_txts = new System.Windows.Forms.Panel();
            this.tx_Tel_Celular = new System.Windows.Forms.MaskedTextBox();
            this.lb_Celular = new System.Windows.Forms.Label();
            this.tx_Tel_Residencial = new System.Windows.Forms.MaskedTextBox();
            this.tx_cep = new System.Windows.Forms.TextBox();
            this.lb_Telefone = new System.Windows.Forms.Label();
            this.tx_endereco = new System.Windows.Forms.TextBox();
            this.tx_Email_Paciente = new System.Windows.Forms.TextBox();
            this.lb_nascimento = new System.Windows.Forms.Label();
            this.lb_matricula = new System.Windows.Forms.Label();
            this.lb_cpf = new System.Windows.Forms.Label();
            this.tx_datanasc = new System.Windows.Forms.MaskedTextBox();
            this.tx_matricula = new System.Windows.Forms.MaskedTextBox();
            this.tx_cpf = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_Editarfoto = new System.Windows.Forms.Button();
            this.cb_organizarimg = new System.Windows.Forms.ComboBox();
            this.lb_imagemorganizarpor = new System.Windows.Forms.Label();
            this.bt_ChamaExe = new System.Windows.Forms.Button();
            this.bt_lixeira = new System.Windows.Forms.Button();
            this.bt_AwShow = new System.Windows.Forms.Button();
            this.bt_Pesquisar = new System.Windows.Forms.Button();
            this.tx_pesquisa = new System.Windows.Forms.TextBox();
            this.dt_pacientes = new System.Windows.Forms.DataGridView();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.idpaciente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_Idrodape = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel_Imgs = new System.Windows.Forms.Panel();
            this.listViewImg = new System.Windows.Forms.ListView();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            lb_cep = new System.Windows.Forms.Label();
            lb_endereco = new System.Windows.Forms.Label();
            lb_Email2 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_Tudo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gp_Operadora.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_enfeitesave)).BeginInit();
            this.pn_txts.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_pacientes)).BeginInit();
            this.panel_Imgs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_cep
            // 
            lb_cep.AutoSize = true;
            lb_cep.Location = new System.Drawing.Point(484, 34);
            lb_cep.Name = "lb_cep";
            lb_cep.Size = new System.Drawing.Size(36, 16);
            lb_cep.TabIndex = 10;
            lb_cep.Text = "Cep:";
            // 
            // lb_endereco
            // 
            lb_endereco.AutoSize = true;
            lb_endereco.Location = new System.Drawing.Point(607, 34);
            lb_endereco.Name = "lb_endereco";
            lb_endereco.Size = new System.Drawing.Size(70, 16);
            lb_endereco.TabIndex = 10;
            lb_endereco.Text = "Endereço:";
            // 
            // lb_Email2
            // 
            lb_Email2.AutoSize = true;
            lb_Email2.Location = new System.Drawing.Point(443, 7);
            lb_Email2.Name = "lb_Email2";
            lb_Email2.Size = new System.Drawing.Size(49, 16);
            lb_Email2.TabIndex = 10;
            lb_Email2.Text = "E-mail:";
            // 
            // imgList1
            // 
            this.imgList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList1.ImageSize = new System.Drawing.Size(200, 160);
            this.imgList1.TransparentColor = System.Drawing.Color.DarkGray;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removerToolStripMenuItem,
            this.girarToolStripMenuItem,
            this.carimboToolStripMenuItem,
            this.adicionarProcedimentoToolStripMenuItem,
            this.exportarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(204, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // removerToolStripMenuItem
            // 
            this.removerToolStripMenuItem.Name = "removerToolStripMenuItem";
            this.removerToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.removerToolStripMenuItem.Text = "Remover";
            this.removerToolStripMenuItem.Click += new System.EventHandler(this.removerToolStripMenuItem_Click);
            // 
            // girarToolStripMenuItem
            // 
            this.girarToolStripMenuItem.Name = "girarToolStripMenuItem";
            this.girarToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.girarToolStripMenuItem.Text = "Girar 90º";
            this.girarToolStripMenuItem.Click += new System.EventHandler(this.girarToolStripMenuItem_Click);
            // 
            // carimboToolStripMenuItem
            // 
            this.carimboToolStripMenuItem.Name = "carimboToolStripMenuItem";
            this.carimboToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.carimboToolStripMenuItem.Text = "Carimbo";
            this.carimboToolStripMenuItem.Click += new System.EventHandler(this.carimboToolStripMenuItem_Click);
            // 
            // adicionarProcedimentoToolStripMenuItem
            // 
            this.adicionarProcedimentoToolStripMenuItem.Name = "adicionarProcedimentoToolStripMenuItem";
            this.adicionarProcedimentoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.adicionarProcedimentoToolStripMenuItem.Text = "Adicionar procedimento";
            this.adicionarProcedimentoToolStripMenuItem.Click += new System.EventHandler(this.adicionarProcedimentoToolStripMenuItem_Click);
            // 
            // exportarToolStripMenuItem
            // 
            this.exportarToolStripMenuItem.Name = "exportarToolStripMenuItem";
            this.exportarToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.exportarToolStripMenuItem.Text = "Exportar";
            this.exportarToolStripMenuItem.Click += new System.EventHandler(this.exportarToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // panel_Tudo
            // 
            this.panel_Tudo.AllowDrop = true;
            this.panel_Tudo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Tudo.Controls.Add(this.groupBox4);
            this.panel_Tudo.Controls.Add(this.pbar_fotosonline);
            this.panel_Tudo.Controls.Add(this.lb_statusimagemdownload);
            this.panel_Tudo.Controls.Add(this.lb_organizar);
            this.panel_Tudo.Controls.Add(this.cb_organizarpor);
            this.panel_Tudo.Controls.Add(this.gp_Operadora);
            this.panel_Tudo.Controls.Add(this.groupBox1);
            this.panel_Tudo.Controls.Add(this.groupBox3);
            this.panel_Tudo.Controls.Add(this.groupBox2);
            this.panel_Tudo.Controls.Add(this.bt_Pesquisar);
            this.panel_Tudo.Controls.Add(this.tx_pesquisa);
            this.panel_Tudo.Controls.Add(this.dt_pacientes);
            this.panel_Tudo.Controls.Add(this.lb_Idrodape);
            this.panel_Tudo.Controls.Add(this.progressBar1);
            this.panel_Tudo.Controls.Add(this.panel_Imgs);
            this.panel_Tudo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Tudo.ForeColor = System.Drawing.Color.Black;
            this.panel_Tudo.Location = new System.Drawing.Point(0, 0);
            this.panel_Tudo.Name = "panel_Tudo";
            this.panel_Tudo.Size = new System.Drawing.Size(1016, 536);
            this.panel_Tudo.TabIndex = 2;
            this.panel_Tudo.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Tudo_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.bt_sincro);
            this.groupBox4.Controls.Add(this.bt_Config);
            this.groupBox4.Controls.Add(this.bt_sair);
            this.groupBox4.Location = new System.Drawing.Point(789, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(224, 83);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sistema";
            // 
            // bt_sincro
            // 
            this.bt_sincro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sincro.BackColor = System.Drawing.Color.Gray;
            this.bt_sincro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sincro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_sincro.FlatAppearance.BorderSize = 2;
            this.bt_sincro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_sincro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_sincro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sincro.Image = ((System.Drawing.Image)(resources.GetObject("bt_sincro.Image")));
            this.bt_sincro.Location = new System.Drawing.Point(6, 14);
            this.bt_sincro.Name = "bt_sincro";
            this.bt_sincro.Size = new System.Drawing.Size(64, 64);
            this.bt_sincro.TabIndex = 34;
            this.bt_sincro.UseVisualStyleBackColor = false;
            this.bt_sincro.Click += new System.EventHandler(this.bt_sincro_Click);
            this.bt_sincro.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_sincro.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // bt_Config
            // 
            this.bt_Config.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Config.AutoEllipsis = true;
            this.bt_Config.BackColor = System.Drawing.Color.Gray;
            this.bt_Config.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_Config.FlatAppearance.BorderSize = 2;
            this.bt_Config.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Config.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Config.Image = ((System.Drawing.Image)(resources.GetObject("bt_Config.Image")));
            this.bt_Config.Location = new System.Drawing.Point(76, 13);
            this.bt_Config.Name = "bt_Config";
            this.bt_Config.Size = new System.Drawing.Size(64, 64);
            this.bt_Config.TabIndex = 17;
            this.bt_Config.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_Config.UseVisualStyleBackColor = false;
            this.bt_Config.Click += new System.EventHandler(this.bt_Config_Click);
            this.bt_Config.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_Config.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // bt_sair
            // 
            this.bt_sair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sair.AutoEllipsis = true;
            this.bt_sair.BackColor = System.Drawing.Color.Gray;
            this.bt_sair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sair.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_sair.FlatAppearance.BorderSize = 2;
            this.bt_sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_sair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sair.Image = ((System.Drawing.Image)(resources.GetObject("bt_sair.Image")));
            this.bt_sair.Location = new System.Drawing.Point(146, 13);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(64, 64);
            this.bt_sair.TabIndex = 17;
            this.bt_sair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_sair.UseVisualStyleBackColor = false;
            this.bt_sair.Click += new System.EventHandler(this.bt_sair_Click);
            this.bt_sair.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_sair.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // pbar_fotosonline
            // 
            this.pbar_fotosonline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbar_fotosonline.Location = new System.Drawing.Point(340, 525);
            this.pbar_fotosonline.Name = "pbar_fotosonline";
            this.pbar_fotosonline.Size = new System.Drawing.Size(673, 8);
            this.pbar_fotosonline.TabIndex = 40;
            // 
            // lb_statusimagemdownload
            // 
            this.lb_statusimagemdownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_statusimagemdownload.AutoSize = true;
            this.lb_statusimagemdownload.Location = new System.Drawing.Point(194, 522);
            this.lb_statusimagemdownload.Name = "lb_statusimagemdownload";
            this.lb_statusimagemdownload.Size = new System.Drawing.Size(66, 13);
            this.lb_statusimagemdownload.TabIndex = 39;
            this.lb_statusimagemdownload.Text = "fotos Online:";
            // 
            // lb_organizar
            // 
            this.lb_organizar.AutoSize = true;
            this.lb_organizar.Location = new System.Drawing.Point(6, 134);
            this.lb_organizar.Name = "lb_organizar";
            this.lb_organizar.Size = new System.Drawing.Size(73, 13);
            this.lb_organizar.TabIndex = 38;
            this.lb_organizar.Text = "Organizar por:";
            // 
            // cb_organizarpor
            // 
            this.cb_organizarpor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_organizarpor.FormattingEnabled = true;
            this.cb_organizarpor.Location = new System.Drawing.Point(85, 131);
            this.cb_organizarpor.Name = "cb_organizarpor";
            this.cb_organizarpor.Size = new System.Drawing.Size(106, 21);
            this.cb_organizarpor.TabIndex = 37;
            this.cb_organizarpor.SelectedIndexChanged += new System.EventHandler(this.cb_organizarpor_SelectedIndexChanged);
            // 
            // gp_Operadora
            // 
            this.gp_Operadora.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gp_Operadora.Controls.Add(this.bt_operadora);
            this.gp_Operadora.Controls.Add(this.lb_operadoranome);
            this.gp_Operadora.Controls.Add(this.lb_operadoranumero);
            this.gp_Operadora.Location = new System.Drawing.Point(607, 6);
            this.gp_Operadora.Name = "gp_Operadora";
            this.gp_Operadora.Size = new System.Drawing.Size(176, 83);
            this.gp_Operadora.TabIndex = 36;
            this.gp_Operadora.TabStop = false;
            this.gp_Operadora.Text = "Perfil:";
            // 
            // bt_operadora
            // 
            this.bt_operadora.BackColor = System.Drawing.Color.Gray;
            this.bt_operadora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_operadora.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_operadora.FlatAppearance.BorderSize = 2;
            this.bt_operadora.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_operadora.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_operadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_operadora.Image = ((System.Drawing.Image)(resources.GetObject("bt_operadora.Image")));
            this.bt_operadora.Location = new System.Drawing.Point(106, 13);
            this.bt_operadora.Name = "bt_operadora";
            this.bt_operadora.Size = new System.Drawing.Size(64, 64);
            this.bt_operadora.TabIndex = 36;
            this.bt_operadora.UseVisualStyleBackColor = false;
            this.bt_operadora.Click += new System.EventHandler(this.bt_operadora_Click);
            this.bt_operadora.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_operadora.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // lb_operadoranome
            // 
            this.lb_operadoranome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_operadoranome.Location = new System.Drawing.Point(6, 32);
            this.lb_operadoranome.Name = "lb_operadoranome";
            this.lb_operadoranome.Size = new System.Drawing.Size(103, 45);
            this.lb_operadoranome.TabIndex = 0;
            // 
            // lb_operadoranumero
            // 
            this.lb_operadoranumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_operadoranumero.Location = new System.Drawing.Point(6, 16);
            this.lb_operadoranumero.Name = "lb_operadoranumero";
            this.lb_operadoranumero.Size = new System.Drawing.Size(103, 23);
            this.lb_operadoranumero.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.bt_Novo);
            this.groupBox1.Controls.Add(this.bt_Excluir);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 83);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Paciente";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // bt_Novo
            // 
            this.bt_Novo.BackColor = System.Drawing.Color.Gray;
            this.bt_Novo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Novo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_Novo.FlatAppearance.BorderSize = 2;
            this.bt_Novo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Novo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Novo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Novo.Image = ((System.Drawing.Image)(resources.GetObject("bt_Novo.Image")));
            this.bt_Novo.Location = new System.Drawing.Point(6, 13);
            this.bt_Novo.Name = "bt_Novo";
            this.bt_Novo.Size = new System.Drawing.Size(64, 64);
            this.bt_Novo.TabIndex = 5;
            this.bt_Novo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_Novo.UseVisualStyleBackColor = false;
            this.bt_Novo.Click += new System.EventHandler(this.bt_Novo_Click);
            this.bt_Novo.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_Novo.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // bt_Excluir
            // 
            this.bt_Excluir.BackColor = System.Drawing.Color.Gray;
            this.bt_Excluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Excluir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_Excluir.FlatAppearance.BorderSize = 2;
            this.bt_Excluir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Excluir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Excluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Excluir.Image = ((System.Drawing.Image)(resources.GetObject("bt_Excluir.Image")));
            this.bt_Excluir.Location = new System.Drawing.Point(76, 13);
            this.bt_Excluir.Name = "bt_Excluir";
            this.bt_Excluir.Size = new System.Drawing.Size(64, 64);
            this.bt_Excluir.TabIndex = 6;
            this.bt_Excluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_Excluir.UseVisualStyleBackColor = false;
            this.bt_Excluir.Click += new System.EventHandler(this.bt_Excluir_Click);
            this.bt_Excluir.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_Excluir.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Controls.Add(this.bt_enfeitesave);
            this.groupBox3.Controls.Add(this.bt_edit);
            this.groupBox3.Controls.Add(this.lb_Nome);
            this.groupBox3.Controls.Add(this.tx_Nome);
            this.groupBox3.Controls.Add(this.pn_txts);
            this.groupBox3.Location = new System.Drawing.Point(197, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(816, 95);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Paciente";
            // 
            // bt_enfeitesave
            // 
            this.bt_enfeitesave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enfeitesave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_enfeitesave.Image = global::Norletra.Properties.Resources.if_floppy_285657;
            this.bt_enfeitesave.Location = new System.Drawing.Point(774, 8);
            this.bt_enfeitesave.Name = "bt_enfeitesave";
            this.bt_enfeitesave.Size = new System.Drawing.Size(33, 20);
            this.bt_enfeitesave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt_enfeitesave.TabIndex = 25;
            this.bt_enfeitesave.TabStop = false;
            this.bt_enfeitesave.Click += new System.EventHandler(this.bt_enfeitesave_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_edit.Image = ((System.Drawing.Image)(resources.GetObject("bt_edit.Image")));
            this.bt_edit.Location = new System.Drawing.Point(774, 6);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(33, 25);
            this.bt_edit.TabIndex = 11;
            this.bt_edit.UseVisualStyleBackColor = true;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // lb_Nome
            // 
            this.lb_Nome.AutoSize = true;
            this.lb_Nome.BackColor = System.Drawing.Color.Transparent;
            this.lb_Nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lb_Nome.Location = new System.Drawing.Point(12, 14);
            this.lb_Nome.Name = "lb_Nome";
            this.lb_Nome.Size = new System.Drawing.Size(48, 16);
            this.lb_Nome.TabIndex = 4;
            this.lb_Nome.Text = "Nome:";
            // 
            // tx_Nome
            // 
            this.tx_Nome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tx_Nome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tx_Nome.Enabled = false;
            this.tx_Nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.tx_Nome.Location = new System.Drawing.Point(66, 14);
            this.tx_Nome.Name = "tx_Nome";
            this.tx_Nome.Size = new System.Drawing.Size(707, 14);
            this.tx_Nome.TabIndex = 1;
            this.tx_Nome.Leave += new System.EventHandler(this.tx_Nome_Leave);
            // 
            // pn_txts
            // 
            this.pn_txts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pn_txts.BackColor = System.Drawing.Color.Transparent;
            this.pn_txts.Controls.Add(this.tx_Tel_Celular);
            this.pn_txts.Controls.Add(lb_cep);
            this.pn_txts.Controls.Add(lb_endereco);
            this.pn_txts.Controls.Add(this.lb_Celular);
            this.pn_txts.Controls.Add(lb_Email2);
            this.pn_txts.Controls.Add(this.tx_Tel_Residencial);
            this.pn_txts.Controls.Add(this.tx_cep);
            this.pn_txts.Controls.Add(this.lb_Telefone);
            this.pn_txts.Controls.Add(this.tx_endereco);
            this.pn_txts.Controls.Add(this.tx_Email_Paciente);
            this.pn_txts.Controls.Add(this.lb_nascimento);
            this.pn_txts.Controls.Add(this.lb_matricula);
            this.pn_txts.Controls.Add(this.lb_cpf);
            this.pn_txts.Controls.Add(this.tx_datanasc);
            this.pn_txts.Controls.Add(this.tx_matricula);
            this.pn_txts.Controls.Add(this.tx_cpf);
            this.pn_txts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn_txts.Location = new System.Drawing.Point(4, 33);
            this.pn_txts.Name = "pn_txts";
            this.pn_txts.Size = new System.Drawing.Size(803, 56);
            this.pn_txts.TabIndex = 2;
            // 
            // tx_Tel_Celular
            // 
            this.tx_Tel_Celular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_Tel_Celular.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_Tel_Celular.Location = new System.Drawing.Point(384, 32);
            this.tx_Tel_Celular.Mask = "00-00000-0000";
            this.tx_Tel_Celular.Name = "tx_Tel_Celular";
            this.tx_Tel_Celular.Size = new System.Drawing.Size(94, 21);
            this.tx_Tel_Celular.TabIndex = 8;
            this.tx_Tel_Celular.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // lb_Celular
            // 
            this.lb_Celular.AutoSize = true;
            this.lb_Celular.Location = new System.Drawing.Point(347, 34);
            this.lb_Celular.Name = "lb_Celular";
            this.lb_Celular.Size = new System.Drawing.Size(31, 16);
            this.lb_Celular.TabIndex = 10;
            this.lb_Celular.Text = "Cel:";
            // 
            // tx_Tel_Residencial
            // 
            this.tx_Tel_Residencial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_Tel_Residencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_Tel_Residencial.Location = new System.Drawing.Point(251, 32);
            this.tx_Tel_Residencial.Mask = "00-0000-0000";
            this.tx_Tel_Residencial.Name = "tx_Tel_Residencial";
            this.tx_Tel_Residencial.Size = new System.Drawing.Size(90, 21);
            this.tx_Tel_Residencial.TabIndex = 7;
            this.tx_Tel_Residencial.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // tx_cep
            // 
            this.tx_cep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_cep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cep.Location = new System.Drawing.Point(526, 32);
            this.tx_cep.MaxLength = 12;
            this.tx_cep.Name = "tx_cep";
            this.tx_cep.Size = new System.Drawing.Size(75, 21);
            this.tx_cep.TabIndex = 10;
            this.tx_cep.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // lb_Telefone
            // 
            this.lb_Telefone.AutoSize = true;
            this.lb_Telefone.Location = new System.Drawing.Point(214, 33);
            this.lb_Telefone.Name = "lb_Telefone";
            this.lb_Telefone.Size = new System.Drawing.Size(31, 16);
            this.lb_Telefone.TabIndex = 4;
            this.lb_Telefone.Text = "Tel:";
            // 
            // tx_endereco
            // 
            this.tx_endereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tx_endereco.BackColor = System.Drawing.SystemColors.Window;
            this.tx_endereco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_endereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_endereco.Location = new System.Drawing.Point(683, 32);
            this.tx_endereco.Name = "tx_endereco";
            this.tx_endereco.Size = new System.Drawing.Size(111, 21);
            this.tx_endereco.TabIndex = 11;
            this.tx_endereco.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // tx_Email_Paciente
            // 
            this.tx_Email_Paciente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tx_Email_Paciente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_Email_Paciente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_Email_Paciente.Location = new System.Drawing.Point(498, 7);
            this.tx_Email_Paciente.Name = "tx_Email_Paciente";
            this.tx_Email_Paciente.Size = new System.Drawing.Size(296, 21);
            this.tx_Email_Paciente.TabIndex = 5;
            this.tx_Email_Paciente.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // lb_nascimento
            // 
            this.lb_nascimento.AutoSize = true;
            this.lb_nascimento.Location = new System.Drawing.Point(273, 7);
            this.lb_nascimento.Name = "lb_nascimento";
            this.lb_nascimento.Size = new System.Drawing.Size(83, 16);
            this.lb_nascimento.TabIndex = 4;
            this.lb_nascimento.Text = "Nascimento:";
            // 
            // lb_matricula
            // 
            this.lb_matricula.AutoSize = true;
            this.lb_matricula.Location = new System.Drawing.Point(5, 7);
            this.lb_matricula.Name = "lb_matricula";
            this.lb_matricula.Size = new System.Drawing.Size(51, 16);
            this.lb_matricula.TabIndex = 4;
            this.lb_matricula.Text = "Cartão:";
            // 
            // lb_cpf
            // 
            this.lb_cpf.AutoSize = true;
            this.lb_cpf.Location = new System.Drawing.Point(8, 33);
            this.lb_cpf.Name = "lb_cpf";
            this.lb_cpf.Size = new System.Drawing.Size(37, 16);
            this.lb_cpf.TabIndex = 4;
            this.lb_cpf.Text = "CPF:";
            // 
            // tx_datanasc
            // 
            this.tx_datanasc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_datanasc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_datanasc.Location = new System.Drawing.Point(362, 5);
            this.tx_datanasc.Mask = "00/00/0000";
            this.tx_datanasc.Name = "tx_datanasc";
            this.tx_datanasc.Size = new System.Drawing.Size(75, 21);
            this.tx_datanasc.TabIndex = 4;
            this.tx_datanasc.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // tx_matricula
            // 
            this.tx_matricula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_matricula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_matricula.Location = new System.Drawing.Point(57, 7);
            this.tx_matricula.Name = "tx_matricula";
            this.tx_matricula.Size = new System.Drawing.Size(210, 21);
            this.tx_matricula.TabIndex = 2;
            this.tx_matricula.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // tx_cpf
            // 
            this.tx_cpf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_cpf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cpf.Location = new System.Drawing.Point(57, 35);
            this.tx_cpf.Name = "tx_cpf";
            this.tx_cpf.Size = new System.Drawing.Size(136, 21);
            this.tx_cpf.TabIndex = 6;
            this.tx_cpf.Leave += new System.EventHandler(this.tx_matricula_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Controls.Add(this.bt_Editarfoto);
            this.groupBox2.Controls.Add(this.cb_organizarimg);
            this.groupBox2.Controls.Add(this.lb_imagemorganizarpor);
            this.groupBox2.Controls.Add(this.bt_ChamaExe);
            this.groupBox2.Controls.Add(this.bt_lixeira);
            this.groupBox2.Controls.Add(this.bt_AwShow);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(194, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(407, 83);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Imagens";
            // 
            // bt_Editarfoto
            // 
            this.bt_Editarfoto.BackColor = System.Drawing.Color.Gray;
            this.bt_Editarfoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Editarfoto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_Editarfoto.FlatAppearance.BorderSize = 2;
            this.bt_Editarfoto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Editarfoto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_Editarfoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Editarfoto.Image = ((System.Drawing.Image)(resources.GetObject("bt_Editarfoto.Image")));
            this.bt_Editarfoto.Location = new System.Drawing.Point(216, 14);
            this.bt_Editarfoto.Name = "bt_Editarfoto";
            this.bt_Editarfoto.Size = new System.Drawing.Size(64, 64);
            this.bt_Editarfoto.TabIndex = 41;
            this.bt_Editarfoto.UseVisualStyleBackColor = false;
            this.bt_Editarfoto.Click += new System.EventHandler(this.bt_Editarfoto_Click);
            // 
            // cb_organizarimg
            // 
            this.cb_organizarimg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_organizarimg.FormattingEnabled = true;
            this.cb_organizarimg.Location = new System.Drawing.Point(286, 31);
            this.cb_organizarimg.Name = "cb_organizarimg";
            this.cb_organizarimg.Size = new System.Drawing.Size(110, 21);
            this.cb_organizarimg.TabIndex = 39;
            this.cb_organizarimg.SelectedIndexChanged += new System.EventHandler(this.cb_organizarimg_SelectedIndexChanged);
            // 
            // lb_imagemorganizarpor
            // 
            this.lb_imagemorganizarpor.AutoSize = true;
            this.lb_imagemorganizarpor.Location = new System.Drawing.Point(283, 13);
            this.lb_imagemorganizarpor.Name = "lb_imagemorganizarpor";
            this.lb_imagemorganizarpor.Size = new System.Drawing.Size(73, 13);
            this.lb_imagemorganizarpor.TabIndex = 40;
            this.lb_imagemorganizarpor.Text = "Organizar por:";
            // 
            // bt_ChamaExe
            // 
            this.bt_ChamaExe.BackColor = System.Drawing.Color.Gray;
            this.bt_ChamaExe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ChamaExe.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_ChamaExe.FlatAppearance.BorderSize = 2;
            this.bt_ChamaExe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_ChamaExe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_ChamaExe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ChamaExe.Image = ((System.Drawing.Image)(resources.GetObject("bt_ChamaExe.Image")));
            this.bt_ChamaExe.Location = new System.Drawing.Point(6, 14);
            this.bt_ChamaExe.Name = "bt_ChamaExe";
            this.bt_ChamaExe.Size = new System.Drawing.Size(64, 64);
            this.bt_ChamaExe.TabIndex = 8;
            this.bt_ChamaExe.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_ChamaExe.UseCompatibleTextRendering = true;
            this.bt_ChamaExe.UseVisualStyleBackColor = false;
            this.bt_ChamaExe.Click += new System.EventHandler(this.bt_ChamaExe_Click);
            // 
            // bt_lixeira
            // 
            this.bt_lixeira.BackColor = System.Drawing.Color.Gray;
            this.bt_lixeira.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_lixeira.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_lixeira.FlatAppearance.BorderSize = 2;
            this.bt_lixeira.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_lixeira.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_lixeira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_lixeira.Image = ((System.Drawing.Image)(resources.GetObject("bt_lixeira.Image")));
            this.bt_lixeira.Location = new System.Drawing.Point(146, 14);
            this.bt_lixeira.Name = "bt_lixeira";
            this.bt_lixeira.Size = new System.Drawing.Size(64, 64);
            this.bt_lixeira.TabIndex = 9;
            this.bt_lixeira.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_lixeira.UseVisualStyleBackColor = false;
            this.bt_lixeira.Click += new System.EventHandler(this.bt_lixeira_Click);
            this.bt_lixeira.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_lixeira.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // bt_AwShow
            // 
            this.bt_AwShow.BackColor = System.Drawing.Color.Gray;
            this.bt_AwShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_AwShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bt_AwShow.FlatAppearance.BorderSize = 2;
            this.bt_AwShow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_AwShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            this.bt_AwShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_AwShow.Image = ((System.Drawing.Image)(resources.GetObject("bt_AwShow.Image")));
            this.bt_AwShow.Location = new System.Drawing.Point(76, 14);
            this.bt_AwShow.Name = "bt_AwShow";
            this.bt_AwShow.Size = new System.Drawing.Size(64, 64);
            this.bt_AwShow.TabIndex = 9;
            this.bt_AwShow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_AwShow.UseVisualStyleBackColor = false;
            this.bt_AwShow.Click += new System.EventHandler(this.bt_AwShow_Click);
            this.bt_AwShow.MouseEnter += new System.EventHandler(this.bt_Novo_MouseEnter);
            this.bt_AwShow.MouseLeave += new System.EventHandler(this.bt_Novo_MouseLeave);
            // 
            // bt_Pesquisar
            // 
            this.bt_Pesquisar.BackColor = System.Drawing.Color.Transparent;
            this.bt_Pesquisar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Pesquisar.ForeColor = System.Drawing.Color.Transparent;
            this.bt_Pesquisar.Image = ((System.Drawing.Image)(resources.GetObject("bt_Pesquisar.Image")));
            this.bt_Pesquisar.Location = new System.Drawing.Point(167, 99);
            this.bt_Pesquisar.Name = "bt_Pesquisar";
            this.bt_Pesquisar.Size = new System.Drawing.Size(24, 25);
            this.bt_Pesquisar.TabIndex = 32;
            this.bt_Pesquisar.UseVisualStyleBackColor = false;
            this.bt_Pesquisar.Click += new System.EventHandler(this.bt_Pesquisar_Click);
            // 
            // tx_pesquisa
            // 
            this.tx_pesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_pesquisa.Location = new System.Drawing.Point(9, 100);
            this.tx_pesquisa.Name = "tx_pesquisa";
            this.tx_pesquisa.Size = new System.Drawing.Size(179, 23);
            this.tx_pesquisa.TabIndex = 2;
            this.tx_pesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_pesquisa_KeyDown);
            // 
            // dt_pacientes
            // 
            this.dt_pacientes.AllowUserToAddRows = false;
            this.dt_pacientes.AllowUserToDeleteRows = false;
            this.dt_pacientes.AllowUserToResizeColumns = false;
            this.dt_pacientes.AllowUserToResizeRows = false;
            this.dt_pacientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dt_pacientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dt_pacientes.BackgroundColor = System.Drawing.Color.White;
            this.dt_pacientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dt_pacientes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dt_pacientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dt_pacientes.ColumnHeadersVisible = false;
            this.dt_pacientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.idpaciente,
            this.Nome});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dt_pacientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dt_pacientes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dt_pacientes.EnableHeadersVisualStyles = false;
            this.dt_pacientes.Location = new System.Drawing.Point(3, 158);
            this.dt_pacientes.MultiSelect = false;
            this.dt_pacientes.Name = "dt_pacientes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(160, 189, 62);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dt_pacientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dt_pacientes.RowHeadersVisible = false;
            this.dt_pacientes.RowTemplate.Height = 50;
            this.dt_pacientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dt_pacientes.ShowCellErrors = false;
            this.dt_pacientes.ShowCellToolTips = false;
            this.dt_pacientes.ShowEditingIcon = false;
            this.dt_pacientes.ShowRowErrors = false;
            this.dt_pacientes.Size = new System.Drawing.Size(185, 362);
            this.dt_pacientes.TabIndex = 3;
            this.dt_pacientes.TabStop = false;
            this.dt_pacientes.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dt_pacientes_CellEnter);
            this.dt_pacientes.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dt_pacientes_CellLeave);
            // 
            // Image
            // 
            this.Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Image.FillWeight = 50.76142F;
            this.Image.HeaderText = "Image";
            this.Image.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Image.Name = "Image";
            // 
            // idpaciente
            // 
            this.idpaciente.HeaderText = "idpaciente";
            this.idpaciente.Name = "idpaciente";
            this.idpaciente.Visible = false;
            // 
            // Nome
            // 
            this.Nome.FillWeight = 149.2386F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // lb_Idrodape
            // 
            this.lb_Idrodape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Idrodape.AutoSize = true;
            this.lb_Idrodape.Location = new System.Drawing.Point(977, 521);
            this.lb_Idrodape.Name = "lb_Idrodape";
            this.lb_Idrodape.Size = new System.Drawing.Size(0, 13);
            this.lb_Idrodape.TabIndex = 29;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(3, 522);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(185, 12);
            this.progressBar1.TabIndex = 28;
            // 
            // panel_Imgs
            // 
            this.panel_Imgs.AllowDrop = true;
            this.panel_Imgs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Imgs.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panel_Imgs.Controls.Add(this.listViewImg);
            this.panel_Imgs.Location = new System.Drawing.Point(194, 187);
            this.panel_Imgs.Name = "panel_Imgs";
            this.panel_Imgs.Size = new System.Drawing.Size(821, 336);
            this.panel_Imgs.TabIndex = 14;
            // 
            // listViewImg
            // 
            this.listViewImg.AllowDrop = true;
            this.listViewImg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewImg.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.listViewImg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewImg.HideSelection = false;
            this.listViewImg.LargeImageList = this.imgList1;
            this.listViewImg.Location = new System.Drawing.Point(1, 8);
            this.listViewImg.Margin = new System.Windows.Forms.Padding(50);
            this.listViewImg.Name = "listViewImg";
            this.listViewImg.ShowItemToolTips = true;
            this.listViewImg.Size = new System.Drawing.Size(818, 326);
            this.listViewImg.SmallImageList = this.imgList1;
            this.listViewImg.TabIndex = 24;
            this.listViewImg.UseCompatibleStateImageBehavior = false;
            this.listViewImg.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewImg_ItemCheck);
            this.listViewImg.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewImg_ItemDrag);
            this.listViewImg.SelectedIndexChanged += new System.EventHandler(this.listViewImg_SelectedIndexChanged_1);
            this.listViewImg.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewImg_DragDrop);
            this.listViewImg.DragOver += new System.Windows.Forms.DragEventHandler(this.listViewImg_DragOver);
            this.listViewImg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewImg_MouseClick);
            this.listViewImg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewImg_MouseDoubleClick);
            this.listViewImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewImg_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.panel_Tudo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1032, 574);
            this.Name = "Form1";
            this.Text = " ";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_Tudo.ResumeLayout(false);
            this.panel_Tudo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.gp_Operadora.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_enfeitesave)).EndInit();
            this.pn_txts.ResumeLayout(false);
            this.pn_txts.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_pacientes)).EndInit();
            this.panel_Imgs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_Tudo;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Whether this is enabled is decided by entracelula's checks of Idonline, the stored
        /// password and the profile type.
        /// </summary>
        private System.Windows.Forms.Button bt_edit;
        private System.Windows.Forms.Label lb_Nome;
        /// <summary>
        /// Starts disabled, and its Leave either saves or registers the patient.
        /// </summary>
        private System.Windows.Forms.TextBox tx_Nome;
        /// <summary>
        /// Container of the detail boxes, so disabling it disables every box inside at once.
        /// </summary>
        private System.Windows.Forms.Panel pn_txts;
        private System.Windows.Forms.MaskedTextBox tx_Tel_Celular;
        private System.Windows.Forms.TextBox tx_Email_Paciente;
        private System.Windows.Forms.Label lb_Telefone;
        private System.Windows.Forms.MaskedTextBox tx_Tel_Residencial;
        private System.Windows.Forms.Label lb_Celular;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bt_ChamaExe;
        private System.Windows.Forms.Button bt_AwShow;
        private System.Windows.Forms.Button bt_Pesquisar;
        private System.Windows.Forms.Button bt_Config;
        private System.Windows.Forms.TextBox tx_pesquisa;
        /// <summary>
        /// Patient list filled by listarpaciente, with the idpaciente column hidden.
        /// </summary>
        private System.Windows.Forms.DataGridView dt_pacientes;
        private System.Windows.Forms.Label lb_Idrodape;
        private System.Windows.Forms.Panel panel_Imgs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_Excluir;
        private System.Windows.Forms.Button bt_Novo;
        private System.Windows.Forms.TextBox tx_cep;
        private System.Windows.Forms.Label lb_nascimento;
        private System.Windows.Forms.Label lb_cpf;
        private System.Windows.Forms.MaskedTextBox tx_datanasc;
        private System.Windows.Forms.MaskedTextBox tx_cpf;
        private System.Windows.Forms.Label lb_matricula;
        private System.Windows.Forms.MaskedTextBox tx_matricula;
        /// <summary>
        /// Public, and handed to each Controller_foto along with imgList1.
        /// </summary>
        public System.Windows.Forms.ListView listViewImg;
        /// <summary>
        /// Public one-shot loader timer: CellEnter starts it and timer1_Tick stops it.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.ImageList imgList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removerToolStripMenuItem;
        private System.Windows.Forms.Button bt_sincro;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox gp_Operadora;
        private System.Windows.Forms.Label lb_operadoranome;
        private System.Windows.Forms.Label lb_operadoranumero;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button bt_operadora;
        private System.Windows.Forms.TextBox tx_endereco;
        private System.Windows.Forms.Button bt_lixeira;
        private System.Windows.Forms.Label lb_organizar;
        /// <summary>
        /// Patient sort choices, indexes 0 to 3, filled in Form1_Load.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_organizarpor;
        /// <summary>
        /// Image sort choices: index 0 shows the oldest first and index 1 the newest first.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_organizarimg;
        private System.Windows.Forms.Label lb_imagemorganizarpor;
        private System.Windows.Forms.Button bt_Editarfoto;
        private System.Windows.Forms.Label lb_statusimagemdownload;
        /// <summary>
        /// Progress bar handed to Controller_foto together with lb_statusimagemdownload.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbar_fotosonline;
        private System.Windows.Forms.ToolStripMenuItem girarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem carimboToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn idpaciente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button bt_sair;
        /// <summary>
        /// Context menu item that opens the marking form when a single JPG is selected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem adicionarProcedimentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Picture box used as the save icon, shown only during new-patient entry.
        /// </summary>
        private System.Windows.Forms.PictureBox bt_enfeitesave;

        #endregion
    }

}
