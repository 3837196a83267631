/*
 * Drives the column-joining dialog over a five-row sheet: a range is typed into its range box, OK
 * is pressed through Aceptar, and the cells are read back with Filas. The joined text goes into a
 * new column right after the selection, which pushes the following columns right. Empty cells add
 * no extra separator. An invalid range shows one message and leaves both the sheet and the dialog
 * as they were.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class ConcatenateColsTests
    {
        static readonly string[] Datos = { "Id|Nombre|Apellido|Fecha|Fin", "1|Ann|Lee|3/7/2024|x", "2|Bob||1.5|y", "3||||z", "4|Cy|Dee|12/25/2023|w" };

        [Fact]
        public void UneLasColumnasEnUnaColumnaNueva()
        {
            var hoja = Hoja(Datos);
            var dialogo = new ConcatenateCols();
            dialogo.Show();
            Rango(dialogo, "rfenColsAConcatenar", "B:D");
            Assert.Empty(Aceptar(dialogo));
            // Fin moves from E to F, and "Bob 1.5" skips the empty surname. The empty sixth row
            // shows that nothing is written below the data.
            Assert.Equal(new[] { "Nombre Apellido Fecha|Fin", "Ann Lee 3/7/2024|x", "Bob 1.5|y", "|z", "Cy Dee 12/25/2023|w", "|" },
                Filas(hoja, "E1:F6"));
            // The source columns are kept.
            Assert.Equal("Ann", Filas(hoja, "B2")[0]);
            Assert.False(dialogo.Visible);
        }

        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("F1:G5", "MSG_AREA_DAT_VACIA")]
        [InlineData("B1:B5", "MSG_MAS_UNA_COL")]
        public void RechazaElRangoSinHacerCambios(string rango, string clave)
        {
            var hoja = Hoja(Datos);
            var antes = Filas(hoja, "A1:F5");
            var dialogo = new ConcatenateCols();
            dialogo.Show();
            Rango(dialogo, "rfenColsAConcatenar", rango);
            // The message is looked up by its key name, so the theory can pass the key as a
            // string.
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            Assert.Equal(antes, Filas(hoja, "A1:F5"));
            // A rejected range leaves the dialog open, so it is closed here.
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }

        /// <summary>
        /// In the second case the areas are joined in the order they were typed, Fecha before
        /// Nombre. Cy from row 5 is joined although B2:B3 ends at row 3, so the expected rows cover
        /// the span of all areas.
        /// </summary>
        [Theory]
        [InlineData("B1:C1", true, "-", "D1:D5", "Nombre-Apellido|Ann-Lee|Bob||Cy-Dee")]
        [InlineData("D2:D5,B2:B3", false, "", "E1:E5", "|3/7/2024Ann|1.5Bob||12/25/2023Cy")]
        public void EncabezadosConElBotonVariasAreasYOtroSeparador(string rango, bool boton, string separador, string destino, string esperado)
        {
            var hoja = Hoja(Datos);
            var dialogo = new ConcatenateCols();
            dialogo.Show();
            Rango(dialogo, "rfenColsAConcatenar", rango);
            if (boton)
            {
                // The column-select button widens B1:C1 to the data's five rows.
                Campo<Button>(Campo<btColumnsSel.btColumnsSel>(dialogo, "btColSelConcat"), "btColsSel").PerformClick();
                Assert.Equal("$B$1:$C$5", Campo<RefEditNet.RefEditNet>(dialogo, "rfenColsAConcatenar").Text);
            }
            // Choosing another character enables its text box. An empty separator joins the values
            // with nothing between them.
            Campo<RadioButton>(dialogo, "rbOtroCar").Checked = true;
            Assert.True(Campo<TextBox>(dialogo, "ctxtCaracter").Enabled);
            Campo<TextBox>(dialogo, "ctxtCaracter").Text = separador;
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(esperado.Split('|'), Filas(hoja, destino));
        }
    }
}
