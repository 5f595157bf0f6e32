/*
 * Shows the camera warning with the dentist's serial and, however the window is closed, passes the
 * checkbox state to ChangeAlertau5 as 1 when checked and 0 otherwise.
 */
using System;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Aviso aos donos de câmera U5, mostrado antes da captura. Ao fechar, ChangeAlertau5 guarda
    /// se o aviso volta a aparecer nas próximas vezes que o programa abrir.
    /// </summary>
    class Frm_alertausuario : Form
    {
        /// <summary>
        /// Kept from the constructor only for the ChangeAlertau5 call at close.
        /// </summary>
        Model_Dentista dentista;

        public Frm_alertausuario(Model_Dentista dentista)
        {
            InitializeComponent();
            this.dentista = dentista;
            lb_aviso.Text = "Sua câmera está cadastrada como modelo U5 (" + dentista.Serialcamera + ").\r\n" +
                "Confira as orientações de uso da câmera U5 antes de capturar.";
        }

        #region eventos
        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close, whether through OK, Enter via AcceptButton or the title bar, so the
        /// checkbox choice is always passed on.
        /// </summary>
        private void Frm_alertausuario_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Not shown again while the program runs; avisocamu5 = 1 hides it for good.
            dentista.ChangeAlertau5(ch_naomostrar.Checked ? 1 : 0);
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

        private void InitializeComponent()
        {
            this.lb_aviso = new System.Windows.Forms.Label();
            this.ch_naomostrar = new System.Windows.Forms.CheckBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_aviso
            // 
            this.lb_aviso.Location = new System.Drawing.Point(12, 12);
            this.lb_aviso.Name = "lb_aviso";
            this.lb_aviso.Size = new System.Drawing.Size(360, 52);
            this.lb_aviso.TabIndex = 0;
            // 
            // ch_naomostrar
            // 
            this.ch_naomostrar.AutoSize = true;
            this.ch_naomostrar.Location = new System.Drawing.Point(15, 74);
            this.ch_naomostrar.Name = "ch_naomostrar";
            this.ch_naomostrar.Size = new System.Drawing.Size(155, 17);
            this.ch_naomostrar.TabIndex = 1;
            this.ch_naomostrar.Text = "Não mostrar novamente";
            this.ch_naomostrar.UseVisualStyleBackColor = true;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(297, 70);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // Frm_alertausuario
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.Controls.Add(this.lb_aviso);
            this.Controls.Add(this.ch_naomostrar);
            this.Controls.Add(this.bt_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_alertausuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atenção";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_alertausuario_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lb_aviso;
        private System.Windows.Forms.CheckBox ch_naomostrar;
        private System.Windows.Forms.Button bt_ok;
        #endregion
    }
}
