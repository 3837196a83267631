/*
 * Tests the dialog that copies chosen cells of each header or footer row into the detail rows it
 * labels. Those cells are placed in columns added after the data, and the header rows are then
 * removed. Abrir fills the data area, the header row and the cells to copy. A radio button
 * switches to footers, which label the rows above, and an advanced panel adds format comparison.
 * Each test checks the rows read back and the message texts, and refused input keeps the form open
 * with the sheet as built.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class ReplicateHeadersFootersTests
    {
        static ReplicateHeadersFooters Abrir(string area, string fila, string celdas)
        {
            var dialogo = new ReplicateHeadersFooters();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenRenEncPie", fila);
            Rango(dialogo, "rfenColsEncab", celdas);
            return dialogo;
        }

        [Fact]
        public void CopiaElEncabezadoEnCadaDetalleYQuitaSuFila()
        {
            // The header pattern is row 1 with A and B filled. Rows 1, 4 and 8 go and the blank
            // row 6 drops out. Each detail gets Zone and North, or South, or West, in E:F past the
            // four data columns.
            var hoja = Hoja("Zone|North||", "|Ann|10|5", "|Bob|20|6", "Zone|South||", "|Cy|30|7", "", "Zone|East||", "Zone|West||", "|Dan|40|8");
            var dialogo = Abrir("A1:D9", "1:1", "A1:B1");
            // East is followed straight by West, so it labels no detail. It stays in place and one
            // MSG_ENC_HUERF_PROC message is shown.
            Assert.Equal(new[] { MsgsResources.MSG_ENC_HUERF_PROC }, Aceptar(dialogo));
            Assert.Equal(new[] {
                "|Ann|10|5|Zone|North", "|Bob|20|6|Zone|North", "|Cy|30|7|Zone|South", "Zone|East||||", "|Dan|40|8|Zone|West",
                "|||||" }, Filas(hoja, "A1:F6"));
            Assert.False(dialogo.Visible);
        }

        [Fact]
        public void PieSinSuprimirEnLibroNuevo()
        {
            var hoja = Hoja("|Ann|10", "|Bob|20", "Total|North|", "|Cy|30", "Total|South|", "Total|East|");
            var dialogo = Abrir("A1:C6", "3:3", "B3");
            Campo<RadioButton>(dialogo, "rbFilasArriba").Checked = true;
            // Choosing footers changes the texts of the group box and of the checkbox to speak of
            // footers.
            Assert.Equal("The footer row", Campo<GroupBox>(dialogo, "gbxUbicEncab").Text);
            Assert.Equal("Leave footers without detail rows as they are", Campo<CheckBox>(dialogo, "ckbxSuprEncSinDetalle").Text);
            Campo<CheckBox>(dialogo, "ckbxSuprEncSinDetalle").Checked = false;
            Campo<CheckBox>(dialogo, "ckbxLibroNuevo").Checked = true;
            Assert.Empty(Aceptar(dialogo));
            var copia = (Excel.Worksheet)App.ActiveSheet;
            Assert.NotSame(hoja, copia);
            // Footer B values label the rows above them: North for Ann and Bob, South for Cy. East
            // labels nothing and stays as a Total row, with East read back in D.
            Assert.Equal(new[] { "|Ann|10|North", "|Bob|20|North", "|Cy|30|South", "Total|||East", "|||" }, Filas(copia, "A1:D5"));
            // The built sheet is unchanged because the result went to a new workbook.
            Assert.Equal(new[] { "|Ann|10|", "|Bob|20|", "Total|North||", "|Cy|30|", "Total|South||", "Total|East||" }, Filas(hoja, "A1:D6"));
        }

        [Fact]
        public void SinRangoSeleccionadoGuardaLosTextosYOcultaLasAvanzadas()
        {
            // With no range selected, the advanced checkbox starts hidden, and the footer switch
            // still rewrites the group box text.
            SinRango(Hoja("|Ann|10", "Total|North|"));
            var dialogo = new ReplicateHeadersFooters();
            dialogo.Show();
            Assert.False(Campo<CheckBox>(dialogo, "ckbxFormato").Visible);
            Campo<RadioButton>(dialogo, "rbFilasArriba").Checked = true;
            Assert.Equal("The footer row", Campo<GroupBox>(dialogo, "gbxUbicEncab").Text);
            dialogo.Close();
        }

        [Fact]
        public void ComparaFormatosSinMoverLoQueQuedaFuera()
        {
            // Column D lies outside the data: its cells keep to their rows (the user lets them be affected).
            var hoja = Hoja("Zone|North||n1", "|Ann|10|n2", "Zone|Mid||n3", "|Bob|20|n4", "Zone|South||n5", "|Cy|30|n6", "|Dan|40|n7", "Zone|West||n8");
            foreach (var c in new[] { "A1:B1", "A5:B5", "A8:B8" }) hoja.get_Range(c).Font.Bold = true;
            // Only A:C is data, so D shifts right to E to make room for the label. It goes out
            // with the deleted header rows, which is why n1 and n5 are missing.
            var dialogo = Abrir("A1:C8", "1:1", "B1");
            Campo<Button>(dialogo, "btAvanzadas").PerformClick();
            Campo<CheckBox>(dialogo, "ckbxFormato").Checked = true;
            // With format comparison on and the list's second item ticked, only the bold rows 1, 5
            // and 8 count as headers. Zone|Mid at row 3 is then a detail labelled North.
            Campo<CheckedListBox>(dialogo, "chlbFormato").SetItemChecked(1, true);
            // The cells in D beside the data raise MSG_RENS_OCUP, answered Yes. West is last and
            // has no detail, so it keeps its row.
            Assert.Equal(new[] { MsgsResources.MSG_RENS_OCUP }, Aceptar(dialogo, DialogResult.Yes));
            Assert.Equal(new[] { "|Ann|10|North|n2", "Zone|Mid||North|n3", "|Bob|20|North|n4", "|Cy|30|South|n6", "|Dan|40|South|n7",
                "Zone|West|||n8", "||||" }, Filas(hoja, "A1:E7"));

            // The only header is the last row: nothing to label, and the reference row goes again.
            hoja = Hoja("|Ann|10", "|Bob|20", "Zone|North|");
            dialogo = Abrir("A1:C3", "3:3", "B3");
            Campo<Button>(dialogo, "btAvanzadas").PerformClick();
            Campo<CheckBox>(dialogo, "ckbxFormato").Checked = true;
            Campo<CheckedListBox>(dialogo, "chlbFormato").SetItemChecked(1, true);
            // No message is shown, and the three rows read back as built.
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(new[] { "|Ann|10|", "|Bob|20|", "Zone|North||", "|||" }, Filas(hoja, "A1:D4"));
        }

        /// <summary>
        /// A null key is an empty range box expecting MSG_TXT_VACIO. Two header rows give
        /// MSG_SEL_UNA_FILA. An empty C1 gives MSG_AREA_SEL_VACIA. Cells off the header row, like
        /// B2, give MSG_AFUERA_FILA.
        /// </summary>
        [Theory]
        [InlineData("", "1:1", "B1", null)]
        [InlineData("A9:C12", "1:1", "B1", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:B4,C1:C4", "1:1", "B1", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C1", "1:1", "B1", "MSG_UNA_FILA_NO")]
        [InlineData("A1:C4", "", "B1", null)]
        [InlineData("A1:C4", "1:1,3:3", "B1", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C4", "1:2", "B1", "MSG_SEL_UNA_FILA")]
        [InlineData("A1:C4", "1:1", "", null)]
        [InlineData("A1:C4", "1:1", "A1,B1", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C4", "1:1", "C1", "MSG_AREA_SEL_VACIA")]
        [InlineData("A2:C4", "1:1", "B1", "MSG_AREA_AFUERA")]
        [InlineData("B1:C4", "1:1", "A1:B1", "MSG_AREA_AFUERA")]
        [InlineData("A1:C4", "1:1", "B2", "MSG_AFUERA_FILA")]
        public void RechazaAreasYFilasNoValidas(string area, string fila, string celdas, string clave)
        {
            var hoja = Hoja("Zone|North|", "|Ann|10", "Zone|South|", "|Cy|30");
            var dialogo = Abrir(area, fila, celdas);
            var esperado = clave == null ? MsgsResources.MSG_TXT_VACIO : MsgsResources.ResourceManager.GetString(clave);
            Assert.Equal(new[] { esperado }, Aceptar(dialogo));
            Assert.True(dialogo.Visible);
            Assert.Equal(new[] { "Zone|North||", "|Ann|10|" }, Filas(hoja, "A1:D2"));
            dialogo.Close();
        }
    }
}
