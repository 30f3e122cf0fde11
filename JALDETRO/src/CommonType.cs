/*
 * Declares the enums and plain data structs the tool shares: device kinds and versions,
 * communication result codes, input, output and heater kinds, list and thread states, PID modes,
 * command read and write descriptors, saved control layouts, and named item numbers and alarm
 * kinds. The types carry no logic. ECState, QTC1_4HardVer and QTCTypeFWFileRead take member values
 * from position, so inserting a member there shifts every later value. Every other enum here sets
 * each value explicitly.
 */
using System;
using System.Drawing;

namespace JALDETRO
{
    public enum ECState
    {
        /// <summary>
        /// With no explicit values, END is 0, READ 1 and SHOW 2, and END is what an unset field
        /// holds.
        /// </summary>
        END,                                 // 何もしていない状態 or 通信回線の安全確保
        READ,                                // 機器読込み
        SHOW,                                // 読込んでからの処理
    };
    // 機器種
    public enum QTC1Device
    {
        _QTC4 = 0,
        _QTC2 = 1,
        _QTCR = 2,
        _QAM = 3,
        _QHM = 4
    }
    // QTC型式用
    public enum QTC1DeviceVer
    {
        _QTC42_BeforeV200 = 0,
        _QTC42_FromV200 = 1,
        _QTC42_Unknown = 2
    }

    /*** Enum ***/
    public enum Ecst
    {
        /// <summary>
        /// _NG is listed first but is 99, while _OK is 0, so a default or unassigned Ecst reads as
        /// _OK.
        /// </summary>
        _NG = 99,
        _OK = 0,
        _NonCmd = 1,
        _NonItem = 2,
        _OutRange = 3,
        _ATStat = 4,
        _KeyStat = 5,
        _NonRespon = 6,
        _chksum = 7,
        _ReSendRequest = 8,
        _ErrorEnd = 9
    };

    public enum INPUTTYPE
    {
        _M = 0,
        _A = 1,
        _V = 2
    };

    public enum OUTTYPE
    {
        _Relay = 0,
        _SSR = 1,
        _OpenCollector = 2,
        _Triac = 3,
        _DC420mA = 4,
        _DC020mA = 5,
        _DC01V = 6,
        _DC05V = 7,
        _DC15V = 8,
        _DC010V = 9
    };

    public enum HEATERTYPE
    {
        _None = 0,
        _1Phase20A = 1,
        _1Phase100A = 2,
        _3Phase20A = 3,
        _3Phase100A = 4
    };

    public enum INOUTTYPE
    {
        _InputOnly = 0,
        _OutputOnly = 1,
        _InputOutput = 2,
    };

    public enum EListType
    {
        _AllRD = 0,
        _CH1RD = 1,
        _CH2RD = 2,
        _CH3RD = 3,
        _CH4RD = 4,

        _OnlineRD = 5,
        _InputRD = 6,
        _UpSclRD = 7,
        _DnSclRD = 8,
        _Alm1RD = 9,
        _Alm2RD = 10,
        _Alm3RD = 11,
        _Alm4RD = 12,
        _WRITEALL = 13,
        /// <summary>
        /// _UpOutputSclRD and _DnOutputSclRD reuse 7 and 8, so they compare equal to _UpSclRD and
        /// _DnSclRD. A switch cannot list both names of a pair, and ToString may print either name.
        /// No member has the value 14.
        /// </summary>
        _UpOutputSclRD = 7,
        _DnOutputSclRD = 8,
        _OneKmk = 15,
        _PID = 16,
        _TaniCFRD = 17,
        _SeigyoDousa = 18,
        _IDTen = 19,
        _SIF = 20,
        _AutoManuChange = 21,
        _SeigyoONOFF = 22,
        _EventInType = 23,
        _InputFunc = 24,
        _OutFunc = 25,
        _Expansion = 26,
        _WRITEALL_QTC1_2CH = 27,
        _ControlAllowProbihite = 28,
        _ReadDeviceInfor = 29,
        _PPbTen = 30,
        _SIFModule2To16 = 31,
    }

    public enum EThreadState
    {
        Processing = 0,
        End = 1,
        Abort = 2,
    };

    /// <summary>
    ///    //Enum → おおきい⇔小さい　START → 小さい⇔おおきい EXIT
    ///    //Enum → おおきい→小さい　START → 小さい→おおきい EXIT->START
    /// </summary>
    public enum ERDFs
    {
        _NoneFile = 0,	// ファイル読込みなし
        _ReadFile = 1,	// ファイル読込み有
        _QTCFile = 2,	// QTC用で読依頼
        _CopyData = 3,	// CH間コピー用
        _ScreenSettingValue = 4	// ScreenSettingValue.csから呼出される場合
    };

    public enum EPID
    {
        _OnOff = 0,	// 制御出力の条件設定
        _P = 1,
        _PI = 2,
        _PD = 3,
        _PID = 4,
        _I = 5
    }

    // 2009/3/24 ヒーター断線単位変更 追加
    public struct RANGE
    {
        public float Lower;
        public float Upper;
        public Int16 Digit;
    };

