using System;

using System.Windows.Forms;
using AddinExpress.MSO;

namespace ReportInverter
{
    partial class FindD_ShiftCells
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindD_ShiftCells));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.lbRenDesplazar = new System.Windows.Forms.Label();
            this.rfenRenDesplazar = new RefEditNet.RefEditNet();
            this.lbRenRef = new System.Windows.Forms.Label();
            this.rfenRenRef = new RefEditNet.RefEditNet();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpDesplazCeldas = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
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
            this.hpDesplazCeldas.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpDesplazCeldas.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // lbRenDesplazar
            // 
            this.lbRenDesplazar.AccessibleDescription = null;
            this.lbRenDesplazar.AccessibleName = null;
            resources.ApplyResources(this.lbRenDesplazar, "lbRenDesplazar");
            this.lbRenDesplazar.Font = null;
            this.hpDesplazCeldas.SetHelpKeyword(this.lbRenDesplazar, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.lbRenDesplazar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbRenDesplazar.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.lbRenDesplazar, null);
            this.lbRenDesplazar.Name = "lbRenDesplazar";
            this.hpDesplazCeldas.SetShowHelp(this.lbRenDesplazar, ((bool)(resources.GetObject("lbRenDesplazar.ShowHelp"))));
            // 
            // rfenRenDesplazar
            // 
            this.rfenRenDesplazar.AccessibleDescription = null;
            this.rfenRenDesplazar.AccessibleName = null;
            resources.ApplyResources(this.rfenRenDesplazar, "rfenRenDesplazar");
            this.rfenRenDesplazar.BackgroundImage = null;
            this.rfenRenDesplazar.CurrentWorkSheet = null;
            this.rfenRenDesplazar.EntireCol = false;
            this.rfenRenDesplazar.EntireRow = false;
            this.rfenRenDesplazar.ExcelAppObj = null;
            this.rfenRenDesplazar.Font = null;
            this.hpDesplazCeldas.SetHelpKeyword(this.rfenRenDesplazar, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.rfenRenDesplazar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenRenDesplazar.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.rfenRenDesplazar, null);
            this.rfenRenDesplazar.InputboxPrompt = "";
            this.rfenRenDesplazar.Name = "rfenRenDesplazar";
            this.hpDesplazCeldas.SetShowHelp(this.rfenRenDesplazar, ((bool)(resources.GetObject("rfenRenDesplazar.ShowHelp"))));
            this.rfenRenDesplazar.RangeValidate = false;
            this.rfenRenDesplazar.WidthTextbox = 248;
            this.rfenRenDesplazar.Load += new System.EventHandler(this.rfenRenDesplazar_Load);
            // 
            // lbRenRef
            // 
            this.lbRenRef.AccessibleDescription = null;
            this.lbRenRef.AccessibleName = null;
            resources.ApplyResources(this.lbRenRef, "lbRenRef");
            this.lbRenRef.Font = null;
            this.hpDesplazCeldas.SetHelpKeyword(this.lbRenRef, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.lbRenRef, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbRenRef.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.lbRenRef, null);
            this.lbRenRef.Name = "lbRenRef";
            this.hpDesplazCeldas.SetShowHelp(this.lbRenRef, ((bool)(resources.GetObject("lbRenRef.ShowHelp"))));
            // 
            // rfenRenRef
            // 
            this.rfenRenRef.AccessibleDescription = null;
            this.rfenRenRef.AccessibleName = null;
            resources.ApplyResources(this.rfenRenRef, "rfenRenRef");
            this.rfenRenRef.BackgroundImage = null;
            this.rfenRenRef.CurrentWorkSheet = null;
            this.rfenRenRef.EntireCol = false;
            this.rfenRenRef.EntireRow = false;
            this.rfenRenRef.ExcelAppObj = null;
            this.rfenRenRef.Font = null;
            this.hpDesplazCeldas.SetHelpKeyword(this.rfenRenRef, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.rfenRenRef, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenRenRef.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.rfenRenRef, null);
            this.rfenRenRef.InputboxPrompt = "";
            this.rfenRenRef.Name = "rfenRenRef";
            this.hpDesplazCeldas.SetShowHelp(this.rfenRenRef, ((bool)(resources.GetObject("rfenRenRef.ShowHelp"))));
            this.rfenRenRef.RangeValidate = false;
            this.rfenRenRef.WidthTextbox = 248;
            this.rfenRenRef.Load += new System.EventHandler(this.rfenRenRef_Load);
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.Font = null;
            this.hpDesplazCeldas.SetHelpKeyword(this.btCancelar, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpDesplazCeldas.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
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
            this.hpDesplazCeldas.SetHelpKeyword(this.btAceptar, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpDesplazCeldas.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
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
            this.hpDesplazCeldas.SetHelpKeyword(this.pbAvance, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpDesplazCeldas.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpDesplazCeldas.SetHelpKeyword(this.btAcercaDe, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpDesplazCeldas.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpDesplazCeldas
            // 
            resources.ApplyResources(this.hpDesplazCeldas, "hpDesplazCeldas");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpDesplazCeldas.SetHelpKeyword(this.lbEval, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpDesplazCeldas.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpDesplazCeldas.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpDesplazCeldas.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpDesplazCeldas.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpDesplazCeldas.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.hpDesplazCeldas.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.RangeValidate = false;
            this.rfenAreaDatos.WidthTextbox = 248;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // FindD_ShiftCells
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
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.rfenRenRef);
            this.Controls.Add(this.lbRenRef);
            this.Controls.Add(this.rfenRenDesplazar);
            this.Controls.Add(this.lbRenDesplazar);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbAreaDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpDesplazCeldas.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpDesplazCeldas.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpDesplazCeldas.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindD_ShiftCells";
            this.hpDesplazCeldas.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FindD_ShiftCells_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FindD_ShiftCells_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Label lbRenDesplazar;
        private RefEditNet.RefEditNet rfenRenDesplazar;
        private System.Windows.Forms.Label lbRenRef;
        private RefEditNet.RefEditNet rfenRenRef;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.ProgressBar pbAvance;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpDesplazCeldas;
        private System.Windows.Forms.Label lbEval;
        private btDataRSel.btDataSel btdrsSelDatos;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
        private System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private Microsoft.Office.Interop.Excel._Application MyHostApp = AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Microsoft.Office.Interop.Excel._Application;
    }
}
