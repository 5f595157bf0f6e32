// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Windows.Forms;
namespace Norletra
{
    class Frm_alertausuario : Form
    {
        public Frm_alertausuario(Model_Dentista arg) { }
    }
}
