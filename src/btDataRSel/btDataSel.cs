/*
 * Expands a starting cell supplied through InputCell into a rectangular data block, exposed as
 * DataRange, that runs to the last filled row and column of its sheet and is trimmed when the
 * block's far corner is empty. A click clears DataRange, switches the thread to en-US for the
 * whole operation, raises BtnClickBefore and validates the input. It then calls ultimaCelda once
 * on the whole sheet and possibly again on the block. BtnClickAfter is raised only when a range
 * was built, and any exception is shown in a message box. The culture is restored in every case.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ReportInverter;
using System.Threading;
using System.Globalization;


namespace btDataRSel
{
    delegate void BtnClickBeforeEventHandler();
    delegate void BtnClickAfterEventHandler();

    internal partial class btDataSel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Instance fields, assigned in Load and on each click respectively.
        /// </summary>
        Excel._Application ExcelApInterno;
        Excel.Worksheet hojaActual;

        private object _ExcelAppObj;
        private object _DataRange;
        private object _InputCell;

        /// <summary>
        /// Captured at construction; the finally block in the click handler restores this culture.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;

        public event BtnClickBeforeEventHandler BtnClickBefore;
        public event BtnClickAfterEventHandler BtnClickAfter;

        protected virtual void OnBtnClickBefore()
        {
            if (BtnClickBefore != null)
            {
                BtnClickBefore();
            }
        }

        protected virtual void OnBtnClickAfter()
        {
            if (BtnClickAfter != null)
            {
                BtnClickAfter();
            }
        }

        public object ExcelAppObj
        {
            get
            {
                return this._ExcelAppObj;
            }
            set
            {
                this._ExcelAppObj = value;
            }
        }

        public object InputCell
        {
            get
            {
                return this._InputCell;
            }
            set
            {
                this._InputCell = value;
            }
        }

        public object DataRange
        {
            get
            {
                return this._DataRange;
            }
            set
            {
                this._DataRange = value;
            }
        }
        
        public btDataSel()
        {
            InitializeComponent();
        }

        private void btDataSel_Load(object sender, EventArgs e)
        {
            try
            {
                ExcelApInterno = (Excel._Application)this._ExcelAppObj;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btSelect_Click(object sender, EventArgs e)
        {
            Excel.Range selRange;

            int renActObj;
            int colActObj;
            int ultimoRen;
            int ultimaCol;

            this._DataRange = null;

            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                // Raised before InputCell is read, so a handler can still set it.
                OnBtnClickBefore();

                selRange = this._InputCell as Excel.Range;

                if (selRange == null)
                {
                    return;
                }
                if (selRange.Areas.Count > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A multi-cell input passes only when its top-left cell belongs to a merge area of
                // more than one cell, so a merged cell can serve as the start.
                if (selRange.Columns.Count > 1 | selRange.Rows.Count > 1)
                {

                    if (selRange.get_Resize(1, 1).MergeArea.Cells.Count == 1)
                    {
                        MessageBox.Show(MsgsResources.MSG_SEL_UNA_CELDA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                Excel.Range DataRange;

                //initialize volatile variables:
                renActObj = selRange.Row;
                colActObj = selRange.Column;
                hojaActual = selRange.Worksheet;

                //look for last row and column to make an area that includes all the rows and all the columns:
                ultimaCelda(out ultimoRen, out ultimaCol, ((Excel._Worksheet)hojaActual).Cells);
                if (ultimoRen == 0)
                {
                    MessageBox.Show(MsgsResources.MSG_HOJA_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ultimoRen >= renActObj & ultimaCol >= colActObj)
                {
                    DataRange = ((Excel._Worksheet)hojaActual).get_Range(((Excel._Worksheet)selRange.Worksheet).Cells[renActObj, colActObj], ((Excel._Worksheet)selRange.Worksheet).Cells[ultimoRen, ultimaCol]);
                    
                    // When the far corner cell is empty and not merged, the block is searched
                    // again and shrunk to its own last filled row and column. Example: input C3
                    // with a sheet last row of 10 and last column F gives C3:F10. If F10 is empty
                    // and the block's last values are in row 8 and column E, Resize(8 - 3 + 1, 5 -
                    // 3 + 1) yields C3:E8.
                    if (DataRange.get_Resize(1, 1).get_Offset(ultimoRen - renActObj, ultimaCol - colActObj).Value2 == null && DataRange.get_Resize(1, 1).get_Offset(ultimoRen - renActObj, ultimaCol - colActObj).MergeArea.Cells.Count <= 1)
                    {
                        ultimaCelda(out ultimoRen, out ultimaCol, DataRange);
                        this._DataRange = DataRange.get_Resize(ultimoRen - renActObj + 1, ultimaCol - colActObj + 1);
                    }
                    else
                    {
                        this._DataRange = DataRange;
                    }
                }
                else
                {
                    // Reached when the input lies below the last filled row or to the right of the
                    // last filled column.
                    MessageBox.Show(MsgsResources.MSG_NO_DER_ABAJO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                selRange = null;

                //just to be sure of proper windows garbage collector working... just paranoia of 'killing excel process' post mortem in W7... it haunts, ohh yes, it does...
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                OnBtnClickAfter();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Both outputs stay 0 when the whole sheet is empty, whatever the target range. Otherwise,
        /// the reverse search by rows gives the lowest filled row in the target, and the reverse
        /// search by columns gives the rightmost filled column. This works because a reverse search
        /// wraps around from the target's first cell.
        /// </summary>
        private void ultimaCelda(out int ultimoRen, out int ultimaCol, object targetRangeO)
        {
            Excel.Range targetRange = targetRangeO as Excel.Range;
            Excel.Range found = null;

            ultimoRen = 0;
            ultimaCol = 0;

            if (celdasVacias())
            {
                return;
            }

            found = targetRange.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);

            if (found != null)
            {
                ultimoRen = found.Row;
            }

            found = null;
            found = targetRange.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);
            if (found != null)
            {
                ultimaCol = found.Column;
            }
            else
            {
                // Used only when the column search finds nothing; the column of the sheet's last
                // cell becomes the bound.
                ultimaCol = ((Excel._Worksheet)hojaActual).Cells.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell, Missing.Value).Column + ((Excel._Worksheet)hojaActual).Cells.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell, Missing.Value).Columns.Count - 1;
            }
        }

        //shortcut for most common used instance of celdasvacias
        private bool celdasVacias()
        {
            //devuelve verdadero si TODAs las celdas están vacías
            object rangoTotal = ((Excel._Worksheet)hojaActual).Cells;
            return celdasVacias(rangoTotal);
        }

        /// <summary>
        /// Counts non-empty cells with COUNTA and returns true only for zero; the passed range is
        /// released with FinalReleaseComObject afterwards.
        /// </summary>
        private bool celdasVacias(object rango)
        {
            Excel.Range auxRango = rango as Excel.Range;

            Double result;

            result = ExcelApInterno.WorksheetFunction.CountA(auxRango, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            if (auxRango != null)
            {
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(auxRango);
                auxRango = null;
            }

            if (result == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
