/*
 * Tests the dialog that copies each group value down a chosen column into the detail rows below it
 * that leave it blank. The data area can come from the select button or be typed. The result is
 * written in place, or into a new workbook with the number formats carried along. Each refused
 * input shows one message, keeps the form open and leaves the first rows untouched.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class ReplicateGroupFieldsTests
    {
        [Fact]
        public void LlenaElGrupoDeCadaDetalle()
        {
            var hoja = Hoja("Zone|Item|Qty", "North|pen|3", "|ink|4", "|cap|5", "South|pen|6", "|ink|7", "", "|cap|8", "East||", "|pen|9", "West|pen|1", "|ink|2");
            var dialogo = new ReplicateGroupFields();
            dialogo.Show();
            // Pressing the button while the built sheet is active fills the area box with A1:C12,
            // the whole block of data.
            Campo<Button>(Campo<btDataRSel.btDataSel>(dialogo, "btdrsSelDatos"), "btSelect").PerformClick();
            Assert.Equal("$A$1:$C$12", Campo<RefEditNet.RefEditNet>(dialogo, "rfenAreaDatos").Text);
            Rango(dialogo, "rfenColsRep", "A:A");
            Assert.Empty(Aceptar(dialogo));
            // North fills rows 3–4 and South fills row 6, while the blank row 7 is left as it was.
            // Rows 8 and 10 keep an empty A, and West fills row 12.
            Assert.Equal(new[] { "Zone|Item|Qty", "North|pen|3", "North|ink|4", "North|cap|5", "South|pen|6", "South|ink|7", "||",
                "|cap|8", "East||", "|pen|9", "West|pen|1", "West|ink|2", "||" }, Filas(hoja, "A1:C13"));
            Assert.False(dialogo.Visible);
        }

        [Fact]
        public void EnLibroNuevoCopiaLosNumerosConSuFormato()
        {
            var hoja = Hoja("", "|x|2021|1", "|y||2", "|z||3", "|x|2022|4", "|y||5");
            hoja.get_Range("C2").NumberFormat = "0000";
            hoja.get_Range("C5").NumberFormat = "0.0";
            var dialogo = new ReplicateGroupFields();
            dialogo.Show();
            // The area starts at B2, so column A and row 1 are outside it and read back empty.
            Rango(dialogo, "rfenAreaDatos", "B2:D6");
            Rango(dialogo, "rfenColsRep", "C:C");
            Campo<CheckBox>(dialogo, "ckbxLibroNuevo").Checked = true;
            Assert.Empty(Aceptar(dialogo));
            var copia = (Excel.Worksheet)App.ActiveSheet;
            Assert.NotSame(hoja, copia);
            // The year in C is filled down to each detail row of the new workbook: 2021 to rows
            // 3–4 and 2022 to row 6.
            Assert.Equal(new[] { "|x|2021|1", "|y|2021|2", "|z|2021|3", "|x|2022|4", "|y|2022|5" }, Filas(copia, "A2:D6"));
            // Each filled cell takes the format of the cell it was copied from. NumberFormat
            // returns object, hence the object array.
            Assert.Equal(new object[] { "0000", "0000", "0.0" }, new[] { "C3", "C4", "C6" }.Select(c => copia.get_Range(c).NumberFormat));
            // The built sheet keeps its gaps, so the run touched only the copy.
            Assert.Equal(new[] { "|x|2021|1", "|y||2", "|z||3", "|x|2022|4", "|y||5" }, Filas(hoja, "A2:D6"));
        }

        /// <summary>
        /// A one-column area gives MSG_MAS_UNA_COL. E:E is empty and gives MSG_AREA_SEL_VACIA. D:D
        /// holds the z of row 10 and is outside the area, so it gives MSG_AREA_AFUERA.
        /// </summary>
        [Theory]
        [InlineData("", "A:A", null)]
        [InlineData("A7:C9", "A:A", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:A4,C1:C4", "A:A", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C1", "A:A", "MSG_UNA_FILA_NO")]
        [InlineData("A1:A4", "A:A", "MSG_MAS_UNA_COL")]
        [InlineData("A1:C4", "", null)]
        [InlineData("A1:C4", "A:B", "MSG_MAX_CELDAS")]
        [InlineData("A1:C4", "A:A,C:C", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C4", "E:E", "MSG_AREA_SEL_VACIA")]
        [InlineData("A1:C4", "D:D", "MSG_AREA_AFUERA")]
        [InlineData("B1:D4", "A:A", "MSG_AREA_AFUERA")]
        public void RechazaAreasYColumnasNoValidas(string area, string col, string clave)
        {
            var hoja = Hoja("North|pen|3", "|ink|4", "South|pen|5", "|ink|6", "", "", "", "", "", "|||z");
            var dialogo = new ReplicateGroupFields();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenColsRep", col);
            // A null key expects MSG_TXT_VACIO. For MSG_MAX_CELDAS the expected text is the
            // resource with "1" appended.
            var esperado = clave == null ? MsgsResources.MSG_TXT_VACIO : MsgsResources.ResourceManager.GetString(clave) + (clave == "MSG_MAX_CELDAS" ? "1" : "");
            Assert.Equal(new[] { esperado }, Aceptar(dialogo));
            Assert.True(dialogo.Visible);
            Assert.Equal(new[] { "North|pen|3", "|ink|4" }, Filas(hoja, "A1:C2"));
            dialogo.Close();
        }
    }
}
