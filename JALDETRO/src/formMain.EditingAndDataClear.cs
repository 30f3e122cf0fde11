/*
 * Handles edits and commands on formMain. An edited high/low alarm cell is parsed into a 32-bit
 * value, compared with the two 16-bit words cached in _task.DataRD, and, when it differs, split
 * into a high-word and a low-word write that a fresh ThreadWriteOneItem sends in the background.
 * Keystrokes in grid text cells are filtered, and under Mono a combo box choice is passed to the
 * dirty-state handler. The data-clear menu confirms, sends a clear command with a temporarily
 * longer serial timeout, then checks the connection and may upload again. The COM-port box is
 * refilled either with every name COM1 to COM256 or with the ports present. Shared state lives in
 * _task (connection, cached values, online and file status) and in the _writeOneItemThread field,
 * which each write replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using DranoTor;
using JALDETRO.Properties;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO.Ports;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        #region 画面内関数
        /// <summary>
        /// 高低アラーム設定
        /// </summary>
        /// <param name="_sznCom"></param>
        /// <param name="_CHNo"></param>
        /// <param name="_szData"></param>
        /// <param name="ColNo"></param>
        /// <param name="RowNo"></param>
        private void SettingHighLowItem(ushort _sznCom, ushort _CHNo, string _szData, int ColNo, int RowNo)
        {
            // Any exception in the body, such as a key missing from _task.DataRD, is caught by the
            // outer handler below and ends the method with no message and the cell left as it is.
            try
            {
                string szData;
                ushort nCom = _sznCom;
                DataGridViewCell c = dataGridView1[ColNo, RowNo];
                // The current connection number becomes the client that the background write
                // targets.
                int nClient = _task.OCK.ConnectNo;

                double val;
                uint hval;
                uint maxval = 0xFFFFFFFF;
                uint minval = 0x00000000;
                int index = _CHNo;
                // The same channel index is paired with nCom for the upper 16 bits and with nCom +
                // 1 for the lower 16 bits.
                string key = Common.GetDicKey(nCom, index);
                string key10 = Common.GetDicKey((ushort)(nCom + 1), index);
                ushort valH = (ushort)_task.DataRD[key];
                ushort valL = (ushort)_task.DataRD[key10];
                // The two cached words are joined into one value; for example, valH 1 and valL
                // 4464 give 65536 + 4464 = 70000.
                uint CurVal = (uint)((valH * 65536) + valL);

                try
                {
                    // Parsing follows the current culture; text that is not a number is rejected
                    // and the cell is reset.
                    val = double.Parse(_szData);
                }
                catch (Exception)
                {
                    MessageBox.Show(JALDETRO.Properties.Resources.msg_invalidvalue, JALDETRO.Properties.Resources.msg000);
                    // The cell is rewritten from the cached device values, so the rejected text
                    // does not stay in the grid.
                    c.Value = _task.MakeTextForHighLowByte(_CHNo, nCom, _CHNo);
                    return;
                }
                // The cast drops the fraction, so "1234.9" becomes 1234, and that truncated value
                // is what gets compared and written.
                hval = (uint)val;

                // When the entry equals the cached value, nothing is written and the cell is not
                // refreshed.
                if (hval != CurVal)
                {

                    // The check is made on the parsed double, so a negative entry or one above
                    // 0xFFFFFFFF gets the same message and reset as unparsable text.
                    if (val > maxval || val < minval)
                    {
                        MessageBox.Show(JALDETRO.Properties.Resources.msg_invalidvalue, JALDETRO.Properties.Resources.msg000);
                        c.Value = _task.MakeTextForHighLowByte(_CHNo, nCom, _CHNo);
                        return;
                    }

                    // A write is started only when the file state is _QTCFile and the status is
                    // _Offline; in any other state the edit stays in the cell with no write and no
                    // refresh.
                    if (_task.RDFStat == ERDFs._QTCFile)
                    {
                        if (_task.OnlineStat == OnlineStatus._Offline)
                        {
                            uint Hi, Low;
                            // Command 148 pairs with 149 for the low word, and 150 pairs with 151;
                            // any other nCom starts no write, but the cell is still refreshed
                            // further down.
                            if (nCom == 148)
                            {
                                if (hval > 0xFFFF)
                                {
                                    // The value is split into 16-bit words; for example, 70000
                                    // gives Hi 1 and Low 4464, which is 0x1170.
                                    Hi = hval / 0x10000;
                                    Low = hval % 0x10000;
                                    // The old writer is unhooked before it is aborted, so a
                                    // completion it raises while stopping does not reach
                                    // _writeOneItemThread_OnComplete.
                                    if (_writeOneItemThread != null)
                                    {
                                        _writeOneItemThread.OnComplete -= new EventHandler(_writeOneItemThread_OnComplete);
                                        _writeOneItemThread.WriteAbort();
                                        _writeOneItemThread = null;
                                    }
                                    // Each accepted edit gets its own writer built on _task, with
                                    // LoadingDisp set to true.
                                    _writeOneItemThread = new ThreadWriteOneItem(_task);
                                    _writeOneItemThread.LoadingDisp = true;

                                    List<ComWriteInf> comWriteInfList = new List<ComWriteInf>();

                                    // The one comWriteInf is filled and added for the high word,
                                    // then filled again and added for the low word.
                                    ComWriteInf comWriteInf = new ComWriteInf();
                                    comWriteInfList.Clear();

                                    // The word is turned into hex by API.ToHex, padded with
                                    // leading zeros and cut to its last four characters, giving
                                    // "0001" for Hi 1.
                                    szData = API.Right("0000" + API.ToHex(Hi, 4), 4);
                                    comWriteInf.nCom = nCom;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    // Each entry carries DataNo 0, the channel in hundredsDigit
                                    // and a TimeOut of 250.
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = szData;
                                    comWriteInfList.Add(comWriteInf);

                                    szData = API.Right("0000" + API.ToHex(Low, 4), 4);
                                    comWriteInf.nCom = 149;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = szData;
                                    comWriteInfList.Add(comWriteInf);

                                    // Parameters are set and the completion handler is attached
                                    // before WriteStart, so the finish of this write is not
                                    // missed.
                                    _writeOneItemThread.SetParameter(nClient, comWriteInfList);
                                    _writeOneItemThread.OnComplete += new EventHandler(_writeOneItemThread_OnComplete);
                                    _writeOneItemThread.WriteStart();
                                }
                                else
                                {
                                    // When the value fits in 16 bits, the high word is 0 and hval
                                    // itself is the low word; for example, 500 is written as
                                    // "0000" to 148 and "01F4" to 149.
                                    Hi = 0x00;
                                    if (_writeOneItemThread != null)
                                    {
                                        _writeOneItemThread.OnComplete -= new EventHandler(_writeOneItemThread_OnComplete);
                                        _writeOneItemThread.WriteAbort();
                                        _writeOneItemThread = null;
                                    }
                                    _writeOneItemThread = new ThreadWriteOneItem(_task);
                                    _writeOneItemThread.LoadingDisp = true;

                                    List<ComWriteInf> comWriteInfList = new List<ComWriteInf>();

                                    ComWriteInf comWriteInf = new ComWriteInf();
                                    comWriteInfList.Clear();

                                    string data;
                                    data = API.Right("0000" + API.ToHex(Hi, 4), 4);
                                    comWriteInf.nCom = nCom;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = data;
                                    comWriteInfList.Add(comWriteInf);

                                    data = API.Right("0000" + API.ToHex(hval, 4), 4);
                                    comWriteInf.nCom = 149;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = data;
                                    comWriteInfList.Add(comWriteInf);

                                    _writeOneItemThread.SetParameter(nClient, comWriteInfList);
                                    _writeOneItemThread.OnComplete += new EventHandler(_writeOneItemThread_OnComplete);
                                    _writeOneItemThread.WriteStart();
                                }

                            }
                            else if (nCom == 150)
                            {
                                // This branch is the same as the 148 branch, with 151 as the
                                // low-word command.
                                if (hval > 0xFFFF)
                                {
                                    Hi = hval / 0x10000;
                                    Low = hval % 0x10000;

                                    if (_writeOneItemThread != null)
                                    {
                                        _writeOneItemThread.OnComplete -= new EventHandler(_writeOneItemThread_OnComplete);
                                        _writeOneItemThread.WriteAbort();
                                        _writeOneItemThread = null;
                                    }
                                    _writeOneItemThread = new ThreadWriteOneItem(_task);
                                    _writeOneItemThread.LoadingDisp = true;

                                    List<ComWriteInf> comWriteInfList = new List<ComWriteInf>();

                                    ComWriteInf comWriteInf = new ComWriteInf();
                                    comWriteInfList.Clear();

                                    szData = API.Right("0000" + API.ToHex(Hi, 4), 4);
                                    comWriteInf.nCom = nCom;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = szData;
                                    comWriteInfList.Add(comWriteInf);

                                    szData = API.Right("0000" + API.ToHex(Low, 4), 4);
                                    comWriteInf.nCom = 151;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = szData;
                                    comWriteInfList.Add(comWriteInf);

                                    _writeOneItemThread.SetParameter(nClient, comWriteInfList);
                                    _writeOneItemThread.OnComplete += new EventHandler(_writeOneItemThread_OnComplete);
                                    _writeOneItemThread.WriteStart();
                                }
                                else
                                {
                                    Hi = 0x00;
                                    if (_writeOneItemThread != null)
                                    {
                                        _writeOneItemThread.OnComplete -= new EventHandler(_writeOneItemThread_OnComplete);
                                        _writeOneItemThread.WriteAbort();
                                        _writeOneItemThread = null;
                                    }
                                    _writeOneItemThread = new ThreadWriteOneItem(_task);
                                    _writeOneItemThread.LoadingDisp = true;

                                    List<ComWriteInf> comWriteInfList = new List<ComWriteInf>();

                                    ComWriteInf comWriteInf = new ComWriteInf();
                                    comWriteInfList.Clear();

                                    string data;
                                    data = API.Right("0000" + API.ToHex(Hi, 4), 4);
                                    comWriteInf.nCom = nCom;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = data;
                                    comWriteInfList.Add(comWriteInf);

                                    data = API.Right("0000" + API.ToHex(hval, 4), 4);
                                    comWriteInf.nCom = 151;
                                    comWriteInf.hundredsDigit = _CHNo;
                                    comWriteInf.DataNo = 0;
                                    comWriteInf.TimeOut = 250;
                                    comWriteInf.szData = data;
                                    comWriteInfList.Add(comWriteInf);

                                    _writeOneItemThread.SetParameter(nClient, comWriteInfList);
                                    _writeOneItemThread.OnComplete += new EventHandler(_writeOneItemThread_OnComplete);
                                    _writeOneItemThread.WriteStart();
                                }

                            }

                            // The cell is refreshed from _task right after the write starts, not
                            // when it completes; _sznCom equals nCom here.
                            c.Value = _task.MakeTextForHighLowByte(_CHNo, _sznCom, _CHNo);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion 画面内関数

        #region DataGridView

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The same editing control is reused from cell to cell, so the handler is removed
                // first and added at most once, only for column 1 or higher; column 0 stays
                // unfiltered.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridView dgv = (DataGridView)sender;
                    DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                    tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    if (dgv.CurrentCell.OwningColumn.Index >= 1)
                    {
                        tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    }
                }
                else if (e.Control is DataGridViewComboBoxEditingControl && Type.GetType("Mono.Runtime") != null)
                {
                    // Mono's grid never marks the current cell dirty when a drop-down choice is
                    // made (.NET's editing control does), so the choice marks it here.
                    ComboBox cb = (ComboBox)e.Control;
                    cb.SelectionChangeCommitted -= dataGridViewComboBox_SelectionChangeCommitted;
                    cb.SelectionChangeCommitted += dataGridViewComboBox_SelectionChangeCommitted;
                }
            }
            catch (Exception)
            {
            }
        }

        // Stands for IsCurrentCellDirty while a choice from the drop-down is committed under Mono.
        private bool comboChoiceDirty;

        /// <summary>
        /// comboChoiceDirty is true only for the length of this direct call to the dirty-state
        /// handler, then it is reset.
        /// </summary>
        private void dataGridViewComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboChoiceDirty = true;
            dataGridView1_CurrentCellDirtyStateChanged(dataGridView1, EventArgs.Empty);
            comboChoiceDirty = false;
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, backspace, minus and period always pass; any other character must parse as an
            // int on its own, which the digits 0 to 9 do.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '-' && e.KeyChar != '.')
            {
                int val;
                if (!int.TryParse(e.KeyChar.ToString(), out val))
                {
                    // Setting Handled drops the character before it reaches the cell text; full
                    // validation of the value happens later.
                    e.Handled = true;
                }
            }
        }

        #endregion DataGridView
        #region メニューストリップ関係

        private void VersionInformationVToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dataClearRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strMsg;
            string strCap;
            DialogResult result;

            // Clearing is offered only in the same online and QTC file state that grid writes
            // need.
            if (_task.OnlineStat == OnlineStatus._Online && _task.RDFStat == ERDFs._QTCFile)
            {
                strMsg = JALDETRO.Properties.Resources.msg166;
                strCap = JALDETRO.Properties.Resources.msg000;
                // Nothing is sent unless the user answers Yes.
                result = MessageBox.Show(strMsg, strCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // DataClear returns true on error, so msg167 is shown on success and msg168 on
                    // failure; in both cases a connection check and possible upload follow.
                    bool ret = DataClear();
                    if (!ret)
                    {
                        strMsg = JALDETRO.Properties.Resources.msg167;
                        MessageBox.Show(strMsg, strCap);

                        reupload_AfterDataClear();
                    }
                    else
                    {
                        strMsg = JALDETRO.Properties.Resources.msg168;
                        MessageBox.Show(strMsg, strCap);

                        reupload_AfterDataClear();
                    }
                }
            }
        }

        private void reupload_AfterDataClear()
        {
            string strMsg;
            string strCap;

            // The integer result selects the follow-up; 0 and any value not listed show msg043.
            switch (_task.Sendcomm.ConnectChk(999))
            {
                case 0:
                    strCap = Resources.msg000;
                    strMsg = JALDETRO.Properties.Resources.msg043;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK);
                    break;
                // Result 1 shows msg160 and closes the serial port if _task marks it open,
                // clearing that flag so later code does not use the closed port.
                case 1:
                    strCap = Resources.msg000;
                    strMsg = Resources.msg160;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK);
                    if (_task.QTCCom != null)
                    {
                        if (_task.ComPortOpen)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                    }
                    break;
                // Regular reading is ended before the upload starts, so the two do not run at the
                // same time.
                case 2:
                    _task.ThreadRegularReadingEnd();
                    _trsDlg.upload(true, true);
                    break;
                default:
                    strCap = Resources.msg000;
                    strMsg = JALDETRO.Properties.Resources.msg043;
                    MessageBox.Show(strMsg, strCap, MessageBoxButtons.OK);
                    break;
            }

        }

        /// <summary>
        /// データクリア
        /// </summary>
        /// <returns>エラー時 true</returns>
        internal bool DataClear()
        {
            // Sends command 3695 with data "0000" to the connected device. It returns true when
            // ComErrMk reports something other than normal or the send throws.
            bool ret = false;
            int TimeOut = 0;
            bool timeoutRaised = false;
            try
            {
                // The port-open flag is set to false both here and again below, before the clear
                // command is sent.
                _task.ComPortOpen = false;
                int nClient = _task.OCK.ConnectNo;
                string szCommand = API.Right("3695", 4);
                string szAddr, szRecv;
                string szData = "0000";
                _task.ComPortOpen = false;
                // The device address comes from the current connection number and is upper-cased
                // before sending.
                szAddr = _task.GetEqAddr(_task.OCK.ConnectNo);
                szAddr = szAddr.ToUpper();
                // The current timeout is saved and then raised to 3000 plus DeviceTimeout; for
                // example, a DeviceTimeout of 500 gives 3500 in the units of QTCCom.TimeOut.
                TimeOut = _task.QTCCom.TimeOut;
                _task.QTCCom.TimeOut = 3000 + _task.DeviceTimeout;
                // The flag is set only once the timeout has really been changed, so the catch does
                // not write back a saved value that was never raised.
                timeoutRaised = true;
                // WriteDT returns the reply text, which ComErrMk turns into a status for this
                // client.
                szRecv = _task.Sendcomm.WriteDT(szAddr, szData, szCommand, (short)3);
                Ecst err = _task.ComErrMk(nClient, szRecv);
                // The saved timeout is put back on both the OK path and the error path.
                if (err == Ecst._OK)
                {
                    _task.QTCCom.TimeOut = TimeOut;
                }
                else
                {
                    _task.QTCCom.TimeOut = TimeOut;
                    ret = true;
                }
            }
            catch (Exception)
            {
                if (timeoutRaised)
                {
                    _task.QTCCom.TimeOut = TimeOut;
                }
                // Any exception counts as an error, the same as a non-OK status.
                return true;
            }
            return ret;
        }

        #endregion メニューストリップ関係
        #region その他ボタン、コンボボックス関係

        /// <summary>
        /// デバイスマネージャ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceMng_Click(object sender, EventArgs e)
        {
            // The shell opens the Windows Device Manager snap-in.
            Process.Start("devmgmt.msc");
        }

        private void ckbAllPort_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while the form is still loading are ignored, so the port list is filled
            // only by user action.
            if (FormLoadingFlg)
            {
                return;
            }

            if (ckbAllPort.Checked)
            {
                cmbCommPort.Items.Clear();
                // When checked, all 256 names are listed whether or not those ports exist, and the
                // saved port is then shown as the text.
                for (int i = 1; i <= 256; i++)
                {
                    cmbCommPort.Items.Add("COM" + i.ToString());
                }
                cmbCommPort.Text = _task.SystemXML.Paramater.CommPort;
            }
            else
            {
                // When unchecked, only the port names reported by the system are listed.
                string[] ports = SerialPort.GetPortNames();
                cmbCommPort.Items.Clear();
                List<string> _Port = new List<string>();
                if (ports.Count() > 0)
                {
                    for (int i = 0; i < ports.Length; i++)
                    {
                        cmbCommPort.Items.Add(ports[i]);
                        _Port.Add(ports[i]);
                    }
                }
                else
                {
                    // With no ports found, COM1 is listed as the only choice.
                    cmbCommPort.Items.Add("COM1");
                    _Port.Add("COM1");
                }

                // The selection is the saved port if it is listed, else COM1 if listed, else the
                // first entry; _Port always holds at least one name here.
                if (_Port.Contains(_task.SystemXML.Paramater.CommPort))
                {
                    cmbCommPort.Text = _task.SystemXML.Paramater.CommPort;
                }
                else
                {
                    if (_Port.Contains("COM1"))
                    {
                        cmbCommPort.Text = "COM1";
                    }
                    else
                    {
                        cmbCommPort.Text = _Port[0];
                    }
                }
            }
        }

        private void lblQTC1TypeInfo_Click(object sender, EventArgs e)
        {
            // tmRefresh is started both before and after the graph is rebuilt and refilled.
            tmRefresh.Start();
            InitializeGraph();
            GraphDataSet();
            tmRefresh.Start();
        }
        #endregion CheckBox、ComboBox、Label関係

        #region Dispose

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not when this is
            // called with disposing set to false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
