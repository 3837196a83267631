/*
 * Splits one worksheet column into several columns, using delimiter characters the user picks in a
 * dialog hosted inside Excel through Add-in Express. The constructor fills the delimiter list. The
 * load handlers read the current selection into the range editor, and the column-selector button
 * events pass a range to that editor and back. Aceptar_Click validates the input, inserts columns
 * to the right, and writes each cell's parts with the help of checaInsertCols and convierteNums.
 * The handlers that touch Excel switch the thread culture to en-US and restore it in a finally
 * block. The form holds COM range references across these handlers and releases them when it
 * closes.
 */
namespace ReportInverter
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Threading;
    using System.Globalization;
    using AddinExpress.MSO;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Segmenta una columna de datos en varias columnas de acuerdo
    /// a los caracteres de salto (delimitadores) elegidos por el usuario.
    /// </summary>
    internal partial class SplitTextToCols : System.Windows.Forms.Form
    {
        /// <summary>
        /// The host application comes from the running add-in module; the as-cast leaves it null if
        /// the host is not an Excel application.
        /// </summary>
        Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        /// <summary>
        /// Selection captured at load time; it is reused by the column selector and released when
        /// the form closes.
        /// </summary>
        Excel.Range sel;
        Excel.Range rangoDatos;
        /// <summary>
        /// Filled by Aceptar_Click from the checked list items followed by the custom text box
        /// character, and passed to string.Split.
        /// </summary>
        char[] separadores;
        /// <summary>
        /// Indica si se cancela la ejecucion de proceso.
        /// </summary>
        private bool cancelar = true;

        /// <summary>
        /// Only the culture of the UI thread running these handlers is changed; originalCulture is
        /// written back in every finally block.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The resource string is split on '#', and entries 0 to 9 are used in order as the labels
        /// for the ten delimiter characters added in the constructor.
        /// </summary>
        string[] descSep = MsgsResources.MSG_DELIM.Split('#');

        public SplitTextToCols()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();

            // BeginUpdate and EndUpdate wrap the ten additions so the list is drawn once. Item 0,
            // the comma, is checked by default.
            chlbSeparadores.BeginUpdate();
            chlbSeparadores.Items.Add(new Separadores(',', this.descSep[0]));
            chlbSeparadores.Items.Add(new Separadores(' ', this.descSep[1]));
            chlbSeparadores.Items.Add(new Separadores('\t', this.descSep[2]));
            chlbSeparadores.Items.Add(new Separadores(':', this.descSep[3]));
            chlbSeparadores.Items.Add(new Separadores('-', this.descSep[4]));
            chlbSeparadores.Items.Add(new Separadores('/', this.descSep[5]));
            chlbSeparadores.Items.Add(new Separadores('@', this.descSep[6]));
            chlbSeparadores.Items.Add(new Separadores(';', this.descSep[7]));
            chlbSeparadores.Items.Add(new Separadores('|', this.descSep[8]));
            chlbSeparadores.Items.Add(new Separadores('&', this.descSep[9]));
            chlbSeparadores.EndUpdate();
            chlbSeparadores.SetItemChecked(0, true);

            // A failure to bind the range editor or selector to Excel is shown to the user, but
            // the form is still constructed.
            try
            {
                rfenColSeg.ExcelAppObj = MyHostApp;
                rfenColSeg.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btscdSegmentar.ExcelAppObj = MyHostApp;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//fin de SplitTextToCols

        /// <summary>
        /// Indica el prompt a desplegar en el control InpuBox en Refedit.dll
        /// </summary>
        private void rfenColSeg_Load(System.Object sender, System.EventArgs e)
        {
            // The range editor's input box reuses the caption of the label next to it as its
            // prompt.
            this.rfenColSeg.InputboxPrompt = this.lbColSeg.Text;
        }//fin de rfenColSeg_Load

        private void FormSegColDatos_Load(object sender, EventArgs e)
        {
            // Supp.hActiva is set to the active sheet here; the handlers below build every range
            // they use from it.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);
                sel = MyHostApp.Selection as Excel.Range;
                if (sel == null)
                    return;
                // Only a selection larger than one cell prefills the range editor, with its
                // address produced under en-US.
                if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                    rfenColSeg.Text = sel.get_Address();
            }
            finally { thisThread.CurrentCulture = originalCulture; }
        }

        private void btscdSegmentar_BtnClickBefore()
        {
            // With an empty editor and a single selected cell, that cell becomes the selector's
            // input row. Otherwise the typed range is used when it is valid, and null when it is
            // not.
            if (rfenColSeg.Text.Length == 0 && sel != null && sel.Count == 1)
            {
                btscdSegmentar.InputRow = sel;
                return;
            }
            if (rfenColSeg.ValidRange)
                btscdSegmentar.InputRow = Supp.hActiva.get_Range(rfenColSeg.Text);
            else
                btscdSegmentar.InputRow = null;
        }
        private void btscdSegmentar_BtnClickAfter()
        {
            // After the selector finishes, the chosen data range is written back to the editor and
            // selected on the sheet. A null result leaves both unchanged.
            rangoDatos = btscdSegmentar.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    rfenColSeg.Text = rangoDatos.get_Address();
                    rangoDatos.Select();
                }
            }
            finally { thisThread.CurrentCulture = originalCulture; }
        }
        private void FormSegColDatos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the event suppresses the default help cursor; help topic 1017 from the
            // provider's namespace is opened instead.
            e.Cancel = true;
            Help.ShowHelp(this, hpSegACols.HelpNamespace, HelpNavigator.TopicId, 1017.ToString());
        }

        private void btAcercaDe_Click(System.Object sender, System.EventArgs e)
        {
            About frm = new About();
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Segmenta la columna seleccionada en varias columnas.
        /// </summary>
        private void Aceptar_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                // The three checks run in order: a valid range, at least one non-empty cell, then
                // a single column in a single area. The first one that fails warns the user and
                // returns, leaving the form open.
                if (!this.rfenColSeg.ValidRange)
                {
                    this.rfenColSeg.RangeValidate = true;
                    MessageBox.Show(this.rfenColSeg.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.rfenColSeg.Focus();
                    return;
                }
                if (Supp.celdasVacias(this.rfenColSeg.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.rfenColSeg.Focus();
                    return;
                }
                if (this.rfenColSeg.RangeCols > 1 || this.rfenColSeg.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_COL, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.rfenColSeg.Focus();
                    return;
                }
                //Variables que usare para procesar las columnas datos
                int i = 0;
                // The checked delimiters are copied first, and then the first character typed in
                // the text box. The index i counts the characters stored, so i stays 0 when
                // nothing was chosen.
                if (chlbSeparadores.CheckedItems.Count > 0 || ctxtSeparador.Text.Length > 0)
                {
                    this.separadores = new char[chlbSeparadores.CheckedItems.Count + ctxtSeparador.Text.Length];
                    if (chlbSeparadores.CheckedItems.Count > 0)
                    {
                        foreach (Separadores itemChk in chlbSeparadores.CheckedItems)
                        {
                            this.separadores[i] = itemChk.separador;
                            i++;
                        }
                    }
                    if (ctxtSeparador.Text.Length > 0)
                    {
                        this.separadores[i] = char.Parse(ctxtSeparador.Text);
                        i++;
                    }
                }
                //Verificamos si se eligio algun separador
                if (i == 0)
                {
                    MessageBox.Show(MsgsResources.MSG_SIN_SEPARADOR, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.chlbSeparadores.Focus();
                    return;
                }
                // From this point on, the inner finally always closes the form, whether processing
                // ends normally, is cancelled, fails or stops at the merged-cell check.
                Excel.Range celdaProc = null;
                Excel.Range rangoTemp = null;
                bool actualizaPantalla = true;
                try
                {
                    Supp.validaAreaDatos(this.rfenColSeg);
                    celdaProc = (Excel.Range)this.rfenColSeg.SelectRange;
                    
                    //Verificamos que el rango seleccionado no este fusionado
                    if (celdaProc.MergeCells.ToString() != "False")
                    {
                        MessageBox.Show(MsgsResources.MSG_NO_AGRUP);
                        return;
                    }
                    
                    // With the option checked, runs of delimiters produce no empty parts. For
                    // example, "a,,b" split on ',' gives {"a","b"} instead of {"a","","b"}.
                    StringSplitOptions opSep;
                    if (ckbxConsecDelim.Checked)
                        opSep = StringSplitOptions.RemoveEmptyEntries;
                    else
                        opSep = StringSplitOptions.None;

                    celdaProc.get_Resize(1, 1).Select();
                    this.inhabilitaControles();
                    // Progress is sized to the number of rows and shares the cancelar flag by
                    // reference with the cancel button.
                    Supp.activaAvance2(this.pbAvance, this.btCancelar, celdaProc.Rows.Count, ref cancelar);

                    MyHostApp.ScreenUpdating = false;
                    int colDatos = celdaProc.Column;
                    string[] datosCelda;
                    //Insertamos una columna junto a la que se esta dividiendo.
                    celdaProc.get_Offset(0, 1).EntireColumn.Insert();
                    int mayorNumCols = 1;
                    int colAgr = 0;
                    

                    //Comenzamos procesar columna seleccionada
                    foreach (Excel.Range cTemp in celdaProc)
                    {
                        // Progress is refreshed and cancellation checked only on rows whose number
                        // is a multiple of the progress step.
                        if (cTemp.Row % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(this.pbAvance);
                            if (cancelar)
                                return;
                        }
                        if (cTemp.Value2 == null)
                            continue; //Celda sin valor
                        if (cTemp.Value2 is String) //Datos tipo texto
                        {
                            // Text cells are split; a cell holding only delimiters yields no parts
                            // when empty entries are removed, and is skipped.
                            datosCelda = cTemp.Value2.ToString().Split(separadores, opSep);
                            if (datosCelda.Length == 0)
                                continue; //Solo delimitadores: el renglon queda en blanco
                            checaInsertCols(colDatos, datosCelda.Length, ref mayorNumCols, ref colAgr);
                        }
                        else if (cTemp.Value is DateTime) //Datos tipo fecha
                        {
                            // Under en-US the short date pattern is M/d/yyyy, so splitting on '/'
                            // gives three parts. This split ignores the consecutive-delimiter
                            // option. The target cells get number format "0" so the parts show as
                            // integers.
                            datosCelda = DateTime.FromOADate((double)cTemp.Value2).ToShortDateString().Split(separadores);
                            checaInsertCols(colDatos, datosCelda.Length, ref mayorNumCols, ref colAgr);
                            if (datosCelda.Length > 1)
                            {
                                rangoTemp = Supp.hActiva.get_Range(Supp.hActiva.Cells[cTemp.Row, colDatos + 1], Supp.hActiva.Cells[cTemp.Row, colDatos + datosCelda.Length]);
                                //Establecemos formato de celda como valor entero
                                rangoTemp.NumberFormat = "0";
                            }
                        }
                        else
                        {
                            // Numbers and other non-text, non-date values are copied unchanged
                            // into the first inserted column.
                            cTemp.get_Offset(0, 1).Value2 = cTemp.Value;
                            continue;
                        }
                        // The parts are written into the row's cells from colDatos+1 to
                        // colDatos+length, in one assignment.
                        rangoTemp = Supp.hActiva.get_Range(
                            Supp.hActiva.Cells[cTemp.Row, colDatos + 1],
                            Supp.hActiva.Cells[cTemp.Row, colDatos + datosCelda.Length]);
                        //Creamos nuevo arreglo, para saber si hay valores que no se puedan insertar en Excel
                        //p.e. cadenas que empiezan con signo de =
                        object[] datosResult = new object[datosCelda.Length];
                        convierteNums(datosResult, datosCelda);
                        rangoTemp.Value = datosResult;
                    }//fin de foreach
                    // Autofits every output column: mayorNumCols columns starting just right of
                    // the data column.
                    celdaProc.get_Resize(1, mayorNumCols).get_Offset(0, 1).EntireColumn.AutoFit();
                    Supp.hActiva = null;
                    return;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // ScreenUpdating is turned back on, and the first cell is selected again. Two
                    // collect-and-wait passes run before the final COM releases of the ranges the
                    // form holds.
                    Supp.restauraAvance(this.pbAvance);
                    MyHostApp.ScreenUpdating = actualizaPantalla;
                    if (celdaProc != null)
                        celdaProc.get_Resize(1, 1).Select();
                    //Liberamos memoria de los objetos cOM
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (celdaProc != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(celdaProc);
                    if (rangoTemp != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoTemp);
                    if (this.sel != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(this.sel);
                    if (rangoDatos != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoDatos);
                    //Cerramos la forma
                    Close();
                }//fin de finally
            }
            finally { thisThread.CurrentCulture = originalCulture; }
        }//fin de Aceptar_Click

        /// <summary>
        /// Si es necesario, inserta mas columnas para colocar los datos segmentados.
        /// </summary>
        private void checaInsertCols(int colObj,//Columna origen de datos
                                        int longDatos,//Cantidad de datos a colocar
                                        ref int colsAgregadas,//Columnas ya insertadas
                                        ref int colsFaltantes)//Columnas por insertar
        {
            // Columns are inserted only when a row needs more than have been added so far.
            // Example: colObj 3, colsAgregadas 1, longDatos 4 gives colsFaltantes 3 and inserts
            // columns 5 to 7, so the output spans columns 4 to 7 and colsAgregadas becomes 4. Row
            // 1 is used only to address whole columns.
            if (longDatos > colsAgregadas)
            {
                colsFaltantes = longDatos - colsAgregadas;
                int colDestAgr = colObj + colsAgregadas + 1;
                Supp.hActiva.get_Range(
                    Supp.hActiva.Cells[1, colDestAgr],
                    Supp.hActiva.Cells[1, colDestAgr + colsFaltantes - 1]).EntireColumn.Insert();
                colsAgregadas += colsFaltantes;
            }
        }

        /// <summary>
        /// Convierte valores numericos de tipo texto a double, locales en datosDest.
        /// </summary>
        private void convierteNums(object[] datosDest, string[] datosFte)
        {
            double val;
            // Each part is parsed with the current culture, which is en-US during Aceptar_Click.
            // "3.5" is stored as the number 3.5, "=A1" becomes "'=A1" so Excel keeps it as text,
            // and anything else stays a string.
            for (int i = 0; i < datosFte.Length; i++)
            {
                if (double.TryParse(datosFte[i], out val))
                    datosDest[i] = val;
                else if (datosFte[i].StartsWith("=", StringComparison.Ordinal))
                    datosDest[i] = "'" + datosFte[i];
                else
                    datosDest[i] = datosFte[i];
            }
        }
        /// <summary>
        /// Inhabilita los controles antes de la ejecucion de este proceso
        /// </summary>
        private void inhabilitaControles()
        {
            // Everything except the cancel button and the progress bar is disabled, so a click
            // during processing can only reach the cancel handler.
            this.lbColSeg.Enabled = false;
            this.rfenColSeg.Enabled = false;
            this.btscdSegmentar.Enabled = false;
            this.gbxSeparadores.Enabled = false;
            this.btAceptar.Enabled = false;
            this.btAcercaDe.Enabled = false;
            this.lbEval.Visible = false;
        }//fin de inhabilitaControles

        /// <summary>
        /// Cancela el proceso de segmentacion.
        /// </summary>
        private void btCancelar_Click(System.Object sender, System.EventArgs e)
        {
            // When cancelar is true, the click closes the form and releases the held selection and
            // data range. When it is false, the click only sets the flag, which the processing
            // loop checks at its next progress step.
            if (cancelar)
            {//Liberamos memoria de los objetos cOM
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                //Cerramos la forma
                Close();
                if (sel != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(this.sel);
                if (rangoDatos != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoDatos);
            }
            else
                this.cancelar = true;
        }//fin de btCancelar_Click
}//fin de clase

//---------------------------------------------------------------------------------------
internal class Separadores
{
    private char separa;
    private String descSepara;
    public Separadores(char separaC, string descSeparaC)
    {
        this.separa = separaC;
        this.descSepara = descSeparaC;
    }
    /// <summary>
    /// The CheckedListBox shows each item through ToString, so the list displays the description
    /// and not the character.
    /// </summary>
    public override string ToString()
    {
        return this.descSeparador;
    }
    public char separador { get { return separa; } }
    public String descSeparador { get { return descSepara; } }
}
}//fin de namespace
