/*
 * Shows two grids of 16 status-flag bits for four channels and repaints them from the TaskMgr on a
 * 300 ms timer. The Load handler builds each grid's columns and its four CH rows, and LoadProc
 * starts the timer. On every tick, StatusShow colours dataGridView1 from Mon1_StateFlag and
 * StatusShow2 colours dataGridView2 from Mon2_StateFlag, with red marking a set bit. The device
 * type in _task.QTCType decides which channels are greyed out and which resource strings become
 * column and cell tooltips. Closing only hides the form unless EndFlag was set, so one instance is
 * reused.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ShinkoTechChart;
using TenKeyLibrary;

namespace JALDETRO
{
    public partial class formStatusFlag : Form
    {
        /// <summary>
        /// Column index of the channel-name column in each grid; the bit columns start at index 1.
        /// </summary>
        private const int CH1No = 0;
        private const int CH2No = 1;
        private const int CH3No = 2;
        private const int CH4No = 3;
        /// <summary>
        /// Highest bit index; every loop runs 0..AllBitNo inclusive, which gives 16 bit columns.
        /// </summary>
        ushort AllBitNo = 15;
        /// <summary>
        /// Single-bit masks indexed by bit number, so Bit[n] == 1 &lt;&lt; n; column col shows
        /// Bit[15 - col], which means column 1 (header B15) tests 0x8000.
        /// </summary>
        public ushort[] Bit = new ushort[] { 0x0001, 0x0002, 0x0004, 0x0008, 0x0010, 0x0020, 0x0040, 0x0080, 0x0100, 0x0200, 0x0400, 0x0800, 0x1000, 0x2000, 0x4000, 0x8000 };

        #region プロパティ
        /// <summary>
        /// Supplies the device type, the flag words and the port and data-empty state read on every
        /// tick; it must be set before Load, because InitializeDgv reads QTCType.
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// Write-only; when true, the next close really closes the form instead of hiding it.
        /// </summary>
        public bool EndFlag { set { _bEndFlag = value; } }
        #endregion

        /// <summary>
        /// 変数宣言
        /// </summary>
        private bool _bEndFlag;

        #region 初期化・終了処理
        public formStatusFlag(TaskMgr task)
        {
            InitializeComponent();
            InitLang_formStatusFlag();
            _task = task;
        }

        /// <summary>
        /// Later ticks and cell tooltips read the new task, but the header tooltips set during Load
        /// are not rebuilt here.
        /// </summary>
        public void InitializeProc(TaskMgr task)
        {
            _task = task;
        }

        private void InitLang_formStatusFlag()
        {
            // Replaces the designer captions with resource strings; the close button reuses the
            // caption key of the error form.
            this.Text = Properties.Resources.formStatus_00;
            grbStatus1.Text = Properties.Resources.formStatus_01;
            grbStatus2.Text = Properties.Resources.formStatus_02;
            btnClose.Text = Properties.Resources.formError_01;
        }

        /// <summary>
        /// Columns must exist before rows, because CreateDataForDgv adds rows whose cells come from
        /// the column templates; each grid ends with 17 columns and 4 rows.
        /// </summary>
        private void formStatusFlag_Load(object sender, EventArgs e)
        {
            InitializeDgv(dataGridView1);
            InitializeDgv(dataGridView2);
            CreateDataForDgv(dataGridView1);
            CreateDataForDgv(dataGridView2);

        }

        /// <summary>
        /// Starts the periodic repaint; the tick indexes rows 0..3, which exist only after the Load
        /// handler has run.
        /// </summary>
        public void LoadProc()
        {
            tmRefresh.Start();
        }

        /// <summary>
        /// Adds one read-only channel column (width 90) and 16 read-only bit columns (width 40),
        /// then gives every bit header the same tooltip, chosen by grid and device type.
        /// </summary>
        private void InitializeDgv(DataGridView dgvNo)
        {
            //初期化
            var dcColumn = new DataGridViewColumn();
            var dcCell = new DataGridViewTextBoxCell();
            // The channel column's header text comes from the error form's resource key.
            dcColumn.HeaderText = Properties.Resources.formError_06;
            dcColumn.Name = "column" + 0;
            dcColumn.Visible = true;
            dcColumn.Width = 90;
            dcColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

            //横（列）方向の初期化
            dcCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcColumn.CellTemplate = dcCell;
            dcColumn.ReadOnly = true;
            dgvNo.Columns.Add(dcColumn);

            //グリッド横方向（列方向）の追加
            for (int nColIndex = 0; nColIndex <= AllBitNo; nColIndex++)
            {
                //一つ一つのカラムを作る
                dcColumn = new DataGridViewColumn();
                dcCell = new DataGridViewTextBoxCell();
                // Headers count down so the most significant bit is leftmost: nColIndex 0 gives
                // B15 and nColIndex 15 gives B0.
                dcColumn.HeaderText = "B" + (15 - nColIndex).ToString();
                // This is string concatenation, not addition: nColIndex 0 gives "column10" and
                // nColIndex 15 gives "column115".
                dcColumn.Name = "column" + 1 + nColIndex;
                dcColumn.Visible = true;
                dcColumn.Width = 40;
                dcColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                //入力する時のセルのスタイル
                dcCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dcColumn.CellTemplate = dcCell;
                dcColumn.ReadOnly = true;
                dgvNo.Columns.Add(dcColumn);
            }

            //横軸を固定するための処理
            dgvNo.DefaultCellStyle.BackColor = Color.White;
            // These defaults are what StatusShow and StatusShow2 overwrite cell by cell on each
            // tick.
            dgvNo.DefaultCellStyle.ForeColor = SystemColors.ControlText;

            //common
            ToolTip ttColumn = new ToolTip();
            // One tooltip object is created per grid; ShowAlways lets it appear even when the form
            // is not the active window.
            ttColumn.ShowAlways = true;
            ttColumn.AutoPopDelay = 0;
            ttColumn.InitialDelay = 0;
            ttColumn.ReshowDelay = 0;

            string szTooltip;
            // The grid is recognised by its designer Name; any other grid gets the status-2 texts.
            if(dgvNo.Name=="dataGridView1")
            {
                switch (_task.QTCType)
                {
                    case QTC1Device._QAM:
                        szTooltip = Properties.Resources.formStatusFlg_QAM_All;
                        break;
                    case QTC1Device._QHM:
                        szTooltip = Properties.Resources.formStatusFlg_QHM_All;
                        break;
                    case QTC1Device._QTCR:
                        szTooltip = Properties.Resources.formStatusFlg_R_All;
                        break;
                    default:
                        szTooltip = Properties.Resources.formStatusFlg_All;
                        break;
                }
            }
            else
            {
                switch (_task.QTCType)
                {
                    case QTC1Device._QAM:
                        szTooltip = Properties.Resources.formStatusFlg2_QAM_All;
                        break;
                    case QTC1Device._QHM:
                        szTooltip = Properties.Resources.formStatusFlg2_QHM_All;
                        break;
                    case QTC1Device._QTCR:
                        szTooltip = Properties.Resources.formStatusFlg2_R_All;
                        break;
                    default:
                        szTooltip = Properties.Resources.formStatusFlg2_All;
                        break;
                }
            }
            

            // Offset by one to skip the channel column, so column indices 1..16 receive the
            // tooltip.
            for (int nColIndex = 0; nColIndex <= AllBitNo; nColIndex++)
            {
                dgvNo.Columns[nColIndex + 1].HeaderCell.ToolTipText = szTooltip;
            }

        }

        private void CreateDataForDgv(DataGridView dgvNo)
        {
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;

            //DataGridViewを完全にリセットする
            dgvNo.Rows.Clear();
            // Exactly four rows, matching the flag words indexed 0..3 in Mon1_StateFlag and
            // Mon2_StateFlag that the painters read.
            for (int RowCount = 0; RowCount < 4; RowCount++)
            {
                var dgvRow = new DataGridViewRow();
                dgvNo.Rows.Add(dgvRow);
                // Labels the name column, so RowCount 0 gives "CH1" and RowCount 3 gives "CH4".
                dgvNo[0, RowCount].Value = ("CH" + (RowCount + 1));
                // Mono's cells share their column template's style object; each cell gets its own,
                // as on .NET, so that a colour set on one channel's bit stays on that channel.
                foreach (DataGridViewCell cell in dgvNo.Rows[RowCount].Cells) cell.Style = new DataGridViewCellStyle(cell.Style);
            }      
        }
        #endregion

        /// <summary>
        /// The timer stops on every close attempt, so whoever shows the form again must call
        /// LoadProc to restart updates.
        /// </summary>
        private void formStatusFlag_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmRefresh.Stop();

            //#1.04↓
            if (_bEndFlag)
            {
                return;
            }
            //#1.04↑

            e.Cancel = true;
            this.Hide();
        }

        #region 画面リフレッシュ処理

        /// <summary>
        /// 画面リフレッシュ処理
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // Both grids are repainted on every tick from the latest values held in _task. Mono
            // does not repaint a grid for a change of cell colours, so each is invalidated.
            StatusShow(dataGridView1);
            StatusShow2(dataGridView2);
            dataGridView1.Invalidate();
            dataGridView2.Invalidate();
        }

        #endregion
        
        /// <summary>
        /// Colours dataGridView1 from _task.Mon1_StateFlag, using one word per row. When the
        /// data-empty entry for GetDicKey(100, 1) is true or the port is closed, no bits are shown:
        /// cells are plain white, or grey for rows 2–3 on QTC2 and QHM. Otherwise a set bit turns
        /// its cell red and a clear bit leaves it white, or grey on those greyed rows.
        /// </summary>
        private void StatusShow(DataGridView dgvNo)
        {

            // Fixed at 1, so both grids test the same data-empty entry.
            int SetMonID = Convert.ToInt32(1);
            string DicKey = Common.GetDicKey(100, SetMonID);

            //初期表示の制御
            if (_task.DataEmpty[DicKey] == true || (_task.ComPortOpen == false))
            {
                for (int row = 0; row < 4; row++)
                {
                    // For QTC2 and QHM, only rows 0 and 1 are live channels, and rows 2 and 3
                    // (CH3, CH4) are painted grey.
                    switch (_task.QTCType)
                    {
                        case QTC1Device._QTC2:
                        case QTC1Device._QHM:
                            if (row >= 2)
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.LightGray;
                                dgvNo[CH1No, row].Style.SelectionBackColor = Color.DarkGray;

                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.LightGray;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.LightGray;
                                }
                            }
                            else
                            {
                                // Only live channel-name cells get the system highlight on
                                // selection; bit cells keep a selection background equal to their
                                // back colour, so selecting them shows no change.
                                dgvNo[CH1No, row].Style.BackColor = Color.White;
                                dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                                dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;

                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    dgvNo[col+1,row].Style.BackColor = Color.White;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                }
                            }
                            break;

                        default:
                            dgvNo[CH1No, row].Style.BackColor = Color.White;
                            dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                            dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                            for (int col = 0; col <= AllBitNo; col++)
                            {
                                dgvNo[col + 1, row].Style.BackColor = Color.White;
                                dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                            }
                            break;
                    }
                }
            }
            else
            {
                // Live branch: each row reads one 16-bit flag word, and the row index doubles as
                // the channel index into the flag array.
                for (int row = 0; row < 4; row++)
                {
                    switch (_task.QTCType)
                    {
                        case QTC1Device._QTC2:
                        case QTC1Device._QHM:
                            if (row >= 2)
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.LightGray;
                                dgvNo[CH1No, row].Style.SelectionBackColor = Color.DarkGray;

                                for (int col=0;col<=AllBitNo;col++)
                                {
                                    #region OFF:#f2dcdb ON:#da1f28

                                    // Example: col 0 tests Bit[15] = 0x8000, the cell headed B15,
                                    // and col 15 tests Bit[0] = 0x0001 (B0); a set bit shows red
                                    // even on a greyed channel.
                                    if (_task.Mon1_StateFlag[row].BitONCheck(Bit[15 - col]))
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.Red;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.Red;
                                    }
                                    else
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.LightGray;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.LightGray;
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.White;
                                dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                                dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                                
                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    #region OFF:#f2dcdb ON:#da1f28

                                    if (_task.Mon1_StateFlag[row].BitONCheck(Bit[15 - col]))
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.Red;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.Red;
                                    }
                                    else
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.White;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                    }
                                    #endregion
                                }
                            }
                            break;

                        default: //1ch,2chの処理
                            // Any other device type shows all four channels as live, with white as
                            // the clear-bit colour.
                            dgvNo[CH1No, row].Style.BackColor = Color.White;
                            dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                            dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                            
                            for (int col = 0; col <= AllBitNo; col++)
                            {
                                #region OFF:#f2dcdb ON:#da1f28

                                if (_task.Mon1_StateFlag[row].BitONCheck(Bit[15 - col]))
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.Red;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.Red;
                                }
                                else
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.White;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                }
                                #endregion
                            }
                            break;
                    }
                }
            }
        }
        #region StatusShow2

        /// <summary>
        /// Applies the same layout rules as StatusShow to dataGridView2, reading
        /// _task.Mon2_StateFlag instead of Mon1_StateFlag.
        /// </summary>
        private void StatusShow2(DataGridView dgvNo)
        {
            int SetMonID = Convert.ToInt32(1);
            string DicKey = Common.GetDicKey(100, SetMonID);

            // Uses the same data-empty key and port test as StatusShow, so both grids switch
            // between blank and live together.
            if (_task.DataEmpty[DicKey] == true || (_task.ComPortOpen == false))
            {
                for (int row = 0; row < 4; row++)
                {
                    switch (_task.QTCType)
                    {
                        case QTC1Device._QTC2:
                        case QTC1Device._QHM:
                            if (row >= 2)
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.LightGray;
                                dgvNo[CH1No, row].Style.SelectionBackColor = Color.DarkGray;

                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.LightGray;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.LightGray;
                                }
                            }
                            else
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.White;
                                dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                                dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;

                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    dgvNo[col+1,row].Style.BackColor = Color.White;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                }
                            }
                            break;

                        default:
                            dgvNo[CH1No, row].Style.BackColor = Color.White;
                            dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                            dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                            for (int col = 0; col <= AllBitNo; col++)
                            {
                                dgvNo[col + 1, row].Style.BackColor = Color.White;
                                dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                            }
                            break;
                    }
                }
            }
            else
            {
                for (int row = 0; row < 4; row++)
                {
                    switch (_task.QTCType)
                    {
                        case QTC1Device._QTC2:
                        case QTC1Device._QHM:
                            if (row >= 2)
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.LightGray;
                                dgvNo[CH1No, row].Style.SelectionBackColor = Color.DarkGray;
                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    #region OFF:#f2dcdb ON:#da1f28

                                    if (_task.Mon2_StateFlag[row].BitONCheck(Bit[15 - col]))
                                    {
                                        dgvNo[col+1,row].Style.BackColor = Color.Red;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.DarkGray;
                                    }
                                    else
                                    {
                                        dgvNo[col+1,row].Style.BackColor = Color.LightGray;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.LightGray;
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                dgvNo[CH1No, row].Style.BackColor = Color.White;
                                dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                                dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                                
                                for (int col = 0; col <= AllBitNo; col++)
                                {
                                    #region OFF:#f2dcdb ON:#da1f28

                                    if (_task.Mon2_StateFlag[row].BitONCheck(Bit[15 - col]))
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.Red;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.Red;
                                    }
                                    else
                                    {
                                        dgvNo[col + 1, row].Style.BackColor = Color.White;
                                        dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                    }
                                    #endregion
                                }
                            }
                            break;

                        default: //1ch,2chの処理
                            dgvNo[CH1No, row].Style.BackColor = Color.White;
                            dgvNo[CH1No, row].Style.SelectionBackColor = SystemColors.Highlight;
                            dgvNo[CH1No, row].Style.SelectionForeColor = SystemColors.HighlightText;
                            
                            for (int col = 0; col <= AllBitNo; col++)
                            {
                                #region OFF:#f2dcdb ON:#da1f28

                                if (_task.Mon2_StateFlag[row].BitONCheck(Bit[15 - col]))
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.Red;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.Red;
                                }
                                else
                                {
                                    dgvNo[col + 1, row].Style.BackColor = Color.White;
                                    dgvNo[col + 1, row].Style.SelectionBackColor = Color.White;
                                }
                                #endregion
                            }
                            break;
                    }
                }
            }
        }
        #endregion  
        

        #region 共通処理

        /// <summary>
        /// セル・フォーマット処理
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets each bit cell's tooltip as it is formatted and skips the channel column and
            // header cells. The resource key is a device-specific prefix plus a two-digit number
            // computed as 15 - ColumnIndex + 1, so column 1 (B15) reads suffix "16" and column 16
            // (B0) reads "01". On QTCR, rows 2–3 use the "_R_" prefix and rows 0–1 the plain one.
            if (e.ColumnIndex < 1) { return; }
            if (e.RowIndex < 0) { return; }

            string szTooltip2;
            string szKey;
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;

            // Chooses the key prefix per device; unlisted device types fall back to the plain
            // "formStatusFlg_" prefix.
            switch (_task.QTCType)
            {
                case QTC1Device._QAM:
                    szKey=("formStatusFlg_QAM_");
                    break;
                case QTC1Device._QHM: 
                    szKey=("formStatusFlg_QHM_");
                    break;
                case QTC1Device._QTCR:
                    if (e.RowIndex >= 2)
                    {
                        szKey = "formStatusFlg_R_";
                    }
                    else
                    {
                        szKey = "formStatusFlg_";
                    }
                    break;
                default:
                    szKey = "formStatusFlg_";
                    break;
            }

            // The cell is looked up in dataGridView1 directly, because this handler is wired only
            // to that grid.
            DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The key has no format items, so string.Format returns it unchanged; for example, QAM
            // at column 3 reads "formStatusFlg_QAM_14".
            szTooltip2 = rm.GetString(string.Format(szKey + (15 - e.ColumnIndex + 1).ToString("00")));
            cell.ToolTipText = szTooltip2;

        }

        /// <summary>
        /// セル・フォーマット処理
        /// </summary>
        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Stays empty when the lookup is skipped, so QTCR rows 2–3 get a blank tooltip.
            string szTooltip = "";
            bool CheckSkip = false;

            // Leaves the channel column and header cells without a per-cell tooltip.
            if (e.ColumnIndex < 1) { return; }
            if (e.RowIndex < 0) { return; }

            string szKey = "";
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;

            switch (_task.QTCType)
            {
                case QTC1Device._QAM:
                    szKey = ("formStatusFlg2_QAM_");
                    break;
                case QTC1Device._QHM:
                    szKey = ("formStatusFlg2_QHM_");
                    break;
                // On QTCR, rows 0–1 take the "formStatusFlg2_R_" texts and rows 2–3 take none.
                case QTC1Device._QTCR:
                    if (e.RowIndex >= 2)
                    {
                        CheckSkip = true;
                    }
                    else
                    {
                        szKey = "formStatusFlg2_R_";
                    }
                    break;
                default:
                    szKey = "formStatusFlg2_";
                    break;
            }

            DataGridViewCell cell = dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (CheckSkip == false)
            {
                // Example: with the default device, column 16 (B0) reads "formStatusFlg2_01".
                szTooltip = rm.GetString(string.Format(szKey + (15 - e.ColumnIndex + 1).ToString("00")));
            }
            cell.ToolTipText = szTooltip;

        }
        #endregion  
        /// <summary>
        /// Stops the timer and hides the form without disposing it, so it can be shown again and
        /// restarted with LoadProc.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            tmRefresh.Stop();
            this.Hide();
        }
       

    }
}
