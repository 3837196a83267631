/*
 * Tests the Unmerge_RepCells dialog, which unmerges the blocks in an area and writes each block's
 * value into every cell the block covered. It can work on the user's sheet or on a copy. Informe
 * builds the merged report, Ejecutar runs the dialog and returns its messages, and Repetidas is
 * the expected fully filled grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class Unmerge_RepCellsTests
    {
        static readonly string[] Repetidas = { "Region|Store|Sales", "North|S1|10", "North|S2|20", "South|S3|30", "South|S4|40", "South|S5|50", "Total|Total|150" };

        /// <summary>A report with merged blocks A2:A3, A4:A6 and A7:B7.</summary>
        static Excel.Worksheet Informe()
        {
            // Only the top cell of each block holds a value and the others are blank, because
            // Excel keeps only the upper-left value on Merge.
            var hoja = Hoja("Region|Store|Sales", "North|S1|10", "|S2|20", "South|S3|30", "|S4|40", "|S5|50", "Total||150");
            hoja.get_Range("A2:A3").Merge();
            hoja.get_Range("A4:A6").Merge();
            hoja.get_Range("A7:B7").Merge();
            return hoja;
        }

        static List<string> Ejecutar(string datos, bool copia = false)
        {
            var dialogo = new Unmerge_RepCells();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", datos);
            Campo<CheckBox>(dialogo, "ckbxLibroNuevo").Checked = copia;
            var mensajes = Aceptar(dialogo);
            // The dialog stays open exactly when a message was returned, so a successful run
            // closes it.
            Assert.Equal(mensajes.Count > 0, dialogo.Visible);
            dialogo.Close();
            return mensajes;
        }

        [Fact]
        public void DesagrupaYRepiteElValorEnCadaCelda()
        {
            var hoja = Informe();
            Assert.Empty(Ejecutar("A1:C7"));
            Assert.Equal(Repetidas, Filas(hoja, "A1:C7"));
            // Excel returns false for MergeCells only when no cell in the range is merged, and
            // null when merged and unmerged cells are mixed.
            Assert.Equal(false, hoja.get_Range("A1:C7").MergeCells);
        }

        // On a copy the user's sheet keeps its blocks; a block that starts above the area keeps its value.
        [Theory]
        [InlineData("A1:C7", true)]
        [InlineData("A3:C7", false)]
        public void EnUnaCopiaOConBloquesQueEmpiezanFueraDelArea(string datos, bool copia)
        {
            var hoja = Informe();
            Assert.Empty(Ejecutar(datos, copia));
            var resultado = (Excel.Worksheet)App.ActiveSheet;
            // With A3:C7, A3 still receives North from the block A2:A3, so the whole grid matches.
            Assert.Equal(Repetidas, Filas(resultado, "A1:C7"));
            Assert.Equal(false, resultado.get_Range("A1:C7").MergeCells);
            Assert.Equal(copia, resultado != hoja);
            if (copia) Assert.Equal(new[] { "North|S1|10", "|S2|20" }, Filas(hoja, "A2:C3"));
            if (copia) Assert.Equal(true, hoja.get_Range("A4:A6").MergeCells);
        }

        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("E1:F3", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:C2,A4:C5", "MSG_RANGO_CONTINUO")]
        [InlineData("A2:C2", "MSG_UNA_FILA_NO")]
        public void RehusaAreasNoValidas(string datos, string mensaje)
        {
            var hoja = Informe();
            // A single row such as A2:C2 is refused with MSG_UNA_FILA_NO. Every refusal leaves the
            // merges and values as Informe built them.
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(mensaje) }, Ejecutar(datos));
            Assert.Equal(true, hoja.get_Range("A4:A6").MergeCells);
            Assert.Equal(new[] { "North|S1|10", "|S2|20" }, Filas(hoja, "A2:C3"));
        }
    }
}
