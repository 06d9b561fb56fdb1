using System;
using System.Linq;
using System.Text;
using Xunit;

namespace VUI_EvriLio.Tests
{
    //Trabajos que pasan por el token, TramitesMunicipales y Aura (stand-ins de stubs/), en los dos ambientes.
    public class ServiciosTests
    {
        const string Usuario = "56", Clave = "<CLAVE_SERVICIO>";

        [Theory]
        [InlineData("PROD")]
        [InlineData("DES")]
        public void m_RegistroPatente_RegistraYElEstadoLlegaSinDocumento(string ambiente)
        {
            var registro = Soap.Llamar("Service1.asmx", "m_RegistroPatente",
                "pm_referencia", "VUI-2026-0001", "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave);
            Assert.Equal("OK", registro.Valor("CodigoDevolucion"));
            // The new tramite id is taken from resultado and must start with INC-; the next call
            // passes it back as pm_IdTramite.
            Assert.StartsWith("INC-", registro.Valor("resultado"));

            var estado = Soap.Llamar("Service1.asmx", "m_ConsultarEstadoTramite", "pm_IdTramite", registro.Valor("resultado"),
                "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave, "pm_Referencia", "VUI-2026-0001");
            Assert.Equal("Recibido", estado.Valor("Estado"));
            // A tramite just registered has no document yet, and that is reported through
            // CodigoDevolucion rather than as an error.
            Assert.Equal("Sin documento", estado.Valor("CodigoDevolucion"));

            //Un error de la base de datos se responde, no se registra, y no deja conexiones abiertas.
            int conexiones = Soap.ConexionesSql();
            // Three failing calls may leave at most one more connection afterwards; a leak of one
            // connection per call would leave three.
            for (int i = 0; i < 3; i++)
            {
                // This reference makes the database step fail with a conversion error, which must
                // come back in CodigoDevolucion with no resultado.
                var fallido = Soap.Llamar("Service1.asmx", "m_RegistroPatente",
                    "pm_referencia", "VUI-2026-0003", "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave);
                Assert.StartsWith("Error: ", fallido.Valor("CodigoDevolucion"));
                Assert.Contains("Conversion failed", fallido.Valor("CodigoDevolucion"));
                Assert.Null(fallido.Valor("resultado"));
            }
            Assert.True(Soap.ConexionesSql() <= conexiones + 1);
        }

        [Theory]
        [InlineData("PROD")]
        [InlineData("DES")]
        public void m_ConsultarEstadoTramite_IntegraLaResolucionEnAura(string ambiente)
        {
            var estado = Soap.Llamar("Service1.asmx", "m_ConsultarEstadoTramite", "pm_IdTramite", "TRM-2026-0100",
                "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave, "pm_Referencia", "VUI-2026-0001");

            Assert.Equal("Aprobado", estado.Valor("Estado"));
            Assert.Equal("4587", estado.Valor("Patente"));
            Assert.True(int.TryParse(estado.Valor("CodigoDevolucion"), out _), estado.Valor("CodigoDevolucion"));   //id del documento en Aura
            // Contenido is Base64, and the decoded bytes must begin with the PDF header %PDF.
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(estado.Valor("Contenido"))));
        }

        [Theory]
        [InlineData("PROD")]
        [InlineData("DES")]
        public void m_ConsultarConstanciaAlDia_ContribuyenteConocidoYDesconocido(string ambiente)
        {
            var conocido = Soap.Llamar("Service1.asmx", "m_ConsultarConstanciaAlDia",
                "pm_Identificador", "3101123456", "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave);
            Assert.Equal("Si", conocido.Valor("AlDia"));
            Assert.Equal("OK", conocido.Valor("CodigoDevolucion"));

            var desconocido = Soap.Llamar("Service1.asmx", "m_ConsultarConstanciaAlDia",
                "pm_Identificador", "999", "pm_Ambiente", ambiente, "pm_UserToken", Usuario, "pm_PassToken", Clave);
            // An unknown taxpayer is answered with a message naming the identifier, not with a
            // fault.
            Assert.Equal("No existe el contribuyente 999.", desconocido.Valor("CodigoDevolucion"));
        }

        [Fact]
        public void ClaveIncorrecta_TokenNoValido()
        {
            var respuesta = Soap.Llamar("Service1.asmx", "m_ConsultarConstanciaAlDia",
                "pm_Identificador", "3101123456", "pm_Ambiente", "DES", "pm_UserToken", Usuario, "pm_PassToken", "incorrecta");
            Assert.Equal("Error: Token no válido", respuesta.Valor("CodigoDevolucion"));
            // With a wrong key AlDia is absent, so no lookup result reaches the answer.
            Assert.Null(respuesta.Valor("AlDia"));
        }

        [Theory]
        [InlineData("PROD")]
        [InlineData("DES")]
        public void m_ObtenerListaRequisitos_ListaElCatalogoConSusCodigos(string ambiente)
        {
            var lista = Soap.Llamar("Service1.asmx", "m_ObtenerListaRequisitos", "pm_Ambiente", ambiente).Elements().ToList();

            // Eleven requisitos in the catalogue; ids 2 and 11 carry PSF and NA, the same codes
            // CodNombre gives in ReglasTests.
            Assert.Equal(11, lista.Count);
            Assert.Equal("PSF", lista.Single(r => r.Valor("RequisitoID") == "2").Valor("Cod"));
            Assert.Equal("NA", lista.Single(r => r.Valor("RequisitoID") == "11").Valor("Cod"));
        }

        [Theory]
        [InlineData("PROD")]
        [InlineData("DES")]
        public void m_DocumentosIxlevik_NombresDeLaBaseYContenidoDeAura(string ambiente)
        {
            var documentos = Soap.Llamar("ConsultarDocumento.asmx", "m_DocumentosIxlevik",
                "pm_Ambiente", ambiente, "pm_Referencia", "VUI-2026-0001", "pm_RequisitoID", "1").Elements().ToList();
            // Names come from the database rows for requisito 1 and must keep this order, while
            // the content of the first document comes from Aura as Base64 text.
            Assert.Equal(new[] { "cedula_juridica", "personeria" }, documentos.Select(d => d.Valor("Nombre")));
            Assert.Equal(".txt", documentos[0].Valor("Extension"));
            Assert.Contains("3-101-123456", Encoding.UTF8.GetString(Convert.FromBase64String(documentos[0].Valor("Contenido"))));

            var ninguno = Soap.Llamar("ConsultarDocumento.asmx", "m_DocumentosIxlevik",
                "pm_Ambiente", ambiente, "pm_Referencia", "VUI-2026-0001", "pm_RequisitoID", "3").Elements().Single();
            // With no rows, a single entry carries the message in Nombre, trailing space included,
            // since the comparison is exact.
            Assert.Equal("No se encontraron registros. ", ninguno.Valor("Nombre"));

            //Un documento que Aura no tiene da el error, y la conexion con la base de datos se cierra igual.
            int conexiones = Soap.ConexionesSql();
            for (int i = 0; i < 3; i++)
            {
                var fallido = Soap.Llamar("ConsultarDocumento.asmx", "m_DocumentosIxlevik",
                    "pm_Ambiente", ambiente, "pm_Referencia", "VUI-2026-0001", "pm_RequisitoID", "2").Elements().Single();
                // Requisito 2 leads to document 599, which Aura does not have, and each of the
                // three calls must answer the same error.
                Assert.Equal("Error: No existe el documento 599.", fallido.Valor("Nombre"));
            }
            Assert.True(Soap.ConexionesSql() <= conexiones + 1);
        }
    }
}
