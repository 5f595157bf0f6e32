/*
 * Collects the email and password and raises login; the handler does the login itself and closes
 * the form when it succeeds. The two constructors fill dentistas and cb_dentista in matching order
 * and then set Tipo, which arranges the controls for the mode. On closing, logando and
 * entraroffline decide whether closelogin fires and with which dentist. A close from inside the
 * login handler raises nothing. Any other close raises closelogin, with a dentist or with null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Login do dentista. Tipo 0 é o cadastro de um dentista novo (e-mail e senha digitados), 1 o
    /// login de um dentista guardado no banco (escolhido na lista) e 2 o novo login do dentista
    /// atual. O login é feito por quem trata o evento login, que fecha o formulário quando ele
    /// termina.
    /// </summary>
    class Frm_login : Form
    {
        public delegate void Eventlogin(object sender, string email, string senha, int tipo);
        public event Eventlogin login;
        public delegate void Eventcloselogin(object sender, Model_Dentista dentista);
        public event Eventcloselogin closelogin;

        /// <summary>
        /// Same order as the cb_dentista items; FormClosing indexes it with the combo's
        /// SelectedIndex.
        /// </summary>
        List<Model_Dentista> dentistas;
        /// <summary>
        /// Changed only through Tipo, so the visible controls always match the mode.
        /// </summary>
        int tipo;
        // True while login is being raised: a Close from its handler means the login was done, and
        // the dentist it set must not be replaced by closelogin.
        bool logando = false;
        // Set by the offline button: closing hands the chosen stored dentist to closelogin.
        bool entraroffline = false;

        /// <summary>
        /// Novo login do dentista atual (tipo 2).
        /// </summary>
        public Frm_login(Model_Dentista dentista)
        {
            InitializeComponent();
            dentistas = new List<Model_Dentista>() { dentista };
            cb_dentista.Items.Add(dentista.Email);
            cb_dentista.SelectedIndex = 0;
            // Locked on the one entry, the current dentist, so the email cannot change.
            cb_dentista.Enabled = false;
            // No switch to registration while the current dentist logs in again.
            lk_cadastro.Visible = false;
            Tipo = 2;
        }

        /// <summary>
        /// Login de um dos dentistas guardados; sem nenhum, abre no cadastro.
        /// </summary>
        public Frm_login(List<Model_Dentista> dentistas)
        {
            InitializeComponent();
            this.dentistas = dentistas;
            foreach (Model_Dentista d in dentistas)
            {
                cb_dentista.Items.Add(d.Email);
            }
            if (dentistas.Count > 0)
            {
                cb_dentista.SelectedIndex = 0;
                Tipo = 1;
            }
            else
            {
                // With nobody stored, switching to tipo 1 would show an empty list, so the link is
                // hidden and registration is the only mode.
                lk_cadastro.Visible = false;
                Tipo = 0;
            }
        }

        #region eventos
        private void bt_entrar_Click(object sender, EventArgs e)
        {
            // Tipo 0 takes the typed address, trimmed; the other modes take the combo text, which
            // is a stored dentist's email.
            string email = tipo == 0 ? tx_email.Text.Trim() : cb_dentista.Text;
            logando = true;
            try
            {
                if (login != null)
                    login(this, email, tx_senha.Text, tipo);
            }
            finally
            {
                // Cleared even if a handler throws, so a later user close still raises closelogin.
                logando = false;
            }
        }

        private void bt_offline_Click(object sender, EventArgs e)
        {
            entraroffline = true;
            Close();
        }

        private void lk_cadastro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles between 0 and 1 and, through Tipo, clears the password; in tipo 2 the link
            // is hidden, so this never starts from 2.
            Tipo = tipo == 0 ? 1 : 0;
        }

        private void Frm_login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (logando)
                return;
            // Closed by the user: tipo 2 keeps the current dentist, the offline button hands over
            // the chosen stored one (working without the server), anything else none at all.
            Model_Dentista dentista = null;
            // Example: tipo 1 with the offline button and index 0 gives dentistas[0]; tipo 1
            // closed from the title bar gives null; tipo 2 gives its single dentist at index 0.
            if (tipo == 2 || (entraroffline && tipo == 1 && cb_dentista.SelectedIndex >= 0))
                dentista = dentistas[cb_dentista.SelectedIndex];
            if (closelogin != null)
                closelogin(this, dentista);
        }
        #endregion

        /// <summary>
        /// Setting the mode swaps the email control (text box only for registration), shows the
        /// offline button only in tipo 1, updates the captions and always empties the password.
        /// </summary>
        public int Tipo
        {
            get { return tipo; }
            set
            {
                tipo = value;
                bool cadastro = tipo == 0;
                tx_email.Visible = cadastro;
                cb_dentista.Visible = !cadastro;
                bt_offline.Visible = tipo == 1;
                bt_entrar.Text = cadastro ? "Cadastrar" : "Entrar";
                lk_cadastro.Text = cadastro ? "Entrar com um dentista cadastrado" : "Cadastrar novo dentista";
                Text = cadastro ? "Cadastro do dentista" : "Login do dentista";
                // Emptied on every switch, so a password is never carried from one mode to
                // another.
                tx_senha.Text = "";
            }
        }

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

        private void InitializeComponent()
        {
            this.lb_email = new System.Windows.Forms.Label();
            this.cb_dentista = new System.Windows.Forms.ComboBox();
            this.tx_email = new System.Windows.Forms.TextBox();
            this.lb_senha = new System.Windows.Forms.Label();
            this.tx_senha = new System.Windows.Forms.TextBox();
            this.bt_entrar = new System.Windows.Forms.Button();
            this.bt_offline = new System.Windows.Forms.Button();
            this.lk_cadastro = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new System.Drawing.Point(12, 15);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(38, 13);
            this.lb_email.TabIndex = 0;
            this.lb_email.Text = "E-mail:";
            // 
            // cb_dentista
            // 
            this.cb_dentista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dentista.Location = new System.Drawing.Point(70, 12);
            this.cb_dentista.Name = "cb_dentista";
            this.cb_dentista.Size = new System.Drawing.Size(222, 21);
            this.cb_dentista.TabIndex = 1;
            // 
            // tx_email
            // 
            this.tx_email.Location = new System.Drawing.Point(70, 12);
            this.tx_email.Name = "tx_email";
            this.tx_email.Size = new System.Drawing.Size(222, 20);
            this.tx_email.TabIndex = 1;
            // 
            // lb_senha
            // 
            this.lb_senha.AutoSize = true;
            this.lb_senha.Location = new System.Drawing.Point(12, 44);
            this.lb_senha.Name = "lb_senha";
            this.lb_senha.Size = new System.Drawing.Size(41, 13);
            this.lb_senha.TabIndex = 2;
            this.lb_senha.Text = "Senha:";
            // 
            // tx_senha
            // 
            this.tx_senha.Location = new System.Drawing.Point(70, 41);
            this.tx_senha.Name = "tx_senha";
            this.tx_senha.PasswordChar = '*';
            this.tx_senha.Size = new System.Drawing.Size(222, 20);
            this.tx_senha.TabIndex = 3;
            // 
            // bt_entrar
            // 
            this.bt_entrar.Location = new System.Drawing.Point(70, 72);
            this.bt_entrar.Name = "bt_entrar";
            this.bt_entrar.Size = new System.Drawing.Size(105, 23);
            this.bt_entrar.TabIndex = 4;
            this.bt_entrar.Text = "Entrar";
            this.bt_entrar.UseVisualStyleBackColor = true;
            this.bt_entrar.Click += new System.EventHandler(this.bt_entrar_Click);
            // 
            // bt_offline
            // 
            this.bt_offline.Location = new System.Drawing.Point(187, 72);
            this.bt_offline.Name = "bt_offline";
            this.bt_offline.Size = new System.Drawing.Size(105, 23);
            this.bt_offline.TabIndex = 5;
            this.bt_offline.Text = "Entrar offline";
            this.bt_offline.UseVisualStyleBackColor = true;
            this.bt_offline.Click += new System.EventHandler(this.bt_offline_Click);
            // 
            // lk_cadastro
            // 
            this.lk_cadastro.AutoSize = true;
            this.lk_cadastro.Location = new System.Drawing.Point(67, 106);
            this.lk_cadastro.Name = "lk_cadastro";
            this.lk_cadastro.Size = new System.Drawing.Size(126, 13);
            this.lk_cadastro.TabIndex = 6;
            this.lk_cadastro.TabStop = true;
            this.lk_cadastro.Text = "Cadastrar novo dentista";
            this.lk_cadastro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_cadastro_LinkClicked);
            // 
            // Frm_login
            // 
            this.AcceptButton = this.bt_entrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 131);
            this.Controls.Add(this.lb_email);
            this.Controls.Add(this.cb_dentista);
            this.Controls.Add(this.tx_email);
            this.Controls.Add(this.lb_senha);
            this.Controls.Add(this.tx_senha);
            this.Controls.Add(this.bt_entrar);
            this.Controls.Add(this.bt_offline);
            this.Controls.Add(this.lk_cadastro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login do dentista";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_login_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.ComboBox cb_dentista;
        private System.Windows.Forms.TextBox tx_email;
        private System.Windows.Forms.Label lb_senha;
        private System.Windows.Forms.TextBox tx_senha;
        private System.Windows.Forms.Button bt_entrar;
        private System.Windows.Forms.Button bt_offline;
        private System.Windows.Forms.LinkLabel lk_cadastro;
        #endregion
    }
}
