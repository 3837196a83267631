/*
 * Implements a dialog that deletes every block of rows in a data area that repeats a chosen search
 * block. The user picks the data area (typed, or grown from a cell by the btDataSel picker) and a
 * search block inside it. btAceptar_Click validates both, can copy the sheet to a new workbook,
 * and calls busquedaAdentro, which runs Excel's Find down the block's key column and hands the
 * first hit to buscaEnAreaDatos. That loop checks each hit cell by cell through comparaCeldasDatos
 * and deletes matching rows, keeping the row fields, the pivot row and the progress bar in step.
 * The sheet in Supp.hActiva and the Range fields are shared across these methods and released with
 * Marshal.FinalReleaseComObject when the run ends or Cancel closes the dialog.
 */
namespace ReportInverter {
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Globalization;
    using System.Threading;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Runtime.InteropServices;
    using btDataRSel;
    
    /// <summary>
    /// Dialog form. Load, btdrsSelDatos_BtnClickAfter and btAceptar_Click switch the thread culture
    /// to en-US and restore originalCulture in a finally block.
    /// </summary>
    internal class FindD_DeleteRows : System.Windows.Forms.Form {
        /// <summary>
        /// Thread whose culture those handlers swap, taken when the form is built.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        /// <summary>
        /// Culture captured at construction. Each finally block that switched to en-US puts this
        /// value back.
        /// </summary>
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
        
