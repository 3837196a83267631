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
            Assert.Equal(new[] { MsgsResources.MSG_BLANCOS_EXC + " 3" }, mensajes);
            Assert.False(dialogo.Visible);
        }
    }
}
