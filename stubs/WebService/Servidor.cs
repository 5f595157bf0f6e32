// Stand-in for the online web service's SOAP 1.1 endpoint (Service1.asmx): reads the request
// envelope, runs the operation named by the body element and answers in that element's namespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace WebServiceStandIn
{
    /// <summary>One call: the operation, the namespace it came in and its fields by name.</summary>
    public class Pedido
    {
        public string Operacao;
        public string Namespace;
        private readonly Dictionary<string, string> campos = new Dictionary<string, string>();

        public Pedido(XElement corpo)
        {
            Operacao = corpo.Name.LocalName;
            Namespace = corpo.Name.NamespaceName;
            foreach (XElement campo in corpo.Elements())
            {
                bool nulo = (string)campo.Attribute(Servidor.XSI + "nil") == "true";
                campos[campo.Name.LocalName] = nulo ? null : campo.Value;
            }
        }

        /// <summary>A missing field is null, as the client leaves out a null string.</summary>
        public string texto(string nome)
        {
            string valor;
            return campos.TryGetValue(nome, out valor) ? valor : null;
        }

        public int inteiro(string nome)
        {
            string valor = texto(nome);
            return valor == null ? 0 : XmlConvert.ToInt32(valor.Trim());
        }
    }

    /// <summary>What goes inside &lt;opResult&gt;: text, a list of strings or an element.</summary>
    public class Resultado
    {
        public string Texto;
        public IList<string> Lista;
        public XElement Elemento;

        public static Resultado texto(string valor) { return new Resultado() { Texto = valor }; }
        public static Resultado logico(bool valor) { return new Resultado() { Texto = valor ? "true" : "false" }; }
        public static Resultado lista(params string[] itens) { return new Resultado() { Lista = itens }; }
        public static Resultado elemento(XElement valor) { return new Resultado() { Elemento = valor }; }
    }

    public class Servidor
    {
        public static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace XSI = "http://www.w3.org/2001/XMLSchema-instance";
        // ArrayOfString's own CollectionDataContract namespace: its <string> items are in it
        // whatever namespace the operation uses.
        public const string NAMESPACEARRAY = "http://service.example/";

        private readonly Dictionary<string, Func<Pedido, Resultado>> operacoes = new Dictionary<string, Func<Pedido, Resultado>>();
        private readonly object trava = new object();
        private readonly HttpListener ouvinte = new HttpListener();

        public Servidor(int porta)
        {
            ouvinte.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public void adicionar(string operacao, Func<Pedido, Resultado> executar)
        {
            operacoes.Add(operacao, executar);
        }

        public void executar()
        {
            ouvinte.Start();
            while (true)
            {
                HttpListenerContext contexto = ouvinte.GetContext();
                ThreadPool.QueueUserWorkItem(_ => atender(contexto));
            }
        }

        private void atender(HttpListenerContext contexto)
        {
            HttpListenerResponse resposta = contexto.Response;
            try
            {
                byte[] corpo;
                bool falha = false;
                try
                {
                    // Every request, whatever its HTTP method or path, is read as a SOAP envelope,
                    // so a GET with no body gets a Server fault. An ASMX endpoint answers GET with
                    // a help page, or with its WSDL for ?WSDL.
                    corpo = responder(XDocument.Load(contexto.Request.InputStream));
                }
                catch (Exception e)
                {
                    falha = true;
                    corpo = falhar(e is SoapException ? "s:Client" : "s:Server", e.Message);
                }
                resposta.StatusCode = falha ? 500 : 200;
                resposta.ContentType = "text/xml; charset=utf-8";
                resposta.ContentLength64 = corpo.Length;
                resposta.OutputStream.Write(corpo, 0, corpo.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            finally
            {
                resposta.Close();
            }
        }

        private byte[] responder(XDocument envelope)
        {
            XElement body = envelope.Root == null ? null : envelope.Root.Element(SOAP + "Body");
            XElement elemento = body == null ? null : body.Elements().FirstOrDefault();
            if (elemento == null)
                throw new SoapException("envelope SOAP 1.1 sem elemento no Body");
            Pedido pedido = new Pedido(elemento);
            Func<Pedido, Resultado> operacao;
            // Only the body element's local name picks the operation, in any namespace, and the
            // SOAPAction header is never read, whereas ASMX routes on SOAPAction by default.
            if (!operacoes.TryGetValue(pedido.Operacao, out operacao))
                throw new SoapException("operação desconhecida: " + pedido.Operacao);
            Resultado resultado;
            lock (trava)
            {
                resultado = operacao(pedido);
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + pedido.Operacao + " {" + pedido.Namespace + "}");
            return escrever(w =>
            {
                // <opResponse> and its <opResult> are in the namespace the request came in.
                w.WriteStartElement(pedido.Operacao + "Response", pedido.Namespace);
                w.WriteStartElement(pedido.Operacao + "Result", pedido.Namespace);
                if (resultado.Lista != null)
                {
                    w.WriteAttributeString("xmlns", "a", null, NAMESPACEARRAY);
                    w.WriteAttributeString("xmlns", "i", null, XSI.NamespaceName);
                    foreach (string item in resultado.Lista)
                    {
                        w.WriteStartElement("string", NAMESPACEARRAY);
                        if (item == null)
                            w.WriteAttributeString("nil", XSI.NamespaceName, "true");
                        else
                            w.WriteString(item);
                        w.WriteEndElement();
                    }
                }
                else if (resultado.Elemento != null)
                {
                    resultado.Elemento.WriteTo(w);
                }
                else if (resultado.Texto != null)
                {
                    w.WriteString(resultado.Texto);
                }
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private static byte[] falhar(string codigo, string mensagem)
        {
            return escrever(w =>
            {
                w.WriteStartElement("s", "Fault", SOAP.NamespaceName);
                w.WriteElementString("faultcode", codigo);
                w.WriteElementString("faultstring", mensagem);
                w.WriteEndElement();
            });
        }

        private static byte[] escrever(Action<XmlWriter> conteudo)
        {
            MemoryStream saida = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(saida, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("s", "Envelope", SOAP.NamespaceName);
                w.WriteStartElement("s", "Body", SOAP.NamespaceName);
                conteudo(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return saida.ToArray();
        }
    }

    /// <summary>A request the service can't take: answered with a Client fault.</summary>
    public class SoapException : Exception
    {
        public SoapException(string mensagem) : base(mensagem) { }
    }
}
