namespace JALDETRO.Properties {
    internal partial class Resources {
        internal static string FormSIF_S_78 {
            get {
                return ResourceManager.GetString("FormSIF_S_78", resourceCulture);
            }
        }
        internal static string FormSIF_S_79 {
            get {
                return ResourceManager.GetString("FormSIF_S_79", resourceCulture);
            }
        }
        internal static string FormSIF_S_80 {
            get {
                return ResourceManager.GetString("FormSIF_S_80", resourceCulture);
            }
        }
        internal static string FormSIF_S_81 {
            get {
                return ResourceManager.GetString("FormSIF_S_81", resourceCulture);
            }
        }
        internal static string FormSIF_S_82 {
            get {
                return ResourceManager.GetString("FormSIF_S_82", resourceCulture);
            }
        }
        internal static string FormSIF_S_83 {
            get {
                return ResourceManager.GetString("FormSIF_S_83", resourceCulture);
            }
        }
        internal static string FormSIF_S_84 {
            get {
                return ResourceManager.GetString("FormSIF_S_84", resourceCulture);
            }
        }
        internal static string FormSIF_S_85 {
            get {
                return ResourceManager.GetString("FormSIF_S_85", resourceCulture);
            }
        }
        internal static string FormSIF_S_86 {
            get {
                return ResourceManager.GetString("FormSIF_S_86", resourceCulture);
            }
        }
        internal static string FormSIF_S_87 {
            get {
                return ResourceManager.GetString("FormSIF_S_87", resourceCulture);
            }
        }
        internal static string FormSIF_S_88 {
            get {
                return ResourceManager.GetString("FormSIF_S_88", resourceCulture);
            }
        }
        internal static string FormSIF_S_89 {
            get {
                return ResourceManager.GetString("FormSIF_S_89", resourceCulture);
            }
        }
        internal static string FormSIF_S_90 {
            get {
                return ResourceManager.GetString("FormSIF_S_90", resourceCulture);
            }
        }
        internal static string FormSIF_S_91 {
            get {
                return ResourceManager.GetString("FormSIF_S_91", resourceCulture);
            }
        }
        internal static string FormSIF_S_92 {
            get {
                return ResourceManager.GetString("FormSIF_S_92", resourceCulture);
            }
        }
        internal static string FormSIF_S_93 {
            get {
                return ResourceManager.GetString("FormSIF_S_93", resourceCulture);
            }
        }
        internal static string FormSIF_S_94 {
            get {
                return ResourceManager.GetString("FormSIF_S_94", resourceCulture);
            }
        }
        internal static string FormSIF_S_95 {
            get {
                return ResourceManager.GetString("FormSIF_S_95", resourceCulture);
            }
        }
        internal static string FormSIF_S_96 {
            get {
                return ResourceManager.GetString("FormSIF_S_96", resourceCulture);
            }
        }
        internal static string FormSIF_S_97 {
            get {
                return ResourceManager.GetString("FormSIF_S_97", resourceCulture);
            }
        }
        internal static string FormSIF_S_98 {
            get {
                return ResourceManager.GetString("FormSIF_S_98", resourceCulture);
            }
        }
        internal static string FormSIF_S_99 {
            get {
                return ResourceManager.GetString("FormSIF_S_99", resourceCulture);
            }
        }
        internal static string formStatus_00 {
            get {
                return ResourceManager.GetString("formStatus_00", resourceCulture);
            }
        }
        internal static string formStatus_01 {
            get {
                return ResourceManager.GetString("formStatus_01", resourceCulture);
            }
        }
        internal static string formStatus_02 {
            get {
                return ResourceManager.GetString("formStatus_02", resourceCulture);
            }
        }
        internal static string formStatusFlg_00 {
            get {
                return ResourceManager.GetString("formStatusFlg_00", resourceCulture);
            }
        }
        internal static string formStatusFlg_00_R {
            get {
                return ResourceManager.GetString("formStatusFlg_00_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_01 {
            get {
                return ResourceManager.GetString("formStatusFlg_01", resourceCulture);
            }
        }
        internal static string formStatusFlg_01_R {
            get {
                return ResourceManager.GetString("formStatusFlg_01_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_02 {
            get {
                return ResourceManager.GetString("formStatusFlg_02", resourceCulture);
            }
        }
        internal static string formStatusFlg_02_R {
            get {
                return ResourceManager.GetString("formStatusFlg_02_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_03 {
            get {
                return ResourceManager.GetString("formStatusFlg_03", resourceCulture);
            }
        }
        internal static string formStatusFlg_03_R {
            get {
                return ResourceManager.GetString("formStatusFlg_03_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_04 {
            get {
                return ResourceManager.GetString("formStatusFlg_04", resourceCulture);
            }
        }
        internal static string formStatusFlg_04_R {
            get {
                return ResourceManager.GetString("formStatusFlg_04_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_05 {
            get {
                return ResourceManager.GetString("formStatusFlg_05", resourceCulture);
            }
        }
        internal static string formStatusFlg_05_R {
            get {
                return ResourceManager.GetString("formStatusFlg_05_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_06 {
            get {
                return ResourceManager.GetString("formStatusFlg_06", resourceCulture);
            }
        }
        internal static string formStatusFlg_06_R {
            get {
                return ResourceManager.GetString("formStatusFlg_06_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_07 {
            get {
                return ResourceManager.GetString("formStatusFlg_07", resourceCulture);
            }
        }
        internal static string formStatusFlg_07_R {
            get {
                return ResourceManager.GetString("formStatusFlg_07_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_08 {
            get {
                return ResourceManager.GetString("formStatusFlg_08", resourceCulture);
            }
        }
        internal static string formStatusFlg_08_R {
            get {
                return ResourceManager.GetString("formStatusFlg_08_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_09 {
            get {
                return ResourceManager.GetString("formStatusFlg_09", resourceCulture);
            }
        }
        internal static string formStatusFlg_09_R {
            get {
                return ResourceManager.GetString("formStatusFlg_09_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_10 {
            get {
                return ResourceManager.GetString("formStatusFlg_10", resourceCulture);
            }
        }
        internal static string formStatusFlg_10_R {
            get {
                return ResourceManager.GetString("formStatusFlg_10_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_11 {
            get {
                return ResourceManager.GetString("formStatusFlg_11", resourceCulture);
            }
        }
        internal static string formStatusFlg_11_R {
            get {
                return ResourceManager.GetString("formStatusFlg_11_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_12 {
            get {
                return ResourceManager.GetString("formStatusFlg_12", resourceCulture);
            }
        }
        internal static string formStatusFlg_12_R {
            get {
                return ResourceManager.GetString("formStatusFlg_12_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_13 {
            get {
                return ResourceManager.GetString("formStatusFlg_13", resourceCulture);
            }
        }
        internal static string formStatusFlg_13_R {
            get {
                return ResourceManager.GetString("formStatusFlg_13_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_14 {
            get {
                return ResourceManager.GetString("formStatusFlg_14", resourceCulture);
            }
        }
        internal static string formStatusFlg_14_R {
            get {
                return ResourceManager.GetString("formStatusFlg_14_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_15 {
            get {
                return ResourceManager.GetString("formStatusFlg_15", resourceCulture);
            }
        }
        internal static string formStatusFlg_15_R {
            get {
                return ResourceManager.GetString("formStatusFlg_15_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_All {
            get {
                return ResourceManager.GetString("formStatusFlg_All", resourceCulture);
            }
        }
        internal static string formStatusFlg_All_R {
            get {
                return ResourceManager.GetString("formStatusFlg_All_R", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_00 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_00", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_01 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_01", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_02 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_02", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_03 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_03", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_04 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_04", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_05 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_05", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_06 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_06", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_07 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_07", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_08 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_08", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_09 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_09", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_10 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_10", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_11 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_11", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_12 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_12", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_13 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_13", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_14 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_14", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_15 {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_15", resourceCulture);
            }
        }
        internal static string formStatusFlg_QAM_All {
            get {
                return ResourceManager.GetString("formStatusFlg_QAM_All", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_00 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_00", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_01 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_01", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_02 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_02", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_03 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_03", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_04 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_04", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_05 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_05", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_06 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_06", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_07 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_07", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_08 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_08", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_09 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_09", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_10 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_10", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_11 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_11", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_12 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_12", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_13 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_13", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_14 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_14", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_15 {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_15", resourceCulture);
            }
        }
        internal static string formStatusFlg_QHM_All {
            get {
                return ResourceManager.GetString("formStatusFlg_QHM_All", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_00 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_00", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_01 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_01", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_02 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_02", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_03 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_03", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_04 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_04", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_05 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_05", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_06 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_06", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_07 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_07", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_08 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_08", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_09 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_09", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_10 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_10", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_11 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_11", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_12 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_12", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_13 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_13", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_14 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_14", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_15 {
            get {
                return ResourceManager.GetString("formStatusFlg_R_15", resourceCulture);
            }
        }
        internal static string formStatusFlg_R_All {
            get {
                return ResourceManager.GetString("formStatusFlg_R_All", resourceCulture);
            }
        }
        internal static string formStatusFlg2_00 {
            get {
                return ResourceManager.GetString("formStatusFlg2_00", resourceCulture);
            }
        }
        internal static string formStatusFlg2_01 {
            get {
                return ResourceManager.GetString("formStatusFlg2_01", resourceCulture);
            }
        }
        internal static string formStatusFlg2_02 {
            get {
                return ResourceManager.GetString("formStatusFlg2_02", resourceCulture);
            }
        }
        internal static string formStatusFlg2_03 {
            get {
                return ResourceManager.GetString("formStatusFlg2_03", resourceCulture);
            }
        }
        internal static string formStatusFlg2_04 {
            get {
                return ResourceManager.GetString("formStatusFlg2_04", resourceCulture);
            }
        }
        internal static string formStatusFlg2_05 {
            get {
                return ResourceManager.GetString("formStatusFlg2_05", resourceCulture);
            }
        }
        internal static string formStatusFlg2_06 {
            get {
                return ResourceManager.GetString("formStatusFlg2_06", resourceCulture);
            }
        }
        internal static string formStatusFlg2_07 {
            get {
                return ResourceManager.GetString("formStatusFlg2_07", resourceCulture);
            }
        }
        internal static string formStatusFlg2_08 {
            get {
                return ResourceManager.GetString("formStatusFlg2_08", resourceCulture);
            }
        }
        internal static string formStatusFlg2_09 {
            get {
                return ResourceManager.GetString("formStatusFlg2_09", resourceCulture);
            }
        }
        internal static string formStatusFlg2_10 {
            get {
                return ResourceManager.GetString("formStatusFlg2_10", resourceCulture);
            }
        }
        internal static string formStatusFlg2_11 {
            get {
                return ResourceManager.GetString("formStatusFlg2_11", resourceCulture);
            }
        }
        internal static string formStatusFlg2_12 {
            get {
                return ResourceManager.GetString("formStatusFlg2_12", resourceCulture);
            }
        }
        internal static string formStatusFlg2_13 {
            get {
                return ResourceManager.GetString("formStatusFlg2_13", resourceCulture);
            }
        }
        internal static string formStatusFlg2_14 {
            get {
                return ResourceManager.GetString("formStatusFlg2_14", resourceCulture);
            }
        }
        internal static string formStatusFlg2_15 {
            get {
                return ResourceManager.GetString("formStatusFlg2_15", resourceCulture);
            }
        }
        internal static string formStatusFlg2_All {
            get {
                return ResourceManager.GetString("formStatusFlg2_All", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_00 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_00", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_01 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_01", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_02 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_02", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_03 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_03", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_04 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_04", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_05 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_05", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_06 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_06", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_07 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_07", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_08 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_08", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_09 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_09", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_10 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_10", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_11 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_11", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_12 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_12", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_13 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_13", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_14 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_14", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_15 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_15", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QAM_All {
            get {
                return ResourceManager.GetString("formStatusFlg2_QAM_All", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_00 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_00", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_01 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_01", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_02 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_02", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_03 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_03", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_04 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_04", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_05 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_05", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_06 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_06", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_07 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_07", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_08 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_08", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_09 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_09", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_10 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_10", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_11 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_11", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_12 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_12", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_13 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_13", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_14 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_14", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_15 {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_15", resourceCulture);
            }
        }
        internal static string formStatusFlg2_QHM_All {
            get {
                return ResourceManager.GetString("formStatusFlg2_QHM_All", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_00 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_00", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_01 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_01", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_02 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_02", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_03 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_03", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_04 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_04", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_05 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_05", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_06 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_06", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_07 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_07", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_08 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_08", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_09 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_09", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_10 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_10", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_11 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_11", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_12 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_12", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_13 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_13", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_14 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_14", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_15 {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_15", resourceCulture);
            }
        }
        internal static string formStatusFlg2_R_All {
            get {
                return ResourceManager.GetString("formStatusFlg2_R_All", resourceCulture);
            }
        }
        internal static string GraphChannel_00 {
            get {
                return ResourceManager.GetString("GraphChannel_00", resourceCulture);
            }
        }
        internal static string GraphChannel_01 {
            get {
                return ResourceManager.GetString("GraphChannel_01", resourceCulture);
            }
        }
        internal static string GraphChannel_02 {
            get {
                return ResourceManager.GetString("GraphChannel_02", resourceCulture);
            }
        }
        internal static string GraphChannel_03 {
            get {
                return ResourceManager.GetString("GraphChannel_03", resourceCulture);
            }
        }
        internal static string GraphChannel_04 {
            get {
                return ResourceManager.GetString("GraphChannel_04", resourceCulture);
            }
        }
        internal static string GraphChannel_05 {
            get {
                return ResourceManager.GetString("GraphChannel_05", resourceCulture);
            }
        }
        internal static string GraphChannel_06 {
            get {
                return ResourceManager.GetString("GraphChannel_06", resourceCulture);
            }
        }
        internal static string GraphChannel_07 {
            get {
                return ResourceManager.GetString("GraphChannel_07", resourceCulture);
            }
        }
        internal static string GraphChannel_08 {
            get {
                return ResourceManager.GetString("GraphChannel_08", resourceCulture);
            }
        }
        internal static string GraphChannel_09 {
            get {
                return ResourceManager.GetString("GraphChannel_09", resourceCulture);
            }
        }
        internal static string GraphChannel_10 {
            get {
                return ResourceManager.GetString("GraphChannel_10", resourceCulture);
            }
        }
        internal static string GraphChannel_11 {
            get {
                return ResourceManager.GetString("GraphChannel_11", resourceCulture);
            }
        }
        internal static string GraphChannel_12 {
            get {
                return ResourceManager.GetString("GraphChannel_12", resourceCulture);
            }
        }
        internal static string GraphChannel_13 {
            get {
                return ResourceManager.GetString("GraphChannel_13", resourceCulture);
            }
        }
        internal static string GraphChannel_14 {
            get {
                return ResourceManager.GetString("GraphChannel_14", resourceCulture);
            }
        }
        internal static string GraphChannel_15 {
            get {
                return ResourceManager.GetString("GraphChannel_15", resourceCulture);
            }
        }
        internal static string GraphChannel_16 {
            get {
                return ResourceManager.GetString("GraphChannel_16", resourceCulture);
            }
        }
        internal static string GraphChannel_17 {
            get {
                return ResourceManager.GetString("GraphChannel_17", resourceCulture);
            }
        }
        internal static string GraphChannel_18 {
            get {
                return ResourceManager.GetString("GraphChannel_18", resourceCulture);
            }
        }
        internal static string GraphChannel_19 {
            get {
                return ResourceManager.GetString("GraphChannel_19", resourceCulture);
            }
        }
        internal static string GraphChannel_20 {
            get {
                return ResourceManager.GetString("GraphChannel_20", resourceCulture);
            }
        }
        internal static string GraphChannel_21 {
            get {
                return ResourceManager.GetString("GraphChannel_21", resourceCulture);
            }
        }
        internal static string GraphChannel_22 {
            get {
                return ResourceManager.GetString("GraphChannel_22", resourceCulture);
            }
        }
        internal static string GraphChannel_23 {
            get {
                return ResourceManager.GetString("GraphChannel_23", resourceCulture);
            }
        }
        internal static string GraphChannel_24 {
            get {
                return ResourceManager.GetString("GraphChannel_24", resourceCulture);
            }
        }
        internal static string GraphChannel_25 {
            get {
                return ResourceManager.GetString("GraphChannel_25", resourceCulture);
            }
        }
        internal static string GraphChannel_26 {
            get {
                return ResourceManager.GetString("GraphChannel_26", resourceCulture);
            }
        }
        internal static string GraphChannel_27 {
            get {
                return ResourceManager.GetString("GraphChannel_27", resourceCulture);
            }
        }
        internal static string GraphChannel_28 {
            get {
                return ResourceManager.GetString("GraphChannel_28", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon icon_main {
            get {
                object obj = ResourceManager.GetObject("icon_main", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string KmkExplain_Group00_00 {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_00", resourceCulture);
            }
        }
        internal static string KmkExplain_Group00_00_QAM {
            get {
                return ResourceManager.GetString("KmkExplain_Group00_00_QAM", resourceCulture);
            }
        }
    }
}
