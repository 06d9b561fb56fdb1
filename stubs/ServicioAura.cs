// Aura stand-in: not the Aura document system. It answers the three operations of the site's Aura client
// (ASMX-style SOAP 1.1, document/literal, namespace http://tempuri.org/): ObtenerElementoPorCodigo,
// IntegrarDocumento and ObtenerDocumento. It holds the process elements and documents of aura.json, keeps each
// integrated document in its element under a new id, refuses an apiKey it doesn't list, and logs what arrives.
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

class ServicioAura
{
    record Documento(int Id, int Elemento, string Nombre, int Tipo, byte[] Contenido);

    readonly HashSet<string> clavesApi;
    readonly Dictionary<string, JsonElement> elementos = new();
    readonly ConcurrentDictionary<int, Documento> documentos = new();
    int ultimoId;

    public ServicioAura(string archivo)
    {
        JsonElement datos = JsonDocument.Parse(File.ReadAllText(archivo)).RootElement;
        clavesApi = datos.GetProperty("clavesApi").EnumerateArray().Select(c => c.GetString()).ToHashSet();
        foreach (JsonElement e in datos.GetProperty("elementos").EnumerateArray())
            elementos[e.GetProperty("Codigo").GetString()] = e;
        foreach (JsonElement d in datos.GetProperty("documentos").EnumerateArray())
            documentos[d.GetProperty("Id").GetInt32()] = new Documento(d.GetProperty("Id").GetInt32(), d.GetProperty("Elemento").GetInt32(),
                d.GetProperty("Nombre").GetString(), 0, Encoding.UTF8.GetBytes(d.GetProperty("Texto").GetString()));
        ultimoId = documentos.Keys.DefaultIfEmpty(0).Max();
    }

    public void Iniciar(int puerto)
    {
        ServidorHttp.Escuchar(puerto, Atender);
    }

    void Atender(HttpListenerContext contexto)
    {
        XElement solicitud = ServidorHttp.Operacion(contexto);
        string operacion = solicitud.Name.LocalName;
        Console.WriteLine("Aura " + contexto.Request.Url.AbsolutePath + ": " + operacion);
        if (!clavesApi.Contains(solicitud.Hijo("apiKey") ?? ""))
        {
            ServidorHttp.ResponderFalla(contexto, "apiKey no válida.");
            return;
        }
        object resultado;
        switch (operacion)
        {
            case "ObtenerElementoPorCodigo":
                if (!elementos.TryGetValue(solicitud.Hijo("codigo") ?? "", out JsonElement elemento))
                {
                    ServidorHttp.ResponderFalla(contexto, "No existe el elemento con código " + solicitud.Hijo("codigo") + ".");
                    return;
                }
                resultado = elemento.EnumerateObject().Select(p => new XElement(ServidorHttp.Tempuri + p.Name, p.Value.ToString()));
                break;
            case "IntegrarDocumento":
                int idElemento = int.Parse(solicitud.Hijo("idElemento"));
                if (!elementos.Values.Any(e => e.GetProperty("Id").GetInt32() == idElemento))
                {
                    ServidorHttp.ResponderFalla(contexto, "No existe el elemento " + idElemento + ".");
                    return;
                }
                Documento nuevo = new(Interlocked.Increment(ref ultimoId), idElemento, solicitud.Hijo("nombre"),
                    int.Parse(solicitud.Hijo("idTipoDocumento")), Convert.FromBase64String(solicitud.Hijo("contenido") ?? ""));
                documentos[nuevo.Id] = nuevo;
                Console.WriteLine("  documento " + nuevo.Id + " integrado en el elemento " + idElemento + ": " + nuevo.Nombre +
                    " (tipo " + nuevo.Tipo + ", " + nuevo.Contenido.Length + " bytes)");
                resultado = nuevo.Id.ToString();
                break;
            case "ObtenerDocumento":
                if (!documentos.TryGetValue(int.Parse(solicitud.Hijo("idDocumento")), out Documento documento))
                {
                    ServidorHttp.ResponderFalla(contexto, "No existe el documento " + solicitud.Hijo("idDocumento") + ".");
                    return;
                }
                resultado = Convert.ToBase64String(documento.Contenido);
                break;
            default:
                ServidorHttp.ResponderFalla(contexto, "Operación no soportada: " + operacion);
                return;
        }
        ServidorHttp.ResponderSoap(contexto, new XElement(ServidorHttp.Tempuri + operacion + "Response",
            new XElement(ServidorHttp.Tempuri + operacion + "Result", resultado)));
    }
}
