/*
 * Holds a dentist's profile and preferences and keeps them in step with a remote SOAP service and
 * the local DENTISTA, OPERADORA and dentista_operadora tables. login checks that the service
 * answers, validates the credentials and then hands off to verificaautorizacaoeoperadora. That
 * method sets Autorizado, inserts or updates the local dentist row and links up to three operators
 * to it. Failures are not thrown: the methods return false and leave text in Mensagemerro. The
 * save methods and ChangeAlertau5 build an UPDATE into the shared sql field and run it through
 * selecionar, keyed on iddentista, so the id must already come from listardentista or a
 * first-login insert.
 */
using Norletra.DordedexSVOnline;
using System;
using System.Data;
using System.Collections.Generic;

namespace Norletra
{
    public class Model_Dentista
    {
        private string bairro;
        private string celular;
        private string cep;
        private string cpf;
        private string cro;
        private DateTime datacriacao;
        private string email;
        private string endereco;
        /// <summary>
        /// Local key of the dentist row; it stays 0 until listardentista fills it or a first login
        /// inserts the row.
        /// </summary>
        private int iddentista = 0;
        /// <summary>
        /// Mirrors the avisocamu5 column; listardentista reads an empty value there as 0.
        /// </summary>
        private int avisou5 = 0;
        private string matricula;
        private string nome;
        private string operadora;
        private string senha;
        private string serialcamera;
        /// <summary>
        /// Text that selecionar sends to conexao; each save method overwrites it, so a statement
        /// set through Sql is lost once another method on this instance runs.
        /// </summary>
        private string sql;
        /// <summary>
        /// Result of the last selecionar call, including the ones used for UPDATE statements.
        /// </summary>
        private DataTable tabela;
        private string telefone;
        /// <summary>
        /// Set to 30 on every successful authorization, both in memory and in the database row.
        /// </summary>
        private int validacaocount = 0;
        private bool loginefetuado = false;
        private bool autorizado = false;
        private string mensagemerro = "";
        private bool sincronizarprocedimentoparticular;

        private string carimbo;
        private int nomeorganizarpor;
        private int fotoorganizarpor;
        private int preferenciamarcacao;

        private Conexao conexao = new Conexao();
        /// <summary>
        /// Picks between INSERT and UPDATE of the dentist row in verificaautorizacaoeoperadora; it
        /// starts true and changes only through the Primeirologin setter.
        /// </summary>
        private bool primeirologin = true;

        public Model_Dentista() { }

        /// <summary>
        /// Returns whether the dentist is authorized, not just whether the credentials matched.
        /// Loginefetuado becomes true as soon as the service accepts the credentials, even when the
        /// later authorization step returns false.
        /// </summary>
        public bool login(string login, string senha)
        {
            Service1SoapClient service = new Service1SoapClient();
            try
            {
                // Probes the service before sending credentials, so an unreachable server gets its
                // own message instead of reading as a bad login.
                service.testarconexao();
            }
            catch (TimeoutException)
            {
                Loginefetuado = false;
                mensagemerro= "Servidor fora do ar, verifique sua conexão e tente novamente";
                return false;
            }
            catch (Exception)
            {
                Loginefetuado = false;
                mensagemerro= "Erro ao comunicar com servidor";
                return false;
            }
            try
            {
                if (service.logindentista(login, senha))
                {
                    service.Close();
                    Loginefetuado = true;
                    return verificaautorizacaoeoperadora(login,senha);
                }
                else
                {
                    service.Close();
                    Loginefetuado = false;
                    mensagemerro = "login invalido";
                    return false;
                }
            }
            catch (TimeoutException)
            {
                Loginefetuado = false;
                mensagemerro = "Servidor não respondeu a tempo";
                return false;
            }
            catch (Exception)
            {
                Loginefetuado = false;
                mensagemerro = "Erro ao comunicar com servidor";
                return false;
            }
        }

