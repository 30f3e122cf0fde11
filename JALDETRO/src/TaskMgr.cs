/*
 * Holds the state shared across the program for working with a four-channel device: item
 * definition tables loaded from a comma-separated file into parallel 174-slot arrays, eight
 * dictionaries of per-item values keyed by item and channel, per-channel monitor state words, and
 * paths and version strings read from version files. CreateFile fills the arrays; CreateDictionary
 * then picks the model's default column from SystemXML and registers every key of the online-read
 * item list with those defaults, so CreateFile has to run first. UpdateStateFlag copies items 103
 * and 104 from DataRD into per-channel StateMgr objects. ATEndCheck and the control allow/prohibit
 * check watch those words for bit changes and call ThreadReadStart only while no read thread is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Imaging;

using Microsoft.VisualBasic;


namespace JALDETRO
{
    public partial class TaskMgr
    {
        //--------------------------------------*(Definition Global Vars)*-----------------------
        #region "Delegate Var"

        //--------------------------------------*(Definition Constants)*-----------------------
        //--------------------------------------*(Definition Constants)*-----------------------
        //連続で読み込むページ数
        private const int MAX_PAGE_COUNT = 1;
        //2012.06.28
        public const string QTC24PrsStr = "07B4";
        /// <summary>
        /// Same text as QTCPRSNo_Hex_R.
        /// </summary>
        public const string QTCRPrsStr = "081C";

        private bool _bForceEnd;

        public DranoTor.STDComm QTCCom;
        //２系統Ｃｏｍｍｕｎｉｃａｔｉｏｎ関係_2012.02.24
        private const int CH1No = 1;
        private const int CH2No = 2;
        private const int CH3No = 3;
        private const int CH4No = 4;
        public bool[] ErrHistoryCheckFlag;

        //READ threadオブジェクト
        private ThreadRead _threadRead;
        //ABORT のステータス
        private bool _bReadAbort;

        private ThreadRegularReading _threadRegularReading;

        //TrendPrint/////////////////////TrendPrint/////////////////////TrendPrint/////////////////////
        private System.Drawing.Image _printScreen;
        private int _pageNumber;
        private int _copyNumber;
        public int lastCount;
        //////////////////////////////////////////////////////////////////////////////////////////////

        public ShinkoTechChart.GraphSystemInfor _graphSystemInfor;
        #endregion

        #region "Definition Class"
        public bool Live;
        public bool ComPortOpen;
        public bool ComPortHandle;
        public QTC1Device Chart_QTCType;
        public short SelectedNodeNo;
        public ushort NodeNoMax;
        public bool UploadComunicationError;
        public bool DownloadloadComunicationError;
        public StateMgr Option_InforFlag;
        public StateMgr CheckOption_InforFlag;
        public Dictionary<string, ItemCommonInfo> ItemCommon;
        /// <summary>
        /// Loaded by CreateDictionary from the registered value of item 0x8A, channel part 0.
        /// </summary>
        public StateMgr CommunnicationFlag;
        /// <summary>
        /// Loaded by CreateDictionary from item 0x8C, channel part 0.
        /// </summary>
        public int HeaterTypeFlag;
        /// <summary>
        /// Loaded from item 0x8D. Value 1 is the mode in which the control allow/prohibit check
        /// starts reads; in any other mode it only tracks the bit.
        /// </summary>
        public StateMgr EventOptionFlag;
        public bool QTC1SpecFlg;
        public bool ReadError;
        public bool WriteError;
        public bool Download_WriteError;
        /// <summary>
        /// Also exposed through the read-only SystemXML property; the constructor creates it.
        /// </summary>
        public SystemXML _systemXML;
        public double _dProgressValue;
        public bool FormErrorUpdateReq;
        public bool UpdateDatagridViewReq;
        public string MonitorVer;
        public bool UpdateSetValueInMonitorGroupFlg;
        public bool UpdateSIFModuleNoFlg;                        //2014.9.16_SIF
        public bool QTC1TypeReadedFlg;
        public bool NeedChangeQTC1TypeLblFlg;
        public bool NeedCheckQTC1TypeLblFlg;
        public bool ChartChangeFlg;
        public bool OptionSetChangedQTC1TypeFlg;
        internal QTC1Device QTCType_CheckFlg;
        public bool NeedStopOnlineFlg;
        public bool CheckIfNeedSaveDataToFile;
        internal QTC1Device QTCType_FWUpdate;

        internal string UpdateVerNoStr_QTCR;
        internal string UpdateVerHexFile_QTCR;

        public bool NeedChangeInforQTCType;
        public bool NeedCheckReturnPRSNo;
        public bool ReReadQTC1_42OrQTC1_R_Flg;
        public QTCDataUpdateCom DataUpdateCom;
        //起動時にハンドル取得失敗によりＵＳＢから固定値として読み込んでいる
        public short ReadPRSNo;

        public bool StatusReadedFlg;
        public bool USBModeConfirmedFlg;
        public bool USBModeDisplayedFlg;
        //USB,UDEazyWriterからEqMonitor画面を開きＯＮＬＩＮＥを実行した場合
        //USB,UDEazyWriterを今開いたばかりで、まだバージョンアップ作業の始まっていない場合
        public bool ComUpdate_ComPortOpen;

        public string RD_VER_number_text;
        public bool SynchronizationSetFlg;
        public bool ComboxUpdateDataFlg;
        public ushort ComErrorNo;

        //defaultverupflg
        public string DatFilePath;
        /// <summary>
        /// DatPath is the folder and DatFilePath, declared above, is the item table inside it.
        /// CreateDatFile sets both, and CreateFile reads the table through DatFilePath.
        /// </summary>
        public string DatPath;
        /// <summary>
        /// Each version file path is set by its CreateVersionDatFile method and read in CreateFile,
        /// which takes the version text and hex file name from that file's first line.
        /// </summary>
        public string VersionDatFilePath;
        public string VersionDatFilePath_QTCR;
        public string VersionDatFilePath_HardWare01;
        public string VersionDatFilePath_QAM;
        public string VersionDatFilePath_QAM_HardWare01;
        public string VersionDatFilePath_QHM;
        public string VersionDatPath;
        public bool ReReadQTC1_2or4CH_Flg;
        public bool ReReadQTC1V200OrBeforeFlg;
        public bool ReReadQTC1_SpecOrStandard_Flg;
        /// <summary>
        /// Built in the constructor with this instance; UpdateStateFlag reads device items through
        /// it.
        /// </summary>
        internal ComCheck Sendcomm;
        /// <summary>
        /// OCK.UDS gets four-slot arrays in the constructor, and OCK.ConnectCnt supplies the
        /// equipment number for reads started by ATEndCheck and the control allow/prohibit check.
        /// </summary>
        internal OCKTYPE OCK;
        internal ComErrorList ComErrorLst;

        internal bool ReadStat = false;
        internal bool DataConnect = false;

        internal OnlineStatus OnlineStat;
        internal ERDFs RDFStat;
        /// <summary>
        /// Set by CreateDictionary from the type string in SystemXML.Paramater.QTC1Type.
        /// </summary>
        internal QTC1Device QTCType;
        internal QTC1DeviceVer QTC42Ver;                        //2012.10.19
        internal QTC1_4HardVer QTCHardVer;                      //2012.12.21
        internal QTCTypeFWFileRead QTCFWFileRead;

        //
        //QTCR_614
        internal QTC1DeviceVer QTC42Ver_CheckFlg;

        //version100upsystem
        //内部のバージョンチェック用	
        public ushort RD_VER_number;
        public ushort RD_VER_number_Check;    //20120424
        /// <summary>
        /// The UpdateVerNoStr fields take field 0, and the UpdateVerHexFile fields field 1, of the
        /// first line of the matching version file when CreateFile reads it. A missing file leaves
        /// both strings unchanged.
        /// </summary>
        internal string UpdateVerNoStr;
        internal string UpdateVerHexFile;
        internal string UpdateVerNoStr_HardWare01;
        internal string UpdateVerNoStr_QAM_HardWare01;
        internal string UpdateVerNoStr_QAM;
        internal string UpdateVerNoStr_QHM;
        internal string UpdateVerHexFile_HardWare01;
        internal string UpdateVerHexFile_QAM_HardWare01;
        internal string UpdateVerHexFile_QAM;
        internal string UpdateVerHexFile_QHM;
     #endregion


        #region "FormMainAccess_Parameter" 
        public formSIF _SIFSettingDlg;
        #endregion
        //--------------------------------------*(Definition Prop)*-----------------------

        //forceend
        public bool ForceEnd
        {
            get { return _bForceEnd; }
            set { _bForceEnd = value; }
        }

        //System設定XML
        public SystemXML SystemXML
        {
            // Read-only view of the settings object created in the constructor. CreateDictionary
            // takes the device type string and the connection count from it.
            get { return _systemXML; }
        }
        /// <summary>
        /// The directory properties are plain accessors over the private path fields further down,
        /// which start as empty strings.
        /// </summary>
        public string LoggingDir
        {
            get { return _szLoggingDir; }
            set { _szLoggingDir = value; }
        }
        public string SetDataDir
        {
            get { return _szSetDataDir; }
            set { _szSetDataDir = value; }
        }
        public string SetDataDir_QTCR
        {
            get { return _szSetDataDir_QTCR; }
            set { _szSetDataDir_QTCR = value; }
        }
        public string SetDataDir_QAM
        {
            get { return _szSetDataDir_QAM; }
            set { _szSetDataDir_QAM = value; }
        }
        public string SetDataDir_QHM
        {
            get { return _szSetDataDir_QHM; }
            set { _szSetDataDir_QHM = value; }
        }public string SetDataDir_QTC2
        {
            get { return _szSetDataDir_QTC2; }
            set { _szSetDataDir_QTC2 = value; }
        }
        public string SIFDataDir
        {                                       //2014.9.16_SIF
            get { return _szSIFDataDir; }
            set { _szSIFDataDir = value; }
        }
        public string SIFDataDir_QTCR
        {                                       //2014.9.16_SIF
            get { return _szSIFDataDir_QTCR; }
            set { _szSIFDataDir_QTCR = value; }
        }
        public string SIFDataDir_QAM
        {                                       //2014.9.16_SIF
            get { return _szSIFDataDir_QAM; }
            set { _szSIFDataDir_QAM = value; }
        }
        public string SIFDataDir_QHM
        {                                       //2014.9.16_SIF
            get { return _szSIFDataDir_QHM; }
            set { _szSIFDataDir_QHM = value; }
        }
        //THREADステータスのプロパティ
        public EThreadState ThreadReadState
        {
            // A thread object that is still assigned counts as Processing. Once it is cleared, the
            // abort flag alone decides between Abort and End.
            get
            {
                if (_threadRead != null)
                {
                    return EThreadState.Processing;
                }
                else
                {
                    if (_bReadAbort == true) return EThreadState.Abort;
                    return EThreadState.End;
                }
            }

        }

        //--------------------------------------*(Set pub Var)*-----------------------
        public  string[] EqNames = new string[96];

        /// <summary>
        /// One slot per channel, indexes 0 to 3, like the other four-element arrays in this class.
        /// </summary>
        public short[] Chart_Range_No = new short[4];
        public bool[] Chart_Range_Tani = new bool[4];
        public bool[] Chart_Range_DC = new bool[4];
        public double[] Chart_DnShow = new double[4];
        public double[] Chart_UpShow = new double[4];

        public ushort[] GroupNodekmkNo = new ushort[]
        {
            14,
            4,
            19,
            18,
            9,
            9,
            4,
            10,
            4,
            17,
            20,
            19,
        };
        /// <summary> 各項目の取得データ</summary>
        public Dictionary<string, short> DataRD = new Dictionary<string, short>();
        /// <summary> 各項目のデフォルト値 </summary>
        public Dictionary<string, short> DataDefaut = new Dictionary<string, short>();
        /// <summary> 各項目のデフォルト値 </summary>
        public Dictionary<string, short> DataScreenSetting = new Dictionary<string, short>();
        /// <summary> 各項目の保存用</summary>
        public Dictionary<string, short> DataTemporary = new Dictionary<string, short>();
        /// <summary> 各項目の保存用</summary>
        public Dictionary<string, short> DataTemporary1 = new Dictionary<string, short>();
        /// <summary> 各項目の空欄確認用</summary>
        public Dictionary<string, bool> DataEmpty = new Dictionary<string, bool>();
        /// <summary> 各項目のコピー用 </summary>
        public Dictionary<string, short> DataCopy = new Dictionary<string, short>();
        /// <summary> 各項目の確認用 </summary>
        public Dictionary<string, short> DataRead = new Dictionary<string, short>();

        public bool[] ComunicationError = new bool[96];
        public bool[] ReadOptionError = new bool[96];

        //フラグ全般　monitoringタグ下
        public StateMgr[] Mon1_StateFlag = new StateMgr[4];
        /// <summary>
        /// After UpdateStateFlag, Mon1 holds item 103 and Mon2 item 104 for each channel. The
        /// constructor fills all four slots of both arrays, so no slot is null.
        /// </summary>
        public StateMgr[] Mon2_StateFlag = new StateMgr[4];

        /// <summary>
        /// Loaded by CreateDictionary from items 0x87 and 0x88 for channels 1 to 4, stored at
        /// indexes 0 to 3.
        /// </summary>
        public int[] OutPutTypeFlag = new int[4];
        public int[] InPutTypeFlag = new int[4];

        public short DeviceTimeout = 10;
        public bool MainDispEnable = true;
        public bool SubDispUpdateReq = true;
        public bool DispUpdateReq_CH2or4_TorD = true;

        //QTC42&R切り替え用 2012.02.02        //CA 2012.03.26
        public string QTCPRSNo_Hex_R = "081C";
        /// <summary>
        /// 2076 is 0x081C, matching QTCPRSNo_Hex_R. The USB value -30692 read as unsigned is
        /// 0x881C, the same number with bit 15 set.
        /// </summary>
        public short QTCPRSNo_R = 2076;
        public short QTCPRSNo_USB_R = -30692;
        /// <summary>
        /// 2034 is 0x07F2, and the USB value -30734 is 0x87F2. The QHM pair follows the same rule:
        /// 2088 is 0x0828, and -30680 is 0x8828.
        /// </summary>
        public short QTCPRSNo_QAM = 2034;
        public short QTCPRSNo_USB_QAM = -30734;
        public short QTCPRSNo_QHM = 2088;
        public short QTCPRSNo_USB_QHM = -30680;
        public bool DispUpdateReq_QTC42orR = true;

        /// <summary>
        /// 32896 is 0x8080 in hex.
        /// </summary>
        public int HexStartWriteAddrNo = 32896;

        //DE/SIOプロトコルでのモデル依存の値_2012.12.24
        public short QTCPRSNo = 1972;
        /// <summary>
        /// QTCPRSNo, declared above, is 1972, which is 0x07B4 and the same value as QTCPRSNo_Hex.
        /// The spec variant 2011 is 0x07DB.
        /// </summary>
        public short QTCPRSNo_Spec = 2011;
        public string QTCPRSNo_Hex = "07B4";
        /// <summary>
        /// Each USB value is its protocol counterpart with bit 15 set, read as a signed short. For
        /// example, 0x07B4 becomes 0x87B4, which is 34740; as a short that is 34740 - 65536 =
        /// -30796. The spec value 2011 gives -30757 in the same way.
        /// </summary>
        public short QTCPRSNo_USB = -30796;
        public short QTCPRSNo_USB_Spec = -30757;

        //ffd000131 start  //ver614/CH1Sense/2012.10.17/
        //機種異常を簡便に変更出来るように変更したい
        //変数用(データテーブルが変わるとき変数として対応できなくなるかも…)
        internal short[] inpSens_C = {-200, 1370, //TC B　　0
                                    -250, 1420, //TC R　　
                                    -2000, 4000,//TC S
                                    -2060, 4500,//TC K
                                    -200, 1000, //TC E
                                    -250, 1050, //TC J　　　4
                                    0, 1760,//TC T
                                    -50, 1810,//TC N
                                    0, 1760,//TC W
                                    -50, 1810,//TC WRe26
                                    0, 1820,//TC PtRh
                                    -50, 1870,//TC PLII　　　14
                                    -200, 800,//RTDPt100
                                    -250, 850,//RTDJPt100
                                    -2000, 4000,//Wired4Pt100
                                    -2060, 4500,//ThreeWirePt100　　18
                                    -200, 1300,//1FE
                                    -250, 1350,//1FC
                                    0, 1390,//1FT
                                    -50, 1440,//1FN
                                    0, 2315,//1FW3-25
                                    -50, 2365,//1FW5-26　　　　　　24
                                    -2000, 8500,//2Pt
                                    -2105, 9000};//3Pt
        /// <summary>
        /// Fahrenheit counterpart of the Celsius table, pair for pair. -200 and 1370 become -328
        /// and 2498 by F = C × 1.8 + 32, and larger entries follow the same rule in tenths: -2000
        /// becomes -3280.
        /// </summary>
        internal short[] inpSens_F = {-328, 2498, //TC B　　0
                                    -418, 2588, //TC R　　
                                    -3280, 7520,//TC S
                                    -3388, 8420,//TC K
                                    -328, 1832, //TC E
                                    -418, 1922, //TC J　　　4
                                    32, 3200,//TC T
                                    -58, 3290,//TC N
                                    32, 3200,//TC W
                                    -58, 3290,//TC WRe26
                                    32, 3308,//TC PtRh
                                    -58, 3398,//TC PLII　　　14
                                    -328, 1472,//RTDPt100
                                    -418, 1562,//RTDJPt100
                                    -3280, 7520,//Wired4Pt100
                                    -3388, 8420,//ThreeWirePt100　　18
                                    -328, 2372,//1FE
                                    -418, 2462,//1FC
                                    32, 2534,//1FT
                                    -58, 2624,//1FN
                                    32, 4199,//1FW3-25
                                    -58, 4289,//1FW5-26　　　　　　24
                                    -3280, 15620,//2Pt
                                    -3469, 16520};//3Pt
        //end
        internal short[] inpSens_DC = { 
                                        -2000, 10000//dc1-5v
                                        ,-2120, 11200//dc0-20mA
                                        };
        /// <summary>
        /// Full signed 16-bit range, so the DC limits never clip.
        /// </summary>
        internal short[] inpSens_DC_FromV200 = { 
                                        -32768, 32767//dc1-5v
                                        ,-32768, 32767//dc0-20mA
                                    };
        /// <summary>
        /// Like the sensor tables above, entries are stored flat as lower and upper pairs, so pair
        /// k sits at indexes 2k and 2k + 1. This table and the next each hold two pairs.
        /// </summary>
        internal short[] inpSens_Pt4_R = {
                                            0, 32000
                                            ,-5000, 32500
                                         };
        internal short[] inpSens_Pt_R_QHM = {
                                            0, 1000
                                            ,-250, 2250
                                         };
        
        //銘柄No
        public string[] Com_Mno = new string[174];
        //通信での呼称
        public string[] Com_Kmk = new string[174];
        //システムbit
        public int[] Com_Sbt = new int[174];
        //テーブルbit
        public int[] Com_Tbt = new int[174];
        //通信上のMIN値
        public short[] Com_Min = new short[174];
        //通信上のMAX値
        public ushort[] Com_Max = new ushort[174];
        //初期設定値
        public short[] Com_Skc = new short[174];
        //wrn
        public short[] Com_Wrn = new short[174];
        //表示 Visible
        public bool[] Com_Visible = new bool[174];

        //QTC42&R切り替え用 2012.02.07
        public short[] Com_Skc_QTCR = new short[174];
        /// <summary>
        /// The Com_ tables are parallel: slot i of each holds one field of line i of the item
        /// table. CreateDictionary copies one whole model column (Com_Skc_QTCR, Com_Skc_QTC42,
        /// Com_Skc_QHM or Com_Skc_QAM) over Com_Skc, all 174 slots.
        /// </summary>
        public short[] Com_Skc_QTC42 = new short[174];

        //QHM 2014.5.2
        public short[] Com_Skc_QHM = new short[174];

        //QAM 2014.6.3
        public short[] Com_Skc_QAM = new short[174];
        #region "Definition Set List"
        //********************************** ListMn, RatXMn画面で使用するリストを作成
        //表示対象データのリスト
        internal List<short> RunItemArr = new List<short>();
        //********************************** OperationXMn画面で使用するリストを作成

       // OperationXMn画面で使用
        private int _nKeyOpeClearEqNo = -1;
        #endregion


        #region "path関連"
        //保存場所等の絶対パス
        private string _szLoggingDir = string.Empty;
        private string _szSetDataDir = string.Empty;
        private string _szSetDataDir_QTCR = string.Empty;               //2014.7.31
        private string _szSetDataDir_QAM = string.Empty;               
        private string _szSetDataDir_QHM = string.Empty;
        private string _szSetDataDir_QTC2 = string.Empty;

        private string _szSIFDataDir = string.Empty;                    //2014.9.16_SIF
        private string _szSIFDataDir_QTCR = string.Empty;               //2014.9.16_SIF
        private string _szSIFDataDir_QAM = string.Empty;               //2014.9.16_SIF
        private string _szSIFDataDir_QHM = string.Empty;                //2014.9.16_SIF

        #endregion
        /// <summary>
        /// Latched autotuning state per channel, set and cleared only by ATEndCheck.
        /// </summary>
        private bool[] _bATFlag = new bool[4];
        /// <summary>
        /// Last state of bit 1 of Mon1_StateFlag seen per channel. All slots start false, so if the
        /// bit is already on at the first check, that check counts it as a change.
        /// </summary>
        private bool[] _ControlAllow_ProhibiteFlag = new bool[4];

        #region"Task_Constructor"

        /// <summary>
        /// Creates the per-channel state holders and the four-element UDS arrays, so channel
        /// indexes 0 to 3 are usable before anything is read.
        /// </summary>
        public TaskMgr()
        {
            for (int i = 0; i < 4; i++)
            {
                Mon1_StateFlag[i] = new StateMgr();
                Mon2_StateFlag[i] = new StateMgr();
            }
            Option_InforFlag = new StateMgr();
            CheckOption_InforFlag = new StateMgr();
            OCK.UDS.Sensor = new short[4];
            OCK.UDS.DnRate = new float[4];
            OCK.UDS.UpRate = new float[4];
            OCK.UDS.DnShow = new float[4];
            OCK.UDS.UpShow = new float[4];
            OCK.UDS.InSpan = new float[4];
            OCK.UDS.Digit = new short[4];
            OCK.UDS.IsDCInput = new bool[4];
            OCK.UDS.IDTen = new short[4];
            OCK.UDS.PPbTen = new short[4];
            OCK.UDS.IsCorFInput = new bool[4];

            CommunnicationFlag = new StateMgr();
            EventOptionFlag = new StateMgr();

            // CreateDictionary reads Paramater.QTC1Type and Paramater.MaxConnect from this object,
            // so those values must be filled before that call.
            _systemXML = new SystemXML();

            // Both helpers receive this instance and are built after the state holders above.
            Sendcomm = new ComCheck(this);
            DataUpdateCom = new QTCDataUpdateCom(this);
         
        }

        #endregion

        #region"Task_Methods"
//20140319//QTCR
        public void UpdateStateFlag(int nEqNo)
        {
            // Reads item 103 for the four channels of equipment nEqNo, then copies each channel's
            // value out of DataRD into Mon1_StateFlag. The same steps then run for item 104 and
            // Mon2_StateFlag. The copy takes whatever DataRD holds for those keys after the call,
            // and a key never registered by CreateDictionary throws KeyNotFoundException.
            Sendcomm.OneItemRead(nEqNo, 103, 1, 4,false);

            for (int count = 0; count < 4; count++)
            {
                // Channel keys are one-based, 1 to 4, while the array index is zero-based, hence
                // count + 1.
                string key = Common.GetDicKey(103, count + 1);
                Mon1_StateFlag[count].IntData = DataRD[key];
            }
            Sendcomm.OneItemRead(nEqNo, 104, 1, 4, false);

            for (int count = 0; count < 4; count++)
            {
                string key = Common.GetDicKey(104, count + 1);
                Mon2_StateFlag[count].IntData = DataRD[key];
            }
        }

        public void ATEndCheck(int nCHNo)
        {
            // nCHNo is a zero-based channel index. Call after UpdateStateFlag has refreshed
            // Mon1_StateFlag. Example for one channel over four calls: bit 2 on, on, off, off
            // gives latch true, true, then one PID read with the latch cleared, and then nothing
            // because the latch is already false.
            int nEqNo = OCK.ConnectCnt;
            // Bit 2 of the first monitor state word is on while autotuning runs on this channel;
            // the flag latches it so the end can be seen as a change from on to off.
            if (Mon1_StateFlag[nCHNo].BitONCheck(2))
            {
                _bATFlag[nCHNo] = true;
            }
            else
            {
                // The PID read starts only on the on-to-off change and only when no read thread is
                // running. If a read is running the latch stays set, so a later call retries the
                // read.
                if (_bATFlag[nCHNo] && _threadRead == null)
                {
                    _bATFlag[nCHNo] = false;

                    this.ThreadReadStart(nEqNo, this.GetItemList(EListType._PID, 0), true,false);
                }
            }
        }

        /// <summary>
        /// Detects a change of bit 1 of the first monitor state word per channel and starts a read
        /// of the control allow/prohibit items when it changes. _ControlAllow_ProhibiteFlag keeps
        /// the last state seen, so a steady bit starts no read.
        /// </summary>
        public void ControlAllowed_ProhibitedStatusChagedInEventInputMode_Check(int nCHNo)
        {
            // As in ATEndCheck, nCHNo is a zero-based channel index, and the connection count
            // serves as the equipment number.
            int nEqNo = OCK.ConnectCnt;
            // Example: bit 1 turns on for channel 0 in event mode 1, and item 56 for channel 1
            // holds 1. The stored state becomes true and one read starts. Later calls with the bit
            // still on do nothing until the bit goes off.
            if (Mon1_StateFlag[nCHNo].BitONCheck(1))
            {
                // Only a change from the stored state gets past here. With the bit on and the
                // state already true, the call does nothing.
                if (_ControlAllow_ProhibiteFlag[nCHNo] == false)
                {
                    // Only event option mode 1 triggers a read. In any other mode the stored state
                    // is just brought up to date below, with no read.
                    if (EventOptionFlag.IntData == 1)
                    {//event
                        // While a read thread runs, the stored state is left unchanged so the
                        // change is still pending on the next call.
                        if (this._threadRead == null)
                        {//読み込み中でないとき
                            // Item 56 selects how the channel reacts. Value 2 triggers one read
                            // that covers all channels. Value 1 covers only this channel. Any
                            // other value leaves the state pending with no read.
                            if (DataRD[Common.GetDicKey(56, nCHNo + 1)] == 2)
                            {//おとりしきSV対応
                                _ControlAllow_ProhibiteFlag[nCHNo] = true;
                                this.ThreadReadStart(nEqNo, this.GetItemList(EListType._ControlAllowProbihite, 0), true,false);

                                // Brings every channel's stored state up to its current bit, so
                                // the other channels' changes, already covered by this read, do
                                // not start extra reads.
                                for (int x = 0; x < 4; x++)
                                {
                                    if (Mon1_StateFlag[x].BitONCheck(1))
                                    {
                                        _ControlAllow_ProhibiteFlag[x] = true;
                                    }
                                    else
                                    {
                                        _ControlAllow_ProhibiteFlag[x] = false;
                                    }
                                }
                            }
                            else if (DataRD[Common.GetDicKey(56, nCHNo + 1)] == 1)
                            {//通常SV対応
                                _ControlAllow_ProhibiteFlag[nCHNo] = true;
                                this.ThreadReadStart(nEqNo, this.GetItemList(EListType._ControlAllowProbihite, 0), true,false);                                   
                            }
                        }
                    }
                    else
                    {
                        // Outside mode 1 the stored state simply follows the bit, so switching to
                        // mode 1 later does not replay an earlier change.
                        _ControlAllow_ProhibiteFlag[nCHNo] = true;
                    }
                }
            }
            else
            {
                // Mirror of the branch above for bit 1 turning off. The same rules about mode,
                // running thread and item 56 apply.
                if (_ControlAllow_ProhibiteFlag[nCHNo])
                {
                    if (EventOptionFlag.IntData == 1)
                    {//event
                        if (this._threadRead == null)
                        {//読み込み中でないとき
                            if (DataRD[Common.GetDicKey(56, nCHNo + 1)] == 2)
                            {//おとりしきSV対応
                                _ControlAllow_ProhibiteFlag[nCHNo] = false;
                                this.ThreadReadStart(nEqNo, this.GetItemList(EListType._ControlAllowProbihite, 0), true,false);


                                // Resyncs all channels again after the one shared read.
                                for (int x = 0; x < 4; x++)
                                {
                                    if (Mon1_StateFlag[x].BitONCheck(1))
                                    {
                                        _ControlAllow_ProhibiteFlag[x] = true;
                                    }
                                    else
                                    {
                                        _ControlAllow_ProhibiteFlag[x] = false;
                                    }
                                }

                            }
                            else if (DataRD[Common.GetDicKey(56, nCHNo + 1)] == 1)
                            {//通常SV対応
                                _ControlAllow_ProhibiteFlag[nCHNo] = false;
                                this.ThreadReadStart(nEqNo, this.GetItemList(EListType._ControlAllowProbihite, 0), true,false);
                            }
                        }
                    }
                    else
                    {
                        _ControlAllow_ProhibiteFlag[nCHNo] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Two lowercase hex digits at minimum: 10 gives "0a", 255 gives "ff", and 256 widens to
        /// "100".
        /// </summary>
        public string GetEqAddr(int nNo)
        {
            return string.Format("{0:x2}", nNo);
        }

        /// <summary> 初期設定値 </summary>
        /// <remarks> Data_Read_All辞書作成</remarks>
        public void CreateDictionary()
        {
            // A fresh dictionary is made on each call, so entries from an earlier call are
            // dropped. Add throws on a repeated or null item name, so all 174 Com_Kmk slots must
            // be set and distinct before this runs.
            ItemCommon = new Dictionary<string, ItemCommonInfo>();
            //ItemCommon
            ItemCommon.Clear();
            for (ushort count = 0; count < 174; count++)
            {
                // ItemCommon takes its defaults from Com_Skc before the model switch below
                // overwrites it. Its values therefore come from whatever Com_Skc held on entry.
                ItemCommon.Add(Com_Kmk[count], new ItemCommonInfo(count, Com_Sbt[count], Com_Tbt[count], Com_Min[count], Com_Max[count], Com_Skc[count]));
                // Every item is made visible again on each call.
                Com_Visible[count] = true;
            }

            //2014.3.19 c//QTCR
            //2014.5.19QTCRR04
            switch(SystemXML.Paramater.QTC1Type)  
            {
                 case "QAM1-4":         //2014.5.20
                    QTCType = QTC1Device._QAM;
                    //Com_Skc＝QAM
                    Array.Copy(Com_Skc_QAM, Com_Skc, 174);
                    break;
                case "QHM1":       //2014.5.15
                    QTCType = QTC1Device._QHM;
                    //Com_Skc＝QHM
                    Array.Copy(Com_Skc_QHM, Com_Skc, 174);
                    break;
                case "QTC1-R":       //2014.5.15
                    QTCType = QTC1Device._QTCR;
                    //Com_Skc＝QTCR
                    Array.Copy(Com_Skc_QTCR, Com_Skc, 174);
                    break;
                case "QTC1-2":
                    QTCType = QTC1Device._QTC2;
                    Array.Copy(Com_Skc_QTC42, Com_Skc, 174);
                    break;
                default:
                    QTCType = QTC1Device._QTC4;
                    //Com_Skc＝QTC
                    Array.Copy(Com_Skc_QTC42, Com_Skc, 174);
                    break;
            }

//-------------------------------------------------
            List<ComRWInf> RunArr;

            // The dictionaries below get their keys only from this list. A key not registered here
            // makes later DataRD lookups, such as those in UpdateStateFlag, throw.
            RunArr = this.GetItemList(EListType._OnlineRD, 0);


            // Runs MaxConnect times with unit numbers from 1. Each pass clears all eight
            // dictionaries and registers the same RunArr keys with the same Com_Skc defaults, so
            // afterwards they hold one set of keys. With MaxConnect 0 or less the body does not
            // run, and the dictionaries and flags keep their earlier contents.
            for (int nunitno = 1; nunitno < SystemXML.Paramater.MaxConnect + 1; nunitno++)
            {
                DataRD.Clear();
                DataDefaut.Clear();
                DataTemporary.Clear();
                DataTemporary1.Clear();
                DataCopy.Clear();
                DataScreenSetting.Clear();
                DataRead.Clear();
                DataEmpty.Clear();

                // Every key added in this loop goes into all eight dictionaries: DataEmpty gets
                // false and the rest get the item default, so a key present in one is present in
                // all. Two list entries that produce the same key make Add throw
                // ArgumentException.
                foreach (ComRWInf comindex in RunArr.ToList())
                {

                    // Number of consecutive item numbers to register. For channel items without
                    // Ch24Flg, DataNo counts every channel entry, so DataNo 8 means 2 items, each
                    // spread over 4 channel keys.
                    int count;
                    //通常形式データ
                    if (comindex.hundredsDigit == 0)
                    {
                        count = comindex.DataNo;
                    }
                    else
                    {
                        if (comindex.Ch24Flg)
                        {//チャンネル分繰り返したくない場合
                            count = comindex.DataNo;
                        }
                        else
                        {
                            count = comindex.DataNo / 4;
                        }
                    }

                    // DataNo 0 registers just the single item nCom, either as one key or as four
                    // channel keys.
                    if (comindex.DataNo == 0)
                    {
                        ushort n = comindex.nCom;

                        // A channel item gets four keys, channels 1 to 4, unless Ch24Flg is set;
                        // then hundredsDigit itself is the channel part of its only key. A
                        // non-channel item gets one key with channel part 0. The count computed
                        // above is unused on this path.
                        if (comindex.hundredsDigit != 0)
                        {
                            if (comindex.Ch24Flg)
                            {//チャンネル分繰り返したくない場合
                                string key = Common.GetDicKey(n, comindex.hundredsDigit);
                                DataRD.Add(key, Com_Skc[n]);
                                DataDefaut.Add(key, Com_Skc[n]);
                                DataTemporary.Add(key, Com_Skc[n]);
                                DataTemporary1.Add(key, Com_Skc[n]);
                                DataCopy.Add(key, Com_Skc[n]);
                                DataScreenSetting.Add(key, Com_Skc[n]);
                                DataRead.Add(key, Com_Skc[n]);
                                DataEmpty.Add(key, false);
                            }
                            else
                            {
                                for (int i = 1; i <= 4; i++)
                                {
                                    string key = Common.GetDicKey(n, i);
                                    DataRD.Add(key, Com_Skc[n]);
                                    DataDefaut.Add(key, Com_Skc[n]);
                                    DataTemporary.Add(key, Com_Skc[n]);
                                    DataTemporary1.Add(key, Com_Skc[n]);
                                    DataCopy.Add(key, Com_Skc[n]);
                                    DataScreenSetting.Add(key, Com_Skc[n]);
                                    DataRead.Add(key, Com_Skc[n]);
                                    DataEmpty.Add(key, false);
                                }
                            }

                        }
                        else
                        {
                            string key = Common.GetDicKey(n, comindex.hundredsDigit);
                            DataRD.Add(key, Com_Skc[n]);
                            DataDefaut.Add(key, Com_Skc[n]);
                            DataTemporary.Add(key, Com_Skc[n]);
                            DataTemporary1.Add(key, Com_Skc[n]);
                            DataCopy.Add(key, Com_Skc[n]);
                            DataScreenSetting.Add(key, Com_Skc[n]);                     
                            DataRead.Add(key, Com_Skc[n]);
                            DataEmpty.Add(key, false);
                        }
                    }
                    else
                    {
                        // Example: nCom 0x20 with nonzero hundredsDigit, no Ch24Flg and DataNo 8
                        // gives count 2, so items 0x20 and 0x21 each get channel keys 1 to 4,
                        // eight keys in all. A non-channel entry with DataNo 3 gives one key each
                        // to items nCom to nCom + 2.
                        for (int i = 0; i < count; i++)
                        {
                            // Item numbers index the 174-slot tables directly, so nCom + count - 1
                            // must stay below 174 or the Com_Skc lookup throws
                            // IndexOutOfRangeException.
                            ushort n = (ushort)(comindex.nCom + i);
                            if (comindex.hundredsDigit != 0)
                            {
                                //2013.10.7データ読み込み辞書登録までに要時間取りすぎの不具合対応
                                if (n == 0x56)
                                {//SVO用
                                    //Comskc(n)の値を、引数で指定した値に置き換える。置き換えた値を変数comskc(n)格納。
                                    for (int c = 1; c <= 4; c++)
                                    {
                                        string key = Common.GetDicKey(n, c);
                                        Com_Skc[n] = (short)c;
                                        DataRD.Add(key, Com_Skc[n]);
                                        DataDefaut.Add(key, Com_Skc[n]);
                                        DataTemporary.Add(key, Com_Skc[n]);
                                        DataTemporary1.Add(key, Com_Skc[n]);
                                        DataCopy.Add(key, Com_Skc[n]);
                                        DataScreenSetting.Add(key, Com_Skc[n]);
                                        DataRead.Add(key, Com_Skc[n]);
                                        DataEmpty.Add(key, false);
                                    }
                                }
                                else
                                {
                                    for (int c = 1; c <= 4; c++)
                                    {
                                        string key = Common.GetDicKey(n, c);
                                        DataRD.Add(key, Com_Skc[n]);
                                        DataDefaut.Add(key, Com_Skc[n]);
                                        DataTemporary.Add(key, Com_Skc[n]);
                                        DataTemporary1.Add(key, Com_Skc[n]);
                                        DataCopy.Add(key, Com_Skc[n]);
                                        DataScreenSetting.Add(key, Com_Skc[n]);
                                        DataRead.Add(key, Com_Skc[n]);
                                        DataEmpty.Add(key, false);
                                    }
                                }
                            }                            
                            //通常分
                            else
                            {
                                // hundredsDigit is 0 on this path, the same channel part used
                                // below to read 0x8A, 0x8D and 0x8C.
                                string key = Common.GetDicKey(n, comindex.hundredsDigit);
                                DataRD.Add(key, Com_Skc[n]);
                                DataDefaut.Add(key, Com_Skc[n]);
                                DataTemporary.Add(key, Com_Skc[n]);
                                DataTemporary1.Add(key, Com_Skc[n]);
                                DataCopy.Add(key, Com_Skc[n]);
                                DataScreenSetting.Add(key, Com_Skc[n]);
                                DataRead.Add(key, Com_Skc[n]);
                                DataEmpty.Add(key, false);
                            }
                        }
                    }
                }

                //確認用の通信
                CommunnicationFlag.IntData = DataRD[Common.GetDicKey(0x8A,0)];
                EventOptionFlag.IntData = DataRD[Common.GetDicKey(0x8D, 0)];
                HeaterTypeFlag = DataRD[Common.GetDicKey(0x8C, 0)];

                //読込みされているINPUT,OUTPUTの状態(CALC用)
                for (int i = 1; i <= 4; i++)
                {
                    // Channel keys 1 to 4 land at array indexes 0 to 3.
                    OutPutTypeFlag[i - 1] = DataRD[Common.GetDicKey(0x87, i)];
                    InPutTypeFlag[i - 1] = DataRD[Common.GetDicKey(0x88, i)];
                }
            }
        }

        #endregion

        #region "File Access Readディレクトリ作成"

        /// <summary> csvファイル検出</summary>
        public void CreateFile()
        {
            // Sets DatFilePath and, when the file is absent, calls DataFileReset before the
            // existence check below.
            CreateDatFile();
            //No,Mn,Kmk,Sbt,Tbt,Min,Max,Skc,Wrn
            //７行目
            if (File.Exists(DatFilePath))
            {
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(DatFilePath);

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                // Each line fills one slot of the 174-entry tables, so the file may hold at most
                // 174 lines. Each line needs at least 11 fields. Parse errors in a field throw out
                // of this method.
                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力

                    // Fields 0 and 1 are kept as text. Fields 2 and 3 are hex, converted by
                    // API.ConvHexToInt. Fields 4 to 10 are decimal: field 5 must fit a ushort and
                    // the others a short, or Parse throws FormatException or OverflowException.
                    Com_Mno[linenum] = line[0];
                    Com_Kmk[linenum] = line[1];
                    Com_Sbt[linenum] = API.ConvHexToInt(line[2]);
                    Com_Tbt[linenum] = API.ConvHexToInt(line[3]);
                    Com_Min[linenum] = Int16.Parse(line[4]);
                    Com_Max[linenum] = UInt16.Parse(line[5]);
                    Com_Skc[linenum] = Int16.Parse(line[6]);
                    // The column-6 default is kept twice: once as the live Com_Skc and once as the
                    // four-channel copy that CreateDictionary restores from.
                    Com_Skc_QTC42[linenum] = Int16.Parse(line[6]);   //2012.02.07
                    Com_Wrn[linenum] = Int16.Parse(line[7]);
                    
                    //QTC42&R切り替え用 2012.02.07
                    Com_Skc_QTCR[linenum] = Int16.Parse(line[8]);

                    //QAM 2014.6.3
                    Com_Skc_QAM[linenum] = Int16.Parse(line[9]);

                    //QHM 2014.5.2
                    Com_Skc_QHM[linenum] = Int16.Parse(line[10]);
                    
                    linenum++;
                }
                parser.Dispose();
            }
            else
            {
                // Exit code 0 is used even though the table is missing.
                MessageBox.Show(JALDETRO.Properties.Resources.msg014, JALDETRO.Properties.Resources.msg000); //No such file or directory
                System.Environment.Exit(0);
            }

            // Six version files follow the same steps. The Create method sets the path and may
            // recreate the file. The first line supplies the version text and the hex file name.
            // The Reset method is called afterwards whether or not the file was found.
            CreateVersionDatFile();
            //６行目
            if (File.Exists(VersionDatFilePath))
            {
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath);

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                // Only the first line is used: field 0 is the version number text and field 1 is
                // the hex file name. Later lines are read and ignored.
                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    // The first line needs at least two fields, or the index throws
                    // IndexOutOfRangeException.
                    if (linenum == 0)
                    {
                        UpdateVerNoStr = line[0];
                        UpdateVerHexFile = line[1];
                    }                    

                    linenum++;
                }

                parser.Dispose();
            }
            VersionHexFileReset();

            //2014.3.30 QTCR
            CreateVersionDatFile_QTCR();
            //６行目
            if (File.Exists(VersionDatFilePath_QTCR))
            {
                // Same first-line rule as above, filling the R version text and hex file name.
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath_QTCR);

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    if (linenum == 0)
                    {
                        UpdateVerNoStr_QTCR = line[0];
                        UpdateVerHexFile_QTCR = line[1];
                    }

                    linenum++;
                }

                parser.Dispose();
            }
            VersionHexFileReset_QTCR();

            CreateVersionDatFile_HardWare01();
            //６行目
            if (File.Exists(VersionDatFilePath_HardWare01))
            {
                // Same first-line rule, for the HardWare01 version text and hex name.
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath_HardWare01);    //2014.6.2

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    if (linenum == 0)
                    {
                        UpdateVerNoStr_HardWare01 = line[0];
                        UpdateVerHexFile_HardWare01 = line[1];
                    }

                    linenum++;
                }

                parser.Dispose();
            }
            // Each Reset call comes after its own file's block. If parsing one file throws, its
            // Reset and all the following files are skipped.
            VersionHexFileReset_HardWare01();

//2014.6.3//QAM
            CreateVersionDatFile_QAM();
            //６行目
            if (File.Exists(VersionDatFilePath_QAM))
            {
                // Same first-line rule, for the QAM version text and hex name.
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath_QAM);

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    if (linenum == 0)
                    {
                        UpdateVerNoStr_QAM = line[0];
                        UpdateVerHexFile_QAM = line[1];
                    }

                    linenum++;
                }

                parser.Dispose();
            }
            VersionHexFileReset_QAM();

            CreateVersionDatFile_QAM_HardWare01();
            //６行目
            if (File.Exists(VersionDatFilePath_QAM_HardWare01))   //2014.6.3
            {
                // Same first-line rule, for the QAM HardWare01 version text and hex name.
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath_QAM_HardWare01);    //2014.6.2

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    if (linenum == 0)
                    {
                        UpdateVerNoStr_QAM_HardWare01 = line[0];
                        UpdateVerHexFile_QAM_HardWare01 = line[1];
                    }

                    linenum++;
                }

                parser.Dispose();
            }
            VersionHexFileReset_QAM_HardWare01();

//2014.5.2//QHM
            CreateVersionDatFile_QHM();
            //６行目
            if (File.Exists(VersionDatFilePath_QHM))
            {
                // Same first-line rule, for the QHM version text and hex name. This is the last
                // file read, so its Reset call ends CreateFile.
                string[] line;
                int linenum = 0;

                //VisualBasicのTextFieldParserを拡張して取得
                Microsoft.VisualBasic.FileIO.TextFieldParser parser =
                    new Microsoft.VisualBasic.FileIO.TextFieldParser(VersionDatFilePath_QHM);

                parser.Delimiters = new string[] { "," };  //デリミタの指定

                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();  //フィールドを出力
                    if (linenum == 0)
                    {
                        UpdateVerNoStr_QHM = line[0];
                        UpdateVerHexFile_QHM = line[1];
                    }

                    linenum++;
                }

                parser.Dispose();
            }
            VersionHexFileReset_QHM();
        }

        /// <summary>
        /// Builds the application data folder path and calls DataFileReset when the item table is
        /// absent.
        /// </summary>
        public void CreateDatFile()
        {
            //c:\Users\Administrator\AppData\Roaming
            //add_ver4.0.4.11
            string p1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The folder is two fixed names below the current user's roaming application data
            // folder, and the file name is fixed too.
            string p2 = System.IO.Path.Combine(p1, "TALVILIO LORBEVIO");
            DatPath = System.IO.Path.Combine(p2, "TELRELOR-QTC101M_V208");

            DatFilePath = System.IO.Path.Combine(DatPath, "DadrQTC.dat");       //2014_CA

            // DataFileReset runs only when the table is missing, so an existing file is not
            // replaced by this method.
            if (System.IO.File.Exists(DatFilePath) == false)
            {
                DataFileReset();
            }
        }
        /// <summary>
        /// Every version file sits in the same folder as the item table. VersionDatPath is set
        /// again to that same value by each of these methods.
        /// </summary>
        public void CreateVersionDatFile()
        {
            //c:\Users\Administrator\AppData\Roaming
            //add_ver4.0.4.11
            string p1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string p2 = System.IO.Path.Combine(p1, "TALVILIO LORBEVIO");
            VersionDatPath = System.IO.Path.Combine(p2, "TELRELOR-QTC101M_V208");

            // The file name is fixed, and VersionDatPath is the same folder that CreateDatFile
            // uses for DatPath.
            VersionDatFilePath = System.IO.Path.Combine(VersionDatPath, "VersionInforQTC1.dat");

            // VersionDataFileReset runs only for a missing file, and CreateFile checks again for
            // the file afterwards.
            if (System.IO.File.Exists(VersionDatFilePath) == false)
            {
                VersionDataFileReset();
            }
        }


        /// <summary>
        /// Same folder and steps as CreateVersionDatFile, for the R version file, with its own file
        /// name and reset method.
        /// </summary>
        public void CreateVersionDatFile_QTCR()
        {
            //c:\Users\Administrator\AppData\Roaming
            //add_ver4.0.4.11
            string p1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string p2 = System.IO.Path.Combine(p1, "TALVILIO LORBEVIO");
            VersionDatPath = System.IO.Path.Combine(p2, "TELRELOR-QTC101M_V208");

//2014.5.21//QTCRR04//_Rつけてverattr変更
            VersionDatFilePath_QTCR = System.IO.Path.Combine(VersionDatPath, "VersionInforQTC1_R.dat");

            // Only a missing file triggers the reset. An existing file is left as it is.
            if (System.IO.File.Exists(VersionDatFilePath_QTCR) == false)
            {
                VersionDataFileReset_QTCR();
            }
        }

//2014.6.3//QAM
        public void CreateVersionDatFile_QAM()
        {
            //c:\Users\Administrator\AppData\Roaming
            //add_ver4.0.4.11
            string p1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string p2 = System.IO.Path.Combine(p1, "TALVILIO LORBEVIO");
            VersionDatPath = System.IO.Path.Combine(p2, "TELRELOR-QTC101M_V208");

            // Same folder and steps again, for the QAM version file. A missing file is handed to
            // VersionDataFileReset_QAM.
            VersionDatFilePath_QAM = System.IO.Path.Combine(VersionDatPath, "VersionInforQAM1.dat");

            if (System.IO.File.Exists(VersionDatFilePath_QAM) == false)
            {
                VersionDataFileReset_QAM();
            }
        }

        #endregion
    }
}
