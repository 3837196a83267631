/*
 * Drives the blank-row and blank-column deletion dialog over sheets with known gaps, pressing OK
 * through Aceptar and reading the cells back with Filas. The tests cover plain deletion and
 * deletion of only those blank-row runs whose length lies between two limits, optionally on a copy
 * in a new workbook. They also cover the lower limit's floor of one, and blank columns. Further
 * cases check the question asked before whole rows or columns holding data outside the area are
 * deleted, and the messages for empty, blank or split areas.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class DeleteBlankRows_ColsTests
    {
        // Blank runs of 1 (row 3), 2 (rows 5-6) and 3 rows (8-10).
        static readonly string[] Huecos = { "H1|H2|H3", "a|1|x", "||", "b|2|y", "||", "||", "c|3|z", "||", "||", "||", "d|4|w" };

        /// <summary>
        /// Shows the dialog and types the data area; the caller then sets options and presses OK.
        /// </summary>
        static DeleteBlankRows_Cols Abrir(string datos)
        {
            var dialogo = new DeleteBlankRows_Cols();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", datos);
            return dialogo;
        }

        [Fact]
        public void BorraLasFilasEnBlanco()
        {
            var hoja = Hoja(Huecos);
            var dialogo = Abrir("A1:C11");
            Assert.Empty(Aceptar(dialogo));
            // The later rows move up and row 6 is left empty, so whole rows were removed rather
            // than cleared.
            Assert.Equal(new[] { "H1|H2|H3", "a|1|x", "b|2|y", "c|3|z", "d|4|w", "||" }, Filas(hoja, "A1:C6"));
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// Limits 2 to 3 remove the runs of two and three rows but keep the single blank row 3.
        /// Limits 1 to 1 remove only row 3, and do so on a copy.
        /// </summary>
        [Theory]
        [InlineData(2, 3, false, new[] { "H1|H2|H3", "a|1|x", "||", "b|2|y", "c|3|z", "d|4|w", "||" })]
        [InlineData(1, 1, true, new[] { "H1|H2|H3", "a|1|x", "b|2|y", "||", "||", "c|3|z", "||" })]
        public void SoloLasRachasDeFilasEntreLosLimites(int de, int hasta, bool copia, string[] esperado)
        {
            var hoja = Hoja(Huecos);
            var dialogo = Abrir("A1:C11");
            Campo<CheckBox>(dialogo, "ckbxElimbloqsRens").Checked = true;
            Campo<NumericUpDown>(dialogo, "nudDeRens").Value = de;
            Campo<NumericUpDown>(dialogo, "nudHastaRens").Value = hasta;
            Campo<CheckBox>(dialogo, "ckbxLibroNuevo").Checked = copia;
            Assert.Empty(Aceptar(dialogo));
            // The result is read from the active sheet, which is the copy when ckbxLibroNuevo is
            // ticked.
            var resultado = (Excel.Worksheet)App.ActiveSheet;
            Assert.Equal(esperado, Filas(resultado, "A1:C7"));
            Assert.Equal(copia, resultado != hoja);
            // With a copy the original sheet keeps every gap.
            if (copia) Assert.Equal(Huecos, Filas(hoja, "A1:C11"));
        }

        [Fact]
        public void SinRangoSeleccionadoLasRachasNoBajanDeUno()
        {
            var hoja = Hoja(Huecos);
            // SinRango clears the selection, as when a picture is selected.
            SinRango(hoja);
            var dialogo = Abrir("A1:C11");
            Campo<CheckBox>(dialogo, "ckbxElimbloqsRens").Checked = true;
            // The lower limit is stepped down once, yet all three runs still go, so the limit
            // stays at one or above.
            Campo<NumericUpDown>(dialogo, "nudDeRens").DownButton();
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(new[] { "H1|H2|H3", "a|1|x", "b|2|y", "c|3|z", "d|4|w", "||" }, Filas(hoja, "A1:C6"));
        }

        [Fact]
        public void BorraLasColumnasEnBlanco()
        {
            var hoja = Hoja("H1||H3||H5", "a||x||1", "b||y||2", "c||||3");
            var dialogo = Abrir("A1:E4");
            Campo<RadioButton>(dialogo, "rbElimCols").Checked = true;
            // The run-length options are disabled in column mode.
            Assert.False(Campo<CheckBox>(dialogo, "ckbxElimbloqsRens").Enabled);
            Assert.Empty(Aceptar(dialogo));
            // Columns B and D go, C and E shift left, and column D is left empty.
            Assert.Equal(new[] { "H1|H3|H5|", "a|x|1|", "b|y|2|", "c||3|" }, Filas(hoja, "A1:D4"));
        }

        // Whole rows (or columns) go: with data beside the area the user is asked first.
        [Theory]
        [InlineData(false, DialogResult.No, new[] { "a|1|x|", "|||", "b|2|y|", "|||note" }, new[] { "a|1|x|", "|||", "b|2|y|", "|||note" })]
        [InlineData(false, DialogResult.Yes, new[] { "a|1|x|", "|||", "b|2|y|", "|||note" }, new[] { "a|1|x|", "b|2|y|", "|||", "|||" })]
        [InlineData(true, DialogResult.No, new[] { "a||x|", "b||y|", "|||", "|note||" }, new[] { "a||x|", "b||y|", "|||", "|note||" })]
        [InlineData(true, DialogResult.Yes, new[] { "a||x|", "b||y|", "|||", "|note||" }, new[] { "a|x||", "b|y||", "|||", "|||" })]
        public void PreguntaAntesDeBorrarDatosFueraDelArea(bool columnas, DialogResult respuesta, string[] filas, string[] esperado)
        {
            // In the rows case, rows 2 and 4 are blank within A1:C4, but D4 holds "note". In the
            // columns case, column B is blank within A1:C2, but B4 holds "note". Answering Yes
            // deletes them and loses the note; No changes nothing.
            var hoja = Hoja(filas);
            var dialogo = Abrir(columnas ? "A1:C2" : "A1:C4");
            Campo<RadioButton>(dialogo, "rbElimCols").Checked = columnas;
            var mensajes = Aceptar(dialogo, respuesta);
            // Exactly one question is asked, worded for rows or for columns.
            Assert.Equal(new[] { columnas ? MsgsResources.MSG_COLS_OCUP : MsgsResources.MSG_RENS_OCUP }, mensajes);
            Assert.Equal(esperado, Filas(hoja, "A1:D4"));
            // The dialog closes whichever answer is given.
            Assert.False(dialogo.Visible);
        }

        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("E1:F3", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:C2,A4:C5", "MSG_RANGO_CONTINUO")]
        public void RehusaAreasNoValidas(string datos, string mensaje)
        {
            var hoja = Hoja(Huecos);
            var dialogo = Abrir(datos);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(mensaje) }, Aceptar(dialogo));
            // A refused area leaves the dialog open and the sheet unchanged.
            Assert.True(dialogo.Visible);
            dialogo.Close();
            Assert.Equal(Huecos, Filas(hoja, "A1:C11"));
        }
    }
}
