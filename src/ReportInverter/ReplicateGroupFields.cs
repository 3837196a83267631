/*
 * Fills in blank group labels in an Excel table: the user picks a data block and one column inside
 * it, and each detail row whose cell in that column is empty receives the value of the labelled
 * row above it. The constructor hands the host Excel application to the two range pickers and the
 * data-range button, and Load pre-fills the data area from the current selection. The data-range
 * button's before and after events pass a starting cell in and write the detected range back. On
 * Accept the inputs are validated, the sheet is optionally copied to a new workbook, and one
 * top-to-bottom pass tracks the open label row and calls llenarDetalle to fill each finished
 * group. Progress, cancellation, screen updating, thread culture and COM references are set up
 * around that pass and restored after it.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;
using btDataRSel;
using ReportInverter.Properties;

namespace ReportInverter
{
    internal class ReplicateGroupFields : Form
    {
        /// <summary>
        /// The thread and its starting culture are captured at construction so every handler that
        /// switches to en-US can put the original culture back in its finally block.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Host Excel instance from the add-in module; every selection, sheet and range lookup in
        /// the form goes through it.
        /// </summary>
        Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        /// <summary>
        /// Cancellation flag shared with the progress helper and the Cancel button: the fill loop
        /// stops at its next progress check when it is true, and a Cancel click while it is false
        /// only sets it to true instead of closing.
        /// </summary>
        bool cancelar = true;
        Excel.Range sel;      // selección inicial
        /// <summary>
        /// Set by btdrsSelDatos_BtnClickAfter; btAceptar_Click declares a local with the same name,
        /// so its finally releases this field separately.
        /// </summary>
        Excel.Range rangoDatos;       // selección actual
        private System.Windows.Forms.Label lbEval;
        private System.ComponentModel.IContainer components = null;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.CheckBox ckbxLibroNuevo;
        private System.Windows.Forms.Label lbColsRep;
        private RefEditNet.RefEditNet rfenColsRep;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.ProgressBar pbAvance;
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpReplCampos;

        //***********************************+
        //++++++++++++++++++++++++++++++++++++

        public ReplicateGroupFields()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();

            try
            {
                // The pickers and the data-range button need the Excel application and current
                // sheet before the user can pick ranges; a failure here is only reported and the
                // form still opens.
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenColsRep.ExcelAppObj = MyHostApp;
                rfenColsRep.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                // The replicate-column picker works on whole columns; btAceptar_Click later
                // requires it to span exactly one column.
                rfenColsRep.EntireCol = true;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++

        // Load de refeditnet's

        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            // The picker's input box reuses the label text as its prompt.
            rfenAreaDatos.InputboxPrompt = this.lbAreaDatos.Text;
        }

        private void rfenColsRep_Load(object sender, EventArgs e)
        {
            rfenColsRep.InputboxPrompt = this.lbColsRep.Text;
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // Función Load del Form
        private void FormRepliCampos_Load(object sender, EventArgs e)
        {
            // Remembers the sheet active when the form opens; the button events, validation and
            // fill all build ranges on Supp.hActiva.
            Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;

            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;

                // If the selection is not a range, the cast yields null and the data area is left
                // empty.
                if (sel == null)
                {
                    return;
                }
                // A single selected cell is not written to the box; it stays in sel so the
                // data-range button can start from it.
                if ((sel.Columns.Count > 1 || sel.Rows.Count > 1))
                {
                    rfenAreaDatos.Text = sel.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // RecPaste click antes
        private void btdrsSelDatos_BtnClickBefore()
        {
            // Chooses the cell the data-range button starts from: the original single-cell
            // selection when the area box is empty, else the typed address if it is a valid range
            // on the active sheet, else null.
            if ((rfenAreaDatos.Text.Length == 0) && (sel != null) && (sel.Columns.Count == 1) && (sel.Rows.Count == 1))
            {
                btdrsSelDatos.InputCell = sel;
            }
            else
            {
                if (rfenAreaDatos.ValidRange)
                {
                    btdrsSelDatos.InputCell = Supp.hActiva.get_Range(rfenAreaDatos.Text, Type.Missing);
                }
                else
                {
                    btdrsSelDatos.InputCell = null;
                }
            }
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // RecPaste click despues
        private void btdrsSelDatos_BtnClickAfter()
        {
            // Reads back the range the button detected; when one was found its A1 address replaces
            // the area text and it is selected in Excel.
            rangoDatos = btdrsSelDatos.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    rfenAreaDatos.Text = rangoDatos.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    rangoDatos.Select();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // Ayuda con F1
        private void FormRepliCampos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the form's help-cursor mode; the help file is opened
            // directly at the form's topic instead.
            e.Cancel = true;
            Help.ShowHelp(this, hpReplCampos.HelpNamespace, HelpNavigator.TopicId,
                1009.ToString());
        }
        //***********************************+

        private void btAcercaDe_Click(object sender, EventArgs e)

        {
            // The About dialog is shown modally and disposed as soon as it closes.
            About dlgAcercaDe = new About();
            dlgAcercaDe.ShowDialog();
            dlgAcercaDe.Dispose();
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // Función Click del Botón Aceptar
        private void btAceptar_Click(object sender, EventArgs e)
        {
            // en-US culture for the whole Accept run, restored by the outer finally even after any
            // of the validation returns below.
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                // chequeo de rangos
                // rango datos
                if (!rfenAreaDatos.ValidRange)
                {
                    // Data area rules, checked in order: valid address, not all empty, one
                    // contiguous area, at least two rows and at least two columns; the first
                    // failure shows its message, focuses the picker and ends the click.
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenAreaDatos.Focus();
                    return;
                }
                if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenAreaDatos.Focus();
                    return;
                }
                if (rfenAreaDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenAreaDatos.Focus();
                    return;
                }
                if (rfenAreaDatos.RangeRows == 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenAreaDatos.Focus();
                    return;
                }
                if (rfenAreaDatos.RangeCols == 1)
                {
                    MessageBox.Show(MsgsResources.MSG_MAS_UNA_COL, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenAreaDatos.Focus();
                    return;
                }

                // rango columnas a replicar
                if (!rfenColsRep.ValidRange)
                {
                    // Replicate-column rules: valid address, exactly one column, one contiguous
                    // area, not all empty, and lying between the data area's first and last
                    // columns.
                    rfenColsRep.RangeValidate = true;
                    MessageBox.Show(rfenColsRep.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColsRep.Focus();
                    return;
                }
                if (rfenColsRep.RangeCols > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_MAX_CELDAS + "1", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColsRep.Focus();
                    return;
                }
                if (rfenColsRep.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColsRep.Focus();
                    return;
                }
                if (Supp.celdasVacias(rfenColsRep.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_SEL_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColsRep.Focus();
                    return;
                }
                // chequear que su col esta dentro del área de datos
                if (rfenColsRep.RangeFirstCol < rfenAreaDatos.RangeFirstCol ||
                    rfenColsRep.RangeLastCol > rfenAreaDatos.RangeLastCol)
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColsRep.Focus();
                    return;
                }

                // This local rangoDatos hides the field of the same name; from here on it is the
                // data block being filled.
                Excel.Range rangoDatos = null;
                Excel.Range rangoSelec = null;
                Excel.Range renglonDatos = null;
                Excel.Range renglonTodos = null;
                Excel.Range rangoPaste = null;

                // ScreenUpdating is set back to this value, true, in the finally below.
                bool screenUpdat = true;
                try
                {
                    // extender los datos de la tabla hacia abajo hasta encontrar un renglón vacío
                    Supp.validaAreaDatos(rfenAreaDatos);

                    // Area bounds in sheet coordinates: for C2:F9, colIni is 3, colFin 6, renIni 2
                    // and renFin 9.
                    rangoDatos = rfenAreaDatos.SelectRange as Excel.Range;
                    int colIni = rangoDatos.Column;
                    int colFin = colIni + rangoDatos.Columns.Count - 1;
                    int renIni = rangoDatos.Row;
                    int renFin = renIni + rangoDatos.Rows.Count - 1;

                    rangoSelec = rfenColsRep.SelectRange as Excel.Range;
                    int colRep = rangoSelec.Column;

                    rangoDatos.get_Resize(1, 1).Select();
                    inhabilitaControles();
                    // The progress bar's range is the number of rows in the data block.
                    Supp.activaAvance2(pbAvance, this.btCancelar, rangoDatos.Rows.Count, ref cancelar);
                    if (ckbxLibroNuevo.Checked)
                    {
                        // Worksheet.Copy with no arguments puts a copy of the sheet in a new
                        // workbook that becomes active, so hActiva is repointed to the copy and
                        // rangoDatos rebuilt there from the saved coordinates; all writes below
                        // then go to the copy.
                        Supp.hActiva.Copy();
                        Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;
                        Supp.hActiva.Activate();
                        rangoDatos = null;
                        rangoSelec = null;
                        rangoDatos = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIni, colIni], Supp.hActiva.Cells[renFin, colFin]);
                        Application.DoEvents();
                    }
                    // válido p/ todos los dat. de det.
                    int colDetalle = colRep - colIni + 1;

                    int filaSC, filaCC;
                    filaSC = filaCC = renIni;   // posicionados arriba del renglón encabezado
                    // lastRowDetSinEnc is true while every row since the last labelled row had
                    // detail data; a row without detail breaks the chain so later blank labels are
                    // not attached to that group.
                    bool lastRowDetSinEnc = false;
                    // screen updating
                    MyHostApp.ScreenUpdating = false;   // _Application
                    // renEncAnter is the labelled row of the open group, anteriorNecesitaEncab
                    // marks that rows below it still await its value, and filaSC is the last such
                    // row.
                    int renEncAnter = 0;
                    bool anteriorNecesitaEncab = false;
                    int offsetFila = 0;

                    // renglonTodos is the block's first row; each pass offsets it by offsetFila,
                    // which rises with filaCC, to reach the current row.
                    renglonTodos = Supp.hActiva.get_Range(Supp.hActiva.Cells[filaCC, colIni], Supp.hActiva.Cells[filaCC, colFin]);
                    while (filaCC <= renFin)
                    {
                        renglonDatos = renglonTodos.get_Offset(offsetFila, 0);
                        // colDetalle is the 1-based position of the replicate column inside the
                        // row: block starting at C (3) with column E (5) gives 5 - 3 + 1 = 3.
                        rangoPaste = renglonDatos.get_Item(1, colDetalle) as Excel.Range;
                        bool detalleVacio = detalleFilaVacio(renglonDatos, colRep);
                        // A non-empty replicate cell starts a new label, so any pending group is
                        // filled first, down to filaSC.
                        if (rangoPaste.Value2 != null)
                        {
                            // un nuevo encabezado, si habia rellenar el detalle
                            if (anteriorNecesitaEncab)
                            {
                                llenarDetalle(filaSC, renEncAnter, rangoPaste.Column);
                                anteriorNecesitaEncab = false;
                            }
                            if (!detalleVacio) // encabezado con detalles
                            {
                                lastRowDetSinEnc = true;
                                renEncAnter = filaCC;
                                filaSC = filaCC;
                            }
                            else // encabezado sin detalle
                            {
                                lastRowDetSinEnc = false;
                            }
                        }
                        else // no es encabezado, qué hay en las otras celdas?
                        {
                            // Trace with column B over rows 2 to 5: row 2 has 'X' and data, so
                            // renEncAnter and filaSC become 2; rows 3 and 4 are blank in B but
                            // have data, so the group becomes pending and filaSC reaches 4; row 5
                            // has 'Y', so llenarDetalle(4, 2, B) writes 'X' into B3:B4.
                            if (!detalleVacio && lastRowDetSinEnc) // no habia encabezado 
                            {
                                anteriorNecesitaEncab = true;
                                filaSC = filaCC;
                            }
                            else // datos y habia encabezado o nada 
                            {
                                // An empty row, or data after the chain broke, does not extend the
                                // group; a group already pending keeps its filaSC and is still
                                // filled at the next label or after the loop.
                                lastRowDetSinEnc = false;
                            }
                        }
                        filaCC++;
                        offsetFila++;
                        // Progress is refreshed only when the sheet row number is a multiple of
                        // pbAvance.Step, and only then is cancellation checked; returning here
                        // still runs the finally below, which restores the screen and closes the
                        // form.
                        if (filaCC % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar)
                                return;
                        }
                    }
                    // A group still pending when the block ends is filled here, using the column
                    // of the last replicate cell read.
                    if (anteriorNecesitaEncab)
                    {
                        llenarDetalle(filaSC, renEncAnter, rangoPaste.Column);
                    }
                    Supp.hActiva = null;
                }
                catch (Exception exc)
                {
                    // Errors are only reported; the finally below still restores state and closes
                    // the form.
                    MessageBox.Show(exc.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = screenUpdat;
                    if (rangoDatos != null)
                        rangoDatos.get_Resize(1, 1).Select();

                    // Two collect-and-wait rounds let the runtime finalize unreferenced interop
                    // wrappers before the explicit FinalReleaseComObject calls below.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (sel != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(sel);
                    // Both the field and the local rangoDatos are released, since the local hides
                    // the field.
                    if (this.rangoDatos != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(this.rangoDatos);
                    if (renglonTodos != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(renglonTodos);
                    if (renglonDatos != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(renglonDatos);
                    if (rangoPaste != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoPaste);
                    if (rangoSelec != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoSelec);
                    if (rangoDatos != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoDatos);
                    // The form closes after every Accept run that gets past validation, whether it
                    // finished, was cancelled or failed.
                    Close();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Returns true when every cell of the row except the one in sheet column colSelec has a
        /// null Value2, so a row whose only value is its label counts as having no detail; colSelec
        /// is a sheet column number, not a position in the row.
        /// </summary>
        public bool detalleFilaVacio(object filaDatos, int colSelec)
        {
            foreach (Excel.Range c in (filaDatos as Excel.Range))
            {
                if (c.Column != colSelec)
                {
                    if (c.Value2 != null)
                        return false;
                }
            }
           return true;
        }
        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // llenarDetalle

        private void llenarDetalle(int renAnterior, int renEncAnter, int colEnc)
        {
            // Fills rows renEncAnter+1 through renAnterior of column colEnc from the label cell at
            // renEncAnter; with the label at row 2 and renAnterior 4 it fills rows 3 and 4.
            Excel.Range celdaEnc = null;
            Excel.Range celdasAleno = null;

            celdaEnc = Supp.hActiva.get_Range(Supp.hActiva.Cells[renEncAnter, colEnc],
                                              Supp.hActiva.Cells[renEncAnter, colEnc]);

            celdasAleno = Supp.hActiva.get_Range(Supp.hActiva.Cells[renEncAnter+1, colEnc],
                                                 Supp.hActiva.Cells[renAnterior, colEnc]);
            // String labels are written as values to the whole target in one assignment; other
            // values go through Range.Copy, which also carries the cell's formula and format.
            if (celdaEnc.Value2 is System.String)
              celdasAleno.Value2 = celdaEnc.Value2;
            else
              celdaEnc.Copy(celdasAleno);
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // Inhabilitar los Controles al inicio de ejecución
        private void inhabilitaControles()
        {
            // Everything except Cancel and the progress bar is disabled for the run, and the
            // evaluation label is hidden.
            lbAreaDatos.Enabled = false;
            lbColsRep.Enabled = false;
            rfenAreaDatos.Enabled = false;
            rfenColsRep.Enabled = false;
            btdrsSelDatos.Enabled = false;
            ckbxLibroNuevo.Enabled = false;
 
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            this.lbEval.Visible = false;
        }

        //***********************************+
        //++++++++++++++++++++++++++++++++++++
        // Función Click del Botón Cancelar
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // When cancelar is already true the click closes the form and releases sel and the
            // field rangoDatos; otherwise it only sets the flag that the fill loop checks.
            if (cancelar)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                Close();
                if (sel != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(sel);
                if (rangoDatos != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoDatos);
            }
            else
                cancelar = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplicateGroupFields));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.ckbxLibroNuevo = new System.Windows.Forms.CheckBox();
            this.lbColsRep = new System.Windows.Forms.Label();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpReplCampos = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenColsRep = new RefEditNet.RefEditNet();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.SuspendLayout();
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpReplCampos.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpReplCampos.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // ckbxLibroNuevo
            // 
            this.ckbxLibroNuevo.AccessibleDescription = null;
            this.ckbxLibroNuevo.AccessibleName = null;
            resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
            this.ckbxLibroNuevo.BackgroundImage = null;
            this.ckbxLibroNuevo.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.ckbxLibroNuevo, null);
            this.hpReplCampos.SetHelpNavigator(this.ckbxLibroNuevo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxLibroNuevo.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.ckbxLibroNuevo, null);
            this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
            this.hpReplCampos.SetShowHelp(this.ckbxLibroNuevo, ((bool)(resources.GetObject("ckbxLibroNuevo.ShowHelp"))));
            this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
            // 
            // lbColsRep
            // 
            this.lbColsRep.AccessibleDescription = null;
            this.lbColsRep.AccessibleName = null;
            resources.ApplyResources(this.lbColsRep, "lbColsRep");
            this.lbColsRep.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.lbColsRep, null);
            this.hpReplCampos.SetHelpNavigator(this.lbColsRep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColsRep.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.lbColsRep, null);
            this.lbColsRep.Name = "lbColsRep";
            this.hpReplCampos.SetShowHelp(this.lbColsRep, ((bool)(resources.GetObject("lbColsRep.ShowHelp"))));
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.btAceptar, null);
            this.hpReplCampos.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpReplCampos.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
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
            this.hpReplCampos.SetHelpKeyword(this.btCancelar, null);
            this.hpReplCampos.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpReplCampos.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.pbAvance, null);
            this.hpReplCampos.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpReplCampos.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpReplCampos.SetHelpKeyword(this.btAcercaDe, null);
            this.hpReplCampos.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpReplCampos.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpReplCampos
            // 
            resources.ApplyResources(this.hpReplCampos, "hpReplCampos");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpReplCampos.SetHelpKeyword(this.lbEval, null);
            this.hpReplCampos.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpReplCampos.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpReplCampos.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpReplCampos.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpReplCampos.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
            this.btdrsSelDatos.BtnClickBefore += new btDataRSel.BtnClickBeforeEventHandler(this.btdrsSelDatos_BtnClickBefore);
            this.btdrsSelDatos.BtnClickAfter += new btDataRSel.BtnClickAfterEventHandler(this.btdrsSelDatos_BtnClickAfter);
            // 
            // rfenColsRep
            // 
            this.rfenColsRep.AccessibleDescription = null;
            this.rfenColsRep.AccessibleName = null;
            resources.ApplyResources(this.rfenColsRep, "rfenColsRep");
            this.rfenColsRep.BackgroundImage = null;
            this.rfenColsRep.CurrentWorkSheet = null;
            this.rfenColsRep.EntireCol = false;
            this.rfenColsRep.EntireRow = false;
            this.rfenColsRep.ExcelAppObj = null;
            this.rfenColsRep.Font = null;
            this.hpReplCampos.SetHelpKeyword(this.rfenColsRep, null);
            this.hpReplCampos.SetHelpNavigator(this.rfenColsRep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColsRep.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.rfenColsRep, null);
            this.rfenColsRep.InputboxPrompt = "";
            this.rfenColsRep.Name = "rfenColsRep";
            this.rfenColsRep.RangeValidate = false;
            this.hpReplCampos.SetShowHelp(this.rfenColsRep, ((bool)(resources.GetObject("rfenColsRep.ShowHelp"))));
            this.rfenColsRep.WidthTextbox = 150;
            this.rfenColsRep.Load += new System.EventHandler(this.rfenColsRep_Load);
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
            this.hpReplCampos.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpReplCampos.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpReplCampos.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 250;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // ReplicateGroupFields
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
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.rfenColsRep);
            this.Controls.Add(this.lbColsRep);
            this.Controls.Add(this.ckbxLibroNuevo);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.rfenAreaDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpReplCampos.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpReplCampos.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpReplCampos.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplicateGroupFields";
            this.hpReplCampos.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormRepliCampos_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormRepliCampos_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
