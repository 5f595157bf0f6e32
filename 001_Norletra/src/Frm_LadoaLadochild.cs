// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Drawing;
using System.Windows.Forms;
namespace Norletra
{
    class Frm_LadoaLadochild : Form
    {
        public delegate void EventChild(object sender, Frm_LadoaLadochild e);
        public event EventChild eventDelete;
        public event EventChild closechild;
        public Frm_LadoaLadochild(Model_Foto foto) { }
        public Image Imagemoriginal { set { } }
        public Model_Foto Foto { get; }
        public void exibirprimeiravez() { }
    }
}
