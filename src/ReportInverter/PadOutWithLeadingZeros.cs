/*
 * Runs an Excel add-in dialog that pads all-digit values in a single column with leading zeros to
 * a chosen width. Each result is written as text into a new column inserted to the right of the
 * range. The range is typed into a range-entry control, prefilled from the current selection on
 * load, or picked with a column-selection button whose before and after events pass ranges to and
 * from it. Accepting validates the range, walks its cells with a progress bar and a cancel flag
 * shared with the Cancel button, reports the kinds of values it skipped, then releases COM
 * references and closes. The load, after-selection and accept handlers switch the thread culture
 * to en-US and restore it in a finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Threading;
using AddinExpress.MSO;
using System.Text.RegularExpressions;

namespace ReportInverter
{
    internal class PadOutWithLeadingZeros : Form
    {
        /// <summary>
        /// Host Excel application from the add-in module; the as-cast yields null if the host is
        /// not Excel.
        /// </summary>
        private Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        private Excel.Range sel;
        private Excel.Range rangoDatos;
        private Thread thisThread = Thread.CurrentThread;
        /// <summary>
        /// Culture captured when the form is built; every handler that switches to en-US restores
        /// this value, not the one current at the time of the call.
        /// </summary>
        private CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Passed by reference to Supp.activaAvance2. The cell loop stops at a progress step when
        /// this is true. Cancel closes the dialog when it is true and otherwise sets it to true.
        /// Starting as true lets Cancel close the dialog before any processing.
        /// </summary>
        private bool cancelar = true;

        private System.ComponentModel.IContainer components = null;
        private RefEditNet.RefEditNet rfenColDatos;
        private System.Windows.Forms.Label lbcolDatos;
        private btColumnsSel.btColumnsSel btscdCerosIzq;
        private System.Windows.Forms.ProgressBar pbAvance;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Label lbCampoGen;
        private System.Windows.Forms.NumericUpDown nudCampoGen;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpInsCerosIzq;
        private System.Windows.Forms.Label lbEval;

        /// <summary>
        /// Connects the range controls to Excel; if that throws, the error is shown and the form is
        /// still created.
        /// </summary>
        public PadOutWithLeadingZeros()
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            try
            {
                rfenColDatos.ExcelAppObj = MyHostApp;
                rfenColDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                btscdCerosIzq.ExcelAppObj = MyHostApp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rfenColDatos_Load(object sender, EventArgs e)
        {
            rfenColDatos.InputboxPrompt = lbcolDatos.Text;
        }

        /// <summary>
        /// Stores the active sheet in Supp.hActiva, which the before-click handler uses to resolve
        /// a typed address. A multi-cell selection prefills the range box; a single cell leaves it
        /// empty so the before-click handler can use that cell instead.
        /// </summary>
        private void FormInsCerosIzq_Load(object sender, EventArgs e)
        {
            Supp.hActiva = (Excel.Worksheet) MyHostApp.ActiveSheet;

            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);
                sel = MyHostApp.Selection as Excel.Range;
                if (sel == null) return; 
                if (sel.Columns.Count > 1 || sel.Rows.Count>1)
                {
                    rfenColDatos.Text = sel.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1,
                                                  Missing.Value, Missing.Value);
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Chooses the column selector's starting range: the lone selected cell when the box is
        /// empty, otherwise the typed range resolved on Supp.hActiva if valid, otherwise null.
        /// </summary>
        private void btscdCerosIzq_BtnClickBefore()
        {
            if (rfenColDatos.Text.Length == 0 && sel != null && sel.Count == 1)
            {
                btscdCerosIzq.InputRow = sel;
                return;
            }
            if (rfenColDatos.ValidRange)
            {
                btscdCerosIzq.InputRow = Supp.hActiva.Range[rfenColDatos.Text, Missing.Value];
                return;
            }
            btscdCerosIzq.InputRow = null;
        }

        /// <summary>
        /// Copies the range picked by the column selector into the box as an A1 address and selects
        /// it on the sheet.
        /// </summary>
        private void btscdCerosIzq_BtnClickAfter()
        {
            rangoDatos = btscdCerosIzq.DataRange as Excel.Range;

            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                if (rangoDatos != null)
                {
                    rfenColDatos.Text =
                        rangoDatos.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1,
                                           Missing.Value, Missing.Value);
                    rangoDatos.Select();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        private void FormInsCerosIzq_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling stops the default help-button behaviour, so the fixed help topic opens
            // instead.
            e.Cancel = true;
            Help.ShowHelp(this, hpInsCerosIzq.HelpNamespace, HelpNavigator.TopicId, @"1020");
        }

        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed once it closes.
            About acerca = new About();
            acerca.ShowDialog();
            acerca.Dispose();
        }

        /// <summary>
        /// Checks run in this order, each focusing the range box and returning on failure: a valid
        /// range, not all empty, one column in one area, more than one row.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                thisThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                if (!rfenColDatos.ValidRange)
                {
                    rfenColDatos.RangeValidate = true;
                    MessageBox.Show(rfenColDatos.ValMsg,
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColDatos.Focus();
                    return;
                }

                if (Supp.celdasVacias(rfenColDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColDatos.Focus();
                    return;
                }
                if (rfenColDatos.RangeCols > 1 || rfenColDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_COL, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColDatos.Focus();
                    return;
                }
                if (rfenColDatos.RangeRows == 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO,"",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rfenColDatos.Focus();
                    return;
                }
                
                // Declared outside the try so the finally block can select and release it.
                Excel.Range rangoDatosRel = null;
                // Never changed, so the finally block always turns screen updating back on rather
                // than restoring the previous setting.
                bool screenUpdating = true;
                try
                {
                    Supp.validaAreaDatos(rfenColDatos);

                    rangoDatosRel = (Excel.Range) rfenColDatos.SelectRange;
                    inhabilitaControles();
                    // The progress bar's range is the row count of the data range.
                    Supp.activaAvance2(pbAvance, btCancelar, rangoDatosRel.Rows.Count, ref cancelar);

                    MyHostApp.ScreenUpdating = false;
                    int conteo = 0;
                    // Target width from the numeric box, whose minimum is 1.
                    int maxNumeroDigitos = (int)nudCampoGen.Value;
                    string valor=null;
                    bool tipoFecha = false;
                    bool numsNoPuros = false;
                    bool longitudMayorMax = false;

                    // Matches ASCII digits only, so signs, decimal points, spaces and exponent
                    // forms such as 1E+16 count as not pure numbers.
                    Regex esEntero = new Regex(@"^[0-9]+$");

                    // Inserts a whole sheet column right of the data, shifting existing columns
                    // right; padded values go into this column on the same rows.
                    rangoDatosRel.Offset[0, 1].EntireColumn.Insert(Missing.Value);
                    foreach (Excel.Range celda in rangoDatosRel)
                    {
                        // Refresh and cancel check happen only when the sheet row number is a
                        // multiple of the bar's step. With a step of 10 that is rows 10, 20 and so
                        // on, whatever row the range starts on.
                        if ((celda.Row%pbAvance.Step) == 0)
                        {
                            Supp.refrescaAvance(pbAvance);
                            if (cancelar) return;
                        }
                        // Empty cells leave their output cell blank.
                        if (celda.Value2 == null) continue;
                        
                        if (celda.Value2 is string)
                        {
                            valor = celda.Value2 as string;
                        }
                        else
                        {
                            // Value is read here because Value2 returns dates as serial numbers,
                            // which would otherwise be padded as digits.
                            if (celda.Value is DateTime)
                            {
                                tipoFecha = true;
                                continue;
                            }
                            else
                            {
                                // A numeric cell becomes text with the en-US culture set: 123
                                // gives "123", 12.5 gives "12.5", which the regex rejects.
                                valor = celda.Value2.ToString();
                            }
                        }
                        if (esEntero.IsMatch(valor))
                        {
                            // Width 5: "42" becomes "00042". "123456" is longer than 5, so it is
                            // flagged and left unwritten.
                            if (valor.Length <= maxNumeroDigitos)
                            {
                                valor = valor.PadLeft(maxNumeroDigitos, '0');
                                // The leading apostrophe makes Excel keep the value as text, so
                                // the zeros are not dropped by conversion back to a number.
                                celda.Offset[0, 1].Value2 = "'"+valor;
                                conteo++;
                                continue;
                            }
                            else
                            {
                                longitudMayorMax = true;
                            }
                        }
                        else
                        {
                            numsNoPuros = true;
                        }
                    }
                    // If no cell was written, the inserted column is removed again.
                    if (conteo == 0)
                    {
                        rangoDatosRel.Offset[0, 1].EntireColumn.Delete(Missing.Value);
                    }
                    // Builds one warning from whichever flags are set, each part preceded by a
                    // space after the first.
                    if (longitudMayorMax || numsNoPuros || tipoFecha)
                    {
                        string mensaje = null;
                        if (longitudMayorMax)
                            mensaje = MsgsResources.MSG_LONG_MAY_MAX ;
                        if (numsNoPuros)
                            mensaje += @" " + MsgsResources.MSG_NUMS_NO_PUROS;
                        if (tipoFecha)
                            mensaje += @" " + MsgsResources.MSG_TIPO_FECHA;
                        MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    Supp.hActiva = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs after success, an error, or a cancel return from the loop. It restores
                    // the progress bar and screen updating and selects the range's top-left cell.
                    // It collects garbage twice so pending COM wrappers finalize, releases the
                    // stored ranges, and always closes the dialog.
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = screenUpdating;
                    if (rangoDatosRel != null) rangoDatosRel.Resize[1, 1].Select();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (sel != null) Marshal.FinalReleaseComObject(sel);
                    if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
                    if (rangoDatosRel != null) Marshal.FinalReleaseComObject(rangoDatosRel);
                    Close();
                }
            }
            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// Locks the inputs while the loop runs; Cancel stays enabled so it can set the cancel
        /// flag.
        /// </summary>
        private void inhabilitaControles()
        {
            lbcolDatos.Enabled = false;
            lbCampoGen.Enabled = false;
            rfenColDatos.Enabled = false;
            btscdCerosIzq.Enabled = false;
            nudCampoGen.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Outside processing, Cancel collects garbage, closes the dialog and releases the
            // stored ranges. During processing it only raises the flag the loop checks.
            if (cancelar)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Close();
                if (sel != null) Marshal.FinalReleaseComObject(sel);
                if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
            }
            else
            {
                cancelar = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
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
        /// Builds the dialog from localized resources, wires the event handlers, gives the numeric
        /// box a minimum and default of 1, marks Cancel as the cancel result, and sets up
        /// per-control help.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PadOutWithLeadingZeros));
            this.lbcolDatos = new System.Windows.Forms.Label();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.lbCampoGen = new System.Windows.Forms.Label();
            this.nudCampoGen = new System.Windows.Forms.NumericUpDown();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpInsCerosIzq = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btscdCerosIzq = new btColumnsSel.btColumnsSel();
            this.rfenColDatos = new RefEditNet.RefEditNet();
            ((System.ComponentModel.ISupportInitialize)(this.nudCampoGen)).BeginInit();
            this.SuspendLayout();
            // 
            // lbcolDatos
            // 
            this.lbcolDatos.AccessibleDescription = null;
            this.lbcolDatos.AccessibleName = null;
            resources.ApplyResources(this.lbcolDatos, "lbcolDatos");
            this.lbcolDatos.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.lbcolDatos, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.lbcolDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbcolDatos.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.lbcolDatos, null);
            this.lbcolDatos.Name = "lbcolDatos";
            this.hpInsCerosIzq.SetShowHelp(this.lbcolDatos, ((bool)(resources.GetObject("lbcolDatos.ShowHelp"))));
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.pbAvance, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpInsCerosIzq.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.btCancelar, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpInsCerosIzq.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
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
            this.hpInsCerosIzq.SetHelpKeyword(this.btAceptar, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpInsCerosIzq.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // lbCampoGen
            // 
            this.lbCampoGen.AccessibleDescription = null;
            this.lbCampoGen.AccessibleName = null;
            resources.ApplyResources(this.lbCampoGen, "lbCampoGen");
            this.lbCampoGen.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.lbCampoGen, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.lbCampoGen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbCampoGen.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.lbCampoGen, null);
            this.lbCampoGen.Name = "lbCampoGen";
            this.hpInsCerosIzq.SetShowHelp(this.lbCampoGen, ((bool)(resources.GetObject("lbCampoGen.ShowHelp"))));
            // 
            // nudCampoGen
            // 
            this.nudCampoGen.AccessibleDescription = null;
            this.nudCampoGen.AccessibleName = null;
            resources.ApplyResources(this.nudCampoGen, "nudCampoGen");
            this.nudCampoGen.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.nudCampoGen, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.nudCampoGen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudCampoGen.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.nudCampoGen, null);
            this.nudCampoGen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCampoGen.Name = "nudCampoGen";
            this.hpInsCerosIzq.SetShowHelp(this.nudCampoGen, ((bool)(resources.GetObject("nudCampoGen.ShowHelp"))));
            this.nudCampoGen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpInsCerosIzq.SetHelpKeyword(this.btAcercaDe, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpInsCerosIzq.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpInsCerosIzq
            // 
            resources.ApplyResources(this.hpInsCerosIzq, "hpInsCerosIzq");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpInsCerosIzq.SetHelpKeyword(this.lbEval, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpInsCerosIzq.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
            // 
            // btscdCerosIzq
            // 
            this.btscdCerosIzq.AccessibleDescription = null;
            this.btscdCerosIzq.AccessibleName = null;
            resources.ApplyResources(this.btscdCerosIzq, "btscdCerosIzq");
            this.btscdCerosIzq.BackgroundImage = null;
            this.btscdCerosIzq.DataRange = null;
            this.btscdCerosIzq.ExcelAppObj = null;
            this.btscdCerosIzq.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.btscdCerosIzq, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.btscdCerosIzq, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btscdCerosIzq.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.btscdCerosIzq, null);
            this.btscdCerosIzq.InputRow = null;
            this.btscdCerosIzq.Name = "btscdCerosIzq";
            this.hpInsCerosIzq.SetShowHelp(this.btscdCerosIzq, ((bool)(resources.GetObject("btscdCerosIzq.ShowHelp"))));
            this.btscdCerosIzq.BtnClickBefore += new btColumnsSel.BtnClickBeforeEventHandler(this.btscdCerosIzq_BtnClickBefore);
            this.btscdCerosIzq.BtnClickAfter += new btColumnsSel.BtnClickAfterEventHandler(this.btscdCerosIzq_BtnClickAfter);
            // 
            // rfenColDatos
            // 
            this.rfenColDatos.AccessibleDescription = null;
            this.rfenColDatos.AccessibleName = null;
            resources.ApplyResources(this.rfenColDatos, "rfenColDatos");
            this.rfenColDatos.BackgroundImage = null;
            this.rfenColDatos.CurrentWorkSheet = null;
            this.rfenColDatos.EntireCol = false;
            this.rfenColDatos.EntireRow = false;
            this.rfenColDatos.ExcelAppObj = null;
            this.rfenColDatos.Font = null;
            this.hpInsCerosIzq.SetHelpKeyword(this.rfenColDatos, null);
            this.hpInsCerosIzq.SetHelpNavigator(this.rfenColDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColDatos.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this.rfenColDatos, null);
            this.rfenColDatos.InputboxPrompt = "";
            this.rfenColDatos.Name = "rfenColDatos";
            this.rfenColDatos.RangeValidate = false;
            this.hpInsCerosIzq.SetShowHelp(this.rfenColDatos, ((bool)(resources.GetObject("rfenColDatos.ShowHelp"))));
            this.rfenColDatos.WidthTextbox = 210;
            this.rfenColDatos.Load += new System.EventHandler(this.rfenColDatos_Load);
            // 
            // PadOutWithLeadingZeros
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.nudCampoGen);
            this.Controls.Add(this.lbCampoGen);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btscdCerosIzq);
            this.Controls.Add(this.lbcolDatos);
            this.Controls.Add(this.rfenColDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpInsCerosIzq.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpInsCerosIzq.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpInsCerosIzq.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PadOutWithLeadingZeros";
            this.hpInsCerosIzq.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormInsCerosIzq_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormInsCerosIzq_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.nudCampoGen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
