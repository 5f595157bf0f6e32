using System.IO;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// The database lives at &lt;folder of Application.ExecutablePath&gt;/dados/Lorvinixbd.mdb (the
    /// test host's folder under dotnet test).
    /// </summary>
    internal static class BancoTeste
    {
        /// <summary>
        /// Deletes the database, so that the next Conexao creates it afresh from the shipped script.
        /// </summary>
        public static void novobanco()
        {
            string dados = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "dados");
            Directory.CreateDirectory(dados);
            File.Delete(Path.Combine(dados, "Lorvinixbd.mdb"));
        }
    }
}
