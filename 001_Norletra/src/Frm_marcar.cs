// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Windows.Forms;
namespace Norletra
{
    class Frm_marcar : Form
    {
        public Frm_marcar(Controller_dentista dentista, Controller_foto foto) { }
    }
}
