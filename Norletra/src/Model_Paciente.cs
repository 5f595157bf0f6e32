using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Norletra.DordedexSVOnline;

namespace Norletra
{
    /// <summary>
    /// A patient: its row in the local paciente table (scoped to the dentist; a NULL idoperadora
    /// marks a particular patient, otherwise the operator profile it belongs to), its photo folder
    /// imagens\&lt;NOME&gt; beside the executable, and its copy on the web service (idonline).
    /// visivel = 0 marks a synced particular patient deleted here whose online deletion is still
    /// pending: it leaves the list, can be restored, and the sync deletes it online and for good.
    /// </summary>
    class Model_Paciente
    {
        #region atributos
        private string celular;
        private string cep;
        private string cpf;
        private string datanacimento;
        private string email;
        private string endereco;
        private Image fotoperfil;
        private int idonline;
        // Local id of the operator profile; 0 for a particular patient (NULL in the table).
        private int idoperadora;
        private int idpaciente;
        private string matricula;
        private string nome;
        private Model_Dentista objdentista;
        private string operadora;
        private string telefone;

        // Every patient query starts here; the first parameter is the dentist's id.
        private const string SELECAO = "SELECT paciente.idpaciente, paciente.nome, paciente.matricula, paciente.idonline, paciente.idoperadora, paciente.cpf, paciente.email, paciente.telefone, paciente.celular, paciente.cep, paciente.endereco, paciente.datanascimento, paciente.foto_perfil_caminho, operadora.numero_operadora FROM paciente LEFT JOIN operadora ON operadora.idoperadora = paciente.idoperadora WHERE paciente.iddentista = ?";
        #endregion

        public Model_Paciente() { }

        /// <summary>
        /// A patient of the dentist under this profile; profile 100 (or 0) makes it particular.
        /// </summary>
        public Model_Paciente(Controller_dentista dentista, Model_Operadora operadora, string nome, int idonline, string matricula)
        {
            this.objdentista = dentista.Objdentista;
            this.nome = nome;
            this.idonline = idonline;
            this.matricula = matricula;
            if (operadora != null && operadora.Idoperadora != 100 && operadora.Idoperadora != 0)
            {
                this.idoperadora = operadora.Idoperadora;
                this.operadora = operadora.Numero_operadora;
            }
        }

