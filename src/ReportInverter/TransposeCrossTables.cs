/*
 * Runs a dialog that unpivots worksheet rows: for each non-empty row of the chosen data area, the
 * cells of a chosen run of grouping columns are stacked into one column of a new workbook, and the
 * columns left and right of that run are written beside each stacked block. On load the active
 * sheet is stored in Supp.hActiva, and a multi-cell selection prefills the data area; the selector
 * button can also infer the area from a starting cell. The accept handler validates both ranges
 * and builds the output either by transposed paste, which keeps formats except borders, or by
 * value arrays. It refreshes progress in steps that also check the cancel flag, and it closes the
 * form when the run ends. Each handler that calls Excel switches the thread culture to en-US and
 * then restores the culture saved at construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;


namespace ReportInverter
{
    // Formulario para ejecutar de manera más agradable algunas opciones del Ribbon.

    partial class TransposeCrossTables : System.Windows.Forms.Form
    {
        /// <summary>
        /// Selection captured in the Load handler; BtnClickBefore reads it, and btCancelar_Click
        /// releases it.
        /// </summary>
        Excel.Range sel = null;
        /// <summary>
        /// Range returned by the data selector button; btCancelar_Click releases it.
        /// </summary>
        Excel.Range rangoDatos = null;
        /// <summary>
        /// Handlers set this thread's culture to en-US around Excel calls and restore
        /// originalCulture in a finally block, so the user's culture is back in place on every
        /// exit.
        /// </summary>
        Thread thisThread = System.Threading.Thread.CurrentThread;
        CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // Variables de extensión de objetos.
        // ======================================================================================

        Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        // ======================================================================================

        bool cancelar = true;


        /// <summary>
        /// Hands the Excel application and the active sheet to the range editors and the selector
        /// button. A failure here is shown in a message box, and the form is still created.
        /// </summary>
        public TransposeCrossTables()
        {
            Application.EnableVisualStyles();
            InitializeComponent();

            try
            {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenColSeg.ExcelAppObj = MyHostApp;
                // ActiveSheet cast with as, so a non-worksheet active sheet leaves
                // CurrentWorkSheet null instead of throwing.
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                rfenColSeg.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                // The grouping range is taken as whole columns. Only its column span is used
                // later; the rows always come from the data area.
                rfenColSeg.EntireCol = true;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reuses the label text as the prompt of the range editor's input box.
        /// </summary>
        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenColSeg_Load(object sender, EventArgs e)
        {
            rfenColSeg.InputboxPrompt = lbColSeg.Text;
        }

        private void FormTransRensACol_Load(object sender, EventArgs e)
        {
            // Stores the source sheet in shared state before any new workbook is opened. The
            // accept handler reads every source range through Supp.hActiva, because ActiveSheet
            // points to the new workbook once it is added.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                    sel = MyHostApp.Selection as Excel.Range;

                    // Selection is not a Range when something such as a shape is selected; the
                    // finally block still restores the culture.
                    if (sel == null)
                        return;

                    // Only a multi-cell selection prefills the data area. A single cell is left
                    // for BtnClickBefore, which passes it to the selector as the starting cell.
                    if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                    {
                        rfenAreaDatos.Text = sel.get_Address(Missing.Value, Missing.Value,
                                Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                    }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Chooses the starting cell for the selector's area inference. An empty editor with a
        /// single selected cell uses that cell; otherwise a valid address already in the editor is
        /// used; otherwise no cell is given.
        /// </summary>
        private void btdrsSelDatos_BtnClickBefore()
        {
            // Si no hay histórico y hay SOLO UNA CELDA seleccionada ...
            if (rfenAreaDatos.Text.Length == 0 && sel != null &&
                sel.Columns.Count == 1 && sel.Rows.Count == 1)
                btdrsSelDatos.InputCell = sel;
            else
                // Si existe el histórico ...
                if (rfenAreaDatos.ValidRange)
                    // Tomar la celda superior izquierda del {rango de datos}_ref-edit, asi la inferencia empieza
                    // en esa celda, y no donde el usuario tenga la selección actual.
                    btdrsSelDatos.InputCell = Supp.hActiva.get_Range(rfenAreaDatos.Text, Missing.Value);
                else
                    btdrsSelDatos.InputCell = null;
        }

        /// <summary>
        /// Puts the inferred area's A1 address into the data editor and selects it on the sheet. A
        /// null DataRange leaves the editor unchanged.
        /// </summary>
        private void btdrsSelDatos_BtnClickAfter()
        {
            
            rangoDatos = btdrsSelDatos.DataRange as Excel.Range;

            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    rfenAreaDatos.Text = rangoDatos.get_Address(Missing.Value, Missing.Value,
                                        Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                    rangoDatos.Select();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void FormTransColsRens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event suppresses the default context-help behaviour, so only the help
            // topic below is opened.
            e.Cancel = true;
            // Invocar desde HtmlHelp.dll
            Help.ShowHelp(this, hpTranspFilas.HelpNamespace, HelpNavigator.TopicId, 1006.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            // Modal About dialog, disposed as soon as it closes.
            About f = new About();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Validates the inputs in a fixed order and then builds the output. Each validation
        /// failure returns with the form still open, and focus goes to the offending editor. Once
        /// work starts in the inner try, every exit, including an error or a cancel, closes the
        /// form.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                if (!rfenAreaDatos.ValidRange)
                {
                    rfenAreaDatos.RangeValidate = true;
                    System.Windows.Forms.MessageBox.Show(rfenAreaDatos.ValMsg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                // The data area must be a single contiguous block.
                if (rfenAreaDatos.RangeAreas > 1)
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                if (!rfenColSeg.ValidRange)
                {
                    rfenColSeg.RangeValidate = true;
                    System.Windows.Forms.MessageBox.Show(rfenColSeg.ValMsg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                    return;
                }

                // The grouping range must be one area spanning at least two columns. One column is
                // rejected, and so is a multi-area range.
                if (rfenColSeg.RangeAreas == 1)
                {
                    if (rfenColSeg.RangeCols == 1)
                    {
                        System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_MAS_UNA_COL, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        rfenColSeg.Focus();
                        return;
                    }
                }
                else
                {
                    // "El rango seleccionado para agrupamiento por columnas de datos\ndebe ser continuo"
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                    return;
                }

                if (Supp.celdasVacias(rfenColSeg.SelectRange))
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_AREA_SEL_VACIA, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                    return;
                }

                // ... "El área seleccionada para agrupamiento no debe estar afuera del área de datos."
                if (rfenColSeg.RangeFirstCol < rfenAreaDatos.RangeFirstCol ||
                    rfenColSeg.RangeLastCol > rfenAreaDatos.RangeLastCol)
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_AREA_AFUERA, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                    return;
                }

                // Declared outside the inner try so the finally block can release whichever of
                // them were assigned.
                Excel.Workbooks wbooks = null;
                Excel.Range rBodyDatosWsActiva = null;
                Excel.Range rBodyColSegWsActiva = null;
                Excel.Range rDatosTodos = null;
                Excel.Range rDatosSinColSeg1 = null;
                Excel.Range rColSegTodos = null;
                Excel.Range rDatosSinColSeg2 = null;
                Excel.Range rDatosCS1 = null;
                Excel.Range rDatosCS2 = null;
                Excel.Range rConsolTodos = null;
                Excel.Range rConsolCS1 = null;
                Excel.Range rDatosWs2 = null;
                bool screenUpdating = true;

                try
                {
                    // Validacion: El área para agrupamiento solo debe tener datos homogéneos (datos
                    //   no numéricos, o datos numéricos con todas las celdas sin formatos con decimales, o
                    //   datos numericos con todas las celdas con formatos con decimales)
                    // Tambien valida:
                    //   - que la columna de más a la derecha del área de datos solo tenga datos
                    //     numéricos.
                    //   - las columnas de datos sobre los que se hará el sumarizado tengan datos numéricos.
                    Supp.validaAreaDatos(rfenAreaDatos);

                    // No validation return below leaves the form open: from here on, every return
                    // passes through the finally block, which closes the form.
                    rBodyDatosWsActiva = rfenAreaDatos.SelectRange as Excel.Range;
                    rBodyColSegWsActiva = rfenColSeg.SelectRange as Excel.Range;

                    // MergeCells is compared as text, so anything other than a fully unmerged area
                    // is rejected, including a mix of merged and unmerged cells.
                    if (rBodyDatosWsActiva.MergeCells.ToString() != "False")
                    {
                        System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_NO_AGRUP);
                        return;
                    }

                    int rowIniDatos = rBodyDatosWsActiva.Row;
                    int nFilasDatosWsActiva = rBodyDatosWsActiva.Rows.Count;
                    int lastRowDatos = rowIniDatos + nFilasDatosWsActiva - 1;

                    int colIniDatos = rBodyDatosWsActiva.Column;
                    int nColsDatosWsActiva = rBodyDatosWsActiva.Columns.Count;
                    int lastColDatos = colIniDatos + nColsDatosWsActiva - 1;

                    // Despite the name, this is the number of grouping columns, which is also the
                    // number of output rows that each source row produces.
                    int nFilasColSegWsActiva = rBodyColSegWsActiva.Columns.Count;
                    int colIniColSeg = rBodyColSegWsActiva.Column;
                    int lastColColSeg = colIniColSeg + nFilasColSegWsActiva - 1;

                    // Subtracting col2ini maps a sheet column to an output column that starts at
                    // 1. Example: data B:H gives col2ini 1; grouping D:F gives col2ColSeg 3, so
                    // the stacked values go to column C.
                    int col2ini = colIniDatos - 1;
                    int col2ColSeg = colIniColSeg - col2ini;

                    // These arrays are only initial sizes; most are replaced by the arrays Excel
                    // returns, which are 1-based, hence the [1, i + 1] indexing below.
                    object[,] arrOrigenTmp = new object[1, rBodyDatosWsActiva.Columns.Count];
                    object[,] arrColSegEncab = new object[1, nFilasColSegWsActiva];
                    object[,] arrColSegDataTr = new object[nFilasColSegWsActiva, 1];
                    object[,] arrDatosSinColSeg = new object[1, nFilasColSegWsActiva];
                    object[,] arrDatosSinColSegDataTr = new object[nFilasColSegWsActiva, 1];

                    int nColsColSeg2 = 1;
                    int rowIni2 = 1;
                    rBodyDatosWsActiva.get_Resize(1, 1).Select();

                    // Deshabilitar los controles en el formulario
                    inhabilitaControles();

                    // Activar controles de avance
                    Supp.activaAvance2(pbAvance, btCancelar, rBodyDatosWsActiva.Rows.Count, ref cancelar);

                    wbooks = MyHostApp.Workbooks;
                    // Adding a workbook from the single-worksheet template makes its sheet active,
                    // so ActiveSheet on the next line is the output sheet.
                    wbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    Excel.Worksheet wsActiva2 = MyHostApp.ActiveSheet as Excel.Worksheet;
                    // Screen updating is turned off only after the new workbook exists; the
                    // finally block turns it back on.
                    MyHostApp.ScreenUpdating = false;

                    // With headers carried, the first data row is read as the grouping headers,
                    // and that row is then skipped as data by incrementing rowIniDatos.
                    if (ckbxTransEncab.Checked)
                    {
                        rDatosTodos = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colIniColSeg], Supp.hActiva.Cells[rowIniDatos, lastColColSeg]);
                        arrColSegEncab = (object[,])rDatosTodos.Value;
                        for (int i = 0; i < arrColSegDataTr.GetLength(0); i++)
                        {
                            // Turns the 1-based header row into a 0-based vertical array, one
                            // header per output row of a block.
                            arrColSegDataTr[i, 0] = arrColSegEncab[1, i + 1];
                        }
                        rConsolTodos = wsActiva2.get_Range(wsActiva2.Cells[rowIni2, col2ColSeg + 1], wsActiva2.Cells[rowIni2 + nFilasColSegWsActiva - 1, col2ColSeg + 1]);
                        rConsolTodos.Value = arrColSegEncab;
                        nColsColSeg2 = 2;
                        rowIniDatos++;
                    } // fin if

                    // These ranges cover only the first data row; the loop moves them with
                    // get_Offset(i1) on the source and get_Offset(j1) on the output. Because the
                    // grouping span lies inside the data area and has at least two columns, both
                    // row ranges always return a 2D array.
                    rDatosSinColSeg1 = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colIniDatos], Supp.hActiva.Cells[rowIniDatos, lastColDatos]);
                    rColSegTodos = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colIniColSeg], Supp.hActiva.Cells[rowIniDatos, lastColColSeg]);
                    rDatosSinColSeg2 = wsActiva2.get_Range(wsActiva2.Cells[rowIni2, col2ColSeg], wsActiva2.Cells[rowIni2 + nFilasColSegWsActiva - 1, col2ColSeg]);

                    int colSeg1 = 0;
                    int colSeg2 = 0;
                    int colDatos1ini = 1;
                    int colSeg1ini2 = 0;
                    int colSeg2ini2 = 0;
                    // A left block exists only when grouping starts after the first data column.
                    // Example: data B:H, grouping D:F gives source B:C, written to output columns
                    // 1 through 2.
                    if (colIniColSeg > colIniDatos)
                    {
                        colSeg1 = colIniColSeg - 1;

                        colSeg1ini2 = colSeg1 - col2ini;
                        rDatosCS1 = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colIniDatos], Supp.hActiva.Cells[rowIniDatos, colSeg1]);
                        rDatosWs2 = wsActiva2.get_Range(wsActiva2.Cells[rowIni2, colDatos1ini], wsActiva2.Cells[rowIni2 + nFilasColSegWsActiva - 1, colSeg1ini2]);
                    }
                    // fin if cc
                    if (lastColColSeg < lastColDatos)
                    {
                        colSeg2 = colIniColSeg + nFilasColSegWsActiva;
                        // nColsColSeg2 is 1, or 2 when headers are carried, because the header column
                        // takes the slot after the stacked values. For B:H grouped by D:F, G:H
                        // land in D:E without headers and in E:F with them.
                        colSeg2ini2 = colIniColSeg - col2ini + nColsColSeg2;

                        // Last output column of the right block: the last data column, moved left
                        // by the grouping width, mapped to output and shifted by nColsColSeg2. For
                        // H, with 3 grouping columns and no headers, 8 - 3 - 1 + 1 = 5, giving E.
                        int lastCol2ini2 = lastColDatos - nFilasColSegWsActiva - col2ini + nColsColSeg2;
                        rDatosCS2 = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colSeg2], Supp.hActiva.Cells[rowIniDatos, lastColDatos]);
                        rConsolCS1 = wsActiva2.get_Range(wsActiva2.Cells[rowIni2, colSeg2ini2], wsActiva2.Cells[rowIni2 + nFilasColSegWsActiva - 1, lastCol2ini2]);
                    }
                    // fin if cc
                    int i1 = 0;
                    // i1 is the source row offset and counts every row, empty ones included. j1 is
                    // the output row offset and grows by one block height only for rows that
                    // produce output, so the output has no gaps.
                    int j1 = 0;
                    for (int i = rowIniDatos; i <= lastRowDatos; i++)
                    {
                        // Excel returns null for empty cells, so a row counts as empty only if
                        // every cell in the whole data width is blank. A cell holding an empty
                        // string still makes the row non-empty.
                        arrOrigenTmp = (object[,])rDatosSinColSeg1.get_Offset(i1, 0).Value;
                        if (filaVacia(arrOrigenTmp))
                        {
                            i1++;
                            // Empty rows count toward the progress step too.
                            if ((i1 % pbAvance.Step) == 0)
                            {
                                // A cancel request takes effect here. btCancelar_Click sets
                                // cancelar while a run is active, and the return passes through
                                // the finally block, which closes the form.
                                Supp.refrescaAvance(pbAvance);
                                if (cancelar) return;
                            }
                            continue;
                        }

                        // Formatted path: goes through the clipboard, so it is slower but carries
                        // number formats.
                        if (ckbxFormatoNum.Checked)
                        {
                            if (colIniColSeg > colIniDatos)
                            {
                                // Copiar sin la columna que se usa de segmentación 1
                                rDatosCS1.get_Offset(i1, 0).Copy(rDatosWs2.get_Offset(j1, 0));
                            }
                            // Copiar con todas las columnas
                            rColSegTodos.get_Offset(i1, 0).Copy(Missing.Value);
                            // The last argument is Transpose, which turns the horizontal grouping
                            // cells into one vertical block in the output column.
                            rDatosSinColSeg2.get_Offset(j1, 0).PasteSpecial(Excel.XlPasteType.xlPasteAllExceptBorders, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Missing.Value, true);

                            if (ckbxTransEncab.Checked)
                            {
                                // Copiar encabezados de la columnas de segmentación
                                rDatosTodos.Copy(Missing.Value);
                                // Pastes the header row, transposed, beside each block so that
                                // each stacked value has its header.
                                rConsolTodos.get_Offset(j1, 0).PasteSpecial(Excel.XlPasteType.xlPasteAllExceptBorders, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Missing.Value, true);
                            }

                            if (lastColColSeg < lastColDatos)
                            {
                                // Copiar sin la columna que se usa de segmentación 2
                                rDatosCS2.get_Offset(i1, 0).Copy(rConsolCS1.get_Offset(j1, 0));
                            }
                        }
                        else
                        {
                            // Duplicado de código para mejorar la performance al no preguntar todo el tiempo por el contenido de ckbxFormatoNum.Checked

                            if (colIniColSeg > colIniDatos)
                                // Copiar sin la columna que se usa de segmentación 1
                                rDatosWs2.get_Offset(j1, 0).Value = rDatosCS1.get_Offset(i1, 0).Value;

                            // Copiar con todas las columnas
                            arrDatosSinColSeg = (object[,])rColSegTodos.get_Offset(i1, 0).Value;
                            // Value path: transposes the 1-based row into a 0-based column array,
                            // which is then written in a single assignment.
                            for (int m = 0; m < arrDatosSinColSegDataTr.GetLength(0); m++)
                            {
                                arrDatosSinColSegDataTr[m, 0] = arrDatosSinColSeg[1, m + 1];
                            }
                            rDatosSinColSeg2.get_Offset(j1, 0).Value = arrDatosSinColSegDataTr;

                            if (ckbxTransEncab.Checked)
                               // Copiar encabezados de la columnas de segmentación
                               rConsolTodos.get_Offset(j1, 0).Value = arrColSegDataTr;

                            if (lastColColSeg < lastColDatos)
                                // Copiar sin la columna que se usa de segmentación 2
                                rConsolCS1.get_Offset(j1, 0).Value = rDatosCS2.get_Offset(i1, 0).Value;
                        }

                        // Example: with 3 grouping columns, consecutive non-empty rows fill output
                        // rows 1 to 3, 4 to 6, and so on.
                        j1 = j1 + nFilasColSegWsActiva;
                        i1++;
                        if ((i1 % pbAvance.Step) == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar) return;
                        }
                    } // fin del ciclo

                    // Takes Excel out of copy mode after the last paste. This is reached only when
                    // the loop runs to the end.
                    MyHostApp.CutCopyMode = 0;
                    // Shared source-sheet state is cleared only after a full run; a cancel or an
                    // error leaves it set.
                    Supp.hActiva = null;
                }
                catch (Exception ex)
                {
                    // Any exception from the inner try, including one raised by
                    // Supp.validaAreaDatos, is shown here, and the finally block then closes the
                    // form.
                    MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    // Si hay adelanto de control, reiniciar los controles de avance
                    Supp.restauraAvance(pbAvance);

                    // screenUpdating is never changed, so screen updating is switched back on for every
                    // way out of the run.
                    MyHostApp.ScreenUpdating = screenUpdating;
                    // Mejorar el manejo de los objetos Excel
                    // ===============================================================
                    GC.Collect();
                    // The collect and wait run twice so that wrappers freed by finalizers in the
                    // first pass are collected in the second, before the explicit releases below.
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    // Each range is released only if it was assigned; ranges for blocks that do
                    // not exist stay null and are skipped.
                    if (rBodyDatosWsActiva != null)
                        Marshal.FinalReleaseComObject(rBodyDatosWsActiva);

                    if (rBodyColSegWsActiva != null)
                        Marshal.FinalReleaseComObject(rBodyColSegWsActiva);

                    if (rDatosCS1 != null)
                        Marshal.FinalReleaseComObject(rDatosCS1);

                    if (rDatosCS2 != null)
                        Marshal.FinalReleaseComObject(rDatosCS2);

                    if (rDatosWs2 != null)
                        Marshal.FinalReleaseComObject(rDatosWs2);

                    if (rConsolCS1 != null)
                        Marshal.FinalReleaseComObject(rConsolCS1);

                    if (rColSegTodos != null)
                        Marshal.FinalReleaseComObject(rColSegTodos);

                    if (rConsolTodos != null)
                        Marshal.FinalReleaseComObject(rConsolTodos);

                    if (rDatosTodos != null)
                        Marshal.FinalReleaseComObject(rDatosTodos);

                    if (rDatosSinColSeg1 != null)
                        Marshal.FinalReleaseComObject(rDatosSinColSeg1);

                    if (rDatosSinColSeg2 != null)
                        Marshal.FinalReleaseComObject(rDatosSinColSeg2);

                    if (wbooks != null)
                        Marshal.FinalReleaseComObject(wbooks);

                    // Closes the form after success, a cancel, a merged-cell rejection or an
                    // exception alike.
                    Close();
                }// fin de try
            }
            finally
            {
                // Restores the culture even when a validation step returned before the inner try
                // was entered.
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Returns true only when every element is null. It walks the array's own bounds, so it
        /// works on the 1-based arrays returned by Range.Value.
        /// </summary>
        private bool filaVacia(object[,] arrFilaActual)
        {
            int iMaxR = arrFilaActual.GetUpperBound(0);
            int iMaxC = arrFilaActual.GetUpperBound(1);

            for (int i = arrFilaActual.GetLowerBound(0); i <= iMaxR; i++)
            {
                for (int j = arrFilaActual.GetLowerBound(1); j <= iMaxC; j++)
                {
                    if (arrFilaActual[i, j] != null)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Disables every input while a run is in progress. btCancelar stays enabled because it
        /// serves as the stop button, and the red lbEval label is hidden.
        /// </summary>
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            lbColSeg.Enabled = false;
            rfenAreaDatos.Enabled = false;
            rfenColSeg.Enabled = false;
            btdrsSelDatos.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            ckbxTransEncab.Enabled = false;
            ckbxFormatoNum.Enabled = false;

            lbEval.Visible = false;
        }

        /// <summary>
        /// Has two roles. When cancelar is true, no run is active, so it closes the form and
        /// releases the held selection ranges. Otherwise a run is active, and setting the flag
        /// makes the loop return at its next progress step.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            if (cancelar)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Close does not stop this method, so the releases below still run after the form
                // closes.
                this.Close();

                if (sel != null)
                    Marshal.FinalReleaseComObject(sel);

                if (rangoDatos != null)
                    Marshal.FinalReleaseComObject(rangoDatos);
            }
            else
                cancelar = true;
        }

    }  // fin de la clase
}  // fin del namespace
