/*
 * Drives the insert-rows dialog end to end: each test builds a sheet, opens the form, fills its
 * range boxes and controls by name, accepts it, and compares the rows read back as pipe-joined
 * texts with the message texts shown. A successful run hides the form. Each refused input shows
 * exactly one message, leaves the sheet as built and keeps the form open.
 */
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class FindDP_InsertRowsTests
    {
        // Rows 1 and 4 are group titles (only A filled in A:B); D4 is beside the data and row 6
        // has data only outside A:B.
        static readonly string[] Informe = { "North", "Ann|10", "Bob|20", "South|||note", "Cid|30", "|||x" };

        /// <summary>
        /// With pattern 4:4 and two rows above, rows 1 and 4 both match as titles, so blanks fill
        /// rows 1–2 and 6–7. With A1 and one row below, blanks follow North and South at rows 2 and
        /// 6. Whole rows move, so D4's note and the x of row 6 shift down with them.
        /// </summary>
        [Theory]
        [InlineData("4:4", 2, true, new[] { "|||", "|||", "North|||", "Ann|10||", "Bob|20||", "|||", "|||", "South|||note", "Cid|30||" })]
        [InlineData("A1", 1, false, new[] { "North|||", "|||", "Ann|10||", "Bob|20||", "South|||note", "|||", "Cid|30||", "|||x", "|||" })]
        public void InsertaFilasVaciasJuntoACadaFilaDelPatron(string patron, int filas, bool arriba, string[] esperado)
        {
            var hoja = Hoja(Informe);
            var dialogo = new FindDP_InsertRows();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", "A1:B5");
            Rango(dialogo, "rfenRenPatron", patron);
            Campo<NumericUpDown>(dialogo, "nudNumRens").Value = filas;
            Campo<RadioButton>(dialogo, "rbFilasArriba").Checked = arriba;
            Assert.Empty(Aceptar(dialogo));
            Assert.Equal(esperado, Filas(hoja, "A1:D9"));
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// Row 6 holds data only outside A:B, so inside A1:B6 it gives MSG_FILA_PATRON, while with
        /// A1:B5 the same row lies outside the area and gives MSG_RENS_FUERA_PATRON.
        /// </summary>
        [Theory]
        [InlineData("", "1:1", "MSG_TXT_VACIO")]
        [InlineData("F1:G9", "1:1", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:B2,A4:B6", "1:1", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:B6", "", "MSG_TXT_VACIO")]
        [InlineData("A1:B6", "1:2", "MSG_MAX_UN_REN")]
        [InlineData("A1:B6", "1:1,4:4", "MSG_MAX_UN_REN")]
        [InlineData("A2:B6", "1:1", "MSG_RENS_FUERA_PATRON")]
        [InlineData("A1:B5", "6:6", "MSG_RENS_FUERA_PATRON")]
        [InlineData("A1:B6", "6:6", "MSG_FILA_PATRON")]
        public void CadaComprobacionDetieneLaCorridaConSuMensaje(string area, string patron, string clave)
        {
            var hoja = Hoja(Informe);
            var dialogo = new FindDP_InsertRows();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenRenPatron", patron);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, Aceptar(dialogo));
            Assert.Equal(new[] { "North|", "Ann|10" }, Filas(hoja, "A1:B2"));
            Assert.True(dialogo.Visible);
            // A refused run leaves the form showing, so it is closed here by hand.
            dialogo.Close();
        }
    }
}