        /// <summary>
        /// Reads an array from the service in which index 0 is the name, index 10 the authorization
        /// flag, and indices 1 to 9 three triples of operator name, number and profile type.
        /// </summary>
        public bool verificaautorizacaoeoperadora(string login, string senha)
        {
            try
            {
                Service1SoapClient service = new Service1SoapClient();

                ArrayOfString array = new ArrayOfString();
                array = service.permissaoDentistacperfil5(login, senha, 0);
                service.Close();

                // Only the exact string "0" denies access; any other value at index 10, null
                // included, authorizes.
                if (array[10] == "0")
                    Autorizado = false;
                else
                    Autorizado = true;

                // Email and Senha saved here are what loginservidorexterno later sends to the
                // service, so that method depends on this one having run first.
                this.senha = senha;
                nome = array[0];
                email = login;

                if (Primeirologin == true)
                {
                    // A first login creates the row with validacaocount 30 and all three ordering
                    // preferences at 0, and mirrors those zeros in the fields. The new id is taken
                    // from rodarqueryscalar.
                    conexao.Sql = "INSERT INTO DENTISTA(nome,email,validacaocount,nomeorganizarpor,fotoorganizarpor,preferenciamarcacao) VALUES('" + escaparsql(Nome) + "','" + escaparsql(Email) + "',30,0,0,0)";
                    nomeorganizarpor = 0;
                    preferenciamarcacao = 0;
                    fotoorganizarpor = 0;
                    iddentista = conexao.rodarqueryscalar();
                }
                else
                {
                    // Later logins refresh name and email on the row for the iddentista already
                    // held by this instance.
                    conexao.Sql = "UPDATE DENTISTA SET nome='" + escaparsql(array[0]) + "', email ='" + escaparsql(login) + "' ,validacaocount=30 WHERE iddentista=" + iddentista + "";
                    conexao.rodarquery();
                }
                Validacaocount = 30;
                Model_Operadora modelop;
                // Steps i through 1, 4 and 7, so each pass reads array[i], array[i+1] and
                // array[i+2]: 1-3, 4-6 and 7-9. A triple whose name slot is null is skipped.
                for (int i = 1; i <= 7; i += 3)
                {
                    if (array[i] != null)
                    {
                        modelop = new Model_Operadora()
                        {
                            Nome_operadora = array[i],
                            Numero_operadora = array[i + 1],                           
                        };
                        int temnum;
                        int contador = 0;
                        // A profile that does not parse as an integer becomes 0; for example, "2"
                        // gives 2 and "" gives 0.
                        modelop.Tipoperfil = (int.TryParse(array[i + 2], out temnum)) ? int.Parse(array[i + 2]) : 0;
                        modelop.Sql = "SELECT idoperadora FROM OPERADORA WHERE numero_operadora='" + escaparsql(modelop.Numero_operadora) + "'";
                        modelop.selecionar();
                        // For each existing operator with this number, the stored profile type is
                        // refreshed and its id is taken. If several rows match, the last row read
                        // supplies Idoperadora.
                        foreach (DataRow operadorarow in modelop.Tabela.Rows)
                        {
                            contador++;
                            modelop.Sql = "UPDATE OPERADORA SET tipoperfil=" + modelop.Tipoperfil + " where numero_operadora ='" + escaparsql(modelop.Numero_operadora) + "'";
                            modelop.selecionar();
                            modelop.Idoperadora = int.Parse(operadorarow[0].ToString());
                        }
                        // No match means the operator is new, so it is inserted with
                        // validacaoservidorexterno 0. The link below then uses whatever
                        // Idoperadora modelop holds after inseriroperadora.
                        if (contador == 0)
                        {
                            modelop.Sql = "INSERT INTO OPERADORA(numero_operadora,nome_operadora,tipoperfil,Validacaoservidorexterno)" +
                                "VALUES('" + escaparsql(modelop.Numero_operadora) + "','" + escaparsql(modelop.Nome_operadora) + "'," + modelop.Tipoperfil + ",0);";
                            modelop.inseriroperadora();
                        }
                        // Links dentist and operator only when that pair is not already in
                        // dentista_operadora, so repeated logins add no duplicates. TOP 1 over
                        // dentista yields a single row and needs at least one dentista row to
                        // exist.
                        modelop.Sql = "INSERT INTO dentista_operadora ( iddentista, idoperadora ) SELECT TOP 1 " + Iddentista + " , " + modelop.Idoperadora + 
                            " FROM dentista WHERE NOT Exists(SELECT 1 FROM  dentista_operadora WHERE iddentista = " + Iddentista + " and idoperadora = " + modelop.Idoperadora + ");";
                        modelop.selecionar();
                    }
                }
                return autorizado;
            }
            catch (TimeoutException)
            {
                Autorizado = false;
                mensagemerro = "Servidor não respondeu a tempo";
                return false;
            }
            catch (Exception)
            {
                Autorizado = false;
                mensagemerro= "Erro ao comunicar com servidor";
                return false;
            }
        }

