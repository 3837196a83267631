/*
 * Turns a one-row selection supplied through InputRow into a data range, exposed as DataRange,
 * that spans the same columns from that row down to the lowest filled cell of those columns. A
 * click clears DataRange, raises BtnClickBefore, validates the input and finds the last row with
 * ultimoRenglon. BtnClickAfter is raised only when a range was built. Before any search,
 * ultimoRenglon uses celdasVacias to stop early on an entirely empty sheet.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ReportInverter;
using System.Threading;
using System.Globalization;


namespace btColumnsSel
{
    delegate void BtnClickBeforeEventHandler();
    delegate void BtnClickAfterEventHandler();

    internal partial class btColumnsSel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Static, so every instance shares the application set by the latest Load and the sheet
        /// set by the latest click.
        /// </summary>
        static Excel._Application ExcelApInterno;
        static Excel.Worksheet hojaActual;

        private object _ExcelAppObj;
        private object _DataRange;
        private object _InputRow;
        private Excel.Range fila;

        /// <summary>
        /// Captured when the control is constructed; ultimoRenglon restores this culture after
        /// switching to en-US, not the culture current at the time of the call.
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

        public object InputRow
        {
            get
            {
                return this._InputRow;
            }
            set
            {
                this._InputRow = value;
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
        
        public btColumnsSel()
        {
            InitializeComponent();
        }

        private void btColumnsSel_Load(object sender, EventArgs e)
        {
            try
            {
                ExcelApInterno = (Excel._Application)this._ExcelAppObj;
            }
            catch (Exception)
            {
                MessageBox.Show(MsgsResources.MSG_EXCEL_APP, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any rejected input leaves DataRange null and skips BtnClickAfter, so handlers of that
        /// event only ever see a built range.
        /// </summary>
        private void btSelect_Click(object sender, EventArgs e)
        {

            int renActObj;
            int colActObj;
            int colFinObj;
            int ultimoRen;

            this._DataRange = null;

            // Raised before InputRow is read, so a handler can still set it.
            OnBtnClickBefore();
            fila = this._InputRow as Excel.Range;

            if (fila == null)
            {
                return;
            }

            if (fila.Areas.Count > 1)
            {
                MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (fila.Rows.Count > 1)
            {
                MessageBox.Show(MsgsResources.MSG_SEL_UNA_FILA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Variables a volatiles a esta seleccion
            renActObj = fila.Row;
            colActObj = fila.Column;
            int numColsObj = fila.Columns.Count;
            // Example: input D5:F5 gives columns 4 to 4 + 3 - 1 = 6.
            colFinObj = colActObj + numColsObj - 1;
            hojaActual = fila.Worksheet;

            // A result of 0 means either that the sheet is empty or that the input's columns hold
            // no values.
            ultimoRenglon(out ultimoRen);
            if (ultimoRen == 0)
            {
                MessageBox.Show(MsgsResources.MSG_SEL_COL_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Example: input D5:F5 with a last filled row of 20 gives D5:F20; a last row of 3 lies
            // above the input and is refused.
            if (ultimoRen >= renActObj)
            {
                this._DataRange = ((Excel._Worksheet)hojaActual).get_Range(((Excel._Worksheet)fila.Worksheet).Cells[renActObj, colActObj], ((Excel._Worksheet)fila.Worksheet).Cells[ultimoRen, colFinObj]);
            }
            else
            {
                MessageBox.Show(MsgsResources.MSG_SEL_VACIA_ABAJO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            fila = null;

            //just to be sure of proper windows garbage collector working... just paranoia of 'killing excel process' post mortem in W7... it haunts, ohh yes, it does...
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            OnBtnClickAfter();
                    
        }

        /// <summary>
        /// Leaves ultimoRen at 0 when the sheet is empty or the search finds nothing.
        /// </summary>
        private void ultimoRenglon(out int ultimoRen)
        {
            Excel.Range found = null;

            ultimoRen = 0;

            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                if (celdasVacias())
                {
                    return;
                }

                // Searching values backward by rows wraps from the top, so the first match is the
                // lowest filled cell in these columns.
                found = fila.EntireColumn.Find("*", Missing.Value, Excel.XlFindLookIn.xlValues, Missing.Value, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Missing.Value);

                if (found != null)
                {
                    ultimoRen = found.Row;
                }

                found = null;

            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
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
        /// Counts non-empty cells with the COUNTA worksheet function and returns true only for a
        /// count of zero. The range passed in is released with FinalReleaseComObject after
        /// counting, so that reference cannot be used again afterwards.
        /// </summary>
        public bool celdasVacias(object rango)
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