        Excel._Application MyHostApp = (AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Excel._Application);
        /// <summary>
        /// Selection captured on Load. It is null when the selection is not a Range.
        /// </summary>
        Excel.Range sel;
        /// <summary>
        /// Range returned by the data picker after it grows the start cell.
        /// </summary>
        Excel.Range rangoDatos;
        /// <summary>
        /// celdasBusqueda is the search block and is rebuilt on the copy when a new workbook is
        /// asked for. _1erColBusq is the key column across every data row and is the only range
        /// Find searches.
        /// </summary>
        Excel.Range celdasBusqueda = null, _1erColBusq = null;
        /// <summary>
        /// Key-column cell on the search block's last row. The first Find starts right after it.
        /// </summary>
        Excel.Range _1erCeldaFilaBusq = null;
        /// <summary>
        /// First cell of the block's first row that holds a value. It is passed to Find as the
        /// value to look for.
        /// </summary>
        Excel.Range _1erCeldaValor = null;
        /// <summary>
        /// renFinDatos shrinks by totRensBusq for each deleted block. colIniIdx is the
        /// block-relative column where the row-1 comparison starts.
        /// </summary>
        int renIniDatos, renFinDatos, totRensBusq, totRenDatos, colIniIdx;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private RefEditNet.RefEditNet rfenRangoBusq;
        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Label lbRangoBusq;
        private System.Windows.Forms.CheckBox ckbxLibroNuevo;
        private System.Windows.Forms.ProgressBar pbAvance;
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.CheckBox ckbxConservPivote;
        private System.Windows.Forms.GroupBox gbxAreaBusq;
        private System.Windows.Forms.CheckBox ckbxCaseSensitive;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpBuscElimFilas;
        private System.Windows.Forms.Label lbEval;
        bool cancelar = true;
        /// <summary>
        /// Binds both reference fields and the picker to the host Excel and its active sheet. A
        /// failure is shown in a message box, so the dialog still opens.
        /// </summary>
        public FindD_DeleteRows() {
            // Enable Windows XP visual effects
            Application.EnableVisualStyles();

            InitializeComponent();

            try {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenRangoBusq.ExcelAppObj = MyHostApp;
                rfenRangoBusq.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            } catch (Exception excepto) {
                MessageBox.Show(excepto.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rfenAreaDatos_Load(object sender, System.EventArgs e) {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenRangoBusq_Load(object sender, System.EventArgs e) {
            rfenRangoBusq.InputboxPrompt = lbRangoBusq.Text;
        }

        /// <summary>
        /// Remembers the active sheet in Supp.hActiva, which every later range lookup uses, and
        /// shows the evaluation message.
        /// </summary>
        private void FormElimFilasValor_Load(object sender, System.EventArgs e) {
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                // The as cast yields null when the selection is not a cell range, for example a
                // shape.
                sel = (MyHostApp.Selection as Excel.Range);
                if (sel == null) return;
                // Only a multi-cell selection prefills the data field. A single cell is left for
                // btdrsSelDatos_BtnClickBefore to use as the picker's start cell.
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
        /// Before the picker runs, this gives it a start cell. It uses the Load-time selection when
        /// that was one cell and the data field is empty, otherwise the typed data area when valid,
        /// and otherwise none.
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

        /// <summary>
        /// Writes the A1 address of the range the picker grew into the data field and selects it on
        /// the sheet. A null result leaves the field as it was.
        /// </summary>
        private void btdrsSelDatos_BtnClickAfter() {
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

        /// <summary>
        /// Cancels the default help-cursor mode and opens a fixed topic id in the help file named
        /// by hpBuscElimFilas instead.
        /// </summary>
        private void FormBuscaElimFilas_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
            Help.ShowHelp(this, hpBuscElimFilas.HelpNamespace, HelpNavigator.TopicId, 1011.ToString());
        }

        private void btAcercaDe_Click(object sender, System.EventArgs e) {
            Form fAcercaDe = new About();
            fAcercaDe.ShowDialog();
            fAcercaDe.Dispose();
        }

        /// <summary>
        /// Validates both ranges and stops at the first failure with a warning and focus on that
        /// field. Once validation passes, the inner finally closes the dialog whether the run
        /// succeeds or throws.
        /// </summary>
        private void btAceptar_Click(object sender, System.EventArgs e) {
            try {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                // The data area is checked in order: valid reference, not flagged empty by
                // Supp.celdasVacias, a single area, and more than one row.
                if (!rfenAreaDatos.ValidRange) {
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                if (Supp.celdasVacias(rfenAreaDatos.SelectRange)) {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                if (rfenAreaDatos.RangeAreas > 1) {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                if (rfenAreaDatos.RangeRows == 1) {
                    MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus(); return;
                }
                Supp.validaAreaDatos(rfenAreaDatos);
                
                // The search block must be a valid single area whose columns and rows all lie
                // inside the data area.
                if (!rfenRangoBusq.ValidRange) {
                    rfenRangoBusq.RangeValidate = true;
                    MessageBox.Show(rfenRangoBusq.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRangoBusq.Focus(); return;
                }
                if (rfenRangoBusq.RangeAreas > 1) {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRangoBusq.Focus(); return;
                }
                if (rfenRangoBusq.RangeFirstCol < rfenAreaDatos.RangeFirstCol || rfenRangoBusq.RangeLastCol > rfenAreaDatos.RangeLastCol) {
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRangoBusq.Focus(); return;
                }
                if (rfenRangoBusq.RangeFirstRow < rfenAreaDatos.RangeFirstRow || rfenRangoBusq.RangeLastRow > rfenAreaDatos.RangeLastRow) {
                    MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenRangoBusq.Focus(); return;
                }

                Excel.Range rangoDatosExt = null;
                Excel.Range celdaDestino = null;
                // This is never read from Excel, so the finally block always turns screen updating
                // back on.
                bool oldScreenUpdating = true;

                try {
                    rangoDatosExt = (Excel.Range)rfenAreaDatos.SelectRange;

                    renIniDatos = rangoDatosExt.Row;
                    // Last data row. For example, an area starting at row 5 with 20 rows gives 5 +
                    // 20 - 1 = 24.
                    renFinDatos = rangoDatosExt.Row + rangoDatosExt.Rows.Count - 1;
                    totRenDatos = rangoDatosExt.Rows.Count;

                    int colIniDatosExt = rangoDatosExt.Column;

                    celdasBusqueda = (Excel.Range)rfenRangoBusq.SelectRange;
                    int totColsBusq = celdasBusqueda.Columns.Count;
                    int renIniBusq = celdasBusqueda.Row;
                    totRensBusq = celdasBusqueda.Rows.Count;

                    int colIniBusq = 0;
                    dameColBusq(ref colIniBusq);
                    // For a block starting in column C (3) whose first value is in D (4), this
                    // gives 4 - 3 + 2 = 3. Row 1 is then compared from the block's third column,
                    // E, because Find already matched D.
                    colIniIdx = (colIniBusq - celdasBusqueda.Column) + 2;

                    rangoDatosExt.get_Resize(1, 1).Select();

                    inhabilitaControles();
                    // Passes the data row count and the cancel flag to Supp.activaAvance2. Later,
                    // buscaEnAreaDatos lowers pbAvance.Maximum by the block height on each
                    // deletion.
                    Supp.activaAvance2(pbAvance, btCancelar, totRenDatos, ref cancelar);

                    // Worksheet.Copy with neither Before nor After puts the sheet in a new
                    // workbook that becomes active. Supp.hActiva, the search block and the start
                    // cell are rebuilt there from the saved row and column numbers, so the
                    // deletions hit the copy.
                    if (ckbxLibroNuevo.Checked) {
                        int renFinBusqT = renIniBusq + totRensBusq - 1;
                        int colIniBusqT = celdasBusqueda.Column;
                        int colFinBusqT = colIniBusqT + celdasBusqueda.Columns.Count - 1;
						
                        ((Excel._Worksheet)Supp.hActiva).Copy(Missing.Value, Missing.Value);
                        Supp.hActiva = (MyHostApp.ActiveSheet as Excel.Worksheet);
                        ((Excel._Worksheet)Supp.hActiva).Activate();
                        celdasBusqueda = null;
                        celdasBusqueda = ((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[renIniBusq, colIniBusqT],((Excel._Worksheet)Supp.hActiva).Cells[renFinBusqT, colFinBusqT]);
                        _1erCeldaFilaBusq = (Excel.Range)((Excel._Worksheet)Supp.hActiva).Cells[renFinBusqT, colIniBusq];
                        Application.DoEvents();
                    }
                    // Screen updating is off only for the search and the deletions.
                    MyHostApp.ScreenUpdating = false;

                    // The key column of the search block, spanning every data row.
                    _1erColBusq = ((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[renIniDatos, colIniBusq], ((Excel._Worksheet)Supp.hActiva).Cells[renFinDatos, colIniBusq]);
                    // renIniBusq comes back moved up by the height of every deleted block that lay
                    // above it.
                    busquedaAdentro(_1erCeldaValor, ref renIniBusq);
                    // Unless the keep box is checked, the pivot block's own rows are deleted last,
                    // at their shifted position.
                    if (!ckbxConservPivote.Checked)
                        ((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[renIniBusq, colIniBusq], ((Excel._Worksheet)Supp.hActiva).Cells[renIniBusq + totRensBusq - 1, colIniBusq]).EntireRow.Delete(Missing.Value);
                    // Cell at the data area's top-left, selected in the finally block after the
                    // work.
                    celdaDestino = ((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[renIniDatos, colIniDatosExt], ((Excel._Worksheet)Supp.hActiva).Cells[renIniDatos, colIniDatosExt]);

                    Supp.hActiva = null;
                } catch (Exception excepcion) {
                    MessageBox.Show(excepcion.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } finally {
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = oldScreenUpdating;
                    if (celdaDestino != null) celdaDestino.get_Resize(1, 1).Select();

                    // The double collect and wait lets finalizers run for COM wrappers no longer
                    // referenced before the explicit releases below.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    // Releases each stored Range field and local that is still set, then closes
                    // the form.
                    if (sel != null) Marshal.FinalReleaseComObject(sel);
                    if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
                    if (celdasBusqueda != null) Marshal.FinalReleaseComObject(celdasBusqueda);
                    if (_1erColBusq != null) Marshal.FinalReleaseComObject(_1erColBusq);
                    if (_1erCeldaFilaBusq != null) Marshal.FinalReleaseComObject(_1erCeldaFilaBusq);
                    if (_1erCeldaValor != null) Marshal.FinalReleaseComObject(_1erCeldaValor);
                    if (celdaDestino != null) Marshal.FinalReleaseComObject(celdaDestino);
                    if (rangoDatosExt != null) Marshal.FinalReleaseComObject(rangoDatosExt);

                    Close();
                }
            } finally {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Find searches after _1erCeldaFilaBusq, so it starts one row below the search block and
        /// wraps to the top of the key column. It matches whole cells and honors the case box.
        /// Errors are rethrown to btAceptar_Click.
        /// </summary>
        private void busquedaAdentro(object valorBusqueda, ref int renFilaBusqP) {
            try {
                Excel.Range resultBusquedaO = null;
                resultBusquedaO = _1erColBusq.Find(valorBusqueda,
                    _1erCeldaFilaBusq, Excel.XlFindLookIn.xlValues, Excel.XlLookAt.xlWhole,
                    Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlNext, ckbxCaseSensitive.Checked, Missing.Value);

                // A first hit on the block's own first row means no cell of the key column outside
                // the block holds the value, so nothing is deleted.
                if (renFilaBusqP != resultBusquedaO.Row)
                    buscaEnAreaDatos(resultBusquedaO, ref renFilaBusqP, valorBusqueda);
            } catch (Exception) {
                // The caller shows the error and skips deleting the block's own rows.
                throw;
            }
        }

        /// <summary>
        /// Walks the key-column hits from the first one busquedaAdentro found and deletes each
        /// block whose rows repeat the search block. It ends when Find comes back around to the
        /// pivot block or Cancel is clicked.
        /// </summary>
        private void buscaEnAreaDatos(object resultBusquedaO, ref int renPivote, object valorBusqueda) {
            Excel.Range resultBusqueda = (resultBusquedaO as Excel.Range);
            Excel.Range celdaBusquedaP = null;
            Excel.Range renCeldasRenBorrar = null;
            int renFilaDatosL = 0;
            bool seEncontroL = false;
            int renFinPivote = renPivote + totRensBusq - 1;
            int renFIndex;
            bool finBusqueda = false;
            // renParada keeps the pivot's starting row as the fixed reference for progress, while
            // renPivote moves with deletions.
            int renParada = renPivote;
            int renSizeAjustado = 0;
            // Next progress checkpoint, in percent, stepping by 10.
            int avanceMeta = 10;
			float incremPBarra = 0, valIncrem = 0;

            do {
                // A one-cell search block needs nothing beyond Find's whole-cell match.
                if (celdasBusqueda.Cells.Count > 1)
                    seEncontroL = comparaColsFilaDatos(resultBusqueda, resultBusqueda.Row, ref renFilaDatosL);
                else {
                    seEncontroL = true;
                    renFilaDatosL = resultBusqueda.Row;
                }
                renFIndex = renFilaDatosL + totRensBusq - 1;
                renCeldasRenBorrar = resultBusqueda;
                // After a match, the next Find starts from the matched block's last row, so its
                // inner rows are not hit again. After a miss, it starts from the hit itself.
                if (seEncontroL) { // extendiendo rango de celdas a borrar
                    celdaBusquedaP = resultBusqueda.get_Offset(totRensBusq - 1, 0);
                } else
                    celdaBusquedaP = resultBusqueda;

                // The next hit is found before the current block is deleted, because the start
                // cell lies in the rows about to go.
                resultBusqueda = _1erColBusq.Find(valorBusqueda,
                    celdaBusquedaP, Excel.XlFindLookIn.xlValues, Excel.XlLookAt.xlWhole,
                    Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlNext, ckbxCaseSensitive.Checked, Missing.Value);
                int renFAux = resultBusqueda.Row + totRensBusq - 1;
                // Stops when Find lands back on the pivot block's first row, or on a row above it
                // whose block would reach into the pivot. The pivot block itself is never compared
                // or deleted here.
                if (resultBusqueda.Row == renPivote && renFAux == renFinPivote) finBusqueda = true;
                else if (resultBusqueda.Row < renPivote && renFAux >= renPivote)
                    finBusqueda = true;
                else
                    finBusqueda = false;
                renSizeAjustado = renCeldasRenBorrar.Row - renParada;
                // Find wraps from the column's end to its top, so a hit above renParada gives a
                // negative distance. Adding Maximum counts it as the rest of the way round: with
                // Maximum 100, renParada 60 and a hit at row 20, 100 + 20 - 60 = 60.
                if (renSizeAjustado < 0) renSizeAjustado = pbAvance.Maximum + renCeldasRenBorrar.Row - renParada;
                // This is integer division before the float conversion, so 49 * 100 / 200 gives
                // 24.
                float movAvance = renSizeAjustado*100/pbAvance.Maximum;
                // The bar moves to the checkpoint just passed, not to movAvance. With Maximum 200
                // and movAvance 25, it advances 200 * (0.10 - 0) = 20 and the goal becomes 30. A
                // later 35 advances 200 * (0.30 - 0.10) = 40 and the goal becomes 40.
                if ((int)movAvance > avanceMeta) {
					valIncrem = incremPBarra;
					incremPBarra = avanceMeta/100f;
                    pbAvance.Increment((int)(pbAvance.Maximum * (incremPBarra - valIncrem)));
                    Application.DoEvents();
                    // Application.DoEvents lets a Cancel click set cancelar, and the loop returns
                    // here without deleting the current hit.
                    if (cancelar) return;
                    avanceMeta = ((int)movAvance/10)*10 + 10;
                }
                // Deletion comes after the stop test, so the last hit before the search returns to
                // the pivot is still removed.
                if (seEncontroL) {
                    renCeldasRenBorrar = renCeldasRenBorrar.get_Resize(totRensBusq, 1);
					renCeldasRenBorrar.EntireRow.Delete(Missing.Value);
                    renFinDatos -= totRensBusq;
                    pbAvance.Maximum = pbAvance.Maximum - totRensBusq;
                    // A deleted block that ended above the pivot moves it up by the block height.
                    // renPivote is the caller's renIniBusq by ref, so the later pivot delete hits
                    // the right rows.
                    if (renFIndex < renPivote) {
                        renPivote = renPivote - totRensBusq;
                        renFinPivote = renFinPivote - totRensBusq;
                    }
                    renFilaDatosL = 0;
                }
            } while (finBusqueda == false);
            // Fills the bar at the end, whichever checkpoints were passed.
            pbAvance.Increment(pbAvance.Maximum);
            Application.DoEvents();
        }

		/// <summary>
		/// Wraps comparaCeldasDatos. On a full match, it reports the hit's row through the ref
		/// argument; on a miss, it leaves the argument unchanged.
		/// </summary>
		private bool comparaColsFilaDatos(object resultBusquedaO, int renFilaActual, ref int renABorrarL) {
			Excel.Range resultBusquedaP = (resultBusquedaO as Excel.Range);
			if (comparaCeldasDatos(renFilaActual)) {
				renABorrarL = resultBusquedaP.Row;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Compares the search block cell by cell with the same-shaped rows starting at
		/// renFilaActual, in the same sheet columns, and returns false at the first difference.
		/// </summary>
		private bool comparaCeldasDatos(int renFilaActual) {
			Excel.Range celdaDatosL = null;
			Excel.Range celdaBusqueda = null;
			string vB, vD;
			int fDatosL;
			int colIniIncluye = colIniIdx;
			for (int r = 1; r <= totRensBusq; r++) {
				fDatosL = renFilaActual + r - 1;
				// A block that would run past the last data row cannot match.
				if (fDatosL > renFinDatos) return false;
				for (int c = colIniIncluye; c <= celdasBusqueda.Columns.Count; c++) {
					celdaBusqueda = (Excel.Range)celdasBusqueda.get_Item(r, c);
					celdaDatosL = ((Excel._Worksheet)Supp.hActiva).get_Range(((Excel._Worksheet)Supp.hActiva).Cells[fDatosL, celdaBusqueda.Column], ((Excel._Worksheet)Supp.hActiva).Cells[fDatosL, celdaBusqueda.Column]);
					// Both sides turn null into an empty string, so an empty block cell matches
					// only an empty data cell. Numbers become text under the thread culture, which
					// btAceptar_Click has set to en-US.
					if (celdaBusqueda.Value2 == null) vB = System.String.Empty; else vB = celdaBusqueda.Value2.ToString();
					if (celdaDatosL.Value2 == null) vD = System.String.Empty; else vD = celdaDatosL.Value2.ToString();
					// The third argument ignores case unless the case box is checked, matching the
					// Find calls.
					if (string.Compare(vD, vB, !ckbxCaseSensitive.Checked) != 0)
						return false;
				}
				// Only row 1 skips the columns up to and including the key column. Later block
				// rows compare every column.
				colIniIncluye = 1;
			}
			return true;
		}

		/// <summary>
		/// Finds the first column in the block's first row that holds a value. It stores that cell
		/// as _1erCeldaValor, its column in the ref argument, and the same column's cell on the
		/// block's last row as _1erCeldaFilaBusq.
		/// </summary>
		private void dameColBusq(ref int ColIniBusqCol) {
			Excel.Range celdaBusquedaP;
			for (int c = 1; c <= celdasBusqueda.Columns.Count; c++) {
				celdaBusquedaP = (Excel.Range)celdasBusqueda.get_Item(1, c);
				// Each empty step rewrites all three with the block's top-left cell, so that
				// fallback remains when no cell of the row has a value.
				if (celdaBusquedaP.Value2 != null) {
					ColIniBusqCol = celdaBusquedaP.Column;
					_1erCeldaValor = celdaBusquedaP;
					_1erCeldaFilaBusq = celdaBusquedaP.get_Offset(totRensBusq - 1, 0);
					return;
				}
				// Default Value
				_1erCeldaValor = (Excel.Range)celdasBusqueda.get_Item(1, 1);
				ColIniBusqCol = _1erCeldaValor.Column;
				_1erCeldaFilaBusq = _1erCeldaValor.get_Offset(totRensBusq - 1, 0);
			}
		}

		/// <summary>
		/// Locks every input for the run but leaves btCancelar enabled so a stop can still be asked
		/// for, and hides the evaluation label.
		/// </summary>
		private void inhabilitaControles() {
            // RefEditAreaDatos
            lbAreaDatos.Enabled = false; rfenAreaDatos.Enabled = false; btdrsSelDatos.Enabled = false;
            // CheckBoxLibroNuevo
            ckbxLibroNuevo.Enabled = false;
            // RefEditRangoBusqueda
            gbxAreaBusq.Enabled = false;
            // ButtonAceptar/Cancelar/Acerca de
            btAceptar.Enabled = false; btAcercaDe.Enabled = false;
            lbEval.Visible = false;
		}

		/// <summary>
		/// While cancelar is true, a click collects garbage, closes the dialog and releases the
		/// stored Range fields. Otherwise it only sets cancelar to true, which the checkpoint in
		/// buscaEnAreaDatos reads after Application.DoEvents and stops on.
		/// </summary>
		private void btCancelar_Click(object sender, System.EventArgs e) {
			if (cancelar) {
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Close();
				if (sel != null) Marshal.FinalReleaseComObject(sel);
				if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
				if (celdasBusqueda != null) Marshal.FinalReleaseComObject(celdasBusqueda);
				if (_1erColBusq != null) Marshal.FinalReleaseComObject(_1erColBusq);
				if (_1erCeldaFilaBusq != null) Marshal.FinalReleaseComObject(_1erCeldaFilaBusq);
				if (_1erCeldaValor != null) Marshal.FinalReleaseComObject(_1erCeldaValor);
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
		/// Designer-built layout. It applies the localized resources to each control, sets
		/// per-control help on hpBuscElimFilas, and hooks up the Click, Load, BtnClickBefore,
		/// BtnClickAfter and HelpButtonClicked handlers.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindD_DeleteRows));
			this.btAceptar = new System.Windows.Forms.Button();
			this.btCancelar = new System.Windows.Forms.Button();
			this.lbAreaDatos = new System.Windows.Forms.Label();
			this.lbRangoBusq = new System.Windows.Forms.Label();
			this.ckbxLibroNuevo = new System.Windows.Forms.CheckBox();
			this.pbAvance = new System.Windows.Forms.ProgressBar();
			this.ckbxConservPivote = new System.Windows.Forms.CheckBox();
			this.gbxAreaBusq = new System.Windows.Forms.GroupBox();
			this.ckbxCaseSensitive = new System.Windows.Forms.CheckBox();
			this.rfenRangoBusq = new RefEditNet.RefEditNet();
			this.btAcercaDe = new System.Windows.Forms.Button();
			this.hpBuscElimFilas = new System.Windows.Forms.HelpProvider();
			this.lbEval = new System.Windows.Forms.Label();
			this.btdrsSelDatos = new btDataRSel.btDataSel();
			this.rfenAreaDatos = new RefEditNet.RefEditNet();
			this.gbxAreaBusq.SuspendLayout();
			this.SuspendLayout();
			// 
			// btAceptar
			// 
			this.btAceptar.AccessibleDescription = null;
			this.btAceptar.AccessibleName = null;
			resources.ApplyResources(this.btAceptar, "btAceptar");
			this.btAceptar.BackgroundImage = null;
			this.btAceptar.Font = null;
			this.hpBuscElimFilas.SetHelpKeyword(this.btAceptar, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.btAceptar, null);
			this.btAceptar.Name = "btAceptar";
			this.hpBuscElimFilas.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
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
			this.hpBuscElimFilas.SetHelpKeyword(this.btCancelar, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.btCancelar, null);
			this.btCancelar.Name = "btCancelar";
			this.hpBuscElimFilas.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
			this.btCancelar.UseVisualStyleBackColor = true;
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// lbAreaDatos
			// 
			this.lbAreaDatos.AccessibleDescription = null;
			this.lbAreaDatos.AccessibleName = null;
			resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
			this.lbAreaDatos.Font = null;
			this.hpBuscElimFilas.SetHelpKeyword(this.lbAreaDatos, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.lbAreaDatos, null);
			this.lbAreaDatos.Name = "lbAreaDatos";
			this.hpBuscElimFilas.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
			// 
			// lbRangoBusq
			// 
			this.lbRangoBusq.AccessibleDescription = null;
			this.lbRangoBusq.AccessibleName = null;
			resources.ApplyResources(this.lbRangoBusq, "lbRangoBusq");
			this.lbRangoBusq.Font = null;
			this.lbRangoBusq.ForeColor = System.Drawing.SystemColors.ControlText;
			this.hpBuscElimFilas.SetHelpKeyword(this.lbRangoBusq, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.lbRangoBusq, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbRangoBusq.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.lbRangoBusq, null);
			this.lbRangoBusq.Name = "lbRangoBusq";
			this.hpBuscElimFilas.SetShowHelp(this.lbRangoBusq, ((bool)(resources.GetObject("lbRangoBusq.ShowHelp"))));
			// 
			// ckbxLibroNuevo
			// 
			this.ckbxLibroNuevo.AccessibleDescription = null;
			this.ckbxLibroNuevo.AccessibleName = null;
			resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
			this.ckbxLibroNuevo.BackgroundImage = null;
			this.ckbxLibroNuevo.Font = null;
			this.hpBuscElimFilas.SetHelpKeyword(this.ckbxLibroNuevo, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.ckbxLibroNuevo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxLibroNuevo.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.ckbxLibroNuevo, null);
			this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
			this.hpBuscElimFilas.SetShowHelp(this.ckbxLibroNuevo, ((bool)(resources.GetObject("ckbxLibroNuevo.ShowHelp"))));
			this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
			// 
			// pbAvance
			// 
			this.pbAvance.AccessibleDescription = null;
			this.pbAvance.AccessibleName = null;
			resources.ApplyResources(this.pbAvance, "pbAvance");
			this.pbAvance.BackgroundImage = null;
			this.pbAvance.Font = null;
			this.hpBuscElimFilas.SetHelpKeyword(this.pbAvance, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.pbAvance, null);
			this.pbAvance.Name = "pbAvance";
			this.hpBuscElimFilas.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
			// 
			// ckbxConservPivote
			// 
			this.ckbxConservPivote.AccessibleDescription = null;
			this.ckbxConservPivote.AccessibleName = null;
			resources.ApplyResources(this.ckbxConservPivote, "ckbxConservPivote");
			this.ckbxConservPivote.BackgroundImage = null;
			this.ckbxConservPivote.Font = null;
			this.ckbxConservPivote.ForeColor = System.Drawing.SystemColors.ControlText;
			this.hpBuscElimFilas.SetHelpKeyword(this.ckbxConservPivote, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.ckbxConservPivote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxConservPivote.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.ckbxConservPivote, null);
			this.ckbxConservPivote.Name = "ckbxConservPivote";
			this.hpBuscElimFilas.SetShowHelp(this.ckbxConservPivote, ((bool)(resources.GetObject("ckbxConservPivote.ShowHelp"))));
			this.ckbxConservPivote.UseVisualStyleBackColor = true;
			// 
			// gbxAreaBusq
			// 
			this.gbxAreaBusq.AccessibleDescription = null;
			this.gbxAreaBusq.AccessibleName = null;
			resources.ApplyResources(this.gbxAreaBusq, "gbxAreaBusq");
			this.gbxAreaBusq.BackgroundImage = null;
			this.gbxAreaBusq.Controls.Add(this.ckbxCaseSensitive);
			this.gbxAreaBusq.Controls.Add(this.ckbxConservPivote);
			this.gbxAreaBusq.Controls.Add(this.rfenRangoBusq);
			this.gbxAreaBusq.Controls.Add(this.lbRangoBusq);
			this.gbxAreaBusq.Font = null;
			this.gbxAreaBusq.ForeColor = System.Drawing.Color.Blue;
			this.hpBuscElimFilas.SetHelpKeyword(this.gbxAreaBusq, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.gbxAreaBusq, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxAreaBusq.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.gbxAreaBusq, null);
			this.gbxAreaBusq.Name = "gbxAreaBusq";
			this.hpBuscElimFilas.SetShowHelp(this.gbxAreaBusq, ((bool)(resources.GetObject("gbxAreaBusq.ShowHelp"))));
			this.gbxAreaBusq.TabStop = false;
			// 
			// ckbxCaseSensitive
			// 
			this.ckbxCaseSensitive.AccessibleDescription = null;
			this.ckbxCaseSensitive.AccessibleName = null;
			resources.ApplyResources(this.ckbxCaseSensitive, "ckbxCaseSensitive");
			this.ckbxCaseSensitive.BackgroundImage = null;
			this.ckbxCaseSensitive.Font = null;
			this.ckbxCaseSensitive.ForeColor = System.Drawing.SystemColors.ControlText;
			this.hpBuscElimFilas.SetHelpKeyword(this.ckbxCaseSensitive, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.ckbxCaseSensitive, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxCaseSensitive.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.ckbxCaseSensitive, null);
			this.ckbxCaseSensitive.Name = "ckbxCaseSensitive";
			this.hpBuscElimFilas.SetShowHelp(this.ckbxCaseSensitive, ((bool)(resources.GetObject("ckbxCaseSensitive.ShowHelp"))));
			this.ckbxCaseSensitive.UseVisualStyleBackColor = true;
			// 
			// rfenRangoBusq
			// 
			this.rfenRangoBusq.AccessibleDescription = null;
			this.rfenRangoBusq.AccessibleName = null;
			resources.ApplyResources(this.rfenRangoBusq, "rfenRangoBusq");
			this.rfenRangoBusq.BackgroundImage = null;
			this.rfenRangoBusq.CurrentWorkSheet = null;
			this.rfenRangoBusq.EntireCol = false;
			this.rfenRangoBusq.EntireRow = false;
			this.rfenRangoBusq.ExcelAppObj = null;
			this.rfenRangoBusq.Font = null;
			this.hpBuscElimFilas.SetHelpKeyword(this.rfenRangoBusq, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.rfenRangoBusq, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenRangoBusq.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.rfenRangoBusq, null);
			this.rfenRangoBusq.InputboxPrompt = "";
			this.rfenRangoBusq.Name = "rfenRangoBusq";
			this.rfenRangoBusq.RangeValidate = false;
			this.hpBuscElimFilas.SetShowHelp(this.rfenRangoBusq, ((bool)(resources.GetObject("rfenRangoBusq.ShowHelp"))));
			this.rfenRangoBusq.WidthTextbox = 190;
			this.rfenRangoBusq.Load += new System.EventHandler(this.rfenRangoBusq_Load);
			// 
			// btAcercaDe
			// 
			this.btAcercaDe.AccessibleDescription = null;
			this.btAcercaDe.AccessibleName = null;
			resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
			this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
			this.btAcercaDe.BackgroundImage = null;
			this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
			this.hpBuscElimFilas.SetHelpKeyword(this.btAcercaDe, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.btAcercaDe, null);
			this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
			this.btAcercaDe.Name = "btAcercaDe";
			this.hpBuscElimFilas.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
			this.btAcercaDe.UseVisualStyleBackColor = true;
			this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
			// 
			// hpBuscElimFilas
			// 
			resources.ApplyResources(this.hpBuscElimFilas, "hpBuscElimFilas");
			// 
			// lbEval
			// 
			this.lbEval.AccessibleDescription = null;
			this.lbEval.AccessibleName = null;
			resources.ApplyResources(this.lbEval, "lbEval");
			this.lbEval.ForeColor = System.Drawing.Color.Red;
			this.hpBuscElimFilas.SetHelpKeyword(this.lbEval, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.lbEval, null);
			this.lbEval.Name = "lbEval";
			this.hpBuscElimFilas.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
			this.hpBuscElimFilas.SetHelpKeyword(this.btdrsSelDatos, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.btdrsSelDatos, null);
			this.btdrsSelDatos.InputCell = null;
			this.btdrsSelDatos.Name = "btdrsSelDatos";
			this.hpBuscElimFilas.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
			this.hpBuscElimFilas.SetHelpKeyword(this.rfenAreaDatos, null);
			this.hpBuscElimFilas.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this.rfenAreaDatos, null);
			this.rfenAreaDatos.InputboxPrompt = "";
			this.rfenAreaDatos.Name = "rfenAreaDatos";
			this.rfenAreaDatos.RangeValidate = false;
			this.hpBuscElimFilas.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
			this.rfenAreaDatos.WidthTextbox = 248;
			this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
			// 
			// FindD_DeleteRows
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
			this.Controls.Add(this.ckbxLibroNuevo);
			this.Controls.Add(this.lbAreaDatos);
			this.Controls.Add(this.rfenAreaDatos);
			this.Controls.Add(this.btCancelar);
			this.Controls.Add(this.btAceptar);
			this.Controls.Add(this.gbxAreaBusq);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.hpBuscElimFilas.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.hpBuscElimFilas.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.hpBuscElimFilas.SetHelpString(this, null);
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindD_DeleteRows";
			this.hpBuscElimFilas.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormElimFilasValor_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormBuscaElimFilas_HelpButtonClicked);
			this.gbxAreaBusq.ResumeLayout(false);
			this.gbxAreaBusq.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

      }
    }
}