        /// <summary>
        /// Marks the operator as validated on the external server only when the service accepts the
        /// pair of credentials. Nothing here catches exceptions, so service errors reach the caller
        /// instead of becoming a false result.
        /// </summary>
        public bool loginservidorexterno(Model_Operadora operadora,string senhaservidorexterno)
        {
            Service1SoapClient service = new Service1SoapClient();
            bool validacao = service.logindentistaoperadoraperfil(Email, Senha, operadora.Numero_operadora, senhaservidorexterno);
            if (validacao)
            {
                // Runs through this instance's selecionar, which replaces the contents of sql and
                // tabela.
                Sql = "UPDATE OPERADORA SET validacaoservidorexterno=1 where numero_operadora ='" + escaparsql(operadora.Numero_operadora) + "'";
                selecionar();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds one instance per row of the dentista table, each with its own Conexao. The three
        /// ordering columns go through int.Parse, so an empty or non-numeric value there throws.
        /// Senha is not loaded.
        /// </summary>
        public static List<Model_Dentista> listardentista()
        {
            List<Model_Dentista> lstdent = new List<Model_Dentista>();
            Conexao conexao = new Conexao();
            conexao.Sql = "SELECT * FROM dentista";
            foreach (DataRow dentrow in conexao.rodarquery().Rows)
            {
                Model_Dentista d = new Model_Dentista()
                {
                    nome=dentrow["nome"].ToString(),
                    iddentista= int.Parse(dentrow["iddentista"].ToString()),
                    email= dentrow["email"].ToString(),
                    cpf= dentrow["cpf"].ToString(),
                    cro= dentrow["cro"].ToString(),
                    serialcamera= dentrow["serialcamera"].ToString(),
                    Nomeorganizarpor = int.Parse(dentrow["nomeorganizarpor"].ToString()),
                    fotoorganizarpor = int.Parse(dentrow["fotoorganizarpor"].ToString()),
                    preferenciamarcacao = int.Parse(dentrow["preferenciamarcacao"].ToString()),
                    carimbo = dentrow["carimbo"].ToString(),
                    sincronizarprocedimentoparticular = dentrow["sincronizacaoparticular"].ToString() == "1",
                    avisou5 = dentrow["avisocamu5"].ToString() == "" ? 0 : int.Parse(dentrow["avisocamu5"].ToString())
                };
                lstdent.Add(d);
            }
            return lstdent;
        }

        #region metodos
        /// <summary>
        /// Runs whatever text is in sql, whether a query or an UPDATE, and keeps the result both in
        /// tabela and as the return value.
        /// </summary>
        public DataTable selecionar()
        {
            conexao.Sql = sql;
            tabela = conexao.rodarquery();
            return tabela;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null stays null, and concatenating null into the statement yields an
        /// empty literal ''.
        /// </summary>
        private static string escaparsql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
        #endregion

        #region propriedades
        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public string Celular
        {
            get { return celular; }
            set { celular = value; }
        }

        public string Carimbo
        {
            get
            {
                return carimbo;
            }

            set
            {
                carimbo = value;
            }
        }

        public string Cep
        {
            get { return cep; }
            set { cep = value; }
        }

        public string Cpf
        {
            get { return cpf; }
            set { cpf = value; }
        }

        public string Cro
        {
            get { return cro; }
            set { cro = value; }
        }

        public DateTime Datacriacao
        {
            get { return datacriacao; }
            set { datacriacao = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public int Iddentista
        {
            get { return iddentista; }
            set { iddentista = value; }
        }

        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }

        public string Mensagemerro
        {
            get { return mensagemerro; }
            set { mensagemerro = value; }
        }

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        public string Operadora
        {
            get { return operadora; }
            set { operadora = value; }
        }

        public string Senha
        {
            get { return senha; }
            set { senha = value; }
        }

        public string Serialcamera
        {
            get { return serialcamera; }
            set { serialcamera = value; }
        }

        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }

        public int Validacaocount
        {
            get { return validacaocount; }
            set { validacaocount = value; }
        }

        public bool Sincronizarprocedimentoparticular
        {
            get
            {
                return sincronizarprocedimentoparticular;
            }

            set
            {
                sincronizarprocedimentoparticular = value;
            }
        }

        public int Nomeorganizarpor
        {
            get
            {
                return nomeorganizarpor;
            }

            set
            {
                nomeorganizarpor = value;
            }
        }

        public int Fotoorganizarpor
        {
            get
            {
                return fotoorganizarpor;
            }

            set
            {
                fotoorganizarpor = value;
            }
        }

        public int Preferenciamarcacao
        {
            get
            {
                return preferenciamarcacao;
            }

            set
            {
                preferenciamarcacao = value;
            }
        }

        public bool Loginefetuado
        {
            get
            {
                return loginefetuado;
            }

            set
            {
                loginefetuado = value;
            }
        }

        public bool Autorizado
        {
            get
            {
                return autorizado;
            }

            set
            {
                autorizado = value;
            }
        }

        public bool Primeirologin
        {
            get
            {
                return primeirologin;
            }

            set
            {
                primeirologin = value;
            }
        }

        public int Avisou5
        {
            get
            {
                return avisou5;
            }

            set
            {
                avisou5 = value;
            }
        }

        /// <summary>
        /// Writes 1 or 0 for sincronizacaoparticular along with the stamp and the scheduling
        /// preference. The fields change only after the UPDATE returns, so a failure returns false
        /// and leaves the in-memory values untouched.
        /// </summary>
        public bool salvarconfiguracao(string carimbo,bool sincronizacaoprocedimento,int Preferenciamarcacao)
        {
            try
            {
                if (sincronizacaoprocedimento)
                {
                    sql = "UPDATE dentista set sincronizacaoparticular=" + 1 + ",carimbo='" + escaparsql(carimbo) + "',Preferenciamarcacao =" + Preferenciamarcacao + " WHERE iddentista=" + iddentista + "";
                }
                else
                {

                    sql = "UPDATE dentista set sincronizacaoparticular=" + 0 + ",carimbo='" + escaparsql(carimbo) + "',Preferenciamarcacao =" + Preferenciamarcacao + " WHERE iddentista=" + iddentista + "";
                }
                selecionar();
                this.carimbo = carimbo;
                // The parameter named Preferenciamarcacao hides the property, so the this. prefix
                // is what makes this line assign the property rather than the parameter to itself.
                this.Preferenciamarcacao = Preferenciamarcacao;
                this.sincronizarprocedimentoparticular = sincronizacaoprocedimento;
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        public bool salvarconfiguracao(int nomepor, int fotopor)
        {
            try
            {
                // A negative fotopor, such as -1, returns true without writing anything. When the
                // write does happen, nomeorganizarpor and fotoorganizarpor in memory are not
                // changed.
                if (fotopor < 0)
                {
                    return true;
                }
                sql = "UPDATE dentista set nomeorganizarpor=" + nomepor + ",fotoorganizarpor=" + fotopor + " WHERE iddentista=" + iddentista + "";
                selecionar();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        public bool ChangeAlertau5(int hide)
        {
            try
            {
                // The field becomes 1 whatever hide is and before the UPDATE runs, so it stays 1
                // even if the write fails. The column itself receives the value of hide.
                this.avisou5 = 1;
                sql = "UPDATE dentista set avisocamu5 = " + hide + " WHERE iddentista=" + iddentista + "";
                selecionar();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
