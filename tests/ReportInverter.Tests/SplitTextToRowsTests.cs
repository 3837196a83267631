/*
 * Tests the SplitTextToRows dialog. Each piece of the split column becomes its own row on a new
 * sheet, and the area's other columns are repeated beside it. The source sheet keeps its text. Bad
 * area or column choices return one resource message and create no sheet. The area button, a typed
 * separator and the number-format option are also covered.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class SplitTextToRowsTests
    {
        [Fact]
        public void SegmentaEnRenglonesDeUnLibroNuevo()
        {
            var hoja = Hoja("Id|Nombres|Ciudad", "1|Ann,Bob,Cy|Lima", "2||Quito", "3|Dee|Roma", "4|7|Oslo", "5|,,|Bern");
            var dialogo = new SplitTextToRows();
            dialogo.Show();
            Assert.Equal("Ampersand ( & )", Campo<CheckedListBox>(dialogo, "chlbSeparadores").Items[9].ToString());
            Rango(dialogo, "rfenAreaDatos", "A1:C6");
            Rango(dialogo, "rfenColSeg", "B:B");
            Assert.Empty(Aceptar(dialogo));
            var nueva = (Excel.Worksheet)App.ActiveSheet;
            Assert.NotSame(hoja, nueva);
            // The header row is copied once. 'Ann,Bob,Cy' fans out to three rows that each repeat
            // 1 and Lima. An empty cell keeps its single row, and ',,' gives one row with a blank
            // name. Row 9 stays empty, so nothing extra is written.
            Assert.Equal(new[] { "Id|Nombres|Ciudad", "1|Ann|Lima", "1|Bob|Lima", "1|Cy|Lima", "2||Quito", "3|Dee|Roma", "4|7|Oslo", "5||Bern", "||" },
                Filas(nueva, "A1:C9"));
            Assert.Equal("Ann,Bob,Cy", Filas(hoja, "B2:B2")[0]);
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// In order, the cases are: empty area, area with no data, two-block area, empty column
        /// box, column with no data inside the area, two columns, column outside the area, no
        /// separator checked, and a merged block in the split column.
        /// </summary>
        [Theory]
        [InlineData("", "B:B", null, false, "MSG_TXT_VACIO")]
        [InlineData("E1:F3", "E:E", null, false, "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:A3,C1:C3", "C:C", null, false, "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C3", "", null, false, "MSG_TXT_VACIO")]
        [InlineData("A1:E3", "E:E", null, false, "MSG_AREA_SEL_VACIA")]
        [InlineData("A1:C3", "A:B", null, false, "MSG_UNA_COL")]
        [InlineData("A1:B3", "C:C", null, false, "MSG_COL_A_SEGMENTAR")]
        [InlineData("A1:C3", "B:B", null, true, "MSG_SIN_SEPARADOR")]
        [InlineData("A1:C3", "B:B", "C2:C3", false, "MSG_NO_AGRUP")]
        public void RechazaLasAreasSinCrearLibro(string area, string columna, string combinar, bool sinComa, string clave)
        {
            var hoja = Hoja("1|a,b|x", "2|c|y", "3|d,e|z");
            // The merged case ends with MSG_NO_AGRUP and is the only one here that closes the
            // dialog.
            if (combinar != null) hoja.get_Range(combinar).Merge();
            var dialogo = new SplitTextToRows();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenColSeg", columna);
            Campo<CheckedListBox>(dialogo, "chlbSeparadores").SetItemChecked(0, !sinComa);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            // The user's sheet is still active, so no result sheet was produced.
            Assert.Same(hoja, App.ActiveSheet);
            Assert.Equal(combinar == null, dialogo.Visible);
            dialogo.Close();
        }

        [Fact]
        public void AreaElegidaConElBotonSeparadorTecleadoYFormatos()
        {
            var hoja = Hoja("|x|a;;b|5", "|y|c|6");
            hoja.get_Range("D1:D2").NumberFormat = "0.00";
            hoja.get_Range("B1").Select();
            var dialogo = new SplitTextToRows();
            dialogo.Show();
            // Clicking the area button from B1 gives B1:D2, which leaves out the blank column A.
            Campo<Button>(Campo<btDataRSel.btDataSel>(dialogo, "btdrsSelDatos"), "btSelect").PerformClick();
            Assert.Equal("$B$1:$D$2", Campo<RefEditNet.RefEditNet>(dialogo, "rfenAreaDatos").Text);
            Rango(dialogo, "rfenColSeg", "C:C");
            Campo<CheckedListBox>(dialogo, "chlbSeparadores").SetItemChecked(0, false);
            Campo<TextBox>(dialogo, "ctxtSeparador").Text = ";";
            // With the typed ';' and consecutive delimiters off, 'a;;b' turns into three rows: a,
            // blank and b. Each row repeats x and 5.
            Campo<CheckBox>(dialogo, "ckbxConsecDelim").Checked = false;
            // Keeps the source '0.00' format on the copied numbers, which now sit in column C of
            // the new sheet.
            Campo<CheckBox>(dialogo, "ckbxFormatoNum").Checked = true;
            Assert.Empty(Aceptar(dialogo));
            var nueva = (Excel.Worksheet)App.ActiveSheet;
            Assert.Equal(new[] { "x|a|5", "x||5", "x|b|5", "y|c|6", "||" }, Filas(nueva, "A1:C5"));
            Assert.Equal("0.00", nueva.get_Range("C3").NumberFormat);
            Assert.Equal("0.00", nueva.get_Range("C4").NumberFormat);
        }
    }
}
