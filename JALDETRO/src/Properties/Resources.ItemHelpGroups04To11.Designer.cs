namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string KmkExplain_Group04_09_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_09_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_10_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_10_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_10_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_10_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_11_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_11_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_11_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_11_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_12_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_12_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_12_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_12_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_13_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_13_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_13_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_13_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_14_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_14_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_14_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_14_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_15_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_15_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_15_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_15_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_16_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_16_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_16_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_16_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_17_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_17_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_17_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_17_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_18_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_18_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_18_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_18_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_19_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_19_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group04_19_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group04_19_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_00_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_00_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_00_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_01_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_01_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_01_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_01_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_02_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_02_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_02_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_02_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_03_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_03_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_03_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_03_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_04_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_04_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_04_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_04_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_05_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_05_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_05_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_05_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_06_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_06_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_06_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_06_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_07_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_07_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_07_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_07_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_08_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_08_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_08_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_08_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_09_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_09_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_09_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_09_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_10_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_10_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_10_QHM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_10_QHM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group05_11_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group05_11_QAM", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group06_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group06_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_05_QTC2 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_05_QTC2", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group07_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group07_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group08_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group08_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_10", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_13_FromV200 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_13_FromV200", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_14 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_14", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_14_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_14_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_15 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_15", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_15_QTC2 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_15_QTC2", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_15_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_15_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_16 {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_16", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group09_16_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group09_16_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_10", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_14 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_14", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_14_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_14_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_15 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_15", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_15_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_15_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_16 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_16", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_16_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_16_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_17 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_17", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_17_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_17_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_18 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_18", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_18_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_18_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_19 {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_19", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group10_19_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group10_19_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_00", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_00_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_00_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_01 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_01", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_01_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_01_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_02 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_02", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_02_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_02_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_03 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_03", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_03_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_03_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_04 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_04", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_04_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_04_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_05 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_05", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_05_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_05_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_06 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_06", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_06_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_06_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_07 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_07", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_07_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_07_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_08 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_08", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_08_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_08_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_09 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_09", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_09_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_09_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_10 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_10", resourceCulture);
            }
        }
    }
}
