// Stand-in for the spreadsheet host program, which does not exist on these machines. It does the
// host's part and no more: opens a CSV file as the first sheet of a workbook in the host stand-in,
// loads the add-in module over it (AddinStartupComplete, then WorkbookActivate), prints the ribbon,
// and, given a range and a button caption, selects the range, clicks that button as the host would
// and prints every sheet of every open workbook as CSV. With no one at the screen (xvfb-run), it
// prints each window the add-in opens and closes it; a typed answer, when given, goes into the
// window's text box first.
//
// usage: ExcelHost.exe book.csv [range "button caption" [typed answer]]
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length < 3)
            {
                Console.Error.WriteLine("usage: ExcelHost.exe book.csv [range \"button caption\" [typed answer]]");
                return 2;
            }
            var app = new Excel.ApplicationClass();
            app.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            var hoja = (Excel.Worksheet)app.ActiveSheet;
            var filas = LeerCsv(File.ReadAllText(args[0]));
            for (int r = 0; r < filas.Count; r++)
                for (int c = 0; c < filas[r].Count; c++)
                {
                    double n;
                    string campo = filas[r][c];
                    if (campo.Length == 0) continue;
                    ((Excel.Range)hoja.Cells[r + 1, c + 1]).Value2 = double.TryParse(campo, NumberStyles.Float, CultureInfo.InvariantCulture, out n) ? (object)n : "'" + campo;
                }

            var modulo = new ReportInverter.AddinModule();
            modulo.Conectar(app);
            modulo.LibroActivo(app.Libros[0], true);

            var cinta = modulo.GetContainer().Components.OfType<ADXRibbonTab>().First();
            Console.WriteLine(cinta.Caption);
            foreach (ADXRibbonGroup grupo in cinta.Controls)
            {
                Console.WriteLine("  " + Visible(grupo.Caption));
                ImprimirControles(grupo.Controls, "    ");
            }
            if (args.Length < 3) return 0;

            var boton = Botones(cinta.Controls).FirstOrDefault(b => Visible(b.Caption) == args[2]);
            if (boton == null)
            {
                Console.Error.WriteLine("no ribbon button with the caption \"" + args[2] + "\"");
                return 2;
            }
            hoja.get_Range(args[1]).Select();
            var vistas = new HashSet<Form>();
            var respondidas = new HashSet<Form>();
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += delegate { AtenderVentanas(vistas, respondidas, args.Length > 3 ? args[3] : null); };
            reloj.Start();
            boton.Pulsar();
            reloj.Stop();

            foreach (var libro in app.Libros)
                foreach (var h in libro.Hojas)
                {
                    Console.WriteLine("== " + libro.Nombre + " / " + h.Nombre);
                    ImprimirHoja(h);
                }
            return 0;
        }

        private static void ImprimirControles(ADXControls controles, string sangria)
        {
            foreach (var c in controles)
            {
                if (c is ADXRibbonButton)
                    Console.WriteLine(sangria + Visible(((ADXRibbonButton)c).Caption) + (((ADXRibbonButton)c).Enabled ? "  [enabled]" : "  [disabled]"));
                else if (c is ADXRibbonLabel)
                    Console.WriteLine(sangria + Visible(((ADXRibbonLabel)c).Caption));
                else if (c is ADXRibbonMenu)
                {
                    Console.WriteLine(sangria + Visible(((ADXRibbonMenu)c).Caption) + ":");
                    ImprimirControles(((ADXRibbonMenu)c).Controls, sangria + "  ");
                }
            }
        }

        /// <summary>A caption as the ribbon shows it: "&&" stands for one ampersand.</summary>
        private static string Visible(string caption)
        {
            return caption.Replace("&&", "&");
        }

        private static IEnumerable<ADXRibbonButton> Botones(ADXControls controles)
        {
            foreach (var c in controles)
            {
                if (c is ADXRibbonButton) yield return (ADXRibbonButton)c;
                var hijos = c is ADXRibbonGroup ? ((ADXRibbonGroup)c).Controls : c is ADXRibbonMenu ? ((ADXRibbonMenu)c).Controls : null;
                if (hijos != null) foreach (var b in Botones(hijos)) yield return b;
            }
        }

        /// <summary>
        /// Prints each new window with its texts; types the answer into the first empty text box
        /// and presses the window's default button, once; closes the window otherwise.
        /// </summary>
        private static void AtenderVentanas(HashSet<Form> vistas, HashSet<Form> respondidas, string respuesta)
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (!f.Visible) continue;
                if (vistas.Add(f))
                {
                    Console.WriteLine("[window] " + f.Text);
                    var msg = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (msg != null) Console.WriteLine("  " + msg.GetValue(f));
                    ImprimirTextos(f, "  ");
                    continue;
                }
                var caja = Cajas(f).FirstOrDefault(t => t.Text.Length == 0);
                if (respuesta != null && caja != null && f.AcceptButton != null && respondidas.Add(f))
                {
                    Console.WriteLine("[typed] " + respuesta);
                    caja.Text = respuesta;
                    // Pressed after this tick returns, so the next ticks can answer what it opens.
                    f.BeginInvoke((MethodInvoker)((Button)f.AcceptButton).PerformClick);
                }
                else
                {
                    f.Close();
                }
            }
        }

        private static void ImprimirTextos(Control padre, string sangria)
        {
            foreach (Control c in padre.Controls)
            {
                if (c.Visible && (c is Label || c is CheckBox || c is RadioButton) && c.Text.Length > 0)
                    Console.WriteLine(sangria + c.Text.Replace(Environment.NewLine, " / "));
                ImprimirTextos(c, sangria);
            }
        }

        private static IEnumerable<TextBox> Cajas(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                if (c is TextBox && c.Visible && c.Enabled) yield return (TextBox)c;
                foreach (var t in Cajas(c)) yield return t;
            }
        }

        private static void ImprimirHoja(Excel.Worksheet hoja)
        {
            var ultima = hoja.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing);
            for (int r = 1; r <= ultima.Row; r++)
            {
                var campos = new List<string>();
                for (int c = 1; c <= ultima.Column; c++)
                {
                    object v = ((Excel.Range)hoja.Cells[r, c]).Value;
                    string s = v is DateTime ? ((DateTime)v).ToString("M/d/yyyy", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    campos.Add(s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
                }
                Console.WriteLine(string.Join(",", campos));
            }
        }

        /// <summary>CSV rows: fields split on commas; quoted fields may hold commas, quotes ("") and line breaks.</summary>
        private static List<List<string>> LeerCsv(string texto)
        {
            var filas = new List<List<string>>();
            var fila = new List<string>();
            var campo = new StringBuilder();
            bool comillas = false;
            for (int i = 0; i < texto.Length; i++)
            {
                char ch = texto[i];
                if (comillas)
                {
                    if (ch == '"' && i + 1 < texto.Length && texto[i + 1] == '"') { campo.Append('"'); i++; }
                    else if (ch == '"') comillas = false;
                    else campo.Append(ch);
                }
                else if (ch == '"') comillas = true;
                else if (ch == ',') { fila.Add(campo.ToString()); campo.Clear(); }
                else if (ch == '\n' || ch == '\r')
                {
                    if (ch == '\r' && i + 1 < texto.Length && texto[i + 1] == '\n') i++;
                    fila.Add(campo.ToString()); campo.Clear();
                    filas.Add(fila); fila = new List<string>();
                }
                else campo.Append(ch);
            }
            if (campo.Length > 0 || fila.Count > 0) { fila.Add(campo.ToString()); filas.Add(fila); }
            return filas;
        }
    }
}
