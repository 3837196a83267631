/*
 * Provides a range-reference picker bound to an Excel application and worksheet, which callers
 * assign through ExcelAppObj and CurrentWorkSheet before the control loads. The button hides the
 * parent form and lets the user pick a range through Excel's InputBox. The address is written into
 * a hidden buffer textbox, and so is text typed into the visible box once focus leaves it. Every
 * change of that buffer re-parses the address against the worksheet and refreshes the validity
 * flag, message and cached geometry that the read-only properties expose. ValInput fires after a
 * successful pick, and EntireTextChanged after edited text is committed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ReportInverter;
using System.Globalization;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace RefEditNet
{
    /// <summary>
    /// Raised once a range picked through the button has been written into the control.
    /// </summary>
    delegate void ValInputEventHandler();
    /// <summary>
    /// Raised when, on leaving the visible box, its text differs from the text it had on entering.
    /// </summary>
    delegate void EntireTextChangedEventHandler();
    
    internal partial class RefEditNet : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Typed views of ExcelAppObj and CurrentWorkSheet, cast once in RefEditNet_Load, so both
        /// properties must be set before the control loads.
        /// </summary>
        private Excel._Application ExcelAplicInterno;
        private Excel.Worksheet hojaActual;
        private object _ExcelAppObj;
        private object _CurrentWorkSheet;
        /// <summary>
        /// Written only when the text parses, and not cleared for empty or invalid text, so
        /// SelectRange and the geometry fields below can still hold an earlier range while
        /// ValidRange is false.
        /// </summary>
        private object _rangoSelec;
        private int _colsRango;
        private int _filasRango;
        private int _areasRango;
        private int _ColUnoEnRango;
        private int _ColFinalEnRango;
        private int _RenUnoEnRango;
        private int _RenFinalEnRango;
        private bool _rangoValido;
        /// <summary>
        /// One-shot request consumed by the next Enter of the visible box: if the range is invalid
        /// the text is selected, then the flag is cleared.
        /// </summary>
        private bool _validaRango;
        /// <summary>
        /// If both flags are set, Load warns and a pick expands to rows only, because the row test
        /// comes first.
        /// </summary>
        private bool _entireRow;
        private bool _entireCol;

        String ctxTmpRefEdit = String.Empty;

        /// <summary>
        /// Applied in Load to the control and the visible box, so it must be set before Load to
        /// take effect.
        /// </summary>
        private int _widthTextBox = 250;
        private string _msgValidacion = MsgsResources.MSG_TXT_VACIO;

        string _leyendaEntrada = String.Empty;

        public event ValInputEventHandler ValInput;

        protected virtual void OnValInput()
        {
            if (ValInput != null)
            {
                this.ValInput();
            }
        }

        public event EntireTextChangedEventHandler EntireTextChanged;

        protected virtual void OnEntireTextChanged()
        {
            if (EntireTextChanged != null)
            {
                this.EntireTextChanged();
            }
        }

        public Object ExcelAppObj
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

        public Object CurrentWorkSheet
        {
            get
            {
                return this._CurrentWorkSheet;
            }
            set
            {
                this._CurrentWorkSheet = value;
            }
        }

        public object SelectRange
        {
            get
            {
                return this._rangoSelec;
            }
        }

        /// <summary>
        /// Reads and writes the hidden buffer, so setting Text runs the parse in
        /// buffRefEditNet_TextChanged and mirrors the value into the visible box.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.buffRefEditNet.Text;
            }
            set
            {
                this.buffRefEditNet.Text = value;
            }
        }

        public int RangeCols
        {
            get
            {
                return this._colsRango;
            }
        }

        public int RangeRows
        {
            get
            {
                return this._filasRango;
            }
        }

        public int RangeAreas
        {
            get
            {
                return this._areasRango;
            }
        }

        public int RangeFirstCol
        {
            get
            {
                return this._ColUnoEnRango;
            }
        }

        public int RangeLastCol
        {
            get
            {
                return this._ColFinalEnRango;
            }
        }

        public int RangeFirstRow
        {
            get
            {
                return this._RenUnoEnRango;
            }
        }

        public int RangeLastRow
        {
            get
            {
                return this._RenFinalEnRango;
            }
        }

        public bool ValidRange
        {
            get
            {
                return this._rangoValido;
            }
        }

        public bool RangeValidate
        {
            get
            {
                return this._validaRango;
            }
            set
            {
                this._validaRango = value;
            }
        }

        public bool EntireRow
        {
            get 
            { 
                return _entireRow;
            }
            set 
            {
                _entireRow = value;
            }
        }

        public bool EntireCol
        {
            get
            { 
                return _entireCol;
            }
            set 
            {
                _entireCol = value;
            }
        }

        public int WidthTextbox
        {
            get
            {
                return this._widthTextBox;
            }
            set
            {
                this._widthTextBox = value;
            }
        }

        public string ValMsg
        {
            get
            {
                return this._msgValidacion;
            }
        }

        public string InputboxPrompt
        {
            get
            {
                return this._leyendaEntrada;
            }
            set
            {
                this._leyendaEntrada = value;
            }
        }
 
        public RefEditNet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A failed cast shows the application-object error and skips the resizing below, leaving
        /// the designer sizes in place.
        /// </summary>
        private void RefEditNet_Load(object sender, EventArgs e)
        {
            try
            {
                ExcelAplicInterno = (Excel._Application)ExcelAppObj;
                hojaActual = (Excel.Worksheet)CurrentWorkSheet;

                if (_entireRow && _entireCol)
                {
                    MessageBox.Show(MsgsResources.MSG_REMP_DEST, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                this.Size = new System.Drawing.Size(_widthTextBox, this.Size.Height);
                ctxRefEditNet.Size = new System.Drawing.Size(_widthTextBox, ctxRefEditNet.Size.Height);
                // Example: with the default width of 250, the 20-pixel button sits at x = 230,
                // which matches the designer layout.
                btnRefEditNet.Location = new System.Drawing.Point(_widthTextBox - 20,0);
            }
            catch (Exception)
            {
                MessageBox.Show(MsgsResources.MSG_OBJ_APLIC, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On cancel and on success, the saved size and border are restored. On an InputBox error,
        /// or a pick on another sheet, the parent form is closed instead. The address goes through
        /// the buffer, so the parse has run before ValInput fires.
        /// </summary>
        private void btnRefEditNet_Click(object sender, EventArgs e)
        {
            Thread thisThread = Thread.CurrentThread;
            CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
            object MiRango = null;
            object ExcelInputBox = null;
            Excel.Range Rango;

            int InitialHeight;
            int InitialWidht;
            FormBorderStyle InitialBorderStyle;

            InitialHeight = this.ParentForm.Size.Height;
            InitialWidht = this.ParentForm.Size.Width;
            InitialBorderStyle = this.ParentForm.FormBorderStyle;

            // With no border and a 0x0 size, the parent form has no visible area while the
            // InputBox is open.
            this.ParentForm.FormBorderStyle = FormBorderStyle.None;
            this.ParentForm.Size = new System.Drawing.Size(0, 0);

            MiRango = null;
            // An empty box passes Missing.Value so the InputBox opens with no default; otherwise
            // the current address is offered.
            if (buffRefEditNet.Text.Length > 0)
            {
                MiRango = buffRefEditNet.Text;
            }
            else
            {
                MiRango = Missing.Value;
            }

            try
            {
                // The finally block restores the original culture on every exit from this try,
                // including the early returns.
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                try
                {
                    // Type 8 asks the InputBox for a cell reference, so a successful result is a
                    // Range.
                    ExcelInputBox = ExcelAplicInterno.InputBox(_leyendaEntrada, "", MiRango, Missing.Value, Missing.Value, Missing.Value, Missing.Value, 8);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ParentForm.Close();
                    return;
                }

                // Cancel yields a bool instead of a Range; the form is restored and ValInput is
                // not raised.
                if (ExcelInputBox is bool)
                {
                    this.ParentForm.FormBorderStyle = InitialBorderStyle;
                    this.ParentForm.Size = new System.Drawing.Size(InitialWidht, InitialHeight);
                    ctxRefEditNet.Focus();
                    ctxRefEditNet.SelectionStart = ctxRefEditNet.TextLength;

                    return;
                }

                Rango = (Excel.Range)ExcelInputBox;
                // The parse resolves addresses against hojaActual only, so a range from another
                // sheet is refused.
                if (Rango.Worksheet != hojaActual)
                {
                    MessageBox.Show(MsgsResources.MSG_CAMBIO_HOJA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.ParentForm.Close();
                    return;
                }

                // Example: picking B3:C4 with EntireRow gives rows 3:4; with EntireCol alone it
                // gives columns B:C.
                if (_entireRow)
                {
                    Rango = Rango.EntireRow;
                }
                else if (_entireCol)
                {
                    Rango = Rango.EntireColumn;
                }
                Rango.Select();

                // Writing the buffer triggers the parse, which also copies the address into the
                // visible box.
                buffRefEditNet.Text = Rango.get_Address();
                ctxRefEditNet.Text = buffRefEditNet.Text;
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }

            this.ParentForm.FormBorderStyle = InitialBorderStyle;
            this.ParentForm.Size = new System.Drawing.Size(InitialWidht, InitialHeight);
            ctxRefEditNet.Focus();
            ctxRefEditNet.SelectionStart = ctxRefEditNet.TextLength;

            OnValInput();
        }

        private void ctxRefEditNet_Enter(object sender, EventArgs e)
        {
            ctxTmpRefEdit = ctxRefEditNet.Text;

            if (_validaRango)
            {
                if (!(_rangoValido))
                {
                    ctxRefEditNet.SelectAll();
                }

                _validaRango = false;
            }
        }

        /// <summary>
        /// Leaving with unchanged text neither re-parses nor raises EntireTextChanged.
        /// </summary>
        private void ctxRefEditNet_Leave(object sender, EventArgs e)
        {
            if (ctxTmpRefEdit != ctxRefEditNet.Text)
            {
                buffRefEditNet.Text = ctxRefEditNet.Text;
                OnEntireTextChanged();
            }
        }

        /// <summary>
        /// Single parse point for every change of the buffer, whether it comes from the button,
        /// Leave or the Text setter. Both empty text and text that get_Range rejects set ValidRange
        /// to false, each with its own message.
        /// </summary>
        private void buffRefEditNet_TextChanged(object sender, EventArgs e)
        {
            Excel.Range RngCompleto;

            ctxRefEditNet.Text = buffRefEditNet.Text;

            if (buffRefEditNet.Text.Length == 0)
            {
                _msgValidacion = MsgsResources.MSG_TXT_VACIO;
                _rangoValido = false;
            }
            else
            {
                try
                {
                    // get_Range throws for text that is not a reference on this sheet, which sends
                    // control to the catch.
                    RngCompleto = ((Excel._Worksheet)hojaActual).get_Range(buffRefEditNet.Text, Missing.Value);
                    _rangoValido = true;
                    _rangoSelec = ((Excel._Worksheet)hojaActual).get_Range(buffRefEditNet.Text, Missing.Value);
                    
                    _colsRango = RngCompleto.Columns.Count;
                    _filasRango = RngCompleto.Rows.Count;
                    _areasRango = RngCompleto.Areas.Count;

                    _ColUnoEnRango = RngCompleto.Column;
                    // A single block's last column follows from its first column and width; for
                    // example, C2:E5 gives 3 + 3 - 1 = 5.
                    if (_areasRango == 1)
                    {
                        _ColFinalEnRango = _ColUnoEnRango + _colsRango - 1;
                    }
                    else
                    {
                        // Across several areas, iPrimer rises to each area's last column when that
                        // column lies further right, so it ends at the rightmost column of any
                        // area. Example: A1:B2,D1:E1 starts at 1, reaches 2 in the first area and
                        // 5 in the second.
                        int iPrimer = RngCompleto.Column;
                        int iSigue = 0;
                        for (int i = 1;i<=RngCompleto.Areas.Count;i++)
                        {
                            int iAntes = RngCompleto.Areas[i].Column + RngCompleto.Areas[i].Columns.Count - 1; //me quedo mayor
                            for (int y=1; y <= RngCompleto.Areas[i].Columns.Count;y++)
                            {
                                iSigue = RngCompleto.Areas[i].Column + y - 1;
                                if (iSigue > iPrimer)
                                {
                                    if (iSigue > iAntes)
                                    {
                                        if (iAntes <= iPrimer)
                                        {
                                            break;
                                        }
                                        iPrimer = iAntes;
                                        break;
                                    }
                                    iPrimer = iSigue;
                                }
                            }
                        }
                        _ColFinalEnRango = iPrimer;
                    }
                    _RenUnoEnRango = RngCompleto.Row;
                    // Example: C2:E5 gives 2 + 4 - 1 = 5.
                    _RenFinalEnRango = _RenUnoEnRango + _filasRango - 1;
                }
                catch 
                {
                    // Any exception in the parse marks the text invalid; fields written before the
                    // throw keep their new values.
                    _msgValidacion = MsgsResources.MSG_RANGO_INVALIDO;
                    _rangoValido = false;
                }
            }
        }
    }
}
