/*
 * Holds one economic activity entry and marks whether it is the primary one; cls_Patente_json
 * keeps a list of these.
 */
using Newtonsoft.Json;
using System.Web;

namespace VUI_EvriLio
{
    public class cls_ActividadEconomica
    {
        public string CodigoCAER { get; set; }
        public string Sector { get; set; }
        public string SubSector { get; set; }
        public string Actividad { get; set; }
        public bool EsActividadPrimaria { get; set; }
    }
}
