/*
 * A Windows Forms dialog inside Excel moves, row by row, the cells of a source column whose values
 * are of the ticked kinds into a destination column. The user sets the data area by typing it or
 * through a selection button, whose before and after events pass the current selection in and
 * write the found range back. On OK the inputs are checked in order, the rows to move are
 * gathered, the user is asked before any filled destination cell is overwritten, and then cells
 * are copied and emptied under a progress bar that Cancel can stop. Handlers that read or write
 * addresses switch the thread culture to en-US and restore it in a finally block.
 */
namespace ReportInverter {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Globalization;
    using System.Threading;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using btDataRSel;

    /// <summary>
    /// Dialog that splits a column of mixed data by kind: every cell of the source column, within
    /// the data area, whose value is of a ticked kind (text, number, date) is moved to the
    /// destination column on the same row. The sheet is changed in place.
    /// </summary>
    internal class FindD_ExtractDataTypes : System.Windows.Forms.Form {
        Thread thisThread = Thread.CurrentThread;
        /// <summary>
        /// Culture of the thread that built the form; every handler that sets en-US puts this value
        /// back in its finally block.
        /// </summary>
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// The as cast yields null when the host is not an Excel application; the first member
        /// access in the constructor then throws, and its catch shows the message.
        /// </summary>
        Excel._Application MyHostApp = (AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Excel._Application);
        /// <summary>
        /// Selection taken when the form loads; btdrsSelDatos_BtnClickBefore uses it as the start
        /// cell, and the OK and Cancel paths release it.
        /// </summary>
        Excel.Range sel;
        /// <summary>
        /// Range returned by the selection button, kept so the OK and Cancel paths can release it.
        /// </summary>
        Excel.Range rangoDatos;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private RefEditNet.RefEditNet rfenColFuente;
        private RefEditNet.RefEditNet rfenColDestino;
        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Label lbColFuente;
        private System.Windows.Forms.Label lbColDestino;
        private System.Windows.Forms.GroupBox gbxTiposDatos;
        private System.Windows.Forms.CheckBox ckbxTexto;
        private System.Windows.Forms.CheckBox ckbxNumeros;
        private System.Windows.Forms.CheckBox ckbxFechas;
        private System.Windows.Forms.ProgressBar pbAvance;
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpBuscReubicar;
        private System.Windows.Forms.Label lbEval;
        /// <summary>
        /// When true, a Cancel click closes the dialog; otherwise the click only sets it to true,
        /// which the move loop checks at each progress step. It is passed by reference to
        /// Supp.activaAvance2 when a run starts.
        /// </summary>
        bool cancelar = true;
        /// <summary>
        /// Binds the three reference boxes and the selection button to the host and the sheet
        /// active now; a failure is shown, not rethrown.
        /// </summary>
        public FindD_ExtractDataTypes() {
            // Enable Windows XP visual effects
            Application.EnableVisualStyles();

            InitializeComponent();

            try {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenColFuente.ExcelAppObj = MyHostApp;
                rfenColFuente.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenColDestino.ExcelAppObj = MyHostApp;
                rfenColDestino.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            } catch (Exception excepto) {
                MessageBox.Show(excepto.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each reference box takes its label text as its input-box prompt.
        /// </summary>
        private void rfenAreaDatos_Load(object sender, System.EventArgs e) {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenColFuente_Load(object sender, System.EventArgs e) {
            rfenColFuente.InputboxPrompt = lbColFuente.Text;
        }

        private void rfenColDestino_Load(object sender, System.EventArgs e) {
            rfenColDestino.InputboxPrompt = lbColDestino.Text;
        }

        private void FormBuscaReubicar_Load(object sender, System.EventArgs e) {
            // Every later get_Range and Cells call goes through Supp.hActiva, so it must be set
            // before OK is pressed.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = (MyHostApp.Selection as Excel.Range);
                // When the selection is not a range, such as a shape, the as cast gives null and
                // nothing is prefilled; finally still restores the culture.
                if (sel == null) return;
                // A single cell is not written to the area box. For example, B2:D9 is written as
                // $B$2:$D$9, while B2 alone is left for the selection button.
                if (sel.Columns.Count > 1 || sel.Rows.Count > 1) {
                    rfenAreaDatos.Text =
                        sel.get_Address(
                            Missing.Value,
                            Missing.Value,
                            Excel.XlReferenceStyle.xlA1,
                            Missing.Value,
                            Missing.Value
                        );
                }
            } finally {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Start cell for the selection button: the single selected cell if the area box is empty,
        /// else the range in the box if valid, else null.
        /// </summary>
        private void btdrsSelDatos_BtnClickBefore() {
            if (rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count == 1 && sel.Rows.Count == 1) {
                btdrsSelDatos.InputCell = sel;
                return;
            }
            if (rfenAreaDatos.ValidRange) {
                btdrsSelDatos.InputCell = ((Excel._Worksheet)Supp.hActiva).get_Range(rfenAreaDatos.Text, Missing.Value);
                return;
            }
            btdrsSelDatos.InputCell = null;
        }

        private void btdrsSelDatos_BtnClickAfter() {
            // A null DataRange leaves the box and selection unchanged.
            rangoDatos = (btdrsSelDatos.DataRange as Excel.Range);
            try {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                if (rangoDatos != null) {
                    rfenAreaDatos.Text =
                        rangoDatos.get_Address(
                            Missing.Value,
                            Missing.Value,
                            Excel.XlReferenceStyle.xlA1,
                            Missing.Value,
                            Missing.Value
                        );
                    rangoDatos.Select();
                }
            } finally {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void FormBuscaReubicar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
            // Cancelling the event keeps the form out of its default question-mark help mode, so
            // only the fixed topic opens.
            e.Cancel = true;
            Help.ShowHelp(this, hpBuscReubicar.HelpNamespace, HelpNavigator.TopicId, 1010.ToString());
        }

        private void btAcercaDe_Click(object sender, System.EventArgs e) {
            Form fAcercaDe = new About();
            fAcercaDe.ShowDialog();
            // A form shown with ShowDialog is not disposed on closing, so it is disposed here.
            fAcercaDe.Dispose();
        }

        /// <summary>
        /// Each failed check shows a message, focuses its box and returns before the sheet changes
        /// and without closing the dialog.
        /// </summary>
        private void btAceptar_Click(object sender, System.EventArgs e) {
            try {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                if (!rfenAreaDatos.ValidRange) {
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                if (Supp.celdasVacias(rfenAreaDatos.SelectRange)) {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                // The data area must be one contiguous area.
                if (rfenAreaDatos.RangeAreas > 1) {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                // A selection of whole rows or columns is cut to the used cells here, so the row
                // bounds read below are those of the data.
                Supp.validaAreaDatos(rfenAreaDatos);

                // The source is one column inside the data area; only its column number is used,
                // over the rows of the data area.
                if (!rfenColFuente.ValidRange) {
                    rfenColFuente.RangeValidate = true;
                    MessageBox.Show(rfenColFuente.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColFuente.Focus(); return;
                }
                if (rfenColFuente.RangeCols > 1 || rfenColFuente.RangeAreas > 1) {
                    MessageBox.Show(MsgsResources.MSG_UNA_COL, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColFuente.Focus(); return;
                }
                // The source column must lie within the area's columns. With area B2:D9, column C
                // passes and column F fails.
                if (rfenColFuente.RangeFirstCol < rfenAreaDatos.RangeFirstCol || rfenColFuente.RangeFirstCol > rfenAreaDatos.RangeLastCol) {
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColFuente.Focus(); return;
                }
                // The source cells over the data-area rows are checked, for example C2:C9 for area
                // B2:D9 and source C; a true result from Supp.celdasVacias stops here.
                if (Supp.celdasVacias(((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[rfenAreaDatos.RangeFirstRow, rfenColFuente.RangeFirstCol], ((Excel._Worksheet)Supp.hActiva).Cells[rfenAreaDatos.RangeLastRow, rfenColFuente.RangeFirstCol]))) {
                    MessageBox.Show(MsgsResources.MSG_AREA_FTE_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColFuente.Focus(); return;
                }
                // The destination is one column, anywhere but the source column.
                if (!rfenColDestino.ValidRange || rfenColDestino.RangeCols > 1 || rfenColDestino.RangeAreas > 1 || rfenColDestino.RangeFirstCol == rfenColFuente.RangeFirstCol) {
                    MessageBox.Show(MsgsResources.MSG_COL_DESTINO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColDestino.Focus(); return;
                }

                // Declared outside the try so that finally can reselect and release them.
                Excel.Range rangoDatosExt = null;
                Excel.Range celdaFuente = null;
                // Finally sets ScreenUpdating to this value, true.
                bool oldScreenUpdating = true;

                try {
                    rangoDatosExt = (Excel.Range)rfenAreaDatos.SelectRange;
                    int renIniDatos = rangoDatosExt.Row;
                    // Last data row. An area starting at row 2 with 8 rows gives rows 2 to 9.
                    int renFinDatos = rangoDatosExt.Row + rangoDatosExt.Rows.Count - 1;
                    // Only the first column of each column box is used; the rows always come from
                    // the data area.
                    int colFuente = rfenColFuente.RangeFirstCol;
                    int colDestino = rfenColDestino.RangeFirstCol;

                    // The rows to move are found first, so the user can still stop before
                    // anything changes when a destination cell that would be written holds data.
                    List<int> rensMover = new List<int>();
                    bool destinoOcupado = false;
                    for (int ren = renIniDatos; ren <= renFinDatos; ren++) {
                        // Rows whose source cell is empty or of an unticked kind are skipped and
                        // never touched.
                        if (!esTipoElegido((Excel.Range)((Excel._Worksheet)Supp.hActiva).Cells[ren, colFuente])) continue;
                        rensMover.Add(ren);
                        // Only destination cells on rows that will be written count, so data on
                        // other rows of that column raises no question.
                        if (((Excel.Range)((Excel._Worksheet)Supp.hActiva).Cells[ren, colDestino]).Value2 != null) destinoOcupado = true;
                    }
                    // Only Yes goes on. Returning here still runs finally, which closes the dialog.
                    if (destinoOcupado && MessageBox.Show(MsgsResources.MSG_DESTINO_OCUP, Supp.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    rangoDatosExt.get_Resize(1, 1).Select();

                    inhabilitaControles();
                    // The progress bar is sized to rensMover.Count steps and handed the cancel
                    // flag by reference.
                    Supp.activaAvance2(pbAvance, btCancelar, rensMover.Count, ref cancelar);
                    MyHostApp.ScreenUpdating = false;

                    for (int i = 0; i < rensMover.Count; i++) {
                        // Cancelling stops between cells and leaves the cells already moved in
                        // their new place.
                        if (((i + 1) % pbAvance.Step) == 0) {
                            // With a Step of 10 this runs for i = 9, 19 and so on, so the flag is
                            // checked before the 10th, 20th and later cells move; the return goes
                            // through finally, which closes the dialog.
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar) return;
                        }
                        // Copy takes the value with its number format, so a date stays a date and
                        // a text of digits stays text; the source cell is then emptied.
                        celdaFuente = (Excel.Range)((Excel._Worksheet)Supp.hActiva).Cells[rensMover[i], colFuente];
                        celdaFuente.Copy(((Excel._Worksheet)Supp.hActiva).Cells[rensMover[i], colDestino]);
                        celdaFuente.Value2 = null;
                    }

                    // Cleared only after a full run; a cancel or an error leaves it set.
                    Supp.hActiva = null;
                } catch (Exception excepcion) {
                    // After an error, the cells already moved stay moved, and finally still closes
                    // the dialog.
                    MessageBox.Show(MsgsResources.MSG_ERROR_AL_REUBICAR + " " + excepcion.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } finally {
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = oldScreenUpdating;
                    if (rangoDatosExt != null) rangoDatosExt.get_Resize(1, 1).Select();

                    // Two collect-and-wait passes let the wrappers of the Range objects made by
                    // each Cells call in the loops be finalized, dropping their references to
                    // Excel.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    if (sel != null) Marshal.FinalReleaseComObject(sel);
                    if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
                    if (celdaFuente != null) Marshal.FinalReleaseComObject(celdaFuente);
                    if (rangoDatosExt != null) Marshal.FinalReleaseComObject(rangoDatosExt);

                    // Reached after a finished run, a cancel, an error, or a No to the overwrite
                    // question.
                    Close();
                }
            } finally {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// True when the cell holds a value of a ticked kind. Value2 gives text as a string, while
        /// a date comes as a plain double there, so only Value tells a date from a number.
        /// Anything else that is not empty counts as a number.
        /// </summary>
        private bool esTipoElegido(Excel.Range celda) {
            // An empty cell never matches, whatever is ticked.
            if (celda.Value2 == null) return false;
            if (celda.Value2 is string) return ckbxTexto.Checked;
            if (celda.Value is DateTime) return ckbxFechas.Checked;
            return ckbxNumeros.Checked;
        }

        /// <summary>
        /// Locks every input during a run but leaves Cancel enabled so it can stop the loop.
        /// </summary>
        private void inhabilitaControles() {
            // RefEditAreaDatos
            lbAreaDatos.Enabled = false; rfenAreaDatos.Enabled = false; btdrsSelDatos.Enabled = false;
            // RefEditColumnas
            lbColFuente.Enabled = false; rfenColFuente.Enabled = false;
            lbColDestino.Enabled = false; rfenColDestino.Enabled = false;
            // CheckBoxTipos
            gbxTiposDatos.Enabled = false;
            // ButtonAceptar/Cancelar/Acerca de
            btAceptar.Enabled = false; btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }

        private void btCancelar_Click(object sender, System.EventArgs e) {
            // Before a run the flag is true and Cancel closes the dialog. During a run it sets the
            // flag, and the move loop then stops at its next check and closes the dialog through
            // OK's finally.
            if (cancelar) {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Close();
                // These ranges are released after Close, the same ones the OK path releases.
                if (sel != null) Marshal.FinalReleaseComObject(sel);
                if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
            } else
                cancelar = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout comes from the form's resources. Only the text box starts ticked, the two column
        /// boxes take whole columns, and the load, help, click and selection-button events are
        /// wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindD_ExtractDataTypes));
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.lbColFuente = new System.Windows.Forms.Label();
            this.lbColDestino = new System.Windows.Forms.Label();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.gbxTiposDatos = new System.Windows.Forms.GroupBox();
            this.ckbxTexto = new System.Windows.Forms.CheckBox();
            this.ckbxNumeros = new System.Windows.Forms.CheckBox();
            this.ckbxFechas = new System.Windows.Forms.CheckBox();
            this.rfenColFuente = new RefEditNet.RefEditNet();
            this.rfenColDestino = new RefEditNet.RefEditNet();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpBuscReubicar = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.gbxTiposDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.btAceptar, null);
            this.hpBuscReubicar.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpBuscReubicar.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.btCancelar, null);
            this.hpBuscReubicar.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpBuscReubicar.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpBuscReubicar.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpBuscReubicar.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // lbColFuente
            // 
            this.lbColFuente.AccessibleDescription = null;
            this.lbColFuente.AccessibleName = null;
            resources.ApplyResources(this.lbColFuente, "lbColFuente");
            this.lbColFuente.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.lbColFuente, null);
            this.hpBuscReubicar.SetHelpNavigator(this.lbColFuente, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColFuente.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.lbColFuente, null);
            this.lbColFuente.Name = "lbColFuente";
            this.hpBuscReubicar.SetShowHelp(this.lbColFuente, ((bool)(resources.GetObject("lbColFuente.ShowHelp"))));
            // 
            // lbColDestino
            // 
            this.lbColDestino.AccessibleDescription = null;
            this.lbColDestino.AccessibleName = null;
            resources.ApplyResources(this.lbColDestino, "lbColDestino");
            this.lbColDestino.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.lbColDestino, null);
            this.hpBuscReubicar.SetHelpNavigator(this.lbColDestino, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColDestino.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.lbColDestino, null);
            this.lbColDestino.Name = "lbColDestino";
            this.hpBuscReubicar.SetShowHelp(this.lbColDestino, ((bool)(resources.GetObject("lbColDestino.ShowHelp"))));
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.pbAvance, null);
            this.hpBuscReubicar.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpBuscReubicar.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // gbxTiposDatos
            // 
            this.gbxTiposDatos.AccessibleDescription = null;
            this.gbxTiposDatos.AccessibleName = null;
            resources.ApplyResources(this.gbxTiposDatos, "gbxTiposDatos");
            this.gbxTiposDatos.BackgroundImage = null;
            this.gbxTiposDatos.Controls.Add(this.ckbxTexto);
            this.gbxTiposDatos.Controls.Add(this.ckbxNumeros);
            this.gbxTiposDatos.Controls.Add(this.ckbxFechas);
            this.gbxTiposDatos.Font = null;
            this.gbxTiposDatos.ForeColor = System.Drawing.Color.Blue;
            this.hpBuscReubicar.SetHelpKeyword(this.gbxTiposDatos, null);
            this.hpBuscReubicar.SetHelpNavigator(this.gbxTiposDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxTiposDatos.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.gbxTiposDatos, null);
            this.gbxTiposDatos.Name = "gbxTiposDatos";
            this.hpBuscReubicar.SetShowHelp(this.gbxTiposDatos, ((bool)(resources.GetObject("gbxTiposDatos.ShowHelp"))));
            this.gbxTiposDatos.TabStop = false;
            // 
            // ckbxTexto
            // 
            this.ckbxTexto.AccessibleDescription = null;
            this.ckbxTexto.AccessibleName = null;
            resources.ApplyResources(this.ckbxTexto, "ckbxTexto");
            this.ckbxTexto.BackgroundImage = null;
            this.ckbxTexto.Checked = true;
            this.ckbxTexto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxTexto.Font = null;
            this.ckbxTexto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpBuscReubicar.SetHelpKeyword(this.ckbxTexto, null);
            this.hpBuscReubicar.SetHelpNavigator(this.ckbxTexto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxTexto.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.ckbxTexto, null);
            this.ckbxTexto.Name = "ckbxTexto";
            this.hpBuscReubicar.SetShowHelp(this.ckbxTexto, ((bool)(resources.GetObject("ckbxTexto.ShowHelp"))));
            this.ckbxTexto.UseVisualStyleBackColor = true;
            // 
            // ckbxNumeros
            // 
            this.ckbxNumeros.AccessibleDescription = null;
            this.ckbxNumeros.AccessibleName = null;
            resources.ApplyResources(this.ckbxNumeros, "ckbxNumeros");
            this.ckbxNumeros.BackgroundImage = null;
            this.ckbxNumeros.Font = null;
            this.ckbxNumeros.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpBuscReubicar.SetHelpKeyword(this.ckbxNumeros, null);
            this.hpBuscReubicar.SetHelpNavigator(this.ckbxNumeros, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxNumeros.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.ckbxNumeros, null);
            this.ckbxNumeros.Name = "ckbxNumeros";
            this.hpBuscReubicar.SetShowHelp(this.ckbxNumeros, ((bool)(resources.GetObject("ckbxNumeros.ShowHelp"))));
            this.ckbxNumeros.UseVisualStyleBackColor = true;
            // 
            // ckbxFechas
            // 
            this.ckbxFechas.AccessibleDescription = null;
            this.ckbxFechas.AccessibleName = null;
            resources.ApplyResources(this.ckbxFechas, "ckbxFechas");
            this.ckbxFechas.BackgroundImage = null;
            this.ckbxFechas.Font = null;
            this.ckbxFechas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpBuscReubicar.SetHelpKeyword(this.ckbxFechas, null);
            this.hpBuscReubicar.SetHelpNavigator(this.ckbxFechas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxFechas.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.ckbxFechas, null);
            this.ckbxFechas.Name = "ckbxFechas";
            this.hpBuscReubicar.SetShowHelp(this.ckbxFechas, ((bool)(resources.GetObject("ckbxFechas.ShowHelp"))));
            this.ckbxFechas.UseVisualStyleBackColor = true;
            // 
            // rfenColFuente
            // 
            this.rfenColFuente.AccessibleDescription = null;
            this.rfenColFuente.AccessibleName = null;
            resources.ApplyResources(this.rfenColFuente, "rfenColFuente");
            this.rfenColFuente.BackgroundImage = null;
            this.rfenColFuente.CurrentWorkSheet = null;
            this.rfenColFuente.EntireCol = true;
            this.rfenColFuente.EntireRow = false;
            this.rfenColFuente.ExcelAppObj = null;
            this.rfenColFuente.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.rfenColFuente, null);
            this.hpBuscReubicar.SetHelpNavigator(this.rfenColFuente, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColFuente.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.rfenColFuente, null);
            this.rfenColFuente.InputboxPrompt = "";
            this.rfenColFuente.Name = "rfenColFuente";
            this.rfenColFuente.RangeValidate = false;
            this.hpBuscReubicar.SetShowHelp(this.rfenColFuente, ((bool)(resources.GetObject("rfenColFuente.ShowHelp"))));
            this.rfenColFuente.WidthTextbox = 120;
            this.rfenColFuente.Load += new System.EventHandler(this.rfenColFuente_Load);
            // 
            // rfenColDestino
            // 
            this.rfenColDestino.AccessibleDescription = null;
            this.rfenColDestino.AccessibleName = null;
            resources.ApplyResources(this.rfenColDestino, "rfenColDestino");
            this.rfenColDestino.BackgroundImage = null;
            this.rfenColDestino.CurrentWorkSheet = null;
            this.rfenColDestino.EntireCol = true;
            this.rfenColDestino.EntireRow = false;
            this.rfenColDestino.ExcelAppObj = null;
            this.rfenColDestino.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.rfenColDestino, null);
            this.hpBuscReubicar.SetHelpNavigator(this.rfenColDestino, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColDestino.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.rfenColDestino, null);
            this.rfenColDestino.InputboxPrompt = "";
            this.rfenColDestino.Name = "rfenColDestino";
            this.rfenColDestino.RangeValidate = false;
            this.hpBuscReubicar.SetShowHelp(this.rfenColDestino, ((bool)(resources.GetObject("rfenColDestino.ShowHelp"))));
            this.rfenColDestino.WidthTextbox = 120;
            this.rfenColDestino.Load += new System.EventHandler(this.rfenColDestino_Load);
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpBuscReubicar.SetHelpKeyword(this.btAcercaDe, null);
            this.hpBuscReubicar.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpBuscReubicar.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpBuscReubicar
            // 
            resources.ApplyResources(this.hpBuscReubicar, "hpBuscReubicar");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpBuscReubicar.SetHelpKeyword(this.lbEval, null);
            this.hpBuscReubicar.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpBuscReubicar.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
            // 
            // btdrsSelDatos
            // 
            this.btdrsSelDatos.AccessibleDescription = null;
            this.btdrsSelDatos.AccessibleName = null;
            resources.ApplyResources(this.btdrsSelDatos, "btdrsSelDatos");
            this.btdrsSelDatos.BackgroundImage = null;
            this.btdrsSelDatos.DataRange = null;
            this.btdrsSelDatos.ExcelAppObj = null;
            this.btdrsSelDatos.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpBuscReubicar.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpBuscReubicar.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
            this.btdrsSelDatos.BtnClickBefore += new btDataRSel.BtnClickBeforeEventHandler(this.btdrsSelDatos_BtnClickBefore);
            this.btdrsSelDatos.BtnClickAfter += new btDataRSel.BtnClickAfterEventHandler(this.btdrsSelDatos_BtnClickAfter);
            // 
            // rfenAreaDatos
            // 
            this.rfenAreaDatos.AccessibleDescription = null;
            this.rfenAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.rfenAreaDatos, "rfenAreaDatos");
            this.rfenAreaDatos.BackgroundImage = null;
            this.rfenAreaDatos.CurrentWorkSheet = null;
            this.rfenAreaDatos.EntireCol = false;
            this.rfenAreaDatos.EntireRow = false;
            this.rfenAreaDatos.ExcelAppObj = null;
            this.rfenAreaDatos.Font = null;
            this.hpBuscReubicar.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpBuscReubicar.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpBuscReubicar.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 248;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // FindD_ExtractDataTypes
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbColFuente);
            this.Controls.Add(this.rfenColFuente);
            this.Controls.Add(this.lbColDestino);
            this.Controls.Add(this.rfenColDestino);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.gbxTiposDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpBuscReubicar.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpBuscReubicar.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpBuscReubicar.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindD_ExtractDataTypes";
            this.hpBuscReubicar.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormBuscaReubicar_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormBuscaReubicar_HelpButtonClicked);
            this.gbxTiposDatos.ResumeLayout(false);
            this.gbxTiposDatos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
