// Stand-in for the online web service's operations: only those Norletra calls, each checking
// the dentist's e-mail and password and answering in the shape its caller in Norletra reads.
// Adding an operation: write a method taking a Pedido and add it in registrar.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WebServiceStandIn
{
    public class Operacoes
    {
        private const string DENTISTANAOAUTORIZADO = "DENTISTA NAO AUTORIZADO";
        private const string PACIENTEINACESSIVEL = "PACIENTE INACESSIVEL";
        private const string OPERADORANAOAUTORIZADO = "OPERADORA NAO AUTORIZADO";
        private const string FOTONAOAUTORIZADA = "FOTO NAO AUTORIZADA";
        private const string ERRONAOPERACAO = "ERRO NA OPERACAO";
        private const string FALHANOLOGIN = "FALHA NO LOGIN";

        private readonly Dados dados;

        public Operacoes(Dados dados)
        {
            this.dados = dados;
        }

        public void registrar(Servidor servidor)
        {
            servidor.adicionar("testarconexao", testarconexao);
            servidor.adicionar("loginadmin", loginadmin);
            servidor.adicionar("logindentista", logindentista);
            servidor.adicionar("permissaoDentistacperfil5", permissaoDentistacperfil5);
            servidor.adicionar("logindentistaoperadoraperfil", logindentistaoperadoraperfil);
            servidor.adicionar("versaooffline", versaooffline);
            servidor.adicionar("enviarimagemParticular", enviarimagemParticular);
            servidor.adicionar("enviarimagem_4", enviarimagem_4);
            servidor.adicionar("baixarimagemParticular_info", baixarimagemParticular_info);
            servidor.adicionar("baixarimagemParticular_dados", baixarimagemParticular_dados);
            servidor.adicionar("deletarimagem", deletarimagem);
            servidor.adicionar("enviarObservacao", enviarObservacao);
            servidor.adicionar("enviarObservacaoParticular", enviarObservacaoParticular);
            servidor.adicionar("enviarProcedimento", enviarProcedimento);
            servidor.adicionar("enviarProcedimentoParticular", enviarProcedimentoParticular);
            servidor.adicionar("cadastrarPacienteParticular_5", cadastrarPacienteParticular_5);
            servidor.adicionar("editarPacienteParticular_5", editarPacienteParticular_5);
            servidor.adicionar("deletarPacienteParticular_4", deletarPacienteParticular_4);
            servidor.adicionar("Listar_PacienteParticular_4", Listar_PacienteParticular_4);
            servidor.adicionar("cadastrarPaciente_5", cadastrarPaciente_5);
            servidor.adicionar("pesquisarPaciente_Operadora_5", pesquisarPaciente_Operadora_5);
            servidor.adicionar("buscaonline_5", buscaonline_5);
        }

        private Dentista dentista(Pedido p)
        {
            return dados.autenticar(p.texto("dentista_email"), p.texto("dentista_senha"));
        }

        /// <summary>The dentist when the credentials match and the account is authorised.</summary>
        private Dentista autorizado(Pedido p)
        {
            Dentista d = dentista(p);
            return d != null && d.Autorizado ? d : null;
        }

        #region conta
        private Resultado testarconexao(Pedido p)
        {
            return Resultado.texto("OK");
        }

        private Resultado loginadmin(Pedido p)
        {
            return Resultado.logico(p.texto("dentista_email") == "admin" && dados.Senhaadmin.Length > 0 && p.texto("dentista_senha") == dados.Senhaadmin);
        }

        private Resultado logindentista(Pedido p)
        {
            return Resultado.logico(dentista(p) != null);
        }

        /// <summary>
        /// [0] name, [1..3] [4..6] [7..9] operator triples (name, number, profile type; null when
        /// absent), [10] "1" authorised or "0". Wrong credentials give an empty list.
        /// </summary>
        private Resultado permissaoDentistacperfil5(Pedido p)
        {
            Dentista d = dentista(p);
            if (d == null)
                return Resultado.lista();
            string[] itens = new string[11];
            itens[0] = d.Nome;
            for (int i = 0; i < d.Operadoras.Count; i++)
            {
                itens[1 + 3 * i] = d.Operadoras[i].Nome;
                itens[2 + 3 * i] = d.Operadoras[i].Numero;
                itens[3 + 3 * i] = d.Operadoras[i].Tipoperfil;
            }
            itens[10] = d.Autorizado ? "1" : "0";
            return Resultado.lista(itens);
        }

        /// <summary>
        /// The operator's own web-service password, for one of the dentist's operators. The
        /// service keeps a right one to log in to the operator later (pesquisarPaciente_Operadora_5);
        /// a wrong one drops it.
        /// </summary>
        private Resultado logindentistaoperadoraperfil(Pedido p)
        {
            Dentista d = dentista(p);
            Operadora o = d == null ? null : Dados.operadora(d, p.texto("operadora"));
            bool valida = o != null && p.texto("password") == o.Senhaservidorexterno;
            if (valida)
                d.Senhasoperadora[o.Numero] = p.texto("password");
            else if (o != null)
                d.Senhasoperadora.Remove(o.Numero);
            return Resultado.logico(valida);
        }

        /// <summary>[0] published version (digits, "" for none), [3] update address.</summary>
        private Resultado versaooffline(Pedido p)
        {
            if (dentista(p) == null)
                return Resultado.lista("", "", "", "");
            return Resultado.lista(dados.Versao, "", "", dados.Atualizacao);
        }
        #endregion

        #region fotos
        /// <summary>Returns the photo's online id, or the reason it was refused.</summary>
        private Resultado enviarimagemParticular(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            if (!dados.pacienteacessivel(d, p.inteiro("idpaciente")))
                return Resultado.texto(PACIENTEINACESSIVEL);
            Foto foto = dados.novafoto(d, p.inteiro("idpaciente"), p.texto("m_Bytes"), p.texto("datafoto"));
            foto.Irregularidade = p.inteiro("irregularidade");
            return Resultado.texto(foto.Idfoto.ToString());
        }

        private Resultado enviarimagem_4(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            int idpaciente = p.inteiro("idpaciente");
            if (idpaciente == 0)
            {
                // Sent without the online id (profiles 2 and 3): the operator's patient whose card
                // number ends the matricula text (type 3 sends the name before it).
                string cartao = (p.texto("matricula") ?? "").Trim().Split(' ').Last();
                Paciente paciente = dados.pacientesoperadora(p.texto("pacienteoperadora"), cartao).FirstOrDefault(x => x.Matricula == cartao);
                idpaciente = paciente == null ? 0 : paciente.Idpaciente;
            }
            if (!dados.pacienteacessivel(d, idpaciente))
                return Resultado.texto(PACIENTEINACESSIVEL);
            if (Dados.operadora(d, p.texto("pacienteoperadora")) == null)
                return Resultado.texto(OPERADORANAOAUTORIZADO);
            Foto foto = dados.novafoto(d, idpaciente, p.texto("m_Bytes"), p.texto("data"));
            foto.Operadora = p.texto("pacienteoperadora");
            foto.Matricula = p.texto("matricula");
            foto.Irregularidade = p.inteiro("irregularidade");
            foto.Observacao = p.texto("observacao");
            return Resultado.texto(foto.Idfoto.ToString());
        }

        /// <summary>
        /// &lt;Fotos&gt; with one &lt;Foto&gt; (idfoto, nomefoto, datacriacao) per photo of the patient
        /// whose id is not in fotosexistentes (online ids separated by commas; "0" for none).
        /// </summary>
        private Resultado baixarimagemParticular_info(Pedido p)
        {
            XElement fotos = new XElement("Fotos");
            Dentista d = autorizado(p);
            if (d == null)
            {
                fotos.SetAttributeValue("erro", DENTISTANAOAUTORIZADO);
                return Resultado.elemento(fotos);
            }
            int idpaciente = p.inteiro("idpaciente");
            string[] existentes = (p.texto("fotosexistentes") ?? "").Split(',', ';').Select(s => s.Trim()).ToArray();
            foreach (Foto foto in dados.Fotos.Values.Where(f => f.Dentista == d && f.Idpaciente == idpaciente).OrderBy(f => f.Idfoto))
            {
                if (existentes.Contains(foto.Idfoto.ToString()))
                    continue;
                fotos.Add(new XElement("Foto",
                    new XElement("idfoto", foto.Idfoto),
                    new XElement("nomefoto", foto.Idfoto + ".jpg"),
                    new XElement("datacriacao", foto.Datacriacao)));
            }
            return Resultado.elemento(fotos);
        }

        /// <summary>The photo as the base64 text it was sent in; "" when it is not there.</summary>
        private Resultado baixarimagemParticular_dados(Pedido p)
        {
            Dentista d = autorizado(p);
            Foto foto = d == null ? null : dados.fotododentista(d, p.inteiro("idfoto"));
            if (foto == null || foto.Idpaciente != p.inteiro("idpaciente"))
                return Resultado.texto("");
            return Resultado.texto(foto.Dados);
        }

        /// <summary>"1" when the photo (and its procedures) was removed.</summary>
        private Resultado deletarimagem(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            Foto foto = dados.fotododentista(d, p.inteiro("idfoto"));
            if (foto == null || foto.Idpaciente != p.inteiro("idpaciente"))
                return Resultado.texto("0");
            dados.Fotos.Remove(foto.Idfoto);
            foreach (int id in dados.Procedimentos.Values.Where(x => x.Foto == foto).Select(x => x.Idprocedimento).ToList())
                dados.Procedimentos.Remove(id);
            return Resultado.texto("1");
        }
        #endregion

        #region pacientes
        /// <summary>A patient as the replies carry it: &lt;Paciente&gt; with one child per field.</summary>
        private static XElement paciente(Paciente paciente)
        {
            return new XElement("Paciente",
                new XElement("idpaciente", paciente.Idpaciente),
                new XElement("nome", paciente.Nome ?? ""),
                new XElement("matricula", paciente.Matricula ?? ""),
                new XElement("operadora", paciente.Operadora ?? ""),
                new XElement("cpf", paciente.Cpf ?? ""),
                new XElement("telefone", paciente.Telefone ?? ""),
                new XElement("celular", paciente.Celular ?? ""),
                new XElement("cep", paciente.Cep ?? ""),
                new XElement("endereco", paciente.Endereco ?? ""),
                new XElement("email", paciente.Email ?? ""),
                new XElement("bairro", paciente.Bairro ?? ""),
                new XElement("nascimento", paciente.Nascimento ?? ""),
                new XElement("observacao", paciente.Observacao ?? ""));
        }

        /// <summary>&lt;Pacientes&gt; holding these patients, or with the attribute erro and none.</summary>
        private static Resultado pacientes(IEnumerable<Paciente> lista, string erro = null)
        {
            XElement elemento = new XElement("Pacientes");
            if (erro != null)
                elemento.SetAttributeValue("erro", erro);
            else
                elemento.Add(lista.Select(paciente));
            return Resultado.elemento(elemento);
        }

        /// <summary>Copies the fields a registration or edit sends (datanasc or nascimento).</summary>
        private static void preencher(Paciente paciente, Pedido p)
        {
            paciente.Nome = p.texto("nome");
            paciente.Cpf = p.texto("cpf");
            paciente.Telefone = p.texto("telefone");
            paciente.Celular = p.texto("celular");
            paciente.Cep = p.texto("cep");
            paciente.Endereco = p.texto("endereco");
            paciente.Email = p.texto("email");
            paciente.Bairro = p.texto("bairro");
            paciente.Nascimento = p.texto("nascimento") ?? p.texto("datanasc");
            paciente.Observacao = p.texto("observacao");
        }

        /// <summary>Returns the new particular patient's online id, or the reason it was refused.</summary>
        private Resultado cadastrarPacienteParticular_5(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            if (string.IsNullOrWhiteSpace(p.texto("nome")))
                return Resultado.texto(ERRONAOPERACAO);
            Paciente novo = dados.novopaciente(d, null);
            preencher(novo, p);
            return Resultado.texto(novo.Idpaciente.ToString());
        }

        /// <summary>"1" when the dentist's particular patient was updated, "0" when it is not there.</summary>
        private Resultado editarPacienteParticular_5(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            if (string.IsNullOrWhiteSpace(p.texto("nome")))
                return Resultado.texto(ERRONAOPERACAO);
            Paciente existente = dados.pacienteparticular(d, p.inteiro("idpaciente"));
            if (existente == null)
                return Resultado.texto("0");
            preencher(existente, p);
            return Resultado.texto("1");
        }

        /// <summary>"1" when the dentist's particular patient (and its photos) was removed, "0" when it is not there.</summary>
        private Resultado deletarPacienteParticular_4(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return Resultado.texto(DENTISTANAOAUTORIZADO);
            Paciente existente = dados.pacienteparticular(d, p.inteiro("idpaciente"));
            if (existente == null)
                return Resultado.texto("0");
            dados.removerpaciente(existente);
            return Resultado.texto("1");
        }

        /// <summary>The dentist's particular patients.</summary>
        private Resultado Listar_PacienteParticular_4(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return pacientes(null, DENTISTANAOAUTORIZADO);
            return pacientes(dados.Pacientes.Values.Where(x => x.Operadora == null && x.Dentista == d).OrderBy(x => x.Idpaciente));
        }

        /// <summary>
        /// Registers a patient with one of the dentist's operators; answers the stored &lt;Paciente&gt;
        /// (the one already there when the card number is known), or &lt;Paciente erro="…"/&gt;.
        /// </summary>
        private Resultado cadastrarPaciente_5(Pedido p)
        {
            Dentista d = autorizado(p);
            string recusa = d == null ? DENTISTANAOAUTORIZADO
                : Dados.operadora(d, p.texto("operadora")) == null ? OPERADORANAOAUTORIZADO
                : string.IsNullOrWhiteSpace(p.texto("nome")) ? ERRONAOPERACAO : null;
            if (recusa != null)
                return Resultado.elemento(new XElement("Paciente", new XAttribute("erro", recusa)));
            string matricula = (p.texto("matricula") ?? "").Trim();
            Paciente existente = matricula.Length == 0 ? null : dados.Pacientes.Values.FirstOrDefault(x => x.Operadora == p.texto("operadora") && x.Matricula == matricula);
            if (existente == null)
            {
                existente = dados.novopaciente(d, p.texto("operadora"));
                preencher(existente, p);
                existente.Matricula = matricula;
            }
            return Resultado.elemento(paciente(existente));
        }

        /// <summary>
        /// Searches the operator's patients by the start of the card number through the operator's
        /// own web service, which the service logs in to with the password the dentist validated
        /// (logindentistaoperadoraperfil): none, or one no longer right, is erro="FALHA NO LOGIN".
        /// </summary>
        private Resultado pesquisarPaciente_Operadora_5(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return pacientes(null, DENTISTANAOAUTORIZADO);
            Operadora o = Dados.operadora(d, p.texto("operadora"));
            if (o == null)
                return pacientes(null, OPERADORANAOAUTORIZADO);
            string senha;
            if (!d.Senhasoperadora.TryGetValue(o.Numero, out senha) || senha != o.Senhaservidorexterno)
                return pacientes(null, FALHANOLOGIN);
            return pacientes(dados.pacientesoperadora(o.Numero, p.texto("matricula")));
        }

        /// <summary>Searches the operator's patients known to the service by the start of the card number.</summary>
        private Resultado buscaonline_5(Pedido p)
        {
            Dentista d = autorizado(p);
            if (d == null)
                return pacientes(null, DENTISTANAOAUTORIZADO);
            Operadora o = Dados.operadora(d, p.texto("operadora"));
            if (o == null)
                return pacientes(null, OPERADORANAOAUTORIZADO);
            return pacientes(dados.pacientesoperadora(o.Numero, p.texto("busca")));
        }
        #endregion

        #region observacoes e procedimentos
        /// <summary>
        /// The photo the call refers to, or the refusal: the dentist's credentials and
        /// authorisation, the operator (when one is sent) and the photo being the patient's.
        /// </summary>
        private Foto fotoautorizada(Pedido p, bool comoperadora, string fotonaoautorizada, out string recusa)
        {
            recusa = null;
            Dentista d = autorizado(p);
            if (d == null)
            {
                recusa = DENTISTANAOAUTORIZADO;
                return null;
            }
            if (comoperadora && Dados.operadora(d, p.texto("pacienteoperadora")) == null)
            {
                recusa = OPERADORANAOAUTORIZADO;
                return null;
            }
            Foto foto = dados.fotododentista(d, p.inteiro("idfoto"));
            if (foto == null || foto.Idpaciente != p.inteiro("idpaciente"))
            {
                recusa = fotonaoautorizada;
                return null;
            }
            return foto;
        }

        /// <summary>Keeps the photo's observation; returns the photo's online id.</summary>
        private Resultado observacao(Pedido p, bool comoperadora, string fotonaoautorizada)
        {
            string recusa;
            Foto foto = fotoautorizada(p, comoperadora, fotonaoautorizada, out recusa);
            if (foto == null)
                return Resultado.texto(recusa);
            foto.Observacao = p.texto("coment");
            return Resultado.texto(foto.Idfoto.ToString());
        }

        private Resultado enviarObservacao(Pedido p)
        {
            return observacao(p, true, FOTONAOAUTORIZADA);
        }

        private Resultado enviarObservacaoParticular(Pedido p)
        {
            // The private-patient caller compares this refusal with the accented spelling.
            return observacao(p, false, "FOTO NÃO AUTORIZADA");
        }

        /// <summary>Keeps a procedure marked on a photo; returns the procedure's online id.</summary>
        private Resultado procedimento(Pedido p, bool comoperadora)
        {
            string recusa;
            Foto foto = fotoautorizada(p, comoperadora, FOTONAOAUTORIZADA, out recusa);
            if (foto == null)
                return Resultado.texto(recusa);
            if (string.IsNullOrEmpty(p.texto("numeroporcedimento")))
                return Resultado.texto(ERRONAOPERACAO);
            Procedimento procedimento = dados.novoprocedimento(foto);
            procedimento.Operadora = comoperadora ? p.texto("pacienteoperadora") : null;
            procedimento.Numeroprocedimento = p.texto("numeroporcedimento");
            procedimento.Dente = p.texto("dente");
            procedimento.Face = p.texto("facem");
            procedimento.Numeroguia = p.texto("numeroguia");
            procedimento.Tipo = p.texto("tipo");
            return Resultado.texto(procedimento.Idprocedimento.ToString());
        }

        private Resultado enviarProcedimento(Pedido p)
        {
            return procedimento(p, true);
        }

        private Resultado enviarProcedimentoParticular(Pedido p)
        {
            return procedimento(p, false);
        }
        #endregion
    }
}
