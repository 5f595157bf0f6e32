/*
 * Shows a settings dialog for the current dentist and saves some of the dentist's preferences
 * through the Controller_dentista passed in. The two-argument constructor stores the controllers,
 * queries the Operadora table and sets the sync checkbox. The Load handler then fills the name,
 * e-mail and stamp boxes and picks a double-click radio button from the dentist model. Save passes
 * the stamp title, sync flag and double-click choice to salvarconfiguracao and closes the form.
 * Other buttons open the camera data form or restart the application.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Formulário de configurações, responsável pela configuração do aplicativo e do dentista.
    /// </summary>
    class Frm_Configuracao : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button bt_Cancelar;
        private System.Windows.Forms.Button bt_Salvar;
        private System.Windows.Forms.GroupBox groupBox_Dentista;
        Model_Dentista objdentista;
        Model_Operadora objoperadora;
        /// <summary>
        /// Set only by the two-argument constructor. Load, Save and the camera button all read it.
        /// </summary>
        Controller_dentista control_dentista;
        Controller_paciente control_paciente;
        private System.Windows.Forms.TextBox tx_email;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_nome;
        private System.Windows.Forms.Label lb_nome;
        private System.Windows.Forms.Button bt_Alterarcam;
        private System.Windows.Forms.Button bt_atualizarTuss;
        private System.Windows.Forms.Panel panel1;
        private TextBox tx_carimbo;
        private Label lb_carimbo;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Contrutor padrão.
        /// </summary>
        public Frm_Configuracao()
        {
            this.components = null;
            InitializeComponent();

        }

        

        /// <summary>
        ///  Contrutor que permite a ediçao das configurações
        /// </summary>
        public Frm_Configuracao(Controller_dentista dentista, Controller_paciente paciente)
        {
            this.components = null;
            InitializeComponent();
            this.control_dentista = dentista;
            this.control_paciente = paciente;

            // The query runs when the form is built, before Load fires and before the form is
            // shown.
            objoperadora = new Model_Operadora();
            objoperadora.Sql = "SELECT * FROM Operadora";
            objoperadora.selecionar();

            // The checkbox shows the dentist's stored sync flag, and Save writes it back unchanged
            // unless the user toggles it.
            ch_procedimentos.Checked = this.control_dentista.Objdentista.Sincronizarprocedimentoparticular;
        }
        /// <summary>
        /// The camera form gets the same dentist controller. The using block disposes it once its
        /// modal dialog returns.
        /// </summary>
        private void bt_Alterarcam_Click(object sender, System.EventArgs e)
        {
            //ATUALIZA CAMERA
            using (Frm_DadosCamera dadoscamera = new Frm_DadosCamera(control_dentista))
                dadoscamera.ShowDialog();
        }

        private void bt_atualizarbelmerix_Click(object sender, EventArgs e)
        {
            // Starts PelveRix.exe from the folder that holds this executable and does not wait for
            // it to finish.
            System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "//PelveRix.exe");
        }

        private void bt_atualizarTuss_Click(object sender, System.EventArgs e)
        {
            // Starts a new instance of this executable and then exits the current one, so the
            // procedure codes or the user are loaded again on startup. The "Alterar Usuário"
            // button is wired to this handler too.
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            // The new process is started before Exit is called, so for a short time both instances
            // run.
            Application.Exit();
        }

        /// <summary>
        /// The button's DialogResult is Cancel. The base button sets that on the form before this
        /// handler runs, so a caller using ShowDialog sees Cancel.
        /// </summary>
        private void bt_Cancelar_Click(object sender, System.EventArgs e)
        {
            // Closes the form without saving anything typed in it.
            this.Dispose();
        }

        private void bt_pacientesexcluidos_Click(object sender, EventArgs e)
        {
           
        }

        private void bt_Salvar_Click(object sender, System.EventArgs e)
        {
            // 0 means a double click opens the procedure marking and 1 means it opens the image
            // maximized. Load reads the same field back with that meaning, so both places must
            // change together.
            int duplo = rd_abrirprocedimento.Checked ? 0 : 1;
            // Save writes only the stamp title, the sync flag and the double-click choice. The
            // name and e-mail boxes are shown but are not saved here.
            control_dentista.salvarconfiguracao(tx_carimbo.Text, ch_procedimentos.Checked, duplo);
            // The Save button's DialogResult is OK, so a caller using ShowDialog sees OK once the
            // form closes.
            this.Dispose();
        }

        private void cb_operadora1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void cb_operadora2_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void cb_operadora3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Picking a value in this combo box moves the focus to Save.
            bt_Salvar.Focus();
        }

        /// <summary>
        /// Metodo responsável por desabilitar o botão cancelar
        /// </summary>
        public void desabilitarcancelar()
        {
            // With Cancel hidden, the buttons only leave the form through Save.
            this.bt_Cancelar.Visible = false;
        }
        private void Frm_Configuracao_Load(object sender, EventArgs e)
        {
            // Load reads control_dentista, so the form must be built with the two-argument
            // constructor. The default constructor leaves that field null.
            this.tx_nome.Text = this.control_dentista.Objdentista.Nome;
            // The e-mail box is disabled in the designer, so the user can see the value but cannot
            // edit it.
            this.tx_email.Text = this.control_dentista.Objdentista.Email;
            // The stamp title is the only text box here whose value Save writes back.
            this.tx_carimbo.Text = this.control_dentista.Objdentista.Carimbo;
            // Any stored value other than 0 selects the maximized-image option.
            if (this.control_dentista.Objdentista.Preferenciamarcacao == 0)
                this.rd_abrirprocedimento.Checked = true;
            else
                this.rd_abrirmaximizada.Checked = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Both constructors set components to null, and InitializeComponent does not assign
            // it, so the null check avoids a dereference.
            if( disposing && components != null ) {
                components.Dispose();
            }
            // The base Form dispose releases the child controls built in InitializeComponent.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Configuracao));
            this.bt_Cancelar = new System.Windows.Forms.Button();
            this.bt_Salvar = new System.Windows.Forms.Button();
            this.groupBox_Dentista = new System.Windows.Forms.GroupBox();
            this.tx_carimbo = new System.Windows.Forms.TextBox();
            this.lb_carimbo = new System.Windows.Forms.Label();
            this.tx_email = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_nome = new System.Windows.Forms.TextBox();
            this.lb_nome = new System.Windows.Forms.Label();
            this.bt_Alterarcam = new System.Windows.Forms.Button();
            this.bt_atualizarTuss = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rd_abrirmaximizada = new System.Windows.Forms.RadioButton();
            this.rd_abrirprocedimento = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ch_procedimentos = new System.Windows.Forms.CheckBox();
            this.bt_AlterarUsuario = new System.Windows.Forms.Button();
            this.groupBox_Dentista.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_Cancelar
            // 
            this.bt_Cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancelar.Location = new System.Drawing.Point(170, 473);
            this.bt_Cancelar.Name = "bt_Cancelar";
            this.bt_Cancelar.Size = new System.Drawing.Size(89, 23);
            this.bt_Cancelar.TabIndex = 8;
            this.bt_Cancelar.Text = "Cancelar";
            this.bt_Cancelar.UseVisualStyleBackColor = true;
            this.bt_Cancelar.Click += new System.EventHandler(this.bt_Cancelar_Click);
            // 
            // bt_Salvar
            // 
            this.bt_Salvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_Salvar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Salvar.Location = new System.Drawing.Point(14, 473);
            this.bt_Salvar.Name = "bt_Salvar";
            this.bt_Salvar.Size = new System.Drawing.Size(89, 23);
            this.bt_Salvar.TabIndex = 7;
            this.bt_Salvar.Text = "Salvar";
            this.bt_Salvar.UseVisualStyleBackColor = true;
            this.bt_Salvar.Click += new System.EventHandler(this.bt_Salvar_Click);
            // 
            // groupBox_Dentista
            // 
            this.groupBox_Dentista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Dentista.Controls.Add(this.tx_carimbo);
            this.groupBox_Dentista.Controls.Add(this.lb_carimbo);
            this.groupBox_Dentista.Controls.Add(this.tx_email);
            this.groupBox_Dentista.Controls.Add(this.label2);
            this.groupBox_Dentista.Controls.Add(this.tx_nome);
            this.groupBox_Dentista.Controls.Add(this.lb_nome);
            this.groupBox_Dentista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Dentista.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Dentista.Name = "groupBox_Dentista";
            this.groupBox_Dentista.Size = new System.Drawing.Size(278, 101);
            this.groupBox_Dentista.TabIndex = 0;
            this.groupBox_Dentista.TabStop = false;
            this.groupBox_Dentista.Text = "Dentista";
            // 
            // tx_carimbo
            // 
            this.tx_carimbo.Location = new System.Drawing.Point(139, 47);
            this.tx_carimbo.Name = "tx_carimbo";
            this.tx_carimbo.Size = new System.Drawing.Size(129, 21);
            this.tx_carimbo.TabIndex = 7;
            // 
            // lb_carimbo
            // 
            this.lb_carimbo.AutoSize = true;
            this.lb_carimbo.Location = new System.Drawing.Point(6, 50);
            this.lb_carimbo.Name = "lb_carimbo";
            this.lb_carimbo.Size = new System.Drawing.Size(127, 16);
            this.lb_carimbo.TabIndex = 8;
            this.lb_carimbo.Text = "Título para carimbo:";
            // 
            // tx_email
            // 
            this.tx_email.Enabled = false;
            this.tx_email.Location = new System.Drawing.Point(89, 74);
            this.tx_email.Name = "tx_email";
            this.tx_email.Size = new System.Drawing.Size(179, 21);
            this.tx_email.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "E-mail:";
            // 
            // tx_nome
            // 
            this.tx_nome.Location = new System.Drawing.Point(89, 20);
            this.tx_nome.Name = "tx_nome";
            this.tx_nome.Size = new System.Drawing.Size(179, 21);
            this.tx_nome.TabIndex = 1;
            // 
            // lb_nome
            // 
            this.lb_nome.AutoSize = true;
            this.lb_nome.Location = new System.Drawing.Point(35, 23);
            this.lb_nome.Name = "lb_nome";
            this.lb_nome.Size = new System.Drawing.Size(48, 16);
            this.lb_nome.TabIndex = 1;
            this.lb_nome.Text = "Nome:";
            // 
            // bt_Alterarcam
            // 
            this.bt_Alterarcam.Location = new System.Drawing.Point(7, 236);
            this.bt_Alterarcam.Name = "bt_Alterarcam";
            this.bt_Alterarcam.Size = new System.Drawing.Size(265, 57);
            this.bt_Alterarcam.TabIndex = 11;
            this.bt_Alterarcam.Text = "Atualizar Serial Belmerix";
            this.bt_Alterarcam.UseVisualStyleBackColor = true;
            this.bt_Alterarcam.Click += new System.EventHandler(this.bt_Alterarcam_Click);
            // 
            // bt_atualizarTuss
            // 
            this.bt_atualizarTuss.Location = new System.Drawing.Point(7, 173);
            this.bt_atualizarTuss.Name = "bt_atualizarTuss";
            this.bt_atualizarTuss.Size = new System.Drawing.Size(265, 57);
            this.bt_atualizarTuss.TabIndex = 7;
            this.bt_atualizarTuss.Text = "atualizar TUSS";
            this.bt_atualizarTuss.UseVisualStyleBackColor = true;
            this.bt_atualizarTuss.Click += new System.EventHandler(this.bt_atualizarTuss_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.bt_Alterarcam);
            this.panel1.Controls.Add(this.bt_AlterarUsuario);
            this.panel1.Controls.Add(this.bt_atualizarTuss);
            this.panel1.Controls.Add(this.groupBox_Dentista);
            this.panel1.Controls.Add(this.bt_Cancelar);
            this.panel1.Controls.Add(this.bt_Salvar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 508);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rd_abrirmaximizada);
            this.groupBox1.Controls.Add(this.rd_abrirprocedimento);
            this.groupBox1.Location = new System.Drawing.Point(7, 299);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 83);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fotos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Duplo clique:";
            // 
            // rd_abrirmaximizada
            // 
            this.rd_abrirmaximizada.AutoSize = true;
            this.rd_abrirmaximizada.Location = new System.Drawing.Point(25, 55);
            this.rd_abrirmaximizada.Name = "rd_abrirmaximizada";
            this.rd_abrirmaximizada.Size = new System.Drawing.Size(142, 17);
            this.rd_abrirmaximizada.TabIndex = 1;
            this.rd_abrirmaximizada.TabStop = true;
            this.rd_abrirmaximizada.Text = "Abrir imagem maximizada";
            this.rd_abrirmaximizada.UseVisualStyleBackColor = true;
            // 
            // rd_abrirprocedimento
            // 
            this.rd_abrirprocedimento.AutoSize = true;
            this.rd_abrirprocedimento.Location = new System.Drawing.Point(25, 32);
            this.rd_abrirprocedimento.Name = "rd_abrirprocedimento";
            this.rd_abrirprocedimento.Size = new System.Drawing.Size(183, 17);
            this.rd_abrirprocedimento.TabIndex = 0;
            this.rd_abrirprocedimento.TabStop = true;
            this.rd_abrirprocedimento.Text = "Abrir marcação de procedimentos";
            this.rd_abrirprocedimento.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ch_procedimentos);
            this.groupBox2.Location = new System.Drawing.Point(7, 388);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 56);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sincronização";
            // 
            // ch_procedimentos
            // 
            this.ch_procedimentos.AutoSize = true;
            this.ch_procedimentos.Font = new System.Drawing.Font("Arial", 9F);
            this.ch_procedimentos.Location = new System.Drawing.Point(6, 25);
            this.ch_procedimentos.Name = "ch_procedimentos";
            this.ch_procedimentos.Size = new System.Drawing.Size(241, 19);
            this.ch_procedimentos.TabIndex = 0;
            this.ch_procedimentos.Text = "Sincronizar procedimentos particulares";
            this.ch_procedimentos.UseVisualStyleBackColor = true;
            // 
            // bt_AlterarUsuario
            // 
            this.bt_AlterarUsuario.Location = new System.Drawing.Point(7, 110);
            this.bt_AlterarUsuario.Name = "bt_AlterarUsuario";
            this.bt_AlterarUsuario.Size = new System.Drawing.Size(265, 57);
            this.bt_AlterarUsuario.TabIndex = 7;
            this.bt_AlterarUsuario.Text = "Alterar Usuário";
            this.bt_AlterarUsuario.UseVisualStyleBackColor = true;
            this.bt_AlterarUsuario.Click += new System.EventHandler(this.bt_atualizarTuss_Click);
            // 
            // Frm_Configuracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 508);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(278, 284);
            this.Name = "Frm_Configuracao";
            this.Text = "Configurações";
            this.Load += new System.EventHandler(this.Frm_Configuracao_Load);
            this.groupBox_Dentista.ResumeLayout(false);
            this.groupBox_Dentista.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// These designer fields are declared after InitializeComponent but are assigned inside it,
        /// so they hold values before any handler or Load runs.
        /// </summary>
        private GroupBox groupBox2;
        private CheckBox ch_procedimentos;
        private GroupBox groupBox1;
        private Label label1;
        private RadioButton rd_abrirmaximizada;
        private RadioButton rd_abrirprocedimento;
        /// <summary>
        /// The Click event of this button is attached to bt_atualizarTuss_Click, so it restarts the
        /// application in the same way.
        /// </summary>
        private Button bt_AlterarUsuario;
        #endregion
    }
}
