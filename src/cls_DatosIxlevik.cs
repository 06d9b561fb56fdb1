/*
 * Flat holder for one applicant's request data: identity, contact details, address, property
 * references and business figures. Every member is a string auto-property with no checks. Values
 * such as FechaInicioActividad, NumeroEmpleados, AreaTotal and EstimacionMensualVentas stay as
 * text, so any parsing falls to the code that reads them.
 */
using System.Data.SqlClient;
using System.Web;

namespace VUI_EvriLio
{
    public class cls_DatosIxlevik
    {
        public string ID { get; set; }
        public string Referencia { get; set; }
        public string NombreComercial { get; set; }
        public string TipoSolicitante { get; set; }
        public string TipoIdentificacion { get; set; }
        public string Identificacion { get; set; }
        public string Direccion { get; set; }
        public string NombreSolicitante { get; set; }
        /// <summary>
        /// Email and Celular further down exist alongside CorreoElectronico and TelefonoMovil;
        /// nothing in this class ties each pair together, so each field must be filled where it is
        /// needed.
        /// </summary>
        public string CorreoElectronico { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoTrabajoHabitacion { get; set; }
        public string TelefonoFijo { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        public string Provincia { get; set; }
        public string Canton { get; set; }
        public string Distrito { get; set; }
        public string Avenida { get; set; }
        public string Calle { get; set; }
        public string Edificio { get; set; }
        public string Piso { get; set; }
        public string DireccionLocalComercial { get; set; }
        public string SitioWeb { get; set; }
        public string ApartadoPostal { get; set; }
        public string FrentePropiedad { get; set; }
        public string AreaTotal { get; set; }
        public string Plano { get; set; }
        public string Finca { get; set; }
        public string Duplicado { get; set; }
        public string Horizontal { get; set; }
        public string Derecho { get; set; }
        public string NumeroPoliza { get; set; }
        /// <summary>
        /// FechaDesde and FechaInicioActividad are plain text, so their date format is whatever the
        /// source writes.
        /// </summary>
        public string FechaDesde { get; set; }
        public string NumeroExoneracion { get; set; }
        public string FechaInicioActividad { get; set; }
        public string NumeroEmpleados { get; set; }
        public string CondicionesLocal { get; set; }
        public string EstimacionMensualVentas { get; set; }
        public string Inventarios { get; set; }
        public string Ubicacion { get; set; }
        public string RetirarEn { get; set; }
    }
}
