/*
 * Defines the object tree for a patent request. The root cls_Patente_json holds incident and
 * patent numbers, location, taxpayer fields, a list of cls_Requisitos, a list of
 * cls_ActividadEconomica and one cls_Solicitante, which itself holds a list of cls_Representante.
 * cls_respuesta is a separate two-string reply shape. All members are public auto-properties
 * without initializers, so every list and nested object is null until assigned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

namespace VUI_EvriLio
{
    public class cls_Patente_json
    {
        public string IncidentId { get; set; }
        public string NumeroPatente { get; set; }
        public List<cls_Requisitos> Requisitos { get; set; }
        /// <summary>
        /// Spelled as it stands; renaming it changes the member name that callers and any
        /// name-based mapping see.
        /// </summary>
        public List<cls_ActividadEconomica> ActidadesEconomicas { get; set; }
        public cls_Solicitante Solicitante { get; set; }
        public string Provincia { get; set; }
        public string Canton { get; set; }
        public string Distrito { get; set; }
        public string NumeroFinca { get; set; }
        public string Duplicado { get; set; }
        public string Horizontal { get; set; }
        public string IdPredial { get; set; }
        public string Derecho { get; set; }
        public string TipoPersona { get; set; }
        public string NumeroIdentificacion { get; set; }
        public string NombreComercial { get; set; }
        public string TipoContribuyenteAnteCaja { get; set; }
        /// <summary>
        /// The only bool here; the neighbouring AlDiaFODESAF and PoseePolicaRiesgoTrabajo flags are
        /// strings.
        /// </summary>
        public bool AlDiaObligacionesMunicipales { get; set; }
        public string AlDiaFODESAF { get; set; }
        public string PoseePolicaRiesgoTrabajo { get; set; }
        public string NumerPolizaRiesgoTrabajo { get; set; }
        public string ParaRetirarEn { get; set; }
    }

    
    /// <summary>
    /// Has the same contact and address fields as cls_Solicitante, plus TipoRepresentante, and uses
    /// NombreCompleto in place of NombreRazonSocial; it holds no nested list.
    /// </summary>
    public class cls_Representante
    {
        public string TipoRepresentante { get; set; }
        public string TipoPersona { get; set; }
        public string TipoIdentificacion { get; set; }
        public string Identificacion { get; set; }
        public string NombreCompleto { get; set; }
        public string CorreoElectronico { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoTrabajoHabitacion { get; set; }
        public string Provincia { get; set; }
        public string Canton { get; set; }
        public string Distrito { get; set; }
        public string DireccionFiscal { get; set; }
    }
    /// <summary>
    /// RequisitoID, Referencia and Ambiente match the three arguments that m_DocumentosIxlevik
    /// takes to fetch a requirement's documents.
    /// </summary>
    public class cls_Requisitos
    {
        public string RequisitoID { get; set; }
        public string Nombre { get; set; }
        public string Integrado { get; set; }
        public string Referencia { get; set; }
        public string Ambiente { get; set; }
    }
    public class cls_respuesta
    {
        public string resultado { get; set; }
        public string CodigoDevolucion { get; set; }
    }
    public class cls_Solicitante
    {
        public string TipoPersona { get; set; }
        public string TipoIdentificacion { get; set; }
        public string Identificacion { get; set; }
        public string NombreRazonSocial { get; set; }
        public string CorreoElectronico { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoTrabajoHabitacion { get; set; }
        public string Provincia { get; set; }
        public string Canton { get; set; }
        public string Distrito { get; set; }
        public string DireccionFiscal { get; set; }
        public List<cls_Representante> Representantes { get; set; }
        }        
}
