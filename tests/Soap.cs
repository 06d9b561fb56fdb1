using System;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Linq;

//Las pruebas cuentan las conexiones abiertas con la base de datos: una a la vez.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VUI_EvriLio.Tests
{
    //Llama por SOAP 1.1 a un metodo del sitio iniciado (./sitio.sh test) y devuelve su elemento <metodoResult>.
    static class Soap
    {
        public static readonly XNamespace Tns = "http://tempuri.org/";
        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly HttpClient Cliente = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };

        public static XElement Llamar(string pagina, string metodo, params string[] nombresYValores)
        {
            XElement cuerpo = new XElement(Tns + metodo);
            for (int i = 0; i < nombresYValores.Length; i += 2)
                cuerpo.Add(new XElement(Tns + nombresYValores[i], nombresYValores[i + 1]));
            XDocument sobre = new XDocument(new XElement(Env + "Envelope", new XElement(Env + "Body", cuerpo)));

            StringContent contenido = new StringContent(sobre.ToString(), Encoding.UTF8, "text/xml");
            contenido.Headers.Add("SOAPAction", "\"http://tempuri.org/" + metodo + "\"");
            string respuesta = Cliente.PostAsync("http://127.0.0.1:8080/" + pagina, contenido).Result.Content.ReadAsStringAsync().Result;
            return XDocument.Parse(respuesta).Descendants(Tns + metodo + "Result").Single();
        }

        //Conexiones TCP establecidas con el stand-in de SQL Server (del sitio y de las pruebas).
        public static int ConexionesSql()
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Count(c => c.RemoteEndPoint.Port == 14330 && c.State == TcpState.Established);
        }

        public static string Valor(this XElement elemento, string nombre)
        {
            return (string)elemento.Element(Tns + nombre);
        }
    }
}
