namespace JALDETRO.Properties {
    
    
    internal partial class Resources {
        
        internal static string FormSIF_QHM_PLC_03 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_04 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_05 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_06 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_07 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_08 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_PLC_09 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_PLC_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_00 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_01 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_02 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_03 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_04 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_05 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_06 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_07 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_08 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_09 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_10 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_100 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_100", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_101 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_101", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_102 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_102", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_103 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_103", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_104 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_104", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_105 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_105", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_106 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_106", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_107 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_107", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_108 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_108", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_109 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_109", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_11 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_110 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_110", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_111 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_111", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_12 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_13 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_14 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_15 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_16 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_17 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_18 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_19 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_20 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_21 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_22 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_22", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_23 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_24 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_25 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_26 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_27 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_28 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_29 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_30 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_31 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_32 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_33 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_34 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_35 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_36 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_37 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_37", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_38 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_38", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_39 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_39", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_40 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_40", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_41 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_41", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_42 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_42", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_43 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_43", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_44 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_44", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_45 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_45", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_46 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_46", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_47 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_47", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_48 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_48", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_49 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_49", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_50 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_50", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_51 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_51", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_52 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_52", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_53 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_53", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_54 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_54", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_55 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_55", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_56 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_56", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_57 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_57", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_58 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_58", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_59 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_59", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_60 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_60", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_61 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_61", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_62 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_62", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_63 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_63", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_64 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_64", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_65 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_65", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_66 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_66", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_67 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_67", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_68 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_68", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_69 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_69", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_70 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_70", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_71 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_71", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_72 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_72", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_73 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_73", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_74 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_74", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_75 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_75", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_76 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_76", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_77 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_77", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_78 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_78", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_79 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_79", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_80 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_80", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_81 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_81", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_82 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_82", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_83 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_83", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_84 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_84", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_85 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_85", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_86 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_86", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_87 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_87", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_88 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_88", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_89 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_89", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_90 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_90", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_91 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_91", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_92 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_92", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_93 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_93", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_94 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_94", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_95 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_95", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_96 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_96", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_97 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_97", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_98 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_98", resourceCulture);
            }
        }
        
        internal static string FormSIF_QHM_S_99 {
            get {
                return ResourceManager.GetString("FormSIF_QHM_S_99", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_00 {
            get {
                return ResourceManager.GetString("FormSIF_S_00", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_01 {
            get {
                return ResourceManager.GetString("FormSIF_S_01", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_02 {
            get {
                return ResourceManager.GetString("FormSIF_S_02", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_03 {
            get {
                return ResourceManager.GetString("FormSIF_S_03", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_04 {
            get {
                return ResourceManager.GetString("FormSIF_S_04", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_05 {
            get {
                return ResourceManager.GetString("FormSIF_S_05", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_06 {
            get {
                return ResourceManager.GetString("FormSIF_S_06", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_07 {
            get {
                return ResourceManager.GetString("FormSIF_S_07", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_08 {
            get {
                return ResourceManager.GetString("FormSIF_S_08", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_09 {
            get {
                return ResourceManager.GetString("FormSIF_S_09", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_10 {
            get {
                return ResourceManager.GetString("FormSIF_S_10", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_100 {
            get {
                return ResourceManager.GetString("FormSIF_S_100", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_101 {
            get {
                return ResourceManager.GetString("FormSIF_S_101", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_102 {
            get {
                return ResourceManager.GetString("FormSIF_S_102", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_103 {
            get {
                return ResourceManager.GetString("FormSIF_S_103", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_104 {
            get {
                return ResourceManager.GetString("FormSIF_S_104", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_105 {
            get {
                return ResourceManager.GetString("FormSIF_S_105", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_106 {
            get {
                return ResourceManager.GetString("FormSIF_S_106", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_107 {
            get {
                return ResourceManager.GetString("FormSIF_S_107", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_108 {
            get {
                return ResourceManager.GetString("FormSIF_S_108", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_109 {
            get {
                return ResourceManager.GetString("FormSIF_S_109", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_11 {
            get {
                return ResourceManager.GetString("FormSIF_S_11", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_110 {
            get {
                return ResourceManager.GetString("FormSIF_S_110", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_111 {
            get {
                return ResourceManager.GetString("FormSIF_S_111", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_12 {
            get {
                return ResourceManager.GetString("FormSIF_S_12", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_13 {
            get {
                return ResourceManager.GetString("FormSIF_S_13", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_14 {
            get {
                return ResourceManager.GetString("FormSIF_S_14", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_15 {
            get {
                return ResourceManager.GetString("FormSIF_S_15", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_16 {
            get {
                return ResourceManager.GetString("FormSIF_S_16", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_17 {
            get {
                return ResourceManager.GetString("FormSIF_S_17", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_18 {
            get {
                return ResourceManager.GetString("FormSIF_S_18", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_19 {
            get {
                return ResourceManager.GetString("FormSIF_S_19", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_20 {
            get {
                return ResourceManager.GetString("FormSIF_S_20", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_21 {
            get {
                return ResourceManager.GetString("FormSIF_S_21", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_22 {
            get {
                return ResourceManager.GetString("FormSIF_S_22", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_23 {
            get {
                return ResourceManager.GetString("FormSIF_S_23", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_24 {
            get {
                return ResourceManager.GetString("FormSIF_S_24", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_25 {
            get {
                return ResourceManager.GetString("FormSIF_S_25", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_26 {
            get {
                return ResourceManager.GetString("FormSIF_S_26", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_27 {
            get {
                return ResourceManager.GetString("FormSIF_S_27", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_28 {
            get {
                return ResourceManager.GetString("FormSIF_S_28", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_29 {
            get {
                return ResourceManager.GetString("FormSIF_S_29", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_30 {
            get {
                return ResourceManager.GetString("FormSIF_S_30", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_31 {
            get {
                return ResourceManager.GetString("FormSIF_S_31", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_32 {
            get {
                return ResourceManager.GetString("FormSIF_S_32", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_33 {
            get {
                return ResourceManager.GetString("FormSIF_S_33", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_34 {
            get {
                return ResourceManager.GetString("FormSIF_S_34", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_35 {
            get {
                return ResourceManager.GetString("FormSIF_S_35", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_36 {
            get {
                return ResourceManager.GetString("FormSIF_S_36", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_37 {
            get {
                return ResourceManager.GetString("FormSIF_S_37", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_38 {
            get {
                return ResourceManager.GetString("FormSIF_S_38", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_39 {
            get {
                return ResourceManager.GetString("FormSIF_S_39", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_40 {
            get {
                return ResourceManager.GetString("FormSIF_S_40", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_41 {
            get {
                return ResourceManager.GetString("FormSIF_S_41", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_42 {
            get {
                return ResourceManager.GetString("FormSIF_S_42", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_43 {
            get {
                return ResourceManager.GetString("FormSIF_S_43", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_44 {
            get {
                return ResourceManager.GetString("FormSIF_S_44", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_45 {
            get {
                return ResourceManager.GetString("FormSIF_S_45", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_46 {
            get {
                return ResourceManager.GetString("FormSIF_S_46", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_47 {
            get {
                return ResourceManager.GetString("FormSIF_S_47", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_48 {
            get {
                return ResourceManager.GetString("FormSIF_S_48", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_49 {
            get {
                return ResourceManager.GetString("FormSIF_S_49", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_50 {
            get {
                return ResourceManager.GetString("FormSIF_S_50", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_51 {
            get {
                return ResourceManager.GetString("FormSIF_S_51", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_52 {
            get {
                return ResourceManager.GetString("FormSIF_S_52", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_53 {
            get {
                return ResourceManager.GetString("FormSIF_S_53", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_54 {
            get {
                return ResourceManager.GetString("FormSIF_S_54", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_55 {
            get {
                return ResourceManager.GetString("FormSIF_S_55", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_56 {
            get {
                return ResourceManager.GetString("FormSIF_S_56", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_57 {
            get {
                return ResourceManager.GetString("FormSIF_S_57", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_58 {
            get {
                return ResourceManager.GetString("FormSIF_S_58", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_59 {
            get {
                return ResourceManager.GetString("FormSIF_S_59", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_60 {
            get {
                return ResourceManager.GetString("FormSIF_S_60", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_61 {
            get {
                return ResourceManager.GetString("FormSIF_S_61", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_62 {
            get {
                return ResourceManager.GetString("FormSIF_S_62", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_63 {
            get {
                return ResourceManager.GetString("FormSIF_S_63", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_64 {
            get {
                return ResourceManager.GetString("FormSIF_S_64", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_65 {
            get {
                return ResourceManager.GetString("FormSIF_S_65", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_66 {
            get {
                return ResourceManager.GetString("FormSIF_S_66", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_67 {
            get {
                return ResourceManager.GetString("FormSIF_S_67", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_68 {
            get {
                return ResourceManager.GetString("FormSIF_S_68", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_69 {
            get {
                return ResourceManager.GetString("FormSIF_S_69", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_70 {
            get {
                return ResourceManager.GetString("FormSIF_S_70", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_71 {
            get {
                return ResourceManager.GetString("FormSIF_S_71", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_72 {
            get {
                return ResourceManager.GetString("FormSIF_S_72", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_73 {
            get {
                return ResourceManager.GetString("FormSIF_S_73", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_74 {
            get {
                return ResourceManager.GetString("FormSIF_S_74", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_75 {
            get {
                return ResourceManager.GetString("FormSIF_S_75", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_76 {
            get {
                return ResourceManager.GetString("FormSIF_S_76", resourceCulture);
            }
        }
        
        internal static string FormSIF_S_77 {
            get {
                return ResourceManager.GetString("FormSIF_S_77", resourceCulture);
            }
        }
    }
}
