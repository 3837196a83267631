namespace ReportInverter {
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using AddinExpress.MSO;

    /// <summary>
    /// Shared state and helpers of the dialogs: the sheet they work on, the licence interlock, the
    /// evaluation label, the progress and cancel protocol and the checks on the data area.
    /// </summary>
    internal static class Supp {
        /// <summary>
        /// The sheet each dialog works on: set in its Load, repointed to the copy when the run works
        /// on a new workbook, and cleared at the end of a successful run.
        /// </summary>
        internal static Excel.Worksheet hActiva;
        /// <summary>Title of every message box; AddinStartupComplete reads it from AssemblyProduct.</summary>
        internal static string productName;
        /// <summary>Set at startup; cleared once evaluacion finds a licence.</summary>
        internal static bool eval;

        internal const string LICENSE_PARAMETERS = "ReportInverter";
        internal static string licenseFile = "ReportInverter.lic";
        internal static string preActPassw = String.Empty;
        internal static string preActLicenseFile = "ReportInverter.pre.lic";

        /// <summary>
        /// The interlock before every command. With a licence it clears eval and lets the command
        /// run; without one it tells the user and the command does not run.
        /// </summary>
        internal static bool evaluacion() {
            AuthenticatedLicenseProvider2 lprov = new AuthenticatedLicenseProvider2();
            AuthenticatedLicense license = lprov.GetLicense(LICENSE_PARAMETERS, licenseFile, false);
            if (license != null) {
                eval = false;
                return true;
            }
            MessageBox.Show(MsgsResources.MSG_LIC_UNREG, productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Shows the text in the dialog's red label while in evaluation mode.</summary>
        internal static void turnOnMsgEval(Label lbEval, string texto) {
            lbEval.Text = texto;
            lbEval.Visible = eval;
        }

        /// <summary>
        /// Starts a run: cancelar becomes false (Cancel now only asks the loop to stop), the bar
        /// counts one unit per row and Step is never 0, since the loops test "% pbAvance.Step".
        /// </summary>
        internal static void activaAvance2(ProgressBar pbAvance, Button btCancelar, int total, ref bool cancelar) {
            cancelar = false;
            pbAvance.Minimum = 0;
            pbAvance.Value = 0;
            pbAvance.Maximum = Math.Max(total, 1);
            pbAvance.Step = Math.Max(total / 100, 1);
            pbAvance.Visible = true;
            btCancelar.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>Advances the bar and lets the Cancel click through.</summary>
        internal static void refrescaAvance(ProgressBar pbAvance) {
            pbAvance.PerformStep();
            Application.DoEvents();
        }

        /// <summary>Resets and hides the bar; safe on a bar that was never activated.</summary>
        internal static void restauraAvance(ProgressBar pbAvance) {
            pbAvance.Value = pbAvance.Minimum;
            pbAvance.Visible = false;
        }

        /// <summary>True when every cell of the range is empty. The range stays usable.</summary>
        internal static bool celdasVacias(object rango) {
            Excel._Application app = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
            return app.WorksheetFunction.CountA(rango, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value) == 0;
        }

        /// <summary>
        /// Cuts the data area where the sheet's data ends, so that a selection of whole rows or
        /// columns covers only the used cells. Setting Text parses the area again.
        /// </summary>
        internal static void validaAreaDatos(global::RefEditNet.RefEditNet rfen) {
            Excel.Range area = rfen.SelectRange as Excel.Range;
            if (area == null || area.Areas.Count > 1) return;
            Excel.Range todas = ((Excel._Worksheet)hActiva).Cells;
            Excel.Range ultRen = todas.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);
            Excel.Range ultCol = todas.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);
            if (ultRen == null) return;
            int renFin = Math.Min(area.Row + area.Rows.Count - 1, Math.Max(ultRen.Row, area.Row));
            int colFin = Math.Min(area.Column + area.Columns.Count - 1, Math.Max(ultCol.Column, area.Column));
            if (renFin < area.Row + area.Rows.Count - 1 || colFin < area.Column + area.Columns.Count - 1) {
                rfen.Text = hActiva.get_Range(hActiva.Cells[area.Row, area.Column], hActiva.Cells[renFin, colFin]).get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
            }
        }

        /// <summary>
        /// Before whole rows ('F') or whole columns ('C') of the area are deleted or shifted: when
        /// those rows or columns hold data outside the area, asks whether to go on. True abandons.
        /// </summary>
        internal static bool abandonaPorDatosFuera(int renIni, int renFin, int colIni, int colFin, char tipo) {
            Excel.Range todas = ((Excel._Worksheet)hActiva).Cells;
            int maxRen = todas.Rows.Count, maxCol = todas.Columns.Count;
            string msg;
            bool fuera;
            if (tipo == 'F') {
                fuera = hayDatos(renIni, 1, renFin, colIni - 1) || hayDatos(renIni, colFin + 1, renFin, maxCol);
                msg = MsgsResources.MSG_RENS_OCUP;
            } else if (tipo == 'C') {
                fuera = hayDatos(1, colIni, renIni - 1, colFin) || hayDatos(renFin + 1, colIni, maxRen, colFin);
                msg = MsgsResources.MSG_COLS_OCUP;
            } else {
                MessageBox.Show(MsgsResources.MSG_OPC_NO_VALIDA, productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            if (!fuera) return false;
            return MessageBox.Show(msg, productName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes;
        }

        private static bool hayDatos(int ren1, int col1, int ren2, int col2) {
            if (ren2 < ren1 || col2 < col1) return false;
            return !celdasVacias(hActiva.get_Range(hActiva.Cells[ren1, col1], hActiva.Cells[ren2, col2]));
        }

        /// <summary>The last filled row in the columns of the range, or 0 when they are empty.</summary>
        internal static void ultimoRenglon(out int ultimoRen, Excel.Range rango) {
            Excel.Range found = rango.EntireColumn.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);
            ultimoRen = found == null ? 0 : found.Row;
        }
    }
}
