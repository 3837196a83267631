/*
 * Runs a modal dialog inside an Excel add-in that deletes empty rows or empty columns from one
 * contiguous range of the active worksheet. The range comes from the current selection when the
 * form loads, or from the picker button, and is shown as an A1 address in the RefEdit box. The OK
 * handler checks the range, can first copy the sheet, turns off screen updating and calls
 * eliminaFilas or eliminaColumnas, which work on the sheet held in Supp.hActiva. Those loops share
 * the cancelar flag with the Cancel button and the progress bar through Supp. Around its Excel
 * work each handler sets the thread culture to en-US and restores the saved culture in a finally
 * block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportInverter
{
    internal class DeleteBlankRows_Cols : Form
    {
        /// <summary>
        /// Thread and culture captured when the form is built, so every finally block can put back
        /// the culture that was in force before the dialog opened.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// The `as` cast leaves this null if the add-in host is not an Excel application.
        /// </summary>
        Excel._Application MyHostApp = AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        Excel.Range sel;
        Excel.Range areaDatos;
        Excel.Range rangoDatos;
        Excel.Range bufDatos;

        /// <summary>
        /// Inclusive bounds on the length of a run of blank rows that eliminaFilas deletes; set at
        /// the start of each row pass.
        /// </summary>
        int minimo;
        int maximo;
        /// <summary>
        /// Sheet coordinates of the data area, filled in by btAceptar_Click; renFinDatos shrinks as
        /// ejecutaRemocionFilas deletes rows.
        /// </summary>
        int renIniDatos;
        int renFinDatos;
        int colIniDatos;
        int colFinDatos;
        int totRensDatos;
        int totColsDatos;
        
        /// <summary>
        /// While this is true a Cancel click closes the dialog. It is passed by ref to
        /// Supp.activaAvance2; whenever it is false, a Cancel click only sets it back to true, and
        /// the deletion loops see that at their next progress step and stop.
        /// </summary>
        bool cancelar = true;

        public DeleteBlankRows_Cols()
        {
            // Interop failures while wiring the two range controls are reported in a message box;
            // the form is still built and shown.
            Application.EnableVisualStyles();
            InitializeComponent();
            try
            {
                //Assings to the internal RefEdit the current worksheet
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                // The `as` cast gives null when the active sheet is not a worksheet, such as a
                // chart sheet.
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;

                //Assigns the "select range from worksheet" button a host
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Refedit Load
        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            // The picker prompt reuses the label text, so both show the same localized wording.
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        // Form Load
        private void FormElimHileras_Load(object sender, EventArgs e)
        {
            // Every later address lookup and deletion goes through this shared sheet reference, so
            // it must be set before any other handler runs.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try
            {
                // Excel calls below run under en-US; the finally block restores the original
                // culture even if a call throws.
                thisThread.CurrentCulture = new CultureInfo("en-US");
                
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);
                
                sel = MyHostApp.Selection as Excel.Range;
                
                // A selection that is not a range gives null here; the spinner limits below are
                // set all the same.
                // A single cell is not written to the box; BtnClickBefore passes it to the picker
                // instead.
                if (sel != null && (sel.Columns.Count > 1 || sel.Rows.Count > 1))
                {
                    // The address is read in A1 style, for example $B$2:$D$10, which is the form
                    // the RefEdit box parses.
                    rfenAreaDatos.Text = sel.get_Address(
                        Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                }

                // Both spinners are limited to 1..100; with the designer defaults of 1 and 100,
                // any run of up to 100 blank rows qualifies when the block option is on.
                nudDeRens.Minimum = 1;
                nudDeRens.Maximum = 100;
                nudHastaRens.Minimum = 1;
                nudHastaRens.Maximum = 100;
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        // "Select range from worksheet" button BtnClickBefore event 
        private void btdrsSelDatos_BtnClickBefore()
        {
            // An empty box with a single selected cell hands that cell to the picker as its
            // starting point.
            if (rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count == 1 && sel.Rows.Count == 1)
            {
                btdrsSelDatos.InputCell = sel;
            }
            else if (rfenAreaDatos.ValidRange)
            {
                // A valid typed address is resolved on the shared sheet so the picker opens on
                // that range.
                btdrsSelDatos.InputCell = Supp.hActiva.get_Range(rfenAreaDatos.Text);
            }
            else
            {
                btdrsSelDatos.InputCell = null;
            }
        }

        // "Select range from worksheet" button BtnClickAfter event 
        private void btdrsSelDatos_BtnClickAfter()
        {
            // Whatever the picker returned; when it is null, the box and the sheet selection are
            // left unchanged.
            rangoDatos = btdrsSelDatos.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    rfenAreaDatos.Text = rangoDatos.get_Address(
                        Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                    // Selecting the range keeps the sheet selection in step with the address now
                    // shown in the box.
                    rangoDatos.Select();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        // Selects Blank rows elimination
        private void rbElimFilas_CheckedChanged(object sender, EventArgs e)
        {
        }

        // Blank columns elimination selected
        private void rbElimCols_CheckedChanged(object sender, EventArgs e)
        {
            // Column mode clears and disables the block option; unchecking it also raises
            // ckbxElimbloqsRens_CheckedChanged. Returning to row mode re-enables only the
            // checkbox, and the spinners wait until it is checked again.
            if (rbElimCols.Checked == true)
            {
                ckbxElimbloqsRens.Enabled = false;
                ckbxElimbloqsRens.Checked = false;
                nudDeRens.Enabled = false;
                nudHastaRens.Enabled = false;
                lbEntre.Enabled = false;
                lbY.Enabled = false;
                lbFilas.Enabled = false;
            }
            else
            {
                ckbxElimbloqsRens.Enabled = true;
                nudDeRens.Enabled = false;
                nudHastaRens.Enabled = false;
                lbEntre.Enabled = false;
                lbY.Enabled = false;
                lbFilas.Enabled = false;
            }
        }

        // Eliminate contige rows
        private void ckbxElimbloqsRens_CheckedChanged(object sender, EventArgs e)
        {
            // The spinners and their labels are usable only while the block option is checked.
            if (ckbxElimbloqsRens.Checked == true)
            {
                nudDeRens.Enabled = true;
                nudHastaRens.Enabled = true;
                lbEntre.Enabled = true;
                lbY.Enabled = true;
                lbFilas.Enabled = true;
            }
            else
            {
                nudDeRens.Enabled = false;
                nudHastaRens.Enabled = false;
                lbEntre.Enabled = false;
                lbY.Enabled = false;
                lbFilas.Enabled = false;
            }
        }

        // Form HelpButtonClicked
        private void FormElimHileras_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the default help cursor, and the help file from the
            // provider opens at a fixed topic id instead.
            e.Cancel = true;
            Help.ShowHelp(this, hpElimHileras.HelpNamespace, HelpNavigator.TopicId, 1014.ToString());
        }

        // About Button Click
        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            // The About form is shown modally and disposed as soon as it closes.
            About acercaDe = new About();
            acercaDe.ShowDialog();
            acercaDe.Dispose();
        }

        // Run process
        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                // The checks run in order: the address must be valid, the area must not be all
                // empty, and it must be a single block. Each failure returns focus to the box and
                // leaves the dialog open.
                if (!rfenAreaDatos.ValidRange)
                {
                    // Turning on RangeValidate makes the control show its own validation state
                    // beside the message.
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                // A multi-area address is refused because the scans below assume one rectangle.
                if (rfenAreaDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                Excel.Range celdaActiva = null;
                bool screenUpdating = true;

                try
                {
                    // Validates selected range
                    Supp.validaAreaDatos(rfenAreaDatos);

                    areaDatos = rfenAreaDatos.SelectRange as Excel.Range;

                    colIniDatos = areaDatos.Column;
                    // Example: area B3:E10 gives colIniDatos 2, colFinDatos 2+4-1 = 5, renIniDatos
                    // 3, renFinDatos 3+8-1 = 10, totRensDatos 8 and totColsDatos 4.
                    colFinDatos = (colIniDatos + areaDatos.Columns.Count) - 1;
                    renIniDatos = areaDatos.Row;
                    renFinDatos = (renIniDatos + areaDatos.Rows.Count) - 1;
                    totRensDatos = areaDatos.Rows.Count;
                    totColsDatos = areaDatos.Columns.Count;


                    if (rbElimFilas.Checked)
                    {
                        // The flag tells Supp whether rows ('F') or columns ('C') are being
                        // removed. Returning here still runs the finally block below, which closes
                        // the dialog.
                        if (Supp.abandonaPorDatosFuera(renIniDatos, renFinDatos, colIniDatos, colFinDatos, 'F'))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (Supp.abandonaPorDatosFuera(renIniDatos, renFinDatos, colIniDatos, colFinDatos, 'C'))
                        {
                            return;
                        }
                    }

                    // Selects the upper left cell of the data range
                    areaDatos.Resize[1, 1].Select();

                    // Cancel is not among the disabled controls, so it stays usable while deletion
                    // runs.
                    inhabilitaControles();

                    // The progress bar is sized to the row count even in column mode.
                    Supp.activaAvance2(pbAvance, btCancelar, totRensDatos, ref cancelar);

                    if (ckbxLibroNuevo.Checked)
                    {
                        // Worksheet.Copy with neither Before nor After puts a copy of the sheet in
                        // a new workbook, and that copy becomes the active sheet. Supp.hActiva is
                        // repointed to it, so the deletions change the copy and leave the source
                        // sheet as it was; the coordinates stay valid because the copy has the
                        // same layout.
                        this.Refresh(); 
                        Supp.hActiva.Copy(System.Type.Missing, System.Type.Missing);
                        Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;
                        Supp.hActiva.Activate();
                    }

                    // Count of removed rows
                    int totRensElim = 0;

                    // Turning off screen updating keeps Excel from redrawing after each row or
                    // column deletion.
                    MyHostApp.ScreenUpdating = false;

                    if (rbElimFilas.Checked)
                    {
                        eliminaFilas(ref totRensElim);
                    }
                    else
                    {
                        eliminaColumnas();

                    }

                    // The area's old top-left cell is kept so the finally block can select it once
                    // screen updating is back on.
                    celdaActiva = Supp.hActiva.get_Range(
                            Supp.hActiva.Cells[renIniDatos, colIniDatos],
                            Supp.hActiva.Cells[renIniDatos, colIniDatos]);

                    // The shared sheet reference is cleared so no later call reuses this run's
                    // sheet.
                    Supp.hActiva = null;
                }
                catch (Exception err)
                {
                    // Errors are only reported here; the finally block still restores the screen,
                    // releases the COM ranges and closes the form.
                    MessageBox.Show(err.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Supp.restauraAvance(pbAvance);
                    // screenUpdating is never changed, so screen updating is always switched back on,
                    // even after an error.
                    MyHostApp.ScreenUpdating = screenUpdating;
                    if (celdaActiva != null)
                    {
                        celdaActiva.Select();
                    }

                    // Releases objs
                    if (sel != null)
                    {
                        // Each COM range the form holds is released before the form closes,
                        // whether the run succeeded, failed or returned early.
                        Marshal.FinalReleaseComObject(sel);
                    }
                    if (rangoDatos != null)
                    {
                        Marshal.FinalReleaseComObject(rangoDatos);
                    }
                    if (bufDatos != null)
                    {
                        Marshal.FinalReleaseComObject(bufDatos);
                    }
                    if (celdaActiva != null)
                    {
                        Marshal.FinalReleaseComObject(celdaActiva);
                    }
                    if (areaDatos != null)
                    {
                        Marshal.FinalReleaseComObject(areaDatos);
                    }
                    Close();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Scans the data rows from top to bottom and counts each run of fully empty rows. A run is
        /// deleted when the next non-empty row ends it, or when the scan reaches the end, provided
        /// its length lies between minimo and maximo. Example: rows 3..10 with rows 5 and 6 empty:
        /// contador is 1 at row 5, so the run starts there, and 2 at row 6. At row 7, 2 is in
        /// range, so rows 5..6 are deleted, ren drops to 5 and renFinDatos to 8. The next step, ren
        /// 6, is old row 8, because old row 7 has already been checked.
        /// </summary>
        private void eliminaFilas(ref int totRensElim)
        {
            // This local shadows the field of the same name; it holds the range of the row being
            // scanned.
            Excel.Range bufDatos = null;
            bool vacio;

            int contador = 0;
            int ren_RengIniElimCons = 0;

            if (!ckbxElimbloqsRens.Checked)
            {
                // With the block option off, any run from 1 row up to the whole area qualifies.
                minimo = 1;
                maximo = totRensDatos;
            }
            else
            {
                minimo = Convert.ToInt32(nudDeRens.Value);
                maximo = Convert.ToInt32(nudHastaRens.Value);
            }

            int ren = renIniDatos;
            while (ren <= renFinDatos)
            {
                bufDatos = Supp.hActiva.get_Range(
                    Supp.hActiva.Cells[ren, colIniDatos],
                    Supp.hActiva.Cells[ren, colFinDatos]);

                vacio = true;

                // Scans cell by cell of the row
                foreach (Excel.Range celdaRen in bufDatos)
                {
                    // A null Value2 marks an empty cell; the first non-null cell ends the row's
                    // scan early.
                    if (celdaRen.Value2 != null)
                    {
                        vacio = false;
                        break;
                    }
                }

                // No blankrow
                if (!vacio)
                {
                    // If blank rows are contigous 
                    // checks if the count of rows is the selected by the user
                    if (contador >= minimo && contador <= maximo)
                    {
                        // Deleting moves ren back to the start of the deleted run; the increment
                        // below then steps past the non-empty row just checked.
                        ejecutaRemocionFilas(ref ren, ren_RengIniElimCons);
                    }
                    // A non-empty row always ends the current run, whether or not that run was
                    // deleted.
                    contador = 0;
                }
                else
                {
                    contador += 1;
                    //  first blank row
                    // marks the initial row of the contiguous blank rows
                    if (contador == 1)
                    {
                        ren_RengIniElimCons = ren;
                    }
                }

                ren += 1;

                // Refresh the status bar
                if (ren % pbAvance.Step == 0)
                {
                    Supp.refrescaAvance(pbAvance);

                    if (cancelar)
                    {
                        return;
                    }
                }
            }

            // Checks if the last row or consecutive rows with blanks has been 
            // reached by the active row pointer
            if (contador >= minimo && contador <= maximo)
            {
                // After the loop ren is renFinDatos + 1, so a run that reaches the last data row
                // is deleted down to the end of the area.
                ejecutaRemocionFilas(ref ren, ren_RengIniElimCons);
            }

            if (bufDatos != null)
            {
                Marshal.FinalReleaseComObject(bufDatos);
            }

        }

        // Deletes blank columns in the selected range
        private void eliminaColumnas()
        {
            // Walks the area one column at a time, testing a range that is as tall as the data and
            // one column wide, and deletes each entire sheet column whose cells in that range are
            // all empty. The loop runs totColsDatos times.
            Excel.Range bufData = null;
            Excel.Range bufColumnData = null;
            Excel.Range vertSelColData = null;
            bool vacia;

            bufData = Supp.hActiva.get_Range(
                Supp.hActiva.Cells[renIniDatos, colIniDatos],
                Supp.hActiva.Cells[renFinDatos, colFinDatos]);

            // The walking range starts as the area's first column: totRensDatos rows by 1 column.
            vertSelColData = bufData.get_Resize(totRensDatos, 1);
            for (int col = 1; col <= totColsDatos; col++)
            {
                vacia = true;

                foreach (Excel.Range celdaCol in vertSelColData)
                {
                    if (celdaCol.Value2 != null)
                    {
                        vacia = false;
                        break;
                    }
                }
                if (vacia == true)
                {
                    bufColumnData = vertSelColData;
                    // The next column's range is taken before the delete. Excel shifts ranges when
                    // columns to their left are removed, so it still points at the column that
                    // followed.
                    vertSelColData = vertSelColData.get_Offset(0, 1);
                    // The whole sheet column is removed, including any cells outside the data
                    // rows.
                    bufColumnData.EntireColumn.Delete(Type.Missing);
                }
                else
                    vertSelColData = vertSelColData.get_Offset(0, 1);

                // Refreshses progressbar
                if (col % pbAvance.Step == 0)
                {
                    // Progress and cancellation are checked once every Step columns.
                    Supp.refrescaAvance(pbAvance);

                    if (cancelar)
                    {
                        return;
                    }
                }
            }

            if (bufData != null)
            {
                Marshal.FinalReleaseComObject(bufData);
            }
            if (bufColumnData != null)
            {
                Marshal.FinalReleaseComObject(bufColumnData);
            }
            if (vertSelColData != null)
            {
                Marshal.FinalReleaseComObject(vertSelColData);
            }

        }

        // Removes the blank rows
        private void ejecutaRemocionFilas(ref int ren, int renIniElim)
        {
            // Rows renIniElim..ren-1 are removed as entire sheet rows; only the first data column
            // is used to address them.
            Supp.hActiva.get_Range(
                Supp.hActiva.Cells[renIniElim, colIniDatos],
                Supp.hActiva.Cells[ren - 1, colIniDatos]).EntireRow.Delete(
                Excel.XlDeleteShiftDirection.xlShiftUp);

            // Example: ren 7 and renIniElim 5 give 2 deleted rows, so ren becomes 5 and
            // renFinDatos drops by 2, keeping the scan and its end in step with the shifted sheet.
            int rensEliminadas = ren - renIniElim;
            ren = ren - rensEliminadas;
            renFinDatos -= rensEliminadas;

        }

        // Disables controls when deleting process starts
        private void inhabilitaControles()
        {
            // Locks every input while deletion runs; Cancel and the progress bar stay active.
            lbAreaDatos.Enabled = false;
            lbEntre.Enabled = false;
            lbFilas.Enabled = false;
            lbY.Enabled = false;

            rfenAreaDatos.Enabled = false;

            btdrsSelDatos.Enabled = false;

            ckbxLibroNuevo.Enabled = false;
            ckbxElimbloqsRens.Enabled = false;

            nudDeRens.Enabled = false;
            nudHastaRens.Enabled = false;

            gbxElimHileras.Enabled = false;

            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;

            lbEval.Visible = false;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            if (cancelar)
            {
                // Two collect-and-finalize passes free any interop wrappers that are no longer
                // reachable before the remaining fields are released.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                Close();

                if (sel != null)
                {
                    Marshal.FinalReleaseComObject(sel);
                }
                if (rangoDatos != null)
                {
                    Marshal.FinalReleaseComObject(rangoDatos);
                }
                if (areaDatos != null)
                {
                    Marshal.FinalReleaseComObject(areaDatos);
                }
                if (bufDatos != null)
                {
                    Marshal.FinalReleaseComObject(bufDatos);
                }
            }
                else
                    cancelar = true;
        }

        /// <summary>
        /// Container for designer components; disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, applies localized text and placement from the form's
        /// resources, and wires every event handler above. The Cancel button also carries
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteBlankRows_Cols));
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.nudHastaRens = new System.Windows.Forms.NumericUpDown();
            this.nudDeRens = new System.Windows.Forms.NumericUpDown();
            this.lbY = new System.Windows.Forms.Label();
            this.lbEntre = new System.Windows.Forms.Label();
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.lbFilas = new System.Windows.Forms.Label();
            this.rbElimFilas = new System.Windows.Forms.RadioButton();
            this.rbElimCols = new System.Windows.Forms.RadioButton();
            this.gbxElimHileras = new System.Windows.Forms.GroupBox();
            this.ckbxLibroNuevo = new System.Windows.Forms.CheckBox();
            this.ckbxElimbloqsRens = new System.Windows.Forms.CheckBox();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpElimHileras = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            ((System.ComponentModel.ISupportInitialize)(this.nudHastaRens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeRens)).BeginInit();
            this.gbxElimHileras.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackColor = System.Drawing.SystemColors.Control;
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.btAceptar, null);
            this.hpElimHileras.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpElimHileras.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.btCancelar, null);
            this.hpElimHileras.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpElimHileras.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // nudHastaRens
            // 
            this.nudHastaRens.AccessibleDescription = null;
            this.nudHastaRens.AccessibleName = null;
            resources.ApplyResources(this.nudHastaRens, "nudHastaRens");
            this.nudHastaRens.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.nudHastaRens, null);
            this.hpElimHileras.SetHelpNavigator(this.nudHastaRens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudHastaRens.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.nudHastaRens, null);
            this.nudHastaRens.Name = "nudHastaRens";
            this.hpElimHileras.SetShowHelp(this.nudHastaRens, ((bool)(resources.GetObject("nudHastaRens.ShowHelp"))));
            this.nudHastaRens.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // nudDeRens
            // 
            this.nudDeRens.AccessibleDescription = null;
            this.nudDeRens.AccessibleName = null;
            resources.ApplyResources(this.nudDeRens, "nudDeRens");
            this.nudDeRens.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.nudDeRens, null);
            this.hpElimHileras.SetHelpNavigator(this.nudDeRens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudDeRens.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.nudDeRens, null);
            this.nudDeRens.Name = "nudDeRens";
            this.hpElimHileras.SetShowHelp(this.nudDeRens, ((bool)(resources.GetObject("nudDeRens.ShowHelp"))));
            this.nudDeRens.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbY
            // 
            this.lbY.AccessibleDescription = null;
            this.lbY.AccessibleName = null;
            resources.ApplyResources(this.lbY, "lbY");
            this.lbY.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.lbY, null);
            this.hpElimHileras.SetHelpNavigator(this.lbY, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbY.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.lbY, null);
            this.lbY.Name = "lbY";
            this.hpElimHileras.SetShowHelp(this.lbY, ((bool)(resources.GetObject("lbY.ShowHelp"))));
            // 
            // lbEntre
            // 
            this.lbEntre.AccessibleDescription = null;
            this.lbEntre.AccessibleName = null;
            resources.ApplyResources(this.lbEntre, "lbEntre");
            this.lbEntre.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.lbEntre, null);
            this.hpElimHileras.SetHelpNavigator(this.lbEntre, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEntre.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.lbEntre, null);
            this.lbEntre.Name = "lbEntre";
            this.hpElimHileras.SetShowHelp(this.lbEntre, ((bool)(resources.GetObject("lbEntre.ShowHelp"))));
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpElimHileras.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpElimHileras.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.pbAvance, null);
            this.hpElimHileras.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpElimHileras.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // lbFilas
            // 
            this.lbFilas.AccessibleDescription = null;
            this.lbFilas.AccessibleName = null;
            resources.ApplyResources(this.lbFilas, "lbFilas");
            this.lbFilas.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.lbFilas, null);
            this.hpElimHileras.SetHelpNavigator(this.lbFilas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbFilas.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.lbFilas, null);
            this.lbFilas.Name = "lbFilas";
            this.hpElimHileras.SetShowHelp(this.lbFilas, ((bool)(resources.GetObject("lbFilas.ShowHelp"))));
            // 
            // rbElimFilas
            // 
            this.rbElimFilas.AccessibleDescription = null;
            this.rbElimFilas.AccessibleName = null;
            resources.ApplyResources(this.rbElimFilas, "rbElimFilas");
            this.rbElimFilas.BackgroundImage = null;
            this.rbElimFilas.Checked = true;
            this.rbElimFilas.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.rbElimFilas, null);
            this.hpElimHileras.SetHelpNavigator(this.rbElimFilas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbElimFilas.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.rbElimFilas, null);
            this.rbElimFilas.Name = "rbElimFilas";
            this.hpElimHileras.SetShowHelp(this.rbElimFilas, ((bool)(resources.GetObject("rbElimFilas.ShowHelp"))));
            this.rbElimFilas.TabStop = true;
            this.rbElimFilas.UseVisualStyleBackColor = true;
            this.rbElimFilas.CheckedChanged += new System.EventHandler(this.rbElimFilas_CheckedChanged);
            // 
            // rbElimCols
            // 
            this.rbElimCols.AccessibleDescription = null;
            this.rbElimCols.AccessibleName = null;
            resources.ApplyResources(this.rbElimCols, "rbElimCols");
            this.rbElimCols.BackgroundImage = null;
            this.rbElimCols.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.rbElimCols, null);
            this.hpElimHileras.SetHelpNavigator(this.rbElimCols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbElimCols.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.rbElimCols, null);
            this.rbElimCols.Name = "rbElimCols";
            this.hpElimHileras.SetShowHelp(this.rbElimCols, ((bool)(resources.GetObject("rbElimCols.ShowHelp"))));
            this.rbElimCols.UseVisualStyleBackColor = true;
            this.rbElimCols.CheckedChanged += new System.EventHandler(this.rbElimCols_CheckedChanged);
            // 
            // gbxElimHileras
            // 
            this.gbxElimHileras.AccessibleDescription = null;
            this.gbxElimHileras.AccessibleName = null;
            resources.ApplyResources(this.gbxElimHileras, "gbxElimHileras");
            this.gbxElimHileras.BackgroundImage = null;
            this.gbxElimHileras.Controls.Add(this.rbElimCols);
            this.gbxElimHileras.Controls.Add(this.rbElimFilas);
            this.gbxElimHileras.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.gbxElimHileras, null);
            this.hpElimHileras.SetHelpNavigator(this.gbxElimHileras, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxElimHileras.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.gbxElimHileras, null);
            this.gbxElimHileras.Name = "gbxElimHileras";
            this.hpElimHileras.SetShowHelp(this.gbxElimHileras, ((bool)(resources.GetObject("gbxElimHileras.ShowHelp"))));
            this.gbxElimHileras.TabStop = false;
            // 
            // ckbxLibroNuevo
            // 
            this.ckbxLibroNuevo.AccessibleDescription = null;
            this.ckbxLibroNuevo.AccessibleName = null;
            resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
            this.ckbxLibroNuevo.BackgroundImage = null;
            this.ckbxLibroNuevo.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.ckbxLibroNuevo, null);
            this.hpElimHileras.SetHelpNavigator(this.ckbxLibroNuevo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxLibroNuevo.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.ckbxLibroNuevo, null);
            this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
            this.hpElimHileras.SetShowHelp(this.ckbxLibroNuevo, ((bool)(resources.GetObject("ckbxLibroNuevo.ShowHelp"))));
            this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
            // 
            // ckbxElimbloqsRens
            // 
            this.ckbxElimbloqsRens.AccessibleDescription = null;
            this.ckbxElimbloqsRens.AccessibleName = null;
            resources.ApplyResources(this.ckbxElimbloqsRens, "ckbxElimbloqsRens");
            this.ckbxElimbloqsRens.BackgroundImage = null;
            this.ckbxElimbloqsRens.Font = null;
            this.hpElimHileras.SetHelpKeyword(this.ckbxElimbloqsRens, null);
            this.hpElimHileras.SetHelpNavigator(this.ckbxElimbloqsRens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxElimbloqsRens.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.ckbxElimbloqsRens, null);
            this.ckbxElimbloqsRens.Name = "ckbxElimbloqsRens";
            this.hpElimHileras.SetShowHelp(this.ckbxElimbloqsRens, ((bool)(resources.GetObject("ckbxElimbloqsRens.ShowHelp"))));
            this.ckbxElimbloqsRens.UseVisualStyleBackColor = true;
            this.ckbxElimbloqsRens.CheckedChanged += new System.EventHandler(this.ckbxElimbloqsRens_CheckedChanged);
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpElimHileras.SetHelpKeyword(this.btAcercaDe, null);
            this.hpElimHileras.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpElimHileras.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpElimHileras
            // 
            resources.ApplyResources(this.hpElimHileras, "hpElimHileras");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpElimHileras.SetHelpKeyword(this.lbEval, null);
            this.hpElimHileras.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpElimHileras.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpElimHileras.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpElimHileras.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpElimHileras.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpElimHileras.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpElimHileras.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpElimHileras.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 230;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // DeleteBlankRows_Cols
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.ckbxElimbloqsRens);
            this.Controls.Add(this.ckbxLibroNuevo);
            this.Controls.Add(this.gbxElimHileras);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.lbFilas);
            this.Controls.Add(this.nudHastaRens);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.nudDeRens);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.lbY);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbEntre);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpElimHileras.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpElimHileras.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpElimHileras.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteBlankRows_Cols";
            this.hpElimHileras.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormElimHileras_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormElimHileras_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.nudHastaRens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeRens)).EndInit();
            this.gbxElimHileras.ResumeLayout(false);
            this.gbxElimHileras.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.NumericUpDown nudDeRens;
        private System.Windows.Forms.Label lbY;
        private System.Windows.Forms.Label lbEntre;
        private System.Windows.Forms.NumericUpDown nudHastaRens;
        /// <summary>
        /// Holds the typed or picked address and parses it into SelectRange, RangeAreas and
        /// ValidRange.
        /// </summary>
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.ProgressBar pbAvance;
        private System.Windows.Forms.Label lbFilas;
        /// <summary>
        /// Picker button whose before and after events set its starting cell and read back the
        /// chosen range.
        /// </summary>
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.RadioButton rbElimFilas;
        private System.Windows.Forms.RadioButton rbElimCols;
        private System.Windows.Forms.GroupBox gbxElimHileras;
        private System.Windows.Forms.CheckBox ckbxLibroNuevo;
        private System.Windows.Forms.CheckBox ckbxElimbloqsRens;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpElimHileras;
        private System.Windows.Forms.Label lbEval;

    }
}
