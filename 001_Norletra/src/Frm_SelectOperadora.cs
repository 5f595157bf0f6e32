// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Windows.Forms;
namespace Norletra
{
    class Frm_SelectOperadora : Form
    {
        public delegate void EventSetaroperadora(object sender, Model_Operadora operadora);
        public event EventSetaroperadora eventsetaroperadora;
        public Frm_SelectOperadora(Model_Dentista dentista) { }
    }
}
