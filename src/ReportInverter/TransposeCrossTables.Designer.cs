namespace ReportInverter
{
    partial class TransposeCrossTables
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransposeCrossTables));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.lbColSeg = new System.Windows.Forms.Label();
            this.ckbxTransEncab = new System.Windows.Forms.CheckBox();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.ckbxFormatoNum = new System.Windows.Forms.CheckBox();
            this.hpTranspFilas = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.rfenColSeg = new RefEditNet.RefEditNet();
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
            this.hpTranspFilas.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpTranspFilas.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpTranspFilas.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.Font = null;
            this.hpTranspFilas.SetHelpKeyword(this.btCancelar, null);
            this.hpTranspFilas.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpTranspFilas.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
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
            this.hpTranspFilas.SetHelpKeyword(this.btAceptar, null);
            this.hpTranspFilas.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpTranspFilas.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpTranspFilas.SetHelpKeyword(this.pbAvance, null);
            this.hpTranspFilas.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpTranspFilas.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // lbColSeg
            // 
            this.lbColSeg.AccessibleDescription = null;
            this.lbColSeg.AccessibleName = null;
            resources.ApplyResources(this.lbColSeg, "lbColSeg");
            this.lbColSeg.Font = null;
            this.hpTranspFilas.SetHelpKeyword(this.lbColSeg, null);
            this.hpTranspFilas.SetHelpNavigator(this.lbColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColSeg.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.lbColSeg, null);
            this.lbColSeg.Name = "lbColSeg";
            this.hpTranspFilas.SetShowHelp(this.lbColSeg, ((bool)(resources.GetObject("lbColSeg.ShowHelp"))));
            // 
            // ckbxTransEncab
            // 
            this.ckbxTransEncab.AccessibleDescription = null;
            this.ckbxTransEncab.AccessibleName = null;
            resources.ApplyResources(this.ckbxTransEncab, "ckbxTransEncab");
            this.ckbxTransEncab.BackgroundImage = null;
            this.ckbxTransEncab.Font = null;
            this.hpTranspFilas.SetHelpKeyword(this.ckbxTransEncab, null);
            this.hpTranspFilas.SetHelpNavigator(this.ckbxTransEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxTransEncab.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.ckbxTransEncab, null);
            this.ckbxTransEncab.Name = "ckbxTransEncab";
            this.hpTranspFilas.SetShowHelp(this.ckbxTransEncab, ((bool)(resources.GetObject("ckbxTransEncab.ShowHelp"))));
            this.ckbxTransEncab.UseVisualStyleBackColor = true;
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpTranspFilas.SetHelpKeyword(this.btAcercaDe, null);
            this.hpTranspFilas.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpTranspFilas.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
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
            this.hpTranspFilas.SetHelpKeyword(this.ckbxFormatoNum, null);
            this.hpTranspFilas.SetHelpNavigator(this.ckbxFormatoNum, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxFormatoNum.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.ckbxFormatoNum, null);
            this.ckbxFormatoNum.Name = "ckbxFormatoNum";
            this.hpTranspFilas.SetShowHelp(this.ckbxFormatoNum, ((bool)(resources.GetObject("ckbxFormatoNum.ShowHelp"))));
            this.ckbxFormatoNum.UseVisualStyleBackColor = true;
            // 
            // hpTranspFilas
            // 
            resources.ApplyResources(this.hpTranspFilas, "hpTranspFilas");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpTranspFilas.SetHelpKeyword(this.lbEval, null);
            this.hpTranspFilas.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpTranspFilas.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpTranspFilas.SetHelpKeyword(this.rfenColSeg, null);
            this.hpTranspFilas.SetHelpNavigator(this.rfenColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColSeg.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.rfenColSeg, null);
            this.rfenColSeg.InputboxPrompt = "";
            this.rfenColSeg.Name = "rfenColSeg";
            this.rfenColSeg.RangeValidate = false;
            this.hpTranspFilas.SetShowHelp(this.rfenColSeg, ((bool)(resources.GetObject("rfenColSeg.ShowHelp"))));
            this.rfenColSeg.WidthTextbox = 120;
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
            this.hpTranspFilas.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpTranspFilas.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpTranspFilas.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpTranspFilas.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpTranspFilas.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpTranspFilas.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 220;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // TransposeCrossTables
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.ckbxFormatoNum);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.ckbxTransEncab);
            this.Controls.Add(this.rfenColSeg);
            this.Controls.Add(this.lbColSeg);
            this.Controls.Add(this.lbAreaDatos);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.rfenAreaDatos);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpTranspFilas.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpTranspFilas.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpTranspFilas.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransposeCrossTables";
            this.hpTranspFilas.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormTransRensACol_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormTransColsRens_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private btDataRSel.btDataSel btdrsSelDatos;
        private System.Windows.Forms.ProgressBar pbAvance;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private RefEditNet.RefEditNet rfenColSeg;
        private System.Windows.Forms.Label lbColSeg;
        private System.Windows.Forms.CheckBox ckbxTransEncab;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.CheckBox ckbxFormatoNum;
        private System.Windows.Forms.HelpProvider hpTranspFilas;
        private System.Windows.Forms.Label lbEval;
    }
}
