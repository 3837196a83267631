/*
 * Runs a modal Excel dialog that copies the values of a header or footer row onto each detail row
 * beneath or above it, in new columns added to the right of the data block. btAceptar_Click checks
 * the chosen ranges, records which data columns hold values in the pattern row (bitsEncPieBA) and
 * which cells are to be copied, then walks the rows. filaEsEncabezado matches each row's
 * non-empty-cell pattern against the pattern row (optionally also its formatting). etiquetaFilas
 * writes the current header's cells beside each detail row, while blank rows and headers whose
 * values have been copied are deleted. The static bit arrays are shared state among the static
 * helpers and must be allocated by btAceptar_Click before any of them runs.
 */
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
    partial class ReplicateHeadersFooters : System.Windows.Forms.Form
    {
        /// <summary>
        /// sel is the Excel selection captured when the dialog loads; rangoDatos is the last range
        /// returned by either range-picker button; both are released with FinalReleaseComObject on
        /// close.
        /// </summary>
        Excel.Range sel = null, rangoDatos = null;
        /// <summary>
        /// cancelar starts true, meaning no run is active; btCancelar_Click reads it to choose
        /// between closing the dialog and stopping a running pass.
        /// </summary>
        bool cancelar = true, avanzadas = false;
        /// <summary>
        /// Original control captions, saved once by guarda_Textos and used as composite format
        /// strings whose placeholder gets the header or footer word.
        /// </summary>
        String filaEncPieTxt, selCeldasRepTxt, formatoTxt, suprEncSinDetalleTxt, ubicEncabTxt;

        /// <summary>
        /// Shared by the static helpers: bitsEncPieBA marks which data columns are non-empty in the
        /// pattern row, and bitsBA holds the same pattern for the row last tested by
        /// filaEsEncabezado.
        /// </summary>
        static BitArray bitsEncPieBA, bitsBA;
        
        #region formElements
        /// <summary>
        /// Builds the form, fills the format list, and connects every range control to the host
        /// Excel application and its active sheet.
        /// </summary>
        public ReplicateHeadersFooters()
        {
            Application.EnableVisualStyles();
            InitializeComponent();

            // Item order matters: comparaFormato2 reads checked indices by position, so item 0 is
            // fill colour, 1 bold/italic/underline, 2 font colour, 3 size and 4 font name.
            string[] items = MsgsResources.MSG_FORMATOS.Split('|');

            chlbFormato.Items.AddRange(items);

            try
            {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRenEncPie.ExcelAppObj = MyHostApp;
                rfenRenEncPie.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRenEncPie.EntireRow = true;
                rfenColsEncab.ExcelAppObj = MyHostApp;
                rfenColsEncab.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
                btcsRepEnc.ExcelAppObj = MyHostApp;
            }
            catch (Exception e)
            {
                // Any failure while wiring the controls is only reported, and the dialog still
                // opens.
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
        }

        /// <summary>
        /// The RefEditNet input-box prompts are set when each control loads, and the data-area
        /// prompt reuses the lbAreaDatos caption.
        /// </summary>
        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenRenEncPie_Load(object sender, EventArgs e)
        {
            rfenRenEncPie.InputboxPrompt = MsgsResources.MSG_FILA_ENC;
        }

        private void rfenColsEncab_Load(object sender, EventArgs e)
        {
            rfenColsEncab.InputboxPrompt = MsgsResources.MSG_CELDAS_REP;
        }

        #endregion

        #region dialogEvents
        /// <summary>
        /// Tells whether a row is a header/footer: every cell of filaActual is tested for a
        /// non-null Value2 into bitsBA, and that pattern must match bitsEncPieBA per BitsA.iguales.
        /// Example: four data columns with values in the first and third gives 1010, which matches
        /// a pattern row filled the same way. When ckbxFormatoChecked is set, the row's formatting
        /// must also match encabBuf.
        /// </summary>
        public static bool filaEsEncabezado(Object filaActualO, ref bool _1erMatch, int totUnosSel, Object encabBufO, ref bool filaVacia, bool ckbxFormatoChecked,  int[] arrIndices)
        {
            Excel.Range filaActual = filaActualO as Excel.Range;
            Excel.Range encabBuf = encabBufO as Excel.Range;
            bool result = false;
            int cuentaUnos = 0;

            filaVacia = true;
            // bitsBA must be at least as long as the row; after the call it still holds this row's
            // pattern, which callers copy with CopyTo.
            for (int i = 1; i <= filaActual.Columns.Count; i++)
            {
                Excel.Range onlyCell = filaActual[1, i] as Excel.Range;
                bitsBA[i - 1] = false;
                if (onlyCell.Value2 != null)
                {
                    bitsBA[i - 1] = true;
                    cuentaUnos++;
                    filaVacia = false;
                }
            }
            
            // A row with no values sets filaVacia and is never a header, so callers can delete it.
            if (filaVacia)
                return false;

            else if (BitsA.iguales(bitsBA, bitsEncPieBA))
            {
                // Pattern matched; the optional format check can still reject the row.
                result = true;
                if (ckbxFormatoChecked)
                    if (!(comparaFormatfilas(filaActual, encabBuf, arrIndices)))
                        result = false;
            }
            return result;
        }

        /// <summary>
        /// Inserts whole columns, as many as rangoRefO spans, shifting cells right; the other
        /// parameters are not read.
        /// </summary>
        public static void insertaCols(int totUnos, int renIni, int ColFin, Object rangoRefO)
        {
                (rangoRefO as Excel.Range).EntireColumn.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
        }
        

        /// <summary>
        /// Writes the header cells selected in bitsCeldasRepB into the columns just right of the
        /// data on this row. The k-th set bit goes to the k-th column past the last data column.
        /// Example: bits F,T,F,T copy header cells 2 and 4 into last+1 and last+2.
        /// </summary>
        public static void etiquetaFilas(Object filaActualO, Object filaEncabO, int colFinDatos, bool[] bitsCeldasRepB, bool encabHuerf)
        {
            Excel.Range encabezado = filaEncabO as Excel.Range;
            // colFinDatos is used as a column index relative to filaActual, so passing the data
            // width (anchoRep) lands on the last data column.
            Excel.Range fila = (filaActualO as Excel.Range)[1, colFinDatos] as Excel.Range;
            Excel.Range celdaEnc;

            int cuenta = 0, cuenta1 = 0;
            foreach (bool bit in bitsCeldasRepB)
            {
                if (bit)
                {
                    cuenta1++;
                    celdaEnc = encabezado[1, cuenta + 1] as Excel.Range;
                    // Text is written as a value, while numbers, dates and other non-text values
                    // are copied with Copy, which also brings the source formatting.
                    if (celdaEnc.Value2 is string)
                        fila.Offset[Type.Missing, cuenta1].Value2 = celdaEnc.Value2;
                    else
                        celdaEnc.Copy(fila.Offset[Type.Missing, cuenta1]);
                    // When labelling an orphan header with its own values, the source cells are
                    // cleared after copying so the values appear only in the new columns.
                    if (encabHuerf)
                        celdaEnc.Value2 = null;
                }
                cuenta++;
            }

        }

        /// <summary>
        /// Sets a bit in bitsEncPieBA for each non-empty cell of the pattern row, by position from
        /// 0, and counts them. It never clears bits, so it relies on bitsEncPieBA being freshly
        /// allocated all false and on the range being exactly the data width.
        /// </summary>
        public static void damebitsRenEncPie(Object filaEncPie, out int cuentaUnos)
        {
            Excel.Range fila = filaEncPie as Excel.Range;
            int cuentaC = 0;

            cuentaUnos = 0;
            foreach (Excel.Range cell in fila)
            {
                if (cell.Value2 != null)
                {
                    bitsEncPieBA[cuentaC] = true;
                    cuentaUnos++;
                }
                cuentaC++;
            }

        }

        /// <summary>
        /// Marks which data columns hold a value in the replicated-cell range, using the cell's
        /// sheet column minus the first data column as the index. Example: data from column B (2)
        /// and a value in D (4) sets bit 2. The cells must lie inside the data columns, which
        /// btAceptar_Click checks first.
        /// </summary>
        public static void damebitsCeldasRep(Object celdasRep, int colIniDatos, bool[] bitsCeldasRepB, out int totUnosCelsRep)
        {
            Excel.Range range1 = celdasRep as Excel.Range;
            totUnosCelsRep = 0;

            foreach (Excel.Range cell in range1)
            {
                if (cell.Value2 != null)
                {
                    bitsCeldasRepB[cell.Column - colIniDatos] = true;
                    totUnosCelsRep++;
                }
                else
                    bitsCeldasRepB[cell.Column - colIniDatos] = false;
            }
        }

        /// <summary>
        /// Inserts a new row at the top of the data and copies the pattern row into it, keeping a
        /// fixed format reference above the data. It returns, through nuevoEncabO, the union of the
        /// copied cells at the positions set in bitsEncPieBA. btAceptar_Click then shifts its row
        /// counters by one and deletes this row at the end.
        /// </summary>
        public void copiaRango(ref Object nuevoEncabO, int renIniDatos, int _1erColDatos, int ColDatosFin, Object encabTmpO)
        {
            Excel.Range encabTmp = encabTmpO as Excel.Range;
            int renTmp = encabTmp.Row, anchoRep = ColDatosFin - _1erColDatos + 1;
            // Inserting a whole row at renIniDatos pushes every data row, including the pattern
            // row, down by one.
            Supp.hActiva
                .Range[Supp.hActiva.Cells[renIniDatos, _1erColDatos],
                        Supp.hActiva.Cells[renIniDatos, ColDatosFin]]
                                                                        .EntireRow.Insert(Excel.XlInsertShiftDirection.xlShiftDown);


            // The pattern row always lies inside the data rows, so after the insert it is found
            // one row lower.
            encabTmp = Supp.hActiva.Range[Supp.hActiva.Cells[(renTmp + 1), _1erColDatos],
                Supp.hActiva.Cells[(renTmp + 1), ColDatosFin]];

            Excel.Range nuevoEncab = Supp.hActiva.Range[Supp.hActiva.Cells[renIniDatos, _1erColDatos],
                    Supp.hActiva.Cells[renIniDatos, ColDatosFin]];

            encabTmp.Copy(nuevoEncab);

            // Clears the copy marquee left by Range.Copy.
            MyHostApp.CutCopyMode = 0;

            int cont = 0;
            // Finds the first set bit. One always exists, since the replicated cells lie in the
            // pattern row within the data columns and at least one of them holds a value.
            while (!bitsEncPieBA[cont])
                cont++;
            encabTmp = nuevoEncab[1, cont + 1] as Excel.Range;

            Excel.Range column;
            // Adds each further column whose bit is set to the union, so the format comparison
            // only looks at cells that hold values in the pattern row.
            for (int j = cont + 1; j < anchoRep; j++)
            {
                if (bitsEncPieBA[j])
                {
                    column = nuevoEncab[1, j + 1] as Excel.Range;
                    encabTmp = MyHostApp.Union(encabTmp, column);
                }

            }

            nuevoEncabO = encabTmp;
        }
        
        #endregion
        
        /// <summary>
        /// Captures the active sheet into Supp.hActiva and, under en-US culture, pre-fills the data
        /// area with the current selection when it is bigger than one cell. It collapses the
        /// advanced panel and then sets the captions for the header case.
        /// </summary>
        private void FormEtiqFilasEncab_Load(object sender, EventArgs e)
        {
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;
            try
            {
                // Excel calls here run under en-US culture, and the finally block puts back the
                // thread's original culture.
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;
                if (sel != null && (sel.Columns.Count > 1 || sel.Rows.Count > 1))
                    rfenAreaDatos.Text = sel.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                
                ocultarAvanzadas();
                // guarda_Textos must run before textos_Encabezado, whose String.Format would
                // otherwise receive a null format string.
                guarda_Textos();
                textos_Encabezado();
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// When the data area is valid and the replicated cells are still blank, fills them in with
        /// the chosen pattern row across all data columns.
        /// </summary>
        private void rfenRenEncPie_ValInput()
        {
            if (rfenAreaDatos.ValidRange && (rfenColsEncab.Text == String.Empty))
            {
                Excel.Range columns = rfenAreaDatos.SelectRange as Excel.Range;
                int inCol = columns.Column, finCol = columns.Column + columns.Columns.Count - 1;

                columns = rfenRenEncPie.SelectRange as Excel.Range;
                int ren = columns.Row;
                
                // Example: data B5:E20 with pattern row 7 proposes B7:E7.
                columns = Supp.hActiva.Range[Supp.hActiva.Cells[ren, inCol], Supp.hActiva.Cells[ren, finCol]];
                rfenColsEncab.Text = columns.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                columns = null;
            }
        }

        /// <summary>
        /// Unchecking also clears every checked format item, so the list never keeps selections
        /// while disabled.
        /// </summary>
        private void ckbxFormato_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxFormato.Checked)
                this.chlbFormato.Enabled = true;
            else
            {
                foreach (int i in chlbFormato.CheckedIndices)
                    chlbFormato.SetItemChecked(i, false);
                this.chlbFormato.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles the advanced (format matching) panel and swaps the button caption to the
        /// opposite action.
        /// </summary>
        private void btAvanzadas_Click(object sender, EventArgs e)
        {
            if (avanzadas)
            {
                ocultarAvanzadas();
                btAvanzadas.Text = MsgsResources.MSG_MOSTRAR_FORMATO;
                avanzadas = false;
            }
            else
            {
                mostrarAvanzadas();
                btAvanzadas.Text = MsgsResources.MSG_OCULTAR_FORMATO;
                avanzadas = true;
            }
            
            return;

        }
 
        /// <summary>
        /// Choosing rows below switches the captions to the header wording.
        /// </summary>
        private void rbFilasAbajo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFilasAbajo.Checked)
                textos_Encabezado();
            
        }

        /// <summary>
        /// Choosing rows above switches the captions to the footer wording.
        /// </summary>
        private void rbFilasArriba_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFilasArriba.Checked)
                textos_Pie();
        }

        /// <summary>
        /// Enlarges the location group to show the format options and moves the lower controls and
        /// the client area down to fixed positions.
        /// </summary>
        private void mostrarAvanzadas()
        {
            ckbxFormato.Visible = true;
            chlbFormato.Visible = true;

            gbxUbicEncab.Size = new System.Drawing.Size(377, 175);
            ckbxSuprEncSinDetalle.Location = new System.Drawing.Point(20, 294);
            pbAvance.Location = new System.Drawing.Point(12, 340);
            btAvanzadas.Location = new System.Drawing.Point(20, 340);
            btAceptar.Location = new System.Drawing.Point(195, 340);
            btCancelar.Location = new System.Drawing.Point(282, 340);
            btAcercaDe.Location = new System.Drawing.Point(366, 340);
            lbEval.Location = new System.Drawing.Point(12, 320);

            ClientSize = new System.Drawing.Size(400, 368);

        }
 
        /// <summary>
        /// Unchecking ckbxFormato first triggers its CheckedChanged handler, so collapsing the
        /// panel also turns format matching off and clears the chosen format items.
        /// </summary>
        private void ocultarAvanzadas()
        {
            ckbxFormato.Checked = false;
            ckbxFormato.Visible = false;
            chlbFormato.Visible = false;

            gbxUbicEncab.Size = new System.Drawing.Size(377, 78);
            ckbxSuprEncSinDetalle.Location = new System.Drawing.Point(20, 198);
            pbAvance.Location = new System.Drawing.Point(12, 242);
            btAvanzadas.Location = new System.Drawing.Point(20, 242);
            btAceptar.Location = new System.Drawing.Point(195, 242);
            btCancelar.Location = new System.Drawing.Point(282, 242);
            btAcercaDe.Location = new System.Drawing.Point(366, 242);
            lbEval.Location = new System.Drawing.Point(12, 222);

            ClientSize = new System.Drawing.Size(400, 271);
        }

        /// <summary>
        /// Fills each saved caption's placeholder with the header word, or the plural form for the
        /// suppression check box. Calling guarda_Textos again after this would save the filled
        /// captions and lose the placeholders.
        /// </summary>
        private void textos_Encabezado()
        {
            gbxUbicEncab.Text = String.Format(ubicEncabTxt, MsgsResources.MSG_HEADER);
            lbFilaEncPie.Text = String.Format(filaEncPieTxt, MsgsResources.MSG_HEADER);
            lbSelCeldasRep.Text = String.Format(selCeldasRepTxt, MsgsResources.MSG_HEADER);
            ckbxFormato.Text = String.Format(formatoTxt, MsgsResources.MSG_HEADER);
            ckbxSuprEncSinDetalle.Text = String.Format(suprEncSinDetalleTxt, MsgsResources.MSG_HEADERS);
        }

        private void textos_Pie()
        {
            gbxUbicEncab.Text = String.Format(ubicEncabTxt, MsgsResources.MSG_FOOTER);
            lbFilaEncPie.Text = String.Format(filaEncPieTxt, MsgsResources.MSG_FOOTER);
            lbSelCeldasRep.Text = String.Format(selCeldasRepTxt, MsgsResources.MSG_FOOTER);
            ckbxFormato.Text = String.Format(formatoTxt, MsgsResources.MSG_FOOTER);
            ckbxSuprEncSinDetalle.Text = String.Format(suprEncSinDetalleTxt, MsgsResources.MSG_FOOTERS);
        }

        /// <summary>
        /// Stores the designer captions, which keep their placeholders, so both wording variants
        /// can be produced from them later.
        /// </summary>
        private void guarda_Textos()
        {
            ubicEncabTxt = gbxUbicEncab.Text;
            filaEncPieTxt = lbFilaEncPie.Text;
            selCeldasRepTxt = lbSelCeldasRep.Text;
            formatoTxt = ckbxFormato.Text;
            suprEncSinDetalleTxt = ckbxSuprEncSinDetalle.Text;
        }
        
        /// <summary>
        /// Gives the data-range picker a starting cell. That is the single-cell selection when no
        /// data area is typed, otherwise the typed area if valid, else null.
        /// </summary>
        private void btdrsSelDatos_BtnClickBefore()
        {
            if (rfenAreaDatos.Text.Length == 0 && sel != null &&
                    sel.Columns.Count == 1 && sel.Rows.Count == 1 )
                    btdrsSelDatos.InputCell = sel;
            else
                if (rfenAreaDatos.ValidRange)
                    btdrsSelDatos.InputCell = Supp.hActiva.Range[rfenAreaDatos.Text];
                else
                    btdrsSelDatos.InputCell = null;
        }

        /// <summary>
        /// Shows the range returned by the picker in the data-area box and selects it on the sheet,
        /// under en-US culture.
        /// </summary>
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

        /// <summary>
        /// Same choice of starting range as btdrsSelDatos_BtnClickBefore, passed as InputRow to the
        /// column selector.
        /// </summary>
        private void btcsRepEnc_BtnClickBefore()
        {
            if (rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count == 1 && sel.Rows.Count == 1)
                btcsRepEnc.InputRow = sel;
            else
                if (rfenAreaDatos.ValidRange)
                    btcsRepEnc.InputRow = Supp.hActiva.Range[rfenAreaDatos.Text];
                else
                    btcsRepEnc.InputRow = null;
        }

        /// <summary>
        /// Like btdrsSelDatos_BtnClickAfter, writes the returned range's address into the data-area
        /// box and selects it.
        /// </summary>
        private void btcsRepEnc_BtnClickAfter()
        {
            rangoDatos = btcsRepEnc.DataRange as Excel.Range;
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

        /// <summary>
        /// Cancelling the event stops the default help-cursor mode, and the dialog instead opens a
        /// fixed topic id from the HelpProvider's help file.
        /// </summary>
        private void FormRepliEncabPies_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Help.ShowHelp(this, hpReplEncab.HelpNamespace, HelpNavigator.TopicId, 1008.ToString());
        }

        /// <summary>
        /// Shows the About box modally and disposes it once closed.
        /// </summary>
        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            About fabo = new About();
            fabo.ShowDialog();
            fabo.Dispose();
        }
    
        /// <summary>
        /// Validates the inputs, then rewrites the sheet: an optional copy to a new workbook, an
        /// optional format-reference row, a scan to the first header, then labelling and deletion
        /// row by row. Every exit, including validation failures, restores the thread culture. Past
        /// validation, every exit also closes the dialog through the inner finally.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                #region datosIncompletos
                // Checks run in order and stop at the first failure, focusing the offending box.
                // The data area must be valid, non-empty, one area and more than one row. The
                // pattern row must be valid, one area and one row. The replicated cells must be
                // valid, one area and non-empty.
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
                else if (rfenAreaDatos.RangeRows == 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }
                else if (!rfenRenEncPie.ValidRange)
                {
                    rfenRenEncPie.RangeValidate = true;
                    MessageBox.Show(rfenRenEncPie.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenEncPie.Focus();
                    return;
                }
                else if (rfenRenEncPie.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenEncPie.Focus();
                    return;
                }
                else if (rfenRenEncPie.RangeRows > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_SEL_UNA_FILA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenEncPie.Focus();
                    return;
                }
                else if (!rfenColsEncab.ValidRange)
                {
                    rfenColsEncab.RangeValidate = true;
                    MessageBox.Show(rfenColsEncab.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColsEncab.Focus();
                    return;
                }
                else if (rfenColsEncab.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColsEncab.Focus();
                    return;
                }
                else if (Supp.celdasVacias(rfenColsEncab.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_SEL_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColsEncab.Focus();
                    return;
                }
                else if (rfenRenEncPie.RangeFirstRow < rfenAreaDatos.RangeFirstRow ||
                        rfenRenEncPie.RangeLastRow > rfenAreaDatos.RangeLastRow)
                {
                    // The remaining checks require the pattern row inside the data rows, the
                    // replicated cells inside the data columns, and the replicated cells on the
                    // pattern row.
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRenEncPie.Focus();
                    return;
                }
                else if (rfenColsEncab.RangeFirstCol < rfenAreaDatos.RangeFirstCol ||
                        rfenColsEncab.RangeLastCol > rfenAreaDatos.RangeLastCol)
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColsEncab.Focus();
                    return;
                }
                else if (rfenColsEncab.RangeFirstRow < rfenRenEncPie.RangeFirstRow ||
                        rfenColsEncab.RangeLastRow > rfenRenEncPie.RangeLastRow)
                {
                    MessageBox.Show(MsgsResources.MSG_AFUERA_FILA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColsEncab.Focus();
                    return;
                }
                #endregion

                // Declared outside the try so the finally block can release whichever COM ranges
                // were obtained.
                Excel.Range rangoDatosSel = null, filaEncPie = null, encabezado = null, encabTmp = null;
                Excel.Range filaActual = null, nuevoEncab = null, filaEncab = null;
                Object usarFormato;
                bool screenUpdating = true;
                try
                {
                    Supp.validaAreaDatos(rfenAreaDatos);
                    rangoDatosSel = rfenAreaDatos.SelectRange as Excel.Range;
                    filaEncPie = rfenRenEncPie.SelectRange as Excel.Range;
                    
                    // Example: data B5:E9 gives renIniDatos 5, renFinDatos 9, _1erColDatos 2,
                    // colFinDatos 5 and anchoRep 4; renFinDatosOrig keeps the end row so deletions
                    // can be detected later.
                    int renIniDatos = rangoDatosSel.Row, renFinDatos = renIniDatos + rangoDatosSel.Rows.Count - 1, _1erColDatos = rangoDatosSel.Column;
                    int colFinDatos = _1erColDatos + rangoDatosSel.Columns.Count - 1, renFinDatosOrig = renFinDatos, anchoRep = rangoDatosSel.Columns.Count;
                    int encabRen = filaEncPie.Row;
                    
                    btAvanzadas.Visible = false;  // No quiero que se inhabilitase o se habilitase, en el medio del proceso
                    
                    // Returning here still runs the finally block, which closes the dialog.
                    if (Supp.abandonaPorDatosFuera(renIniDatos, renFinDatos, _1erColDatos, colFinDatos, 'F'))
                        return;
                    
                    encabezado = rfenColsEncab.SelectRange as Excel.Range;
                    rangoDatosSel.get_Resize(1, 1).Select();

                    // From here only Cancel stays active. cancelar is passed by reference to
                    // Supp.activaAvance2, and btCancelar_Click treats a false value as a running
                    // pass.
                    inhabilitaControles();
                    Supp.activaAvance2(pbAvance, btCancelar, rangoDatosSel.Rows.Count, ref cancelar);

                    Excel.Range columna = encabezado;
                    if (ckbxLibroNuevo.Checked)
                    {
                        #region copiaALibroNuevo
                        // The replicated-cell coordinates are saved first, because the ranges are
                        // rebuilt by position on the copied sheet.
                        int copiaEncabRen = columna.Row, copiaEncabRenFin = copiaEncabRen + columna.Rows.Count - 1;
                        int copiaEncab_1erCol = columna.Column, copiaEncabColFin = copiaEncab_1erCol + columna.Columns.Count - 1;
                        // Worksheet.Copy with no Before or After puts the sheet into a new
                        // workbook that becomes active, so all later work targets the copy.
                        Supp.hActiva.Copy(Type.Missing, Type.Missing);
                        Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;
                        Supp.hActiva.Activate();
                        rangoDatosSel = null;
                        encabezado = null;
                        // The old Range objects still point at the original sheet, so both are
                        // rebuilt at the same coordinates on the copy.
                        rangoDatosSel = Supp.hActiva.Range[Supp.hActiva.Cells[renIniDatos, _1erColDatos], Supp.hActiva.Cells[renFinDatos, colFinDatos]];
                        encabezado = Supp.hActiva.Range[Supp.hActiva.Cells[copiaEncabRen, copiaEncab_1erCol], Supp.hActiva.Cells[copiaEncabRenFin, copiaEncabColFin]];
                        System.Windows.Forms.Application.DoEvents();
                        #endregion
                    }

                    // Rebuilt to span exactly the data columns of the pattern row, so bit
                    // positions in bitsEncPieBA line up with data columns whatever was selected.
                    filaEncPie = Supp.hActiva.Range[Supp.hActiva.Cells[encabRen, _1erColDatos], Supp.hActiva.Cells[encabRen, colFinDatos]];
                    // The finally block turns screen updating back on.
                    MyHostApp.ScreenUpdating = false;

                    #region calculaValoresIniciales
                    int signo, encabRenIni, encabRenFin;
                    // For footers, the loop runs over negated row numbers and multiplies back by
                    // signo, which scans bottom-up. Example: data rows 5..9 give ren from -9 to
                    // -5, visiting rows 9, 8, 7, 6, 5.
                    if (rbFilasAbajo.Checked)
                    {
                        signo = 1;
                        encabRenIni = renIniDatos;
                        encabRenFin = renFinDatos;
                    }
                    else
                    {
                        signo = -1;
                        encabRenIni = renFinDatos * signo;
                        encabRenFin = renIniDatos * signo;
                    }

                    bool[] csBitsB = new bool[anchoRep];
                    // The shared arrays must be allocated all false at the data width before
                    // damebitsRenEncPie and filaEsEncabezado use them.
                    bitsBA = new BitArray(anchoRep, false);
                    bitsEncPieBA = new BitArray(anchoRep, false);
                    int cuentaUnosRenEncPie;
                    damebitsRenEncPie(filaEncPie, out cuentaUnosRenEncPie);

                    bool[] celRepBitsB = new bool[anchoRep];
                    int totUnosCelsRep;
                    damebitsCeldasRep(encabezado, _1erColDatos, celRepBitsB, out totUnosCelsRep);

                    // With nothing to copy the run stops; the finally block still closes the
                    // dialog.
                    if (totUnosCelsRep == 0)
                    {
                        MessageBox.Show(MsgsResources.MSG_RENS_REPLIC_VACIOS);
                        return;
                    }

                    // indices is only read when ckbxFormato is checked; unchecking it clears all
                    // list checks through its handler.
                    int[] indices = new int[chlbFormato.CheckedItems.Count];
                    if (ckbxFormato.Checked)
                    {
                        chlbFormato.CheckedIndices.CopyTo(indices, 0);
                        usarFormato = null;
                        // copiaRango inserts a row above the data, so every row counter moves down
                        // by one. For footers the negated bounds move the other way: -9..-5
                        // becomes -10..-6.
                        copiaRango(ref usarFormato, renIniDatos, _1erColDatos, colFinDatos, filaEncPie);
                        encabTmp = usarFormato as Excel.Range;
                        renIniDatos++;
                        renFinDatos++;
                        renFinDatosOrig++;
                        if (rbFilasAbajo.Checked)
                        {
                            encabRenIni++;
                            encabRenFin++;
                        }
                        else
                        {
                            encabRenIni--;
                            encabRenFin--;
                        }
                    }
                    #endregion

                    #region elimLasDesnecesarias

                    // encabEncontrado records that the current header already labelled at least
                    // one detail row; usado_ckbxSuprEncSinDetalle records that an orphan header
                    // was left untouched.
                    bool encabEncontrado = false, usado_ckbxSuprEncSinDetalle = false;
                    bool _1erMatch = false, filaVacia = false;

                    int ren;
                    
                    int cont = 0;
                    bool salir = false;
                    // Scans until the first row matching the pattern, deleting blank rows on the
                    // way. Non-blank rows before the first header are left unchanged.
                    for (ren = encabRenIni; !salir && ren <= encabRenFin; ren++)
                    {
                        filaActual = Supp.hActiva.Range[Supp.hActiva.Cells[ren * signo, _1erColDatos], Supp.hActiva.Cells[ren * signo, colFinDatos]];
                        
                        salir = filaEsEncabezado(filaActual, ref _1erMatch, cuentaUnosRenEncPie, encabTmp, ref filaVacia, ckbxFormato.Checked, indices);
                        if (filaVacia)
                        {
                            filaActual.EntireRow.Delete(Type.Missing);
                            // Going down, deleting a row pulls the next one into the same row
                            // number, so the index and end bound both step back. Going up, the
                            // deleted row lies below and nothing moves.
                            if (rbFilasAbajo.Checked)
                            {
                                encabRenFin--;
                                ren--;
                            }
                        }

                        cont++;
                        // Every pbAvance.Step rows the progress bar is refreshed and a pending
                        // cancel is honoured.
                        if (cont % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            // Cancelling leaves the sheet changes made so far; the finally block
                            // restores screen updating and closes the dialog.
                            if (cancelar)
                                return;
                        }
                    }
                    // Undoes the loop's last increment so ren is the header row found. If none was
                    // found ren equals encabRenFin and the labelling below is skipped.
                    ren--;
                    #endregion

                    #region creaRangoTemp
                    if (ren < encabRenFin)
                    {
                        // Inserts one whole column per replicated cell immediately right of the
                        // data to receive the copied values.
                        nuevoEncab = Supp.hActiva.Range[Supp.hActiva.Cells[renIniDatos, (colFinDatos + 1)], Supp.hActiva.Cells[renIniDatos, (colFinDatos + totUnosCelsRep)]];
                        nuevoEncab.EntireColumn.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);

                        filaEncab = filaActual;
                        bitsBA.CopyTo(csBitsB, 0);
                        #endregion

                        #region etiquetaFilaEInsFilaEnc
                        // Walks the rows after the first header. A new header deletes or labels
                        // the previous one, a non-blank row is labelled with the current header,
                        // and a blank row is deleted.
                        for (int j = ren + 1; j <= encabRenFin; j++)
                        {
                            filaActual = Supp.hActiva.Range[Supp.hActiva.Cells[j * signo, _1erColDatos], Supp.hActiva.Cells[j * signo, colFinDatos]];

                            bool esEncabezado = filaEsEncabezado(filaActual, ref _1erMatch, cuentaUnosRenEncPie, encabTmp, ref filaVacia, ckbxFormato.Checked, indices);

                            if (esEncabezado)
                            {
                                if (encabEncontrado)
                                {
                                    // The previous header's values now sit beside its detail rows,
                                    // so its own row is removed.
                                    filaEncab.EntireRow.Delete(Type.Missing);
                                    // Going down, the deleted header lay above j, so j steps back
                                    // to keep its position in the shifted rows.
                                    if (rbFilasAbajo.Checked)
                                    {
                                        encabRenFin = encabRenFin - 1;
                                        j--;
                                    }
                                    renFinDatos--;
                                    encabEncontrado = false;
                                }
                                else if (!(ckbxSuprEncSinDetalle.Checked))
                                    etiquetaFilas(filaEncab, filaEncab, anchoRep, celRepBitsB, true);
                                else
                                    usado_ckbxSuprEncSinDetalle = true;

                                // The header just met becomes the source for the detail rows that
                                // follow.
                                bitsBA.CopyTo(csBitsB, 0);
                                filaEncab = filaActual;
                            }
                            else if (filaVacia == false)
                            {
                                // Copies the current header's selected cells beside this detail
                                // row.
                                etiquetaFilas(filaActual, filaEncab, anchoRep, celRepBitsB, false);
                                encabEncontrado = true;
                            }
                            else
                            {
                                // A blank row between headers is deleted, with the same index
                                // adjustment as above.
                                filaActual.EntireRow.Delete(Type.Missing);
                                if (rbFilasAbajo.Checked)
                                {
                                    encabRenFin = encabRenFin - 1;
                                    j--;
                                }
                                renFinDatos--;
                            }
                            cont++;
                            if (cont % pbAvance.Step == 0)
                            {
                                Supp.refrescaAvance(pbAvance);
                                if (cancelar)
                                    return;
                            }
                        }
                        #endregion
                        
                        #region kbxSuprEncSinDetalle
                        // The last header is handled after the loop: deleted if it labelled rows,
                        // else labelled with its own values unless suppression is on.
                        if (encabEncontrado)
                        {
                            filaEncab.EntireRow.Delete(Type.Missing);
                            renFinDatos--;
                        }
                        else if (!(ckbxSuprEncSinDetalle.Checked))
                            etiquetaFilas(filaEncab, filaEncab, anchoRep, celRepBitsB, true);

                        // The new columns are auto-fitted only when at least one row was deleted.
                        if ((renFinDatos) < (renFinDatosOrig))
                            Supp.hActiva.Range[Supp.hActiva.Cells[renIniDatos, (colFinDatos + 1)], Supp.hActiva.Cells[renIniDatos, (colFinDatos + totUnosCelsRep)]].EntireColumn.AutoFit();

                    }
                        // Removes the format-reference row inserted by copiaRango, which sits just
                        // above the shifted data.
                        if (ckbxFormato.Checked)
                            Supp.hActiva.Range[Supp.hActiva.Cells[renIniDatos - 1, _1erColDatos], Supp.hActiva.Cells[renIniDatos - 1, colFinDatos]].EntireRow.Delete(Type.Missing);
                        #endregion
                    // Warns when at least one header without detail rows was left as it was.
                    if (usado_ckbxSuprEncSinDetalle && ckbxSuprEncSinDetalle.Checked)
                            MessageBox.Show(MsgsResources.MSG_ENC_HUERF_PROC, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Supp.hActiva = null;
                }
                catch (Exception err)
                {
                    // Excel errors are reported and the run ends; changes already made stay.
                    MessageBox.Show(err.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // Always runs: restores the progress bar and screen updating, reselects the
                    // data's top-left cell, releases COM objects and closes the dialog.
                    Supp.restauraAvance(pbAvance);

                    // screenUpdating is never changed, so screen updating is always turned back
                    // on.
                    MyHostApp.ScreenUpdating = screenUpdating;
                    if (rangoDatosSel != null)
                        rangoDatosSel.get_Resize(1, 1).Select();

                    // Two collect and finalize rounds release runtime wrappers still referencing
                    // Excel before the explicit releases below.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();

                    if (sel != null)
                        Marshal.FinalReleaseComObject(sel);
                    if (rangoDatos != null)
                        Marshal.FinalReleaseComObject(rangoDatos);
                    if (nuevoEncab != null)
                        Marshal.FinalReleaseComObject(nuevoEncab);
                    if (encabTmp != null)
                        Marshal.FinalReleaseComObject(encabTmp);
                    if (filaEncab != null)
                        Marshal.FinalReleaseComObject(filaEncab);
                    if (filaActual != null)
                        Marshal.FinalReleaseComObject(filaActual);
                    if (encabezado != null)
                        Marshal.FinalReleaseComObject(encabezado);
                    if (filaEncPie != null)
                        Marshal.FinalReleaseComObject(filaEncPie);
                    if (rangoDatosSel != null)
                        Marshal.FinalReleaseComObject(rangoDatosSel);
                    
                    // The dialog closes after every run, including validation-free early returns
                    // and errors.
                    Close();
                }

            }
            finally
            {
                // Restores the culture saved when the form was created.
                thisThread.CurrentCulture = originalCulture;
            }
       }

        #region implementacion
        /// <summary>
        /// For each non-empty cell of encabBuf, compares the format of the cell in the same column
        /// of filaActual's row. Empty buffer cells are skipped, and the first mismatch returns
        /// false. Example: buffer cells in B and D compare row r's B and D only.
        /// </summary>
        public static bool comparaFormatfilas(Object filaActualO, Object encabBufO, int[] arrIndices)
        {
            Excel.Range filaActual = filaActualO as Excel.Range;
            Excel.Range encabBuf = encabBufO as Excel.Range;
            Excel.Range onlyCell = null;

            int colActual = 0;
            int renActual = filaActual.Row;
            
            foreach (Excel.Range cellP in encabBuf)
            {
                colActual = cellP.Column;
                // A one-cell range in the current row and the buffer cell's column; the row comes
                // from filaActual and the column from the buffer cell.
                onlyCell = Supp.hActiva.Range[Supp.hActiva.Cells[renActual, colActual], Supp.hActiva.Cells[renActual, colActual]];
                if (cellP.Value2 != null)
                {
                    if (!comparaFormato2(onlyCell, cellP, arrIndices))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares only the properties picked by the checked list indices, by their ToString
        /// forms. Index 0 is fill colour, 1 bold, italic and underline, 2 font colour, 3 size and 4
        /// font name; other indices are ignored.
        /// </summary>
        public static bool comparaFormato2(Object celdaActualO, Object celdaO, int[] indices)
        {
            Excel.Range celdaActual = celdaActualO as Excel.Range;
            Excel.Range celda = celdaO as Excel.Range;

            try
            {
                foreach (int i in indices)
                {
                    switch (i)
                    {
                        case 0:
                            if (celdaActual.Interior.Color.ToString() != celda.Interior.Color.ToString())
                                return false;
                            break;
                        case 1:
                            if (celdaActual.Font.Bold.ToString() != celda.Font.Bold.ToString())
                                return false;
                            if (celdaActual.Font.Italic.ToString() != celda.Font.Italic.ToString())
                                return false;
                            if (celdaActual.Font.Underline.ToString() != celda.Font.Underline.ToString())
                                return false;
                            break;
                        case 2:
                            if (celdaActual.Font.Color.ToString() != celda.Font.Color.ToString())
                                return false;
                            break;
                        case 3:
                            if (celdaActual.Font.Size.ToString() != celda.Font.Size.ToString())
                                return false;
                            break;
                        case 4:
                            if (celdaActual.Font.Name.ToString() != celda.Font.Name.ToString())
                                return false;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any error reading formats is shown and counts as a mismatch.
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        #endregion

        #region AuxDialogOperations
        /// <summary>
        /// Locks every input during a run, leaving only Cancel and the progress bar usable.
        /// </summary>
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            rfenAreaDatos.Enabled = false;
            btdrsSelDatos.Enabled = false;
            btcsRepEnc.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            ckbxLibroNuevo.Enabled = false;
            ckbxSuprEncSinDetalle.Enabled = false;
            gbxAsocEncab.Enabled = false;
            gbxUbicEncab.Enabled = false;
            lbEval.Visible = false;
        }

        /// <summary>
        /// With no active run, releases the captured ranges and closes the dialog. During a run it
        /// only sets cancelar, which the row loops see at their next progress refresh.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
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
