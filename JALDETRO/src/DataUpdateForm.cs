/*
 * Runs a firmware update of a connected controller over a serial port from a Windows Forms dialog.
 * The version-up button queries the device for its parameter number and version, picks the
 * firmware image that fits the detected model and hardware revision, finds or copies the HEX file,
 * and parses it on a background thread into Hex; a successful parse enables the write button. The
 * write button starts ComStart on a background thread, which opens the port, may write a
 * control-prohibit value, switches the device to boot mode, finds the port it answers on, sends
 * the image in 16-byte blocks and an 8-bit checksum, then re-checks parameter number and version
 * and clears data. Worker-thread progress and log text reach the UI through Invoke-wrapped
 * helpers. ErrorWriteStepNo records how far a failed run got, so the next run on this form can
 * skip the port-open and control-prohibit steps, and port state is shared with TaskMgr through its
 * ComPortOpen and ComUpdate_ComPortOpen flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using JALDETRO.Properties;

namespace JALDETRO
{
    public partial class DataUpdateForm : Form
    {
        //Hexファイル解析用クラスの生成
        public HexFileParser Hex = new HexFileParser();

        /// <summary>
        /// Shared TaskMgr, set once by the constructor. It holds QTCCom, which PortOpen opens, and
        /// DataUpdateCom, which the boot-mode sends configure through QTCDataUpdate_LoadComSet,
        /// plus their open flags ComPortOpen and ComUpdate_ComPortOpen, the Sendcomm protocol
        /// helpers, the detected model and hardware revision, and the version string and file name
        /// of each firmware image; most methods here read or change this shared state.
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// Thread running Analys. Each SetWriteFile* method creates a new one, aborting the
        /// previous one first when ReadNow is set.
        /// </summary>
        private Thread HexFileAnalize;
        /// <summary>
        /// Set to true by Analys as soon as it starts; the SetWriteFile* methods test it to decide
        /// whether to abort HexFileAnalize before starting a new parse.
        /// </summary>
        private bool ReadNow = false;
        /// <summary>
        /// Index of the first parsed record whose Offset equals _task.HexStartWriteAddrNo. Analys
        /// keeps searching only while this is 0, so a match on record 0 does not end the search.
        /// </summary>
        private int HexStartAddr = 0;
        /// <summary>
        /// True only after Analys has reached the end of the file with no parse error; Analys
        /// clears it when it starts and when a parse error appears. Write_Click refuses to start
        /// while it is false.
        /// </summary>
        private bool FileLord = false;
        /// <summary>
        /// True from the start of ComStart until OutputMsgBox or OutputMsgBox_DifferenceQTCType
        /// clears it. While it is set, Write_Click ignores clicks and FormMain_FormClosing cancels
        /// closing.
        /// </summary>
        private bool WritingFlg = false;
        /// <summary>
        /// Set by ComStart when a write thread begins; Write_Click aborts PortWrriten before
        /// starting a new one when it is set.
        /// </summary>
        private bool WriteNow = false;

        /// <summary>
        /// Step at which the last write run failed. Declaration order matters: ComStart,
        /// UpdateStartGouzuSendInCaseCheckChangedPort and OutputMsgBox compare with &gt;=
        /// _UpdateStartGozuSendStepError, so that member and every member declared after it,
        /// _SeiGyoKinsiError and the version-read steps included, count as failures reached after
        /// the boot-mode request.
        /// </summary>
        enum WriteErrorStep
        {
            _NoError = 0,
            _PortOpenStepError,
            _PRSReadStepError,
            _GoToBootModeStepError,
            _UpdateStartGozuSendStepError,
            _WriteDataStepError,
            _WriteEndCheckSumStepError,
            /// <summary>
            /// Declared after _UpdateStartGozuSendStepError, so a failed control-prohibit write
            /// that no later failing step overwrites counts as a late failure for the next run and
            /// for the final message box.
            /// </summary>
            _SeiGyoKinsiError,
            _VersionReadStepError,
            _VersionReadStepNonResponse,
        }

        /// <summary>
        /// Kept across runs of the same form: initialProc and a fully successful ComStart reset it
        /// to _NoError, each failing step writes its own value, and the next ComStart reads it to
        /// pick the retry path.
        /// </summary>
        private WriteErrorStep ErrorWriteStepNo;

        /// <summary>
        /// Running progress-bar value. Write_Click resets it to 0; ComStart and its steps add 10 or
        /// 20 per finished step and UpdateDataWrite adds 1 per block sent, each new total pushed
        /// through ProgresBarSet.
        /// </summary>
        private int progress_value = 0;
        /// <summary>
        /// Write-only; it only stores into _bEndFlag.
        /// </summary>
        public bool EndFlag
        {
            set { _bEndFlag = value; }
        }
        /// <summary>
        /// Device firmware version as hex text compared through API.ConvHexToInt, e.g. "0210" is
        /// 0x210 = 528. Seeded by the constructor, then replaced by VerUpbtn_Click, by VersionCheck
        /// and by CheckPRSThenGotoBootMode after a successful version read; VerUpbtn_Click and
        /// VersionCheck set it to null when their query fails.
        /// </summary>
        private string _QTC1Version;
        /// <summary>
        /// True when the last version query answered _OK. It gates the current-version label, the
        /// control-prohibit write in ComStart and the up-to-date check in VerUpbtn_Click.
        /// </summary>
        private bool QTC1VerDispFlgFW = false;
        /// <summary>
        /// Result of the last HEX load: true only when Analys reached end of file without a parse
        /// error; every loader failure path sets it false.
        /// </summary>
        private bool ReadFileOKFlag = false;
        /// <summary>
        /// Handshake for VerUpbtn_Click: it clears this, starts a loader, then waits until a loader
        /// failure path or Analys sets it before reading ReadFileOKFlag.
        /// </summary>
        private bool ReadFileEndFlag = false;
        /// <summary>
        /// Background thread running ComStart, so an unfinished write does not keep the process
        /// alive once the foreground threads end.
        /// </summary>
        private Thread PortWrriten;
        /// <summary>
        /// Re-entry guard for VerUpbtn_Click, which pumps messages with Application.DoEvents while
        /// waiting for the HEX load; every exit of that handler except the early busy return clears
        /// it.
        /// </summary>
        private bool VerUpBtnBusyFlg = false;
        /// <summary>
        /// Port names present when the form loaded, taken by initialProc. The restart-mode scans
        /// treat a name not in this list as a port that appeared later.
        /// </summary>
        public string[] strListPorts_SoftStart;
        /// <summary>
        /// Port names taken just before the boot-mode request in CheckPRSThenGotoBootMode, and
        /// again in VerUpbtn_Click's restart branch; UpdateStartGouzuSendInCaseCheckChangedPort
        /// compares against it.
        /// </summary>
        public string[] strListPorts_BootBefore;
        /// <summary>
        /// Port names taken at the start of FlashErase; the boot-mode scans pick their candidate
        /// ports from it and DataClear compares against it.
        /// </summary>
        public string[] strListPorts_BootAfter;
        public string[] strListPorts_SendSumBefore;
        public string[] strListPorts_SendSumAfter;
        /// <summary>
        /// Port names taken by DataClear in restart mode; names not in strListPorts_BootAfter are
        /// tried first.
        /// </summary>
        public string[] strListPorts_DataClearBefore;

        /// <summary>
        /// Sum of every byte value UpdateDataWrite sends; that method resets it to 0 before
        /// sending. UpdateSumSend keeps only the low 8 bits, e.g. bytes 0xFF and 0x02 sum to 0x101
        /// and go out as "01".
        /// </summary>
        private uint checkSum = 0;

        private bool _bEndFlag = false;

        /// <summary>
        /// Texts for the final message box, indexed by the int value of MBox: completion, failure,
        /// and failure needing a check, the last made of two resources joined by a newline.
        /// </summary>
        private string[] ShowMesBox = {Resources.DataUpdate_ShowMesBox_00,
                                       Resources.DataUpdate_ShowMesBox_01,
                                       Resources.DataUpdate_ShowMesBox_02 + "\n" + Resources.DataUpdate_ShowMesBox_03 };

        private OpenFileDialog ofd = new OpenFileDialog();
        /// <summary>
        /// Step captions for the log. MainForm_Load replaces these 10 empty slots with an 11-entry
        /// array chosen by UI language, so nowMessage[10], used by DeviceVerCheck, exists only
        /// after the form has loaded. Entry 0 is the OK ending that closes a caption line.
        /// </summary>
        private string[] nowMessage = new string[10];

        /// <summary>
        /// Reply status of the last checksum send. ComStart decides whether the run goes on from
        /// this value rather than from UpdateSumSend's return value.
        /// </summary>
        private DataUpdateForm.CheckSumSend_ReplyStatus SumSend_ReplySts;

        // 書き込みファイル名
        string WriteFileName;
        /// <summary>
        /// Port name QTCCom had before DataClear began trying other ports; each try ends by
        /// restoring it through ResetComPort.
        /// </summary>
        string PortNo_DataClearBefore;
        /// <summary>
        /// OK ending used after the control-prohibit step when the UI language is not Japanese: two
        /// tabs, where nowMessage[0] has three.
        /// </summary>
        string nowMessage_English = "\t\tOK\r\n";
        /// <summary>
        /// Ending appended by Message_Error after a failed control-prohibit write or a failed data
        /// clear.
        /// </summary>
        string nowMessage_ControlOffError = "\t\t" + Resources.DataUpdate_ErrControlOff + "\r\n";

        /// <summary>
        /// Log texts indexed by the int value of Err, so entry k belongs to the k-th Err member;
        /// reordering Err or this list changes which text each code shows. The entry for
        /// Write_Complete ends with an extra blank line.
        /// </summary>
        private string[] ErrComment = {Resources.DataUpdate_ErrComment_00 + "\r\n",
                                       Resources.DataUpdate_ErrComment_01 + "\r\n\r\n",
                                       Resources.DataUpdate_ErrComment_02 + "\r\n",
                                       Resources.DataUpdate_ErrComment_03 + "\r\n",
                                       Resources.DataUpdate_ErrComment_04 + "\r\n",
                                       Resources.DataUpdate_ErrComment_05 + "\r\n",
                                       Resources.DataUpdate_ErrComment_06 + "\r\n",
                                       Resources.DataUpdate_ErrComment_07 + "\r\n",
                                       Resources.DataUpdate_ErrComment_08 + "\r\n",
                                       Resources.DataUpdate_ErrComment_09 + "\r\n",
                                       Resources.DataUpdate_ErrComment_10 + "\r\n",
                                       Resources.DataUpdate_ErrComment_11 + "\r\n",
                                       Resources.DataUpdate_ErrComment_12 + "\r\n",
                                       Resources.DataUpdate_ErrComment_13 + "\r\n",
                                       Resources.DataUpdate_ErrComment_14 + "\r\n",
                                       Resources.DataUpdate_ErrComment_15 + "\r\n",
                                       Resources.DataUpdate_ErrComment_16 + "\r\n",
                                       Resources.DataUpdate_ErrComment_17 + "\r\n",
                                       Resources.DataUpdate_ErrComment_18 + "\r\n",
                                       Resources.DataUpdate_ErrComment_19 + "\r\n",
                                       Resources.DataUpdate_ErrComment_20 + "\r\n",
                                       Resources.DataUpdate_ErrComment_21 + "\r\n",
                                       Resources.DataUpdate_ErrComment_22 + "\r\n",
                                       Resources.DataUpdate_ErrComment_23 + "\r\n"};

    #region バージョンアップ処理

        /// <summary>
        /// Builds the controls and applies the localized texts; no device I/O happens here. task
        /// becomes the shared TaskMgr, and the caller's version text and version-known flag seed
        /// _QTC1Version and QTC1VerDispFlgFW until the device is queried again.
        /// </summary>
        public DataUpdateForm(TaskMgr task, string szQTC1Version,bool VerDispFlgFW)
        {
            this.InitializeComponent();
            this.InitLang_DataUpdateForm();
            //
            // 操作を行うもの
            //
            this._task = task;
            this._QTC1Version = szQTC1Version;
            this.QTC1VerDispFlgFW = VerDispFlgFW;
        }

        /// <summary>
        /// Replaces the designer's fixed captions with resource strings; the two version labels
        /// share one resource. It must run after InitializeComponent, which creates the controls it
        /// writes to.
        /// </summary>
        private void InitLang_DataUpdateForm()
        {
            // Form
            this.Text = Resources.DataUpdate_form_00;
            // button
            this.Restart.Text = Resources.DataUpdate_form_03_Restart;
            this.WriteBtn.Text = Resources.DataUpdate_form_04_WriteBtn;
            // group
            this.grbNowVer.Text = Resources.DataUpdate_form_08;
            this.lblNowVer.Text = Resources.DataUpdate_form_09;
            this.grbNewVer.Text = Resources.DataUpdate_form_10;
            this.lblNewVer.Text = Resources.DataUpdate_form_09;
            // button
            this.VerUpbtn.Text = Resources.DataUpdate_form_11;
            this.FileSavebtn.Text = Resources.DataUpdate_form_14;
            // label
            this.lblmemo.Text = Resources.DataUpdate_form_15;
            this.lblQTCType.Text = Resources.DataUpdate_form_20;
        }
        /// <summary>
        /// First step of MainForm_Load: marks the task live, lets pending UI messages run, waits
        /// 100 ms, sets the status text, records the starting port list and clears the failed-step
        /// marker.
        /// </summary>
        private void initialProc()
        {
            _task.Live = true;
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            this.toolstrip.Text = Resources.DataUpdate_form_13;
            // This snapshot is the baseline the restart-mode scans compare against, so it is taken
            // before any boot-mode request can change the port list.
            strListPorts_SoftStart = SerialPort.GetPortNames();
            ErrorWriteStepNo = WriteErrorStep._NoError;
        }

        /// <summary>
        /// Copies the saved communication settings from _task.SystemXML into _task.OCK.Com, keeping
        /// the configured connection number and speed.
        /// </summary>
        private void ComXMLtoDevice()
        {

            //通信ポートの指定
            this._task.OCK.Com.Port = this._task.SystemXML.Paramater.CommPort;
            switch (this._task.SystemXML.Paramater.CommProtocol)
            {
                case "Talvilio":
                    // Each listed protocol text maps to a TaskMgr.ComProtocol value; any unlisted
                    // text falls back to the Modbus RTU value.
                    this._task.OCK.Com.Protocol = (int)TaskMgr.ComProtocol._Talvilio;
                    break;
                case "Modbus ASCII":
                    this._task.OCK.Com.Protocol = (int)TaskMgr.ComProtocol._MDAS;
                    break;
                case "Modbus RTU":
                    this._task.OCK.Com.Protocol = (int)TaskMgr.ComProtocol._MDRT;
                    break;
                default:
                    this._task.OCK.Com.Protocol = (int)TaskMgr.ComProtocol._MDRT;
                    break;
            }
            this._task.OCK.ConnectNo = this._task.SystemXML.Paramater.CommNo;
            this._task.OCK.Com.Speed = this._task.SystemXML.Paramater.CommSpeed;
            string sel;
            sel = this._task.SystemXML.Paramater.CommDatabitParity;
            // The text names data bits and parity together, e.g. "7 odd" gives Databit "7" and
            // Parity.Odd; any unlisted text falls back to 8 data bits with even parity.
            switch (sel)
            {
                case "8 none":
                    this._task.OCK.Com.Parity = Parity.None;
                    this._task.OCK.Com.Databit = "8";
                    break;
                case "7 none":
                    this._task.OCK.Com.Parity = Parity.None;
                    this._task.OCK.Com.Databit = "7";
                    break;
                case "8 even":
                    this._task.OCK.Com.Parity = Parity.Even;
                    this._task.OCK.Com.Databit = "8";
                    break;
                case "7 even":
                    this._task.OCK.Com.Parity = Parity.Even;
                    this._task.OCK.Com.Databit = "7";
                    break;
                case "8 odd":
                    this._task.OCK.Com.Parity = Parity.Odd;
                    this._task.OCK.Com.Databit = "8";
                    break;
                case "7 odd":
                    this._task.OCK.Com.Parity = Parity.Odd;
                    this._task.OCK.Com.Databit = "7";
                    break;
                default:
                    this._task.OCK.Com.Parity = Parity.Even;
                    this._task.OCK.Com.Databit = "8";
                    break;
            }
            // Only "1" and "2" are mapped; any other text leaves the previous Stopbit unchanged.
            switch (this._task.SystemXML.Paramater.CommStopbit)
            {
                case "1":
                    this._task.OCK.Com.Stopbit = StopBits.One;
                    break;
                case "2":
                    this._task.OCK.Com.Stopbit = StopBits.Two;
                    break;
            }
            // Timeout and send wait are fixed here whatever the saved settings say.
            this._task.OCK.Com.TimeOut = 1200;
            this._task.OCK.Com.Sendwait = 0;

        }

        /// <summary>
        /// Starts a write only when a HEX file has been parsed (FileLord) and no write is running.
        /// It sizes the progress bar, clears the log, starts ComStart on a background thread and
        /// disables the controls that could change state during the write; OutputMsgBox, or
        /// OutputMsgBox_DifferenceQTCType for a model mismatch, turns them back on.
        /// </summary>
        private void Write_Click(object sender, System.EventArgs e)
        {
            //ファイルが読み込まれているなら
            if (this.FileLord && WritingFlg == false)
            {

                this.toolstrip.Text = Resources.DataUpdate_ToolStriptext_00; //書き込み中

                this.progress_value = 0;
                // With the maximum set below, 500 parsed records give 500 × 16 + 100 = 8100; every
                // value ComStart later passes to ProgresBarSet must stay within 0 and this
                // maximum.
                NowCounter.Minimum = 0;
                //Hexデータの行数＊16を書き込む全体の数量とする
                NowCounter.Maximum = this.Hex.HexData.Count * 16 + 100;
                NowCounter.Value = 0;
                this.NowDataShow.Clear();

                //書き込み中のスレッドが残っていれば処理中止のリクエストを出します
                if (WriteNow == true)
                {
                    PortWrriten.Abort();
                }

                // ComStart runs on its own background thread; every UI change it makes goes
                // through the Invoke helpers.
                PortWrriten = new Thread(ComStart);
                PortWrriten.IsBackground = true;
                PortWrriten.Start();

                //その他
                WriteBtn.Enabled = false;
                // These stay disabled until an end-of-run handler enables them again.
                Restart.Enabled = false;
                grbNowVer.Enabled = false;
                grbNewVer.Enabled = false;
                VerUpbtn.Enabled = false;
                FileSavebtn.Enabled = false;
                txbPRS.Enabled = false;
                grbQTCType.Enabled = false;
            }
        }

        /// <summary>
        /// Points QTCCom at another port name. The port is closed only when the name really
        /// changes, and it is not opened here.
        /// </summary>
        public void ResetComPort(string Port)
        {
            if (_task.QTCCom.Port != Port)
            {
                _task.QTCCom.PortClose();
                _task.QTCCom.Port = Port;
            }
        }

        /// <summary>
        /// Write sequence run on the PortWrriten thread. Normal order: open QTCCom, optional
        /// control-prohibit write, parameter-number check and boot-mode request, erase request on
        /// the port the device answers on, block writes, checksum, parameter-number and version
        /// re-check, data clear, completion message. Each failing step reports through OutputMsgBox
        /// or its own messages and returns; any exception is swallowed by the catch at the end with
        /// no message.
        /// </summary>
        private void ComStart()
        {
            try
            {
                WritingFlg = true;
                WriteNow = true;

                Err err;
                // A previous run on this form that failed at or after the boot-mode request skips
                // opening QTCCom and the control-prohibit write; only the progress is advanced.
                if(ErrorWriteStepNo >= WriteErrorStep._UpdateStartGozuSendStepError)
                {
                    progress_value = progress_value + 10;
                    //プログレスバーに進捗をセットします
                    ProgresBarSet(progress_value);
                }
                else
                {

                    //ポートをオープン
                    AddMessage(nowMessage[1]);
                    // A failed open records _PortOpenStepError and ends the run through
                    // OutputMsgBox, which re-enables the controls.
                    if (!PortOpen())
                    {
                        ErrorWriteStepNo = WriteErrorStep._PortOpenStepError;
                        //「ポートオープンが失敗しました」表示
                        OutputMsgBox(Err.Port_Open_Disable);
                        return;
                    }
                    Message_OK();
                    progress_value = progress_value + 10;
                    //プログレスバーに進捗をセットします
                    ProgresBarSet(progress_value);
                    //制御禁止の書き込み
                    if (QTC1VerDispFlgFW && Restart.Visible == false && Restart.Checked == false)
                    {
                        // Runs only when the firmware version was read and the restart box is
                        // neither shown nor ticked. A failed write records _SeiGyoKinsiError and
                        // appends the error ending, but the run carries on to the next step.
                        AddMessage(nowMessage[8]);
                        int ConnectNo;
                        ushort EqAddr = 0;
                        UInt16 AdonisAddr = 4;
                        ConnectNo = _task.OCK.ConnectNo;
                        string Data;

                        Data = API.Right("0000000000000000", 16);
                        int Size = 4;
                        Ecst ErrorKind = _task.Sendcomm.OneItemWrite(ConnectNo, AdonisAddr, EqAddr, 0, Size, Data, false, true);

                        if (ErrorKind != Ecst._OK)
                        {
                            ErrorWriteStepNo = WriteErrorStep._SeiGyoKinsiError;
                            Message_Error();
                        }
                        else
                        {
                            // The OK ending depends on the first two letters of the UI culture
                            // name, e.g. "ja-JP" gives "ja".
                            string languageCode = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                            languageCode = API.Left(languageCode, 2);

                            if (languageCode == "ja")
                            {
                                Message_OK();
                            }
                            else
                            {
                                Message_OK_English();
                            }


                            progress_value = progress_value + 10;
                            //プログレスバーに進捗をセットします
                            ProgresBarSet(progress_value);
                        }
                    }
                }
                // Unticked: the parameter number is checked and the boot-mode request is sent.
                // Ticked: both are skipped and FlashErase goes straight to searching the ports
                // with its restart logic.
                if (Restart.Checked == false)

                {
                    //PRS読み込みとブートモード移行
                    err = CheckPRSThenGotoBootMode();
                    if (err != Err.NoError)
                    {
                        // Most failure paths inside CheckPRSThenGotoBootMode have already shown
                        // their message; this only adds the end-of-error line to the log.
                        AddMessage(ErrComment[(int)DataUpdateForm.Err.DataSend_ErrorEnd]);
                        return;
                    }
                }

                // FlashErase shows or logs its own failures on its normal paths and closes the
                // port, so this only returns.
                err = FlashErase();
                if (err != Err.NoError)
                {
                    return;
                }

                Message_OK();
                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);
                AddMessage(nowMessage[5]);


                //ファイル書き込み後リセットがかかります。
                err = UpdateDataWrite();
                if (err != Err.NoError)
                {
                    // A block-write failure is recorded as _WriteDataStepError, which counts as a
                    // failure after the boot-mode request, so OutputMsgBox shows the needs-check
                    // message and the next run takes the retry path.
                    ErrorWriteStepNo = WriteErrorStep._WriteDataStepError;
                    OutputMsgBox(err);
                    return;
                }
                Message_OK();
                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);
                AddMessage(nowMessage[6]);

                //ファイル書き込みエンドチェックサム送信
                err = UpdateSumSend();
                // UpdateSumSend's return value only sets the failed step here; whether the run
                // goes on is decided by SumSend_ReplySts below.
                if (err != Err.NoError)
                {
                    ErrorWriteStepNo = WriteErrorStep._WriteEndCheckSumStepError;
                }

                // Only OK_End lets the run continue. Every other status closes QTCCom, clears
                // ComPortOpen and shows a message. SumSend_ReplySts is written only on
                // UpdateSumSend's reply-parsing, error-reply and exception paths.
                switch (SumSend_ReplySts)
                {
                    // Only this case falls through to the rest of the run; err becomes
                    // CheckSumSend_OK so the OK ending is appended after the pause.
                    case CheckSumSend_ReplyStatus.OK_End:
                        err = Err.CheckSumSend_OK;
                        break;
                    case CheckSumSend_ReplyStatus.Sum_Error:
                        err = Err.CheckSumSend_Error;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(err);
                        err = Err.Error;
                        return;
                    case CheckSumSend_ReplyStatus.ReceiveByteNo_Error:
                        err = Err.CheckSumSend_ReceiveByteNo_Error;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(err);
                        return;
                    case CheckSumSend_ReplyStatus.Other_Error:
                        err = Err.CheckSumSend_Error;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(err);
                        return;

                    default:
                        err = Err.CheckSumSend_Error;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(err);
                        return;
                }
                // Pauses 3 seconds after an accepted checksum before the parameter-number and
                // version re-check.
                Thread.Sleep(3000);
                if (err == Err.CheckSumSend_OK)
                {
                    Message_OK();
                }
                progress_value = progress_value + 20;

                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);



                //PRS読み込み
                if (Restart.Checked == false || Restart.Visible == false)
                {
                    // The re-checks are skipped only when the restart box is both visible and
                    // ticked. DevicePRSCheck and DeviceVerCheck show their own message and close
                    // QTCCom before returning an error.
                    err = DevicePRSCheck();
                    if (err != Err.NoError)
                    {
                        return;
                    }

                    //バーション読み込み
                    err = DeviceVerCheck();
                    if (err != Err.NoError)
                    {
                        return;
                    }
                }

                // Only a run that reaches this point clears the failed-step marker, so the next
                // click starts again from the port-open step.
                ErrorWriteStepNo = WriteErrorStep._NoError;
                AddMessage(nowMessage[9]);
                System.Threading.Thread.Sleep(3000);

                //データクリア
                DataClear();

                // DataClear reports its own result in the log and never stops the run, so
                // completion is announced even when the clear failed.
                progress_value = progress_value + 10;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);

                // The bar jumps to its maximum whatever the step sum reached; OutputMsgBox then
                // resets it to 0 once the completion box is closed.
                ProgresBarSet(NowCounter.Maximum);
                OutputMsgBox(Err.Write_Complete);
            }

            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Pre-write checks while the device still answers on QTCCom. Reads the parameter number,
        /// re-reads the version, works out model and hardware revision, shows them, and refuses to
        /// go on when the image recorded in QTCFWFileRead by VerUpbtn_Click is for another model or
        /// revision; then sends the boot-mode request and waits 3 seconds. Returns NoError only
        /// when every step succeeded; most failures show a message before returning Err.Error.
        /// </summary>
        private DataUpdateForm.Err CheckPRSThenGotoBootMode()
        {
            Err err;

            try
            {
                //PRS読み込み
                AddMessage(nowMessage[2]);
                err = PRSCheck();
                if (err != Err.NoError)
                {
                    // A failed read closes QTCCom, shows the code through OutputMsgBox and blanks
                    // the model label.
                    ErrorWriteStepNo = WriteErrorStep._PRSReadStepError;
                    //ポートをクローズ
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                    OutputMsgBox(err);
                    UpdateQTCInforText("");
                    err = Err.Error;
                    return err;
                }

                //PRS読み込みが成功したタイミングでボードバージョンを確認する
                if(_task.Sendcomm.QTC1VersionChk(1) == (int)TaskMgr.QTC1VersionCheck._OK)
                {
                    // A successful version query replaces the version given at construction with
                    // the freshly read text. A failed one leaves _QTC1Version as it was, so the
                    // QAM test below then uses that earlier value.
                    this.QTC1VerDispFlgFW = true;

                    this._QTC1Version = this._task.RD_VER_number_text;

                }
                else
                {
                    this.QTC1VerDispFlgFW = false;
                }

                List<string> QAMVerText;

                // The model was set by PRSCheck in _task.QTCType_FWUpdate. Each model branch
                // updates its labels and then requires QTCFWFileRead to name the matching image
                // kind, else the mismatch box ends the run.
                if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                {
                    UpdateQTCInforText("QTC1-R");

                    // A null update version string shows an empty label rather than failing.
                    if (this._task.UpdateVerNoStr_QTCR != null)
                    {
                        UpdateNewVerInforText(this._task.UpdateVerNoStr_QTCR);
                    }
                    else
                    {
                        UpdateNewVerInforText("");
                    }

                    //機種が一致していない場合（異常）
                    if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTCR_HardVer01)
                    {
                        OutputMsgBox_DifferenceQTCType();
                        err = Err.Error;
                        return err;
                    }
                }
                else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                {
                    // QAM revision rule: a version of exactly "0001" or "0002" means hardware
                    // revision 00; anything else, null included, means revision 01. E.g. "0003"
                    // selects _QAMHardVer01 and then needs the _QAM_HardVer01 image.
                    QAMVerText = new List<string>() { "0001", "0002" };

                    if (!QAMVerText.Contains(this._QTC1Version))
                    {

                        // The chosen revision is stored in the task, where VersionCheck and the
                        // loaders read it later.
                        this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer01;
                        if (this._task.UpdateVerNoStr_HardWare01 != null)
                        {
                            UpdateNewVerInforText(this._task.UpdateVerNoStr_QAM_HardWare01);
                        }
                        else
                        {
                            UpdateNewVerInforText("");
                        }

                        //機種が一致していない場合（異常）

                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QAM_HardVer01)
                        {
                            OutputMsgBox_DifferenceQTCType();
                            err = Err.Error;
                            return err;
                        }
                    }
                    else
                    {
                        this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer00;
                        if (this._task.UpdateVerNoStr != null)
                        {
                            UpdateNewVerInforText(this._task.UpdateVerNoStr_QAM);
                        }
                        else
                        {
                            UpdateNewVerInforText("");
                        }

                        //機種が一致していない場合（異常）
                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QAM_HardVer00)
                        {
                            OutputMsgBox_DifferenceQTCType();
                            err = Err.Error;
                            return err;
                        }

                    }
                                       
                }

                else if (this._task.QTCType_FWUpdate == QTC1Device._QHM)
                {
                    UpdateQTCInforText("QHM1");

                    if (this._task.UpdateVerNoStr_QHM != null)
                    {
                        UpdateNewVerInforText(this._task.UpdateVerNoStr_QHM);
                    }
                    else
                    {
                        UpdateNewVerInforText("");
                    }

                    //機種が一致していない場合（異常）
                    if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QHM_HardVer01)
                    {
                        OutputMsgBox_DifferenceQTCType();
                        err = Err.Error;
                        return err;
                    }
                }

                else
                {
                    //QTC１-４と２の確認を実施
                    err = QTC4or2Check();
                    // QTC4or2Check has set QTCType_FWUpdate to QTC1-2 or QTC1-4 on success, and to
                    // QTC1-4 on failure.
                    if (err == Err.NoError)
                    {
                        // Revision rule for QTC1-4/QTC1-2: a read version at or above hex 0210
                        // means hardware revision 01. E.g. "0211" (529) is at least "0210" (528)
                        // and selects _HardVer01; "0201" (513) selects _HardVer00. A null version
                        // text selects revision 00.
                        if (this._task.RD_VER_number_text != null && API.ConvHexToInt("0210") <= API.ConvHexToInt(this._task.RD_VER_number_text))
                        {
                            this._task.QTCHardVer = QTC1_4HardVer._HardVer01;
                            if (this._task.UpdateVerNoStr_HardWare01 != null)
                            {
                                UpdateNewVerInforText(this._task.UpdateVerNoStr_HardWare01);
                            }
                            else
                            {
                                UpdateNewVerInforText("");
                            }

                            //機種が一致していない場合（異常）
                            if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTC42_HardVer01)
                            {
                                OutputMsgBox_DifferenceQTCType();
                                err = Err.Error;
                                return err;
                            }
                        }
                        else
                        {
                            this._task.QTCHardVer = QTC1_4HardVer._HardVer00;
                            if (this._task.UpdateVerNoStr != null)
                            {
                                UpdateNewVerInforText(this._task.UpdateVerNoStr);
                            }
                            else
                            {
                                UpdateNewVerInforText("");
                            }

                            //機種が一致していない場合（異常）
                            if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTC42_HardVer00)
                            {
                                OutputMsgBox_DifferenceQTCType();
                                err = Err.Error;
                                return err;
                            }
                        }

                        // Only the model label depends on QTC1-2 versus QTC1-4; both share the
                        // revision-based image choice above.
                        if (this._task.QTCType_FWUpdate == QTC1Device._QTC2)
                        {
                            //QTC1-2かどうかの確認
                            UpdateQTCInforText("QTC1-2");
                        }
                        else
                        {
                            UpdateQTCInforText("QTC1-4");
                        }
                    }
                    else
                    {
                        //QTC４と２の判定ができない場合。
                        UpdateQTCInforText("");
                        UpdateNewVerInforText("");
                    }

                    //機種が一致していない場合（異常）
                    if (this._task.QTCFWFileRead == QTCTypeFWFileRead._QTCR_HardVer01)
                    {
                        // This last check matters when the model could not be resolved: it still
                        // rejects a QTC1-R image for this family, while any other image kind
                        // passes.
                        OutputMsgBox_DifferenceQTCType();
                        err = Err.Error;
                        return err;
                    }
                }


                //応答あり
                Message_OK();

                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);



                //ファイル書込みブートモードに移行させる
                AddMessage(nowMessage[3]);

                // Port list taken just before the request, so
                // UpdateStartGouzuSendInCaseCheckChangedPort can tell which port appeared
                // afterwards.
                strListPorts_BootBefore = SerialPort.GetPortNames();
                // On success UpdateStartRequest closes QTCCom itself; on failure the port is
                // closed here and _GoToBootModeStepError recorded.
                err = UpdateStartRequest();
                if (err != Err.NoError)
                {
                    ErrorWriteStepNo = WriteErrorStep._GoToBootModeStepError;
                    //ポートをクローズ
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                    OutputMsgBox(err);
                    err = Err.Error;
                    return err;
                }
                
                Message_OK();
                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);

                // FlashErase snapshots the port list as soon as this returns, so this 3-second
                // wait sets how long after the request that snapshot is taken.
                Thread.Sleep(3000);
                
                return err;

            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }

        /// <summary>
        /// Sends the erase request that comes before the block writes, on whichever port the device
        /// answers in boot mode, and refreshes the model labels when a model change was flagged. It
        /// first snapshots the port list into strListPorts_BootAfter, which every later scan and
        /// DataClear use. Restart mode queries the hardware identity, then scans against the
        /// load-time port list; normal mode scans against the list taken before the boot-mode
        /// request.
        /// </summary>
        private DataUpdateForm.Err FlashErase()
        {
            Err err;

            try
            {
                AddMessage(nowMessage[4]);
                strListPorts_BootAfter = SerialPort.GetPortNames();
                // Placeholder only: both branches below overwrite err before it is returned.
                err = DataUpdateForm.Err.No_Response;

                //前回書き込み失敗時
                if (Restart.Checked == true)
                {
                    // A failed hardware query here only skips the label refresh; the erase request
                    // below is still tried.
                    err = CheckQTCHardware_InBootMode();

                    if (err == Err.NoError)
                    {
                        //機種情報の確認
                        err = ChangeQTCInforText();
                        if (err != Err.NoError)
                        {
                            ErrorWriteStepNo = WriteErrorStep._UpdateStartGozuSendStepError;
                            //ポートをクローズ
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                            AddMessage(" " + ErrComment[(int)DataUpdateForm.Err.DataSend_ErrorEnd]);
                            return err;
                        }
                    }

                    //ファイル書き込み前のブートモード移行
                    err = UpdateStartGouzuSend_InBootMode();

                    // UpdateStartGouzuSend_InBootMode has already recorded the step and shown the
                    // message; only the port is closed here.
                    if (err != Err.NoError)
                    {
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        return err;
                    }
                }
                else
                {
                    //ファイル書き込み前のブートモード移行
                    err = UpdateStartGouzuSendInCaseCheckChangedPort();
                    // In normal mode the erase request goes out first and the model check after
                    // it; a mismatch found by ChangeQTCInforText ends the run with only a log line
                    // here, since that method showed its own message box.
                    if (err != Err.NoError)
                    {
                        ErrorWriteStepNo = WriteErrorStep._UpdateStartGozuSendStepError;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(err);
                        return err;
                    }

                    //機種情報の確認
                    err = ChangeQTCInforText();
                    if (err != Err.NoError)
                    {
                        ErrorWriteStepNo = WriteErrorStep._UpdateStartGozuSendStepError;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        AddMessage(" " + ErrComment[(int)DataUpdateForm.Err.DataSend_ErrorEnd]);
                        return err;
                    }
                }
                return err;

            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }

        #region ブートモード発動　関係
        /// <summary>
        /// Restart-mode identity query. Each port in strListPorts_BootAfter that was not present at
        /// load is tried with a retry count of 3, stopping at the first NoError; the final entry is
        /// also tried when it was present at load. E.g. load {COM1, COM3}, now {COM1, COM3, COM5}:
        /// only COM5 is tried; now {COM1, COM3}: COM3 is tried as the final entry. An empty list
        /// returns Err.Error.
        /// </summary>
        private Err CheckQTCHardware_InBootMode()
        {
            Err err = Err.Error;

            try
            {
                for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                {
                    if (!strListPorts_SoftStart.ToList().Contains(strListPorts_BootAfter[i]))
                    {
                        err = CheckQTCNewHardware_InBootMode(strListPorts_BootAfter[i], true);
                        if (err == Err.NoError)
                        {
                            break;
                        }

                    }


                    // The i == Length - 1 test limits this to the final entry; a final entry that
                    // was new was already tried by the block above, so no port is tried twice.
                    if (strListPorts_BootAfter.Length >= 1 && strListPorts_SoftStart.ToList().Contains(strListPorts_BootAfter[i]) && i == strListPorts_BootAfter.Length - 1)
                    {
                        err = CheckQTCNewHardware_InBootMode(strListPorts_BootAfter[i], true);
                        if (err == Err.NoError)
                        {
                            break;
                        }
                    }
                }

                return err;
            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }
        #endregion

        #region ブートモード発動後

        /// <summary>
        /// Restart-mode erase request. Step 1 scans strListPorts_BootAfter against the load-time
        /// list exactly like CheckQTCHardware_InBootMode, with a retry count of 3. If that fails,
        /// step 2 uses a retry count of 2: the configured port _task.OCK.Com.Port first when
        /// listed, then every other listed port, or every listed port when the configured one is
        /// not listed. A final failure records _UpdateStartGozuSendStepError and reports through
        /// OutputMsgBox.
        /// </summary>
        private Err UpdateStartGouzuSend_InBootMode()
        {
            Err err = Err.Error;

            try
            {
                for (int n = 0; n < strListPorts_BootAfter.Length; n++)
                {
                    if (!strListPorts_SoftStart.ToList().Contains(strListPorts_BootAfter[n]))
                    {
                        err = UpdateStartGouzuSend(strListPorts_BootAfter[n], true);
                        if (err == Err.NoError)
                        {
                            break;
                        }

                    }

                    if (strListPorts_BootAfter.Length >= 1 && strListPorts_SoftStart.ToList().Contains(strListPorts_BootAfter[n]) && n == strListPorts_BootAfter.Length - 1)
                    {
                        err = UpdateStartGouzuSend(strListPorts_BootAfter[n], true);
                        if (err == Err.NoError)
                        {
                            break;
                        }
                    }
                }
                if (err != Err.NoError)
                {
                    // Fallback after no new port answered: the configured port is preferred when
                    // the current list still contains it.
                    if (strListPorts_BootAfter.ToList().Contains(_task.OCK.Com.Port))
                    {
                        err = UpdateStartGouzuSend(_task.OCK.Com.Port, false);

                        if (err != Err.NoError)
                        {
                            for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                            {
                                if (_task.OCK.Com.Port != strListPorts_BootAfter[i])
                                {
                                    err = UpdateStartGouzuSend(strListPorts_BootAfter[i], false);
                                    if (err == Err.NoError)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                        {
                            err = UpdateStartGouzuSend(strListPorts_BootAfter[i], false);
                            if (err == Err.NoError)
                            {
                                break;
                            }
                        }
                    }
                }
                if (err != Err.NoError)
                {
                    ErrorWriteStepNo = WriteErrorStep._UpdateStartGozuSendStepError;
                    OutputMsgBox(err);
                    return err;
                }
                return err;
            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }

        /// <summary>
        /// Normal-mode erase request. It runs the same new-port scan as
        /// UpdateStartGouzuSend_InBootMode but against strListPorts_BootBefore, the list taken just
        /// before the boot-mode request, so a port that appeared after the request is tried first
        /// with a retry count of 3; the fallback uses 2. The two branches differ only in that
        /// fallback: after an earlier late failure the configured port is skipped when sweeping the
        /// rest, otherwise the sweep covers every listed port, the configured one included.
        /// </summary>
        private Err UpdateStartGouzuSendInCaseCheckChangedPort()
        {
            Err err = Err.Error;

            try
            {
                if(ErrorWriteStepNo >=  WriteErrorStep._UpdateStartGozuSendStepError)
                {
                    for (int n = 0; n < strListPorts_BootAfter.Length; n++)
                    {
                        if (!strListPorts_BootBefore.ToList().Contains(strListPorts_BootAfter[n]))
                        {
                            err = UpdateStartGouzuSend(strListPorts_BootAfter[n], true);
                            if (err == Err.NoError)
                            {
                                break;
                            }

                        }

                        if (strListPorts_BootAfter.Length >= 1 && strListPorts_BootBefore.ToList().Contains(strListPorts_BootAfter[n]) && n == strListPorts_BootAfter.Length - 1)
                        {
                            err = UpdateStartGouzuSend(strListPorts_BootAfter[n], true);
                            if (err == Err.NoError)
                            {
                                break;
                            }

                        }
                    }


                    // Same fallback as in UpdateStartGouzuSend_InBootMode: configured port first
                    // when listed, then every other listed port.
                    if (err != Err.NoError)
                    {
                        if (strListPorts_BootAfter.ToList().Contains(_task.OCK.Com.Port))
                        {
                            err = UpdateStartGouzuSend(_task.OCK.Com.Port, false);
                            if (err != Err.NoError)
                            {
                                for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                                {
                                    if (_task.OCK.Com.Port != strListPorts_BootAfter[i])
                                    {
                                        err = UpdateStartGouzuSend(strListPorts_BootAfter[i], false);
                                        if (err == Err.NoError)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                            {
                                err = UpdateStartGouzuSend(strListPorts_BootAfter[i], false);
                                if (err == Err.NoError)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                    {
                        if (!strListPorts_BootBefore.ToList().Contains(strListPorts_BootAfter[i]))
                        {
                            err = UpdateStartGouzuSend(strListPorts_BootAfter[i], true);
                            if (err == Err.NoError)
                            {
                                break;
                            }

                        }

                        if (strListPorts_BootAfter.Length >= 1 && strListPorts_BootBefore.ToList().Contains(strListPorts_BootAfter[i]) && i == strListPorts_BootAfter.Length - 1)
                        {
                            err = UpdateStartGouzuSend(strListPorts_BootAfter[i], true);
                            if (err == Err.NoError)
                            {
                                break;
                            }

                        }
                    }

                    if (err != Err.NoError)
                    {
                        // When the configured port is not listed, err is still the scan's failure
                        // and every listed port is swept.
                        if (strListPorts_BootAfter.ToList().Contains(_task.OCK.Com.Port))
                        {
                            err = UpdateStartGouzuSend(_task.OCK.Com.Port, false);
                        }
                        if (err != Err.NoError)
                        {
                            for (int i = 0; i < strListPorts_BootAfter.Length; i++)
                            {
                                err = UpdateStartGouzuSend(strListPorts_BootAfter[i], false);
                                if (err == Err.NoError)
                                {
                                    break;
                                }
                            }
                        }


                    }
                }
                return err;
            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }
        #endregion

        #region バージョンチェック関係
        /// <summary>
        /// Post-write parameter-number check. On failure it records _PRSReadStepError and, for any
        /// model but QTC1-R, runs QTC4or2Check, whose result replaces the code passed to
        /// OutputMsgBox; QTCCom is closed and Err.Error returned either way.
        /// </summary>
        private Err DevicePRSCheck()
        {
            Err err;

            try
            {
                AddMessage(nowMessage[2]);
                err = PRSCheck();
                if (err != Err.NoError)
                {
                    ErrorWriteStepNo = WriteErrorStep._PRSReadStepError;
                    if(this._task.QTCType_FWUpdate != QTC1Device._QTCR)
                    {
                        err = QTC4or2Check();
                    }
                    //ポートをクローズ
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                    OutputMsgBox(err);
                    err = Err.Error;
                    return err;
                }
                Message_OK();
                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);

                return err;
            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }


        /// <summary>
        /// Post-write version check through VersionCheck, which demands the exact version expected
        /// after this update. A timeout records _VersionReadStepNonResponse and shows the
        /// no-response text; any other failure, a version mismatch included, records
        /// _VersionReadStepError. Both close QTCCom and return Err.Error.
        /// </summary>
        private Err DeviceVerCheck()
        {
            Err err;

            try
            {
                AddMessage(nowMessage[10]);

                err = VersionCheck();
                if (err != Err.NoError)
                {
                    if (err == DataUpdateForm.Err.No_Response)
                    {
                        ErrorWriteStepNo = WriteErrorStep._VersionReadStepNonResponse;
                        //ポートをクローズ
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                        OutputMsgBox(Err.No_Response);
                        err = Err.Error;
                        return err;
                    }
                    ErrorWriteStepNo = WriteErrorStep._VersionReadStepError;
                    //ポートをクローズ
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                    OutputMsgBox(Err.Error);
                    err = Err.Error;
                    return err;
                }
                Message_OK();
                progress_value = progress_value + 20;
                //プログレスバーに進捗をセットします
                ProgresBarSet(progress_value);

                return err;
            }
            catch (Exception)
            {
                err = Err.Error;
                return err;
            }
        }
        #endregion

        #region データクリア
        /// <summary>
        /// Final data clear after a successful write. In restart mode (box visible and ticked) it
        /// tries candidate ports one by one: each try closes QTCCom, switches its port name with
        /// ResetComPort, calls SubDataClear, closes the port and restores the saved name. Otherwise
        /// SubDataClear runs once on the current port. A failure only appends the error ending;
        /// nothing here stops the run.
        /// </summary>
        private void DataClear()
        {
            try
            {
                // True while QTCCom points at a borrowed port name, so the catch below knows to
                // restore PortNo_DataClearBefore.
                bool SucComFlg = false;

                try
                {
                    Err err = DataUpdateForm.Err.No_Response;

                    if (Restart.Visible && Restart.Checked)
                    {

                        PortNo_DataClearBefore = _task.QTCCom.Port;


                        strListPorts_DataClearBefore = SerialPort.GetPortNames();

                        // Same scan shape as the boot-mode searches but against
                        // strListPorts_BootAfter: ports that appeared after the erase snapshot are
                        // tried first, and the final entry is tried even when it was already
                        // there.
                        for (int p = 0; p < strListPorts_DataClearBefore.Length; p++)
                        {
                            if (!strListPorts_BootAfter.ToList().Contains(strListPorts_DataClearBefore[p]))
                            {
                                if (_task.ComPortOpen)
                                {
                                    _task.QTCCom.PortClose();
                                    _task.ComPortOpen = false;
                                }
                                // The name is switched only after QTCCom is closed, so the next
                                // open inside SubDataClear's exchange uses the candidate port.
                                ResetComPort(strListPorts_DataClearBefore[p]);
                                SucComFlg = true;

                                err = SubDataClear();
                                if (err == DataUpdateForm.Err.NoError)
                                {
                                    _task.QTCCom.PortClose();
                                    _task.ComPortOpen = false;
                                    ResetComPort(PortNo_DataClearBefore);
                                    SucComFlg = false;
                                    break;
                                }
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                                ResetComPort(PortNo_DataClearBefore);
                                SucComFlg = false;

                            }


                            if (strListPorts_DataClearBefore.Length >= 1 && strListPorts_BootAfter.ToList().Contains(strListPorts_DataClearBefore[p]) && p == strListPorts_DataClearBefore.Length - 1)
                            {
                                if (_task.ComPortOpen)
                                {
                                    _task.QTCCom.PortClose();
                                    _task.ComPortOpen = false;
                                }
                                ResetComPort(strListPorts_DataClearBefore[p]);
                                SucComFlg = true;

                                err = SubDataClear();
                                if (err == DataUpdateForm.Err.NoError)
                                {
                                    _task.QTCCom.PortClose();
                                    _task.ComPortOpen = false;
                                    ResetComPort(PortNo_DataClearBefore);
                                    SucComFlg = false;
                                    break;
                                }
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                                ResetComPort(PortNo_DataClearBefore);
                                SucComFlg = false;

                            }

                        }




                        // Fallback when the scan found no answer: if the configured port is
                        // listed, SubDataClear is tried on QTCCom's current port and then on every
                        // other listed port; otherwise on every listed port.
                        if (err != Err.NoError)
                        {
                            if (strListPorts_DataClearBefore.ToList().Contains(_task.OCK.Com.Port))
                            {
                                if (_task.ComPortOpen)
                                {
                                    _task.QTCCom.PortClose();
                                    _task.ComPortOpen = false;
                                }
                                err = SubDataClear();
                                if (err != Err.NoError)
                                {
                                    for (int i = 0; i < strListPorts_DataClearBefore.Length; i++)
                                    {
                                        if (_task.OCK.Com.Port != strListPorts_DataClearBefore[i])
                                        {
                                            if (_task.ComPortOpen)
                                            {
                                                _task.QTCCom.PortClose();
                                                _task.ComPortOpen = false;
                                            }
                                            ResetComPort(strListPorts_DataClearBefore[i]);
                                            SucComFlg = true;

                                            err = SubDataClear();
                                            if (err == DataUpdateForm.Err.NoError)
                                            {
                                                _task.QTCCom.PortClose();
                                                _task.ComPortOpen = false;
                                                ResetComPort(PortNo_DataClearBefore);
                                                SucComFlg = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                                ResetComPort(PortNo_DataClearBefore);
                                SucComFlg = false;
                            }
                            else
                            {
                                for (int i = 0; i < strListPorts_DataClearBefore.Length; i++)
                                {
                                    if (_task.ComPortOpen)
                                    {
                                        _task.QTCCom.PortClose();
                                        _task.ComPortOpen = false;
                                    }
                                    ResetComPort(strListPorts_DataClearBefore[i]);
                                    SucComFlg = true;

                                    err = SubDataClear();
                                    if (err == DataUpdateForm.Err.NoError)
                                    {
                                        _task.QTCCom.PortClose();
                                        _task.ComPortOpen = false;
                                        ResetComPort(PortNo_DataClearBefore);
                                        SucComFlg = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // After every candidate failed, the error ending is logged and QTCCom is
                        // pointed back at its original name.
                        if (err != Err.NoError)
                        {
                            //ポートをクローズ
                            Message_Error();
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                            ResetComPort(PortNo_DataClearBefore);
                            SucComFlg = false;
                        }
                    }
                    else
                    {
                        // Normal mode: one attempt on the current QTCCom port, which is closed
                        // afterwards either way.
                        err = SubDataClear();
                        if (err == DataUpdateForm.Err.NoError)
                        {
                            //ポートをクローズ
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                        else
                        {
                            //ポートをクローズ
                            Message_Error();
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                    }


                }
                catch (Exception)
                {
                    if (SucComFlg)
                    {
                        ResetComPort(PortNo_DataClearBefore);
                        SucComFlg = false;
                    }
                }
            }

            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sends one WriteDT data-clear request to the device address of the configured connection
        /// and checks the reply with ComErrMk. The QTCCom timeout is raised to 3000 plus
        /// _task.DeviceTimeout for this request and put back before either normal return; success
        /// also appends the OK ending. Any failure, an exception included, returns No_Response.
        /// </summary>
        private DataUpdateForm.Err SubDataClear()
        {
            int ConnectNo;
            //
            //▼データクリア
            //
            try
            {
                _task.ComPortOpen = false;
                int BeforeTimeout;
                ConnectNo = _task.OCK.ConnectNo;
                string FileName = API.Right("3695", 4);
                string senddata;
                string Path;
                string RcvStr = "0000";
                _task.ComPortOpen = false;

                // Address text comes from the task for the configured connection number and is
                // upper-cased before sending.
                Path = _task.GetEqAddr(_task.OCK.ConnectNo);


                Path = Path.ToUpper();

                //通信待ち時間前に記録
                BeforeTimeout = _task.QTCCom.TimeOut;

                //通信待ち時間変更
                _task.QTCCom.TimeOut = 3000 + _task.DeviceTimeout;
                
                //送受信
                senddata = _task.Sendcomm.WriteDT(Path, RcvStr, FileName, 3);

                Ecst Ret = _task.ComErrMk(ConnectNo, senddata);
                if (Ret == Ecst._OK)
                {
                    //通信待ち時間を戻す
                    _task.QTCCom.TimeOut = BeforeTimeout;
                    Message_OK();
                    return DataUpdateForm.Err.NoError;
                    
                }
                else
                {
                    //通信待ち時間を戻す
                    _task.QTCCom.TimeOut = BeforeTimeout;
                    return DataUpdateForm.Err.No_Response;
                }
            }
            catch (Exception)
            {
                return DataUpdateForm.Err.No_Response;
            }
        }
        #endregion



        #region 更新関係（一連の流れ）
        /// <summary>
        /// Boot-mode request sent while the device still answers on QTCCom: a WriteDT to the device
        /// address carrying the parameter number _task.QTCPRSNo_Hex in upper case. No answer
        /// returns No_Response, any other bad reply Err.Error, and a send exception shows the
        /// communication error dialog and returns No_Response. Only on success is QTCCom closed
        /// here, leaving later steps to configure the port through _task.DataUpdateCom.
        /// </summary>
        private DataUpdateForm.Err UpdateStartRequest()
        {
            int ConnectNo;
            string SendData;

            int j = 0; // データ部アドレス

            string Index = string.Format("{0:x4}", j + 1); // データインデックス
            string SendSize = string.Format("{0:x2}", 2 * (j + 1));

            ConnectNo = _task.OCK.ConnectNo;

            SendData = _task.QTCPRSNo_Hex; // パラメータ番号


            try
            {
                //ファイル書込みブートモードに移行させる
                //送信メッセージ作成
                string adr = "0000";

                _task.ComPortOpen = false;

                adr = _task.GetEqAddr(_task.OCK.ConnectNo);


                adr = adr.ToUpper();

                //送受信
                string RcvStr;
                

                try
                {
                    SendData = SendData.ToUpper();
                    RcvStr = _task.Sendcomm.WriteDT(adr, "0000", SendData, 1);
                }
                catch (Exception erro)
                {
                    _ = erro.Message;
                    //通信エラーメッセージ表示
                    _task.Sendcomm.CommErrorShow();
                    return DataUpdateForm.Err.No_Response;
                }

                // ComErrMk turns the raw reply into an Ecst status; only _OK lets the request
                // count as sent.
                Ecst Ret = _task.ComErrMk(ConnectNo, RcvStr);
                if (Ret != Ecst._OK)
                {
                    if (Ret == Ecst._NonRespon)
                    {
                        return DataUpdateForm.Err.No_Response;
                    }
                    return DataUpdateForm.Err.Error;
                }

            }
            catch
            {
                return DataUpdateForm.Err.Error;
            }


            //ファイル書き込み用のポートをクローズ
            _task.QTCCom.PortClose();
            _task.ComPortOpen = false;

            return DataUpdateForm.Err.NoError;
        }

        /// <summary>
        /// Sends the erase request (request code "00") over DataUpdateCom on port ComNo, using the
        /// speed, parity, data bits, stop bits, timeout and send wait of the configured connection.
        /// RetryMore passes a retry count of 3 instead of 2. A resend request maps to
        /// GouzuSend_ReSendRequest, any other bad reply or exception to No_Response; callers only
        /// test for NoError, so either ends the attempt on this port.
        /// </summary>
        private DataUpdateForm.Err UpdateStartGouzuSend(string ComNo, bool RetryMore)
        {
            string SendData;

            int j = 0;// データ部アドレス

            string Index = string.Format("{0:x4}", j + 1);// データインデックス
            string SendSize = string.Format("{0:x2}", 2 * (j + 1));

            string ReadData;
            string DataType;
            string SendDivnum;
            string GozuRequestProc = "00";//フラッシュ消去
            string SendDt = "04";

            DataType = "";

            SendData = _task.QTCPRSNo_Hex; // パラメータ番号

            SendDivnum = "00";
            string ExData = "";
            short RetryCount;
            if (RetryMore)
            {
                RetryCount = 3;
            }
            else
            {
                RetryCount = 2;
            }

            if (_task.ComPortOpen)
            {
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }
            //通信設定
            _task.DataUpdateCom.QTCDataUpdate_LoadComSet(ComNo,
                                                        _task.OCK.Com.Speed,
                                                        _task.OCK.Com.Parity,
                                                        _task.OCK.Com.Databit,
                                                        _task.OCK.Com.Stopbit,
                                                        _task.OCK.Com.TimeOut,
                                                        _task.OCK.Com.Sendwait);

            try
            {
                //送受信
                _task.ComPortOpen = false;
                try
                {
                    SendData = SendData.ToUpper();
                    ReadData = _task.Sendcomm.DataUpdateSendDT(GozuRequestProc, SendDt, DataType, SendData, SendDivnum, ExData, RetryCount, "", "");
                }

                catch (Exception erro)
                {
                    _ = erro.Message;
                    //通信エラーメッセージ表示
                    _task.Sendcomm.CommErrorShow();
                    return DataUpdateForm.Err.No_Response;

                }
                // A failed reply also clears the boot-mode channel's open flag before returning.
                Ecst Ret = _task.DataUpdate_ComErrMk(ReadData);
                if (Ret != Ecst._OK)
                {
                    _task.ComUpdate_ComPortOpen = false;
                    if (Ret == Ecst._ReSendRequest)
                    {
                        return DataUpdateForm.Err.GouzuSend_ReSendRequest;
                    }
                    
                    return DataUpdateForm.Err.No_Response;
                }

            }
            catch
            {
                _task.ComUpdate_ComPortOpen = false;
                return DataUpdateForm.Err.No_Response;
            }



            return DataUpdateForm.Err.NoError;
        }

        /// <summary>
        /// Boot-mode identity query on port ComNo (request code "5A"). No answer shows a message
        /// box and returns No_Response; an unrecognised answer asks the user to pick QTC1-4 or
        /// QAM1-4 and flags NeedChangeInforQTCType; a good answer goes to
        /// _task.DataUpdate_CheckReturnPRS_HardVer. Both channels are closed before and after the
        /// exchange.
        /// </summary>
        private DataUpdateForm.Err CheckQTCNewHardware_InBootMode(string ComNo, bool RetryMore)
        {
            string SendData;

            int j = 0;// データ部アドレス

            string Index = string.Format("{0:x4}", j + 1);// データインデックス
            string SendSize = string.Format("{0:x2}", 2 * (j + 1));

            string ReadData;
            string DataType;
            string SendDivnum;
            string GozuRequestProc = "5A";
            string SendDt = "01";
            Ecst Ret;

            DataType = "";
            SendData = "";

            SendDivnum = "";
            string ExData = "";
            short RetryCount;

            if (RetryMore)
            {
                RetryCount = 3;
            }
            else
            {
                RetryCount = 2;
            }

            if (_task.ComPortOpen)
            {
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }

            if (_task.ComUpdate_ComPortOpen)
            {
                _task.DataUpdateCom.PortClose();
                _task.ComUpdate_ComPortOpen = false;
            }
            //通信設定
            _task.DataUpdateCom.QTCDataUpdate_LoadComSet(ComNo,
                                                        _task.OCK.Com.Speed,
                                                        _task.OCK.Com.Parity,
                                                        _task.OCK.Com.Databit,
                                                        _task.OCK.Com.Stopbit,
                                                        _task.OCK.Com.TimeOut,
                                                        _task.OCK.Com.Sendwait);


            try
            {
                _task.ComPortOpen = false;
                _task.ComUpdate_ComPortOpen = false;
                try
                {
                    SendData = SendData.ToUpper();
                    ReadData = _task.Sendcomm.DataUpdateSendDT(GozuRequestProc, SendDt, DataType, SendData, SendDivnum, ExData, RetryCount, "", "");
                }

                catch (Exception erro)
                {

                    _ = erro.Message;

                    _task.Sendcomm.CommErrorShow();

                    if (_task.ComUpdate_ComPortOpen)
                    {
                        _task.DataUpdateCom.PortClose();
                        _task.ComUpdate_ComPortOpen = false;
                    }

                    return DataUpdateForm.Err.No_Response;
                }
                // DataUpdate_ComErrMk classifies the reply; the three branches below cover no
                // answer, a bad answer and a good one.
                Ret = _task.DataUpdate_ComErrMk(ReadData);
                if (Ret == Ecst._NonRespon)
                {
                    string MB_TEXT;

                    MB_TEXT = Resources.msg165;

                    MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                    return DataUpdateForm.Err.No_Response;

                }

                else if ((Ret != Ecst._OK))
                {
                    // The radio dialog preselects QAM1-4 when the current model is QAM and QTC1-4
                    // otherwise; an empty choice counts as no answer. Picking QTC1-4 also resets
                    // the revision to _HardVer00.
                    List<string> Qtc1_42ComboBoxList = new List<string>() { "QTC1-4", "QAM1-4" };
                    int SelectNumber = 0;

                    //機体の確認
                    switch (_task.QTCType_FWUpdate)
                    {
                        case QTC1Device._QAM:
                            SelectNumber = 1;
                            break;

                        default:
                            SelectNumber = 0;
                            break;

                    }

                    string SetSoftType = _task.ShowRadioDialog(Qtc1_42ComboBoxList, SelectNumber);
                    if (!string.IsNullOrEmpty(SetSoftType))
                    {

                        switch (SetSoftType)
                        {
                            case "QTC1-4":
                                this._task.QTCType_FWUpdate = QTC1Device._QTC4;
                                this._task.QTCHardVer = QTC1_4HardVer._HardVer00;
                                this._task.NeedChangeInforQTCType = true;
                                break;
                            case "QAM1-4":
                                this._task.QTCType_FWUpdate = QTC1Device._QAM;
                                this._task.NeedChangeInforQTCType = true;
                                break;

                        }

                    }
                    else
                    {
                        return DataUpdateForm.Err.No_Response;
                    }


                    this._task.ComUpdate_ComPortOpen = false;

                }
                else
                {
                    // A good answer updates the task's model and revision from the reply.
                    this._task.DataUpdate_CheckReturnPRS_HardVer(ReadData);
                }

                // Both channels are closed after every handled outcome so the next scan starts
                // from closed ports.
                if (this._task.QTCCom != null)
                {
                    this._task.QTCCom.PortClose();
                    this._task.ComPortOpen = false;
                }
                if (this._task.DataUpdateCom != null)
                {
                    this._task.DataUpdateCom.PortClose();
                    this._task.ComUpdate_ComPortOpen = false;
                }

            }
            catch
            {
                // An unexpected exception falls back to hardware revision 00.
                _task.QTCHardVer = QTC1_4HardVer._HardVer00;
                _task.ComUpdate_ComPortOpen = false;
                return DataUpdateForm.Err.No_Response;
            }

            if (Ret == Ecst._NonRespon)
            {
                return DataUpdateForm.Err.Error;
            }

            return DataUpdateForm.Err.NoError;
        }

        /// <summary>
        /// Flattens all parsed HEX records into one hex-digit string and sends it in 16-byte blocks
        /// (request code "0F"), adding every byte to checkSum on the way. Addresses sent are byte
        /// offsets from the first record, not the absolute addresses in the file. A bad reply ends
        /// with DataSend_ErrorEnd and an exception with No_Response; an empty record list sends
        /// nothing and returns NoError with checkSum 0.
        /// </summary>
        private DataUpdateForm.Err UpdateDataWrite()
        {
            string ReadData;
            string DataType;
            string SendDivnum;
            string GozuRequestProc;
            string SendAddress;
            string SendData;
            string tmpStr;
            Ecst Ret;

            string s = "";
            int AddCount = 0;
            int StartOffset;
            int Cnt1, Cnt2;
            int Cnt4 = 0;
            int SendDataCnt = 0;

            int j = 0;
            string Index = string.Format("{0:x4}", j + 1);// データインデックス
            string SendSize = string.Format("{0:x2}", 2 * (j + 1));

            GozuRequestProc = "0F"; //データ送信
            SendSize = "12";
            SendAddress = "00000000";
            DataType = "0";
            SendDivnum = "";

            StartOffset = -1;

            try
            {
                _task.ComPortOpen = false;


                // The checksum starts fresh for each write, since UpdateSumSend sends whatever
                // this pass accumulated.
                checkSum = 0;
                // Records are taken in list order; the padding below assumes each record's Offset
                // is not lower than the end of the one before.
                foreach (HexLoadData HexData in this.Hex.HexData)
                {
                    // The first record fixes the base, a record at offset 0 included.
                    if (StartOffset == -1)
                    {
                        StartOffset = HexData.Offset;
                        AddCount = StartOffset;
                    }
                    //指定書き込みアドレスが飛んでいるには飛んでいるだけバッファへFFで追加
                    if (AddCount < HexData.Offset)
                    {
                        for (; AddCount < HexData.Offset; AddCount++)
                        {
                            // Gap filling: each byte between the previous record's end and the
                            // next record's Offset becomes "FF". E.g. a 16-byte record at 0x100
                            // followed by one at 0x120 adds 16 × "FF" = 32 characters. A record
                            // whose Offset is below AddCount is appended with no padding or
                            // trimming.
                            s = s + "FF";
                        }
                    }
                    s = s + HexData.Data;
                    // AddCount now points one byte past this record's data, in the same byte units
                    // as Offset.
                    AddCount = AddCount + HexData.Size;

                }


                SendDataCnt = s.Length;
                Cnt4 = 0;
                while ((SendDataCnt - Cnt4) > 0) //ファイルの終了まで
                {
                    // Cnt4 counts hex characters, two per byte, so the block address is Cnt4 / 2;
                    // e.g. after two full blocks Cnt4 is 64 and the address sent is "00000020".
                    int tAddress = (Cnt4 / 2);
                    SendAddress = tAddress.ToString("X8");
                    //sから16byte分取得して送る
                    if ((SendDataCnt - Cnt4) >= 32)
                    {
                        // A full block is 32 characters, which is 16 bytes.
                        SendData = s.Substring(Cnt4, 32);

                        //checksum計算
                        for (Cnt1 = 0; Cnt1 < 16; Cnt1++)
                        {
                            tmpStr = SendData.Substring(Cnt1 * 2, 2);
                            checkSum = checkSum + Convert.ToUInt32(tmpStr, 16);
                        }

                        Cnt4 = Cnt4 + 32;
                        // Full-block size field: decimal 21, sent as "15", which is the 16 data
                        // bytes plus 5.
                        SendSize = (21).ToString("X2");
                    }
                    //16バイト以下になったら
                    else
                    {
                        // Whatever is left, fewer than 16 bytes, goes out as the last block.
                        SendData = s.Substring(Cnt4, SendDataCnt - Cnt4);

                        for (Cnt2 = 0; Cnt2 < (SendDataCnt - Cnt4) / 2; Cnt2++)
                        {
                            tmpStr = SendData.Substring(Cnt2 * 2, 2);
                            checkSum = checkSum + Convert.ToUInt32(tmpStr, 16);
                        }

                        // Last-block size field is its byte count plus 5, e.g. 6 bytes left gives
                        // 11, sent as "0B".
                        SendSize = (((SendDataCnt - Cnt4) / 2) + 5).ToString("X2");
                        Cnt4 = Cnt4 + (SendDataCnt - Cnt4);
                    }

                    //送受信
                    try
                    {
                        SendData = SendData.ToUpper();
                        // Each block is sent with a retry count of 1; the first non-OK reply ends
                        // the whole write.
                        ReadData = _task.Sendcomm.DataUpdateSendDT(GozuRequestProc, SendSize, SendAddress, SendData, DataType, SendDivnum, 1, "", "");

                        Ret = _task.DataUpdate_ComErrMk(ReadData);

                        if (Ret != Ecst._OK)
                        {
                            _task.ComUpdate_ComPortOpen = false;
                            return DataUpdateForm.Err.DataSend_ErrorEnd;
                        }

                        progress_value = progress_value + 1;
                        //プログレスバーに進捗をセットします
                        ProgresBarSet(progress_value);
                    }
                    catch (Exception erro)
                    {
                        _ = erro.Message;
                        _task.ComUpdate_ComPortOpen = false;
                        return DataUpdateForm.Err.No_Response;
                    }
                }
            }
            catch (Exception)
            {
                return DataUpdateForm.Err.No_Response;
            }
            return DataUpdateForm.Err.NoError;
        }

        //チェックサム送信
        private DataUpdateForm.Err UpdateSumSend()
        {
            string SendData;

            int j = 0; // データ部アドレス

            string GozuRequestProc, SendDt;

            string ReadData;
            string DataType;
            string Divinum;
            string ExData;

            // Closing step of the write: sends the low 8 bits of checkSum (request code "F0") and
            // records the device's verdict in SumSend_ReplySts. E.g. a byte total of 0x1A2F3 is
            // masked to 0xF3 and sent as "F3".
            checkSum = checkSum & 0xFF;

            j = 0;
            string Index = string.Format("{0:x4}", j + 1);// データインデックス
            string SendSize = string.Format("{0:x2}", 2 * (j + 1));

            GozuRequestProc = "F0";
            SendDt = "02";
            DataType = "";
            SendData = "";
            Divinum = "00";
            ExData = checkSum.ToString("X2");

            try
            {
                _task.ComPortOpen = false;
                //送受信
                try
                {
                    SendData = SendData.ToUpper();
                    ReadData = _task.Sendcomm.DataUpdateSendDT(GozuRequestProc, SendDt, DataType, SendData, Divinum, ExData, 1, "", "");
                }
                catch (Exception erro)
                {
                    _ = erro.Message;
                    //通信エラーメッセージ表示
                    _task.Sendcomm.CommErrorShow();
                    // A send exception shows the communication error dialog and marks the status
                    // Other_Error, which ComStart reports as a checksum error.
                    SumSend_ReplySts = CheckSumSend_ReplyStatus.Other_Error;
                    return DataUpdateForm.Err.Error;
                }

                // Any non-OK reply is Other_Error for ComStart as well; the return value only
                // separates resend requests and error-end replies.
                Ecst Ret = _task.DataUpdate_ComErrMk(ReadData);
                if (Ret != Ecst._OK)
                {
                    _task.ComUpdate_ComPortOpen = false;
                    SumSend_ReplySts = CheckSumSend_ReplyStatus.Other_Error;
                    if (Ret == Ecst._ReSendRequest)
                    {
                        return DataUpdateForm.Err.GouzuSend_ReSendRequest;
                    }
                    if (Ret == Ecst._ErrorEnd)
                    {
                        return DataUpdateForm.Err.DataSend_ErrorEnd;
                    }
                    return DataUpdateForm.Err.Error;

                }

                if ((ReadData != "") || (ReadData != null))
                {
                    // The verdict is the two characters at index 4 of the reply: "00" accepted,
                    // "02" byte-count error, any unlisted pair other error. A reply shorter than 6
                    // characters counts as a byte-count error.
                    if (ReadData.Length >= 6)
                    {
                         // E.g. a reply "xxxx00..." gives "00" and lets ComStart continue.
                         string ChecksumReturnSts = ReadData.Substring(4, 2);
                        switch (ChecksumReturnSts)
                        {
                            case "00":
                                SumSend_ReplySts = CheckSumSend_ReplyStatus.OK_End;
                                break;
                            case "01"://チェックサムの比較でエラーの場合
                                SumSend_ReplySts = CheckSumSend_ReplyStatus.Sum_Error;
                                break;
                            case "02":
                                SumSend_ReplySts = CheckSumSend_ReplyStatus.ReceiveByteNo_Error;
                                break;
                            default:
                                SumSend_ReplySts = CheckSumSend_ReplyStatus.Other_Error;
                                break;
                        }
                    }
                    else
                    {
                        SumSend_ReplySts = CheckSumSend_ReplyStatus.ReceiveByteNo_Error;
                    }
                }
                else
                {
                    SumSend_ReplySts = CheckSumSend_ReplyStatus.Other_Error;
                }
            }
            catch
            {
                _task.ComUpdate_ComPortOpen = false;
                SumSend_ReplySts = CheckSumSend_ReplyStatus.Other_Error;
                return DataUpdateForm.Err.Error;
            }

            // This point returns NoError whatever the verdict; the boot-mode channel is closed
            // when still flagged open.
            if (_task.ComUpdate_ComPortOpen)
            {
                _task.DataUpdateCom.PortClose();
                _task.ComUpdate_ComPortOpen = false;
            }
            return DataUpdateForm.Err.NoError;
        }
        #endregion

        #region プログレスバー　ラベル　TextBox
        private void ProgresBarSet(int value)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the worker waits until the bar is updated and calls
                // from the worker stay in order.
                AddBar d = new AddBar(ProgresBarSet);
                this.Invoke(d, new object[] { value });
                return;
            }
                

            // value must lie within NowCounter's Minimum and Maximum; ProgressBar throws
            // ArgumentOutOfRangeException otherwise.
            NowCounter.Value = value;
            NowCounter.Update();
        }

        private void Message_OK()
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                Msgok d = new Msgok(Message_OK);
                this.Invoke(d, new object[] { });
                return;
            }

            // Closes the current log line: AddMessage writes a step caption ending in tabs, and
            // this appends the OK text ending in CR LF.
            NowDataShow.Text += nowMessage[0];
        }

        private void Message_OK_English()
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                Msgok d = new Msgok(Message_OK_English);
                this.Invoke(d, new object[] { });
                return;
            }

            // Used only after the control-prohibit step when the UI language is not Japanese.
            NowDataShow.Text += nowMessage_English;
        }

        private void Message_Error()
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                Msgok d = new Msgok(Message_Error);
                this.Invoke(d, new object[] { });
                return;
            }

            // Appends the error ending where Message_OK would append OK; it does not stop the run.
            NowDataShow.Text += nowMessage_ControlOffError;
        }

        private Boolean PortOpen()
        {
            //ポートオープン
            if(!_task.ComPortOpen)
            {
                // QTCCom is opened only when the shared flag says it is closed: the boot-mode
                // channel is closed first if flagged open, then QTCCom is closed and reopened and
                // the flag set from the result. When the flag already says open, nothing is
                // touched and true is returned.
                if(_task.ComUpdate_ComPortOpen)
                {
                    _task.DataUpdateCom.PortClose();
                    _task.ComUpdate_ComPortOpen = false;
                }
                _task.QTCCom.PortClose();
                Boolean RetPortOpen;
                RetPortOpen = this._task.QTCCom.PortOpen();
                if (RetPortOpen)
                {
                    _task.ComPortOpen = true;
                }
                else
                {
                    _task.ComPortOpen = false;
                }
                return RetPortOpen;
            }
            return true;
        }


        private void OutputMsgBox(DataUpdateForm.Err ErrNo)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                ErrMsg d = new ErrMsg(OutputMsgBox);
                this.Invoke(d, new object[] { ErrNo });
                return;
            }


            // End-of-run handler: logs the text for ErrNo, shows the completion or a failure box,
            // then closes QTCCom, clears WritingFlg and re-enables the controls Write_Click
            // disabled. Because it re-enables the write button, it belongs only at the end of a
            // run.
            NowDataShow.AppendText(ErrComment[(int)ErrNo]);

            //書き込みが完了したら
            if (ErrNo == DataUpdateForm.Err.Write_Complete)
            {
                //書き込みが完了したメッセージボックスを出します
                this.toolstrip.Text = Resources.DataUpdate_ToolStriptext_01;

                // The completion box is modal, so the status text is set first and the bar is
                // reset only after the user closes the box.
                System.Windows.Forms.MessageBox.Show(ShowMesBox[(int)DataUpdateForm.MBox.Complete] +
                                                     "\n" +
                                                     Resources.msg164);

                NowCounter.Value = 0;
            }
            else
            {
                // A failure at or after the boot-mode request, as recorded in ErrorWriteStepNo,
                // shows the needs-check message instead of the plain failure one.
                if (ErrorWriteStepNo >= WriteErrorStep._UpdateStartGozuSendStepError)
                {
                    //確認後に再度書き込みを実施してくださいのメッセージボックスを出します
                    System.Windows.Forms.MessageBox.Show(ShowMesBox[(int)DataUpdateForm.MBox.Failure_NeedCheck]);
                }
                else
                {
                    //書き込みに失敗したメッセージボックスを出します
                    System.Windows.Forms.MessageBox.Show(ShowMesBox[(int)DataUpdateForm.MBox.Failure]);
                }
                this.toolstrip.Text = Resources.DataUpdate_ToolStriptext_02;
            }

            //ポートをクローズ
            _task.QTCCom.PortClose();

            // FileLord is left as it is, so the same parsed image can be written again without
            // reloading.
            WriteBtn.Enabled = true;
            WritingFlg = false;
            Restart.Enabled = true;
            grbNowVer.Enabled = true;
            grbNewVer.Enabled = true;
            VerUpbtn.Enabled = true;
            FileSavebtn.Enabled = true;
            txbPRS.Enabled = true;
            grbQTCType.Enabled = true;
        }
        #endregion

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Fills the form before it is shown. Offline: every device control is disabled and the
            // model label comes from _task.QTCType. Online: the parameter number is read and the
            // model detected. Then the update version to show is chosen by model and hardware
            // revision, the current version label is formatted, and the language-dependent step
            // captions are built.
            initialProc();
            Err err;
            string FWversionText = "";

            if (_task.OnlineStat == OnlineStatus._Offline)
            {
                grbNowVer.Enabled = false;
                grbNewVer.Enabled = false;
                grbQTCType.Enabled = false;
                VerUpbtn.Enabled = false;
                Restart.Enabled = false;
                WriteBtn.Enabled = false;
                NowCounter.Enabled = false;
                NowDataShow.Enabled = false;
                lblmemo.Enabled = false;

                txbPRS.Enabled = false;
                // Offline, the stored model also sets QTCType_FWUpdate, which the rest of the form
                // reads; any unlisted model is treated as QTC1-4.
                switch (_task.QTCType)
                {
                    case QTC1Device._QTC2:
                        lblQTCTypeText.Text = "QTC1-2";
                        this._task.QTCType_FWUpdate = QTC1Device._QTC2;
                        break;

                    case QTC1Device._QTCR:
                        lblQTCTypeText.Text = "QTC1-R";
                        this._task.QTCType_FWUpdate = QTC1Device._QTCR;
                        break;


                    case QTC1Device._QAM:
                        lblQTCTypeText.Text = "QAM1-4";
                        this._task.QTCType_FWUpdate = QTC1Device._QAM;
                        break;

                    case QTC1Device._QHM:
                        lblQTCTypeText.Text = "QHM1";
                        this._task.QTCType_FWUpdate = QTC1Device._QHM;
                        break;
                    default:
                        lblQTCTypeText.Text = "QTC1-4";
                        this._task.QTCType_FWUpdate = QTC1Device._QTC4;
                        break;
                }
            }
            else
            {
                grbNowVer.Enabled = true;
                grbNewVer.Enabled = true;
                grbQTCType.Enabled = true;
                VerUpbtn.Enabled = true;
                Restart.Enabled = true;
                FileSavebtn.Enabled = true;
                NowCounter.Enabled = true;
                NowDataShow.Enabled = true;
                lblmemo.Enabled = true;

                txbPRS.Enabled = true;

                // PRSCheck queries the device; on success QTCType_FWUpdate tells the model, and a
                // failed query leaves the model label blank.
                err = PRSCheck();
                if (err == Err.NoError)
                {
                    //機体の確認
                    if (_task.QTCType_FWUpdate == QTC1Device._QTCR)
                    {
                        lblQTCTypeText.Text = "QTC1-R";
                    }


                    else if (_task.QTCType_FWUpdate == QTC1Device._QAM)
                    {
                        lblQTCTypeText.Text = "QAM1-4";
                    }

                    else if (_task.QTCType_FWUpdate == QTC1Device._QHM)
                    {
                        lblQTCTypeText.Text = "QHM1";
                    }

                    else
                    {
                        if (_task.QTCType_FWUpdate != QTC1Device._QTCR)
                        {
                            // QTC１－４と２の確認を実施
                            err = QTC4or2Check();
                        }
                        if (err == Err.NoError)
                        {
                            if (_task.QTCType_FWUpdate == QTC1Device._QTC2)
                            {
                                //QTC1-2かどうかの確認
                                lblQTCTypeText.Text = "QTC1-2";
                            }
                            else
                            {
                                lblQTCTypeText.Text = "QTC1-4";
                            }
                        }
                        else
                        {
                            lblQTCTypeText.Text = "";
                        }
                    }
                }
                else
                {
                    //機種系統がとれない場合。
                    lblQTCTypeText.Text = "";
                }
            }

            //ハードウェアバージョンに合わせて更新可能バージョンを決定する
            if (QTC1VerDispFlgFW && _task.QTCType_FWUpdate != QTC1Device._QTCR && _task.QTCType_FWUpdate != QTC1Device._QHM)
            {
                // Only for a known version on the QAM and QTC1-4/QTC1-2 families; QTC1-R and QHM
                // use one update version each and are labelled below. Same revision rules as
                // CheckPRSThenGotoBootMode: QAM "0001" or "0002" means revision 00, else 01;
                // QTC1-4/QTC1-2 at or above hex 0210 means revision 01.
                if (_task.QTCType_FWUpdate == QTC1Device._QAM)
                {
                    // E.g. a QAM reading "0003" selects _QAMHardVer01 and the update version
                    // string for that revision.
                    List<string> QAMVerText = new List<string>() { "0001", "0002" };

                    if (!QAMVerText.Contains(_QTC1Version))
                    {
                        this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer01;
                        if (this._task.UpdateVerNoStr_QAM_HardWare01 != null)
                        {
                            FWversionText = this._task.UpdateVerNoStr_QAM_HardWare01;
                        }
                        else
                        {
                            FWversionText = "";
                        }
                    }
                    else
                    {
                        this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer00;
                        if (this._task.UpdateVerNoStr_QAM != null)
                        {
                            FWversionText = this._task.UpdateVerNoStr_QAM;
                        }
                        else
                        {
                            FWversionText = "";
                        }
                    }
                }
                else if (_QTC1Version != null && API.ConvHexToInt("0210") <= API.ConvHexToInt(_QTC1Version))
                {
                    // E.g. "0211" is at least "0210" and selects _HardVer01 with
                    // UpdateVerNoStr_HardWare01 as the update version.
                    this._task.QTCHardVer = QTC1_4HardVer._HardVer01;
                    if (this._task.UpdateVerNoStr_HardWare01 != null)
                    {
                        FWversionText = this._task.UpdateVerNoStr_HardWare01;
                    }
                    else
                    {
                        FWversionText = "";
                    }
                }
                else
                {
                    this._task.QTCHardVer = QTC1_4HardVer._HardVer00;
                    if (this._task.UpdateVerNoStr != null)
                    {
                        FWversionText = this._task.UpdateVerNoStr;
                    }
                    else
                    {
                        FWversionText = "";
                    }
                }
            }

            ////機種情報の変更
            if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
            {
                if (this._task.UpdateVerNoStr != null)
                {
                    lblNewVerText.Text = this._task.UpdateVerNoStr_QTCR;
                }
                else
                {
                    lblNewVerText.Text = "";
                }
            }


            else if (_task.QTCType_FWUpdate == QTC1Device._QHM)
            {
                if (this._task.UpdateVerNoStr != null)
                {
                    lblNewVerText.Text = this._task.UpdateVerNoStr_QHM;
                }
                else
                {
                    lblNewVerText.Text = "";
                }
            }

            else
            {
                // For the other models this is the text chosen above, empty when the version was
                // unknown.
                lblNewVerText.Text = FWversionText;
            }

            //起動直後は前回書き込み失敗時チェックボックスを非表示にしておく
            Restart.Visible = false;

            // Label example, with Mid and Right taken as one-based substring and right-end
            // helpers: when the read version text is "0210" the leading zero is dropped and the
            // label shows V2.10; "1203" shows V12.03.
            if (QTC1VerDispFlgFW)
            {

                if (API.Mid(_task.RD_VER_number_text, 1, 1) == "0")
                {
                    //先頭が０の場合はいらない
                    lblNowVerText.Text = "V" + API.Mid(_QTC1Version, 2, 1) + "." + API.Right("00" + API.Right(_QTC1Version, 2), 2);
                }
                else
                {
                    lblNowVerText.Text = "V" + API.Mid(_QTC1Version, 1, 2) + "." + API.Right("00" + API.Right(_QTC1Version, 2), 2);
                }
            }
            else
            {
                lblNowVerText.Text = "";
            }

            // The two-letter culture code picks the caption padding, e.g. "ja-JP" gives "ja".
            string languageCode = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            languageCode = API.Left(languageCode, 2);
            // Both arrays hold the same 11 captions in the same order; only the tab padding after
            // each differs.
            if (languageCode == "ja")
            {
                this.nowMessage = new string[]{"\t\t\tOK\r\n",
                                                Resources.DataUpdate_nowMessage_00 + "\t\t",
                                                Resources.DataUpdate_nowMessage_01 + "\t\t",
                                                Resources.DataUpdate_nowMessage_02 + "\t\t",
                                                Resources.DataUpdate_nowMessage_03 + "\t",
                                                Resources.DataUpdate_nowMessage_04 + "\t\t",
                                                Resources.DataUpdate_nowMessage_05 + "\t\t",
                                                Resources.DataUpdate_nowMessage_06,
                                                Resources.DataUpdate_nowMessage_07 + "\t\t",
                                                Resources.DataUpdate_nowMessage_08 + "\t\t",
                                                Resources.DataUpdate_nowMessage_09 + "\t\t"};
            }
            else
            {
                this.nowMessage = new string[]{"\t\t\tOK\r\n",
                                                Resources.DataUpdate_nowMessage_00 + "\t\t\t",
                                                 Resources.DataUpdate_nowMessage_01 + "\t",
                                                 Resources.DataUpdate_nowMessage_02 + "\t\t",
                                                 Resources.DataUpdate_nowMessage_03,
                                                 Resources.DataUpdate_nowMessage_04 + "\t",
                                                 Resources.DataUpdate_nowMessage_05 + "\t\t",
                                                 Resources.DataUpdate_nowMessage_06,
                                                 Resources.DataUpdate_nowMessage_07,
                                                 Resources.DataUpdate_nowMessage_08,
                                                 Resources.DataUpdate_nowMessage_09 + "\t"};
            }


        }
        #endregion

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while a write runs. Otherwise the boot-mode channel is closed
            // when flagged open, and QTCCom when online and present.
            if (this.WritingFlg == false)
            {
                if (_task.ComUpdate_ComPortOpen)
                {
                    _task.DataUpdateCom.PortClose();
                    _task.ComUpdate_ComPortOpen = false;
                }
                // Offline, QTCCom is left untouched.
                if (_task.OnlineStat != OnlineStatus._Offline && _task.QTCCom != null)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        #region Analys関係
        protected void SetWriteFile()
        {
            // Loader for the QTC1-4/QTC1-2 hardware revision 00 image. It aborts a running parse,
            // clears the parser, and resolves the file as the fixed folder chain under
            // ApplicationData, then "QTC1 Software", UpdateVerNoStr and UpdateVerHexFile. If that
            // file does not exist it looks for the same relative path under the executable's
            // folder and copies it over; then Analys parses it on a new thread. Folders are
            // created along the way even when no file is found, and every failure sets
            // ReadFileEndFlag so VerUpbtn_Click stops waiting.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QTC1 Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QTC1 Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }
                //アップデート先ファイル格納ディレクトリにフォルダを作成します

                if (_task.UpdateVerNoStr != null && _task.UpdateVerHexFile != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile);
                    // WriteFileName is what Analys opens, so it is set before the parse thread
                    // starts.
                    WriteFileName = UpData;

                    // The ApplicationData copy wins when it exists; the executable's folder is
                    // only a source to copy from.
                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        //アプリ起動場所パス+QTC1 SoftWare
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QTC1 Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //QTC1 Softwareフォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile);

                        if (!File.Exists(ExPath))
                        {
                            // These flags tell VerUpbtn_Click the load ended without a usable
                            // file.
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            // Overwrites any file at the destination, then checks that the copy
                            // exists before parsing.
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    // The parse runs off the UI thread; VerUpbtn_Click waits for ReadFileEndFlag.
                    HexFileAnalize.Start();
                }
                else
                {
                    // Without both a version string and a file name there is nothing to load.
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                // An exception also ends the wait in VerUpbtn_Click with no usable file.
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }

        protected void SetWriteFile_QTC42_HardWare01()
        {
            // Same resolution and copy as SetWriteFile, for the QTC1-4/QTC1-2 hardware revision 01
            // image: folder "QTC1_HardWare01 Software" with UpdateVerNoStr_HardWare01 and
            // UpdateVerHexFile_HardWare01.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QTC1_HardWare01 Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QTC1_HardWare01 Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }

                //アップデート先ファイル格納ディレクトリにフォルダを作成します
                if (_task.UpdateVerNoStr_HardWare01 != null && _task.UpdateVerHexFile_HardWare01 != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr_HardWare01);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile_HardWare01);
                    WriteFileName = UpData;

                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QTC1_HardWare01 Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //フォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr_HardWare01);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile_HardWare01);
                        if (!File.Exists(ExPath))
                        {
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    HexFileAnalize.Start();
                }
                else
                {
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }

        protected void SetWriteFile_QAM_HardWare01()
        {
            // Same resolution and copy as SetWriteFile, for the QAM hardware revision 01 image:
            // folder "QAM1_HardWare01 Software" with UpdateVerNoStr_QAM_HardWare01 and
            // UpdateVerHexFile_QAM_HardWare01.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QAM1_HardWare01 Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QAM1_HardWare01 Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }

                //アップデート先ファイル格納ディレクトリにフォルダを作成します
                if (_task.UpdateVerNoStr_QAM_HardWare01 != null && _task.UpdateVerHexFile_QAM_HardWare01 != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr_QAM_HardWare01);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile_QAM_HardWare01);
                    WriteFileName = UpData;

                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QAM1_HardWare01 Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //フォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr_QAM_HardWare01);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile_QAM_HardWare01);
                        if (!File.Exists(ExPath))
                        {
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    HexFileAnalize.Start();
                }
                else
                {
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }

        private void Analys()
        {
            //Hexファイルを開きます
            string strData = WriteFileName;
            // Parser thread body. It clears FileLord so a write cannot start mid-parse, then feeds
            // each line with its index to Hex.parseLine. End of file sets FileLord, ReadFileOKFlag
            // and ReadFileEndFlag; the first parse error in Hex.ParseErrorInfo stops reading with
            // ReadFileOKFlag false.
            FileLord = false;
            ReadNow = true;
            // The using block closes the file on every exit, the early return on a parse error
            // included.
            using (StreamReader sr = new StreamReader(strData))
            {

                for (int i = 0; ; i++)
                {
                    string strLine;
                    strLine = sr.ReadLine();
                    // ReadLine returns null only at end of file, which is the one success exit.
                    if (strLine == null)
                    {
                        //Hexの読み込みが正常に終了したことを表示します
                        AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_Read_OK]);
                        FileLord = true;
                        ReadFileOKFlag = true;
                        ReadFileEndFlag = true;
                        break;
                    }
                    this.Hex.parseLine(i, strLine);
                    //書き込み開始番地の確認
                    if (HexStartAddr == 0)
                    {
                        // Once HexStartAddr is non-zero this block is skipped and i is no longer
                        // decremented, so from then on i counts lines rather than stored records.
                        try
                        {
                            // HexData[i] exists only if parseLine stored a record for line i. When
                            // it did not, the index throws, and the i-- in the catch keeps i equal
                            // to the record count for the next line; reading goes on.
                            if (this.Hex.HexData[i].Offset == _task.HexStartWriteAddrNo)
                            {
                                HexStartAddr = i;
                            }
                        }
                        catch
                        {
                            i--;
                        }
                    }
                    //ファイルにエラーがあった場合は読み込みを中止する
                    if (this.Hex.ParseErrorInfo.Count > 0)
                    {
                        // Any parse error ends the load at once; the error text is logged and the
                        // file is treated as unusable.
                        ReadFileEndFlag = true;
                        ReadFileOKFlag = false;
                        AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_Read_err]);
                        FileLord = false;
                        return;

                    }
                }
            }
        }

        private void AddMessage(string Message)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                AddMsg d = new AddMsg(AddMessage);
                this.Invoke(d, new object[] { Message });
                return;
            }

            // Appends text to the log without a line break; callers add their own endings.
            NowDataShow.AppendText(Message);
        }
        #endregion

        #region 通信関係
        private DataUpdateForm.Err PRSCheck()
        {
            // Maps the parameter-number query result: _OK to NoError, _NG to No_Response, and
            // _ERR, _Data or any other code to PRS_No_Disable. The default label standing before
            // the _OK case does not change the matching.
            switch (_task.Sendcomm.ConnectChk_DataUpdate())
            {
                case (int)TaskMgr.CheckPRS._ERR:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._Data:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._NG:
                    return DataUpdateForm.Err.No_Response;

                default:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._OK:
                    return DataUpdateForm.Err.NoError;
            }
        }

        private DataUpdateForm.Err QTC4or2Check()
        {
            // Tells QTC1-2 from QTC1-4 and always sets QTCType_FWUpdate: _OK means QTC1-2, _Data
            // means QTC1-4, anything else means QTC1-4 with Err.Error returned.
            switch (_task.Sendcomm.QTC4Or2ConnectChk_DataUpdate())
            {
                case (int)TaskMgr.CheckPRS._Data:
                    _task.QTCType_FWUpdate = QTC1Device._QTC4;
                    return DataUpdateForm.Err.NoError;
                case (int)TaskMgr.CheckPRS._OK:
                    _task.QTCType_FWUpdate = QTC1Device._QTC2;
                    return DataUpdateForm.Err.NoError;
                default:
                    _task.QTCType_FWUpdate = QTC1Device._QTC4;
                    return DataUpdateForm.Err.Error;
            }
        }

        //USBオンライン更新時のループ対策
        private DataUpdateForm.Err PRSCheck_USB()
        {

            // Same mapping as PRSCheck plus two extra codes used by VerUpbtn_Click: _CombyRS485 to
            // CombyRS485 and _NoSupportPRS to NoSupportPRS.
            switch (_task.Sendcomm.ConnectChk_DataUpdate_USB())
            {
                case (int)TaskMgr.CheckPRS._ERR:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._Data:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._NG:
                    return DataUpdateForm.Err.No_Response;
                case (int)TaskMgr.CheckPRS._CombyRS485:
                    return DataUpdateForm.Err.CombyRS485;
                case (int)TaskMgr.CheckPRS._NoSupportPRS:
                    return DataUpdateForm.Err.NoSupportPRS;

                default:
                    return DataUpdateForm.Err.PRS_No_Disable;
                case (int)TaskMgr.CheckPRS._OK:
                    return DataUpdateForm.Err.NoError;
            }

        }


        #endregion

        private void VerUpbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepares a write: queries the device, picks model and hardware revision, shows
                // current and update versions, stops when the device is already at or above the
                // per-model threshold, asks for confirmation, and loads the matching HEX image.
                // Restart mode (box visible and ticked) can go on without a version answer by
                // finding a boot-mode device instead. The write button is enabled at the end when
                // the image parsed.
                string Text = Resources.msg000;
                bool DialogShowForUSB = false;
                string strList = "";
                string FWversionText = "";

                // Guards against a second entry while this handler pumps messages in its wait
                // loop.
                if (VerUpBtnBusyFlg)
                {
                    return;
                }

                VerUpBtnBusyFlg = true;
                if (_task.QTCCom != null)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }

                // PRS問合せ
                DataUpdateForm.Err err = PRSCheck_USB();
                // A CombyRS485 answer still runs detection and fills the labels, but
                // DialogShowForUSB stops the handler before the image is loaded.
                if (err == DataUpdateForm.Err.CombyRS485)
                {
                    strList = Resources.msg179;
                    MessageBox.Show(strList, Text, MessageBoxButtons.OK);
                    DialogShowForUSB = true;
                }
                else if (err == DataUpdateForm.Err.NoSupportPRS)
                {
                    // NoSupportPRS ends here with the write button disabled.
                    strList = Resources.msg188;
                    MessageBox.Show(strList, Text, MessageBoxButtons.OK);
                    this.WriteBtn.Enabled = false;
                    this.VerUpBtnBusyFlg = false;
                    return;
                }

                // _QTC1Version follows the query result: the read text on success, null on
                // failure.
                if (_task.Sendcomm.QTC1VersionChk(1) == (int)TaskMgr.QTC1VersionCheck._OK)
                {
                    QTC1VerDispFlgFW = true;

                    _QTC1Version = _task.RD_VER_number_text;
                }
                else
                {
                    QTC1VerDispFlgFW = false;

                    _QTC1Version = null;
                }



                // Detection runs for NoError and CombyRS485; any other answer blanks the model and
                // update labels.
                if (err == DataUpdateForm.Err.NoError || err == DataUpdateForm.Err.CombyRS485)
                {
                    //機種情報の変更
                    if (this._task.QTCType_FWUpdate != QTC1Device._QTCR && this._task.QTCType_FWUpdate != QTC1Device._QHM)
                    {
                        // Revision rules as in CheckPRSThenGotoBootMode, tested here on
                        // _QTC1Version, which is null after a failed version query.
                        if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                        {
                            List<string> QAMVerText = new List<string>() { "0001", "0002" };

                            if (!QAMVerText.Contains(this._QTC1Version))
                            {
                                // E.g. a QAM at "0003" selects revision 01 and its update version
                                // string.
                                this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer01;
                                if (this._task.UpdateVerNoStr_QAM_HardWare01 != null)
                                {
                                    FWversionText = this._task.UpdateVerNoStr_QAM_HardWare01;
                                }
                                else
                                {
                                    FWversionText = "";
                                }
                            }
                            else
                            {
                                this._task.QTCHardVer = QTC1_4HardVer._QAMHardVer00;
                                if (this._task.UpdateVerNoStr_QAM != null)
                                {
                                    FWversionText = this._task.UpdateVerNoStr_QAM;
                                }
                                else
                                {
                                    FWversionText = "";
                                }
                            }
                        }
                        else
                        {
                            //QTC1-2の確認
                            err = QTC4or2Check();
                            // A null version selects revision 00; e.g. "0210" or above selects
                            // revision 01.
                            if (this._QTC1Version != null && API.ConvHexToInt("0210") <= API.ConvHexToInt(this._QTC1Version))
                            {
                                this._task.QTCHardVer = QTC1_4HardVer._HardVer01;
                                if (this._task.UpdateVerNoStr_HardWare01 != null)
                                {
                                    FWversionText = this._task.UpdateVerNoStr_HardWare01;
                                }
                                else
                                {
                                    FWversionText = "";
                                }
                            }
                            else
                            {
                                this._task.QTCHardVer = QTC1_4HardVer._HardVer00;
                                if (this._task.UpdateVerNoStr != null)
                                {
                                    FWversionText = this._task.UpdateVerNoStr;
                                }
                                else
                                {
                                    FWversionText = "";
                                }
                            }
                        }
                    }

                    // Labels per model: QTC1-R and QHM show their own update version, the others
                    // the text chosen above.
                    switch (_task.QTCType_FWUpdate)
                    {
                        case QTC1Device._QTCR:
                            lblQTCTypeText.Text = "QTC1-R";
                            ////機種情報の変更
                            if (this._task.UpdateVerNoStr_QTCR != null)
                            {
                                lblNewVerText.Text = this._task.UpdateVerNoStr_QTCR;
                            }
                            else
                            {
                                lblNewVerText.Text = "";
                            }
                            break;

                        case QTC1Device._QAM:
                            lblQTCTypeText.Text = "QAM1-4";
                            lblNewVerText.Text = FWversionText;
                            break;

                        case QTC1Device._QHM:
                            lblQTCTypeText.Text = "QHM1";
                            ////機種情報の変更
                            if (this._task.UpdateVerNoStr_QHM != null)
                            {
                                lblNewVerText.Text = this._task.UpdateVerNoStr_QHM;
                            }
                            else
                            {
                                lblNewVerText.Text = "";
                            }
                            break;

                        case QTC1Device._QTC2:
                            lblQTCTypeText.Text = "QTC1-2";
                            lblNewVerText.Text = FWversionText;
                            break;

                        default:
                            lblQTCTypeText.Text = "QTC1-4";
                            lblNewVerText.Text = FWversionText;
                            break;
                    }
                }
                else
                {
                    lblQTCTypeText.Text = "";
                    lblNewVerText.Text = "";
                }

                if (_task.QTCCom != null)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }

                // Same V-format as MainForm_Load, here taken from _task.RD_VER_number_text.
                if (QTC1VerDispFlgFW)
                {
                    if (API.Mid(_task.RD_VER_number_text, 1, 1) == "0")
                    {
                        //先頭が０の場合はいらない
                        lblNowVerText.Text = "V" + API.Mid(_task.RD_VER_number_text, 2, 1) + "." + API.Right("00" + API.Right(_task.RD_VER_number_text, 2), 2);
                    }
                    else
                    {
                        lblNowVerText.Text = "V" + API.Mid(_task.RD_VER_number_text, 1, 2) + "." + API.Right("00" + API.Right(_task.RD_VER_number_text, 2), 2);
                    }
                }
                else
                {
                    // Without a version only restart mode goes on, with the write button enabled
                    // at once; otherwise the no-answer message ends the handler.
                    _QTC1Version = null;

                    lblNowVerText.Text = "";

                    WriteBtn.Enabled = false;
                    if (Restart.Visible && Restart.Checked)
                    {
                        WriteBtn.Enabled = true;
                    }
                    else
                    {
                        string MB_TEXT;


                        MB_TEXT = Resources.msg165;

                        MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                        VerUpBtnBusyFlg = false;
                        return;
                    }
                }


                //更新が必要かどうかの確認
                if (QTC1VerDispFlgFW)
                {
                    // Up-to-date check: the handler stops with msg163 when the version is at or
                    // above a per-model threshold (hex): QTC1-R 0002, QAM revision 01 0003, QAM
                    // revision 00 0002, QHM 0100, QTC1-4/QTC1-2 revision 01 0211, revision 00
                    // 0201. VersionCheck expects exactly these values after a write, so both
                    // places change together. E.g. revision 00 at "0200" goes on; at "0201" it
                    // stops.
                    if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                    {
                        // A QTC1-R reporting version 0 gets its own message, msg182, before the
                        // threshold test.
                        if (_QTC1Version != null && API.ConvHexToInt(_QTC1Version) == 0)
                        {
                            string MB_TEXT;


                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg182;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                        else if (_QTC1Version != null && API.ConvHexToInt("0002") <= API.ConvHexToInt(_QTC1Version))
                        {
                            string MB_TEXT;

                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg163;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                    }

                    else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                    {
                        // QAM revision 01 uses the higher threshold; QAM revision 00 falls to the
                        // check below.
                        if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
                        {
                            if (_QTC1Version != null && API.ConvHexToInt("0003") <= API.ConvHexToInt(_QTC1Version))
                            {
                                string MB_TEXT;

                                WriteBtn.Enabled = false;

                                MB_TEXT = Resources.msg163;

                                MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                                VerUpBtnBusyFlg = false;
                                return;
                            }
                        }
                        else if (_QTC1Version != null && API.ConvHexToInt("0002") <= API.ConvHexToInt(_QTC1Version))
                        {
                            string MB_TEXT;

                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg163;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                    }

                    else if (this._task.QTCType_FWUpdate == QTC1Device._QHM)
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0100") <= API.ConvHexToInt(_QTC1Version))
                        {
                            string MB_TEXT;

                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg163;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                    }
                    else if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0211") <= API.ConvHexToInt(_QTC1Version))
                        {
                            string MB_TEXT;

                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg163;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                    }
                    else
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0201") <= API.ConvHexToInt(_QTC1Version))
                        {
                            string MB_TEXT;

                            WriteBtn.Enabled = false;

                            MB_TEXT = Resources.msg163;

                            MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);

                            VerUpBtnBusyFlg = false;
                            return;
                        }
                    }
                }
                else
                {
                    //書き込み失敗時の再書き込みモードではブートモードの機器を探す
                    if (Restart.Visible && Restart.Checked)
                    {
                        // Restart mode without a version answer: the port list is re-read and each
                        // port that was not there at load is asked for its identity; the final
                        // entry is also asked when it was there at load. If that final try fails,
                        // the model info is stepped back (QTC1-R to QTC1-4, revision 01 to 00), a
                        // label refresh flagged, and the handler ends with the no-answer message.
                        strListPorts_BootBefore = SerialPort.GetPortNames();

                        DataUpdateForm.Err ErrKind;
                        for (int y = 0; y < strListPorts_BootBefore.Length; y++)
                        {

                            // A NoError answer ends the scan and the handler goes on to the
                            // confirmation.
                            if (!strListPorts_SoftStart.ToList().Contains(strListPorts_BootBefore[y]))
                            {
                                ErrKind = CheckQTCNewHardware_InBootMode(strListPorts_BootBefore[y], true);
                                if (ErrKind == Err.NoError)
                                {
                                    break;
                                }

                            }

                            if (strListPorts_BootBefore.Length >= 1 && strListPorts_SoftStart.ToList().Contains(strListPorts_BootBefore[y]) && y == strListPorts_BootBefore.Length - 1)
                            {
                                ErrKind = CheckQTCNewHardware_InBootMode(strListPorts_BootBefore[y], true);
                                if (ErrKind == Err.NoError)
                                {
                                    break;
                                }
                                else
                                {
                                    //機種情報の変更
                                    if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                                    {
                                        // The stepped-back model is what the loader below would
                                        // pick on a later run; ChangeQTCInforText refreshes the
                                        // labels from it.
                                        this._task.QTCType_FWUpdate = QTC1Device._QTC4;
                                        this._task.NeedChangeInforQTCType = true;
                                    }
                                    else if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                                    {
                                        this._task.QTCHardVer = QTC1_4HardVer._HardVer00;
                                        this._task.NeedChangeInforQTCType = true;
                                    }

                                    string MB_TEXT;

                                    MB_TEXT = Resources.msg165;

                                    MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);
                                    WriteBtn.Enabled = false;
                                    VerUpBtnBusyFlg = false;


                                    return;

                                }
                            }
                        }
                    }
                    else
                    {
                        string MB_TEXT;

                        MB_TEXT = Resources.msg165;

                        MessageBox.Show(MB_TEXT, Resources.msg000, MessageBoxButtons.OK);
                        WriteBtn.Enabled = false;
                        VerUpBtnBusyFlg = false;
                        return;
                    }
                }

                // Stops here after a CombyRS485 answer, once the labels have been filled.
                if (DialogShowForUSB)
                {
                    this.WriteBtn.Enabled = false;
                    this.VerUpBtnBusyFlg = false;
                    return;
                }

                string Text1;


                Text1 = Resources.msg162;

                // Nothing is loaded unless the user confirms.
                System.Windows.Forms.DialogResult ret = MessageBox.Show(Text1, Resources.msg000, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == System.Windows.Forms.DialogResult.No)
                {
                    //NOボタンが押されたら終了
                    WriteBtn.Enabled = false;
                    VerUpBtnBusyFlg = false;
                    return;
                }
                else
                {
                    // The log is cleared so it shows only this load's messages.
                    this.NowDataShow.Clear();

                    // Cleared before the loader runs, so the wait below ends only when this load
                    // signals completion.
                    ReadFileEndFlag = false;

                    //処理読み込みを動作させる
                    if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                    {
                        SetWriteFile_QTCR();
                    }
                    else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                    {
                        if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
                        {
                            SetWriteFile_QAM_HardWare01();
                        }
                         else
                        {
                            SetWriteFile_QAM();
                        }
                    }
                    else if (this._task.QTCType_FWUpdate == QTC1Device._QHM)
                    {
                        SetWriteFile_QHM();
                    }
                    else if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                    {
                        SetWriteFile_QTC42_HardWare01();
                    }
                    else
                    {
                        SetWriteFile();
                    }

                    // Busy-waits in 50 ms steps, pumping messages so the UI stays responsive while
                    // Analys runs; VerUpBtnBusyFlg keeps a second click out.
                    while (!ReadFileEndFlag)
                    {
                        Thread.Sleep(50);
                        Application.DoEvents();

                    }


                    // A failed load leaves the write button disabled and QTCFWFileRead unchanged.
                    if (!ReadFileOKFlag)
                    {
                        WriteBtn.Enabled = false;
                    }
                    else
                    {
                        // Records which image kind was loaded. CheckPRSThenGotoBootMode and
                        // ChangeQTCInforText compare the device against this value before any
                        // write.
                        if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                        {
                            this._task.QTCFWFileRead = QTCTypeFWFileRead._QTCR_HardVer01;
                        }
                        else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                        {
                            if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
                            {
                                this._task.QTCFWFileRead = QTCTypeFWFileRead._QAM_HardVer01;
                            }
                            else
                            {
                                this._task.QTCFWFileRead = QTCTypeFWFileRead._QAM_HardVer00;
                            }
                        }
                        else if (this._task.QTCType_FWUpdate == QTC1Device._QHM)
                        {
                            this._task.QTCFWFileRead = QTCTypeFWFileRead._QHM_HardVer01;
                        }
                        else if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                        {
                            this._task.QTCFWFileRead = QTCTypeFWFileRead._QTC42_HardVer01;
                        }
                        else
                        {
                            this._task.QTCFWFileRead = QTCTypeFWFileRead._QTC42_HardVer00;
                        }
                        WriteBtn.Enabled = true;
                    }
                    VerUpBtnBusyFlg = false;
                }
            }
            catch
            {
                VerUpBtnBusyFlg = false;
            }

        }

        private void FileSavebtn_Click(object sender, EventArgs e)
        {
            // Lets the user save the current settings to a .dat file through
            // _task.DatFileSaveProc. Start folder and file-name prefix follow _task.QTCType, any
            // unlisted type using the QTC1-4 ones.
            SaveFileDialog objDialog = new SaveFileDialog();

            // Each model's settings folder is created when it does not exist, so the dialog always
            // opens in an existing folder.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    if (!Directory.Exists(_task.SetDataDir_QTC2))
                    {
                        Directory.CreateDirectory(_task.SetDataDir_QTC2);
                    }
                    objDialog.InitialDirectory = _task.SetDataDir_QTC2;
                    break;

                case QTC1Device._QTCR:
                    if (!Directory.Exists(_task.SetDataDir_QTCR))
                    {
                        Directory.CreateDirectory(_task.SetDataDir_QTCR);
                    }
                    objDialog.InitialDirectory = _task.SetDataDir_QTCR;
                    break;

                case QTC1Device._QAM:
                    if (!Directory.Exists(_task.SetDataDir_QAM))
                    {
                        Directory.CreateDirectory(_task.SetDataDir_QAM);
                    }
                    objDialog.InitialDirectory = _task.SetDataDir_QAM;
                    break;
                case QTC1Device._QHM:
                    if (!Directory.Exists(_task.SetDataDir_QHM))
                    {
                        Directory.CreateDirectory(_task.SetDataDir_QHM);
                    }
                    objDialog.InitialDirectory = _task.SetDataDir_QHM;
                    break;
                default:
                    if (!Directory.Exists(_task.SetDataDir))
                    {
                        Directory.CreateDirectory(_task.SetDataDir);
                    }
                    objDialog.InitialDirectory = _task.SetDataDir;
                    break;
            }
            // The filter and default extension keep the saved name ending in .dat.
            objDialog.Filter = "*.dat(Data file)" + "|" + "*.dat";
            objDialog.DefaultExt = "dat";
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    objDialog.FileName = "QTC1_2_";
                    break;
                case QTC1Device._QTCR:
                    objDialog.FileName = "QTC1_R_";
                    break;
                case QTC1Device._QAM:
                    objDialog.FileName = "QAM1_4_";
                    break;
                case QTC1Device._QHM:
                    objDialog.FileName = "QHM1_";
                    break;
                default:
                    objDialog.FileName = "QTC1_4_";
                    break;
            }
            // The suggested name ends in the current time parts joined by underscores without zero
            // padding, e.g. hour 9, minute 5, second 3 give "_9_5_3.dat".
            objDialog.FileName = objDialog.FileName + String.Format("{0}_{1}_{2}_{3}_{4}_{5}.dat", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            objDialog.RestoreDirectory = true;

            // A cancelled dialog saves nothing.
            System.Windows.Forms.DialogResult Ret = objDialog.ShowDialog();
            if (Ret != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            _task.DatFileSaveProc(objDialog.FileName);
            return;

        }

        private void txbPRS_KeyPress(object sender, KeyPressEventArgs e)
        {
            //入力されたキーが数値か制御キーでなければイベント処理をキャンセルする
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


        private void txbPRS_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release: the restart checkbox is shown only while the text
            // equals one of the four parameter numbers held by _task. Hiding it does not untick
            // it.
            if (this.txbPRS.Text == _task.QTCPRSNo.ToString() ||
                this.txbPRS.Text == _task.QTCPRSNo_R.ToString() ||
                this.txbPRS.Text == _task.QTCPRSNo_QAM.ToString() ||
                this.txbPRS.Text == _task.QTCPRSNo_QHM.ToString())
            {
                Restart.Visible = true;
            }
            else
            {
                Restart.Visible = false;
            }
        }

        #region Analys関係

        protected void SetWriteFile_QTCR()
        {
            // Same resolution and copy as SetWriteFile, for the QTC1-R image: folder "QTC1_R
            // Software" with UpdateVerNoStr_QTCR and UpdateVerHexFile_QTCR.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QTC1_R Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QTC1_R Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }

                //アップデート先ファイル格納ディレクトリにフォルダを作成します
                if (_task.UpdateVerNoStr_QTCR != null && _task.UpdateVerHexFile_QTCR != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr_QTCR);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile_QTCR);
                    WriteFileName = UpData;

                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QTC1_R Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //フォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr_QTCR);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile_QTCR);
                        if (!File.Exists(ExPath))
                        {
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    HexFileAnalize.Start();
                }
                else
                {
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }
        protected void SetWriteFile_QAM()
        {
            // Same resolution and copy as SetWriteFile, for the QAM hardware revision 00 image:
            // folder "QAM1 Software" with UpdateVerNoStr_QAM and UpdateVerHexFile_QAM.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QAM1 Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QAM1 Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }

                //アップデート先ファイル格納ディレクトリにフォルダを作成します
                if (_task.UpdateVerNoStr_QAM != null && _task.UpdateVerHexFile_QAM != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr_QAM);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile_QAM);
                    WriteFileName = UpData;

                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QAM1 Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //フォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr_QAM);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile_QAM);
                        if (!File.Exists(ExPath))
                        {
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    HexFileAnalize.Start();
                }
                else
                {
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }

        protected void SetWriteFile_QHM()
        {
            // Same resolution and copy as SetWriteFile, for the QHM image: folder "QHM1 Software"
            // with UpdateVerNoStr_QHM and UpdateVerHexFile_QHM.
            try
            {
                if (ReadNow)
                {
                    //読み込み中のスレッドに処理中止のリクエストを出します
                    HexFileAnalize.Abort();
                }

                //Hexの解析情報をクリアします
                this.Hex.clearParseInfo();

                //ユーザのアプリケーションデータフォルダを取得
                string appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                //会社フォルダを取得
                string TelrelorDataDir = System.IO.Path.Combine(appData, "TALVILIO LORBEVIO");
                //Version
                string TelrelorV208 = System.IO.Path.Combine(TelrelorDataDir, "TELRELOR-QTC101M_V208");
                //QHM1 Software
                string strFolder = System.IO.Path.Combine(TelrelorV208, "QHM1 Software");
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }

                //アップデート先ファイル格納ディレクトリにフォルダを作成します
                if (_task.UpdateVerNoStr_QHM != null && _task.UpdateVerHexFile_QHM != null)
                {
                    string strDataFolder;
                    strDataFolder = System.IO.Path.Combine(strFolder, _task.UpdateVerNoStr_QHM);
                    if (!Directory.Exists(strDataFolder))
                    {
                        Directory.CreateDirectory(strDataFolder);
                    }

                    //指定ファイルをアップデート先ファイル格納ディレクトリにコピーします
                    string UpData = System.IO.Path.Combine(strDataFolder, _task.UpdateVerHexFile_QHM);
                    WriteFileName = UpData;

                    if (!File.Exists(WriteFileName))
                    {
                        //コピー先が存在しない場合は、実行ファイルと同階層にデータがあるか探しにいく
                        string ExPath = System.IO.Path.Combine(Application.StartupPath, "QHM1 Software");

                        if (!Directory.Exists(ExPath))
                        {
                            //フォルダーがない場合、作成する
                            Directory.CreateDirectory(ExPath);
                        }

                        string FolderPath = System.IO.Path.Combine(ExPath, _task.UpdateVerNoStr_QHM);
                        if (!Directory.Exists(FolderPath))
                        {
                            //バージョンフォルダーがない場合、作成する
                            Directory.CreateDirectory(FolderPath);
                        }

                        ExPath = System.IO.Path.Combine(FolderPath, _task.UpdateVerHexFile_QHM);
                        if (!File.Exists(ExPath))
                        {
                            ReadFileEndFlag = true;
                            WriteBtn.Enabled = false;
                            ReadFileOKFlag = false;
                            AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                            return;
                        }
                        else //ファイルがあった場合、コピーしてしまい次の処理に
                        {
                            File.Copy(ExPath, WriteFileName, true);

                            if (!File.Exists(WriteFileName))
                            {
                                ReadFileEndFlag = true;
                                WriteBtn.Enabled = false;
                                ReadFileOKFlag = false;
                                AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                                return;
                            }
                        }
                    }

                    //読み込みの開始
                    HexFileAnalize = new Thread(Analys);
                    HexFileAnalize.Start();
                }
                else
                {
                    ReadFileEndFlag = true;
                    WriteBtn.Enabled = false;
                    ReadFileOKFlag = false;
                    AddMessage(ErrComment[(int)DataUpdateForm.Err.Hex_File_NoExist]);
                    return;
                }
            }
            catch (Exception)
            {
                ReadFileEndFlag = true;
                ReadFileOKFlag = false;
            }
        }

        #endregion

        #region プログレスバー　ラベル　TextBox
        private void UpdateQTCInforText(string text)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {

                // The else branch keeps the label from being written on the worker thread after
                // Invoke returns.
                ChangeInforText d = new ChangeInforText(UpdateQTCInforText);
                this.Invoke(d, new object[] { text });
            }

            else
            {
                lblQTCTypeText.Text = text;
            }
        }

        private void UpdateNowVerInforText(string text)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {

                ChangeNowVerInfor d = new ChangeNowVerInfor(UpdateNowVerInforText);
                this.Invoke(d, new object[] { text });
            }

            else
            {
                lblNowVerText.Text = text;
            }
        }

        private void UpdateNewVerInforText(string text)
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {

                ChangeNewVerInfor d = new ChangeNewVerInfor(UpdateNewVerInforText);
                this.Invoke(d, new object[] { text });
            }

            else
            {
                lblNewVerText.Text = text;
            }
        }


        //機種が異なります。処理を終了します。
        private void OutputMsgBox_DifferenceQTCType()
        {
            //スレッド間通信を使わないとならない理由
            //フォームのスレッドから「このスレッド以外は操作できない」が出るため
            if (this.InvokeRequired)
            {
                TypeErrMsg d = new TypeErrMsg(OutputMsgBox_DifferenceQTCType);
                this.Invoke(d, new object[] {});
                return;
            }

            //書き込み失敗のメッセージボックスを出します
            this.toolstrip.Text = Resources.DataUpdate_ToolStriptext_02;
            System.Windows.Forms.MessageBox.Show(Resources.msg172,
                                                Resources.msg000);

            //ポートをクローズ
            _task.QTCCom.PortClose();

            // Model-mismatch end of run: same close and re-enable as OutputMsgBox, except the
            // write button stays disabled, so a new version-up run is needed before writing again.
            WriteBtn.Enabled = false;
            WritingFlg = false;
            Restart.Enabled = true;
            grbNowVer.Enabled = true;
            grbNewVer.Enabled = true;
            grbQTCType.Enabled = true;
            VerUpbtn.Enabled = true;
            FileSavebtn.Enabled = true;
            txbPRS.Enabled = true;
            grbQTCType.Enabled = true;
        }
        #endregion



        #region バージョンチェック関係
        private DataUpdateForm.Err VersionCheck()
        {
            try
            {
                // Post-write version check. Any answer but _OK clears _QTC1Version; a timeout
                // returns No_Response, the rest Err.Error. An _OK answer must then equal exactly
                // the per-model value (hex): QTC1-R 0002, QAM revision 01 0003, QAM revision 00
                // 0002, QHM 0100, QTC1-4/QTC1-2 revision 01 0211, revision 00 0201. E.g. a
                // revision 01 board reading "0210" returns Err.Error.
                switch (_task.Sendcomm.QTC1VersionChk(1))
                {
                    case (int)TaskMgr.QTC1VersionCheck._ERR:
                        _QTC1Version = null;
                        return DataUpdateForm.Err.Error;

                    case (int)TaskMgr.QTC1VersionCheck._OTHER:
                        _QTC1Version = null;
                        return DataUpdateForm.Err.Error;
                    case (int)TaskMgr.QTC1VersionCheck._OK:
                        _QTC1Version = _task.RD_VER_number_text;
                        break;

                    case (int)TaskMgr.QTC1VersionCheck._TIMEOUT:
                        _QTC1Version = null;

                        return DataUpdateForm.Err.No_Response;
                    default:
                        _QTC1Version = null;
                    return DataUpdateForm.Err.Error;
                }

                if (_task.QTCType_FWUpdate == QTC1Device._QTCR)
                {
                    if (_QTC1Version != null && API.ConvHexToInt("0002") == API.ConvHexToInt(_QTC1Version))
                    {
                        return DataUpdateForm.Err.NoError;
                    }
                    return DataUpdateForm.Err.Error;
                }
                else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                {
                    if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0003") == API.ConvHexToInt(_QTC1Version))
                        {
                            return DataUpdateForm.Err.NoError;
                        }
                        return DataUpdateForm.Err.Error;
                    }
                    else
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0002") == API.ConvHexToInt(_QTC1Version))
                        {
                            return DataUpdateForm.Err.NoError;
                        }
                        return DataUpdateForm.Err.Error;
                    }
                }
                else if (_task.QTCType_FWUpdate == QTC1Device._QHM)
                {
                    if (_QTC1Version != null && API.ConvHexToInt("0100") == API.ConvHexToInt(_QTC1Version))
                    {
                        return DataUpdateForm.Err.NoError;
                    }
                    return DataUpdateForm.Err.Error;
                }
                else
                {
                    if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0211") == API.ConvHexToInt(_QTC1Version))
                        {
                            return DataUpdateForm.Err.NoError;
                        }
                        return DataUpdateForm.Err.Error;
                    }
                    else
                    {
                        if (_QTC1Version != null && API.ConvHexToInt("0201") == API.ConvHexToInt(_QTC1Version))
                        {
                            return DataUpdateForm.Err.NoError;
                        }
                        return DataUpdateForm.Err.Error;
                    }
                }
            }
            catch
            {
                return DataUpdateForm.Err.Error;
            }

        }


        private void UpdateNewVertext()
        {
            //ハードウェアバージョンに合わせて最新バージョンを表示する
            if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
            {
                // Update-version label by hardware revision alone: revision 01, QAM revision 01
                // and QAM revision 00 have their own strings, any other revision uses
                // UpdateVerNoStr, and a null string shows empty.
                if (this._task.UpdateVerNoStr_HardWare01 != null)
                {
                    UpdateNewVerInforText(this._task.UpdateVerNoStr_HardWare01);
                }
                else
                {
                    UpdateNewVerInforText("");
                }
            }
            else if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
            {
                if (this._task.UpdateVerNoStr_QAM_HardWare01 != null)
                {
                    UpdateNewVerInforText(this._task.UpdateVerNoStr_QAM_HardWare01);
                }
                else
                {
                    UpdateNewVerInforText("");
                }
            }
            else if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer00)
            {
                if (this._task.UpdateVerNoStr_QAM != null)
                {
                    UpdateNewVerInforText(this._task.UpdateVerNoStr_QAM);
                }
                else
                {
                    UpdateNewVerInforText("");
                }
            }
            else
            {
                if (this._task.UpdateVerNoStr != null)
                {
                    UpdateNewVerInforText(this._task.UpdateVerNoStr);
                }
                else
                {
                    UpdateNewVerInforText("");
                }
            }
        }

        private DataUpdateForm.Err ChangeQTCInforText()
        {
            //機種情報の変更が不要な場合と、機種と読み込んだファイルが一致している場合は戻り値　OK
            DataUpdateForm.Err RetErr = DataUpdateForm.Err.NoError;

            // Does nothing and returns NoError unless CheckQTCNewHardware_InBootMode or
            // VerUpbtn_Click flagged a model change. Then it refreshes the model and update
            // labels, clears the flag, and checks the loaded image kind against model and
            // revision; a mismatch blanks the current-version label, shows the mismatch box and
            // returns Err.Error.
            if (_task.NeedChangeInforQTCType)
            {
                //機種情報の変更
                try
                {
                    // Labels are refreshed through the Invoke helpers, since this runs on the
                    // write thread.
                    switch (this._task.QTCType_FWUpdate)
                    {
                        case QTC1Device._QTC2:
                            UpdateQTCInforText("QTC1-2");
                            UpdateNewVertext();
                            break;

                        case QTC1Device._QTCR:
                            UpdateQTCInforText("QTC1-R");
                            if (this._task.UpdateVerNoStr_QTCR != null)
                            {
                                UpdateNewVerInforText(this._task.UpdateVerNoStr_QTCR);
                            }
                            else
                            {
                                UpdateNewVerInforText("");
                            }
                            break;

                        // The QAM label shows the QAM revision 00 update version string.
                        case QTC1Device._QAM:
                            UpdateQTCInforText("QAM1-4");
                            if (this._task.UpdateVerNoStr_QAM != null)
                            {
                                UpdateNewVerInforText(this._task.UpdateVerNoStr_QAM);
                            }
                            else
                            {
                                UpdateNewVerInforText("");
                            }
                            break;
                        case QTC1Device._QHM:
                            UpdateQTCInforText("QHM1");
                            if (this._task.UpdateVerNoStr_QHM != null)
                            {
                                UpdateNewVerInforText(this._task.UpdateVerNoStr_QHM);
                            }
                            else
                            {
                                UpdateNewVerInforText("");
                            }
                            break;

                        default:
                            UpdateQTCInforText("QTC1-4");
                            UpdateNewVertext();
                            break;
                    }
                    // Cleared before the image check, so a later call does nothing until a new
                    // model change is flagged.
                    _task.NeedChangeInforQTCType = false;

                    // 機種情報が取れた場合、読み込んだファイルの機種を判定する。
                    if (this._task.QTCType_FWUpdate == QTC1Device._QTCR)
                    {
                        //機種が一致していない場合（異常）
                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTCR_HardVer01)
                        {
                            UpdateNowVerInforText("");

                            OutputMsgBox_DifferenceQTCType();
                            RetErr = DataUpdateForm.Err.Error;
                            return RetErr;
                        }
                    }
                    else if (this._task.QTCType_FWUpdate == QTC1Device._QHM)
                    {
                        //機種が一致していない場合（異常）
                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QHM_HardVer01)
                        {
                            UpdateNowVerInforText("");

                            OutputMsgBox_DifferenceQTCType();
                            RetErr = DataUpdateForm.Err.Error;
                            return RetErr;
                        }
                    }
                    else if (this._task.QTCType_FWUpdate == QTC1Device._QAM)
                    {
                        // QAM images are told apart by revision, like the QTC1-4/QTC1-2 images
                        // below.
                        if (this._task.QTCHardVer == QTC1_4HardVer._QAMHardVer01)
                        {
                            //機種が一致していない場合（異常）
                            if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QAM_HardVer01)
                            {
                                UpdateNowVerInforText("");

                                OutputMsgBox_DifferenceQTCType();
                                RetErr = DataUpdateForm.Err.Error;
                                return RetErr;
                            }
                        }
                        else
                        {
                            //機種が一致していない場合（異常）
                            if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QAM_HardVer00)
                            {
                                UpdateNowVerInforText("");

                                OutputMsgBox_DifferenceQTCType();
                                RetErr = DataUpdateForm.Err.Error;
                                return RetErr;
                            }
                        }
                    }
                    else if (this._task.QTCHardVer == QTC1_4HardVer._HardVer01)
                    {
                        //機種が一致していない場合（異常）
                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTC42_HardVer01)
                        {
                            UpdateNowVerInforText("");

                            OutputMsgBox_DifferenceQTCType();
                            RetErr = DataUpdateForm.Err.Error;
                            return RetErr;
                        }
                    }
                    else
                    {
                        //機種が一致していない場合（異常）
                        if (this._task.QTCFWFileRead != QTCTypeFWFileRead._QTC42_HardVer00)
                        {
                            UpdateNowVerInforText("");

                            OutputMsgBox_DifferenceQTCType();
                            RetErr = DataUpdateForm.Err.Error;
                            return RetErr;
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception counts as a mismatch-free failure: Err.Error with no message
                    // box.
                    RetErr = DataUpdateForm.Err.Error;
                    return RetErr;

                }
                RetErr = DataUpdateForm.Err.NoError;
                return RetErr;
            }
            else
            {
                RetErr = DataUpdateForm.Err.NoError;
                return RetErr;
            }
        }
        #endregion

        #region デリゲート・列挙定義
        /// プログレスバーのデリゲート
        private delegate void AddBar(int value);

        /// 「OK」文字列を挿入するデリゲート
        private delegate void Msgok();

        /// メッセージ追加のデリゲート
        private delegate void AddMsg(string message);

        /// エラー情報のデリゲート
        private delegate void ErrMsg(Err ErrNo);

        /// 機種違いのデリゲート
        private delegate void TypeErrMsg();

        /// 機種表示変更時のデリゲート
        private delegate void ChangeInforText(string text);

        /// 現行バージョン表示変更時のデリゲート
        private delegate void ChangeNowVerInfor(string text);

        /// 最新バージョン表示変更時のデリゲート
        private delegate void ChangeNewVerInfor(string text);

        /// <summary>
        /// Result codes of the steps. Their int values index ErrComment, so members and log texts
        /// stay in the same order.
        /// </summary>
        private enum Err
        {
            NoError = 0,
            Write_Complete,
            Hex_File_Read_OK,
            Hex_File_Read_err,
            Port_Open_Disable,
            No_Response,
            PRS_No_Disable,
            Reset_Disable,
            Flash_Clear_Disable,
            Flash_Write_Disable,
            Checksum_Write_Disable,
            GouzuSend_ReSendRequest,
            DataSend_ErrorEnd,
            DataSend_OK,
            DataSend_Erasing,
            DataSend_Writing,
            DataSend_Error,
            CheckSumSend_OK,
            CheckSumSend_Error,
            CheckSumSend_ReceiveByteNo_Error,
            Hex_File_NoExist,
            ControlProhibi_Error,
            Error,
            CombyRS485,
            NoSupportPRS,
        }

        /// <summary>
        /// Indexes ShowMesBox; member order matches that array.
        /// </summary>
        enum MBox
        {
            Complete,
            Failure,
            Failure_NeedCheck,
        }


        /// <summary>
        /// OK_End is the zero value, so SumSend_ReplySts reads OK_End until UpdateSumSend first
        /// assigns it.
        /// </summary>
        enum CheckSumSend_ReplyStatus
        {
            OK_End,
            Sum_Error,
            ReceiveByteNo_Error,
            Other_Error,
        }

        enum DataSend_ReplyStatus
        {
            Erasing,
            Writing,
            Error,
            OK
        }
        #endregion
    }
}
