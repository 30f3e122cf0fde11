namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string OptionSet_Output5_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output5_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output5_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output5_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output5_R {
            get {
                return ResourceManager.GetString("OptionSet_Output5_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output6 {
            get {
                return ResourceManager.GetString("OptionSet_Output6", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output6_R {
            get {
                return ResourceManager.GetString("OptionSet_Output6_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output7 {
            get {
                return ResourceManager.GetString("OptionSet_Output7", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output7_R {
            get {
                return ResourceManager.GetString("OptionSet_Output7_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output8 {
            get {
                return ResourceManager.GetString("OptionSet_Output8", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output8_R {
            get {
                return ResourceManager.GetString("OptionSet_Output8_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output9 {
            get {
                return ResourceManager.GetString("OptionSet_Output9", resourceCulture);
            }
        }
        
        internal static string OptionSet_OutputGrB {
            get {
                return ResourceManager.GetString("OptionSet_OutputGrB", resourceCulture);
            }
        }
        
        internal static string OptionSet_WiringTypeConnector {
            get {
                return ResourceManager.GetString("OptionSet_WiringTypeConnector", resourceCulture);
            }
        }
        
        internal static string OptionSet_WiringTypeGrb {
            get {
                return ResourceManager.GetString("OptionSet_WiringTypeGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_WiringTypeScrew {
            get {
                return ResourceManager.GetString("OptionSet_WiringTypeScrew", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Port {
            get {
                object obj = ResourceManager.GetObject("Port", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Print {
            get {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ReadDisp_000_formReadDisp {
            get {
                return ResourceManager.GetString("ReadDisp_000_formReadDisp", resourceCulture);
            }
        }
        
        internal static string ReadDisp_001_Label1 {
            get {
                return ResourceManager.GetString("ReadDisp_001_Label1", resourceCulture);
            }
        }
        
        internal static string ReadDisp_002_lblMsg {
            get {
                return ResourceManager.GetString("ReadDisp_002_lblMsg", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap savefile {
            get {
                object obj = ResourceManager.GetObject("savefile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap searchportok {
            get {
                object obj = ResourceManager.GetObject("searchportok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Select_Main_AT_00 {
            get {
                return ResourceManager.GetString("Select_Main_AT_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_AT_01 {
            get {
                return ResourceManager.GetString("Select_Main_AT_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_ATMode_00 {
            get {
                return ResourceManager.GetString("Select_Main_ATMode_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_ATMode_01 {
            get {
                return ResourceManager.GetString("Select_Main_ATMode_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_AutoManu_00 {
            get {
                return ResourceManager.GetString("Select_Main_AutoManu_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_AutoManu_01 {
            get {
                return ResourceManager.GetString("Select_Main_AutoManu_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChMaster_00 {
            get {
                return ResourceManager.GetString("Select_Main_ChMaster_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChMaster_01 {
            get {
                return ResourceManager.GetString("Select_Main_ChMaster_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChMaster_02 {
            get {
                return ResourceManager.GetString("Select_Main_ChMaster_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChMaster_03 {
            get {
                return ResourceManager.GetString("Select_Main_ChMaster_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChMaster_04 {
            get {
                return ResourceManager.GetString("Select_Main_ChMaster_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChYesNo_00 {
            get {
                return ResourceManager.GetString("Select_Main_ChYesNo_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_ChYesNo_01 {
            get {
                return ResourceManager.GetString("Select_Main_ChYesNo_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_ComOptionYN_00 {
            get {
                return ResourceManager.GetString("Select_Main_ComOptionYN_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_ComOptionYN_01 {
            get {
                return ResourceManager.GetString("Select_Main_ComOptionYN_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_ComOptionYN_02 {
            get {
                return ResourceManager.GetString("Select_Main_ComOptionYN_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventInStatus_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventInStatus_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventInStatus_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventInStatus_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventInType_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventInType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventInType_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventInType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventInType_02 {
            get {
                return ResourceManager.GetString("Select_Main_EventInType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOption_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventOption_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOption_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventOption_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOption_02 {
            get {
                return ResourceManager.GetString("Select_Main_EventOption_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOut_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventOut_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOut_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventOut_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutSetONOFF_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutSetONOFF_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutSetONOFF_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutSetONOFF_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutStatus_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutStatus_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutStatus_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutStatus_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutType_00 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutType_01 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_EventOutType_02 {
            get {
                return ResourceManager.GetString("Select_Main_EventOutType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_Expansion_00 {
            get {
                return ResourceManager.GetString("Select_Main_Expansion_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_Expansion_01 {
            get {
                return ResourceManager.GetString("Select_Main_Expansion_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Expansion_02 {
            get {
                return ResourceManager.GetString("Select_Main_Expansion_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_HaisenType_00 {
            get {
                return ResourceManager.GetString("Select_Main_HaisenType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_HaisenType_01 {
            get {
                return ResourceManager.GetString("Select_Main_HaisenType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeatCool_00 {
            get {
                return ResourceManager.GetString("Select_Main_HeatCool_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeatCool_01 {
            get {
                return ResourceManager.GetString("Select_Main_HeatCool_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_00 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_01 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_02 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_03 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_04 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_2CH_00 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_2CH_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_2CH_01 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_2CH_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_HeaterType_2CH_02 {
            get {
                return ResourceManager.GetString("Select_Main_HeaterType_2CH_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_HostChangeFlagClear_00 {
            get {
                return ResourceManager.GetString("Select_Main_HostChangeFlagClear_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_HostChangeFlagClear_01 {
            get {
                return ResourceManager.GetString("Select_Main_HostChangeFlagClear_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_IDTenPosition_00 {
            get {
                return ResourceManager.GetString("Select_Main_IDTenPosition_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_IDTenPosition_01 {
            get {
                return ResourceManager.GetString("Select_Main_IDTenPosition_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InOutType_00 {
            get {
                return ResourceManager.GetString("Select_Main_InOutType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InOutType_01 {
            get {
                return ResourceManager.GetString("Select_Main_InOutType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InOutType_02 {
            get {
                return ResourceManager.GetString("Select_Main_InOutType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputA_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_00_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputA_00_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_00_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputA_00_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputA_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_01_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputA_01_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputA_01_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputA_01_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputDifferent_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputDifferent_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputDifferent_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputDifferent_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputDifferent_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputDifferent_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputDifferent_03 {
            get {
                return ResourceManager.GetString("Select_Main_InputDifferent_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputDifferent_04 {
            get {
                return ResourceManager.GetString("Select_Main_InputDifferent_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputFunc_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputFunc_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputFunc_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputFunc_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputFunc_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputFunc_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_00_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_00_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_00_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_00_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_01_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_01_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_01_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_01_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_02_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_02_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_02_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_02_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_03 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_03_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_03_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_03_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_03_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_04 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_04_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_04_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_04_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_04_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_05 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_05", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_05_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_05_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_05_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_05_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_06 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_06", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_06_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_06_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_06_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_06_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_07 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_07", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_07_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_07_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_07_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_07_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_08 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_08", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_08_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_08_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_08_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_08_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_09 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_09", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_09_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_09_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_09_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_09_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_10 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_10", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_10_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_10_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_10_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_10_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_11 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_11", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_11_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_11_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_11_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_11_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_12 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_12", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_12_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_12_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_12_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_12_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_13 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_13", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_13_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_13_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_13_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_13_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_14 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_14", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_14_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_14_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_14_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_14_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_00_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_00_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_00_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_00_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_01_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_01_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_01_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_01_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_02_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_02_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_02_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_02_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_03 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_03_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_03_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_03_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_03_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_04 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_04_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_04_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_04_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_04_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_05 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_05", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_05_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_05_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_05_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_05_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_06 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_06", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_06_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_06_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_06_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_06_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_07 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_07", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_07_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_07_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_07_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_07_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_08 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_08", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_08_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_08_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_08_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_08_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_09 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_09", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_09_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_09_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_09_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_09_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_10 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_10", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_10_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_10_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_10_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_10_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_11 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_11", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_11_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_11_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_11_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_11_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_12 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_12", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_12_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_12_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_12_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_12_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_13 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_13", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_13_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_13_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_13_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_13_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_14 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_14", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_14_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_14_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputM_F_14_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputM_F_14_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputQHM_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputQHM_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputR_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputR_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_R_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_R_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_R_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_R_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_R_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_R_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputTypeMAV_R_03 {
            get {
                return ResourceManager.GetString("Select_Main_InputTypeMAV_R_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_00 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_00_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_00_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_00_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputV_00_QAM", resourceCulture);
            }
        }
    }
}
