/*
 * Reads, creates, deletes and uploads the rows that link a photo to a procedure and a guia (table
 * foto_procedimento_guia), each held in one Model_Procedimento. Static methods run their own
 * Conexao queries and turn rows into objects. The listar methods pick link rows not yet sent and
 * fill in the dentist and photo ids that the sincronizar methods then send through the SOAP
 * client. A numeric reply from the service is written back as the row's idonline, which takes the
 * row out of the next listing. Instance methods share the object's own conexao, sql and tabela
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Norletra
{
    /// <summary>
    /// One object stands for one foto_procedimento_guia row plus the photo, guia and procedure data
    /// needed to show it or send it.
    /// </summary>
    internal class Model_Procedimento
    {
        /// <summary>
        /// Holds the avaliacao column as text; sincronizar writes avaliacao=0 to the database but
        /// does not change this field.
        /// </summary>
        private string aprovacao;
        private string dente;
        /// <summary>
        /// Set by the sincronizar methods when the service returns an error string or the call
        /// fails. It is never cleared, so a value from an earlier call stays in place.
        /// </summary>
        private string erroprocedimento;
        private string face;
        /// <summary>
        /// Primary key of the link row. It is the WHERE value for the delete and the sync UPDATE,
        /// and the dictionary key in selecionarprocedimentos.
        /// </summary>
        private int idfoto_Procedimento_guia;
        private int idguia;
        /// <summary>
        /// Online id of the link row. 0 means not sent yet. int.TryParse in the sincronizar methods
        /// overwrites it, and sets it to 0 when the reply is not a number.
        /// </summary>
        private int idonline;
        private string mensagemauditor;
        private string numeroguia;
        private string numeroprocedimento;
        private Model_Foto objfoto;
        /// <summary>
        /// Query text run by selecionar, selecionarscarlar and selecionarschema through the
        /// instance conexao.
        /// </summary>
        private string sql;
        private string tipo;
        private string tituloprocedimento;

        /// <summary>
        /// Raised once at the end of every sincronizar call, on success or failure. It is invoked
        /// without a null check, so a handler must be attached before syncing.
        /// </summary>
        public event Eventloadfinish loadfinish;

        public Model_Procedimento()
        {
        }

        /// <summary>
        /// Builds the list of procedures the operadora may pick, including shared procedures whose
        /// idoperadora is null. Each entry is "number description", for example "1234 Exam".
        /// salvarprocedimento later keeps only the text before the first space, "1234".
        /// </summary>
        public static List<string> carregarlisttuss(Model_Operadora operadora)
        {
            List<string> listatuss = new List<string>();
            Conexao conexao = new Conexao {Sql = "SELECT numeroprocedimento + ' ' + descricao as tuss from procedimento where idoperadora is null OR idoperadora=" + operadora.Idoperadora};
            foreach (DataRow dataRow in conexao.rodarquery().Rows)
            {
                listatuss.Add(dataRow["tuss"].ToString());
            }
            return listatuss;
        }

        /// <summary>
        /// Deletes the link row whose key is in idfoto_Procedimento_guia. If the key was never set
        /// it stays 0. Any exception from the query is swallowed and reported as false.
        /// </summary>
        public bool excluirprocedimento()
        {
            try
            {
                conexao.Sql =
                    "DELETE  FROM foto_procedimento_guia WHERE foto_procedimento_guia.idfoto_procedimento_guia=" +
                    idfoto_Procedimento_guia;

                conexao.rodarquery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists the link rows still waiting to be sent for patients without an operadora. The
        /// photo must already have an idonline and be visible, and the link row must have a null
        /// idonline. Every result gets the given dentist, whose Email and Senha the sync call uses.
        /// </summary>
        public static List<Model_Procedimento> listarprocedimentos_particular(Model_Dentista objdentista)
        {
            List<Model_Procedimento> list = new List<Model_Procedimento>();
            Conexao conexao =
                new Conexao
                    {
                        Sql =
                            "SELECT Foto_Procedimento_guia.idfoto_procedimento_guia, Foto_Procedimento_guia.idfoto, Foto_Procedimento_guia.dente, Foto_Procedimento_guia.face, Guia.numeroguia, Foto_Procedimento_guia.tipo,foto.idonline, procedimento.numeroprocedimento AS numeroprocedimento, Paciente.idonline FROM procedimento INNER JOIN (((Dentista INNER JOIN foto ON Dentista.Iddentista = foto.iddentista) INNER JOIN Paciente ON (Paciente.Idpaciente = foto.idpaciente) AND (Dentista.Iddentista = Paciente.idDentista)) INNER JOIN (Guia INNER JOIN Foto_Procedimento_guia ON Guia.IdGuia = Foto_Procedimento_guia.idguia) ON foto.Idfoto = Foto_Procedimento_guia.idfoto)  ON procedimento.Idprocedimento = Foto_Procedimento_guia.idprocedimento  WHERE (((foto.idonline) Is Not Null) AND ((Foto_Procedimento_guia.idonline) Is Null) AND ((foto.visivel)=1) AND ((Paciente.idoperadora) Is Null))"
                    };
            // A row that fails to parse, for example a null id that yields "" and makes int.Parse
            // throw, is skipped without an error. The rest of the list is still returned.
            foreach (DataRow dataRow in conexao.rodarquery().Rows)
            {
                try
                {
                    var procedimento =
                        new Model_Procedimento
                            {
                                Idfoto_Procedimento_guia =
                                    int.Parse(dataRow["idfoto_procedimento_guia"].ToString()),
                                Dente = dataRow["dente"].ToString(),
                                Face = dataRow["face"].ToString(),
                                Tipo = dataRow["tipo"].ToString(),
                                Numeroprocedimento = dataRow["numeroprocedimento"].ToString(),
                                Numeroguia = dataRow["numeroguia"].ToString(),
                                Objfoto = new Model_Foto(),
                                objfoto = {Objdentista = objdentista}
                            };
                    // The two idonline columns in the result are read under these qualified names.
                    // Idpaciente receives the patient's online id, not the local one, because that
                    // is the value sent to the service.
                    procedimento.Objfoto.Idonline = int.Parse(dataRow["foto.idonline"].ToString());
                    procedimento.Objfoto.Idpaciente = int.Parse(dataRow["paciente.idonline"].ToString());


                    list.Add(procedimento);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the particular list, but for patients that have an operadora. It also copies the
        /// operadora number, which sincronizarprocedimento_operadora sends. Rows that fail to parse
        /// are skipped in the same way.
        /// </summary>
        public static List<Model_Procedimento> listarprocedimentos_operadora(Model_Dentista objdentista)
        {
            List<Model_Procedimento> list = new List<Model_Procedimento>();
            Conexao conexao =
                new Conexao
                    {
                        Sql =
                            "SELECT Foto_Procedimento_guia.idfoto_procedimento_guia, Foto_Procedimento_guia.idfoto, Foto_Procedimento_guia.dente, Foto_Procedimento_guia.face,Guia.numeroguia, Foto_Procedimento_guia.tipo, foto.idonline, procedimento.numeroprocedimento, Paciente.idonline, operadora.numero_operadora FROM procedimento INNER JOIN ((Operadora RIGHT JOIN Paciente ON Operadora.idoperadora = Paciente.idoperadora) INNER JOIN (foto INNER JOIN (Guia INNER JOIN Foto_Procedimento_guia ON Guia.IdGuia = Foto_Procedimento_guia.idguia) ON foto.Idfoto = Foto_Procedimento_guia.idfoto) ON Paciente.Idpaciente = foto.idpaciente) ON procedimento.Idprocedimento = Foto_Procedimento_guia.idprocedimento WHERE foto.idonline IS Not Null AND Foto_Procedimento_guia.idonline IS Null and foto.visivel=1 AND(paciente.idoperadora is not null);"
                    };
            foreach (DataRow dataRow in conexao.rodarquery().Rows)
            {
                try
                {
                    var procedimento =
                        new Model_Procedimento
                            {
                                Idfoto_Procedimento_guia =
                                    int.Parse(dataRow["idfoto_procedimento_guia"].ToString()),
                                Dente = dataRow["dente"].ToString(),
                                Face = dataRow["face"].ToString(),
                                Tipo = dataRow["tipo"].ToString(),
                                Numeroprocedimento = dataRow["numeroprocedimento"].ToString(),
                                Numeroguia = dataRow["numeroguia"].ToString(),
                                Objfoto = new Model_Foto(),
                                objfoto = {Objdentista = objdentista}
                            };
                    procedimento.Objfoto.Idonline = int.Parse(dataRow["foto.idonline"].ToString());
                    procedimento.Objfoto.Idpaciente = int.Parse(dataRow["paciente.idonline"].ToString());
                    procedimento.Objfoto.Operadora = dataRow["numero_operadora"].ToString();


                    list.Add(procedimento);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            return list;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string escaparsql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Creates one link row for the photo. If a guia number is given, it first finds or creates
        /// the guia. Only Idguia and Idfoto_Procedimento_guia are filled in the returned object.
        /// </summary>
        public static Model_Procedimento salvarprocedimento(Model_Foto foto, string guia, string face, string dente,
                                                            string tipo, string numeroprocedimento)
        {
            // numeroprocedimento is expected in the "number description" form from
            // carregarlisttuss; only the first space-separated token is matched. An empty string
            // gives "", and a null argument throws here.
            string numero = numeroprocedimento.Split(new[] {' '})[0];
            Model_Procedimento objprocedimetno = new Model_Procedimento();
            Conexao conexao = new Conexao();
            // With an empty or null guia, Idguia stays 0 and the link row is inserted with idguia
            // 0.
            if (guia != "" && guia != null)
            {
                conexao.Sql = "SELECT idguia FROM GUIA WHERE numeroguia='" + escaparsql(guia) + "'";

                // If several guia rows share the number, the last one read wins.
                foreach (DataRow dataRow in conexao.rodarquery().Rows)
                {
                    objprocedimetno.idguia = int.Parse(dataRow["idguia"].ToString());
                }
                // Idguia 0 means no match was found, so a guia is inserted and the int returned by
                // rodarqueryscalar becomes Idguia.
                if (objprocedimetno.Idguia == 0)
                {
                    // DateTime.Now is turned into text using the current culture, so the stored
                    // format follows the machine's settings.
                    conexao.Sql = "INSERT INTO guia (numeroguia,datacriacao) values('" + escaparsql(guia) + "','" +
                                  DateTime.Now + "')";
                    objprocedimetno.Idguia = conexao.rodarqueryscalar();
                }
            }


            // INSERT ... SELECT takes idprocedimento from procedimento by number. If no
            // procedimento has that number, nothing is inserted; if several match, one row is
            // inserted per match.
            conexao.Sql =
                "INSERT INTO foto_procedimento_guia (idfoto,idprocedimento,idguia,face,dente,tipo,datacriacao,visivel) SELECT " +
                foto.Idfoto + ", idprocedimento ," + objprocedimetno.Idguia + ",'" + escaparsql(face) + "','" +
                escaparsql(dente) + "','" + escaparsql(tipo) + "','" + DateTime.Now +
                "',1 FROM procedimento where numeroprocedimento='" +
                escaparsql(numero) + "'";

            objprocedimetno.idfoto_Procedimento_guia = conexao.rodarqueryscalar();
            return objprocedimetno;
        }

        /// <summary>
        /// Runs the Sql property through the instance conexao and keeps the result in Tabela as
        /// well as returning it.
        /// </summary>
        public DataTable selecionar()
        {
            conexao.Sql = sql;
            Tabela = conexao.rodarquery();
            return Tabela;
        }

        /// <summary>
        /// Passes straight through to the instance conexao; Sql is not used.
        /// </summary>
        public DataTable selecionarschemabanco()
        {
            return conexao.schemabanco();
        }

        /// <summary>
        /// Loads every procedure linked to one photo, keyed by the link row's id. The left joins
        /// keep link rows that have no guia or no procedure; their columns come back as empty
        /// strings.
        /// </summary>
        public static Dictionary<int, Model_Procedimento> selecionarprocedimentos(Model_Foto foto)
        {
            Dictionary<int, Model_Procedimento> procedimentos = new Dictionary<int, Model_Procedimento>();
            Conexao conexao =
                new Conexao
                    {
                        Sql =
                            "SELECT guia.numeroguia,foto_procedimento_guia.dente ,foto_procedimento_guia.face,foto_procedimento_guia.tipo,procedimento.numeroprocedimento, procedimento.descricao as procedimento,foto_procedimento_guia.Idfoto_procedimento_guia,foto_procedimento_guia.avaliacao,foto_procedimento_guia.observacao, foto_procedimento_guia.idonline from (((foto_procedimento_guia left join guia on foto_procedimento_guia.Idguia = guia.idguia) left join procedimento on foto_procedimento_guia.idprocedimento = procedimento.idprocedimento) inner join foto on foto.idfoto= foto_procedimento_guia.idfoto)WHERE foto.idfoto=" +
                            foto.Idfoto
                    };

            // Dictionary.Add throws ArgumentException if the same link id appears twice in the
            // result.
            foreach (DataRow dataRow in conexao.rodarquery().Rows)
            {
                Model_Procedimento procedimento =
                    new Model_Procedimento
                        {
                            Idfoto_Procedimento_guia =
                                int.Parse(dataRow["Idfoto_procedimento_guia"].ToString()),
                            numeroguia = dataRow["numeroguia"].ToString(),
                            Face = dataRow["face"].ToString(),
                            Numeroprocedimento = dataRow["numeroprocedimento"].ToString(),
                            Dente = dataRow["dente"].ToString(),
                            Tipo = dataRow["tipo"].ToString(),
                            Idonline =
                                dataRow["idonline"].ToString() != ""
                                    ? int.Parse(dataRow["idonline"].ToString())
                                    : 0,
                            Aprovacao = dataRow["avaliacao"].ToString(),
                            tituloprocedimento = dataRow["procedimento"].ToString(),
                            mensagemauditor = dataRow["observacao"].ToString()
                        };
                procedimentos.Add(procedimento.idfoto_Procedimento_guia, procedimento);
            }
            return procedimentos;
        }

        /// <summary>
        /// Returns the int that conexao.rodarqueryscalar yields for the Sql property.
        /// </summary>
        public int selecionarscarlar()
        {
            conexao.Sql = sql;
            return conexao.rodarqueryscalar();
        }

        /// <summary>
        /// Same as selecionar, but uses rodarqueryschema and stores that table in Tabela.
        /// </summary>
        public DataTable selecionarschema()
        {
            conexao.Sql = sql;
            Tabela = conexao.rodarqueryschema();
            return Tabela;
        }

        /// <summary>
        /// Sends this link row to the service with the operadora number. Objfoto and its
        /// Objdentista must be set, as listarprocedimentos_operadora does. A numeric reply becomes
        /// the row's idonline in the database. Any other reply or an exception leaves a message in
        /// Erroprocedimento. loadfinish is raised in every case.
        /// </summary>
        public void sincronizarprocedimento_operadora()
        {
            string response = "";
            try
            {
                DordedexSVOnline.Service1SoapClient service = new DordedexSVOnline.Service1SoapClient();
                response = service.enviarProcedimento(objfoto.Objdentista.Email, objfoto.Objdentista.Senha,
                                                     Objfoto.Operadora, Objfoto.Idpaciente, Objfoto.Idonline, Numeroprocedimento,
                                                     Dente, Face, Numeroguia, Tipo);
                // Close is reached only when the call returns; if enviarProcedimento throws,
                // control goes to the catch and the client is not closed.
                service.Close();

                // Known error replies get a message naming the guia and procedure. Other text
                // falls to the generic message below.
                switch (response)
                {
                    case "GUIA FECHADA":
                        erroprocedimento = "Processo: Procedimento:  GUIA FECHADA: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "FOTO NAO AUTORIZADA":
                        erroprocedimento = "Processo: Procedimento: FOTO NAO AUTORIZADA: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "DENTISTA NAO AUTORIZADO":
                        erroprocedimento = "Processo: Procedimento: DENTISTA NAO AUTORIZADO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "OPERADORA NAO AUTORIZADO":
                        erroprocedimento = "Processo: Procedimento: OPERADORA NAO AUTORIZADO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "ERRO NA OPERACAO":
                        erroprocedimento = "Processo: Procedimento: ERRO NA OPERACAO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                }

                // The service replies with the new online id as text. For example "57" sets
                // idonline to 57 and stamps the row with avaliacao=0 and data_sincronia. That row
                // then no longer matches the "idonline Is Null" filter in the listar queries.
                if (int.TryParse(response, out idonline))
                {
                    //update na linha atual modificando o idonline;
                    conexao.Sql =
                        "UPDATE Foto_Procedimento_guia SET avaliacao=0 , idonline=" + response +
                        " , data_sincronia = now() WHERE idfoto_procedimento_guia=" +
                        idfoto_Procedimento_guia;
                    conexao.rodarquery();
                }
                else if (erroprocedimento == null)
                {
                    erroprocedimento = "id=" + Idfoto_Procedimento_guia + "\n-----------------";
                }
                loadfinish(this, this);
            }
            catch (Exception)
            {
                erroprocedimento = "Erro no web server ao tentar inserir idpaciente=" + Idfoto_Procedimento_guia + " , " +
                              response;
                // Raising loadfinish here again means a handler that throws on the first call
                // propagates out of the method on this second call.
                loadfinish(this, this);
            }
        }

        /// <summary>
        /// Same flow as sincronizarprocedimento_operadora, but it calls
        /// enviarProcedimentoParticular with no operadora argument. It is meant for rows from
        /// listarprocedimentos_particular.
        /// </summary>
        public void sincronizarprocedimento_particular()
        {
            string
                response = "";
            try
            {
                DordedexSVOnline.Service1SoapClient service = new DordedexSVOnline.Service1SoapClient();
                response = service.enviarProcedimentoParticular(objfoto.Objdentista.Email, objfoto.Objdentista.Senha,
                                                                Objfoto.Idpaciente, Objfoto.Idonline, Numeroprocedimento,
                                                                Dente, Face, Numeroguia, Tipo);
                service.Close();

                switch (response)
                {
                    case "GUIA FECHADA":
                        erroprocedimento = "Processo: Procedimento:  GUIA FECHADA: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "FOTO NAO AUTORIZADA":
                        erroprocedimento = "Processo: Procedimento: FOTO NAO AUTORIZADA: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "DENTISTA NAO AUTORIZADO":
                        erroprocedimento = "Processo: Procedimento: DENTISTA NAO AUTORIZADO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "OPERADORA NAO AUTORIZADO":
                        erroprocedimento = "Processo: Procedimento: OPERADORA NAO AUTORIZADO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                    case "ERRO NA OPERACAO":
                        erroprocedimento = "Processo: Procedimento: ERRO NA OPERACAO: Guia: " + Numeroguia + " PROCEDIMENTO =" +
                                    Numeroprocedimento;
                        break;
                }


                // As in the operadora variant, a numeric reply is stored as idonline and written
                // back with avaliacao=0 and the sync time; otherwise idonline is set to 0.
                if (int.TryParse(response, out idonline))
                {
                    //update na linha atual modificando o idonline;
                    conexao.Sql =
                        "UPDATE Foto_Procedimento_guia SET avaliacao=0 , idonline=" + response +
                        " , data_sincronia = now() WHERE idfoto_procedimento_guia=" +
                        idfoto_Procedimento_guia;
                    conexao.rodarquery();
                }
                else if (erroprocedimento == null)
                {
                    erroprocedimento = "id=" + Idfoto_Procedimento_guia + "\n-----------------";
                }
                loadfinish(this, this);
            }
            catch (Exception)
            {
                erroprocedimento = "Erro no web server ao tentar inserir idpaciente=" + Idfoto_Procedimento_guia + " , " +
                              response;
                loadfinish(this, this);
            }
        }


        public string Aprovacao
        {
            get { return aprovacao; }
            set { aprovacao = value; }
        }

        public string Dente
        {
            get { return dente; }
            set { dente = value; }
        }

        public string Erroprocedimento
        {
            get { return erroprocedimento; }
            set { erroprocedimento = value; }
        }

        public string Face
        {
            get { return face; }
            set { face = value; }
        }

        public int Idfoto_Procedimento_guia
        {
            get { return idfoto_Procedimento_guia; }
            set { idfoto_Procedimento_guia = value; }
        }

        public int Idguia
        {
            get { return idguia; }
            set { idguia = value; }
        }

        public int Idonline
        {
            get { return idonline; }
            set { idonline = value; }
        }

        public string Mensagemauditor
        {
            get { return mensagemauditor; }
            set { mensagemauditor = value; }
        }

        public string Numeroguia
        {
            get { return numeroguia; }
            set { numeroguia = value; }
        }

        public string Numeroprocedimento
        {
            get { return numeroprocedimento; }
            set { numeroprocedimento = value; }
        }

        internal Model_Foto Objfoto
        {
            get { return objfoto; }
            set { objfoto = value; }
        }

        /// <summary>
        /// Query text for the instance select methods; the static methods build their own SQL and
        /// ignore it.
        /// </summary>
        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        /// <summary>
        /// Backed by the tabela field declared at the end of the class. It starts as an empty
        /// DataTable and is replaced by selecionar and selecionarschema.
        /// </summary>
        public DataTable Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string Tituloprocedimento
        {
            get { return tituloprocedimento; }
            set { tituloprocedimento = value; }
        }

        /// <summary>
        /// Signature of loadfinish handlers; both the sender and e are passed the same object.
        /// </summary>
        public delegate void Eventloadfinish(object sender, Model_Procedimento e);

        /// <summary>
        /// Each instance opens its own Conexao; this field initializer runs at construction no
        /// matter where it is declared.
        /// </summary>
        private Conexao conexao = new Conexao();
        private DataTable tabela = new DataTable();
    }
}
