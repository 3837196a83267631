/*
 * Excel add-in dialog that takes a rectangular data area and one column inside it, splits that
 * column's text on chosen separator characters, and writes one output row per piece into a new
 * one-sheet workbook, repeating the row's other columns beside each piece. The constructor fills
 * the separator list and connects the range pickers to the host Excel application, and the Load
 * handler and the data-selection button prefill the area. btAceptar_Click validates both ranges,
 * builds the separator array, then walks the area row by row, skipping rows whose cells are all
 * empty. Handlers that call into Excel switch the thread culture to en-US and restore
 * originalCulture in a finally block. The cancelar flag is shared between the split loop and
 * btCancelar_Click, and a run ends by releasing its COM range references and closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using btDataRSel;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using System.Resources;
using System.Reflection;
using ReportInverter.Properties;

namespace ReportInverter
{
    /// <summary>
    /// Form holding the split settings; run state lives in fields shared by the event handlers
    /// below rather than being passed between them.
    /// </summary>
    internal class SplitTextToRows : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field initializers for descSep, MyHostApp and originalCulture run before this body, so
        /// the resource descriptions and the host application are already available here.
        /// </summary>
        public SplitTextToRows()
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            // True to enable visual styles when drawing to the application. Call this method before you create any controls. 

            // agrega separadores (definir los iniciales al principio y crear los unchecked con la nueva clase)
            this.chlbSeparadores.BeginUpdate();
            // descSep needs at least ten '#'-separated descriptions, one per built-in separator in
            // this order; each item's position in the list box matches its index here.
            chlbSeparadores.Items.Add(new Separadores(',', descSep[0])); // coma 
            chlbSeparadores.Items.Add(new Separadores(' ', descSep[1]));  // espacio
            chlbSeparadores.Items.Add(new Separadores('\t', descSep[2]));   // tabulador
            chlbSeparadores.Items.Add(new Separadores(':', descSep[3]));  // dos puntos
            chlbSeparadores.Items.Add(new Separadores('-', descSep[4])); // sub
            chlbSeparadores.Items.Add(new Separadores('/', descSep[5]));  // diagonal
            chlbSeparadores.Items.Add(new Separadores('@', descSep[6]));  // arroba
            chlbSeparadores.Items.Add(new Separadores(';', descSep[7]));  // punto y coma
            chlbSeparadores.Items.Add(new Separadores('|', descSep[8]));  // barra vertical (pipe)
            chlbSeparadores.Items.Add(new Separadores('&', descSep[9]));   // ampersand
            this.chlbSeparadores.EndUpdate(); 
            chlbSeparadores.SetItemChecked(0, true); // se activa por defecto el primero. Lanza evento: no definir antes del df agregado
            // The range pickers receive the host application and active sheet here; a failure is
            // reported in a message box but does not stop the form from opening.
            try
            {
                this.rfenAreaDatos.ExcelAppObj = this.MyHostApp;
                this.rfenColSeg.ExcelAppObj = this.MyHostApp;
                // The as cast yields null when the active sheet is not a worksheet, such as a
                // chart sheet.
                this.rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                this.rfenColSeg.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                // InitializeComponent sets EntireCol to false, so this later assignment is the
                // value in force.
                rfenColSeg.EntireCol = true;
                this.btdrsSelDatos.ExcelAppObj = this.MyHostApp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Also released in btAceptar_Click's finally block and in btCancelar_Click.
        /// </summary>
        Excel.Range sel; // selección inicial; establece el área de datos si es una celda única seleccionada
        /// <summary>
        /// Range returned by the data-selection button; its address is shown in rfenAreaDatos and
        /// the reference is released when the form finishes.
        /// </summary>
        Excel.Range rangoDatos;
        /// <summary>
        /// Rebuilt on each accepted run: checked list items first, then the custom character.
        /// </summary>
        char[] separadores;
        // con la localizacion por defecto en Excel no entiende el punto como separador decimal

        System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
        /// <summary>
        /// Captured when the form is created; every handler that switches to en-US restores this
        /// value in its finally block.
        /// </summary>
        System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Host Excel application taken from the running add-in module; every range, workbook and
        /// selection below is reached through it.
        /// </summary>
        Excel._Application MyHostApp = AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;

        /// <summary>
        /// One description per built-in separator, in the order the constructor adds them.
        /// </summary>
        string[] descSep = MsgsResources.MSG_DELIM.Split('#');
        
        /// <summary>
        /// It starts true, which btCancelar_Click treats as no run to stop and so closes the form;
        /// the split loop returns when it finds it true at a progress point.
        /// </summary>
        bool cancelar = true;   // bandera de cancelación del proceso

        /// <summary>
        /// Uses the label text as the range input box prompt, so the prompt and label read the
        /// same.
        /// </summary>
        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
        }

        private void rfenColSeg_Load(object sender, EventArgs e)
        {
            rfenColSeg.InputboxPrompt = lbColSeg.Text;
        }

        /// <summary>
        /// Records the active sheet in Supp.hActiva, which the later range lookups use, and
        /// prefills the data area from a multi-cell selection.
        /// </summary>
        private void FormSegDatRepRens_Load(object sender, EventArgs e)
        {
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;
                if (sel != null)
                {
                    // A single-cell selection is not written to the box; it stays in sel so
                    // btdrsSelDatos_BtnClickBefore can pass it to the data-selection button.
                    // Example: selecting B2:D7 fills the box with $B$2:$D$7, while selecting B2
                    // alone leaves it empty.
                    if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                        rfenAreaDatos.Text = sel.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                }
            } finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Chooses the starting cell for the data-selection button: the remembered single cell when
        /// the area box is empty, otherwise the typed area if it parses, else none.
        /// </summary>
        private void btdrsSelDatos_BtnClickBefore()
        {
            if (rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count == 1 && sel.Rows.Count == 1)
                btdrsSelDatos.InputCell = sel;
            else
            {
                if (rfenAreaDatos.ValidRange)
                    btdrsSelDatos.InputCell = Supp.hActiva.get_Range(rfenAreaDatos.Text, Missing.Value);
                else
                    btdrsSelDatos.InputCell = null;
            }
        }

        private void btdrsSelDatos_BtnClickAfter()
        {
            // DataRange is null when the button produced no range; the box and the Excel selection
            // are then left unchanged.
            rangoDatos = btdrsSelDatos.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    rfenAreaDatos.Text = rangoDatos.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                    rangoDatos.Select();
                }
            } finally 
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void FormSegColDatos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the default help-button behavior, so only the help file
            // topic opens.
            e.Cancel = true;
            // Opens the topic by id from the help file set on hpSegAFilas.
            Help.ShowHelp(this, hpSegAFilas.HelpNamespace, HelpNavigator.TopicId, 1018.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed right after, since a form shown with ShowDialog is not
            // disposed when it closes.
            About AcercaDe = new About();
            AcercaDe.ShowDialog();
            AcercaDe.Dispose();
        }

        /// <summary>
        /// Validates the two ranges in a fixed order, stopping at the first failure with a warning
        /// and focus on that control, then builds the separators and runs the split. Validation
        /// failures leave the form open; once the split starts, its finally block closes the form
        /// whether it ends normally, on cancel, on an error or on merged cells.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                if (!rfenAreaDatos.ValidRange)
                {
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                }
                else if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                }
                else if (rfenAreaDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                }
                else if (!rfenColSeg.ValidRange)
                {
                    rfenColSeg.RangeValidate = true;
                    MessageBox.Show(rfenColSeg.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                }
                else if (Supp.celdasVacias(rfenColSeg.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_SEL_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                }
                else if (rfenColSeg.RangeCols > 1 || rfenColSeg.RangeAreas > 1)
                {
                    // Reached when the split column spans more than one column or more than one
                    // area.
                    MessageBox.Show(MsgsResources.MSG_UNA_COL, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                }
                else if (rfenColSeg.RangeFirstCol < rfenAreaDatos.RangeFirstCol || rfenColSeg.RangeFirstCol > rfenAreaDatos.RangeFirstCol + rfenAreaDatos.RangeCols - 1)
                {
                    // Reached when the split column lies outside the area's columns. Example: for
                    // area C5:F9 the first column is 3 and the last 3 + 4 - 1 = 6, so C through F
                    // pass and B or G is refused.
                    MessageBox.Show(MsgsResources.MSG_COL_A_SEGMENTAR, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenColSeg.Focus();
                }
                else
                {
                    // crea array de separadores y verifica que exista al menos uno
                    int numSep = 0;
                    // At least one separator source must be present; otherwise numSep stays 0 and
                    // the warning below is shown.
                    if ((chlbSeparadores.CheckedItems.Count > 0) || (ctxtSeparador.Text.Length > 0))
                    {
                        // Sized for every checked item plus one slot per character in the custom
                        // box.
                        separadores = new char[chlbSeparadores.CheckedItems.Count + ctxtSeparador.Text.Length];
                        // separadores de check box
                        if (chlbSeparadores.CheckedItems.Count > 0)
                        {
                            foreach (Separadores item in chlbSeparadores.CheckedItems)
                            {
                                separadores[numSep] = item.separador;
                                numSep++;
                            }
                        }
                        // separador personalizado
                        if (ctxtSeparador.Text.Length > 0)
                        {
                            // char.Parse accepts only a string of exactly one character, so the
                            // custom box supplies a single separator.
                            separadores[numSep] = char.Parse(ctxtSeparador.Text);
                            numSep++;
                        }
                    }
                    if (numSep == 0)
                    {
                        MessageBox.Show(MsgsResources.MSG_SIN_SEPARADOR, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        chlbSeparadores.Focus();
                    }
                    else
                    {
                        // Every COM object obtained below is declared here so the finally block
                        // can release whatever was created, even when a step fails part way.
                        Excel.Range fuenteInic = null;
                        Excel.Workbooks wbs = null;
                        Excel.Range fuenteSegm = null;
                        Excel.Range iniciales = null;
                        Excel.Range segmentados = null;
                        Excel.Range resInic = null;
                        Excel.Range resSegm = null;
                        Excel.Range resPost = null;
                        Excel.Range resColSeg = null;
                        Excel.Range resFila = null;
                        bool valScreenUpd = true;   // valor a asignar a  MyHostApp.ScreenUpdating final
                        try
                        {
                            Supp.validaAreaDatos(rfenAreaDatos); // verifica si hay filas superpuestas
                            fuenteInic = rfenAreaDatos.SelectRange as Excel.Range;
                            fuenteSegm = rfenColSeg.SelectRange as Excel.Range;
                            // Proceeds only when MergeCells reports False for the whole area; any
                            // other result, such as True, takes the else branch and shows
                            // MSG_NO_AGRUP.
                            if (fuenteInic.MergeCells.ToString().Equals("False"))
                            {
                                // Example with separator ',' on the text a,,b: RemoveEmptyEntries
                                // gives a and b (two rows); None gives a, an empty piece and b
                                // (three rows).
                                System.StringSplitOptions opciones;
                                // definir si se creara una nueva celda con "" si hay separadores consecutivos o se ignoran
                                if (ckbxConsecDelim.Checked) // ignora
                                    opciones = System.StringSplitOptions.RemoveEmptyEntries; // "", no agrega elemento dependiendo de numeroConsecutivosderSep - 1
                                else // genera nuevo elemento
                                    opciones = System.StringSplitOptions.None;

                                int fInic = fuenteInic.Row;  // localizaciones originales de los datos a segmentar y segmentar
                                // Last row and column of the area. Example: area C5:F9 gives fInic
                                // 5, fFin 9, cDInic 3 and cDFin 6.
                                int fFin = fInic + fuenteInic.Rows.Count - 1;
                                int cDInic = fuenteInic.Column;
                                int cDFin = cDInic + fuenteInic.Columns.Count - 1;
                                int cSInic = fuenteSegm.Column;
                                // indice de la columna seleccionada respecto a la localizacion de las celdas de trabajo. Ej: si resultado inicia en la columna B, esto = 1, B - 1 = 1
                                int numOffset = cDInic - 1; // número de la columnas (anteriores a los datos a segmentar) en la hoja de trabajo 
                                // Output columns shift left by numOffset so the area starts in
                                // column A of the new sheet. Example: area from C split on E gives
                                // numOffset 2 and cSOffset 5 - 2 = 3, so pieces land in column C.
                                int cSOffset = cSInic - numOffset;  // localización de la columna seleccionada en las celdas de trabajo
                                // Filled once per source row; Excel returns a multi-cell range's
                                // values as a 1-based object[,].
                                object[,] arrFilaActual;    // array donde se almacenará una fila a partir de la columna a segmentar
                                int hojaResInic = 1; // fila inicial de la nueva hoja. es 1 porque arbitrariamente el nuevo libro est+ asegurado de 1 hoja
                                int hojaResOffset = 1; // localización inicial del vaciado de datos, arbitraria pero asegura contigüidad con las celdas originales que se trabajaron


                                // seleccionar una celda de fuenteInic (la localización de salida se obtendrá de aquí)
                                fuenteInic.get_Resize(1, 1).Select(); // lo hacemos antes de inhabilitar controles para que se muestre la selección

                                // Disables the inputs so they cannot change mid-run; btCancelar is
                                // not touched, so it stays usable to request a stop.
                                inhabilitaControles();

                                // The progress bar is sized to the area's row count and cancelar
                                // is passed by reference. The loop returns as soon as it reads
                                // cancelar as true at a progress point, so the run continues only
                                // while it is false.
                                Supp.activaAvance2(pbAvance, btCancelar, fuenteInic.Rows.Count, ref cancelar);

                                // sacar la columna donde se segmentará
                                fuenteSegm = Supp.hActiva.get_Range(Supp.hActiva.Cells[fInic, cSInic], Supp.hActiva.Cells[fFin, cSInic]);

                                // nuevo libro de salida
                                wbs = MyHostApp.Workbooks;
                                // The new workbook becomes the active one, which is why the next
                                // line reads ActiveSheet to get its only sheet; Supp.hActiva still
                                // refers to the source sheet, so reads keep coming from there.
                                wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                                Excel.Worksheet wsh = MyHostApp.ActiveSheet as Excel.Worksheet;
                                // Screen updating stays off during the loop and is restored in the
                                // finally block.
                                MyHostApp.ScreenUpdating = false;

                                // define el rango que se extraera como las columnas previas, la columna de la
                                // que se extrae y las siguientes columnas
                                int pcd = cDFin; // columna final; siempre debe de cubrirse para extraer el resto de la fila
                                // For a one-column area iniciales is widened to two cells, because
                                // Excel returns a bare value instead of an object[,] for a single
                                // cell and filaVacia needs an array. The empty-row test then also
                                // looks at the cell right of the area.
                                if (fuenteInic.Columns.Count == 1) // columnas inicio y fin iguales
                                    pcd += 1; // comprende todas las columnas a partir del inicio

                                // rangos que "serán copiados"
                                iniciales = Supp.hActiva.get_Range(Supp.hActiva.Cells[fInic, cDInic], Supp.hActiva.Cells[fInic, pcd]);
                                // iniciales and resColSeg are anchored on the area's first row;
                                // the loop reaches later rows with get_Offset(dPo, 0).
                                resColSeg = Supp.hActiva.get_Range(Supp.hActiva.Cells[fInic, cSInic], Supp.hActiva.Cells[fInic, cSInic]);

                                // rangos donde se copiaran los anteriores
                                resFila = wsh.get_Range(wsh.Cells[hojaResInic, cSOffset], wsh.Cells[hojaResInic, cSOffset]);

                                // si la columna de la que se segmenta no es la primera, extraer datos previos
                                int cPrevFin = 0;
                                // These stay 0, and the matching ranges stay null, when the split
                                // column is the first or last of the area; each later use is
                                // guarded by the same cSInic comparisons.
                                int cPostInic = 0;
                                int cPrevFinRes = 0;
                                int colSegEnd = 0;
                                int numColsPost = 0;
                                int cPostInicRes = 0;   // resta para obtener segmentos posteriores a partir del número de resultados nuevos porque no fue columna inicio

                                // With the example area C5:F9 split on E: cPrevFin=4, cPrevFinRes=2 and
                                // colSegEnd=2. segmentados is C5:D5 and resSegm is A1:B1. This
                                // block runs only when the split column is not the first column of
                                // the area.
                                if (cSInic > cDInic)
                                {
                                    cPrevFin = cSInic - 1;
                                    cPrevFinRes = cPrevFin - numOffset;
                                    colSegEnd = cPrevFin - cDInic + 1;
                                    segmentados = Supp.hActiva.get_Range(Supp.hActiva.Cells[fInic, cDInic], Supp.hActiva.Cells[fInic, cPrevFin]);
                                    resSegm = wsh.get_Range(wsh.Cells[hojaResInic, hojaResOffset], wsh.Cells[hojaResInic, cPrevFinRes]);
                                }
                                // extraer datos posteriores
                                if (cSInic < cDFin)
                                {
                                    // Continuing the C5:F9 example split on E: cPostInic 6,
                                    // cPostInicRes 4, numColsPost 1 and colSegEnd 6 - 2 = 4, so
                                    // resInic is F5 and resPost is D1. colSegEnd is overwritten
                                    // here, so after both blocks it holds the last output column.
                                    cPostInic = cSInic + 1;
                                    cPostInicRes = cPostInic - numOffset;
                                    numColsPost = cDFin - cPostInic + 1; // respecto a la columna seleccionada
                                    colSegEnd = cDFin - numOffset; // respecto al área de trabajo actual
                                    resInic = Supp.hActiva.get_Range(Supp.hActiva.Cells[fInic, cPostInic], Supp.hActiva.Cells[fInic, cDFin]);
                                    resPost = wsh.get_Range(wsh.Cells[hojaResInic, cPostInicRes], wsh.Cells[hojaResInic, colSegEnd]);
                                }

                                // dPo counts processed source rows and is the row offset from
                                // iniciales and resColSeg; r only drives the loop.
                                int dPo = 0; // offset en el área de busqueda
                                int numRes = 1;
                                // filaRes is the next free output row; it grows by numRes per
                                // non-empty source row, while empty source rows add nothing.
                                int filaRes = 1;
                                for (int r = fInic; r <= fFin; r++)
                                {
                                    arrFilaActual = iniciales.get_Offset(dPo, 0).Value as object[,];
                                    // Rows whose cells are all empty produce no output rows.
                                    if (filaVacia(arrFilaActual)) // fila sin datos: se avanza a la siguiente
                                    {
                                        dPo++; // localiza la siguiente celda;
                                        // las filas vacias tambien cuentan para la barra de avance
                                        if ((dPo % (pbAvance.Step)) == 0)
                                        {
                                            // Empty rows advance dPo too, so the progress bar and
                                            // the cancel check follow source rows, not output
                                            // rows.
                                            Supp.refrescaAvance(pbAvance);
                                            if (cancelar)
                                                return;
                                        }
                                    }
                                    else
                                    {

                                        // segmentar datos
                                        string[] resultado;
                                        // When the split cell is empty nothing is written to the
                                        // split column, but numRes 1 still gives the row one
                                        // output row for its other columns.
                                        numRes = 1; // una celda vacia a segmentar da un solo renglon
                                        if (resColSeg.get_Offset(dPo, 0).Value2 != null)
                                        {
                                            if (resColSeg.get_Offset(dPo, 0).Value2 is string) // almacena de manera diferente a los datos a segmentar si son string o double
                                                resultado = resColSeg.get_Offset(dPo, 0).Value2.ToString().Split(separadores, opciones);
                                            else if (resColSeg.get_Offset(dPo, 0).Value is DateTime)
                                            {
                                                // A date cell holds its serial number in Value2; it
                                                // becomes short date text in the current culture,
                                                // set to en-US by this handler, and is split without
                                                // the consecutive-separator option, so empty pieces
                                                // are kept.
                                                resultado = DateTime.FromOADate((double)resColSeg.get_Offset(dPo, 0).Value2).ToShortDateString().Split(separadores);
                                            }
                                            else
                                            {
                                                // Other values, such as numbers or booleans, stay
                                                // whole as one piece, formatted with ToString under
                                                // en-US.
                                                resultado = new string[1];
                                                resultado[0] = resColSeg.get_Offset(dPo, 0).Value.ToString();
                                            }  // almacenado en arr solo existen cadenas divididas (sin delimitador)
                                            if (resultado.Length == 0) // solo delimitadores: un renglon, como celda vacia
                                                resultado = new string[] { "" };
                                            // Example: text x;y;z split on ';' gives numRes 3 and
                                            // a 3-by-1 array.
                                            numRes = resultado.Length;
                                            object[,] resultSegments = new object[numRes, 1];
                                            for (int l = 0; l < numRes; l++)
                                            {
                                                if (resultado[l].StartsWith("=", StringComparison.Ordinal)) // cadena a insertar empieza con =, anteponer comilla simple para que no interprete formula
                                                {
                                                    resultSegments[l, 0] = "'" + resultado[l];
                                                }
                                                else if (filaVacia(arrFilaActual) == false)
                                                {
                                                    resultSegments[l, 0] = resultado[l]; // asigna valor a celda resultado
                                                }
                                            }
                                            // filaRes is the 1-based output row where this
                                            // source row's pieces begin. The whole column of
                                            // pieces is written in one assignment, so each source
                                            // row costs one write for its pieces.
                                            resFila.get_Resize(numRes, 1).get_Offset(filaRes - 1, 0).Value = resultSegments; // plantilla en memoria
                                        }
                                        // con la opcion de formato se copian las celdas origen con su formato;
                                        // si la opcion formato esta en falso, pasa el contenido de la celda a la resultante, a pesar no tener el mismo formato del original
                                        if (ckbxFormatoNum.Checked) // formato de la celda origen
                                        {
                                            // Copy pastes the source cells with their formats;
                                            // pasting one source row into a destination numRes
                                            // rows tall repeats it on each row. Example: C5:F9
                                            // split on E into three pieces sends C:D to A:B and F
                                            // to D on all three output rows.
                                            if (cSInic > cDInic)
                                            {
                                                // resultado del offset respectivo a la fila con la que se esta trabajando respecto a las columnas previas anteriores a las del segmentado
                                                segmentados.get_Offset(dPo, 0).Copy(resSegm.get_Resize(numRes,cPrevFinRes).get_Offset(filaRes - 1, 0));
                                            }
                                            if (cSInic < cDFin)
                                            {
                                                // hermano de lo terior, ej. si hay cuatro columnas y la segunda se segmentó, el offset pasado es para ubicarse en la tercera columna que aún no se ha pegado la celda origen
                                                resInic.get_Offset(dPo, 0).Copy(resPost.get_Resize(numRes, numColsPost).get_Offset(filaRes - 1, 0));
                                            }
                                        }
                                        else
                                        {
                                            if (cSInic > cDInic)
                                            {
                                                // Assigning the one-row Value to a range numRes rows
                                                // tall fills each row with the same values, without
                                                // formats.
                                                resSegm.get_Resize(numRes, cPrevFinRes).get_Offset(filaRes - 1, 0).Value = segmentados.get_Offset(dPo, 0).Value;
                                            }
                                            if (cSInic < cDFin)
                                            {
                                                resPost.get_Resize(numRes, numColsPost).get_Offset(filaRes - 1, 0).Value = resInic.get_Offset(dPo, 0).Value;
                                            }
                                        }
                                        // Moves past the rows just written, so the next source
                                        // row's pieces start right below.
                                        filaRes += numRes;
                                        dPo++; // // localiza la siguiente celda;
                                        // actualizar barra mientras corre el procedimiento
                                        if ((dPo % (pbAvance.Step)) == 0)
                                        {
                                            Supp.refrescaAvance(pbAvance);
                                            // btCancelar_Click sets cancelar back to true when it
                                            // was false. The loop notices that request only at
                                            // these progress points.
                                            if (cancelar)
                                                return;
                                        }

                                    }
                                }
                                // Reached only when the loop runs to the end; a cancel returns
                                // before this line.
                                Supp.hActiva = null;
                            }
                            else MessageBox.Show(MsgsResources.MSG_NO_AGRUP);
                        }
                        catch (Exception ex)
                        {
                            // Any failure during the split shows the stack trace; the finally
                            // block below still runs.
                            MessageBox.Show(ex.StackTrace, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Runs after normal completion, the merged-cell message, an error, and
                            // the return from the loop on cancel, so the form closes in each of
                            // those cases.
                            Supp.restauraAvance(pbAvance);
                            MyHostApp.ScreenUpdating = valScreenUpd;
                            // Two collect-and-wait rounds let finalizers release runtime wrappers
                            // for COM objects no longer referenced, such as intermediate ranges
                            // from get_Offset and get_Resize, before the explicit releases below.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            // FinalReleaseComObject drops every reference the runtime wrapper
                            // holds, so none of these objects may be used after this point.
                            if (sel != null)
                                Marshal.FinalReleaseComObject(sel);
                            if (rangoDatos != null)
                                Marshal.FinalReleaseComObject(rangoDatos);
                            if (fuenteInic != null)
                                Marshal.FinalReleaseComObject(fuenteInic);
                            if (iniciales != null)
                                Marshal.FinalReleaseComObject(iniciales);
                            if (segmentados != null)
                                Marshal.FinalReleaseComObject(segmentados);
                            if (resSegm != null)
                                Marshal.FinalReleaseComObject(resSegm);
                            if (resInic != null)
                                Marshal.FinalReleaseComObject(resInic);
                            if (resPost != null)
                                Marshal.FinalReleaseComObject(resPost);
                            if (resColSeg != null)
                                Marshal.FinalReleaseComObject(resColSeg);
                            if (resFila != null)
                                Marshal.FinalReleaseComObject(resFila);
                            if (fuenteSegm != null)
                                Marshal.FinalReleaseComObject(fuenteSegm);
                            if (wbs != null)
                                Marshal.FinalReleaseComObject(wbs);
                            this.Close();
                        }
                    }
                }
            } finally
            {
                // Restores the thread culture even when validation fails before the split starts.
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Returns true only when every element is null, walking the array by its own bounds
        /// because Excel returns 1-based arrays. Example: a row read as {null, null, 7} is not
        /// empty.
        /// </summary>
        private bool filaVacia(object[,] arrFilaActual)
        {  // itera a través de cada elemento del array -fila- hasta encontrar una celda con datos
            int valorAltaRenglon = arrFilaActual.GetUpperBound(0);
            int valorAltaColumna = arrFilaActual.GetUpperBound(1);
            for (int i = arrFilaActual.GetLowerBound(0); i <= valorAltaRenglon; i++)
                for (int j = arrFilaActual.GetLowerBound(1); j <= valorAltaColumna; j++)
                    if (arrFilaActual[i, j] != null) // devuelve falso en cuanto encuentra una celda con datos, solo necesitaba saber si existía uno
                        return false;
            return true;
        }

        /// <summary>
        /// btCancelar is left out of this list, so it stays active during the run; lbEval is hidden
        /// rather than disabled.
        /// </summary>
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            lbColSeg.Enabled = false;
            rfenAreaDatos.Enabled = false;
            rfenColSeg.Enabled = false;
            btdrsSelDatos.Enabled = false;
            gbxSeparadores.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }

        /// <summary>
        /// With cancelar true there is no run to stop, so the form closes and the cached ranges are
        /// released. When cancelar is false, setting it true makes the split loop return at its
        /// next progress point, after which btAceptar_Click's finally block closes the form.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            if (cancelar) // siginifica que no se detuvo el proceso
            {
                // Same two collect-and-wait rounds as in btAceptar_Click's finally block, run
                // before the releases below.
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
            // sino, deja el form abierto
            else
                cancelar = true; // deja listo hacer un nuevo proceso
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose, then lets the
        /// base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer-created components; Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the controls, applies their localized text, size and position from the form's
        /// resources, sets help provider values and wires the events. The help button shows only
        /// because MaximizeBox and MinimizeBox are false. ckbxConsecDelim starts checked, so
        /// consecutive separators are ignored by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitTextToRows));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.lbOtro = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.chlbSeparadores = new System.Windows.Forms.CheckedListBox();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.ctxtSeparador = new System.Windows.Forms.TextBox();
            this.gbxSeparadores = new System.Windows.Forms.GroupBox();
            this.lbColSeg = new System.Windows.Forms.Label();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.ckbxFormatoNum = new System.Windows.Forms.CheckBox();
            this.hpSegAFilas = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.ckbxConsecDelim = new System.Windows.Forms.CheckBox();
            this.rfenColSeg = new RefEditNet.RefEditNet();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.gbxSeparadores.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpSegAFilas.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpSegAFilas.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // lbOtro
            // 
            this.lbOtro.AccessibleDescription = null;
            this.lbOtro.AccessibleName = null;
            resources.ApplyResources(this.lbOtro, "lbOtro");
            this.lbOtro.Font = null;
            this.lbOtro.ForeColor = System.Drawing.Color.Black;
            this.hpSegAFilas.SetHelpKeyword(this.lbOtro, null);
            this.hpSegAFilas.SetHelpNavigator(this.lbOtro, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbOtro.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.lbOtro, null);
            this.lbOtro.Name = "lbOtro";
            this.hpSegAFilas.SetShowHelp(this.lbOtro, ((bool)(resources.GetObject("lbOtro.ShowHelp"))));
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.btCancelar, null);
            this.hpSegAFilas.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpSegAFilas.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.btAceptar, null);
            this.hpSegAFilas.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpSegAFilas.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // chlbSeparadores
            // 
            this.chlbSeparadores.AccessibleDescription = null;
            this.chlbSeparadores.AccessibleName = null;
            resources.ApplyResources(this.chlbSeparadores, "chlbSeparadores");
            this.chlbSeparadores.BackgroundImage = null;
            this.chlbSeparadores.CheckOnClick = true;
            this.chlbSeparadores.Font = null;
            this.chlbSeparadores.FormattingEnabled = true;
            this.hpSegAFilas.SetHelpKeyword(this.chlbSeparadores, null);
            this.hpSegAFilas.SetHelpNavigator(this.chlbSeparadores, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chlbSeparadores.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.chlbSeparadores, null);
            this.chlbSeparadores.Name = "chlbSeparadores";
            this.hpSegAFilas.SetShowHelp(this.chlbSeparadores, ((bool)(resources.GetObject("chlbSeparadores.ShowHelp"))));
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.pbAvance, null);
            this.hpSegAFilas.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpSegAFilas.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // ctxtSeparador
            // 
            this.ctxtSeparador.AccessibleDescription = null;
            this.ctxtSeparador.AccessibleName = null;
            resources.ApplyResources(this.ctxtSeparador, "ctxtSeparador");
            this.ctxtSeparador.BackgroundImage = null;
            this.ctxtSeparador.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.ctxtSeparador, null);
            this.hpSegAFilas.SetHelpNavigator(this.ctxtSeparador, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ctxtSeparador.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.ctxtSeparador, null);
            this.ctxtSeparador.Name = "ctxtSeparador";
            this.hpSegAFilas.SetShowHelp(this.ctxtSeparador, ((bool)(resources.GetObject("ctxtSeparador.ShowHelp"))));
            // 
            // gbxSeparadores
            // 
            this.gbxSeparadores.AccessibleDescription = null;
            this.gbxSeparadores.AccessibleName = null;
            resources.ApplyResources(this.gbxSeparadores, "gbxSeparadores");
            this.gbxSeparadores.BackgroundImage = null;
            this.gbxSeparadores.Controls.Add(this.lbOtro);
            this.gbxSeparadores.Controls.Add(this.chlbSeparadores);
            this.gbxSeparadores.Controls.Add(this.ctxtSeparador);
            this.gbxSeparadores.Font = null;
            this.gbxSeparadores.ForeColor = System.Drawing.Color.Blue;
            this.hpSegAFilas.SetHelpKeyword(this.gbxSeparadores, null);
            this.hpSegAFilas.SetHelpNavigator(this.gbxSeparadores, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxSeparadores.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.gbxSeparadores, null);
            this.gbxSeparadores.Name = "gbxSeparadores";
            this.hpSegAFilas.SetShowHelp(this.gbxSeparadores, ((bool)(resources.GetObject("gbxSeparadores.ShowHelp"))));
            this.gbxSeparadores.TabStop = false;
            // 
            // lbColSeg
            // 
            this.lbColSeg.AccessibleDescription = null;
            this.lbColSeg.AccessibleName = null;
            resources.ApplyResources(this.lbColSeg, "lbColSeg");
            this.lbColSeg.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.lbColSeg, null);
            this.hpSegAFilas.SetHelpNavigator(this.lbColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColSeg.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.lbColSeg, null);
            this.lbColSeg.Name = "lbColSeg";
            this.hpSegAFilas.SetShowHelp(this.lbColSeg, ((bool)(resources.GetObject("lbColSeg.ShowHelp"))));
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpSegAFilas.SetHelpKeyword(this.btAcercaDe, null);
            this.hpSegAFilas.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpSegAFilas.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // ckbxFormatoNum
            // 
            this.ckbxFormatoNum.AccessibleDescription = null;
            this.ckbxFormatoNum.AccessibleName = null;
            resources.ApplyResources(this.ckbxFormatoNum, "ckbxFormatoNum");
            this.ckbxFormatoNum.BackgroundImage = null;
            this.ckbxFormatoNum.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.ckbxFormatoNum, null);
            this.hpSegAFilas.SetHelpNavigator(this.ckbxFormatoNum, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxFormatoNum.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.ckbxFormatoNum, null);
            this.ckbxFormatoNum.Name = "ckbxFormatoNum";
            this.hpSegAFilas.SetShowHelp(this.ckbxFormatoNum, ((bool)(resources.GetObject("ckbxFormatoNum.ShowHelp"))));
            this.ckbxFormatoNum.UseVisualStyleBackColor = true;
            // 
            // hpSegAFilas
            // 
            resources.ApplyResources(this.hpSegAFilas, "hpSegAFilas");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpSegAFilas.SetHelpKeyword(this.lbEval, null);
            this.hpSegAFilas.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpSegAFilas.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
            // 
            // ckbxConsecDelim
            // 
            this.ckbxConsecDelim.AccessibleDescription = null;
            this.ckbxConsecDelim.AccessibleName = null;
            resources.ApplyResources(this.ckbxConsecDelim, "ckbxConsecDelim");
            this.ckbxConsecDelim.BackgroundImage = null;
            this.ckbxConsecDelim.Checked = true;
            this.ckbxConsecDelim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxConsecDelim.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.ckbxConsecDelim, null);
            this.hpSegAFilas.SetHelpNavigator(this.ckbxConsecDelim, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxConsecDelim.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.ckbxConsecDelim, null);
            this.ckbxConsecDelim.Name = "ckbxConsecDelim";
            this.hpSegAFilas.SetShowHelp(this.ckbxConsecDelim, ((bool)(resources.GetObject("ckbxConsecDelim.ShowHelp"))));
            this.ckbxConsecDelim.UseVisualStyleBackColor = true;
            // 
            // rfenColSeg
            // 
            this.rfenColSeg.AccessibleDescription = null;
            this.rfenColSeg.AccessibleName = null;
            resources.ApplyResources(this.rfenColSeg, "rfenColSeg");
            this.rfenColSeg.BackgroundImage = null;
            this.rfenColSeg.CurrentWorkSheet = null;
            this.rfenColSeg.EntireCol = false;
            this.rfenColSeg.EntireRow = false;
            this.rfenColSeg.ExcelAppObj = null;
            this.rfenColSeg.Font = null;
            this.hpSegAFilas.SetHelpKeyword(this.rfenColSeg, null);
            this.hpSegAFilas.SetHelpNavigator(this.rfenColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColSeg.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.rfenColSeg, null);
            this.rfenColSeg.InputboxPrompt = "";
            this.rfenColSeg.Name = "rfenColSeg";
            this.rfenColSeg.RangeValidate = false;
            this.hpSegAFilas.SetShowHelp(this.rfenColSeg, ((bool)(resources.GetObject("rfenColSeg.ShowHelp"))));
            this.rfenColSeg.WidthTextbox = 150;
            this.rfenColSeg.Load += new System.EventHandler(this.rfenColSeg_Load);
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
            this.hpSegAFilas.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpSegAFilas.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpSegAFilas.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpSegAFilas.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpSegAFilas.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpSegAFilas.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 220;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // SplitTextToRows
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.ckbxConsecDelim);
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.ckbxFormatoNum);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.rfenColSeg);
            this.Controls.Add(this.lbColSeg);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.gbxSeparadores);
            this.Controls.Add(this.rfenAreaDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpSegAFilas.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpSegAFilas.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpSegAFilas.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitTextToRows";
            this.hpSegAFilas.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSegDatRepRens_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormSegColDatos_HelpButtonClicked);
            this.gbxSeparadores.ResumeLayout(false);
            this.gbxSeparadores.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Label lbOtro;
        /// <summary>
        /// Also the stop control during a run, since inhabilitaControles leaves it enabled.
        /// </summary>
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        /// <summary>
        /// Holds Separadores items; only checked ones enter the separator array.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chlbSeparadores;
        private btDataRSel.btDataSel btdrsSelDatos;
        /// <summary>
        /// Refreshed through Supp.refrescaAvance each time dPo reaches a multiple of its Step.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbAvance;
        /// <summary>
        /// Optional custom separator; must be empty or a single character.
        /// </summary>
        private System.Windows.Forms.TextBox ctxtSeparador;
        private System.Windows.Forms.GroupBox gbxSeparadores;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private RefEditNet.RefEditNet rfenColSeg;
        private System.Windows.Forms.Label lbColSeg;
        private System.Windows.Forms.Button btAcercaDe;
        /// <summary>
        /// Checked: neighbouring columns are copied with their formats via Copy; unchecked: only
        /// their values are assigned.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbxFormatoNum;
        private System.Windows.Forms.HelpProvider hpSegAFilas;
        private System.Windows.Forms.Label lbEval;
        /// <summary>
        /// Checked: text cells are split with RemoveEmptyEntries.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbxConsecDelim;
    }
}
