/*
 * Tests the SplitTextToCols dialog on a sheet built in the host. A column's text is split on the
 * chosen separators into new columns inserted to its right. Bad ranges are refused with one
 * resource message and the sheet is left unchanged. The range button and a typed separator are
 * also covered. Sheets are written and read back as rows whose cells are joined by '|'.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class SplitTextToColsTests
    {
        [Fact]
        public void SegmentaLaColumnaEnColumnasNuevas()
        {
            // Row 1 lies outside the split range B2:B7 but still gets the inserted blank columns,
            // so Fin moves from C to F.
            var hoja = Hoja("Id|Datos|Fin", "1|Ann,Lee,30|x", "2|Bob,,Jones|y", "3||z", "4|7|w", "5|=a,1.5|v", "6|,,|u");
            var dialogo = new SplitTextToCols();
            dialogo.Show();
            Assert.Equal("Comma ( , )", Campo<CheckedListBox>(dialogo, "chlbSeparadores").Items[0].ToString());
            Rango(dialogo, "rfenColSeg", "B2:B7");
            var mensajes = Aceptar(dialogo);
            Assert.Empty(mensajes);
            // The longest split has three pieces, so three columns are added. 'Bob,,Jones' gives
            // Bob|Jones because a run of commas counts once by default. ',,' gives nothing, and
            // '=a' stays as text.
            Assert.Equal(new[] { "Id|Datos||||Fin", "1|Ann,Lee,30|Ann|Lee|30|x", "2|Bob,,Jones|Bob|Jones||y",
                "3|||||z", "4|7|7|||w", "5|=a,1.5|=a|1.5||v", "6|,,||||u" }, Filas(hoja, "A1:F7"));
            Assert.False(dialogo.Visible);
        }

        [Theory]
        [InlineData("", null, false, "MSG_TXT_VACIO")]
        [InlineData("D2:D4", null, false, "MSG_AREA_DAT_VACIA")]
        [InlineData("A2:B4", null, false, "MSG_UNA_COL")]
        [InlineData("B2,B4", null, false, "MSG_UNA_COL")]
        [InlineData("B2:B4", null, true, "MSG_SIN_SEPARADOR")]
        [InlineData("B2:B4", "B3:B4", false, "MSG_NO_AGRUP")]
        public void RechazaLaColumnaSinHacerCambios(string rango, string combinar, bool sinComa, string clave)
        {
            var hoja = Hoja("1|a,b|x", "2|c,d|y", "3|e|z");
            // A merged block in the column is refused like the other cases, but it closes the
            // dialog instead of leaving it open, as the last assertion checks.
            if (combinar != null) hoja.get_Range(combinar).Merge();
            var antes = Filas(hoja, "A1:E3");
            var dialogo = new SplitTextToCols();
            dialogo.Show();
            Rango(dialogo, "rfenColSeg", rango);
            Campo<CheckedListBox>(dialogo, "chlbSeparadores").SetItemChecked(0, !sinComa);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            Assert.Equal(antes, Filas(hoja, "A1:E3"));
            Assert.Equal(combinar == null, dialogo.Visible);
            dialogo.Close();
        }

        [Fact]
        public void SeparadorTecleadoDelimitadoresSeguidosYFechas()
        {
            var hoja = Hoja("1|a;;b/c|x", "2|3/5/2024|y");
            hoja.get_Range("B1").Select();
            var dialogo = new SplitTextToCols();
            dialogo.Show();
            // The range button widens the selected B1 to the filled part of the column, B1:B2.
            Campo<Button>(Campo<btColumnsSel.btColumnsSel>(dialogo, "btscdSegmentar"), "btColsSel").PerformClick();
            Assert.Equal("$B$1:$B$2", Campo<RefEditNet.RefEditNet>(dialogo, "rfenColSeg").Text);
            var lista = Campo<CheckedListBox>(dialogo, "chlbSeparadores");
            lista.SetItemChecked(0, false);
            lista.SetItemChecked(5, true);
            Campo<TextBox>(dialogo, "ctxtSeparador").Text = ";";
            // With consecutive delimiters off, ';;' yields an empty piece, so 'a;;b/c' becomes a,
            // blank, b and c in four new columns, and x lands in G.
            Campo<CheckBox>(dialogo, "ckbxConsecDelim").Checked = false;
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(new[] { "a||b|c|x", "3|5|2024||y" }, Filas(hoja, "C1:G2"));
            // '3/5/2024' is split on '/' into three numbers formatted '0' instead of being kept as
            // a date.
            Assert.Equal("0", hoja.get_Range("C2:E2").NumberFormat);
        }
    }
}
