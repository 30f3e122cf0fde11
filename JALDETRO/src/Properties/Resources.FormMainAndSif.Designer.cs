namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string formMain_kmk_QAM_002 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_002", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_003 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_003", resourceCulture);
            }
        }

        internal static string formMain_kmk_QAM_004 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_004", resourceCulture);
            }
        }

        internal static string formMain_kmk_QAM_005 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_005", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_006 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_006", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_007 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_007", resourceCulture);
            }
        }

        internal static string formMain_kmk_QAM_008 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_008", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_009 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_009", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_010 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_010", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_011 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_011", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_012 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_012", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_013 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_013", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_014 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_014", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_015 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_015", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_016 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_016", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_017 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_017", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_018 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_018", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_019 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_019", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_020 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_020", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_021 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_021", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_022 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_022", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_023 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_023", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_024 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_024", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_025 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_025", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_026 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_026", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_027 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_027", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_028 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_028", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_029 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_029", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_030 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_030", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_031 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_031", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_032 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_032", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_033 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_033", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_034 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_034", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_035 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_035", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_036 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_036", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_037 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_037", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_038 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_038", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_039 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_039", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_040 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_040", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_041 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_041", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_042 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_042", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_043 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_043", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_044 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_044", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_045 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_045", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_046 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_046", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_047 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_047", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_048 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_048", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_049 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_049", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_050 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_050", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QAM_051 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_051", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_000 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_000", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_001 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_001", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_002 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_002", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_003 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_003", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_004 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_004", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_005 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_005", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_006 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_006", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_007 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_007", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_008 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_008", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_009 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_009", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_010 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_010", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_011 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_011", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_012 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_012", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_013 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_013", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_014 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_014", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_015 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_015", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_016 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_016", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_017 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_017", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_018 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_018", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_019 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_019", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_020 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_020", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_021 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_021", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_022 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_022", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_023 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_023", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_024 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_024", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_025 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_025", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_026 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_026", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_027 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_027", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_028 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_028", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_029 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_029", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_030 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_030", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_031 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_031", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_032 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_032", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_033 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_033", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_034 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_034", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_035 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_035", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_036 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_036", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_037 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_037", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_038 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_038", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_039 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_039", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_040 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_040", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_041 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_041", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_042 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_042", resourceCulture);
            }
        }
        
        internal static string formMain_kmk_QHM_043 {
            get {
                return ResourceManager.GetString("formMain_kmk_QHM_043", resourceCulture);
            }
        }
        
        internal static string FormSIF_00 {
            get {
                return ResourceManager.GetString("FormSIF_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_01 {
            get {
                return ResourceManager.GetString("FormSIF_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_02 {
            get {
                return ResourceManager.GetString("FormSIF_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_03 {
            get {
                return ResourceManager.GetString("FormSIF_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_04 {
            get {
                return ResourceManager.GetString("FormSIF_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_05 {
            get {
                return ResourceManager.GetString("FormSIF_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_06 {
            get {
                return ResourceManager.GetString("FormSIF_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_07 {
            get {
                return ResourceManager.GetString("FormSIF_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_08 {
            get {
                return ResourceManager.GetString("FormSIF_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_09 {
            get {
                return ResourceManager.GetString("FormSIF_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_10 {
            get {
                return ResourceManager.GetString("FormSIF_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_11 {
            get {
                return ResourceManager.GetString("FormSIF_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_12 {
            get {
                return ResourceManager.GetString("FormSIF_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_13 {
            get {
                return ResourceManager.GetString("FormSIF_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_14 {
            get {
                return ResourceManager.GetString("FormSIF_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_15 {
            get {
                return ResourceManager.GetString("FormSIF_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_16 {
            get {
                return ResourceManager.GetString("FormSIF_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_17 {
            get {
                return ResourceManager.GetString("FormSIF_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_18 {
            get {
                return ResourceManager.GetString("FormSIF_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_19 {
            get {
                return ResourceManager.GetString("FormSIF_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_20 {
            get {
                return ResourceManager.GetString("FormSIF_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_21 {
            get {
                return ResourceManager.GetString("FormSIF_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_22 {
            get {
                return ResourceManager.GetString("FormSIF_22", resourceCulture);
            }
        }
        
        internal static string FormSIF_23 {
            get {
                return ResourceManager.GetString("FormSIF_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_24 {
            get {
                return ResourceManager.GetString("FormSIF_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_25 {
            get {
                return ResourceManager.GetString("FormSIF_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_26 {
            get {
                return ResourceManager.GetString("FormSIF_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_27 {
            get {
                return ResourceManager.GetString("FormSIF_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_28 {
            get {
                return ResourceManager.GetString("FormSIF_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_29 {
            get {
                return ResourceManager.GetString("FormSIF_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_30 {
            get {
                return ResourceManager.GetString("FormSIF_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_31 {
            get {
                return ResourceManager.GetString("FormSIF_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_32 {
            get {
                return ResourceManager.GetString("FormSIF_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_33 {
            get {
                return ResourceManager.GetString("FormSIF_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_34 {
            get {
                return ResourceManager.GetString("FormSIF_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_35 {
            get {
                return ResourceManager.GetString("FormSIF_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_36 {
            get {
                return ResourceManager.GetString("FormSIF_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_00 {
            get {
                return ResourceManager.GetString("FormSIF_M_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_01 {
            get {
                return ResourceManager.GetString("FormSIF_M_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_02 {
            get {
                return ResourceManager.GetString("FormSIF_M_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_03 {
            get {
                return ResourceManager.GetString("FormSIF_M_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_04 {
            get {
                return ResourceManager.GetString("FormSIF_M_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_05 {
            get {
                return ResourceManager.GetString("FormSIF_M_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_06 {
            get {
                return ResourceManager.GetString("FormSIF_M_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_07 {
            get {
                return ResourceManager.GetString("FormSIF_M_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_08 {
            get {
                return ResourceManager.GetString("FormSIF_M_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_09 {
            get {
                return ResourceManager.GetString("FormSIF_M_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_10 {
            get {
                return ResourceManager.GetString("FormSIF_M_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_11 {
            get {
                return ResourceManager.GetString("FormSIF_M_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_12 {
            get {
                return ResourceManager.GetString("FormSIF_M_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_13 {
            get {
                return ResourceManager.GetString("FormSIF_M_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_14 {
            get {
                return ResourceManager.GetString("FormSIF_M_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_15 {
            get {
                return ResourceManager.GetString("FormSIF_M_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_16 {
            get {
                return ResourceManager.GetString("FormSIF_M_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_17 {
            get {
                return ResourceManager.GetString("FormSIF_M_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_18 {
            get {
                return ResourceManager.GetString("FormSIF_M_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_19 {
            get {
                return ResourceManager.GetString("FormSIF_M_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_20 {
            get {
                return ResourceManager.GetString("FormSIF_M_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_21 {
            get {
                return ResourceManager.GetString("FormSIF_M_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_22 {
            get {
                return ResourceManager.GetString("FormSIF_M_22", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_23 {
            get {
                return ResourceManager.GetString("FormSIF_M_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_24 {
            get {
                return ResourceManager.GetString("FormSIF_M_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_25 {
            get {
                return ResourceManager.GetString("FormSIF_M_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_26 {
            get {
                return ResourceManager.GetString("FormSIF_M_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_27 {
            get {
                return ResourceManager.GetString("FormSIF_M_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_28 {
            get {
                return ResourceManager.GetString("FormSIF_M_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_29 {
            get {
                return ResourceManager.GetString("FormSIF_M_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_30 {
            get {
                return ResourceManager.GetString("FormSIF_M_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_31 {
            get {
                return ResourceManager.GetString("FormSIF_M_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_32 {
            get {
                return ResourceManager.GetString("FormSIF_M_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_33 {
            get {
                return ResourceManager.GetString("FormSIF_M_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_34 {
            get {
                return ResourceManager.GetString("FormSIF_M_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_35 {
            get {
                return ResourceManager.GetString("FormSIF_M_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_36 {
            get {
                return ResourceManager.GetString("FormSIF_M_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_37 {
            get {
                return ResourceManager.GetString("FormSIF_M_37", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_38 {
            get {
                return ResourceManager.GetString("FormSIF_M_38", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_39 {
            get {
                return ResourceManager.GetString("FormSIF_M_39", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_40 {
            get {
                return ResourceManager.GetString("FormSIF_M_40", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_41 {
            get {
                return ResourceManager.GetString("FormSIF_M_41", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_42 {
            get {
                return ResourceManager.GetString("FormSIF_M_42", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_43 {
            get {
                return ResourceManager.GetString("FormSIF_M_43", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_44 {
            get {
                return ResourceManager.GetString("FormSIF_M_44", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_45 {
            get {
                return ResourceManager.GetString("FormSIF_M_45", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_46 {
            get {
                return ResourceManager.GetString("FormSIF_M_46", resourceCulture);
            }
        }
        
        internal static string FormSIF_M_47 {
            get {
                return ResourceManager.GetString("FormSIF_M_47", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_00 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_01 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_02 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_03 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_04 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_05 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_06 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_07 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_08 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_PLC_09 {
            get {
                return ResourceManager.GetString("FormSIF_PLC_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_00 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_01 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_02 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_03 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_04 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_05 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_06 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_07 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_08 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_09 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_10 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_11 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_12 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_13 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_14 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_15 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_16 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_17 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_18 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_19 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_20 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_21 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_22 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_22", resourceCulture);
            }
        }
    }
}
