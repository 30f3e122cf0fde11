namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string KmkExplain_Group11_10_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_10_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_11 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_11", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_11_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_11_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_12 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_12", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_12_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_12_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_13 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_13", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_13_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_13_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_14 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_14", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_14_QTC2 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_14_QTC2", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_14_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_14_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_15 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_15", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_15_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_15_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_16 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_16", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_16_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_16_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_17 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_17", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_17_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_17_R", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_18 {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_18", resourceCulture);
            }
        }
        
        internal static string KmkExplain_Group11_18_R {
            get {
                return ResourceManager.GetString("KmkExplain_Group11_18_R", resourceCulture);
            }
        }
        
        internal static string lblQTC1Type {
            get {
                return ResourceManager.GetString("lblQTC1Type", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap loadfile {
            get {
                object obj = ResourceManager.GetObject("loadfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap looging {
            get {
                object obj = ResourceManager.GetObject("looging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Main_000_formMain {
            get {
                return ResourceManager.GetString("Main_000_formMain", resourceCulture);
            }
        }
        
        internal static string Main_001_mnu_File {
            get {
                return ResourceManager.GetString("Main_001_mnu_File", resourceCulture);
            }
        }
        
        internal static string Main_001_onlineoffline {
            get {
                return ResourceManager.GetString("Main_001_onlineoffline", resourceCulture);
            }
        }
        
        internal static string Main_002_PrinterPToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_002_PrinterPToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_003_EndEToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_003_EndEToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_004_mnu_Set {
            get {
                return ResourceManager.GetString("Main_004_mnu_Set", resourceCulture);
            }
        }
        
        internal static string Main_006_mnuSetting {
            get {
                return ResourceManager.GetString("Main_006_mnuSetting", resourceCulture);
            }
        }
        
        internal static string Main_008_mnu_User {
            get {
                return ResourceManager.GetString("Main_008_mnu_User", resourceCulture);
            }
        }
        
        internal static string Main_009_LoggingLToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_009_LoggingLToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_010_mnu_Start {
            get {
                return ResourceManager.GetString("Main_010_mnu_Start", resourceCulture);
            }
        }
        
        internal static string Main_011_mnu_FileStop {
            get {
                return ResourceManager.GetString("Main_011_mnu_FileStop", resourceCulture);
            }
        }
        
        internal static string Main_013_AlarmHistoryAToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_013_AlarmHistoryAToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_015_CommunicationConditionCToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_015_CommunicationConditionCToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_016_mnu_Help {
            get {
                return ResourceManager.GetString("Main_016_mnu_Help", resourceCulture);
            }
        }
        
        internal static string Main_017_HelpMToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_017_HelpMToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_018_VersionInformationVToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_018_VersionInformationVToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_019_dataUpdateToolStripMenuItem {
            get {
                return ResourceManager.GetString("Main_019_dataUpdateToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Main_020_tabOne {
            get {
                return ResourceManager.GetString("Main_020_tabOne", resourceCulture);
            }
        }
        
        internal static string Main_021_tabChart {
            get {
                return ResourceManager.GetString("Main_021_tabChart", resourceCulture);
            }
        }
        
        internal static string Main_023_Label7 {
            get {
                return ResourceManager.GetString("Main_023_Label7", resourceCulture);
            }
        }
        
        internal static string Main_024_Label4 {
            get {
                return ResourceManager.GetString("Main_024_Label4", resourceCulture);
            }
        }
        
        internal static string Main_025_Label3 {
            get {
                return ResourceManager.GetString("Main_025_Label3", resourceCulture);
            }
        }
        
        internal static string Main_026_Label2 {
            get {
                return ResourceManager.GetString("Main_026_Label2", resourceCulture);
            }
        }
        
        internal static string Main_027_cmbValueRead_Items1 {
            get {
                return ResourceManager.GetString("Main_027_cmbValueRead_Items1", resourceCulture);
            }
        }
        
        internal static string Main_028_cmbValueRead_Items2 {
            get {
                return ResourceManager.GetString("Main_028_cmbValueRead_Items2", resourceCulture);
            }
        }
        
        internal static string Main_029_Label1 {
            get {
                return ResourceManager.GetString("Main_029_Label1", resourceCulture);
            }
        }
        
        internal static string Main_030_Label5 {
            get {
                return ResourceManager.GetString("Main_030_Label5", resourceCulture);
            }
        }
        
        internal static string Main_031_Label {
            get {
                return ResourceManager.GetString("Main_031_Label", resourceCulture);
            }
        }
        
        internal static string Main_032_stopbit {
            get {
                return ResourceManager.GetString("Main_032_stopbit", resourceCulture);
            }
        }
        
        internal static string Main_033_onlineoffline {
            get {
                return ResourceManager.GetString("Main_033_onlineoffline", resourceCulture);
            }
        }
        
        internal static string Main_034_lblErrDisp {
            get {
                return ResourceManager.GetString("Main_034_lblErrDisp", resourceCulture);
            }
        }
        
        internal static string Main_035_PLCcommunication {
            get {
                return ResourceManager.GetString("Main_035_PLCcommunication", resourceCulture);
            }
        }
        
        internal static string Main_036_kmk {
            get {
                return ResourceManager.GetString("Main_036_kmk", resourceCulture);
            }
        }
        
        internal static string Main_037_CH1 {
            get {
                return ResourceManager.GetString("Main_037_CH1", resourceCulture);
            }
        }
        
        internal static string Main_038_CH2 {
            get {
                return ResourceManager.GetString("Main_038_CH2", resourceCulture);
            }
        }
        
        internal static string Main_039_CH3 {
            get {
                return ResourceManager.GetString("Main_039_CH3", resourceCulture);
            }
        }
        
        internal static string Main_040_CH4 {
            get {
                return ResourceManager.GetString("Main_040_CH4", resourceCulture);
            }
        }
        
        internal static string Main_041_SetSynchronization {
            get {
                return ResourceManager.GetString("Main_041_SetSynchronization", resourceCulture);
            }
        }
        
        internal static string Main_042_Enabled {
            get {
                return ResourceManager.GetString("Main_042_Enabled", resourceCulture);
            }
        }
        
        internal static string Main_043_Disabled {
            get {
                return ResourceManager.GetString("Main_043_Disabled", resourceCulture);
            }
        }
        
        internal static string Main_044_lblQTC1Type1 {
            get {
                return ResourceManager.GetString("Main_044_lblQTC1Type1", resourceCulture);
            }
        }
        
        internal static string Main_045_USBmemo {
            get {
                return ResourceManager.GetString("Main_045_USBmemo", resourceCulture);
            }
        }
        
        internal static string Main_046_ckbStartOnline {
            get {
                return ResourceManager.GetString("Main_046_ckbStartOnline", resourceCulture);
            }
        }
        
        internal static string Menu_autosearch {
            get {
                return ResourceManager.GetString("Menu_autosearch", resourceCulture);
            }
        }
        
        internal static string Menu_ChangeClear {
            get {
                return ResourceManager.GetString("Menu_ChangeClear", resourceCulture);
            }
        }
        
        internal static string Menu_ChangeNoClear {
            get {
                return ResourceManager.GetString("Menu_ChangeNoClear", resourceCulture);
            }
        }
        
        internal static string Menu_dataclear {
            get {
                return ResourceManager.GetString("Menu_dataclear", resourceCulture);
            }
        }
        
        internal static string Menu_download {
            get {
                return ResourceManager.GetString("Menu_download", resourceCulture);
            }
        }
        
        internal static string Menu_Error {
            get {
                return ResourceManager.GetString("Menu_Error", resourceCulture);
            }
        }
        
        internal static string Menu_fileload {
            get {
                return ResourceManager.GetString("Menu_fileload", resourceCulture);
            }
        }
        
        internal static string Menu_filesave {
            get {
                return ResourceManager.GetString("Menu_filesave", resourceCulture);
            }
        }

        internal static string Menu_HostChangFlagClear {
            get {
                return ResourceManager.GetString("Menu_HostChangFlagClear", resourceCulture);
            }
        }
        
        internal static string Menu_modelchange {
            get {
                return ResourceManager.GetString("Menu_modelchange", resourceCulture);
            }
        }
        
        internal static string Menu_upload {
            get {
                return ResourceManager.GetString("Menu_upload", resourceCulture);
            }
        }
        
        internal static string Menu_USBChangFlagClear {
            get {
                return ResourceManager.GetString("Menu_USBChangFlagClear", resourceCulture);
            }
        }
        
        internal static string msg_errorvalue {
            get {
                return ResourceManager.GetString("msg_errorvalue", resourceCulture);
            }
        }

        internal static string msg_invalidvalue {
            get {
                return ResourceManager.GetString("msg_invalidvalue", resourceCulture);
            }
        }

        internal static string msg000 {
            get {
                return ResourceManager.GetString("msg000", resourceCulture);
            }
        }
        
        internal static string msg001 {
            get {
                return ResourceManager.GetString("msg001", resourceCulture);
            }
        }
        
        internal static string msg002 {
            get {
                return ResourceManager.GetString("msg002", resourceCulture);
            }
        }
        
        internal static string msg005 {
            get {
                return ResourceManager.GetString("msg005", resourceCulture);
            }
        }
        
        internal static string msg007 {
            get {
                return ResourceManager.GetString("msg007", resourceCulture);
            }
        }
        
        internal static string msg013 {
            get {
                return ResourceManager.GetString("msg013", resourceCulture);
            }
        }
        
        internal static string msg014 {
            get {
                return ResourceManager.GetString("msg014", resourceCulture);
            }
        }
        
        internal static string msg017 {
            get {
                return ResourceManager.GetString("msg017", resourceCulture);
            }
        }
        
        internal static string msg018 {
            get {
                return ResourceManager.GetString("msg018", resourceCulture);
            }
        }
        
        internal static string msg0181 {
            get {
                return ResourceManager.GetString("msg0181", resourceCulture);
            }
        }

        internal static string msg020 {
            get {
                return ResourceManager.GetString("msg020", resourceCulture);
            }
        }
        
        internal static string msg035 {
            get {
                return ResourceManager.GetString("msg035", resourceCulture);
            }
        }
        
        internal static string msg036 {
            get {
                return ResourceManager.GetString("msg036", resourceCulture);
            }
        }
        
        internal static string msg037 {
            get {
                return ResourceManager.GetString("msg037", resourceCulture);
            }
        }
        
        internal static string msg038 {
            get {
                return ResourceManager.GetString("msg038", resourceCulture);
            }
        }
        
        internal static string msg039 {
            get {
                return ResourceManager.GetString("msg039", resourceCulture);
            }
        }
        
        internal static string msg040 {
            get {
                return ResourceManager.GetString("msg040", resourceCulture);
            }
        }
        
        internal static string msg043 {
            get {
                return ResourceManager.GetString("msg043", resourceCulture);
            }
        }
        
        internal static string msg055 {
            get {
                return ResourceManager.GetString("msg055", resourceCulture);
            }
        }
        
        internal static string msg056 {
            get {
                return ResourceManager.GetString("msg056", resourceCulture);
            }
        }

        internal static string msg115 {
            get {
                return ResourceManager.GetString("msg115", resourceCulture);
            }
        }

        internal static string msg115_1 {
            get {
                return ResourceManager.GetString("msg115_1", resourceCulture);
            }
        }

        internal static string msg117 {
            get {
                return ResourceManager.GetString("msg117", resourceCulture);
            }
        }

        internal static string msg136 {
            get {
                return ResourceManager.GetString("msg136", resourceCulture);
            }
        }
        
        internal static string msg143 {
            get {
                return ResourceManager.GetString("msg143", resourceCulture);
            }
        }
        
        internal static string msg144 {
            get {
                return ResourceManager.GetString("msg144", resourceCulture);
            }
        }
        
        internal static string msg147 {
            get {
                return ResourceManager.GetString("msg147", resourceCulture);
            }
        }
        
        internal static string msg150 {
            get {
                return ResourceManager.GetString("msg150", resourceCulture);
            }
        }
        
        internal static string msg151 {
            get {
                return ResourceManager.GetString("msg151", resourceCulture);
            }
        }
        
        internal static string msg152 {
            get {
                return ResourceManager.GetString("msg152", resourceCulture);
            }
        }
        
        internal static string msg153 {
            get {
                return ResourceManager.GetString("msg153", resourceCulture);
            }
        }
        
        internal static string msg160 {
            get {
                return ResourceManager.GetString("msg160", resourceCulture);
            }
        }
        
        internal static string msg161 {
            get {
                return ResourceManager.GetString("msg161", resourceCulture);
            }
        }
        
        internal static string msg162 {
            get {
                return ResourceManager.GetString("msg162", resourceCulture);
            }
        }
        
        internal static string msg163 {
            get {
                return ResourceManager.GetString("msg163", resourceCulture);
            }
        }
        
        internal static string msg164 {
            get {
                return ResourceManager.GetString("msg164", resourceCulture);
            }
        }
        
        internal static string msg165 {
            get {
                return ResourceManager.GetString("msg165", resourceCulture);
            }
        }
        
        internal static string msg166 {
            get {
                return ResourceManager.GetString("msg166", resourceCulture);
            }
        }
        
        internal static string msg167 {
            get {
                return ResourceManager.GetString("msg167", resourceCulture);
            }
        }
        
        internal static string msg168 {
            get {
                return ResourceManager.GetString("msg168", resourceCulture);
            }
        }
        
        internal static string msg172 {
            get {
                return ResourceManager.GetString("msg172", resourceCulture);
            }
        }
        
        internal static string msg173 {
            get {
                return ResourceManager.GetString("msg173", resourceCulture);
            }
        }
        
        internal static string msg173_1 {
            get {
                return ResourceManager.GetString("msg173_1", resourceCulture);
            }
        }
        
        internal static string msg173_2 {
            get {
                return ResourceManager.GetString("msg173_2", resourceCulture);
            }
        }
        
        internal static string msg174 {
            get {
                return ResourceManager.GetString("msg174", resourceCulture);
            }
        }
        
        internal static string msg175 {
            get {
                return ResourceManager.GetString("msg175", resourceCulture);
            }
        }
        
        internal static string msg176 {
            get {
                return ResourceManager.GetString("msg176", resourceCulture);
            }
        }
        
        internal static string msg177 {
            get {
                return ResourceManager.GetString("msg177", resourceCulture);
            }
        }
        
        internal static string msg178 {
            get {
                return ResourceManager.GetString("msg178", resourceCulture);
            }
        }
        
        internal static string msg179 {
            get {
                return ResourceManager.GetString("msg179", resourceCulture);
            }
        }
        
        internal static string msg180 {
            get {
                return ResourceManager.GetString("msg180", resourceCulture);
            }
        }
        
        internal static string msg181 {
            get {
                return ResourceManager.GetString("msg181", resourceCulture);
            }
        }
        
        internal static string msg182 {
            get {
                return ResourceManager.GetString("msg182", resourceCulture);
            }
        }
        
        internal static string msg183 {
            get {
                return ResourceManager.GetString("msg183", resourceCulture);
            }
        }
        
        internal static string msg185 {
            get {
                return ResourceManager.GetString("msg185", resourceCulture);
            }
        }
        
        internal static string msg186 {
            get {
                return ResourceManager.GetString("msg186", resourceCulture);
            }
        }
        
        internal static string msg187 {
            get {
                return ResourceManager.GetString("msg187", resourceCulture);
            }
        }
        
        internal static string msg188 {
            get {
                return ResourceManager.GetString("msg188", resourceCulture);
            }
        }
        
        internal static string msg189 {
            get {
                return ResourceManager.GetString("msg189", resourceCulture);
            }
        }
        
        internal static string msgError_00 {
            get {
                return ResourceManager.GetString("msgError_00", resourceCulture);
            }
        }
        
        internal static string msgError_01 {
            get {
                return ResourceManager.GetString("msgError_01", resourceCulture);
            }
        }
        
        internal static string msgError_02 {
            get {
                return ResourceManager.GetString("msgError_02", resourceCulture);
            }
        }
        
        internal static string msgError_03 {
            get {
                return ResourceManager.GetString("msgError_03", resourceCulture);
            }
        }
        
        internal static string msgError_04 {
            get {
                return ResourceManager.GetString("msgError_04", resourceCulture);
            }
        }
        
        internal static string msgError_05 {
            get {
                return ResourceManager.GetString("msgError_05", resourceCulture);
            }
        }
        
        internal static string msgError_06 {
            get {
                return ResourceManager.GetString("msgError_06", resourceCulture);
            }
        }
        
        internal static string msgError_07 {
            get {
                return ResourceManager.GetString("msgError_07", resourceCulture);
            }
        }
        
        internal static string msgsetdefault01 {
            get {
                return ResourceManager.GetString("msgsetdefault01", resourceCulture);
            }
        }
        
        internal static string msgsetdefault02 {
            get {
                return ResourceManager.GetString("msgsetdefault02", resourceCulture);
            }
        }
        
        internal static string msgsetdefault03 {
            get {
                return ResourceManager.GetString("msgsetdefault03", resourceCulture);
            }
        }
        
        internal static string msgsetdefault04 {
            get {
                return ResourceManager.GetString("msgsetdefault04", resourceCulture);
            }
        }
        
        internal static string msgsetdefault05 {
            get {
                return ResourceManager.GetString("msgsetdefault05", resourceCulture);
            }
        }
        
        internal static string msgunten {
            get {
                return ResourceManager.GetString("msgunten", resourceCulture);
            }
        }
        
        internal static string msgUSB {
            get {
                return ResourceManager.GetString("msgUSB", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Open {
            get {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Opening_0000_formOpening {
            get {
                return ResourceManager.GetString("Opening_0000_formOpening", resourceCulture);
            }
        }
        
        internal static string Opening_0001_cmbValueRead_Items {
            get {
                return ResourceManager.GetString("Opening_0001_cmbValueRead_Items", resourceCulture);
            }
        }
        
        internal static string Opening_0002_cmbValueRead_Items1 {
            get {
                return ResourceManager.GetString("Opening_0002_cmbValueRead_Items1", resourceCulture);
            }
        }
        
        internal static string Opening_0007_toolStripStatusLabelMakerName {
            get {
                return ResourceManager.GetString("Opening_0007_toolStripStatusLabelMakerName", resourceCulture);
            }
        }
        
        internal static string Opening_0008_toolStripStatusLabelState {
            get {
                return ResourceManager.GetString("Opening_0008_toolStripStatusLabelState", resourceCulture);
            }
        }
        
        internal static string OptionSet_01 {
            get {
                return ResourceManager.GetString("OptionSet_01", resourceCulture);
            }
        }
        
        internal static string OptionSet_02 {
            get {
                return ResourceManager.GetString("OptionSet_02", resourceCulture);
            }
        }
        
        internal static string OptionSet_03 {
            get {
                return ResourceManager.GetString("OptionSet_03", resourceCulture);
            }
        }
        
        internal static string OptionSet_04 {
            get {
                return ResourceManager.GetString("OptionSet_04", resourceCulture);
            }
        }
        
        internal static string OptionSet_05 {
            get {
                return ResourceManager.GetString("OptionSet_05", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch1InputGrb {
            get {
                return ResourceManager.GetString("OptionSet_Ch1InputGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch1OutputLbl {
            get {
                return ResourceManager.GetString("OptionSet_Ch1OutputLbl", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch2InputGrb {
            get {
                return ResourceManager.GetString("OptionSet_Ch2InputGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch2OutputLbl {
            get {
                return ResourceManager.GetString("OptionSet_Ch2OutputLbl", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch3InputGrb {
            get {
                return ResourceManager.GetString("OptionSet_Ch3InputGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch3OutputLbl {
            get {
                return ResourceManager.GetString("OptionSet_Ch3OutputLbl", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch4InputGrb {
            get {
                return ResourceManager.GetString("OptionSet_Ch4InputGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_Ch4OutputLbl {
            get {
                return ResourceManager.GetString("OptionSet_Ch4OutputLbl", resourceCulture);
            }
        }
        
        internal static string OptionSet_ComCunet_QTCR {
            get {
                return ResourceManager.GetString("OptionSet_ComCunet_QTCR", resourceCulture);
            }
        }
        
        internal static string OptionSet_ComGrb {
            get {
                return ResourceManager.GetString("OptionSet_ComGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_ComNo {
            get {
                return ResourceManager.GetString("OptionSet_ComNo", resourceCulture);
            }
        }
        
        internal static string OptionSet_ComYes {
            get {
                return ResourceManager.GetString("OptionSet_ComYes", resourceCulture);
            }
        }
        
        internal static string OptionSet_ComYes_RS485 {
            get {
                return ResourceManager.GetString("OptionSet_ComYes_RS485", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventGrb {
            get {
                return ResourceManager.GetString("OptionSet_EventGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventInput {
            get {
                return ResourceManager.GetString("OptionSet_EventInput", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventInput_2CH {
            get {
                return ResourceManager.GetString("OptionSet_EventInput_2CH", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventInput_QTCR {
            get {
                return ResourceManager.GetString("OptionSet_EventInput_QTCR", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventNo {
            get {
                return ResourceManager.GetString("OptionSet_EventNo", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventOutput {
            get {
                return ResourceManager.GetString("OptionSet_EventOutput", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventOutput_2CH {
            get {
                return ResourceManager.GetString("OptionSet_EventOutput_2CH", resourceCulture);
            }
        }
        
        internal static string OptionSet_EventOutput_QTCR {
            get {
                return ResourceManager.GetString("OptionSet_EventOutput_QTCR", resourceCulture);
            }
        }
        
        internal static string OptionSet_Heater100A3Phase {
            get {
                return ResourceManager.GetString("OptionSet_Heater100A3Phase", resourceCulture);
            }
        }
        
        internal static string OptionSet_Heater100ASingle {
            get {
                return ResourceManager.GetString("OptionSet_Heater100ASingle", resourceCulture);
            }
        }
        
        internal static string OptionSet_Heater20A3Phase {
            get {
                return ResourceManager.GetString("OptionSet_Heater20A3Phase", resourceCulture);
            }
        }
        
        internal static string OptionSet_Heater20ASingle {
            get {
                return ResourceManager.GetString("OptionSet_Heater20ASingle", resourceCulture);
            }
        }
        
        internal static string OptionSet_HeaterGrb {
            get {
                return ResourceManager.GetString("OptionSet_HeaterGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_HeaterNo {
            get {
                return ResourceManager.GetString("OptionSet_HeaterNo", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputA {
            get {
                return ResourceManager.GetString("OptionSet_InputA", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputM {
            get {
                return ResourceManager.GetString("OptionSet_InputM", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputQHM_CH1 {
            get {
                return ResourceManager.GetString("OptionSet_InputQHM_CH1", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputQHM_CH2 {
            get {
                return ResourceManager.GetString("OptionSet_InputQHM_CH2", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputQTCR {
            get {
                return ResourceManager.GetString("OptionSet_InputQTCR", resourceCulture);
            }
        }
        
        internal static string OptionSet_InputV {
            get {
                return ResourceManager.GetString("OptionSet_InputV", resourceCulture);
            }
        }
        
        internal static string OptionSet_IOType_I {
            get {
                return ResourceManager.GetString("OptionSet_IOType_I", resourceCulture);
            }
        }
        
        internal static string OptionSet_IOType_IO {
            get {
                return ResourceManager.GetString("OptionSet_IOType_IO", resourceCulture);
            }
        }
        
        internal static string OptionSet_IOType_O {
            get {
                return ResourceManager.GetString("OptionSet_IOType_O", resourceCulture);
            }
        }
        
        internal static string OptionSet_IOTypeGrb {
            get {
                return ResourceManager.GetString("OptionSet_IOTypeGrb", resourceCulture);
            }
        }
        
        internal static string OptionSet_Model0 {
            get {
                return ResourceManager.GetString("OptionSet_Model0", resourceCulture);
            }
        }
        
        internal static string OptionSet_Model1 {
            get {
                return ResourceManager.GetString("OptionSet_Model1", resourceCulture);
            }
        }
        
        internal static string OptionSet_Model2 {
            get {
                return ResourceManager.GetString("OptionSet_Model2", resourceCulture);
            }
        }
        
        internal static string OptionSet_Model3 {
            get {
                return ResourceManager.GetString("OptionSet_Model3", resourceCulture);
            }
        }
        
        internal static string OptionSet_Model4 {
            get {
                return ResourceManager.GetString("OptionSet_Model4", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output0 {
            get {
                return ResourceManager.GetString("OptionSet_Output0", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output0_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output0_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output0_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output0_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output0_R {
            get {
                return ResourceManager.GetString("OptionSet_Output0_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output1 {
            get {
                return ResourceManager.GetString("OptionSet_Output1", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output1_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output1_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output1_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output1_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output1_R {
            get {
                return ResourceManager.GetString("OptionSet_Output1_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output2 {
            get {
                return ResourceManager.GetString("OptionSet_Output2", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output2_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output2_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output2_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output2_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output2_R {
            get {
                return ResourceManager.GetString("OptionSet_Output2_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output3 {
            get {
                return ResourceManager.GetString("OptionSet_Output3", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output3_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output3_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output3_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output3_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output3_R {
            get {
                return ResourceManager.GetString("OptionSet_Output3_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output4 {
            get {
                return ResourceManager.GetString("OptionSet_Output4", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output4_QAM {
            get {
                return ResourceManager.GetString("OptionSet_Output4_QAM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output4_QHM {
            get {
                return ResourceManager.GetString("OptionSet_Output4_QHM", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output4_R {
            get {
                return ResourceManager.GetString("OptionSet_Output4_R", resourceCulture);
            }
        }
        
        internal static string OptionSet_Output5 {
            get {
                return ResourceManager.GetString("OptionSet_Output5", resourceCulture);
            }
        }
    }
}
