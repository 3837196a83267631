/*
 * Covers the shift-cells dialog, which finds rows in the data area laid out like the row to shift
 * and moves their cells sideways to line up with the reference row. Each run fills the data area,
 * the row to shift and the reference range by name and then accepts. The first test reads the grid
 * back. The second checks that every refusal shows one message, leaves row 3 untouched and keeps
 * the form open.
 */
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class FindD_ShiftCellsTests
    {
        // Rows 3 and 6 came out two columns to the right; row 5 has data only outside A:E; row 7
        // has another pattern.
        static readonly string[] Informe = { "Name|City|Amount", "Ann|Lima|10", "||Bob|Quito|20", "Cid|Oslo|30",
                                             "||||||x", "||Dee|Rome|40", "Total|||60" };

        /// <summary>
        /// Rows 3 and 6 start in C like row 3, so shifting them to row 2, which starts in A, moves
        /// them two columns left. In the second case, rows 1, 2 and 4 match row 2 and move right so
        /// they start in C, where Bob sits inside B3:C3. Total stays put in both cases because its
        /// filled columns differ.
        /// </summary>
        [Theory]
        [InlineData("3:3", "2:2", new[] { "Name|City|Amount||", "Ann|Lima|10||", "Bob|Quito|20||", "Cid|Oslo|30||",
                                          "||||", "Dee|Rome|40||", "Total|||60|" })]
        [InlineData("2:2", "B3:C3", new[] { "||Name|City|Amount", "||Ann|Lima|10", "||Bob|Quito|20", "||Cid|Oslo|30",
                                            "||||", "||Dee|Rome|40", "Total|||60|" })]
        public void DesplazaLasFilasDelPatronHastaLaFilaDeReferencia(string desplazar, string referencia, string[] esperado)
        {
            var hoja = Hoja(Informe);
            var dialogo = new FindD_ShiftCells();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:E7");
            Rango(dialogo, "rfenRenDesplazar", desplazar);
            Rango(dialogo, "rfenRenRef", referencia);
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(esperado, Filas(hoja, "A1:E7"));
            // G5 lies outside A:E and keeps its x in both cases.
            Assert.Equal("x", Filas(hoja, "G5")[0]);
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// Row 5 has nothing inside A:E, so it is refused as the row to shift (MSG_FILA_DESPLAZAR)
        /// and as the reference (MSG_REN_REF). Rows 2 and 7 both start in column A, so there is
        /// nothing to shift and MSG_NO_DESPLAZ is shown.
        /// </summary>
        [Theory]
        [InlineData("", "3:3", "2:2", "MSG_TXT_VACIO")]
        [InlineData("H1:J9", "3:3", "2:2", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:E2,A4:E7", "3:3", "2:2", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:E7", "", "2:2", "MSG_TXT_VACIO")]
        [InlineData("A1:E7", "3:4", "2:2", "MSG_MAX_UN_REN")]
        [InlineData("A1:E7", "3:3,6:6", "2:2", "MSG_MAX_UN_REN")]
        [InlineData("A1:E7", "9:9", "2:2", "MSG_RENS_FUERA_PATRON")]
        [InlineData("A1:E7", "5:5", "2:2", "MSG_FILA_DESPLAZAR")]
        [InlineData("A1:E7", "3:3", "2:4", "MSG_MAX_UN_REN")]
        [InlineData("A2:E7", "3:3", "1:1", "MSG_RENS_FUERA_PATRON")]
        [InlineData("A1:E7", "3:3", "5:5", "MSG_REN_REF")]
        [InlineData("A1:E7", "2:2", "7:7", "MSG_NO_DESPLAZ")]
        public void CadaComprobacionDetieneLaCorridaConSuMensaje(string area, string desplazar, string referencia, string clave)
        {
            var hoja = Hoja(Informe);
            var dialogo = new FindD_ShiftCells();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenRenDesplazar", desplazar);
            Rango(dialogo, "rfenRenRef", referencia);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            // Informe[2] is row 3 as built, and a one-row read gives a single text, so this
            // confirms the refused run moved nothing.
            Assert.Equal(Informe[2], Filas(hoja, "A3:E3")[0]);
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }
    }
}
