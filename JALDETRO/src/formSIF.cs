using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALDETRO
{
    /// <summary>
    /// SIF設定確認画面: reads the SIF items (GetItemList EListType._SIF: serial number and the
    /// information block) from the connected device and lists them under the model's FormSIF
    /// names. Closing only hides it until EndFlag is set, so LoadProc can run again on the next
    /// menu click.
    /// </summary>
    public partial class formSIF : Form
    {
        private TaskMgr _task;

        /// <summary>
        /// ウィンドウを破棄するフラグ
        /// </summary>
        private bool _bEndFlag;

        /// <summary>
        /// The running read, null when idle.
        /// </summary>
        private ThreadRead _readThread;

        /// <summary>
        /// Dictionary keys of the rows, in list order.
        /// </summary>
        private List<string> _keys = new List<string>();

        /// <summary>
        /// Set true before closing for good; otherwise FormClosing only hides the form.
        /// </summary>
        public bool EndFlag
        {
            set { _bEndFlag = value; }
        }

        public formSIF(TaskMgr task)
        {
            InitializeComponent();
            InitLang_formSIF();
            _task = task;
        }

        private void InitLang_formSIF()
        {
            Text = Properties.Resources.FormSIF_00;
            btnClose.Text = Properties.Resources.formError_01;
        }

        /// <summary>
        /// One row per item of the SIF list: single items by their own key, blocks as consecutive
        /// commands. The serial number's row is named as the item; the information block's rows
        /// take the model's FormSIF monitor names in order.
        /// </summary>
        private void formSIF_Load(object sender, EventArgs e)
        {
            string prefix = "FormSIF_M_";
            if (_task.QTCType == QTC1Device._QAM)
            {
                prefix = "FormSIF_QAM_M_";
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                prefix = "FormSIF_QHM_M_";
            }

            foreach (ComRWInf item in _task.GetItemList(EListType._SIF))
            {
                if (item.DataNo == 0)
                {
                    _keys.Add(Common.GetDicKey(item.nCom, item.hundredsDigit));
                }
                else
                {
                    for (int i = 0; i < item.DataNo; i++)
                    {
                        _keys.Add(Common.GetDicKey((ushort)(item.nCom + i), item.hundredsDigit));
                    }
                }
            }

            // The first row is the serial number (item 98); the monitor names follow from the second.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(Properties.Resources.Com_0132, "");
            for (int i = 1; i < _keys.Count; i++)
            {
                dataGridView1.Rows.Add(Properties.Resources.ResourceManager.GetString(prefix + (i - 1).ToString("00")), "");
            }
        }

        /// <summary>
        /// Reads the SIF items through ThreadRead (with its progress window). SIFReadFlg keeps the
        /// read from re-detecting the model. Does nothing while a read is running.
        /// </summary>
        public void LoadProc()
        {
            if (_readThread != null)
            {
                return;
            }
            // Going offline only stops the regular reading on the next refresh; it is stopped here
            // so it does not share the port and the last reply with this read.
            _task.ThreadRegularReadingEnd();
            _readThread = new ThreadRead(_task);
            _readThread.SIFReadFlg = true;
            _readThread.LoadingDisp = true;
            _readThread.SetParameter(_task.OCK.ConnectNo, _task.GetItemList(EListType._SIF));
            _readThread.OnComplete += _readThread_OnComplete;
            _readThread.ReadStart();
        }

        /// <summary>
        /// Raised on the read thread; the display is updated on the form's thread.
        /// </summary>
        private void _readThread_OnComplete(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(ReadEnd));
        }

        private void ReadEnd()
        {
            _readThread.OnComplete -= _readThread_OnComplete;
            _readThread = null;

            // The main window is offline while this window reads, and offline the port stays
            // closed.
            if (_task.OnlineStat == OnlineStatus._Offline && _task.QTCCom != null && _task.ComPortOpen)
            {
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }

            // Values are shown unsigned; an item that did not answer stays blank.
            for (int i = 0; i < _keys.Count; i++)
            {
                short value;
                bool empty;
                if (_task.DataRD.TryGetValue(_keys[i], out value)
                    && !(_task.DataEmpty.TryGetValue(_keys[i], out empty) && empty))
                {
                    dataGridView1[1, i].Value = ((ushort)value).ToString();
                }
                else
                {
                    dataGridView1[1, i].Value = "";
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unless EndFlag was set, closing is turned into Hide, so this instance is reused.
        /// </summary>
        private void formSIF_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bEndFlag)
            {
                return;
            }
            e.Cancel = true;
            Hide();
        }
    }
}
