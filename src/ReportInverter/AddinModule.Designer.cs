namespace ReportInverter {
      using System;
      using System.Drawing;
      using System.Reflection;
      using System.Runtime.InteropServices;
      using System.ComponentModel;
      using System.Resources;
      using System.Windows.Forms;
      using AddinExpress.MSO;
      using Excel = Microsoft.Office.Interop.Excel;


    [GuidAttribute("CB44B9B8-BC00-419A-BADE-3773F6CE5074"), ProgId("ReportInverter.AddinModule")]
    public class AddinModule : ADXAddinModule {
        private ADXCommandBar WorksheetMenuBar;
        private ADXCommandBarPopup ConversionFormatos;
        private ADXCommandBarPopup BuscarReformatear;
        private ADXCommandBarPopup ModificacionDatos;
        private ADXCommandBarPopup Reformatear;
        private ADXCommandBarPopup MenuReportInverter;
        private ADXCommandBarButton TransponEtiquetas;
        private ADXCommandBarButton FusionaRegsCamposDebajo;
        private ADXCommandBarButton ReplicaEncabPies;
        private ADXCommandBarButton ReplicaCamposAbajo;
        private ADXCommandBarButton TransponRensACols;
        private ADXCommandBarButton BuscaDatosElimRens;
        private ADXCommandBarButton BuscaDatReubica;
        private ADXCommandBarButton BuscaPtrDesplazCeldas;
        private ADXCommandBarButton BuscaPtrInsRens;
        private ADXCommandBarButton SegmentaColDatos;
        private ADXCommandBarButton SegmentaDatRepRens;
        private ADXCommandBarButton ConcatenaCols;
        private ADXCommandBarButton InsertarCerosIzq;
        private ADXCommandBarButton DesagrupaCeldas;
        private ADXCommandBarButton EtiquetaColores;
        private ADXRibbonTab RibbReportInverter;
        private ADXRibbonGroup RbgrConvFormatos;
        private ADXRibbonGroup RbgrBusqReformatear;
        private ADXRibbonGroup RbgrTransformaDatos;
        private ADXRibbonGroup RbgrReformatear;
        private ADXRibbonButton RbbtTransEtiq;
        private ADXRibbonButton RbbtFusionarFilas;
        private ADXRibbonButton RbbtRepEncPies;
        private ADXRibbonButton RbbtRepTits;
        private ADXRibbonButton RbbtTransRensACol;
        private ADXRibbonButton RbbtSegColDatos;
        private ADXRibbonButton RbbtSegDatRepRens;
        private ADXRibbonButton RbbtConcatenaCols;
        private ADXRibbonButton RbbtInsCerosIzq;
        private ADXRibbonButton RbbtDesagrupaCeldas;
        private ADXRibbonButton RbbtEtiquetaColores;
        private ADXRibbonLabel RblbSegTexto;
        private ADXRibbonSeparator Rbsep1Conv;
        private ADXExcelAppEvents adxExcelEvents;
        private ADXRibbonButton RbbtElimEspacios;
        private ADXCommandBarButton EliminaHilerasVacias;
        private ADXCommandBarButton EliminaEspacios;
        private ADXRibbonMenu RbmnBuscarDatos;
        private ADXRibbonButton RbbtBuscarReubic;
        private ADXRibbonButton RbbtBuscaElimRens;
        private ADXRibbonMenu RbmnBuscarPtrDat;
        private ADXRibbonButton RbbtBuscarDesplazarCeldas;
        private ADXRibbonButton RbbtBuscarInsRens;
        private System.Windows.Forms.ImageList imlRibbon32;
        private ADXRibbonButton RbbtElimHilerasVacias;
        private ADXRibbonSeparator adxRibbonSeparator1;
        private System.Windows.Forms.ImageList imlRibbon16;
        private ADXRibbonGroup RbgrAyuda;
        private ADXRibbonMenu RbmnAyuda;
        private ADXRibbonButton RbbtAyuda;
        private ADXRibbonButton RbbtAcercaDe;
        private ADXCommandBarPopup Ayuda;
        private ADXCommandBarButton Ayudar;
        private ADXCommandBarButton AcercaDe;
        private ADXRibbonButton RbbtRegistrarLicencia;
        private ADXCommandBarButton RegistrarLicencia;
        private System.ComponentModel.IContainer components;

        public AddinModule() {
            InitializeComponent();
            iniciaMenu();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            AddinExpress.MSO.ADXRibbonSeparator RbbtSep2Uso;
            AddinExpress.MSO.ADXRibbonSeparator RbbtSep1Transf;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.WorksheetMenuBar = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.MenuReportInverter = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.ConversionFormatos = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.TransponEtiquetas = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.TransponRensACols = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.FusionaRegsCamposDebajo = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ReplicaEncabPies = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ReplicaCamposAbajo = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.BuscarReformatear = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.BuscaDatReubica = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.BuscaDatosElimRens = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.BuscaPtrDesplazCeldas = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.BuscaPtrInsRens = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.Reformatear = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.EliminaHilerasVacias = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.DesagrupaCeldas = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.EtiquetaColores = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ModificacionDatos = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.SegmentaColDatos = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.SegmentaDatRepRens = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ConcatenaCols = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.InsertarCerosIzq = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.EliminaEspacios = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.Ayuda = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.Ayudar = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.AcercaDe = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.RegistrarLicencia = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.RibbReportInverter = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.RbgrConvFormatos = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.RbbtTransEtiq = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.imlRibbon32 = new System.Windows.Forms.ImageList(this.components);
            this.RbbtTransRensACol = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.Rbsep1Conv = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.RbbtFusionarFilas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtRepEncPies = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtRepTits = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbgrBusqReformatear = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.RbmnBuscarDatos = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.RbbtBuscarReubic = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.imlRibbon16 = new System.Windows.Forms.ImageList(this.components);
            this.RbbtBuscaElimRens = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonSeparator1 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.RbmnBuscarPtrDat = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.RbbtBuscarDesplazarCeldas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtBuscarInsRens = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbgrReformatear = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.RbbtElimHilerasVacias = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtDesagrupaCeldas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtEtiquetaColores = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbgrTransformaDatos = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.RblbSegTexto = new AddinExpress.MSO.ADXRibbonLabel(this.components);
            this.RbbtSegColDatos = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtSegDatRepRens = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtConcatenaCols = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtInsCerosIzq = new AddinExpress.MSO.ADXRibbonButton(this.components);
            RbbtSep2Uso = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.RbbtElimEspacios = new AddinExpress.MSO.ADXRibbonButton(this.components);
            RbbtSep1Transf = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.RbgrAyuda = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.RbmnAyuda = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.RbbtAyuda = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtAcercaDe = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RbbtRegistrarLicencia = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxExcelEvents = new AddinExpress.MSO.ADXExcelAppEvents(this.components);
            // 
            // RbbtSep2Uso
            // 
            RbbtSep2Uso.Id = "adxRibbonSeparator_3acec79cde684b60b0ea78a1e704d8e6";
            RbbtSep2Uso.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbbtSep1Transf
            // 
            RbbtSep1Transf.Id = "adxRibbonSeparator_9b49f258807741a58180cac60e440b1b";
            RbbtSep1Transf.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // WorksheetMenuBar
            // 
            this.WorksheetMenuBar.CommandBarName = "Worksheet Menu Bar";
            this.WorksheetMenuBar.CommandBarTag = "bcc6a2a6-6c58-4505-90f5-4ee3210c0cbe";
            this.WorksheetMenuBar.Controls.Add(this.MenuReportInverter);
            this.WorksheetMenuBar.Position = AddinExpress.MSO.ADXMsoBarPosition.adxMsoBarMenuBar;
            this.WorksheetMenuBar.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.WorksheetMenuBar.UpdateCounter = ((long)(25));
            // 
            // MenuReportInverter
            // 
            this.MenuReportInverter.Caption = "Report Inverter";
            this.MenuReportInverter.Controls.Add(this.ConversionFormatos);
            this.MenuReportInverter.Controls.Add(this.BuscarReformatear);
            this.MenuReportInverter.Controls.Add(this.Reformatear);
            this.MenuReportInverter.Controls.Add(this.ModificacionDatos);
            this.MenuReportInverter.Controls.Add(this.Ayuda);
            this.MenuReportInverter.ControlTag = "3cff4ba3-2e62-434e-9a52-d655c96d8656";
            this.MenuReportInverter.Temporary = true;
            this.MenuReportInverter.UpdateCounter = ((long)(8));
            // 
            // ConversionFormatos
            // 
            this.ConversionFormatos.Caption = "Convertir Formatos de Datos";
            this.ConversionFormatos.Controls.Add(this.TransponEtiquetas);
            this.ConversionFormatos.Controls.Add(this.TransponRensACols);
            this.ConversionFormatos.Controls.Add(this.FusionaRegsCamposDebajo);
            this.ConversionFormatos.Controls.Add(this.ReplicaEncabPies);
            this.ConversionFormatos.Controls.Add(this.ReplicaCamposAbajo);
            this.ConversionFormatos.ControlTag = "255e90c8-8604-4b08-9c16-6a4a82f1dcd1";
            this.ConversionFormatos.Temporary = true;
            this.ConversionFormatos.UpdateCounter = ((long)(10));
            // 
            // TransponEtiquetas
            // 
            this.TransponEtiquetas.Caption = "Transponer Etiquetas...";
            this.TransponEtiquetas.ControlTag = "8acc34da-832e-46d2-b776-e1d30675dba6";
            this.TransponEtiquetas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TransponEtiquetas.Temporary = true;
            this.TransponEtiquetas.UpdateCounter = ((long)(8));
            this.TransponEtiquetas.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.TransponEtiquetas_Click);
            // 
            // TransponRensACols
            // 
            this.TransponRensACols.Caption = "Transponer Tablas Cruzadas...";
            this.TransponRensACols.ControlTag = "a7f10690-1322-4ad4-829d-d040f32f83e3";
            this.TransponRensACols.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TransponRensACols.Temporary = true;
            this.TransponRensACols.UpdateCounter = ((long)(14));
            this.TransponRensACols.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.TransponRenEnCols_Click);
            // 
            // FusionaRegsCamposDebajo
            // 
            this.FusionaRegsCamposDebajo.Caption = "Alinear Registros";
            this.FusionaRegsCamposDebajo.ControlTag = "accbf312-2638-4025-b758-d2850517e8cb";
            this.FusionaRegsCamposDebajo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.FusionaRegsCamposDebajo.Temporary = true;
            this.FusionaRegsCamposDebajo.UpdateCounter = ((long)(7));
            this.FusionaRegsCamposDebajo.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.FusionaRegsCamposDebajo_Click);
            // 
            // ReplicaEncabPies
            // 
            this.ReplicaEncabPies.Caption = "Replicar Encabezados/Pies de Grupo...";
            this.ReplicaEncabPies.ControlTag = "d6ba1efa-e267-4061-87d0-b976a85462e5";
            this.ReplicaEncabPies.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ReplicaEncabPies.Temporary = true;
            this.ReplicaEncabPies.UpdateCounter = ((long)(6));
            this.ReplicaEncabPies.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.ReplicaEncabPies_Click);
            // 
            // ReplicaCamposAbajo
            // 
            this.ReplicaCamposAbajo.Caption = "Replicar Campos Agrupadores...";
            this.ReplicaCamposAbajo.ControlTag = "4059d332-e39e-4574-80d3-dc45d804ad57";
            this.ReplicaCamposAbajo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ReplicaCamposAbajo.Temporary = true;
            this.ReplicaCamposAbajo.UpdateCounter = ((long)(8));
            this.ReplicaCamposAbajo.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.ReplicaCamposAbajo_Click);
            // 
            // BuscarReformatear
            // 
            this.BuscarReformatear.Caption = "Buscar y Reformatear";
            this.BuscarReformatear.Controls.Add(this.BuscaDatReubica);
            this.BuscarReformatear.Controls.Add(this.BuscaDatosElimRens);
            this.BuscarReformatear.Controls.Add(this.BuscaPtrDesplazCeldas);
            this.BuscarReformatear.Controls.Add(this.BuscaPtrInsRens);
            this.BuscarReformatear.ControlTag = "517bab10-25a7-4d49-b75b-ee9906962f34";
            this.BuscarReformatear.Temporary = true;
            this.BuscarReformatear.UpdateCounter = ((long)(12));
            // 
            // BuscaDatReubica
            // 
            this.BuscaDatReubica.Caption = "Buscar Datos para Reubicarlos...";
            this.BuscaDatReubica.ControlTag = "8bc9ca39-c32e-4490-98d5-40a3173733c1";
            this.BuscaDatReubica.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.BuscaDatReubica.Temporary = true;
            this.BuscaDatReubica.UpdateCounter = ((long)(7));
            this.BuscaDatReubica.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.BuscaDatReubica_Click);
            // 
            // BuscaDatosElimRens
            // 
            this.BuscaDatosElimRens.Caption = "Buscar Datos para Eliminar Filas...";
            this.BuscaDatosElimRens.ControlTag = "2dc9a663-038d-4dfb-97ef-8ba98753b810";
            this.BuscaDatosElimRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.BuscaDatosElimRens.Temporary = true;
            this.BuscaDatosElimRens.UpdateCounter = ((long)(7));
            this.BuscaDatosElimRens.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.BuscarDatElimRens_Click);
            // 
            // BuscaPtrDesplazCeldas
            // 
            this.BuscaPtrDesplazCeldas.Caption = "Buscar Patrón para Desplazar Celdas...";
            this.BuscaPtrDesplazCeldas.ControlTag = "b48d1f82-b6a6-420a-9a69-adbe28cd4d4e";
            this.BuscaPtrDesplazCeldas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.BuscaPtrDesplazCeldas.Temporary = true;
            this.BuscaPtrDesplazCeldas.UpdateCounter = ((long)(5));
            this.BuscaPtrDesplazCeldas.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.BuscaPtrDesplazCeldas_Click);
            // 
            // BuscaPtrInsRens
            // 
            this.BuscaPtrInsRens.Caption = "Buscar Patrón para Insertar Filas...";
            this.BuscaPtrInsRens.ControlTag = "8f2235f0-ae26-4057-b781-ab3ae791af6e";
            this.BuscaPtrInsRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.BuscaPtrInsRens.Temporary = true;
            this.BuscaPtrInsRens.UpdateCounter = ((long)(6));
            this.BuscaPtrInsRens.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.BuscaPtrInsRens_Click);
            // 
            // Reformatear
            // 
            this.Reformatear.Caption = "Reformatear";
            this.Reformatear.Controls.Add(this.EliminaHilerasVacias);
            this.Reformatear.Controls.Add(this.DesagrupaCeldas);
            this.Reformatear.Controls.Add(this.EtiquetaColores);
            this.Reformatear.ControlTag = "a940c1fe-f52d-4814-badd-a5911f4b8c38";
            this.Reformatear.Temporary = true;
            this.Reformatear.UpdateCounter = ((long)(4));
            // 
            // EliminaHilerasVacias
            // 
            this.EliminaHilerasVacias.Caption = "Eliminar Hileras Vacías...";
            this.EliminaHilerasVacias.ControlTag = "e981707e-4579-40ec-a88c-97c99905f964";
            this.EliminaHilerasVacias.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.EliminaHilerasVacias.Temporary = true;
            this.EliminaHilerasVacias.UpdateCounter = ((long)(11));
            this.EliminaHilerasVacias.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.EliminaHilerasVacias_Click);
            // 
            // DesagrupaCeldas
            // 
            this.DesagrupaCeldas.Caption = "Desagrupar y Replicar Celdas...";
            this.DesagrupaCeldas.ControlTag = "d4ee2806-b4db-408b-a650-8468553cb039";
            this.DesagrupaCeldas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.DesagrupaCeldas.Temporary = true;
            this.DesagrupaCeldas.UpdateCounter = ((long)(5));
            this.DesagrupaCeldas.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.DesagrupaCeldas_Click);
            // 
            // EtiquetaColores
            // 
            this.EtiquetaColores.Caption = "Codificar Colores...";
            this.EtiquetaColores.ControlTag = "00afea40-36ac-4729-b892-4f72e161d6f8";
            this.EtiquetaColores.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.EtiquetaColores.Temporary = true;
            this.EtiquetaColores.UpdateCounter = ((long)(6));
            this.EtiquetaColores.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.EtiquetaColores_Click);
            // 
            // ModificacionDatos
            // 
            this.ModificacionDatos.Caption = "Transformar Datos";
            this.ModificacionDatos.Controls.Add(this.SegmentaColDatos);
            this.ModificacionDatos.Controls.Add(this.SegmentaDatRepRens);
            this.ModificacionDatos.Controls.Add(this.ConcatenaCols);
            this.ModificacionDatos.Controls.Add(this.InsertarCerosIzq);
            this.ModificacionDatos.Controls.Add(this.EliminaEspacios);
            this.ModificacionDatos.ControlTag = "4a7afc28-a051-4141-8b1a-9b04d1e11ec1";
            this.ModificacionDatos.Temporary = true;
            this.ModificacionDatos.UpdateCounter = ((long)(4));
            // 
            // SegmentaColDatos
            // 
            this.SegmentaColDatos.Caption = "Segmentar Texto a Columnas...";
            this.SegmentaColDatos.ControlTag = "3ede33dd-053e-4288-8f41-1ca4bbf47860";
            this.SegmentaColDatos.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SegmentaColDatos.Temporary = true;
            this.SegmentaColDatos.UpdateCounter = ((long)(6));
            this.SegmentaColDatos.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.SegmentaColDatos_Click);
            // 
            // SegmentaDatRepRens
            // 
            this.SegmentaDatRepRens.Caption = "Segmentar Texto a Filas...";
            this.SegmentaDatRepRens.ControlTag = "e6a69843-1102-4045-a6ac-50f9662fd05c";
            this.SegmentaDatRepRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SegmentaDatRepRens.Temporary = true;
            this.SegmentaDatRepRens.UpdateCounter = ((long)(10));
            this.SegmentaDatRepRens.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.SegmentaDatRepRens_Click);
            // 
            // ConcatenaCols
            // 
            this.ConcatenaCols.Caption = "Concatenar Columnas...";
            this.ConcatenaCols.ControlTag = "43d45c03-ee8e-4c2d-8639-eaa36e5f7d04";
            this.ConcatenaCols.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ConcatenaCols.Temporary = true;
            this.ConcatenaCols.UpdateCounter = ((long)(5));
            this.ConcatenaCols.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.ConcatenaCols_Click);
            // 
            // InsertarCerosIzq
            // 
            this.InsertarCerosIzq.Caption = "Anteponer Ceros a Números...";
            this.InsertarCerosIzq.ControlTag = "1935da59-ee46-47ee-8cba-ec1f0d8fa8ae";
            this.InsertarCerosIzq.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.InsertarCerosIzq.Temporary = true;
            this.InsertarCerosIzq.UpdateCounter = ((long)(8));
            this.InsertarCerosIzq.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.InsertarCerosIzq_Click);
            // 
            // EliminaEspacios
            // 
            this.EliminaEspacios.Caption = "Eliminar Espacios en Celdas...";
            this.EliminaEspacios.ControlTag = "1bc3393c-76a8-4a5c-9e60-cae0c036c388";
            this.EliminaEspacios.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.EliminaEspacios.Temporary = true;
            this.EliminaEspacios.UpdateCounter = ((long)(4));
            this.EliminaEspacios.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.EliminaEspacios_Click);
            // 
            // Ayuda
            // 
            this.Ayuda.Caption = "Ayuda";
            this.Ayuda.Controls.Add(this.Ayudar);
            this.Ayuda.Controls.Add(this.AcercaDe);
            this.Ayuda.Controls.Add(this.RegistrarLicencia);
            this.Ayuda.ControlTag = "60a6601b-af1c-443f-b16a-2cc991b237ae";
            this.Ayuda.Temporary = true;
            this.Ayuda.UpdateCounter = ((long)(2));
            // 
            // Ayudar
            // 
            this.Ayudar.Caption = "Ayuda";
            this.Ayudar.ControlTag = "79499e86-c097-4cd9-a13f-e3d147414510";
            this.Ayudar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Ayudar.Temporary = true;
            this.Ayudar.UpdateCounter = ((long)(4));
            this.Ayudar.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.Ayudar_Click);
            // 
            // AcercaDe
            // 
            this.AcercaDe.Caption = "Acerca de...";
            this.AcercaDe.ControlTag = "aa9f8fa9-ee67-493c-8d1a-54d8d704f6e2";
            this.AcercaDe.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.AcercaDe.Temporary = true;
            this.AcercaDe.UpdateCounter = ((long)(4));
            this.AcercaDe.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.AcercaDe_Click);
            // 
            // RegistrarLicencia
            // 
            this.RegistrarLicencia.Caption = "Activar Licencia...";
            this.RegistrarLicencia.ControlTag = "9d148a54-d99b-4d78-90c5-2f3b439f7f7d";
            this.RegistrarLicencia.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RegistrarLicencia.Temporary = true;
            this.RegistrarLicencia.UpdateCounter = ((long)(10));
            this.RegistrarLicencia.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.RegistrarLicencia_Click);
            // 
            // RibbReportInverter
            // 
            this.RibbReportInverter.Caption = "Report Inverter";
            this.RibbReportInverter.Controls.Add(this.RbgrConvFormatos);
            this.RibbReportInverter.Controls.Add(this.RbgrBusqReformatear);
            this.RibbReportInverter.Controls.Add(this.RbgrReformatear);
            this.RibbReportInverter.Controls.Add(this.RbgrTransformaDatos);
            this.RibbReportInverter.Controls.Add(this.RbgrAyuda);
            this.RibbReportInverter.Id = "adxRibbonTab_ed6bc2b213f54cba9f0931ca2d42a663";
            this.RibbReportInverter.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbgrConvFormatos
            // 
            this.RbgrConvFormatos.Caption = "Convert Report Layout Features";
            this.RbgrConvFormatos.Controls.Add(this.RbbtTransEtiq);
            this.RbgrConvFormatos.Controls.Add(this.RbbtTransRensACol);
            this.RbgrConvFormatos.Controls.Add(this.Rbsep1Conv);
            this.RbgrConvFormatos.Controls.Add(this.RbbtFusionarFilas);
            this.RbgrConvFormatos.Controls.Add(RbbtSep1Transf);
            this.RbgrConvFormatos.Controls.Add(this.RbbtRepEncPies);
            this.RbgrConvFormatos.Controls.Add(this.RbbtRepTits);
            this.RbgrConvFormatos.Id = "adxRibbonGroup_aef8b080d7bd4eada397df33ae636078";
            this.RbgrConvFormatos.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbbtTransEtiq
            // 
            this.RbbtTransEtiq.Caption = "Transpose Data Labels";
            this.RbbtTransEtiq.Id = "adxRibbonButton_70c3e8283a9b4aaf9eb423ad10f20fa0";
            this.RbbtTransEtiq.Image = 0;
            this.RbbtTransEtiq.ImageList = this.imlRibbon32;
            this.RbbtTransEtiq.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtTransEtiq.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtTransEtiq.ShowCaption = false;
            this.RbbtTransEtiq.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.RbbtTransEtiq.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtTransEtiq_OnClick);
            // 
            // imlRibbon32
            // 
            this.imlRibbon32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlRibbon32.ImageStream")));
            this.imlRibbon32.TransparentColor = System.Drawing.Color.Transparent;
            this.imlRibbon32.Images.SetKeyName(0, "0-Transpose Data Labels.ico");
            this.imlRibbon32.Images.SetKeyName(1, "1-Transpose Cross Tables.ico");
            this.imlRibbon32.Images.SetKeyName(2, "2-Line up Multi-Line Records.ico");
            this.imlRibbon32.Images.SetKeyName(3, "3-Replicate Headers & Footers.ico");
            this.imlRibbon32.Images.SetKeyName(4, "4-Replicate Group fields-32x32.ico");
            this.imlRibbon32.Images.SetKeyName(5, "5-Find Data.ico");
            this.imlRibbon32.Images.SetKeyName(6, "6-Find Data Pattern.ico");
            this.imlRibbon32.Images.SetKeyName(7, "7-Help.ico");
            // 
            // RbbtTransRensACol
            // 
            this.RbbtTransRensACol.Caption = "Transponer Tablas Cruzadas";
            this.RbbtTransRensACol.Id = "adxRibbonButton_a5ff16510cd44d73afa00b59eb20897b";
            this.RbbtTransRensACol.Image = 1;
            this.RbbtTransRensACol.ImageList = this.imlRibbon32;
            this.RbbtTransRensACol.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtTransRensACol.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtTransRensACol.ShowCaption = false;
            this.RbbtTransRensACol.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.RbbtTransRensACol.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtTransRens_OnClick);
            // 
            // Rbsep1Conv
            // 
            this.Rbsep1Conv.Id = "adxRibbonSeparator_730c7daa5d1d49aaa1e62f6067571f8d";
            this.Rbsep1Conv.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbbtFusionarFilas
            // 
            this.RbbtFusionarFilas.Caption = "Line Up Multi-line Records";
            this.RbbtFusionarFilas.Id = "adxRibbonButton_3fa1b8af8954421aad2b4f7eb04f700e";
            this.RbbtFusionarFilas.Image = 2;
            this.RbbtFusionarFilas.ImageList = this.imlRibbon32;
            this.RbbtFusionarFilas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtFusionarFilas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtFusionarFilas.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.RbbtFusionarFilas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtFusionarFilas_OnClick);
            // 
            // RbbtRepEncPies
            // 
            this.RbbtRepEncPies.Caption = "Replicate Headers && Footers";
            this.RbbtRepEncPies.Id = "adxRibbonButton_3b09ff8c7c9c451390019320277a3fe5";
            this.RbbtRepEncPies.Image = 3;
            this.RbbtRepEncPies.ImageList = this.imlRibbon32;
            this.RbbtRepEncPies.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtRepEncPies.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtRepEncPies.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.RbbtRepEncPies.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtRepEncPies_OnClick);
            // 
            // RbbtRepTits
            // 
            this.RbbtRepTits.Caption = "Replicate Group Fields";
            this.RbbtRepTits.Id = "adxRibbonButton_4de2a0dd234346e9b2e927b979de6ac2";
            this.RbbtRepTits.Image = 4;
            this.RbbtRepTits.ImageList = this.imlRibbon32;
            this.RbbtRepTits.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtRepTits.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtRepTits.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.RbbtRepTits.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtRepTits_OnClick);
            // 
            // RbgrBusqReformatear
            // 
            this.RbgrBusqReformatear.Caption = "Buscar y Reformatear";
            this.RbgrBusqReformatear.Controls.Add(this.RbmnBuscarDatos);
            this.RbgrBusqReformatear.Controls.Add(this.adxRibbonSeparator1);
            this.RbgrBusqReformatear.Controls.Add(this.RbmnBuscarPtrDat);
            this.RbgrBusqReformatear.Id = "adxRibbonGroup_bce4a3be8f3f41fab6337941d3f14878";
            this.RbgrBusqReformatear.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbmnBuscarDatos
            // 
            this.RbmnBuscarDatos.Caption = "Find Data";
            this.RbmnBuscarDatos.Controls.Add(this.RbbtBuscarReubic);
            this.RbmnBuscarDatos.Controls.Add(this.RbbtBuscaElimRens);
            this.RbmnBuscarDatos.Id = "adxRibbonMenu_363a2b978518421697699d590d2026a7";
            this.RbmnBuscarDatos.Image = 5;
            this.RbmnBuscarDatos.ImageList = this.imlRibbon32;
            this.RbmnBuscarDatos.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbmnBuscarDatos.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbmnBuscarDatos.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            // 
            // RbbtBuscarReubic
            // 
            this.RbbtBuscarReubic.Caption = "And Extract Data Types...";
            this.RbbtBuscarReubic.Id = "adxRibbonButton_1e77b39767d94d8a99993fe52ba02a87";
            this.RbbtBuscarReubic.Image = 0;
            this.RbbtBuscarReubic.ImageList = this.imlRibbon16;
            this.RbbtBuscarReubic.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtBuscarReubic.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtBuscarReubic.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtBuscarReubic_OnClick);
            // 
            // imlRibbon16
            // 
            this.imlRibbon16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlRibbon16.ImageStream")));
            this.imlRibbon16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlRibbon16.Images.SetKeyName(0, "0-And Extract Data Types.ico");
            this.imlRibbon16.Images.SetKeyName(1, "1-To Delete Rows.ico");
            this.imlRibbon16.Images.SetKeyName(2, "2-To Shift Cells.ico");
            this.imlRibbon16.Images.SetKeyName(3, "3-To Insert Rows.ico");
            this.imlRibbon16.Images.SetKeyName(4, "4-Delete Blank Rows & Columns.ico");
            this.imlRibbon16.Images.SetKeyName(5, "5-Unmerge & Replicate Cells.ico");
            this.imlRibbon16.Images.SetKeyName(6, "6-Encode Colors.ico");
            this.imlRibbon16.Images.SetKeyName(7, "7-To Columns -Split Text-.ico");
            this.imlRibbon16.Images.SetKeyName(8, "8-To Rows -Split Text-.ico");
            this.imlRibbon16.Images.SetKeyName(9, "9-Concatenate Columns.ico");
            this.imlRibbon16.Images.SetKeyName(10, "10-Pad Out with Leading Zeros.ico");
            this.imlRibbon16.Images.SetKeyName(11, "11-Trim Spaces within Cells.ico");
            this.imlRibbon16.Images.SetKeyName(12, "12-Help.ico");
            this.imlRibbon16.Images.SetKeyName(13, "13-About.ico");
            this.imlRibbon16.Images.SetKeyName(14, "14-Activate License.ico");
            // 
            // RbbtBuscaElimRens
            // 
            this.RbbtBuscaElimRens.Caption = "To Delete Rows...";
            this.RbbtBuscaElimRens.Id = "adxRibbonButton_950892b445864a25bdc466181acf8f12";
            this.RbbtBuscaElimRens.Image = 1;
            this.RbbtBuscaElimRens.ImageList = this.imlRibbon16;
            this.RbbtBuscaElimRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtBuscaElimRens.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtBuscaElimRens.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtBuscaElimRens_OnClick);
            // 
            // adxRibbonSeparator1
            // 
            this.adxRibbonSeparator1.Id = "adxRibbonSeparator_8abc81d1185c4088a10c95171002cd95";
            this.adxRibbonSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbmnBuscarPtrDat
            // 
            this.RbmnBuscarPtrDat.Caption = "Find Data Pattern";
            this.RbmnBuscarPtrDat.Controls.Add(this.RbbtBuscarDesplazarCeldas);
            this.RbmnBuscarPtrDat.Controls.Add(this.RbbtBuscarInsRens);
            this.RbmnBuscarPtrDat.Id = "adxRibbonMenu_406db6b2aeb54db3bb1fce670ed12569";
            this.RbmnBuscarPtrDat.Image = 6;
            this.RbmnBuscarPtrDat.ImageList = this.imlRibbon32;
            this.RbmnBuscarPtrDat.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbmnBuscarPtrDat.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbmnBuscarPtrDat.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            // 
            // RbbtBuscarDesplazarCeldas
            // 
            this.RbbtBuscarDesplazarCeldas.Caption = "To Shift Cells...";
            this.RbbtBuscarDesplazarCeldas.Id = "adxRibbonButton_6f2ca36a69bc4a759391940ea8add596";
            this.RbbtBuscarDesplazarCeldas.Image = 2;
            this.RbbtBuscarDesplazarCeldas.ImageList = this.imlRibbon16;
            this.RbbtBuscarDesplazarCeldas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtBuscarDesplazarCeldas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtBuscarDesplazarCeldas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtBuscarDesplazCeldas_OnClick);
            // 
            // RbbtBuscarInsRens
            // 
            this.RbbtBuscarInsRens.Caption = "To Insert Rows...";
            this.RbbtBuscarInsRens.Id = "adxRibbonButton_a70d82b6c1514a6bb9f0a3f51e1cfaf4";
            this.RbbtBuscarInsRens.Image = 3;
            this.RbbtBuscarInsRens.ImageList = this.imlRibbon16;
            this.RbbtBuscarInsRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtBuscarInsRens.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtBuscarInsRens.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtBuscarInsRens_OnClick);
            // 
            // RbgrReformatear
            // 
            this.RbgrReformatear.Caption = "Reformat";
            this.RbgrReformatear.Controls.Add(this.RbbtElimHilerasVacias);
            this.RbgrReformatear.Controls.Add(this.RbbtDesagrupaCeldas);
            this.RbgrReformatear.Controls.Add(this.RbbtEtiquetaColores);
            this.RbgrReformatear.Id = "adxRibbonGroup_445d2f539eb446d9b96500529b709e44";
            this.RbgrReformatear.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbbtElimHilerasVacias
            // 
            this.RbbtElimHilerasVacias.Caption = "Delete Blank Rows && Columns";
            this.RbbtElimHilerasVacias.Id = "adxRibbonButton_452a6d6d1bd8444fb79a598fda3325a7";
            this.RbbtElimHilerasVacias.Image = 4;
            this.RbbtElimHilerasVacias.ImageList = this.imlRibbon16;
            this.RbbtElimHilerasVacias.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtElimHilerasVacias.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtElimHilerasVacias.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtElimHilerasVacias_OnClick);
            // 
            // RbbtDesagrupaCeldas
            // 
            this.RbbtDesagrupaCeldas.Caption = "Unmerge && Replicate Cells";
            this.RbbtDesagrupaCeldas.Id = "adxRibbonButton_05f6dd084c0e4d1394760e6be42e805d";
            this.RbbtDesagrupaCeldas.Image = 5;
            this.RbbtDesagrupaCeldas.ImageList = this.imlRibbon16;
            this.RbbtDesagrupaCeldas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtDesagrupaCeldas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtDesagrupaCeldas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtDesagrupaCeldas_OnClick);
            // 
            // RbbtEtiquetaColores
            // 
            this.RbbtEtiquetaColores.Caption = "Encode Colors";
            this.RbbtEtiquetaColores.Id = "adxRibbonButton_ce6c75ad55d142a8a4e7ecebad9b91dc";
            this.RbbtEtiquetaColores.Image = 6;
            this.RbbtEtiquetaColores.ImageList = this.imlRibbon16;
            this.RbbtEtiquetaColores.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtEtiquetaColores.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtEtiquetaColores.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtEtiquetaColores_OnClick);
            // 
            // RbgrTransformaDatos
            // 
            this.RbgrTransformaDatos.Caption = "Transformar Datos";
            this.RbgrTransformaDatos.Controls.Add(this.RblbSegTexto);
            this.RbgrTransformaDatos.Controls.Add(this.RbbtSegColDatos);
            this.RbgrTransformaDatos.Controls.Add(this.RbbtSegDatRepRens);
            this.RbgrTransformaDatos.Controls.Add(RbbtSep2Uso);
            this.RbgrTransformaDatos.Controls.Add(this.RbbtConcatenaCols);
            this.RbgrTransformaDatos.Controls.Add(this.RbbtInsCerosIzq);
            this.RbgrTransformaDatos.Controls.Add(this.RbbtElimEspacios);
            this.RbgrTransformaDatos.Id = "adxRibbonGroup_40f94a477cf948459f3a1c17c221c534";
            this.RbgrTransformaDatos.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RblbSegTexto
            // 
            this.RblbSegTexto.Caption = "Segmentar Texto:";
            this.RblbSegTexto.Id = "adxRibbonLabel_d01e4d36e2894f4f9e376f47b48a1f8a";
            this.RblbSegTexto.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbbtSegColDatos
            // 
            this.RbbtSegColDatos.Caption = "To Columns";
            this.RbbtSegColDatos.Id = "adxRibbonButton_f9b71e7237d84374b216fe830dac2e20";
            this.RbbtSegColDatos.Image = 7;
            this.RbbtSegColDatos.ImageList = this.imlRibbon16;
            this.RbbtSegColDatos.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtSegColDatos.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtSegColDatos.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtSegColDatos_OnClick);
            // 
            // RbbtSegDatRepRens
            // 
            this.RbbtSegDatRepRens.Caption = "To Rows";
            this.RbbtSegDatRepRens.Id = "adxRibbonButton_a678795033294a9a8d037523a142fb17";
            this.RbbtSegDatRepRens.Image = 8;
            this.RbbtSegDatRepRens.ImageList = this.imlRibbon16;
            this.RbbtSegDatRepRens.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtSegDatRepRens.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtSegDatRepRens.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtSegDatRepRens_OnClick);
            // 
            // RbbtConcatenaCols
            // 
            this.RbbtConcatenaCols.Caption = "Concatenate Columns";
            this.RbbtConcatenaCols.Id = "adxRibbonButton_1a91373b53fb4a3384628285c3df19dd";
            this.RbbtConcatenaCols.Image = 9;
            this.RbbtConcatenaCols.ImageList = this.imlRibbon16;
            this.RbbtConcatenaCols.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtConcatenaCols.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtConcatenaCols.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtConcatenaCols_OnClick);
            // 
            // RbbtInsCerosIzq
            // 
            this.RbbtInsCerosIzq.Caption = "Pad Out with Leading Zeros";
            this.RbbtInsCerosIzq.Id = "adxRibbonButton_d7691125be1046a491c3f8a4b968951f";
            this.RbbtInsCerosIzq.Image = 10;
            this.RbbtInsCerosIzq.ImageList = this.imlRibbon16;
            this.RbbtInsCerosIzq.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtInsCerosIzq.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtInsCerosIzq.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtInsCerosIzq_OnClick);
            // 
            // RbbtElimEspacios
            // 
            this.RbbtElimEspacios.Caption = "Trim Spaces within Cells";
            this.RbbtElimEspacios.Id = "adxRibbonButton_6625841b7c254bd5a2aef333188e990d";
            this.RbbtElimEspacios.Image = 11;
            this.RbbtElimEspacios.ImageList = this.imlRibbon16;
            this.RbbtElimEspacios.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtElimEspacios.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtElimEspacios.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtElimEspacios_OnClick);
            // 
            // RbgrAyuda
            // 
            this.RbgrAyuda.Caption = "Miroto";
            this.RbgrAyuda.Controls.Add(this.RbmnAyuda);
            this.RbgrAyuda.Id = "adxRibbonGroup_b2e422c8048a4c699eba043df8d928bf";
            this.RbgrAyuda.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // RbmnAyuda
            // 
            this.RbmnAyuda.Caption = "Help";
            this.RbmnAyuda.Controls.Add(this.RbbtAyuda);
            this.RbmnAyuda.Controls.Add(this.RbbtAcercaDe);
            this.RbmnAyuda.Controls.Add(this.RbbtRegistrarLicencia);
            this.RbmnAyuda.Id = "adxRibbonMenu_10b304c306ac49e8b4d6940340cc25ed";
            this.RbmnAyuda.Image = 7;
            this.RbmnAyuda.ImageList = this.imlRibbon32;
            this.RbmnAyuda.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbmnAyuda.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbmnAyuda.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            // 
            // RbbtAyuda
            // 
            this.RbbtAyuda.Caption = "Help";
            this.RbbtAyuda.Id = "adxRibbonButton_4dbecbf60c164e078d344e7e19447a02";
            this.RbbtAyuda.Image = 12;
            this.RbbtAyuda.ImageList = this.imlRibbon16;
            this.RbbtAyuda.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtAyuda.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtAyuda.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtAyuda_OnClick);
            // 
            // RbbtAcercaDe
            // 
            this.RbbtAcercaDe.Caption = "About...";
            this.RbbtAcercaDe.Id = "adxRibbonButton_df0f8e850f334bfa873ad0c2f71f807b";
            this.RbbtAcercaDe.Image = 13;
            this.RbbtAcercaDe.ImageList = this.imlRibbon16;
            this.RbbtAcercaDe.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtAcercaDe.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtAcercaDe.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtAcercaDe_OnClick);
            // 
            // RbbtRegistrarLicencia
            // 
            this.RbbtRegistrarLicencia.Caption = "Activate License...";
            this.RbbtRegistrarLicencia.Id = "adxRibbonButton_b23f1d74c0ee4bb39c75cc64deac4a52";
            this.RbbtRegistrarLicencia.Image = 14;
            this.RbbtRegistrarLicencia.ImageList = this.imlRibbon16;
            this.RbbtRegistrarLicencia.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RbbtRegistrarLicencia.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RbbtRegistrarLicencia.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RbbtRegistrarLicencia_OnClick);
            // 
            // adxExcelEvents
            // 
            this.adxExcelEvents.WorkbookDeactivate += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.adxExcelEvents_WorkbookDeactivate);
            this.adxExcelEvents.WorkbookActivate += new AddinExpress.MSO.ADXHostActiveObject_EventHandler(this.adxExcelEvents_WorkbookActivate);
            // 
            // AddinModule
            // 
            this.AddinName = "ReportInverter";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.OnRibbonLoaded += new AddinExpress.MSO.ADXRibbonLoaded_EventHandler(this.AddinModule_OnRibbonLoaded);
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);

        }
        #endregion
        
        public override IContainer GetContainer() {
            if (components == null) {
                components = new System.ComponentModel.Container();
            }
            return components;
        }
        
        [ComRegisterFunction()]
        public static void AddinRegister(System.Type t){
          ADXAddinModule.ADXRegister(t);
        }
        
        [ComUnregisterFunction()]
        public static void AddinUnregister(System.Type t){
          ADXAddinModule.ADXUnregister(t);
        }
        
        public override
      void UninstallControls() {
            base.UninstallControls();
        }
        
        public Excel._Application ExcelApp{
            get{ 
                return this.HostApplication as Excel._Application;
            }
        }

        private void TransponEtiquetas_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TransposeDataLabels transp = new TransposeDataLabels();
            transp.ShowDialog();
            transp.Dispose();
        }

        private void FusionaRegsCamposDebajo_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            LineUpMultiLineRecs fusionar = new LineUpMultiLineRecs();
            fusionar.ShowDialog();
            fusionar.Dispose();
        }

        private void ReplicaEncabPies_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ReplicateHeadersFooters replicar = new ReplicateHeadersFooters();
            replicar.ShowDialog();
            replicar.Dispose();
        }

        private void ReplicaCamposAbajo_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ReplicateGroupFields replicate = new ReplicateGroupFields();
            replicate.ShowDialog();
            replicate.Dispose();
        }

        private void TransponRenEnCols_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TransposeCrossTables transponer = new TransposeCrossTables();
            transponer.ShowDialog();
            transponer.Dispose();
        }

        private void BuscarDatElimRens_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_DeleteRows BuscaYEliminaRens = new FindD_DeleteRows();
            BuscaYEliminaRens.ShowDialog();
            BuscaYEliminaRens.Dispose();
        }

        private void BuscaDatReubica_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_ExtractDataTypes BuscarDatosReubicarlos = new FindD_ExtractDataTypes();
            BuscarDatosReubicarlos.ShowDialog();
            BuscarDatosReubicarlos.Dispose();
        }

        private void BuscaPtrDesplazCeldas_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_ShiftCells BuscaPParaDesplazarCeldas = new FindD_ShiftCells();
            BuscaPParaDesplazarCeldas.ShowDialog();
            BuscaPParaDesplazarCeldas.Dispose();
        }

        private void BuscaPtrInsRens_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindDP_InsertRows BuscaPParaInsertarCeldas = new FindDP_InsertRows();
            BuscaPParaInsertarCeldas.ShowDialog();
            BuscaPParaInsertarCeldas.Dispose();
        }

        private void EliminaHilerasVacias_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            DeleteBlankRows_Cols eliminar = new DeleteBlankRows_Cols();
            eliminar.ShowDialog();
            eliminar.Dispose();
        }

        private void EliminaEspacios_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TrimSpacesWithinCells eliminar = new TrimSpacesWithinCells();
            eliminar.ShowDialog();
            eliminar.Dispose();
        }

        private void SegmentaColDatos_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            SplitTextToCols datosDesagrupados = new SplitTextToCols();
            datosDesagrupados.ShowDialog();
            datosDesagrupados.Dispose();
        }

        private void SegmentaDatRepRens_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            SplitTextToRows datosDesagrupados = new SplitTextToRows();
            datosDesagrupados.ShowDialog();
            datosDesagrupados.Dispose();
        }

        private void ConcatenaCols_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ConcatenateCols concatenar = new ConcatenateCols();
            concatenar.ShowDialog();
            concatenar.Dispose();
        }

        private void InsertarCerosIzq_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            PadOutWithLeadingZeros insertarCeros = new PadOutWithLeadingZeros();
            insertarCeros.ShowDialog();
            insertarCeros.Dispose();
        }

        private void DesagrupaCeldas_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            Unmerge_RepCells desagrupar = new Unmerge_RepCells();
            desagrupar.ShowDialog();
            desagrupar.Dispose();
        }

        private void EtiquetaColores_Click(object sender) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            EncodeColors.EtiquetarColores();
        }

        private void Ayudar_Click(object sender) {
            VirtualForm ayuda = new VirtualForm();
            ayuda.ShowDialog();
            ayuda.Dispose();
        }
        
        private void AcercaDe_Click(object sender) {
            About acercaDe = new About();
            acercaDe.ShowDialog();
            acercaDe.Dispose();
        }

        private void RbbtTransEtiq_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TransposeDataLabels transp = new TransposeDataLabels();
            transp.ShowDialog();
            transp.Dispose();
        }

        private void RbbtTransRens_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TransposeCrossTables transponer = new TransposeCrossTables();
            transponer.ShowDialog();
            transponer.Dispose();
        }

        private void RbbtFusionarFilas_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            LineUpMultiLineRecs fusionar = new LineUpMultiLineRecs();
            fusionar.ShowDialog();
            fusionar.Dispose();
        }

        private void RbbtRepEncPies_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ReplicateHeadersFooters replicar = new ReplicateHeadersFooters();
            replicar.ShowDialog();
            replicar.Dispose();
        }

        private void RbbtRepTits_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ReplicateGroupFields replicate = new ReplicateGroupFields();
            replicate.ShowDialog();
            replicate.Dispose();
        }

        private void RbbtBuscaElimRens_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_DeleteRows BuscaYEliminaRens = new FindD_DeleteRows();
            BuscaYEliminaRens.ShowDialog();
            BuscaYEliminaRens.Dispose();
        }

        private void RbbtBuscarReubic_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_ExtractDataTypes BuscarDatosReubicarlos = new FindD_ExtractDataTypes();
            BuscarDatosReubicarlos.ShowDialog();
            BuscarDatosReubicarlos.Dispose();
        }

        private void RbbtBuscarDesplazCeldas_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindD_ShiftCells BuscaPParaDesplazarCeldas = new FindD_ShiftCells();
            BuscaPParaDesplazarCeldas.ShowDialog();
            BuscaPParaDesplazarCeldas.Dispose();
        }

        private void RbbtBuscarInsRens_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            FindDP_InsertRows BuscaPParaInsertarCeldas = new FindDP_InsertRows();
            BuscaPParaInsertarCeldas.ShowDialog();
            BuscaPParaInsertarCeldas.Dispose();
        }

        private void RbbtSegColDatos_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            SplitTextToCols datosDesagrupados = new SplitTextToCols();
            datosDesagrupados.ShowDialog();
            datosDesagrupados.Dispose();
        }

        private void RbbtSegDatRepRens_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            SplitTextToRows datosDesagrupados = new SplitTextToRows();
            datosDesagrupados.ShowDialog();
            datosDesagrupados.Dispose();
        }

        private void RbbtConcatenaCols_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            ConcatenateCols concatenar = new ConcatenateCols();
            concatenar.ShowDialog();
            concatenar.Dispose();
        }

        private void RbbtInsCerosIzq_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            PadOutWithLeadingZeros insertarCeros = new PadOutWithLeadingZeros();
            insertarCeros.ShowDialog();
            insertarCeros.Dispose();
        }

        private void RbbtElimHilerasVacias_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            DeleteBlankRows_Cols eliminar = new DeleteBlankRows_Cols();
            eliminar.ShowDialog();
            eliminar.Dispose();
        }

        private void RbbtElimEspacios_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            TrimSpacesWithinCells eliminar = new TrimSpacesWithinCells();
            eliminar.ShowDialog();
            eliminar.Dispose();
        }

        private void RbbtDesagrupaCeldas_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            Unmerge_RepCells desagrupar = new Unmerge_RepCells();
            desagrupar.ShowDialog();
            desagrupar.Dispose();
        }

        private void RbbtEtiquetaColores_OnClick(object sender, IRibbonControl control, bool pressed) {
            if (!Supp.evaluacion()) {   //Interlock
                return;
            }
            EncodeColors.EtiquetarColores();
        }

        private void RbbtAyuda_OnClick(object sender, IRibbonControl control, bool pressed) {
            VirtualForm ayuda = new VirtualForm();
            ayuda.Hide();
            ayuda.ShowDialog();
            ayuda.Dispose();
        }

        private void RbbtAcercaDe_OnClick(object sender, IRibbonControl control, bool pressed) {
            About acercaDe = new About();
            acercaDe.ShowDialog();
            acercaDe.Dispose();
        }

        private void RbbtRegistrarLicencia_OnClick(object sender, IRibbonControl control, bool pressed) {
            opcionActivarLicencia();
        }

        private void RegistrarLicencia_Click(object sender) {
            opcionActivarLicencia();
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e) {
            Supp.eval = true;
            AssemblyProductAttribute[] customAttributes = (AssemblyProductAttribute[])Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            Supp.productName = customAttributes[0].Product;
        }
        
        private void AddinModule_OnRibbonLoaded(object sender, IRibbonUI ribbon) {
        }

        private void iniciaMenu() {
            String puntosSusp = "...";

            // MENU CONVERTIR FORMATOS DE DATOS
            this.ConversionFormatos.Caption = MenuResources.MENU_ConvertDataTemplates;
            this.RbgrConvFormatos.Caption = MenuResources.MENU_ConvertDataTemplates;

            // MENU TRANSPONER ETIQUETAS
            this.TransponEtiquetas.Caption = MenuResources.MENU_TranspLabels + puntosSusp;
            this.RbbtTransEtiq.Caption = MenuResources.MENU_TranspLabels;

            // MENU TRANSPONER TABLAS CRUZADAS
            this.TransponRensACols.Caption = MenuResources.MENU_TranspCrossTables + puntosSusp;
            this.RbbtTransRensACol.Caption = MenuResources.MENU_TranspCrossTables;

            // MENU FUSIONAR FILAS
            this.FusionaRegsCamposDebajo.Caption = MenuResources.MENU_LineUpRecords + puntosSusp;
            this.RbbtFusionarFilas.Caption = MenuResources.MENU_LineUpRecords;

            // MENU REPLICAR ENCABEZADOS/PIES DE GRUPO
            this.ReplicaEncabPies.Caption = MenuResources.MENU_RepHeaders2 + puntosSusp;
            this.RbbtRepEncPies.Caption = MenuResources.MENU_RepHeaders;

            // MENU REPLICAR CAMPOS AGRUPADORES
            this.ReplicaCamposAbajo.Caption = MenuResources.MENU_RepGroupFields + puntosSusp;
            this.RbbtRepTits.Caption = MenuResources.MENU_RepGroupFields;

            // MENU BUSCAR Y REFORMATEAR
            this.BuscarReformatear.Caption = MenuResources.MENU_FindReformat;
            this.RbgrBusqReformatear.Caption = MenuResources.MENU_FindReformat;

            // SUBMENÚ BUSCAR DATOS
            this.RbmnBuscarDatos.Caption = MenuResources.MENU_FindData;

            // MENU BUSCAR DATOS - REUBICARLOS
            this.BuscaDatReubica.Caption = MenuResources.MENU_ExtractDataTypes2 + puntosSusp;
            this.RbbtBuscarReubic.Caption = MenuResources.MENU_ExtractDataTypes;

            // MENU BUSCAR DATOS - ELIMINAR RENGLONES
            this.BuscaDatosElimRens.Caption = MenuResources.MENU_FindDataDeleteRows2 + puntosSusp;
            this.RbbtBuscaElimRens.Caption = MenuResources.MENU_FindDataDeleteRows;

            // SUBMENÚ BUSCAR PATRÓN DE DATOS
            this.RbmnBuscarPtrDat.Caption = MenuResources.MENU_FindDataPattern;

            // MENU BUSCAR PATRÓN DE DATOS - DESPLAZAR CELDAS
            this.BuscaPtrDesplazCeldas.Caption = MenuResources.MENU_FindPatternShiftCells2 + puntosSusp;
            this.RbbtBuscarDesplazarCeldas.Caption = MenuResources.MENU_FindPatternShiftCells;

            // MENU BUSCAR PATRÓN DE DATOS - INSERTAR RENGLONES
            this.BuscaPtrInsRens.Caption = MenuResources.MENU_FindPatternInsRows2 + puntosSusp;
            this.RbbtBuscarInsRens.Caption = MenuResources.MENU_FindPatternInsRows;

            // MENU REFORMATEAR
            this.Reformatear.Caption = MenuResources.MENU_Reformat;
            this.RbgrReformatear.Caption = MenuResources.MENU_Reformat;

            // MENU REFORMATEAR - ELIMINAR HILERAS VACÍAS
            this.EliminaHilerasVacias.Caption = MenuResources.MENU_DeleteEmptyLines + puntosSusp;
            this.RbbtElimHilerasVacias.Caption = MenuResources.MENU_DeleteEmptyLines;

            // MENU REFORMATEAR - DESAGRUPAR CELDAS
            this.DesagrupaCeldas.Caption = MenuResources.MENU_UnmergeRepCells + puntosSusp;
            this.RbbtDesagrupaCeldas.Caption = MenuResources.MENU_UnmergeRepCells;

            // MENU REFORMATEAR - ETIQUETAR COLORES
            this.EtiquetaColores.Caption = MenuResources.MENU_EncodeColors + puntosSusp;
            this.RbbtEtiquetaColores.Caption = MenuResources.MENU_EncodeColors;

            // MENU TRANSFORMAR DATOS
            this.ModificacionDatos.Caption = MenuResources.MENU_TransformData;
            this.RbgrTransformaDatos.Caption = MenuResources.MENU_TransformData;

            // MENU TRANSFORMAR DATOS - SEGMENTAR TEXTO
            this.RblbSegTexto.Caption = MenuResources.MENU_SplitText;

            // MENU TRANSFORMAR DATOS - SEGMENTAR TEXTO A COLUMNAS
            this.SegmentaColDatos.Caption = MenuResources.MENU_SplitTextToCols2 + puntosSusp;
            this.RbbtSegColDatos.Caption = MenuResources.MENU_SplitTextToCols;

            // MENU TRANSFORMAR DATOS - SEGMENTAR TEXTO A RENGLONES
            this.SegmentaDatRepRens.Caption = MenuResources.MENU_SplitTextToRows2 + puntosSusp;
            this.RbbtSegDatRepRens.Caption = MenuResources.MENU_SplitTextToRows;
            
            // MENU TRANSFORMAR DATOS - CONCATENAR COLUMNAS
            this.ConcatenaCols.Caption = MenuResources.MENU_ConcatColData + puntosSusp;
            this.RbbtConcatenaCols.Caption = MenuResources.MENU_ConcatColData;

            // MENU TRANSFORMAR DATOS - INSERTAR CEROS A LA IZQUIERDA
            this.InsertarCerosIzq.Caption = MenuResources.MENU_PadLeadingZeros + puntosSusp;
            this.RbbtInsCerosIzq.Caption = MenuResources.MENU_PadLeadingZeros;

            // MENU TRANSFORMAR DATOS - ELIMINAR ESPACIOS EN BLANCO
            this.EliminaEspacios.Caption = MenuResources.MENU_RemoveSpaces + puntosSusp;
            this.RbbtElimEspacios.Caption = MenuResources.MENU_RemoveSpaces;

            // MENU AYUDA
            this.Ayuda.Caption = MenuResources.MENU_Help;
            this.RbmnAyuda.Caption = MenuResources.MENU_Help;

            // MENU AYUDA - AYUDAR
            this.Ayudar.Caption = MenuResources.MENU_HelpButton;
            this.RbbtAyuda.Caption = MenuResources.MENU_HelpButton;

            // MENU AYUDA - ACERCA DE
            this.AcercaDe.Caption = MenuResources.MENU_About;
            this.RbbtAcercaDe.Caption = MenuResources.MENU_About;

            // MENU AYUDA - REGISTRAR LICENCIA
            this.RegistrarLicencia.Caption = MenuResources.MENU_RegisterLicense;
            this.RbbtRegistrarLicencia.Caption = MenuResources.MENU_RegisterLicense;
        }

        private void opcionActivarLicencia() {
            AuthenticatedLicenseProvider2 lprov = new AuthenticatedLicenseProvider2();
            AuthenticatedLicense license = lprov.GetLicense(Supp.LICENSE_PARAMETERS, Supp.licenseFile, true);
            if (license != null) {
                MessageBox.Show(string.Format(LicenseResources.ActivationOkMsg, Supp.productName), Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                AuthenticatedLicenseInstallForm licenseInstallForm = new AuthenticatedLicenseInstallForm(Supp.preActPassw, Supp.preActLicenseFile);
                licenseInstallForm.ProductName = Supp.productName;
                licenseInstallForm.ShowDialog(Supp.licenseFile, null);
            }
        }

        private void adxExcelEvents_WorkbookActivate(object sender, object hostObj) {
            this.TransponEtiquetas.Enabled = true;
            this.RbbtTransEtiq.Enabled = true;

            this.TransponRensACols.Enabled = true;
            this.RbbtTransRensACol.Enabled = true;

            this.FusionaRegsCamposDebajo.Enabled = true;
            this.RbbtFusionarFilas.Enabled = true;

            this.ReplicaEncabPies.Enabled = true;
            this.RbbtRepEncPies.Enabled = true;

            this.ReplicaCamposAbajo.Enabled = true;
            this.RbbtRepTits.Enabled = true;

            this.BuscaDatReubica.Enabled = true;
            this.RbbtBuscarReubic.Enabled = true;

            this.BuscaDatosElimRens.Enabled = true;
            this.RbbtBuscaElimRens.Enabled = true;

            this.BuscaPtrDesplazCeldas.Enabled = true;
            this.RbbtBuscarDesplazarCeldas.Enabled = true;

            this.BuscaPtrInsRens.Enabled = true;
            this.RbbtBuscarInsRens.Enabled = true;

            this.EliminaHilerasVacias.Enabled = true;
            this.RbbtElimHilerasVacias.Enabled = true;

            this.EliminaEspacios.Enabled = true;
            this.RbbtElimEspacios.Enabled = true;

            this.SegmentaColDatos.Enabled = true;
            this.RbbtSegColDatos.Enabled = true;

            this.SegmentaDatRepRens.Enabled = true;
            this.RbbtSegDatRepRens.Enabled = true;

            this.ConcatenaCols.Enabled = true;
            this.RbbtConcatenaCols.Enabled = true;

            this.InsertarCerosIzq.Enabled = true;
            this.RbbtInsCerosIzq.Enabled = true;

            this.DesagrupaCeldas.Enabled = true;
            this.RbbtDesagrupaCeldas.Enabled = true;

            this.EtiquetaColores.Enabled = true;
            this.RbbtEtiquetaColores.Enabled = true;

        }

        private void adxExcelEvents_WorkbookDeactivate(object sender, object hostObj) {
            this.TransponEtiquetas.Enabled = false;
            this.RbbtTransEtiq.Enabled = false;

            this.TransponRensACols.Enabled = false;
            this.RbbtTransRensACol.Enabled = false;

            this.FusionaRegsCamposDebajo.Enabled = false;
            this.RbbtFusionarFilas.Enabled = false;

            this.ReplicaEncabPies.Enabled = false;
            this.RbbtRepEncPies.Enabled = false;

            this.ReplicaCamposAbajo.Enabled = false;
            this.RbbtRepTits.Enabled = false;

            this.BuscaDatReubica.Enabled = false;
            this.RbbtBuscarReubic.Enabled = false;

            this.BuscaDatosElimRens.Enabled = false;
            this.RbbtBuscaElimRens.Enabled = false;

            this.BuscaPtrDesplazCeldas.Enabled = false;
            this.RbbtBuscarDesplazarCeldas.Enabled = false;

            this.BuscaPtrInsRens.Enabled = false;
            this.RbbtBuscarInsRens.Enabled = false;

            this.EliminaHilerasVacias.Enabled = false;
            this.RbbtElimHilerasVacias.Enabled = false;

            this.EliminaEspacios.Enabled = false;
            this.RbbtElimEspacios.Enabled = false;

            this.SegmentaColDatos.Enabled = false;
            this.RbbtSegColDatos.Enabled = false;

            this.SegmentaDatRepRens.Enabled = false;
            this.RbbtSegDatRepRens.Enabled = false;

            this.ConcatenaCols.Enabled = false;
            this.RbbtConcatenaCols.Enabled = false;

            this.InsertarCerosIzq.Enabled = false;
            this.RbbtInsCerosIzq.Enabled = false;

            this.DesagrupaCeldas.Enabled = false;
            this.RbbtDesagrupaCeldas.Enabled = false;

            this.EtiquetaColores.Enabled = false;
            this.RbbtEtiquetaColores.Enabled = false;

        }

    }
}
