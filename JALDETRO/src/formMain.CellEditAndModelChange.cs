/*
 * Keeps the main form's explanation panel, tree highlight and grid edits in step with the settings
 * held in _task. Tree leave handlers repaint every node in default colours and then mark the
 * selected one. Grid cell entry and Up/Down key release both build a "KmkExplain_Group…" resource
 * key from the selected group and row and show that text in richTextBox1. Finishing a numeric cell
 * edit checks and scales the value, then either starts a one-item write thread or stores it in the
 * offline dictionaries. Finally it refreshes the cell text, and the thread's completion handler
 * asks for a grid redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Walks a node collection depth first and puts every node back to the control's default
        /// background and text colours; the walk ends at nodes with no children.
        /// </summary>
        private void ResetNodeColors(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.BackColor = Control.DefaultBackColor;
                node.ForeColor = Control.DefaultForeColor;

                // Recursively apply colors to child nodes
                if (node.Nodes.Count > 0)
                {
                    // Recurses into the child collection, so nodes at any depth are reset, not
                    // just the top level.
                    ResetNodeColors(node.Nodes);
                }
            }
        }

        /// <summary>
        /// When the tree loses focus the selection highlight would no longer be drawn, so this
        /// paints the selected node by hand after wiping any colours left from an earlier leave.
        /// </summary>
        private void treeView1_Leave(object sender, EventArgs e)
        {
            TreeView treeView = (TreeView)sender;
            // With no selection nothing is repainted, so colours set by a previous leave stay as
            // they were.
            if (treeView.SelectedNode != null)
            {
                // Each root goes through ResetNodeColorsRecursively, which clears the whole tree
                // so that only one node ends up highlighted.
                foreach (TreeNode rootNode in treeView.Nodes)
                {
                    ResetNodeColorsRecursively(rootNode);
                }

                // Change color of the selected item
                treeView.SelectedNode.BackColor = SystemColors.Highlight;
                // These explicit colours stay on the node after focus returns, until the next
                // leave resets all nodes again.
                treeView.SelectedNode.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Does the same reset as ResetNodeColors, but starts from a single node rather than a
        /// collection: it resets the node first and then each descendant.
        /// </summary>
        private void ResetNodeColorsRecursively(TreeNode node)
        {
            node.BackColor = Control.DefaultBackColor;
            node.ForeColor = Control.DefaultForeColor;

            foreach (TreeNode childNode in node.Nodes)
            {
                ResetNodeColorsRecursively(childNode);
            }
        }

        /// <summary>
        /// Opens the communication error dialog, or brings it back if it is already open, and
        /// reloads its data each time.
        /// </summary>
        private void communicationErrorMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!_ComErrorDlg.Visible)
            {
                // A hidden dialog is loaded before Show so that it opens with data. The LoadProc
                // call further down still runs, so a dialog opened here loads twice.
                _ComErrorDlg.LoadProc();
                _ComErrorDlg.Show();
            }

            // Restores a minimized dialog so that BringToFront has a visible window to raise.
            if (_ComErrorDlg.WindowState == FormWindowState.Minimized)
            {
                _ComErrorDlg.WindowState = FormWindowState.Normal;
            }

            // データ更新
            _ComErrorDlg.LoadProc();
            // Done last, after the reload, so the user sees the dialog holding current data.
            _ComErrorDlg.BringToFront();
        }

        /// <summary>
        /// Refreshes the explanation text after the grid selection moves by keyboard. The resource
        /// key is chosen with the same priority rules as in dataGridView1_CellEnter, but the row is
        /// read from CurrentCell after the move rather than from event arguments.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Any exception here, for example from a missing current cell or a cast failure, is
            // caught and discarded, so a key release never raises an error to the user.
            try
            {
                //Up,Down以外は処理しない
                if (e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Up))
                {
                    DataGridView DGV = (DataGridView)sender;

                    // Column and row are taken from CurrentCell, which by KeyUp time already
                    // points at the row the arrow key moved to.
                    int colno = DGV.CurrentCell.ColumnIndex;
                    int rowno = DGV.CurrentCell.RowIndex;
                    System.Resources.ResourceManager res = Properties.Resources.ResourceManager;

                    // Negative indexes are rejected before any resource key is built, so a header
                    // position never yields a key.
                    if ((colno >= 0) && (rowno >= 0) && (DGV.CurrentCell != null))
                    {
                        DataGridViewCell dgvc = dataGridView1[colno, rowno];

                        //QTC1-075桁数', '仕様変更により
                        //通信機-攝氏表示  constantが追加されて、制御条件が、*_070から*_075になる。(group01 row_00 )

                        if ((1 == _task.SelectedNodeNo && 0 == (int)_task.OnlineStat && 0 == rowno && _task.QTC1SpecFlg))
                        {
                            // Highest priority: group 1, row 0, with OnlineStat equal to 0 and
                            // QTC1SpecFlg set, uses the "_Spec" key, e.g.
                            // "KmkExplain_Group01_00_Spec". Each branch returns at once, so later
                            // rules are not reached.
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_Spec"));
                            return;
                        }
                        // The QTCType checks come next and apply to every group and row alike. For
                        // example a _QTCR device on group 5, row 3 reads
                        // "KmkExplain_Group05_03_R".
                        if ((_task.QTCType == QTC1Device._QTCR))
                        {
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_R"));
                            return;
                        }
                        if ((_task.QTCType == QTC1Device._QAM))
                        {
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QAM"));
                            return;
                        }
                        if ((_task.QTCType == QTC1Device._QHM))
                        {
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QHM"));
                            return;
                        }

                        // For _QTC42_BeforeV200 no "_FromV200" key is ever used. Only the four
                        // QTC2 cases in the condition below get a suffix, and every other row gets
                        // the plain key.
                        if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                        {
                            // Each pair names a group and row that has a QTC2-specific text. Group
                            // 9, row 15 on a _QTC2 device gives "KmkExplain_Group09_15_QTC2".
                            if ((7 == _task.SelectedNodeNo && 5 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                                (4 == _task.SelectedNodeNo && 2 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                                (9 == _task.SelectedNodeNo && 15 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                                (11 == _task.SelectedNodeNo && 14 == rowno && _task.QTCType == QTC1Device._QTC2))
                            {
                                richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                            }
                            else
                            {
                                richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                            }
                            return;
                        }

                        // Reached only for later versions. Selected rows in some groups switch to
                        // "_FromV200" or device-specific keys, and any group not listed falls to
                        // the plain "KmkExplain_GroupGG_RR" form.
                        switch (_task.SelectedNodeNo)
                        {
                            // Group 1: only row 3 has a "_FromV200" text.
                            case 1:
                                if (3 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            // Group 4: row 0 uses "_FromV200", and row 2 uses "_QTC2" only on a
                            // _QTC2 device. Because row 0 is tested first, the two suffixes never
                            // combine.
                            case 4:
                                if (0 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else if (2 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 9:
                                if (13 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else if (15 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 2:
                                // Group 2: rows 5 and 8 use "_FromV200", and all other rows use
                                // the plain key.
                                if (5 == rowno || 8 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            // Group 3: the inclusive range 8 to 15 uses "_FromV200". Row 10 reads
                            // "KmkExplain_Group03_10_FromV200", while row 7 or row 16 reads the
                            // plain key.
                            case 3:
                                if (8 <= rowno && rowno <= 15)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            // Group 11, row 11 takes the "_R" key whatever the QTCType is. A _QTCR
                            // device never gets this far, because it already returned above.
                            case 11:
                                if (11 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_R"));
                                }
                                else if (14 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            // Group 7: only row 5 on a _QTC2 device has its own text.
                            case 7:
                                if (5 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            // Groups with no case, such as 5 or 6, always use
                            // "KmkExplain_GroupGG_RR" built from two-digit numbers.
                            default:
                                richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Fires when a cell gains focus. It shows that row's explanation and, for combo box cells,
        /// opens the drop-down when the conditions below allow it. Key selection follows the same
        /// priority as dataGridView1_KeyUp, written as an else-if chain instead of early returns.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions are swallowed here as well, so a failed resource lookup or index leaves
            // the panel unchanged without a message.
            try
            {
                DataGridView dgv = (DataGridView)sender;
                // Header cells report index -1, so entering them changes neither the text nor the
                // drop-down.
                if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
                {
                    // Here the row comes from the event arguments, not CurrentCell, because
                    // CurrentCell may not yet point at the entered cell while CellEnter runs.
                    int rowno = e.RowIndex;
                    int colno = e.ColumnIndex;
                    System.Resources.ResourceManager res = Properties.Resources.ResourceManager;

                    //QTC1-075桁数', '仕様変更により
                    //通信機-攝氏表示  constantが追加されて、制御条件が、*_070から*_075になる。(group01 row_00 )

                    if ((1 == _task.SelectedNodeNo && 0 == (int)_task.OnlineStat && 0 == rowno && _task.QTC1SpecFlg))
                    {
                        // Same key pattern as in the key handler: group and row are formatted with
                        // "00", so group 1, row 0 becomes "KmkExplain_Group01_00_Spec".
                        richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_Spec"));
                    }
                    else if ((_task.QTCType == QTC1Device._QTCR))
                    {
                        richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_R"));
                    }
                    else if ((_task.QTCType == QTC1Device._QAM))
                    {
                        richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QAM"));
                    }
                    else if ((_task.QTCType == QTC1Device._QHM))
                    {
                        richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QHM"));
                    }
                    else if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        // The four QTC2 exceptions for the pre-V200 version are the same group and
                        // row pairs as in the key handler. Changing one handler without the other
                        // would make keyboard and mouse selection show different texts.
                        if ((7 == _task.SelectedNodeNo && 5 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                            (4 == _task.SelectedNodeNo && 2 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                            (9 == _task.SelectedNodeNo && 15 == rowno && _task.QTCType == QTC1Device._QTC2) ||
                            (11 == _task.SelectedNodeNo && 14 == rowno && _task.QTCType == QTC1Device._QTC2))
                        {
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                        }
                        else
                        {
                            richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                        }
                    }
                    else
                    {
                        // Same per-group table as in the key handler, used only when the device
                        // type and version checks above did not match.
                        switch (_task.SelectedNodeNo)
                        {
                            case 1:
                                if (3 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 4:
                                if (0 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else if (2 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 9:
                                if (13 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else if (15 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 2:
                                if (5 == rowno || 8 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 3:
                                if (8 <= rowno && rowno <= 15)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_FromV200"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 11:
                                if (11 == rowno)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_R"));
                                }
                                else if (14 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            case 7:
                                if (5 == rowno && _task.QTCType == QTC1Device._QTC2)
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00") + "_QTC2"));
                                }
                                else
                                {
                                    richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                }
                                break;
                            default:
                                richTextBox1.Text = res.GetString(string.Format("KmkExplain_Group" + _task.SelectedNodeNo.ToString("00") + "_" + rowno.ToString("00")));
                                break;
                        }
                    }

                    // Indexes the grid field directly, so the handler assumes the sender is
                    // dataGridView1.
                    DataGridViewCell dgvc = dataGridView1[colno, rowno];

                    // Only an exact DataGridViewComboBoxCell qualifies; subclasses of it fail this
                    // type comparison.
                    if (dgvc.GetType() == typeof(DataGridViewComboBoxCell))
                    {
                        //F4キーを押下にしておく
                        //COMポートが切り離されている→QTCがオフライン
                        string DicKey = Common.GetDicKey(ushort.Parse(100.ToString()), ushort.Parse(1.ToString()));
                        // The status key is built from the fixed numbers 100 and 1. The drop-down
                        // opens when OnlineStat is non-zero, or when that key's DataEmpty entry is
                        // false and the COM port is open. DataEmpty must contain the key,
                        // otherwise the indexer throws and the catch below ends the handler
                        // quietly.
                        if (0 != (int)_task.OnlineStat || (!_task.DataEmpty[DicKey] && _task.ComPortOpen))
                        {
                            // SendKeys queues F4 to the focused control. For a grid combo box
                            // cell, F4 starts editing and drops the list down, so a single click
                            // or arrow move is enough to pick a value.
                            SendKeys.Send("{F4}");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Opens formOptionSet modally with the shared _task. The dialog's return value is not
        /// used.
        /// </summary>
        private void modelChangeOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formOptionSet option = new formOptionSet(_task);
            DialogResult result = option.ShowDialog(this);
            // Forms shown with ShowDialog are not disposed when they close, so the explicit
            // Dispose releases its window resources.
            option.Dispose();
        }

        /// <summary>
        /// Commits a finished numeric edit. It parses the cell text, scales it by the item's digit
        /// count and checks it against the item's range. It then either writes the value to the
        /// device on a background thread or stores it in the offline setting dictionaries, and
        /// finally redraws the cell from _task.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When TenkeySetFlg is set the handler does nothing, so edits made while it is set
                // are neither checked nor stored.
                if (!TenkeySetFlg)
                {
                    // 数値入力の変更が終了したとき発生

                    var dgv = (DataGridView)sender;
                    // Read at the start because both MakeRange and the write thread take this
                    // connection number.
                    int connectno = _task.OCK.ConnectNo;

                    if (dgv.CurrentCell != null)
                    {
                        int rowno = dgv.CurrentCell.RowIndex;      //行コードを取得
                        int colno = dgv.CurrentCell.ColumnIndex;  //列コードを取得

                        // 100桁色変え対応に伴い読替追加
                        if (rowno >= 0 && colno > 0)
                        {
                            DataGridViewCell dgvc = dataGridView1[colno, rowno];
                            // Combo box cells are skipped here; they are not committed by this
                            // handler.
                            if (dgvc.GetType() != typeof(DataGridViewComboBoxCell))
                            {
                                // The grid position is mapped to a command number, and then to a
                                // hundreds-digit index for that column; together they form the
                                // dictionary key used by every later lookup.
                                ushort ncom = (ushort)_task.GetComNoFromDatagridviewcell(_task.SelectedNodeNo, rowno, colno);
                                ushort hundredsDigit = (ushort)_task.GetCHDigitFromDatagridviewcell(ncom, colno);
                                string DicKey = Common.GetDicKey(ncom, hundredsDigit);

                                ushort flagHighLowByte;

                                //V1.3.1.5　高低共通ｺﾏﾝﾄﾞ間ギャップ対応 -- ST-1158 -- -- Bug Note No. 38576　Particular case for EN version2M
                                //高低共通ｺﾏﾝﾄﾞ関係のパラメータ変更を行うとErrorが発生し、Softwareが終了する。
                                if ((ncom == 148) || (ncom == 150)) 
                                {
                                    try                                 
                                    {
                                        if (dgvc.Value != null)
                                        {
                                            string s = dgvc.Value.ToString();
                                            SettingHighLowItem(ncom, hundredsDigit, s, colno, rowno);
                                        }
                                        else
                                        {
                                            //変更されていないとき   
                                            dgvc.Value = _task.MakeTextForHighLowByte(hundredsDigit, ncom, hundredsDigit);
                                        }

                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                    return;
                                }

                                // 2014/06/03: 100桁の場合
                                int intDataRD = _task.DataRD[DicKey];
                                // A zero hundreds digit means a plain item (flag 0), and any other
                                // digit means a hundreds-digit item (flag 1). When the flag is 0
                                // the digit is 0 as well, so both MakeText forms below pass the
                                // same arguments.
                                if (0 == hundredsDigit)
                                {
                                    flagHighLowByte = 0;
                                }
                                else
                                {
                                    flagHighLowByte = 1;
                                }

                                // A null cell value means there is no text to check, so the cell
                                // is just redrawn from _task in the final else.
                                if (dgvc.Value != null)
                                {
                                    string s;
                                    s = dgvc.Value.ToString();     //セルの内容を文字列として代入

                                    // 小数第２位以下の桁が存在し、100桁の場合は変更の余地あり
                                    //----- Check Data ------------------

                                    double d;
                                    // double.Parse follows the current culture. Text that cannot
                                    // be parsed shows msg_errorvalue and redraws the stored value,
                                    // so the bad text does not stay in the cell.
                                    try
                                    {
                                        d = double.Parse(s);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(Properties.Resources.msg_errorvalue, Properties.Resources.msg000);
                                        if (flagHighLowByte == 0)
                                        {
                                            dgvc.Value = _task.MakeText(hundredsDigit, ncom, flagHighLowByte);
                                        }
                                        else
                                        {
                                            dgvc.Value = _task.MakeText(hundredsDigit, ncom, hundredsDigit);
                                        }
                                        return;
                                    }

                                    // The range gives the digit count and the scaled bounds for
                                    // this connection, digit and command.
                                    RANGE r = _task.MakeRange(connectno, hundredsDigit, ncom);
                                    // Shifts the decimal point into an integer. Digit 2 turns
                                    // "12.34" into 1234, and Digit 0 leaves "7" as 7.
                                    d = d * Math.Pow(10, r.Digit);

                                    // Rounding happens only for two or more digits. With Digit 1,
                                    // "12.34" becomes 123.4, which the int and short casts below
                                    // cut down to 123.
                                    if (2 <= r.Digit)
                                    {
                                        d = Math.Round(d);
                                    }

                                    //「漏れたとき対応
                                    int before = intDataRD;
                                    // The cast truncates toward zero, and the result is compared
                                    // with the stored raw value to decide whether anything
                                    // changed.
                                    int after = (int)d;
                                    Boolean b;
                                    // A real change, or any commit on command 8 even when the
                                    // value is unchanged, goes on to the range check and storage;
                                    // otherwise the cell is only redrawn.
                                    if (before != after)
                                    {
                                        b = true;
                                    }
                                    else if (before == after && ncom == 8)
                                    {
                                        b = true;
                                    }
                                    else
                                    {
                                        b = false;
                                    }

                                    if ((b))
                                    {
                                        // Compares the scaled value, before truncation, with the
                                        // bounds. For example, 1001 against an upper bound of 1000
                                        // shows msg_invalidvalue and restores the old text without
                                        // storing anything.
                                        if ((d > r.Upper) || (d < r.Lower))
                                        {
                                            MessageBox.Show(Properties.Resources.msg_invalidvalue, Properties.Resources.msg000);
                                            if (flagHighLowByte == 0)
                                            {
                                                dgvc.Value = _task.MakeText(hundredsDigit, ncom, flagHighLowByte);
                                            }
                                            else
                                            {
                                                dgvc.Value = _task.MakeText(hundredsDigit, ncom, hundredsDigit);
                                            }

                                            return;
                                        }

                                        //WriteOne
                                        var wdata = (short)(d);
                                        // The short is converted to hex text and passed through
                                        // API.Right with "0000" in front and a length of 4. This
                                        // text is what the device write receives.
                                        s = API.Right("0000" + API.ConvShortToHex(wdata), 4);

                                        // Only with _QTCFile data and OnlineStat equal to 0 does
                                        // the value go to the device; every other combination
                                        // stores it locally in the else branch.
                                        if (_task.RDFStat == ERDFs._QTCFile && 0 == (int)_task.OnlineStat)
                                        {
                                            // [2013/07/02] thread
                                            if (null != _writeOneItemThread)
                                            {
                                                // The handler is detached before the abort, so the
                                                // old thread's completion cannot clear the new
                                                // thread out of _writeOneItemThread.
                                                _writeOneItemThread.OnComplete -= _writeOneItemThread_OnComplete;
                                                _writeOneItemThread.WriteAbort();
                                                _writeOneItemThread = null;
                                            }

                                            // A new thread object is built for each edit, with a
                                            // one-element list describing this single command and
                                            // digit.
                                            _writeOneItemThread = new ThreadWriteOneItem(_task);
                                            _writeOneItemThread.LoadingDisp = true;
                                            List<ComWriteInf> cwi = new List<ComWriteInf>();
                                            cwi.Clear();
                                            ComWriteInf w;
                                            // ComWriteInf is a struct: each field is assigned
                                            // before w is added, and Add stores a copy of it.
                                            w.nCom = ncom;
                                            w.hundredsDigit = hundredsDigit;
                                            w.DataNo = 0;
                                            w.TimeOut = 250;
                                            w.szData = s;
                                            cwi.Add(w);
                                            _writeOneItemThread.SetParameter(connectno, cwi);

                                            // The handler is attached before WriteStart so that
                                            // even a fast completion is seen.
                                            _writeOneItemThread.OnComplete += _writeOneItemThread_OnComplete;
                                            _writeOneItemThread.WriteStart();
                                        }
                                        else
                                        {
                                            // On the first local edit after loading copied, read,
                                            // default or device data, DataScreenSetting is filled
                                            // in full from that source. After that, edits change
                                            // only their own key.
                                            if (_task.RDFStat != ERDFs._ScreenSettingValue)
                                            {

                                                string sDicKey = "";
                                                int dataNum;
                                                ushort nComStartNo, DigitCHNum;
                                                int len2write;
                                                // The list covers every readable item. Its DataNo
                                                // field decides how many keys each entry expands to.
                                                List<ComRWInf> allitemlist = _task.GetItemList(EListType._AllRD, 0);

                                                //強制的にコピーフラグを落とす
                                                for (int idx = 0; idx < allitemlist.Count; idx++)
                                                {
                                                    nComStartNo = allitemlist[idx].nCom;
                                                    DigitCHNum = allitemlist[idx].hundredsDigit;
                                                    dataNum = allitemlist[idx].DataNo;

                                                    // A hundreds-digit entry counts four keys per
                                                    // command, so DataNo 8 gives len2write 2, for
                                                    // commands nCom and nCom+1.
                                                    if (allitemlist[idx].hundredsDigit == 0)
                                                    {
                                                        len2write = dataNum;        //長さ
                                                    }
                                                    else
                                                    {
                                                        len2write = dataNum / 4;    //長さ
                                                    }

                                                    // DataNo 0 is a single key made of the entry's own
                                                    // command and digit.
                                                    if (dataNum == 0)
                                                    {
                                                        sDicKey = Common.GetDicKey(nComStartNo, DigitCHNum);
                                                        // 設定値をコピー
                                                        switch (_task.RDFStat)
                                                        {
                                                            case ERDFs._CopyData:
                                                                _task.DataScreenSetting[sDicKey] = _task.DataCopy[sDicKey];
                                                                break;
                                                            case ERDFs._ReadFile:
                                                                _task.DataScreenSetting[sDicKey] = _task.DataRead[sDicKey];
                                                                break;
                                                            case ERDFs._NoneFile:
                                                                _task.DataScreenSetting[sDicKey] = _task.DataDefaut[sDicKey];
                                                                break;
                                                            case ERDFs._QTCFile:
                                                                _task.DataScreenSetting[sDicKey] = _task.DataRD[sDicKey];
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Plain entries copy one key per command, from nCom
                                                        // up to nCom+len2write-1, all under the entry's
                                                        // digit.
                                                        for (ushort dataNoCount = 0; dataNoCount < len2write; dataNoCount++)
                                                        {
                                                            if (allitemlist[idx].hundredsDigit == 0)
                                                            {
                                                                sDicKey = Common.GetDicKey((ushort)(nComStartNo + dataNoCount), DigitCHNum);
                                                                // 設定値をコピー
                                                                switch (_task.RDFStat)
                                                                {
                                                                    case ERDFs._CopyData:
                                                                        _task.DataScreenSetting[sDicKey] = _task.DataCopy[sDicKey];
                                                                        break;
                                                                    case ERDFs._ReadFile:
                                                                        _task.DataScreenSetting[sDicKey] = _task.DataRead[sDicKey];
                                                                        break;
                                                                    case ERDFs._NoneFile:
                                                                        _task.DataScreenSetting[sDicKey] = _task.DataDefaut[sDicKey];
                                                                        break;
                                                                    case ERDFs._QTCFile:
                                                                        _task.DataScreenSetting[sDicKey] = _task.DataRD[sDicKey];
                                                                        break;
                                                                }

                                                            }
                                                            else
                                                            {
                                                                // Hundreds-digit entries copy digits 1 to 4 of each
                                                                // command. A command with len2write 2 therefore
                                                                // copies eight keys.
                                                                for (int i = 1; i <= 4; i++)
                                                                {
                                                                    sDicKey = Common.GetDicKey((ushort)(nComStartNo + dataNoCount), i);

                                                                    switch (_task.RDFStat)
                                                                    {
                                                                        case ERDFs._CopyData:
                                                                            _task.DataScreenSetting[sDicKey] = _task.DataCopy[sDicKey];
                                                                            break;
                                                                        case ERDFs._ReadFile:
                                                                            _task.DataScreenSetting[sDicKey] = _task.DataRead[sDicKey];
                                                                            break;
                                                                        case ERDFs._NoneFile:
                                                                            _task.DataScreenSetting[sDicKey] = _task.DataDefaut[sDicKey];
                                                                            break;
                                                                        case ERDFs._QTCFile:
                                                                            _task.DataScreenSetting[sDicKey] = _task.DataRD[sDicKey];
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                //↑↑変更部分↑↑
                                            }

                                            // From here on the grid data counts as screen
                                            // settings, and the save-needed flag is cleared.
                                            if (_task.RDFStat != ERDFs._ScreenSettingValue)
                                            {
                                                _task.RDFStat = ERDFs._ScreenSettingValue;
                                                _task.CheckIfNeedSaveDataToFile = false;
                                            }

                                            string key = Common.GetDicKey(ncom, hundredsDigit);

                                            // The same short goes into three dictionaries: the
                                            // screen settings, the working DataRD, and the
                                            // temporary copy.
                                            _task.DataScreenSetting[key] = wdata;
                                            _task.DataRD[key] = wdata;
                                            _task.DataTemporary[key] = wdata;
                                            // 連動項目チェック表示調整

                                            if (hundredsDigit == 0)
                                            {
                                                // ParaCheck takes a zero-based digit: digit 0 stays
                                                // 0, and digit 3 becomes 2.
                                                _task.ParaCheck(hundredsDigit);
                                            }
                                            else
                                            {
                                                _task.ParaCheck(hundredsDigit - 1);
                                            }

                                            // 最大最小もここで
                                            _task.GetDataOffline(_task.GetEListType(ncom), hundredsDigit);

                                            // Copies between DataTemporary and DataRD across every
                                            // readable item after GetDataOffline has updated
                                            // limits for this command's list type.
                                            _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));

                                            // データクリア
                                            switch (_task.RDFStat)
                                            {
                                                case ERDFs._CopyData:
                                                    _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                                    break;
                                                case ERDFs._ReadFile:
                                                    _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                                    break;
                                                case ERDFs._ScreenSettingValue:
                                                    _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                                    break;
                                                case ERDFs._NoneFile:
                                                    _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                                                    break;
                                            }

                                            //(再)OFFLINEにしたときも連動項目チェック表示を調整
                                            if (hundredsDigit == 0)
                                            {
                                                // The linked items are checked again after the
                                                // dictionary copies, using the same digit mapping as
                                                // before.
                                                _task.ParaCheck(hundredsDigit);
                                            }
                                            else
                                            {
                                                _task.ParaCheck(hundredsDigit - 1);
                                            }

                                            // The cell is redrawn from the stored value, so it
                                            // shows the formatted text rather than the raw input,
                                            // e.g. the scaled number turned back into a decimal.
                                            if (flagHighLowByte == 0)
                                            {
                                                dgvc.Value = _task.MakeText(hundredsDigit, ncom, flagHighLowByte);
                                            }
                                            else
                                            {
                                                dgvc.Value = _task.MakeText(hundredsDigit, ncom, hundredsDigit);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // The value matched the stored one (and the command is not
                                        // 8), so the cell is only reformatted and nothing is
                                        // stored.
                                        if (flagHighLowByte == 0)
                                        {
                                            dgvc.Value = _task.MakeText(hundredsDigit, ncom, flagHighLowByte);
                                        }
                                        else
                                        {
                                            dgvc.Value = _task.MakeText(hundredsDigit, ncom, hundredsDigit);
                                        }

                                    }
                                }
                                else
                                {
                                    //変更されていないとき   
                                    if (flagHighLowByte == 0)
                                    {
                                        // No text was committed, so the cell shows the stored
                                        // value again.
                                        dgvc.Value = _task.MakeText(hundredsDigit, ncom, flagHighLowByte);
                                    }
                                    else
                                    {
                                        dgvc.Value = _task.MakeText(hundredsDigit, ncom, hundredsDigit);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs when the one-item write thread reports completion. It sets
        /// _task.UpdateDatagridViewReq so the grid is redrawn with the new value.
        /// </summary>
        public void _writeOneItemThread_OnComplete(object sender, EventArgs e)
        {
            //再表示
            _task.UpdateDatagridViewReq = true;

            // Detaches and drops the thread so that the next edit starts a new one and this
            // handler is not called twice.
            _writeOneItemThread.OnComplete -= _writeOneItemThread_OnComplete;
            _writeOneItemThread = null;

        }

    }
}
