/*
 * Talks to the token service over HTTP at the base address in the UrlToken_PROD or UrlToken_DES
 * app setting: m_Api_ObtenerToken posts the user and password as JSON to <base>token, and
 * m_ValidarToken sends that token as a Bearer header to <base>validar.
 */
using Newtonsoft.Json;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace VUI_EvriLio
{
    public class cls_Token
    {
        static readonly HttpClient objCliente = new HttpClient();

        //Direccion del servicio de token del ambiente: PROD o desarrollo.
        private string m_UrlBase(string pm_Ambiente)
        {
            return ConfigurationManager.AppSettings[pm_Ambiente == "PROD" ? "UrlToken_PROD" : "UrlToken_DES"];
        }

        public async Task<string> m_Api_ObtenerToken(string pm_Ambiente, string pm_Usuario, string pm_Clave)
        {
            string pm_Cuerpo = JsonConvert.SerializeObject(new { Usuario = pm_Usuario, Clave = pm_Clave });
            // The path is appended straight to the setting, so the setting must end with a slash.
            HttpResponseMessage objRespuesta = await objCliente.PostAsync(m_UrlBase(pm_Ambiente) + "token", new StringContent(pm_Cuerpo, Encoding.UTF8, "application/json"));
            objRespuesta.EnsureSuccessStatusCode();
            // A non-success status has already thrown; the body is a JSON string, so deserializing
            // it removes the quotes.
            return JsonConvert.DeserializeObject<string>(await objRespuesta.Content.ReadAsStringAsync());
        }

        public async Task<bool> m_ValidarToken(string pm_Ambiente, string pm_Token)
        {
            HttpRequestMessage objSolicitud = new HttpRequestMessage(HttpMethod.Post, m_UrlBase(pm_Ambiente) + "validar");
            objSolicitud.Headers.Authorization = new AuthenticationHeaderValue("Bearer", pm_Token);
            HttpResponseMessage objRespuesta = await objCliente.SendAsync(objSolicitud);
            if (objRespuesta.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            cls_ObtenerToken objToken = JsonConvert.DeserializeObject<cls_ObtenerToken>(await objRespuesta.Content.ReadAsStringAsync());
            // The token counts as valid only when the body parses and names an institution.
            return objToken != null && !string.IsNullOrEmpty(objToken.IdInstitucion);
        }
    }
}
