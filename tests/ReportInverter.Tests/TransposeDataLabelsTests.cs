/*
 * Tests the TransposeDataLabels dialog, which reads a two-column area of label and value pairs. It
 * writes one row per record on a new sheet, under headers built from the labels. Invalid areas
 * return a single resource message.
 */
using System.Reflection;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class TransposeDataLabelsTests
    {
        [Fact]
        public void CadaRegistroEsUnRenglonBajoSusEtiquetas()
        {
            // Each 'Name' row here begins a new record. The row with a blank label is skipped, and
            // labels become headers in the order they are first seen.
            var hoja = Hoja("Report", "|Name|Ann", "|City|Lima", "|Phone|555", "||skipped",
                            "|Name|Bob", "|Phone|556", "|Name|Cy", "|City|Quito", "|Age|");
            var dialogo = new TransposeDataLabels();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "B2:C10");
            Assert.Empty(Aceptar(dialogo));
            var nueva = (Excel.Worksheet)App.ActiveSheet;
            Assert.NotSame(hoja, nueva);
            // Missing labels leave blanks; for example, Bob has no City. Age keeps its column even
            // though its only value is empty.
            Assert.Equal(new[] { "Name|City|Phone|Age|", "Ann|Lima|555||", "Bob||556||", "Cy|Quito|||", "||||" },
                         Filas(nueva, "A1:E5"));
            Assert.Equal(new[] { "Name|Ann", "City|Lima" }, Filas(hoja, "B2:C3"));
            Assert.False(dialogo.Visible);
        }

        // Each check stops the run before anything is written and leaves the dialog open.
        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("E1:F4", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:B2,A4:B5", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:A5", "MSG_CONTIGUOUS_COLS")]
        [InlineData("A1:C5", "MSG_CONTIGUOUS_COLS")]
        public void LasComprobacionesDetienenLaCorrida(string area, string clave)
        {
            // 'A1:A5' and 'A1:C5' both fail the column check, so the area must be exactly two
            // columns wide.
            var hoja = Hoja("Name|Ann", "City|Lima", "Name|Bob", "City|Quito", "Name|Cy");
            var dialogo = new TransposeDataLabels();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            // The message is read through reflection, and the binding flags match the static
            // property whether it is public or not.
            var texto = (string)typeof(MsgsResources).GetProperty(clave, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            Assert.Equal(new[] { texto }, Aceptar(dialogo));
            Assert.Same(hoja, App.ActiveSheet);
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }
    }
}
