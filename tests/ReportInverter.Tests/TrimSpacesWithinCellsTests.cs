/*
 * Tests the TrimSpacesWithinCells dialog, which strips leading and trailing spaces from cells in
 * place and reports how many cells it changed. Bad areas are refused with the cells untouched and
 * the dialog left open.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class TrimSpacesWithinCellsTests
    {
        [Fact]
        public void RecortaLosEspaciosYCuentaLasCeldas()
        {
            var hoja = Hoja("  Ann |Lima", "Bob|  Quito  ", "7| x");
            var dialogo = new TrimSpacesWithinCells();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:B3");
            var mensajes = Aceptar(dialogo);
            Assert.Equal(new[] { "Ann|Lima", "Bob|Quito", "7|x" }, Filas(hoja, "A1:B3"));
            // Three cells carried spaces ('  Ann ', '  Quito  ' and ' x'), so the count 3 is
            // appended after a space. The dialog still closes even though this message is
            // returned.
            Assert.Equal(new[] { MsgsResources.MSG_BLANCOS_EXC + " 3" }, mensajes);
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// The cases are an empty area, an area with no data, and an area made of two blocks.
        /// </summary>
        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("D1:E3", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:A3,B1:B3", "MSG_RANGO_CONTINUO")]
        public void RechazaElAreaSinHacerCambios(string rango, string clave)
        {
            var hoja = Hoja("  Ann |Lima", "Bob|  Quito  ");
            var dialogo = new TrimSpacesWithinCells();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", rango);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            Assert.Equal(new[] { "  Ann |Lima", "Bob|  Quito  " }, Filas(hoja, "A1:B2"));
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }
    }
}
