/*
 * Tests the TransposeCrossTables dialog, which stacks a block of adjacent columns. Every data row
 * of the area becomes one output row per stacked column on a new sheet, repeating the other
 * columns. As options, the column header can be placed beside each value and source number formats
 * can be carried over. Bad area or column choices return one resource message and create no
 * workbook. A merged cell ends the run with the dialog closed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class TransposeCrossTablesTests
    {
        [Fact]
        public void ApilaLasColumnasAgrupadasEnUnLibroNuevo()
        {
            // Row 3 is blank and yields no output. Bob's empty Q2 still yields a row with a blank
            // value.
            var hoja = Hoja("Name|Zone|Q1|Q2|Q3|Note", "Ann|N|1|2|3|x", "", "Bob|S|4||6|y", "Cy|E|7|8|9|z");
            var dialogo = new TransposeCrossTables();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:F5");
            Rango(dialogo, "rfenColSeg", "C:E");
            // Places each stacked column's header (Q1, Q2 or Q3) right after its value.
            Campo<CheckBox>(dialogo, "ckbxTransEncab").Checked = true;
            Assert.Empty(Aceptar(dialogo));
            var nueva = (Excel.Worksheet)App.ActiveSheet;
            Assert.NotSame(hoja, nueva);
            // The output has no header row. Each person gives three rows of Name, Zone, value,
            // label and Note, and column F of the new sheet stays empty.
            Assert.Equal(new[] {
                "Ann|N|1|Q1|x|", "Ann|N|2|Q2|x|", "Ann|N|3|Q3|x|",
                "Bob|S|4|Q1|y|", "Bob|S||Q2|y|", "Bob|S|6|Q3|y|",
                "Cy|E|7|Q1|z|", "Cy|E|8|Q2|z|", "Cy|E|9|Q3|z|", "|||||" }, Filas(nueva, "A1:F10"));
            Assert.Equal("Name|Zone|Q1|Q2|Q3|Note", Filas(hoja, "A1:F1")[0]);
            Assert.False(dialogo.Visible);
        }

        [Fact]
        public void ConFormatosCopiaYPegaTranspuesto()
        {
            var hoja = Hoja("Name|Q1|Q2|Q3|Note", "Ann|1.5|2|3|x", "Bob|4|5|6|y");
            // Only the Q1 and Q2 cells are formatted '0.00', so Q3 values come out as General.
            hoja.get_Range("B2:C3").NumberFormat = "0.00";
            var dialogo = new TransposeCrossTables();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:E3");
            Rango(dialogo, "rfenColSeg", "B:D");
            Campo<CheckBox>(dialogo, "ckbxFormatoNum").Checked = true;
            Campo<CheckBox>(dialogo, "ckbxTransEncab").Checked = true;
            Assert.Empty(Aceptar(dialogo));
            var nueva = (Excel.Worksheet)App.ActiveSheet;
            Assert.Equal(new[] { "Ann|1.5|Q1|x", "Ann|2|Q2|x", "Ann|3|Q3|x", "Bob|4|Q1|y", "Bob|5|Q2|y", "Bob|6|Q3|y", "|||" }, Filas(nueva, "A1:D7"));
            // Each value keeps its source cell's format: B1, B2, B4 and B5 came from Q1 or Q2,
            // while B3 and B6 came from Q3.
            Assert.Equal(new object[] { "0.00", "0.00", "General", "0.00", "0.00", "General" },
                new[] { "B1", "B2", "B3", "B4", "B5", "B6" }.Select(c => nueva.get_Range(c).NumberFormat));
        }

        /// <summary>
        /// A null key stands for MSG_TXT_VACIO. A single column is refused because stacking needs
        /// at least two. 'A:C' starts left of B1:F3 and 'E:G' runs past F, so both fall outside the
        /// area.
        /// </summary>
        [Theory]
        [InlineData("", "C:D", null)]
        [InlineData("A7:F9", "C:D", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:B2,D1:F2", "C:D", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:F3", "C:C", "MSG_MAS_UNA_COL")]
        [InlineData("A1:F3", "C:C,E:E", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:F3", "G:H", "MSG_AREA_SEL_VACIA")]
        [InlineData("B1:F3", "A:C", "MSG_AREA_AFUERA")]
        [InlineData("A1:F3", "E:G", "MSG_AREA_AFUERA")]
        public void RechazaAreasYColumnasNoValidas(string area, string colSeg, string clave)
        {
            var hoja = Hoja("Name|Zone|Q1|Q2|Q3|Note", "Ann|N|1|2|3|x", "Bob|S|4|5|6|y");
            var dialogo = new TransposeCrossTables();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenColSeg", colSeg);
            var esperado = clave == null ? MsgsResources.MSG_TXT_VACIO : MsgsResources.ResourceManager.GetString(clave);
            Assert.Equal(new[] { esperado }, Aceptar(dialogo));
            Assert.True(dialogo.Visible);
            // A single entry in App.Libros shows that no result workbook was opened.
            Assert.Single(App.Libros);
            dialogo.Close();
        }

        [Fact]
        public void RechazaCeldasCombinadasYCierra()
        {
            var hoja = Hoja("Ann|1|2|x", "Bob|4|5|y");
            // A merged A1:A2 inside the area is refused with MSG_NO_AGRUP. Unlike the other
            // refusals, it closes the dialog.
            hoja.get_Range("A1:A2").Merge();
            var dialogo = new TransposeCrossTables();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:D2");
            Rango(dialogo, "rfenColSeg", "B:C");
            Assert.Equal(new[] { MsgsResources.MSG_NO_AGRUP }, Aceptar(dialogo));
            Assert.Single(App.Libros);
            Assert.False(dialogo.Visible);
        }
    }
}
