/*
 * Reads a list of items from one device on a background thread while a progress form is shown,
 * then rebuilds the device model fields kept in the shared TaskMgr from the values read. A caller
 * constructs it with a TaskMgr, calls SetParameter and optionally sets LoadingDisp, then calls
 * ReadStart; ReadAbort asks the loop to stop and waits for it. The worker sends each item through
 * _task.Sendcomm or zero-fills its entries in _task.DataRD, reports progress, and then always
 * calls SendComplete. SendComplete derives the device type, version and flag fields from DataRD
 * and raises OnComplete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace JALDETRO
{
    /// <summary>
    /// Each instance wraps one Thread object, and a Thread can be started only once, so a new
    /// ThreadRead is needed for every read run.
    /// </summary>
    class ThreadRead
    {
        /// <summary>
        /// Event declaration
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// Thread
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Abort processing
        /// </summary>
        private bool _bAbort;

        /// <summary>
        /// Task
        /// </summary>
        private TaskMgr _task;

        /// <summary>
        /// Equipment No.
        /// </summary>
        private int _nReadEqNo;

        /// <summary>
        /// Reload After Write
        /// </summary>
        private bool _ReloadAfterWriteFlg;

        /// <summary>
        /// Read item list
        /// </summary>
        private List<ComRWInf> _lstReadItems;

        /// <summary>
        /// Loading Display
        /// </summary>
        private bool _bLoadingDisp;

        /// <summary>
        /// Progress
        /// </summary>
        private double _dProgressValue;

        public bool Abort
        {
            // Becomes true when ReadAbort was called, when the form's cancel flag was seen, or
            // when _task.ForceEnd was seen at the top of a loop pass.
            get { return _bAbort; }
        }

        public bool LoadingDisp
        {
            // ThreadMethod reads this both before the loop, to show the form, and after it, to
            // close the form, so it must be set before ReadStart.
            set { _bLoadingDisp = value; }
        }

        public double ProgressValue
        {
            // Runs from 0 to 100 and is updated once per finished item.
            get { return _dProgressValue; }
        }

        /// <summary>
        /// When true, SendComplete skips the whole model refresh and only raises OnComplete; the
        /// exception handler resets it to false, so a failed run still refreshes.
        /// </summary>
        public bool SIFReadFlg = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreadRead(TaskMgr task)
        {
            _task = task;
            _bAbort = false;
            // The thread is created here but not started; it runs as a background thread, so it
            // does not keep the process alive on exit.
            _thread = new Thread(new ThreadStart(ThreadMethod));
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }

        /// <summary>
        /// Set value
        /// </summary>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems, bool ReloadAfterWriteFlg = false)
        {
            // Must be called before ReadStart, because ThreadMethod copies these fields once, when
            // it begins.
            _nReadEqNo = nEqNo;
            _lstReadItems = lstItems;
            _ReloadAfterWriteFlg = ReloadAfterWriteFlg;
        }

        /// <summary>
        /// Thread
        /// </summary>
        public void ReadStart()
        {
            // Thread.Start throws ThreadStateException if it is called a second time on the same
            // instance.
            _thread.Start();
        }

        /// <summary>
        /// Stop
        /// </summary>
        public void ReadAbort()
        {
            // The flag is only checked at the top of each item pass, so Join waits for the current
            // read, its sleep and its progress update to finish; Join also throws if ReadStart was
            // never called.
            _bAbort = true;
            _thread.Join();
        }

        /// <summary>
        /// Read
        /// </summary>
        private void ThreadMethod()
        {
            // Local copies taken at thread start, so a later SetParameter call does not change the
            // running loop.
            int nEqNo = _nReadEqNo;
            ushort nCom = 0;
            int nAddr;
            int nAlphabet;
            List<ComRWInf> lstItems = _lstReadItems;
            string strFindKey;
            formReadDisp frmReadDisp;

            try
            {
                frmReadDisp = new formReadDisp(_task);
                frmReadDisp.Message = JALDETRO.Properties.Resources.msg017;

                // The form message depends on whether this read follows a write.
                if (_ReloadAfterWriteFlg == true)
                {
                    frmReadDisp.Message = JALDETRO.Properties.Resources.msg161;
                }
                else
                {
                    frmReadDisp.Message = JALDETRO.Properties.Resources.msg017;
                }
                if (_bLoadingDisp == true)
                {
                    frmReadDisp.ShowScreen();
                }
                //Item read loop
                for (int i = 0; i < lstItems.Count; i++)
                {
                    // Cancellation is checked before every item, including the first, so an abort
                    // requested before the loop reads nothing.
                    if (frmReadDisp.CancelFlag == true || _task.ForceEnd == true)
                    {
                        _bAbort = true;
                    }

                    if (_bAbort == true)
                    {
                        // On abort the port is closed and ComPortOpen is cleared before leaving
                        // the loop; SendComplete still runs afterwards.
                        if (_task.QTCCom != null)
                        {
                            if (_task.ComPortOpen == true)
                            {
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                            }
                        }
                        break;
                    }

                    nCom = lstItems[i].nCom;
                    nAddr = lstItems[i].DataNo;
                    nAlphabet = lstItems[i].hundredsDigit;
                    // Each item carries its own timeout, which is applied to the port before its
                    // read.
                    _task.QTCCom.TimeOut = (int)lstItems[i].TimeOut;

                    // Command numbers below 171 are always read from the device, with Ch24Flg
                    // passed through as the last argument.
                    if (nCom < 171)
                    {
                        if (lstItems[i].Ch24Flg)
                        {
                            _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, true);
                        }
                        else
                        {
                            _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, false);
                        }
                    }
                    else
                    {
                        // For 171 and above the path depends on the device type: under _QTCR, 171
                        // is always zero-filled, 172 and 173 depend on QTC42Ver, and any other
                        // number is read.
                        if (_task.QTCType_CheckFlg == QTC1Device._QTCR)
                        {
                            if (nCom == 171)
                            {
                                for (int j = 1; j <= 4; j++)
                                {
                                    // The four keys for channels 1 to 4 of this command are set to
                                    // 0 in DataRD in place of a read.
                                    strFindKey = Common.GetDicKey(nCom, j);
                                    _task.DataRD[strFindKey] = 0;
                                }
                            }
                            else if (nCom == 172 || nCom == 173)
                            {
                                if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                {
                                    for (int j = 1; j <= 4; j++)
                                    {
                                        strFindKey = Common.GetDicKey(nCom, j);
                                        _task.DataRD[strFindKey] = 0;
                                    }
                                }
                                else
                                {
                                    if (lstItems[i].Ch24Flg)
                                    {
                                        _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, true);
                                    }
                                    else
                                    {
                                        _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, false);
                                    }
                                }
                            }
                            else
                            {
                                if (lstItems[i].Ch24Flg)
                                {
                                    _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, true);
                                }
                                else
                                {
                                    _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, false);
                                }
                            }
                        }
                        else
                        {
                            // On other device types every command of 171 or above is zero-filled
                            // or read according to QTC42Ver_CheckFlg, not QTC42Ver.
                            if (_task.QTC42Ver_CheckFlg == QTC1DeviceVer._QTC42_BeforeV200)
                            {
                                for (int j = 1; j <= 4; j++)
                                {
                                    strFindKey = Common.GetDicKey(nCom, j);
                                    _task.DataRD[strFindKey] = 0;
                                }
                            }
                            else
                            {
                                if (lstItems[i].Ch24Flg)
                                {
                                    _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, true);
                                }
                                else
                                {
                                    _task.Sendcomm.OneItemRead(nEqNo, nCom, nAlphabet, nAddr, false);
                                }
                            }
                        }
                    }

                    // The pause between items is 100 ms for _QAM and _QHM and 50 ms for all other
                    // types.
                    if (_task.QTCType == QTC1Device._QAM
                        || _task.QTCType == QTC1Device._QHM)
                    {
                        Thread.Sleep(100);
                    }
                    else
                    {
                        Thread.Sleep(50);
                    }

                    // Pumps pending window messages so that the progress form can repaint and take
                    // a cancel click.
                    Application.DoEvents();

                    // For example, with 3 items, after the first item (i = 0) the value is 1/3 ×
                    // 100 = 33.33, and the label shows 33% because the int cast truncates.
                    _dProgressValue = ((double)(i + 1) / (double)lstItems.Count) * 100.0;
                    frmReadDisp.ProgressValue = _dProgressValue;
                    frmReadDisp.lblpercent.Text = ((int)_dProgressValue).ToString()
                        + "% " + JALDETRO.Properties.Resources.msg0181 + "...";
                    // The same value is also copied into the TaskMgr so that other code can read
                    // the progress.
                    _task._dProgressValue = _dProgressValue;
                }

                if (_bLoadingDisp == true)
                {
                    frmReadDisp.CloseScreen();
                }

                //If an error occurs because of wrong setting No. etc., display it  
                if (_task.ComunicationError[nEqNo] == true)
                {
                    _task.ComunicationError[nEqNo] = false;    
                    string strMessage = string.Format(JALDETRO.Properties.Resources.msg143);
                    MessageBox.Show(strMessage, JALDETRO.Properties.Resources.msg000
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception  e)
            {
                // Any exception from the form, the reads or the dictionary ends the loop early,
                // and the message is shown with the name of this method as its title.
                SIFReadFlg = false;
                string strMessage = e.Message;
                MessageBox.Show(strMessage, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }

            //Processing complete notification
            SendComplete();
        }

        /// <summary>
        /// Processing complete notification
        /// </summary>
        private void SendComplete()
        {
            // Device identification compares the value at key (0, 0) with two product numbers for
            // each family, one serial and one USB.
            if (SIFReadFlg == false)
            {
                if (_task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_Spec
                    || _task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_USB_Spec)
                {
                    // The Spec family is split into _QTC4 or _QTC2 by bit 4 of the option flags at
                    // key (2, 0), and its version is always treated as before V200.
                    _task.QTC1SpecFlg = true;
                    _task.Option_InforFlag.IntData = _task.DataRD[Common.GetDicKey(2, 0)];
                    if (_task.Option_InforFlag.BitONCheck(4) == true)
                    {
                        _task.QTCType = QTC1Device._QTC4;
                    }
                    else
                    {
                        _task.QTCType = QTC1Device._QTC2;
                    }
                    _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                    _task.NeedCheckQTC1TypeLblFlg = true;
                }
                else if (_task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_R
                    || _task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_USB_R)
                {
                    _task.QTC1SpecFlg = false;
                    _task.QTCType = QTC1Device._QTCR;
                    // For _QTCR the version comes from a separate Sendcomm call and not from
                    // DataRD, and a result below 2 counts as before V200.
                    _task.RD_VER_number = _task.Sendcomm.QTC1_42VersionChk(1);
                    if (_task.RD_VER_number < 2)
                    {
                        _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                    }
                    else
                    {
                        _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                    }
                    _task.NeedCheckQTC1TypeLblFlg = true;
                }                    
                else if (_task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_QAM
                    || _task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_USB_QAM)
                {
                    // _QAM and _QHM only set the type; QTC42Ver keeps its previous value.
                    _task.QTC1SpecFlg = false;
                    _task.QTCType = QTC1Device._QAM;
                    _task.NeedCheckQTC1TypeLblFlg = true;
                }
                else if (_task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_QHM
                    || _task.DataRD[Common.GetDicKey(0, 0)] == _task.QTCPRSNo_USB_QHM)
                {
                    _task.QTC1SpecFlg = false;
                    _task.QTCType = QTC1Device._QHM;
                    _task.NeedCheckQTC1TypeLblFlg = true;
                }
                else
                {
                    _task.QTC1SpecFlg = false;
                    _task.Option_InforFlag.IntData = _task.DataRD[Common.GetDicKey(2, 0)];
                    if (_task.Option_InforFlag.BitONCheck(4) == true)
                    {
                        _task.QTCType = QTC1Device._QTC4;
                    }
                    else
                    {
                        _task.QTCType = QTC1Device._QTC2;
                    }
                    // Unmatched product numbers are classified the same way as Spec, but their
                    // version is set by comparing the value at key (142, 0), taken as an unsigned
                    // 16-bit number, with Common.QTC42V200Num.
                    if ((ushort)_task.DataRD[Common.GetDicKey(142, 0)] < Common.QTC42V200Num)
                    {
                        _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                    }
                    else
                    {
                        _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                    }
                    _task.NeedCheckQTC1TypeLblFlg = true;
                }

                // The flags below are refreshed for every device type, including on runs that
                // ended through abort or an exception.
                _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];

                _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];

                _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];

                // Prefixing "0000" and keeping the right 4 characters pads the hex form, so a
                // short hex string such as C8 becomes 00C8.
                _task.RD_VER_number_text = API.Right("0000" + API.ConvShortToHex(_task.DataRD[Common.GetDicKey(142, 0)]), 4);

                for (int i = 0; i < 4; i++)
                {
                    // Array index i holds channel i + 1, so the keys (103, 1) to (103, 4) fill
                    // elements 0 to 3.
                    _task.Mon1_StateFlag[i].IntData = _task.DataRD[Common.GetDicKey(103, i + 1)];
                    if (_task.USBModeConfirmedFlg == false)
                    {
                        // StatusReadedFlg is set only while USB mode is not yet confirmed; the
                        // check gives the same result on every pass.
                        _task.StatusReadedFlg = true;
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    _task.Mon2_StateFlag[i].IntData = _task.DataRD[Common.GetDicKey(104, i + 1)];
                }

                for (int i = 1; i <= 4; i++)
                {
                    // The output and input type arrays are filled from keys 135 and 136 in the
                    // same way, with channel i stored at index i - 1.
                    _task.OutPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(135, i)];
                    _task.InPutTypeFlag[i - 1] = _task.DataRD[Common.GetDicKey(136, i)];
                }
            }

            // Subscribers run after the model and flag fields above are refreshed.
            if (OnComplete != null)
            {
                // The handler runs on the worker thread, not the UI thread, so subscribers that
                // touch controls have to marshal the call themselves.
                EventArgs oArgs = new EventArgs();
                OnComplete(this, oArgs);
            }
        }
    }
}
