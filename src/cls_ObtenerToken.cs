/*
 * Carries an institution ID and a service name, both as plain strings.
 */
using Newtonsoft.Json;
using System.Web;

namespace VUI_EvriLio
{
    public class cls_ObtenerToken
    {
        public string IdInstitucion { get; set; } 
        public string NombreServicio { get; set; }
    }
}
