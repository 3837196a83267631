/*
 * Tests the dialog that joins records written over several lines into single rows. For the chosen
 * field columns, values on the lines under a record's first line go into new columns beside that
 * field, and those lines are removed. Abrir fills the data area and the field columns. Each test
 * then checks the message texts and the active sheet read back as pipe-joined rows.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class LineUpMultiLineRecsTests
    {
        static LineUpMultiLineRecs Abrir(string area, string cols)
        {
            var dialogo = new LineUpMultiLineRecs();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenColsEncab", cols);
            return dialogo;
        }

        [Fact]
        public void SubeLasLineasDeCamposAColumnasNuevas()
        {
            // Phone has at most three lines per record (555, 556, 557), so two columns follow it.
            // Mail has at most two, so one column follows it, and Note moves from E to H. The
            // blank row 6 drops out, and Bob's 601 and b2@x land in the first added columns.
            // Record 3 has no extra lines. The run still ends with one MSG_REGS_SIN_CAMPOS
            // message.
            var hoja = Hoja("Id|Name|Phone|Mail|Note", "1|Ann|555|a@x|p", "||556||", "||557||", "2|Bob|600|b@x|q", "", "||601|b2@x|", "3|Cy|700||r");
            var dialogo = Abrir("A1:E8", "C:D");
            Assert.Equal(new[] { MsgsResources.MSG_REGS_SIN_CAMPOS }, Aceptar(dialogo));
            Assert.Equal(new[] {
                "Id|Name|Phone|||Mail||Note|", "1|Ann|555|556|557|a@x||p|", "2|Bob|600|601||b@x|b2@x|q|", "3|Cy|700|||||r|",
                "||||||||", "||||||||", "||||||||", "||||||||" }, Filas(hoja, "A1:I8"));
            Assert.False(dialogo.Visible);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void LineasDiscontinuasYLibroNuevo(bool discontinuas, bool libroNuevo)
        {
            // The Mail column has a gap on the second line and a value on the third. This gap is
            // what the discontinuous option decides on.
            var hoja = Hoja("1|Ann|555|a@x", "||556|", "||557|m@x", "2|Bob|600|b@x");
            var dialogo = Abrir("A1:D4", "C:D");
            Campo<CheckBox>(dialogo, "ckbxDiscontin").Checked = discontinuas;
            Campo<CheckBox>(dialogo, "ckbxLibroNuevo").Checked = libroNuevo;
            var mensajes = Aceptar(dialogo);
            var resultado = (Excel.Worksheet)App.ActiveSheet;
            Assert.Equal(libroNuevo, resultado != hoja);
            if (discontinuas)
            {
                Assert.Empty(mensajes);
                // Allowing gaps joins all three lines of record 1: 555|556|557 and a@x|m@x. Bob's
                // added cells stay empty.
                Assert.Equal(new[] { "1|Ann|555|556|557|a@x|m@x", "2|Bob|600|||b@x|", "||||||" }, Filas(resultado, "A1:G3"));
            }
            else
            {
                // Without the option, joining stops at the gap. Only 556 moves up, the third line
                // stays as its own row, and one message with the MSG_CAMPOS_DISC text after a
                // leading space is shown.
                Assert.Equal(new[] { " " + MsgsResources.MSG_CAMPOS_DISC }, mensajes);
                Assert.Equal(new[] { "1|Ann|555|556|a@x|", "||557||m@x|", "2|Bob|600||b@x|", "|||||" }, Filas(resultado, "A1:F4"));
            }
            if (libroNuevo)
                Assert.Equal(new[] { "1|Ann|555|a@x", "||556|", "||557|m@x", "2|Bob|600|b@x" }, Filas(hoja, "A1:D4"));
        }

        /// <summary>
        /// A null key stands for an empty range box, which expects MSG_TXT_VACIO. Choosing every
        /// column A:E of the area as fields gives MSG_SEL_MENOR_DATOS.
        /// </summary>
        [Theory]
        [InlineData("", "C:C", null)]
        [InlineData("A6:E9", "C:C", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:B3,D1:E3", "C:C", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:E1", "C:C", "MSG_UNA_FILA_NO")]
        [InlineData("A1:E3", "", null)]
        [InlineData("B1:E3", "A:B", "MSG_AREA_AFUERA")]
        [InlineData("A1:D3", "D:E", "MSG_AREA_AFUERA")]
        [InlineData("A1:E3", "A:E", "MSG_SEL_MENOR_DATOS")]
        public void RechazaAreasYColumnasNoValidas(string area, string cols, string clave)
        {
            var hoja = Hoja("1|Ann|555|a@x|p", "||556||", "2|Bob|600|b@x|q");
            var dialogo = Abrir(area, cols);
            var esperado = clave == null ? MsgsResources.MSG_TXT_VACIO : MsgsResources.ResourceManager.GetString(clave);
            Assert.Equal(new[] { esperado }, Aceptar(dialogo));
            Assert.True(dialogo.Visible);
            Assert.Equal(new[] { "1|Ann|555|a@x|p|", "||556|||" }, Filas(hoja, "A1:F2"));
            dialogo.Close();
        }

        [Theory]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Yes)]
        public void DatosFueraDelAreaSinLineasDeCampos(DialogResult respuesta)
        {
            // There are no continuation lines, and column E beside the area holds z and w. The run
            // asks MSG_RENS_OCUP, and either answer leaves the sheet as built while closing the
            // form.
            var hoja = Hoja("1|Ann|555||z", "2|Bob|600||w");
            var dialogo = Abrir("A1:C2", "C:C");
            Assert.Equal(new[] { MsgsResources.MSG_RENS_OCUP }, Aceptar(dialogo, respuesta));
            Assert.Equal(new[] { "1|Ann|555||z|", "2|Bob|600||w|" }, Filas(hoja, "A1:F2"));
            Assert.False(dialogo.Visible);
        }
    }
}
