namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string KmkExplain_Group00_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_01_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_01_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_01_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_01_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_02_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_02_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_02_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_02_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_03_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_03_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_03_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_03_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_04_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_04_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_04_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_04_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_05_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_05_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_05_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_05_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_06_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_06_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_07_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_07_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_10", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group00_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_A_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_A_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_Spec {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_Spec", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_00_V_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_00_V_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_01_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_01_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_02_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_02_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_03_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_03_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_03_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_03_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_04_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_04_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_05_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_05_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group01_06_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group01_06_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_00_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_01_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_01_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_01_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_01_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_02_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_02_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_05_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_05_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_08_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_08_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_10", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_14 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_14", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_14_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_14_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_15 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_15", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_15_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_15_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_16 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_16", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_16_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_16_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_17 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_17", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_17_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_17_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_18 {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_18", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group02_18_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group02_18_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_00_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_08_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_08_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_09_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_09_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_10", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_10_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_10_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_11_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_11_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_12_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_12_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_13_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_13_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_14 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_14", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_14_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_14_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_14_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_14_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_15 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_15", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_15_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_15_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_15_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_15_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_16 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_16", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_16_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_16_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_17 {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_17", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group03_17_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group03_17_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_A {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_A", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_A_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_A_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_V {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_V", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_00_V_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_00_V_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_01_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_01_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_01_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_01_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_02_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_02_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_02_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_02_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_02_QTC2 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_02_QTC2", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_03_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_03_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_03_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_03_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_04_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_04_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_04_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_04_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_05_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_05_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_05_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_05_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_06_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_06_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_06_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_06_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_07_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_07_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_07_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_07_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_08_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_08_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_08_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_08_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_09_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_09_QAM", resourceCulture);
            }
        }
    }
}
