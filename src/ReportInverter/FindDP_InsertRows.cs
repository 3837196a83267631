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
    /// Finds the rows of the data area laid out like a sample pattern row and inserts the chosen
    /// number of empty whole rows above or below each of them.
    /// </summary>
    partial class FindDP_InsertRows : System.Windows.Forms.Form
    {
        Excel.Range sel = null, rangoDatos = null;
        bool cancelar = true;

        static BitArray bitsPatronBA, bitsBA;

        #region formElements
        public FindDP_InsertRows()
        {
            Application.EnableVisualStyles();
            InitializeComponent();

            try
            {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRenPatron.ExcelAppObj = MyHostApp;
                rfenRenPatron.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                // The pattern picker selects whole rows. btAceptar_Click cuts that row to the data
                // columns before reading its pattern.
                rfenRenPatron.EntireRow = true;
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

        private void rfenRenPatron_Load(object sender, EventArgs e)
        {
            rfenRenPatron.InputboxPrompt = lbRenPatron.Text;
        }

        #endregion

        private void FindDP_InsertRows_Load(object sender, EventArgs e)
        {
            // Supp.hActiva is static and is read by the range helpers, so it must be set before
            // any of them run.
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

        private void FindDP_InsertRows_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event keeps the form from entering the question-mark help mode.
            e.Cancel = true;
            Help.ShowHelp(this, hpInsRens.HelpNamespace, HelpNavigator.TopicId, 1013.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            About fabo = new About();
            fabo.ShowDialog();
            fabo.Dispose();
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
                else if (!rfenRenPatron.ValidRange)
                {
                    rfenRenPatron.RangeValidate = true;
                    MessageBox.Show(rfenRenPatron.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenPatron.Focus();
                    return;
                }
                else if (rfenRenPatron.RangeAreas > 1 || rfenRenPatron.RangeRows > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_MAX_UN_REN, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenPatron.Focus();
                    return;
                }
                else if (rfenRenPatron.RangeFirstRow < rfenAreaDatos.RangeFirstRow ||
                        rfenRenPatron.RangeLastRow > rfenAreaDatos.RangeLastRow)
                {
                    MessageBox.Show(MsgsResources.MSG_RENS_FUERA_PATRON, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenPatron.Focus();
                    return;
                }
                else if (BitsA.igualCero(FindD_ShiftCells.damebitsFila(rfenRenPatron.RangeFirstRow, rfenAreaDatos.RangeFirstCol, rfenAreaDatos.RangeLastCol)))
                {
                    // Only the data columns count: a row with data outside them is empty here.
                    MessageBox.Show(MsgsResources.MSG_FILA_PATRON, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenPatron.Focus();
                    return;
                }
                #endregion

                // These are declared outside the try so the finally can release whichever of them
                // were created.
                Excel.Range rangoDatosSel = null, filasNuevas = null;
                bool screenUpdating = true;
                try
                {
                    Supp.validaAreaDatos(rfenAreaDatos);
                    rangoDatosSel = rfenAreaDatos.SelectRange as Excel.Range;

                    int renIniDatos = rangoDatosSel.Row, renFinDatos = renIniDatos + rangoDatosSel.Rows.Count - 1;
                    int _1erColDatos = rangoDatosSel.Column, colFinDatos = _1erColDatos + rangoDatosSel.Columns.Count - 1;
                    int numRens = Convert.ToInt32(nudNumRens.Value);

                    // The pattern is read at the width of the area that validaAreaDatos may have
                    // cut, the width every data row is read at.
                    bitsPatronBA = FindD_ShiftCells.damebitsFila(rfenRenPatron.RangeFirstRow, _1erColDatos, colFinDatos);

                    rangoDatosSel.get_Resize(1, 1).Select();

                    inhabilitaControles();
                    Supp.activaAvance2(pbAvance, btCancelar, rangoDatosSel.Rows.Count, ref cancelar);
                    MyHostApp.ScreenUpdating = false;

                    // The rows are visited bottom to top: the rows inserted at or below the
                    // current one push down only rows already visited.
                    int cont = 0, encontradas = 0;
                    for (int ren = renFinDatos; ren >= renIniDatos; ren--)
                    {
                        bitsBA = FindD_ShiftCells.damebitsFila(ren, _1erColDatos, colFinDatos);
                        if (BitsA.iguales(bitsBA, bitsPatronBA))
                        {
                            // Above: the new rows take the place of the matching row, which moves
                            // down. Below: they go in right after it. For example, 2 rows below
                            // row 5 become rows 6 and 7.
                            int renIns = rbFilasArriba.Checked ? ren : ren + 1;
                            filasNuevas = Supp.hActiva.Range[Supp.hActiva.Cells[renIns, _1erColDatos], Supp.hActiva.Cells[renIns + numRens - 1, _1erColDatos]];
                            filasNuevas.EntireRow.Insert(Type.Missing);
                            encontradas++;
                        }

                        cont++;
                        // Cancelling is checked only every pbAvance.Step rows. A cancelled run
                        // returns through finally. Rows already inserted stay, and the dialog
                        // closes.
                        if (cont % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar)
                                return;
                        }
                    }

                    if (encontradas == 0)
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
                    if (filasNuevas != null)
                        Marshal.FinalReleaseComObject(filasNuevas);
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
            lbRenPatron.Enabled = false;
            rfenRenPatron.Enabled = false;
            lbNumRens.Enabled = false;
            nudNumRens.Enabled = false;
            gbxUbicacion.Enabled = false;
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
