/*
 * Tests the dialog that finds the block of rows given in the search box inside the data area and
 * deletes its repeats. Abrir shows the form and fills both range boxes; each test then accepts it
 * and checks the message texts and the rows read back. The option cases read the active sheet, so
 * the same check covers both the user's sheet and a new workbook. They compare that sheet with the
 * one built to tell which was changed.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class FindD_DeleteRowsTests
    {
        static readonly string[] Ventas = { "Name|City|Qty", "Ann|Lima|10", "Bob|Quito|20", "Ann|Lima|10", "ann|LIMA|10", "Ann|Cusco|10", "Cy|Lima|30" };

        static FindD_DeleteRows Abrir(string datos, string bloque)
        {
            var dialogo = new FindD_DeleteRows();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", datos);
            Rango(dialogo, "rfenRangoBusq", bloque);
            return dialogo;
        }

        [Fact]
        public void BorraLosGruposDeFilasQueRepitenElBloque()
        {
            // The block is rows 2–3 (X|a|1 over |b|2). That block and its repeats at 5–6 and 9–10
            // are deleted. Rows 7–8 stay because their second row holds z. Row 11 stays because no
            // matching second row follows it, even though x|A|1 differs only in case.
            var hoja = Hoja("H1|H2|H3", "X|a|1", "|b|2", "Y|c|3", "X|a|1", "|b|2", "X|a|1", "|z|2", "X|a|1", "|b|2", "x|A|1");
            var dialogo = Abrir("A1:C11", "A2:C3");
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(new[] { "H1|H2|H3", "Y|c|3", "X|a|1", "|z|2", "x|A|1", "||" }, Filas(hoja, "A1:C6"));
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// The block Ann|Lima|10 matches rows 2, 4 and 5 by default, since case is ignored. Case
        /// sensitivity spares ann|LIMA at row 5, and keeping the pivot spares row 2. Ann|Cusco
        /// never matches. The last case searches for Bob's row, which occurs once, so only row 3
        /// goes.
        /// </summary>
        [Theory]
        [InlineData("", false, false, new[] { "Name|City|Qty", "Bob|Quito|20", "Ann|Cusco|10", "Cy|Lima|30", "||" })]
        [InlineData("ckbxCaseSensitive", false, false, new[] { "Name|City|Qty", "Bob|Quito|20", "ann|LIMA|10", "Ann|Cusco|10", "Cy|Lima|30" })]
        [InlineData("ckbxConservPivote", false, false, new[] { "Name|City|Qty", "Ann|Lima|10", "Bob|Quito|20", "Ann|Cusco|10", "Cy|Lima|30" })]
        [InlineData("ckbxLibroNuevo", true, false, new[] { "Name|City|Qty", "Bob|Quito|20", "Ann|Cusco|10", "Cy|Lima|30", "||" })]
        [InlineData("", false, true, new[] { "Name|City|Qty", "Ann|Lima|10", "Ann|Lima|10", "ann|LIMA|10", "Ann|Cusco|10" })]
        public void SusOpciones(string opcion, bool copia, bool unico, string[] esperado)
        {
            var hoja = Hoja(Ventas);
            var dialogo = Abrir("A1:C7", unico ? "A3:C3" : "A2:C2");
            if (opcion != "") Campo<CheckBox>(dialogo, opcion).Checked = true;
            Assert.Empty(Aceptar(dialogo));
            // The result is read from the active sheet because with ckbxLibroNuevo the copy, not
            // the built sheet, becomes active.
            var resultado = (Excel.Worksheet)App.ActiveSheet;
            Assert.Equal(esperado, Filas(resultado, "A1:C5"));
            // The copy is a new workbook; the user's sheet stays as it was.
            Assert.Equal(copia, resultado != hoja);
            if (copia) Assert.Equal(Ventas, Filas(hoja, "A1:C7"));
        }

        [Fact]
        public void UnErrorAlBuscarNoBorraNada()
        {
            // The block's first row is empty, so there is no value to find.
            var filas = new[] { "Name|City|Qty", "||", "Ann|Lima|10", "Bob|Quito|20", "Ann|Lima|10" };
            var hoja = Hoja(filas);
            Assert.Single(Aceptar(Abrir("A1:C5", "A2:C3")));
            // The failure is reported before anything is deleted, so every row reads back as
            // built.
            Assert.Equal(filas, Filas(hoja, "A1:C5"));
        }

        /// <summary>
        /// A one-row area is refused with MSG_UNA_FILA_NO. A block reaching column D, or one
        /// sitting above an area that starts at row 2, gets MSG_AREA_AFUERA.
        /// </summary>
        [Theory]
        [InlineData("D1:E3", "A2:C2", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:C2,A4:C5", "A2:C2", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C1", "A1:C1", "MSG_UNA_FILA_NO")]
        [InlineData("A1:C7", "", "MSG_TXT_VACIO")]
        [InlineData("A1:C7", "A2:C2,A4:C4", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C7", "B2:D2", "MSG_AREA_AFUERA")]
        [InlineData("A2:C7", "A1:C1", "MSG_AREA_AFUERA")]
        public void RehusaAreasYBloquesNoValidos(string datos, string bloque, string mensaje)
        {
            var hoja = Hoja(Ventas);
            var dialogo = Abrir(datos, bloque);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(mensaje) }, Aceptar(dialogo));
            Assert.True(dialogo.Visible);
            dialogo.Close();
            Assert.Equal(Ventas, Filas(hoja, "A1:C7"));
        }
    }
}
