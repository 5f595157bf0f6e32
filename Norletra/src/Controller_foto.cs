using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Norletra
{
    /// <summary>
    /// Fotos do paciente selecionado (Controller_paciente.Objpaciente) na lista da tela principal:
    /// carrega as miniaturas, as locais e as que o servidor guarda, e faz as operações de imagem
    /// sobre os itens selecionados. Form1 cria um por paciente. O Name de cada item da lista e a
    /// chave da sua miniatura em imglist são o Idfoto, a chave de Fotos. Fotos e a lista só mudam
    /// na thread da tela: o trabalho das outras threads chega a ela por Invoke.
    /// </summary>
    class Controller_foto
    {
        #region atributos
        private Controller_dentista controldentista;
        private Model_Operadora objoperadora;
        private Controller_paciente controlpaciente;
        private ImageList imglist;
        private ListView listview;
        private Label lbstatus;
        private ProgressBar pbar;
        private Dictionary<int, Model_Foto> fotos = new Dictionary<int, Model_Foto>();
        private string organizarpor = "";
        private volatile bool cancelado = false;
        #endregion

        #region Construtor
        public Controller_foto(Controller_dentista dentista, Model_Operadora operadora, Controller_paciente paciente, ImageList imgList1, ListView listViewImg, Label lb_statusimagemdownload, ProgressBar pbar_fotosonline)
        {
            this.controldentista = dentista;
            this.objoperadora = operadora;
            this.controlpaciente = paciente;
            this.imglist = imgList1;
            this.listview = listViewImg;
            this.lbstatus = lb_statusimagemdownload;
            this.pbar = pbar_fotosonline;
        }
        #endregion

        #region carregar
        /// <summary>
        /// Carrega numa thread as fotos do paciente na ordem pedida (fragmento ORDER BY), depois
        /// baixa as que só o servidor tem.
        /// </summary>
        public void startsetardadosfoto(string organizarpor)
        {
            this.organizarpor = organizarpor ?? "";
            Model_Paciente paciente = Objpaciente;
            if (paciente == null)
            {
                return;
            }
            // A reload in another order starts from an empty list.
            listview.Items.Clear();
            imglist.Images.Clear();
            Thread carregar = new Thread(() => setardadosfoto(paciente, this.organizarpor));
            carregar.IsBackground = true;
            carregar.Start();
        }

        /// <summary>
        /// Para a carga em andamento: a thread para antes da próxima foto e o que ela ainda
        /// mandar para a lista é descartado.
        /// </summary>
        public void cancelardadosfoto()
        {
            cancelado = true;
        }

        private void setardadosfoto(Model_Paciente paciente, string organizarpor)
        {
            try
            {
                criarpasta(paciente);
                foreach (Model_Foto foto in Model_Foto.selecionarfotospaciente(paciente, Objdentista, objoperadora, organizarpor).Values)
                {
                    if (cancelado)
                    {
                        return;
                    }
                    assinar(foto, inseririmglistnovasimagens, erroimagem);
                    // carregarimagem raises loadfinish (inseririmglist), which adds the item.
                    foto.carregarimagem();
                }
                baixarfotosonline(paciente);
            }
            catch (Exception erro)
            {
                Controller_Log.Escreverlog("Carregar fotos: " + erro.Message);
            }
        }

        /// <summary>
        /// Fotos de um paciente particular sincronizado que estão no servidor e não aqui, com o
        /// progresso em pbar e lbstatus.
        /// </summary>
        private void baixarfotosonline(Model_Paciente paciente)
        {
            Model_Dentista dentista = Objdentista;
            if (paciente.Idonline == 0 || !dentista.Autorizado || (objoperadora != null && objoperadora.Idoperadora != 100))
            {
                return;
            }
            List<int> locais = Model_Foto.carregarimagemlocal(paciente, dentista, objoperadora).Select(f => f.Idonline).ToList();
            List<Model_Foto> baixar = Model_Foto.carregarnumeroimagemdownload(paciente, dentista, objoperadora).Where(f => !locais.Contains(f.Idonline)).ToList();
            int baixadas = 0;
            nalista(() =>
            {
                pbar.Maximum = Math.Max(baixar.Count, 1);
                pbar.Value = 0;
                lbstatus.Text = "fotos Online: 0/" + baixar.Count;
            });
            foreach (Model_Foto foto in baixar)
            {
                if (cancelado)
                {
                    return;
                }
                foto.Objoperadora = objoperadora;
                foto.Observacao = "";
                // carregarimagemdownload raises fimdownloadimagem (inseririmglistnovasimagens).
                assinar(foto, inseririmglistnovasimagens, erroimagem);
                foto.carregarimagemdownload();
                baixadas++;
                nalista(() =>
                {
                    pbar.Value = baixadas;
                    lbstatus.Text = "fotos Online: " + baixadas + "/" + baixar.Count;
                });
            }
        }

        /// <summary>
        /// Model_Foto raises its events without checking for handlers, so every photo held here
        /// gets all three before any call that may raise them.
        /// </summary>
        private void assinar(Model_Foto foto, Model_Foto.Eventfimdownloadimagem fim, Model_Foto.Eventerrodownloadimagem erro)
        {
            foto.loadfinish += inseririmglist;
            foto.fimdownloadimagem += fim;
            foto.errodownloadimagem += erro;
        }

        private void erroimagem(object sender, Model_Foto foto)
        {
            Controller_Log.Escreverlog("Foto " + foto.Caminho + ": " + foto.Mensagemderro);
        }

        private void fimimportar(object sender, Model_Foto foto)
        {
            // importarfoto leaves Caminho on the dropped file; the photo is now the copy.
            foto.Caminho = Path.GetFileName(foto.Caminho);
            inseririmglistnovasimagens(sender, foto);
        }

        private void erroimportar(object sender, Model_Foto foto)
        {
            erroimagem(sender, foto);
            nalista(() => MessageBox.Show(foto.Mensagemderro + ": " + Path.GetFileName(foto.Caminho), "Importar imagem"));
        }

        /// <summary>
        /// loadfinish: a photo loaded by carregarimagem (sender null) joins the end of the list;
        /// for any other sender (sincronizarimagem, excluirfoto, a capture after its upload)
        /// only a photo still listed gets its new thumbnail.
        /// </summary>
        public void inseririmglist(object sender, Model_Foto foto)
        {
            nalista(() =>
            {
                if (sender == null)
                {
                    fotos[foto.Idfoto] = foto;
                }
                if (fotos.ContainsKey(foto.Idfoto))
                {
                    mostrar(foto, false);
                }
            });
        }

        /// <summary>
        /// A new photo of the patient (capture, import, download, stamp, edit): first in the list
        /// when it is sorted newest first, else last.
        /// </summary>
        public void inseririmglistnovasimagens(object sender, Model_Foto foto)
        {
            nalista(() =>
            {
                if (foto.Datacriacao == null)
                {
                    foto.Datacriacao = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                }
                fotos[foto.Idfoto] = foto;
                mostrar(foto, true);
            });
        }

        private void mostrar(Model_Foto foto, bool nova)
        {
            if (foto.Thumb == null)
            {
                return;
            }
            string chave = foto.Idfoto.ToString();
            if (imglist.Images.ContainsKey(chave))
            {
                imglist.Images.RemoveByKey(chave);
            }
            imglist.Images.Add(chave, foto.Thumb);
            ListViewItem item = listview.Items[chave];
            if (item == null)
            {
                item = new ListViewItem(foto.Observacao, chave) { Name = chave, ToolTipText = foto.Datacriacao };
                if (nova && organizarpor.Trim().EndsWith("desc", StringComparison.OrdinalIgnoreCase))
                {
                    listview.Items.Insert(0, item);
                }
                else
                {
                    listview.Items.Add(item);
                }
            }
            else
            {
                item.ImageKey = chave;
            }
        }

        /// <summary>
        /// Runs the action on the list's thread; dropped once the load is cancelled or the list
        /// is gone.
        /// </summary>
        private void nalista(Action acao)
        {
            Action seguro = () =>
            {
                if (!cancelado)
                {
                    acao();
                }
            };
            if (listview.IsDisposed)
            {
                cancelado = true;
            }
            else if (listview.InvokeRequired)
            {
                listview.Invoke(seguro);
            }
            else
            {
                seguro();
            }
        }
        #endregion

        #region imagens
        /// <summary>
        /// Pasta das fotos do paciente, exe\imagens\NOME (com a subpasta thumb), criada se faltar.
        /// </summary>
        public string diretorioatual()
        {
            return criarpasta(Objpaciente);
        }

        private string criarpasta(Model_Paciente paciente)
        {
            string pasta = Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//" + paciente.Nome.ToUpper();
            Directory.CreateDirectory(pasta + "//thumb");
            return pasta;
        }

        /// <summary>
        /// The photo of the selected item (the first one, if several): the photo Frm_marcar
        /// works on.
        /// </summary>
        public Model_Foto fotoselecionada()
        {
            Model_Foto foto = null;
            if (listview.SelectedItems.Count > 0)
            {
                fotos.TryGetValue(int.Parse(listview.SelectedItems[0].Name), out foto);
            }
            return foto;
        }

        private List<Model_Foto> selecionadasjpg(IEnumerable<ListViewItem> itens)
        {
            return itens.Select(i => fotos[int.Parse(i.Name)]).Where(f => ejpg(f) && f.Fotodados != null).ToList();
        }

        private static bool ejpg(Model_Foto foto)
        {
            return Path.GetExtension(foto.Caminho).ToUpper() == ".JPG";
        }

        /// <summary>Files dropped on the list are copied into the patient's folder, on a thread.</summary>
        public void startimportarimagens(DragEventArgs e)
        {
            Model_Paciente paciente = Objpaciente;
            if (paciente == null || !e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            // Read here: the drop's data belongs to this thread.
            string[] arquivos = (string[])e.Data.GetData(DataFormats.FileDrop);
            Thread importar = new Thread(() => importarimagens(paciente, arquivos));
            importar.IsBackground = true;
            importar.Start();
        }

        private void importarimagens(Model_Paciente paciente, string[] arquivos)
        {
            try
            {
                criarpasta(paciente);
                foreach (string arquivo in arquivos)
                {
                    Model_Foto foto = new Model_Foto(paciente, Objdentista, objoperadora, arquivo, 0) { Observacao = "" };
                    // importarfoto raises fimdownloadimagem or errodownloadimagem.
                    assinar(foto, fimimportar, erroimportar);
                    foto.importarfoto();
                }
            }
            catch (Exception erro)
            {
                Controller_Log.Escreverlog("Importar fotos: " + erro.Message);
            }
        }

        /// <summary>Called on the capture thread: the snapshot exe\temporario\nomeimagem becomes a photo.</summary>
        public Model_Foto capturarimagem(string nomeimagem)
        {
            Model_Foto foto = new Model_Foto(Objpaciente, Objdentista, objoperadora, Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\temporario", nomeimagem), 0) { Observacao = "" };
            diretorioatual();
            // Controller_capturafoto may call sincronizarimagem, which raises loadfinish.
            assinar(foto, inseririmglistnovasimagens, erroimagem);
            foto.capturarfoto();
            return foto;
        }

        /// <summary>The video nomevideo being recorded, with the snapshot nomeimagem as its still.</summary>
        public Model_Foto capturarvideo(string nomeimagem, string nomevideo)
        {
            Model_Foto foto = new Model_Foto(Objpaciente, Objdentista, objoperadora, Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\temporario", nomeimagem), 0)
            {
                Observacao = "",
                Datacriacao = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")
            };
            diretorioatual();
            assinar(foto, inseririmglistnovasimagens, erroimagem);
            foto.capturarfilme(nomevideo);
            return foto;
        }

        /// <summary>Opens the selected videos (anything but .JPG) with the system's player.</summary>
        public void abrirvideo(ListView.SelectedListViewItemCollection itens)
        {
            foreach (ListViewItem item in itens)
            {
                Model_Foto foto = fotos[int.Parse(item.Name)];
                if (ejpg(foto))
                {
                    continue;
                }
                string arquivo = Path.GetFullPath(Path.Combine(diretorioatual(), foto.Caminho));
                if (!File.Exists(arquivo))
                {
                    MessageBox.Show("Vídeo não encontrado: " + foto.Caminho, "Atenção");
                    continue;
                }
                Process.Start(arquivo);
            }
        }

        /// <summary>The selected photos side by side (Frm_LadoaLado), where each can be deleted.</summary>
        public void vizualisarimagens(ListView.SelectedListViewItemCollection itens)
        {
            List<Model_Foto> selecionadas = selecionadasjpg(itens.Cast<ListViewItem>());
            if (selecionadas.Count == 0)
            {
                return;
            }
            Frm_LadoaLado ladoalado = new Frm_LadoaLado(this);
            ladoalado.Fotos = selecionadas;
            ladoalado.Show();
        }

        public void deletarimagem(ListView.SelectedListViewItemCollection itens)
        {
            List<int> ids = itens.Cast<ListViewItem>().Select(i => int.Parse(i.Name)).ToList();
            if (ids.Count == 0 || MessageBox.Show("Deseja excluir as imagens selecionadas?", "Atenção", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            foreach (int idfoto in ids)
            {
                if (!excluir(idfoto))
                {
                    MessageBox.Show("Erro ao excluir a imagem " + fotos[idfoto].Caminho, "Atenção");
                }
            }
        }

        /// <summary>Frm_LadoaLado's delete; the viewer has asked the user already.</summary>
        public bool deletarimagemview(int idfoto)
        {
            return fotos.ContainsKey(idfoto) && excluir(idfoto);
        }

        private bool excluir(int idfoto)
        {
            Model_Foto foto = fotos[idfoto];
            // Out of Fotos first, so the loadfinish that excluirfoto raises shows nothing.
            fotos.Remove(idfoto);
            if (!foto.excluirfoto())
            {
                fotos[idfoto] = foto;
                return false;
            }
            listview.Items.RemoveByKey(idfoto.ToString());
            imglist.Images.RemoveByKey(idfoto.ToString());
            return true;
        }

        /// <summary>
        /// Before the patient is deleted: every photo of theirs in the database, with its file,
        /// thumbnail and procedures (locally only).
        /// </summary>
        public void excluirtodasfotos()
        {
            foreach (Model_Foto foto in Model_Foto.selecionarfotospaciente(Objpaciente, Objdentista, objoperadora, "").Values)
            {
                foto.deletethumb();
                foto.excluirfotodireto();
            }
            fotos.Clear();
            listview.Items.Clear();
            imglist.Images.Clear();
        }

        /// <summary>Girar 90º: each selected photo, its file and its thumbnail.</summary>
        public void virarimagem()
        {
            foreach (Model_Foto foto in selecionadasjpg(listview.SelectedItems.Cast<ListViewItem>()))
            {
                foto.RotateImage();
                mostrar(foto, false);
            }
        }

        /// <summary>A copy of the selected photo with the dentist's stamp becomes a new photo.</summary>
        public void carimbarimagem()
        {
            Model_Foto foto = fotoselecionada();
            if (foto == null || !ejpg(foto) || foto.Fotodados == null)
            {
                return;
            }
            try
            {
                novafoto(foto.carimbarfoto());
            }
            catch (Exception erro)
            {
                Controller_Log.Escreverlog("Carimbo: " + erro.Message);
                MessageBox.Show("Erro ao carimbar a imagem", "Atenção");
            }
        }

        /// <summary>
        /// A copy of the selected photo opens in Paint (editarfoto waits for it to close, so on a
        /// thread) and becomes a new photo.
        /// </summary>
        public void editarimagem()
        {
            Model_Foto foto = fotoselecionada();
            if (foto == null || !ejpg(foto))
            {
                return;
            }
            Thread editar = new Thread(() =>
            {
                Model_Foto editada = foto.editarfoto();
                if (editada == null)
                {
                    nalista(() => MessageBox.Show("Erro ao editar a imagem", "Atenção"));
                    return;
                }
                novafoto(editada);
            });
            editar.IsBackground = true;
            editar.Start();
        }

        private void novafoto(Model_Foto foto)
        {
            foto.Objoperadora = objoperadora;
            foto.Observacao = "";
            assinar(foto, inseririmglistnovasimagens, erroimagem);
            inseririmglistnovasimagens(this, foto);
        }

        /// <summary>The selected photos into a folder the user picks ("observação - arquivo").</summary>
        public void exportarfoto()
        {
            List<Model_Foto> selecionadas = selecionadasjpg(listview.SelectedItems.Cast<ListViewItem>());
            if (selecionadas.Count == 0)
            {
                return;
            }
            using (FolderBrowserDialog pasta = new FolderBrowserDialog())
            {
                if (pasta.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int erros = selecionadas.Count(f => !f.exportarimagem(pasta.SelectedPath));
                if (erros > 0)
                {
                    MessageBox.Show("Erro ao exportar " + erros + " imagem(ns)", "Atenção");
                }
            }
        }

        /// <summary>After a new login: the photos held here act for the new dentist.</summary>
        public void setdentistafoto()
        {
            foreach (Model_Foto foto in fotos.Values)
            {
                foto.Objdentista = Objdentista;
            }
        }

        /// <summary>Frm_Captura's comment on a capture (item Name = Idfoto) is the photo's observation.</summary>
        public void updatecomentario(ListViewItem item, string name, string comentario)
        {
            Model_Foto foto;
            if (!fotos.TryGetValue(int.Parse(name), out foto))
            {
                return;
            }
            foto.salvarobservacao(comentario);
            ListViewItem itemlista = listview.Items[name];
            if (itemlista != null)
            {
                itemlista.Text = comentario;
            }
        }
        #endregion

        #region Propriedades
        public Controller_dentista Controldentista
        {
            get { return controldentista; }
            set { controldentista = value; }
        }

        public Model_Operadora Objoperadora
        {
            get { return objoperadora; }
        }

        public Dictionary<int, Model_Foto> Fotos
        {
            get { return fotos; }
        }

        private Model_Paciente Objpaciente
        {
            get { return controlpaciente.Objpaciente; }
        }

        private Model_Dentista Objdentista
        {
            get { return controldentista.Objdentista; }
        }
        #endregion
    }
}
