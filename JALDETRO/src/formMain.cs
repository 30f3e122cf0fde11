/*
 * Main window of the controller monitor. The constructor shows the opening dialog, waits while the
 * first-run settings flag stays set, and fills 96 equipment names. Load then runs initialProc,
 * which makes the data folders, copies the saved serial settings into the connection object and
 * probes the device. From its result (END, READ or SHOW), Load may run a blocking upload, picks
 * the device model and its parameter table, builds the graph, dialogs and tree, and starts the
 * refresh timer. The form and its worker threads share state only through the TaskMgr instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Text;

namespace JALDETRO
{
	public partial class formMain : Form
	{
		private const int CH1No = 1;

		private const int CH2No = 2;

		private const int CH3No = 3;

		private const int CH4No = 4;

		private const int HeatColdCtrlIndex = 1;

		private TaskMgr _task;

		private bool _bInitFlag;

		private bool _bCloseFlag;

		private formOpening _openingDlg;

		private formStatusFlag _StatusFlgDlg;

		private formError _ComErrorDlg;

		public formSubDisp_TRS _trsDlg;

		private List<ControlPositionType> _frmF0;

		private List<ControlPositionType> _frmF1;

		private List<ControlPositionType> _frmF2;

		private List<ControlPositionType> _frmF3;

		private List<ControlPositionType> _frmF4;

		private List<ControlPositionType> _frmF5;

		private List<ControlPositionType> _frmF6;

		private List<ControlPositionType> _frmF7;

		private float InSplitContainerFontSize;

		private string InSplitContainerFontName;

		private FontStyle InSplitContainerFontStyle;

		private float[] _datagrid1Width = new float[6];

		private float _datagrid1Height;

		private float _datagrid1OldHeight;

		private float _datagrid1OldWidth;

		private bool SoftStartedFlg;

		private bool DatagridviewLoadedFlg;

		private float _frmWidth;

		private float _frmHeight;

		/// <summary>
		/// Bit[i] equals 1 &lt;&lt; i (for example Bit[3] = 8), which gives a mask for each of the
		/// 16 bits of a ushort register word.
		/// </summary>
		private ushort[] Bit = new ushort[16]
		{
			1, 2, 4, 8, 16, 32, 64, 128, 256, 512,
			1024, 2048, 4096, 8192, 16384, 32768
		};

		private bool StartRegularThreadFlg;

		private bool errorDisFlg;

		private int ComErrorNo;

		private bool TenkeySetFlg;

		private ThreadWriteOneItem _writeOneItemThread;

		private bool FormLoadingFlg;

		public formComAutoSearch ComautoSearchDispDlg;

		public DataUpdateForm DataUpdateDlg;

		public OpenFileDialog openDlg;

		/// <summary>
		/// Root data folder under the user's Documents, set by initialProc before any subfolder is
		/// made.
		/// </summary>
		public string JALDETROFolderPath;

		/// <summary>
		/// Group captions for the tree view. The default model fills all 12 slots; the two
		/// six-group models fill only slots 0 to 5.
		/// </summary>
		public string[] NodeNamesText = new string[12];

		public string AppDataPath = string.Empty;

		public string VerDataPath = string.Empty;

		private IContainer components;

		private ImageList imageList1;

		private MenuStrip mnuMain;

		internal ToolStripMenuItem mnu_File;

		private ToolStripMenuItem uploadUToolStripMenuItem;

		private ToolStripMenuItem downloadDToolStripMenuItem;

		private ToolStripMenuItem fileLoadLToolStripMenuItem;

		private ToolStripMenuItem fileSaveSToolStripMenuItem;

		internal ToolStripMenuItem PrinterPToolStripMenuItem;

		internal ToolStripMenuItem EndEToolStripMenuItem;

		internal ToolStripMenuItem mnu_User;

		internal ToolStripMenuItem LoggingLToolStripMenuItem;

		internal ToolStripMenuItem mnu_Start;

		internal ToolStripMenuItem mnu_FileStop;

		internal ToolStripMenuItem CommunicationConditionCToolStripMenuItem;

		internal ToolStripMenuItem mnu_Help;

		internal ToolStripMenuItem HelpMToolStripMenuItem;

		internal ToolStripSeparator ToolStripSeparator7;

		internal ToolStripMenuItem VersionInformationVToolStripMenuItem;

		private TabControl tabControl1;

		private TabPage tabPageMain;

		private SplitContainer splitContainer3;

		private SplitContainer splitContainer4;

		private TreeView treeView1;

		private RichTextBox richTextBox1;

		private GroupBox groupBox1;

		private Button btnOnlineOffline;

		internal Label lblReadStatus;

		private TabPage tabPageGraph;

		private HelpProvider helpProvider1;

		private System.Windows.Forms.Timer tmRefresh;

		private ToolStripMenuItem communicationConditionAutoSearchSToolStripMenuItem;

		internal Panel pnlCommCondition;

		internal ComboBox cmbCommStopbit;

		internal Label lblCommStopbit;

		internal ComboBox cmbCommProtocol;

		internal Label lblCommNo;

		internal ComboBox cmbCommDatabitParity;

		internal Label lblCommDatabitParity;

		internal Button btnComSetting;

		internal NumericUpDown numMaxConnect;

		internal ComboBox cmbCommSpeed;

		internal ComboBox cmbCommPort;

		internal Label lblCommSpeed;

		internal Label lblCommPort;

		internal Label lblMaxConnect;

		internal Label lblCommProtocol;

		internal ComboBox cmbCommNo;

		internal ToolStripMenuItem AlarmHistoryAToolStripMenuItem;

		internal Label lblErrDisp;

		public DataGridView dataGridView1;

		private ToolStripMenuItem hostSetValueChangeFlagClearSelectionHToolStripMenuItem;

		private ToolStripMenuItem uSBSetValueChangeFlagClearSelectionUToolStripMenuItem;

		private ToolStripMenuItem HostclearYToolStripMenuItem;

		private ToolStripMenuItem HostnoClearNToolStripMenuItem;

		private ToolStripMenuItem USBclearYToolStripMenuItem1;

		private ToolStripMenuItem USBnoClearNToolStripMenuItem1;

		private ToolStripMenuItem sIFFunctionToolStripMenuItem;

		private ToolStripMenuItem versionInformationVToolStripMenuItem1;

		private ToolStripMenuItem softwareUpdateUToolStripMenuItem;

		private ToolStripMenuItem setSynchronizationIToolStripMenuItem1;

		private ToolStripMenuItem enabledSynSet;

		private ToolStripMenuItem DisabledSynSet;

		private ToolStripMenuItem communicationErrorMToolStripMenuItem;

		private ToolStripMenuItem modelChangeOToolStripMenuItem;

		private ShinkoTechChart.Graph graph1;

		private ToolStripMenuItem dataClearRToolStripMenuItem;

		private CheckBox ckbAllPort;

		internal Button btnDeviceMng;

		private Label lblQTC1Type;

		internal Label lblQTC1TypeInfo;

		internal Label USBmemolbl;

		internal CheckBox ckbStartOnline;

		public formMain()
		{
			InitializeComponent();
			InitLang_FormMain();
			_task = new TaskMgr();
			// The TRS sub-display and the opening dialog share this one TaskMgr, so settings
			// entered on the opening dialog reach the main form.
			_trsDlg = new formSubDisp_TRS(_task);
			_openingDlg = new formOpening(_task);
			_openingDlg.BringToFront();
			_openingDlg.Show();
			_openingDlg.Refresh();
			// On a first run, the opening dialog's communication panel is shown so the user can
			// enter port settings before anything else continues.
			if (_task._systemXML.bInitSystemFileFlag)
			{
				_openingDlg.pnlCommCondition.Visible = true;
			}
			// Busy-waits, pumping messages so the opening dialog stays usable. The loop ends only
			// when the first-run flag is cleared or ForceEnd is set.
			while (_task._systemXML.bInitSystemFileFlag && !_task.ForceEnd)
			{
				Application.DoEvents();
			}
			_task.OCK.ConnectCnt = _task._systemXML.Paramater.MaxConnect;
			// Fills all 96 equipment name slots. Saved names fill the first slots and the rest get
			// the resource prefix plus a 1-based index. With 3 saved names, slot 3 gets the prefix
			// plus "4" and slot 95 gets the prefix plus "96".
			for (int i = 0; i < 96; i++)
			{
				if (i < _task._systemXML.Paramater.EqNameList.Count)
				{
					_task.EqNames[i] = _task._systemXML.Paramater.EqNameList[i];
				}
				else
				{
					_task.EqNames[i] = $"{JALDETRO.Properties.Resources.msg020}{i + 1}";
				}
			}
			// SaveSizes runs after construction finishes, and the tree view's font is then saved
			// as the base font for the split-container contents.
			SaveSizes();
			InSplitContainerFontSize = treeView1.Font.Size;
			InSplitContainerFontName = treeView1.Font.Name;
			InSplitContainerFontStyle = treeView1.Font.Style;
			SoftStartedFlg = true;
		}

		private void InitLang_FormMain()
		{
			Text = JALDETRO.Properties.Resources.Main_000_formMain;
			mnu_File.Text = JALDETRO.Properties.Resources.Main_001_mnu_File;
			PrinterPToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_002_PrinterPToolStripMenuItem;
			EndEToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_003_EndEToolStripMenuItem;
			mnu_User.Text = JALDETRO.Properties.Resources.Main_008_mnu_User;
			LoggingLToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_009_LoggingLToolStripMenuItem;
			mnu_Start.Text = JALDETRO.Properties.Resources.Main_010_mnu_Start;
			mnu_FileStop.Text = JALDETRO.Properties.Resources.Main_011_mnu_FileStop;
			AlarmHistoryAToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_013_AlarmHistoryAToolStripMenuItem;
			CommunicationConditionCToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_015_CommunicationConditionCToolStripMenuItem;
			mnu_Help.Text = JALDETRO.Properties.Resources.Main_016_mnu_Help;
			HelpMToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_017_HelpMToolStripMenuItem;
			VersionInformationVToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_018_VersionInformationVToolStripMenuItem;
			versionInformationVToolStripMenuItem1.Text = JALDETRO.Properties.Resources.Main_018_VersionInformationVToolStripMenuItem;
			softwareUpdateUToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_019_dataUpdateToolStripMenuItem;
			sIFFunctionToolStripMenuItem.Text = JALDETRO.Properties.Resources.Main_035_PLCcommunication;
			tabPageMain.Text = JALDETRO.Properties.Resources.Main_020_tabOne;
			tabPageGraph.Text = JALDETRO.Properties.Resources.Main_021_tabChart;
			uploadUToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_upload;
			downloadDToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_download;
			fileLoadLToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_fileload;
			fileSaveSToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_filesave;
			communicationConditionAutoSearchSToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_autosearch;
			hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_HostChangFlagClear;
			uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_USBChangFlagClear;
			HostclearYToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_ChangeClear;
			HostnoClearNToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_ChangeNoClear;
			USBclearYToolStripMenuItem1.Text = JALDETRO.Properties.Resources.Menu_ChangeClear;
			USBnoClearNToolStripMenuItem1.Text = JALDETRO.Properties.Resources.Menu_ChangeNoClear;
			communicationErrorMToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_Error;
			modelChangeOToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_modelchange;
			dataClearRToolStripMenuItem.Text = JALDETRO.Properties.Resources.Menu_dataclear;
			ckbAllPort.Text = JALDETRO.Properties.Resources.ckbAllPort;
			btnDeviceMng.Text = JALDETRO.Properties.Resources.btnDeviceMng;
			lblCommPort.Text = JALDETRO.Properties.Resources.Main_024_Label4;
			lblCommProtocol.Text = JALDETRO.Properties.Resources.Main_029_Label1;
			lblCommNo.Text = JALDETRO.Properties.Resources.Main_031_Label;
			lblCommSpeed.Text = JALDETRO.Properties.Resources.Main_025_Label3;
			lblCommDatabitParity.Text = JALDETRO.Properties.Resources.Main_030_Label5;
			lblMaxConnect.Text = JALDETRO.Properties.Resources.Main_023_Label7;
			ckbStartOnline.Text = JALDETRO.Properties.Resources.Main_046_ckbStartOnline;
			lblCommStopbit.Text = JALDETRO.Properties.Resources.Main_032_stopbit;
			setSynchronizationIToolStripMenuItem1.Text = JALDETRO.Properties.Resources.Main_041_SetSynchronization;
			enabledSynSet.Text = JALDETRO.Properties.Resources.Main_042_Enabled;
			DisabledSynSet.Text = JALDETRO.Properties.Resources.Main_043_Disabled;
			lblErrDisp.Text = JALDETRO.Properties.Resources.Main_034_lblErrDisp;
			btnOnlineOffline.Text = JALDETRO.Properties.Resources.Main_001_onlineoffline;
			lblQTC1Type.Text = JALDETRO.Properties.Resources.lblQTC1Type;
			USBmemolbl.Text = JALDETRO.Properties.Resources.Main_045_USBmemo;
			// A maximum width of 341 with height 0 wraps the auto-sized label's text at 341 pixels
			// while its height grows freely.
			USBmemolbl.MaximumSize = new Size(341, 0);
			USBmemolbl.AutoSize = true;
		}

		private void formMain_Load(object sender, EventArgs e)
		{
			// initialProc decides the start mode. END aborts, READ means a device answered and an
			// upload follows, and SHOW opens without an upload.
			ECState state = initialProc();
			_task.OCK.MainSelectEqNo = _task.OCK.ConnectNo;
			ushort connectNo = (ushort)_task.OCK.ConnectNo;
			// Status starts offline with no file loaded. Only a successful upload below changes
			// it.
			_task.ReadStat = false;
			_task.RDFStat = ERDFs._NoneFile;
			_task.OnlineStat = OnlineStatus._Offline;
			// END comes from a failed port handle or a forced end, so the form closes before any
			// UI is built.
			if (state == ECState.END)
			{
				Close();
				return;
			}
			if (state == ECState.READ)
			{
				// In READ mode the opening dialog's port controls are locked during the upload,
				// and the port opened during probing is closed first.
				_openingDlg.cmbCommDatabitParity.Enabled = false;
				_openingDlg.cmbCommNo.Enabled = false;
				_openingDlg.cmbCommPort.Enabled = false;
				_openingDlg.cmbCommSpeed.Enabled = false;
				_openingDlg.cmbCommStopbit.Enabled = false;
				_openingDlg.ckbStartOnline.Enabled = false;
				_openingDlg.ckbAllPort.Enabled = false;
				if (_task.QTCCom != null)
				{
					_task.QTCCom.PortClose();
					_task.ComPortOpen = false;
				}
			}
			// Iterates over a copy, so changes to RunItemArr during the upload do not affect this
			// loop. initialProc adds at most one entry.
			short[] runItems = _task.RunItemArr.ToList<short>().ToArray();
			foreach (short runItem in runItems)
			{
				// Uploads only in READ mode and only until one upload has set RDFStat to _QTCFile.
				// Later passes are skipped. The read targets the connection number captured above,
				// and runItem only sets the number of passes.
				if (state != ECState.SHOW && _task.RDFStat != ERDFs._QTCFile)
				{
					_openingDlg.cmbCommDatabitParity.Enabled = false;
					_openingDlg.cmbCommNo.Enabled = false;
					_openingDlg.cmbCommPort.Enabled = false;
					_openingDlg.ckbAllPort.Enabled = false;
					_openingDlg.cmbCommSpeed.Enabled = false;
					_openingDlg.cmbCommStopbit.Enabled = false;
					_openingDlg.ckbStartOnline.Enabled = false;
					_task.ThreadReadStart(connectNo, _task.GetItemList(EListType._OnlineRD, 0), false, false);
					_task.UploadComunicationError = false;
					// Polls the read thread every 100 ms, copying its progress to the opening
					// dialog and pumping messages. ForceEnd closes the form mid-upload.
					while (_task.ThreadReadState == EThreadState.Processing)
					{
						if (_task.ForceEnd)
						{
							Close();
							return;
						}
						_openingDlg.ProgressValue = (int)_task._dProgressValue;
						_openingDlg.toolStripStatusLabelState.Text = JALDETRO.Properties.Resources.msg147 + (int)_task._dProgressValue + "%...";
						Thread.Sleep(100);
						Application.DoEvents();
					}
					// An aborted thread or a communication error leaves the app offline with no
					// data. A clean read marks the data as device-loaded and the state as moving
					// from offline to online.
					if (_task.ThreadReadState == EThreadState.Abort || _task.UploadComunicationError)
					{
						_task.UploadComunicationError = false;
						_task.ReadStat = false;
						_task.RDFStat = ERDFs._NoneFile;
						_task.OnlineStat = OnlineStatus._Offline;
					}
					else
					{
						_task.ReadStat = true;
						_task.RDFStat = ERDFs._QTCFile;
						_task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
					}
				}
			}
			if (_task.ForceEnd)
			{
				Close();
				return;
			}
			graph1.DebugMode = false;
			// When the model was read from the device, it is compared with the model saved in the
			// settings. On a mismatch, the model's 174-entry table is copied into Com_Skc and
			// defaults are reset, so stored values are not applied to a different model.
			if (_task.QTC1TypeReadedFlg)
			{
				switch (_task.QTCType)
				{
				case QTC1Device._QAM:
					if (_task.SystemXML.Paramater.QTC1Type != "QAM1-4")
					{
						Array.Copy(_task.Com_Skc_QAM, _task.Com_Skc, 174);
						_task.ResetDataDefault();
					}
					lblQTC1TypeInfo.Text = "QAM1-4";
					break;
				case QTC1Device._QHM:
					if (_task.SystemXML.Paramater.QTC1Type != "QHM1")
					{
						Array.Copy(_task.Com_Skc_QHM, _task.Com_Skc, 174);
						_task.ResetDataDefault();
					}
					lblQTC1TypeInfo.Text = "QHM1";
					break;
				case QTC1Device._QTC2:
					// A device reported as QTC1-2 accepts a saved type of either "QTC1-2" or
					// "QTC1-4", because both use the same table. Only other saved types trigger a
					// reset.
					if (_task.SystemXML.Paramater.QTC1Type != "QTC1-2" && _task.SystemXML.Paramater.QTC1Type != "QTC1-4")
					{
						Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);
						_task.ResetDataDefault();
					}
					lblQTC1TypeInfo.Text = "QTC1-2";
					break;
				case QTC1Device._QTCR:
					if (_task.SystemXML.Paramater.QTC1Type != "QTC1-R")
					{
						Array.Copy(_task.Com_Skc_QTCR, _task.Com_Skc, 174);
						_task.ResetDataDefault();
					}
					lblQTC1TypeInfo.Text = "QTC1-R";
					break;
				// Any other reported model is treated as QTC1-4 and uses the same table as QTC1-2.
				default:
					if (_task.SystemXML.Paramater.QTC1Type != "QTC1-2" && _task.SystemXML.Paramater.QTC1Type != "QTC1-4")
					{
						Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);
						_task.ResetDataDefault();
					}
					lblQTC1TypeInfo.Text = "QTC1-4";
					break;
				}
			}
			else
			{
				// With no device answer, the model comes from the saved settings string. Any
				// unrecognised value, an empty string included, becomes QTC1-4.
				switch (_task.SystemXML.Paramater.QTC1Type)
				{
				case "QAM1-4":
					lblQTC1TypeInfo.Text = "QAM1-4";
					_task.QTCType = QTC1Device._QAM;
					break;
				case "QHM1":
					lblQTC1TypeInfo.Text = "QHM1";
					_task.QTCType = QTC1Device._QHM;
					break;
				case "QTC1-2":
					lblQTC1TypeInfo.Text = "QTC1-2";
					_task.QTCType = QTC1Device._QTC2;
					break;
				case "QTC1-R":
					lblQTC1TypeInfo.Text = "QTC1-R";
					_task.QTCType = QTC1Device._QTCR;
					break;
				default:
					lblQTC1TypeInfo.Text = "QTC1-4";
					_task.QTCType = QTC1Device._QTC4;
					break;
				}
			}
			// Validates parameters for channels 0 to 3 once the model and its table are settled.
			for (ushort ch = 0; ch < 4; ch = (ushort)(ch + 1))
			{
				_task.ParaCheck(ch);
			}
			// The graph is built and loaded before the dialogs and tree that depend on the final
			// model.
			InitializeGraph();
			GraphDataSet();
			_task._SIFSettingDlg = new formSIF(_task);
			_StatusFlgDlg = new formStatusFlag(_task);
			_ComErrorDlg = new formError(_task);
			if (_openingDlg != null && !_openingDlg.IsDisposed)
			{
				// EndFlag is set before Close so the opening dialog can tell this planned close
				// apart from a user close.
				_openingDlg.EndFlag = true;
				_openingDlg.Close();
				_openingDlg = null;
			}
			// Regular background reading starts only when the status is exactly _Online. The
			// _OfflineToOnlineDuring status set after an upload does not match.
			if (_task.OnlineStat == OnlineStatus._Online)
			{
				_task.ThreadRegularReadingStart();
			}
			Maketreeview();
			_bInitFlag = true;
			base.Enabled = true;
			tmRefresh.Start();
			// The resize handler is attached only after initialisation, so ResizeControls never
			// runs on a half-built form.
			base.Resize += formMain_Resize;
			// The chart starts in both cases. Only the graph's online flag and the Start/Stop menu
			// checks differ.
			if (_task.OnlineStat == OnlineStatus._Online)
			{
				graph1.StartChart(true);
				_task._graphSystemInfor.Online = true;
				mnu_Start.Checked = true;
				mnu_FileStop.Checked = false;
			}
			else
			{
				graph1.StartChart(true);
				_task._graphSystemInfor.Online = false;
				mnu_Start.Checked = false;
				mnu_FileStop.Checked = true;
			}
			enabledSynSet.Checked = false;
			DisabledSynSet.Checked = true;
			// FormLoadingFlg is raised only while the saved all-port setting is applied to the
			// checkbox, so code that reads the flag can tell this assignment apart from a user
			// click.
			FormLoadingFlg = true;
			ckbAllPort.Checked = _task.SystemXML.Paramater.AllPortCheck;
			FormLoadingFlg = false;
			// Without the all-port option, the port list shows the ports present now. If none
			// exist, "COM1" is listed so the combo is never empty.
			if (!ckbAllPort.Checked)
			{
				string[] portNames = SerialPort.GetPortNames();
				cmbCommPort.Items.Clear();
				if (Enumerable.Count(portNames) > 0)
				{
					for (int i = 0; i < portNames.Length; i++)
					{
						cmbCommPort.Items.Add(portNames[i]);
					}
				}
				else
				{
					cmbCommPort.Items.Add("COM1");
				}
			}
		}

		/// <summary>
		/// Rebuilds the parameter tree for the current model. TaskMgr refreshes its tree data
		/// first, then the group captions are loaded from resources.
		/// </summary>
		private void Maketreeview()
		{
			ResourceManager resourceManager = JALDETRO.Properties.Resources.ResourceManager;
			_task.UpdateTreeview();
			switch (_task.QTCType)
			{
			case QTC1Device._QAM:
				// QAM and QHM use six groups. Keys are zero-padded, so i = 3 reads
				// "formMain_group_QAM_03". Slots 6 to 11 of NodeNamesText are left unchanged.
				for (ushort i = 0; i < 6; i = (ushort)(i + 1))
				{
					NodeNamesText[i] = resourceManager.GetString($"formMain_group_QAM_{i:00}");
				}
				InitializeTreeView_QAM();
				break;
			case QTC1Device._QHM:
				for (ushort i = 0; i < 6; i = (ushort)(i + 1))
				{
					NodeNamesText[i] = resourceManager.GetString($"formMain_group_QHM_{i:00}");
				}
				InitializeTreeView_QHM();
				break;
			default:
				// All other models use twelve groups, with keys "formMain_group_00" to
				// "formMain_group_11".
				for (ushort i = 0; i < 12; i = (ushort)(i + 1))
				{
					NodeNamesText[i] = resourceManager.GetString($"formMain_group_{i:00}");
				}
				InitializeTreeView();
				break;
			}
			// The loading step and ExpandAll run after the model-specific tree is built, whichever
			// branch was taken.
			Treeview1LoadProc();
			treeView1.ExpandAll();
		}

		private void formMain_Resize(object sender, EventArgs e)
		{
			ResizeControls();
		}

		/// <summary>
		/// Prepares folders and the connection, then probes the device. It returns END if the port
		/// handle fails or ForceEnd is set, READ if ValueRead is 0 and the device answered with
		/// result 2, and SHOW otherwise.
		/// </summary>
		private ECState initialProc()
		{
			ECState result = ECState.READ;
			// A new communication object is created on every call, so the later null checks on
			// QTCCom always pass after this point.
			_task.QTCCom = new DranoTor.STDComm();
			string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			string path = Path.Combine(folderPath, "NORTHWIND INSTRUMENTS");

            JALDETROFolderPath = Path.Combine(path, "TELRELOR-QTC101M_V208");
			// The order of this array matters: entries 2 to 11 are assigned by index to the
			// TaskMgr folder properties below.
			string[] dirs = new string[12]
			{
				Path.Combine(folderPath, "NORTHWIND INSTRUMENTS"),
				Path.Combine(path, "TELRELOR-QTC101M_V208"),
				Path.Combine(JALDETROFolderPath, "Logging"),
				Path.Combine(JALDETROFolderPath, "Setdata"),
				Path.Combine(JALDETROFolderPath, "SIFdata"),
				Path.Combine(JALDETROFolderPath, "Setdata_QTC1-R"),
				Path.Combine(JALDETROFolderPath, "Setdata_QAM1-4"),
				Path.Combine(JALDETROFolderPath, "Setdata_QHM1"),
				Path.Combine(JALDETROFolderPath, "Setdata_QTC1-2"),
				Path.Combine(JALDETROFolderPath, "SIFdata_QTC1-R"),
				Path.Combine(JALDETROFolderPath, "SIFdata_QAM1-4"),
				Path.Combine(JALDETROFolderPath, "SIFdata_QHM1")
			};
			// Creates each missing folder. CreateDirectory also builds missing parent folders, and
			// folders that already exist are left untouched.
			foreach (string dir in dirs.ToList())
			{
				if (!Directory.Exists(dir))
				{
					Directory.CreateDirectory(dir);
				}
			}
			_task.LoggingDir = dirs[2];
			_task.SetDataDir = dirs[3];
			_task.SIFDataDir = dirs[4];
			_task.SetDataDir_QTCR = dirs[5];
			_task.SetDataDir_QAM = dirs[6];
			_task.SetDataDir_QHM = dirs[7];
			_task.SetDataDir_QTC2 = dirs[8];
			_task.SIFDataDir_QTCR = dirs[9];
			_task.SIFDataDir_QAM = dirs[10];
			_task.SIFDataDir_QHM = dirs[11];
			string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string makerAppDataPath = Path.Combine(appDataFolder, "NORTHWIND INSTRUMENTS");
			AppDataPath = Path.Combine(makerAppDataPath, "TELRELOR-QTC101M_V208");
			if (!Directory.Exists(AppDataPath))
			{
				Directory.CreateDirectory(AppDataPath);
			}
			// Creates the application-data folder and its software subfolder if they are missing.
			string softwarePath = Path.Combine(AppDataPath, "QTC1 Software");
			if (!Directory.Exists(softwarePath))
			{
				Directory.CreateDirectory(softwarePath);
			}
			// The saved serial settings must be copied into OCK.Com before LoadComSet reads them
			// below.
			ComXMLtoDevice();
			_task.CreateFile();
			_task.CreateDictionary();
			_task.MonitorVer = Common.GetAssemblyVersion();
			_task.Live = true;
			// Pumps messages and pauses 100 ms after marking the task live, before the protocol is
			// updated and the port is configured.
			Application.DoEvents();
			Thread.Sleep(100);
			_task.Protocol_Update(false);
			_task.LoadComSet(_task.OCK.Com.Protocol, _task.OCK.Com.Port, _task.OCK.Com.Speed, _task.OCK.Com.Parity, _task.OCK.Com.Databit, _task.OCK.Com.Stopbit, _task.OCK.Com.TimeOut, _task.OCK.Com.Sendwait);
			// Without a port handle the app cannot communicate, so it shows a message, clears Live
			// and returns END.
			if (!_task.ComPortHandle)
			{
				MessageBox.Show(JALDETRO.Properties.Resources.msg043, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
				_task.Live = false;
				return ECState.END;
			}
			bool connected = false;
			// The device is probed only when ValueRead is 0. Any other value skips probing and
			// gives SHOW.
			if (_task.SystemXML.Paramater.ValueRead == 0)
			{
				bool portOk = _task.ComHandleChk(_task.OCK.Com.Port);
				if (portOk)
				{
					ushort connectNo = (ushort)_task.OCK.ConnectNo;
					int checkResult = _task.Sendcomm.ConnectChk(connectNo);
					// Result 1 shows a message and closes the open port. Result 2 means a device
					// answered. Any other result leaves connected false, so the start mode falls
					// to SHOW.
					switch (checkResult)
					{
					case 1:
						MessageBox.Show(JALDETRO.Properties.Resources.msg160, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
						if (_task.QTCCom != null && _task.ComPortOpen)
						{
							_task.QTCCom.PortClose();
							_task.ComPortOpen = false;
						}
						break;
					case 2:
						// Marks the model as read from the device, so Load will compare it with
						// the saved settings. Also queues the connection number for the upload
						// loop.
						_task.QTC1TypeReadedFlg = true;
						if (_task.QTCType != QTC1Device._QTCR)
						{
							_task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
						}
						connected = true;
						_task.RunItemArr.Add((short)connectNo);
						// QAM and QHM devices have all data reset to defaults before the upload.
						if (_task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM)
						{
							_task.ResetALLDataToDefault();
						}
						break;
					}
					if (_task.ForceEnd)
					{
						return ECState.END;
					}
				}
				else
				{
					// If the port check fails, the QTC42 version is still set to the from-V200
					// value, and the start mode ends as SHOW.
					_task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
				}
			}
			// READ needs all three conditions: ValueRead is 0, the port handle is valid, and the
			// probe connected. For example, ConnectChk returning 2 gives READ, while returning 1
			// gives SHOW.
			if (_task.SystemXML.Paramater.ValueRead != 0 || !_task.ComPortHandle || !connected)
			{
				result = ECState.SHOW;
			}
			else
			{
				result = ECState.READ;
			}
			return result;
		}

		/// <summary>
		/// Copies the saved serial settings into the connection object. The protocol is fixed at 3
		/// and the timeouts are fixed, whatever the saved file says.
		/// </summary>
		private void ComXMLtoDevice()
		{
			_task.OCK.Com.Port = _task.SystemXML.Paramater.CommPort;
			_task.OCK.Com.Protocol = 3;
			_task.OCK.ConnectNo = _task.SystemXML.Paramater.CommNo;
			_task.OCK.Com.Speed = _task.SystemXML.Paramater.CommSpeed;
			// Every parity choice uses 8 data bits. An unrecognised string falls back to even
			// parity.
			switch (_task.SystemXML.Paramater.CommDatabitParity)
			{
			case "8 none":
				_task.OCK.Com.Parity = Parity.None;
				_task.OCK.Com.Databit = "8";
				break;
			case "8 even":
				_task.OCK.Com.Parity = Parity.Even;
				_task.OCK.Com.Databit = "8";
				break;
			case "8 odd":
				_task.OCK.Com.Parity = Parity.Odd;
				_task.OCK.Com.Databit = "8";
				break;
			default:
				_task.OCK.Com.Parity = Parity.Even;
				_task.OCK.Com.Databit = "8";
				break;
			}
			// Only "1" and "2" are mapped. Any other value leaves Stopbit at its previous setting.
			switch (_task.SystemXML.Paramater.CommStopbit)
			{
			case "1":
				_task.OCK.Com.Stopbit = StopBits.One;
				break;
			case "2":
				_task.OCK.Com.Stopbit = StopBits.Two;
				break;
			}
			// The device timeout is 1000 and the port timeout 1200, with no wait before each send.
			_task.DeviceTimeout = 1000;
			_task.OCK.Com.TimeOut = 1200;
			_task.OCK.Com.Sendwait = 0;
		}
	}
}