    // SPIｺﾏﾝﾄﾞ読込み書込みの情報
    public struct ComRWInf
    {
        /// <summary>
        /// These are structs, so assigning or passing one copies its fields, and changing the copy
        /// leaves the original as it was.
        /// </summary>
        public UInt16 nCom;
        public UInt16 hundredsDigit;
        public Int16 DataNo;
        public Int16 TimeOut;
        public bool Ch24Flg;
        public bool ErrChk;
    };

    // SPIｺﾏﾝﾄﾞ書込みの情報
    public struct ComWriteInf
    {
        public UInt16 nCom;
        public UInt16 hundredsDigit;
        public Int16 DataNo;
        public Int16 TimeOut;
        public string szData;
    };

    public struct ControlPositionType
    {
        /// <summary>
        /// Common.SearchCtrlIndex matches entries on Name alone. Font is a reference type inside a
        /// value type, so copies of one entry share the same Font object.
        /// </summary>
        public float Left;
        public float Top;
        public float Width;
        public float Height;
        public float FontSize;
        public string FontName;
        public long Fontcolor;
        public FontStyle FontStyle;
        public string TextAlign;
        public string Text;
        public string Shape;
        public float order;
        public string Name;
        public Font Font;
    }

    /// <summary>
    /// Values follow position: _HardVer00 is 0, _HardVer01 1, _QAMHardVer00 2 and _QAMHardVer01 3.
    /// </summary>
    public enum QTC1_4HardVer
    {
        // ハード Ver.00
        _HardVer00 = 0,
        // ハード Ver.01
        _HardVer01,
        // QAM ハード Ver.00
        _QAMHardVer00,
        // QAM ハード Ver.01
        _QAMHardVer01
    }

    //バージョン情報ファイル、および対応したファイル名(SIFから読込み)
    public enum QTCTypeFWFileRead
    {
        _QTC42_HardVer00 = 0,	// QTC42、ハード Ver.00
        _QTC42_HardVer01,		// QTC42、ハード Ver.01
        _QTCR_HardVer01,        // QTCR、ハード Ver.01
        _QAM_HardVer00,		    // QAM、ハード Ver.00
        _QAM_HardVer01,		    // QAM、ハード Ver.01
        _QHM_HardVer01		    // QHM1、ハード Ver.01
    }

    // Com_Skc[] item numbers used by name (the literal twins are in TaskMgr.DownloadLimits.cs)
    public enum ECom_Skc
    {
        /// <summary>
        /// Every item number here is below Common.MaxAdrCount (174); the highest is _DecimalPoint
        /// at 171.
        /// </summary>
        _UpperScaleValueInputAndScalingInput = 10,
        _Alarm1Type = 17,
        _Alarm2Type = 18,
        _Alarm3Type = 19,
        _Alarm4Type = 20,
        _Alarm1Value = 25,
        _Alarm1bValue = 26,
        _Alarm2Value = 27,
        _Alarm2bValue = 28,
        _Alarm3Value = 29,
        _Alarm3bValue = 30,
        _Alarm4Value = 31,
        _Alarm4bValue = 32,
        _InputShift = 39,
        _UpperScaleValue = 44,
        _LowerScaleValue = 45,
        _InputOffsetValueordeltaHandK = 73,
        _JudgeDeflectionValue = 97,
        _DecimalPoint = 171
    }

    // Alarm type values (items 17 to 20); grouped as in TaskMgr.DownloadLimits.cs LimitWhenChangeUpScaleValue_ForDownload
    public enum EAlarmType
    {
        /// <summary>
        /// Thirteen kinds numbered 0 to 12 without gaps; an unset value is 0, _InputErrorAlarm.
        /// </summary>
        _InputErrorAlarm = 0,
        _HIDeviationAlarm = 1,
        _LODeviationAlarm = 2,
        _HIRateOfChangeAlarm = 3,
        _LORateOfChangeAlarm = 4,
        _HIProcessValueAlarm = 5,
        _LOProcessValueAlarm = 6,
        _HIInputValueAlarm = 7,
        _LOInputValueAlarm = 8,
        _HIPVRateAlarm = 9,
        _LOPVRateAlarm = 10,
        _HITotalAlarm = 11,
        _LOTotalAlarm = 12
    }

    // HeaterTypeFlag (item 140): 0 = no heating switching
    public enum EHeaterType
    {
        /// <summary>
        /// The only member is 0, which is also what an unset value holds.
        /// </summary>
        _SingleValtage = 0
    }

    // Grid columns of the heating and cooling channels
    public enum EHeatingCooling
    {
        /// <summary>
        /// Values start at 1, so the value 0 of an unset EHeatingCooling matches no member.
        /// </summary>
        _heating = 1,
        _cooling = 2
    }

    public enum OnlineStatus
    {
        _Online = 0,
        _Offline = 1,
        _OnlinetoOfflineDuring = 2,
        _OfflineToOnlineDuring = 3
    }
}
