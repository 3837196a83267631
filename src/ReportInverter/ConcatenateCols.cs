/*
 * A dialog shown inside Excel through an Add-in Express module that joins the values of several
 * worksheet columns, row by row, into one new column inserted just right of the last chosen
 * column. The user gives the range through the RefEditNet box or the column-selector button and
 * picks a space or a custom separator. The accept handler then checks the range, works out the row
 * span and the ordered list of distinct columns, and writes the joined text for each row. The
 * thread culture is switched to en-US around Excel range calls and restored in finally blocks.
 * Supp holds the active worksheet and the progress-bar helpers shared by these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;

using Excel = Microsoft.Office.Interop.Excel;

using AddinExpress.MSO;

using ReportInverter.Properties;

namespace ReportInverter
{
	internal class ConcatenateCols : Form
    {
		// AddinExpress takes care of disposing this object
		Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        /// <summary>
        /// Selection read at load. It is released with FinalReleaseComObject when the dialog closes
        /// through accept or cancel.
        /// </summary>
        Excel.Range sel;
        /// <summary>
        /// Range returned by the column selector. The cancel path releases it.
        /// </summary>
        Excel.Range rangoDatos = null;

        /// <summary>
        /// The thread and its starting culture are captured at construction, so every en-US switch
        /// below can be undone in its finally block.
        /// </summary>
        private Thread thisThread = Thread.CurrentThread;
        private CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Starts true, so pressing cancel before processing closes the dialog. While false, cancel
        /// only sets it back to true, and the row loop returns at the first progress step that
        /// finds it true. It is passed by ref to Supp.activaAvance2.
        /// </summary>
        private bool cancelar = true;

		private System.ComponentModel.IContainer components;
        private RefEditNet.RefEditNet rfenColsAConcatenar;
        private Label lbColsAConcatenar;
        private RadioButton rbEspacio;
        private RadioButton rbOtroCar;
        private GroupBox gbxSeparador;
        private TextBox ctxtCaracter;
        private Button btAceptar;
        private Button btCancelar;
        private Label lbPermiteColsSep;
        private ProgressBar pbAvance;
        private btColumnsSel.btColumnsSel btColSelConcat;
        private Button btAcercaDe;
        private HelpProvider hpConcatCols;
        private Label lbEval;

		/// <summary>
		/// Hooks both range controls to the host Excel instance. A failure is shown in a message
		/// box and is not rethrown, so the form still opens.
		/// </summary>
		public ConcatenateCols()
		{
            Application.EnableVisualStyles();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            try
            {
                rfenColsAConcatenar.ExcelAppObj = MyHostApp;
                rfenColsAConcatenar.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                
                btColSelConcat.ExcelAppObj = MyHostApp;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Supp.productName, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void rfenColsAConcatenar_Load(object sender, EventArgs e)
        {
            // The input-box prompt reuses the label's text.
            rfenColsAConcatenar.InputboxPrompt = lbColsAConcatenar.Text;
        }

        private void FormConcatenaCols_Load(object sender, EventArgs e)
        {
            // Every later range lookup in this dialog resolves against this worksheet.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;

            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

                sel = MyHostApp.Selection as Excel.Range;
                // A single-cell selection is not copied into the box;
                // btColSelConcat_BtnClickBefore passes that one cell to the selector instead.
                if (sel == null) return;
                if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                {
                    rfenColsAConcatenar.Text = sel.get_Address(Missing.Value, Missing.Value,
                        Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Chooses the selector's starting range. It uses the single selected cell when the box is
        /// empty, the typed range when it is valid, and null otherwise.
        /// </summary>
        private void btColSelConcat_BtnClickBefore()
        {
            if (this.rfenColsAConcatenar.Text.Length == 0 &&
                this.sel != null &&
                this.sel.Count == 1)
            {
                btColSelConcat.InputRow = this.sel;
            }
            else if (this.rfenColsAConcatenar.ValidRange)
            {
                btColSelConcat.InputRow = Supp.hActiva.get_Range(rfenColsAConcatenar.Text, Missing.Value);
            }
            else
            {
                btColSelConcat.InputRow = null;
            }
        }

        private void btColSelConcat_BtnClickAfter()
        {
            // After the selector closes, a returned range has its A1 address written into the box
            // and is selected on the sheet. A null result leaves the box unchanged.
            this.rangoDatos = btColSelConcat.DataRange as Excel.Range;
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                if (this.rangoDatos != null)
                {
                    this.rfenColsAConcatenar.Text = this.rangoDatos.get_Address(Missing.Value,
                        Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                    this.rangoDatos.Select();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void rbOtroCar_CheckedChanged(object sender, EventArgs e)
        {
            // The custom separator box is editable only while the custom option is checked.
            if (rbOtroCar.Checked == true)
                ctxtCaracter.Enabled = true;
            else
                ctxtCaracter.Enabled = false;
        }

        private void FormConcatenaCols_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling the event suppresses the default context-help cursor; help topic 1019
            // opens instead.
            e.Cancel = true;
            Help.ShowHelp(this, hpConcatCols.HelpNamespace, HelpNavigator.TopicId, 1019.ToString());
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            About f2 = new About();
            f2.ShowDialog();
            // The About dialog is modal, so it is disposed only after it has closed.
            f2.Dispose();
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                // Checks run in this order: valid range, non-empty cells, then more than one
                // column for a single-area range. Each failure returns focus to the box.
                if (this.rfenColsAConcatenar.ValidRange == false)
                {
                    this.rfenColsAConcatenar.RangeValidate = true;
                    MessageBox.Show(this.rfenColsAConcatenar.ValMsg, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.rfenColsAConcatenar.Focus();
                    return;
                }

                if (Supp.celdasVacias(rfenColsAConcatenar.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.rfenColsAConcatenar.Focus();
                    return;
                }

                // A multi-area range skips the one-column check, because its areas already supply
                // separate columns.
                if (rfenColsAConcatenar.RangeAreas == 1)
                {
                    if (rfenColsAConcatenar.RangeCols == 1)
                    {
                        MessageBox.Show(MsgsResources.MSG_MAS_UNA_COL, "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.rfenColsAConcatenar.Focus();
                        return;
                    }
                    Supp.validaAreaDatos(this.rfenColsAConcatenar);
                }

                Excel.Range rgConcat = null;
                Excel.Range rUnaColConcatTmp = null;
                Excel.Range c2 = null;
                bool bSU = true;

                try
                {
                    rgConcat = this.rfenColsAConcatenar.SelectRange as Excel.Range;
                    int iRenMin;
                    int iRenMax;
                    rensLimite(rgConcat, out iRenMin, out iRenMax);
                    inhabilitaControles();

                    // The progress maximum is the row count; for example, rows 3 to 10 give 8.
                    Supp.activaAvance2(pbAvance, this.btCancelar, iRenMax - iRenMin + 1, ref cancelar);
        
                    bSU = MyHostApp.ScreenUpdating;
                    MyHostApp.ScreenUpdating = false;

                    int iRen = iRenMin;
                    int iMinColDatos;
                    int iMaxColDatos = rfenColsAConcatenar.RangeLastCol;
                    // Column numbers are computed before the insert below. Because colsDatos stops
                    // at iMaxColDatos, the inserted column never shifts a data column.
                    int[] aiColsDatos = colsDatos(rgConcat, out iMinColDatos, iMaxColDatos);
                    string sConcat;
                    string sSep;
                    // A custom separator can be empty or several characters long. Its length is
                    // what gets stripped from each result.
                    if (rbEspacio.Checked == true) sSep = " "; else sSep = ctxtCaracter.Text;

                    // Inserts a whole column after the last data column. For data in B:D the
                    // result goes to E, and the old E moves to F.
                    Supp.hActiva.get_Range(
                        Supp.hActiva.Cells[iRenMin, iMaxColDatos + 1],
                        Supp.hActiva.Cells[iRenMin, iMaxColDatos + 1]).EntireColumn.Insert(Missing.Value);

                    // Anchor cell at the first row and leftmost column. All reads and writes are
                    // offsets from it, counted by iCountRenData, not by sheet row.
                    rUnaColConcatTmp = Supp.hActiva.get_Range(
                        Supp.hActiva.Cells[iRenMin, iMinColDatos],
                        Supp.hActiva.Cells[iRenMin, iMinColDatos]);

                    int iCountRenData = 0;
                    int iColOffsetAct = 0;

                    // RECORRIDO POR RENGLON DE DATOS
                    while (iRen <= iRenMax)
                    {
                        sConcat = String.Empty;

                        iColOffsetAct = 0;
                        // RECORRIDO POR COL RANGO A CONCATENAR
                        for (int iC = 0; iC < aiColsDatos.Length; iC++)
                        {
                            // With columns B(2) and D(4) and a minimum of 2, the offsets are 0 and
                            // 2.
                            iColOffsetAct = aiColsDatos[iC] - iMinColDatos;

                            c2 = rUnaColConcatTmp.get_Offset(iCountRenData, iColOffsetAct);

                            // Empty cells are skipped, so they add no doubled separator.
                            if (c2.Value2 != null)
                            {
                                if (c2.Value2 is string)
                                {
                                    sConcat = String.Concat(sConcat, sSep, c2.Value2);
                                }
                                else if (c2.Value is DateTime)
                                {
                                    sConcat = String.Concat(sConcat, sSep, DateTime.FromOADate((double)c2.Value2).ToShortDateString());
                                }
                                else
                                {
                                    sConcat = String.Concat(sConcat, sSep, c2.Value2);
                                }
                            }
                        }
                        // Target cell in the inserted column, max-min+1 columns right of the
                        // anchor.
                        c2 = rUnaColConcatTmp.get_Offset(iCountRenData, 
                            iMaxColDatos - iMinColDatos + 1);
                        if (sConcat.Length > 0)
                        {
                            // Each piece carries a leading separator. With "-" and values "a","b",
                            // "-a-b" becomes "a-b". Rows with every cell empty are left blank.
                            sConcat = sConcat.Remove(0, sSep.Length);
                            c2.Value2 = sConcat;
                        }

                        iRen++;
                        iCountRenData++;

                        // Progress updates every Step rows, tested on the sheet row number iRen
                        // and not on the rows done.
                        if ((iRen) % pbAvance.Step == 0)
                        {
                            Supp.refrescaAvance(pbAvance);

                            // Returning here still runs the inner finally, which restores the
                            // sheet, releases the ranges and closes the form.
                            if (cancelar == true) return;
                        }
                    }

                    // Points at the new column so that the finally block selects its top cell.
                    rUnaColConcatTmp = Supp.hActiva.get_Range(
                        Supp.hActiva.Cells[iRenMin, iMaxColDatos + 1],
                        Supp.hActiva.Cells[iRenMax, iMaxColDatos + 1]);

                	Supp.hActiva = null;
                }
        		catch (Exception exc)
        		{
                    // The error and its stack trace are shown; the finally block still closes the
                    // dialog.
                    MessageBox.Show(exc.Message + exc.StackTrace, Supp.productName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        		}
                finally
                {
                    Supp.restauraAvance(pbAvance);

                    MyHostApp.ScreenUpdating = bSU;

                    if (rUnaColConcatTmp != null) rUnaColConcatTmp.get_Resize(1, 1).Select();
                    // Collecting twice and waiting for finalizers clears pending runtime-callable
                    // wrappers before the explicit COM releases.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (this.sel != null) Marshal.FinalReleaseComObject(this.sel);
                    if (c2 != null) Marshal.FinalReleaseComObject(c2);
                    if (rUnaColConcatTmp != null) Marshal.FinalReleaseComObject(rUnaColConcatTmp);
                    if (rgConcat != null) Marshal.FinalReleaseComObject(rgConcat);

                    this.Close();
                }

            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Builds the ordered, distinct column numbers across all areas, capped at maxCol, and sets
        /// minCol to the leftmost area column. For example, areas B:C and E:F with maxCol 6 give
        /// [2,3,5,6] and minCol 2.
        /// </summary>
        private int[] colsDatos(object rango, out int minCol, int maxCol)
        {
            Excel.Range rgCols = rango as Excel.Range;
            ArrayList aiValsCol = new ArrayList();
            int iValCol = 0;

            minCol = rgCols.Column;

            for (int a = 1; a <= rgCols.Areas.Count; a++)
            {
                for (int c = 1; c <= rgCols.Areas[a].Columns.Count; c++)
                {
                    iValCol = rgCols.Areas[a].Column + c - 1;

                    // This break ends only the current area's loop; later areas are still scanned.
                    if (iValCol > maxCol) break;

                    // Columns shared by overlapping areas are added once.
                    if (aiValsCol.LastIndexOf(iValCol) < 0)
                    {
                        aiValsCol.Add(iValCol);
                    }
                }

                if (rgCols.Areas[a].Column < minCol) minCol = rgCols.Areas[a].Column;
            }
            return (int[])aiValsCol.ToArray(typeof(int));
        }

        /// <summary>
        /// Returns the first and last data rows. A single area gives its own top and bottom rows,
        /// unclipped.
        /// </summary>
        private void rensLimite(object rango, out int renMin, out int renMax)
        {
            Excel.Range rGrp = rango as Excel.Range;

            if (rGrp.Areas.Count == 1)
            {
                renMin = rGrp.Row;
                renMax = rGrp.Row + rGrp.Rows.Count - 1;
            }
            else
            {
                // With several areas, the top row is the smallest area top. The bottom row is the
                // largest area bottom, each area's bottom first capped by the row
                // Supp.ultimoRenglon reports for it.
                renMin = rGrp.Row;
                renMax = 0;
                int lastRow;
                int renMaxArea;
                for (int a = 1; a <= rGrp.Areas.Count; a++)
                {
                    if (rGrp.Areas[a].Row < renMin) renMin = rGrp.Areas[a].Row;

                    renMaxArea = rGrp.Areas[a].Row + rGrp.Areas[a].Rows.Count - 1;
                    Supp.ultimoRenglon(out lastRow, rGrp.Areas[a]);

                    if (renMaxArea > lastRow) renMaxArea = lastRow;

                    if (renMaxArea > renMax) renMax = renMaxArea;
                }
            }
        }

        /// <summary>
        /// Locks the inputs during processing. Cancel and the progress bar stay enabled so the loop
        /// can be stopped.
        /// </summary>
        private void inhabilitaControles()
        {
            lbColsAConcatenar.Enabled = false;
            lbPermiteColsSep.Enabled = false;
            rfenColsAConcatenar.Enabled = false;
            btColSelConcat.Enabled = false;
            gbxSeparador.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }

		private void btCancelar_Click(object sender, EventArgs e)
        {
            if (cancelar == true)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                this.Close();
                // The COM references are released after Close, on the cancel path only.
                if (this.sel != null) Marshal.FinalReleaseComObject(this.sel);
                if (this.rangoDatos != null)
                {
                    Marshal.FinalReleaseComObject(this.rangoDatos);
                }
            }
            else
            {
                cancelar = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal, not from a finalizer.
			if( disposing )
            {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConcatenateCols));
            this.lbColsAConcatenar = new System.Windows.Forms.Label();
            this.rbEspacio = new System.Windows.Forms.RadioButton();
            this.rbOtroCar = new System.Windows.Forms.RadioButton();
            this.gbxSeparador = new System.Windows.Forms.GroupBox();
            this.ctxtCaracter = new System.Windows.Forms.TextBox();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.lbPermiteColsSep = new System.Windows.Forms.Label();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpConcatCols = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btColSelConcat = new btColumnsSel.btColumnsSel();
            this.rfenColsAConcatenar = new RefEditNet.RefEditNet();
            this.gbxSeparador.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbColsAConcatenar
            // 
            this.lbColsAConcatenar.AccessibleDescription = null;
            this.lbColsAConcatenar.AccessibleName = null;
            resources.ApplyResources(this.lbColsAConcatenar, "lbColsAConcatenar");
            this.lbColsAConcatenar.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.lbColsAConcatenar, null);
            this.hpConcatCols.SetHelpNavigator(this.lbColsAConcatenar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColsAConcatenar.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.lbColsAConcatenar, null);
            this.lbColsAConcatenar.Name = "lbColsAConcatenar";
            this.hpConcatCols.SetShowHelp(this.lbColsAConcatenar, ((bool)(resources.GetObject("lbColsAConcatenar.ShowHelp"))));
            // 
            // rbEspacio
            // 
            this.rbEspacio.AccessibleDescription = null;
            this.rbEspacio.AccessibleName = null;
            resources.ApplyResources(this.rbEspacio, "rbEspacio");
            this.rbEspacio.BackgroundImage = null;
            this.rbEspacio.Checked = true;
            this.rbEspacio.Font = null;
            this.rbEspacio.ForeColor = System.Drawing.Color.Black;
            this.hpConcatCols.SetHelpKeyword(this.rbEspacio, null);
            this.hpConcatCols.SetHelpNavigator(this.rbEspacio, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbEspacio.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.rbEspacio, null);
            this.rbEspacio.Name = "rbEspacio";
            this.hpConcatCols.SetShowHelp(this.rbEspacio, ((bool)(resources.GetObject("rbEspacio.ShowHelp"))));
            this.rbEspacio.TabStop = true;
            this.rbEspacio.UseVisualStyleBackColor = true;
            // 
            // rbOtroCar
            // 
            this.rbOtroCar.AccessibleDescription = null;
            this.rbOtroCar.AccessibleName = null;
            resources.ApplyResources(this.rbOtroCar, "rbOtroCar");
            this.rbOtroCar.BackgroundImage = null;
            this.rbOtroCar.Font = null;
            this.rbOtroCar.ForeColor = System.Drawing.Color.Black;
            this.hpConcatCols.SetHelpKeyword(this.rbOtroCar, null);
            this.hpConcatCols.SetHelpNavigator(this.rbOtroCar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbOtroCar.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.rbOtroCar, null);
            this.rbOtroCar.Name = "rbOtroCar";
            this.hpConcatCols.SetShowHelp(this.rbOtroCar, ((bool)(resources.GetObject("rbOtroCar.ShowHelp"))));
            this.rbOtroCar.UseVisualStyleBackColor = true;
            this.rbOtroCar.CheckedChanged += new System.EventHandler(this.rbOtroCar_CheckedChanged);
            // 
            // gbxSeparador
            // 
            this.gbxSeparador.AccessibleDescription = null;
            this.gbxSeparador.AccessibleName = null;
            resources.ApplyResources(this.gbxSeparador, "gbxSeparador");
            this.gbxSeparador.BackgroundImage = null;
            this.gbxSeparador.Controls.Add(this.ctxtCaracter);
            this.gbxSeparador.Controls.Add(this.rbOtroCar);
            this.gbxSeparador.Controls.Add(this.rbEspacio);
            this.gbxSeparador.Font = null;
            this.gbxSeparador.ForeColor = System.Drawing.Color.Blue;
            this.hpConcatCols.SetHelpKeyword(this.gbxSeparador, null);
            this.hpConcatCols.SetHelpNavigator(this.gbxSeparador, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxSeparador.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.gbxSeparador, null);
            this.gbxSeparador.Name = "gbxSeparador";
            this.hpConcatCols.SetShowHelp(this.gbxSeparador, ((bool)(resources.GetObject("gbxSeparador.ShowHelp"))));
            this.gbxSeparador.TabStop = false;
            // 
            // ctxtCaracter
            // 
            this.ctxtCaracter.AccessibleDescription = null;
            this.ctxtCaracter.AccessibleName = null;
            resources.ApplyResources(this.ctxtCaracter, "ctxtCaracter");
            this.ctxtCaracter.BackgroundImage = null;
            this.ctxtCaracter.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.ctxtCaracter, null);
            this.hpConcatCols.SetHelpNavigator(this.ctxtCaracter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ctxtCaracter.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.ctxtCaracter, null);
            this.ctxtCaracter.Name = "ctxtCaracter";
            this.hpConcatCols.SetShowHelp(this.ctxtCaracter, ((bool)(resources.GetObject("ctxtCaracter.ShowHelp"))));
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.btAceptar, null);
            this.hpConcatCols.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpConcatCols.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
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
            this.hpConcatCols.SetHelpKeyword(this.btCancelar, null);
            this.hpConcatCols.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpConcatCols.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lbPermiteColsSep
            // 
            this.lbPermiteColsSep.AccessibleDescription = null;
            this.lbPermiteColsSep.AccessibleName = null;
            resources.ApplyResources(this.lbPermiteColsSep, "lbPermiteColsSep");
            this.lbPermiteColsSep.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.lbPermiteColsSep, null);
            this.hpConcatCols.SetHelpNavigator(this.lbPermiteColsSep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbPermiteColsSep.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.lbPermiteColsSep, null);
            this.lbPermiteColsSep.Name = "lbPermiteColsSep";
            this.hpConcatCols.SetShowHelp(this.lbPermiteColsSep, ((bool)(resources.GetObject("lbPermiteColsSep.ShowHelp"))));
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.pbAvance, null);
            this.hpConcatCols.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpConcatCols.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpConcatCols.SetHelpKeyword(this.btAcercaDe, null);
            this.hpConcatCols.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpConcatCols.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpConcatCols
            // 
            resources.ApplyResources(this.hpConcatCols, "hpConcatCols");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpConcatCols.SetHelpKeyword(this.lbEval, null);
            this.hpConcatCols.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpConcatCols.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
            // 
            // btColSelConcat
            // 
            this.btColSelConcat.AccessibleDescription = null;
            this.btColSelConcat.AccessibleName = null;
            resources.ApplyResources(this.btColSelConcat, "btColSelConcat");
            this.btColSelConcat.BackgroundImage = null;
            this.btColSelConcat.DataRange = null;
            this.btColSelConcat.ExcelAppObj = null;
            this.btColSelConcat.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.btColSelConcat, null);
            this.hpConcatCols.SetHelpNavigator(this.btColSelConcat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btColSelConcat.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.btColSelConcat, null);
            this.btColSelConcat.InputRow = null;
            this.btColSelConcat.Name = "btColSelConcat";
            this.hpConcatCols.SetShowHelp(this.btColSelConcat, ((bool)(resources.GetObject("btColSelConcat.ShowHelp"))));
            this.btColSelConcat.BtnClickBefore += new btColumnsSel.BtnClickBeforeEventHandler(this.btColSelConcat_BtnClickBefore);
            this.btColSelConcat.BtnClickAfter += new btColumnsSel.BtnClickAfterEventHandler(this.btColSelConcat_BtnClickAfter);
            // 
            // rfenColsAConcatenar
            // 
            this.rfenColsAConcatenar.AccessibleDescription = null;
            this.rfenColsAConcatenar.AccessibleName = null;
            resources.ApplyResources(this.rfenColsAConcatenar, "rfenColsAConcatenar");
            this.rfenColsAConcatenar.BackgroundImage = null;
            this.rfenColsAConcatenar.CurrentWorkSheet = null;
            this.rfenColsAConcatenar.EntireCol = false;
            this.rfenColsAConcatenar.EntireRow = false;
            this.rfenColsAConcatenar.ExcelAppObj = null;
            this.rfenColsAConcatenar.Font = null;
            this.hpConcatCols.SetHelpKeyword(this.rfenColsAConcatenar, null);
            this.hpConcatCols.SetHelpNavigator(this.rfenColsAConcatenar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColsAConcatenar.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this.rfenColsAConcatenar, null);
            this.rfenColsAConcatenar.InputboxPrompt = "";
            this.rfenColsAConcatenar.Name = "rfenColsAConcatenar";
            this.rfenColsAConcatenar.RangeValidate = false;
            this.hpConcatCols.SetShowHelp(this.rfenColsAConcatenar, ((bool)(resources.GetObject("rfenColsAConcatenar.ShowHelp"))));
            this.rfenColsAConcatenar.WidthTextbox = 190;
            this.rfenColsAConcatenar.Load += new System.EventHandler(this.rfenColsAConcatenar_Load);
            // 
            // ConcatenateCols
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.btColSelConcat);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.lbPermiteColsSep);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.gbxSeparador);
            this.Controls.Add(this.lbColsAConcatenar);
            this.Controls.Add(this.rfenColsAConcatenar);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpConcatCols.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpConcatCols.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpConcatCols.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConcatenateCols";
            this.hpConcatCols.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormConcatenaCols_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormConcatenaCols_HelpButtonClicked);
            this.gbxSeparador.ResumeLayout(false);
            this.gbxSeparador.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
