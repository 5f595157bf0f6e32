// Stand-in for the online SOAP web service that Norletra calls through Service1SoapClient
// (DordedexSVOnline). The real service can't be had: this one listens on 127.0.0.1 at the port
// of its settings (WebServiceStandIn.exe.config) and answers the operations Norletra
// calls from the accounts in its data file (dados.txt, or the file named as the first argument).
using System;
using System.Configuration;
using System.IO;

namespace WebServiceStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            int porta = int.Parse(ConfigurationManager.AppSettings["porta"] ?? "8090");
            string caminho = ConfigurationManager.AppSettings["caminho"] ?? "/Service1.asmx";
            string arquivo = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["dados"] ?? "dados.txt");
            Dados dados;
            try
            {
                dados = Dados.carregar(arquivo);
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            Servidor servidor = new Servidor(porta);
            new Operacoes(dados).registrar(servidor);
            Console.WriteLine("Web service stand-in: http://127.0.0.1:" + porta + caminho + " (" + dados.Dentistas.Count + " dentist accounts from " + arquivo + ")");
            servidor.executar();
            return 0;
        }
    }
}
