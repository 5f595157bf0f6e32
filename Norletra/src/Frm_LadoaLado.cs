/*
 * MDI container that opens one child window per photo in Fotos, tiles them vertically and re-tiles
 * when the container is resized or a child raises closechild, but only while no child is
 * maximized. Fotos must be filled before Load, because the children are built from it then. A
 * child's delete request goes to the controller, and the child closes only if the deletion
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Norletra
{
    internal class Frm_LadoaLado : Form
    {
        private Controller_foto controlfoto;

        public Frm_LadoaLado(Controller_foto controlfoto)
        {
            InitializeComponent();
            this.controlfoto = controlfoto;
        }

        private void abririmagens()
        {
            foreach (var foto in Fotos) {
                // A failure on one photo shows a message and the loop goes on with the remaining
                // photos.
                try {
                    var child = new Frm_LadoaLadochild(foto);
                    child.MdiParent = this;
                    child.Imagemoriginal = foto.Fotodados;
                    child.Text = $"{foto.Observacao} - {foto.Datacriacao}";
                    child.Name = foto.Idfoto.ToString();
                    child.eventDelete += Deletefoto;
                    child.Show();
                } catch (Exception) {
                    MessageBox.Show(@"Error opening image", @"MDI Sample", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
						}
        }

		private void autoarrange(object sender, Frm_LadoaLadochild e)
		{
						// Hides the child that raised the event, calls exibirprimeiravez on each
						// child and re-tiles, all skipped while any child is maximized.
						if(MdiChildren.Where(janela => janela.WindowState == FormWindowState.Maximized).Count() == 0) {
							foreach(Frm_LadoaLadochild c in MdiChildren) {
								if (c == e) {
									c.Visible = false;
								}
							}
						MdiChildren.OfType<Frm_LadoaLadochild>().ToList().ForEach(x => x.exibirprimeiravez());
						this.LayoutMdi(MdiLayout.TileVertical);
					}
							// This check runs whether or not tiling ran: with one MDI child left,
							// the whole container is disposed.
							if (MdiChildren.Length == 1) {
								this.Dispose();
		}
						}

				protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void Frm_LadoaLado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hides every child before the container closes.
            MdiChildren.OfType<Frm_LadoaLadochild>().ToList().ForEach(x => x.Visible = false);
        }

        private void Frm_LadoaLado_Load(object sender, EventArgs e)
        {
						// Children subscribe to closechild only after all have been opened and
						// tiled.
						abririmagens();
            this.LayoutMdi(MdiLayout.TileVertical);
            foreach (Frm_LadoaLadochild c in MdiChildren) {
                c.closechild += autoarrange;
                c.exibirprimeiravez();
            }
        }

        private void Frm_LadoaLado_SizeChanged(object sender, EventArgs e)
        {
            if (MdiChildren.Where(janela => janela.WindowState == FormWindowState.Maximized).Count() == 0) {
                this.LayoutMdi(MdiLayout.TileVertical);
            }
        }

        private void InitializeComponent()
        {
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LadoaLado));
            this.SuspendLayout();
            // 
            // Frm_LadoaLado
            // 
            this.ClientSize = new System.Drawing.Size(720, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Frm_LadoaLado";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LadoaLado_FormClosing);
            this.Load += new System.EventHandler(this.Frm_LadoaLado_Load);
            this.SizeChanged += new System.EventHandler(this.Frm_LadoaLado_SizeChanged);
            this.ResumeLayout(false);
        }

        private void tsm_delete_Click(object sender, EventArgs e)
        {
            foreach (Control c in MdiChildren) {
                if (c.Focused) {
                    MessageBox.Show(c.Name);
                }
            }
        }

        private void Deletefoto(object sender, Frm_LadoaLadochild e)
        {
			 // On a false result the child stays open.
			 if (controlfoto.deletarimagemview(e.Foto.Idfoto)) {
			  e.Close();
			} else {
			}
        }

        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Control c in MdiChildren) {
                if (c.Focused) {
                    MessageBox.Show(c.Name);
                }
            }
        }

		/// <summary>
		/// Defaults to an empty list, which opens no child windows.
		/// </summary>
		internal List<Model_Foto> Fotos { get; set; } = new List<Model_Foto>();
	}
}
