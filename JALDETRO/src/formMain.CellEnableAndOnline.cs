/*
 * Sets which cells of dataGridView1 can be edited and how they are colored, keeps status labels,
 * menu items and the online button in step with the shared _task state, and moves the form between
 * offline and online. Each CheckCellEnable method picks a layout from _task.QTCType and, for some
 * tables, from DataRD values, option flags or the online state. It then writes ReadOnly and
 * back/fore colors cell by cell within columns 1 to 4, never column 0. StatusShow repaints data
 * and consumes one-shot flags held on _task, clearing each as it is handled. ChangeOnlineToOffline
 * closes the serial port and copies the current data source into DataScreenSetting before marking
 * that source as the screen values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO.Ports;
using TenKeyLibrary;

namespace JALDETRO
{
    public partial class formMain : Form
    {

        //******************************************
        //データグリッド入力確認関数()
        //******************************************
        private void CheckCellEnableCoolingMode()
        {
            // Two-channel types (_QTC2 and _QTCR) get the fixed four-row layout with columns 3 and
            // 4 greyed. Every other type, including any unlisted value, gets the four-channel
            // layout, whose row count comes from the selected node.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                case QTC1Device._QTCR:
                    SubForCheckCellEnableCoolingMode_2CH();
                    break;
                default:
                    SubForCheckCellEnableCoolingMode();
                    break;
            }
        }
        /// <summary>
        /// Fixed layout for two-channel types. Rows 0 to 3 are always visited whatever the node's
        /// item count, so the grid must have at least four rows and five columns or the
        /// DataGridView indexer throws. Columns 3 and 4 are greyed and read-only in every row, so
        /// at most columns 1 and 2 accept input.
        /// </summary>
        private void SubForCheckCellEnableCoolingMode_2CH()
        {
            // 2ch用
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;
            const int COOL_ROW = 1;
            const int HEAT_COOL_ROW = 2;
            const int YOHO_COOL_ROW = 3;
            for (short i = 0; i < 4; i++)
            {
                if (i == COOL_ROW)
                {
                    // Column 1 of the cooling row is editable only when the value stored in DataRD
                    // under key (72, 1) is exactly 1; any other value, 0 included, greys it out.
                    // The value is read from DataRD, not from DataScreenSetting, whatever RDFStat
                    // currently is.
                    if (_task.DataRD[Common.GetDicKey(72, 1)] == 1)
                    {
                        cell = dg[1, COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    else
                    {
                        cell = dg[1, COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }

                    // Column 2 of the cooling row is locked but keeps the column's default colors,
                    // so it looks like a normal cell while refusing edits. Only column 1 of this
                    // row can ever become editable here.
                    cell = dg[2, COOL_ROW];
                    cell.ReadOnly = true;
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;

                    for (short j = 3; j <= 4; j++)
                    {
                        cell = dg[j, COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                }
                else
                {
                    for (short j = 0; j < 2; j++)
                    {
                        cell = dg[j + 1, i];

                        // Row 0 opens both columns. Rows 2 and 3 allow only column 1 (j == 0), and
                        // column 2 is locked. Example: row 3, j = 1 → column 2, ReadOnly true, yet
                        // still drawn with default colors by the lines below.
                        if (i != HEAT_COOL_ROW && i != YOHO_COOL_ROW)
                        {
                            cell.ReadOnly = false;
                        }
                        else
                        {
                            if (j == 0)
                            {
                                cell.ReadOnly = false;
                            }
                            else
                            {
                                cell.ReadOnly = true;
                            }
                        }

                        // Colors are reset to the column defaults even for the locked cells of
                        // rows 2 and 3. This undoes any grey a cell style kept from an earlier
                        // layout.
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }

                    // j = 2 and 3 address columns 3 and 4 through the j + 1 offset.
                    for (short j = 2; j < 4; j++)
                    {
                        cell = dg[j + 1, i];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                }
            }
        }
        /// <summary>
        /// Four-channel layout. The row count is GroupNodekmkNo[SelectedNodeNo]: if that count is 0
        /// nothing changes, if it is 1 the cooling-row branch never runs, and a count larger than
        /// the grid's row count makes the indexer throw. The rules mirror the 2CH version, with
        /// columns 1 and 3 taking the role column 1 has there and columns 2 and 4 the role of
        /// column 2.
        /// </summary>
        private void SubForCheckCellEnableCoolingMode()
        {
            // QTC4用
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;
            const int COOL_ROW = 1;
            const int HEAT_COOL_ROW = 2;
            const int YOHO_COOL_ROW = 3;
            for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
            {
                if (i == COOL_ROW)
                {
                    // Columns 1 and 3 of the cooling row are each gated by their own DataRD entry,
                    // keys (72, 1) and (72, 3); a value of exactly 1 enables the cell and anything
                    // else greys it. Example: (72, 1) = 1 and (72, 3) = 0 leaves column 1 editable
                    // and column 3 grey.
                    if (_task.DataRD[Common.GetDicKey(72, 1)] == 1)
                    {
                        cell = dg[1, COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    else
                    {
                        cell = dg[1, COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    if (_task.DataRD[Common.GetDicKey(72, 3)] == 1)
                    {
                        cell = dg[3, COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    else
                    {
                        cell = dg[3, COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }

                    // Columns 2 and 4 of the cooling row are locked but drawn with default colors,
                    // so they never accept input in this row whatever DataRD holds.
                    cell = dg[2, COOL_ROW];
                    cell.ReadOnly = true;
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;

                    cell = dg[4, COOL_ROW];
                    cell.ReadOnly = true;
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                }
                else
                {
                    for (short j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, i];

                        if (i != HEAT_COOL_ROW && i != YOHO_COOL_ROW)
                        {
                            cell.ReadOnly = false;
                        }
                        else
                        {
                            // In rows 2 and 3 only columns 1 and 3 (j = 0 and 2) stay editable,
                            // while columns 2 and 4 are locked. Every other row except row 1 opens
                            // all four columns. Default colors are then applied to all four,
                            // locked or not.
                            if (j == 0 || j == 2)
                            {
                                cell.ReadOnly = false;
                            }
                            else
                            {
                                cell.ReadOnly = true;
                            }
                        }

                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same type split as CheckCellEnableCoolingMode: _QTC2 and _QTCR take the
        /// two-channel layout, and all other types take the four-channel one.
        /// </summary>
        private void CheckCellEnableOptionKmk()
        {
            //データグリッド入力確認関数()
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                case QTC1Device._QTCR:
                    SubForCheckCellEnableOptionKmk_2CH();
                    break;
                default:
                    SubForCheckCellEnableOptionKmk();
                    break;
            }
        }
        /// <summary>
        /// Option-table layout for two-channel types. Row 0 follows HeaterTypeFlag across all four
        /// columns, row 1 opens only column 1, and EventOptionFlag.IntData switches rows 2 and 3
        /// against each other. Unlike the other two-channel layouts, this one can enable columns 3
        /// and 4 in row 0, and under option 2 in row 2 for _QTCR.
        /// </summary>
        private void SubForCheckCellEnableOptionKmk_2CH()
        {
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            //加熱冷却選択コンボボックスイベント
            const int OPTION_EXT_ROW = 0;
            const int COOL_CTRL_ROW = 1;
            const int HEATING_COOL_ROW = 2;
            const int YOHO_COOL_ROW = 3;
            const int CH_1 = 1;

            // A HeaterTypeFlag of exactly 0 greys the whole of row 0. Any other value makes
            // columns 1 to 4 editable with default colors.
            if (_task.HeaterTypeFlag == 0)
            {
                for (int j = 1; j <= 4; j++)
                {
                    cell = dg[j, OPTION_EXT_ROW];
                    cell.ReadOnly = true;
                    cell.Style.BackColor = System.Drawing.Color.LightGray;
                    cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                }
            }
            else
            {
                for (int j = 1; j <= 4; j++)
                {
                    cell = dg[j, OPTION_EXT_ROW];
                    cell.ReadOnly = false;
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }

            for (int j = 1; j <= 2; j++)
            {
                cell = dg[j, COOL_CTRL_ROW];
                // CH_1 is column 1, so only column 1 of the control row is editable; column 2 is
                // locked but not greyed.
                if (j == CH_1)
                {
                    cell.ReadOnly = false;
                }
                else
                {
                    cell.ReadOnly = true;
                }
                cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
            }
            for (int j = 3; j <= 4; j++)
            {
                cell = dg[j, COOL_CTRL_ROW];
                cell.ReadOnly = true;
                cell.Style.BackColor = System.Drawing.Color.LightGray;
                cell.Style.ForeColor = System.Drawing.Color.DarkGray;
            }

            // Rows 2 and 3 exclude each other. Option 1 opens row 3 and greys row 2, option 2
            // opens row 2 and greys row 3, and any other value, 0 included, greys both. Columns 3
            // and 4 are greyed in every case except row 2 under option 2 on _QTCR.
            switch (_task.EventOptionFlag.IntData)
            {
                case 1:
                    for (int j = 1; j <= 2; j++)
                    {
                        cell = dg[j, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j, YOHO_COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    for (int j = 3; j <= 4; j++)
                    {
                        cell = dg[j, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }

                    break;
                case 2:
                    for (int j = 1; j <= 2; j++)
                    {
                        cell = dg[j, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j, HEATING_COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }

                    for (int j = 3; j <= 4; j++)
                    {
                        cell = dg[j, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        // The dispatcher only sends _QTC2 and _QTCR here, so this test separates
                        // the two. _QTCR opens columns 3 and 4 of row 2, while _QTC2 greys them.
                        if (_task.QTCType == QTC1Device._QTCR)
                        {
                            cell = dg[j, HEATING_COOL_ROW];
                            cell.ReadOnly = false;
                            cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                            cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                        else
                        {
                            cell = dg[j, HEATING_COOL_ROW];
                            cell.ReadOnly = true;
                            cell.Style.BackColor = System.Drawing.Color.LightGray;
                            cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                        }
                    }
                    break;
                default:
                    // j + 1 walks columns 1 to 4, greying both rows entirely.
                    for (int j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j + 1, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    break;
            }
        }
        /// <summary>
        /// Four-channel option layout with the same row roles as the 2CH version, but every rule
        /// covers columns 1 to 4 and the type is not tested inside. The rows visited are fixed at 0
        /// to 3 rather than counted from the selected node, so the grid must have at least four
        /// rows.
        /// </summary>
        private void SubForCheckCellEnableOptionKmk()
        {
            //QTC4の条件
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            //加熱冷却選択コンボボックスイベント
            const int OPTION_EXT_ROW = 0;
            const int COOL_CTRL_ROW = 1;
            const int HEATING_COOL_ROW = 2;
            const int YOHO_COOL_ROW = 3;
            if (_task.HeaterTypeFlag == 0)
            {
                for (int j = 0; j < 4; j++)
                {
                    cell = dg[j + 1, OPTION_EXT_ROW];
                    cell.ReadOnly = true;
                    cell.Style.BackColor = System.Drawing.Color.LightGray;
                    cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    cell = dg[j + 1, OPTION_EXT_ROW];
                    cell.ReadOnly = false;
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }

            // Only column 1 (j == 0) has ReadOnly set here. Columns 2 to 4 of row 1 keep whatever
            // ReadOnly value they already had, while all four get the default colors. Example: if
            // a previous layout left column 3 of row 1 locked and grey, it stays locked but no
            // longer looks grey.
            for (int j = 0; j < 4; j++)
            {
                cell = dg[j + 1, COOL_CTRL_ROW];
                if (j == 0)
                {
                    cell.ReadOnly = false;
                }
                cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
            }


            // Case 0 and the default case both grey rows 2 and 3. Option 1 opens row 3 only and
            // option 2 opens row 2 only, each across all four columns.
            switch (_task.EventOptionFlag.IntData)
            {
                case 0:
                    for (int j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j + 1, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    break;
                case 1:
                    for (int j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j + 1, YOHO_COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    break;
                case 2:
                    for (int j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j + 1, HEATING_COOL_ROW];
                        cell.ReadOnly = false;
                        cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                        cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                    break;
                default:
                    for (int j = 0; j < 4; j++)
                    {
                        cell = dg[j + 1, HEATING_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;

                        cell = dg[j + 1, YOHO_COOL_ROW];
                        cell.ReadOnly = true;
                        cell.Style.BackColor = System.Drawing.Color.LightGray;
                        cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    }
                    break;
            }
        }

        /// <summary>
        /// For _QTC2 and _QTCR this method handles a fixed ten rows itself, so the grid needs at
        /// least ten rows. Every other type goes to SubForCheckCellEnableKakuchou, which takes its
        /// row count from the selected node instead.
        /// </summary>
        private void CheckCellEnableKakuchou()
        {
            //データグリッド入力確認関数()

            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            //加熱冷却選択コンボボックスイベント

            const int CH_SELECT_ROW = 2;
            const int CT_RATE_ROW = 6;
            const int OUTPUT_LIM_ROW = 7;
            const int OUTPUT_CHANGE_ROW = 8;
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                case QTC1Device._QTCR:
                    for (short i = 0; i < 10; i++)
                    {
                        for (short j = 0; j < 2; j++)
                        {
                            cell = dg[j + 1, i];
                            // Rows 2, 6, 7 and 8 accept input in both columns 1 and 2. In all
                            // other rows only column 1 is editable, and column 2 is locked with
                            // default colors. Example: row 3, j = 1 → locked; row 6, j = 1 →
                            // editable.
                            if (i == CH_SELECT_ROW || i == CT_RATE_ROW || i == OUTPUT_LIM_ROW || i == OUTPUT_CHANGE_ROW)
                            {
                                cell.ReadOnly = false;
                            }
                            else
                            {
                                if (j == 0)
                                {
                                    cell.ReadOnly = false;
                                }
                                else
                                {
                                    cell.ReadOnly = true;
                                }
                            }
                            cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                            cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                        }

                        // Columns 3 and 4 are greyed and locked in every one of the ten rows.
                        for (short j = 2; j < 4; j++)
                        {
                            cell = dg[j + 1, i];
                            cell.ReadOnly = true;
                            cell.Style.BackColor = System.Drawing.Color.LightGray;
                            cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                        }
                    }
                    break;
                default:
                    SubForCheckCellEnableKakuchou();
                    break;
            }
        }
        /// <summary>
        /// Applies the row rule of the two-channel branch across columns 1 to 4, over
        /// GroupNodekmkNo[SelectedNodeNo] rows. Rows 2, 6, 7 and 8 are fully editable, and other
        /// rows open only column 1. No cell is greyed, so locked cells keep the default colors.
        /// </summary>
        private void SubForCheckCellEnableKakuchou()
        {
            //QTC4用
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            //加熱冷却選択コンボボックスイベント

            const int CH_SELECT_ROW = 2;
            const int CT_RATE_ROW = 6;
            const int OUTPUT_LIM_ROW = 7;
            const int OUTPUT_CHANGE_ROW = 8;
            for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
            {
                for (short j = 0; j < 4; j++)
                {
                    cell = dg[j + 1, i];
                    if (i == CH_SELECT_ROW || i == CT_RATE_ROW || i == OUTPUT_LIM_ROW || i == OUTPUT_CHANGE_ROW)
                    {
                        cell.ReadOnly = false;
                    }
                    else
                    {
                        if (j == 0)
                        {
                            cell.ReadOnly = false;
                        }
                        else
                        {
                            cell.ReadOnly = true;
                        }
                    }
                    cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                    cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }
        }

        /// <summary>
        /// For _QTC2 only columns 3 and 4 are greyed and locked, and columns 1 and 2 keep their
        /// previous ReadOnly state. _QTCR is not listed, so it falls into the default branch with
        /// the four-channel types. There all four columns are locked but keep default colors.
        /// </summary>
        private void CheckCellEnableErrorHistory()
        {
            //データグリッド入力確認関数()

            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        for (short j = 2; j < 4; j++)
                        {
                            cell = dg[j + 1, i];
                            cell.ReadOnly = true;
                            cell.Style.BackColor = System.Drawing.Color.LightGray;
                            cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                        }

                    }
                    break;
                default:
                    for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        for (short j = 0; j < 4; j++)
                        {
                            cell = dg[j + 1, i];
                            cell.ReadOnly = true;
                            cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                            cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                        }

                    }
                    break;
            }
        }


        private void CheckCellEnableQTCProAbout()
        {
            //QTCProでの条件
            DataGridView dg = dataGridView1;
            DataGridViewCell cell;

            const int ITEM_NAME_ROW = 0;
            const int DEVICE_STATUS_ROW = 1;
            const int CT1_ROW = 2;
            const int CT2_ROW = 3;
            const int PV_SV_ROW = 4;

            // _QTC2 and _QTCR only grey columns 3 and 4 and leave columns 1 and 2 untouched. The
            // remaining types set every cell of columns 1 to 4, with a result that depends on
            // OnlineStat.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    {
                        for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            for (short j = 2; j < 4; j++)
                            {
                                cell = dg[j + 1, i];
                                cell.ReadOnly = true;
                                cell.Style.BackColor = System.Drawing.Color.LightGray;
                                cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                            }

                        }
                        break;
                    }
                case QTC1Device._QTCR:
                    {
                        for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            // For _QTCR, row 2 (CT1_ROW) is skipped, so its columns 3 and 4 keep
                            // their previous state and colors instead of being greyed.
                            if (i != CT1_ROW)
                            {
                                for (short j = 2; j < 4; j++)
                                {
                                    cell = dg[j + 1, i];
                                    cell.ReadOnly = true;
                                    cell.Style.BackColor = System.Drawing.Color.LightGray;
                                    cell.Style.ForeColor = System.Drawing.Color.DarkGray;
                                }
                            }

                        }
                        break;
                    }

                default:
                    // When online, rows 1 to 4 are editable in all four columns, row 0 only in
                    // column 1, and every row from 5 up is locked. Example: row 0, j = 2 → locked.
                    // Any other OnlineStat, _OnlinetoOfflineDuring included, takes the else
                    // branch, which opens every cell.
                    if (_task.OnlineStat == OnlineStatus._Online)
                    {
                        for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            for (short j = 0; j < 4; j++)
                            {
                                cell = dg[j + 1, i];
                                if (i == DEVICE_STATUS_ROW || i == CT1_ROW || i == CT2_ROW || i == PV_SV_ROW)
                                {
                                    cell.ReadOnly = false;
                                }
                                else
                                {
                                    if (i == ITEM_NAME_ROW && j == 0)
                                    {
                                        cell.ReadOnly = false;
                                    }
                                    else
                                    {
                                        cell.ReadOnly = true;
                                    }
                                }
                                cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                                cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }
                    }
                    else
                    {
                        for (short i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            for (short j = 0; j < 4; j++)
                            {
                                cell = dg[j + 1, i];
                                cell.ReadOnly = false;
                                cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                                cell.Style.ForeColor = cell.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }
                    }
                    break;
            }
        }

        //******************************************
        //画面表示関係の処理をする関数
        //******************************************
        public void StatusShow()
        {
            // 機器接続用番号取得
            int temp_no = _task.OCK.MainSelectEqNo;

            // All the work below runs in one try block. An exception stops the rest of this
            // refresh and does not reach the caller. Any flag not yet cleared stays set, so its
            // work is tried again the next time StatusShow runs.
            try
            {
                //オンライン、オフライン表示
                Color buttonColor;
                // Only _Online turns the button green; _Offline and _OnlinetoOfflineDuring both
                // leave it transparent.
                if (_task.OnlineStat == OnlineStatus._Online)
                { buttonColor = System.Drawing.Color.LightGreen; }
                else
                { buttonColor = System.Drawing.Color.Transparent; }
                btnOnlineOffline.BackColor = buttonColor;

                // _QAM and _QHM use a different refresh routine from the other types. Both
                // branches skip the refresh while NeedCheckQTC1TypeLblFlg is set. That flag is
                // cleared further down after ChangeQTCDispText, so the data is refreshed on a
                // later call, after the label and Com_Skc have been brought in line with the type.
                switch (_task.QTCType)
                {
                    case QTC1Device._QAM:
                    case QTC1Device._QHM:
                        if (!_task.NeedCheckQTC1TypeLblFlg)
                        {
                            RefreshScreen_Data_Other();
                        }
                        break;
                    default:
                        if (!_task.NeedCheckQTC1TypeLblFlg)
                        {
                            RefreshScreen_Data();
                        }
                        break;
                }




                // A pending stop request takes precedence over all chart and label work. It is
                // acted on only while online, and it is cleared before ChangeOnlineToOffline so it
                // fires once. The return skips the rest of this call. If the flag is set while not
                // online, it stays set until a call finds the state _Online.
                if (_task.OnlineStat == OnlineStatus._Online && _task.NeedStopOnlineFlg)
                {
                    _task.NeedStopOnlineFlg = false;
                    ChangeOnlineToOffline();
                    MessageBox.Show(Properties.Resources.msg178, Properties.Resources.msg000, MessageBoxButtons.OK);
                    // MessageBox.Show blocks until the user answers, so the error label is hidden
                    // only after the message is closed.
                    if (lblErrDisp.Visible)
                    {
                        lblErrDisp.Visible = false;
                    }
                    return;
                }
                else if (_task.ChartChangeFlg)
                {
                    //チャートデータ設定処理
                    InitializeGraph();

                    GraphDataSet();

                    // The graph is rebuilt and refilled before StartChart. StartChart(true) is
                    // called in both states, and only the Online field of _graphSystemInfor tells
                    // them apart.
                    if (_task.OnlineStat == OnlineStatus._Online)
                    {
                        graph1.StartChart(true);
                        //通信中なのでこういう処理を行いました。
                        _task._graphSystemInfor.Online = true;
                    }
                    else
                    {
                        //オフラインならオフライン用で再度入れる。
                        graph1.StartChart(true);
                        _task._graphSystemInfor.Online = false;
                    }

                    // The flag is cleared only after the chart has restarted; if anything above
                    // throws, the flag remains set and the rebuild is retried on the next call.
                    _task.ChartChangeFlg = false;
                }

                // Both type-label flags lead to the same ChangeQTCDispText call, and only one
                // branch runs per call. If both flags are set, the check flag is handled on the
                // next call. OptionSetChangedQTC1TypeFlg is looked at only when neither flag is
                // set.
                if (_task.NeedChangeQTC1TypeLblFlg)
                {
                    ChangeQTCDispText();
                    _task.NeedChangeQTC1TypeLblFlg = false;
                }
                else if (_task.NeedCheckQTC1TypeLblFlg)
                {
                    ChangeQTCDispText();
                    _task.NeedCheckQTC1TypeLblFlg = false;
                }
                else if (_task.OptionSetChangedQTC1TypeFlg)
                {
                    // This branch writes the label directly, without copying a Com_Skc table or
                    // calling ResetDataDefault. ChangeQTCDispText decides by comparing the label
                    // text, so a later call for the same type then finds a match and copies
                    // nothing.
                    switch (_task.QTCType)
                    {
                        case QTC1Device._QAM:
                            lblQTC1TypeInfo.Text = "QAM1-4";
                            break;
                        case QTC1Device._QHM:
                            lblQTC1TypeInfo.Text = "QHM1";
                            break;
                        case QTC1Device._QTCR:
                            lblQTC1TypeInfo.Text = "QTC1-R";
                            break;
                        case QTC1Device._QTC2:
                            lblQTC1TypeInfo.Text = "QTC1-2";
                            break;
                        default:
                            lblQTC1TypeInfo.Text = "QTC1-4";
                            break;
                    }
                    // The tree, graph and chart are rebuilt in this order. The flag is cleared
                    // last, so a failure partway leaves it set for another try.
                    Maketreeview();
                    InitializeGraph();
                    GraphDataSet();
                    graph1.StartChart(true);
                    _task.OptionSetChangedQTC1TypeFlg = false;
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// Uses lblQTC1TypeInfo.Text as the record of which type's settings are loaded; when the
        /// text already matches QTCType, nothing happens. On a change it writes the new label and
        /// copies the first 174 elements of the type's source table into _task.Com_Skc. It then
        /// calls ResetDataDefault and Maketreeview, so both run after Com_Skc holds the new table.
        /// Array.Copy throws if either array has fewer than 174 elements.
        /// </summary>
        private void ChangeQTCDispText()
        {
            switch (_task.QTCType)
            {
                case QTC1Device._QAM:
                    if (lblQTC1TypeInfo.Text != "QAM1-4")
                    {
                        lblQTC1TypeInfo.Text = "QAM1-4";
                        Array.Copy(_task.Com_Skc_QAM, _task.Com_Skc, 174);
                        _task.ResetDataDefault();
                        Maketreeview();
                    }
                    break;
                case QTC1Device._QHM:
                    if (lblQTC1TypeInfo.Text != "QHM1")
                    {
                        lblQTC1TypeInfo.Text = "QHM1";
                        Array.Copy(_task.Com_Skc_QHM, _task.Com_Skc, 174);
                        _task.ResetDataDefault();
                        Maketreeview();
                    }
                    break;
                case QTC1Device._QTCR:
                    if (lblQTC1TypeInfo.Text != "QTC1-R")
                    {
                        lblQTC1TypeInfo.Text = "QTC1-R";
                        // QTCR特有の設定へ移行
                        Array.Copy(_task.Com_Skc_QTCR, _task.Com_Skc, 174);
                        _task.ResetDataDefault();
                        Maketreeview();
                    }
                    break;
                // _QTC2 and the default case both copy from Com_Skc_QTC42 and differ only in label
                // text. Switching between them still resets data and rebuilds the tree, because
                // the label comparison fails.
                case QTC1Device._QTC2:
                    if (lblQTC1TypeInfo.Text != "QTC1-2")
                    {
                        lblQTC1TypeInfo.Text = "QTC1-2";
                        Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);
                        _task.ResetDataDefault();
                        Maketreeview();
                    }
                    break;
                default: // QTC4
                    if (lblQTC1TypeInfo.Text != "QTC1-4")
                    {
                        lblQTC1TypeInfo.Text = "QTC1-4";
                        Array.Copy(_task.Com_Skc_QTC42, _task.Com_Skc, 174);
                        _task.ResetDataDefault();
                        Maketreeview();
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows RDFStat and OnlineStat through the read-status label and the menu items. An
        /// RDFStat not listed in the switch, such as _CopyData, leaves the label's text and color
        /// as they were. The try/catch keeps any exception from reaching the caller.
        /// </summary>
        public void lblReadStatusShow()
        {
            //QTCファイル(外部ファイル読み込み中)
            //読み込み中(QTCファイルとは違うファイルの読み込み中)
            try
            {
                switch (_task.RDFStat)
                {
                    case ERDFs._QTCFile:
                        lblReadStatus.Text = Properties.Resources.msg036;
                        lblReadStatus.BackColor = Color.FromArgb(0xBA, 0xD7, 0xA6);
                        break;
                    case ERDFs._ReadFile:
                        lblReadStatus.Text = Properties.Resources.msg035;
                        lblReadStatus.BackColor = Color.FromArgb(0xC8, 0xFF, 0xFF);
                        break;
                    case ERDFs._NoneFile:
                        lblReadStatus.Text = Properties.Resources.msg038;
                        lblReadStatus.BackColor = Color.LightSkyBlue;
                        break;
                    case ERDFs._ScreenSettingValue:
                        lblReadStatus.Text = Properties.Resources.msg153;
                        lblReadStatus.BackColor = Color.Yellow;
                        break;
                }


                // Auto-search is enabled in every state other than _Online, _OnlinetoOfflineDuring
                // included.
                if (_task.OnlineStat == OnlineStatus._Online)
                {
                    communicationConditionAutoSearchSToolStripMenuItem.Enabled = false;
                }
                else
                {
                    communicationConditionAutoSearchSToolStripMenuItem.Enabled = true;
                }

                // The synchronization item is disabled for _QAM and _QHM and enabled for every
                // other type.
                if (_task.QTCType == QTC1Device._QAM ||
                     _task.QTCType == QTC1Device._QHM)
                {
                    setSynchronizationIToolStripMenuItem1.Enabled = false;
                }
                else
                {
                    setSynchronizationIToolStripMenuItem1.Enabled = true;
                }

                // The file-load item and the three clear items are always set to opposite states.
                // The clear items are enabled only when RDFStat is _QTCFile and the form is
                // online; every other combination allows loading and disallows clearing. Example:
                // _QTCFile while offline gives the same menu state as _NoneFile while online.
                if (_task.RDFStat != ERDFs._QTCFile)
                {
                    fileLoadLToolStripMenuItem.Enabled = true;
                    hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Enabled = false;
                    uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Enabled = false;
                    dataClearRToolStripMenuItem.Enabled = false;
                }
                else
                {
                    if (_task.OnlineStat == OnlineStatus._Online)
                    {
                        fileLoadLToolStripMenuItem.Enabled = false;
                        hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Enabled = true;
                        uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Enabled = true;
                        dataClearRToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        fileLoadLToolStripMenuItem.Enabled = true;
                        hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Enabled = false;
                        uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Enabled = false;
                        dataClearRToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// From _Offline, a click checks the port handle, runs the connection check with argument
        /// 999 and acts on its result; from _Online, it goes offline through ChangeOnlineToOffline.
        /// In _OnlinetoOfflineDuring a click does nothing. The handler does not set OnlineStat to
        /// _Online itself; on a successful check it only shows _trsDlg.
        /// </summary>
        private void btnOnlineOffline_Click(object sender, EventArgs e)
        {

            // 機器接続用番号取得
            int temp_no = _task.OCK.ConnectNo;

            //オフライン→オンライン
            if (_task.OnlineStat == OnlineStatus._Offline)
            {
                if (_task._SIFSettingDlg.Visible)
                {
                    // STF通信接続設定をオンラインにしようとした際に、STF通信設定画面を開いている時はオンラインにはしない
                    // 開いている状態で切り替えると開いている画面のデータを読込ようとし通信エラー発生するため
                    MessageBox.Show(Properties.Resources.msg187, Properties.Resources.msg000,
                        MessageBoxButtons.OK);
                    // Returning here leaves the state offline and the port untouched.
                    return;
                }

                // If ComHandleChk fails for the configured port, the else branch below shows the
                // same error message as result 0 without attempting the check.
                if (_task.ComHandleChk(_task.OCK.Com.Port))
                {
                    //通信接続チェック・オフライン時接続(SC9)
                    short Res = _task.Sendcomm.ConnectChk_WhenOfflining(999);
                    // Result 0 only reports the error and leaves the port as is. Result 1 also
                    // closes the port when ComPortOpen is set. Result 2 shows _trsDlg modeless
                    // with this form as owner, unless it is already visible. Any other return
                    // value does nothing.
                    switch (Res)
                    {
                        case 0: //通信エラー
                            MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000,
                                MessageBoxButtons.OK);
                            break;
                        case 1: //通信タイムアウト
                            MessageBox.Show(Properties.Resources.msg160, Properties.Resources.msg000,
                                MessageBoxButtons.OK);
                            if (_task.QTCCom != null && _task.ComPortOpen)
                            {
                                _task.QTCCom.PortClose();
                                _task.ComPortOpen = false;
                            }
                            break;
                        case 2: //通信OK→QTCセレクトへ
                            if (!_trsDlg.Visible)
                            {
                                _trsDlg.Show(this);
                            }
                            break;
                    }
                }
                else
                {
                    //通信エラー
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000,
                                    MessageBoxButtons.OK);
                }
            }
            else
            {
                if (_task.OnlineStat == OnlineStatus._Online)
                {
                    ChangeOnlineToOffline();
                }
            }
        }

        /// <summary>
        /// Sets _OnlinetoOfflineDuring first, so every test for _Online fails while the port closes
        /// and data is copied. Within this method the state stays _OnlinetoOfflineDuring. The
        /// method is public, and StatusShow also calls it when a stop is requested.
        /// </summary>
        public void ChangeOnlineToOffline()
        {
            // 機器接続用番号取得
            int temp_no = _task.OCK.ConnectNo;

            // オンライン→オフライン 通信を切る前にデータを受け取る
            _task.OnlineStat = OnlineStatus._OnlinetoOfflineDuring;
            //追加：シリアルポートが開いていたら閉じて画面入力聴取り開始とする
            if (_task.QTCCom != null && _task.ComPortOpen)
            {
                // Both branches do the same thing: whenever QTCCom exists, the port is closed and
                // ComPortOpen is cleared, whether or not the port was marked open. A null QTCCom
                // leaves ComPortOpen unchanged.
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }
            else if (_task.QTCCom != null)
            {
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }

            //追加：オンライン時に編集した入力値(_task.DataScreenSetting)を保持する
            if (_task.RDFStat != ERDFs._ScreenSettingValue)
            {
                // RDFStat picks the source for every key: _CopyData reads DataCopy, _ReadFile
                // DataRead, _NoneFile DataDefaut and _QTCFile DataRD. Any other RDFStat copies
                // nothing but still ends with RDFStat set to _ScreenSettingValue. When RDFStat is
                // already _ScreenSettingValue, this whole block, including both flag updates, is
                // skipped.
                int copy, part_copy;
                string key = "";
                int num;
                ushort ptn;
                ushort dispRow;
                // Each entry of the list supplies a base number (nCom), a digit (hundredsDigit)
                // and a count (DataNo), which together decide which keys are copied.
                List<ComRWInf> dispItemList = _task.GetItemList(EListType._AllRD, 0);

                for (int n = 0; n < dispItemList.Count; n++)
                {
                    ptn = dispItemList[n].nCom;
                    dispRow = dispItemList[n].hundredsDigit;
                    num = dispItemList[n].DataNo;

                    // 100の位となる1,2chは、レコードを使わない
                    if (dispItemList[n].hundredsDigit == 0)
                    {
                        copy = num;
                    }
                    else
                    {
                        // When hundredsDigit is not 0, integer division by 4 gives how many
                        // consecutive base numbers to copy, each for four channels. Example:
                        // DataNo 8 → copy 2 → keys (ptn, 1..4) and (ptn + 1, 1..4), eight in all.
                        // DataNo 3 → copy 0 → nothing copied.
                        copy = num / 4;
                    }

                    // A DataNo of 0 still copies one value, under key (ptn, dispRow). A non-zero
                    // DataNo copies starting at ptn, either copy keys or copy × 4 keys.
                    if (num == 0)
                    {
                        key = Common.GetDicKey(ptn, dispRow);
                        switch (_task.RDFStat)
                        {
                            case ERDFs._CopyData:
                                _task.DataScreenSetting[key] = _task.DataCopy[key];
                                break;
                            case ERDFs._ReadFile:
                                _task.DataScreenSetting[key] = _task.DataRead[key];
                                break;
                            case ERDFs._NoneFile:
                                _task.DataScreenSetting[key] = _task.DataDefaut[key];
                                break;
                            case ERDFs._QTCFile:
                                _task.DataScreenSetting[key] = _task.DataRD[key];
                                break;
                        }
                    }
                    else
                    {
                        // 1ch,2ch欄の場合
                        // 領域設定０番
                        // 種類名、ステータス、CT1	、CT2	、PV、SV、上下限設定、チャチャ機能ＰＩＤ選択、出力上限（加熱）、出力上限（冷却）、RSP入力上下限タイプ、RSP入力上限値、RSP入力下限値、リモートモード、PID切替（加熱）、PID切替（冷却）
                        // 領域設定１番
                        for (part_copy = 0; part_copy < copy; part_copy++)
                        {
                            // Here dispRow is also 0, so the keys are (ptn + k, 0) for k from 0 to
                            // DataNo − 1. Example: ptn 20, DataNo 3 → (20, 0), (21, 0), (22, 0).
                            if (dispItemList[n].hundredsDigit == 0)
                            {
                                key = Common.GetDicKey((ushort)(ptn + part_copy), dispRow);
                                switch (_task.RDFStat)
                                {
                                    case ERDFs._CopyData:
                                        _task.DataScreenSetting[key] = _task.DataCopy[key];
                                        break;
                                    case ERDFs._ReadFile:
                                        _task.DataScreenSetting[key] = _task.DataRead[key];
                                        break;
                                    case ERDFs._NoneFile:
                                        _task.DataScreenSetting[key] = _task.DataDefaut[key];
                                        break;
                                    case ERDFs._QTCFile:
                                        _task.DataScreenSetting[key] = _task.DataRD[key];
                                        break;
                                }
                            }
                            // 4ch欄の場合
                            else
                            {
                                // 領域設定１番
                                for (int kanou = 1; kanou <= 4; kanou++)
                                {
                                    // The key's second part runs over channels 1 to 4 in place of
                                    // dispRow.
                                    key = Common.GetDicKey((ushort)(ptn + part_copy), kanou);
                                    switch (_task.RDFStat)
                                    {
                                        case ERDFs._CopyData:
                                            _task.DataScreenSetting[key] = _task.DataCopy[key];
                                            break;
                                        case ERDFs._ReadFile:
                                            _task.DataScreenSetting[key] = _task.DataRead[key];
                                            break;
                                        case ERDFs._NoneFile:
                                            _task.DataScreenSetting[key] = _task.DataDefaut[key];
                                            break;
                                        case ERDFs._QTCFile:
                                            _task.DataScreenSetting[key] = _task.DataRD[key];
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Marking the source _ScreenSettingValue makes a second call skip the copy.
                // lblReadStatusShow maps this state to msg153 on yellow. CheckIfNeedSaveDataToFile
                // is cleared together with it.
                _task.RDFStat = ERDFs._ScreenSettingValue;
                _task.CheckIfNeedSaveDataToFile = false;
            }
            // オンライン→オフライン 通信を切る前にデータを受け取る ここまで

        }//ChangeOnlineToOffline

    }
}
