using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Uma foto de Frm_LadoaLado, numa janela filha MDI: ajustada à janela, com zoom pela roda do
    /// mouse (duplo clique volta a ajustar) e exclusão pelo menu de contexto.
    /// </summary>
    internal class Frm_LadoaLadochild : Form
    {
        public delegate void EventChild(object sender, Frm_LadoaLadochild e);

        /// <summary>The user confirmed deleting this photo; the parent deletes it and closes the window.</summary>
        public event EventChild eventDelete;

        /// <summary>Raised while the window closes (not when the parent itself closes).</summary>
        public event EventChild closechild;

        private Model_Foto foto;
        private double zoom = 1;

        public Frm_LadoaLadochild(Model_Foto foto)
        {
            InitializeComponent();
            this.foto = foto;
        }

        public Image Imagemoriginal
        {
            set { pb_imagem.Image = value; }
        }

        internal Model_Foto Foto
        {
            get { return foto; }
        }

        /// <summary>Shows the whole photo fitted to the window, as when it first opens.</summary>
        public void exibirprimeiravez()
        {
            pb_imagem.Dock = DockStyle.Fill;
            pn_imagem.AutoScrollPosition = new Point(0, 0);
        }

        private void Frm_LadoaLadochild_MouseWheel(object sender, MouseEventArgs e)
        {
            Image imagem = pb_imagem.Image;
            if (imagem == null)
            {
                return;
            }
            if (pb_imagem.Dock == DockStyle.Fill)
            {
                zoom = Math.Min((double)pn_imagem.ClientSize.Width / imagem.Width, (double)pn_imagem.ClientSize.Height / imagem.Height);
                pb_imagem.Dock = DockStyle.None;
                pb_imagem.Location = new Point(0, 0);
            }
            zoom = Math.Max(0.05, Math.Min(8, e.Delta > 0 ? zoom * 1.25 : zoom / 1.25));
            pb_imagem.Size = new Size((int)(imagem.Width * zoom), (int)(imagem.Height * zoom));
        }

        private void pb_imagem_DoubleClick(object sender, EventArgs e)
        {
            exibirprimeiravez();
        }

        private void tsm_excluir_Click(object sender, EventArgs e)
        {
            if (eventDelete != null && MessageBox.Show("Deseja excluir esta imagem?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                eventDelete(this, this);
            }
        }

        private void Frm_LadoaLadochild_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing || closechild == null)
            {
                return;
            }
            if (MdiParent != null && MdiParent.MdiChildren.Length == 1)
            {
                // The parent disposes itself, and this window with it, when the last window
                // closes: so this close stops, and the parent hears of it once the close
                // message has been handled.
                e.Cancel = true;
                BeginInvoke(new Action(() => closechild(this, this)));
                return;
            }
            closechild(this, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private IContainer components = null;
        private Panel pn_imagem;
        private PictureBox pb_imagem;
        private ContextMenuStrip cms_imagem;
        private ToolStripMenuItem tsm_excluir;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pn_imagem = new System.Windows.Forms.Panel();
            this.pb_imagem = new System.Windows.Forms.PictureBox();
            this.cms_imagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_excluir = new System.Windows.Forms.ToolStripMenuItem();
            this.pn_imagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagem)).BeginInit();
            this.cms_imagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pn_imagem
            // 
            this.pn_imagem.AutoScroll = true;
            this.pn_imagem.BackColor = System.Drawing.Color.Black;
            this.pn_imagem.Controls.Add(this.pb_imagem);
            this.pn_imagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn_imagem.Location = new System.Drawing.Point(0, 0);
            this.pn_imagem.Name = "pn_imagem";
            this.pn_imagem.Size = new System.Drawing.Size(400, 300);
            this.pn_imagem.TabIndex = 0;
            // 
            // pb_imagem
            // 
            this.pb_imagem.ContextMenuStrip = this.cms_imagem;
            this.pb_imagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_imagem.Location = new System.Drawing.Point(0, 0);
            this.pb_imagem.Name = "pb_imagem";
            this.pb_imagem.Size = new System.Drawing.Size(400, 300);
            this.pb_imagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_imagem.TabIndex = 0;
            this.pb_imagem.TabStop = false;
            this.pb_imagem.DoubleClick += new System.EventHandler(this.pb_imagem_DoubleClick);
            // 
            // cms_imagem
            // 
            this.cms_imagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_excluir});
            this.cms_imagem.Name = "cms_imagem";
            this.cms_imagem.Size = new System.Drawing.Size(155, 26);
            // 
            // tsm_excluir
            // 
            this.tsm_excluir.Name = "tsm_excluir";
            this.tsm_excluir.Size = new System.Drawing.Size(154, 22);
            this.tsm_excluir.Text = "Excluir imagem";
            this.tsm_excluir.Click += new System.EventHandler(this.tsm_excluir_Click);
            // 
            // Frm_LadoaLadochild
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pn_imagem);
            this.Name = "Frm_LadoaLadochild";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LadoaLadochild_FormClosing);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Frm_LadoaLadochild_MouseWheel);
            this.pn_imagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagem)).EndInit();
            this.cms_imagem.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
