// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Windows.Forms;
namespace Norletra
{
    class Frm_AjusteCamera : Form
    {
        public Frm_AjusteCamera(Controller_dentista arg) { }
    }
}
