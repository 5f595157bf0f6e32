using System;

using System.IO;
using System.Windows.Forms;

namespace Norletra
{
    class Class_Config
    {
        #region variaveis

        string caminhobanco;
        string matriculadentista;

        #endregion

        #region interface
        public Class_Config()
        {

        }

        public void lerdados()
        {
            try
            {
                // The first line of the file is the data folder path and the second is the
                // registration number. A missing line leaves its field null. The file lies beside
                // the executable, whatever the working directory.
                string arquivo = Path.GetDirectoryName(Application.ExecutablePath) + "\\belmerix.ini";
                if (File.Exists(arquivo) == true)
                {
                    TextReader leitor = new StreamReader(arquivo);

                    this.caminhobanco = leitor.ReadLine();
                    this.matriculadentista = leitor.ReadLine();


                    leitor.Close();
                }
                else
                {
                    // When the file is missing it is created holding only the data folder line.
                    // The fields stay unset on this run, and the registration number has to be
                    // added to the file later.
                    TextWriter escritor = File.AppendText(arquivo);
                    escritor.WriteLine(Path.GetDirectoryName(Application.ExecutablePath) + "\\dados");

                 
                    escritor.Close();
                }
            }
            catch (Exception ex)
            {
                // Any read or write error shows this message and leaves the fields as they were.
                MessageBox.Show("erro ao ler .INI");
            }

        }

        #endregion
        #region set/get

        public string Caminhobanco
        {
            get { return caminhobanco; }
            set { caminhobanco = value; }
        }

        public string Matriculadentista
        {
            get { return matriculadentista; }
            set { matriculadentista = value; }
        }

        #endregion


    }
}
