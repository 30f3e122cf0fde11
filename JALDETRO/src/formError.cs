/*
 * Shows the communication errors that ThreadWrite records in _task.ComErrorLst as a five-column
 * grid, one row for each of the first ComErrorNo entries. On load it builds the columns and the
 * rows. After LoadProc starts the one-second timer, the rows are rebuilt whenever
 * FormErrorUpdateReq is set, and each rebuild clears that flag. Closing only hides the form unless
 * EndFlag is set, so one instance can be shown repeatedly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALDETRO
{
    //====================================================================
    //   通信エラー結果表示フォーム
    //====================================================================
    public partial class formError : Form
    {
        TaskMgr _task;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only when true is a close allowed to dispose the form; otherwise FormClosing turns it
        /// into a hide.
        /// </summary>
        private bool _bEndFlag;
        public bool EndFlag
        {
            set { _bEndFlag = value; }
        }

        /// <summary>
        /// Initialized to false, and nothing in this class sets it to true.
        /// </summary>
        private bool _bCancelFlag;
        public bool CancelFlag
        {
            get { return _bCancelFlag; }
        }

        //コンストラクター
        public formError(TaskMgr task) //taskをフォーム間で利用するため
        {
            // Controls must exist before InitLang_formError sets their texts.
            InitializeComponent();
            InitLang_formError();
            _task = task;
            _bCancelFlag = false;
        }

        private void InitLang_formError()
        {
            this.Text = Properties.Resources.formError_00;
            this.btnClose.Text = Properties.Resources.formError_01;


        }
        //Formのロード処理
        private void formError_Load(object sender, EventArgs e)
        {
            InitializeDgv(this.dataGridView1);
            CreateDataForDgv(_task.ComErrorNo);

        }

        /// <summary>
        /// Starts the refresh timer; the close button and FormClosing stop it.
        /// </summary>
        public void LoadProc()
        {
            this.tmRefresh.Start();
        }

        //DataGridViewの初期化
        private void InitializeDgv(DataGridView dgvNo)
        {
            //列
            DataGridViewColumn dgvCol = new DataGridViewColumn();
            // Adds five read-only, unsortable text columns, indexes 0–4: number, item name,
            // channel, error state and memo. CreateDataForDgv writes cells by these indexes.
            DataGridViewCell dgvcell = new DataGridViewTextBoxCell();

            dgvCol.HeaderText = Properties.Resources.formError_02;      //No
            dgvCol.Name = "column" + 0.ToString();                //列番号 0オリジン
            dgvCol.Visible = true;
            dgvCol.Width = 58;
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.CellTemplate = dgvcell;
            dgvCol.ReadOnly = true;
            dgvNo.Columns.Add(dgvCol);                              //仮想モードの列に追加


            //列
            dgvCol = new DataGridViewColumn();
            dgvcell = new DataGridViewTextBoxCell();

            dgvCol.HeaderText = Properties.Resources.formError_03;       //項目名
            dgvCol.Name = "column" + 1.ToString();                     //列番号 0オリジン
            dgvCol.Visible = true;
            dgvCol.Width = 270;                                         //スクロールバーの存在を考慮
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.CellTemplate = dgvcell;
            dgvCol.ReadOnly = true;
            dgvNo.Columns.Add(dgvCol);                                  //仮想モードの列に追加

            //列
            dgvCol = new DataGridViewColumn();
            dgvcell = new DataGridViewTextBoxCell();

            dgvCol.HeaderText = Properties.Resources.formError_06;       //CH
            dgvCol.Name = "column" + 2.ToString();                  //列番号 0オリジン
            dgvCol.Visible = true;
            dgvCol.Width = 70;                                         //スクロールバーの存在を考慮
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.CellTemplate = dgvcell;
            dgvCol.ReadOnly = true;
            dgvNo.Columns.Add(dgvCol);                                  //仮想モードの列に追加

            //列
            dgvCol = new DataGridViewColumn();
            dgvcell = new DataGridViewTextBoxCell();
            dgvCol.HeaderText = Properties.Resources.formError_04;       //通信エラー状態
            dgvCol.Name = "column" + 3.ToString();                 //列番号 0オリジン
            dgvCol.Visible = true;
            dgvCol.Width = 280;                                         //スクロールバーの存在を考慮
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.CellTemplate = dgvcell;
            dgvCol.ReadOnly = true;
            dgvNo.Columns.Add(dgvCol);                             //仮想モードの列に追加

            //列
            dgvCol = new DataGridViewColumn();
            dgvcell = new DataGridViewTextBoxCell();
            dgvCol.HeaderText = Properties.Resources.formError_05;       //備考
            dgvCol.Name = "column" + 4.ToString();                  //列番号 0オリジン
            dgvCol.Visible = true;
            dgvCol.Width = 270;                                         //スクロールバーの存在を考慮
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.CellTemplate = dgvcell;
            dgvCol.ReadOnly = true;
            dgvNo.Columns.Add(dgvCol);                             //仮想モードの列に追加




            //デフォールトセルスタイルの設定
            dgvNo.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvNo.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;

            //改行対応
            this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }


        //DataGridViewに何かデータを作って表示
        private void CreateDataForDgv(ushort ErrorNo)
        {
            DataGridView dgv1 = this.dataGridView1;
            // Every call discards all rows and rebuilds them from the error list, so repeated
            // refreshes never duplicate rows.
            dgv1.Rows.Clear();
            System.Resources.ResourceManager rm;
            rm = Properties.Resources.ResourceManager;
            string msg = "Com_";
            string memo = "formError_memo_";

            for (short row = 0; row < ErrorNo; row++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                dr.Height = 60;
                dgv1.Rows.Add(dr);

                // Shows a 1-based number with at least two digits: row 0 gives "01".
                dgv1[0, row].Value = (row + 1).ToString("00");

                // The item name comes from resource key "Com_" plus the item number in four
                // digits, for example 62 gives "Com_0062". QAM and QHM devices use a "_QAM" or
                // "_QHM" suffix for the listed numbers. A missing key makes GetString return null,
                // which leaves the cell empty.
                if (_task.QTCType == QTC1Device._QAM)
                {
                    if (_task.ComErrorLst.KmkIndex[row] == 7 || _task.ComErrorLst.KmkIndex[row] == 8 || _task.ComErrorLst.KmkIndex[row] == 82 || _task.ComErrorLst.KmkIndex[row] == 83 || _task.ComErrorLst.KmkIndex[row] == 140)
                        dgv1[1, row].Value = rm.GetString(string.Format(msg + _task.ComErrorLst.KmkIndex[row].ToString("0000") + "_QAM"));
                    else
                        dgv1[1, row].Value = rm.GetString(string.Format(msg + _task.ComErrorLst.KmkIndex[row].ToString("0000")));
                }
                else if (_task.QTCType == QTC1Device._QHM)
                {
                    if (_task.ComErrorLst.KmkIndex[row] == 8 || _task.ComErrorLst.KmkIndex[row] == 62 || _task.ComErrorLst.KmkIndex[row] == 140)
                        dgv1[1, row].Value = rm.GetString(string.Format(msg + _task.ComErrorLst.KmkIndex[row].ToString("0000") + "_QHM"));
                    else
                        dgv1[1, row].Value = rm.GetString(string.Format(msg + _task.ComErrorLst.KmkIndex[row].ToString("0000")));
                }
                else
                    dgv1[1, row].Value = rm.GetString(string.Format(msg + _task.ComErrorLst.KmkIndex[row].ToString("0000")));

                // Channel 0 leaves the cell blank; channel 3 shows "CH3".
                if (_task.ComErrorLst.CHIndex[row] == 0)
                {
                    dgv1[2, row].Value = "";
                }
                else
                {
                    dgv1[2, row].Value = "CH" + _task.ComErrorLst.CHIndex[row].ToString();
                }

                // _NG and _NonRespon share one text. _KeyStat and any value not listed leave the
                // error cell empty.
                switch (_task.ComErrorLst.ErrorIndex[row])
                {
                    case Ecst._NonCmd:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_00;
                        break;
                    case Ecst._NonItem:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_01;
                        break;
                    case Ecst._OutRange:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_02;
                        break;
                    case Ecst._ATStat:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_03;
                        break;
                    case Ecst._NG:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_04;
                        break;
                    case Ecst._NonRespon:
                        dgv1[3, row].Value = Properties.Resources.formError_ComError_04;
                        break;
                    case Ecst._KeyStat:
                        break;
                }

                // Memo index 0 gives a blank cell. Otherwise the key is "formError_memo_" plus two
                // digits, for example 3 gives "formError_memo_03"; these are the indices
                // ThreadWrite assigns.
                if (_task.ComErrorLst.MemoStrIndex[row] == 0)
                {
                    dgv1[4, row].Value = "";
                }
                else
                {
                    dgv1[4, row].Value = rm.GetString(string.Format(memo + _task.ComErrorLst.MemoStrIndex[row].ToString("00")));
                }
            }

            // Cleared so the timer does not rebuild again until a new request is raised.
            _task.FormErrorUpdateReq = false;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.tmRefresh.Stop();
            // Only hides the form, so the same instance and its grid remain available.
            this.Hide();
        }

        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms, the timer interval set in the designer, and rebuilds only when a
            // rebuild has been requested.
            if (_task.FormErrorUpdateReq)
            {
                CreateDataForDgv(_task.ComErrorNo);
            }
        }

        private void formError_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tmRefresh.Stop();
            // The timer stops in both cases. Unless EndFlag is set, the close is cancelled and the
            // form is hidden instead.
            if (_bEndFlag) return;
            e.Cancel = true;
            this.Hide();
        }
    }
}
