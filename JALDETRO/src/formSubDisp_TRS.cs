/*
 * Runs the device transfer dialog: Send writes the edited settings to the connected device,
 * Receive and Connect read the device's settings, Stop aborts a running transfer, and End closes
 * the port and hides the form. Send passes CheckTypeQTCToDownload, then download stages the data
 * and starts a ThreadWrite whose OnComplete lands in _writeThread_OnComplete. Receive passes
 * CheckTypeQTCToUpload and calls upload with all true, ending in _readThread_OnComplete, while
 * Connect calls upload with all false, ending in _intreadThread_OnComplete. Port, status flags and
 * data dictionaries all live in the shared TaskMgr, and tmRefresh polls the thread fields until
 * both are null, then hides the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using JALDETRO.Properties;

namespace JALDETRO
{
    /// <summary>
    /// フォームサブ表示：オンライン通信情報
    /// </summary>
    public partial class formSubDisp_TRS : Form
    {
        /// <summary>
        /// Shared state passed in by the constructor; every port, status and data change made here
        /// goes through it, so other screens see the results.
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// Non-null only while a write runs; tmRefresh, btnSTOP_Click and the completion handler
        /// all test or clear it, and the handler's setting it to null is what lets the timer end
        /// the transfer.
        /// </summary>
        private ThreadWrite _writeThread;
        /// <summary>
        /// Non-null only while a read runs; upload attaches one of two completion handlers to it,
        /// so the code that aborts it detaches both.
        /// </summary>
        private ThreadRead _readThread;
        /// <summary>
        /// Device number captured from _task.OCK.ConnectNo when a transfer starts, so the
        /// completion handlers act on the same number the thread was given.
        /// </summary>
        private int _nTargetEqNo;

        /// <summary>
        /// When true, FormClosing lets the close proceed; otherwise the close is cancelled and the
        /// form is only hidden, so the instance can be shown again.
        /// </summary>
        private bool _bEndFlag = false;			//ウィンドウを破棄するフラグ

        /// <summary>
        /// Copied from the _menuFlg argument by download and upload and read by the completion
        /// handlers; the buttons on this form always pass false, which sends a successful transfer
        /// on toward online.
        /// </summary>
        private bool MenuFlg;

        /// <summary>
        /// ウィンドウを破棄するか
        /// </summary>
        public bool EndFlag
        {
            // Write-only; nothing in this form sets it, so the only way to let a close through is
            // from outside.
            set { _bEndFlag = value; }
        }
        /// <summary>
        /// 言語リソース設定
        /// </summary>
        private void InitLang_formSubDisp_TRS()
        {
            Text = Resources.Main_033_onlineoffline;
            btnEND.Text = Resources.SubDisp_TRS_001_btnEND;
            btnReci.Text = Resources.SubDisp_TRS_002_btnReci;
            btnSend.Text = Resources.SubDisp_TRS_003_btnSend;
            btnSTOP.Text = Resources.SubDisp_TRS_004_btnSTOP;
            btnConnect.Text = Resources.SubDisp_TRS_006_btnConnect;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public formSubDisp_TRS(TaskMgr task)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons do not exist before it and
            // their designer texts would otherwise stay in place.
            InitLang_formSubDisp_TRS();     //言語リソース設定

            _task = task;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void formSubDisp_TRS_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// フォームが閉じられる時の処理を行う。
        /// </summary>
        private void formSubDisp_TRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With the end flag set, the close proceeds normally and the form is disposed.
            if (_bEndFlag)
            {
                return;
            }

            // フォームが閉じられる時の全体処理
            e.Cancel = true;

            // Only while not offline does the close button shut an open port; when offline the
            // port is left as it is, unlike btnEND_Click, which closes it in either state.
            if (_task.OnlineStat != OnlineStatus._Offline)
            {
                if (_task.QTCCom != null)
                {
                    if (_task.ComPortOpen)
                    {
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                    }
                }
            }

            // Hiding keeps the instance and its thread fields alive for the next show.
            this.Hide();
        }

        /// <summary>
        /// ＥＮＤボタン処理
        /// </summary>
        private void btnEND_Click(object sender, EventArgs e)
        {
            // Closes the port if it is open, whatever the online status, before hiding.
            if (_task.QTCCom != null)
            {
                if (_task.ComPortOpen)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
            }
            this.Hide();
 
        }

        /// <summary>
        /// ［送る］ボタン処理
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The check hides the form itself when it fails, so here a false result simply means
            // nothing is sent.
            bool bTypeEqual = CheckTypeQTCToDownload();
            if (bTypeEqual == true)
            {
                download(false);
            }
        }

        /// <summary>
        /// 起動がＯnline時、QTC：入力タイプと操作説明書。QTC-R規格は同じの処理
        /// </summary>
        internal bool CheckTypeQTCToDownload()
        {
            bool result = false;
            // The result picks the case: 0 and any value other than 1 or 2 show msg043, 1 shows
            // msg160 and closes the port, and 2 goes on to compare the device type.
            int checkCommErrInOFFLINING = _task.Sendcomm.ConnectChk_WhenOfflining(999);
            switch (checkCommErrInOFFLINING)
            {
                case 0:
                    MessageBox.Show(Resources.msg043, Resources.msg000, MessageBoxButtons.OK);
                    result = false;
                    break;
                case 1:
                    MessageBox.Show(Resources.msg160, Resources.msg000, MessageBoxButtons.OK);
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                    }
                    result = false;
                    break;
                case 2:
                    // A type mismatch refuses the send outright, unlike CheckTypeQTCToUpload,
                    // which can adopt the device's type.
                    if (_task.QTCType_CheckFlg != _task.QTCType)//起動時確認　！＝　設定機器名　
                    {
                        String strMSG = Resources.msg175;
                        String strCAP = Resources.msg000;
                        MessageBox.Show(strMSG, strCAP, MessageBoxButtons.OK);
                        result = false;
                    }
                    else
                    {                       
                        result = true;
                    }
                    break;
                default:
                    MessageBox.Show(Resources.msg043, Resources.msg000, MessageBoxButtons.OK);
                    result = false;
                    break;
            }
            // Every failing case ends here: the port is closed if still open and the form hidden.
            // After case 1, ComPortOpen is already false, so the second close is skipped.
            if (result == false)
            {
                if (_task.QTCCom != null)
                {
                    if (_task.ComPortOpen)
                    {
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                    }
                }
                this.Hide();
            }
            return result;
        }
        /// <summary>
        /// 送る処理
        /// </summary>
        public void download(bool _menuFlg)
        {
            // A result of 0 or 1 aborts with a message, re-enables the main display, hides this
            // form and brings formMain forward; any other value continues the send.
            int ret = _task.Sendcomm.OptionChk(_task.OCK.ConnectNo);
            switch (ret)
            {
                case 0:
                    MessageBox.Show(Resources.msg043, Resources.msg000, MessageBoxButtons.OK);
                    _task.MainDispEnable = true;
                    this.Hide();
                    Application.OpenForms["formMain"].BringToFront();
                    return;
                case 1:
                    MessageBox.Show(Resources.msg160, Resources.msg000, MessageBoxButtons.OK);
                    _task.MainDispEnable = true;
                    this.Hide();
                    Application.OpenForms["formMain"].BringToFront();
                    return;
            }

            // Range limiting runs only when the type is neither QAM nor QHM, matches the startup
            // check, is not QTCR, and the version is FromV200 while the version check flag is
            // still its default.
            if (_task.QTCType != QTC1Device._QAM
                    && _task.QTCType != QTC1Device._QHM
                    && _task.QTCType_CheckFlg == _task.QTCType)
            {
                if (_task.QTCType != QTC1Device._QTCR)
                {
                    if ((_task.QTC42Ver == QTC1DeviceVer._QTC42_FromV200) && (_task.QTC42Ver_CheckFlg == default(QTC1DeviceVer)))
                    {
                        if (_task.CheckIfDataOverRange() == true)
                        {
                            string strMsg = Resources.msg181;
                            string strCaption = Resources.msg000;
                            DialogResult dsrepLt = MessageBox.Show(strMsg, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dsrepLt == DialogResult.No)
                            {
                                // Declining leaves the form visible with no thread started and the
                                // main display state unchanged.
                                return;
                            }
                            // Data is clamped only after the user agrees; the value conversion on
                            // the next step runs whether or not data was out of range.
                            _task.LimitDataToWrite();
                        }
                        _task.ChangePPbValueToTenPosition();
                    }
                }
            }

            //通信把握
            _task.DownloadloadComunicationError = false;
            _nTargetEqNo = _task.OCK.ConnectNo;

            // A previous write thread is detached before it is aborted, so its completion no
            // longer reaches this form's handler and cannot clear the new thread.
            if (_writeThread != null)
            {
                _writeThread.OnComplete -= _writeThread_OnComplete;

                _writeThread.WriteAbort();                //スレッドを停止
                _writeThread = null;
            }

            _writeThread = new ThreadWrite(_task);
            _writeThread.LoadingDisp = true;
            // QAM and QHM always write the full list; other types write the full list only when
            // QTC1_4CHor2CHCheck(1) is true, otherwise the two-channel list.
            if (_task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM)
            {
                _writeThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._WRITEALL, 0));
            }
            else
            {
                if (_task.Sendcomm.QTC1_4CHor2CHCheck(1) == true)
                {
                    _writeThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._WRITEALL, 0));
                }
                else
                {
                    _writeThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._WRITEALL_QTC1_2CH, 0));
                }
            }

            //エラー格納リストの初期化
            _task.ComErrorLst.KmkIndex = null;
            // Each error array is replaced with 360 fresh entries and ComErrorNo reset to 0, so
            // the error list starts empty for this transfer.
            _task.ComErrorLst.CHIndex = null;
            _task.ComErrorLst.ErrorIndex = null;
            _task.ComErrorLst.MemoStrIndex = null;
            _task.ComErrorNo = 0;
            _task.ComErrorLst.KmkIndex = new ushort[360];
            _task.ComErrorLst.CHIndex = new ushort[360];
            _task.ComErrorLst.ErrorIndex = new Ecst[360];
            _task.ComErrorLst.MemoStrIndex = new ushort[360];
            String key = "";
            int nNum, MAX;
            ushort nCom;
            ushort nHDigit;
            // For each item in the full read list, the current DataRD value is saved in
            // DataTemporary, then DataRD is overwritten from the source that RDFStat names, so the
            // write thread sends the chosen data.
            List<ComRWInf> LL = _task.GetItemList(EListType._AllRD, 0);
            for (int i = 0; i < LL.Count; i++)
            {
                nCom = LL[i].nCom;
                nHDigit = LL[i].hundredsDigit;
                nNum = LL[i].DataNo;

                // MAX is the number of consecutive command numbers to cover: DataNo itself when
                // the hundreds digit is 0, otherwise DataNo / 4, with each command expanded to
                // four keys below.
                if (LL[i].hundredsDigit == 0)
                {
                    MAX = nNum;
                }
                else
                {
                    MAX = nNum / 4;
                }
                // A DataNo of 0 means the single key built from nCom and its hundreds digit.
                if (nNum == 0)
                {
                    key = Common.GetDicKey(nCom, nHDigit); //QAM & QHM

                    _task.DataTemporary[key] = _task.DataRD[key];

                    // At most one of these four tests matches; for any other RDFStat, such as
                    // _QTCFile, DataRD keeps its value and only the DataTemporary copy is made.
                    if (_task.RDFStat == ERDFs._CopyData) _task.DataRD[key] = _task.DataCopy[key];
                    if (_task.RDFStat == ERDFs._ReadFile) _task.DataRD[key] = _task.DataRead[key];
                    if (_task.RDFStat == default(ERDFs)) _task.DataRD[key] = _task.DataDefaut[key];
                    if (_task.RDFStat == ERDFs._ScreenSettingValue) _task.DataRD[key] = _task.DataScreenSetting[key];
                }
                else
                {

                    // With a zero hundreds digit and DataNo 3 at nCom 100, keys are built for
                    // commands 100, 101 and 102 with digit 0.
                    for (ushort j = 0; j < MAX; j += 1)
                    {                      
                        if (LL[i].hundredsDigit == 0)
                        {
                            key = Common.GetDicKey((ushort)(nCom + j), nHDigit); //QAM & QHM
                            _task.DataTemporary[key] = _task.DataRD[key];
                            if (_task.RDFStat == ERDFs._CopyData) _task.DataRD[key] = _task.DataCopy[key];
                            if (_task.RDFStat == ERDFs._ReadFile) _task.DataRD[key] = _task.DataRead[key];
                            if (_task.RDFStat == default(ERDFs)) _task.DataRD[key] = _task.DataDefaut[key];
                            if (_task.RDFStat == ERDFs._ScreenSettingValue) _task.DataRD[key] = _task.DataScreenSetting[key];                   
                        }
                        else
                        {
                            // With a nonzero hundreds digit, DataNo 8 at nCom 200 gives MAX 2 and
                            // keys (200,1..4) and (201,1..4), eight in all; DataNo 6 gives MAX 1
                            // by integer division, so only four keys.
                            for (int k = 1; k <= 4; k++)
                            {
                                key = Common.GetDicKey((ushort)(nCom + j), k);
                                _task.DataTemporary[key] = _task.DataRD[key];
                                if (_task.RDFStat == ERDFs._CopyData) _task.DataRD[key] = _task.DataCopy[key];
                                if (_task.RDFStat == ERDFs._ReadFile) _task.DataRD[key] = _task.DataRead[key];
                                if (_task.RDFStat == default(ERDFs)) _task.DataRD[key] = _task.DataDefaut[key];
                                if (_task.RDFStat == ERDFs._ScreenSettingValue) _task.DataRD[key] = _task.DataScreenSetting[key];                 
                            }
                        }
                    }
                }
            }

            if (_menuFlg)
            {
                MenuFlg = true;
            }
            else
            {
                MenuFlg = false;
            }
            // The handler is attached only after the data is staged and just before the start, so
            // completion always finds MenuFlg and _nTargetEqNo set for this run.
            _writeThread.OnComplete += _writeThread_OnComplete;
            _writeThread.WriteStart();
            // The main display stays disabled until tmRefresh sees both thread fields null and
            // re-enables it.
            _task.MainDispEnable = false;
            // The designer sets no Interval, so the timer uses the WinForms default of 100 ms.
            tmRefresh.Start();
        }
        /// <summary>
        /// After an abort or a communication error, the error flag is cleared. When online, the
        /// online items are read again and regular reading is restarted; otherwise the monitor
        /// flags are reset.
        /// </summary>
        private void _writeThread_OnComplete(object sender, EventArgs e)
        {
            //通信エラーを解除
            if (_writeThread.Abort || _task.DownloadloadComunicationError == true)
            {
                _task.DownloadloadComunicationError = false;
                // On error while not offline, the online read for this device is cancelled and
                // regular reading restarted; while offline, the monitor state flags are cleared
                // instead.
                if (_task.OnlineStat != OnlineStatus._Offline)
                {
                    _task.ReadCancel(_nTargetEqNo, EListType._OnlineRD);
                    _task.ThreadRegularReadingStart();
                }
                else
                {
                    //通信エラー時に 端子台スタータス選択表示　初期化
                    string key_Mon1 = Common.GetDicKey(103, 0);    //103:QHMモニタ１(端子台1)
                    // MonitorIndex runs 1 to 4, clearing state flag indices 0 to 3.
                    for (ushort MonitorIndex = 1; MonitorIndex < 5; MonitorIndex += 1)
                    {
                        _task.Mon1_StateFlag[(MonitorIndex - 1)].IntData = 0;
                    }

                    //通信エラー時に 端子台スタータス選択表示　初期化
                    string key_Mon2 = Common.GetDicKey(104, 0);    //104:QHMモニタ２(端子台2)
                    for (ushort MonitorIndex = 1; MonitorIndex < 5; MonitorIndex += 1)
                    {
                        _task.Mon2_StateFlag[(MonitorIndex - 1)].IntData = 0;
                    }
                }
            }
            else
            {
                // Five passes of DoEvents and a 100 ms sleep pause about half a second while still
                // pumping window messages, before any follow-up communication.
                for (int i = 0; i < 5; i += 1)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                // MenuFlg false moves on toward online by reading device info. MenuFlg true ends
                // the menu's transfer: the port is closed when offline, and regular reading resumes
                // when online.
                if (!MenuFlg)
                {
                    _task.ReadDeviceInfor(_nTargetEqNo, EListType._ReadDeviceInfor);
                    // RDFStat becomes _QTCFile, a value none of the four branches in download
                    // copies from, so a later send leaves DataRD as it was read.
                    _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
                    _task.ReadStat = true;
                    _task.RDFStat = ERDFs._QTCFile;
                }
                else
                {
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            if (_task.OnlineStat == OnlineStatus._Offline)
                            {
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                            }
                            else
                            {
                                _task.ThreadRegularReadingStart();
                            }
                        }
                    }
                }
            }
            // These refresh and re-read flags are set on every path, error or success, so other
            // screens refresh after any write ends.
            _task.SubDispUpdateReq = true;
            _task.ReReadQTC1_2or4CH_Flg = true;
            _task.ReReadQTC1_SpecOrStandard_Flg = true;
            _task.ReReadQTC1_42OrQTC1_R_Flg = true;
            _task.ReReadQTC1V200OrBeforeFlg = false;
            _task.DispUpdateReq_CH2or4_TorD = true;
            // Detaching and clearing the thread lets the timer's next tick re-enable the main
            // display and hide the form.
            _writeThread.OnComplete -= _writeThread_OnComplete;
            _writeThread = null;
        }

        /// <summary>
        /// ［受け取る］ボタン処理
        /// </summary>
        private void btnReci_Click(object sender, EventArgs e)
        {
            // Receive reads with all true, so completion goes to _readThread_OnComplete.
            bool bTypeEqual = CheckTypeQTCToUpload();

            if (bTypeEqual == true)
            {
                upload(true, false);
            }
        }

        /// <summary>
        /// 起動がＯnline時、QTC：入力タイプと操作説明書。QTC-R規格は同じの処理
        /// </summary>
        internal bool CheckTypeQTCToUpload()
        {
            bool result = false;
            // The first three outcomes match CheckTypeQTCToDownload; only the handling of a
            // connected device (2) differs.
            int checkCommErrInOFFLINING = _task.Sendcomm.ConnectChk_WhenOfflining(999);
            switch (checkCommErrInOFFLINING)
            {
                case 0:
                    MessageBox.Show(Resources.msg043, Resources.msg000, MessageBoxButtons.OK);
                    result = false;
                    break;
                case 1:
                    MessageBox.Show(Resources.msg160, Resources.msg000, MessageBoxButtons.OK);
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                    }
                    result = false;
                    break;
                case 2:
                    // On a type mismatch, receiving is allowed by adopting the device's type:
                    // QTCType takes the checked value, all data is reset to defaults and
                    // ChartChangeFlg is set.
                    if (_task.QTCType_CheckFlg != _task.QTCType)
                    {
                        
                        
                        // Only data from screen settings or a copy asks for confirmation with
                        // msg176, and only while CheckIfNeedSaveDataToFile is false; No refuses,
                        // Yes adopts the type.
                        if (_task.RDFStat == ERDFs._ScreenSettingValue || _task.RDFStat == ERDFs._CopyData)
                        {
                            if (_task.CheckIfNeedSaveDataToFile == false)
                            {                               
                                String strMSG = Resources.msg176;
                                String strCAP = Resources.msg000;
                                DialogResult dsrepLt = MessageBox.Show(strMSG, strCAP, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dsrepLt == DialogResult.No)
                                {
                                    result = false;
                                    _task.CheckIfNeedSaveDataToFile = false;
                                }
                                else
                                {
                                    result = true;
                                    _task.ChartChangeFlg = true;
                                    _task.QTCType = _task.QTCType_CheckFlg;
                                    _task.ResetALLDataToDefault();
                                    _task.CheckIfNeedSaveDataToFile = true;
                                }
                            }
                            else
                            {
                                result = true;
                                _task.ChartChangeFlg = true;
                                _task.QTCType = _task.QTCType_CheckFlg;
                                _task.ResetALLDataToDefault();
                                _task.CheckIfNeedSaveDataToFile = true;
                            }
                        }
                        else
                        {
                            result = true;
                            _task.ChartChangeFlg = true;
                            _task.QTCType = _task.QTCType_CheckFlg;
                            _task.ResetALLDataToDefault();
                            _task.CheckIfNeedSaveDataToFile = true;
                        }
                    }
                    else
                    {
                        // With matching types, only _QTC2 or the default type compares versions; a
                        // version mismatch asks the same question under the same conditions but
                        // changes neither type nor data.
                        if (_task.QTCType == QTC1Device._QTC2 || _task.QTCType == default(QTC1Device))
                        {
                            if (_task.QTC42Ver_CheckFlg != _task.QTC42Ver)
                            {                             
                                if (_task.RDFStat == ERDFs._ScreenSettingValue || _task.RDFStat == ERDFs._CopyData)
                                {
                                    if (_task.CheckIfNeedSaveDataToFile == false)
                                    {
                                        
                                        String strMSG = Resources.msg176;
                                        String strCAP = Resources.msg000;
                                        DialogResult dsrepLt = MessageBox.Show(strMSG, strCAP, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (dsrepLt == DialogResult.No)
                                        {
                                            result = false;
                                            _task.CheckIfNeedSaveDataToFile = false;
                                        }
                                        else
                                        {
                                            result = true;
                                            _task.CheckIfNeedSaveDataToFile = true;
                                        }
                                    }
                                    else
                                    {
                                        result = true;
                                    }
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    break;
                default:
                    MessageBox.Show(Resources.msg043, Resources.msg000, MessageBoxButtons.OK);
                    result = false;
                    break;
            }
            // Same failure tail as the send check: the port is closed if open and the form hidden.
            if (result == false)
            {
                if (_task.QTCCom != null)
                {
                    if (_task.ComPortOpen)
                    {
                        _task.QTCCom.PortClose();
                        _task.ComPortOpen = false;
                    }
                }
                this.Hide();
            }
            return result;
        }

        /// <summary>
        /// Completion handler for Receive. Like the write handler, it pauses and then either moves
        /// toward online or ends a menu transfer, but it makes no device-info read.
        /// </summary>
        public void _readThread_OnComplete(object sender, EventArgs e)
        {
            // On abort or error, the flag is cleared; when offline, regular reading is restarted,
            // otherwise the monitor state flags for indices 0 to 3 are cleared.
            if (_readThread.Abort || _task.UploadComunicationError == true)
            {
                _task.UploadComunicationError = false;
                if (_task.OnlineStat == OnlineStatus._Offline)
                {
                    _task.ThreadRegularReadingStart();
                }
                else
                {
                    //通信エラー時に 選択表示　初期化
                    string key_Mon1 = Common.GetDicKey(103, 0);    //時計・温湿度1
                    for (ushort MonitorIndex = 1; MonitorIndex < 5; MonitorIndex += 1)
                    {
                        _task.Mon1_StateFlag[(MonitorIndex - 1)].IntData = 0;
                    }
                    //通信エラー時に 選択表示　初期化
                    string key_Mon2 = Common.GetDicKey(104, 0);    //時計・温湿度2
                    for (ushort MonitorIndex = 1; MonitorIndex < 5; MonitorIndex += 1)
                    {
                        _task.Mon2_StateFlag[(MonitorIndex - 1)].IntData = 0;
                    }
                }
            }
            else
            {
                // Same half-second pause with message pumping as after a write.
                for (int i = 0; i < 5; i += 1)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                // Sets the same three status values as the write handler, without its
                // ReadDeviceInfor call.
                if (!MenuFlg)
                {
                    _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
                    _task.ReadStat = true;
                    _task.RDFStat = ERDFs._QTCFile;
                }
                else
                {
                    // A finished menu upload holds the device's data, online or offline.
                    _task.RDFStat = ERDFs._QTCFile;
                    // A menu receive closes the port when offline and resumes regular reading when
                    // online, but only if the port is still open.
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            if (_task.OnlineStat == OnlineStatus._Offline)
                            {
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                            }
                            else
                            {
                                _task.ThreadRegularReadingStart();
                            }
                        }
                    }
                }
            }
            // Refresh requests are raised on every path, then the handler is detached and the
            // thread cleared so the timer ends the transfer.
            _task.SubDispUpdateReq = true;
            _task.DispUpdateReq_CH2or4_TorD = true;
            _readThread.OnComplete -= _readThread_OnComplete;
            _readThread = null;
        }

        /// <summary>
        /// ［停止］ボタン処理
        /// </summary>
        private void btnSTOP_Click(object sender, EventArgs e)
        {
            // スレッドが動作中である場合
            if (_writeThread != null)
            {
                // The write thread is aborted first, and the method returns, so if both fields
                // were set only the write is stopped. Detaching before the abort skips every
                // post-transfer status change.
                _writeThread.OnComplete -= _writeThread_OnComplete;
                _writeThread.WriteAbort();                //スレッドを停止
                _writeThread = null;
                return;
            }
            if (_readThread != null)
            {
                _readThread.OnComplete -= _readThread_OnComplete;
                // upload attaches either handler depending on all, so both are removed before
                // aborting.
                _readThread.OnComplete -= _intreadThread_OnComplete;
                _readThread.ReadAbort();                //スレッドを停止
                _task.SubDispUpdateReq = true;
                _task.DispUpdateReq_CH2or4_TorD = true;
                // Clearing the field lets the next timer tick re-enable the main display and hide
                // the form.
                _readThread=null;
            }
        }

        /// <summary>
        /// 定周期処理
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // While either thread field is set, the transfer buttons are disabled and Stop
            // enabled; once both are null, the main display is re-enabled and the form closes
            // down.
            bool bUploadEnd = false;
            bool bFunc = true;

            // 書込み中
            if (_writeThread != null)
            {
                bFunc = false;
            }
            else if (_readThread != null)
            {
                bFunc = false;
            }
            else
            {
                _task.MainDispEnable = true;
                bUploadEnd = true;
            }

            btnSend.Enabled    = bFunc;
            btnReci.Enabled    = bFunc;
            btnConnect.Enabled = bFunc;
            btnEND.Enabled     = bFunc;
            btnSTOP.Enabled    = !bFunc;

            if (bUploadEnd == true)
            {
                // The timer stops itself here, so the poll runs only between a transfer's start
                // and its end.
                tmRefresh.Stop();
                this.Hide();
                Application.OpenForms["formMain"].BringToFront();
            }
        }

        /// <summary>
        /// ［接続］ボタン処理
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Connect reads with all false, so completion goes to _intreadThread_OnComplete.
            upload(false, false);
        }

        /// <summary>
        /// アップロード
        /// </summary>
        public void upload(bool all, bool _menuFlg)
        {
            //通信エラーを解除
            _task.UploadComunicationError = false;
            // The error flag and the device number are set before the thread exists, so its
            // completion sees this run's values.
            _nTargetEqNo = _task.OCK.ConnectNo;

            // A previous read thread loses both possible handlers before it is aborted, so only
            // the new thread's completion reaches this form.
            if (_readThread != null)
            {
                _readThread.OnComplete -= _readThread_OnComplete;
                _readThread.OnComplete -= _intreadThread_OnComplete;
                _readThread.ReadAbort();                //スレッドを停止
                _readThread = null;
            }

            _readThread = new ThreadRead(_task);
            _readThread.SIFReadFlg = false;
            _readThread.LoadingDisp = true;
            // Both values of all pass the _AllRD list with false as the third argument; all only
            // decides which completion handler is attached below.
            if (all)
            {
                _readThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._AllRD, 0),false);
            }
            else
            {
                _readThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._AllRD, 0),false);
            }

            if (_menuFlg)
            {
                MenuFlg = true;
            }
            else
            {
                MenuFlg = false;
            }

            if (all)
                _readThread.OnComplete += _readThread_OnComplete;
            else
                _readThread.OnComplete += _intreadThread_OnComplete;

            // The communication error entry for this device is cleared just before the read
            // starts.
            _task.ComunicationError[_nTargetEqNo] = false;
            _readThread.ReadStart();
            _task.MainDispEnable = false;
            tmRefresh.Start();
        }

        /// <summary>
        /// 読込みスレッド処理完了
        /// </summary>
        public void _intreadThread_OnComplete(object sender, EventArgs e)
        {
            //通信エラーを解除
            if (_readThread.Abort || _task.UploadComunicationError == true)
            {
                _task.UploadComunicationError = false;
                _task.OnlineStat = OnlineStatus._Offline;
            }
            else
            {
                // Same half-second pause with message pumping as the other handlers.
                for (int i = 0; i < 5; i += 1)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                if (!MenuFlg)
                {
                    _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
                }
                else
                {
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                    }
                }
            }
            _readThread.OnComplete -= _readThread_OnComplete;
            // Clearing the field lets the timer's next tick re-enable the main display and hide
            // the form.
            _readThread = null;
        }
    }

}
