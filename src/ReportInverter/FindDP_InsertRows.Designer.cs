using System;

using System.Windows.Forms;
using AddinExpress.MSO;

namespace ReportInverter
{
    partial class FindDP_InsertRows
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDP_InsertRows));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.lbRenPatron = new System.Windows.Forms.Label();
            this.rfenRenPatron = new RefEditNet.RefEditNet();
            this.lbNumRens = new System.Windows.Forms.Label();
            this.nudNumRens = new System.Windows.Forms.NumericUpDown();
            this.gbxUbicacion = new System.Windows.Forms.GroupBox();
            this.rbFilasArriba = new System.Windows.Forms.RadioButton();
            this.rbFilasAbajo = new System.Windows.Forms.RadioButton();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpInsRens = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumRens)).BeginInit();
            this.gbxUbicacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpInsRens.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpInsRens.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpInsRens.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
            // 
            // lbRenPatron
            // 
            this.lbRenPatron.AccessibleDescription = null;
            this.lbRenPatron.AccessibleName = null;
            resources.ApplyResources(this.lbRenPatron, "lbRenPatron");
            this.lbRenPatron.Font = null;
            this.hpInsRens.SetHelpKeyword(this.lbRenPatron, null);
            this.hpInsRens.SetHelpNavigator(this.lbRenPatron, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbRenPatron.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.lbRenPatron, null);
            this.lbRenPatron.Name = "lbRenPatron";
            this.hpInsRens.SetShowHelp(this.lbRenPatron, ((bool)(resources.GetObject("lbRenPatron.ShowHelp"))));
            // 
            // rfenRenPatron
            // 
            this.rfenRenPatron.AccessibleDescription = null;
            this.rfenRenPatron.AccessibleName = null;
            resources.ApplyResources(this.rfenRenPatron, "rfenRenPatron");
            this.rfenRenPatron.BackgroundImage = null;
            this.rfenRenPatron.CurrentWorkSheet = null;
            this.rfenRenPatron.EntireCol = false;
            this.rfenRenPatron.EntireRow = false;
            this.rfenRenPatron.ExcelAppObj = null;
            this.rfenRenPatron.Font = null;
            this.hpInsRens.SetHelpKeyword(this.rfenRenPatron, null);
            this.hpInsRens.SetHelpNavigator(this.rfenRenPatron, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenRenPatron.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.rfenRenPatron, null);
            this.rfenRenPatron.InputboxPrompt = "";
            this.rfenRenPatron.Name = "rfenRenPatron";
            this.hpInsRens.SetShowHelp(this.rfenRenPatron, ((bool)(resources.GetObject("rfenRenPatron.ShowHelp"))));
            this.rfenRenPatron.RangeValidate = false;
            this.rfenRenPatron.WidthTextbox = 248;
            this.rfenRenPatron.Load += new System.EventHandler(this.rfenRenPatron_Load);
            // 
            // lbNumRens
            // 
            this.lbNumRens.AccessibleDescription = null;
            this.lbNumRens.AccessibleName = null;
            resources.ApplyResources(this.lbNumRens, "lbNumRens");
            this.lbNumRens.Font = null;
            this.hpInsRens.SetHelpKeyword(this.lbNumRens, null);
            this.hpInsRens.SetHelpNavigator(this.lbNumRens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbNumRens.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.lbNumRens, null);
            this.lbNumRens.Name = "lbNumRens";
            this.hpInsRens.SetShowHelp(this.lbNumRens, ((bool)(resources.GetObject("lbNumRens.ShowHelp"))));
            // 
            // nudNumRens
            // 
            this.nudNumRens.AccessibleDescription = null;
            this.nudNumRens.AccessibleName = null;
            resources.ApplyResources(this.nudNumRens, "nudNumRens");
            this.nudNumRens.Font = null;
            this.hpInsRens.SetHelpKeyword(this.nudNumRens, null);
            this.hpInsRens.SetHelpNavigator(this.nudNumRens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudNumRens.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.nudNumRens, null);
            this.nudNumRens.Name = "nudNumRens";
            this.hpInsRens.SetShowHelp(this.nudNumRens, ((bool)(resources.GetObject("nudNumRens.ShowHelp"))));
            this.nudNumRens.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudNumRens.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumRens.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxUbicacion
            // 
            this.gbxUbicacion.AccessibleDescription = null;
            this.gbxUbicacion.AccessibleName = null;
            resources.ApplyResources(this.gbxUbicacion, "gbxUbicacion");
            this.gbxUbicacion.BackgroundImage = null;
            this.gbxUbicacion.Controls.Add(this.rbFilasAbajo);
            this.gbxUbicacion.Controls.Add(this.rbFilasArriba);
            this.gbxUbicacion.Font = null;
            this.gbxUbicacion.ForeColor = System.Drawing.Color.Blue;
            this.hpInsRens.SetHelpKeyword(this.gbxUbicacion, null);
            this.hpInsRens.SetHelpNavigator(this.gbxUbicacion, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxUbicacion.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.gbxUbicacion, null);
            this.gbxUbicacion.Name = "gbxUbicacion";
            this.hpInsRens.SetShowHelp(this.gbxUbicacion, ((bool)(resources.GetObject("gbxUbicacion.ShowHelp"))));
            this.gbxUbicacion.TabStop = false;
            // 
            // rbFilasArriba
            // 
            this.rbFilasArriba.AccessibleDescription = null;
            this.rbFilasArriba.AccessibleName = null;
            resources.ApplyResources(this.rbFilasArriba, "rbFilasArriba");
            this.rbFilasArriba.BackgroundImage = null;
            this.rbFilasArriba.Font = null;
            this.rbFilasArriba.ForeColor = System.Drawing.Color.Black;
            this.hpInsRens.SetHelpKeyword(this.rbFilasArriba, null);
            this.hpInsRens.SetHelpNavigator(this.rbFilasArriba, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbFilasArriba.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.rbFilasArriba, null);
            this.rbFilasArriba.Name = "rbFilasArriba";
            this.hpInsRens.SetShowHelp(this.rbFilasArriba, ((bool)(resources.GetObject("rbFilasArriba.ShowHelp"))));
            this.rbFilasArriba.UseVisualStyleBackColor = true;
            // 
            // rbFilasAbajo
            // 
            this.rbFilasAbajo.AccessibleDescription = null;
            this.rbFilasAbajo.AccessibleName = null;
            resources.ApplyResources(this.rbFilasAbajo, "rbFilasAbajo");
            this.rbFilasAbajo.BackgroundImage = null;
            this.rbFilasAbajo.Checked = true;
            this.rbFilasAbajo.Font = null;
            this.rbFilasAbajo.ForeColor = System.Drawing.Color.Black;
            this.hpInsRens.SetHelpKeyword(this.rbFilasAbajo, null);
            this.hpInsRens.SetHelpNavigator(this.rbFilasAbajo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbFilasAbajo.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.rbFilasAbajo, null);
            this.rbFilasAbajo.Name = "rbFilasAbajo";
            this.hpInsRens.SetShowHelp(this.rbFilasAbajo, ((bool)(resources.GetObject("rbFilasAbajo.ShowHelp"))));
            this.rbFilasAbajo.TabStop = true;
            this.rbFilasAbajo.UseVisualStyleBackColor = true;
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.Font = null;
            this.hpInsRens.SetHelpKeyword(this.btCancelar, null);
            this.hpInsRens.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpInsRens.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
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
            this.hpInsRens.SetHelpKeyword(this.btAceptar, null);
            this.hpInsRens.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpInsRens.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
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
            this.hpInsRens.SetHelpKeyword(this.pbAvance, null);
            this.hpInsRens.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpInsRens.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpInsRens.SetHelpKeyword(this.btAcercaDe, null);
            this.hpInsRens.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpInsRens.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpInsRens
            // 
            resources.ApplyResources(this.hpInsRens, "hpInsRens");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpInsRens.SetHelpKeyword(this.lbEval, null);
            this.hpInsRens.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpInsRens.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
            this.hpInsRens.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpInsRens.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpInsRens.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpInsRens.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpInsRens.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.hpInsRens.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.RangeValidate = false;
            this.rfenAreaDatos.WidthTextbox = 248;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // FindDP_InsertRows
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
            this.Controls.Add(this.gbxUbicacion);
            this.Controls.Add(this.nudNumRens);
            this.Controls.Add(this.lbNumRens);
            this.Controls.Add(this.rfenRenPatron);
            this.Controls.Add(this.lbRenPatron);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbAreaDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpInsRens.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpInsRens.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpInsRens.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindDP_InsertRows";
            this.hpInsRens.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FindDP_InsertRows_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FindDP_InsertRows_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumRens)).EndInit();
            this.gbxUbicacion.ResumeLayout(false);
            this.gbxUbicacion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAreaDatos;
        private System.Windows.Forms.Label lbRenPatron;
        private RefEditNet.RefEditNet rfenRenPatron;
        private System.Windows.Forms.Label lbNumRens;
        private System.Windows.Forms.NumericUpDown nudNumRens;
        private System.Windows.Forms.GroupBox gbxUbicacion;
        private System.Windows.Forms.RadioButton rbFilasArriba;
        private System.Windows.Forms.RadioButton rbFilasAbajo;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.ProgressBar pbAvance;
        private System.Windows.Forms.Button btAcercaDe;
        private System.Windows.Forms.HelpProvider hpInsRens;
        private System.Windows.Forms.Label lbEval;
        private btDataRSel.btDataSel btdrsSelDatos;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
        private System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private Microsoft.Office.Interop.Excel._Application MyHostApp = AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Microsoft.Office.Interop.Excel._Application;
    }
}
