#pragma warning disable 1591

namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string FormSIF_QAM_M_23 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_24 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_25 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_26 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_27 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_28 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_29 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_30 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_31 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_32 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_33 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_34 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_35 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_36 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_37 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_37", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_38 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_38", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_39 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_39", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_40 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_40", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_41 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_41", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_42 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_42", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_43 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_43", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_44 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_44", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_45 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_45", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_46 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_46", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_M_47 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_M_47", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_00 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_01 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_02 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_03 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_04 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_05 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_06 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_07 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_08 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_PLC_09 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_PLC_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_00 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_01 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_02 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_03 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_04 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_05 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_06 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_07 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_08 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_09 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_10 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_100 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_100", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_101 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_101", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_102 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_102", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_103 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_103", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_104 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_104", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_105 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_105", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_106 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_106", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_107 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_107", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_108 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_108", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_109 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_109", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_11 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_110 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_110", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_111 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_111", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_12 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_13 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_14 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_15 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_16 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_17 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_18 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_19 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_20 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_21 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_22 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_22", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_23 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_24 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_25 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_26 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_27 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_28 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_29 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_30 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_31 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_32 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_33 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_34 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_35 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_36 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_37 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_37", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_38 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_38", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_39 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_39", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_40 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_40", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_41 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_41", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_42 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_42", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_43 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_43", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_44 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_44", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_45 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_45", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_46 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_46", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_47 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_47", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_48 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_48", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_49 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_49", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_50 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_50", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_51 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_51", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_52 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_52", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_53 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_53", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_54 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_54", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_55 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_55", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_56 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_56", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_57 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_57", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_58 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_58", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_59 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_59", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_60 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_60", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_61 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_61", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_62 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_62", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_63 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_63", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_64 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_64", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_65 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_65", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_66 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_66", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_67 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_67", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_68 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_68", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_69 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_69", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_70 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_70", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_71 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_71", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_72 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_72", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_73 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_73", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_74 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_74", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_75 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_75", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_76 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_76", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_77 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_77", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_78 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_78", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_79 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_79", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_80 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_80", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_81 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_81", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_82 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_82", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_83 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_83", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_84 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_84", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_85 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_85", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_86 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_86", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_87 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_87", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_88 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_88", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_89 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_89", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_90 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_90", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_91 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_91", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_92 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_92", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_93 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_93", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_94 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_94", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_95 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_95", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_96 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_96", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_97 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_97", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_98 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_98", resourceCulture);
            }
        }
        
        internal static string FormSIF_QAM_S_99 {
            get {
                return ResourceManager.GetString("FormSIF_QAM_S_99", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_00 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_00", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_01 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_01", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_02 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_02", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_03 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_03", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_04 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_04", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_05 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_05", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_06 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_06", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_07 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_07", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_08 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_08", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_09 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_09", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_10 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_10", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_11 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_11", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_12 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_12", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_13 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_13", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_14 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_14", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_15 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_15", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_16 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_16", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_17 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_17", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_18 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_18", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_19 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_19", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_20 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_20", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_21 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_21", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_22 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_22", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_23 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_23", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_24 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_24", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_25 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_25", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_26 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_26", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_27 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_27", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_28 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_28", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_29 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_29", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_30 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_30", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_31 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_31", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_32 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_32", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_33 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_33", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_34 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_34", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_35 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_35", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_36 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_36", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_37 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_37", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_38 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_38", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_39 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_39", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_40 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_40", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_41 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_41", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_42 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_42", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_43 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_43", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_44 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_44", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_45 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_45", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_46 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_46", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_M_47 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_M_47", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_PLC_00 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_00", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_PLC_01 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_01", resourceCulture);
            }
        }

        internal static string FormSIF_QHM_PLC_02 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_02", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