        #region local
        /// <summary>
        /// Inserts the patient (name in upper case) and creates its photo folder; sets Idpaciente.
        /// Also stores patients downloaded from the service, whose Idonline is already set.
        /// </summary>
        public bool cadastrarPaciente()
        {
            try
            {
                string novonome = (nome ?? "").Trim().ToUpper();
                if (!nomevalido(novonome))
                    return false;
                nome = novonome;
                Conexao conexao = new Conexao();
                conexao.Sql = "INSERT INTO paciente(nome,matricula,idonline,iddentista,idoperadora,cpf,email,telefone,celular,cep,endereco,datanascimento,visivel) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,1)";
                foreach (object valor in new object[] { nome, matricula ?? "", idonline == 0 ? null : (object)idonline, objdentista.Iddentista, idoperadora == 0 ? null : (object)idoperadora, cpf ?? "", email ?? "", telefone ?? "", celular ?? "", cep ?? "", endereco ?? "", datanacimento ?? "" })
                    conexao.adicionarparametro(valor);
                idpaciente = conexao.rodarqueryscalar();
                Directory.CreateDirectory(pasta(nome));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the details. A synced particular patient is edited on the service first and
        /// locally only if the service took it; a timeout reaches the caller (Form1 reports it).
        /// The last argument (bairro) goes only to the service, which keeps one.
        /// </summary>
        public bool editarPaciente(string nome, string matricula, string email, string datanascimento, string cpf, string telefone, string celular, string cep, string endereco, string bairro)
        {
            string novonome = (nome ?? "").Trim().ToUpper();
            if (!nomevalido(novonome))
                return false;
            try
            {
                if (idoperadora == 0 && idonline != 0)
                {
                    string resposta = new Service1SoapClient().editarPacienteParticular_5(objdentista.Email, objdentista.Senha, novonome, cpf, telefone, celular, cep, endereco, email, bairro, datanascimento, "", idonline);
                    if (resposta != "1")
                        return false;
                }
                atualizar(novonome, matricula, email, datanascimento, cpf, telefone, celular, cep, endereco);
                return true;
            }
            catch (TimeoutException)
            {
                throw;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the patient with its photo rows and folder. A synced particular patient is
        /// deleted on the service first (else the next download would bring it back); when that
        /// can't be done now it is only hidden (visivel = 0) until the sync deletes it.
        /// </summary>
        public bool excluirpacientepermanente()
        {
            try
            {
                if (idoperadora == 0 && idonline != 0 && !excluironline())
                {
                    Conexao conexao = new Conexao() { Sql = "UPDATE paciente SET visivel = 0 WHERE idpaciente = ?" };
                    conexao.adicionarparametro(idpaciente);
                    conexao.rodarquery();
                    return true;
                }
                apagarlocal();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Brings a hidden patient back to the list.</summary>
        public bool moverpacienteresturar()
        {
            try
            {
                Conexao conexao = new Conexao() { Sql = "UPDATE paciente SET visivel = 1 WHERE idpaciente = ?" };
                conexao.adicionarparametro(idpaciente);
                conexao.rodarquery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Registers locally a patient taken from an operator search ("OK"); one already registered
        /// with the same card under this profile is shown again instead of being duplicated.
        /// </summary>
        public string cadastrarPacienteOperadora()
        {
            try
            {
                Conexao conexao = new Conexao() { Sql = "SELECT idpaciente FROM paciente WHERE iddentista = ? AND idoperadora = ? AND matricula = ?" };
                conexao.adicionarparametro(objdentista.Iddentista);
                conexao.adicionarparametro(idoperadora);
                conexao.adicionarparametro(matricula ?? "");
                DataTable tabela = conexao.rodarquery();
                if (tabela.Rows.Count > 0)
                {
                    idpaciente = int.Parse(tabela.Rows[0]["idpaciente"].ToString());
                    return moverpacienteresturar() ? "OK" : "Erro ao cadastrar paciente";
                }
                return cadastrarPaciente() ? "OK" : "Erro ao cadastrar paciente";
            }
            catch (Exception erro)
            {
                return erro.Message;
            }
        }

        /// <summary>
        /// The dentist's visible patients under this profile whose name contains busca, in the
        /// order of the ORDER BY fragment organizarpor, keyed by Idpaciente.
        /// </summary>
        public static Dictionary<int, Model_Paciente> listarpacientes(Controller_dentista dentista, Model_Operadora operadora, string busca, string organizarpor)
        {
            List<object> valores = new List<object>() { "%" + (busca ?? "").Trim().ToUpper() + "%" };
            string sql = SELECAO + " AND paciente.visivel = 1 AND paciente.nome LIKE ?";
            if (operadora.Idoperadora == 100 || operadora.Idoperadora == 0)
            {
                sql += " AND paciente.idoperadora IS NULL";
            }
            else
            {
                sql += " AND paciente.idoperadora = ?";
                valores.Add(operadora.Idoperadora);
            }
            return selecionar(sql + " " + organizarpor, dentista.Objdentista, valores.ToArray()).ToDictionary(p => p.idpaciente);
        }

        /// <summary>The dentist's hidden patients (deleted, online deletion pending).</summary>
        public static Dictionary<int, Model_Paciente> listarpacientesexcluidos(Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.visivel = 0 ORDER BY paciente.nome", dentista).ToDictionary(p => p.idpaciente);
        }

        /// <summary>The dentist's patient with this id; Idpaciente is 0 when there is none.</summary>
        public static Model_Paciente setardadospaciente(int idpaciente, Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.idpaciente = ?", dentista, idpaciente).FirstOrDefault() ?? new Model_Paciente() { objdentista = dentista };
        }
        #endregion

        #region operadora
        /// <summary>
        /// Finds on the service the operator's patient with this card number and registers it
        /// locally; "OK" on success, else the reason.
        /// </summary>
        public string buscarpaciente(Model_Dentista dentista, Model_Operadora operadora, string matricula)
        {
            try
            {
                XElement resposta = new Service1SoapClient().buscaonline_5(dentista.Email, dentista.Senha, matricula, operadora.Numero_operadora);
                if (resposta == null || resposta.Attribute("erro") != null)
                    return resposta == null ? "Erro ao pesquisar" : resposta.Attribute("erro").Value;
                XElement encontrado = resposta.Elements("Paciente").FirstOrDefault(p => (string)p.Element("matricula") == matricula);
                if (encontrado == null)
                    return "Paciente não encontrado";
                lerxml(encontrado);
                objdentista = dentista;
                idoperadora = operadora.Idoperadora;
                this.operadora = operadora.Numero_operadora;
                return cadastrarPacienteOperadora();
            }
            catch (Exception erro)
            {
                return erro.Message;
            }
        }

        /// <summary>
        /// The operator's patients whose card number starts with matricula, searched through the
        /// operator's web service: Item1 "OK", "FALHA NO LOGIN" when the service could not log in
        /// to the operator with the password the dentist validated, or another reason.
        /// </summary>
        public Tuple<string, List<Model_Paciente>> listarpacienteOperadora(Model_Dentista dentista, Model_Operadora operadora, string matricula)
        {
            List<Model_Paciente> pacientes = new List<Model_Paciente>();
            try
            {
                XElement resposta = new Service1SoapClient().pesquisarPaciente_Operadora_5(dentista.Email, dentista.Senha, matricula, operadora.Numero_operadora);
                if (resposta == null)
                    return Tuple.Create("Erro ao pesquisar", pacientes);
                if (resposta.Attribute("erro") != null)
                    return Tuple.Create(resposta.Attribute("erro").Value, pacientes);
                foreach (XElement xml in resposta.Elements("Paciente"))
                {
                    Model_Paciente paciente = new Model_Paciente() { objdentista = dentista, idoperadora = operadora.Idoperadora, operadora = operadora.Numero_operadora };
                    paciente.lerxml(xml);
                    pacientes.Add(paciente);
                }
                return Tuple.Create("OK", pacientes);
            }
            catch (Exception erro)
            {
                return Tuple.Create(erro.Message, pacientes);
            }
        }
        #endregion

        #region sincronismo
        /// <summary>Operator patients registered here and not yet on the service.</summary>
        public static List<Model_Paciente> getpacientesparasincronismo_operadora(Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.idoperadora IS NOT NULL AND (paciente.idonline IS NULL OR paciente.idonline = 0) AND paciente.visivel = 1", dentista);
        }

        /// <summary>Particular patients registered here and not yet on the service.</summary>
        public static List<Model_Paciente> getpacientesparasincronismo_particular(Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.idoperadora IS NULL AND (paciente.idonline IS NULL OR paciente.idonline = 0) AND paciente.visivel = 1", dentista);
        }

        /// <summary>Synced particular patients deleted here, whose online deletion is pending.</summary>
        public static List<Model_Paciente> getpacientesparaexclusao(Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.idoperadora IS NULL AND paciente.idonline <> 0 AND paciente.visivel = 0", dentista);
        }

        /// <summary>
        /// Every synced particular patient here, hidden ones included, so that a patient whose
        /// online deletion is pending is not downloaded again as a new one.
        /// </summary>
        public static List<Model_Paciente> getpacientesparasincronismodownload_particularoffline(Model_Dentista dentista)
        {
            return selecionar(SELECAO + " AND paciente.idoperadora IS NULL AND paciente.idonline <> 0", dentista);
        }

        /// <summary>The dentist's particular patients on the service; null when the download failed.</summary>
        public static List<Model_Paciente> getpacientesparasincronismodownload_particular(Model_Dentista dentista)
        {
            try
            {
                XElement resposta = new Service1SoapClient().Listar_PacienteParticular_4(dentista.Email, dentista.Senha);
                if (resposta == null || resposta.Attribute("erro") != null)
                    return null;
                List<Model_Paciente> pacientes = new List<Model_Paciente>();
                foreach (XElement xml in resposta.Elements("Paciente"))
                {
                    Model_Paciente paciente = new Model_Paciente() { objdentista = dentista };
                    paciente.lerxml(xml);
                    pacientes.Add(paciente);
                }
                return pacientes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Registers the particular patient on the service and stores the online id it returns.
        /// Runs on a thread that a new registration may Abort: the call and the storing of its
        /// id sit in a finally block, which an abort waits for, so the two never come apart.
        /// Details saved here while the call ran (Form1 saves them locally while Idonline is 0)
        /// are sent after it, or the next download would overwrite them.
        /// </summary>
        public void sincronizarPacienteParticular(Controller_dentista dentista)
        {
            try
            {
                if (idonline != 0)
                    return;
                try { }
                finally
                {
                    Model_Dentista d = dentista.Objdentista;
                    string[] enviado = { nome, cpf, telefone, celular, cep, endereco, email, datanacimento };
                    string resposta = new Service1SoapClient().cadastrarPacienteParticular_5(d.Email, d.Senha, nome, cpf, telefone, celular, cep, endereco, email, "", datanacimento, "");
                    int id;
                    if (int.TryParse(resposta, out id) && id > 0)
                    {
                        gravaridonline(id);
                        if (!enviado.SequenceEqual(new[] { nome, cpf, telefone, celular, cep, endereco, email, datanacimento }))
                            new Service1SoapClient().editarPacienteParticular_5(d.Email, d.Senha, nome, cpf, telefone, celular, cep, endereco, email, "", datanacimento, "", id);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Registers the operator patient on the service and stores its online id.</summary>
        public void sincronizarPacienteOperadora(Controller_dentista dentista)
        {
            try
            {
                Model_Dentista d = dentista.Objdentista;
                XElement resposta = new Service1SoapClient().cadastrarPaciente_5(d.Email, d.Senha, nome, cpf, telefone, celular, matricula, cep, endereco, email, "", datanacimento, "", operadora);
                int id;
                if (resposta != null && resposta.Attribute("erro") == null && int.TryParse((string)resposta.Element("idpaciente"), out id) && id > 0)
                    gravaridonline(id);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Updates the local patient from its online record.</summary>
        public void sincronizarPacienteParticular_download(Controller_dentista dentista, Model_Paciente online)
        {
            try
            {
                string novonome = (online.nome ?? "").Trim().ToUpper();
                if (nomevalido(novonome))
                    atualizar(novonome, matricula, online.email, online.datanacimento, online.cpf, online.telefone, online.celular, online.cep, online.endereco);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Deletes on the service a patient deleted here, then removes it for good.</summary>
        public void sincronizarPacienteexclusao(Controller_dentista dentista)
        {
            try
            {
                objdentista = dentista.Objdentista;
                if (excluironline())
                    apagarlocal();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region metodos
        public override string ToString()
        {
            return nome;
        }

        private static string pasta(string nomepaciente)
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "imagens", nomepaciente);
        }

        /// <summary>The name names the photo folder: not blank, not dots only, no path characters.</summary>
        private static bool nomevalido(string nomepaciente)
        {
            return nomepaciente.Trim('.', ' ').Length > 0 && nomepaciente.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0;
        }

        private static List<Model_Paciente> selecionar(string sql, Model_Dentista dentista, params object[] valores)
        {
            Conexao conexao = new Conexao() { Sql = sql };
            conexao.adicionarparametro(dentista.Iddentista);
            foreach (object valor in valores)
                conexao.adicionarparametro(valor);
            List<Model_Paciente> pacientes = new List<Model_Paciente>();
            foreach (DataRow row in conexao.rodarquery().Rows)
            {
                Model_Paciente paciente = new Model_Paciente()
                {
                    objdentista = dentista,
                    idpaciente = int.Parse(row["idpaciente"].ToString()),
                    nome = row["nome"].ToString(),
                    matricula = row["matricula"].ToString(),
                    idonline = row["idonline"].ToString() == "" ? 0 : int.Parse(row["idonline"].ToString()),
                    idoperadora = row["idoperadora"].ToString() == "" ? 0 : int.Parse(row["idoperadora"].ToString()),
                    cpf = row["cpf"].ToString(),
                    email = row["email"].ToString(),
                    telefone = row["telefone"].ToString(),
                    celular = row["celular"].ToString(),
                    cep = row["cep"].ToString(),
                    endereco = row["endereco"].ToString(),
                    datanacimento = row["datanascimento"].ToString()
                };
                if (paciente.idoperadora != 0)
                    paciente.operadora = row["numero_operadora"].ToString();
                paciente.fotoperfil = lerfotoperfil(paciente.nome, row["foto_perfil_caminho"].ToString());
                pacientes.Add(paciente);
            }
            return pacientes;
        }

        /// <summary>The profile photo (a file in the patient's folder), or null.</summary>
        private static Image lerfotoperfil(string nomepaciente, string caminho)
        {
            string arquivo = caminho == "" ? "" : Path.Combine(pasta(nomepaciente), caminho);
            if (!File.Exists(arquivo))
                return null;
            try
            {
                using (FileStream fs = new FileStream(arquivo, FileMode.Open, FileAccess.Read))
                using (Image imagem = Image.FromStream(fs))
                    return new Bitmap(imagem);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Reads a &lt;Paciente&gt; of the service's replies.</summary>
        private void lerxml(XElement xml)
        {
            idonline = int.Parse(xml.Element("idpaciente").Value);
            nome = ((string)xml.Element("nome") ?? "").Trim().ToUpper();
            matricula = (string)xml.Element("matricula") ?? "";
            cpf = (string)xml.Element("cpf") ?? "";
            telefone = (string)xml.Element("telefone") ?? "";
            celular = (string)xml.Element("celular") ?? "";
            cep = (string)xml.Element("cep") ?? "";
            endereco = (string)xml.Element("endereco") ?? "";
            email = (string)xml.Element("email") ?? "";
            datanacimento = (string)xml.Element("nascimento") ?? "";
        }

        private void gravaridonline(int id)
        {
            Conexao conexao = new Conexao() { Sql = "UPDATE paciente SET idonline = ? WHERE idpaciente = ?" };
            conexao.adicionarparametro(id);
            conexao.adicionarparametro(idpaciente);
            conexao.rodarquery();
            idonline = id;
        }

        /// <summary>
        /// Saves the details in the row and here; a new name moves the photo folder (into an
        /// existing folder of that name, only this patient's photos move).
        /// </summary>
        private void atualizar(string novonome, string matricula, string email, string datanascimento, string cpf, string telefone, string celular, string cep, string endereco)
        {
            if (novonome != nome)
            {
                if (!Directory.Exists(pasta(nome)))
                    Directory.CreateDirectory(pasta(novonome));
                else if (!Directory.Exists(pasta(novonome)))
                    Directory.Move(pasta(nome), pasta(novonome));
                else
                    Model_Foto.transportarfotoeditar(this, novonome);
            }
            Conexao conexao = new Conexao() { Sql = "UPDATE paciente SET nome = ?, matricula = ?, email = ?, datanascimento = ?, cpf = ?, telefone = ?, celular = ?, cep = ?, endereco = ? WHERE idpaciente = ?" };
            foreach (object valor in new object[] { novonome, matricula ?? "", email ?? "", datanascimento ?? "", cpf ?? "", telefone ?? "", celular ?? "", cep ?? "", endereco ?? "", idpaciente })
                conexao.adicionarparametro(valor);
            conexao.rodarquery();
            this.nome = novonome;
            this.matricula = matricula ?? "";
            this.email = email ?? "";
            this.datanacimento = datanascimento ?? "";
            this.cpf = cpf ?? "";
            this.telefone = telefone ?? "";
            this.celular = celular ?? "";
            this.cep = cep ?? "";
            this.endereco = endereco ?? "";
        }

        /// <summary>
        /// Deletes the patient on the service: true when it is gone there ("1" deleted, "0" not
        /// one of the dentist's patients any more); false when that can't be done now.
        /// </summary>
        private bool excluironline()
        {
            if (objdentista == null || !objdentista.Autorizado)
                return false;
            try
            {
                string resposta = new Service1SoapClient().deletarPacienteParticular_4(objdentista.Email, objdentista.Senha, idonline);
                return resposta == "1" || resposta == "0";
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes the photo folder (unless another patient has the same name, whose folder it
        /// is too), then the patient's photos with their marks and the patient's row.
        /// </summary>
        private void apagarlocal()
        {
            Conexao conexao = new Conexao() { Sql = "SELECT COUNT(*) FROM paciente WHERE nome = ? AND idpaciente <> ?" };
            conexao.adicionarparametro(nome ?? "");
            conexao.adicionarparametro(idpaciente);
            if (nomevalido(nome ?? "") && Convert.ToInt32(conexao.rodarquery().Rows[0][0]) == 0 && Directory.Exists(pasta(nome)))
                Directory.Delete(pasta(nome), true);
            foreach (string sql in new[] {
                "DELETE FROM foto_procedimento_guia WHERE idfoto IN (SELECT idfoto FROM foto WHERE idpaciente = ?)",
                "DELETE FROM foto_Excluir_temp WHERE idfoto IN (SELECT idfoto FROM foto WHERE idpaciente = ?)",
                "DELETE FROM foto WHERE idpaciente = ?",
                "DELETE FROM paciente WHERE idpaciente = ?" })
            {
                conexao.Sql = sql;
                conexao.adicionarparametro(idpaciente);
                conexao.rodarquery();
            }
        }
        #endregion

        #region propriedades
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }

        /// <summary>The operator's number (numero_operadora); null for a particular patient.</summary>
        public string Operadora
        {
            get { return operadora; }
            set { operadora = value; }
        }

        public int Idpaciente
        {
            get { return idpaciente; }
            set { idpaciente = value; }
        }

        /// <summary>The patient's id on the service; 0 while it is only here.</summary>
        public int Idonline
        {
            get { return idonline; }
            set { idonline = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string Cpf
        {
            get { return cpf; }
            set { cpf = value; }
        }

        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }

        public string Celular
        {
            get { return celular; }
            set { celular = value; }
        }

        public string Cep
        {
            get { return cep; }
            set { cep = value; }
        }

        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public string Datanacimento
        {
            get { return datanacimento; }
            set { datanacimento = value; }
        }

        public Image Fotoperfil
        {
            get { return fotoperfil; }
            set { fotoperfil = value; }
        }
        #endregion
    }
}
