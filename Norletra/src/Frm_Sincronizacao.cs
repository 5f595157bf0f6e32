/*
 * Runs one synchronization and shows its progress. The constructor builds the controller around
 * the progress bar and status label and subscribes to its end event. Shown starts the run, and
 * fimsincronismo, called from the sync thread, queues the final screen state onto the UI thread.
 * Closing while sincronizando is still true calls stopsincronizar. Both the end and the close
 * clear that flag on the UI thread, so the stop is requested at most once, and a close after the
 * end stops nothing.
 */
using System;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Janela da sincronização com o servidor: Controller_sincronizacao roda na sua própria
    /// thread e escreve o andamento em lb_status. Fechar a janela antes do fim interrompe a
    /// sincronização.
    /// </summary>
    class Frm_Sincronizacao : Form
    {
        Controller_sincronizacao controlsincronizacao;
        /// <summary>
        /// True from Shown until the end reaches the UI thread or the window closes; decides
        /// whether closing must stop the controller.
        /// </summary>
        bool sincronizando = false;

        public Frm_Sincronizacao(Controller_dentista dentista)
        {
            InitializeComponent();
            controlsincronizacao = new Controller_sincronizacao(dentista, pb_sincronizacao, lb_status);
            // Attached before the start: the end is raised with no null check.
            controlsincronizacao.fimsimcronismo += new Controller_sincronizacao.Eventfimsincronismo(fimsincronismo);
        }

        #region eventos
        private void Frm_Sincronizacao_Shown(object sender, EventArgs e)
        {
            // The window's handle exists now, so the controller's Invoke on lb_status can work.
            sincronizando = true;
            controlsincronizacao.startsincronizar();
        }

        /// <summary>
        /// Raised on the sync thread.
        /// </summary>
        private void fimsincronismo(object sender, Controller_sincronizacao c)
        {
            try
            {
                // BeginInvoke queues the update without blocking the sync thread; it throws
                // InvalidOperationException once the window's handle is gone.
                BeginInvoke(new Action(() =>
                {
                    sincronizando = false;
                    pb_sincronizacao.Style = ProgressBarStyle.Blocks;
                    // The marquee style shows no value, so switching to Blocks at Maximum draws a
                    // full bar.
                    pb_sincronizacao.Value = pb_sincronizacao.Maximum;
                    lb_status.Text = "Sincronização concluída";
                    // From here the same button just closes, since sincronizando is already false
                    // and FormClosing skips the stop.
                    bt_fechar.Text = "Fechar";
                }));
            }
            catch (InvalidOperationException)
            {
                // The window was closed meanwhile.
            }
        }

        private void bt_fechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Sincronizacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sincronizando)
            {
                // Cleared before stopping, so a repeated FormClosing does not call stopsincronizar
                // twice.
                sincronizando = false;
                controlsincronizacao.stopsincronizar();
            }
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
            this.lb_status = new System.Windows.Forms.Label();
            this.pb_sincronizacao = new System.Windows.Forms.ProgressBar();
            this.bt_fechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_status
            // 
            this.lb_status.Location = new System.Drawing.Point(12, 12);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(360, 20);
            this.lb_status.TabIndex = 0;
            this.lb_status.Text = "Iniciando sincronização";
            // 
            // pb_sincronizacao
            // 
            this.pb_sincronizacao.Location = new System.Drawing.Point(12, 38);
            this.pb_sincronizacao.Name = "pb_sincronizacao";
            this.pb_sincronizacao.Size = new System.Drawing.Size(360, 23);
            this.pb_sincronizacao.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pb_sincronizacao.TabIndex = 1;
            // 
            // bt_fechar
            // 
            this.bt_fechar.Location = new System.Drawing.Point(282, 70);
            this.bt_fechar.Name = "bt_fechar";
            this.bt_fechar.Size = new System.Drawing.Size(90, 23);
            this.bt_fechar.TabIndex = 2;
            this.bt_fechar.Text = "Cancelar";
            this.bt_fechar.UseVisualStyleBackColor = true;
            this.bt_fechar.Click += new System.EventHandler(this.bt_fechar_Click);
            // 
            // Frm_Sincronizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.pb_sincronizacao);
            this.Controls.Add(this.bt_fechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Sincronizacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sincronização";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Sincronizacao_FormClosing);
            this.Shown += new System.EventHandler(this.Frm_Sincronizacao_Shown);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.ProgressBar pb_sincronizacao;
        private System.Windows.Forms.Button bt_fechar;
        #endregion
    }
}
