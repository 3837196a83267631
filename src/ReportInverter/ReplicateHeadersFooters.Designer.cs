using System;

using System.Windows.Forms;
using AddinExpress.MSO;

namespace ReportInverter
{
    partial class ReplicateHeadersFooters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplicateHeadersFooters));
            this.lbAreaDatos = new System.Windows.Forms.Label();
            this.rbFilasAbajo = new System.Windows.Forms.RadioButton();
            this.rbFilasArriba = new System.Windows.Forms.RadioButton();
            this.gbxAsocEncab = new System.Windows.Forms.GroupBox();
            this.ckbxFormato = new System.Windows.Forms.CheckBox();
            this.gbxUbicEncab = new System.Windows.Forms.GroupBox();
            this.chlbFormato = new System.Windows.Forms.CheckedListBox();
            this.lbSelCeldasRep = new System.Windows.Forms.Label();
            this.rfenColsEncab = new RefEditNet.RefEditNet();
            this.rfenRenEncPie = new RefEditNet.RefEditNet();
            this.lbFilaEncPie = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.ckbxLibroNuevo = new System.Windows.Forms.CheckBox();
            this.pbAvance = new System.Windows.Forms.ProgressBar();
            this.btAvanzadas = new System.Windows.Forms.Button();
            this.ckbxSuprEncSinDetalle = new System.Windows.Forms.CheckBox();
            this.btAcercaDe = new System.Windows.Forms.Button();
            this.hpReplEncab = new System.Windows.Forms.HelpProvider();
            this.lbEval = new System.Windows.Forms.Label();
            this.btcsRepEnc = new btColumnsSel.btColumnsSel();
            this.btdrsSelDatos = new btDataRSel.btDataSel();
            this.rfenAreaDatos = new RefEditNet.RefEditNet();
            this.gbxAsocEncab.SuspendLayout();
            this.gbxUbicEncab.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAreaDatos
            // 
            this.lbAreaDatos.AccessibleDescription = null;
            this.lbAreaDatos.AccessibleName = null;
            resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
            this.lbAreaDatos.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.lbAreaDatos, null);
            this.hpReplEncab.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.lbAreaDatos, null);
            this.lbAreaDatos.Name = "lbAreaDatos";
            this.hpReplEncab.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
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
            this.hpReplEncab.SetHelpKeyword(this.rbFilasAbajo, null);
            this.hpReplEncab.SetHelpNavigator(this.rbFilasAbajo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbFilasAbajo.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.rbFilasAbajo, null);
            this.rbFilasAbajo.Name = "rbFilasAbajo";
            this.hpReplEncab.SetShowHelp(this.rbFilasAbajo, ((bool)(resources.GetObject("rbFilasAbajo.ShowHelp"))));
            this.rbFilasAbajo.TabStop = true;
            this.rbFilasAbajo.UseVisualStyleBackColor = true;
            this.rbFilasAbajo.CheckedChanged += new System.EventHandler(this.rbFilasAbajo_CheckedChanged);
            // 
            // rbFilasArriba
            // 
            this.rbFilasArriba.AccessibleDescription = null;
            this.rbFilasArriba.AccessibleName = null;
            resources.ApplyResources(this.rbFilasArriba, "rbFilasArriba");
            this.rbFilasArriba.BackgroundImage = null;
            this.rbFilasArriba.Font = null;
            this.rbFilasArriba.ForeColor = System.Drawing.Color.Black;
            this.hpReplEncab.SetHelpKeyword(this.rbFilasArriba, null);
            this.hpReplEncab.SetHelpNavigator(this.rbFilasArriba, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbFilasArriba.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.rbFilasArriba, null);
            this.rbFilasArriba.Name = "rbFilasArriba";
            this.hpReplEncab.SetShowHelp(this.rbFilasArriba, ((bool)(resources.GetObject("rbFilasArriba.ShowHelp"))));
            this.rbFilasArriba.UseVisualStyleBackColor = true;
            this.rbFilasArriba.CheckedChanged += new System.EventHandler(this.rbFilasArriba_CheckedChanged);
            // 
            // gbxAsocEncab
            // 
            this.gbxAsocEncab.AccessibleDescription = null;
            this.gbxAsocEncab.AccessibleName = null;
            resources.ApplyResources(this.gbxAsocEncab, "gbxAsocEncab");
            this.gbxAsocEncab.BackgroundImage = null;
            this.gbxAsocEncab.Controls.Add(this.rbFilasArriba);
            this.gbxAsocEncab.Controls.Add(this.rbFilasAbajo);
            this.gbxAsocEncab.Font = null;
            this.gbxAsocEncab.ForeColor = System.Drawing.Color.Blue;
            this.hpReplEncab.SetHelpKeyword(this.gbxAsocEncab, null);
            this.hpReplEncab.SetHelpNavigator(this.gbxAsocEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxAsocEncab.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.gbxAsocEncab, null);
            this.gbxAsocEncab.Name = "gbxAsocEncab";
            this.hpReplEncab.SetShowHelp(this.gbxAsocEncab, ((bool)(resources.GetObject("gbxAsocEncab.ShowHelp"))));
            this.gbxAsocEncab.TabStop = false;
            // 
            // ckbxFormato
            // 
            this.ckbxFormato.AccessibleDescription = null;
            this.ckbxFormato.AccessibleName = null;
            resources.ApplyResources(this.ckbxFormato, "ckbxFormato");
            this.ckbxFormato.BackgroundImage = null;
            this.ckbxFormato.Font = null;
            this.ckbxFormato.ForeColor = System.Drawing.Color.Black;
            this.hpReplEncab.SetHelpKeyword(this.ckbxFormato, null);
            this.hpReplEncab.SetHelpNavigator(this.ckbxFormato, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxFormato.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.ckbxFormato, null);
            this.ckbxFormato.Name = "ckbxFormato";
            this.hpReplEncab.SetShowHelp(this.ckbxFormato, ((bool)(resources.GetObject("ckbxFormato.ShowHelp"))));
            this.ckbxFormato.UseVisualStyleBackColor = true;
            this.ckbxFormato.CheckedChanged += new System.EventHandler(this.ckbxFormato_CheckedChanged);
            // 
            // gbxUbicEncab
            // 
            this.gbxUbicEncab.AccessibleDescription = null;
            this.gbxUbicEncab.AccessibleName = null;
            resources.ApplyResources(this.gbxUbicEncab, "gbxUbicEncab");
            this.gbxUbicEncab.BackgroundImage = null;
            this.gbxUbicEncab.Controls.Add(this.ckbxFormato);
            this.gbxUbicEncab.Controls.Add(this.chlbFormato);
            this.gbxUbicEncab.Controls.Add(this.lbSelCeldasRep);
            this.gbxUbicEncab.Controls.Add(this.rfenColsEncab);
            this.gbxUbicEncab.Controls.Add(this.rfenRenEncPie);
            this.gbxUbicEncab.Controls.Add(this.lbFilaEncPie);
            this.gbxUbicEncab.Font = null;
            this.gbxUbicEncab.ForeColor = System.Drawing.Color.Blue;
            this.hpReplEncab.SetHelpKeyword(this.gbxUbicEncab, null);
            this.hpReplEncab.SetHelpNavigator(this.gbxUbicEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxUbicEncab.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.gbxUbicEncab, null);
            this.gbxUbicEncab.Name = "gbxUbicEncab";
            this.hpReplEncab.SetShowHelp(this.gbxUbicEncab, ((bool)(resources.GetObject("gbxUbicEncab.ShowHelp"))));
            this.gbxUbicEncab.TabStop = false;
            // 
            // chlbFormato
            // 
            this.chlbFormato.AccessibleDescription = null;
            this.chlbFormato.AccessibleName = null;
            resources.ApplyResources(this.chlbFormato, "chlbFormato");
            this.chlbFormato.BackgroundImage = null;
            this.chlbFormato.CheckOnClick = true;
            this.chlbFormato.Font = null;
            this.chlbFormato.FormattingEnabled = true;
            this.hpReplEncab.SetHelpKeyword(this.chlbFormato, null);
            this.hpReplEncab.SetHelpNavigator(this.chlbFormato, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chlbFormato.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.chlbFormato, null);
            this.chlbFormato.Name = "chlbFormato";
            this.hpReplEncab.SetShowHelp(this.chlbFormato, ((bool)(resources.GetObject("chlbFormato.ShowHelp"))));
            // 
            // lbSelCeldasRep
            // 
            this.lbSelCeldasRep.AccessibleDescription = null;
            this.lbSelCeldasRep.AccessibleName = null;
            resources.ApplyResources(this.lbSelCeldasRep, "lbSelCeldasRep");
            this.lbSelCeldasRep.Font = null;
            this.lbSelCeldasRep.ForeColor = System.Drawing.Color.Black;
            this.hpReplEncab.SetHelpKeyword(this.lbSelCeldasRep, null);
            this.hpReplEncab.SetHelpNavigator(this.lbSelCeldasRep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbSelCeldasRep.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.lbSelCeldasRep, null);
            this.lbSelCeldasRep.Name = "lbSelCeldasRep";
            this.hpReplEncab.SetShowHelp(this.lbSelCeldasRep, ((bool)(resources.GetObject("lbSelCeldasRep.ShowHelp"))));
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
            this.hpReplEncab.SetHelpKeyword(this.rfenColsEncab, null);
            this.hpReplEncab.SetHelpNavigator(this.rfenColsEncab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenColsEncab.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.rfenColsEncab, null);
            this.rfenColsEncab.InputboxPrompt = "";
            this.rfenColsEncab.Name = "rfenColsEncab";
            this.rfenColsEncab.RangeValidate = false;
            this.hpReplEncab.SetShowHelp(this.rfenColsEncab, ((bool)(resources.GetObject("rfenColsEncab.ShowHelp"))));
            this.rfenColsEncab.WidthTextbox = 130;
            this.rfenColsEncab.Load += new System.EventHandler(this.rfenColsEncab_Load);
            // 
            // rfenRenEncPie
            // 
            this.rfenRenEncPie.AccessibleDescription = null;
            this.rfenRenEncPie.AccessibleName = null;
            resources.ApplyResources(this.rfenRenEncPie, "rfenRenEncPie");
            this.rfenRenEncPie.BackgroundImage = null;
            this.rfenRenEncPie.CurrentWorkSheet = null;
            this.rfenRenEncPie.EntireCol = false;
            this.rfenRenEncPie.EntireRow = false;
            this.rfenRenEncPie.ExcelAppObj = null;
            this.rfenRenEncPie.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.rfenRenEncPie, null);
            this.hpReplEncab.SetHelpNavigator(this.rfenRenEncPie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenRenEncPie.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.rfenRenEncPie, null);
            this.rfenRenEncPie.InputboxPrompt = "";
            this.rfenRenEncPie.Name = "rfenRenEncPie";
            this.rfenRenEncPie.RangeValidate = false;
            this.hpReplEncab.SetShowHelp(this.rfenRenEncPie, ((bool)(resources.GetObject("rfenRenEncPie.ShowHelp"))));
            this.rfenRenEncPie.WidthTextbox = 130;
            this.rfenRenEncPie.Load += new System.EventHandler(this.rfenRenEncPie_Load);
            this.rfenRenEncPie.ValInput += new RefEditNet.ValInputEventHandler(this.rfenRenEncPie_ValInput);
            // 
            // lbFilaEncPie
            // 
            this.lbFilaEncPie.AccessibleDescription = null;
            this.lbFilaEncPie.AccessibleName = null;
            resources.ApplyResources(this.lbFilaEncPie, "lbFilaEncPie");
            this.lbFilaEncPie.Font = null;
            this.lbFilaEncPie.ForeColor = System.Drawing.Color.Black;
            this.hpReplEncab.SetHelpKeyword(this.lbFilaEncPie, null);
            this.hpReplEncab.SetHelpNavigator(this.lbFilaEncPie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbFilaEncPie.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.lbFilaEncPie, null);
            this.lbFilaEncPie.Name = "lbFilaEncPie";
            this.hpReplEncab.SetShowHelp(this.lbFilaEncPie, ((bool)(resources.GetObject("lbFilaEncPie.ShowHelp"))));
            // 
            // btCancelar
            // 
            this.btCancelar.AccessibleDescription = null;
            this.btCancelar.AccessibleName = null;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.BackgroundImage = null;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.btCancelar, null);
            this.hpReplEncab.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btCancelar, null);
            this.btCancelar.Name = "btCancelar";
            this.hpReplEncab.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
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
            this.hpReplEncab.SetHelpKeyword(this.btAceptar, null);
            this.hpReplEncab.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btAceptar, null);
            this.btAceptar.Name = "btAceptar";
            this.hpReplEncab.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // ckbxLibroNuevo
            // 
            this.ckbxLibroNuevo.AccessibleDescription = null;
            this.ckbxLibroNuevo.AccessibleName = null;
            resources.ApplyResources(this.ckbxLibroNuevo, "ckbxLibroNuevo");
            this.ckbxLibroNuevo.BackgroundImage = null;
            this.ckbxLibroNuevo.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.ckbxLibroNuevo, null);
            this.hpReplEncab.SetHelpNavigator(this.ckbxLibroNuevo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxLibroNuevo.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.ckbxLibroNuevo, null);
            this.ckbxLibroNuevo.Name = "ckbxLibroNuevo";
            this.hpReplEncab.SetShowHelp(this.ckbxLibroNuevo, ((bool)(resources.GetObject("ckbxLibroNuevo.ShowHelp"))));
            this.ckbxLibroNuevo.UseVisualStyleBackColor = true;
            // 
            // pbAvance
            // 
            this.pbAvance.AccessibleDescription = null;
            this.pbAvance.AccessibleName = null;
            resources.ApplyResources(this.pbAvance, "pbAvance");
            this.pbAvance.BackgroundImage = null;
            this.pbAvance.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.pbAvance, null);
            this.hpReplEncab.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.pbAvance, null);
            this.pbAvance.Name = "pbAvance";
            this.hpReplEncab.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
            // 
            // btAvanzadas
            // 
            this.btAvanzadas.AccessibleDescription = null;
            this.btAvanzadas.AccessibleName = null;
            resources.ApplyResources(this.btAvanzadas, "btAvanzadas");
            this.btAvanzadas.BackgroundImage = null;
            this.btAvanzadas.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.btAvanzadas, null);
            this.hpReplEncab.SetHelpNavigator(this.btAvanzadas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAvanzadas.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btAvanzadas, null);
            this.btAvanzadas.Name = "btAvanzadas";
            this.hpReplEncab.SetShowHelp(this.btAvanzadas, ((bool)(resources.GetObject("btAvanzadas.ShowHelp"))));
            this.btAvanzadas.UseVisualStyleBackColor = true;
            this.btAvanzadas.Click += new System.EventHandler(this.btAvanzadas_Click);
            // 
            // ckbxSuprEncSinDetalle
            // 
            this.ckbxSuprEncSinDetalle.AccessibleDescription = null;
            this.ckbxSuprEncSinDetalle.AccessibleName = null;
            resources.ApplyResources(this.ckbxSuprEncSinDetalle, "ckbxSuprEncSinDetalle");
            this.ckbxSuprEncSinDetalle.BackgroundImage = null;
            this.ckbxSuprEncSinDetalle.Checked = true;
            this.ckbxSuprEncSinDetalle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxSuprEncSinDetalle.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.ckbxSuprEncSinDetalle, null);
            this.hpReplEncab.SetHelpNavigator(this.ckbxSuprEncSinDetalle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbxSuprEncSinDetalle.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.ckbxSuprEncSinDetalle, null);
            this.ckbxSuprEncSinDetalle.Name = "ckbxSuprEncSinDetalle";
            this.hpReplEncab.SetShowHelp(this.ckbxSuprEncSinDetalle, ((bool)(resources.GetObject("ckbxSuprEncSinDetalle.ShowHelp"))));
            this.ckbxSuprEncSinDetalle.UseVisualStyleBackColor = true;
            // 
            // btAcercaDe
            // 
            this.btAcercaDe.AccessibleDescription = null;
            this.btAcercaDe.AccessibleName = null;
            resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
            this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
            this.btAcercaDe.BackgroundImage = null;
            this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hpReplEncab.SetHelpKeyword(this.btAcercaDe, null);
            this.hpReplEncab.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btAcercaDe, null);
            this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
            this.btAcercaDe.Name = "btAcercaDe";
            this.hpReplEncab.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
            this.btAcercaDe.UseVisualStyleBackColor = true;
            this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
            // 
            // hpReplEncab
            // 
            resources.ApplyResources(this.hpReplEncab, "hpReplEncab");
            // 
            // lbEval
            // 
            this.lbEval.AccessibleDescription = null;
            this.lbEval.AccessibleName = null;
            resources.ApplyResources(this.lbEval, "lbEval");
            this.lbEval.ForeColor = System.Drawing.Color.Red;
            this.hpReplEncab.SetHelpKeyword(this.lbEval, null);
            this.hpReplEncab.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.lbEval, null);
            this.lbEval.Name = "lbEval";
            this.hpReplEncab.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
            // 
            // btcsRepEnc
            // 
            this.btcsRepEnc.AccessibleDescription = null;
            this.btcsRepEnc.AccessibleName = null;
            resources.ApplyResources(this.btcsRepEnc, "btcsRepEnc");
            this.btcsRepEnc.BackgroundImage = null;
            this.btcsRepEnc.DataRange = null;
            this.btcsRepEnc.ExcelAppObj = null;
            this.btcsRepEnc.Font = null;
            this.hpReplEncab.SetHelpKeyword(this.btcsRepEnc, null);
            this.hpReplEncab.SetHelpNavigator(this.btcsRepEnc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btcsRepEnc.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btcsRepEnc, null);
            this.btcsRepEnc.InputRow = null;
            this.btcsRepEnc.Name = "btcsRepEnc";
            this.hpReplEncab.SetShowHelp(this.btcsRepEnc, ((bool)(resources.GetObject("btcsRepEnc.ShowHelp"))));
            this.btcsRepEnc.BtnClickBefore += new btColumnsSel.BtnClickBeforeEventHandler(this.btcsRepEnc_BtnClickBefore);
            this.btcsRepEnc.BtnClickAfter += new btColumnsSel.BtnClickAfterEventHandler(this.btcsRepEnc_BtnClickAfter);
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
            this.hpReplEncab.SetHelpKeyword(this.btdrsSelDatos, null);
            this.hpReplEncab.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.btdrsSelDatos, null);
            this.btdrsSelDatos.InputCell = null;
            this.btdrsSelDatos.Name = "btdrsSelDatos";
            this.hpReplEncab.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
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
            this.hpReplEncab.SetHelpKeyword(this.rfenAreaDatos, null);
            this.hpReplEncab.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this.rfenAreaDatos, null);
            this.rfenAreaDatos.InputboxPrompt = "";
            this.rfenAreaDatos.Name = "rfenAreaDatos";
            this.rfenAreaDatos.RangeValidate = false;
            this.hpReplEncab.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
            this.rfenAreaDatos.WidthTextbox = 248;
            this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
            // 
            // ReplicateHeadersFooters
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lbEval);
            this.Controls.Add(this.btAcercaDe);
            this.Controls.Add(this.btcsRepEnc);
            this.Controls.Add(this.ckbxSuprEncSinDetalle);
            this.Controls.Add(this.btAvanzadas);
            this.Controls.Add(this.pbAvance);
            this.Controls.Add(this.ckbxLibroNuevo);
            this.Controls.Add(this.btdrsSelDatos);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.gbxAsocEncab);
            this.Controls.Add(this.gbxUbicEncab);
            this.Controls.Add(this.rfenAreaDatos);
            this.Controls.Add(this.lbAreaDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hpReplEncab.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpReplEncab.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpReplEncab.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplicateHeadersFooters";
            this.hpReplEncab.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormEtiqFilasEncab_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormRepliEncabPies_HelpButtonClicked);
            this.gbxAsocEncab.ResumeLayout(false);
            this.gbxAsocEncab.PerformLayout();
            this.gbxUbicEncab.ResumeLayout(false);
            this.gbxUbicEncab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAreaDatos;
        private RefEditNet.RefEditNet rfenAreaDatos;
        private System.Windows.Forms.RadioButton rbFilasAbajo;
        private System.Windows.Forms.RadioButton rbFilasArriba;
        private System.Windows.Forms.GroupBox gbxAsocEncab;
        private System.Windows.Forms.CheckBox ckbxFormato;
        private RefEditNet.RefEditNet rfenColsEncab;
        private GroupBox gbxUbicEncab;
        private CheckedListBox chlbFormato;
        private Button btCancelar;
        private Button btAceptar;
        private Label lbSelCeldasRep;
        private btDataRSel.btDataSel btdrsSelDatos;
        private CheckBox ckbxLibroNuevo;
        private ProgressBar pbAvance;
        private RefEditNet.RefEditNet rfenRenEncPie;
        private Label lbFilaEncPie;
        private Button btAvanzadas;
        private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
        private System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private Microsoft.Office.Interop.Excel._Application MyHostApp = AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Microsoft.Office.Interop.Excel._Application;
        private CheckBox ckbxSuprEncSinDetalle;
        private btColumnsSel.btColumnsSel btcsRepEnc;
        private Button btAcercaDe;
        private HelpProvider hpReplEncab;
        private Label lbEval;
    }
}
