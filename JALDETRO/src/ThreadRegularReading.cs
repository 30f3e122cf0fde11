/*
 * Polls a connected device on a background thread and copies the values it reads into the shared
 * TaskMgr tables. Each pass of the loop in ThreadMethod reads one block described by
 * RegularComRWInf, cycling through four blocks. It stores every value in _task.DataRD, along with
 * an empty flag in _task.DataEmpty, and then refreshes monitoring state through MonitorUpdate.
 * After a successful read, the same pass also re-reads single codes when TaskMgr re-read flags are
 * set. It raises _task.NeedStopOnlineFlg when what the device reports does not match the device
 * type held in TaskMgr. ProcStart must be called once before ProcEnd, which sets the abort flag
 * and waits for the loop to end.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Reflection; //【リフレクションで関数名・プロパティ名取得用】 --------

namespace JALDETRO {
    class ThreadRegularReading {
        //メンバ変数
        private Thread _thread;
        /// <summary>
        /// Written by ProcEnd on the caller's thread and read by the loop on the worker thread.
        /// Nothing here clears it after the constructor, so a stopped instance stays stopped.
        /// </summary>
        private bool _bAbort;
        #region 【既存変数から使用】 ---
        private TaskMgr _task;
        /// <summary>
        /// _nEqIndex is 1-based and wraps to 1 after passing the connection count. _nReadIndex
        /// picks one of the four blocks in RegularComRWInf and runs from 0 to 3.
        /// </summary>
        private int _nEqIndex;
        private short _nReadIndex;
        #endregion
        //プロパティ
        public bool Abort {
            get {
                return _bAbort;
            }
        }
        //コンストラクタ
        #region 【既存変数から使用修正】 ---
        public ThreadRegularReading(TaskMgr task) {
            _task = task;
            _bAbort = false;
            _nEqIndex = 1;
            _nReadIndex = 0;
            // The thread is only created here; ProcStart starts it. As a background thread it does
            // not keep the process alive, and it runs at AboveNormal priority.
            _thread = new Thread(new ThreadStart(ThreadMethod));
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.AboveNormal;
        }
        #endregion


        /// <summary>
        /// スレッド開始メソッド
        /// </summary>

        public void ProcStart() {
            // A Thread can be started only once, so a second ProcStart throws
            // ThreadStateException.
            _nEqIndex = 1;
            _thread.Start();
        }
        public void ProcEnd() {
            // Join blocks the caller until the loop sees the flag, which can take the rest of a
            // device read plus the 200 ms sleep. Calling this before ProcStart throws
            // ThreadStateException, because the thread was never started.
            _bAbort = true;
            _thread.Join();
        }
        #region 【既存変数から使用修正】 ---
        private void ThreadMethod() {
            

            Int32 EqCnt = 0;


            // The connection count is read once, so a later change does not affect where _nEqIndex
            // wraps.
            EqCnt = _task.OCK.ConnectCnt;


            try {
                //スレッド処理
                while(!_bAbort) {
                    //常時監視処理
                    RegularReadingProc();
                    // The block index advances after every pass, and the device index moves on
                    // after every fourth pass. With EqCnt = 2, the pairs (_nEqIndex, _nReadIndex)
                    // run (1,0) (1,1) (1,2) (1,3) (2,0) … (2,3), then back to (1,0).
                    _nReadIndex += 1;
                    if(_nReadIndex >= 4) {
                        _nReadIndex = 0;
                        _nEqIndex += 1;
                        if(_nEqIndex > EqCnt) {
                            _nEqIndex = 1;
                        }
                    }
                    // Reads are spaced 200 ms apart, so one cycle of four blocks takes at least
                    // 800 ms plus the device's response time.
                    Thread.Sleep(200);
                    System.Windows.Forms.Application.DoEvents();
                }
            } catch(Exception e) {
                /////////////////////////////
                //【例外処理】 //////////////
                /////////////////////////////
                string str = e.Message;
                // Any exception reaching this point ends the loop, and with it the thread. The
                // message box title is this method's name.
                MessageBox.Show(str, MethodInfo.GetCurrentMethod().Name);
            } 
        }
        #endregion

        /// <summary>
        /// 常時読み込み画面処理
        /// </summary>
        /// <remarks></remarks>
        #region 【既存変数から使用修正】 ---
        private void RegularReadingProc() {
            string Request;
            string KeyStr;
            ushort AllCom10;
            string AllCom;
            int _alldatano;
            string alldatano;

            try {
                // The device is addressed by the current connection number, upper-cased before it
                // is sent.
                Request = _task.GetEqAddr(_task.OCK.ConnectNo);
                Request = Request.ToUpper();

                // The block for this pass comes from RegularComRWInf; offset1 is the _task.Com_Kmk
                // entry for the block's first code.
                AllCom10 = RegularComRWInf(_nReadIndex).nCom;
                AllCom = string.Empty;
                string offset1 = _task.Com_Kmk[AllCom10];
                int dataNo = 0;
                dataNo = RegularComRWInf(_nReadIndex).DataNo;
                // The count is sent as four uppercase hex digits, and a count of 0 is sent as 1 so
                // that a single value is requested. Block 0's count of 40 goes out as "0028", and
                // block 3's count of 20 as "0014".
                if(dataNo == 0) {
                    alldatano = string.Format("{0:x4}", dataNo + 1);
                    alldatano = alldatano.ToUpper();
                } else {
                    alldatano = string.Format("{0:x4}", dataNo);
                    alldatano = alldatano.ToUpper();
                }
                alldatano = alldatano.ToUpper();
                //マルチ通信コード化対応
                _task.QTCCom.TimeOut = RegularComRWInf(_nReadIndex).TimeOut + _task.DeviceTimeout;
                Ecst Err;

                try {
                    // The last ReadDT argument is 1 until a successful reply sets DataConnect, and
                    // 2 after that.
                    if(!_task.DataConnect) {
                        _task.QTCCom.TimeOut = RegularComRWInf(_nReadIndex).TimeOut + _task.DeviceTimeout;
                        AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 1);
                    } else if(_task.DataEmpty[Common.GetDicKey(AllCom10, 1)]) {
                        AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 2);
                    } else {
                        AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 2);
                    }
                }
                catch(Exception exc) {
                    /////////////////////////////
                    //【例外処理】 //////////////
                    /////////////////////////////
                    string errMsg = exc.Message;
                    // A failed send shows the communication error and ends the pass without
                    // touching DataEmpty, so values from earlier passes keep their state.
                    _task.Sendcomm.CommErrorShow();
                    return;
                }

                // Any result other than Ecst._OK is handled as a failed read in the else branch
                // further down.
                Err = _task.ComErrMk(_task.OCK.ConnectNo, AllCom);// 'エラーの場合は-１を返す

                if(Err == Ecst._OK) {
                    _task.DataConnect = true;
                    #region 【単アドレス（他は4アドレス）取込か、4アドレス取込かの区別】 ------------
                    // With a non-zero hundredsDigit, the reply holds four channel values per code,
                    // so the count is divided by 4: 40 values cover 10 codes, and 20 values cover
                    // 5.
                    if(RegularComRWInf(_nReadIndex).hundredsDigit == 0) {
                        _alldatano = dataNo; //'ＣＨ情報
                    } else {
                        _alldatano = dataNo / 4; // '0x0450=>0x0112  マルチ通信コード化対応
                    }
                    #endregion -------------------------------------------------------------------------

                    #region 【取込】 ------------------------------------------
                    if(dataNo == 0) {
                        // A single-value read stores reply item 1, parsed from hex and cast to
                        // short, under the block's code with hundredsDigit as the channel; "FFFF"
                        // is stored as -1.
                        short Data = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                        ushort scommayenonaddress = AllCom10;
                        KeyStr = Common.GetDicKey(scommayenonaddress, RegularComRWInf(_nReadIndex).hundredsDigit);
                        _task.DataRD[KeyStr] = Data;
                        _task.DataEmpty[KeyStr] = false;

                        #region 【QTC1の出力部・入力部がCH分取れない対策】 ----------
                        if(AllCom10 == 135) {
                            // For codes 135 and 136, the stored value is also copied into the type
                            // flags, indexed by hundredsDigit - 1. This requires hundredsDigit to
                            // be between 1 and 4 here.
                            _task.OutPutTypeFlag[RegularComRWInf(_nReadIndex).hundredsDigit - 1] = _task.DataRD[Common.GetDicKey(135, RegularComRWInf(_nReadIndex).hundredsDigit)];
                        }
                        if(AllCom10 == 136) {
                            _task.InPutTypeFlag[RegularComRWInf(_nReadIndex).hundredsDigit - 1] = _task.DataRD[Common.GetDicKey(136, RegularComRWInf(_nReadIndex).hundredsDigit)];
                        }
                        #endregion ---------------------------------------------
                    } else {
                        for(ushort dno = 0; dno < _alldatano; dno++) {
                            if(RegularComRWInf(_nReadIndex).hundredsDigit == 0) {
                                // Without channels, reply item dno + 1 belongs to code AllCom10 +
                                // dno.
                                short Data = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, (dno + 1)));
                                ushort scommayenonaddress = (ushort)((AllCom10 + dno));

                                KeyStr = Common.GetDicKey(scommayenonaddress, RegularComRWInf(_nReadIndex).hundredsDigit);
                                _task.DataRD[KeyStr] = Data;
                                _task.DataEmpty[KeyStr] = false;
                            } else {
                                ushort scommayenadress = (ushort)(AllCom10 + dno);
                                //八桁CH毎
                                for(int chno = 1; chno <= 4; chno++) {
                                    // With channels, reply items come in groups of four per code:
                                    // item dno * 4 + chno goes to code AllCom10 + dno, channel
                                    // chno. In block 0, dno = 2 and chno = 3 read item 11 into
                                    // code 102, channel 3.
                                    short Data = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, (dno * 4 + chno)));

                                    KeyStr = Common.GetDicKey(scommayenadress, chno);
                                    _task.DataRD[KeyStr] = Data;
                                    _task.DataEmpty[KeyStr] = false;

                                    #region 【QTC1の出力部・入力部がCH分取れない対策】 ------------
                                    if(AllCom10 == 135) {
                                        _task.OutPutTypeFlag[chno - 1] = _task.DataRD[Common.GetDicKey(135, chno)];
                                    }
                                    if(AllCom10 == 136) {
                                        _task.InPutTypeFlag[chno - 1] = _task.DataRD[Common.GetDicKey(136, chno)];
                                    }
                                    #endregion -----------------------------------------------
                                }
                            }
                        }
                    }
                    #endregion -------------------------------------------------

                    #region 【Spec-A,B,μ使用機は「イベント入力動作モード」=0固定 2011.03.28】----------
                    // ・ウェブ接続後「イベント入力動作モード」が０に戻る
                    if(AllCom10 == 141) {//0x00 FA
                        // These copies move the channel-0 value of a code into the matching
                        // TaskMgr flag. Each runs only when AllCom10 equals that code.
                        _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
                    }
                    #endregion ------------------------------------------------

                    if(AllCom10 == 138) {//0x00 F8
                        _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
                    }

                    //QTC1/ERC/SHC用
                    if(AllCom10 == 140) {//0x00 FA
                        _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
                    }

                    #region 【モ二タリング反映】 -------------------
                    // Called after all values are stored, so the monitoring sees this pass's data.
                    MonitorUpdate(_task.OCK.ConnectNo, AllCom10);
                    #endregion

                    // +++++++++++-------
                    // 常に読む状態動作
                    #region 【QTC1アプリ開発用の異常ループ対策 QTC4機8ch構成】 --------
                    if(_task.ReReadQTC1_2or4CH_Flg) {
                        // The flag is cleared before the extra read, so the read happens once even
                        // if it fails.
                        _task.ReReadQTC1_2or4CH_Flg = false;
                        // Code 2 is read as one value through the same request path as the main
                        // block, still using the current block's timeout.
                        AllCom10 = 2;//0x00 F2 W1101動作状態  一度読んだのを再度読む
                        AllCom = string.Empty;
                        offset1 = _task.Com_Kmk[AllCom10];

                        dataNo = 0;
                        alldatano = string.Format("{0:x4}", dataNo + 1);
                        alldatano = alldatano.ToUpper();
                        _task.QTCCom.TimeOut = RegularComRWInf(_nReadIndex).TimeOut + _task.DeviceTimeout;
                        try {
                            AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 2);
                        }
                        catch(Exception exc) {
                            /////////////////////////////
                            //【例外処理】 //////////////
                            /////////////////////////////
                            string errMsg = exc.Message;
                            _task.Sendcomm.CommErrorShow();
                            return;
                        }
                        Err = _task.ComErrMk(_task.OCK.ConnectNo, AllCom);// 'エラーの場合は-１を返す
                        if(Err == Ecst._OK) {
                            KeyStr = Common.GetDicKey(2, 0);
                            short Data = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                            StateMgr org = new StateMgr() { IntData = Data };
                            // Bit 4 of the value must agree with the device type: when it is set,
                            // the type must be QTC4 or QAM, and when it is clear, the type must
                            // not be QTC4. A mismatch raises NeedStopOnlineFlg and leaves DataRD
                            // unchanged. A match stores the value and copies it into
                            // Option_InforFlag.
                            if(org.BitONCheck(4)) {
                                if(_task.QTCType != QTC1Device._QTC4 && _task.QTCType != QTC1Device._QAM) {
                                    _task.NeedStopOnlineFlg = true;
                                } else {
                                    _task.DataRD[KeyStr] = Data;
                                    _task.Option_InforFlag.IntData = _task.DataRD[KeyStr];
                                }
                            } else {
                                if(_task.QTCType == QTC1Device._QTC4) {
                                    _task.NeedStopOnlineFlg = true;
                                } else {
                                    _task.DataRD[KeyStr] = Data;
                                    _task.Option_InforFlag.IntData = _task.DataRD[KeyStr];
                                }
                            }
                        }
                    }
                    #endregion ---------------------------------------------

                    #region 【モード前提条件不一致による異常ループ対策】 ----
                    if(_task.ReReadQTC1_SpecOrStandard_Flg || _task.ReReadQTC1_42OrQTC1_R_Flg) {
                        // Either flag triggers a single read of code 0, and both flags are cleared
                        // up front.
                        _task.ReReadQTC1_SpecOrStandard_Flg = false;
                        _task.ReReadQTC1_42OrQTC1_R_Flg = false;
                        AllCom10 = 0;//0x00 F0 格納モード
                        AllCom = string.Empty;
                        offset1 = _task.Com_Kmk[AllCom10];

                        dataNo = 0;
                        alldatano = string.Format("{0:x4}", dataNo + 1);
                        alldatano = alldatano.ToUpper();
                        _task.QTCCom.TimeOut = RegularComRWInf(_nReadIndex).TimeOut + _task.DeviceTimeout;
                        try {
                            AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 2);
                        }
                        catch(Exception exc) {
                            /////////////////////////////
                            //【例外処理】 //////////////
                            /////////////////////////////
                            string errMsg = exc.Message;
                            _task.Sendcomm.CommErrorShow();
                            return;
                        }
                        Err = _task.ComErrMk(_task.OCK.ConnectNo, AllCom);// 'エラーの場合は-１を返す
                        if(Err == Ecst._OK) {
                            KeyStr = Common.GetDicKey(0, 0);
                            short n = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                            // The QAM and QHM product numbers must match a QAM or QHM device type
                            // in both directions, and any mismatch raises NeedStopOnlineFlg. The
                            // checks on the remaining numbers run only while that flag is still
                            // false.
                            if(n == _task.QTCPRSNo_QAM || n == _task.QTCPRSNo_USB_QAM) {
                                if(_task.QTCType != QTC1Device._QAM) {
                                    _task.NeedStopOnlineFlg = true;
                                }
                            }
                            if(n == _task.QTCPRSNo_QHM || n == _task.QTCPRSNo_USB_QHM) {
                                if(_task.QTCType != QTC1Device._QHM) {
                                    _task.NeedStopOnlineFlg = true;
                                }
                            }
                            if(_task.QTCType == QTC1Device._QHM && n != _task.QTCPRSNo_QHM && n != _task.QTCPRSNo_USB_QHM) {
                                _task.NeedStopOnlineFlg = true;
                            }
                            if(_task.QTCType == QTC1Device._QAM && n != _task.QTCPRSNo_QAM && n != _task.QTCPRSNo_USB_QAM) {
                                _task.NeedStopOnlineFlg = true;
                            }
                            if(_task.NeedStopOnlineFlg == false) {
                                // Each product number is also accepted in a fixed alternative
                                // form. A Spec number on a device not yet marked Spec sets
                                // QTC1SpecFlg and switches the type to QTC4, unless the type is
                                // QTCR. When SelectedNodeNo is 1, it also requests the display
                                // updates.
                                if(n == _task.QTCPRSNo_Spec || n == (unchecked((short)-30757))) {
                                    if(_task.QTC1SpecFlg == false) {
                                        if(_task.QTCType == QTC1Device._QTCR) {
                                            _task.NeedStopOnlineFlg = true;
                                        } else {
                                            _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                            _task.QTC1SpecFlg = true;
                                            _task.QTCType = QTC1Device._QTC4;
                                            short tmp = _task.SelectedNodeNo; // 0 スタート
                                            if(tmp == 1) {
                                                _task.SubDispUpdateReq = true;
                                                _task.DispUpdateReq_CH2or4_TorD = true;
                                            }
                                        }
                                    }
                                } else if(n == _task.QTCPRSNo_R || n == (unchecked((short)-30692))) {
                                    if(_task.QTC1SpecFlg) {
                                        _task.NeedStopOnlineFlg = true;
                                    } else {
                                        if(_task.QTCType != QTC1Device._QTCR) {
                                            _task.NeedStopOnlineFlg = true;
                                        } else {
                                            _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                        }
                                    }
                                } else if(n == _task.Com_Skc[AllCom10] || n == (unchecked((short)-30796))) {
                                    if(_task.QTC1SpecFlg) {
                                        if(_task.QTCType == QTC1Device._QTCR) {
                                            _task.NeedStopOnlineFlg = true;
                                        } else {
                                            _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                            
                                            short tmp = _task.SelectedNodeNo; // 0 スタート
                                            if(tmp == 1) {
                                                _task.SubDispUpdateReq = true;
                                                _task.DispUpdateReq_CH2or4_TorD = true;
                                            }
                                        }
                                    } else {
                                        if(_task.QTCType == QTC1Device._QTCR) {
                                            _task.NeedStopOnlineFlg = true;
                                        } else {
                                            _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion -------------------------------------------

                    #region 【QTC1(非R、非UQTC1 ver.2.00以前)格納認識を誤っていると異常ループ対策】 ----
                    if(_task.ReReadQTC1V200OrBeforeFlg) {
                        _task.ReReadQTC1V200OrBeforeFlg = false;
                        // The flag is cleared even when QTCR, QAM or QHM skips the version read.
                        if(_task.QTCType != QTC1Device._QTCR && _task.QTCType != QTC1Device._QAM && _task.QTCType != QTC1Device._QHM) {
                            AllCom10 = 0x8E;//ver情報
                            AllCom = string.Empty;
                            offset1 = _task.Com_Kmk[AllCom10];

                            dataNo = 0;
                            alldatano = string.Format("{0:x4}", dataNo + 1);
                            alldatano = alldatano.ToUpper();
                            _task.QTCCom.TimeOut = RegularComRWInf(_nReadIndex).TimeOut + _task.DeviceTimeout;
                            try {
                                AllCom = _task.Sendcomm.ReadDT(Request, offset1, alldatano, 2);
                            }
                            catch(Exception exc) {
                                /////////////////////////////
                                //【例外処理】 //////////////
                                /////////////////////////////
                                string errMsg = exc.Message;
                                _task.Sendcomm.CommErrorShow();
                                return;
                            }
                            Err = _task.ComErrMk(_task.OCK.ConnectNo, AllCom);// 'エラーの場合は-１を返す
                            if(Err == Ecst._OK) {
                                KeyStr = Common.GetDicKey(142, 0);
                                ushort n = (ushort)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                // A version below 512 (0x0200) requires QTC42Ver to be before V200, and 512
                                // or above requires it not to be. The ushort cast turns
                                // "FFFF" into 65535, which counts as high.
                                if(n < Common.QTC42V200Num) {
                                    if(_task.QTC42Ver != QTC1DeviceVer._QTC42_BeforeV200) {
                                        _task.NeedStopOnlineFlg = true;
                                    } else {
                                        _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                        _task.DataEmpty[KeyStr] = false;
                                    }
                                } else {
                                    if(_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200) {
                                        _task.NeedStopOnlineFlg = true;
                                    } else {
                                        _task.DataRD[KeyStr] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                        _task.DataEmpty[KeyStr] = false;
                                    }
                                }
                            }
                        }
                    }
                    #endregion -------------------------------------------------------------
                } else {//-エラー 					
                    // A failed reply clears DataConnect, so the next pass uses ReadDT mode 1. It
                    // also marks every key this block would have filled as empty, while their last
                    // values stay in DataRD.
                    _task.DataConnect = false;

                    #region 【単アドレス（他は4アドレス）取込か、4アドレス取込かの区別】 -------
                    if(RegularComRWInf(_nReadIndex).hundredsDigit == 0) {
                        _alldatano = dataNo; //'ＣＨ情報
                    } else {
                        _alldatano = dataNo / 4; // '0x0450=>0x0112  マルチ通信コード化対応
                    }
                    #endregion ---------------------------------------------

                    #region "--- {通信異常反映処理} ---"
                    if(dataNo == 0) {
                        ushort scommayenonaddress = AllCom10;
                        KeyStr = Common.GetDicKey(scommayenonaddress, RegularComRWInf(_nReadIndex).hundredsDigit);
                        _task.DataEmpty[KeyStr] = true;
                    } else {
                        for(ushort dno = 0; dno < _alldatano; dno++) {
                            if(RegularComRWInf(_nReadIndex).hundredsDigit == 0) {
                                ushort scommayenonaddress = (ushort)((AllCom10 + dno));

                                KeyStr = Common.GetDicKey(scommayenonaddress, RegularComRWInf(_nReadIndex).hundredsDigit);
                                _task.DataEmpty[KeyStr] = true;
                            } else {
                                ushort scommayenadress = (ushort)(AllCom10 + dno);

                                for(int chno = 1; chno <= 4; chno++) {
                                    KeyStr = Common.GetDicKey(scommayenadress, chno);
                                    _task.DataEmpty[KeyStr] = true;
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Once ProcEnd has asked to stop, the pass that is running closes the port before
                // the loop exits.
                if(_bAbort == true && _task.ComPortOpen == true && _task.QTCCom != null) {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
            }
            catch(Exception exc) {
                /////////////////////////////
                //【例外処理】 //////////////
                /////////////////////////////
                string errMsg = exc.Message;
                _task.Sendcomm.CommErrorShow();
                // The same close is repeated here, because an exception skips the close at the end
                // of the try block.
                if(_bAbort == true && _task.ComPortOpen == true && _task.QTCCom != null) {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
            }
        }
        #endregion

        #region 【常時読込み通信コード】　----------------
        /// <summary>
        /// Maps the read index to one of four blocks: codes 100, 110, 120 and 130, each read per
        /// channel (hundredsDigit 1) with a 300 timeout. Blocks 0 to 2 request 40 values and block
        /// 3 requests 20, covering codes 100–109, 110–119, 120–129 and 130–134 with four channels
        /// each. An index above 3, or a negative one through the default case, gives block 0's
        /// settings. Each call builds a new object.
        /// </summary>
        public ComRWInf RegularComRWInf(short nReadIndex) {
            ComRWInf Response;//As ComRWInf;
            Response = new ComRWInf();

            //'//--- 通信コード　読込み項目数
            if(nReadIndex > 3) {
                nReadIndex = 0;
            }
            short cTemp = nReadIndex;
            switch(cTemp) {
                case 0://データは最大40個(0x10差
                    Response.nCom = (ushort)100;//0x00 64
                    Response.hundredsDigit = 1;//'100の桁のCHと同時に取るか？ 0:しない 0以外：する  ^"4番目"
                    Response.DataNo = 40;
                    Response.TimeOut = 300;
                    break;
                case 1://データは最大36個(0x10差
                    Response.nCom = (ushort)110;//0x00 6E
                    Response.hundredsDigit = 1;//'100の桁のCHと同時に取るか？ 0:しない 0以外：する  ^"4番目"
                    Response.DataNo = 40;
                    Response.TimeOut = 300;
                    break;
                case 2:
                    Response.nCom = (ushort)120;//0x00 78
                    Response.hundredsDigit = 1;//'100の桁のCHと同時に取るか？ 0:しない 0以外：する  ^"4番目"
                    Response.DataNo = 40;
                    Response.TimeOut = 300;
                    break;
                case 3:
                    Response.nCom = (ushort)130;//0x00 82
                    Response.hundredsDigit = 1;//'100の桁のCHと同時に取るか？ 0:しない 0以外：する  ^"4番目"
                    Response.DataNo = 20; //'20を超えた通信はしない
                    Response.TimeOut = 300;
                    break;
                default:
                    Response.nCom = (ushort)100;//0x00 64
                    Response.hundredsDigit = 1;//'100の桁のCHと同時に取るか？ 0:しない 0以外：する  ^"4番目"
                    Response.DataNo = 40;
                    Response.TimeOut = 300;
                    break;
            }

            return Response;
        }

        #endregion

        #region "---EVENT表示更新---"   
        // 一定間隔で呼ばれる、モニタリング反映関数(データ誤読み取り対策順番を少々変更 2011.03.25)
        // ・問題修正時工程 L900-8113-03
        #region 【既存変数から使用修正】 ---
        private void MonitorUpdate(Int32 nEqNo, ushort sznCom) {
            string KeyStr;
            Int32 i;
            ushort nCom = sznCom;

            #region 【CH毎の状態監視コード モニタリング反映処理】 --------
            // Codes 103 and 104 lie in block 0, so the channel values copied here were stored
            // earlier in the same pass. Channel keys run from 1 to 4, while the flag arrays and
            // checks use 0 to 3.
            if(nCom == 100) {//ok0x00 64 CHモード情報等(W1211)
                for(i = 0; i < 4; i++) {
                    KeyStr = Common.GetDicKey((unchecked((ushort)103)), i + 1);//ｾｲｱﾂ不相応            
                    _task.Mon1_StateFlag[i].IntData = _task.DataRD[KeyStr];
                    if(_task.USBModeConfirmedFlg == false) {
                        _task.StatusReadedFlg = true;
                    }
                }
                for(i = 0; i < 4; i++) {
                    KeyStr = Common.GetDicKey((unchecked((ushort)104)), i + 1);//ｾｲｱﾂ不相応
                    _task.Mon2_StateFlag[i].IntData = _task.DataRD[KeyStr];
                }
                // （ソフト不良 改善版 対応 2011.01.25）    
                for(i = 0; i < 4; i++) {
                    // These per-channel checks run only after both state flags for all four
                    // channels have been refreshed.
                    _task.ATEndCheck(i);
                }

                // （ソフト不良 改善版 対応 2011.01.25）   
                // （AT状態管理 対応 2011.02.09）    
                for(i = 0; i < 4; i++) {
                    _task.ControlAllowed_ProhibitedStatusChagedInEventInputMode_Check(i);
                }
            }

            #endregion ---------------------------------------
        }
        #endregion
        #endregion

        //'*--小数点付数値変換--*
        private string MakeText(short sValue, short sDigit) {
            string FuncRtn = string.Empty;
            double work;

            // Divides by 10 to the power sDigit and prints that many decimals, so 1234 with sDigit
            // 2 gives "12.34" in a culture that uses a dot. A digit count outside 0 to 4 gives an
            // empty string.
            work = sValue / (System.Math.Pow(10, sDigit));

            switch(sDigit) {
                case 0: FuncRtn = System.String.Format("{0,0:F0}", work); break;
                case 1: FuncRtn = System.String.Format("{0,0:F1}", work); break;
                case 2: FuncRtn = System.String.Format("{0,0:F2}", work); break;
                case 3: FuncRtn = System.String.Format("{0,0:F3}", work); break;
                case 4: FuncRtn = System.String.Format("{0,0:F4}", work); break;
            }
            return FuncRtn;
        }
    }
}
