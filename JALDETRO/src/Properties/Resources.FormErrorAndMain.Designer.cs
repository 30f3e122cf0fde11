namespace JALDETRO.Properties {
    internal partial class Resources {
        
        internal static string DataUpdate_nowMessage_08 {
            get {
                return ResourceManager.GetString("DataUpdate_nowMessage_08", resourceCulture);
            }
        }
        
        internal static string DataUpdate_nowMessage_09 {
            get {
                return ResourceManager.GetString("DataUpdate_nowMessage_09", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ShowMesBox_00 {
            get {
                return ResourceManager.GetString("DataUpdate_ShowMesBox_00", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ShowMesBox_01 {
            get {
                return ResourceManager.GetString("DataUpdate_ShowMesBox_01", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ShowMesBox_02 {
            get {
                return ResourceManager.GetString("DataUpdate_ShowMesBox_02", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ShowMesBox_03 {
            get {
                return ResourceManager.GetString("DataUpdate_ShowMesBox_03", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ToolStriptext_00 {
            get {
                return ResourceManager.GetString("DataUpdate_ToolStriptext_00", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ToolStriptext_01 {
            get {
                return ResourceManager.GetString("DataUpdate_ToolStriptext_01", resourceCulture);
            }
        }
        
        internal static string DataUpdate_ToolStriptext_02 {
            get {
                return ResourceManager.GetString("DataUpdate_ToolStriptext_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Download {
            get {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap exit {
            get {
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   formError_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_00 {
            get {
                return ResourceManager.GetString("formError_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_01 {
            get {
                return ResourceManager.GetString("formError_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_02 {
            get {
                return ResourceManager.GetString("formError_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_03 {
            get {
                return ResourceManager.GetString("formError_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_04 {
            get {
                return ResourceManager.GetString("formError_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_05 {
            get {
                return ResourceManager.GetString("formError_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_06 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_06 {
            get {
                return ResourceManager.GetString("formError_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_07 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_07 {
            get {
                return ResourceManager.GetString("formError_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_ComError_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_ComError_00 {
            get {
                return ResourceManager.GetString("formError_ComError_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_ComError_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_ComError_01 {
            get {
                return ResourceManager.GetString("formError_ComError_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_ComError_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_ComError_02 {
            get {
                return ResourceManager.GetString("formError_ComError_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_ComError_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_ComError_03 {
            get {
                return ResourceManager.GetString("formError_ComError_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_ComError_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_ComError_04 {
            get {
                return ResourceManager.GetString("formError_ComError_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_01 {
            get {
                return ResourceManager.GetString("formError_memo_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_02 {
            get {
                return ResourceManager.GetString("formError_memo_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_03 {
            get {
                return ResourceManager.GetString("formError_memo_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_04 {
            get {
                return ResourceManager.GetString("formError_memo_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_05 {
            get {
                return ResourceManager.GetString("formError_memo_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_06 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_06 {
            get {
                return ResourceManager.GetString("formError_memo_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formError_memo_07 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formError_memo_07 {
            get {
                return ResourceManager.GetString("formError_memo_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_00 {
            get {
                return ResourceManager.GetString("formMain_group_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_01 {
            get {
                return ResourceManager.GetString("formMain_group_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_02 {
            get {
                return ResourceManager.GetString("formMain_group_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_03 {
            get {
                return ResourceManager.GetString("formMain_group_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_04 {
            get {
                return ResourceManager.GetString("formMain_group_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_05 {
            get {
                return ResourceManager.GetString("formMain_group_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_06 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_06 {
            get {
                return ResourceManager.GetString("formMain_group_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_07 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_07 {
            get {
                return ResourceManager.GetString("formMain_group_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_08 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_08 {
            get {
                return ResourceManager.GetString("formMain_group_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_09 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_09 {
            get {
                return ResourceManager.GetString("formMain_group_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_10 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_10 {
            get {
                return ResourceManager.GetString("formMain_group_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_11 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_11 {
            get {
                return ResourceManager.GetString("formMain_group_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_00 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_01 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_02 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_03 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_04 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QAM_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QAM_05 {
            get {
                return ResourceManager.GetString("formMain_group_QAM_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_00 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_01 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_02 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_03 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_04 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_group_QHM_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_group_QHM_05 {
            get {
                return ResourceManager.GetString("formMain_group_QHM_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_00 {
            get {
                return ResourceManager.GetString("formMain_groupMain_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_01 {
            get {
                return ResourceManager.GetString("formMain_groupMain_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_02 {
            get {
                return ResourceManager.GetString("formMain_groupMain_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_03 {
            get {
                return ResourceManager.GetString("formMain_groupMain_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_04 {
            get {
                return ResourceManager.GetString("formMain_groupMain_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_05 {
            get {
                return ResourceManager.GetString("formMain_groupMain_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QAM_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QAM_00 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QAM_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QAM_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QAM_01 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QAM_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QAM_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QAM_02 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QAM_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QAM_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QAM_03 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QAM_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QAM_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QAM_04 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QAM_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_00 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_01 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_01 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_02 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_03 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_03 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_04 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_groupMain_QHM_05 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_groupMain_QHM_05 {
            get {
                return ResourceManager.GetString("formMain_groupMain_QHM_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_000 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_000 {
            get {
                return ResourceManager.GetString("formMain_kmk_000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_001 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_001 {
            get {
                return ResourceManager.GetString("formMain_kmk_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_002 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_002 {
            get {
                return ResourceManager.GetString("formMain_kmk_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_003 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_003 {
            get {
                return ResourceManager.GetString("formMain_kmk_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_004 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_004 {
            get {
                return ResourceManager.GetString("formMain_kmk_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_005 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_005 {
            get {
                return ResourceManager.GetString("formMain_kmk_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_006 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_006 {
            get {
                return ResourceManager.GetString("formMain_kmk_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_007 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_007 {
            get {
                return ResourceManager.GetString("formMain_kmk_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_008 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_008 {
            get {
                return ResourceManager.GetString("formMain_kmk_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_009 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_009 {
            get {
                return ResourceManager.GetString("formMain_kmk_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_010 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_010 {
            get {
                return ResourceManager.GetString("formMain_kmk_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_011 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_011 {
            get {
                return ResourceManager.GetString("formMain_kmk_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_012 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_012 {
            get {
                return ResourceManager.GetString("formMain_kmk_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_013 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_013 {
            get {
                return ResourceManager.GetString("formMain_kmk_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_014 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_014 {
            get {
                return ResourceManager.GetString("formMain_kmk_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_015 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_015 {
            get {
                return ResourceManager.GetString("formMain_kmk_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_016 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_016 {
            get {
                return ResourceManager.GetString("formMain_kmk_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_017 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_017 {
            get {
                return ResourceManager.GetString("formMain_kmk_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_018 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_018 {
            get {
                return ResourceManager.GetString("formMain_kmk_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_019 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_019 {
            get {
                return ResourceManager.GetString("formMain_kmk_019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_020 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_020 {
            get {
                return ResourceManager.GetString("formMain_kmk_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_021 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_021 {
            get {
                return ResourceManager.GetString("formMain_kmk_021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_022 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_022 {
            get {
                return ResourceManager.GetString("formMain_kmk_022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_023 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_023 {
            get {
                return ResourceManager.GetString("formMain_kmk_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_024 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_024 {
            get {
                return ResourceManager.GetString("formMain_kmk_024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_025 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_025 {
            get {
                return ResourceManager.GetString("formMain_kmk_025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_026 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_026 {
            get {
                return ResourceManager.GetString("formMain_kmk_026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_027 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_027 {
            get {
                return ResourceManager.GetString("formMain_kmk_027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_028 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_028 {
            get {
                return ResourceManager.GetString("formMain_kmk_028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_029 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_029 {
            get {
                return ResourceManager.GetString("formMain_kmk_029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_030 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_030 {
            get {
                return ResourceManager.GetString("formMain_kmk_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_031 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_031 {
            get {
                return ResourceManager.GetString("formMain_kmk_031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_032 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_032 {
            get {
                return ResourceManager.GetString("formMain_kmk_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_033 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_033 {
            get {
                return ResourceManager.GetString("formMain_kmk_033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_034 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_034 {
            get {
                return ResourceManager.GetString("formMain_kmk_034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_035 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_035 {
            get {
                return ResourceManager.GetString("formMain_kmk_035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_036 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_036 {
            get {
                return ResourceManager.GetString("formMain_kmk_036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_037 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_037 {
            get {
                return ResourceManager.GetString("formMain_kmk_037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_038 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_038 {
            get {
                return ResourceManager.GetString("formMain_kmk_038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_039 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_039 {
            get {
                return ResourceManager.GetString("formMain_kmk_039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_040 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_040 {
            get {
                return ResourceManager.GetString("formMain_kmk_040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_041 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_041 {
            get {
                return ResourceManager.GetString("formMain_kmk_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_042 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_042 {
            get {
                return ResourceManager.GetString("formMain_kmk_042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_043 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_043 {
            get {
                return ResourceManager.GetString("formMain_kmk_043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_044 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_044 {
            get {
                return ResourceManager.GetString("formMain_kmk_044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_045 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_045 {
            get {
                return ResourceManager.GetString("formMain_kmk_045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_046 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_046 {
            get {
                return ResourceManager.GetString("formMain_kmk_046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_047 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_047 {
            get {
                return ResourceManager.GetString("formMain_kmk_047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_048 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_048 {
            get {
                return ResourceManager.GetString("formMain_kmk_048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_049 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_049 {
            get {
                return ResourceManager.GetString("formMain_kmk_049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_050 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_050 {
            get {
                return ResourceManager.GetString("formMain_kmk_050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_051 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_051 {
            get {
                return ResourceManager.GetString("formMain_kmk_051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_052 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_052 {
            get {
                return ResourceManager.GetString("formMain_kmk_052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_053 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_053 {
            get {
                return ResourceManager.GetString("formMain_kmk_053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_054 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_054 {
            get {
                return ResourceManager.GetString("formMain_kmk_054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_055 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_055 {
            get {
                return ResourceManager.GetString("formMain_kmk_055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_056 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_056 {
            get {
                return ResourceManager.GetString("formMain_kmk_056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_057 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_057 {
            get {
                return ResourceManager.GetString("formMain_kmk_057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_058 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_058 {
            get {
                return ResourceManager.GetString("formMain_kmk_058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_059 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_059 {
            get {
                return ResourceManager.GetString("formMain_kmk_059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_060 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_060 {
            get {
                return ResourceManager.GetString("formMain_kmk_060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_061 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_061 {
            get {
                return ResourceManager.GetString("formMain_kmk_061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_062 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_062 {
            get {
                return ResourceManager.GetString("formMain_kmk_062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_063 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_063 {
            get {
                return ResourceManager.GetString("formMain_kmk_063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_064 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_064 {
            get {
                return ResourceManager.GetString("formMain_kmk_064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_065 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_065 {
            get {
                return ResourceManager.GetString("formMain_kmk_065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_066 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_066 {
            get {
                return ResourceManager.GetString("formMain_kmk_066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_067 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_067 {
            get {
                return ResourceManager.GetString("formMain_kmk_067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_068 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_068 {
            get {
                return ResourceManager.GetString("formMain_kmk_068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_069 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_069 {
            get {
                return ResourceManager.GetString("formMain_kmk_069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_070 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_070 {
            get {
                return ResourceManager.GetString("formMain_kmk_070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_071 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_071 {
            get {
                return ResourceManager.GetString("formMain_kmk_071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_072 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_072 {
            get {
                return ResourceManager.GetString("formMain_kmk_072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_073 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_073 {
            get {
                return ResourceManager.GetString("formMain_kmk_073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_074 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_074 {
            get {
                return ResourceManager.GetString("formMain_kmk_074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_075 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_075 {
            get {
                return ResourceManager.GetString("formMain_kmk_075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_076 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_076 {
            get {
                return ResourceManager.GetString("formMain_kmk_076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_077 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_077 {
            get {
                return ResourceManager.GetString("formMain_kmk_077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_078 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_078 {
            get {
                return ResourceManager.GetString("formMain_kmk_078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_079 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_079 {
            get {
                return ResourceManager.GetString("formMain_kmk_079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_080 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_080 {
            get {
                return ResourceManager.GetString("formMain_kmk_080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_081 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_081 {
            get {
                return ResourceManager.GetString("formMain_kmk_081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_082 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_082 {
            get {
                return ResourceManager.GetString("formMain_kmk_082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_083 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_083 {
            get {
                return ResourceManager.GetString("formMain_kmk_083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_084 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_084 {
            get {
                return ResourceManager.GetString("formMain_kmk_084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_085 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_085 {
            get {
                return ResourceManager.GetString("formMain_kmk_085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_086 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_086 {
            get {
                return ResourceManager.GetString("formMain_kmk_086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_087 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_087 {
            get {
                return ResourceManager.GetString("formMain_kmk_087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_088 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_088 {
            get {
                return ResourceManager.GetString("formMain_kmk_088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_089 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_089 {
            get {
                return ResourceManager.GetString("formMain_kmk_089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_090 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_090 {
            get {
                return ResourceManager.GetString("formMain_kmk_090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_091 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_091 {
            get {
                return ResourceManager.GetString("formMain_kmk_091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_092 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_092 {
            get {
                return ResourceManager.GetString("formMain_kmk_092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_093 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_093 {
            get {
                return ResourceManager.GetString("formMain_kmk_093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_094 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_094 {
            get {
                return ResourceManager.GetString("formMain_kmk_094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_095 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_095 {
            get {
                return ResourceManager.GetString("formMain_kmk_095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_096 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_096 {
            get {
                return ResourceManager.GetString("formMain_kmk_096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_097 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_097 {
            get {
                return ResourceManager.GetString("formMain_kmk_097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_098 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_098 {
            get {
                return ResourceManager.GetString("formMain_kmk_098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_099 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_099 {
            get {
                return ResourceManager.GetString("formMain_kmk_099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_100 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_100 {
            get {
                return ResourceManager.GetString("formMain_kmk_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_101 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_101 {
            get {
                return ResourceManager.GetString("formMain_kmk_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_102 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_102 {
            get {
                return ResourceManager.GetString("formMain_kmk_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_103 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_103 {
            get {
                return ResourceManager.GetString("formMain_kmk_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_104 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_104 {
            get {
                return ResourceManager.GetString("formMain_kmk_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_105 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_105 {
            get {
                return ResourceManager.GetString("formMain_kmk_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_106 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_106 {
            get {
                return ResourceManager.GetString("formMain_kmk_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_107 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_107 {
            get {
                return ResourceManager.GetString("formMain_kmk_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_108 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_108 {
            get {
                return ResourceManager.GetString("formMain_kmk_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_109 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_109 {
            get {
                return ResourceManager.GetString("formMain_kmk_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_110 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_110 {
            get {
                return ResourceManager.GetString("formMain_kmk_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_111 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_111 {
            get {
                return ResourceManager.GetString("formMain_kmk_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_112 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_112 {
            get {
                return ResourceManager.GetString("formMain_kmk_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_113 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_113 {
            get {
                return ResourceManager.GetString("formMain_kmk_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_114 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_114 {
            get {
                return ResourceManager.GetString("formMain_kmk_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_115 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_115 {
            get {
                return ResourceManager.GetString("formMain_kmk_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_116 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_116 {
            get {
                return ResourceManager.GetString("formMain_kmk_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_117 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_117 {
            get {
                return ResourceManager.GetString("formMain_kmk_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_118 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_118 {
            get {
                return ResourceManager.GetString("formMain_kmk_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_119 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_119 {
            get {
                return ResourceManager.GetString("formMain_kmk_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_120 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_120 {
            get {
                return ResourceManager.GetString("formMain_kmk_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_121 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_121 {
            get {
                return ResourceManager.GetString("formMain_kmk_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_122 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_122 {
            get {
                return ResourceManager.GetString("formMain_kmk_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_123 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_123 {
            get {
                return ResourceManager.GetString("formMain_kmk_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_124 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_124 {
            get {
                return ResourceManager.GetString("formMain_kmk_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_125 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_125 {
            get {
                return ResourceManager.GetString("formMain_kmk_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_126 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_126 {
            get {
                return ResourceManager.GetString("formMain_kmk_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_127 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_127 {
            get {
                return ResourceManager.GetString("formMain_kmk_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_128 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_128 {
            get {
                return ResourceManager.GetString("formMain_kmk_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_129 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_129 {
            get {
                return ResourceManager.GetString("formMain_kmk_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_130 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_130 {
            get {
                return ResourceManager.GetString("formMain_kmk_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_131 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_131 {
            get {
                return ResourceManager.GetString("formMain_kmk_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_132 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_132 {
            get {
                return ResourceManager.GetString("formMain_kmk_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_133 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_133 {
            get {
                return ResourceManager.GetString("formMain_kmk_133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_134 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_134 {
            get {
                return ResourceManager.GetString("formMain_kmk_134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_135 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_135 {
            get {
                return ResourceManager.GetString("formMain_kmk_135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_136 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_136 {
            get {
                return ResourceManager.GetString("formMain_kmk_136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_137 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_137 {
            get {
                return ResourceManager.GetString("formMain_kmk_137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_138 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_138 {
            get {
                return ResourceManager.GetString("formMain_kmk_138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_139 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_139 {
            get {
                return ResourceManager.GetString("formMain_kmk_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_140 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_140 {
            get {
                return ResourceManager.GetString("formMain_kmk_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_141 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_141 {
            get {
                return ResourceManager.GetString("formMain_kmk_141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_142 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_142 {
            get {
                return ResourceManager.GetString("formMain_kmk_142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_143 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_143 {
            get {
                return ResourceManager.GetString("formMain_kmk_143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_144 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_144 {
            get {
                return ResourceManager.GetString("formMain_kmk_144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_145 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_145 {
            get {
                return ResourceManager.GetString("formMain_kmk_145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_146 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_146 {
            get {
                return ResourceManager.GetString("formMain_kmk_146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_147 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_147 {
            get {
                return ResourceManager.GetString("formMain_kmk_147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_148 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_148 {
            get {
                return ResourceManager.GetString("formMain_kmk_148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_QAM_000 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_QAM_000 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   formMain_kmk_QAM_001 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string formMain_kmk_QAM_001 {
            get {
                return ResourceManager.GetString("formMain_kmk_QAM_001", resourceCulture);
            }
        }
    }
}
