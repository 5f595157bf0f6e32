// Stand-in for the online web service's storage: the accounts, admin password, published
// version and the operators' own patients come from the data file (dados.txt, format in
// README.md); patients, photos, observations and procedures sent by the program are kept in
// memory while the stand-in runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WebServiceStandIn
{
    public class Operadora
    {
        public string Nome;
        public string Numero;
        public string Tipoperfil;
        public string Senhaservidorexterno;
    }

    public class Dentista
    {
        public string Email;
        public string Senha;
        public string Nome;
        public bool Autorizado;
        public List<Operadora> Operadoras = new List<Operadora>();
        // Operator web-service passwords last validated by logindentistaoperadoraperfil, by
        // operator number: the service logs in to the operator with them.
        public Dictionary<string, string> Senhasoperadora = new Dictionary<string, string>();
    }

    public class Paciente
    {
        public int Idpaciente;        // the online id
        public Dentista Dentista;     // who registered it; null for an operator's patient from the data file
        public string Operadora;      // operator number; null for a dentist's particular patient
        public string Matricula;      // card number at the operator
        public string Nome;
        public string Cpf;
        public string Telefone;
        public string Celular;
        public string Cep;
        public string Endereco;
        public string Email;
        public string Bairro;
        public string Nascimento;
        public string Observacao;
    }

    public class Foto
    {
        public int Idfoto;
        public Dentista Dentista;
        public int Idpaciente;
        public string Operadora;      // null for a private (particular) patient's photo
        public string Matricula;
        public int Irregularidade;
        public string Datacriacao;
        public string Observacao;
        public string Dados;          // base64 text as sent
    }

    public class Procedimento
    {
        public int Idprocedimento;
        public Foto Foto;
        public string Operadora;
        public string Numeroprocedimento;
        public string Dente;
        public string Face;
        public string Numeroguia;
        public string Tipo;
    }

    public class Dados
    {
        public string Senhaadmin = "";
        public string Versao = "";
        public string Atualizacao = "";
        public List<Dentista> Dentistas = new List<Dentista>();
        public Dictionary<int, Paciente> Pacientes = new Dictionary<int, Paciente>();
        public Dictionary<int, Foto> Fotos = new Dictionary<int, Foto>();
        public Dictionary<int, Procedimento> Procedimentos = new Dictionary<int, Procedimento>();
        private int ultimopaciente = 0;
        private int ultimafoto = 0;
        private int ultimoprocedimento = 0;

        /// <summary>
        /// Reads the data file: "chave = valor" lines, "#" comments, and one "[dentista]" section
        /// per account whose lines (email, senha, nome, autorizado, up to three operadora, each
        /// followed by its paciente lines) follow it.
        /// </summary>
        public static Dados carregar(string arquivo)
        {
            Dados dados = new Dados();
            Dentista dentista = null;
            int numero = 0;
            foreach (string bruta in File.ReadAllLines(arquivo))
            {
                numero++;
                string linha = bruta.Trim();
                if (linha.Length == 0 || linha.StartsWith("#"))
                    continue;
                if (linha == "[dentista]")
                {
                    dentista = new Dentista();
                    dados.Dentistas.Add(dentista);
                    continue;
                }
                int igual = linha.IndexOf('=');
                if (igual < 0)
                    throw new FormatException(arquivo + ":" + numero + ": esperado 'chave = valor'");
                string chave = linha.Substring(0, igual).Trim().ToLowerInvariant();
                string valor = linha.Substring(igual + 1).Trim();
                if (dentista == null)
                {
                    switch (chave)
                    {
                        case "senhaadmin": dados.Senhaadmin = valor; break;
                        case "versao": dados.Versao = valor; break;
                        case "atualizacao": dados.Atualizacao = valor; break;
                        default: throw new FormatException(arquivo + ":" + numero + ": chave desconhecida '" + chave + "'");
                    }
                    continue;
                }
                switch (chave)
                {
                    case "email": dentista.Email = valor; break;
                    case "senha": dentista.Senha = valor; break;
                    case "nome": dentista.Nome = valor; break;
                    case "autorizado": dentista.Autorizado = valor == "1"; break;
                    case "operadora":
                        string[] partes = valor.Split('|').Select(p => p.Trim()).ToArray();
                        if (partes.Length != 4 || dentista.Operadoras.Count == 3)
                            throw new FormatException(arquivo + ":" + numero + ": operadora = nome | numero | tipoperfil | senha (até três)");
                        dentista.Operadoras.Add(new Operadora() { Nome = partes[0], Numero = partes[1], Tipoperfil = partes[2], Senhaservidorexterno = partes[3] });
                        break;
                    case "paciente":
                        string[] campos = valor.Split('|').Select(p => p.Trim()).ToArray();
                        if (dentista.Operadoras.Count == 0 || campos.Length < 2 || campos.Length > 5 || campos[0].Length == 0 || campos[1].Length == 0)
                            throw new FormatException(arquivo + ":" + numero + ": paciente = matricula | nome [| nascimento [| cpf [| telefone]]] (após uma operadora)");
                        Paciente paciente = dados.novopaciente(null, dentista.Operadoras.Last().Numero);
                        paciente.Matricula = campos[0];
                        paciente.Nome = campos[1];
                        paciente.Nascimento = campos.Length > 2 ? campos[2] : "";
                        paciente.Cpf = campos.Length > 3 ? campos[3] : "";
                        paciente.Telefone = campos.Length > 4 ? campos[4] : "";
                        break;
                    default: throw new FormatException(arquivo + ":" + numero + ": chave desconhecida '" + chave + "'");
                }
            }
            foreach (Dentista d in dados.Dentistas)
                if (string.IsNullOrEmpty(d.Email) || d.Senha == null)
                    throw new FormatException(arquivo + ": todo [dentista] precisa de email e senha");
            return dados;
        }

        /// <summary>The account whose e-mail (any case) and password (exact) match, or null.</summary>
        public Dentista autenticar(string email, string senha)
        {
            if (email == null || senha == null)
                return null;
            return Dentistas.FirstOrDefault(d => string.Equals(d.Email, email, StringComparison.OrdinalIgnoreCase) && d.Senha == senha);
        }

        public static Operadora operadora(Dentista dentista, string numero)
        {
            return dentista.Operadoras.FirstOrDefault(o => o.Numero == numero);
        }

        /// <summary>
        /// A patient is the dentist's when it is one of the dentist's particular patients or a
        /// patient of one of the dentist's operators.
        /// </summary>
        public bool pacienteacessivel(Dentista dentista, int idpaciente)
        {
            Paciente paciente;
            if (!Pacientes.TryGetValue(idpaciente, out paciente))
                return false;
            return paciente.Operadora == null ? paciente.Dentista == dentista : operadora(dentista, paciente.Operadora) != null;
        }

        public Paciente novopaciente(Dentista dentista, string operadora)
        {
            Paciente paciente = new Paciente() { Idpaciente = ++ultimopaciente, Dentista = dentista, Operadora = operadora };
            Pacientes.Add(paciente.Idpaciente, paciente);
            return paciente;
        }

        /// <summary>The dentist's particular patient with this online id, or null.</summary>
        public Paciente pacienteparticular(Dentista dentista, int idpaciente)
        {
            Paciente paciente;
            return Pacientes.TryGetValue(idpaciente, out paciente) && paciente.Operadora == null && paciente.Dentista == dentista ? paciente : null;
        }

        /// <summary>The operator's patients whose card number starts with the text ("" finds none).</summary>
        public List<Paciente> pacientesoperadora(string operadora, string matricula)
        {
            matricula = (matricula ?? "").Trim();
            return Pacientes.Values.Where(p => p.Operadora == operadora && matricula.Length > 0 && (p.Matricula ?? "").StartsWith(matricula, StringComparison.Ordinal)).OrderBy(p => p.Matricula).ToList();
        }

        /// <summary>Removes the patient with its photos and their procedures.</summary>
        public void removerpaciente(Paciente paciente)
        {
            Pacientes.Remove(paciente.Idpaciente);
            foreach (Foto foto in Fotos.Values.Where(f => f.Idpaciente == paciente.Idpaciente).ToList())
            {
                Fotos.Remove(foto.Idfoto);
                foreach (int id in Procedimentos.Values.Where(x => x.Foto == foto).Select(x => x.Idprocedimento).ToList())
                    Procedimentos.Remove(id);
            }
        }

        public Foto novafoto(Dentista dentista, int idpaciente, string dadosfoto, string data)
        {
            Foto foto = new Foto()
            {
                Idfoto = ++ultimafoto,
                Dentista = dentista,
                Idpaciente = idpaciente,
                Dados = dadosfoto ?? "",
                // The date is kept as the program sent it; without one the service stamps its own.
                Datacriacao = string.IsNullOrEmpty(data) ? DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) : data
            };
            Fotos.Add(foto.Idfoto, foto);
            return foto;
        }

        /// <summary>The photo with this online id if it is the dentist's, else null.</summary>
        public Foto fotododentista(Dentista dentista, int idfoto)
        {
            Foto foto;
            return Fotos.TryGetValue(idfoto, out foto) && foto.Dentista == dentista ? foto : null;
        }

        public Procedimento novoprocedimento(Foto foto)
        {
            Procedimento procedimento = new Procedimento() { Idprocedimento = ++ultimoprocedimento, Foto = foto };
            Procedimentos.Add(procedimento.Idprocedimento, procedimento);
            return procedimento;
        }
    }
}
