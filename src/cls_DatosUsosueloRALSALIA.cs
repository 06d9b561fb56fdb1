/*
 * Text-only record of a land-use result for one activity: its code and name, whether it is
 * allowed, the plano and finca it concerns, conditions, zoning and tax details.
 */
using System.Data.SqlClient;
using System.Web;

namespace VUI_EvriLio
{
    public class cls_DatosUsosueloRALSALIA
    {
        public string CodigoActividad { get; set; }
        public string NombreActividad { get; set; }
        /// <summary>
        /// A string rather than a bool, so this class does not fix the set of accepted values.
        /// </summary>
        public string Permitida { get; set; }
        public string Plano { get; set; }
        public string Finca { get; set; }
        public string Año { get; set; }
        public string Condicionantes { get; set; }
        public string AreaUtil { get; set; }
        public string Localizacion { get; set; }
        public string Zona { get; set; }
        public string Macroproceso { get; set; }
        public string Sector { get; set; }
        public string Subsector { get; set; }
        public string Descripcion { get; set; }
        public string RegimenTributario { get; set; }
        public string CierreFiscal { get; set; }
    }
}
