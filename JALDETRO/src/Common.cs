/*
 * Collects the tool's shared constants (device and channel limits, control codes, file and folder
 * names, version strings, item positions and a run of command numbers) together with a few static
 * helpers. XMLRead and XMLWrite build the same path under the per-user application-data folder
 * from the two folder-name constants, create that folder when it is absent, and move an object to
 * or from an XML file there. Both report failures in a message box instead of throwing. An object
 * saved by XMLWrite under its runtime type reads back through XMLRead when given that same type.
 * GetDicKey turns a command number and a channel into a fixed-format key string.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace JALDETRO
{
    /// <summary>
    /// Shared constants and static helpers used across the tool; settings files read and written
    /// here all live under the application data folder, in TALVILIO LORBEVIO and then
    /// TELRELOR-QTC101M_V208.
    /// </summary>
    public class Common
    {
        // Item numbers checked by name in dataGridView1_CellClick
        public enum ColorCheckwith
        {
            /// <summary>
            /// Each member's value is an item number, so casting a member to int gives the number
            /// to compare with; only items 4 and 59 are named here.
            /// </summary>
            TAG目標値測定モード_0名前 = 4,
            PMBC13_530_名前 = 59
        }

        /// <summary>
        /// MaxCHCount equals the largest per-model channel count below (4, against 4, 2 and 1), so
        /// an array sized by MaxCHCount has room for the channels of any model.
        /// </summary>
        public const short MaxEqCount = 96; // 最大機器台数
        public const short MaxCHCount = 4;  // 最大チャンネル数
        public const short MaxCHCount_4CH = 4;  // QTC1-4のチャンネル数
        public const short MaxCHCount_2CH = 2;  // QTC1-2のチャンネル数
        public const short MaxCHCount_1CH = 1;  // QTC1-1のチャンネル数
        /// <summary>
        /// The command constants further down run from Com_0000 to Com_0173, which is 174 numbers,
        /// the same as MaxAdrCount, so each of them is a valid index into an array of MaxAdrCount
        /// entries. MaxKmkCount_KakuKmkDownload is a separate, larger limit of 360 and has no such
        /// match.
        /// </summary>
        public const short MaxAdrCount = 174;   // フロントパネルフラッシュメモリ最大項目数
        public const short MaxKmkCount_KakuKmkDownload = 360;   // フロントパネルフラッシュメモリ最大項目数
        public const short MaxModuleCount = 16; // 最大モジュール数
        public const short MaxSIFKmkCount = 17; // SIF項目数最大値
        /// <summary>
        /// NodeName in this namespace defines item groups 0 to 11, twelve in all, which equals
        /// NodeNoMax.
        /// </summary>
        public const ushort NodeNoMax = 12;     // 最大項目グループ番号
        public const ushort NodeNoMax_QAM = 6;  // QAM最大項目グループ番号
        public const ushort NodeNoMax_QHM = 6;  // QHM最大項目グループ番号
        public const ushort MaxPortNo = 256;

        /// <summary>
        /// These values are the ASCII control characters of the same names (acknowledge, negative
        /// acknowledge, escape), typed here as UInt16 rather than byte.
        /// </summary>
        public const UInt16 ACK = 0x06;         // ACKコード
        public const UInt16 NAK = 0x15;         // NAKコード
        public const UInt16 ESC = 0x1B;         // ESCコード

        public const string DataFile = "DadrQTC.dat";   // ロギングデータ定義ファイル
        public const string VersionFile = "VersionInforQTC1.dat";   // QTC1バージョン情報ファイル
        public const string VersionFile_QTCR = "VersionInforQTC1_R.dat";   // QTC1バージョン情報ファイル
        public const string VersionFile_HardWare01 = "VersionInforQTC1_HardWare01.dat"; // QTC1バージョン情報ファイル(ハードウェアVer.01)
        public const string VersionFile_QAM = "VersionInforQAM1.dat";   // QAM1バージョン情報ファイル
        public const string VersionFile_QAM_HardWare01 = "VersionInforQAM1_HardWare01.dat"; // QAM1バージョン情報ファイル(ハードウェアVer.01)
        public const string VersionFile_QHM = "VersionInforQHM1.dat";   // QHM1バージョン情報ファイル

        // 2008/12/8 カタログタイプ引越し
        public const short PRSNo = 1972;     // SIFの標準製品インフォメーション番号 ← QTC1のローカルポート番号
        public const short PRSNo_USB = -30796;     // SIFの標準製品インフォメーション番号 ← QTC1のローカルポート番号
        public const short PRSNo_USB_Spec = -30757;     // SIFの標準製品インフォメーション番号 ← QTC1のローカルポート番号
        /// <summary>
        /// XMLRead and XMLWrite join these two names, in this order, beneath the roaming
        /// application-data folder. Changing either one moves where settings are saved and looked
        /// for, so files written under the old names are no longer found.
        /// </summary>
        public const string SHINKOLORBEVIO_FOLDER = "TALVILIO LORBEVIO"; // AppDataFolder直下
        public const string JALDETRO_Vxx_FOLDER = "TELRELOR-QTC101M_V208";

        /// <summary>
        /// Version strings here are four digits with leading zeros. Because they all have the same
        /// length, an ordinal string comparison between two of them orders them the same way as
        /// their numeric values would.
        /// </summary>
        public const string NewVersionStr = "0201"; // 新バージョン情報文字列 //2014.6.13  (V1.10)SIF eRT3.2対応
        public const string NewVersionStr_HardWare01 = "0211"; // ハードウェアVer.01 新バージョン情報文字列 
        public const string NewVersionStr_QAM_HardWare01 = "0003";  // ハードウェアVer.01 新バージョン情報文字列
        public const string NewHardWareStartVer = "0210"; // ハードウェアVer.01 スタートVER QTC1
        public const string NewHardWareStartVer_QAM = "0003";  // ハードウェアVer.01 スタートVER QAM1
        /// <summary>
        /// Two-digit return-version strings: both hardware-01 entries are "02" and both hardware-00
        /// entries are "01", so the device pairs cannot be told apart by these values alone.
        /// </summary>
        public const string ReturnVer_HardWare01 = "02";  // 戻り値にて付加するVer．01
        public const string ReturnVer_QAM_HardWare01 = "02";  // 戻り値にて付加するVer．01
        public const string ReturnVer_HardWare00 = "01";  // 戻り値にて付加するVer．00
        public const string ReturnVer_QAM_HardWare00 = "01";  // 戻り値にて付加するVer．00
        /// <summary>
        /// These prefixes end in an underscore, so text appended directly after one stays separated
        /// from the prefix.
        /// </summary>
        public const string QTC1_2 = "QTC1_2_";          // 2CH仕様
        public const string QTC1_4 = "QTC1_4_";          // 4CH仕様
        public const string VersionFolder = "QTC1 Software";    // バージョンインストールフォルダ名
        public const string VersionFolder_QTCR = "QTC1_R Software";    // バージョンインストールフォルダ名
        public const string VersionFolder_QAM = "QAM1 Software";    // バージョンインストールフォルダ名
        public const string VersionFolder_QHM = "QHM1 Software";    // バージョンインストールフォルダ名
        public const string VersionFolder_HardWare01 = "QTC1_HardWare01 Software";    // バージョンインストールフォルダ名
        public const string VersionFolder_QAM_HardWare01 = "QAM1_HardWare01 Software";    // バージョンインストールフォルダ名
        public const string LOGGING_FOLDER = @"Logging"; // ロギングフォルダ名
        public const string SETDATA_FOLDER = @"Setdata"; // 設定データフォルダ名
        public const string SETDATA_FOLDER_QTC2 = @"Setdata_QTC1-2"; // 設定データフォルダ名
        public const string SETDATA_FOLDER_QTCR = @"Setdata_QTC1-R"; // 設定データフォルダ名
        public const string SETDATA_FOLDER_QAM = @"Setdata_QAM1-4"; // 設定データフォルダ名
        public const string SETDATA_FOLDER_QHM = @"Setdata_QHM1"; // 設定データフォルダ名
        public const string SIFDATA_FOLDER = @"SIFdata"; // SIF読込みデータフォルダ名
        public const string SIFDATA_FOLDER_QTCR = @"SIFdata_QTC1-R"; // SIF読込みデータフォルダ名
        public const string SIFDATA_FOLDER_QAM = @"SIFdata_QAM1-4"; // SIF読込みデータフォルダ名
        public const string SIFDATA_FOLDER_QHM = @"SIFdata_QHM1"; // SIF読込みデータフォルダ名

        /// <summary>
        /// The leading backslash lets this name be added to a folder path by plain string
        /// concatenation. Handed to Path.Combine as the second part, it would count as rooted and
        /// the folder before it would be dropped.
        /// </summary>
        const string G_ERRLOGFILE = "\\error.log";           // エラーログ保存場所(ファイル名)
        /// <summary>
        /// 1024 * 1024 is 1,048,576 bytes, one mebibyte.
        /// </summary>
        const int G_MAX_ERRORLOG_SIZE = (1024 * 1024);       // エラーログファイルサイズMAX値

        /// <summary>
        /// Twelve per-group item counts follow, in the same order as the NodeName group numbers 0
        /// to 11 (monitor 14, operation monitor 4, control 19, and so on through product
        /// information 19). Together they come to 147 items.
        /// </summary>
        public const UInt16 MonitorkmkNo = 14;               // 項目数：モニタ機器項目数
        public const UInt16 MonitorUntenkmkNo = 4;           // 項目数：モニタ運転モニタ
        public const UInt16 ControlkmkNo = 19;               // 項目数：制御機器項目数
        public const UInt16 AlarmkmkNo = 18;                 // 項目数：警報機器項目数
        public const UInt16 InputkmkNo = 9;                  // 項目数：入力機器項目数
        public const UInt16 OutputkmkNo = 9;                 // 項目数：出力機器項目数
        public const UInt16 HyojunkmkNo = 4;                 // 項目数：基本設定機器項目数
        public const UInt16 KakuchoukmkNo = 10;              // 項目数：拡張機器項目数
        public const UInt16 OptionkmkNo = 4;                 // 項目数：オプション機器項目数
        public const UInt16 ShousaikmkNo = 17;               // 項目数：詳細設定項目数
        public const UInt16 ErrorRirekikmkNo = 20;               // 項目数：エラー履歴
        public const UInt16 InforkmkNo = 19;                 // 項目数：プロダクト情報項目数

        public const ushort GapPIDIndex = 4;                // ギャップPID選択時の配列指数(Common.csで外部参照)

        /// <summary>
        /// SIFMonitorKmkNo (48) is three times this group count of 16, and 16 is also
        /// MaxModuleCount.
        /// </summary>
        public const UInt16 SIFMonitorGroupKmkNo = 16; // 項目数：SIFモニタグループ機器項目数
        public const UInt16 SIFMonitorKmkNo      = 48; // 項目数：SIFモニタ項目数 (全モジュール数と合致させると良)
        public const UInt16 SIFSetKmkNo          = 112; // 項目数：SIF設定項目数

        // 2009/7/25 デバイス自動警告機能追加 1.06工程
        public const short SIFFukiDousaIndex = 78;   // フーレ動作時の配列位置
        /// <summary>
        /// The four SIF positions 78, 79, 108 and 110 all lie below SIFSetKmkNo (112), so each
        /// falls inside the range of SIF setting items.
        /// </summary>
        public const short SIFPTenIndex = 79;        // Pｼｰｹﾝｽ選択位置
        public const short SIFICMemoryIndex = 108;   // ICメモリ異常時動作位置
        public const short SIFMVWhenErrIndex = 110;  // 入力異常時MV ﾌﾞｰｽﾄ値位置

        //2014.6.12  (V1.10)SIF eRT3.2対応
        public const short PRSNo_USB_R = -30692;

        //2015.5.8 SC-QTC101M Ver.02工程
        public const string QTC4TypeStr = "QTC1-4";
        /// <summary>
        /// The five type strings pair with the five index constants below. Those indexes 0 to 4
        /// equal the QTC1Device values in the same order, so casting a QTC1Device member to short
        /// gives its index here.
        /// </summary>
        public const string QTC2TypeStr = "QTC1-2";
        public const string QTCRTypeStr = "QTC1-R";
        public const string QAMTypeStr = "QAM1-4";
        public const string QHMTypeStr = "QHM1";
        public const short QTC4Index = 0;
        public const short QTC2Index = 1;
        public const short QTCRIndex = 2;
        public const short QAMIndex = 3;
        public const short QHMIndex = 4;
        public const string QTC1_R = "QTC1_R_";          // QTC1-R
        public const string QAM1_4 = "QAM1_4_";          // QAM1-4
        public const string QHM1 = "QHM1_";              // QHM1
        public const string QTC1 = "SIFData";          // 機器校正データ

        public const string NewVersionStr_QTCR = "0002"; // 新バージョン情報文字列
        public const string NewVersionStr_QAM = "0002";  // 新バージョン情報文字列
        public const string NewVersionStr_QHM = "0100";  // 新バージョン情報文字列


        /// <summary>
        /// ユーティリティ機能のSIF項目内容が特別変更された箇所ではないか
        /// </summary>
        public const ushort SensorHoseiIndex = 11; // センサ補正値
        /// <summary>
        /// Values in this block repeat. SensorHoseiIndex, OverlapIndex and PTenPositionIndex are
        /// all 11. PbIndex, Alarm1SetIndex, AutoBalanceSetIndex, MVWhenInputErrorIndex and
        /// Alarm2Set0Index are all 8. A number on its own therefore does not say which of these
        /// constants a caller meant.
        /// </summary>
        public const ushort AutoManuIndex = 3;     // 自動手動切替
        public const ushort SVSetIndex = 0;        // 目標設定値
        public const ushort InputDifSetIndex = 1;  // 入力差
        public const ushort SVRiseRateIndex = 2;   // SV上昇レート
        public const ushort SVFallRateIndex = 3;   // SV下降レート
        public const ushort PIndex = 5;            // P
        public const ushort PbIndex = 8;           // Pb
        public const ushort OverlapIndex = 11;     // オーバーラップ
        public const ushort Alarm1HysIndex = 4;    // 警報1 Hys
        public const ushort Alarm1SetIndex = 8;    // 警報1 設定値
        public const ushort Alarm4HighLimitIndex = 15;//Pb ⇔ IｼｰｹﾝｽＧｱｯﾌﾟPID 時の警報4
        public const ushort LoopAlarmIndex = 16;   // ループ警報
        public const ushort InputTypeIndex = 0;    // 入力種類
        public const ushort InputDifIndex = 2;     // 入力差
        public const ushort InputUnitIndex = 3;    // 入力単位
        public const ushort InputSampleIndex = 6;  // 入力サンプル
        public const ushort Out1OnOffHysIndex = 2; // 出力１ON-OFF動作時Hys
        public const ushort Out2OnOffHysIndex = 4; // 出力2ON-OFF動作時Hys
        public const ushort HeatCoolIndex = 0;     // P動作
        public const ushort OutWhenInputErrorIndex = 7; // 入力異常出力
        public const ushort Out2CycleIndex = 3;    // 出力2周期
        public const ushort MVWhenInputErrorIndex = 8;  // 入力異常時MV
        public const ushort AutoBalanceTypeIndex = 5;   // 自動バランス
        public const ushort AutoBalanceSetIndex = 8;    // 出力2周期
        public const ushort Out1LowLimitIndex = 1;  // 出力１ﾘﾐｯﾄ電流
        public const ushort Out2HighLimitIndex = 2; // 出力2ﾘﾐｯﾄ電流
        public const ushort Out2LowLimitIndex = 3;  // 出力2 ﾘﾐｯﾄ下限値
        public const ushort ATModeIndex = 4;        // AT実行モード
        public const ushort ATBiasIndex = 5;        // ATﾊﾞｲｱｽ
        public const ushort Alarm1Set0Index = 7;    // 警報1 設定０
        public const ushort Alarm2Set0Index = 8;    // 警報2 設定０
        public const ushort Alarm3Set0Index = 9;    // 警報3 設定０
        public const ushort Alarm4Set0Index = 10;   // 警報4 設定０
        public const ushort PTenPositionIndex = 11; // Pｼｰｹﾝｽ選択
        public const ushort IDTenPositionIndex = 12;// IDｼｰｹﾝｽ選択
        public const ushort PowerOffIndex = 13;     // 給電線ｵﾌｾｯﾄ電流
        public const ushort CHYesNoIndex = 14;      // 制御機能選択あり、なしの形態であるか
        public const ushort OutCHSelectIndex = 15;  // 出力1出力2ch選択
        public const ushort MemoryIndex = 16;       // 停電時自動復帰

        // 2009/4/6 戦略品インフォメーション取り込みに伴い追加
        // 2009/7/25 デバイス自動警告機能追加 1.06工程
        public const ushort HaisenTypeIndex = 12;   // 配線方式
        public const ushort InTypeIndex = 9;        // In形式               
        public const ushort ComOptionIndex = 11;    // 通信オプション
        public const ushort EventOptionIndex = 14;  // 補助出力2
        public const ushort ShuiOndoIndex = 18;     // 1:℃単位         2:℃ﾟF単位

        /// <summary>
        /// 512 is 0x0200 in hexadecimal, the digits of the version 2.00 named in the comment below,
        /// while QTCRV002Num is 0x0002.
        /// </summary>
        public const ushort QTCRV002Num = 2;        // SIFバージョンNo.表示・QTCRVer.00.02
        public const ushort QTC42V200Num = 512;     // SIFバージョンNo.表示・QTC42Ver．2.00

        public const ushort DCRangeIndex = 12;      // DC出力レンジ選択

        /// <summary>
        /// 警報機能の種類
        /// </summary>
        public const short AlarmNoIndex = 0;        // 警報なし
        /// <summary>
        /// Alarm kinds run from 0 to 12 with no gaps, thirteen values in all.
        /// </summary>
        public const short AlarmUpIndex = 1;        // 上限
        public const short AlarmDownIndex = 2;      // 下限
        public const short AlarmUpDownIndex = 3;    // 上下限
        public const short AlarmUpDownHaniIndex = 4;    // 上下限範囲　VER.214以降
        public const short AlarmZetaiUpIndex = 5;   // 絶対値上限       VER.204以降
        public const short AlarmZetaiDownIndex = 6; // 絶対値下限       VER.204以降
        public const short AlarmTaikiUpIndex = 7;   // 待機上限動作	    VER.204以降
        public const short AlarmTaikiDownIndex = 8; // 待機下限動作	    VER.204以降
        public const short AlarmTaikiUpDownIndex = 9;   // 待機上下限動作    VER.204以降
        public const short AlarmKobetuIndex = 10;   // 個別上限・個別下限動作   VER.204以降
        public const short AlarmHaniKobetuIndex = 11;   // 範囲内個別動作   VER.204以降
        public const short AlarmTaikiKobetuIndex = 12;  // 待機個別動作     VER.204以降


        /// <summary>
        /// The value 4 is the same as OUTTYPE._DC420mA.
        /// </summary>
        public const ushort DC420OutputIndex = 4;    // DC出力レンジ選択



        /*** コマンド一覧（共通部） */
        public const ushort Com_0000 = 0;
        public const ushort Com_0001 = 1;
        public const ushort Com_0002 = 2;
        public const ushort Com_0003 = 3;
        public const ushort Com_0004 = 4;
        public const ushort Com_0005 = 5;
        public const ushort Com_0006 = 6;
        public const ushort Com_0007 = 7;
        public const ushort Com_0008 = 8;
        public const ushort Com_0009 = 9;
        public const ushort Com_0010 = 10;
        public const ushort Com_0011 = 11;
        public const ushort Com_0012 = 12;
        public const ushort Com_0013 = 13;
        public const ushort Com_0014 = 14;
        public const ushort Com_0015 = 15;
        public const ushort Com_0016 = 16;
        public const ushort Com_0017 = 17;
        public const ushort Com_0018 = 18;
        public const ushort Com_0019 = 19;
        public const ushort Com_0020 = 20;
        public const ushort Com_0021 = 21;
        public const ushort Com_0022 = 22;
        public const ushort Com_0023 = 23;
        public const ushort Com_0024 = 24;
        public const ushort Com_0025 = 25;
        public const ushort Com_0026 = 26;
        public const ushort Com_0027 = 27;
        public const ushort Com_0028 = 28;
        public const ushort Com_0029 = 29;
        public const ushort Com_0030 = 30;
        public const ushort Com_0031 = 31;
        public const ushort Com_0032 = 32;
        public const ushort Com_0033 = 33;
        public const ushort Com_0034 = 34;
        public const ushort Com_0035 = 35;
        public const ushort Com_0036 = 36;
        public const ushort Com_0037 = 37;
        public const ushort Com_0038 = 38;
        public const ushort Com_0039 = 39;
        public const ushort Com_0040 = 40;
        public const ushort Com_0041 = 41;
        public const ushort Com_0042 = 42;
        public const ushort Com_0043 = 43;
        public const ushort Com_0044 = 44;
        public const ushort Com_0045 = 45;
        public const ushort Com_0046 = 46;
        public const ushort Com_0047 = 47;
        public const ushort Com_0048 = 48;
        public const ushort Com_0049 = 49;
        public const ushort Com_0050 = 50;
        public const ushort Com_0051 = 51;
        public const ushort Com_0052 = 52;
        public const ushort Com_0053 = 53;
        public const ushort Com_0054 = 54;
        public const ushort Com_0055 = 55;
        public const ushort Com_0056 = 56;
        public const ushort Com_0057 = 57;
        public const ushort Com_0058 = 58;
        public const ushort Com_0059 = 59;
        public const ushort Com_0060 = 60;
        public const ushort Com_0061 = 61;
        public const ushort Com_0062 = 62;
        public const ushort Com_0063 = 63;
        public const ushort Com_0064 = 64;
        public const ushort Com_0065 = 65;
        public const ushort Com_0066 = 66;
        public const ushort Com_0067 = 67;
        public const ushort Com_0068 = 68;
        public const ushort Com_0069 = 69;
        public const ushort Com_0070 = 70;
        public const ushort Com_0071 = 71;
        public const ushort Com_0072 = 72;
        public const ushort Com_0073 = 73;
        public const ushort Com_0074 = 74;
        public const ushort Com_0075 = 75;
        public const ushort Com_0076 = 76;
        public const ushort Com_0077 = 77;
        public const ushort Com_0078 = 78;
        public const ushort Com_0079 = 79;
        public const ushort Com_0080 = 80;
        public const ushort Com_0081 = 81;
        public const ushort Com_0082 = 82;
        public const ushort Com_0083 = 83;
        public const ushort Com_0084 = 84;
        public const ushort Com_0085 = 85;
        public const ushort Com_0086 = 86;
        public const ushort Com_0087 = 87;
        public const ushort Com_0088 = 88;
        public const ushort Com_0089 = 89;
        public const ushort Com_0090 = 90;
        public const ushort Com_0091 = 91;
        public const ushort Com_0092 = 92;
        public const ushort Com_0093 = 93;
        public const ushort Com_0094 = 94;
        public const ushort Com_0095 = 95;
        public const ushort Com_0096 = 96;
        public const ushort Com_0097 = 97;
        public const ushort Com_0098 = 98;
        public const ushort Com_0099 = 99;
        public const ushort Com_0100 = 100;
        public const ushort Com_0101 = 101;
        public const ushort Com_0102 = 102;
        public const ushort Com_0103 = 103;
        public const ushort Com_0104 = 104;
        public const ushort Com_0105 = 105;
        public const ushort Com_0106 = 106;
        public const ushort Com_0107 = 107;
        public const ushort Com_0108 = 108;
        public const ushort Com_0109 = 109;
        public const ushort Com_0110 = 110;
        public const ushort Com_0111 = 111;
        public const ushort Com_0112 = 112;
        public const ushort Com_0113 = 113;
        public const ushort Com_0114 = 114;
        public const ushort Com_0115 = 115;
        public const ushort Com_0116 = 116;
        public const ushort Com_0117 = 117;
        public const ushort Com_0118 = 118;
        public const ushort Com_0119 = 119;
        public const ushort Com_0120 = 120;
        public const ushort Com_0121 = 121;
        public const ushort Com_0122 = 122;
        public const ushort Com_0123 = 123;
        public const ushort Com_0124 = 124;
        public const ushort Com_0125 = 125;
        public const ushort Com_0126 = 126;
        public const ushort Com_0127 = 127;
        public const ushort Com_0128 = 128;
        public const ushort Com_0129 = 129;
        public const ushort Com_0130 = 130;
        public const ushort Com_0131 = 131;
        public const ushort Com_0132 = 132;
        public const ushort Com_0133 = 133;
        public const ushort Com_0134 = 134;
        public const ushort Com_0135 = 135;
        public const ushort Com_0136 = 136;
        public const ushort Com_0137 = 137;
        public const ushort Com_0138 = 138;
        public const ushort Com_0139 = 139;
        public const ushort Com_0140 = 140;
        public const ushort Com_0141 = 141;
        public const ushort Com_0142 = 142;
        public const ushort Com_0143 = 143;
        public const ushort Com_0144 = 144;
        public const ushort Com_0145 = 145;
        public const ushort Com_0146 = 146;
        public const ushort Com_0147 = 147;
        public const ushort Com_0148 = 148;
        public const ushort Com_0149 = 149;
        public const ushort Com_0150 = 150;
        public const ushort Com_0151 = 151;
        public const ushort Com_0152 = 152;
        public const ushort Com_0153 = 153;
        public const ushort Com_0154 = 154;
        public const ushort Com_0155 = 155;
        public const ushort Com_0156 = 156;
        public const ushort Com_0157 = 157;
        public const ushort Com_0158 = 158;
        public const ushort Com_0159 = 159;
        public const ushort Com_0160 = 160;
        public const ushort Com_0161 = 161;
        public const ushort Com_0162 = 162;
        public const ushort Com_0163 = 163;
        public const ushort Com_0164 = 164;
        public const ushort Com_0165 = 165;
        public const ushort Com_0166 = 166;
        public const ushort Com_0167 = 167;
        public const ushort Com_0168 = 168;
        public const ushort Com_0169 = 169;
        public const ushort Com_0170 = 170;
        public const ushort Com_0171 = 171;
        public const ushort Com_0172 = 172;
        /// <summary>
        /// Com_0173 is the last command number, 173, which is MaxAdrCount minus one.
        /// </summary>
        public const ushort Com_0173 = 173;

        public static string GetAssemblyVersion()
        {
            Assembly assem = Assembly.GetExecutingAssembly();
            Version verNow = assem.GetName().Version;

            return verNow.ToString();
        }

		public static void f_SystemError(Exception ex)
        {
        }

        /// <summary>
        /// システムエラー発生時の処理です。処理中は待機カーソルを設定し、終了時に元に戻します。
        /// 呼び出し先がExceptionをCatchしたときなどに処理を実行してください。 
        /// </summary>
        /// <param name="szMessage">システムエラー(Exception)が発生した原因を追加できます</param>
        public static void f_SystemErrorSaveLog(string szMessage)
        {
            // プログラムで発見するシステムエラー
            try
            {
                // クリックするまでデータが送られてしまう対策
                Application.UseWaitCursor = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// オブジェクトをint型に変換します。変換できなければ初期値を返却します。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="nDefault">初期値</param>
        /// <returns></returns>
        public int ToInt(object obj, int nDefault)
        {
            // A null object returns nDefault before ToString is called. This is the only instance
            // method in the class, so calling it needs a Common instance.
            if (obj == null)
            {
                return nDefault;
            }

            int n;
            // The object's text is parsed with int.TryParse defaults, which accept an optional
            // sign and surrounding white space. A boxed 42 or " -7 " convert. "4.5", "1,000",
            // "0x1F" and "3000000000" (beyond int range) all give nDefault.
            if (int.TryParse(obj.ToString(), out n))
            {
                return n;
            }

            return nDefault;
        }

        /// <summary>
        /// 指定したリストを検索して指定したコントロールのIndexを返却します。
        /// </summary>
        /// <param name="ctrl">コントロール</param>
        /// <param name="list">リスト</param>
        /// <returns>"-1"=見つからない場合</returns>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list)
        {
            // A control whose Name is null or empty returns -1 at once, so it never matches a list
            // entry whose Name is also empty.
            if (string.IsNullOrEmpty(ctrl.Name))
            {
                return -1;
            }

            // Linear scan with ordinal, case-sensitive string equality. The first match wins, so
            // when several entries share a name the lowest index is returned. An empty list
            // returns -1.
            for (int i = 0; i < list.Count; i++)
            {
                if (ctrl.Name == list[i].Name)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="szFileName">ファイル名</param>
        /// <param name="type">型</param>
        /// <returns>デシリアライズ後のオブジェクト</returns>
        public static object XMLRead(string szFileName, System.Type type)
        {
            // retObj stays null unless deserialization finishes. The caller therefore gets null
            // both for a missing file and for a failed read, and only the message box shown on
            // failure tells them apart.
            object retObj = null;
            try
            {
                // The path is the roaming application-data folder, then SHINKOLORBEVIO_FOLDER,
                // then JALDETRO_Vxx_FOLDER, then szFileName. The folder is created even when only
                // reading, so a first read leaves an empty folder behind.
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                string talvilioFolder = Path.Combine(appData, SHINKOLORBEVIO_FOLDER);
                string telrelor_Vxx_Folder = Path.Combine(talvilioFolder, JALDETRO_Vxx_FOLDER);

                // フォルダが存在しなければ
                if (!Directory.Exists(telrelor_Vxx_Folder))
                {
                    // フォルダを作成
                    Directory.CreateDirectory(telrelor_Vxx_Folder);
                }
                string szFileName2 = Path.Combine(telrelor_Vxx_Folder, szFileName);
                // A missing file returns null at once with no message, unlike a read error.
                if (!File.Exists(szFileName2))
                {
                    return null;
                }

                // The serializer is built for the requested type. If the file's root element does
                // not fit that type, Deserialize throws, and the catch below turns that into a
                // message and a null result.
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(type);

                // ファイルを開く
                using (FileStream fs = new FileStream(szFileName2, FileMode.Open))
                {
                    // XMLファイルから読み込み、逆シリアル化する
                    retObj = s.Deserialize(fs);
                    // ファイルを閉じる
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                string szErrorMessage = ex.Message;
                // The message box is titled with the current method's name, XMLRead, and the
                // exception is not rethrown.
                System.Windows.Forms.MessageBox.Show(szErrorMessage, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return retObj;
        }

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <param name="szFileName">ファイル名</param>
        /// <param name="obj">シリアライズするオブジェクト</param>
        /// <returns>TRUE：正常終了、FALSE：異常</returns>
        public static bool XMLWrite(string szFileName, object obj)
        {
            try
            {
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                string talvilioFolder = Path.Combine(appData, SHINKOLORBEVIO_FOLDER);
                string telrelor_Vxx_Folder = Path.Combine(talvilioFolder, JALDETRO_Vxx_FOLDER);

                // フォルダが存在しなければ
                if (!Directory.Exists(telrelor_Vxx_Folder))
                {
                    // フォルダを作成
                    Directory.CreateDirectory(telrelor_Vxx_Folder);
                }

                // FileMode.Create makes a new file, or empties an existing one of that name,
                // before writing.
                string szFileName2 = Path.Combine(telrelor_Vxx_Folder, szFileName);
                //XmlSerializerオブジェクトを作成
                //オブジェクトの型を指定する
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(obj.GetType());

                // ファイルを開く
                using (FileStream fs = new FileStream(szFileName2, FileMode.Create))
                {
                    //XMLファイルに保存する
                    s.Serialize(fs, obj);
                    //ファイルを閉じる
                    fs.Close();

                    // Returning inside the using block still disposes the stream before control
                    // reaches the caller.
                    return true;
                }
            }
            catch (Exception ex)
            {
                string szErrorMessage = ex.Message;
                // Any failure, including folder creation or file access errors, shows the
                // exception text titled XMLWrite and falls through to return false.
                System.Windows.Forms.MessageBox.Show(szErrorMessage, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// マスタ辞書キー取得
        /// </summary>
        /// <param name="sznCom">コマンド番号</param>
        /// <param name="CHNo">CH番</param>
        /// <returns>辞書キー</returns>
        public static string GetDicKey(ushort sznCom, int CHNo)
        {
            // The command number is zero-padded to four digits and the channel is written in plain
            // form after a colon. Command 7 on channel 2 gives "0007:2", and command 173 on
            // channel 0 gives "0173:0". A channel of 10 would give "0007:10".
            return string.Format("{0:0000}:{1:0}", sznCom, CHNo);
        }
    }
}
