/*
 * Tests the dialog that moves values of the ticked kinds (text, numbers, dates) from a source
 * column of the data area into a destination column on the same rows. Abrir fills all three range
 * boxes and sets every kind checkbox, so each test states all three. The tests check the rows read
 * back, the message texts and whether the form closed. A destination already holding data raises a
 * question, which Aceptar answers with the given DialogResult.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class FindD_ExtractDataTypesTests
    {
        static FindD_ExtractDataTypes Abrir(string area, string fuente, string destino, bool texto, bool numeros, bool fechas)
        {
            var dialogo = new FindD_ExtractDataTypes();
            dialogo.Show();
            Rango(dialogo, "rfenAreaDatos", area);
            Rango(dialogo, "rfenColFuente", fuente);
            Rango(dialogo, "rfenColDestino", destino);
            Campo<CheckBox>(dialogo, "ckbxTexto").Checked = texto;
            Campo<CheckBox>(dialogo, "ckbxNumeros").Checked = numeros;
            Campo<CheckBox>(dialogo, "ckbxFechas").Checked = fechas;
            return dialogo;
        }

        [Fact]
        public void MueveLosNumerosYFechasALaColumnaDestino()
        {
            // C1 holds data beside a text, which is not ticked: nothing is written there, so no question.
            var hoja = Hoja("Ann|Lima|note", "120.5|Quito", "3/15/2024|Cali", "Bob|Lima", "75", "|Rio");
            // Only numbers and dates are ticked, so 120.5, the date and 75 move from A to C on
            // their own rows, while Ann and Bob stay in A. The B values are outside the source
            // column and never move.
            var dialogo = Abrir("A1:B6", "A:A", "C:C", false, true, true);
            var mensajes = Aceptar(dialogo);
            // The moved date reads back as its serial number, so the expected text is the OLE
            // Automation value of that date formatted with the current culture.
            string fecha = new DateTime(2024, 3, 15).ToOADate().ToString();
            Assert.Equal(new[] { "Ann|Lima|note", "|Quito|120.5", "|Cali|" + fecha, "Bob|Lima|", "||75", "|Rio|" }, Filas(hoja, "A1:C6"));
            // Value, unlike Value2, returns a DateTime for a date cell, so this proves the moved
            // cell is still a date and not a bare number.
            Assert.IsType<DateTime>(hoja.get_Range("C3").Value);
            Assert.Empty(mensajes);
            Assert.False(dialogo.Visible);
        }

        /// <summary>
        /// In A1:C3, column B is empty, so as a source it gives MSG_AREA_FTE_VACIA. An empty
        /// destination, a two-column destination and a single cell all give MSG_COL_DESTINO.
        /// </summary>
        [Theory]
        [InlineData("", "A:A", "D:D", "MSG_TXT_VACIO")]
        [InlineData("E1:F3", "E:E", "G:G", "MSG_AREA_DAT_VACIA")]
        [InlineData("A1:A2,C2:C3", "A:A", "D:D", "MSG_RANGO_CONTINUO")]
        [InlineData("A1:C3", "A:B", "D:D", "MSG_UNA_COL")]
        [InlineData("A1:C3", "D:D", "E:E", "MSG_AREA_AFUERA")]
        [InlineData("A1:C3", "B:B", "D:D", "MSG_AREA_FTE_VACIA")]
        [InlineData("A1:C3", "A:A", "", "MSG_COL_DESTINO")]
        [InlineData("A1:C3", "A:A", "D:E", "MSG_COL_DESTINO")]
        [InlineData("A1:C3", "A:A", "A1", "MSG_COL_DESTINO")]
        public void CadaComprobacionDetieneSinCambiarNada(string area, string fuente, string destino, string clave)
        {
            // Column B is left empty for the empty-source case. D starts empty, so a write to the
            // destination would show in the four-column read below.
            var hoja = Hoja("Ann||x", "5||y", "Bob||z");
            var dialogo = Abrir(area, fuente, destino, true, true, true);
            var mensajes = Aceptar(dialogo);
            Assert.Equal(new[] { MsgsResources.ResourceManager.GetString(clave) }, mensajes);
            Assert.Equal(new[] { "Ann||x|", "5||y|", "Bob||z|" }, Filas(hoja, "A1:D3"));
            Assert.True(dialogo.Visible);
            dialogo.Close();
        }

        /// <summary>
        /// B2 already holds old, so moving 7 there asks first. Yes overwrites it and clears A2. No
        /// leaves every cell as it was, yet the form still closes.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, new[] { "Ann|", "|7", "Bob|" })]
        [InlineData(DialogResult.No, new[] { "Ann|", "7|old", "Bob|" })]
        public void PreguntaAntesDeSobrescribirElDestino(DialogResult respuesta, string[] resultado)
        {
            var hoja = Hoja("Ann", "7|old", "Bob");
            var dialogo = Abrir("A1:B3", "A:A", "B:B", false, true, false);
            Assert.Equal(new[] { MsgsResources.MSG_DESTINO_OCUP }, Aceptar(dialogo, respuesta));
            Assert.Equal(resultado, Filas(hoja, "A1:B3"));
            Assert.False(dialogo.Visible);
        }

        [Fact]
        public void UnFalloAlMoverSeInforma()
        {
            // The host refuses to paste over part of a merged cell.
            var hoja = Hoja("x", "2");
            hoja.get_Range("B1:B2").Merge();
            // B1:B2 is merged, so moving the 2 from A2 into B2 fails.
            var mensajes = Aceptar(Abrir("A1:A2", "A:A", "B:B", false, true, false));
            // The single message begins with the MSG_ERROR_AL_REUBICAR text, and further text may
            // follow it. The source cell keeps its 2.
            Assert.StartsWith(MsgsResources.MSG_ERROR_AL_REUBICAR, Assert.Single(mensajes));
            Assert.Equal(new[] { "x|", "2|" }, Filas(hoja, "A1:B2"));
        }
    }
}
