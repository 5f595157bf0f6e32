/*
 * Keeps the patient that the form's actions work on and mirrors patient lists into a DataGridView
 * (photo, id, name) and into a ListBox of deleted patients, with storage work left to
 * Model_Paciente. objpaciente is the shared current patient: cadastrarpaciente and
 * selecionarpaciente set it, and editarpaciente and moverpacientexclusao then act on it.
 * listarpacientes_excluidos must run before excluirpaciente_excluidos or
 * restaurarpaciente_excluidos, because it stores the ListBox those two read. Operator lookups
 * follow a two-step order: listarpacienteperfil2 caches a search result, and
 * cadastrarpacienteperfil2 registers one entry of that cache by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
namespace Norletra
{
    /// <summary>
    /// Classe responsável pelo controle das ações do paciente 
    /// </summary>
    class Controller_paciente
    {
        Controller_dentista control_dentista;
        Controller_foto control_foto;
        string diretioimagens;
        string erroexcluirpaciente;
        ListBox listboxexcluidos;
        Dictionary<int, Model_Paciente> listpaciente;
        DataGridView listviewpaciente;
        Model_Operadora objoperadora;
        Model_Paciente objpaciente;
        Thread cadastraronline;
        List<Model_Paciente> pacientesoperadora;
        public Controller_paciente(Controller_dentista control_dentista, Model_Operadora operadora, DataGridView listp, Controller_foto controlfoto)
        {
            listviewpaciente = listp;
            this.control_dentista = control_dentista;
            this.control_foto = controlfoto;
            this.objoperadora = operadora;
            
            diretioimagens = Path.GetDirectoryName(Application.ExecutablePath) + "//imagens//";
        }

        //controller cadastrar paciente, faz algumas verificações e insere no BD
        public bool cadastrarpaciente(Model_Operadora operadora, string nome)
        {
            // The name is stored in upper case, so "ana" is saved as "ANA"; the patient is bound
            // to the stored objoperadora.
            Model_Paciente paciente = new Model_Paciente(control_dentista, objoperadora, nome.ToUpper(), 0, "");
            if (paciente.cadastrarPaciente())
            {
                // On success the new patient becomes the current one, and the grid is cleared so
                // that it shows only this row.
                objpaciente = paciente;
                paciente.Fotoperfil = Properties.Resources.pessoa;
                listviewpaciente.Rows.Clear();

                listviewpaciente.Rows.Add(paciente.Fotoperfil, paciente.Idpaciente.ToString(), paciente.Nome);
                if (control_dentista.Objdentista.Autorizado)
                {
                    if (objoperadora.Idoperadora == 100 || objoperadora.Idoperadora == 0)
                    {
                        // Any earlier registration sync still running is aborted first, so at most
                        // one of these background syncs exists at a time.
                        if (cadastraronline != null && cadastraronline.IsAlive)
                            cadastraronline.Abort();
                        // The lambda captures the local paciente, so the thread keeps syncing this
                        // patient even if objpaciente changes later.
                        cadastraronline = new Thread(() =>
                         {
                             paciente.sincronizarPacienteParticular(control_dentista);
                         });
                        cadastraronline.Start();
                    }
                }
                return true;
            }
            return false;
        }
        public bool editarpaciente(string nome, string matricula, string email, string datanascimentop, string cpf, string telefone, string celular, string cep, string endereco)
        {
            // Needs a current patient from cadastrarpaciente or selecionarpaciente; the trailing
            // argument is always an empty string here.
            return objpaciente.editarPaciente(nome, matricula, email, datanascimentop, cpf, telefone, celular, cep, endereco, "");
        }

        //controller excluir paciente, exclui os pacientes selecionados na listboxexcluidos
        public void excluirpaciente_excluidos()
        {
            // Each selected patient is deleted permanently, and the result of each delete is not
            // checked; the list is then rebuilt from storage, so it reflects what was actually
            // removed.
            foreach (Model_Paciente paciente in listboxexcluidos.SelectedItems)
            {
                if (paciente.excluirpacientepermanente())
                { }
            }
            listboxexcluidos.Items.Clear();
            listarpacientes_excluidos(listboxexcluidos);
        }
        //controller listar, seleciona pacientes a serem exbidos na listviewpaciente
        public bool listarpaciente(Model_Operadora operadora, String busca, string organizarpor)
        {
            // Replaces the cached dictionary. Rows are appended without clearing the grid first,
            // so callers that want a fresh view clear it themselves, as cadastrarpacienteperfil2
            // does.
            listpaciente = Model_Paciente.listarpacientes(control_dentista, operadora, busca, organizarpor);
            foreach (KeyValuePair<int, Model_Paciente> paciente in listpaciente)
            {
                // Patients with no stored photo get the default picture, which also fills the
                // first grid column.
                if (paciente.Value.Fotoperfil == null)
                {
                    paciente.Value.Fotoperfil = Properties.Resources.pessoa;
                }
                listviewpaciente.Rows.Add(paciente.Value.Fotoperfil, paciente.Value.Idpaciente.ToString(), paciente.Value.Nome);
            }
            return true;
        }
        public void listarpacientes_excluidos(ListBox listboxexcluidosp)
        {
            // The ListBox is kept so that later delete and restore calls can read its selection
            // and refill it.
            listboxexcluidos = listboxexcluidosp;
            listpaciente = Model_Paciente.listarpacientesexcluidos(control_dentista.Objdentista);
            foreach (var paciente in listpaciente.Values)
            {
                {
                    listboxexcluidosp.Items.Add(paciente);
                }
            }
        }
        //controller excluir o paciente selecionado
        public bool moverpacientexclusao()
        {
            try
            {
                // Perfil 2 or 3 may delete any patient; with operadora 100 only a loaded patient
                // (id not 0) may be deleted; any other case stores a message and returns false.
                // The photos are cancelled and removed before the patient record itself.
                if (objoperadora.Tipoperfil == 2 || objoperadora.Tipoperfil == 3)
                {
                    control_foto.cancelardadosfoto();
                    control_foto.excluirtodasfotos();
                    objpaciente.excluirpacientepermanente();
                    return true;
                }
                else if (objoperadora.Idoperadora == 100 && objpaciente.Idpaciente != 0)
                {
                    control_foto.cancelardadosfoto();
                    control_foto.excluirtodasfotos();
                    objpaciente.excluirpacientepermanente();
                    return true;
                }
                else
                {
                    erroexcluirpaciente = "Pacientes de operadora não podem ser excluídos";
                    return false;
                }

            }
            catch (Exception erro)
            {
                // An exception is not rethrown: its full text goes to Erroexcluirpaciente and the
                // call returns false.
                erroexcluirpaciente = erro.ToString();
                return false;
            }
        }

        public void restaurarpaciente_excluidos()
        {
            // Restores each selected deleted patient, then rebuilds the ListBox in the same way as
            // excluirpaciente_excluidos.
            foreach (Model_Paciente paciente in listboxexcluidos.SelectedItems)
            {
                if (paciente.moverpacienteresturar())
                { }
            }
            listboxexcluidos.Items.Clear();
            listarpacientes_excluidos(listboxexcluidos);
        }

        //controller mover selecionar paciente
        public bool selecionarpaciente()
        {
            //se a rua de posição com o indice setado para ser possível a utilização do método SelectedCells[0].RowIndex
            if (listviewpaciente.SelectedCells.Count != 0)
            {
                // Column 1 holds the id as text. For example, with a selected cell in row 3 whose
                // column 1 reads "42", the patient with id 42 is loaded for the current dentist;
                // an id of 0 on the result means nothing was found.
                Model_Paciente pacientep = Model_Paciente.setardadospaciente(int.Parse(listviewpaciente[1, listviewpaciente.SelectedCells[0].RowIndex].Value.ToString()), control_dentista.Objdentista);
                if (pacientep.Idpaciente != 0)
                {
                    objpaciente = pacientep;
                    return true;
                }
            }

            return false;
        }

        public  string selecionarpacienteperfil2(string matricula)
        {
            Model_Paciente paciente = new Model_Paciente();
            // Any result other than "OK" shows an error box and returns null to the caller instead
            // of an error string.
            string resultado = paciente.buscarpaciente(control_dentista.Objdentista, objoperadora, matricula);
            if (resultado=="OK")
            {
                return "OK";
            }
            else
            {
                MessageBox.Show("Erro ao cadastrar paciente", "Erro");
                return null;
            }
        }

        public string listarpacienteperfil2(string matricula)
        {
            Model_Paciente paciente = new Model_Paciente();
            // Item1 is the status and Item2 the patients found; only an "OK" status replaces the
            // cached list.
            Tuple<string,List<Model_Paciente>> resultado = paciente.listarpacienteOperadora(control_dentista.Objdentista, objoperadora, matricula);
            if (resultado.Item1!="OK")
            {
                // A login failure opens the credentials form for this dentist and operator, yet
                // the caller still receives the generic error text.
                if (resultado.Item1 == "FALHA NO LOGIN")
                {
                    Frm_senhawebservice f = new Frm_senhawebservice();
                    f.Controldentista = control_dentista;
                    f.Operadora = objoperadora;
                    f.Show();
                }
                return "Erro ao pesquisar";
            }
            else
            {
                pacientesoperadora = resultado.Item2;
                return "OK";
            }
        }

        public string cadastrarpacienteperfil2(int idx)
        {
            // idx indexes the list cached by the last successful listarpacienteperfil2; an index
            // outside the list makes ElementAtOrDefault return null, which gives "Erro".
            if (pacientesoperadora.ElementAtOrDefault(idx)!=null)
            {
                // A registered patient reloads the grid, filtered by its name; a failed
                // registration is an error for the caller too.
                if (pacientesoperadora[idx].cadastrarPacienteOperadora()=="OK")
                {
                    listviewpaciente.Rows.Clear();
                    listarpaciente(objoperadora, pacientesoperadora[idx].Nome, "Order by paciente.nome asc");

                }
                else
                {
                    return "Erro";
                }
                return "OK";
            }
            else
            {
                return "Erro";
            }
        }

        #region GETSESET
        internal Controller_foto Control_foto
        {
            get { return control_foto; }
            set { control_foto = value; }
        }

        public string Erroexcluirpaciente
        {
            get { return erroexcluirpaciente; }
            set { erroexcluirpaciente = value; }
        }

        internal Model_Operadora Objoperadora
        {
            get { return objoperadora; }
            set { objoperadora = value; }
        }

        public Model_Paciente Objpaciente
        {
            get { return objpaciente; }
            set { objpaciente = value; }
        }

        internal List<Model_Paciente> Pacientesoperadora { get => pacientesoperadora; set => pacientesoperadora = value; }
        #endregion
    }
}
