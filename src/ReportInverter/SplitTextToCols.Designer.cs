namespace ReportInverter
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;
    
internal partial class SplitTextToCols : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    //NOTA: El siguiente procedimiento es requerido por el Diseñador de Windows Forms
    //Puede modificarse usando el Diseñador de Windows Forms. 
    //No lo modifique con el editor de código.
        private System.Windows.Forms.Button btAceptar;
    private System.Windows.Forms.Button btCancelar;
    private System.Windows.Forms.Label lbColSeg;
    private RefEditNet.RefEditNet rfenColSeg;
    private System.Windows.Forms.TextBox ctxtSeparador;
    private System.Windows.Forms.CheckedListBox chlbSeparadores;
    private System.Windows.Forms.GroupBox gbxSeparadores;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ProgressBar pbAvance;
    private btColumnsSel.btColumnsSel btscdSegmentar;
    private System.Windows.Forms.Button btAcercaDe;
    private System.Windows.Forms.HelpProvider hpSegACols;
    private System.Windows.Forms.Label lbEval;
        private System.Windows.Forms.CheckBox ckbxConsecDelim;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitTextToCols));
        this.btAceptar = new System.Windows.Forms.Button();
        this.btCancelar = new System.Windows.Forms.Button();
        this.lbColSeg = new System.Windows.Forms.Label();
        this.ctxtSeparador = new System.Windows.Forms.TextBox();
        this.chlbSeparadores = new System.Windows.Forms.CheckedListBox();
        this.gbxSeparadores = new System.Windows.Forms.GroupBox();
        this.label1 = new System.Windows.Forms.Label();
        this.pbAvance = new System.Windows.Forms.ProgressBar();
        this.btAcercaDe = new System.Windows.Forms.Button();
        this.hpSegACols = new System.Windows.Forms.HelpProvider();
        this.lbEval = new System.Windows.Forms.Label();
        this.ckbxConsecDelim = new System.Windows.Forms.CheckBox();
        this.btscdSegmentar = new btColumnsSel.btColumnsSel();
        this.rfenColSeg = new RefEditNet.RefEditNet();
        this.gbxSeparadores.SuspendLayout();
        this.SuspendLayout();
        // 
        // btAceptar
        // 
        this.btAceptar.AccessibleDescription = null;
        this.btAceptar.AccessibleName = null;
        resources.ApplyResources(this.btAceptar, "btAceptar");
        this.btAceptar.BackgroundImage = null;
        this.btAceptar.Font = null;
        this.hpSegACols.SetHelpKeyword(this.btAceptar, null);
        this.hpSegACols.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.btAceptar, null);
        this.btAceptar.Name = "btAceptar";
        this.hpSegACols.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
        this.btAceptar.UseVisualStyleBackColor = true;
        this.btAceptar.Click += new System.EventHandler(this.Aceptar_Click);
        // 
        // btCancelar
        // 
        this.btCancelar.AccessibleDescription = null;
        this.btCancelar.AccessibleName = null;
        resources.ApplyResources(this.btCancelar, "btCancelar");
        this.btCancelar.BackgroundImage = null;
        this.btCancelar.Font = null;
        this.hpSegACols.SetHelpKeyword(this.btCancelar, null);
        this.hpSegACols.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.btCancelar, null);
        this.btCancelar.Name = "btCancelar";
        this.hpSegACols.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
        this.btCancelar.UseVisualStyleBackColor = true;
        this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
        // 
        // lbColSeg
        // 
        this.lbColSeg.AccessibleDescription = null;
        this.lbColSeg.AccessibleName = null;
        resources.ApplyResources(this.lbColSeg, "lbColSeg");
        this.lbColSeg.Font = null;
        this.hpSegACols.SetHelpKeyword(this.lbColSeg, null);
        this.hpSegACols.SetHelpNavigator(this.lbColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbColSeg.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.lbColSeg, null);
        this.lbColSeg.Name = "lbColSeg";
        this.hpSegACols.SetShowHelp(this.lbColSeg, ((bool)(resources.GetObject("lbColSeg.ShowHelp"))));
        // 
        // ctxtSeparador
        // 
        this.ctxtSeparador.AccessibleDescription = null;
        this.ctxtSeparador.AccessibleName = null;
        resources.ApplyResources(this.ctxtSeparador, "ctxtSeparador");
        this.ctxtSeparador.BackgroundImage = null;
        this.ctxtSeparador.Font = null;
        this.hpSegACols.SetHelpKeyword(this.ctxtSeparador, null);
        this.hpSegACols.SetHelpNavigator(this.ctxtSeparador, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ctxtSeparador.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.ctxtSeparador, null);
        this.ctxtSeparador.Name = "ctxtSeparador";
        this.hpSegACols.SetShowHelp(this.ctxtSeparador, ((bool)(resources.GetObject("ctxtSeparador.ShowHelp"))));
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
        this.hpSegACols.SetHelpKeyword(this.chlbSeparadores, null);
        this.hpSegACols.SetHelpNavigator(this.chlbSeparadores, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chlbSeparadores.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.chlbSeparadores, null);
        this.chlbSeparadores.Name = "chlbSeparadores";
        this.hpSegACols.SetShowHelp(this.chlbSeparadores, ((bool)(resources.GetObject("chlbSeparadores.ShowHelp"))));
        // 
        // gbxSeparadores
        // 
        this.gbxSeparadores.AccessibleDescription = null;
        this.gbxSeparadores.AccessibleName = null;
        resources.ApplyResources(this.gbxSeparadores, "gbxSeparadores");
        this.gbxSeparadores.BackgroundImage = null;
        this.gbxSeparadores.Controls.Add(this.label1);
        this.gbxSeparadores.Controls.Add(this.chlbSeparadores);
        this.gbxSeparadores.Controls.Add(this.ctxtSeparador);
        this.gbxSeparadores.Font = null;
        this.gbxSeparadores.ForeColor = System.Drawing.Color.Blue;
        this.hpSegACols.SetHelpKeyword(this.gbxSeparadores, null);
        this.hpSegACols.SetHelpNavigator(this.gbxSeparadores, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxSeparadores.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.gbxSeparadores, null);
        this.gbxSeparadores.Name = "gbxSeparadores";
        this.hpSegACols.SetShowHelp(this.gbxSeparadores, ((bool)(resources.GetObject("gbxSeparadores.ShowHelp"))));
        this.gbxSeparadores.TabStop = false;
        // 
        // label1
        // 
        this.label1.AccessibleDescription = null;
        this.label1.AccessibleName = null;
        resources.ApplyResources(this.label1, "label1");
        this.label1.Font = null;
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.hpSegACols.SetHelpKeyword(this.label1, null);
        this.hpSegACols.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.label1, null);
        this.label1.Name = "label1";
        this.hpSegACols.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
        // 
        // pbAvance
        // 
        this.pbAvance.AccessibleDescription = null;
        this.pbAvance.AccessibleName = null;
        resources.ApplyResources(this.pbAvance, "pbAvance");
        this.pbAvance.BackgroundImage = null;
        this.pbAvance.Font = null;
        this.hpSegACols.SetHelpKeyword(this.pbAvance, null);
        this.hpSegACols.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.pbAvance, null);
        this.pbAvance.Name = "pbAvance";
        this.hpSegACols.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
        // 
        // btAcercaDe
        // 
        this.btAcercaDe.AccessibleDescription = null;
        this.btAcercaDe.AccessibleName = null;
        resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
        this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
        this.btAcercaDe.BackgroundImage = null;
        this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
        this.hpSegACols.SetHelpKeyword(this.btAcercaDe, null);
        this.hpSegACols.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.btAcercaDe, null);
        this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
        this.btAcercaDe.Name = "btAcercaDe";
        this.hpSegACols.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
        this.btAcercaDe.UseVisualStyleBackColor = true;
        this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
        // 
        // hpSegACols
        // 
        resources.ApplyResources(this.hpSegACols, "hpSegACols");
        // 
        // lbEval
        // 
        this.lbEval.AccessibleDescription = null;
        this.lbEval.AccessibleName = null;
        resources.ApplyResources(this.lbEval, "lbEval");
        this.lbEval.ForeColor = System.Drawing.Color.Red;
        this.hpSegACols.SetHelpKeyword(this.lbEval, null);
        this.hpSegACols.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.lbEval, null);
        this.lbEval.Name = "lbEval";
        this.hpSegACols.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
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
        this.hpSegACols.SetHelpKeyword(this.ckbxConsecDelim, null);
        this.hpSegACols.SetHelpNavigator(this.ckbxConsecDelim, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxConsecDelim.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.ckbxConsecDelim, null);
        this.ckbxConsecDelim.Name = "ckbxConsecDelim";
        this.hpSegACols.SetShowHelp(this.ckbxConsecDelim, ((bool)(resources.GetObject("ckbxConsecDelim.ShowHelp"))));
        this.ckbxConsecDelim.UseVisualStyleBackColor = true;
        // 
        // btscdSegmentar
        // 
        this.btscdSegmentar.AccessibleDescription = null;
        this.btscdSegmentar.AccessibleName = null;
        resources.ApplyResources(this.btscdSegmentar, "btscdSegmentar");
        this.btscdSegmentar.BackgroundImage = null;
        this.btscdSegmentar.DataRange = null;
        this.btscdSegmentar.ExcelAppObj = null;
        this.btscdSegmentar.Font = null;
        this.hpSegACols.SetHelpKeyword(this.btscdSegmentar, null);
        this.hpSegACols.SetHelpNavigator(this.btscdSegmentar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btscdSegmentar.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.btscdSegmentar, null);
        this.btscdSegmentar.InputRow = null;
        this.btscdSegmentar.Name = "btscdSegmentar";
        this.hpSegACols.SetShowHelp(this.btscdSegmentar, ((bool)(resources.GetObject("btscdSegmentar.ShowHelp"))));
        this.btscdSegmentar.BtnClickBefore += new btColumnsSel.BtnClickBeforeEventHandler(this.btscdSegmentar_BtnClickBefore);
        this.btscdSegmentar.BtnClickAfter += new btColumnsSel.BtnClickAfterEventHandler(this.btscdSegmentar_BtnClickAfter);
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
        this.hpSegACols.SetHelpKeyword(this.rfenColSeg, null);
        this.hpSegACols.SetHelpNavigator(this.rfenColSeg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColSeg.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this.rfenColSeg, null);
        this.rfenColSeg.InputboxPrompt = "";
        this.rfenColSeg.Name = "rfenColSeg";
        this.rfenColSeg.RangeValidate = false;
        this.hpSegACols.SetShowHelp(this.rfenColSeg, ((bool)(resources.GetObject("rfenColSeg.ShowHelp"))));
        this.rfenColSeg.WidthTextbox = 170;
        this.rfenColSeg.Load += new System.EventHandler(this.rfenColSeg_Load);
        // 
        // this
        // 
        this.AccessibleDescription = null;
        this.AccessibleName = null;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = null;
        this.Controls.Add(this.ckbxConsecDelim);
        this.Controls.Add(this.lbEval);
        this.Controls.Add(this.btscdSegmentar);
        this.Controls.Add(this.pbAvance);
        this.Controls.Add(this.gbxSeparadores);
        this.Controls.Add(this.rfenColSeg);
        this.Controls.Add(this.lbColSeg);
        this.Controls.Add(this.btCancelar);
        this.Controls.Add(this.btAceptar);
        this.Controls.Add(this.btAcercaDe);
        this.Font = null;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.HelpButton = true;
        this.hpSegACols.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
        this.hpSegACols.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
        this.hpSegACols.SetHelpString(this, null);
        this.Icon = null;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SplitTextToCols";
        this.hpSegACols.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.FormSegColDatos_Load);
        this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormSegColDatos_HelpButtonClicked);
        this.gbxSeparadores.ResumeLayout(false);
        this.gbxSeparadores.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
