/*
 * Checks three WebService1 helpers with fixed inputs: the property id built from district and
 * finca, cutting a code at its last dot, and the code of a requisito name.
 */
using Xunit;

namespace VUI_EvriLio.Tests
{
    //Reglas de WebService1 que no necesitan ningun servicio externo.
    public class ReglasTests
    {
        readonly WebService1 objServicio = new WebService1();

        [Theory]
        [InlineData("CARMEN", "1234", "0", "0", "30103000123400")]       //distrito conocido, finca rellenada a 7
        [InlineData("OTRO", "123456789", "F", "1", "301003456789F1")]    //distrito desconocido "00", finca recortada a 7
        public void ObtenerIDPredial_ArmaElIdDesdeDistritoYFinca(string distrito, string finca, string duplicado, string horizontal, string esperado)
        {
            // Both expected ids read as 301, a district part (03 or 00), the finca as seven
            // characters, then duplicado and horizontal.
            Assert.Equal(esperado, objServicio.ObtenerIDPredial(distrito, finca, duplicado, horizontal));
        }

        [Theory]
        [InlineData("4711.01.2", "4711.01")]
        [InlineData("4711", "4711")]
        public void Truncar_CortaEnElUltimoPunto(string codigo, string esperado)
        {
            Assert.Equal(esperado, objServicio.Truncar(codigo));
        }

        [Theory]
        [InlineData("Permiso Sanitario de Funcionamiento (P.S.F.)", "PSF")]
        [InlineData("Requisito que no existe", "NA")]
        public void CodNombre_DaElCodigoDelRequisito(string nombre, string esperado)
        {
            // An unlisted name gives NA rather than an error.
            Assert.Equal(esperado, objServicio.CodNombre(nombre));
        }
    }
}
