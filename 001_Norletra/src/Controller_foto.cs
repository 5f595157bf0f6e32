// SHELL (temporary): members only, so that the project compiles; being written for real.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Norletra
{
    class Controller_foto
    {
        public Controller_foto(Controller_dentista dentista, Model_Operadora operadora, Controller_paciente paciente, ImageList imgList1, ListView listViewImg, Label lb_statusimagemdownload, ProgressBar pbar_fotosonline) { throw new NotImplementedException(); }
        public Controller_dentista Controldentista { get; set; }
        public Model_Operadora Objoperadora { get; }
        public Dictionary<int, Model_Foto> Fotos { get; }
        public void startsetardadosfoto(string organizarpor) { throw new NotImplementedException(); }
        public void cancelardadosfoto() { throw new NotImplementedException(); }
        public string diretorioatual() { throw new NotImplementedException(); }
        public Model_Foto capturarimagem(string nomeimagem) { throw new NotImplementedException(); }
        public Model_Foto capturarvideo(string nomeimagem, string nomevideo) { throw new NotImplementedException(); }
        public void inseririmglistnovasimagens(object sender, Model_Foto foto) { throw new NotImplementedException(); }
        public void inseririmglist(object sender, Model_Foto foto) { throw new NotImplementedException(); }
        public void abrirvideo(ListView.SelectedListViewItemCollection itens) { throw new NotImplementedException(); }
        public void vizualisarimagens(ListView.SelectedListViewItemCollection itens) { throw new NotImplementedException(); }
        public void deletarimagem(ListView.SelectedListViewItemCollection itens) { throw new NotImplementedException(); }
        public bool deletarimagemview(int idfoto) { throw new NotImplementedException(); }
        public void excluirtodasfotos() { throw new NotImplementedException(); }
        public void virarimagem() { throw new NotImplementedException(); }
        public void carimbarimagem() { throw new NotImplementedException(); }
        public void editarimagem() { throw new NotImplementedException(); }
        public void exportarfoto() { throw new NotImplementedException(); }
        public void startimportarimagens(DragEventArgs e) { throw new NotImplementedException(); }
        public void setdentistafoto() { throw new NotImplementedException(); }
        public void updatecomentario(ListViewItem item, string name, string comentario) { throw new NotImplementedException(); }
    }
}
