namespace JALDETRO.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    internal partial class Resources {
        
        internal static string Select_Main_InputV_01 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_01_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_01_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_01_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputV_01_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_02 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_02_FromV200 {
            get {
                return ResourceManager.GetString("Select_Main_InputV_02_FromV200", resourceCulture);
            }
        }
        
        internal static string Select_Main_InputV_02_QAM {
            get {
                return ResourceManager.GetString("Select_Main_InputV_02_QAM", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_00 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_01 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_02 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_03 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_04 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_05 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_05", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_06 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_06", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_07 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_07", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_08 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_08", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_09 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_09", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_0set_00 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_0set_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_0set_01 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_0set_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_10 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_10", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_11 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_11", resourceCulture);
            }
        }
        
        internal static string Select_Main_keihou_12 {
            get {
                return ResourceManager.GetString("Select_Main_keihou_12", resourceCulture);
            }
        }
        
        internal static string Select_Main_MantenanceMode_00 {
            get {
                return ResourceManager.GetString("Select_Main_MantenanceMode_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_MantenanceMode_01 {
            get {
                return ResourceManager.GetString("Select_Main_MantenanceMode_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Memori_00 {
            get {
                return ResourceManager.GetString("Select_Main_Memori_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_Memori_01 {
            get {
                return ResourceManager.GetString("Select_Main_Memori_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Out2Mode_00 {
            get {
                return ResourceManager.GetString("Select_Main_Out2Mode_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_Out2Mode_01 {
            get {
                return ResourceManager.GetString("Select_Main_Out2Mode_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Out2Mode_02 {
            get {
                return ResourceManager.GetString("Select_Main_Out2Mode_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutCH_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutCH_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutCH_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutCH_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutCH_02 {
            get {
                return ResourceManager.GetString("Select_Main_OutCH_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutCH_03 {
            get {
                return ResourceManager.GetString("Select_Main_OutCH_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_02 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_03 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_CH24_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_CH24_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_CH24_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_CH24_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_CH24_02 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_CH24_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutFunc_CH24_03 {
            get {
                return ResourceManager.GetString("Select_Main_OutFunc_CH24_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutOnOff_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutOnOff_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutOnOff_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutOnOff_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutOnOff_02 {
            get {
                return ResourceManager.GetString("Select_Main_OutOnOff_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_02 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_03 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_04 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_05 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_05", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_06 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_06", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_07 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_07", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_08 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_08", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutputType_09 {
            get {
                return ResourceManager.GetString("Select_Main_OutputType_09", resourceCulture);
            }
        }
        
        internal static string Select_Main_OUTSetONOFF_00 {
            get {
                return ResourceManager.GetString("Select_Main_OUTSetONOFF_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OUTSetONOFF_01 {
            get {
                return ResourceManager.GetString("Select_Main_OUTSetONOFF_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutWhenInputError_00 {
            get {
                return ResourceManager.GetString("Select_Main_OutWhenInputError_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_OutWhenInputError_01 {
            get {
                return ResourceManager.GetString("Select_Main_OutWhenInputError_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_PIDType_00 {
            get {
                return ResourceManager.GetString("Select_Main_PIDType_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_PIDType_01 {
            get {
                return ResourceManager.GetString("Select_Main_PIDType_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_PIDType_02 {
            get {
                return ResourceManager.GetString("Select_Main_PIDType_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_PIDType_03 {
            get {
                return ResourceManager.GetString("Select_Main_PIDType_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_PIDType_04 {
            get {
                return ResourceManager.GetString("Select_Main_PIDType_04", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_00 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_01 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_FromV200_00 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_FromV200_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_FromV200_01 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_FromV200_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_FromV200_02 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_FromV200_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_PowerOff_FromV200_03 {
            get {
                return ResourceManager.GetString("Select_Main_PowerOff_FromV200_03", resourceCulture);
            }
        }
        
        internal static string Select_Main_PTenPosition_00 {
            get {
                return ResourceManager.GetString("Select_Main_PTenPosition_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_PTenPosition_01 {
            get {
                return ResourceManager.GetString("Select_Main_PTenPosition_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Samp_00 {
            get {
                return ResourceManager.GetString("Select_Main_Samp_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_Samp_01 {
            get {
                return ResourceManager.GetString("Select_Main_Samp_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_Samp_02 {
            get {
                return ResourceManager.GetString("Select_Main_Samp_02", resourceCulture);
            }
        }
        
        internal static string Select_Main_Tani_00 {
            get {
                return ResourceManager.GetString("Select_Main_Tani_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_Tani_01 {
            get {
                return ResourceManager.GetString("Select_Main_Tani_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_TempUpRendo_00 {
            get {
                return ResourceManager.GetString("Select_Main_TempUpRendo_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_TempUpRendo_01 {
            get {
                return ResourceManager.GetString("Select_Main_TempUpRendo_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_TempUpYesNo_00 {
            get {
                return ResourceManager.GetString("Select_Main_TempUpYesNo_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_TempUpYesNo_01 {
            get {
                return ResourceManager.GetString("Select_Main_TempUpYesNo_01", resourceCulture);
            }
        }
        
        internal static string Select_Main_USBChangeFlagClear_00 {
            get {
                return ResourceManager.GetString("Select_Main_USBChangeFlagClear_00", resourceCulture);
            }
        }
        
        internal static string Select_Main_USBChangeFlagClear_01 {
            get {
                return ResourceManager.GetString("Select_Main_USBChangeFlagClear_01", resourceCulture);
            }
        }
        
        internal static string Select_OutputType_00 {
            get {
                return ResourceManager.GetString("Select_OutputType_00", resourceCulture);
            }
        }
        
        internal static string Select_OutputType_01 {
            get {
                return ResourceManager.GetString("Select_OutputType_01", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap setting {
            get {
                object obj = ResourceManager.GetObject("setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SettingDisp_000_formSettingDisp {
            get {
                return ResourceManager.GetString("SettingDisp_000_formSettingDisp", resourceCulture);
            }
        }
        
        internal static string SettingDisp_001_Label1 {
            get {
                return ResourceManager.GetString("SettingDisp_001_Label1", resourceCulture);
            }
        }
        
        internal static string SettingDisp_002_Label3 {
            get {
                return ResourceManager.GetString("SettingDisp_002_Label3", resourceCulture);
            }
        }
        
        internal static string SettingDisp_003_cmdOk {
            get {
                return ResourceManager.GetString("SettingDisp_003_cmdOk", resourceCulture);
            }
        }
        
        internal static string SettingDisp_004_cmdCancel {
            get {
                return ResourceManager.GetString("SettingDisp_004_cmdCancel", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_000_formSubDisp_About {
            get {
                return ResourceManager.GetString("SubDisp_About_000_formSubDisp_About", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_001_Button1 {
            get {
                return ResourceManager.GetString("SubDisp_About_001_Button1", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_002_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_About_002_Label1", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_003_Label2 {
            get {
                return ResourceManager.GetString("SubDisp_About_003_Label2", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_005_Label4 {
            get {
                return ResourceManager.GetString("SubDisp_About_005_Label4", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_006_lblVersion {
            get {
                return ResourceManager.GetString("SubDisp_About_006_lblVersion", resourceCulture);
            }
        }
        
        internal static string SubDisp_About_007_Label8 {
            get {
                return ResourceManager.GetString("SubDisp_About_007_Label8", resourceCulture);
            }
        }
        
        internal static string Subdisp_Searchportparameter_btn1 {
            get {
                return ResourceManager.GetString("Subdisp_Searchportparameter_btn1", resourceCulture);
            }
        }
        
        internal static string Subdisp_Searchportparameter_lbl1 {
            get {
                return ResourceManager.GetString("Subdisp_Searchportparameter_lbl1", resourceCulture);
            }
        }
        
        internal static string Subdisp_Searchportparameter_lbl2 {
            get {
                return ResourceManager.GetString("Subdisp_Searchportparameter_lbl2", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_000_formSubDisp_TRS {
            get {
                return ResourceManager.GetString("SubDisp_TRS_000_formSubDisp_TRS", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_001_btnEND {
            get {
                return ResourceManager.GetString("SubDisp_TRS_001_btnEND", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_002_btnReci {
            get {
                return ResourceManager.GetString("SubDisp_TRS_002_btnReci", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_003_btnSend {
            get {
                return ResourceManager.GetString("SubDisp_TRS_003_btnSend", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_004_btnSTOP {
            get {
                return ResourceManager.GetString("SubDisp_TRS_004_btnSTOP", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_005_Label1 {
            get {
                return ResourceManager.GetString("SubDisp_TRS_005_Label1", resourceCulture);
            }
        }
        
        internal static string SubDisp_TRS_006_btnConnect {
            get {
                return ResourceManager.GetString("SubDisp_TRS_006_btnConnect", resourceCulture);
            }
        }
        
        internal static string tani000 {
            get {
                return ResourceManager.GetString("tani000", resourceCulture);
            }
        }
        
        internal static string tani001 {
            get {
                return ResourceManager.GetString("tani001", resourceCulture);
            }
        }
        
        internal static string tani002 {
            get {
                return ResourceManager.GetString("tani002", resourceCulture);
            }
        }
        
        internal static string tani003 {
            get {
                return ResourceManager.GetString("tani003", resourceCulture);
            }
        }
        
        internal static string tani004 {
            get {
                return ResourceManager.GetString("tani004", resourceCulture);
            }
        }
        
        internal static string tani005 {
            get {
                return ResourceManager.GetString("tani005", resourceCulture);
            }
        }
        
        internal static string tani006 {
            get {
                return ResourceManager.GetString("tani006", resourceCulture);
            }
        }
        
        internal static string tani007 {
            get {
                return ResourceManager.GetString("tani007", resourceCulture);
            }
        }
        
        internal static string tani008 {
            get {
                return ResourceManager.GetString("tani008", resourceCulture);
            }
        }
        
        internal static string tani009 {
            get {
                return ResourceManager.GetString("tani009", resourceCulture);
            }
        }
        
        internal static string tani010 {
            get {
                return ResourceManager.GetString("tani010", resourceCulture);
            }
        }
        
        internal static string tani011 {
            get {
                return ResourceManager.GetString("tani011", resourceCulture);
            }
        }
        
        internal static string tani012 {
            get {
                return ResourceManager.GetString("tani012", resourceCulture);
            }
        }
        
        internal static string tani013 {
            get {
                return ResourceManager.GetString("tani013", resourceCulture);
            }
        }
        
        internal static string tani014 {
            get {
                return ResourceManager.GetString("tani014", resourceCulture);
            }
        }
        
        internal static string tani015 {
            get {
                return ResourceManager.GetString("tani015", resourceCulture);
            }
        }
        
        internal static string tani016 {
            get {
                return ResourceManager.GetString("tani016", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Upload {
            get {
                object obj = ResourceManager.GetObject("Upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
