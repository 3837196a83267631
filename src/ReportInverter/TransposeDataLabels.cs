using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;


namespace ReportInverter
{
    // Formulario para transponer etiquetas: un reporte que imprime cada registro como una lista
    // vertical de renglones etiqueta | valor se convierte en una tabla, en un libro nuevo.

    partial class TransposeDataLabels : System.Windows.Forms.Form
    {
        Excel.Range sel = null;
        Excel.Range rangoDatos = null;
        /// <summary>
        /// The culture is captured once here. Every handler that drives Excel switches to en-US and
        /// restores this value in a finally, so the rest of the thread keeps the user's culture.
        /// </summary>
        Thread thisThread = System.Threading.Thread.CurrentThread;
        CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // Variables de extensión de objetos.
        // ======================================================================================

        Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        // ======================================================================================

        bool cancelar = true;


        public TransposeDataLabels()
        {
            Application.EnableVisualStyles();
            InitializeComponent();

            try
            {
                rfenAreaDatos.ExcelAppObj = MyHostApp;
                rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void FormTranspEtiq_Load(object sender, EventArgs e)
        {
            // Captured before anything opens a new workbook, this is the sheet all data is read
            // from.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;

                if (sel == null)
                    return;

                if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                {
                    // Only a multi-cell selection fills the data field. A single cell is kept
                    // in sel as the starting cell for btdrsSelDatos.
                    rfenAreaDatos.Text = sel.get_Address(Missing.Value, Missing.Value,
                            Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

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

        private void FormTranspEtiq_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling stops the form from entering its click-for-help mode, and the topic is
            // opened directly instead.
            e.Cancel = true;
            // Invocar desde HtmlHelp.dll
            Help.ShowHelp(this, hpTranspEtiq.HelpNamespace, HelpNavigator.TopicId, 1005.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }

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

                if (rfenAreaDatos.RangeAreas > 1)
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                // Las etiquetas en la primera columna y los valores en la columna a su derecha: el
                // área de datos debe tener exactamente dos columnas.
                if (rfenAreaDatos.RangeCols != 2)
                {
                    System.Windows.Forms.MessageBox.Show(MsgsResources.MSG_CONTIGUOUS_COLS, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                Excel.Workbooks wbooks = null;
                Excel.Range rBodyDatosWsActiva = null;
                Excel.Range rEtiqValWsActiva = null;
                bool screenUpdating = true;

                try
                {
                    // Cuts a selection of whole columns down to the rows that hold data.
                    Supp.validaAreaDatos(rfenAreaDatos);

                    rBodyDatosWsActiva = rfenAreaDatos.SelectRange as Excel.Range;

                    int rowIniDatos = rBodyDatosWsActiva.Row;
                    int nFilasDatosWsActiva = rBodyDatosWsActiva.Rows.Count;
                    int lastRowDatos = rowIniDatos + nFilasDatosWsActiva - 1;
                    int colEtiq = rBodyDatosWsActiva.Column;

                    // validaAreaDatos also cuts off a values column with nothing in it, so both
                    // columns are read again from the sheet. Range.Value gives a 1-based object[,]:
                    // [i, 1] is the label of row i and [i, 2] its value.
                    rEtiqValWsActiva = Supp.hActiva.get_Range(Supp.hActiva.Cells[rowIniDatos, colEtiq], Supp.hActiva.Cells[lastRowDatos, colEtiq + 1]);
                    object[,] arrEtiqVal = (object[,])rEtiqValWsActiva.Value;

                    rBodyDatosWsActiva.get_Resize(1, 1).Select();

                    // Deshabilitar los controles en el formulario
                    inhabilitaControles();

                    // Activar controles de avance
                    Supp.activaAvance2(pbAvance, btCancelar, nFilasDatosWsActiva, ref cancelar);

                    wbooks = MyHostApp.Workbooks;
                    wbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    // Workbooks.Add makes the new single-sheet workbook active, so ActiveSheet
                    // must be read right after it.
                    Excel.Worksheet wsActiva2 = MyHostApp.ActiveSheet as Excel.Worksheet;
                    MyHostApp.ScreenUpdating = false;

                    // Columna de cada etiqueta en la hoja nueva, en el orden en que aparece por
                    // primera vez; su encabezado va en el renglón 1.
                    Dictionary<string, int> colsEtiq = new Dictionary<string, int>();
                    // Etiquetas ya vistas en el registro actual.
                    List<string> etiqsReg = new List<string>();
                    // Each record is one row under the headings. With Name, City, Phone, Name, ...
                    // the second Name starts the record of row 3; a label missing from a record
                    // leaves its cell empty.
                    int ren2 = 2;
                    int i1 = 0;
                    for (int i = 1; i <= nFilasDatosWsActiva; i++)
                    {
                        object etiq = arrEtiqVal[i, 1];
                        // Los renglones sin etiqueta se saltan.
                        if (etiq != null)
                        {
                            string llave = Convert.ToString(etiq);
                            int col2;
                            if (!colsEtiq.TryGetValue(llave, out col2))
                            {
                                col2 = colsEtiq.Count + 1;
                                colsEtiq.Add(llave, col2);
                                ((Excel.Range)wsActiva2.Cells[1, col2]).Value = etiq;
                            }

                            // Una etiqueta repetida termina el registro actual.
                            if (etiqsReg.Contains(llave))
                            {
                                ren2++;
                                etiqsReg.Clear();
                            }
                            etiqsReg.Add(llave);

                            ((Excel.Range)wsActiva2.Cells[ren2, col2]).Value = arrEtiqVal[i, 2];
                        }

                        i1++;
                        // Progress and cancellation are looked at only every pbAvance.Step source
                        // rows.
                        if ((i1 % pbAvance.Step) == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            // Returning here still runs the finally below: the dialog closes and
                            // the records already written stay in the new workbook.
                            if (cancelar) return;
                        }
                    } // fin del ciclo

                    Supp.hActiva = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    // Si hay adelanto de control, reiniciar los controles de avance
                    Supp.restauraAvance(pbAvance);

                    MyHostApp.ScreenUpdating = screenUpdating;
                    // Mejorar el manejo de los objetos Excel
                    // ===============================================================
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    if (rBodyDatosWsActiva != null)
                        Marshal.FinalReleaseComObject(rBodyDatosWsActiva);

                    if (rEtiqValWsActiva != null)
                        Marshal.FinalReleaseComObject(rEtiqValWsActiva);

                    if (wbooks != null)
                        Marshal.FinalReleaseComObject(wbooks);

                    Close();
                }// fin de try
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Cancel is left enabled so the run can be stopped.
        /// </summary>
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            rfenAreaDatos.Enabled = false;
            btdrsSelDatos.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;

            lbEval.Visible = false;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Cancel has two meanings. cancelar starts true, and in that state the button closes
            // the dialog. While it is false, the click only raises the flag, which the row loop
            // polls.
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
                cancelar = true;
        }

    }  // fin de la clase
}  // fin del namespace
