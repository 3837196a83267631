/*
 * Splits merged cells in a worksheet range the user picks, filling every cell of each former merge
 * with the merge's top-left value. The form seeds the RefEdit from the current Excel selection on
 * Load, and the range selector button can replace it. On Accept, the range is validated and
 * optionally moved onto a copy of the sheet in a new workbook. Each cell is then visited and its
 * merge area is split, with progress shown and a Cancel check. Shared state sits in Supp.hActiva
 * and in the cancelar flag, which btCancelar_Click reads both to close the form and to stop the
 * loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;
using ReportInverter.Properties;

namespace ReportInverter
{
    //formulario de división de celdas combinadas en un rango
    internal class Unmerge_RepCells : Form
    {
        /// <summary>
        /// Captured at construction so the culture switches below change, and later restore, the
        /// culture of the thread the form was built on.
        /// </summary>
        private Thread thisThread = Thread.CurrentThread;
        /// <summary>
        /// Restored in every finally block that temporarily sets en-US.
        /// </summary>
        private CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Field initializers run before the constructor body, so the add-in module's host
        /// application must already be available when the form is created.
        /// </summary>
        private Excel._Application MyHostApp = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
        private Excel.Range sel;
        private Excel.Range rangoDatos;
        /// <summary>
        /// Starts true, so a Cancel click before processing closes the form; the loop returns once
        /// it is true.
        /// </summary>
        private bool cancelar = true;

        private IContainer components = null;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private btDataRSel.btDataSel btdrsSelDatos;
        private Label lbAreaDatos;
        private Button btAceptar;
        private Button btCancelar;
        private ProgressBar pbAvance;
        private CheckBox ckbxLibroNuevo;
        private Button btAcercaDe;
        private HelpProvider hpDesagrCeldas;
        private Label lbEval;
        
        // constructor
        public Unmerge_RepCells()
        {
            Application.EnableVisualStyles();
            this.InitializeComponent();
            try
            {
                //el formulario muestra los avisos de rangos en la hoja activa y su celda activa
                this.rfenAreaDatos.ExcelAppObj = MyHostApp;
                // Reading ActiveSheet can throw when no workbook is open; the catch below only
                // reports the error, leaving the controls unbound.
                this.rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
                this.btdrsSelDatos.ExcelAppObj = MyHostApp;
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //eventos
        private void rfenAreaDatos_Load(object sender, EventArgs e)
        {
            this.rfenAreaDatos.InputboxPrompt = this.lbAreaDatos.Text;
        }

        private void FormDesagrCeldas_Load(object sender, EventArgs e)
        {
            // Every later range lookup resolves addresses against this sheet, fixed when the form
            // loads.
            Supp.hActiva = (Excel.Worksheet)MyHostApp.ActiveSheet;
            /* poniendo en inglés o al menos en cultura invariable,
             * evitamos problemas de formato en el paso de valores del control
             * a las macros y las fórmulas en excel */
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);
                /* fin de neutralización de cultura */
                sel = MyHostApp.Selection as Excel.Range;

                //si hay selección se carga el control
                if (sel != null)
                {
                    //si el área seleccionada es multicelda, la carga de inmediato
                    if (sel.Columns.Count > 1 || sel.Rows.Count > 1)
                    {
                        // A single-cell selection is not loaded here; btdrsSelDatos_BtnClickBefore
                        // uses it instead as the selector's starting cell. With B2:D9 selected,
                        // the box shows the A1-style absolute address.
                        this.rfenAreaDatos.Text = sel.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    }
                }
            }
            finally { thisThread.CurrentCulture = originalCulture; }
        }
        
        //asigna un rango previo al data_range_selector
        private void btdrsSelDatos_BtnClickBefore()
        {
            // Seeds the selector in priority order: the single selected cell when the box is still
            // empty, else the range typed in the box when valid, else nothing.
            if (this.rfenAreaDatos.Text.Length == 0 && this.sel != null
                                                   && this.sel.Columns.Count == 1
                                                   && this.sel.Rows.Count == 1)
            {
                this.btdrsSelDatos.InputCell = this.sel;
            }
            else if (this.rfenAreaDatos.ValidRange)
            {
                this.btdrsSelDatos.InputCell = ((Excel._Worksheet)Supp.hActiva).get_Range(this.rfenAreaDatos.Text, Type.Missing);
            }
            else
            {
                this.btdrsSelDatos.InputCell = null;
            }
        }
        
        //despliega la selección del data range selector en el formulario
        private void btdrsSelDatos_BtnClickAfter()
        {
            // Null when the selector returned no range; the box is then left unchanged.
            rangoDatos = this.btdrsSelDatos.DataRange as Excel.Range;

            /* poniendo en inglés o al menos en cultura invariable,
             * evitamos problemas de formato en el paso de valores del control
             * a las macros y las fórmulas en excel */
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");
                if (rangoDatos != null)
                {
                    this.rfenAreaDatos.Text = rangoDatos.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    rangoDatos.Select();
                }
                /* fin de neutralización */
            }
            finally { thisThread.CurrentCulture = originalCulture; }
        }
        
        private void FormDesagrCeldas_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            //se provee el tema de ayuda al provider
            e.Cancel = true;
            // Setting e.Cancel above suppresses the default help-cursor mode, so the button opens
            // the help file's topic directly by id.
            Help.ShowHelp(this, hpDesagrCeldas.HelpNamespace, HelpNavigator.TopicId, 1015.ToString());
        }
        
        //acerca de
        private void btAcercaDe_Click(object sender, EventArgs e)
        {
            using (About form2 = new About())
            {
                form2.ShowDialog();
            }
        }
        
        //evento click aceptar
        private void btAceptar_Click(object sender, EventArgs e)
        {
            //poniendo en inglés o al menos en cultura invariable,
            //evitamos problemas de formato en el paso de valores del control
            //a las macros y las fórmulas en excel
            try
            {
                thisThread.CurrentCulture = new CultureInfo("en-US");

                //validaciones
                if (!rfenAreaDatos.ValidRange)
                {
                    // Turning validation on makes the control show its own error state along with
                    // ValMsg.
                    rfenAreaDatos.RangeValidate = true;
                    MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                // Checks run in order, and each failure warns, refocuses the RefEdit and returns
                // before anything in the workbook changes.
                if (Supp.celdasVacias(rfenAreaDatos.SelectRange))
                {
                    MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                if (rfenAreaDatos.RangeAreas > 1)
                {
                    MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }
                
                // Any range only one row high is rejected, even if it spans several columns.
                if (rfenAreaDatos.RangeRows == 1)
                {
                    MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rfenAreaDatos.Focus();
                    return;
                }

                Excel.Range rangoInput = null;
                Excel.Range rangoMerge = null;

                // desactivación temporal de la app que actualiza pantalla
                bool updatedScreenOriginal = true;

                // Inner try: its finally restores the screen, releases COM objects and closes the
                // form on success, cancel or error, while the outer finally restores the culture.
                try
                {
                    // declarando y validando
                    Supp.validaAreaDatos(rfenAreaDatos);

                    rangoInput = rfenAreaDatos.SelectRange as Excel.Range;

                    // última columna y empuje a celda ancla (arriba a la izquierda)
                    int ultCol = rangoInput.Column + rangoInput.Columns.Count - 1;
                    // Leaves only the top-left cell selected before any merges are split.
                    rangoInput.Resize[1, 1].Select();

                    // inhabilitación de controles y avance
                    inhabilitaControles();
                    // cancelar is passed by reference, and the progress bar is sized from the row
                    // count.
                    Supp.activaAvance2(pbAvance, btCancelar, rangoInput.Rows.Count, ref cancelar);
                    
                    // en el caso de los libros nuevos
                    if (ckbxLibroNuevo.Checked)
                    {
                        //actualiza el rango y sus coordenadas
                        this.Refresh();
                        int filTop = rangoInput.Row;
                        // For C5:F20, filBot is 16 + 5 - 1 = 20. The coordinates are read before
                        // the copy because rangoInput still points at the original sheet.
                        int filBot = rangoInput.Rows.Count + filTop - 1;
                        int colLeft = rangoInput.Column;

                        //copia la hoja activa a un área invisible que crea Excel, y activa la copia
                        ((Excel._Worksheet)Supp.hActiva).Copy(Type.Missing, Type.Missing);
                        
                        //toma la hoja activa como hoja de trabajo
                        Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;
                        ((Excel._Worksheet)Supp.hActiva).Activate();

                        //referencia el rango
                        rangoInput = null;
                        // Rebuilds the same cell block on the copy, so all later changes land in
                        // the new workbook and the original sheet stays untouched.
                        rangoInput = ((Excel._Worksheet)Supp.hActiva).get_Range(
                        ((Excel._Worksheet)Supp.hActiva).Cells[filTop, colLeft],
                        ((Excel._Worksheet)Supp.hActiva).Cells[filBot, ultCol]);
                    }

                    //en todos los casos se desactiva la aplicación que actualiza
                    //la pantalla
                    MyHostApp.ScreenUpdating = false;

                    //se inicia el procesado
                    foreach (Excel.Range rango in rangoInput)
                    {
                        // After a merge is split, its remaining cells have single-cell merge
                        // areas, so each merge is handled once. Example: A1:B2 merged holding X;
                        // A1 splits it and writes X into all four cells, and B1, A2 and B2 are
                        // skipped.
                        if (rango.MergeArea.Cells.Count > 1)
                        {
                            rangoMerge = rango.MergeArea;
                            rango.UnMerge();
                            // The whole former merge area is filled, including any part that lies
                            // outside the selected range.
                            rangoMerge.Value = ((Excel.Range)rangoMerge.Cells[1, 1]).Value;
                        }

                        //avanza la barra de progreso si corresponde
                        if (rango.Column == ultCol && (rango.Row % pbAvance.Step == 0))
                        {
                            // Refreshes on the last column of rows whose number is a multiple of
                            // Step; with Step 10 and rows 5 to 40, that is rows 10, 20, 30 and 40.
                            Supp.refrescaAvance(pbAvance);
                            // Returning still runs the finally block, so a cancelled run keeps the
                            // cells already split and closes the form.
                            if (cancelar) { return; }
                        }
                    }
                    Supp.hActiva = null;
                }

                catch (Exception excep)
                {
                    MessageBox.Show(excep.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The finally block below still runs and closes the form after the message.
                    return;
                }

                finally
                {
                    //queda cargado el área de trabajo
                    Supp.restauraAvance(pbAvance);
                    MyHostApp.ScreenUpdating = updatedScreenOriginal;
                    // After a new-workbook run this selects the top-left cell on the copy.
                    if (rangoInput != null) { rangoInput.Resize[1, 1].Select(); }

                    //limpieza
                    GC.Collect();
                    // Two collect-and-wait rounds finalize the wrappers of Excel objects that are
                    // no longer referenced, such as the cells from the loop.
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    if (sel != null) { Marshal.FinalReleaseComObject(sel); }
                    if (rangoDatos != null) { Marshal.FinalReleaseComObject(rangoDatos); }
                    if (rangoMerge != null) { Marshal.FinalReleaseComObject(rangoMerge); }
                    // Only the last merge area seen is held in rangoMerge when it is released
                    // here.
                    if (rangoInput != null) { Marshal.FinalReleaseComObject(rangoInput); }
                    Close();
                }
            }

            finally
            {
                thisThread.CurrentCulture = originalCulture;
            }
        }

        //inhabilita controles durante el avance de la combinación
        private void inhabilitaControles()
        {
            lbAreaDatos.Enabled = false;
            this.rfenAreaDatos.Enabled = false;
            btdrsSelDatos.Enabled = false;
            ckbxLibroNuevo.Enabled = false;
            btAceptar.Enabled = false;
            btAcercaDe.Enabled = false;
            lbEval.Visible = false;
        }
        
        //cancelar - cerrar
        private void btCancelar_Click(object sender, EventArgs e)
        {
            //la variable cancelar vale true fuera del proceso, y entonces el click
            //cierra el formulario. durante la ejecución vale false, y el click
            //la pone en true para que el proceso se detenga
            if (cancelar)
            {
                //limpieza
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Close does not stop this handler, so the releases below still run.
                Close();
                
                if (sel != null) { Marshal.FinalReleaseComObject(sel); }
                if (rangoDatos != null) { Marshal.FinalReleaseComObject(rangoDatos); }
            }
            else
            {
                // Only sets the flag; the loop sees it at its next progress step.
                cancelar = true;
            }
        }

        /// <summary>
        /// Designer-generated components are disposed only on explicit disposal, not from a
        /// finalizer.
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
        /// Builds the controls from the form's resources, registers each one with the help
        /// provider, and wires the Accept, Cancel, About, selector, RefEdit Load, form Load and
        /// help-button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Unmerge_RepCells));
            this.lbAreaDatos = new Label();
            this.btAceptar = new Button();
            this.btCancelar = new Button();
            this.pbAvance = new ProgressBar();
            this.ckbxLibroNuevo = new CheckBox();
            this.btAcercaDe = new Button();
            this.hpDesagrCeldas = new HelpProvider();
            this.lbEval = new Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.SuspendLayout();
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpDesagrCeldas.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.lbAreaDatos, (HelpNavigator)resources.GetObject("lbAreaDatos.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpDesagrCeldas.SetShowHelp(this.lbAreaDatos, (bool)resources.GetObject("lbAreaDatos.ShowHelp"));
            // 
            // btAceptar
            // 
            this.btAceptar.AccessibleDescription = null;
            this.btAceptar.AccessibleName = null;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.BackgroundImage = null;
            this.btAceptar.Font = null;
            this.hpDesagrCeldas.SetHelpKeyword(this.btAceptar, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.btAceptar, (HelpNavigator)resources.GetObject("btAceptar.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpDesagrCeldas.SetShowHelp(this.btAceptar, (bool)resources.GetObject("btAceptar.ShowHelp"));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpDesagrCeldas.SetHelpKeyword(this.btCancelar, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.btCancelar, (HelpNavigator)resources.GetObject("btCancelar.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpDesagrCeldas.SetShowHelp(this.btCancelar, (bool)resources.GetObject("btCancelar.ShowHelp"));
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpDesagrCeldas.SetHelpKeyword(this.pbAvance, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.pbAvance, (HelpNavigator)resources.GetObject("pbAvance.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpDesagrCeldas.SetShowHelp(this.pbAvance, (bool)resources.GetObject("pbAvance.ShowHelp"));
            // 
            // ckbxLibroNuevo
            // 
            this.ckbxLibroNuevo.AccessibleDescription = null;
            this.ckbxLibroNuevo.AccessibleName = null;
            resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
            this.ckbxLibroNuevo.BackgroundImage = null;
            this.ckbxLibroNuevo.Font = null;
            this.hpDesagrCeldas.SetHelpKeyword(this.ckbxLibroNuevo, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.ckbxLibroNuevo, (HelpNavigator)resources.GetObject("ckbxLibroNuevo.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.ckbxLibroNuevo, null);
            this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
            this.hpDesagrCeldas.SetShowHelp(this.ckbxLibroNuevo, (bool)resources.GetObject("ckbxLibroNuevo.ShowHelp"));
            this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = SystemColors.ControlText;
            this.hpDesagrCeldas.SetHelpKeyword(this.btAcercaDe, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.btAcercaDe, (HelpNavigator)resources.GetObject("btAcercaDe.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpDesagrCeldas.SetShowHelp(this.btAcercaDe, (bool)resources.GetObject("btAcercaDe.ShowHelp"));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new EventHandler(this.btAcercaDe_Click);
            // 
            // hpDesagrCeldas
            // 
            resources.ApplyResources(this.hpDesagrCeldas, "hpDesagrCeldas");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = Color.Red;
            this.hpDesagrCeldas.SetHelpKeyword(this.lbEval, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.lbEval, (HelpNavigator)resources.GetObject("lbEval.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpDesagrCeldas.SetShowHelp(this.lbEval, (bool)resources.GetObject("lbEval.ShowHelp"));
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
            this.hpDesagrCeldas.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.btdrsSelDatos, (HelpNavigator)resources.GetObject("btdrsSelDatos.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpDesagrCeldas.SetShowHelp(this.btdrsSelDatos, (bool)resources.GetObject("btdrsSelDatos.ShowHelp"));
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
            this.hpDesagrCeldas.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpDesagrCeldas.SetHelpNavigator(this.rfenAreaDatos, (HelpNavigator)resources.GetObject("rfenAreaDatos.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpDesagrCeldas.SetShowHelp(this.rfenAreaDatos, (bool)resources.GetObject("rfenAreaDatos.ShowHelp"));
            this.rfenAreaDatos.WidthTextbox = 225;
            this.rfenAreaDatos.Load += new EventHandler(this.rfenAreaDatos_Load);
            // 
            // Unmerge_RepCells
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.ckbxLibroNuevo);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.rfenAreaDatos);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpDesagrCeldas.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpDesagrCeldas.SetHelpNavigator(this, (HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            this.hpDesagrCeldas.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Unmerge_RepCells";
            this.hpDesagrCeldas.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.FormDesagrCeldas_Load);
            this.HelpButtonClicked += new CancelEventHandler(this.FormDesagrCeldas_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
