/*
 * Runs one background pass that writes a list of items to one device and records any failures for
 * the error list form. The caller builds the object with a TaskMgr, calls SetParameter, can set
 * LoadingDisp, subscribes to OnComplete and then calls WriteStart. ThreadMethod builds each item's
 * payload from _task.DataRD as 4-character hex words, sends it with Sendcomm.OneItemWrite, logs
 * failures into _task.ComErrorLst at index ComErrorNo and reports progress. SendComplete then
 * raises OnComplete and, for copied or file-loaded data, either restores DataRD from DataTemporary
 * on error or marks the data as device data. Last, it clears the device's error flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace JALDETRO
{
    //--------------------------------------------------------------------------
    // スレッドクラス定義書込み
    //--------------------------------------------------------------------------
    class ThreadWrite
    {
        //event用のdelegate
        private EventHandler r;
        //コールバック
        public event EventHandler OnComplete
        {
            // Lock-free subscribe: the combined list is stored only if r still holds the list that
            // was read. If another thread changed r first, CompareExchange returns the newer list
            // and the loop retries with it, so concurrent subscriptions are not lost.
            add
            {
                EventHandler h = null;
                EventHandler d = r;
                do
                {
                    h = d;
                    EventHandler h2 = (EventHandler)Delegate.Combine(h, value);
                    d = System.Threading.Interlocked.CompareExchange<EventHandler>(ref r, h2, h);
                } while (d != h);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that is
            // not subscribed leaves the list as it was.
            remove
            {
                EventHandler h = null;
                EventHandler d = r;
                do
                {
                    h = d;
                    EventHandler h2 = (EventHandler)Delegate.Remove(h, value);
                    d = System.Threading.Interlocked.CompareExchange<EventHandler>(ref r, h2, h);
                } while (d != h);
            }
        }

        /// <summary>
        /// Created once in the constructor, and a Thread can only be started once, so each
        /// ThreadWrite instance performs a single write pass.
        /// </summary>
        private Thread _thread;       //スレッド
        /// <summary>
        /// Set by WriteAbort or by the progress form's cancel flag. It is checked only at the top
        /// of each item, so an abort takes effect between items, never in the middle of a send.
        /// </summary>
        private bool _bAbort;
        private TaskMgr _task;
        /// <summary>
        /// Read once by ThreadMethod when it starts, so SetParameter must be called before
        /// WriteStart.
        /// </summary>
        private int _nWriteEqNo;
        private List<ComRWInf> _lstWritenComs;

        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// When true, the progress form is shown before the loop and closed after it; when false it
        /// is still created and updated but not displayed.
        /// </summary>
        private bool _bLoadingDisp;
        public bool LoadingDisp
        {
            set { _bLoadingDisp = value; }
        }

        /// <summary>
        /// Percentage of items processed so far, from 0 to 100.
        /// </summary>
        private double _dProgressValue;
        public double ProgressValue
        {
            get { return _dProgressValue; }
        }

        //スレッドコンストラクタ
        public ThreadWrite(TaskMgr task)
        {
            //スレッドの設定
            _task = task;
            _bAbort = false;
            _thread = new Thread(ThreadMethod);
            // A background thread does not keep the process alive when the application exits.
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }

        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nWriteEqNo = nEqNo;
            _lstWritenComs = lstItems;
        }

        //スレッドの設定
        public void WriteStart()
        {
            _thread.Start();
        }

        /// <summary>
        /// Blocks the caller until the worker finishes its current item and the rest of
        /// ThreadMethod, including SendComplete. Join on a thread that was never started throws
        /// ThreadStateException, so this belongs after WriteStart.
        /// </summary>
        public void WriteAbort()
        {
            _bAbort = true;
            _thread.Join();
        }

        //====================================================================
        //   スレッドメソッド
        //====================================================================
        private void ThreadMethod()
        {
            //毎回同じ値を使用するので個別の変数にキャッシュ
            int _LocalWriteEqNo = _nWriteEqNo;
            string strKeyWord = "";
            string strData;
            int DataNo;
            ushort nCom, hundDig;
            short tmp;
            List<ComRWInf> _WriteComs = _lstWritenComs;
            formReadDisp msgform;

            try
            {
                // The form exists even when it is not shown, because the loop reads its CancelFlag
                // and writes its progress on every item.
                msgform = new formReadDisp(_task);
                msgform.Message = Properties.Resources.msg018;
                if (_bLoadingDisp)
                {
                    msgform.ShowScreen();
                }
                for (int i = 0; i < _WriteComs.Count; i++)
                {

                    //アボートチェック
                    if (msgform.CancelFlag) _bAbort = true;
                    // On abort, the COM port is closed if it is open and the loop ends. The
                    // messages after the loop, SendComplete and the flag resets still run.
                    if (_bAbort)
                    {
                        //COMポートが開いていたら閉じる
                        if (_task.QTCCom != null && _task.ComPortOpen)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                        break;
                    }

                    nCom = _WriteComs[i].nCom;
                    hundDig = _WriteComs[i].hundredsDigit;
                    DataNo = _WriteComs[i].DataNo;
                    // Per-item timeout is the item's own TimeOut plus the device-wide
                    // DeviceTimeout.
                    _task.QTCCom.TimeOut = _WriteComs[i].TimeOut + _task.DeviceTimeout;

                    strData = "";
                    // DataNo 0 means a single value stored under (nCom, hundDig). Padding works
                    // like this: a value whose hex is "1A" becomes "00001A", and Right keeps the
                    // last 4 characters, giving "001A".
                    if (DataNo == 0)
                    {
                        strKeyWord = Common.GetDicKey(nCom, hundDig);

                        tmp = _task.DataRD[strKeyWord];

                        strData += (API.Right("0000" + API.ConvShortToHex(tmp), 4));
                    }
                    else
                    {
                        // With channel 0, DataNo consecutive item numbers starting at nCom are
                        // sent. For example, nCom 10 and DataNo 3 read keys for 10, 11 and 12 and
                        // give a 12-character payload.
                        if (hundDig == 0)
                        {
                            for (ushort j = 0; j < DataNo; j++)
                            {
                                strKeyWord = Common.GetDicKey((ushort)(nCom + j), hundDig);
                                tmp = _task.DataRD[strKeyWord];

                                strData += (API.Right("0000" + API.ConvShortToHex(tmp), 4));
                            }
                        }
                        else
                        {
                            //最終　100060改修
                            for (ushort j = 0; j < DataNo / 4; j++)
                            {
                                // With a nonzero channel, DataNo/4 item numbers are sent, each
                                // with channels 1 to 4, and hundDig only selects this branch.
                                // Because of integer division, DataNo 8 gives two items times four
                                // channels, 32 characters, while DataNo 3 gives an empty payload.
                                for (int DigitCtr = 1; DigitCtr <= 4; DigitCtr++)
                                {
                                    strKeyWord = Common.GetDicKey((ushort)(nCom + j), DigitCtr);
                                    tmp = _task.DataRD[strKeyWord];
                                    strData += (API.Right("0000" + API.ConvShortToHex(tmp), 4));
                                }
                            }
                        }
                    }

                    Ecst lret;
                    // Item numbers below 171 are always sent. At 171 and above, nothing is sent
                    // when the device type check gives _QTCR or the version check gives
                    // _QTC42_BeforeV200. Instead the result counts as OK and the local value is
                    // reset to its DataDefaut entry.
                    if (nCom < 171)
                    {
                        lret = _task.Sendcomm.OneItemWrite(_LocalWriteEqNo, nCom, hundDig, hundDig, DataNo, strData, false, _WriteComs[i].ErrChk);
                    }
                    else
                    {
                        QTC1Device qType;
                        qType = _task.QTCType_CheckFlg;
                        if (qType == QTC1Device._QTCR)
                        {
                            lret = Ecst._OK;
                            // Only the single key (nCom, hundDig) is reset here, whatever DataNo
                            // is.
                            _task.DataRD[Common.GetDicKey(nCom, hundDig)] = _task.DataDefaut[Common.GetDicKey(nCom, hundDig)];
                        }
                        else
                        {
                            QTC1DeviceVer qVer;
                            qVer = _task.QTC42Ver_CheckFlg;
                            if (qVer == QTC1DeviceVer._QTC42_BeforeV200)
                            {
                                lret = Ecst._OK;
                                _task.DataRD[Common.GetDicKey(nCom, hundDig)] = _task.DataDefaut[Common.GetDicKey(nCom, hundDig)];
                            }
                            else
                            {
                                lret = _task.Sendcomm.OneItemWrite(_LocalWriteEqNo, nCom, hundDig, hundDig, DataNo, strData, false, _WriteComs[i].ErrChk);
                            }
                        }
                    }

                    // A non-OK result is logged unless it is _OutRange on an item whose ErrChk is
                    // false. For example, _OutRange with ErrChk false is ignored, while _NG is
                    // logged. Each entry is written at slot ComErrorNo, and the count is then
                    // incremented; formError displays that many slots.
                    if (lret != Ecst._OK)
                    {
                        if (lret != Ecst._OutRange || _WriteComs[i].ErrChk)
                        {
                            _task.ComErrorLst.KmkIndex[_task.ComErrorNo] = nCom;
                            _task.ComErrorLst.CHIndex[_task.ComErrorNo] = hundDig;
                            _task.ComErrorLst.ErrorIndex[_task.ComErrorNo] = lret;
                            // For _ATStat the memo index is picked by item number: 5→1, 7→7, 56→2,
                            // 59→3, 62→4, 72→5, 89→6. For 6 and any other number, the slot's
                            // existing MemoStrIndex is left as it is.
                            if (lret == Ecst._ATStat)
                            {
                                switch (nCom)
                                {
                                    case 5:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 1;
                                            break;
                                        }
                                    case 6:
                                        {
                                            break;
                                        }
                                    case 7:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 7;
                                            break;
                                        }
                                    case 56:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 2;
                                            break;
                                        }
                                    case 59:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 3;
                                            break;
                                        }
                                    case 62:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 4;
                                            break;
                                        }
                                    case 72:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 5;
                                            break;
                                        }
                                    case 89:
                                        {
                                            _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 6;
                                            break;
                                        }
                                }
                            }
                            else
                            { _task.ComErrorLst.MemoStrIndex[_task.ComErrorNo] = 0; }

                            _task.ComErrorNo += 1;
                        }
                    }
                    // The same filter as the logging above sets Download_WriteError. Once set, it
                    // stays true for the rest of the pass and is read after the loop and in
                    // SendComplete.
                    if (!_task.Download_WriteError && lret != Ecst._OK)
                    {
                        if (lret != Ecst._OutRange || _WriteComs[i].ErrChk)
                        {
                            _task.Download_WriteError = true;
                        }
                    }

                    // Pauses 50 ms between items, then processes pending window messages on this
                    // thread, which is the thread that created the progress form.
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();

                    // For example, after 3 of 12 items the value is 25.0 and the label shows "25%
                    // …". The int cast truncates, so 1 of 3 shows 33%.
                    _dProgressValue = (double)(i + 1) / (double)(_WriteComs.Count) * 100;
                    msgform.ProgressValue = _dProgressValue;
                    msgform.lblpercent.Text = (int)_dProgressValue + "% " + Properties.Resources.msg0181 + "...";
                }
                if (_bLoadingDisp)
                {
                    msgform.CloseScreen();
                }

                // A communication error on this device sets DownloadloadComunicationError and
                // shows msg150 if writes also failed, otherwise msg144. A write error alone shows
                // msg150. When neither flag is set, no message appears.
                if (_task.ComunicationError[_LocalWriteEqNo])
                {
                    _task.DownloadloadComunicationError = true;
                    _task.FormErrorUpdateReq = true;
                    if (_task.Download_WriteError)
                    {
                        _task.FormErrorUpdateReq = true;
                        string msg;
                        msg = string.Format(Properties.Resources.msg150);
                        MessageBox.Show(msg, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        string msg;
                        msg = string.Format(Properties.Resources.msg144);
                        MessageBox.Show(msg, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (_task.Download_WriteError)
                {
                    _task.FormErrorUpdateReq = true;
                    string msg;
                    msg = string.Format(Properties.Resources.msg150);
                    MessageBox.Show(msg, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                _task.Download_WriteError = true;
                string em;
                em = e.Message;
                // Any exception in the pass marks the write as failed and shows its message,
                // titled with the current method's name.
                MessageBox.Show(em, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // Must run before the resets below, because SendComplete reads ComunicationError and
            // Download_WriteError to decide whether to roll back.
            SendComplete();

            //当該設備の通信エラーを初期化しておくこと
            if (_task.ComunicationError[_LocalWriteEqNo])
            {
                _task.ComunicationError[_LocalWriteEqNo] = false;
            }
            // Cleared so the next pass starts without an earlier write failure.
            if (_task.Download_WriteError)
            {
                _task.Download_WriteError = false;
            }
        }

        /// <summary>
        /// Everything here, including the rollback and the status change, happens only when
        /// OnComplete has at least one subscriber. Handlers run on the worker thread before the
        /// rollback.
        /// </summary>
        private void SendComplete()
        {
            if (r != null)
            {
                EventArgs e = new EventArgs();
                r(this, e);

                string strKeyWord;
                int DataNo;
                ushort nCom, hundDig;

                // The rollback covers every item in the all-read list, not only the items written
                // in this pass.
                List<ComRWInf> _WriteComs = _task.GetItemList(EListType._AllRD, 0);

                _task.FormErrorUpdateReq = true;
                // For copied data: on any error, DataRD is restored from DataTemporary using the
                // same key layout as the payload builder. On success, the data is marked as device
                // data (_QTCFile) and display refreshes are requested.
                if (_task.RDFStat == ERDFs._CopyData)
                {
                    if (_task.ComunicationError[_nWriteEqNo] || _task.Download_WriteError)
                    {
                        for (int i = 0; i < _WriteComs.Count; i++)
                        {
                            nCom = _WriteComs[i].nCom;
                            hundDig = _WriteComs[i].hundredsDigit;
                            DataNo = _WriteComs[i].DataNo;

                            if (DataNo == 0)
                            {
                                strKeyWord = Common.GetDicKey(nCom, hundDig);
                                _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                            }
                            else
                            {
                                if (hundDig == 0)
                                {
                                    for (ushort j = 0; j < DataNo; j++)
                                    {
                                        strKeyWord = Common.GetDicKey((ushort)(nCom + j), hundDig);
                                        _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                                    }
                                }
                                else
                                {
                                    //最終　100060改修
                                    for (ushort j = 0; j < DataNo / 4; j++)
                                    {
                                        for (int DigitCtr = 1; DigitCtr <= 4; DigitCtr++)
                                        {
                                            strKeyWord = Common.GetDicKey((ushort)(nCom + j), DigitCtr);
                                            _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        _task.ReadStat = true;
                        _task.RDFStat = ERDFs._QTCFile;
                        _task.SubDispUpdateReq = true;
                        _task.DispUpdateReq_CH2or4_TorD = true;
                    }
                }

                // The _CopyData branch either leaves RDFStat as _CopyData or changes it to
                // _QTCFile, so at most one of these two blocks runs per call.
                if (_task.RDFStat == ERDFs._ReadFile)
                {
                    if (_task.ComunicationError[_nWriteEqNo] || _task.Download_WriteError)
                    {
                        for (int i = 0; i < _WriteComs.Count; i++)
                        {
                            nCom = _WriteComs[i].nCom;
                            hundDig = _WriteComs[i].hundredsDigit;
                            DataNo = _WriteComs[i].DataNo;

                            if (DataNo == 0)
                            {
                                strKeyWord = Common.GetDicKey(nCom, hundDig);
                                _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                            }
                            else
                            {
                                if (hundDig == 0)
                                {
                                    for (ushort j = 0; j < DataNo; j++)
                                    {
                                        strKeyWord = Common.GetDicKey((ushort)(nCom + j), hundDig);
                                        _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                                    }
                                }
                                else
                                {
                                    //最終　100060改修
                                    for (ushort j = 0; j < DataNo / 4; j++)
                                    {
                                        for (int DigitCtr = 1; DigitCtr <= 4; DigitCtr++)
                                        {
                                            strKeyWord = Common.GetDicKey((ushort)(nCom + j), DigitCtr);
                                            _task.DataRD[strKeyWord] = _task.DataTemporary[strKeyWord];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        _task.ReadStat = true;
                        _task.RDFStat = ERDFs._QTCFile;
                        _task.SubDispUpdateReq = true;
                        _task.DispUpdateReq_CH2or4_TorD = true;
                    }
                }
            }
        }

    }
}
