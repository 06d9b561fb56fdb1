// Token service stand-in (sign-in service): a plain replacement. POST <base>token with {"Usuario","Clave"} of a
// user in usuarios.json answers a new random token as a JSON string; POST <base>validar with
// "Authorization: Bearer <token>" answers {"IdInstitucion","NombreServicio"} of the user it was issued to.
// Anything else answers 401.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json;

class ServicioToken
{
    readonly JsonElement[] usuarios;
    readonly ConcurrentDictionary<string, JsonElement> emitidos = new();

    public ServicioToken(string archivo)
    {
        usuarios = JsonDocument.Parse(File.ReadAllText(archivo)).RootElement.EnumerateArray().ToArray();
    }

    public void Iniciar(int puerto)
    {
        ServidorHttp.Escuchar(puerto, Atender);
    }

    void Atender(HttpListenerContext contexto)
    {
        string ruta = contexto.Request.Url.AbsolutePath;
        if (ruta.EndsWith("/token"))
        {
            JsonElement pedido = JsonDocument.Parse(ServidorHttp.Leer(contexto)).RootElement;
            JsonElement? usuario = usuarios.Cast<JsonElement?>().FirstOrDefault(u =>
                u.Value.GetProperty("Usuario").GetString() == pedido.GetProperty("Usuario").GetString() &&
                u.Value.GetProperty("Clave").GetString() == pedido.GetProperty("Clave").GetString());
            Console.WriteLine("Token " + ruta + ": usuario " + pedido.GetProperty("Usuario").GetString() + (usuario == null ? " rechazado" : " aceptado"));
            if (usuario == null) { contexto.Response.StatusCode = 401; return; }
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
            emitidos[token] = usuario.Value;
            ServidorHttp.Responder(contexto, 200, "application/json", JsonSerializer.Serialize(token));
        }
        else if (ruta.EndsWith("/validar"))
        {
            string autorizacion = contexto.Request.Headers["Authorization"] ?? "";
            bool valido = autorizacion.StartsWith("Bearer ") && emitidos.ContainsKey(autorizacion.Substring(7));
            Console.WriteLine("Token " + ruta + ": " + (valido ? "válido" : "no válido"));
            if (!valido) { contexto.Response.StatusCode = 401; return; }
            JsonElement usuario = emitidos[autorizacion.Substring(7)];
            ServidorHttp.Responder(contexto, 200, "application/json", JsonSerializer.Serialize(new
            {
                IdInstitucion = usuario.GetProperty("IdInstitucion").GetString(),
                NombreServicio = usuario.GetProperty("NombreServicio").GetString()
            }));
        }
        else
            contexto.Response.StatusCode = 404;
    }
}
