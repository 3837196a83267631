using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;

namespace ReportInverter
{
    /// <summary>
    /// Finds the rows of the data area laid out like a sample row that came out shifted sideways,
    /// and moves their cells, in place, by the distance between that row and a correct reference
    /// row (measured between their first filled cells).
    /// </summary>
    partial class FindD_ShiftCells : System.Windows.Forms.Form
    {
        Excel.Range sel = null, rangoDatos = null;
        bool cancelar = true;

        static BitArray bitsDesplazarBA, bitsBA;

        #region formElements
        public FindD_ShiftCells()
        {
            Application.EnableVisualStyles();
            InitializeComponent();

            try
            {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRenDesplazar.ExcelAppObj = MyHostApp;
                rfenRenDesplazar.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                // Both row pickers select whole rows. btAceptar_Click cuts them to the data
                // columns before reading their patterns.
                rfenRenDesplazar.EntireRow = true;
                rfenRenRef.ExcelAppObj = MyHostApp;
                rfenRenRef.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRenRef.EntireRow = true;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenRenDesplazar_Load(object sender, EventArgs e)
        {
            rfenRenDesplazar.InputboxPrompt = lbRenDesplazar.Text;
        }

        private void rfenRenRef_Load(object sender, EventArgs e)
        {
            rfenRenRef.InputboxPrompt = lbRenRef.Text;
        }

        #endregion

        #region dialogEvents
        /// <summary>
        /// The filled cells of row ren from column colIni to colFin, one bit per column: bit 0 is
        /// colIni. Data rows and the two chosen rows are read the same way, so their arrays have
        /// the same width and BitsA.iguales can compare them.
        /// </summary>
        public static BitArray damebitsFila(int ren, int colIni, int colFin)
        {
            Excel.Range fila = Supp.hActiva.Range[Supp.hActiva.Cells[ren, colIni], Supp.hActiva.Cells[ren, colFin]];
            BitArray bits = new BitArray(colFin - colIni + 1, false);

            for (int i = 1; i <= bits.Length; i++)
            {
                Excel.Range onlyCell = fila[1, i] as Excel.Range;
                if (onlyCell.Value2 != null)
                    bits[i - 1] = true;
            }
            return bits;
        }

        /// <summary>
        /// Index of the first (or, with ultimo, the last) set bit. The array must hold at least
        /// one set bit.
        /// </summary>
        public static int primerBit(BitArray bits, bool ultimo)
        {
            int i = ultimo ? bits.Length - 1 : 0;
            while (!bits[i])
                i = ultimo ? i - 1 : i + 1;
            return i;
        }

        /// <summary>
        /// Moves the cells of row ren from column colIni to colFin by desplaz columns (right when
        /// positive). Copy takes values and formats together and reads the whole block before it
        /// writes, so the source and the destination may overlap. The cells left behind are then
        /// emptied. For example, C5:E5 moved by -2 goes to A5:C5 and D5:E5 are emptied.
        /// </summary>
        public static void desplazaCeldas(int ren, int colIni, int colFin, int desplaz)
        {
            Excel.Worksheet hoja = Supp.hActiva;
            Excel.Range origen = hoja.Range[hoja.Cells[ren, colIni], hoja.Cells[ren, colFin]];

            origen.Copy(hoja.Cells[ren, colIni + desplaz]);
            if (desplaz > 0)
                hoja.Range[hoja.Cells[ren, colIni], hoja.Cells[ren, Math.Min(colIni + desplaz - 1, colFin)]].Value2 = null;
            else
                hoja.Range[hoja.Cells[ren, Math.Max(colFin + desplaz + 1, colIni)], hoja.Cells[ren, colFin]].Value2 = null;
        }
        #endregion

        private void FindD_ShiftCells_Load(object sender, EventArgs e)
        {
            // Supp.hActiva is static and is read by the range helpers in this class, so it must be
            // set before any of them run.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;
                if (sel == null)
                    return;
                // Only a selection of more than one cell is taken as the data area. A single cell
                // is passed on later as the starting cell for the selection button.
                if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                    rfenAreaDatos.Text = sel.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void btdrsSelDatos_BtnClickBefore()
        {
            // With the area box empty and a single cell selected, that cell is given to the
            // selection button as its start point.
            if (rfenAreaDatos.Text.Length == 0 && sel != null &&
                    sel.Columns.Count == 1 && sel.Rows.Count == 1)
                btdrsSelDatos.InputCell = sel;
            else
                if (rfenAreaDatos.ValidRange)
                    btdrsSelDatos.InputCell = Supp.hActiva.Range[rfenAreaDatos.Text];
                else
                    btdrsSelDatos.InputCell = null;
        }

        private void btdrsSelDatos_BtnClickAfter()
        {
            rangoDatos = btdrsSelDatos.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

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

        private void FindD_ShiftCells_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event keeps the form from entering the question-mark help mode.
            e.Cancel = true;
            Help.ShowHelp(this, hpDesplazCeldas.HelpNamespace, HelpNavigator.TopicId, 1012.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            About fabo = new About();
            fabo.ShowDialog();
            fabo.Dispose();
        }

        /// <summary>
        /// Checks one of the two chosen rows: a single row, inside the rows of the data area, with
        /// something in the data columns. Shows msgVacia for an empty row. False means a message
        /// was shown and the run must not start.
        /// </summary>
        private bool filaValida(RefEditNet.RefEditNet rfen, string msgVacia)
        {
            if (!rfen.ValidRange)
            {
                rfen.RangeValidate = true;
                MessageBox.Show(rfen.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (rfen.RangeAreas > 1 || rfen.RangeRows > 1)
                MessageBox.Show(MsgsResources.MSG_MAX_UN_REN, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (rfen.RangeFirstRow < rfenAreaDatos.RangeFirstRow || rfen.RangeLastRow > rfenAreaDatos.RangeLastRow)
                MessageBox.Show(MsgsResources.MSG_RENS_FUERA_PATRON, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (BitsA.igualCero(damebitsFila(rfen.RangeFirstRow, rfenAreaDatos.RangeFirstCol, rfenAreaDatos.RangeLastCol)))
                MessageBox.Show(msgVacia, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                return true;
            rfen.Focus();
            return false;
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel calls run under en-US, and finally restores the caller's culture even on
                // an early return.
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                #region datosIncompletos
                // Each check returns with the dialog still open and focus on the offending box.
                if (!rfenAreaDatos.ValidRange)
                {
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }
                else if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }
                else if (rfenAreaDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }
                else if (!filaValida(rfenRenDesplazar, MsgsResources.MSG_FILA_DESPLAZAR) || !filaValida(rfenRenRef, MsgsResources.MSG_REN_REF))
                    return;

                // The distance runs from the first filled cell of the row to shift to that of the
                // reference row: negative moves left. Rows sharing a pattern share their first
                // filled cell, so one distance serves every matching row.
                int _1erColDatos = rfenAreaDatos.RangeFirstCol;
                int colDesplazar = _1erColDatos + primerBit(damebitsFila(rfenRenDesplazar.RangeFirstRow, _1erColDatos, rfenAreaDatos.RangeLastCol), false);
                int desplaz = _1erColDatos + primerBit(damebitsFila(rfenRenRef.RangeFirstRow, _1erColDatos, rfenAreaDatos.RangeLastCol), false) - colDesplazar;
                if (desplaz == 0 || colDesplazar + desplaz < 1)
                {
                    MessageBox.Show(MsgsResources.MSG_NO_DESPLAZ, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenRef.Focus();
                    return;
                }
                #endregion

                // These are declared outside the try so the finally can release whichever of them
                // were created.
                Excel.Range rangoDatosSel = null;
                bool screenUpdating = true;
                try
                {
                    Supp.validaAreaDatos(rfenAreaDatos);
                    rangoDatosSel = rfenAreaDatos.SelectRange as Excel.Range;

                    int renIniDatos = rangoDatosSel.Row, renFinDatos = renIniDatos + rangoDatosSel.Rows.Count - 1;
                    int colFinDatos = _1erColDatos + rangoDatosSel.Columns.Count - 1;

                    // The pattern is read again at the width of the area that validaAreaDatos may
                    // have cut. Only its filled span moves: from its first to its last filled cell.
                    bitsDesplazarBA = damebitsFila(rfenRenDesplazar.RangeFirstRow, _1erColDatos, colFinDatos);
                    int colFinDesplazar = _1erColDatos + primerBit(bitsDesplazarBA, true);

                    rangoDatosSel.get_Resize(1, 1).Select();

                    inhabilitaControles();
                    Supp.activaAvance2(pbAvance, btCancelar, rangoDatosSel.Rows.Count, ref cancelar);
                    MyHostApp.ScreenUpdating = false;

                    int cont = 0, desplazadas = 0;
                    for (int ren = renIniDatos; ren <= renFinDatos; ren++)
                    {
                        bitsBA = damebitsFila(ren, _1erColDatos, colFinDatos);
                        if (BitsA.iguales(bitsBA, bitsDesplazarBA))
                        {
                            desplazaCeldas(ren, colDesplazar, colFinDesplazar, desplaz);
                            desplazadas++;
                        }

                        cont++;
                        // Cancelling is checked only every pbAvance.Step rows. A cancelled run
                        // returns through finally. Rows already shifted stay shifted, and the
                        // dialog closes.
                        if (cont % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar)
                                return;
                        }
                    }

                    if (desplazadas == 0)
                        MessageBox.Show(MsgsResources.MSG_PTR_NO_RECONOCIDO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Supp.hActiva = null;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = screenUpdating;
                    if (rangoDatosSel != null)
                        rangoDatosSel.get_Resize(1, 1).Select();

                    // The two collect-and-wait passes let the runtime release its COM wrappers for
                    // Excel objects. The second pass catches objects freed by the finalizers of
                    // the first.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();

                    if (sel != null)
                        Marshal.FinalReleaseComObject(sel);
                    if (rangoDatos != null)
                        Marshal.FinalReleaseComObject(rangoDatos);
                    if (rangoDatosSel != null)
                        Marshal.FinalReleaseComObject(rangoDatosSel);

                    // Once processing starts the dialog always closes, even after an error or a
                    // cancel. A failed check returns earlier and keeps it open.
                    Close();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        #region AuxDialogOperations
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            rfenAreaDatos.Enabled = false;
            btdrsSelDatos.Enabled = false;
            lbRenDesplazar.Enabled = false;
            rfenRenDesplazar.Enabled = false;
            lbRenRef.Enabled = false;
            rfenRenRef.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closes the dialog only when cancelar is already true. Otherwise it sets the flag
            // that the processing loop checks and stops the run.
            if (cancelar)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Close();

                if (sel != null)
                    Marshal.FinalReleaseComObject(sel);
                if (rangoDatos != null)
                    Marshal.FinalReleaseComObject(rangoDatos);
            }
            else
                this.cancelar = true;
        }

        #endregion
    }
}
