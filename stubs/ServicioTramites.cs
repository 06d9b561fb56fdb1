// TramitesMunicipales stand-in: not the municipality's WCF service. It answers the four operations the site
// calls (SOAP 1.1 as basicHttpBinding sends it, SOAPAction http://tempuri.org/ITramitesMunicipales/<Operation>,
// bodies as DataContractSerializer writes them) for both the PROD and the DES reference. It keeps each
// registered incident under a new id and answers the rest from tramites.json.
using System.Collections.Concurrent;
using System.Net;
using System.Text.Json;
using System.Xml.Linq;

class ServicioTramites
{
    static readonly XNamespace Contrato = "http://schemas.datacontract.org/2004/07/TramitesMunicipales";
    readonly string carpeta;
    readonly JsonElement datos;
    readonly ConcurrentDictionary<string, XElement> registrados = new();
    int ultimoId = 1000;

    public ServicioTramites(string carpetaDatos)
    {
        carpeta = carpetaDatos;
        datos = JsonDocument.Parse(File.ReadAllText(Path.Combine(carpeta, "tramites.json"))).RootElement;
    }

    public void Iniciar(int puerto)
    {
        ServidorHttp.Escuchar(puerto, Atender);
    }

    void Atender(HttpListenerContext contexto)
    {
        string accion = (contexto.Request.Headers["SOAPAction"] ?? "").Trim('"');
        string operacion = accion.Substring(accion.LastIndexOf('/') + 1);
        XElement solicitud = ServidorHttp.Operacion(contexto);
        Console.WriteLine("TramitesMunicipales " + contexto.Request.Url.AbsolutePath + ": " + operacion);
        Dictionary<string, object> resultado = operacion switch
        {
            "RegistroPatente" => RegistroPatente(solicitud.Elements().First()),
            "GetEstadoTramite" => GetEstadoTramite(solicitud.Hijo("indicentId")),
            "ConstanciaAlDia" => ConstanciaAlDia(solicitud.Hijo("identificacionConsultar")),
            "ObtenerCatalogo" => ObtenerCatalogo(solicitud.Hijo("valor")),
            _ => null
        };
        if (resultado == null)
        {
            ServidorHttp.ResponderFalla(contexto, "Operación no soportada: " + accion);
            return;
        }
        // DataContractSerializer lee los miembros en orden alfabetico.
        XElement respuesta = new(ServidorHttp.Tempuri + operacion + "Result", new XAttribute(XNamespace.Xmlns + "a", Contrato),
            resultado.Where(m => m.Value != null).OrderBy(m => m.Key, StringComparer.Ordinal)
                     .Select(m => new XElement(Contrato + m.Key, m.Value is byte[] b ? Convert.ToBase64String(b) : m.Value)));
        ServidorHttp.ResponderSoap(contexto, new XElement(ServidorHttp.Tempuri + operacion + "Response", respuesta));
    }

    static Dictionary<string, object> Resultado(bool ok, string dato)
    {
        return new() { ["Respuesta"] = ok ? "OK" : "ERROR", ["DataRespuesta"] = dato };
    }

    Dictionary<string, object> RegistroPatente(XElement incidente)
    {
        string identificacion = incidente.Hijo("NumeroIdentificacion");
        if (string.IsNullOrEmpty(identificacion))
            return Resultado(false, "El incidente no tiene NumeroIdentificacion.");
        string id = "INC-" + Interlocked.Increment(ref ultimoId);
        registrados[id] = incidente;
        Console.WriteLine("  registrado " + id + ": " + incidente.Hijo("NombreComercial") + " (" + identificacion + "), IdPredial " + incidente.Hijo("IdPredial"));
        return Resultado(true, id);
    }

    Dictionary<string, object> GetEstadoTramite(string id)
    {
        if (registrados.TryGetValue(id ?? "", out XElement incidente))
            return new() { ["Estado"] = "Recibido", ["Comentarios"] = "Solicitud de " + incidente.Hijo("NombreComercial") + " en revisión.", ["Patente"] = "", ["Error"] = "" };
        if (datos.GetProperty("tramites").TryGetProperty(id ?? "", out JsonElement tramite))
            return new()
            {
                ["Estado"] = tramite.GetProperty("Estado").GetString(),
                ["Comentarios"] = tramite.GetProperty("Comentarios").GetString(),
                ["Patente"] = tramite.GetProperty("Patente").GetString(),
                ["Error"] = "",
                ["Documento"] = File.ReadAllBytes(Path.Combine(carpeta, tramite.GetProperty("Documento").GetString()))
            };
        return new() { ["Estado"] = "", ["Comentarios"] = "", ["Patente"] = "", ["Error"] = "No existe el trámite " + id + "." };
    }

    Dictionary<string, object> ConstanciaAlDia(string identificacion)
    {
        if (datos.GetProperty("contribuyentes").TryGetProperty(identificacion ?? "", out JsonElement contribuyente))
            return Resultado(true, contribuyente.GetRawText());
        return Resultado(false, "No existe el contribuyente " + identificacion + ".");
    }

    Dictionary<string, object> ObtenerCatalogo(string valor)
    {
        if (datos.GetProperty("catalogos").TryGetProperty(valor ?? "", out JsonElement catalogo))
            return Resultado(true, catalogo.GetRawText());
        return Resultado(false, "No existe el catálogo " + valor + ".");
    }
}
