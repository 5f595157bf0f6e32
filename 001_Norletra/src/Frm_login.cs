// SHELL (temporary): members only, so that the project compiles; being written for real.
using System.Collections.Generic;
using System.Windows.Forms;
namespace Norletra
{
    class Frm_login : Form
    {
        public delegate void Eventlogin(object sender, string email, string senha, int tipo);
        public event Eventlogin login;
        public delegate void Eventcloselogin(object sender, Model_Dentista dentista);
        public event Eventcloselogin closelogin;
        public Frm_login(Model_Dentista dentista) { }
        public Frm_login(List<Model_Dentista> dentistas) { }
        public int Tipo { get; set; }
    }
}
