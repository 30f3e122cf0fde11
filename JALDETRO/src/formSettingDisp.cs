using System;
using System.Windows.Forms;

namespace JALDETRO
{
    /// <summary>
    /// Value-entry dialog opened by TaskMgr.SettingProc for one grid cell. OK checks the value
    /// against the item's range and stores it: written to the device when online with device
    /// data, otherwise kept as a screen setting. Cancel changes nothing (SettingProc restores
    /// DataRD itself).
    /// </summary>
    public partial class formSettingDisp : Form
    {
        public enum EDispMode
        {
            VALUE
        }

        public EDispMode DispMode;
        /// <summary>機器№ (connection number)</summary>
        public int EqNo;
        /// <summary>Com番号</summary>
        public ushort nCom;
        /// <summary>CH digit of the dictionary key: 0 for a shared item, 1 to 4 for a channel.</summary>
        public ushort CHNo;
        /// <summary>0 for a shared item, 1 for a channel item.</summary>
        public int hundredsDigit;
        /// <summary>Stored (scaled) value of the item when the dialog opens.</summary>
        public double CurrentValue;

        private TaskMgr _task;

        public formSettingDisp(TaskMgr task)
        {
            InitializeComponent();
            InitLang_formSettingDisp();
            _task = task;
        }

        private void InitLang_formSettingDisp()
        {
            Text = Properties.Resources.SettingDisp_000_formSettingDisp;
            Label1.Text = Properties.Resources.SettingDisp_001_Label1;
            Label3.Text = Properties.Resources.SettingDisp_002_Label3;
            cmdOk.Text = Properties.Resources.SettingDisp_003_cmdOk;
            cmdCancel.Text = Properties.Resources.SettingDisp_004_cmdCancel;
        }

        /// <summary>
        /// Shows the item's name, its current value and its range in display units.
        /// </summary>
        private void formSettingDisp_Load(object sender, EventArgs e)
        {
            RANGE r = _task.MakeRange(EqNo, CHNo, nCom);
            string format = "{0:F" + r.Digit + "}";
            double scale = Math.Pow(10, r.Digit);

            lblName.Text = ItemName();
            if (CHNo != 0)
            {
                lblName.Text += " (CH" + CHNo + ")";
            }
            lblCurrentValue.Text = _task.MakeText(CHNo, nCom, CHNo);
            txtValue.Text = lblCurrentValue.Text.Trim();
            lblRange.Text = string.Format(format, r.Lower / scale) + " - " + string.Format(format, r.Upper / scale);
            txtValue.SelectAll();
        }

        /// <summary>
        /// The grid's label of the item: the row of the selected tree group holding nCom, under
        /// the same resource key the grid uses (formMain_kmk_[QAM_|QHM_] + running row number).
        /// </summary>
        private string ItemName()
        {
            string prefix = "formMain_kmk_";
            if (_task.QTCType == QTC1Device._QAM)
            {
                prefix = "formMain_kmk_QAM_";
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                prefix = "formMain_kmk_QHM_";
            }

            int node = _task.SelectedNodeNo;
            int offset = 0;
            for (int i = 0; i < node; i++)
            {
                offset += _task.GroupNodekmkNo[i];
            }
            for (int row = 0; row < _task.GroupNodekmkNo[node]; row++)
            {
                for (int col = 1; col <= 4; col++)
                {
                    if (_task.GetComNoFromDatagridviewcell(node, row, col) == nCom)
                    {
                        return Properties.Resources.ResourceManager.GetString(prefix + (row + offset).ToString("000"));
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Parses and range-checks the entry as the grid's inline edit does (dataGridView1_CellEndEdit),
        /// then stores it. An invalid entry keeps the dialog open.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            double d;
            if (!double.TryParse(txtValue.Text, out d))
            {
                MessageBox.Show(Properties.Resources.msg_errorvalue, Properties.Resources.msg000);
                return;
            }

            // Scaled to the stored integer form, e.g. "12.3" with one decimal becomes 123.
            RANGE r = _task.MakeRange(EqNo, CHNo, nCom);
            d = d * Math.Pow(10, r.Digit);
            if (2 <= r.Digit)
            {
                d = Math.Round(d);
            }
            if ((d > r.Upper) || (d < r.Lower))
            {
                MessageBox.Show(Properties.Resources.msg_invalidvalue, Properties.Resources.msg000);
                return;
            }

            // As in the inline edit, an unchanged value is not stored, except item 8.
            if ((int)d != (int)CurrentValue || nCom == 8)
            {
                short wdata = (short)(int)d;
                if (_task.RDFStat == ERDFs._QTCFile && _task.OnlineStat == OnlineStatus._Online)
                {
                    // The write reads the item back into DataRD.
                    string s = API.Right("0000" + API.ConvShortToHex(wdata), 4);
                    _task.Sendcomm.OneItemWrite(EqNo, nCom, (ushort)hundredsDigit, CHNo, 0, s, true, true);
                }
                else
                {
                    StoreScreenSetting(wdata);
                }
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Offline: the value becomes a screen setting, as in the inline edit. The first such
        /// edit seeds DataScreenSetting from DataRD, which SettingProc has filled from the
        /// current source.
        /// </summary>
        private void StoreScreenSetting(short wdata)
        {
            var items = _task.GetItemList(EListType._AllRD, 0);
            if (_task.RDFStat != ERDFs._ScreenSettingValue)
            {
                _task.DictionaryCopy(_task.DataRD, _task.DataScreenSetting, items);
                _task.RDFStat = ERDFs._ScreenSettingValue;
                _task.CheckIfNeedSaveDataToFile = false;
            }

            string key = Common.GetDicKey(nCom, CHNo);
            _task.DataScreenSetting[key] = wdata;
            _task.DataRD[key] = wdata;
            _task.DataTemporary[key] = wdata;

            // ParaCheck takes 0 for a shared item and the channel minus one otherwise; the
            // dependent items and limits follow through GetDataOffline.
            int ch = (CHNo == 0) ? 0 : CHNo - 1;
            _task.ParaCheck(ch);
            _task.GetDataOffline(_task.GetEListType(nCom), CHNo);
            _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, items);
            _task.ParaCheck(ch);
        }
    }
}
