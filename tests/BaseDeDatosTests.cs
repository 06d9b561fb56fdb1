using System.Linq;
using Xunit;

namespace VUI_EvriLio.Tests
{
    //Solicitudes leidas de la base de datos (stand-in de SQL Server, stubs/datos/sql.json).
    public class BaseDeDatosTests
    {
        /// <summary>
        /// The token check accepts this user and key, and the wrong-key test changes only the key,
        /// so the two fail or pass together.
        /// </summary>
        const string Usuario = "56", Clave = "<CLAVE_SERVICIO>";

        [Fact]
        public void ConsultarDatos_PROD_ArmaElIncidenteDeLaReferencia()
        {
            var incidente = Soap.Llamar("Service1.asmx", "ConsultarDatos_PROD", "pm_RefBase", "VUI-2026-0001", "pm_UserToken", Usuario, "pm_PassToken", Clave);

            Assert.Equal("3101123456", incidente.Valor("NumeroIdentificacion"));
            Assert.Equal("3010300452131F", incidente.Valor("IdPredial"));
            Assert.Equal("001", incidente.Valor("Derecho"));
            // Assert.Equal compares these sequences in order, so the activities and Integrado
            // values must come back in the order the incident lists them.
            Assert.Equal(new[] { "5610.0", "4711.0" }, incidente.Descendants(Soap.Tns + "Mun_CodigoCAER").Select(e => e.Value));
            Assert.Equal(new[] { "si", "si", "no" }, incidente.Descendants(Soap.Tns + "Integrado").Select(e => e.Value));
            Assert.Equal(2, incidente.Descendants(Soap.Tns + "Representante").Count());
        }

        [Fact]
        public void ConsultarDatos_PROD_NulosEnCeroYReferenciaDesconocidaVacia()
        {
            var incidente = Soap.Llamar("Service1.asmx", "ConsultarDatos_PROD", "pm_RefBase", "VUI-2026-0002", "pm_UserToken", Usuario, "pm_PassToken", Clave);
            Assert.Equal("0", incidente.Valor("Duplicado"));
            Assert.Equal("0", incidente.Valor("Horizontal"));
            Assert.Equal("30104345678900", incidente.Valor("IdPredial"));

            // An unknown reference still answers with a result element, only without these fields;
            // Valor gives null for an element that is absent.
            var vacio = Soap.Llamar("Service1.asmx", "ConsultarDatos_PROD", "pm_RefBase", "NO-EXISTE", "pm_UserToken", Usuario, "pm_PassToken", Clave);
            Assert.Null(vacio.Valor("NumeroIdentificacion"));
            Assert.Null(vacio.Valor("NumeroPatente"));
        }

        [Fact]
        public void ConsultarDatos_PROD_SinTokenValidoNoDaDatos()
        {
            var incidente = Soap.Llamar("Service1.asmx", "ConsultarDatos_PROD", "pm_RefBase", "VUI-2026-0001", "pm_UserToken", Usuario, "pm_PassToken", "incorrecta");
            Assert.Equal("Error: Token no válido", incidente.Valor("NumeroPatente"));
            Assert.Null(incidente.Valor("NumeroIdentificacion"));
        }

        [Fact]
        public void ConsultarDatosPatente_ArmaElIncidenteDeDesarrollo()
        {
            // Called in process rather than over SOAP, so the database the service reads must also
            // be reachable from the test run itself.
            var incidente = new WebService1().ConsultarDatosPatente("VUI-2026-0002", "DES");

            Assert.Equal("304560789", incidente.NumeroIdentificacion);
            Assert.Equal("DES", incidente.Requisitos.Single().Ambiente);
            Assert.Null(incidente.Requisitos.Single().Nombre);
            Assert.Equal("4520", incidente.ActividadesEconomicas.Single().Mun_CodigoCAER);
        }
    }
}
