// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Windows.Forms;
namespace Norletra
{
    class Frm_Sincronizacao : Form
    {
        public Frm_Sincronizacao(Controller_dentista arg) { }
    }
}
