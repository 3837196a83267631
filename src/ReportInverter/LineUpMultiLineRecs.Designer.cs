namespace ReportInverter
{
    partial class LineUpMultiLineRecs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineUpMultiLineRecs));
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.lbColsCamposDebajo = new System.Windows.Forms.Label();
            this.gbxUbicEncab = new System.Windows.Forms.GroupBox();
            this.ckbxDiscontin = new System.Windows.Forms.CheckBox();
            this.rfenColsEncab = new RefEditNet.RefEditNet();
            this.ckbxLibroNuevo = new System.Windows.Forms.CheckBox();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpFusionarRegs = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.gbxUbicEncab.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.Font = null;
            this.hpFusionarRegs.SetHelpKeyword(this.btCancelar, null);
            this.hpFusionarRegs.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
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
            this.hpFusionarRegs.SetHelpKeyword(this.btAceptar, null);
            this.hpFusionarRegs.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpFusionarRegs.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpFusionarRegs.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            // 
            // lbColsCamposDebajo
            // 
            this.lbColsCamposDebajo.AccessibleDescription = null;
            this.lbColsCamposDebajo.AccessibleName = null;
            resources.ApplyResources(this.lbColsCamposDebajo, "lbColsCamposDebajo");
            this.lbColsCamposDebajo.Font = null;
            this.lbColsCamposDebajo.ForeColor = System.Drawing.Color.Black;
            this.hpFusionarRegs.SetHelpKeyword(this.lbColsCamposDebajo, null);
            this.hpFusionarRegs.SetHelpNavigator(this.lbColsCamposDebajo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColsCamposDebajo.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.lbColsCamposDebajo, null);
            this.lbColsCamposDebajo.Name = "lbColsCamposDebajo";
            // 
            // gbxUbicEncab
            // 
            this.gbxUbicEncab.AccessibleDescription = null;
            this.gbxUbicEncab.AccessibleName = null;
            resources.ApplyResources(this.gbxUbicEncab, "gbxUbicEncab");
            this.gbxUbicEncab.BackgroundImage = null;
            this.gbxUbicEncab.Controls.Add(this.ckbxDiscontin);
            this.gbxUbicEncab.Controls.Add(this.lbColsCamposDebajo);
            this.gbxUbicEncab.Controls.Add(this.rfenColsEncab);
            this.gbxUbicEncab.Font = null;
            this.gbxUbicEncab.ForeColor = System.Drawing.Color.Blue;
            this.hpFusionarRegs.SetHelpKeyword(this.gbxUbicEncab, null);
            this.hpFusionarRegs.SetHelpNavigator(this.gbxUbicEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxUbicEncab.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.gbxUbicEncab, null);
            this.gbxUbicEncab.Name = "gbxUbicEncab";
            this.gbxUbicEncab.TabStop = false;
            // 
            // ckbxDiscontin
            // 
            this.ckbxDiscontin.AccessibleDescription = null;
            this.ckbxDiscontin.AccessibleName = null;
            resources.ApplyResources(this.ckbxDiscontin, "ckbxDiscontin");
            this.ckbxDiscontin.BackgroundImage = null;
            this.ckbxDiscontin.Font = null;
            this.ckbxDiscontin.ForeColor = System.Drawing.Color.Black;
            this.hpFusionarRegs.SetHelpKeyword(this.ckbxDiscontin, null);
            this.hpFusionarRegs.SetHelpNavigator(this.ckbxDiscontin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxDiscontin.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.ckbxDiscontin, null);
            this.ckbxDiscontin.Name = "ckbxDiscontin";
            this.ckbxDiscontin.UseVisualStyleBackColor = true;
            // 
            // rfenColsEncab
            // 
            this.rfenColsEncab.AccessibleDescription = null;
            this.rfenColsEncab.AccessibleName = null;
            resources.ApplyResources(this.rfenColsEncab, "rfenColsEncab");
            this.rfenColsEncab.BackgroundImage = null;
            this.rfenColsEncab.CurrentWorkSheet = null;
            this.rfenColsEncab.EntireCol = false;
            this.rfenColsEncab.EntireRow = false;
            this.rfenColsEncab.ExcelAppObj = null;
            this.rfenColsEncab.Font = null;
            this.hpFusionarRegs.SetHelpKeyword(this.rfenColsEncab, null);
            this.hpFusionarRegs.SetHelpNavigator(this.rfenColsEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColsEncab.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.rfenColsEncab, null);
            this.rfenColsEncab.InputboxPrompt = "";
            this.rfenColsEncab.Name = "rfenColsEncab";
            this.rfenColsEncab.RangeValidate = false;
            this.rfenColsEncab.WidthTextbox = 170;
            this.rfenColsEncab.Load += new System.EventHandler(this.rfenColsEncab_Load);
            // 
            // ckbxLibroNuevo
            // 
            this.ckbxLibroNuevo.AccessibleDescription = null;
            this.ckbxLibroNuevo.AccessibleName = null;
            resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
            this.ckbxLibroNuevo.BackgroundImage = null;
            this.ckbxLibroNuevo.Font = null;
            this.hpFusionarRegs.SetHelpKeyword(this.ckbxLibroNuevo, null);
            this.hpFusionarRegs.SetHelpNavigator(this.ckbxLibroNuevo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxLibroNuevo.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.ckbxLibroNuevo, null);
            this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
            this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpFusionarRegs.SetHelpKeyword(this.pbAvance, null);
            this.hpFusionarRegs.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpFusionarRegs.SetHelpKeyword(this.btAcercaDe, null);
            this.hpFusionarRegs.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpFusionarRegs
            // 
            resources.ApplyResources(this.hpFusionarRegs, "hpFusionarRegs");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpFusionarRegs.SetHelpKeyword(this.lbEval, null);
            this.hpFusionarRegs.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpFusionarRegs.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpFusionarRegs.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpFusionarRegs.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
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
            this.hpFusionarRegs.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpFusionarRegs.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.rfenAreaDatos.WidthTextbox = 250;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // LineUpMultiLineRecs
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.ckbxLibroNuevo);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.gbxUbicEncab);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbAreaDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpFusionarRegs.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpFusionarRegs.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpFusionarRegs.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineUpMultiLineRecs";
            this.hpFusionarRegs.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormCamposHuerf_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormFusionarFilas_HelpButtonClicked);
            this.gbxUbicEncab.ResumeLayout(false);
            this.gbxUbicEncab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Windows.Forms.Label lbAreaDatos;
        private RefEditNet.RefEditNet rfenColsEncab;
        private System.Windows.Forms.Label lbColsCamposDebajo;
        private System.Windows.Forms.GroupBox gbxUbicEncab;
        private System.Windows.Forms.CheckBox ckbxLibroNuevo;
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.ProgressBar pbAvance;
        private System.Windows.Forms.CheckBox ckbxDiscontin;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpFusionarRegs;
        private System.Windows.Forms.Label lbEval;
    }
}
