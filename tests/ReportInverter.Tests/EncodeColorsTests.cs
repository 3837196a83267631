using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static ReportInverter.Tests.Anfitrion;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter.Tests
{
    public class EncodeColorsTests
    {
        /// <summary>Items in A, fills in B2:B5 (red, green, none, white), notes in C.</summary>
        static Excel.Worksheet Colores()
        {
            var hoja = Hoja("Item|Colour|Note", "a||n1", "b||n2", "c||n3", "d||n4");
            hoja.get_Range("B2").Interior.Color = 255;
            hoja.get_Range("B3").Interior.Color = 65280;
            hoja.get_Range("B5").Interior.Color = 16777215;
            return hoja;
        }

        /// <summary>
        /// Runs the command, answering each InputBox in turn: an address to type, "" to keep what
        /// it shows, null to cancel. Returns the texts of the message boxes.
        /// </summary>
        static List<string> Etiquetar(params string[] respuestas)
        {
            var cola = new Queue<string>(respuestas);
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.Name != "InputBox" || !f.Visible || cola.Count == 0) continue;
                    var respuesta = cola.Dequeue();
                    if (respuesta == null) { f.Close(); continue; }
                    if (respuesta != "") f.Controls["Direccion"].Text = respuesta;
                    ((Button)f.AcceptButton).PerformClick();
                }
            };
            reloj.Start();
            try { return Mensajes(EncodeColors.EtiquetarColores); }
            finally { reloj.Stop(); reloj.Dispose(); }
        }

        [Fact]
        public void EscribeElColorDeCadaCeldaEnUnaColumnaNueva()
        {
            var hoja = Colores();
            hoja.get_Range("B2:B5").Select();
            Assert.Empty(Etiquetar(""));
            Assert.Equal(new[] { "Item|Colour||Note", "a||255|n1", "b||65280|n2", "c||0|n3", "d||16777215|n4", "|||" }, Filas(hoja, "A1:D6"));
        }

        // Several columns or areas are refused and asked again; merged cells end the command, as Cancel does.
        [Theory]
        [InlineData(new[] { "B2:C5", "A1,B2:B3", "B2:B3" }, 2, "MSG_UNA_COL", "Item|Colour||Note", "a||255|n1")]
        [InlineData(new[] { "B2:B5" }, 1, "MSG_NO_AGRUP", "Item|Colour|Note|", "a||n1|")]
        [InlineData(new string[] { null }, 0, null, "Item|Colour|Note|", "a||n1|")]
        public void RehusaVariasColumnasYCeldasCombinadas(string[] respuestas, int veces, string mensaje, string encabezado, string fila2)
        {
            var hoja = Colores();
            hoja.get_Range("B4:B5").Merge();
            var esperados = new List<string>();
            for (int i = 0; i < veces; i++) esperados.Add(MsgsResources.ResourceManager.GetString(mensaje));
            Assert.Equal(esperados, Etiquetar(respuestas));
            Assert.Equal(new[] { encabezado, fila2 }, Filas(hoja, "A1:D2"));
        }
    }
}
