/*
 * This dialog in an Excel add-in strips leading and trailing white space from every text cell in
 * one rectangular worksheet range. On load it copies a multi-cell selection into the reference
 * box, and the data-selection button can replace that range. The accept handler validates the
 * range, walks it row by row, writes back only the strings that changed, and reports the count.
 * The active sheet is kept in the shared Supp.hActiva field, which both the range lookup and the
 * trim loop use. The accept handler and the Cancel button share the cancelar flag.
 */
namespace ReportInverter {
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using System.Globalization;
    using System.Runtime.InteropServices;
    internal class TrimSpacesWithinCells :
        System.Windows.Forms.Form {
	Thread thisThread 									= Thread.CurrentThread;
	/// <summary>
	/// Saved so that each handler that switches to en-US for address formatting can restore the
	/// user's culture in its finally block.
	/// </summary>
	CultureInfo originalCulture 						= Thread.CurrentThread.CurrentCulture;
	private Excel.Application MyHostApp				= AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication as Excel.Application;
	Excel.Range sel;
	Excel.Range rangoDatos;
	private System.ComponentModel.IContainer components;
	private RefEditNet.RefEditNet rfenAreaDatos;
	private System.Windows.Forms.Label lbAreaDatos;
	private System.Windows.Forms.Button btAceptar;
	private System.Windows.Forms.Button btCancelar;
	private System.Windows.Forms.ProgressBar pbAvance;
	/// <summary>
	/// Passed by reference to Supp.activaAvance2. While it is true, Cancel closes the form;
	/// otherwise Cancel sets it to true, and the trim loop returns at its next progress checkpoint.
	/// </summary>
	private bool cancelar								= true;
	private btDataRSel.btDataSel btdrsSelDatos;
	private System.Windows.Forms.Button btAcercaDe;
	private System.Windows.Forms.HelpProvider hpElimEspacios;
	private System.Windows.Forms.Label lbEval;

	public TrimSpacesWithinCells() {
		System.Windows.Forms.Application.EnableVisualStyles();
		InitializeComponent();
		// If wiring the Excel objects fails, only a message is shown, and the form still opens.
		try {
			rfenAreaDatos.ExcelAppObj					= MyHostApp;
			rfenAreaDatos.CurrentWorkSheet				= MyHostApp.ActiveSheet as Excel.Worksheet;
			btdrsSelDatos.ExcelAppObj					= MyHostApp;
		} catch (Exception exc) {
			MessageBox.Show(exc.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	private void rfenAreaDatos_Load(object sender, System.EventArgs e) {
		rfenAreaDatos.InputboxPrompt					= lbAreaDatos.Text;
	}

	private void FormElimEspa_Load(object sender, System.EventArgs e) {
		// Stored before the try so that later range lookups resolve addresses against the sheet
		// that was active when the dialog opened.
		Supp.hActiva									= (Excel.Worksheet)MyHostApp.ActiveSheet;
		try {
			thisThread.CurrentCulture					= new System.Globalization.CultureInfo("en-US");
			Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);
			sel											= MyHostApp.Selection as Excel.Range;
			if (sel == null) return;
			// A single-cell selection leaves the box empty, so that BtnClickBefore can hand that
			// cell to the selector as its starting point.
			if (sel.Columns.Count > 1 || sel.Rows.Count > 1) {
				rfenAreaDatos.Text						= sel.get_Address(System.Reflection.Missing.Value, System.Reflection.Missing.Value, Excel.XlReferenceStyle.xlA1, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			}
		} finally {
			thisThread.CurrentCulture					= originalCulture;
		}
	}

	private void btdrsSelDatos_BtnClickBefore() {
		// Cases are tried in this order: an empty box with a one-cell selection, then a valid
		// typed range, and otherwise no input cell.
		if (rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count == 1 && sel.Rows.Count == 1) {
			btdrsSelDatos.InputCell						= sel;
		} else if (rfenAreaDatos.ValidRange) {
			btdrsSelDatos.InputCell						= Supp.hActiva.get_Range(rfenAreaDatos.Text, System.Reflection.Missing.Value);
		} else {
			btdrsSelDatos.InputCell						= null;
		}
	}

	private void btdrsSelDatos_BtnClickAfter() {
		rangoDatos										= btdrsSelDatos.DataRange as Excel.Range;
		try {
			thisThread.CurrentCulture					= new System.Globalization.CultureInfo("en-US");
			if (rangoDatos != null) {
				rfenAreaDatos.Text						= rangoDatos.get_Address(System.Reflection.Missing.Value, System.Reflection.Missing.Value, Excel.XlReferenceStyle.xlA1, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				rangoDatos.Select();
			}
		} finally {
			thisThread.CurrentCulture					= originalCulture;
		}
	}

	private void btdrsSelDatos_BtnClick() {
		Excel.Range rDatos								= btdrsSelDatos.DataRange as Excel.Range;
		if (rDatos != null) {
			rfenAreaDatos.Text							= rDatos.get_Address(System.Reflection.Missing.Value, System.Reflection.Missing.Value, Excel.XlReferenceStyle.xlA1, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			rDatos.Select();
		}
	}

	private void FormElimEspa_HelpButtonClicked(Object sender, System.ComponentModel.CancelEventArgs e) {
		// Cancelling stops the default context-help cursor, and the help file is opened at a fixed
		// topic id instead.
		e.Cancel										= true;
		Help.ShowHelp(this, hpElimEspacios.HelpNamespace, HelpNavigator.TopicId, (1021).ToString());
	}
		
	private void btAcercaDe_Click(object sender, System.EventArgs e) {
		About frmAbout = new About();
		frmAbout.ShowDialog();
		// A form shown with ShowDialog is not disposed when it closes, so it is disposed
		// explicitly here.
		frmAbout.Dispose();
	}

	private void btAceptar_Click(object sender, System.EventArgs e) {
		try {
			thisThread.CurrentCulture					= new System.Globalization.CultureInfo("en-US");
			// Each failed check warns the user, refocuses the box and returns before any cell is
			// touched or any control is disabled.
			if (!rfenAreaDatos.ValidRange) {
				rfenAreaDatos.RangeValidate				= true;
				MessageBox.Show(rfenAreaDatos.ValMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				rfenAreaDatos.Focus();
				return;
			}
			if (Supp.celdasVacias(rfenAreaDatos.SelectRange)) {
				MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				rfenAreaDatos.Focus();
				return;
			}
			if (rfenAreaDatos.RangeAreas > 1) {
				MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				rfenAreaDatos.Focus();
				return;
			}
			Excel.Range areaDatos						= null;
			bool screenUpdating							= true;
			try {
				Supp.validaAreaDatos(rfenAreaDatos);
				areaDatos								= rfenAreaDatos.SelectRange as Excel.Range;
				areaDatos.get_Resize(1, 1).Select();
				inhabilitaControles();
				// The progress maximum is the number of rows, because progress is counted per row.
				Supp.activaAvance2(pbAvance, btCancelar, areaDatos.Rows.Count, ref cancelar);
				MyHostApp.ScreenUpdating				= false;
				// Example: for C5:E8, rMin=5, rMax=5+4-1=8, cMin=3, cMax=5 and tamArray=3.
				int rMin								= areaDatos.Row;
				int rMax								= rMin + areaDatos.Rows.Count - 1;
				int cMin								= areaDatos.Column;
				int cMax								= cMin + areaDatos.Columns.Count - 1;
				int tamArray							= cMax - cMin + 1;
				Excel.Range rgR							= null;
				Excel.Range rgC							= null;
				string val								= null;
				string val2								= null;
				int nbltrim								= 0;
				for (int fila = rMin; fila <= rMax; fila++) {
					rgR									= Supp.hActiva.get_Range(Supp.hActiva.Cells[fila, cMin], Supp.hActiva.Cells[fila, cMax]);
					for (int i = 1; i <= tamArray; i++) {
						// get_Item indexes within the row range, 1-based, so i=1 is column cMin.
						rgC								= rgR.get_Item(1, i) as Excel.Range;
						// Only string values are trimmed, and numbers, dates and booleans are left
						// as they are. A write and a count happen only when trimming changed the
						// text, for example "  ab " becoming "ab".
						if (rgC.Value2 != null && rgC.Value2 is string) {
							val							= rgC.Value2 as string;
							val2						= val.Trim();
							if (val2 != val) {
								rgC.Value2				= val2;
								nbltrim++;
							}
						}
					}
					// fila is an absolute sheet row, so with Step 10 and rMin 5, checks happen at
					// rows 10, 20 and so on. Returning here still runs the finally block, which
					// restores screen updating and closes the form.
					if (fila % pbAvance.Step == 0) {
						Supp.refrescaAvance(pbAvance);
						if (cancelar) return;
					}
				}
				MessageBox.Show(MsgsResources.MSG_BLANCOS_EXC + " " + nbltrim.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// The shared sheet is cleared only after a full pass.
				Supp.hActiva							= null;
			} catch (Exception exc) {
				MessageBox.Show(exc.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				// This runs after success, error or cancel, so the dialog always ends closed, with
				// screen updating back on.
				Supp.restauraAvance(pbAvance);
				MyHostApp.ScreenUpdating				= screenUpdating;
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				if (sel != null) Marshal.FinalReleaseComObject(sel);
				if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
				if (areaDatos != null) Marshal.FinalReleaseComObject(areaDatos);
				Close();
			}
		} finally {
			thisThread.CurrentCulture					= originalCulture;
		}
	}
	
	private void inhabilitaControles() {
		lbAreaDatos.Enabled								= false;
		rfenAreaDatos.Enabled							= false;
		btdrsSelDatos.Enabled							= false;
		btAceptar.Enabled								= false;
		btAcercaDe.Enabled								= false;
		lbEval.Visible									= false;
	}

	/// <summary>
	/// The same button closes an idle dialog and cancels a running trim.
	/// </summary>
	private void btCancelar_Click(object sender, System.EventArgs e) {
		if (cancelar) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Close();
			if (sel != null) Marshal.FinalReleaseComObject(sel);
			if (rangoDatos != null) Marshal.FinalReleaseComObject(rangoDatos);
		} else {
			cancelar										= true;
		}
	}
		
	protected override void Dispose(bool disposing) {
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls from the form's resources and wires the Load, help-button, button-click
	/// and range-selector events.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrimSpacesWithinCells));
		this.lbAreaDatos = new System.Windows.Forms.Label();
		this.btAceptar = new System.Windows.Forms.Button();
		this.btCancelar = new System.Windows.Forms.Button();
		this.pbAvance = new System.Windows.Forms.ProgressBar();
		this.btAcercaDe = new System.Windows.Forms.Button();
		this.hpElimEspacios = new System.Windows.Forms.HelpProvider();
		this.lbEval = new System.Windows.Forms.Label();
		this.btdrsSelDatos = new btDataRSel.btDataSel();
		this.rfenAreaDatos = new RefEditNet.RefEditNet();
		this.SuspendLayout();
		// lbAreaDatos
		this.lbAreaDatos.AccessibleDescription = null;
		this.lbAreaDatos.AccessibleName = null;
		resources.ApplyResources(this.lbAreaDatos, "lbAreaDatos");
		this.lbAreaDatos.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.lbAreaDatos, null);
		this.hpElimEspacios.SetHelpNavigator(this.lbAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbAreaDatos.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.lbAreaDatos, null);
		this.lbAreaDatos.Name = "lbAreaDatos";
		this.hpElimEspacios.SetShowHelp(this.lbAreaDatos, ((bool)(resources.GetObject("lbAreaDatos.ShowHelp"))));
		// btAceptar
		this.btAceptar.AccessibleDescription = null;
		this.btAceptar.AccessibleName = null;
		resources.ApplyResources(this.btAceptar, "btAceptar");
		this.btAceptar.BackgroundImage = null;
		this.btAceptar.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.btAceptar, null);
		this.hpElimEspacios.SetHelpNavigator(this.btAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAceptar.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.btAceptar, null);
		this.btAceptar.Name = "btAceptar";
		this.hpElimEspacios.SetShowHelp(this.btAceptar, ((bool)(resources.GetObject("btAceptar.ShowHelp"))));
		this.btAceptar.UseVisualStyleBackColor = true;
		this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
		// btCancelar
		this.btCancelar.AccessibleDescription = null;
		this.btCancelar.AccessibleName = null;
		resources.ApplyResources(this.btCancelar, "btCancelar");
		this.btCancelar.BackgroundImage = null;
		this.btCancelar.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.btCancelar, null);
		this.hpElimEspacios.SetHelpNavigator(this.btCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btCancelar.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.btCancelar, null);
		this.btCancelar.Name = "btCancelar";
		this.hpElimEspacios.SetShowHelp(this.btCancelar, ((bool)(resources.GetObject("btCancelar.ShowHelp"))));
		this.btCancelar.UseVisualStyleBackColor = true;
		this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
		// pbAvance
		this.pbAvance.AccessibleDescription = null;
		this.pbAvance.AccessibleName = null;
		resources.ApplyResources(this.pbAvance, "pbAvance");
		this.pbAvance.BackgroundImage = null;
		this.pbAvance.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.pbAvance, null);
		this.hpElimEspacios.SetHelpNavigator(this.pbAvance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbAvance.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.pbAvance, null);
		this.pbAvance.Name = "pbAvance";
		this.hpElimEspacios.SetShowHelp(this.pbAvance, ((bool)(resources.GetObject("pbAvance.ShowHelp"))));
		// btAcercaDe
		this.btAcercaDe.AccessibleDescription = null;
		this.btAcercaDe.AccessibleName = null;
		resources.ApplyResources(this.btAcercaDe, "btAcercaDe");
		this.btAcercaDe.BackColor = System.Drawing.SystemColors.Control;
		this.btAcercaDe.BackgroundImage = null;
		this.btAcercaDe.ForeColor = System.Drawing.SystemColors.ControlText;
		this.hpElimEspacios.SetHelpKeyword(this.btAcercaDe, null);
		this.hpElimEspacios.SetHelpNavigator(this.btAcercaDe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btAcercaDe.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.btAcercaDe, null);
		this.btAcercaDe.Image = global::ReportInverter.Properties.Resources.AcercaDe;
		this.btAcercaDe.Name = "btAcercaDe";
		this.hpElimEspacios.SetShowHelp(this.btAcercaDe, ((bool)(resources.GetObject("btAcercaDe.ShowHelp"))));
		this.btAcercaDe.UseVisualStyleBackColor = true;
		this.btAcercaDe.Click += new System.EventHandler(this.btAcercaDe_Click);
		// hpElimEspacios
		resources.ApplyResources(this.hpElimEspacios, "hpElimEspacios");
		// lbEval
		this.lbEval.AccessibleDescription = null;
		this.lbEval.AccessibleName = null;
		resources.ApplyResources(this.lbEval, "lbEval");
		this.lbEval.ForeColor = System.Drawing.Color.Red;
		this.hpElimEspacios.SetHelpKeyword(this.lbEval, null);
		this.hpElimEspacios.SetHelpNavigator(this.lbEval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbEval.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.lbEval, null);
		this.lbEval.Name = "lbEval";
		this.hpElimEspacios.SetShowHelp(this.lbEval, ((bool)(resources.GetObject("lbEval.ShowHelp"))));
		// btdrsSelDatos
		this.btdrsSelDatos.AccessibleDescription = null;
		this.btdrsSelDatos.AccessibleName = null;
		resources.ApplyResources(this.btdrsSelDatos, "btdrsSelDatos");
		this.btdrsSelDatos.BackgroundImage = null;
		this.btdrsSelDatos.DataRange = null;
		this.btdrsSelDatos.ExcelAppObj = null;
		this.btdrsSelDatos.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.btdrsSelDatos, null);
		this.hpElimEspacios.SetHelpNavigator(this.btdrsSelDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btdrsSelDatos.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.btdrsSelDatos, null);
		this.btdrsSelDatos.InputCell = null;
		this.btdrsSelDatos.Name = "btdrsSelDatos";
		this.hpElimEspacios.SetShowHelp(this.btdrsSelDatos, ((bool)(resources.GetObject("btdrsSelDatos.ShowHelp"))));
		this.btdrsSelDatos.BtnClickAfter += new btDataRSel.BtnClickAfterEventHandler(this.btdrsSelDatos_BtnClickAfter);
		this.btdrsSelDatos.BtnClickBefore += new btDataRSel.BtnClickBeforeEventHandler(this.btdrsSelDatos_BtnClickBefore);
		// rfenAreaDatos
		this.rfenAreaDatos.AccessibleDescription = null;
		this.rfenAreaDatos.AccessibleName = null;
		resources.ApplyResources(this.rfenAreaDatos, "rfenAreaDatos");
		this.rfenAreaDatos.BackgroundImage = null;
		this.rfenAreaDatos.CurrentWorkSheet = null;
		this.rfenAreaDatos.EntireCol = false;
		this.rfenAreaDatos.EntireRow = false;
		this.rfenAreaDatos.ExcelAppObj = null;
		this.rfenAreaDatos.Font = null;
		this.hpElimEspacios.SetHelpKeyword(this.rfenAreaDatos, null);
		this.hpElimEspacios.SetHelpNavigator(this.rfenAreaDatos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rfenAreaDatos.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this.rfenAreaDatos, null);
		this.rfenAreaDatos.InputboxPrompt = "";
		this.rfenAreaDatos.Name = "rfenAreaDatos";
		this.rfenAreaDatos.RangeValidate = false;
		this.hpElimEspacios.SetShowHelp(this.rfenAreaDatos, ((bool)(resources.GetObject("rfenAreaDatos.ShowHelp"))));
		this.rfenAreaDatos.WidthTextbox = 220;
		this.rfenAreaDatos.Load += new System.EventHandler(this.rfenAreaDatos_Load);
		// TrimSpacesWithinCells
		this.AccessibleDescription = null;
		this.AccessibleName = null;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackgroundImage = null;
		this.Controls.Add(this.lbEval);
		this.Controls.Add(this.btAcercaDe);
		this.Controls.Add(this.btdrsSelDatos);
		this.Controls.Add(this.pbAvance);
		this.Controls.Add(this.btCancelar);
		this.Controls.Add(this.btAceptar);
		this.Controls.Add(this.lbAreaDatos);
		this.Controls.Add(this.rfenAreaDatos);
		this.Font = null;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.HelpButton = true;
		this.hpElimEspacios.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
		this.hpElimEspacios.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
		this.hpElimEspacios.SetHelpString(this, null);
		this.Icon = null;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "TrimSpacesWithinCells";
		this.hpElimEspacios.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Load += new System.EventHandler(this.FormElimEspa_Load);
		this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormElimEspa_HelpButtonClicked);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
    }
}
