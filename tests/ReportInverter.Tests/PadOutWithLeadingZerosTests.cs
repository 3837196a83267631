/*
 * Tests the dialog that writes each code of a chosen column as text padded with leading zeros to a
 * set width. The result goes into a new column inserted to its right. Values that cannot be padded
 * are reported in one message box. When no value converts, the inserted column is removed again.
 * Refused ranges keep the form open and the sheet unchanged.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class PadOutWithLeadingZerosTests
    {
        [Fact]
        public void EscribeLosCodigosConCerosComoTexto()
        {
            // Width 5 turns 42 and the text '0012 into 00042 and 00012, and 99999 stays 99999.
            // 12.5, 123456, the date, the empty cell and A12 get no code. Nombre moves from B to C
            // to make room.
            var hoja = Hoja("Codigo|Nombre", "42|a", "'0012|b", "12.5|c", "123456|d", "3/7/2024|e", "|f", "A12|g", "99999|h");
            var dialogo = new PadOutWithLeadingZeros();
            dialogo.Show();
            Rango(dialogo, "rfenColDatos", "A2:A9");
            Campo<NumericUpDown>(dialogo, "nudCampoGen").Value = 5;
            var mensajes = Aceptar(dialogo);
            // The three reasons are joined with spaces into a single message: too long, not pure
            // numbers, and date type.
            Assert.Equal(new[] { MsgsResources.MSG_LONG_MAY_MAX + " " + MsgsResources.MSG_NUMS_NO_PUROS + " " + MsgsResources.MSG_TIPO_FECHA }, mensajes);
            Assert.Equal(new[] { "Codigo||Nombre", "42|00042|a", "0012|00012|b", "12.5||c", "123456||d", "45358||e", "||f", "A12||g", "99999|99999|h" },
                Filas(hoja, "A1:C9"));
            // B9 holds a string, so the padded code stays text and its form is not lost to number
            // conversion.
            Assert.IsType<string>(hoja.get_Range("B9").Value2);
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// Two single cells in separate areas also count as more than one column. A lone cell is
        /// refused as a single row.
        /// </summary>
        [Theory]
        [InlineData("", "MSG_TXT_VACIO")]
        [InlineData("D2:D3", "MSG_AREA_DAT_VACIA")]
        [InlineData("A2:B3", "MSG_UNA_COL")]
        [InlineData("A2,A3", "MSG_UNA_COL")]
        [InlineData("A2", "MSG_UNA_FILA_NO")]
        public void RechazaLaColumnaSinHacerCambios(string rango, string clave)
        {
            var hoja = Hoja("Codigo|Nombre", "42|a", "7|b");
            var dialogo = new PadOutWithLeadingZeros();
            dialogo.Show();
            Rango(dialogo, "rfenColDatos", rango);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            Assert.Equal(new[] { "Codigo|Nombre|", "42|a|", "7|b|" }, Filas(hoja, "A1:C3"));
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }

        [Fact]
        public void SinCodigosConvertiblesQuitaLaColumnaNueva()
        {
            var hoja = Hoja("Codigo|Nombre", "x1|a", "1.5|b");
            hoja.get_Range("A1").Select();
            var dialogo = new PadOutWithLeadingZeros();
            dialogo.Show();
            // With A1 active, the column-select button fills the box with A1:A3.
            Campo<Button>(Campo<btColumnsSel.btColumnsSel>(dialogo, "btscdCerosIzq"), "btColsSel").PerformClick();
            Assert.Equal("$A$1:$A$3", Campo<RefEditNet.RefEditNet>(dialogo, "rfenColDatos").Text);
            // Neither x1 nor 1.5 is a pure number, so the message is only that reason, after a
            // leading space. Column C reads back empty because the added column is gone.
            Assert.Equal(new[] { " " + MsgsResources.MSG_NUMS_NO_PUROS }, Aceptar(dialogo));
            Assert.Equal(new[] { "Codigo|Nombre|", "x1|a|", "1.5|b|" }, Filas(hoja, "A1:C3"));
        }
    }
}
