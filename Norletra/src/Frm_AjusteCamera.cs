using System;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Ajustes da câmera HID, dentro do painel da janela de captura: os comandos digitados vão à
    /// câmera por Controller_camera e cada resposta dela aparece na lista. A comunicação abre ao
    /// mostrar e é encerrada ao fechar.
    /// </summary>
    class Frm_AjusteCamera : Form
    {
        Controller_dentista controldentista;
        Controller_camera controlcamera;

        public Frm_AjusteCamera(Controller_dentista dentista)
        {
            InitializeComponent();
            controldentista = dentista;
            string modelo = controldentista.camh3() ? "H3" : controldentista.camh5() ? "H5" : controldentista.cam03() ? "03" : "";
            lb_camera.Text = "Câmera " + modelo;
        }

        #region eventos
        private void Frm_AjusteCamera_Load(object sender, EventArgs e)
        {
            // Says "Recurso não disponível" itself when the camera is not connected.
            controlcamera = new Controller_camera();
            controlcamera.carregardados += new Controller_camera.EventCarregardados(carregardados);
            controlcamera.startleiturapipe();
            controlcamera.startEnviarpipe();
        }

        /// <summary>
        /// A reply from the camera, raised on the reading thread.
        /// </summary>
        private void carregardados(object sender, string valor)
        {
            try
            {
                BeginInvoke(new Action(() => lst_respostas.Items.Add("< " + valor)));
            }
            catch (InvalidOperationException)
            {
                // The window was closed meanwhile.
            }
        }

        private void bt_enviar_Click(object sender, EventArgs e)
        {
            if (tx_comando.Text.Length == 0)
                return;
            controlcamera.enviarcomando(tx_comando.Text);
            lst_respostas.Items.Add("> " + tx_comando.Text);
            tx_comando.Text = "";
        }

        private void Frm_AjusteCamera_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (controlcamera != null)
            {
                controlcamera.encerrar();
                controlcamera = null;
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
            this.lb_camera = new System.Windows.Forms.Label();
            this.lb_comando = new System.Windows.Forms.Label();
            this.tx_comando = new System.Windows.Forms.TextBox();
            this.bt_enviar = new System.Windows.Forms.Button();
            this.lst_respostas = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lb_camera
            // 
            this.lb_camera.AutoSize = true;
            this.lb_camera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_camera.Location = new System.Drawing.Point(6, 6);
            this.lb_camera.Name = "lb_camera";
            this.lb_camera.Size = new System.Drawing.Size(50, 13);
            this.lb_camera.TabIndex = 0;
            this.lb_camera.Text = "Câmera";
            // 
            // lb_comando
            // 
            this.lb_comando.AutoSize = true;
            this.lb_comando.Location = new System.Drawing.Point(6, 30);
            this.lb_comando.Name = "lb_comando";
            this.lb_comando.Size = new System.Drawing.Size(55, 13);
            this.lb_comando.TabIndex = 1;
            this.lb_comando.Text = "Comando:";
            // 
            // tx_comando
            // 
            this.tx_comando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tx_comando.Location = new System.Drawing.Point(67, 27);
            this.tx_comando.MaxLength = 62;
            this.tx_comando.Name = "tx_comando";
            this.tx_comando.Size = new System.Drawing.Size(120, 20);
            this.tx_comando.TabIndex = 2;
            // 
            // bt_enviar
            // 
            this.bt_enviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enviar.Location = new System.Drawing.Point(193, 25);
            this.bt_enviar.Name = "bt_enviar";
            this.bt_enviar.Size = new System.Drawing.Size(60, 23);
            this.bt_enviar.TabIndex = 3;
            this.bt_enviar.Text = "Enviar";
            this.bt_enviar.UseVisualStyleBackColor = true;
            this.bt_enviar.Click += new System.EventHandler(this.bt_enviar_Click);
            // 
            // lst_respostas
            // 
            this.lst_respostas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_respostas.FormattingEnabled = true;
            this.lst_respostas.Location = new System.Drawing.Point(9, 54);
            this.lst_respostas.Name = "lst_respostas";
            this.lst_respostas.Size = new System.Drawing.Size(244, 199);
            this.lst_respostas.TabIndex = 4;
            // 
            // Frm_AjusteCamera
            // 
            this.AcceptButton = this.bt_enviar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 261);
            this.Controls.Add(this.lb_camera);
            this.Controls.Add(this.lb_comando);
            this.Controls.Add(this.tx_comando);
            this.Controls.Add(this.bt_enviar);
            this.Controls.Add(this.lst_respostas);
            this.Name = "Frm_AjusteCamera";
            this.Text = "Ajustes da câmera";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_AjusteCamera_FormClosed);
            this.Load += new System.EventHandler(this.Frm_AjusteCamera_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lb_camera;
        private System.Windows.Forms.Label lb_comando;
        private System.Windows.Forms.TextBox tx_comando;
        private System.Windows.Forms.Button bt_enviar;
        private System.Windows.Forms.ListBox lst_respostas;
        #endregion
    }
}
