namespace ReportInverter {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MsgsResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MsgsResources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ReportInverter.MsgsResources", typeof(MsgsResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string MSG_AFUERA_FILA {
            get {
                return ResourceManager.GetString("MSG_AFUERA_FILA", resourceCulture);
            }
        }
        internal static string MSG_AREA_AFUERA {
            get {
                return ResourceManager.GetString("MSG_AREA_AFUERA", resourceCulture);
            }
        }
        internal static string MSG_AREA_DAT_VACIA {
            get {
                return ResourceManager.GetString("MSG_AREA_DAT_VACIA", resourceCulture);
            }
        }
        internal static string MSG_AREA_FTE_VACIA {
            get {
                return ResourceManager.GetString("MSG_AREA_FTE_VACIA", resourceCulture);
            }
        }
        internal static string MSG_AREA_SEL_VACIA {
            get {
                return ResourceManager.GetString("MSG_AREA_SEL_VACIA", resourceCulture);
            }
        }
        internal static string MSG_BLANCOS_EXC {
            get {
                return ResourceManager.GetString("MSG_BLANCOS_EXC", resourceCulture);
            }
        }
        internal static string MSG_CAMBIO_HOJA {
            get {
                return ResourceManager.GetString("MSG_CAMBIO_HOJA", resourceCulture);
            }
        }
        internal static string MSG_CAMPOS_DISC {
            get {
                return ResourceManager.GetString("MSG_CAMPOS_DISC", resourceCulture);
            }
        }
        internal static string MSG_CELDAS_REP {
            get {
                return ResourceManager.GetString("MSG_CELDAS_REP", resourceCulture);
            }
        }
        internal static string MSG_COL_A_SEGMENTAR {
            get {
                return ResourceManager.GetString("MSG_COL_A_SEGMENTAR", resourceCulture);
            }
        }
        internal static string MSG_COL_DESTINO {
            get {
                return ResourceManager.GetString("MSG_COL_DESTINO", resourceCulture);
            }
        }
        internal static string MSG_COLS_OCUP {
            get {
                return ResourceManager.GetString("MSG_COLS_OCUP", resourceCulture);
            }
        }
        internal static string MSG_CONTIGUOUS_COLS {
            get {
                return ResourceManager.GetString("MSG_CONTIGUOUS_COLS", resourceCulture);
            }
        }
        internal static string MSG_DELIM {
            get {
                return ResourceManager.GetString("MSG_DELIM", resourceCulture);
            }
        }
        internal static string MSG_DESTINO_OCUP {
            get {
                return ResourceManager.GetString("MSG_DESTINO_OCUP", resourceCulture);
            }
        }
        internal static string MSG_ENC_HUERF_PROC {
            get {
                return ResourceManager.GetString("MSG_ENC_HUERF_PROC", resourceCulture);
            }
        }
        internal static string MSG_ERROR {
            get {
                return ResourceManager.GetString("MSG_ERROR", resourceCulture);
            }
        }
        internal static string MSG_ERROR_AL_REUBICAR {
            get {
                return ResourceManager.GetString("MSG_ERROR_AL_REUBICAR", resourceCulture);
            }
        }
        internal static string MSG_ETIQS_EXC_RENS {
            get {
                return ResourceManager.GetString("MSG_ETIQS_EXC_RENS", resourceCulture);
            }
        }
        internal static string MSG_EVAL_LIM {
            get {
                return ResourceManager.GetString("MSG_EVAL_LIM", resourceCulture);
            }
        }
        internal static string MSG_EVAL_NO_LIMIT {
            get {
                return ResourceManager.GetString("MSG_EVAL_NO_LIMIT", resourceCulture);
            }
        }
        internal static string MSG_EXCEL_APP {
            get {
                return ResourceManager.GetString("MSG_EXCEL_APP", resourceCulture);
            }
        }
        internal static string MSG_FILA_DESPLAZAR {
            get {
                return ResourceManager.GetString("MSG_FILA_DESPLAZAR", resourceCulture);
            }
        }
        internal static string MSG_FILA_ENC {
            get {
                return ResourceManager.GetString("MSG_FILA_ENC", resourceCulture);
            }
        }
        internal static string MSG_FILA_PATRON {
            get {
                return ResourceManager.GetString("MSG_FILA_PATRON", resourceCulture);
            }
        }
        internal static string MSG_FOOTER {
            get {
                return ResourceManager.GetString("MSG_FOOTER", resourceCulture);
            }
        }
        internal static string MSG_FOOTERS {
            get {
                return ResourceManager.GetString("MSG_FOOTERS", resourceCulture);
            }
        }
        internal static string MSG_FORMATOS {
            get {
                return ResourceManager.GetString("MSG_FORMATOS", resourceCulture);
            }
        }
        internal static string MSG_HEADER {
            get {
                return ResourceManager.GetString("MSG_HEADER", resourceCulture);
            }
        }
        internal static string MSG_HEADERS {
            get {
                return ResourceManager.GetString("MSG_HEADERS", resourceCulture);
            }
        }
        internal static string MSG_HOJA_VACIA {
            get {
                return ResourceManager.GetString("MSG_HOJA_VACIA", resourceCulture);
            }
        }
        internal static string MSG_LIC_KEY {
            get {
                return ResourceManager.GetString("MSG_LIC_KEY", resourceCulture);
            }
        }
        internal static string MSG_LIC_REG {
            get {
                return ResourceManager.GetString("MSG_LIC_REG", resourceCulture);
            }
        }
        internal static string MSG_LIC_UNREG {
            get {
                return ResourceManager.GetString("MSG_LIC_UNREG", resourceCulture);
            }
        }
        internal static string MSG_LIM_AREA_RECORTADA {
            get {
                return ResourceManager.GetString("MSG_LIM_AREA_RECORTADA", resourceCulture);
            }
        }
        internal static string MSG_LIM_FUERA_RANGO {
            get {
                return ResourceManager.GetString("MSG_LIM_FUERA_RANGO", resourceCulture);
            }
        }
        internal static string MSG_LIM_UNA_VEZ {
            get {
                return ResourceManager.GetString("MSG_LIM_UNA_VEZ", resourceCulture);
            }
        }
        internal static string MSG_LONG_MAY_MAX {
            get {
                return ResourceManager.GetString("MSG_LONG_MAY_MAX", resourceCulture);
            }
        }
        internal static string MSG_MAS_UNA_COL {
            get {
                return ResourceManager.GetString("MSG_MAS_UNA_COL", resourceCulture);
            }
        }
        internal static string MSG_MAX_CELDAS {
            get {
                return ResourceManager.GetString("MSG_MAX_CELDAS", resourceCulture);
            }
        }
        internal static string MSG_MAX_UN_REN {
            get {
                return ResourceManager.GetString("MSG_MAX_UN_REN", resourceCulture);
            }
        }
        internal static string MSG_MOSTRAR_FORMATO {
            get {
                return ResourceManager.GetString("MSG_MOSTRAR_FORMATO", resourceCulture);
            }
        }
        internal static string MSG_NO_AGRUP {
            get {
                return ResourceManager.GetString("MSG_NO_AGRUP", resourceCulture);
            }
        }
        internal static string MSG_NO_DER_ABAJO {
            get {
                return ResourceManager.GetString("MSG_NO_DER_ABAJO", resourceCulture);
            }
        }
        internal static string MSG_NO_DESPLAZ {
            get {
                return ResourceManager.GetString("MSG_NO_DESPLAZ", resourceCulture);
            }
        }
        internal static string MSG_NUMS_NO_PUROS {
            get {
                return ResourceManager.GetString("MSG_NUMS_NO_PUROS", resourceCulture);
            }
        }
        internal static string MSG_OBJ_APLIC {
            get {
                return ResourceManager.GetString("MSG_OBJ_APLIC", resourceCulture);
            }
        }
        internal static string MSG_OCULTAR_FORMATO {
            get {
                return ResourceManager.GetString("MSG_OCULTAR_FORMATO", resourceCulture);
            }
        }
        internal static string MSG_OPC_NO_VALIDA {
            get {
                return ResourceManager.GetString("MSG_OPC_NO_VALIDA", resourceCulture);
            }
        }
        internal static string MSG_ORIGINAL_LAYOUT {
            get {
                return ResourceManager.GetString("MSG_ORIGINAL_LAYOUT", resourceCulture);
            }
        }
        internal static string MSG_PTR_NO_RECONOCIDO {
            get {
                return ResourceManager.GetString("MSG_PTR_NO_RECONOCIDO", resourceCulture);
            }
        }
        internal static string MSG_RANGO_CONTINUO {
            get {
                return ResourceManager.GetString("MSG_RANGO_CONTINUO", resourceCulture);
            }
        }
        internal static string MSG_RANGO_INVALIDO {
            get {
                return ResourceManager.GetString("MSG_RANGO_INVALIDO", resourceCulture);
            }
        }
        internal static string MSG_REGS_SIN_CAMPOS {
            get {
                return ResourceManager.GetString("MSG_REGS_SIN_CAMPOS", resourceCulture);
            }
        }
        internal static string MSG_REMP_DEST {
            get {
                return ResourceManager.GetString("MSG_REMP_DEST", resourceCulture);
            }
        }
        internal static string MSG_REN_REF {
            get {
                return ResourceManager.GetString("MSG_REN_REF", resourceCulture);
            }
        }
        internal static string MSG_RENS_FUERA_PATRON {
            get {
                return ResourceManager.GetString("MSG_RENS_FUERA_PATRON", resourceCulture);
            }
        }
        internal static string MSG_RENS_OCUP {
            get {
                return ResourceManager.GetString("MSG_RENS_OCUP", resourceCulture);
            }
        }
        internal static string MSG_RENS_REPLIC_VACIOS {
            get {
                return ResourceManager.GetString("MSG_RENS_REPLIC_VACIOS", resourceCulture);
            }
        }
        internal static string MSG_SEL_COL_VACIA {
            get {
                return ResourceManager.GetString("MSG_SEL_COL_VACIA", resourceCulture);
            }
        }
        internal static string MSG_SEL_COLORED_CELLS {
            get {
                return ResourceManager.GetString("MSG_SEL_COLORED_CELLS", resourceCulture);
            }
        }
        internal static string MSG_SEL_MENOR_DATOS {
            get {
                return ResourceManager.GetString("MSG_SEL_MENOR_DATOS", resourceCulture);
            }
        }
        internal static string MSG_SEL_UNA_CELDA {
            get {
                return ResourceManager.GetString("MSG_SEL_UNA_CELDA", resourceCulture);
            }
        }
        internal static string MSG_SEL_UNA_FILA {
            get {
                return ResourceManager.GetString("MSG_SEL_UNA_FILA", resourceCulture);
            }
        }
        internal static string MSG_SEL_VACIA_ABAJO {
            get {
                return ResourceManager.GetString("MSG_SEL_VACIA_ABAJO", resourceCulture);
            }
        }
        internal static string MSG_SIN_SEPARADOR {
            get {
                return ResourceManager.GetString("MSG_SIN_SEPARADOR", resourceCulture);
            }
        }
        internal static string MSG_TIPO_FECHA {
            get {
                return ResourceManager.GetString("MSG_TIPO_FECHA", resourceCulture);
            }
        }
        internal static string MSG_TXT_VACIO {
            get {
                return ResourceManager.GetString("MSG_TXT_VACIO", resourceCulture);
            }
        }
        internal static string MSG_UNA_COL {
            get {
                return ResourceManager.GetString("MSG_UNA_COL", resourceCulture);
            }
        }
        internal static string MSG_UNA_FILA_NO {
            get {
                return ResourceManager.GetString("MSG_UNA_FILA_NO", resourceCulture);
            }
        }
    }
}
