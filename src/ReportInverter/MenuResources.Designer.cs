namespace ReportInverter {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MenuResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MenuResources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ReportInverter.MenuResources", typeof(MenuResources).Assembly);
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
        internal static string MENU_About {
            get {
                return ResourceManager.GetString("MENU_About", resourceCulture);
            }
        }
        internal static string MENU_ConcatColData {
            get {
                return ResourceManager.GetString("MENU_ConcatColData", resourceCulture);
            }
        }
        internal static string MENU_ConvertDataTemplates {
            get {
                return ResourceManager.GetString("MENU_ConvertDataTemplates", resourceCulture);
            }
        }
        internal static string MENU_DeleteEmptyLines {
            get {
                return ResourceManager.GetString("MENU_DeleteEmptyLines", resourceCulture);
            }
        }
        internal static string MENU_EncodeColors {
            get {
                return ResourceManager.GetString("MENU_EncodeColors", resourceCulture);
            }
        }
        internal static string MENU_ExtractDataTypes {
            get {
                return ResourceManager.GetString("MENU_ExtractDataTypes", resourceCulture);
            }
        }
        internal static string MENU_ExtractDataTypes2 {
            get {
                return ResourceManager.GetString("MENU_ExtractDataTypes2", resourceCulture);
            }
        }
        internal static string MENU_FindData {
            get {
                return ResourceManager.GetString("MENU_FindData", resourceCulture);
            }
        }
        internal static string MENU_FindDataDeleteRows {
            get {
                return ResourceManager.GetString("MENU_FindDataDeleteRows", resourceCulture);
            }
        }
        internal static string MENU_FindDataDeleteRows2 {
            get {
                return ResourceManager.GetString("MENU_FindDataDeleteRows2", resourceCulture);
            }
        }
        internal static string MENU_FindDataPattern {
            get {
                return ResourceManager.GetString("MENU_FindDataPattern", resourceCulture);
            }
        }
        internal static string MENU_FindPatternInsRows {
            get {
                return ResourceManager.GetString("MENU_FindPatternInsRows", resourceCulture);
            }
        }
        internal static string MENU_FindPatternInsRows2 {
            get {
                return ResourceManager.GetString("MENU_FindPatternInsRows2", resourceCulture);
            }
        }
        internal static string MENU_FindPatternShiftCells {
            get {
                return ResourceManager.GetString("MENU_FindPatternShiftCells", resourceCulture);
            }
        }
        internal static string MENU_FindPatternShiftCells2 {
            get {
                return ResourceManager.GetString("MENU_FindPatternShiftCells2", resourceCulture);
            }
        }
        internal static string MENU_FindReformat {
            get {
                return ResourceManager.GetString("MENU_FindReformat", resourceCulture);
            }
        }
        internal static string MENU_Help {
            get {
                return ResourceManager.GetString("MENU_Help", resourceCulture);
            }
        }
        internal static string MENU_HelpButton {
            get {
                return ResourceManager.GetString("MENU_HelpButton", resourceCulture);
            }
        }
        internal static string MENU_LineUpRecords {
            get {
                return ResourceManager.GetString("MENU_LineUpRecords", resourceCulture);
            }
        }
        internal static string MENU_PadLeadingZeros {
            get {
                return ResourceManager.GetString("MENU_PadLeadingZeros", resourceCulture);
            }
        }
        internal static string MENU_Reformat {
            get {
                return ResourceManager.GetString("MENU_Reformat", resourceCulture);
            }
        }
        internal static string MENU_RegisterLicense {
            get {
                return ResourceManager.GetString("MENU_RegisterLicense", resourceCulture);
            }
        }
        internal static string MENU_RemoveSpaces {
            get {
                return ResourceManager.GetString("MENU_RemoveSpaces", resourceCulture);
            }
        }
        internal static string MENU_RepGroupFields {
            get {
                return ResourceManager.GetString("MENU_RepGroupFields", resourceCulture);
            }
        }
        internal static string MENU_RepHeaders {
            get {
                return ResourceManager.GetString("MENU_RepHeaders", resourceCulture);
            }
        }
        internal static string MENU_RepHeaders2 {
            get {
                return ResourceManager.GetString("MENU_RepHeaders2", resourceCulture);
            }
        }
        internal static string MENU_SplitText {
            get {
                return ResourceManager.GetString("MENU_SplitText", resourceCulture);
            }
        }
        internal static string MENU_SplitTextToCols {
            get {
                return ResourceManager.GetString("MENU_SplitTextToCols", resourceCulture);
            }
        }
        internal static string MENU_SplitTextToCols2 {
            get {
                return ResourceManager.GetString("MENU_SplitTextToCols2", resourceCulture);
            }
        }
        internal static string MENU_SplitTextToRows {
            get {
                return ResourceManager.GetString("MENU_SplitTextToRows", resourceCulture);
            }
        }
        internal static string MENU_SplitTextToRows2 {
            get {
                return ResourceManager.GetString("MENU_SplitTextToRows2", resourceCulture);
            }
        }
        internal static string MENU_TranspCrossTables {
            get {
                return ResourceManager.GetString("MENU_TranspCrossTables", resourceCulture);
            }
        }
        internal static string MENU_TranspLabels {
            get {
                return ResourceManager.GetString("MENU_TranspLabels", resourceCulture);
            }
        }
        internal static string MENU_TransformData {
            get {
                return ResourceManager.GetString("MENU_TransformData", resourceCulture);
            }
        }
        internal static string MENU_UnmergeRepCells {
            get {
                return ResourceManager.GetString("MENU_UnmergeRepCells", resourceCulture);
            }
        }
    }
}
