// Shared by the HTTP stand-ins: a listener on 127.0.0.1 and the SOAP 1.1 envelope they read and write.
using System.Net;
using System.Text;
using System.Xml.Linq;

static class ServidorHttp
{
    public static readonly XNamespace Sobre = "http://schemas.xmlsoap.org/soap/envelope/";
    public static readonly XNamespace Tempuri = "http://tempuri.org/";

    public static void Escuchar(int puerto, Action<HttpListenerContext> atender)
    {
        HttpListener escucha = new();
        escucha.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
        escucha.Start();
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext contexto = escucha.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { atender(contexto); contexto.Response.Close(); }
                    catch (Exception e) { Console.WriteLine(puerto + ": " + e.Message); contexto.Response.Abort(); }
                });
            }
        }) { IsBackground = true }.Start();
    }

    public static string Leer(HttpListenerContext contexto)
    {
        using StreamReader lector = new(contexto.Request.InputStream, Encoding.UTF8);
        return lector.ReadToEnd();
    }

    public static void Responder(HttpListenerContext contexto, int estado, string tipo, string cuerpo)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(cuerpo);
        contexto.Response.StatusCode = estado;
        contexto.Response.ContentType = tipo;
        contexto.Response.OutputStream.Write(bytes);
    }

    // La operacion pedida: el primer elemento del Body, con sus hijos por nombre local.
    public static XElement Operacion(HttpListenerContext contexto)
    {
        return XDocument.Parse(Leer(contexto)).Root.Element(Sobre + "Body").Elements().First();
    }

    public static string Hijo(this XElement elemento, string nombre)
    {
        return elemento.Elements().FirstOrDefault(e => e.Name.LocalName == nombre)?.Value;
    }

    public static void ResponderSoap(HttpListenerContext contexto, XElement respuesta)
    {
        Responder(contexto, 200, "text/xml; charset=utf-8", new XElement(Sobre + "Envelope", new XElement(Sobre + "Body", respuesta)).ToString());
    }

    public static void ResponderFalla(HttpListenerContext contexto, string mensaje)
    {
        Console.WriteLine("  falla: " + mensaje);
        XElement falla = new(Sobre + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", mensaje));
        Responder(contexto, 500, "text/xml; charset=utf-8",
            new XElement(Sobre + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Sobre), new XElement(Sobre + "Body", falla)).ToString());
    }
}
