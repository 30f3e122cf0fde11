/*
 * Carries read and write exchanges with a serial-connected device and keeps all state in the
 * TaskMgr given to the constructor. Every frame goes through SendDT, or DataUpdateSendDT for the
 * data-update port. Both serialize callers on one lock, reopen a port whose open flag is cleared,
 * and leave failures to the caller or to CommErrorShow. OneItemRead and OneItemWrite turn an item
 * number and channel into an address and a count, then unpack the reply words into DataRD under
 * Common.GetDicKey keys and refresh derived flags. The connection checks read the product number,
 * option word and version to set the model fields.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Reflection;

namespace JALDETRO
{
    /// <summary>
    /// 通信チェッククラスです
    /// </summary>
    public class ComCheck
    {
        #region メンバ定義

        //フォームのワーク領域
        private TaskMgr _task;
        /// <summary>
        /// Monitor object shared by SendDT and DataUpdateSendDT. It stops two threads using the
        /// same instance from interleaving buffer clearing with a request and reply exchange. Each
        /// instance creates its own object, so separate instances do not block each other.
        /// </summary>
        private Object _lock;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// カスタムイベントコントロールのコンストラクタです
        /// </summary>
        /// <param name="task">共通ワーク領域</param>
        public ComCheck(TaskMgr task)
        {
            //ワーク領域
            _task = task;

            //Lock用オブジェクト初期化
            _lock = new Object();
        }
        #endregion


        #region 通信に入る前に

        /// <summary>
        /// 通信エラーをハンドリングします
        /// </summary>
        public bool CommErrorShow()
        {
            // Returns true when the current condition is handled as a communication failure. The
            // decision rests on the Visual Basic runtime Err object number, not on an exception
            // passed in. Only the three listed numbers and zero lead to any action; any other
            // number falls through and returns false with ComPortOpen untouched.
            bool _errmsgchk = false;
            try
            {
                //通信エラーの場合--->8018
                if (Information.Err().Number == 8018 || Information.Err().Number == 8021 ||
                    Information.Err().Number == 5)
                {
                    //ビープ音を鳴らす
                    System.Media.SystemSounds.Beep.Play();

                    // The dialog and the re-read flags are raised only on the change from open to
                    // closed. Repeated failures while ComPortOpen is already false still beep and
                    // return true, but show no further message.
                    if (_task.ComPortOpen)
                    {
                        _task.ComPortOpen = false;

                        // The four re-read flags are raised only while OnlineStat is _Online. In
                        // any other state the failure still closes the flag and shows the dialog,
                        // but leaves these flags as they were.
                        if (_task.OnlineStat == OnlineStatus._Online)
                        {
                            _task.ReReadQTC1_2or4CH_Flg = true;
                            _task.ReReadQTC1_SpecOrStandard_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                            _task.ReReadQTC1_42OrQTC1_R_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                            _task.ReReadQTC1V200OrBeforeFlg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                        }

                        // The error text is two resource strings joined by a newline, with a third
                        // resource string as the caption. The same dialog is built at each failure
                        // point further down.
                        string msg = string.Format("{0}\n{1}", Properties.Resources.msg005, Properties.Resources.msg007);
                        string caption = Properties.Resources.msg000;
                        MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The result becomes true for these error numbers even when the port was
                    // already flagged closed and no dialog appeared.
                    _errmsgchk = true;
                }
                else if (Information.Err().Number == 0)
                {
                    // With no VB error recorded, a port believed open is checked by closing it and
                    // opening it again. A port believed closed is simply closed again without any
                    // message.
                    if (_task.ComPortOpen)
                    {
                        try
                        {
                            //ポートが開いているなら一旦閉じる
                            if (_task.QTCCom != null)
                            {
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                            }

                            //実際にコムポートが開くかを再度チェックする
                            bool chk = _task.QTCCom.PortOpen();

                            // A failed reopen is handled like the error numbers above, except that
                            // both the re-read flags and the dialog appear only when online. The
                            // method still reports true when offline.
                            if (!chk)
                            {
                                _task.ComPortOpen = false;

                                if (_task.OnlineStat == OnlineStatus._Online)
                                {
                                    _task.ReReadQTC1_2or4CH_Flg = true;
                                    _task.ReReadQTC1_SpecOrStandard_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                                    _task.ReReadQTC1_42OrQTC1_R_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                                    _task.ReReadQTC1V200OrBeforeFlg = true;//'V1.55 QTC1 R/RF機種選択でV200リビジョン以下ならSpec、V200以上なら標準という情報が取得しても、それが出来てない不具合

                                    string msg = string.Format("{0}\n{1}", Properties.Resources.msg005, Properties.Resources.msg007);
                                    string caption = Properties.Resources.msg000;
                                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                _errmsgchk = true;
                            }
                            else
                            {
                                // The reopen succeeded, so the flag is restored and the method
                                // returns false; callers see no error.
                                _task.ComPortOpen = true;
                            }
                        }
                        catch
                        {
                            // Any exception while closing or reopening leaves the port marked
                            // closed. Unlike the failed-reopen path, this dialog is shown whether
                            // or not the device is online.
                            _task.ComPortOpen = false;

                            if (_task.OnlineStat == OnlineStatus._Online)
                            {
                                _task.ReReadQTC1_2or4CH_Flg = true;
                                _task.ReReadQTC1_SpecOrStandard_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                                _task.ReReadQTC1_42OrQTC1_R_Flg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                                _task.ReReadQTC1V200OrBeforeFlg = true;//'V1.55 QTC1 R/RF機種選択で一度間違った選択をしたら直らない不具合
                            }

                            string msg = string.Format("{0}\n{1}", Properties.Resources.msg005, Properties.Resources.msg007);
                            string caption = Properties.Resources.msg000;
                            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            _errmsgchk = true;
                        }
                    }
                    else
                    {
                        //ポートが開いているなら一旦閉じる
                        if (_task.QTCCom != null)
                        {
                            // The flag already says closed, so the port object is closed without a
                            // message and the method returns false.
                            _task.QTCCom.PortClose();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Last-resort handler for anything thrown in the branches above. An open port is
                // closed but ComPortOpen is left as it was, and the call reports an error.
                if (_task.ComPortOpen)
                {
                    if (_task.QTCCom != null)
                    {
                        _task.QTCCom.PortClose();
                    }
                }

                _errmsgchk = true;
            }

            return _errmsgchk;
        }
        #endregion

        #region dt通信

        /// <summary>
        /// dt(Read用)区間をシリアルポートに送信しメッセージを表示する関数
        /// </summary>
        /// <param name="szAddr">address</param>
        /// <param name="szItem">読み出し項目[%MW****]</param>
        /// <param name="sRetry">再送信回数</param>
        /// <returns>取れたデータ</returns>
        public string ReadDT(string szAddr, string szItem, Int16 sRetry = 2)
        {
            string szComment = string.Empty;

            // Single-item read. It sends the protocol's ReadCode with the configured default count
            // Datanum and no payload. The reply string from SendDT is returned unparsed, or empty
            // if the link was not live, could not be opened or threw.
            szComment = this.SendDT(szAddr, _task.OCK.Protocol.SubCode, _task.OCK.Protocol.ReadCode,
                szItem, "", sRetry, _task.OCK.Protocol.Datanum, "");

            return szComment;
        }

        /// <summary>
        /// dt(Block Read用)区間をシリアルポートに送信するのみの関数
        /// </summary>
        /// <param name="szAddr">address</param>
        /// <param name="szItem">読み出し項目[%MW****]</param>
        /// <param name="szDataNo">個数</param>
        /// <param name="sRetry">再送信回数</param>
        /// <returns>取れたデータ</returns>
        public string ReadDT(string szAddr, string szItem, string szDataNo, Int16 sRetry = 2)
        {
            string szComment = string.Empty;

            // Block read: the same frame as the single read, but with BlkReadCode and a count
            // supplied by the caller, for example "0004" to fetch four words starting at szItem.
            szComment = this.SendDT(szAddr, _task.OCK.Protocol.SubCode, _task.OCK.Protocol.BlkReadCode,
                szItem, "", sRetry, szDataNo, "");

            return szComment;
        }

        /// <summary>
        /// dt(Write用)区間をシリアルポートに送信する関数
        /// </summary>
        /// <param name="szAddr">address</param>
        /// <param name="szItem">書き込み項目[%MW****]</param>
        /// <param name="szData">書き込みＤａｔａ]</param>
        /// <param name="sRetry">再送信回数</param>
        /// <returns>取れたデータ</returns>
        public string WriteDT(string szAddr, string szItem, string szData, Int16 sRetry = 2)
        {
            string szComment = string.Empty;

            // Single write: uses WriteCode with the default Datanum and sends szData as the
            // payload. An empty byte count is passed.
            szComment = this.SendDT(szAddr, _task.OCK.Protocol.SubCode, _task.OCK.Protocol.WriteCode,
                szItem, szData, sRetry, _task.OCK.Protocol.Datanum, "");

            return szComment;
        }

        /// <summary>
        /// dt(Write用)区間をシリアルポートに送信する関数
        /// </summary>
        /// <param name="szAddr">address</param>
        /// <param name="szItem">書き込み項目[%MW****]</param>
        /// <param name="szData">書き込みＤａｔａ]</param>
        /// <param name="szDataNo">個数</param>
        /// <param name="szByteNo">バイト数</param>
        /// <param name="sRetry">再送信回数</param>
        /// <returns>取れたデータ</returns>
        public string WriteDT(string szAddr, string szItem, string szData, string szDataNo, string szByteNo, Int16 sRetry = 3)
        {
            string szComment = string.Empty;

            // Block write with BlkWriteCode and explicit word and byte counts. OneItemWrite
            // supplies these as four and two hex digits, for example "0001" and "02" for one word.
            // The default retry count here is 3, one more than in the other wrappers.
            szComment = this.SendDT(szAddr, _task.OCK.Protocol.SubCode, _task.OCK.Protocol.BlkWriteCode,
                szItem, szData, sRetry, szDataNo, szByteNo);

            return szComment;
        }

        #endregion

        #region 送信

        /// <summary>
        /// dt区間をシリアルポートに送信する関数
        /// </summary>
        /// <param name="szAddr">address</param>
        /// <param name="szItem">読み出し項目[%MW****]</param>
        /// <param name="sRetry">再送信回数</param>
        /// <returns>取れたデータ</returns>
        private string SendDT(string szAddr, string szSub, string szCmd, string szItem, string szData = "", Int16 sRtry = 1, string szDtnum = "", string szBnum = "")
        {
            // Everything from the liveness check to the reply runs under the instance lock.
            // Clearing the shared buffers and exchanging one frame must not interleave with
            // another thread's exchange on the same port.
            lock (_lock)
            {
                string szComment = string.Empty;

                //通信可、不可（編集中は通信せず）
                if (!_task.Live)
                {
                    // While Live is false no frame is sent and callers receive an empty string.
                    // They pass it on to ComErrMk like any failed reply.
                    return szComment;
                }

                //タイムアウトが発生してたら通信しない
                if (!_task.ComPortOpen)
                {
                    // A cleared ComPortOpen is how the rest of the class asks for a fresh
                    // connection: the port is closed and reopened here before sending. If
                    // reopening fails, the flag stays false and the exchange is skipped, so the
                    // next call tries again.
                    _task.QTCCom.PortClose();

                    bool _bRet = _task.QTCCom.PortOpen();
                    if (_bRet)
                    {
                        _task.ComPortOpen = true;
                    }
                    else
                    {
                        _task.ComPortOpen = false;
                        return string.Empty;
                    }
                }

                //受信バッファクリア
                _task.QTCCom.RecvBufClear();

                //送信バッファクリア
                _task.QTCCom.SendBufClear();

                //データバイト換算変更によるACKチェック(2021/6/1)
                _task.QTCCom.EventsCheck = false;

                //通信
                try
                {
                    // RWcomm performs the actual frame exchange with the given retry count. Both
                    // buffers were cleared and EventsCheck was reset just before, so the reply
                    // cannot mix with bytes left from an earlier exchange.
                    szComment = _task.QTCCom.RWcomm(szAddr, szSub, szCmd, szItem, szData, sRtry, szDtnum, szBnum);
                }
                catch (Exception ex)
                {
                    // On an exception, the shared handler decides from the VB Err number whether
                    // to mark the port closed and show the dialog. This method itself then returns
                    // an empty string.
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return string.Empty;
                }

                return szComment;
            }
        }
        #endregion

        #region 1項目読み込み

        /// <summary>
        /// QTC1 1項目読み込みを行います
        /// </summary>
        /// <param name="nEqNo">機器No</param>
        /// <param name="sznCom">命令</param>
        /// <param name="szhundredsDigit">CH番号(0:共通)</param>
        /// <param name="szDataNo">データ数:0:byte 1...:WORD</param>
        /// <param name="CH24Flg">CH毎のアドレスで読み出すかのフラグ</param>
        /// <returns>通信ステータス</returns>
        public Ecst OneItemRead(int nEqNo, ushort sznCom, int szhundredsDigit, int szDataNo, bool CH24Flg)
        {
            //値
            string szAddr = _task.GetEqAddr(nEqNo);
            // The device address is uppercased, and the item address comes from the Com_Kmk table.
            // Callers therefore pass item numbers, not raw addresses.
            szAddr = szAddr.ToUpper();

            string szret = string.Empty;

            //コマンド
            string szItem;
            // With CH24Flg the item address is offset per channel. The table entry is parsed as
            // hex, channel szhundredsDigit adds szhundredsDigit - 1, and the sum becomes four
            // uppercase hex digits again. If the entry were "1000" and the channel were 3, the
            // request would address "1002".
            if (CH24Flg)
            {
                //CH毎のアドレスを算出
                Int16 _CHNo = (Int16)(API.ConvHexToInt(_task.Com_Kmk[sznCom]));
                _CHNo = (Int16)(_CHNo + szhundredsDigit - 1);
                szItem = API.Right("0000" + API.ConvShortToHex(_CHNo), 4);
                szItem = szItem.ToUpper();
            }
            else
            {
                szItem = _task.Com_Kmk[sznCom];
            }

            //リード時データ数
            string szDtnumeber;
            // A count of 0 means a single byte-sized item, but the request still needs a count of
            // one, so 0 and 1 both produce "0001". Larger counts are sent as four hex digits, for
            // example 12 becomes "000C".
            if (szDataNo == 0)
            {
                szDtnumeber = string.Format("{0:x4}", (szDataNo + 1));
                szDtnumeber = szDtnumeber.ToUpper();
            }
            else
            {
                szDtnumeber = string.Format("{0:x4}", (szDataNo));
                szDtnumeber = szDtnumeber.ToUpper();
            }

            try
            {
                // This is always a block read with retry 3. An exception goes to CommErrorShow and
                // leaves szret empty, so ComErrMk below works out the status from an empty reply.
                szret = _task.Sendcomm.ReadDT(szAddr, szItem, szDtnumeber, 3);
            }
            catch (Exception ex)
            {
                string strDebug = ex.Message;
                //通信エラーを確認
                CommErrorShow();
            }

            // ComErrMk turns the raw reply into a status, and only _OK leads to parsing. The reply
            // words are then fetched from QTCCom by 1-based index with GetNData.
            Ecst _status = _task.ComErrMk(nEqNo, szret);
            if (_status == Ecst._OK)
            {
                //読み出し回数
                int nLoopCount;
                // Sets how many reply groups to unpack. Common items (digit 0) and
                // per-channel-address reads unpack szDataNo groups. A channel-block read unpacks
                // szDataNo / 4; for example, item 135 with digit 1 and count 4, as OptionChk uses,
                // gives one group holding channels 1 to 4.
                if (szhundredsDigit == 0)
                {
                    nLoopCount = szDataNo;
                }
                else if (CH24Flg)
                {
                    nLoopCount = szDataNo;
                }
                else
                {
                    nLoopCount = szDataNo / 4;
                }

                string szDataComment;

                // Single-word result: stored under the key for the item and szhundredsDigit, and
                // marked as no longer empty. Items 135 and 136 also copy into the output and input
                // type arrays at index szhundredsDigit - 1, so those items need a channel number
                // of at least 1 on this path.
                if (szDataNo == 0)
                {
                    //構造体に格納
                    Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                    UInt16 szCom = sznCom;
                    szDataComment = Common.GetDicKey(szCom, szhundredsDigit);
                    _task.DataRD[szDataComment] = sDataComment;
                    _task.DataEmpty[szDataComment] = false;

                    if (sznCom == 135)
                    {
                        _task.OutPutTypeFlag[szhundredsDigit - 1] = _task.DataRD[Common.GetDicKey(135, szhundredsDigit)];
                    }
                    if (sznCom == 136)
                    {
                        _task.InPutTypeFlag[szhundredsDigit - 1] = _task.DataRD[Common.GetDicKey(136, szhundredsDigit)];
                    }
                    if (sznCom == 140)
                    {
                        _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, szhundredsDigit)];
                    }

                    //PRSNoの場合は機種を判定する
                    if (sznCom == 0)
                    {
                        // Reading item 0 identifies the model again. An R product number with a
                        // type change switches QTCType, reads the version with QTC1_42VersionChk
                        // and sets QTC42Ver against a threshold of 2. A failed version read
                        // returns 0 and so gives _QTC42_BeforeV200. NeedChangeQTC1TypeLblFlg is
                        // raised only when the type actually changes.
                        string mn = Common.GetDicKey(0, 0);

                        if (_task.DataRD[mn] == _task.QTCPRSNo_R || _task.DataRD[mn] == _task.QTCPRSNo_USB_R)
                        {
                            if (_task.QTCType != QTC1Device._QTCR)    //2019/1/25 異なる機種が繋がれたときリロード入れる
                            {
                                _task.QTCType = QTC1Device._QTCR;
                                _task.RD_VER_number = QTC1_42VersionChk(1);
                                if (_task.RD_VER_number < 2)
                                {
                                    _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                                }
                                else
                                {
                                    _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                                }

                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else if (_task.DataRD[szDataComment] == _task.QTCPRSNo_QAM || _task.DataRD[szDataComment] == _task.QTCPRSNo_USB_QAM)
                        {
                            // QAM and QHM numbers only switch QTCType; no channel-count or version
                            // check is done for them here.
                            if (_task.QTCType != QTC1Device._QAM)
                            {
                                _task.QTCType = QTC1Device._QAM;
                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else if (_task.DataRD[szDataComment] == _task.QTCPRSNo_QHM || _task.DataRD[szDataComment] == _task.QTCPRSNo_USB_QHM)
                        {
                            if (_task.QTCType != QTC1Device._QHM)
                            {
                                _task.QTCType = QTC1Device._QHM;
                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else if (_task.QTCType == QTC1Device._QTCR)
                        {
                            // Reached only when the device was last typed _QTCR but now reports a
                            // different number. The channel count is probed, and an unreadable
                            // answer defaults to _QTC4. The version is then compared with
                            // Common.QTC42V200Num, and the Spec numbers force _QTC42_BeforeV200
                            // whatever the version. Any other number while the type is not _QTCR
                            // leaves the type alone.
                            switch (_task.Sendcomm.QTC4Or2ConnectChk())
                            {
                                case 1:
                                    _task.QTCType = QTC1Device._QTC4;
                                    break;
                                case 2:
                                    _task.QTCType = QTC1Device._QTC2;
                                    break;
                                default:
                                    _task.QTCType = QTC1Device._QTC4;
                                    break;
                            }

                            _task.RD_VER_number = QTC1_42VersionChk(1);
                            if (_task.RD_VER_number < Common.QTC42V200Num)
                            {
                                _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                            }
                            else if (_task.DataRD[mn] == _task.QTCPRSNo_Spec || _task.DataRD[mn] == _task.QTCPRSNo_USB_Spec)
                            {
                                _task.QTC42Ver = QTC1DeviceVer._QTC42_BeforeV200;
                            }
                            else
                            {
                                _task.QTC42Ver = QTC1DeviceVer._QTC42_FromV200;
                            }

                            _task.NeedChangeQTC1TypeLblFlg = true;
                        }
                    }
                }
                else
                {
                    // Common items (digit 0) map reply word i+1 to item sznCom+i. A read of 3
                    // words starting at item 20 fills items 20, 21 and 22, each with channel key
                    // 0.
                    for (UInt16 i = 0; i < nLoopCount; i++)
                    {
                        if (szhundredsDigit == 0)
                        {
                            Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, i + 1));
                            UInt16 szCom = (UInt16)(sznCom + i);
                            szDataComment = Common.GetDicKey(szCom, szhundredsDigit);
                            _task.DataRD[szDataComment] = sDataComment;
                            _task.DataEmpty[szDataComment] = false;
                        }
                        else
                        {
                            // Channel blocks carry four words per item: word i*4+k belongs to item
                            // sznCom+i, channel k. With two groups from item 135, words 5 to 8 go
                            // to item 136, channels 1 to 4. The type-array copies depend only on
                            // the requested item being 135 or 136, and they read channel k of that
                            // same item.
                            UInt16 szCom = (UInt16)(sznCom + i);
                            for (int k = 1; k <= 4; k++)
                            {
                                Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, i * 4 + k));
                                szDataComment = Common.GetDicKey(szCom, k);
                                _task.DataRD[szDataComment] = sDataComment;
                                _task.DataEmpty[szDataComment] = false;

                                if (sznCom == 135)
                                {
                                    _task.OutPutTypeFlag[k - 1] = _task.DataRD[Common.GetDicKey(135, k)];
                                }
                                if (sznCom == 136)
                                {
                                    _task.InPutTypeFlag[k - 1] = _task.DataRD[Common.GetDicKey(136, k)];
                                }
                            }
                        }
                    }
                }

                //エベント機能フラグ
                if (sznCom == 141)
                {
                    // Runs only after a successful read. Items 141 and 138 refresh their bit-field
                    // wrappers from the common channel-0 key, and item 140 refreshes
                    // HeaterTypeFlag the same way.
                    _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey(141, 0)];
                }
                if (sznCom == 138)
                {
                    _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey(138, 0)];
                }
                //ヒーター断線動作入力エラー採用機能
                if (sznCom == 140)
                {
                    _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey(140, 0)];
                }
            }
            else if (_status >= Ecst._NonCmd)
            {
                //V200以前のR機種で172番、173番はエラーとしない
                if (_task.QTCType != QTC1Device._QTCR || _task.RD_VER_number >= 2 || sznCom != 172)
                {
                    // Failures on items 172 and 173 are ignored only for a device typed _QTCR
                    // whose recorded version is below 2. For every other item, type or version, a
                    // status at or after _NonCmd sets this device's communication and option-read
                    // errors and the global ReadError; OptionChk relies on ReadOptionError being
                    // set here.
                    if (_task.QTCType != QTC1Device._QTCR || _task.RD_VER_number >= 2 || sznCom != 173)
                    {
                        //通信エラー
                        _task.ComunicationError[nEqNo] = true;
                        _task.ReadOptionError[nEqNo] = true;
                        //読み込み時通信エラー
                        _task.ReadError = true;
                    }
                }
            }

            // Returns the reply status even when parsing stored nothing, so callers must check it
            // before trusting DataRD.
            return _status;
        }

        #endregion

        #region 1項目書き込み読み込み

        /// <summary>
        /// QTC1 1項目書き込みを行います
        /// </summary>
        /// <param name="nEqNo">機器No</param>
        /// <param name="sznCom">命令</param>
        /// <param name="szhundredsDigit">100のケタ番号</param>
        /// <param name="szCHNo">CH番号</param>
        /// <param name="szDataNo">データ数:0:byte 1...:WORD</param>
        /// <param name="szData">データ</param>
        /// <param name="bReadChk">即リード処理確認フラグ</param>
        /// <param name="ErrChk">エラー処理確認フラグ</param>
        /// <returns>取れたデータ</returns>
        public Ecst OneItemWrite(int nEqNo, ushort sznCom, ushort szhundredsDigit, ushort szCHNo, int szDataNo, string szData, bool bReadChk = true, bool ErrChk = true)
        {
            //タイムアウトの更新(46 16bit拡張出力値のタイムアウト対策)
            if (sznCom == 42)
            {
                // Item 42 gets a longer reply timeout: 2000 plus DeviceTimeout. The finally block
                // below restores OCK.Com.TimeOut after every write, whatever the item, so the
                // longer value covers only this write step.
                _task.QTCCom.TimeOut = 2000 + _task.DeviceTimeout;
            }

            Int16 _CHNo;        //書き込む時のCH(100の位)

            string szret = string.Empty;

            //値
            string szAddr = _task.GetEqAddr(nEqNo);
            szAddr = szAddr.ToUpper();
            //コマンド
            string szcom = string.Empty;
            string szItem = _task.Com_Kmk[sznCom];
            // Channel 0 or 1 uses the table address unchanged. A channel n above 1 adds n - 1 to
            // it, so channel 2 of an item at hex "1000" would write to "1001".
            if (szCHNo == 0 || szCHNo == 1)
            {
                //機器番号の1の位が0か1の時(要は共通の200番台の通信設定)
                szItem = _task.Com_Kmk[sznCom];
            }
            else
            {
                //機器番号の1の位が2以降の時(要は100番台の通信設定)
                _CHNo = (Int16)(API.ConvHexToInt(_task.Com_Kmk[sznCom]));
                _CHNo = (Int16)(_CHNo + szCHNo - 1);
                szItem = API.Right("0000" + API.ConvShortToHex(_CHNo), 4);
                szItem = szItem.ToUpper();
            }
            //リード時データ数
            string szDtnumeber;
            //バイトカウント
            string szBnumber;
            // Counts for the block write. A byte-sized item (szDataNo 0) sends one word, as "0001"
            // and byte count "02". Otherwise the word count is szDataNo and the byte count is
            // twice that in two hex digits; for example, 8 words give "0008" and "10".
            if (szDataNo == 0)
            {
                //byte
                szDtnumeber = string.Format("{0:x4}", (szDataNo + 1));
                szBnumber = string.Format("{0:x2}", (1 * 2 * (szDataNo + 1)));
            }
            else
            {
                szDtnumeber = string.Format("{0:x4}", (szDataNo));
                szDtnumeber = szDtnumeber.ToUpper();
                szBnumber = string.Format("{0:x2}", (szDataNo * 2));
                szBnumber = szBnumber.ToUpper();
            }

            // The payload is uppercased like the addresses before the block write, which uses
            // retry 3. An exception leaves szret empty and is passed to CommErrorShow.
            try
            {
                //値を大文字にする
                szData = szData.ToUpper();
                szret = _task.Sendcomm.WriteDT(szAddr, szItem, szData, szDtnumeber, szBnumber, 3);
            }
            catch (Exception ex)
            {
                string strDebug = ex.Message;
                //通信エラーを確認
                CommErrorShow();
            }
            finally
            {
                // Runs after success and failure alike. The configured base timeout is therefore
                // back in place before ComErrMk and the read-back below.
                _task.QTCCom.TimeOut = _task.OCK.Com.TimeOut;    //データ書き込み時、黄色表示が出たため
            }


            // Only a successful write goes on to the read-back. The method returns the status of
            // the write itself, even if the read-back later fails.
            Ecst _status = _task.ComErrMk(nEqNo, szret);
            if (_status == Ecst._OK)
            {
                //データの読出し
                if (bReadChk)
                {
                    try
                    {
                        // Read-back with the same item address and word count, using retry 2.
                        // DataRD then holds what the device reports after the write rather than
                        // what was sent.
                        szret = _task.Sendcomm.ReadDT(szAddr, szItem, szDtnumeber, 2);
                    }
                    catch (Exception ex)
                    {
                        string strDebug = ex.Message;
                        //通信エラーを確認
                        CommErrorShow();
                    }

                    Ecst _status2 = _task.ComErrMk(nEqNo, szret);
                    if (_status2 == Ecst._OK)
                    {
                        string szDataComment;

                        // A single value is keyed by szhundredsDigit when the channel is 1 and by
                        // szCHNo otherwise, so channel 0 gives key (item, 0). Unlike OneItemRead,
                        // the DataEmpty flags are not touched here.
                        if (szDataNo == 0)
                        {
                            //構造体に格納
                            if (szCHNo == 1)
                            {
                                Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                UInt16 szCom = sznCom;
                                szDataComment = Common.GetDicKey(szCom, szhundredsDigit);
                                _task.DataRD[szDataComment] = sDataComment;
                            }
                            else
                            {
                                Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                UInt16 szCom = sznCom;
                                szDataComment = Common.GetDicKey(szCom, szCHNo);
                                _task.DataRD[szDataComment] = sDataComment;
                            }
                        }
                        else
                        {
                            // Multi-word read-backs use OneItemRead's layout. Digit 0 gives
                            // consecutive common items; otherwise there are four channel words per
                            // item, over szDataNo / 4 items.
                            if (szhundredsDigit == 0)
                            {
                                for (UInt16 i = 0; i < szDataNo; i++)
                                {
                                    Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, i + 1));
                                    UInt16 szCom = (UInt16)(sznCom + i);
                                    szDataComment = Common.GetDicKey(szCom, szhundredsDigit);
                                    _task.DataRD[szDataComment] = sDataComment;
                                }
                            }
                            else
                            {
                                for (UInt16 j = 0; j < szDataNo / 4; j++)
                                {
                                    UInt16 szCom = (UInt16)(sznCom + j);
                                    for (int k = 1; k <= 4; k++)
                                    {
                                        Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, j * 4 + k));
                                        szDataComment = Common.GetDicKey(szCom, k);
                                        _task.DataRD[szDataComment] = sDataComment;
                                    }
                                }
                            }
                        }

                        //状態フラグ(モニタ1)が変化するので103番を読み直す
                        if (sznCom >= 4 && sznCom <= 7)
                        {
                            //モード2,3 (通信タイミングマスターの時)
                            if (_task.SelectedNodeNo == 1 && _task.SynchronizationSetFlg)
                            {
                                // Writing items 4 to 7 causes status item 103 to be read again. In
                                // the master case (node 1 with synchronization set), the read uses
                                // the common address and the write's word count and stores word
                                // i+1 under channel i+1 of item 103. Exceptions here are ignored,
                                // and only an _OK status stores anything.
                                szcom = _task.Com_Kmk[103];
                                try
                                {
                                    szret = _task.Sendcomm.ReadDT(szAddr, szcom, szDtnumeber, 2);
                                }
                                catch
                                {
                                }
                                Ecst _status3 = _task.ComErrMk(nEqNo, szret);
                                if (_status3 == Ecst._OK)
                                {
                                    for (UInt16 i = 0; i < szDataNo; i++)
                                    {
                                        Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, i + 1));
                                        UInt16 szCom = 103;
                                        szDataComment = Common.GetDicKey(szCom, i + 1);
                                        _task.DataRD[szDataComment] = sDataComment;
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the item 103 address is offset by channel as for the
                                // write, and one value is stored under channel szCHNo. It is also
                                // copied into Mon1_StateFlag at index szCHNo - 1, with channel 0
                                // mapping to index 0.
                                szcom = _task.Com_Kmk[103];

                                //181Bの項目が10CH分しかない為、4chはおかしくなる。　2012-06-25
                                if (szCHNo == 0 || szCHNo == 1)
                                {
                                    szcom = _task.Com_Kmk[103];
                                }
                                else
                                {
                                    _CHNo = (Int16)(API.ConvHexToInt(_task.Com_Kmk[103]));
                                    _CHNo = (Int16)(_CHNo + szCHNo - 1);
                                    szcom = API.Right("0000" + API.ConvShortToHex(_CHNo), 4);
                                    szcom = szcom.ToUpper();
                                }

                                try
                                {
                                    szret = _task.Sendcomm.ReadDT(szAddr, szcom, szDtnumeber, 2);
                                }
                                catch
                                {
                                }
                                Ecst _status3 = _task.ComErrMk(nEqNo, szret);
                                if (_status3 == Ecst._OK)
                                {
                                    Int16 sDataComment = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                                    UInt16 szCom = 103;
                                    szDataComment = Common.GetDicKey(szCom, szCHNo);
                                    _task.DataRD[szDataComment] = sDataComment;

                                    //ステータス監視モニタへ
                                    _task.Mon1_StateFlag[szCHNo == 0 ? 0 : szCHNo - 1].IntData = _task.DataRD[szDataComment];
                                }
                            }
                        }

                        //一緒に再読込みしなければならないアドレスがある場合
                        if (_task.GetEListType(sznCom) != EListType._OneKmk && _task.GetItemList(_task.GetEListType(sznCom), 0).Count > 0)
                        {
                            // Items that belong to a group, meaning any list type other than
                            // _OneKmk with a non-empty list, pass that group's item list to
                            // ThreadReadStart after a successful read-back.
                            _task.ThreadReadStart(nEqNo, _task.GetItemList(_task.GetEListType(sznCom), 0), true, true);
                        }
                    }
                    else if (_status2 >= Ecst._NonCmd)
                    {
                        //読み込み時通信エラー
                        _task.ReadError = true;
                    }
                }
            }
            else if (_status >= Ecst._NonCmd && _status <= Ecst._KeyStat)
            {
                //20200902 V1.54 QTC1:送信エラー 送信するときにNo02エラーは異常伝送エラーを出力する為に確認
                if (_status == Ecst._OutRange && ErrChk == false)
                {
                    //2020/8/24 送信チェックが不要な場合はフラグを立てない
                }
                else
                {
                    //データ送信時エラー
                    _task.Download_WriteError = true;
                    //書き込み時通信エラー
                    _task.WriteError = true;
                }
            }
            else if (_status >= Ecst._NonRespon)
            {
                //通信エラー
                _task.ComunicationError[nEqNo] = true;
                //書き込み時通信エラー
                _task.WriteError = true;
            }

            // Write failures are sorted above. Statuses from _NonCmd to _KeyStat set the download
            // and write errors, except _OutRange when ErrChk is false, which sets nothing.
            // Statuses at or beyond _NonRespon set this device's communication error and
            // WriteError. A failed read-back sets only ReadError.
            return _status;
        }

        #endregion

        #region 読み込みチェック
        /// <summary>
        /// 読み込みチェックを行う
        /// </summary>
        /// <returns></returns>
        internal Int16 OptionChk(int nEqNo = 999)
        {
            // Returns 0 when the option items could not be read and 1 when the device's option and
            // type settings differ from the reference data enough to need writing. Returns 2 when
            // they match, or when they differ only within the same type group. An exception shows
            // its message and returns the code reached so far.
            Int16 rtnCode = 0;
            Int16 wkOptFlag = 0;
            // Reference values for the four channels of items 135 and 136, filled from the data
            // set that RDFStat selects.
            Int16[] wkCH = new Int16[4];
            Int16[] wkCHPrf = new Int16[4];

            Ecst ret;
            try
            {
                //スパン・熱祭タイプとK,N2,R入力判別flg
                _task.ReadOptionError[nEqNo] = false;
                // The error flag is cleared just before the four reads, so only a failure in these
                // reads, which OneItemRead records, leads to the 0 result. The calls for 135 and
                // 136 each fetch one block of four channel words starting at channel 1; 140 and
                // 141 are single common words.
                ret = _task.Sendcomm.OneItemRead(nEqNo, 135, 1, 4, false);
                ret = _task.Sendcomm.OneItemRead(nEqNo, 136, 1, 4, false);

                //ヒーター断線動作入力エラー採用機能
                ret = _task.Sendcomm.OneItemRead(nEqNo, 140, 0, 0, false);
                //エベント機能フラグ
                ret = _task.Sendcomm.OneItemRead(nEqNo, 141, 0, 0, false);

                if (!_task.ReadOptionError[nEqNo])
                {
                    //機器→PCへ転送2度目
                    if (_task.RDFStat == ERDFs._CopyData)
                    {
                        // RDFStat picks the reference source: copied device data, a read file,
                        // defaults, DataRD itself or the screen settings. With _QTCFile the
                        // reference is DataRD, so the comparison below matches and gives 2. With a
                        // state not listed, the reference arrays and option flag stay zero.
                        for (int i = 0; i < 4; i++)
                        {
                            wkCH[i] = _task.DataCopy[Common.GetDicKey(135, i + 1)];
                            wkCHPrf[i] = _task.DataCopy[Common.GetDicKey(136, i + 1)];  //Prf
                        }
                        wkOptFlag = _task.DataCopy[Common.GetDicKey(140, 0)];
                        _task.DataCopy[Common.GetDicKey(141, 0)].ToString();  //内部御設定情報の記録
                    }

                    //ファイル読み込み2度目
                    if (_task.RDFStat == ERDFs._ReadFile)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            wkCH[i] = _task.DataRead[Common.GetDicKey(135, i + 1)];
                            wkCHPrf[i] = _task.DataRead[Common.GetDicKey(136, i + 1)];   //Prf
                        }
                        wkOptFlag = _task.DataRead[Common.GetDicKey(140, 0)];
                        _task.DataRead[Common.GetDicKey(141, 0)].ToString();    //内部御設定情報の記録
                    }

                    //直接入力2度目
                    if (_task.RDFStat == ERDFs._NoneFile)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            wkCH[i] = _task.DataDefaut[Common.GetDicKey(135, i + 1)];
                            wkCHPrf[i] = _task.DataDefaut[Common.GetDicKey(136, i + 1)];    //Prf
                        }
                        wkOptFlag = _task.DataDefaut[Common.GetDicKey(140, 0)];
                        _task.DataDefaut[Common.GetDicKey(141, 0)].ToString();      //内部御設定情報の記録
                    }


                    //QTCからのデーターファイルとの比較
                    if (_task.RDFStat == ERDFs._QTCFile)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            wkCH[i] = _task.DataRD[Common.GetDicKey(135, i + 1)];
                            wkCHPrf[i] = _task.DataRD[Common.GetDicKey(136, i + 1)];   //Prf
                        }
                        wkOptFlag = _task.DataRD[Common.GetDicKey(140, 0)];
                        _task.DataRD[Common.GetDicKey(141, 0)].ToString();    //内部御設定情報の記録
                    }

                    //初期値画面の設定値とQTCの設定値で比較
                    if (_task.RDFStat == ERDFs._ScreenSettingValue)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            wkCH[i] = _task.DataScreenSetting[Common.GetDicKey(135, i + 1)];
                            wkCHPrf[i] = _task.DataScreenSetting[Common.GetDicKey(136, i + 1)];   //Prf
                        }
                        wkOptFlag = _task.DataScreenSetting[Common.GetDicKey(140, 0)];
                        _task.DataScreenSetting[Common.GetDicKey(141, 0)].ToString();    //内部御設定情報の記録
                    }


                    // For _QTCR, _QTC2 and _QHM, channels 3 and 4 of the reference are replaced
                    // with the device's own values. Only channels 1 and 2 can then cause a
                    // difference for those types.
                    if (_task.QTCType == QTC1Device._QTCR ||
                        _task.QTCType == QTC1Device._QTC2 || _task.QTCType == QTC1Device._QHM)
                    {
                        wkCH[2] = _task.DataRD[Common.GetDicKey(135, 3)];
                        wkCH[3] = _task.DataRD[Common.GetDicKey(135, 4)];

                        wkCHPrf[2] = _task.DataRD[Common.GetDicKey(136, 3)];
                        wkCHPrf[3] = _task.DataRD[Common.GetDicKey(136, 4)];
                    }

                    //機器から読み込んだ値と設定値の確認
                    if ((wkOptFlag == _task.DataRD[Common.GetDicKey(140, 0)]) &&
                        (wkCH[0] == _task.DataRD[Common.GetDicKey(135, 1)]) &&
                        (wkCH[1] == _task.DataRD[Common.GetDicKey(135, 2)]) &&
                        (wkCH[2] == _task.DataRD[Common.GetDicKey(135, 3)]) &&
                        (wkCH[3] == _task.DataRD[Common.GetDicKey(135, 4)]) &&
                        (wkCHPrf[0] == _task.DataRD[Common.GetDicKey(136, 1)]) &&
                        (wkCHPrf[1] == _task.DataRD[Common.GetDicKey(136, 2)]) &&
                        (wkCHPrf[2] == _task.DataRD[Common.GetDicKey(136, 3)]) &&
                        (wkCHPrf[3] == _task.DataRD[Common.GetDicKey(136, 4)]))
                    {
                        //オプション帳のみファイル取得2011-05-27
                        rtnCode = 2;
                    }
                    else if ((wkOptFlag == _task.DataRD[Common.GetDicKey(140, 0)]) && (
                        (wkCHPrf[0] == _task.DataRD[Common.GetDicKey(136, 1)]) &&
                        (wkCHPrf[1] == _task.DataRD[Common.GetDicKey(136, 2)]) &&
                        (wkCHPrf[2] == _task.DataRD[Common.GetDicKey(136, 3)]) &&
                        (wkCHPrf[3] == _task.DataRD[Common.GetDicKey(136, 4)])))
                    {
                        //RJC(S31)等の機種対応
                        if (_task.QTCType == QTC1Device._QAM || _task.QTCType == QTC1Device._QHM)
                        {
                            // When item 140 and all four item 136 values match, a difference in
                            // item 135 still returns 2 for QAM and QHM.
                            return 2;       //QAMの場合は修正系に変更なし。
                        }

                        //cycleタイプ合わせ
                        bool[] wkFlag = new bool[4];

                        for (ushort i = 0; i < 4; i++)
                        {
                            // A channel counts as changed only when the reference and device
                            // values fall on different sides of 4. Values 2 and 3 are both below 4
                            // and count as equal; 3 against 5 marks the channel and makes the
                            // result 1.
                            if (wkCH[i] < 4 && _task.DataRD[Common.GetDicKey(135, i + 1)] < 4)
                            {
                                wkFlag[i] = false;
                            }
                            else if (wkCH[i] >= 4 && _task.DataRD[Common.GetDicKey(135, i + 1)] >= 4)
                            {
                                wkFlag[i] = false;
                            }
                            else
                            {
                                wkFlag[i] = true;
                            }
                        }

                        bool wkFlagCheck = false;
                        for (ushort i = 0; i < 4; i++)
                        {
                            if (wkFlag[i])
                            {
                                wkFlagCheck = true;
                            }
                        }

                        if (wkFlagCheck)
                        {
                            //スパン入力タイプとオプションが異なっているので書き込み対象とする
                            rtnCode = 1;
                        }
                        else
                        {
                            //オプション帳のみファイル取得2011-05-27
                            rtnCode = 2;
                        }
                    }
                    else
                    {
                        //書き込み対象
                        rtnCode = 1;
                    }
                }
                else
                {
                    //読み込みエラーの場合、フラグを戻す
                    rtnCode = 0;
                    // A failed read returns 0 and clears ReadOptionError again, so the flag is not
                    // left set for later callers.
                    _task.ReadOptionError[nEqNo] = false;
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                // The message box uses the method name as its caption. rtnCode keeps whatever was
                // assigned before the exception, which is 0 if the failure came during the reads.
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return rtnCode;
        }
        #endregion

        #region 接続チェック

        /// <summary>
        /// 接続チェックを行うメソッド
        /// </summary>
        /// <param name="nEqNo">機器No</param>
        /// <returns>0:検索していない1:NG2:OK</returns>
        internal Int16 ConnectChk(int nEqNo = 999)
        {
            //戻り値
            Int16 rtnCode = 0;


            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                ushort _szCom = 0;
                // Item 0 holds the product number. The request address always comes from
                // OCK.ConnectNo, while nEqNo is only passed to ComErrMk.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret = string.Empty;

                // Clearing ComPortOpen makes SendDT close and reopen the port before this read.
                // Every connection check below starts the same way.
                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    // ReadDT with a literal 3 binds to the single-item overload, so this is a
                    // plain read with the default count and retry 3. An exception returns 0, the
                    // not-searched code.
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(nEqNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    _task.DataRD[mn] = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    // Accepted product numbers are the named constants plus three literal values;
                    // any other number returns 1. Reply words of hex 8000 and above turn negative
                    // after the Int16 cast, so this list compares signed values.
                    if (_task.DataRD[mn] == 1972 || _task.DataRD[mn] == -30796
                        || _task.DataRD[mn] == _task.QTCPRSNo_Spec || _task.DataRD[mn] == -30757
                        || _task.DataRD[mn] == _task.QTCPRSNo_R    //V1.21 QTC1後継機種対応
                        || _task.DataRD[mn] == _task.QTCPRSNo_USB_R || _task.DataRD[mn] == _task.QTCPRSNo_QAM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QAM
                        || _task.DataRD[mn] == _task.QTCPRSNo_QHM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QHM)
                    {
                        if (_task.DataRD[mn] == _task.QTCPRSNo_R || _task.DataRD[mn] == _task.QTCPRSNo_USB_R)
                        {
                            // For the R numbers, the type and version flag change only when
                            // QTCType differs from _QTCR, so reconnecting the same model leaves
                            // QTC42Ver_CheckFlg as it was. The threshold here is 2, so a failed
                            // version read (0) gives _QTC42_BeforeV200.
                            if (_task.QTCType != QTC1Device._QTCR)    //2019/1/25 異なる機種が繋がれたときリロード入れる
                            {
                                _task.QTCType = QTC1Device._QTCR;
                                //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 Start
                                _task.RD_VER_number = QTC1_42VersionChk(1);
                                if (_task.RD_VER_number < 2)
                                {
                                    //V2.05以下ならV200以前
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                                }
                                else
                                {
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_FromV200;
                                }
                                //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 End

                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else if (_task.DataRD[mn] == _task.QTCPRSNo_QAM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QAM)
                        {
                            if (_task.QTCType != QTC1Device._QAM)    //2019/1/25 異なる機種が繋がれたときリロード入れる
                            {
                                _task.QTCType = QTC1Device._QAM;
                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else if (_task.DataRD[mn] == _task.QTCPRSNo_QHM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QHM)
                        {
                            if (_task.QTCType != QTC1Device._QHM)    //2019/1/25 異なる機種が繋がれたときリロード入れる
                            {
                                _task.QTCType = QTC1Device._QHM;
                                _task.NeedChangeQTC1TypeLblFlg = true;
                            }
                        }
                        else
                        {
                            //標準機器は2CHかどうかが分からないため、ここで機種の判定を行う
                            switch (_task.Sendcomm.QTC4Or2ConnectChk())
                            {
                                // A probe result of 1 (bit B4 set) means four channels and 2 means
                                // two. A 0 from a failed probe falls to the default and is treated
                                // as four channels.
                                case 1:
                                    _task.QTCType = QTC1Device._QTC4;
                                    break;
                                case 2:
                                    _task.QTCType = QTC1Device._QTC2;
                                    break;
                                default:
                                    _task.QTCType = QTC1Device._QTC4;   //通信が不調の場合は4CHとする
                                    break;
                            }


                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 Start
                            _task.RD_VER_number = QTC1_42VersionChk(1);
                            // Below 512 and 512 or more both set QTC42Ver_CheckFlg.
                            if (_task.RD_VER_number < Common.QTC42V200Num)
                            {
                                //V200以前
                                _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                            }
                            else
                            {
                                // At or above Common.QTC42V200Num, the Spec numbers (one named and
                                // one literal) are still classed as before V200. Other standard
                                // numbers get _QTC42_FromV200. Unlike the R branch, this probe and
                                // flag update run on every accepted standard connection.
                                if (_task.DataRD[mn] == _task.QTCPRSNo_Spec || _task.DataRD[mn] == -30757)
                                {
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                                }
                                else
                                {
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_FromV200;
                                }

                            }
                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 End


                            _task.NeedChangeQTC1TypeLblFlg = true;
                        }

                        //書き込み対象
                        rtnCode = 2;

                        //型式情報記録(チェック用)
                        _task.QTCType_CheckFlg = _task.QTCType;


                        //QTCから読み込んだ時のみ
                        _task.DataEmpty[mn] = false;
                        // DataConnect and the product number's empty flag are set only after a
                        // recognized number. QTCType_CheckFlg just above records the type decided
                        // in this call.
                        _task.DataConnect = true;
                    }
                    else
                    {
                        //書き込み対象外・不明
                        rtnCode = 1;
                    }
                }
                else
                {
                    //通信ランプ赤
                    _task.DataEmpty[mn] = true;
                    // Any status other than _OK, including no response, marks the product number
                    // empty and the connection lost. It still returns 0, the same code as a state
                    // never searched.
                    _task.DataConnect = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return rtnCode;
        }


        /// <summary>
        /// QTC4.2CHの判別確認
        /// </summary>
        /// <returns>0:読み込まない 1:QTC1 4CH 2:QTC1 2CH</returns>
        internal Int16 QTC4Or2ConnectChk()
        {
            //戻り値
            Int16 rtnCode = 0;

            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                ushort _szCom = 2;
                // Item 2 is read as a bit field, and bit B4 decides the channel count: set gives 1
                // (four channels), clear gives 2 (two channels). A failed status or exception
                // leaves 0. The status is checked with device number 0 rather than the connect
                // number.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(0, szret);
                if (_status1 == Ecst._OK)
                {
                    //V1.52対応
                    StateMgr _wkState = new StateMgr();
                    // The word goes into a local StateMgr only to use BitONCheck. Unlike
                    // QTC1_4CHor2CHCheck, nothing is stored in TaskMgr.
                    _wkState.IntData = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    //オプションが4CH,2CHどちらか？
                    if (_wkState.BitONCheck((int)BIT.B4))
                    {
                        rtnCode = 1;
                    }
                    else
                    {
                        rtnCode = 2;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return rtnCode;
        }

        /// <summary>
        /// 通信応答遅延時間の確認と設定確認
        /// </summary>
        /// <returns>0：確認が出来ず 1:問題なく動作しているので次の検索不要 2:下限事項未満なので次の処理へ</returns>
        internal Int16 ComReplyDelayTimeCheck()
        {
            string szret;

            //戻り値
            Int16 rtnCode = 0;


            try
            {
                // Reads item 88 and, if its value is below 5, warns the user and writes 5 back.
                // Returns 1 when the value was already 5 or more, or the write succeeded. Returns
                // 2 when the write came back _OutRange or _ATStat, and 0 when the read or write
                // failed in any other way.
                ushort _szCom = 88;
                string _szItem = _task.Com_Kmk[(int)_szCom];
                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(1, szret);
                if (_status1 == Ecst._OK)
                {
                    Int16 _ComReplyDelayTime = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    // For example, a read of 3 shows the message and writes "0005"; a read of 5 or
                    // 12 returns 1 without writing.
                    if (_ComReplyDelayTime < 5)
                    {
                        MessageBox.Show(Properties.Resources.msg186, Properties.Resources.msg000, MessageBoxButtons.OK);

                        int _EqNo = _task.OCK.ConnectNo;
                        ushort _szCom2 = 88;
                        ushort _szCHNo = 0;
                        ushort _szhundredsDigit = 0;
                        string _szData = "0005";

                        // The write goes through OneItemWrite as one word on channel 0 with
                        // read-back enabled. On success DataRD for item 88 is refreshed, and on
                        // failure that method also sets its own error flags.
                        Ecst _status2 = _task.Sendcomm.OneItemWrite(_EqNo, _szCom2, _szhundredsDigit, _szCHNo, 0, _szData);
                        if (_status2 != Ecst._OK)
                        {
                            string _strErrText;
                            switch (_status2)
                            {
                                case Ecst._OutRange:
                                    _strErrText = Properties.Resources.formError_ComError_02;
                                    rtnCode = 2;
                                    break;
                                case Ecst._ATStat:
                                    _strErrText = Properties.Resources.formError_ComError_03;
                                    rtnCode = 2;
                                    break;
                                default:
                                    _strErrText = Properties.Resources.DataUpdate_ErrComment_05;
                                    rtnCode = 0;
                                    break;
                            }

                            MessageBox.Show(_strErrText, Properties.Resources.msg000, MessageBoxButtons.OK);
                        }
                        else
                        {
                            rtnCode = 1;
                        }
                    }
                    else
                    {
                        //問題なく動作しているので次の検索不要
                        rtnCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most other checks, an unexpected exception here shows nothing and returns
                // the code reached so far.
                string Message = ex.Message;
            }
            return rtnCode;
        }

        /// <summary>
        /// 接続チェックを行うメソッド
        /// </summary>
        /// <param name="nEqNo">機器No</param>
        /// <returns>0:検索していない1:NG2:OK</returns>
        internal Int16 ConnectChk_WhenOfflining(int nEqNo = 999)
        {
            //戻り値
            Int16 rtnCode = 0;


            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                ushort _szCom = 0;
                // Uses the same read and acceptance list as ConnectChk, but the model found goes
                // only into QTCType_CheckFlg and QTC42Ver_CheckFlg. QTCType and the label-change
                // flag are left alone, so this check does not switch the working type.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(nEqNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    _task.DataRD[mn] = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    if (_task.DataRD[mn] == 1972 || _task.DataRD[mn] == -30796
                        || _task.DataRD[mn] == _task.QTCPRSNo_Spec || _task.DataRD[mn] == -30757
                        || _task.DataRD[mn] == _task.QTCPRSNo_R                 //V1.21 QTC1後継機種対応
                        || _task.DataRD[mn] == _task.QTCPRSNo_USB_R || _task.DataRD[mn] == _task.QTCPRSNo_QAM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QAM
                        || _task.DataRD[mn] == _task.QTCPRSNo_QHM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QHM)
                    {
                        if (_task.DataRD[mn] == _task.QTCPRSNo_R || _task.DataRD[mn] == _task.QTCPRSNo_USB_R)
                        {
                            // For R numbers the type check flag is set on every call, not only on
                            // a change. The version is read into RD_VER_number and tested against
                            // 2.
                            _task.QTCType_CheckFlg = QTC1Device._QTCR;

                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 Start
                            _task.RD_VER_number = QTC1_42VersionChk(1);
                            if (_task.RD_VER_number < 2)
                            {
                                //V2.05以下ならV200以前
                                _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                            }
                            else
                            {
                                _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_FromV200;
                            }
                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 End
                        }
                        else if (_task.DataRD[mn] == _task.QTCPRSNo_QAM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QAM)
                        {
                            _task.QTCType_CheckFlg = QTC1Device._QAM;
                        }
                        else if (_task.DataRD[mn] == _task.QTCPRSNo_QHM || _task.DataRD[mn] == _task.QTCPRSNo_USB_QHM)
                        {
                            _task.QTCType_CheckFlg = QTC1Device._QHM;
                        }
                        else
                        {
                            // Standard models use QTC1_4CHor2CHCheck. It returns true both for
                            // four channels and when the probe fails, so an unreadable option word
                            // is classed as _QTC4.
                            if (_task.Sendcomm.QTC1_4CHor2CHCheck(1))
                            {
                                _task.QTCType_CheckFlg = QTC1Device._QTC4;
                            }
                            else
                            {
                                _task.QTCType_CheckFlg = QTC1Device._QTC2;
                            }

                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 Start
                            _task.RD_VER_number_Check = QTC1_42VersionChk(1);
                            if (_task.RD_VER_number_Check < Common.QTC42V200Num)
                            {
                                //V200以前
                                _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                            }
                            else
                            {
                                if (_task.DataRD[mn] == _task.QTCPRSNo_Spec || _task.DataRD[mn] == -30757)
                                {
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_BeforeV200;
                                }
                                else
                                {
                                    _task.QTC42Ver_CheckFlg = QTC1DeviceVer._QTC42_FromV200;
                                }
                            }
                            //V1.55 QTC1 R/RF:V200になってから追加される通信項目(取扱説明書のバージョンで判定)、V200未満なら未対応項目は白表示にする、警告表示作成 End
                        }


                        //書き込み対象
                        rtnCode = 2;

                        //QTCから読み込んだ時のみ
                        _task.DataEmpty[mn] = false;
                        // Outcome codes and DataConnect handling match ConnectChk: 2 for a
                        // recognized number and 1 for an unknown one. When the read status is not
                        // _OK, the result is 0 with DataConnect false.
                        _task.DataConnect = true;
                    }
                    else
                    {
                        //書き込み対象外・不明
                        rtnCode = 1;
                    }
                }
                else
                {
                    //通信ランプ赤
                    _task.DataEmpty[mn] = true;
                    _task.DataConnect = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return rtnCode;
        }

        /// <summary>
        /// オフライン時、QTC1-4機種かの確認を見やすくするため、ConnectChk_WhenOffliningに記載されているQTC1型式判定を切り離しています。
        /// QTC1-2 or 4 の確認を行う
        /// </summary>
        /// <param name="nEqNo">機器No:QTC1がスレーブなので1(固定)</param>
        /// <returns>true：QTC1-2or4である false:QTC1-2or4ではない</returns>
        internal bool QTC1_4CHor2CHCheck(int nEqNo = 1)
        {
            //戻り値
            Boolean rtnCode = true;             //読めなかった場合は従来機として判定(接続は出来ているので)

            try
            {
                #region 2か4CH接続判定
                //プロトコルバージョンを読み込む
                ushort _szCom = 2;
                // Reads item 2 and keeps the whole word in CheckOption_InforFlag. Bit B4 set gives
                // true and clear gives false; a status other than _OK keeps the default true.
                string _szItem = _task.Com_Kmk[(int)_szCom];
                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    // This early return skips the type override below, so a thrown read yields
                    // true whatever QTCType is.
                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(nEqNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    mn = Common.GetDicKey(_szCom, 0);
                    _task.CheckOption_InforFlag.IntData = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    //オプションが4CH,2CHどちらか？
                    if (_task.CheckOption_InforFlag.BitONCheck((int)BIT.B4))
                    {
                        rtnCode = true;
                    }
                    else
                    {
                        rtnCode = false;
                    }
                }
                else
                {
                    rtnCode = true;         //読めなかった場合は従来機として判定(接続は出来ているので)
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }


            // The current QTCType overrides the probe: _QAM reports false and _QHM reports true
            // whatever bit B4 said. Other types keep the probe's answer.
            switch(_task.QTCType)
            {
                case (QTC1Device._QAM):     //S31シリーズ用　2020.8.7
                    rtnCode = false;        //1x2(RJC-S31M)
                    break;
                case (QTC1Device._QHM):     //S35シリーズ用　2020/8/28
                    rtnCode = true;         //2x2(AKC-S35M)
                    break;
                default:
                    break;
            }


            return rtnCode; //戻り値の意味は上記関数経由でQTC1-2or4の確認として効いているが、それ以外では従来機と従来機以外の機種を確認でも利用
        }

        /// <summary>
        /// 接続チェックを行うメソッド(データ更新プログラム用)
        /// </summary>
        /// <returns>0:１度も検索してない 1:機種間違ってる 2:OK 3:接続してない</returns>
        internal Int16 ConnectChk_DataUpdate()
        {
            //戻り値
            Int16 rtnCode = 0;


            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                string _szItem = "0000";

                // Unlike the other checks, the item address here is the fixed string "0000" rather
                // than a Com_Kmk entry. The status is checked against OCK.ConnectNo.
                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(_task.OCK.ConnectNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    _task.ReadPRSNo = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    // The number goes into ReadPRSNo instead of DataRD, and recognized numbers
                    // only set QTCType_FWUpdate. Plain and USB standard numbers both map to _QTC4,
                    // with no two-channel probe. The Spec constants are not among those compared.
                    if (_task.ReadPRSNo == _task.QTCPRSNo_USB || _task.ReadPRSNo == _task.QTCPRSNo
                        || _task.ReadPRSNo == _task.QTCPRSNo_USB_R || _task.ReadPRSNo == _task.QTCPRSNo_R   //V1.21 QTC1後継機種対応
                        || _task.ReadPRSNo == _task.QTCPRSNo_QAM || _task.ReadPRSNo == _task.QTCPRSNo_USB_QAM
                        || _task.ReadPRSNo == _task.QTCPRSNo_QHM || _task.ReadPRSNo == _task.QTCPRSNo_USB_QHM)
                    {
                        if (_task.ReadPRSNo == _task.QTCPRSNo_R || _task.ReadPRSNo == _task.QTCPRSNo_USB_R)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTCR;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_QAM || _task.ReadPRSNo == _task.QTCPRSNo_USB_QAM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QAM;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_QHM || _task.ReadPRSNo == _task.QTCPRSNo_USB_QHM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QHM;
                        }
                        else
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTC4;
                        }

                        //書き込み対象
                        rtnCode = 2;
                    }
                    else
                    {
                        //書き込み対象外・不明
                        rtnCode = 1;
                    }
                }
                else if (_status1 == Ecst._NonRespon)
                {
                    //通信ランプ赤
                    rtnCode = 3;
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // Code 3 is given only for _NonRespon. Any other failed status leaves 0, as does an
            // exception after its message box.
            return rtnCode;
        }


        /// <summary>
        /// 接続チェックを行うメソッド(USB時、USBとRS485を判定必要。データ更新プログラム用)
        /// </summary>
        /// <returns>0:１度も検索してない 1:機種間違ってる 2:OK 3:接続してない 4:OK RS485 5:OK USB-Spec  </returns>
        internal Int16 ConnectChk_DataUpdate_USB()
        {
            //戻り値
            Int16 rtnCode = 0;


            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                string _szItem = "0000";

                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(_task.OCK.ConnectNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    _task.ReadPRSNo = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    // USB product numbers give 2 and their non-USB counterparts give 4; both also
                    // set QTCType_FWUpdate. The two Spec numbers give 5 without touching
                    // QTCType_FWUpdate. The difference between 2 and 4 tells the caller which link
                    // type the device reported.
                    if (_task.ReadPRSNo == _task.QTCPRSNo_USB
                        || _task.ReadPRSNo == _task.QTCPRSNo_USB_R      //V1.21 QTC1後継機種対応
                        || _task.ReadPRSNo == _task.QTCPRSNo_USB_QAM
                        || _task.ReadPRSNo == _task.QTCPRSNo_USB_QHM)
                    {
                        if (_task.ReadPRSNo == _task.QTCPRSNo_USB_R)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTCR;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_USB_QAM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QAM;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_USB_QHM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QHM;
                        }
                        else
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTC4;
                        }

                        //書き込み対象
                        rtnCode = 2;
                    }
                    else if (_task.ReadPRSNo == _task.QTCPRSNo || _task.ReadPRSNo == _task.QTCPRSNo_R
                        || _task.ReadPRSNo == _task.QTCPRSNo_QAM || _task.ReadPRSNo == _task.QTCPRSNo_QHM)
                    {
                        if (_task.ReadPRSNo == _task.QTCPRSNo_R)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTCR;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_QAM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QAM;
                        }
                        else if (_task.ReadPRSNo == _task.QTCPRSNo_QHM)
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QHM;
                        }
                        else
                        {
                            _task.QTCType_FWUpdate = QTC1Device._QTC4;
                        }

                        //書き込み対象
                        rtnCode = 4;
                    }
                    else if (_task.ReadPRSNo == _task.QTCPRSNo_USB_Spec || _task.ReadPRSNo == _task.QTCPRSNo_Spec)
                    {
                        //書き込み対象
                        rtnCode = 5;
                    }
                    else
                    {
                        //書き込み対象外・不明
                        rtnCode = 1;
                    }
                }
                else if (_status1 == Ecst._NonRespon)
                {
                    //通信ランプ赤
                    rtnCode = 3;
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // As in ConnectChk_DataUpdate, only _NonRespon yields 3; other failures yield 0.
            return rtnCode;
        }

        /// <summary>
        /// QTC1-4型式判定はデータ更新プログラム用定義チェックに必要。View.csに記載して、せっかく元のConnectChk_DataUpdationに追加したものを修正版QTC1-4型式判定に書き換えていたため、ここに新たに追加
        /// データ更新プログラム用:QTC1-4or2ConnectChk
        /// QTC1-4機種の確認を行う
        /// </summary>
        /// <returns>0:読み込まない 1:QTC1 4CH 2:QTC1 2CH</returns>
        internal Int16 QTC4Or2ConnectChk_DataUpdate()
        {
            //戻り値
            Int16 rtnCode = 0;

            try
            {
                #region 2か4CH接続判定
                //プロトコルバージョンを読み込む
                ushort _szCom = 2;
                // Applies the same bit-B4 test on item 2 as QTC4Or2ConnectChk: 1 for four
                // channels, 2 for two and 0 on failure. Here the status is checked against
                // OCK.ConnectNo instead of device 0.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 3);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(_task.OCK.ConnectNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //V1.52対応
                    StateMgr _wkState = new StateMgr();
                    _wkState.IntData = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    //オプションが4CH,2CHどちらか？
                    if (_wkState.BitONCheck((int)BIT.B4))
                    {
                        rtnCode = 1;
                    }
                    else
                    {
                        rtnCode = 2;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
                MessageBox.Show(Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return rtnCode;
        }
        #endregion



        #region データ更新プログラム用dt通信

        /// <summary>
        /// データ更新プログラム用dt通信
        /// </summary>
        /// <param name="Header"></param>
        /// <param name="ByteNo"></param>
        /// <param name="szAddr"></param>
        /// <param name="szData"></param>
        /// <param name="szOther"></param>
        /// <param name="szSum"></param>
        /// <param name="sRtry"></param>
        /// <param name="szDtnum"></param>
        /// <param name="szBnum"></param>
        /// <returns></returns>
        public string DataUpdateSendDT(string Header, string ByteNo, string szAddr, string szData = "", string szOther = "", string szSum = "", Int16 sRtry = 1, string szDtnum = "", string szBnum = "")
        {
            // Takes the same instance lock as SendDT, so a data-update exchange and a normal
            // exchange on one instance never overlap. It works through the DataUpdateCom field and
            // its own open flag.
            lock (_lock)
            {
                string szComment = string.Empty;

                //通信可、不可（編集中は通信せず）
                if (!_task.Live)
                {
                    return szComment;
                }

                //タイムアウトが発生してたら通信しない
                if (!_task.ComUpdate_ComPortOpen)
                {
                    // A cleared ComUpdate_ComPortOpen forces a close and a reopen, as in SendDT.
                    // If reopening fails, the call returns an empty string and the next call tries
                    // again.
                    _task.DataUpdateCom.PortClose();

                    bool _bRet = _task.DataUpdateCom.PortOpen();
                    if (_bRet)
                    {
                        _task.ComUpdate_ComPortOpen = true;
                    }
                    else
                    {
                        _task.ComUpdate_ComPortOpen = false;
                        return string.Empty;
                    }
                }

                //受信バッファクリア
                _task.DataUpdateCom.RecvBufClear();

                //送信バッファクリア
                _task.DataUpdateCom.SendBufClear();

                //データ更新時はタイムアウトを長くする
                _task.DataUpdateCom.TimeOut = 3000;

                //通信
                try
                {
                    // The timeout was set to 3000 just above on every call and is not restored
                    // afterwards. RWComm receives the header, byte count, address, data and
                    // trailing parts as separate strings.
                    szComment = _task.DataUpdateCom.RWComm(Header, ByteNo, szAddr, szData, szOther, szSum, sRtry);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    // Failures here bypass CommErrorShow. The port is only marked closed, so the
                    // next call reopens it, and no dialog is shown.
                    _task.ComUpdate_ComPortOpen = false;
                    return string.Empty;
                }

                return szComment;
            }
        }
        #endregion

        #region 取扱説明書記載のバージョンを、R／RFからだけでなく、QTC1(4)本体でも読む為の複製

        /// <summary>
        /// 接続チェック時QTC1のバージョンも読む
        /// </summary>
        /// <returns>0:１度も検索してない 2:OK 3:接続してない</returns>
        internal Int16 QTC1VersionChk(int nEqNo = 1)
        {
            //戻り値
            Int16 rtnCode = 0;


            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                ushort _szCom = 142;
                // Item 142 holds the version word, which is read with a retry count of 1, fewer
                // than in the other checks.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret = string.Empty;

                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                //通信データ読み込み
                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 1);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(nEqNo, szret);
                if (_status1 == Ecst._OK)
                {
                    //PRSNoを読み込む
                    _task.DataRD[mn] = (Int16)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                    // The version is also kept as four hex digits padded with zeros: a stored
                    // value of 517 is hex 205 and becomes "0205".
                    _task.RD_VER_number_text = API.Right("0000" + API.ConvShortToHex(_task.DataRD[mn]), 4);

                    //書き込み対象
                    rtnCode = 2;

                    //QTCから読み込んだ時のみ
                    _task.DataEmpty[mn] = false;
                }
                else if (_status1 == Ecst._NonRespon)
                {
                    //通信ランプ赤
                    _task.DataEmpty[mn] = true;
                    // No response gives 3. Any other failed status only marks the item empty and
                    // returns 0, and exceptions are swallowed without a message.
                    rtnCode = 3;
                }
                else
                {
                    _task.DataEmpty[mn] = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
            }
            return rtnCode;
        }

        /// <summary>
        /// 接続チェック時QTC1のバージョンも読む
        /// </summary>
        /// <returns>読み込んだバージョン(読めない場合は0)</returns>
        internal ushort QTC1_42VersionChk(int nEqNo = 1)
        {
            //戻り値
            ushort rtnCode = 0;

            try
            {
                #region プロトコルバージョン
                //プロトコルバージョンを読み込む
                ushort _szCom = 142;
                // Same read of item 142 as QTC1VersionChk, but the value is only returned, not
                // stored. 0 means it could not be read, which the threshold of 2 in the R checks
                // classes as before V200.
                string _szItem = _task.Com_Kmk[(int)_szCom];

                string szret = string.Empty;

                // Clearing ComPortOpen here means each model check that calls this method reopens
                // the port once more.
                _task.ComPortOpen = false;

                string szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();

                string mn = Common.GetDicKey(_szCom, 0);

                //通信データ読み込み
                try
                {
                    szret = _task.Sendcomm.ReadDT(szAddr, _szItem, 1);
                }
                catch (Exception ex)
                {
                    string strDebug = ex.Message;
                    //通信エラーを確認
                    CommErrorShow();

                    return rtnCode;
                }

                Ecst _status1 = _task.ComErrMk(nEqNo, szret);
                if (_status1 == Ecst._OK)
                {
                    // The reply word is cast to ushort, so unlike the Int16 reads elsewhere, a
                    // word with the high bit set stays positive.
                    rtnCode = (ushort)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
            }
            return rtnCode;
        }
        #endregion


    }
}
