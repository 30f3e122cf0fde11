/*
 * The form lets the user pick one of five controller models and its options: serial link, wiring,
 * heater or I/O type, event, and the input and output type of each channel. It shows the resulting
 * order code in TxtModel and writes the choices back into the parameter tables held by TaskMgr.
 * Load reads the stored option codes from the table that matches _task.RDFStat and sets the model
 * combo, whose handler lays out the controls and fills the output combos. It then sets every radio
 * and combo, builds the code once with make_inform, and only then attaches the change handlers
 * that rebuild the code on each later edit. On Exchange, when the code or the heater choice
 * differs, the form may ask before discarding unsaved data. CheckQTCTypeChange then either resets
 * all tables for a new device family or keeps them. In both cases Setopset runs dataupdate and
 * writes the option keys into DataScreenSetting, DataRD and DataTemporary, and the input check and
 * DataRD refresh work from what it wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALDETRO.Properties;

namespace JALDETRO
{
    public partial class formOptionSet : Form
    {
        /// <summary>
        /// This equals the length of Outputstr, so for QTC1-4 and QTC1-2 every combo index below it
        /// can index Outputstr directly in make_inform. UpdateOutputTypeCmb uses it as the item
        /// count when the model has no resource suffix.
        /// </summary>
        private const UInt16 OutputTypeMaxNo = 10; // アウトプットタイプの選択肢の数（固定）
        private const UInt16 CH1Index = 0;         // アウトプットタイプのCH1のインデックス（固定）
        private const UInt16 CH2Index = 1;         // アウトプットタイプのCH2のインデックス（固定）
        private const UInt16 CH3Index = 2;         // アウトプットタイプのCH3のインデックス（固定）
        private const UInt16 CH4Index = 3;         // アウトプットタイプのCH4のインデックス（固定）
        /*-------------------------------------------------------
            フィールド
        -------------------------------------------------------*/
        private string[] Outputstr = new string[] { "R", "S", "C", "T", "A", "0", "V", "1", "2", "3" };
        /// <summary>
        /// Load fills these four holders and the two arrays below from the source table and copies
        /// their IntData into locals and into INType and OUTType. Nothing else in the form reads
        /// them.
        /// </summary>
        private StateMgr OptioncheckflagCom = new StateMgr();//通信オプション
        private StateMgr OptioncheckflagHaisenType = new StateMgr();//配線タイプ
        private StateMgr OptioncheckflagHeater = new StateMgr();//ヒーターオプション
        private StateMgr OptioncheckflagEvent = new StateMgr();//EVENTオプション
        /// <summary>
        /// Both arrays start with four null slots. Load's loop creates a StateMgr in each slot, and
        /// that must happen before the table reads assign IntData, or the assignment would hit a
        /// null reference.
        /// </summary>
        private StateMgr[] OptioncheckflagInput = new StateMgr[4];
        private StateMgr[] OptioncheckflagOutput = new StateMgr[4];
        /// <summary>
        /// This is the shared task object passed to the constructor. The form reads QTCType,
        /// QTC42Ver, RDFStat and the data tables from it and writes the new model, the option codes
        /// and several flags back into it.
        /// </summary>
        private TaskMgr _task;
        private bool _bCancelFlag;
        /// <summary>
        /// This is false for the whole of Load and is set true as Load's last step. While it is
        /// false, ModelSelectCmb_SelectedIndexChanged skips make_inform and UpdateOutputTypeCmb
        /// does not read the current CH1/CH2 selections.
        /// </summary>
        private bool FormLoadedFlg = false;
        private string modelText = null;
        /// <summary>
        /// This is set by make_inform to 0, 1 or 2 from the heater radios.
        /// </summary>
        private int Heater3PhaseFlag;
        private int Heater3PhaseBackup;
        /// <summary>
        /// These hold the stored input and output codes read at Load.
        /// </summary>
        private int[] INType = new int[4];
        private int[] OUTType = new int[4];
        /// <summary>
        /// These hold the codes about to be written, built by Setopset from the current controls.
        /// </summary>
        private int[] SetData_Input = new int[4];
        private int[] SetData_Output = new int[4];
        /// <summary>
        /// This list is built once, near the end of Load, only to attach RadioButtons_Click to each
        /// radio. It is not read afterwards, and it stays null until then.
        /// </summary>
        private List<RadioButton> RadioButtons = null;
        /// <summary>
        /// Load fills this with the four output combos so that one handler can be attached to each.
        /// Like RadioButtons, it is null before that point.
        /// </summary>
        private List<ComboBox> ComboBoxs = null;
        private int QTCTypeSelectIndex_Initial;
        /// <summary>
        /// This is the QTCType at Load, used to decide whether the SIF dialog must be rebuilt.
        /// </summary>
        private QTC1Device Option_QTCTypeOld    = QTC1Device._QTC4;  // 変更前のQTCType
        /*---------------------------------------------------------
            プロパティ
        ---------------------------------------------------------*/
        public bool CancelFlag
        {
            // This is set by FormClosing, so it is true once the form has begun closing by any
            // path.
            get { return _bCancelFlag; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public formOptionSet(TaskMgr task)
        {
            // InitializeComponent must come first, because InitLang_formOptionSet writes to the
            // controls it creates.
            InitializeComponent();
            InitLang_formOptionSet();
            // Only the reference is stored here, and nothing is read from the task until Load. The
            // controls therefore show the task's state as it is when the form loads, not when it
            // was constructed.
            _task = task;

            //フォームのプロパティの設定
            _bCancelFlag = false;//”取消”フラグをOFF
        }
        #region 言語設定
        /// <summary>
        /// 言語設定メソッド
        /// </summary>
        private void InitLang_formOptionSet()
        {
            //applied fors
            this.Text = Properties.Resources.ReadDisp_000_formReadDisp;

            //common
            //Lamps
            this.Infogrb.Text = Resources.OptionSet_01;
            this.modellbl.Text = Resources.OptionSet_02;
            //Buttons

            this.BtnChang.Text = Resources.OptionSet_03;
            this.BtnExit.Text = Resources.OptionSet_04;
            this.ModelSelectlbl.Text = Resources.OptionSet_05;
            //QTC42 63 83 81 101

            this.Ch1InputGrb.Text = Resources.OptionSet_Ch1InputGrb;
            this.Ch2InputGrb.Text = Resources.OptionSet_Ch2InputGrb;
            this.Ch3InputGrb.Text = Resources.OptionSet_Ch3InputGrb;
            this.Ch4InputGrb.Text = Resources.OptionSet_Ch4InputGrb;

            //Radio Button
            this.Ch1InputM.Text = Resources.OptionSet_InputM;
            this.Ch1InputA.Text = Resources.OptionSet_InputA;
            this.Ch1InputV.Text = Resources.OptionSet_InputV;

            this.Ch2InputM.Text = Resources.OptionSet_InputM;
            this.Ch2InputA.Text = Resources.OptionSet_InputA;
            this.Ch2InputV.Text = Resources.OptionSet_InputV;

            this.Ch3InputM.Text = Resources.OptionSet_InputM;
            this.Ch3InputA.Text = Resources.OptionSet_InputA;
            this.Ch3InputV.Text = Resources.OptionSet_InputV;

            this.Ch4InputM.Text = Resources.OptionSet_InputM;
            this.Ch4InputA.Text = Resources.OptionSet_InputA;
            this.Ch4InputV.Text = Resources.OptionSet_InputV;

            //Output Type Settings
            this.OutputGrB.Text = Resources.OptionSet_OutputGrB;
            this.Ch1OutputLbl.Text = Resources.OptionSet_Ch1OutputLbl;
            this.Ch2OutputLbl.Text = Resources.OptionSet_Ch2OutputLbl;
            this.Ch3OutputLbl.Text = Resources.OptionSet_Ch3OutputLbl;
            this.Ch4OutputLbl.Text = Resources.OptionSet_Ch4OutputLbl;

            //Heater Burnout Alarm Settings
            this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
            // These heater texts are QTC1-4 defaults. The layout switches in Load and in the model
            // handler replace them, and for QAM and QHM the same five radios are relabelled as I,
            // O and IO choices.
            this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
            this.Heater20ASingle.Text = Resources.OptionSet_Heater20ASingle;
            this.Heater100ASingle.Text = Resources.OptionSet_Heater100ASingle;
            this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
            this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;

            //Event Option Settings
            this.EventGrb.Text = Resources.OptionSet_EventGrb;
            this.EventNo.Text = Resources.OptionSet_EventNo;
            this.EventInput.Text = Resources.OptionSet_EventInput;
            this.EventOutput.Text = Resources.OptionSet_EventOutput;

            //Serial Communication Option Settings
            this.ComGrb.Text = Resources.OptionSet_ComGrb;
            this.ComNo.Text = Resources.OptionSet_ComNo;
            // ComYes gets the RS485 text in every branch of the layout switches, so this text
            // shows only until the model is first selected.
            this.ComYes.Text = Resources.OptionSet_ComYes;
            // ComCunet's text is set only here, and the layout code only shows or hides it.
            this.ComCunet.Text = Resources.OptionSet_ComCunet_QTCR;

            //Wiring Type Settings
            this.WiringTypeGrb.Text = Resources.OptionSet_WiringTypeGrb;
            this.WiringTypeScrew.Text = Resources.OptionSet_WiringTypeScrew;
            this.WiringTypeConnector.Text = Resources.OptionSet_WiringTypeConnector;
            //ComboBox
            System.Resources.ResourceManager resources = Resources.ResourceManager;
            // Clearing first keeps the list at exactly five entries. Their positions are the
            // indexes that Load, make_inform, UpdateOutputTypeCmb, Setopset and CheckQTCTypeChange
            // switch on.
            ModelSelectCmb.Items.Clear();
            // The order of the five entries fixes the model indexes used throughout: 0 QTC1-4, 1
            // QTC1-2, 2 QTC1-R, 3 QAM, 4 QHM.
            for (int i = 0; i < 5; i++)
            {
                // For i = 3 the key is OptionSet_Model3. string.Format gets no placeholders here,
                // so it returns the key unchanged. If GetString finds no such resource it returns
                // null, and adding null to a ComboBox item list throws ArgumentNullException.
                ModelSelectCmb.Items.Add(resources.GetString(string.Format("OptionSet_Model" + i.ToString())));
            }
        }
        #endregion
        /// <summary>
        /// オプション画面のロード時の処理
        /// </summary>

        private void formOptionSet_Load(object sender, EventArgs e)
        {
            var Qtcdevicetype = _task.OCK.ConnectNo;
            int Com, Event, Heater, Haisen;
            ushort i;
            string cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            cultureName = API.Left(cultureName, 2);
            // This must be read before anything can change _task.QTCType. BtnChang compares it
            // with QTCType after CheckQTCTypeChange has possibly written a new type, to decide
            // whether the SIF dialog is rebuilt.
            Option_QTCTypeOld = _task.QTCType; // 画面ロード時のQTCTypeを取得
            // Setting SelectedIndex raises ModelSelectCmb_SelectedIndexChanged. While
            // FormLoadedFlg is still false, that handler runs QTCTypeChange and fills the output
            // combos through UpdateOutputTypeCmb. The output SelectedIndex assignments further
            // down rely on those items already being there.
            switch (_task.QTCType)
            {
                case QTC1Device._QAM:
                    ModelSelectCmb.SelectedIndex = 3;
                    break;
                case QTC1Device._QHM:
                    ModelSelectCmb.SelectedIndex = 4;
                    break;
                case QTC1Device._QTC2:
                    ModelSelectCmb.SelectedIndex = 1;
                    break;
                case QTC1Device._QTCR:
                    ModelSelectCmb.SelectedIndex = 2;
                    break;
                default:
                    // _QTC4 and any QTCType not listed fall here. Index 0 therefore stands for
                    // QTC1-4 in every switch on ModelSelectCmb.SelectedIndex.
                    ModelSelectCmb.SelectedIndex = 0;
                    break;
            }
            QTCTypeSelectIndex_Initial = ModelSelectCmb.SelectedIndex;
            var resources = Resources.ResourceManager;
            // This switch sets, case for case, the same properties as the one in
            // ModelSelectCmb_SelectedIndexChanged, which has already run for this index. An edit
            // to one switch leaves the two layouts different unless the same edit is made in the
            // other.
            switch (ModelSelectCmb.SelectedIndex)
            {
                case 1:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    // For QTC1-2 the single-phase buttons carry the 3-phase labels, so
                    // Heater20ASingle and Heater20A3Phase show the same text. Setopset and
                    // make_inform encode both to the same value, so either one gives the same
                    // code.
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput_2CH;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput_2CH;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    // Before V200 the CUnet button is hidden for QTC1-2. Load then maps a stored 2
                    // to No, and make_inform adds only P or 0, so a hidden CUnet choice never
                    // reaches the code.
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        this.ComCunet.Visible = false;
                    }
                    else
                    {
                        this.ComCunet.Visible = true;
                    }
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                case 2:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput_QTCR;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput_QTCR;
                    // For QTC1-R the M radio is relabelled and A and V are hidden. The input
                    // letters in the code are then fixed as RR, and Setopset stores 3 on both
                    // channels.
                    this.Ch1InputM.Text = Resources.OptionSet_InputQTCR;
                    this.Ch1InputA.Visible = false;
                    this.Ch1InputV.Visible = false;
                    this.Ch2InputM.Text = Resources.OptionSet_InputQTCR;
                    this.Ch2InputA.Visible = false;
                    this.Ch2InputV.Visible = false;
                    this.WiringTypeScrew.Visible = false;

                    this.WiringTypeConnector.Visible = true;
                    // With screw wiring hidden for QTC1-R, the connector button moves to the
                    // left-hand slot.
                    this.WiringTypeConnector.Location = new System.Drawing.Point(13, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                case 3:
                    // During Load this switch runs before the heater radios are set from the
                    // stored value, so these checks see the radios as they were then. updateinout
                    // runs at the end of Load and sets the group visibility again from the loaded
                    // heater choice.
                    if (HeaterNo.Checked == true)
                    {
                        this.OutputGrB.Visible = false;
                    }
                    else
                    {
                        this.OutputGrB.Visible = true;
                    }
                    this.Ch3OutputLbl.Visible = true;
                    this.Ch4OutputLbl.Visible = true;
                    this.Ch3OutputCmb.Visible = true;
                    this.Ch4OutputCmb.Visible = true;
                    this.HeaterGrb.Visible = true;
                    // For QAM the heater radios stand for I, O and IO types.
                    this.HeaterGrb.Text = Resources.OptionSet_IOTypeGrb;
                    this.HeaterNo.Text = Resources.OptionSet_IOType_I;
                    this.Heater20ASingle.Text = Resources.OptionSet_IOType_O;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_IOType_IO;
                    this.Heater20A3Phase.Text = Resources.OptionSet_IOType_O;
                    this.Heater100A3Phase.Text = Resources.OptionSet_IOType_IO;
                    // Here, for the O type, only the CH1 and CH2 input groups are hidden.
                    // updateinout, which runs later in Load and on every heater change, hides all
                    // four input groups for QAM in O mode.
                    if (Heater20ASingle.Checked == true)
                    {
                        this.Ch1InputGrb.Visible = false;
                        this.Ch2InputGrb.Visible = false;
                    }
                    else
                    {
                        this.Ch1InputGrb.Visible = true;
                        this.Ch2InputGrb.Visible = true;
                    }
                    this.Ch3InputGrb.Visible = true;
                    this.Ch4InputGrb.Visible = true;
                    // The event group is hidden for QAM and QHM, and make_inform adds no event
                    // digit for them. Setopset still encodes and stores the event radios.
                    this.EventGrb.Visible = false;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    // QAM hides the connector choice, and QTCTypeChange forces screw. make_inform
                    // appends T for QAM whatever the wiring radios show, and Setopset stores
                    // wiring 0.
                    this.WiringTypeConnector.Visible = false;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                case 4:
                    if (HeaterNo.Checked == true)
                    {
                        this.OutputGrB.Visible = false;
                    }
                    else
                    {
                        this.OutputGrB.Visible = true;
                    }
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_IOTypeGrb;
                    this.HeaterNo.Text = Resources.OptionSet_IOType_I;
                    this.Heater20ASingle.Text = Resources.OptionSet_IOType_O;
                    // For QHM the O choice is shown but disabled.
                    this.Heater20ASingle.Enabled = false;
                    this.Heater100ASingle.Text = Resources.OptionSet_IOType_IO;
                    this.Heater20A3Phase.Text = Resources.OptionSet_IOType_O;
                    this.Heater100A3Phase.Text = Resources.OptionSet_IOType_IO;
                    // QHM has two channels, so the CH3 and CH4 input groups stay hidden whatever
                    // I/O type is chosen.
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = false;
                    if (Heater20ASingle.Checked == true)
                    {
                        this.Ch1InputGrb.Visible = false;
                        this.Ch2InputGrb.Visible = false;
                    }
                    else
                    {
                        this.Ch1InputGrb.Visible = true;
                        this.Ch2InputGrb.Visible = true;
                    }
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    // QHM offers only M on each channel. Setopset stores input code 0 for QHM and
                    // make_inform writes RR or NN, so the input radios do not affect either
                    // result.
                    this.Ch1InputA.Visible = false;
                    this.Ch1InputV.Visible = false;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = false;
                    this.Ch2InputV.Visible = false;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                default:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = true;
                    this.Ch4OutputLbl.Visible = true;
                    this.Ch3OutputCmb.Visible = true;
                    this.Ch4OutputCmb.Visible = true;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20ASingle;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100ASingle;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = true;
                    this.Ch4InputGrb.Visible = true;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        this.ComCunet.Visible = false;
                    }
                    else
                    {
                        this.ComCunet.Visible = true;
                    }
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;
            }

            // The output holder is created with the input holder in each pass. Both arrays
            // therefore hold four objects before any branch below assigns IntData.
            for (i = 0; i < 4; i++)
            {
                this.OptioncheckflagInput[i] = new StateMgr();
                this.OptioncheckflagOutput[i] = new StateMgr();
            }

            // Option values come from the table that matches RDFStat. Key 136 holds per-channel
            // input types, 135 per-channel output types, and 138, 139, 140 and 141 hold serial
            // link, wiring, heater and event, each with unit 0.
            if (_task.RDFStat == ERDFs._CopyData)
            {
                for (i = 0; i < 4; i++)
                {
                    // Channels are units 1 to 4 of the table key, so loop index i reads unit i +
                    // 1. For example, i = 2 reads key 136 unit 3, the CH3 input type.
                    this.OptioncheckflagInput[i].IntData = _task.DataCopy[Common.GetDicKey(136, (ushort)(i + 1))];
                    this.OptioncheckflagOutput[i].IntData = _task.DataCopy[Common.GetDicKey(135, (ushort)(i + 1))];
                }
                // If RDFStat matches none of the five branches, no holder is assigned. The
                // controls are then set from whatever IntData the newly created StateMgr objects
                // hold.
                this.OptioncheckflagCom.IntData = _task.DataCopy[Common.GetDicKey(138, 0)];
                this.OptioncheckflagHaisenType.IntData = _task.DataCopy[Common.GetDicKey(139, 0)];
                this.OptioncheckflagHeater.IntData = _task.DataCopy[Common.GetDicKey(140, 0)];
                this.OptioncheckflagEvent.IntData = _task.DataCopy[Common.GetDicKey(141, 0)];
            }
            else if (_task.RDFStat == ERDFs._ReadFile)
            {
                for (i = 0; i < 4; i++)
                {
                    this.OptioncheckflagInput[i].IntData = _task.DataRead[Common.GetDicKey(136, (ushort)(i + 1))];
                    this.OptioncheckflagOutput[i].IntData = _task.DataRead[Common.GetDicKey(135, (ushort)(i + 1))];
                }
                this.OptioncheckflagCom.IntData = _task.DataRead[Common.GetDicKey(138, 0)];
                this.OptioncheckflagHaisenType.IntData = _task.DataRead[Common.GetDicKey(139, 0)];
                this.OptioncheckflagHeater.IntData = _task.DataRead[Common.GetDicKey(140, 0)];
                this.OptioncheckflagEvent.IntData = _task.DataRead[Common.GetDicKey(141, 0)];
            }
            else if (_task.RDFStat == ERDFs._NoneFile)
            {

                for (i = 0; i < 4; i++)
                {
                    this.OptioncheckflagInput[i].IntData = _task.DataDefaut[Common.GetDicKey(136, (ushort)(i + 1))];
                    this.OptioncheckflagOutput[i].IntData = _task.DataDefaut[Common.GetDicKey(135, (ushort)(i + 1))];
                }
                this.OptioncheckflagCom.IntData = _task.DataDefaut[Common.GetDicKey(138, 0)];
                this.OptioncheckflagHaisenType.IntData = _task.DataDefaut[Common.GetDicKey(139, 0)];
                this.OptioncheckflagHeater.IntData = _task.DataDefaut[Common.GetDicKey(140, 0)];
                this.OptioncheckflagEvent.IntData = _task.DataDefaut[Common.GetDicKey(141, 0)];
            }
            else if (_task.RDFStat == ERDFs._QTCFile)
            {
                for (i = 0; i < 4; i++)
                {
                    this.OptioncheckflagInput[i].IntData = _task.DataRD[Common.GetDicKey(136, (ushort)(i + 1))];
                    this.OptioncheckflagOutput[i].IntData = _task.DataRD[Common.GetDicKey(135, (ushort)(i + 1))];
                }
                this.OptioncheckflagCom.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
                this.OptioncheckflagHaisenType.IntData = _task.DataRD[Common.GetDicKey(139, 0)];
                this.OptioncheckflagHeater.IntData = _task.DataRD[Common.GetDicKey(140, 0)];
                this.OptioncheckflagEvent.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
            }
            else if (_task.RDFStat == ERDFs._ScreenSettingValue)
            {
                for (i = 0; i < 4; i++)
                {
                    this.OptioncheckflagInput[i].IntData = _task.DataScreenSetting[Common.GetDicKey(136, (ushort)(i + 1))];
                    this.OptioncheckflagOutput[i].IntData = _task.DataScreenSetting[Common.GetDicKey(135, (ushort)(i + 1))];
                }
                this.OptioncheckflagCom.IntData = _task.DataScreenSetting[Common.GetDicKey(138, 0)];
                this.OptioncheckflagHaisenType.IntData = _task.DataScreenSetting[Common.GetDicKey(139, 0)];
                this.OptioncheckflagHeater.IntData = _task.DataScreenSetting[Common.GetDicKey(140, 0)];
                this.OptioncheckflagEvent.IntData = _task.DataScreenSetting[Common.GetDicKey(141, 0)];
            }
            Com = this.OptioncheckflagCom.IntData;
            Event = this.OptioncheckflagEvent.IntData;
            Heater = this.OptioncheckflagHeater.IntData;
            // This keeps the raw stored heater value (0-4) so BtnChang can tell whether the heater
            // choice changed.
            Heater3PhaseBackup = Heater;
            Haisen = this.OptioncheckflagHaisenType.IntData;
            // These copies are taken before any table is written. CheckIfInTypeChanged and
            // ResetDataWhenInputChanged can then compare the new codes against the values as
            // loaded, even after Setopset has overwritten the tables.
            for (i = 0; i < 4; i++)
            {
                this.INType[i] = this.OptioncheckflagInput[i].IntData;
                this.OUTType[i] = this.OptioncheckflagOutput[i].IntData;
            }

            //機種選択
            if (_task.QTCType == QTC1Device._QTCR || _task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM) //QTCR,QAM,QHM
            {

                // For QTC1-R, QAM and QHM a stored 2 selects CUnet. Any value outside 0-2 selects
                // No.
                switch (Com)
                {
                    default:
                    case 0:
                        this.ComNo.Checked = true;
                        break;
                    case 1:
                        this.ComYes.Checked = true;
                        break;
                    case 2:
                        this.ComCunet.Checked = true;
                        break;
                }
            }
            else
            {
                // For QTC1-4 and QTC1-2, 1 selects Yes. A stored 2 selects CUnet when QTC42Ver shows
                // that button, and is shown as No otherwise.
                if (Com == 1)
                {
                    this.ComYes.Checked = true;
                }
                else if (Com == 2 && _task.QTC42Ver != QTC1DeviceVer._QTC42_BeforeV200)
                {
                    this.ComCunet.Checked = true;
                }
                else
                {
                    this.ComNo.Checked = true;
                }
            }

            // QTC1-R is forced to connector and QAM to screw. Other models use the stored value,
            // where 1 means connector.
            if (_task.QTCType == QTC1Device._QTCR)
            {
                this.WiringTypeConnector.Checked = true;
            }
            else if (_task.QTCType == QTC1Device._QAM)
            {
                this.WiringTypeScrew.Checked = true;
            }
            else
            {
                // Any stored value other than 1 selects screw. This matches Setopset, which writes
                // 1 for connector and 0 for screw.
                if (Haisen == 1)
                {
                    this.WiringTypeConnector.Checked = true;
                }
                else
                {
                    this.WiringTypeScrew.Checked = true;
                }
            }

            //機種選択・イベントオプション
            switch (Event)
            {
                default:
                case 0:
                    this.EventNo.Checked = true;
                    break;
                case 1:
                    this.EventInput.Checked = true;
                    break;
                case 2:
                    this.EventOutput.Checked = true;
                    break;
            }

            //機種選択
            switch (Heater)
            {
                // Stored heater values 1 and 3 both check Heater20ASingle, and 2 and 4 both check
                // Heater100ASingle. Setopset writes back only 0, 1 or 2, so a 3 or 4 does not
                // survive an Exchange. Unknown values select HeaterNo.
                default:
                case 0:
                    this.HeaterNo.Checked = true;
                    break;
                case 1:
                    this.Heater20ASingle.Checked = true;
                    break;
                case 2:
                    this.Heater100ASingle.Checked = true;
                    break;
                case 3:
                    this.Heater20ASingle.Checked = true;
                    break;
                case 4:
                    this.Heater100ASingle.Checked = true;
                    break;

            }

            // QTC1-R and QHM force input M. INType still keeps the stored codes, and
            // CheckIfInTypeChanged later compares them against SetData_Input.
            if (_task.QTCType == QTC1Device._QTCR)
            {
                this.Ch1InputM.Checked = true;
                this.Ch2InputM.Checked = true;
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                this.Ch1InputM.Checked = true;
                this.Ch2InputM.Checked = true;
                this.Ch3InputM.Checked = true;
                this.Ch4InputM.Checked = true;
            }
            else
            {
                // Input codes 0, 1 and 2 select M, A and V, the reverse of Setopset's encoding.
                // Any other code, such as the 3 that QTC1-R stores, selects M.
                switch (INType[0])
                {
                    default:
                    case 0:
                        this.Ch1InputM.Checked = true;
                        break;
                    case 1:
                        this.Ch1InputA.Checked = true;
                        break;
                    case 2:
                        this.Ch1InputV.Checked = true;
                        break;
                }

                switch (INType[1])
                {
                    default:
                    case 0:
                        this.Ch2InputM.Checked = true;
                        break;
                    case 1:
                        this.Ch2InputA.Checked = true;
                        break;
                    case 2:
                        this.Ch2InputV.Checked = true;
                        break;
                }
                switch (INType[2])
                {
                    default:
                    case 0:
                        this.Ch3InputM.Checked = true;
                        break;
                    case 1:
                        this.Ch3InputA.Checked = true;
                        break;
                    case 2:
                        this.Ch3InputV.Checked = true;
                        break;
                }
                switch (INType[3])
                {
                    default:
                    case 0:
                        this.Ch4InputM.Checked = true;
                        break;
                    case 1:
                        this.Ch4InputA.Checked = true;
                        break;
                    case 2:
                        this.Ch4InputV.Checked = true;
                        break;
                }
            }

            if (_task.QTCType == QTC1Device._QTCR)
            {
                // QTC1-R stores output codes with 3 unused, so this inverts the +1 that Setopset
                // adds. Stored 6 selects index 5, and stored 3 is out of range and selects index
                // 0.
                if (OUTType[0] < 3)
                {
                    // The output combos were filled by UpdateOutputTypeCmb when SelectedIndex was
                    // assigned above, with nine items for QTC1-R. A stored code above 9 gives an
                    // index past the last item, and setting SelectedIndex then throws
                    // ArgumentOutOfRangeException.
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0];
                }
                else if (OUTType[0] > 3)
                {
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0] - 1;
                }
                else
                {
                    this.Ch1OutputCmb.SelectedIndex = 0;
                }

                if (OUTType[1] < 3)
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1];
                }
                else if (OUTType[1] > 3)
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1] - 1;
                }
                else
                {
                    this.Ch2OutputCmb.SelectedIndex = 0;
                }
            }
            else if (_task.QTCType == QTC1Device._QAM)
            {
                // Stored QAM codes 4-9 select combo index 0-5. A value below 4 is used as the
                // index directly, so stored 7 selects index 3.
                if (OUTType[0] < 4)
                {
                    // The QAM combos hold six items, so a stored code from 4 to 9 gives a valid
                    // index 0 to 5. A stored code above 9 gives an index past the list, and
                    // setting SelectedIndex throws.
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0];
                }
                else
                {
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0] - 4;
                }

                if (OUTType[1] < 4)
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1];
                }
                else
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1] - 4;
                }
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                // This uses the same +4 offset as QAM, for the two QHM channels.
                if (OUTType[0] < 4)
                {
                    // These two channels are the only outputs QHM has. The QHM combos hold six
                    // items, so the same stored range of 0 to 9 gives a valid index.
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0];
                }
                else
                {
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0] - 4;
                }

                if (OUTType[1] < 4)
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1];
                }
                else
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1] - 4;
                }
            }
            else
            {
                // The 10-entry models store the combo index directly. A stored value of 10 or more
                // selects the first entry.
                if (OUTType[0] < 10)
                {
                    // Stored values 0 to 9 select the entry at that index, so a stored 4 selects
                    // the fifth entry, whose code letter in make_inform is Outputstr[4], "A".
                    this.Ch1OutputCmb.SelectedIndex = OUTType[0];
                }
                else
                {
                    this.Ch1OutputCmb.SelectedIndex = 0;
                }

                if (OUTType[1] < 10)
                {
                    this.Ch2OutputCmb.SelectedIndex = OUTType[1];
                }
                else
                {
                    this.Ch2OutputCmb.SelectedIndex = 0;
                }
            }

            if (_task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM)
            {
                // CH3 and CH4 follow the +4 mapping for QAM and QHM and the direct mapping for
                // every other model.
                if (OUTType[2] < 4)
                {
                    // For QHM the CH3 and CH4 combos are hidden but still filled with six items,
                    // so these assignments still need a stored code from 0 to 9.
                    this.Ch3OutputCmb.SelectedIndex = OUTType[2];
                }
                else
                {
                    this.Ch3OutputCmb.SelectedIndex = OUTType[2] - 4;
                }

                if (OUTType[3] < 4)
                {
                    this.Ch4OutputCmb.SelectedIndex = OUTType[3];
                }
                else
                {
                    this.Ch4OutputCmb.SelectedIndex = OUTType[3] - 4;
                }
            }
            else
            {
                if (OUTType[2] < 10)
                {
                    // For QTC1-2 the CH3 and CH4 combos are hidden but hold ten items, so any
                    // stored value below 10 is accepted here.
                    this.Ch3OutputCmb.SelectedIndex = OUTType[2];
                }
                else
                {
                    this.Ch3OutputCmb.SelectedIndex = 0;
                }

                if (OUTType[3] < 10)
                {
                    this.Ch4OutputCmb.SelectedIndex = OUTType[3];
                }
                else
                {
                    this.Ch4OutputCmb.SelectedIndex = 0;
                }
            }
            // updateinout must run after the heater radios are set, because for QAM and QHM it
            // hides groups based on those radios.
            updateinout();
            // make_inform also sets Heater3PhaseFlag from the loaded heater radios. Running it
            // here gives BtnChang a flag value to compare even if the user changes nothing.
            make_inform();
            // This is the baseline that BtnChang compares the code against. It has to be taken
            // after make_inform has built the code from the loaded values.
            this.modelText = this.TxtModel.Text;
            // Data read from a QTC file is shown read-only. Disabling BtnChang stops it from being
            // written back.
            if (_task.RDFStat != ERDFs._QTCFile)
            {
                //QTCF読込時でない場合は変更を許可
                this.Infogrb.Enabled = true;
                // Enabling or disabling the group boxes covers the radios and combos inside them,
                // so one setting per group locks or unlocks all its controls.
                this.OutputGrB.Enabled = true;
                this.HeaterGrb.Enabled = true;
                this.ComGrb.Enabled = true;
                this.Ch1InputGrb.Enabled = true;
                this.Ch2InputGrb.Enabled = true;
                this.Ch3InputGrb.Enabled = true;
                this.Ch4InputGrb.Enabled = true;
                this.EventGrb.Enabled = true;
                this.WiringTypeGrb.Enabled = true;
                this.BtnChang.Enabled = true;
            }
            else
            {
                //QTCF読込の場合は変更を不可にする
                this.Infogrb.Enabled = false;
                this.OutputGrB.Enabled = false;
                this.HeaterGrb.Enabled = false;
                this.ComGrb.Enabled = false;
                this.Ch1InputGrb.Enabled = false;
                this.Ch2InputGrb.Enabled = false;
                this.Ch3InputGrb.Enabled = false;
                this.Ch4InputGrb.Enabled = false;
                this.EventGrb.Enabled = false;
                this.WiringTypeGrb.Enabled = false;
                // With BtnChang disabled, the only way out is BtnExit or closing the window. Both
                // end with Cancel and leave the tables untouched.
                this.BtnChang.Enabled = false;
            }

            // The change handlers are attached only after all initial Checked and SelectedIndex
            // values are set. The setup above therefore does not rebuild the code once per
            // control, and make_inform runs once explicitly.
            RadioButtons = new List<RadioButton>();
            RadioButtons.Clear();
            RadioButtons.Add(Ch1InputM);
            RadioButtons.Add(Ch1InputA);
            RadioButtons.Add(Ch1InputV);
            RadioButtons.Add(Ch2InputM);
            RadioButtons.Add(Ch2InputA);
            RadioButtons.Add(Ch2InputV);
            RadioButtons.Add(Ch3InputM);
            RadioButtons.Add(Ch3InputA);
            RadioButtons.Add(Ch3InputV);
            RadioButtons.Add(Ch4InputM);
            RadioButtons.Add(Ch4InputA);
            RadioButtons.Add(Ch4InputV);
            RadioButtons.Add(EventNo);
            RadioButtons.Add(EventInput);
            RadioButtons.Add(EventOutput);
            RadioButtons.Add(WiringTypeScrew);
            RadioButtons.Add(WiringTypeConnector);
            RadioButtons.Add(HeaterNo);
            RadioButtons.Add(Heater20ASingle);
            RadioButtons.Add(Heater100ASingle);
            RadioButtons.Add(Heater20A3Phase);
            RadioButtons.Add(Heater100A3Phase);
            RadioButtons.Add(ComNo);
            RadioButtons.Add(ComYes);
            // ComCunet is not in this list. Checking it unchecks ComNo or ComYes in the same group
            // box, and their CheckedChanged still refreshes the code.
            foreach (var radioButton in RadioButtons.ToList())
            {
                // When a selection moves between two radios in one group and both are in this
                // list, CheckedChanged fires on each. make_inform then runs once for each, and the
                // second run sees the final state.
                radioButton.CheckedChanged += RadioButtons_Click;
            }

            ComboBoxs = new List<ComboBox>();
            ComboBoxs.Clear();
            ComboBoxs.Add(Ch1OutputCmb);
            ComboBoxs.Add(Ch2OutputCmb);
            ComboBoxs.Add(Ch3OutputCmb);
            ComboBoxs.Add(Ch4OutputCmb);
            foreach (var comboBox in ComboBoxs.ToList())
            {
                // After this point UpdateOutputTypeCmb's SelectedItem and SelectedIndex
                // assignments also raise this handler, so a model change rebuilds the code several
                // times before the handler's own make_inform call.
                comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            }
            // From here on, model changes keep the CH1/CH2 output selection and rebuild the code
            // immediately.
            FormLoadedFlg = true;
            // The Checked and SelectedIndex changes above happened before the form was first
            // shown, and this repaints the form with them.
            this.Refresh();
        }

        /// <summary>
        /// This rebuilds all four output combos with the item list for the current model and tries
        /// to keep the CH1 and CH2 selected text. During Load the saved texts stay empty, so every
        /// combo ends on its first entry until Load sets the stored index.
        /// </summary>
        private void UpdateOutputTypeCmb()
        {
            var ch1OutputTypeStrBackUp = String.Empty;
            var ch2OutputTypeStrBackUp = String.Empty;
            var ch3OutputTypeStrBackUp = String.Empty;
            var ch4OutputTypeStrBackUp = String.Empty;
            // FormLoadedFlg = true:Formロード完了を表す
            // Nestとかオートモード対応で他のQTC機種から遷移した時対策
            if (FormLoadedFlg)
            {
                // Before Load finishes, the combos can have no selection, and
                // SelectedItem.ToString() would throw on null. CH3 and CH4 are never backed up.
                ch1OutputTypeStrBackUp = Ch1OutputCmb.SelectedItem.ToString();
                ch2OutputTypeStrBackUp = Ch2OutputCmb.SelectedItem.ToString();
            }
            // These lists repeat each combo's new items only for the Contains check after each
            // fill. Each variable is assigned twice, and only the second list is used.
            var tempBackupCh1 = new System.Collections.Generic.List<string>();
            tempBackupCh1 = new System.Collections.Generic.List<string>();
            var tempBackupCh2 = new System.Collections.Generic.List<string>();
            tempBackupCh2 = new System.Collections.Generic.List<string>();
            var tempBackupCh3 = new System.Collections.Generic.List<string>();
            tempBackupCh3 = new System.Collections.Generic.List<string>();
            var tempBackupCh4 = new System.Collections.Generic.List<string>();
            tempBackupCh4 = new System.Collections.Generic.List<string>();
            var resources = Resources.ResourceManager;
            string strOutputTypeEnum = "";
            ushort outputTypeCnt;
            // The item count must match the resource keys "OptionSet_Output{i}{suffix}": 9 for
            // "_R", 6 for "_QAM" and "_QHM", and 10 with no suffix. The mappings in make_inform,
            // Load and Setopset assume these counts.
            if (ModelSelectCmb.SelectedIndex == 2)
            {
                strOutputTypeEnum = "_R";
                outputTypeCnt = 9;
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                strOutputTypeEnum = "_QAM";
                outputTypeCnt = 6;
            }
            else if (ModelSelectCmb.SelectedIndex == 4)
            {
                strOutputTypeEnum = "_QHM";
                outputTypeCnt = 6;
            }
            else
            {
                // QTC1-4 and QTC1-2 leave the suffix empty, so their keys run from
                // OptionSet_Output0 to OptionSet_Output9. The two models therefore share identical
                // item texts.
                outputTypeCnt = OutputTypeMaxNo;
            }
            // 出力タイプCH1更新
            this.Ch1OutputCmb.Items.Clear();
            for (int i = 0; i < outputTypeCnt; i++)
            {
                // For QAM, i = 2 builds the key OptionSet_Output2_QAM. The same string is added to
                // the combo and to the check list, so the two always hold equal items in the same
                // order.
                this.Ch1OutputCmb.Items.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
                tempBackupCh1.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
            }
            // A selection is carried over only when the new list contains the same text. Otherwise
            // the first entry is selected.
            if (tempBackupCh1.Contains(ch1OutputTypeStrBackUp))
            {
                // The item is found by equality of text, not by reference, so a newly loaded
                // string with the same text selects the entry. For example, moving from QTC1-4 to
                // QTC1-2 keeps CH1's choice because both lists come from the same keys.
                Ch1OutputCmb.SelectedItem = ch1OutputTypeStrBackUp;
            }
            else
            {
                // Index 0 exists for every model, because the item count is at least six.
                this.Ch1OutputCmb.SelectedIndex = 0;
            }
            // 出力タイプCH2更新
            this.Ch2OutputCmb.Items.Clear();
            for (int i = 0; i < outputTypeCnt; i++)
            {
                this.Ch2OutputCmb.Items.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
                tempBackupCh2.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
            }
            if (tempBackupCh2.Contains(ch2OutputTypeStrBackUp))
            {
                // CH2 follows the same rule as CH1. A text that is not in the new model's list
                // falls back to the first entry.
                Ch2OutputCmb.SelectedItem = ch2OutputTypeStrBackUp;
            }
            else
            {
                this.Ch2OutputCmb.SelectedIndex = 0;
            }

            // 出力タイプCH3更新
            this.Ch3OutputCmb.Items.Clear();
            // CH3 and CH4 are refilled even for models that hide them, so Setopset and make_inform
            // can still read an index from them after a model change.
            for (int i = 0; i < outputTypeCnt; i++)
            {
                this.Ch3OutputCmb.Items.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
                tempBackupCh3.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
            }
            if (tempBackupCh3.Contains(ch3OutputTypeStrBackUp))
            {
                Ch3OutputCmb.SelectedItem = ch3OutputTypeStrBackUp;
            }
            else
            {
                this.Ch3OutputCmb.SelectedIndex = 0;
            }
            // 出力タイプCH4更新
            this.Ch4OutputCmb.Items.Clear();
            for (int i = 0; i < outputTypeCnt; i++)
            {
                this.Ch4OutputCmb.Items.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
                tempBackupCh4.Add(resources.GetString(string.Format("OptionSet_Output" + i.ToString() + strOutputTypeEnum)));
            }
            if (tempBackupCh4.Contains(ch4OutputTypeStrBackUp))
            {
                Ch4OutputCmb.SelectedItem = ch4OutputTypeStrBackUp;
            }
            else
            {
                this.Ch4OutputCmb.SelectedIndex = 0;
            }
        }

        private void RadioButtons_Click(object sender, EventArgs e)
        {
            // This is attached to CheckedChanged rather than Click. It therefore also runs when
            // code changes Checked, for example when QTCTypeChange forces radios after Load.
            make_inform();
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs for every SelectedIndex change on the four output combos, both from the
            // user and from UpdateOutputTypeCmb refilling the lists after Load.
            make_inform();
        }

        /// <summary>
        /// This builds the order code segment by segment: model name, serial link letter, wiring
        /// letter, the QAM I/O segment, output letters, input letters, and then heater and event
        /// for the other models. It also sets Heater3PhaseFlag as a side effect. For example,
        /// QTC1-4 with ComYes, connector, output indexes 0,1,2,3, all inputs M, the 20A heater and
        /// event input gives "QTC1-4PC-RSCTMMMM-21".
        /// </summary>
        private void make_inform()
        {
            string strModelName;
            // These names begin the code. For QAM the letters that follow are appended directly,
            // so ComNo gives "QAM1-40" and screw then gives "QAM1-40T".
            switch (ModelSelectCmb.SelectedIndex)
            {
                case 1:
                    strModelName = "QTC1-2";
                    break;
                case 2:
                    strModelName = "QTC1-R";
                    break;
                case 3:
                    strModelName = "QAM1-4";
                    break;
                case 4:
                    strModelName = "QHM1";
                    break;
                default:
                    strModelName = "QTC1-4";
                    break;
            }


            //機種選択通信部
            if (ModelSelectCmb.SelectedIndex == 2 || ModelSelectCmb.SelectedIndex == 3 || ModelSelectCmb.SelectedIndex == 4)//QTC1-R,QAM1,QHM
            {
                // QTC1-R, QAM and QHM can show the CUnet choice, so "C" is appended when it is
                // checked.
                if (ComYes.Checked == true)
                {
                    strModelName = strModelName + "P";
                }
                else if (ComNo.Checked == true)
                {
                    // If none of the three link radios is checked, no letter is added and the code
                    // is one character shorter than usual.
                    strModelName = strModelName + "0";
                }
                else if (ComCunet.Checked)
                {
                    strModelName = strModelName + "C";
                }
            }
            else
            {
                // Before V200 the CUnet button is hidden for QTC1-4/QTC1-2, so only "P" or "0"
                // is appended.
                if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                {
                    // In this branch a checked ComCunet adds no letter. Load never checks it for
                    // QTC1-4/QTC1-2 before V200, and QTCTypeChange moves it to No on a change to
                    // these models.
                    if (ComYes.Checked == true)
                    {
                        strModelName = strModelName + "P";
                    }
                    else if (ComNo.Checked == true)
                    {
                        strModelName = strModelName + "0";
                    }
                }
                else
                {
                    if (ComYes.Checked == true)
                    {
                        strModelName = strModelName + "P";
                    }
                    else if (ComNo.Checked == true)
                    {
                        strModelName = strModelName + "0";
                    }
                    else if (ComCunet.Checked)
                    {
                        strModelName = strModelName + "C";
                    }
                }
            }

            //機種選択配線タイプ
            if (ModelSelectCmb.SelectedIndex == 2)
            {
                // QTC1-R always gets connector "C" and QAM always gets screw "T", whatever the
                // radios show. QHM and the QTC1-4/QTC1-2 models follow the wiring radios.
                strModelName = strModelName + "C";//QTC1-R
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                strModelName = strModelName + "T";//QAM1
            }
            else
            {
                // For QHM and QTC1-4/QTC1-2 the letter follows the radios. If neither wiring radio
                // is checked, nothing is appended.
                if (WiringTypeConnector.Checked == true)
                {
                    strModelName = strModelName + "C";
                }
                else if (WiringTypeScrew.Checked == true)
                {
                    strModelName = strModelName + "T";
                }
            }

            //機種選択ヒーター
            if (ModelSelectCmb.SelectedIndex == 3)
            {
                // For QAM the heater group is an I/O type selector. The code segment is "-1" for
                // O, "-2" for IO and "-0" for I. It also sets Heater3PhaseFlag, which BtnChang
                // compares.
                if (Heater20ASingle.Checked || Heater20A3Phase.Checked)
                {
                    // For QAM the 3-phase radios count the same as their single-phase partners, so
                    // either O radio gives "-1" and either IO radio gives "-2".
                    strModelName = strModelName + "-1";
                    Heater3PhaseFlag = 1;
                }
                else if (Heater100ASingle.Checked || Heater100A3Phase.Checked)
                {
                    strModelName = strModelName + "-2";
                    Heater3PhaseFlag = 2;
                }
                else if (HeaterNo.Checked)
                {
                    strModelName = strModelName + "-0";
                    Heater3PhaseFlag = 0;
                }
            }

            // Each combo index is turned into an Outputstr position by a model-specific mapping.
            // The lists differ in length, so the same index gives different letters on different
            // models.
            int outputTypeIndex = Ch1OutputCmb.SelectedIndex;
            // 機種選択出力１
            if (ModelSelectCmb.SelectedIndex == 2)
            {
                // QTC1-R offers 9 output types. Combo index 0-2 maps straight to Outputstr[0-2],
                // and index 3 and above skips Outputstr[3]. For example, index 3 gives
                // Outputstr[4] "A" and index 8 gives Outputstr[9] "3". Anything past 8 falls back
                // to index 0.
                if (outputTypeIndex > 8)
                {
                    outputTypeIndex = 0;
                }
                else if (outputTypeIndex >= 3)
                {
                    outputTypeIndex++;
                }
                strModelName = strModelName + "-" + Outputstr[outputTypeIndex];
                // The CH2 letter follows the CH1 letter with no dash. For example, indexes 3 and 0
                // give "-AR".
                outputTypeIndex = Ch2OutputCmb.SelectedIndex;
                if (outputTypeIndex > 8)
                {
                    outputTypeIndex = 0;
                }
                else if (outputTypeIndex >= 3)
                {
                    outputTypeIndex++;
                }
                strModelName = strModelName + Outputstr[outputTypeIndex];
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                if (HeaterNo.Checked)
                {
                    strModelName = strModelName + "-NNNN";
                }
                else
                {
                    // QAM offers 6 output types that map to Outputstr[4-9]. Combo index 0 gives
                    // "A" and index 5 gives "3". An index above 5 falls back to Outputstr[0].
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    // For example, a CH1 index of 2 becomes 6, which gives Outputstr[6], "V".
                    strModelName = strModelName + "-" + Outputstr[outputTypeIndex];
                    // 機種選択出力２
                    outputTypeIndex = Ch2OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];
                    // 機種選択出力３
                    outputTypeIndex = Ch3OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];
                    // 機種選択出力４
                    outputTypeIndex = Ch4OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];
                }
            }
            else if (ModelSelectCmb.SelectedIndex == 4)
            {
                if (HeaterNo.Checked)
                {
                    strModelName = strModelName + "-NN";
                }
                else
                {
                    // QHM uses the same 6-entry, +4 mapping as QAM, but only for two channels.
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    strModelName = strModelName + "-" + Outputstr[outputTypeIndex];
                    // 機種選択出力２
                    outputTypeIndex = Ch2OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 5)
                    {
                        outputTypeIndex = 0;
                    }
                    else
                    {
                        outputTypeIndex += 4;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];
                }
            }
            else
            {
                // QTC1-4 and QTC1-2 index all ten Outputstr entries directly. An index above 9
                // falls back to 0.
                if (outputTypeIndex > 9)
                {
                    // For QTC1-4 and QTC1-2 the index is used unchanged, so index 7 appends
                    // Outputstr[7], "1".
                    outputTypeIndex = 0;
                }
                strModelName = strModelName + "-" + Outputstr[outputTypeIndex];
                outputTypeIndex = Ch2OutputCmb.SelectedIndex;
                if (outputTypeIndex > 9)
                {
                    outputTypeIndex = 0;
                }
                strModelName = strModelName + Outputstr[outputTypeIndex];

                // 機種選択出力３
                if (ModelSelectCmb.SelectedIndex == 0)
                {
                    outputTypeIndex = Ch3OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 9)
                    {
                        outputTypeIndex = 0;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];

                    // 機種選択出力４
                    outputTypeIndex = Ch4OutputCmb.SelectedIndex;
                    if (outputTypeIndex > 9)
                    {
                        outputTypeIndex = 0;
                    }
                    strModelName = strModelName + Outputstr[outputTypeIndex];
                }
            }

            //機種選択入力１、２、３、４
            if (ModelSelectCmb.SelectedIndex == 2)
            {
                // QTC1-R inputs are fixed as "RR" and ignore the input radios.
                strModelName = strModelName + "RR";
            }
            else if (ModelSelectCmb.SelectedIndex == 4)
            {
                // QHM in O mode has no inputs, so "NN" is written. Otherwise the inputs are fixed
                // as "RR".
                if (Heater20ASingle.Checked)
                {
                    strModelName = strModelName + "NN";
                }
                else
                {
                    strModelName = strModelName + "RR";
                }
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                // QAM in O mode has no inputs and writes "NNNN". Otherwise each of the four
                // channels adds A, V or M.
                if (Heater20ASingle.Checked)
                {
                    strModelName = strModelName + "NNNN";
                }
                else
                {
                    // Within a channel, A is checked first, then V, then M. A channel with no
                    // radio checked adds no letter and shortens the code.
                    if (Ch1InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch1InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch1InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }

                    if (Ch2InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch2InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch2InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }

                    if (Ch3InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch3InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch3InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }
                    if (Ch4InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch4InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch4InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }
                }
            }
            else
            {
                // QTC1-4 and QTC1-2 take the CH1 and CH2 letters from the radios. For QTC1-2 the
                // CH3 and CH4 radios are ignored in the code.
                if (Ch1InputA.Checked)
                {
                    strModelName = strModelName + "A";
                }
                else if (Ch1InputV.Checked)
                {
                    strModelName = strModelName + "V";
                }
                else if (Ch1InputM.Checked)
                {
                    strModelName = strModelName + "M";
                }

                if (Ch2InputA.Checked)
                {
                    strModelName = strModelName + "A";
                }
                else if (Ch2InputV.Checked)
                {
                    strModelName = strModelName + "V";
                }
                else if (Ch2InputM.Checked)
                {
                    strModelName = strModelName + "M";
                }

                // 入力タイプ３、入力タイプ４
                if (ModelSelectCmb.SelectedIndex == 0)
                {
                    if (Ch3InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch3InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch3InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }
                    if (Ch4InputA.Checked)
                    {
                        strModelName = strModelName + "A";
                    }
                    else if (Ch4InputV.Checked)
                    {
                        strModelName = strModelName + "V";
                    }
                    else if (Ch4InputM.Checked)
                    {
                        strModelName = strModelName + "M";
                    }
                }
            }

            //機種選択ヒーター,イベントオプション
            if (ModelSelectCmb.SelectedIndex != 3 && ModelSelectCmb.SelectedIndex != 4)
            {
                // For QTC1-4, QTC1-2 and QTC1-R the heater segment is "-2" for 20A and "-A" for
                // 100A, followed by one event digit. QHM gets neither segment and leaves
                // Heater3PhaseFlag unchanged.
                if (Heater20ASingle.Checked || Heater20A3Phase.Checked)
                {
                    // For example, the 100A 3-phase radio appends "-A" and sets the flag to 2, the
                    // same as 100A single-phase.
                    strModelName = strModelName + "-2";
                    Heater3PhaseFlag = 1;
                }
                else if (Heater100ASingle.Checked || Heater100A3Phase.Checked)
                {
                    strModelName = strModelName + "-A";
                    Heater3PhaseFlag = 2;
                }

                else if (HeaterNo.Checked)
                {
                    strModelName = strModelName + "-0";
                    Heater3PhaseFlag = 0;
                }

                // The event digits 1, 2 and 0 are the same codes Setopset stores for these radios.
                // If no event radio is checked, nothing is appended.
                if (EventInput.Checked)
                {
                    strModelName = strModelName + "1";
                }
                else if (EventOutput.Checked)
                {
                    strModelName = strModelName + "2";
                }
                else if (EventNo.Checked)
                {
                    strModelName = strModelName + "0";
                }
            }


            // This is the only place TxtModel is written. Load saves this text in modelText as the
            // baseline for BtnChang.
            TxtModel.Text = strModelName;
        }

        /// <summary>
        /// Applies the dialog's choices when the order code or heater selection differs from what
        /// the form loaded with. Otherwise it closes with Cancel and writes nothing.
        /// </summary>
        private void BtnChang_Click(object sender, EventArgs e)
        {
            // modelText is the order code built at the end of Load. Heater3PhaseBackup is the raw
            // stored heater value, while Heater3PhaseFlag only ever holds 0, 1 or 2. A stored 3 or
            // 4 therefore always counts as a change here, even when the code text is the same.
            if ((this.TxtModel.Text != this.modelText) || (Heater3PhaseFlag != Heater3PhaseBackup)) //機種が違うとき
            {
                // The save prompt must come before CheckQTCTypeChange. Answering No then returns
                // with every table and QTCType untouched.
                if (CheckIfNeedSaveDataWhenChangeQTCType()) // 現在のデータを保存する必要があるかを確認し、保存する必要がある場合はここでリターン
                {
                    // Returning here skips both the DialogResult assignment and Close in this
                    // method, and no table has been written yet.
                    return;
                }
                // This is where the parameter tables are rewritten. For a change of device family
                // it also resets them to defaults.
                CheckQTCTypeChange();

                // These request flags are set on the shared task whenever the change path runs.
                // The form itself does not read them.
                _task.SubDispUpdateReq = true;//サブ表示を更新する
                _task.DispUpdateReq_CH2or4_TorD = true;//CH2,D表示を更新する
                //SIF設定画面の名称位置コメント色が文字サイズが変わり正しく表示されない為、一度OPSETをつぶす
                if (Option_QTCTypeOld != _task.QTCType) ////QTC2,4間は影響なし
                {
                    // QTC2 and QTC4 share one table set, so moving between them leaves the SIF
                    // dialog alone. Any other change of QTCType rebuilds it.
                    if (Option_QTCTypeOld == QTC1Device._QTC4 && _task.QTCType == QTC1Device._QTC2) ////4ch->2chでSIF表示を変える必要がない。
                    {
                    }
                    else if (Option_QTCTypeOld == QTC1Device._QTC2 && _task.QTCType == QTC1Device._QTC4) ////2ch->4chでSIF表示を変える必要がない。
                    {
                    }
                    else
                    {
                        // A replacement formSIF is created only when a live one existed. A null or
                        // disposed dialog stays as it is.
                        if (_task._SIFSettingDlg != null && !_task._SIFSettingDlg.IsDisposed)
                        {
                            // EndFlag is set on the old dialog before it is closed. The
                            // replacement formSIF is created from _task after CheckQTCTypeChange
                            // has already set the new QTCType.
                            _task._SIFSettingDlg.EndFlag = true;
                            _task._SIFSettingDlg.Close();
                            _task._SIFSettingDlg = null;
                            _task._SIFSettingDlg = new formSIF(_task);
                        }
                    }
                }
                // OK is set whenever the change path ran. That includes changes within one model,
                // such as a different output type, where no table reset happens.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // With no difference, nothing is written and the result is Cancel, the same as
                // BtnExit.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            this.Close();
        }

        /// <summary>
        /// 内部入力タイプが変更したかを確認
        /// 変更されていたら、設定値を初期化してから読み込む
        /// </summary>
        private void CheckIfInTypeChanged()
        {
            // SetData_Input must already be filled by Setopset. Models 0 and 3 compare four
            // channels and the others compare two.
            bool inTypeChanged = false;
            // 初期入力タイプと現在の入力タイプが違ったら、内部入力パラメーターをリセットして読み込む
            if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
            {
                // For example, QTC1-4 loaded with inputs 0,0,0,0 and CH3 switched to V gives
                // SetData_Input 2 for CH3. The third comparison then differs and the input data is
                // re-read.
                if (INType[0] != SetData_Input[0] || INType[1] != SetData_Input[1] || INType[2] != SetData_Input[2] || INType[3] != SetData_Input[3])
                {
                    inTypeChanged = true;
                }
            }
            else
            {
                // For QTC1-R, SetData_Input is 3 on both channels, so any loaded code other than 3
                // counts as a change. For QHM the new codes are 0.
                if (INType[0] != SetData_Input[0] || INType[1] != SetData_Input[1])
                {
                    inTypeChanged = true;
                }
            }

            if (inTypeChanged)
            {
                // This runs only when at least one channel's input code differs from the one
                // loaded.
                ResetDataWhenInputChanged(); // ﾗﾝﾀﾞﾑﾒﾓﾘにもとずいて内部入力項目のみ取得
            }
        }

        /// <summary>
        /// 機種が変わる場合、未保存のデータを破棄してよいかを確認
        /// 中止する場合はtrueを返す
        /// </summary>
        private bool CheckIfNeedSaveDataWhenChangeQTCType()
        {
            // This is true only when the change crosses device families (QTC1-R, QAM, QHM or the
            // QTC1-4/QTC1-2 pair). Switching between QTC1-4 and QTC1-2 never prompts.
            if ((ModelSelectCmb.SelectedIndex == 2 && _task.QTCType != QTC1Device._QTCR)
                || (ModelSelectCmb.SelectedIndex != 2 && _task.QTCType == QTC1Device._QTCR)
                || (ModelSelectCmb.SelectedIndex == 3 && _task.QTCType != QTC1Device._QAM)
                || (ModelSelectCmb.SelectedIndex != 3 && _task.QTCType == QTC1Device._QAM)
                || (ModelSelectCmb.SelectedIndex == 4 && _task.QTCType != QTC1Device._QHM)
                || (ModelSelectCmb.SelectedIndex != 4 && _task.QTCType == QTC1Device._QHM))
            {
                // The prompt appears only while edited or copied data is unsaved. Yes returns
                // false so the change goes ahead, and No returns true so BtnChang stops.
                if (_task.RDFStat == ERDFs._ScreenSettingValue || _task.RDFStat == ERDFs._CopyData)
                {
                    // When CheckIfNeedSaveDataToFile is true, no prompt is shown and the method
                    // returns false, so the change goes ahead.
                    if (!_task.CheckIfNeedSaveDataToFile)
                    {
                        string message = Resources.msg180;
                        string caption = Resources.msg000;
                        // The message and caption come from resources msg180 and msg000.
                        // MessageBox.Show blocks until the user answers Yes or No.
                        System.Windows.Forms.DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            // Changes that stay within a family, and data read from a file, a QTC file or
            // defaults, reach this line and never prompt.
            return false;
        }

        /// <summary>
        /// QTCタイプを変える
        /// </summary>
        private void CheckQTCTypeChange()
        {
            // A change of family resets all tables to defaults. Staying in the family only
            // rewrites the option keys through Setopset.
            switch (ModelSelectCmb.SelectedIndex)
            {
                case 2://R
                    if (_task.QTCType != QTC1Device._QTCR)
                    {
                        _task.QTCType = QTC1Device._QTCR;//QTCR用に
                        // This copies 174 entries of the model's table into Com_Skc. Both arrays
                        // must hold at least 174 entries or Array.Copy throws.
                        Array.Copy(_task.Com_Skc_QTCR, _task.Com_Skc, 174);
                        // The reset runs after Com_Skc holds the new model's table, so the
                        // defaults are built against the new model.
                        _task.ResetALLDataToDefault(); // QTC1TypeChangeしたので、設定値ﾃｰﾌﾞﾙをすべて初期化
                        // RDFStat must be _NoneFile before Setopset. Its dataupdate call then
                        // fills DataScreenSetting from DataDefaut before the option keys are
                        // written over it.
                        _task.RDFStat = ERDFs._NoneFile; // 保存済ﾌｧｲﾙを初期化
                        Setopset();
                        // INType still holds the codes loaded for the old model. The comparison
                        // therefore measures the new codes against the pre-change values, not
                        // against the defaults just written.
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        // By now RDFStat is _ScreenSettingValue, so DataRD receives the freshly
                        // written DataScreenSetting.
                        DataRDTypeUpdate();//ﾗﾝﾀﾞﾑﾒﾓﾘをクリアするために
                        // ParaCheck runs here for channels 0 to 3, after DataRDTypeUpdate has
                        // already run it once. Each channel is therefore checked twice on a family
                        // change.
                        for (int i = 0; i < 4; i++)
                        {
                            _task.ParaCheck(i);
                        }
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else//QTCRに設定済み
                    {
                        // Staying on QTC1-R only rewrites the option keys. CheckIfInTypeChanged is
                        // not called here, and Setopset stores input 3 for QTC1-R in every case.
                        Setopset();
                    }
                    break;

                case 3://QAM-4
                    if (_task.QTCType != QTC1Device._QAM)
                    {
                        _task.QTCType = QTC1Device._QAM;//QAM用に
                        Array.Copy(_task.Com_Skc_QAM, _task.Com_Skc, 174);
                        _task.ResetALLDataToDefault(); // QTC1TypeChangeしたので、設定値ﾃｰﾌﾞﾙをすべて初期化
                        _task.RDFStat = ERDFs._NoneFile; // 保存済ﾌｧｲﾙを初期化
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        DataRDTypeUpdate();//ﾗﾝﾀﾞﾑﾒﾓﾘをクリアするために
                        for (int i = 0; i < 4; i++)
                        {
                            _task.ParaCheck(i);
                        }
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else//QAM-4に設定済み
                    {
                        Setopset();
                    }
                    break;

                case 4://QHM
                    if (_task.QTCType != QTC1Device._QHM)
                    {
                        _task.QTCType = QTC1Device._QHM;//QHM用に
                        Array.Copy(_task.Com_Skc_QHM, _task.Com_Skc, 174);
                        _task.ResetALLDataToDefault(); // QTC1TypeChangeしたので、設定値ﾃｰﾌﾞﾙをすべて初期化
                        _task.RDFStat = ERDFs._NoneFile; // 保存済ﾌｧｲﾙを初期化
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        DataRDTypeUpdate();//ﾗﾝﾀﾞﾑﾒﾓﾘをクリアするために
                        for (int i = 0; i < 4; i++)
                        {
                            _task.ParaCheck(i);
                        }
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else//QHM-2設定済み
                    {
                        Setopset();
                    }
                    break;

                case 1://2ch
                    // QTC1-4 and QTC1-2 share Com_Skc_QTC42. Only coming from another family
                    // copies the table and resets the data.
                    if (_task.QTCType != QTC1Device._QTC4 && _task.QTCType != QTC1Device._QTC2)
                    {
                        // QTCType is written before Setopset because Setopset chooses the output
                        // encoding from _task.QTCType, not from the combo index.
                        _task.QTCType = QTC1Device._QTC2;//QTC2用に
                        Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);
                        _task.ResetALLDataToDefault(); // QTC1TypeChangeしたので、設定値ﾃｰﾌﾞﾙをすべて初期化
                        _task.RDFStat = ERDFs._NoneFile; // 保存済ﾌｧｲﾙを初期化
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        DataRDTypeUpdate();//ﾗﾝﾀﾞﾑﾒﾓﾘをクリアするために
                        for (int i = 0; i < 4; i++)
                        {
                            _task.ParaCheck(i);
                        }
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else if (_task.QTCType == QTC1Device._QTC4)//QTC4に設定済み
                    {
                        // Within the QTC1-4/QTC1-2 pair only QTCType changes, and existing
                        // parameter values are kept.
                        _task.QTCType = QTC1Device._QTC2;//QTC2用に
                        // No reset happens here. If RDFStat is not yet _ScreenSettingValue,
                        // dataupdate inside Setopset copies the current source table into
                        // DataScreenSetting first, and the edited parameter values carry over from
                        // it.
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else//QTC2に設定済み
                    {
                        // Staying on QTC1-2 still runs the input check, so a changed CH1 or CH2
                        // input type re-reads those channels' input data.
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                    }
                    break;

                default://4ch
                    if (_task.QTCType != QTC1Device._QTC4 && _task.QTCType != QTC1Device._QTC2)
                    {
                        _task.QTCType = QTC1Device._QTC4;//QTC4用に
                        Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);

                        _task.ResetALLDataToDefault(); // QTC1TypeChangeしたので、設定値ﾃｰﾌﾞﾙをすべて初期化
                        _task.RDFStat = ERDFs._NoneFile; // 保存済ﾌｧｲﾙを初期化
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        DataRDTypeUpdate();//ﾗﾝﾀﾞﾑﾒﾓﾘをクリアするために
                        for (int i = 0; i < 4; i++)
                        {
                            _task.ParaCheck(i);
                        }
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else if (_task.QTCType == QTC1Device._QTC2)//QTC2に設定済み
                    {
                        // The same in-family switch as case 1, in the other direction. Only
                        // QTCType changes, and the flag asks for the initial parameters to be set
                        // again.
                        _task.QTCType = QTC1Device._QTC4;//QTC4用に
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                        _task.OptionSetChangedQTC1TypeFlg = true; // OptionSetを開いた時に初期状態をSet_InitialParameterInCSをするため
                    }
                    else//QTC4に設定済み
                    {
                        Setopset();
                        CheckIfInTypeChanged(); // 内部入力変更あるかをチェック
                    }
                    break;
            }
        }

        /// <summary>
        /// ﾗﾝﾀﾞﾑﾒﾓﾘにQTC1Typeﾃｰﾌﾞﾙの情報を入れる(TorKの情報はあるので)
        /// </summary>
        private void DataRDTypeUpdate()
        {
            // For a QTC file DataRD is left as read. Otherwise DataRD is first saved to
            // DataTemporary1 and then replaced by the table that matches RDFStat.
            if (_task.RDFStat != ERDFs._QTCFile) // 今開いてるﾌｧｲﾙがQTCファイルでない場合
            {
                // DataTemporary1 keeps the previous DataRD before it is overwritten. Nothing in
                // this form reads it back.
                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD));
                // Only the four non-QTC-file states copy anything into DataRD. An RDFStat value
                // outside them leaves DataRD as it was, though the backup above has still run.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;

                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;

                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;

                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                }
            }

            // ここでラムメモリの追加データを再設定
            _task.CommunnicationFlag.IntData = _task.
                DataRD[Common.GetDicKey(138, 0)];
            // These task flags repeat what Setopset set from DataScreenSetting, now taken from the
            // refreshed DataRD. After a family change both come from the same values.
            _task.EventOptionFlag.IntData = _task.
                DataRD[Common.GetDicKey(141, 0)];
            _task.HeaterTypeFlag = _task.
                DataRD[Common.GetDicKey(140, 0)];
            // All four channels' flags are refreshed from DataRD, including channels 3 and 4 on
            // two-channel models.
            for (int i = 1; i <= 4; i++)
            {
                _task.OutPutTypeFlag[i - 1] = _task.
                    DataRD[Common.GetDicKey(135, (ushort)i)];
                _task.InPutTypeFlag[i - 1] = _task.
                    DataRD[Common.GetDicKey(136, (ushort)i)];
            }

            // The channel checks run after every flag above is refreshed, so ParaCheck sees the
            // new input and output types for all four channels.
            for (ushort i = 0; i < 4; i++)
            {
                _task.ParaCheck(i);
            }
        }

        /// <summary>
        /// 入力タイプ変更時、ﾗﾝﾀﾞﾑﾒﾓﾘにもとづいて設定値を再取得
        /// </summary>
        private void ResetDataWhenInputChanged()
        {
            // ﾗﾝﾀﾞﾑﾒﾓﾘ初期化（QTC1TypeChangeのせい)
            for (int i = 0; i < 4; i++)
            {
                // CopyDataToDataSetting does nothing once RDFStat is _ScreenSettingValue, which
                // Setopset has already set.
                _task.ParaCheck(i);
            }
            // At this point Setopset has already set RDFStat to _ScreenSettingValue, so this call
            // returns without copying. DataScreenSetting keeps the option keys Setopset wrote.
            CopyDataToDataSetting();
            if (INType[0] != SetData_Input[0])
            {
                // Each changed channel is re-read on its own. Channels 3 and 4 are considered only
                // for models 0 and 3.
                _task.GetDataOffline(_task.GetEListType(42), 1, 0);
            }
            if (INType[1] != SetData_Input[1])
            {
                _task.GetDataOffline(_task.GetEListType(42), 2, 0);
            }
            if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
            {
                if (INType[2] != SetData_Input[2])
                {
                    _task.GetDataOffline(_task.GetEListType(42), 3, 0);
                }
                if (INType[3] != SetData_Input[3])
                {
                    _task.GetDataOffline(_task.GetEListType(42), 4, 0);
                }
            }
            // DataTemporary, which Setopset also wrote the option keys into, becomes the new
            // DataRD.
            _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD));
            // The channel checks run again after DataRD has been replaced, so they see the re-read
            // input data.
            for (int i = 0; i < 4; i++)
            {
                _task.ParaCheck(i);
            }
        }

        /// <summary>
        /// ﾗﾝﾀﾞﾑﾒﾓﾘの内容を設定値格納テーブルにいれる
        /// </summary>
        private void CopyDataToDataSetting()
        {
            string strKeyName = string.Empty;
            // The key walk below matches dataupdate. A source state not listed in the switch
            // copies nothing.
            if (_task.RDFStat != ERDFs._ScreenSettingValue)
            //途中まで何かのパラメーター（初期値以外）を変更して(CancelFlag=true)けど、
            //機種変更してRDFStat=ERDFs._ScreenSettingValueになる場合はこのメソッドを回避して、Cancelする前に戻す。
            {
                int iCh;
                int nChDataNo;
                ushort ComNo;
                ushort UnitNo;
                // "リード項目テーブル"ディクショナリを処理
                List<ComRWInf> ReadDataTable = _task.GetItemList(EListType._AllRD);

                // "リード項目テーブル"ディクショナリを処理
                for (int j = 0; j < ReadDataTable.Count; j++)
                {
                    // Each read-list entry gives a start code, a unit and a count, and the
                    // branches below expand them into one or more dictionary keys.
                    ComNo = (ushort)ReadDataTable[j].nCom;  // 通信コード取得
                    UnitNo = (ushort)ReadDataTable[j].hundredsDigit;    //  ユニット番号取得
                    nChDataNo = ReadDataTable[j].DataNo;  // データ番号取得

                    // データ番号が"0"の場合は、１CHのみ
                    if (ReadDataTable[j].hundredsDigit == 0)
                    {
                        // With hundredsDigit 0, DataNo is the number of consecutive codes with one
                        // unit each, so DataNo 3 gives codes nCom to nCom+2. Otherwise DataNo/4
                        // codes are each copied for units 1-4, so DataNo 8 gives 2 codes × 4 units
                        // = 8 keys. DataNo 0 copies the single key (nCom, unit).
                        iCh = nChDataNo;
                    }
                    else
                    {
                        iCh = nChDataNo / 4;
                    }

                    // 以下データ番号が"0"と"1以上"を分けて処理する。

                    // まず、データ番号が"0"の場合を処理
                    if (nChDataNo == 0)
                    {
                        strKeyName = Common.GetDicKey(ComNo, UnitNo);   // ディクショナリのキー名を生成

                        switch (_task.RDFStat)
                        {
                            case ERDFs._CopyData:
                                _task.DataScreenSetting[strKeyName] = _task.DataCopy[strKeyName];
                                break;

                            case ERDFs._ReadFile:
                                _task.DataScreenSetting[strKeyName] = _task.DataRead[strKeyName];
                                break;

                            case ERDFs._NoneFile:
                                _task.DataScreenSetting[strKeyName] = _task.DataDefaut[strKeyName];
                                break;

                            case ERDFs._QTCFile:
                                _task.DataScreenSetting[strKeyName] = _task.DataRD[strKeyName];
                                break;
                        }
                    }
                    // 次にデータ番号が"1以上"の場合を処理
                    else
                    {
                        // ii walks consecutive codes from nCom. With a nonzero hundredsDigit, the
                        // inner loop writes units 1 to 4 whatever that digit's own value. For
                        // example, nCom 200, hundredsDigit 1, DataNo 6 gives 6 / 4 = 1 code, so
                        // keys (200,1) to (200,4) are copied and the remainder is dropped.
                        for (UInt16 ii = 0; ii < iCh; ii++)
                        {
                            // ユニット番号が"0"の場合は、キー番号+そのチャネル数分ループ処理
                            if (ReadDataTable[j].hundredsDigit == 0)
                            {
                                strKeyName = Common.GetDicKey((ushort)(ComNo + ii), UnitNo);   // ディクショナリのキー名を生成

                                switch (_task.RDFStat)
                                {
                                    case ERDFs._CopyData:
                                        _task.DataScreenSetting[strKeyName] = _task.DataCopy[strKeyName];
                                        break;

                                    case ERDFs._ReadFile:
                                        _task.DataScreenSetting[strKeyName] = _task.DataRead[strKeyName];
                                        break;

                                    case ERDFs._NoneFile:
                                        _task.DataScreenSetting[strKeyName] = _task.DataDefaut[strKeyName];
                                        break;

                                    case ERDFs._QTCFile:
                                        _task.DataScreenSetting[strKeyName] = _task.DataRD[strKeyName];
                                        break;
                                }
                            }
                            // ユニット番号が"1以上"の場合は、キー番号+そのチャネル数分ループ処理
                            else
                            {
                                for (int jj = 1; jj <= 4; jj++)
                                {
                                    strKeyName = Common.GetDicKey((ushort)(ComNo + ii), (ushort)jj);   // ディクショナリのキー名を生成

                                    switch (_task.RDFStat)
                                    {
                                        case ERDFs._CopyData:
                                            _task.DataScreenSetting[strKeyName] = _task.DataCopy[strKeyName];
                                            break;

                                        case ERDFs._ReadFile:
                                            _task.DataScreenSetting[strKeyName] = _task.DataRead[strKeyName];
                                            break;

                                        case ERDFs._NoneFile:
                                            _task.DataScreenSetting[strKeyName] = _task.DataDefaut[strKeyName];
                                            break;

                                        case ERDFs._QTCFile:
                                            _task.DataScreenSetting[strKeyName] = _task.DataRD[strKeyName];
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // After this, later calls do nothing until RDFStat is changed again.
                _task.RDFStat = ERDFs._ScreenSettingValue;
                // The save flag is cleared together with the state change, the same as in
                // dataupdate.
                _task.CheckIfNeedSaveDataToFile = false; // 保存してないことチェック
            }
        }

        /// <summary>
        /// “閉じる”ボタン
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            //フォームのプロパティの設定
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The tables are untouched on this path. Only what Load read is shown, and any edits
            // in the dialog are discarded.
            this.Close();//フォームを閉じる
        }

        /// <summary>
        /// フォームが閉じているとき
        /// </summary>
        private void formOptionSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            //フォームのプロパティの設定
            this._bCancelFlag = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;//キャンセルボタンを設定
        }

        /// <summary>
        /// OptionSetの値をRD値に反映させるためのメソッド
        /// </summary>
        private void Setopset()
        {
            string strKeyName;
            // Each control group is first encoded into a small number. dataupdate then runs, and
            // only after it are the numbers written into three tables and mirrored into the task's
            // flags.
            ushort Heater = 0;
            ushort Com = 0;
            ushort Event = 0;
            ushort Haisen = 0;
            // Single-phase and 3-phase buttons of the same rating encode to the same value. Only
            // 0, 1 and 2 are ever written.
            if (HeaterNo.Checked)
            {
                Heater = 0;
            }
            else if (Heater20ASingle.Checked)
            {
                Heater = 1;
            }
            else if (Heater100ASingle.Checked)
            {
                Heater = 2;
            }
            else if (Heater20A3Phase.Checked)
            {
                Heater = 1;
            }
            else if (Heater100A3Phase.Checked)
            {
                Heater = 2;
            }
            else
            {
                // With no heater radio checked, the code is 0, the same as HeaterNo.
                Heater = 0;
            }

            // CUnet is encoded as 2 for every model, including those where Load only recognises 1
            // and 0.
            if (ModelSelectCmb.SelectedIndex == 2) // QTC-R
            {
                if (ComYes.Checked) // COM YES 485YES
                {
                    Com = 1;
                }
                else if (ComCunet.Checked) // COM YES CUNET
                {
                    Com = 2;
                }
                else // COM NO 485 NO
                {
                    Com = 0;
                }
            }
            else
            {
                if (ComYes.Checked) // COM YES 485YES
                {
                    Com = 1;
                }
                else if (ComCunet.Checked) // COM YES CUNET
                {
                    Com = 2;
                }
                else // COM NO
                {
                    Com = 0;
                }

            }

            // The event code is taken from the radios for every model, including QAM and QHM,
            // where the event group is hidden and make_inform adds no event digit.
            if (EventInput.Checked)
            {
                Event = 1;
            }
            else if (EventOutput.Checked)
            {
                Event = 2;
            }
            else
            {
                Event = 0;
            }

            // QTC1-R is stored as connector (1) and QAM as screw (0), matching the fixed letters
            // in the order code.
            if (ModelSelectCmb.SelectedIndex == 2) //QTC-R
            {
                Haisen = 1;
            }
            else if (ModelSelectCmb.SelectedIndex == 3) //QAM
            {
                Haisen = 0;
            }
            else
            {
                if (WiringTypeConnector.Checked)
                {
                    Haisen = 1;
                }
                else
                {
                    Haisen = 0;
                }
            }

            // QTC1-R stores input code 3 on both channels and QHM stores 0, whatever the radios
            // show.
            if (ModelSelectCmb.SelectedIndex == 2)
            {
                SetData_Input[0] = 3;
                SetData_Input[1] = 3;
            }
            else if (ModelSelectCmb.SelectedIndex == 4) //QHM
            {
                SetData_Input[0] = 0;
                SetData_Input[1] = 0;
            }
            else
            {
                // A gives 1 and V gives 2. M or no selection gives 0, the value Load maps back to
                // M.
                if (Ch1InputA.Checked)
                {
                    SetData_Input[0] = 1;
                }
                else if (Ch1InputV.Checked)
                {
                    SetData_Input[0] = 2;
                }
                else
                {
                    SetData_Input[0] = 0;
                }

                if (Ch2InputA.Checked)
                {
                    SetData_Input[1] = 1;
                }
                else if (Ch2InputV.Checked)
                {
                    SetData_Input[1] = 2;
                }
                else
                {
                    SetData_Input[1] = 0;
                }

                // For model 1, CH3 and CH4 keep their previous SetData_Input values, but only two
                // channels are written below.
                if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
                {
                    if (Ch3InputA.Checked)
                    {
                        SetData_Input[2] = 1;
                    }
                    else if (Ch3InputV.Checked)
                    {
                        SetData_Input[2] = 2;
                    }
                    else
                    {
                        SetData_Input[2] = 0;
                    }

                    if (Ch4InputA.Checked)
                    {
                        SetData_Input[3] = 1;
                    }
                    else if (Ch4InputV.Checked)
                    {
                        SetData_Input[3] = 2;
                    }
                    else
                    {
                        SetData_Input[3] = 0;
                    }
                }
            }
            if (_task.QTCType == QTC1Device._QTCR)
            {
                // This is the QTC1-R output encoding that Load and make_inform reverse. Index
                // below 3 is stored as is, otherwise index+1, so index 5 is stored as 6. This
                // branch keys on _task.QTCType, so QTCType must already be set to the new model
                // before Setopset runs.
                if (Ch1OutputCmb.SelectedIndex < 3)
                {
                    // For example, index 2 stores 2, index 3 stores 4 and index 8 stores 9.
                    SetData_Output[0] = Ch1OutputCmb.SelectedIndex;
                }
                else
                {
                    SetData_Output[0] = Ch1OutputCmb.SelectedIndex + 1;
                }

                if (Ch2OutputCmb.SelectedIndex < 3)
                {
                    SetData_Output[1] = Ch2OutputCmb.SelectedIndex;
                }
                else
                {
                    SetData_Output[1] = Ch2OutputCmb.SelectedIndex + 1;
                }

            }
            else if (_task.QTCType == QTC1Device._QAM)
            {
                // QAM and QHM store output codes as combo index + 4, matching the Outputstr offset
                // in make_inform. Index 3 is stored as 7.
                SetData_Output[0] = Ch1OutputCmb.SelectedIndex + 4;
                SetData_Output[1] = Ch2OutputCmb.SelectedIndex + 4;
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                SetData_Output[0] = Ch1OutputCmb.SelectedIndex + 4;
                SetData_Output[1] = Ch2OutputCmb.SelectedIndex + 4;
            }
            else
            {
                // QTC1-4 and QTC1-2 store the combo index unchanged, from 0 to 9, the form Load
                // reads back.
                SetData_Output[0] = Ch1OutputCmb.SelectedIndex;
                SetData_Output[1] = Ch2OutputCmb.SelectedIndex;
            }

            // CH3/CH4 output codes are produced only for models 0 and 3. For models 1, 2 and 4,
            // SetData_Output[2] and [3] keep whatever they held before and are not written to the
            // tables below.
            if (ModelSelectCmb.SelectedIndex == 0)
            {
                SetData_Output[2] = Ch3OutputCmb.SelectedIndex;
                SetData_Output[3] = Ch4OutputCmb.SelectedIndex;
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                SetData_Output[2] = Ch3OutputCmb.SelectedIndex + 4;
                SetData_Output[3] = Ch4OutputCmb.SelectedIndex + 4;
            }


            // dataupdate may overwrite DataScreenSetting from the source table. The option keys
            // must be written after it, or they would be replaced.
            dataupdate();
            // Each option key goes into DataScreenSetting, DataRD and DataTemporary, so all three
            // agree before DataRDTypeUpdate or ResetDataWhenInputChanged read them.
            strKeyName = Common.GetDicKey(140, 0);
            // HeaterTypeFlag is read back from DataScreenSetting, so it holds exactly the value
            // stored there after the cast to short.
            _task.DataScreenSetting[strKeyName] = (short)Heater;
            _task.DataRD[strKeyName] = (short)Heater;
            _task.DataTemporary[strKeyName] = (short)Heater;
            _task.HeaterTypeFlag = _task.DataScreenSetting[strKeyName];
            strKeyName = Common.GetDicKey(138, 0);
            _task.DataScreenSetting[strKeyName] = (short)Com;
            _task.DataRD[strKeyName] = (short)Com;
            _task.DataTemporary[strKeyName] = (short)Com;
            _task.CommunnicationFlag.IntData = _task.DataScreenSetting[strKeyName];
            strKeyName = Common.GetDicKey(141, 0);
            _task.DataScreenSetting[strKeyName] = (short)Event;
            _task.DataRD[strKeyName] = (short)Event;
            _task.DataTemporary[strKeyName] = (short)Event;
            _task.EventOptionFlag.IntData = _task.DataScreenSetting[strKeyName];
            // The wiring code is written to the three tables, but no task flag is set for it in
            // this method.
            strKeyName = Common.GetDicKey(139, 0);
            _task.DataScreenSetting[strKeyName] = (short)Haisen;
            _task.DataRD[strKeyName] = (short)Haisen;
            _task.DataTemporary[strKeyName] = (short)Haisen;
            // Per-channel keys for channels 3 and 4 are written only for the four-channel models 0
            // and 3.
            if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
            {
                for (ushort i = 0; i < 4; i++)
                {
                    strKeyName = Common.GetDicKey(136, (ushort)(i + 1));
                    _task.DataScreenSetting[strKeyName] = (short)SetData_Input[i];
                    _task.DataRD[strKeyName] = (short)SetData_Input[i];
                    _task.DataTemporary[strKeyName] = (short)SetData_Input[i];
                }
            }
            else
            {
                //QTC4の場合でもQTC2設定用の値をを設定しないとリサロードするときにエラーが発生する。
                //本来はOptionSetで値を変えたときだけの設定でいいと思うのだが、何故かRDF.QTRDF.readDataStringCheckでチェックする
                //`COM_INPUTTYPE3,COM_INPUTTYPE4のポインタ位置がおかしいので分岐処理で予告絵厳禁なのに複雑にしている。
                for (ushort i = 0; i < 2; i++)
                {
                    // For two-channel models only units 1 and 2 of the input key are written.
                    // Units 3 and 4 keep whatever dataupdate or an earlier write left there.
                    strKeyName = Common.GetDicKey(136, (ushort)(i + 1));
                    _task.DataScreenSetting[strKeyName] = (short)SetData_Input[i];
                    _task.DataRD[strKeyName] = (short)SetData_Input[i];
                    _task.DataTemporary[strKeyName] = (short)SetData_Input[i];
                }
            }
            if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
            {
                for (ushort i = 0; i < 4; i++)
                {
                    strKeyName = Common.GetDicKey(135, (ushort)(i + 1));
                    _task.DataScreenSetting[strKeyName] = (short)SetData_Output[i];
                    _task.DataRD[strKeyName] = (short)SetData_Output[i];
                    _task.DataTemporary[strKeyName] = (short)SetData_Output[i];
                }
            }
            else
            {
                //QTC4の場合でもQTC2設定用の値をを設定しないとリサロードするときにエラーが発生する。
                //本来はOptionSetで値を変えたときだけの設定でいいと思うのだが、何故かRDF.QTRDF.readDataStringCheckでチェックする
                //`COM_INPUTTYPE3,COM_INPUTTYPE4のポインタ位置がおかしいので分岐処理で予告絵厳禁なのに複雑にしている。
                for (ushort i = 0; i < 2; i++)
                {
                    // As with the inputs, only output units 1 and 2 are written for two-channel
                    // models, and units 3 and 4 keep their earlier values.
                    strKeyName = Common.GetDicKey(135, (ushort)(i + 1));
                    _task.DataScreenSetting[strKeyName] = (short)SetData_Output[i];
                    _task.DataRD[strKeyName] = (short)SetData_Output[i];
                    _task.DataTemporary[strKeyName] = (short)SetData_Output[i];
                }
            }
            //ﾗﾝﾀﾞﾑﾒﾓﾘにも設定(ここでやっておかないと、ｽﾚｯﾄﾞ間分からないから)
            if (ModelSelectCmb.SelectedIndex == 0 || ModelSelectCmb.SelectedIndex == 3)
            {
                // The per-channel flags mirror what was just written, four channels for models 0
                // and 3 and two for the rest.
                for (int i = 1; i <= 4; i++)
                {
                    _task.OutPutTypeFlag[i - 1] = _task.DataScreenSetting[Common.GetDicKey(135, (ushort)i)];
                    _task.InPutTypeFlag[i - 1] = _task.DataScreenSetting[Common.GetDicKey(136, (ushort)i)];
                }
            }
            else
            {
                // The flags for channels 3 and 4 are left as they were on two-channel models here.
                // DataRDTypeUpdate refreshes all four later on a family change.
                for (int i = 1; i <= 2; i++)
                {
                    _task.OutPutTypeFlag[i - 1] = _task.DataScreenSetting[Common.GetDicKey(135, (ushort)i)];
                    _task.InPutTypeFlag[i - 1] = _task.DataScreenSetting[Common.GetDicKey(136, (ushort)i)];
                }
            }

        }

        /// <summary>
        /// dataRDに設定値をセットする。
        /// </summary>
        private void dataupdate()
        {
            // This copies the whole read list from the RDFStat source into DataScreenSetting and
            // marks the state as _ScreenSettingValue. It runs at most once per state change.
            if (_task.RDFStat != ERDFs._ScreenSettingValue) //途中まで何かのパラメーター（初期値以外）を変更して(CancelFlag=true)けど、
                                                            //機種変更してRDFStat=ERDFs._ScreenSettingValueになる場合はこのメソッドを回避して、Cancelする前に戻す。
            {
                int iCh;
                int nChDataNo;
                ushort comNo;
                ushort unitNo;
                string KeyName = "";
                // "リード項目テーブル"ディクショナリを処理
                List<ComRWInf> ReadDataTable = _task.GetItemList(EListType._AllRD);

                // "リード項目テーブル"ディクショナリを処理
                for (int i = 0; i < ReadDataTable.Count; i++)
                {
                    // This walk is the same as the one in CopyDataToDataSetting, and the same
                    // expansion rules apply.
                    comNo = (ushort)ReadDataTable[i].nCom;  // 通信コード取得
                    unitNo = (ushort)ReadDataTable[i].hundredsDigit;    //  ユニット番号取得
                    nChDataNo = ReadDataTable[i].DataNo;  // データ番号取得

                    // データ番号が"0"の場合は、１CHのみ
                    if (ReadDataTable[i].hundredsDigit == 0)
                    {
                        // DataNo 8 with a nonzero hundredsDigit covers 2 codes × 4 units. With
                        // hundredsDigit 0 it covers 8 codes at unit 0.
                        iCh = nChDataNo;
                    }
                    else
                    {
                        iCh = nChDataNo / 4;
                    }

                    // 以下データ番号が"0"と"1以上"を分けて処理する。

                    // まず、データ番号が"0"の場合を処理
                    if (nChDataNo == 0)
                    {
                        KeyName = Common.GetDicKey(comNo, unitNo);   // ディクショナリのキー名を生成

                        switch (_task.RDFStat)
                        {
                            case ERDFs._CopyData:
                                _task.DataScreenSetting[KeyName] = _task.DataCopy[KeyName];
                                break;

                            case ERDFs._ReadFile:
                                _task.DataScreenSetting[KeyName] = _task.DataRead[KeyName];
                                break;

                            case ERDFs._NoneFile:
                                _task.DataScreenSetting[KeyName] = _task.DataDefaut[KeyName];
                                break;

                            case ERDFs._QTCFile:

                                // For a QTC file the source is DataRD itself, so DataScreenSetting
                                // becomes a copy of what was read from that file.
                                _task.DataScreenSetting[KeyName] = _task.DataRD[KeyName];
                                break;
                        }
                    }
                    // 次にデータ番号が"1以上"の場合を処理
                    else
                    {
                        // For example, with hundredsDigit 0, code 50 and DataNo 3, the keys
                        // (50,0), (51,0) and (52,0) are copied.
                        for (UInt16 ii = 0; ii < iCh; ii++)
                        {
                            // ユニット番号が"0"の場合は、キー番号+そのチャネル数分ループ処理
                            if (ReadDataTable[i].hundredsDigit == 0)
                            {
                                KeyName = Common.GetDicKey((ushort)(comNo + ii), unitNo);   // ディクショナリのキー名を生成

                                switch (_task.RDFStat)
                                {
                                    case ERDFs._CopyData:
                                        _task.DataScreenSetting[KeyName] = _task.DataCopy[KeyName];
                                        break;

                                    case ERDFs._ReadFile:
                                        _task.DataScreenSetting[KeyName] = _task.DataRead[KeyName];
                                        break;

                                    case ERDFs._NoneFile:
                                        _task.DataScreenSetting[KeyName] = _task.DataDefaut[KeyName];
                                        break;

                                    case ERDFs._QTCFile:
                                        _task.DataScreenSetting[KeyName] = _task.DataRD[KeyName];
                                        break;
                                }
                            }
                            // ユニット番号が"1以上"の場合は、キー番号+そのチャネル数分ループ処理
                            else
                            {
                                for (int j = 1; j <= 4; j++)
                                {
                                    KeyName = Common.GetDicKey((ushort)(comNo + ii), (ushort)j);   // ディクショナリのキー名を生成

                                    switch (_task.RDFStat)
                                    {
                                        case ERDFs._CopyData:
                                            _task.DataScreenSetting[KeyName] = _task.DataCopy[KeyName];
                                            break;

                                        case ERDFs._ReadFile:
                                            _task.DataScreenSetting[KeyName] = _task.DataRead[KeyName];
                                            break;

                                        case ERDFs._NoneFile:
                                            _task.DataScreenSetting[KeyName] = _task.DataDefaut[KeyName];
                                            break;

                                        case ERDFs._QTCFile:
                                            _task.DataScreenSetting[KeyName] = _task.DataRD[KeyName];
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Setting this is what makes a second Setopset skip the bulk copy and keep earlier
                // edits.
                _task.RDFStat = ERDFs._ScreenSettingValue;
                // The save flag is cleared here as well, so copying the source table counts as an
                // unchanged state for the save prompt.
                _task.CheckIfNeedSaveDataToFile = false; // 保存してないことチェック
            }
        }

        /// <summary>
        /// QTCTypeChange runs before the layout switch, so radios forced for the new model are
        /// already set when groups are shown or hidden.
        /// </summary>
        private void ModelSelectCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            QTCTypeChange();

            // This layout switch sets the same properties per index as the one in Load. Both must
            // change together for the two paths to give the same layout.
            switch (ModelSelectCmb.SelectedIndex)
            {
                case 1:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    // As in Load, QTC1-2 shows the 3-phase labels on the single-phase buttons.
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput_2CH;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput_2CH;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        this.ComCunet.Visible = false;
                    }
                    else
                    {
                        this.ComCunet.Visible = true;
                    }
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                case 2:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput_QTCR;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput_QTCR;
                    this.Ch1InputM.Text = Resources.OptionSet_InputQTCR;
                    this.Ch1InputA.Visible = false;
                    this.Ch1InputV.Visible = false;
                    this.Ch2InputM.Text = Resources.OptionSet_InputQTCR;
                    this.Ch2InputA.Visible = false;
                    this.Ch2InputV.Visible = false;
                    this.WiringTypeScrew.Visible = false;

                    this.WiringTypeConnector.Visible = true;
                    // The connector button moves to the left slot here too. The other cases put it
                    // back at the right-hand position.
                    this.WiringTypeConnector.Location = new System.Drawing.Point(13, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;
                case 3:
                    if (HeaterNo.Checked == true)
                    {
                        this.OutputGrB.Visible = false;
                    }
                    else
                    {
                        this.OutputGrB.Visible = true;
                    }
                    this.Ch3OutputLbl.Visible = true;
                    this.Ch4OutputLbl.Visible = true;
                    this.Ch3OutputCmb.Visible = true;
                    this.Ch4OutputCmb.Visible = true;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_IOTypeGrb;
                    this.HeaterNo.Text = Resources.OptionSet_IOType_I;
                    this.Heater20ASingle.Text = Resources.OptionSet_IOType_O;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_IOType_IO;
                    this.Heater20A3Phase.Text = Resources.OptionSet_IOType_O;
                    this.Heater100A3Phase.Text = Resources.OptionSet_IOType_IO;
                    if (Heater20ASingle.Checked == true)
                    {
                        this.Ch1InputGrb.Visible = false;
                        this.Ch2InputGrb.Visible = false;
                    }
                    else
                    {
                        this.Ch1InputGrb.Visible = true;
                        this.Ch2InputGrb.Visible = true;
                    }
                    this.Ch3InputGrb.Visible = true;
                    this.Ch4InputGrb.Visible = true;
                    this.EventGrb.Visible = false;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = false;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;

                case 4:
                    if (HeaterNo.Checked == true)
                    {
                        this.OutputGrB.Visible = false;
                    }
                    else
                    {
                        this.OutputGrB.Visible = true;
                    }
                    this.Ch3OutputLbl.Visible = false;
                    this.Ch4OutputLbl.Visible = false;
                    this.Ch3OutputCmb.Visible = false;
                    this.Ch4OutputCmb.Visible = false;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_IOTypeGrb;
                    this.HeaterNo.Text = Resources.OptionSet_IOType_I;
                    this.Heater20ASingle.Text = Resources.OptionSet_IOType_O;
                    this.Heater20ASingle.Enabled = false;
                    this.Heater100ASingle.Text = Resources.OptionSet_IOType_IO;
                    this.Heater20A3Phase.Text = Resources.OptionSet_IOType_O;
                    this.Heater100A3Phase.Text = Resources.OptionSet_IOType_IO;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                    this.EventGrb.Visible = false;
                    if (Heater20ASingle.Checked == true)
                    {
                        this.Ch1InputGrb.Visible = false;
                        this.Ch2InputGrb.Visible = false;
                    }
                    else
                    {
                        this.Ch1InputGrb.Visible = true;
                        this.Ch2InputGrb.Visible = true;
                    }
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = false;
                    this.Ch1InputV.Visible = false;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = false;
                    this.Ch2InputV.Visible = false;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    this.ComCunet.Visible = true;
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;
                default:
                    this.OutputGrB.Visible = true;
                    this.Ch3OutputLbl.Visible = true;
                    this.Ch4OutputLbl.Visible = true;
                    this.Ch3OutputCmb.Visible = true;
                    this.Ch4OutputCmb.Visible = true;
                    this.HeaterGrb.Visible = true;
                    this.HeaterGrb.Text = Resources.OptionSet_HeaterGrb;
                    this.HeaterNo.Text = Resources.OptionSet_HeaterNo;
                    this.Heater20ASingle.Text = Resources.OptionSet_Heater20ASingle;
                    this.Heater20ASingle.Enabled = true;
                    this.Heater100ASingle.Text = Resources.OptionSet_Heater100ASingle;
                    this.Heater20A3Phase.Text = Resources.OptionSet_Heater20A3Phase;
                    this.Heater100A3Phase.Text = Resources.OptionSet_Heater100A3Phase;
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = true;
                    this.Ch4InputGrb.Visible = true;
                    this.EventGrb.Visible = true;
                    this.EventInput.Text = Resources.OptionSet_EventInput;
                    this.EventOutput.Text = Resources.OptionSet_EventOutput;
                    this.Ch1InputM.Text = Resources.OptionSet_InputM;
                    this.Ch1InputA.Visible = true;
                    this.Ch1InputV.Visible = true;
                    this.Ch2InputM.Text = Resources.OptionSet_InputM;
                    this.Ch2InputA.Visible = true;
                    this.Ch2InputV.Visible = true;
                    this.WiringTypeScrew.Visible = true;
                    this.WiringTypeConnector.Visible = true;
                    this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        this.ComCunet.Visible = false;
                    }
                    else
                    {
                        this.ComCunet.Visible = true;
                    }
                    this.ComYes.Text = Resources.OptionSet_ComYes_RS485;
                    break;
            }
            // This runs after the layout, so the item count follows the new model. After Load, its
            // selection changes fire ComboBox_SelectedIndexChanged, and make_inform then runs
            // again below with every combo refilled.
            UpdateOutputTypeCmb();
            // During Load this handler fires before the radios and combos hold their stored
            // values, so building the code is left to Load.
            if (FormLoadedFlg)
            {
                // After Load, a model change shows the new code at once. The tables are not
                // written until BtnChang.
                make_inform();
            }
        }

        /// <summary>
        /// This forces radio states that the chosen model requires. Some affected radios are hidden
        /// for that model, so the user could not correct them.
        /// </summary>
        private void QTCTypeChange()
        {
            if (ModelSelectCmb.SelectedIndex == 2)//QTC-R
            {
                // Setting Checked raises CheckedChanged, so after Load each forced change also
                // runs make_inform through RadioButtons_Click.
                if (WiringTypeConnector.Checked == false)
                {
                    WiringTypeConnector.Checked = true;
                }
                // M is forced on all four channels, including CH3 and CH4, which QTC1-R hides.
                // Every channel then has one checked radio when the user later moves to a
                // four-channel model.
                if (Ch1InputM.Checked == false)
                {
                    Ch1InputM.Checked = true;
                }
                if (Ch2InputM.Checked == false)
                {
                    Ch2InputM.Checked = true;
                }
                if (Ch3InputM.Checked == false)
                {
                    Ch3InputM.Checked = true;
                }
                if (Ch4InputM.Checked == false)
                {
                    Ch4InputM.Checked = true;
                }
            }
            else if (ModelSelectCmb.SelectedIndex == 4)//QHM
            {
                // The O choice is disabled for QHM, so a checked one moves to I.
                if (Heater20ASingle.Checked)
                {
                    // Heater_CheckedChanged runs when HeaterNo changes, so updateinout then
                    // recomputes the group visibility for the new I/O type.
                    HeaterNo.Checked = true;
                }
                if (Ch1InputM.Checked == false)
                {
                    Ch1InputM.Checked = true;
                }
                if (Ch2InputM.Checked == false)
                {
                    Ch2InputM.Checked = true;
                }
                if (Ch3InputM.Checked == false)
                {
                    Ch3InputM.Checked = true;
                }
                if (Ch4InputM.Checked == false)
                {
                    Ch4InputM.Checked = true;
                }
            }
            else if (ModelSelectCmb.SelectedIndex == 3)
            {
                // Forcing screw matches the fixed T in QAM's code and the wiring code 0 that
                // Setopset stores for QAM.
                if (WiringTypeScrew.Checked == false)
                {
                    WiringTypeScrew.Checked = true;
                }
            }
            else
            {
                // CUnet is not kept when moving to QTC1-4 or QTC1-2, even where QTC42Ver shows the
                // button.
                if (ComCunet.Checked)
                {
                    ComNo.Checked = true;
                }
                // This makes sure CH3 and CH4 each have one input checked after coming from a
                // model that hid them.
                if ((Ch3InputM.Checked == false) && (Ch3InputV.Checked == false) && (Ch3InputA.Checked == false))
                {
                    Ch3InputM.Checked = true;
                }
                if ((Ch4InputM.Checked == false) && (Ch4InputV.Checked == false) && (Ch4InputA.Checked == false))
                {
                    Ch4InputM.Checked = true;
                }
            }

        }
        private void updateinout()
        {

            if (ModelSelectCmb.SelectedIndex == 3) //QAM
            {
                if (HeaterNo.Checked == true)
                {
                    this.OutputGrB.Visible = false;
                }
                else
                {
                    this.OutputGrB.Visible = true;
                }
                if (Heater20ASingle.Checked == true)
                {
                    this.Ch1InputGrb.Visible = false;
                    this.Ch2InputGrb.Visible = false;
                    this.Ch3InputGrb.Visible = false;
                    this.Ch4InputGrb.Visible = false;
                }
                else
                {
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                    this.Ch3InputGrb.Visible = true;
                    this.Ch4InputGrb.Visible = true;
                }
            }
            // The two checks are independent, and at most one of them matches a given index.
            if (ModelSelectCmb.SelectedIndex == 4) //QHM
            {
                if (HeaterNo.Checked == true)
                {
                    this.OutputGrB.Visible = false;
                }
                else
                {
                    this.OutputGrB.Visible = true;
                }
                if (Heater20ASingle.Checked == true)
                {
                    this.Ch1InputGrb.Visible = false;
                    this.Ch2InputGrb.Visible = false;
                }
                else
                {
                    this.Ch1InputGrb.Visible = true;
                    this.Ch2InputGrb.Visible = true;
                }
                // QHM has two channels, so CH3 and CH4 input groups stay hidden in every I/O mode.
                this.Ch3InputGrb.Visible = false;
                this.Ch4InputGrb.Visible = false;
            }
        }

        /// <summary>
        /// Only HeaterNo, Heater20ASingle and Heater100ASingle are wired to this handler in the
        /// designer.
        /// </summary>
        private void Heater_CheckedChanged(object sender, EventArgs e)
        {
            // A change of selection raises this for both the radio being checked and the one being
            // unchecked. Each call reads the current state, so the last call leaves the right
            // groups visible. It also runs during Load when the heater radios are set from the
            // stored value.
            updateinout();
        }
    }
}
