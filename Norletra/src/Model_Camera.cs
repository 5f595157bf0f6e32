/*
 * Validates a camera identifier given as model, lot and serial. When it is accepted, the code
 * records it for the current dentist in the DENTISTA table and on the in-memory dentist object, in
 * the form model.lot.serial. verificarcamera checks model, then lot, then serial, and stops at the
 * first failure, leaving its message in Erro.
 */
using System;
using System.Windows.Forms;
namespace Norletra
{
    class Model_Camera
    {
        Conexao con;
        Conexao conexao;
        Controller_dentista controldentista;
        string erro;
        int lote;
        string modelo;
        int serial;
        /// <summary>
        /// The model is put in upper case; lot and serial are parsed as integers, so non-numeric
        /// text throws and leading zeros are lost ("07" becomes 7).
        /// </summary>
        public Model_Camera(string modelop, string lotep, string serialp, Controller_dentista dentista)
        {
            modelo = modelop.ToUpper();
            lote = int.Parse(lotep);
            serial = int.Parse(serialp);
            conexao = new Conexao();
            controldentista = dentista;
            con = new Conexao();
        }

        public bool verificarcamera()
        {
            // Only the models H3, 03, H5 and U5 pass; the lot and serial checks run only after the
            // model is accepted.
            if (modelo != "H3" && modelo != "03" &&  modelo != "H5" && modelo != "U5")
            {
                erro = "Modelo não válido";
                return false;
            }
            else if (!verificarlote())
            {
                erro = "Lote não válido";
                return false;
            }
            else if (!verificarserial())
            {
                erro = "Serial não válido";
                return false;
            }

            return true;
        }

        public bool verificarlote()
        {
            if (modelo == "03")
            {
                // For model 03 the lot passes when it is from 10 to 66 or from 700 to 703; for
                // example, 20 passes and 70 fails.
                if (!(lote <= 9  || lote >= 67) || (lote > 699 && lote < 704))
                {
                    return true;
                }

                return false;
            }
            else if (modelo == "H3")
            {
                // For H3 the lot passes when it is 100, 101, or from 68 to 89.
                if (lote != 100 && lote != 101 && (lote < 68 || lote > 89))
                {
                    return false;
                }
                return true;
            }
            else if (modelo == "H5")
            {
                return true;
            }
            else if (modelo == "U5")
            {
                return true;
            }
            return false;
        }
        public bool verificarserial()
        {
            // H3 lots 100 and 101 skip the serial range check and are saved at once.
            if ((lote == 100 || lote == 101) && modelo == "H3")
            {
                con.Sql = "UPDATE DENTISTA SET serialcamera='" + modelo + "." + lote + "." + serial + "' WHERE Iddentista=" + controldentista.Objdentista.Iddentista.ToString();
                controldentista.Objdentista.Serialcamera = modelo + "." + lote + "." + serial;
                con.rodarquery();
                return true;
            }
            else if (modelo == "03" || modelo == "H3")
            {
                // For lot 20, serial 40 passes and serial 60 fails, since lots below 67 allow
                // serials 0 to 50; for lot 80, serial 250 passes, since lots above 67 allow 0 to
                // 301.
                if (!(lote >= 67 || (serial >= 0 && serial <= 50)) || (lote > 67 && (serial < 0 || serial > 301)))
                {
                    return false;
                }
                else
                {
                    con.Sql = "UPDATE DENTISTA SET serialcamera='" + modelo + "." + lote + "." + serial + "' WHERE Iddentista=" + controldentista.Objdentista.Iddentista.ToString();
                    con.rodarquery();
                    controldentista.Objdentista.Serialcamera = modelo + "." + lote + "." + serial;
                    return true;
                }
            }
            else if (modelo == "H5" || modelo == "U5")
            {
                // H5 and U5 accept serials from 0 to 999 with any lot, and are saved as, for
                // example, "H5.12.345".
                if (serial < 0  || serial > 999)
                {
                    return false;
                }
                else
                {
                    con.Sql = "UPDATE DENTISTA SET serialcamera='" + modelo + "." + lote + "." + serial + "' WHERE Iddentista=" + controldentista.Objdentista.Iddentista.ToString();
                    controldentista.Objdentista.Serialcamera = modelo + "." + lote + "." + serial;

                    con.rodarquery();
                    return true;
                }
            }
            return false;
        }
        public string Erro
        {
            get { return erro; }
            set { erro = value; }
        }
    }
}
