using System;
using System.Data;

namespace Norletra
{
    public class Model_Operadora
    {

        /// <summary>
        /// Every query in this class runs through this one connection object, which takes its text
        /// from sql and returns either a table or a scalar.
        /// </summary>
        Conexao conexao ;
	      int idoperadora;
        string nome_operadora;
        string numero_operadora;
        string sql;
        DataTable tabela;
        int tipoperfil;
        bool validacaoservidorexterno = false;

        public Model_Operadora()
        {
            conexao = new Conexao();
        }

        public Model_Operadora(int idoperadora, String nomeoperadora)
        {
            conexao = new Conexao();
            this.idoperadora = idoperadora;
            nome_operadora = nomeoperadora;
            
        }

        /// <summary>
        /// Sends the text currently held in Sql and keeps the result in tabela, which
        /// setardadosoperadora reads afterwards, so Sql must be set and this called before that
        /// method.
        /// </summary>
        public System.Data.DataTable selecionar()
        {
            conexao.Sql = sql;
            tabela = conexao.rodarquery();
            return tabela;
        }

        public int inseriroperadora()
        {
            conexao.Sql = sql;
            // The scalar the query returns becomes the current id, so a later
            // setardadosvalidacaoexterna targets that row.
            idoperadora = conexao.rodarqueryscalar();
            return idoperadora;
        }

        public void setardadosoperadora()
        {
            try
            {
                // Each row overwrites the same fields, so with several rows the last one wins, and
                // an empty table leaves all fields unchanged.
                foreach (DataRow row in tabela.Rows)
                {
                    // A value that int.Parse rejects jumps to the catch below, keeping only the
                    // fields already assigned from that row.
                    idoperadora = int.Parse(row["idoperadora"].ToString());
                    numero_operadora = row["numero_operadora"].ToString();
                    nome_operadora = row["nome_operadora"].ToString();
                    tipoperfil = int.Parse(row["tipoperfil"].ToString());
                    // Only the exact text "1" turns the flag on; "0", an empty value or anything
                    // else turns it off.
                    if (row["validacaoservidorexterno"].ToString() == "1")
                    {
                        validacaoservidorexterno = true;
                    }                
                    else
                    {
                        validacaoservidorexterno = false;
                    }
                }


            }
            catch (Exception e)
            {

            }
        }

        public void setardadosvalidacaoexterna(bool validacao)
        {
            try
            {
                // Writes the flag as 1 or 0 so it matches the "1" test when read back, e.g. true
                // with id 5 builds "... = 1 where idoperadora=5".
                int val = validacao ? 1 : 0;
                this.Sql = "Update operadora set validacaoservidorexterno = " + val + " where idoperadora=" + idoperadora;     
                // Runs through selecionar, so it replaces both the Sql text and tabela with this
                // update and its result.
                this.selecionar();               
            }
            catch (Exception e)
            {
                // The caller must know the flag was not stored.
                throw;
            }
        }

        #region get e set

        public int Idoperadora
        {
            get { return idoperadora; }
            set { idoperadora = value; }
        }
        public String Nome_operadora
        {
            get { return nome_operadora; }
            set { nome_operadora = value; }
        }
        public String Numero_operadora
        {
            get { return numero_operadora; }
            set { numero_operadora = value; }
        }
        public String Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public System.Data.DataTable Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }
        public int Tipoperfil
        {
            get { return tipoperfil; }
            set { tipoperfil = value; }
        }

        public bool Validacaoservidorexterno
        {
            get { return validacaoservidorexterno; }
            set { validacaoservidorexterno = value; }
        }

        #endregion get e set
    }
}
