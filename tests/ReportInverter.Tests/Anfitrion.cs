using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

// The dialogs share static state (Supp.hActiva, ADXAddinModule.CurrentInstance) and one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportInverter.Tests
{
    /// <summary>
    /// Plays the host for the tests: a workbook in the host stand-in with the add-in module loaded
    /// over it, and the user's part in a dialog (typing ranges, ticking options, answering boxes).
    /// </summary>
    internal static class Anfitrion
    {
        internal static Excel.ApplicationClass App;

        /// <summary>
        /// A new workbook whose first sheet holds the rows given, fields split on '|' (numbers
        /// become numbers, empty fields empty cells), with the add-in loaded over it.
        /// </summary>
        internal static Excel.Worksheet Hoja(params string[] filas)
        {
            App = new Excel.ApplicationClass();
            App.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            var hoja = (Excel.Worksheet)App.ActiveSheet;
            for (int r = 0; r < filas.Length; r++)
            {
                var campos = filas[r].Split('|');
                for (int c = 0; c < campos.Length; c++)
                    if (campos[c].Length > 0) ((Excel.Range)hoja.Cells[r + 1, c + 1]).Value2 = campos[c];
            }
            new AddinModule().Conectar(App);
            return hoja;
        }

        /// <summary>The rows of a block as text, fields joined by '|', as Hoja takes them.</summary>
        internal static string[] Filas(Excel.Worksheet hoja, string direccion)
        {
            var rango = hoja.get_Range(direccion);
            var filas = new List<string>();
            for (int r = 1; r <= rango.Rows.Count; r++)
            {
                var campos = new List<string>();
                for (int c = 1; c <= rango.Columns.Count; c++)
                    campos.Add(Convert.ToString(rango[r, c].Value2, System.Globalization.CultureInfo.InvariantCulture));
                filas.Add(string.Join("|", campos));
            }
            return filas.ToArray();
        }

        /// <summary>Leaves the sheet with no range selected, as when a picture is selected.</summary>
        internal static void SinRango(Excel.Worksheet hoja)
        {
            hoja.GetType().GetField("Seleccion", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(hoja, null);
        }

        internal static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>Types an address into one of the dialog's range boxes.</summary>
        internal static void Rango(Form dialogo, string rfen, string direccion)
        {
            Campo<RefEditNet.RefEditNet>(dialogo, rfen).Text = direccion;
        }

        /// <summary>
        /// Runs the action while closing every message box it opens (answering with the button of
        /// 'respuesta', or closing it when none is given); returns their texts in order.
        /// </summary>
        internal static List<string> Mensajes(Action accion, DialogResult? respuesta = null)
        {
            var textos = new List<string>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    textos.Add(Campo<string>(f, "msgbox_text"));
                    // Mono's box sets its result in the buttons' Click (its Yes button has DialogResult None), so the text finds it.
                    var boton = respuesta == null ? null : Campo<Button[]>(f, "buttons").FirstOrDefault(b => b != null && (b.DialogResult == respuesta || b.Text.Replace("&", "") == respuesta.ToString()));
                    if (boton != null) boton.PerformClick(); else f.Close();
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            return textos;
        }

        /// <summary>Presses the dialog's OK button, closing the boxes it opens; returns their texts.</summary>
        internal static List<string> Aceptar(Form dialogo, DialogResult? respuesta = null)
        {
            return Mensajes(() => Campo<Button>(dialogo, "btAceptar").PerformClick(), respuesta);
        }
    }
}
