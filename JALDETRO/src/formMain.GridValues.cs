/*
 * Refreshes value columns 1 to 4 of dataGridView1 for one group of rows, chosen by Nodenum, from
 * data held in _task. For each row the code fetches a number through
 * _task.GetComNoFromDatagridviewcell. It then either formats that number into the cells with one
 * of the _task.MakeText helpers, or passes it to a combobox helper of formMain along with a name
 * prefix and the row index. Which rows are written, how they are formatted and whether they are
 * blanked depends on _task.QTCType, Nodenum and _task.OnlineStat; a zero OnlineStat selects the
 * branches that show values. Some branches also switch the grid's Enabled and ReadOnly state, row
 * visibility and cell colours, and one clears _task.UpdateSetValueInMonitorGroupFlg after reading
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;
using JALDETRO.Properties;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Writes the current values of the group Nodenum into dataGridView1 and returns nothing;
        /// callers see the result only in the grid. The first level of choice is _task.QTCType (the
        /// _QAM branch, the _QHM branch, or every other type through default), and the second is
        /// Nodenum. A Nodenum with no matching case leaves the grid unchanged. Column 0 is never
        /// written here: every cell access uses column 1 to 4, either fixed or as i + 1 / j + 1
        /// with an index below 4.
        /// </summary>
        public void Datagridview1_UpdateData(short Nodenum)
        {
            // Every exception thrown anywhere in the body is caught below and discarded. A failure
            // partway through a group therefore stops the refresh at that row. Cells already
            // written keep their new text, later rows keep their old text, and the caller is not
            // told.
            try
            {
                ResourceManager manager = Resources.ResourceManager;
                // Holds the number for the row being processed. It is reassigned before each use
                // and cast to ushort from whatever GetComNoFromDatagridviewcell returns, so a
                // negative or larger result wraps into the 0 to 65535 range before it reaches the
                // formatters.
                ushort Data;

                // Types other than _QAM and _QHM share the default branch, which has its own,
                // larger set of groups (Nodenum 0 to 11). The _QAM and _QHM branches only know
                // groups 0 to 5.
                switch (_task.QTCType)
                {
                    case QTC1Device._QAM://Quad Adjustment
                        // Makes sure the grid is enabled before writing. The check leaves an
                        // already enabled grid untouched, and nothing in this branch disables it
                        // again.
                        if (dataGridView1.Enabled == false)
                        {
                            dataGridView1.Enabled = true;
                        }
                        // Each case fills a different group of rows. A Nodenum outside 0 to 5
                        // matches no case, and the grid is only enabled.
                        switch (Nodenum)
                        {
                            case 0:
                                // The outer loop runs over the four value columns and the inner
                                // one over rows 0 to 13. Row 0 is written per column (column i +
                                // 1), but rows 1 to 7 are written across all four columns on every
                                // pass of i. So they are set four times per call with the same
                                // result. Rows 8 to 13 match no case and are never written here,
                                // although their number is still fetched.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    for (sbyte j = 0; j < 14; j++)
                                    {
                                        // The third argument is always 0 in this file. The row
                                        // index j selects which of the group's entries is fetched.
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, j, 0);
                                        // With OnlineStat 0 every row 0 to 7 shows a formatted
                                        // value. Otherwise rows 0 to 4 are cleared and only rows 5
                                        // to 7 keep showing values.
                                        if (_task.OnlineStat == 0)
                                        {
                                            switch (j)
                                            {
                                                // Row 0 is the only row handled one column at a
                                                // time. It reads the state flags of the same index i
                                                // as the column it writes, e.g. i = 2 checks
                                                // Mon2_StateFlag[2] and Mon1_StateFlag[2] and writes
                                                // column 3.
                                                case 0:
                                                    // When bit 0x20 of the Mon2 flag is set, the cell
                                                    // gets a marker instead of a number. Mon1 bit 0x20
                                                    // gives "----D", otherwise Mon1 bit 0x10 gives
                                                    // "----U". If neither Mon1 bit is set, nothing is
                                                    // written and the cell keeps its previous text and
                                                    // colour.
                                                    if (_task.Mon2_StateFlag[i].BitONCheck(0x20))
                                                    {
                                                        if (_task.Mon1_StateFlag[i].BitONCheck(0x20))
                                                        {
                                                            // A red marker stays red until the else branch below
                                                            // writes a value again, because that branch is the
                                                            // only place here that resets the colour of row 0.
                                                            dataGridView1[(i + 1), 0].Value = "----D";
                                                            dataGridView1[(i + 1), 0].Style.ForeColor = Color.Red;
                                                        }
                                                        else if (_task.Mon1_StateFlag[i].BitONCheck(0x10))
                                                        {
                                                            dataGridView1[(i + 1), 0].Value = "----U";
                                                            dataGridView1[(i + 1), 0].Style.ForeColor = Color.Red;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The column number is passed both as the first and
                                                        // third argument to MakeText. The foreground is
                                                        // reset to black so a cell that showed a red marker
                                                        // on an earlier refresh no longer looks red once a
                                                        // number is back.
                                                        dataGridView1[(i + 1), 0].Value = _task.MakeText((sbyte)(i + 1), Data, (sbyte)(i + 1));
                                                        dataGridView1[(i + 1), 0].Style.ForeColor = Color.Black;
                                                    }
                                                    break;
                                                // Rows 2 and 3 use the unsigned formatter in all
                                                // four columns, while the other written rows use
                                                // MakeText. The column number is passed as first and
                                                // third argument in each call.
                                                case 2:
                                                case 3:
                                                    dataGridView1[1, j].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                                    break;
                                                // Rows 1 and 4 to 7 are formatted with MakeText for
                                                // each column, with the column number given twice,
                                                // e.g. column 3 calls MakeText(3, Data, 3).
                                                case 1:
                                                case 4:
                                                case 5:
                                                case 6:
                                                case 7:
                                                    dataGridView1[1, j].Value = _task.MakeText(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText(4, Data, 4);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Offline rows 0 to 4 are emptied and rows 5 to 7 are
                                            // still formatted. Row 0 is cleared in all four
                                            // columns here, but its foreground colour is left as
                                            // it was.
                                            switch (j)
                                            {
                                                case 0:
                                                case 1:
                                                case 2:
                                                case 3:
                                                case 4:
                                                    // Empty strings are written, not null, so the cells
                                                    // hold an empty text value.
                                                    dataGridView1[1, j].Value = "";
                                                    dataGridView1[2, j].Value = "";
                                                    dataGridView1[3, j].Value = "";
                                                    dataGridView1[4, j].Value = "";
                                                    break;
                                                case 5:
                                                case 6:
                                                case 7:
                                                    dataGridView1[1, j].Value = _task.MakeText(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText(4, Data, 4);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;

                            // Group 1 first rebuilds the input cells of all four columns from
                            // _task.InPutTypeFlag. Then it refreshes the two combobox rows, 1 and
                            // 4, and finally writes the remaining rows as text.
                            case 1:
                                for (short i = 0; i < 4; i++)
                                {
                                    // InPutTypeFlag is read at indexes 0 to 3, so it must hold at
                                    // least four entries; a shorter array throws and ends the
                                    // refresh silently.
                                    CreateComboboxInput((sbyte)i, _task.InPutTypeFlag[i]);
                                }
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                // The first argument, the name prefix and the row index differ per
                                // combobox row. The two flags passed last are true and false for
                                // both rows of this group.
                                UpdateComboboxValue(2, "Select_Main_Tani_", 1, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(3, "Select_Main_Samp_", 4, Data, true, false);
                                // The row count comes from _task.GroupNodekmkNo for this group, so
                                // the rows written follow that table rather than a fixed number. A
                                // count of 0 writes no rows.
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    // Row 0 and the combobox rows 1 and 4 are skipped, so text is
                                    // written only to rows 2, 3 and 5 up to the row count.
                                    if ((i != 0) && (i != 1) && (i != 4))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                    }
                                }
                                break;


                            case 2:
                                // Every row of group 2 up to GroupNodekmkNo[2] is written as text
                                // in all four columns. OnlineStat is not checked, so values show
                                // whether or not it is 0.
                                for (sbyte Number = 0; Number < _task.GroupNodekmkNo[Nodenum]; Number++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, Number, 0);
                                    dataGridView1[1, Number].Value = _task.MakeText(1, Data, 1);
                                    dataGridView1[2, Number].Value = _task.MakeText(2, Data, 2);
                                    dataGridView1[3, Number].Value = _task.MakeText(3, Data, 3);
                                    dataGridView1[4, Number].Value = _task.MakeText(4, Data, 4);
                                }
                                break;


                            case 3:
                                // Group 3 shows one value per row. MakeText is called for column 1
                                // with 0 as its third argument, and columns 2 to 4 are emptied.
                                // The row count comes from GroupNodekmkNo[3].
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                                break;

                            case 4:
                                // Group 4 shows unsigned values in all four columns while
                                // OnlineStat is 0 and empties them otherwise. Its rows are counted
                                // by GroupNodekmkNo[4].
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    if (_task.OnlineStat == 0)
                                    {
                                        dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                    }
                                    else
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                                break;


                            // The six combobox rows 1, 2, 4, 5, 6 and 7 are refreshed before the
                            // text loop. This happens whatever OnlineStat is, so they keep showing
                            // values even when the text rows are blanked below.
                            case 5:
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                UpdateComboboxValue(10, "Select_Main_OutputType_", 1, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                UpdateComboboxValue(3, "Select_Main_InputTypeMAV_", 2, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(3, "Select_Main_ComOptionYN_", 4, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                // Row 5 goes through CreateComboboxItem while the other rows here
                                // use UpdateComboboxValue. The argument list has the same shape:
                                // count, prefix, row, value and two flags.
                                CreateComboboxItem(2, "Select_Main_HaisenType_", 5, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                UpdateComboboxValue(3, "Select_Main_InOutType_", 6, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                UpdateComboboxValue(3, "Select_Main_EventOption_", 7, Data, false, false);
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    // The number is fetched for every row, including the combobox
                                    // rows that the test below then skips.
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    // Only rows 0, 3 and 8 upward reach the text formatting; the
                                    // combobox rows were handled above.
                                    if ((i != 1) && (i != 2) && (i != 4) && (i != 5) && (i != 6) && (i != 7))
                                    {
                                        if (_task.OnlineStat == 0)
                                        {
                                            // Row 0 is formatted into column 1 only, by a helper
                                            // that receives the column number twice. The other
                                            // three columns are emptied.
                                            if (i == 0)
                                            {
                                                dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, Data, 1);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else if (i == 11)
                                            {
                                                // Row 11 is the one row past 7 that shows all four
                                                // columns with MakeText. Row 3 and rows from 12 on
                                                // fall through to the single-column form further
                                                // down.
                                                dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                                dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                                dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                                dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                            }
                                            else if ((i == 8) || (i == 10))
                                            {
                                                // Rows 8 and 10 share the version formatter, which
                                                // takes only the value and fills column 1; columns 2
                                                // to 4 are emptied.
                                                dataGridView1[1, i].Value = _task.MakeTextToHexVersion(Data);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else if (i == 9)
                                            {
                                                // Row 9 is formatted by MakeTextToHexYearMonth into
                                                // column 1 alone, with the other columns cleared.
                                                dataGridView1[1, i].Value = _task.MakeTextToHexYearMonth(Data);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else
                                            {
                                                // Row 3 and any row from 12 up to GroupNodekmkNo[5]
                                                // take this path. Only column 1 shows a value,
                                                // through MakeText with 0 as the third argument.
                                                dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                        }
                                        else
                                        {
                                            // Offline every text row of this group is emptied in
                                            // all four columns, while the combobox rows above keep
                                            // their values.
                                            dataGridView1[1, i].Value = "";
                                            dataGridView1[2, i].Value = "";
                                            dataGridView1[3, i].Value = "";
                                            dataGridView1[4, i].Value = "";
                                        }
                                    }
                                }
                                break;
                        }
                        break;

                    // The _QHM branch follows the _QAM layout with fewer rows. Group 0 writes rows
                    // 0 to 5, and group 1 holds one combobox row. Group 2 builds the input cells,
                    // group 5 has no special case for row 11, and groups 3 and 4 are identical to
                    // _QAM.
                    case QTC1Device._QHM://Heater Break
                        if (dataGridView1.Enabled == false)
                        {
                            dataGridView1.Enabled = true;
                        }
                        // As in the _QAM branch, a Nodenum above 5 is ignored after the grid has
                        // been enabled.
                        switch (Nodenum)
                        {
                            case 0:
                                // Rows 0 to 5 are handled; rows 6 to 13 are fetched but match no
                                // case. Rows 1 to 5 are rewritten for all four columns on each of
                                // the four passes of i.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    for (sbyte j = 0; j < 14; j++)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, j, 0);
                                        if (_task.OnlineStat == 0)
                                        {
                                            switch (j)
                                            {
                                                case 0:
                                                    // This break leaves the switch on j, not the loops.
                                                    // So with i = 3 row 0 of column 4 is never written
                                                    // online and keeps whatever text and colour it had,
                                                    // while the other rows for i = 3 are still
                                                    // processed.
                                                    if (i == 3)
                                                    {
                                                        break;
                                                    }

                                                    // Same marker rule as the _QAM group 0: bit 0x20 of
                                                    // the Mon2 flag selects a marker, and Mon1 bits 0x20
                                                    // and 0x10 choose "----D" or "----U". If neither
                                                    // Mon1 bit is set, the cell is left alone.
                                                    if (_task.Mon2_StateFlag[i].BitONCheck(0x20))
                                                    {
                                                        if (_task.Mon1_StateFlag[i].BitONCheck(0x20))
                                                        {
                                                            dataGridView1[(i + 1), 0].Value = "----D";
                                                            dataGridView1[(i + 1), 0].Style.ForeColor = Color.Red;
                                                        }
                                                        else if (_task.Mon1_StateFlag[i].BitONCheck(0x10))
                                                        {
                                                            dataGridView1[(i + 1), 0].Value = "----U";
                                                            dataGridView1[(i + 1), 0].Style.ForeColor = Color.Red;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Writing a value resets the colour to black,
                                                        // undoing a red marker from an earlier refresh for
                                                        // columns 1 to 3.
                                                        dataGridView1[(i + 1), 0].Value = _task.MakeText((sbyte)(i + 1), Data, (sbyte)(i + 1));
                                                        dataGridView1[(i + 1), 0].Style.ForeColor = Color.Black;
                                                    }

                                                    break;
                                                // Rows 2 and 3 use the unsigned formatter for all
                                                // four columns.
                                                case 2:
                                                case 3:
                                                    dataGridView1[1, j].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                                    break;
                                                // Rows 1, 4 and 5 use MakeText for each column,
                                                // passing the column number as first and third
                                                // argument.
                                                case 1:
                                                case 4:
                                                case 5:
                                                    dataGridView1[1, j].Value = _task.MakeText(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText(4, Data, 4);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Offline rows 0 to 3 are emptied in all four columns,
                                            // including column 4 of row 0 that the online path
                                            // skips. Rows 4 and 5 still show values.
                                            switch (j)
                                            {
                                                case 0:
                                                case 1:
                                                case 2:
                                                case 3:
                                                    dataGridView1[1, j].Value = "";
                                                    dataGridView1[2, j].Value = "";
                                                    dataGridView1[3, j].Value = "";
                                                    dataGridView1[4, j].Value = "";
                                                    break;
                                                case 4:
                                                case 5:
                                                    dataGridView1[1, j].Value = _task.MakeText(1, Data, 1);
                                                    dataGridView1[2, j].Value = _task.MakeText(2, Data, 2);
                                                    dataGridView1[3, j].Value = _task.MakeText(3, Data, 3);
                                                    dataGridView1[4, j].Value = _task.MakeText(4, Data, 4);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;

                            case 1:
                                // Group 1 holds a single combobox row, 0, using the prefix
                                // "Select_OutputType_" with count 2 and flags true, false.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                UpdateComboboxValue(2, "Select_OutputType_", 0, Data, true, false);
                                break;

                            case 2:
                                // The four input cells are rebuilt from InPutTypeFlag, then text
                                // rows from 1 up to GroupNodekmkNo[2] are written; row 0 is
                                // skipped by the loop.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    CreateComboboxInput((sbyte)i, _task.InPutTypeFlag[i]);
                                }
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    if (i != 0)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                    }
                                }
                                break;

                            case 3:
                                // Group 3 writes column 1 with MakeText(1, Data, 0) and empties
                                // columns 2 to 4 for each row counted by GroupNodekmkNo[3].
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                    dataGridView1[2, i].Value = "";
                                    dataGridView1[3, i].Value = "";
                                    dataGridView1[4, i].Value = "";
                                }
                                break;

                            case 4:
                                // Unsigned values online and empty cells offline, for every row
                                // counted by GroupNodekmkNo[4].
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    if (_task.OnlineStat == 0)
                                    {
                                        dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                    }
                                    else
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                                break;

                            case 5:
                                // These six combobox rows use the same counts, prefixes and flags
                                // as group 5 of the _QAM branch. They are refreshed regardless of
                                // OnlineStat.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                UpdateComboboxValue(10, "Select_Main_OutputType_", 1, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                UpdateComboboxValue(3, "Select_Main_InputTypeMAV_", 2, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(3, "Select_Main_ComOptionYN_", 4, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                CreateComboboxItem(2, "Select_Main_HaisenType_", 5, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                UpdateComboboxValue(3, "Select_Main_InOutType_", 6, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                UpdateComboboxValue(3, "Select_Main_EventOption_", 7, Data, false, false);
                                for (sbyte i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    // Rows 1, 2 and 4 to 7 are left to the combobox calls above,
                                    // so only rows 0, 3 and 8 upward are written as text.
                                    if ((i != 1) && (i != 2) && (i != 4) && (i != 5) && (i != 6) && (i != 7))
                                    {
                                        if (_task.OnlineStat == 0)
                                        {
                                            // Row 0 shows one value in column 1 through the
                                            // CH1/CH2 byte formatter, and the remaining columns
                                            // are cleared.
                                            if (i == 0)
                                            {
                                                dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, Data, 1);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else if ((i == 8) || (i == 10))
                                            {
                                                // Rows 8 and 10 get the version text and row 9 below
                                                // gets the year-month text, each in column 1 only.
                                                dataGridView1[1, i].Value = _task.MakeTextToHexVersion(Data);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else if (i == 9)
                                            {
                                                dataGridView1[1, i].Value = _task.MakeTextToHexYearMonth(Data);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                            else
                                            {
                                                // Without the _QAM special case for row 11, row 11
                                                // lands here together with row 3 and rows from 12
                                                // on, showing a single MakeText value in column 1.
                                                dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                                dataGridView1[2, i].Value = "";
                                                dataGridView1[3, i].Value = "";
                                                dataGridView1[4, i].Value = "";
                                            }
                                        }
                                        else
                                        {
                                            // Offline all text rows of group 5 are emptied in
                                            // every column.
                                            dataGridView1[1, i].Value = "";
                                            dataGridView1[2, i].Value = "";
                                            dataGridView1[3, i].Value = "";
                                            dataGridView1[4, i].Value = "";
                                        }
                                    }
                                }
                                break;
                        }
                        break;

                    // Every type other than _QAM and _QHM uses this twelve-group layout. Unlike
                    // the other two branches, the grid is not enabled up front here. Groups 0, 1,
                    // 10 and 11 leave Enabled as it is unless they switch ReadOnly.
                    default:
                        switch (Nodenum)
                        {
                            case 0:
                                // Rows 0 to 13 of group 0 are walked, skipping 6 and 7, which are
                                // refreshed as comboboxes after the loop.
                                for (sbyte i = 0; i < 14; i++)
                                {
                                    //未使用項目は飛ばす
                                    if ((i != 6) && (i != 7))
                                    {
                                        // Each non-skipped row fetches its number first. Whether
                                        // it is shown then depends on OnlineStat and, for rows 9
                                        // to 13 offline, on UpdateSetValueInMonitorGroupFlg.
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        if (_task.OnlineStat == 0)
                                        {
                                            // Row 0 is filled column by column, with column j + 1
                                            // driven by the state flags at index j. The other rows
                                            // are filled for all four columns at once.
                                            if (i == 0)
                                            {
                                                for (short j = 0; j < 4; j++)
                                                {
                                                    // For a nonzero QTCType and columns 3 and 4 (j = 2
                                                    // or 3), the marker or value is written without
                                                    // touching ForeColor. So those cells keep whatever
                                                    // colour they had before. Columns 1 and 2, or every
                                                    // column when QTCType is 0, go through the branch
                                                    // below that sets red or black.
                                                    if (_task.QTCType != 0 && j >= 2)
                                                    {
                                                        // Bit 0x20 of the Mon2 flag selects a marker. Mon1
                                                        // bit 0x20 gives "----D", else Mon1 bit 0x10 gives
                                                        // "----U", and with neither bit the cell is not
                                                        // written.
                                                        if (_task.Mon2_StateFlag[j].BitONCheck(0x20))
                                                        {
                                                            if (_task.Mon1_StateFlag[j].BitONCheck(0x20))
                                                            {
                                                                dataGridView1[(j + 1), i].Value = "----D";
                                                            }
                                                            else if (_task.Mon1_StateFlag[j].BitONCheck(0x10))
                                                            {
                                                                dataGridView1[(j + 1), i].Value = "----U";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dataGridView1[(j + 1), i].Value = _task.MakeText((sbyte)(j + 1), Data, (sbyte)(j + 1));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Same marker rule as above, but the marker is
                                                        // painted red and a written value is reset to black.
                                                        if (_task.Mon2_StateFlag[j].BitONCheck(0x20))
                                                        {
                                                            if (_task.Mon1_StateFlag[j].BitONCheck(0x20))
                                                            {
                                                                dataGridView1[(j + 1), i].Value = "----D";
                                                                dataGridView1[(j + 1), i].Style.ForeColor = Color.Red;
                                                            }
                                                            else if (_task.Mon1_StateFlag[j].BitONCheck(0x10))
                                                            {
                                                                dataGridView1[(j + 1), i].Value = "----U";
                                                                dataGridView1[(j + 1), i].Style.ForeColor = Color.Red;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dataGridView1[(j + 1), i].Value = _task.MakeText((sbyte)(j + 1), Data, (sbyte)(j + 1));
                                                            dataGridView1[(j + 1), i].Style.ForeColor = Color.Black;
                                                        }
                                                    }
                                                }
                                            }
                                            else if ((i == 3) || (i == 4))
                                            {
                                                // Rows 3 and 4 show unsigned numbers in all four
                                                // columns; rows 1, 2, 5 and 8 to 13 use MakeText per
                                                // column.
                                                dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                                dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                                dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                                dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                            }
                                            else
                                            {
                                                dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                                dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                                dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                                dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                            }
                                        }
                                        else if (i < 9)
                                        {
                                            // Offline only rows below 9 are cleared, which here
                                            // means rows 0 to 5 and 8 since 6 and 7 are skipped.
                                            // For example i = 8 is emptied, while i = 9 moves on
                                            // to the flag test below.
                                            dataGridView1[1, i].Value = "";
                                            dataGridView1[2, i].Value = "";
                                            dataGridView1[3, i].Value = "";
                                            dataGridView1[4, i].Value = "";
                                        }
                                        //パターン２の場合、数値は、パターン２で表示されているので上書きしない。
                                        //ただし、上の通信パターンとあってしまうと、エラーで数値が消えてしまうため、フラグをチェックし、キックする。
                                        else if (_task.UpdateSetValueInMonitorGroupFlg == true)
                                        {
                                            // Rows 9 to 13 are rewritten offline only while the
                                            // flag is true; otherwise their cells keep the text
                                            // already in them.
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                        }
                                    }
                                }
                                // Rows 6 and 7 are comboboxes and are refreshed after the loop
                                // whatever OnlineStat is, both with count 2 and flags true, false.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                UpdateComboboxValue(2, "Select_Main_EventInStatus_", 6, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                UpdateComboboxValue(2, "Select_Main_EventOutStatus_", 7, Data, true, false);
                                // The flag is cleared only after the loop has read it for every
                                // row from 9 to 13. One call with the flag set therefore rewrites
                                // those rows once, and later offline calls leave them alone until
                                // the flag is set again.
                                if (_task.UpdateSetValueInMonitorGroupFlg == true)
                                {
                                    _task.UpdateSetValueInMonitorGroupFlg = false;
                                }
                                break;

                            case 1:
                                // Group 1 consists of four combobox rows, 0 to 3. Online they go
                                // mostly through UpdateComboboxValue_UntenGroup and the grid
                                // becomes editable. Offline all four use UpdateComboboxValue and
                                // the grid becomes read-only.
                                if (_task.OnlineStat == 0)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                    // Inside this branch OnlineStat is already 0, so the choice
                                    // between count 3 and count 2 for row 0 follows QTC1SpecFlg
                                    // alone.
                                    if ((_task.OnlineStat == 0) && _task.QTC1SpecFlg)
                                    {
                                        UpdateComboboxValue_UntenGroup(3, "Select_Main_OutOnOff_", 0, Data, 0);
                                    }
                                    else
                                    {
                                        UpdateComboboxValue_UntenGroup(2, "Select_Main_OutOnOff_", 0, Data, 0);
                                    }
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                    // The last argument of UpdateComboboxValue_UntenGroup differs
                                    // per row: 0 for row 0, 1 for row 1 and 2 for row 3. Row 2
                                    // uses the plain UpdateComboboxValue with flags true, false.
                                    UpdateComboboxValue_UntenGroup(2, "Select_Main_AT_", 1, Data, 1);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                    UpdateComboboxValue(2, "Select_Main_EventOut_", 2, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                    UpdateComboboxValue_UntenGroup(2, "Select_Main_AutoManu_", 3, Data, 2);
                                    // The grid is switched to editable only when it is currently
                                    // read-only, and Enabled is set at the same time. A grid that
                                    // is already editable is not touched.
                                    if (dataGridView1.ReadOnly == true)
                                    {
                                        dataGridView1.Enabled = true;
                                        dataGridView1.ReadOnly = false;
                                    }
                                }
                                else
                                {
                                    // Offline the same four rows are refreshed through
                                    // UpdateComboboxValue with count 2 and flags true, false,
                                    // including the rows that use the UntenGroup helper online.
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                    UpdateComboboxValue(2, "Select_Main_OutOnOff_", 0, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                    UpdateComboboxValue(2, "Select_Main_AT_", 1, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                    UpdateComboboxValue(2, "Select_Main_EventOut_", 2, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                    UpdateComboboxValue(2, "Select_Main_AutoManu_", 3, Data, true, false);
                                    // Mirror of the online case: an editable grid is enabled and
                                    // made read-only, and a grid that is already read-only is left
                                    // as is.
                                    if (dataGridView1.ReadOnly == false)
                                    {
                                        dataGridView1.Enabled = true;
                                        dataGridView1.ReadOnly = true;
                                    }
                                }
                                break;

                            case 2:
                                // Group 2 is written regardless of OnlineStat. Rows 0 to 18 except
                                // 4 are text and row 4 is a combobox set after the loop.
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                for (sbyte i = 0; i < 19; i++)
                                {
                                    //未使用項目は飛ばす
                                    if (i != 4)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        //給湯温度は、可変Pかファジーなのかで、範囲文字が変わるので、上書きしない。
                                        if ((i == 8) || (i == 9) || (i == 10) || (i == 11))
                                        {
                                            // Rows 8 to 11 write only columns 1 and 3; columns 2
                                            // and 4 are made read-only and their current text is
                                            // not replaced.
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[2, i].ReadOnly = true;
                                            dataGridView1[4, i].ReadOnly = true;
                                        }
                                        else
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                            // トルク制御通信仕様対応
                                            if ((i == 14) || (i == 15))
                                            {
                                                // Rows 14 and 15 are first written in all four
                                                // columns and then locked. Each of their cells
                                                // becomes read-only with a light gray background and
                                                // dark gray text, set again on every refresh of this
                                                // group.
                                                for (sbyte j = 1; j <= 4; j++)
                                                {
                                                    dataGridView1[j ,i].ReadOnly = true;
                                                    dataGridView1[j, i].Style.BackColor = Color.LightGray;
                                                    dataGridView1[j, i].Style.ForeColor = Color.DarkGray;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Row 4 is refreshed as a combobox with count 5 after the text
                                // rows.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(5, "Select_Main_PIDType_", 4, Data, true, false);
                                break;

                            case 3:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // The loop runs over rows 0 to 17 but only rows 4 to 17 pass the
                                // test and are written as text. Rows 0 to 3 are comboboxes set
                                // below.
                                for (sbyte i = 0; i < 18; i++)
                                {
                                    if (i > 3)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                    }
                                }
                                // Rows 0 to 3 all use the same prefix and count 13, differing only
                                // in the row index; the casts to sbyte select the row argument
                                // type.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, (sbyte)0, 0);
                                UpdateComboboxValue(13, "Select_Main_keihou_", 0, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, (sbyte)1, 0);
                                UpdateComboboxValue(13, "Select_Main_keihou_", 1, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, (sbyte)2, 0);
                                UpdateComboboxValue(13, "Select_Main_keihou_", 2, Data, true, false);

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, (sbyte)3, 0);
                                UpdateComboboxValue(13, "Select_Main_keihou_", 3, Data, true, false);

                                break;

                            case 4:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // Of rows 0 to 8, only rows 4, 5, 7 and 8 are written as text.
                                // Rows 1, 2, 3 and 6 are set as comboboxes further down, and row 0
                                // is not written by this group except through the input cell
                                // calls.
                                for (sbyte i = 0; i < 9; i++)
                                {
                                    //デフォルト値も書かないところは飛ばす
                                    if ((i != 0) && (i != 1) && (i != 2) && (i != 3) && (i != 6))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                    }
                                }
                                // Input cells are rebuilt for all four columns from InPutTypeFlag
                                // before the combobox rows are refreshed.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    CreateComboboxInput((sbyte)i, _task.InPutTypeFlag[i]);
                                }

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                // Row 1 is the first call in this group whose last flag is true.
                                UpdateComboboxValue(3, "Select_Main_InputFunc_", 1, Data, true, true);

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                // Row 2's count and row 6's visibility depend on QTCType. _QTC2
                                // gives count 3 and shows row 6, _QTCR gives count 3 and hides row
                                // 6, and any other type gives count 5 and shows row 6.
                                switch (_task.QTCType)//差温入力に切り替え
                                {
                                    case QTC1Device._QTC2:
                                        UpdateComboboxValue(3, "Select_Main_InputDifferent_", 2, Data, true, false);
                                        dataGridView1.Rows[6].Visible = true;
                                        break;

                                    case QTC1Device._QTCR:
                                        UpdateComboboxValue(3, "Select_Main_InputDifferent_", 2, Data, true, false);
                                        dataGridView1.Rows[6].Visible = false;
                                        break;

                                    default:
                                        UpdateComboboxValue(5, "Select_Main_InputDifferent_", 2, Data, true, false);
                                        dataGridView1.Rows[6].Visible = true;
                                        break;
                                }

                                // Row 3 uses count 1 for _QTCR and 2 otherwise.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                if (_task.QTCType == QTC1Device._QTCR)//温度単位 
                                {
                                    UpdateComboboxValue(1, "Select_Main_Tani_", 3, Data, true, false);
                                }
                                else
                                {
                                    UpdateComboboxValue(2, "Select_Main_Tani_", 3, Data, true, false);
                                }
                                // Row 6 is refreshed even when the switch above hid it for _QTCR,
                                // using count 1 for that type and 3 for the others.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                if (_task.QTCType == QTC1Device._QTCR)//サンプリング時間
                                {
                                    UpdateComboboxValue(1, "Select_Main_Samp_", 6, Data, true, false);
                                }
                                else
                                {
                                    UpdateComboboxValue(3, "Select_Main_Samp_", 6, Data, true, false);
                                }
                                break;

                            case 5:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // Rows 1 to 8 except 7 are text. Rows 0 and 7 are comboboxes set
                                // after the loop with count 2 and flags true, false.
                                for (sbyte i = 0; i < 9; i++)
                                {
                                    //未使用項目は飛ばす
                                    if ((i != 0) && (i != 7))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        if ((i != 3) && (i != 4))
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                        }
                                        else
                                        {
                                            // Rows 3 and 4 write only columns 1 and 3 and make
                                            // columns 2 and 4 read-only, as in group 2.
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[2, i].ReadOnly = true;
                                            dataGridView1[4, i].ReadOnly = true;
                                        }
                                    }
                                }
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                UpdateComboboxValue(2, "Select_Main_HeatCool_", 0, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                UpdateComboboxValue(2, "Select_Main_OutWhenInputError_", 7, Data, true, false);
                                break;

                            case 6:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // Only rows 2 and 3 pass the skip test, and both take the half-row
                                // path below. So columns 1 and 3 are written and columns 2 and 4
                                // become read-only.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    //デフォルト値も書かないところは飛ばす
                                    if ((i != 0) && (i != 1))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        //アラーム上下限値は、警報温度さえ設定してあればそこから可変するので、上書きしない。
                                        if ((i != 2) && (i != 3))
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                        }
                                        else
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[2, i].ReadOnly = true;
                                            dataGridView1[4, i].ReadOnly = true;
                                        }
                                    }
                                }

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                // Row 0 has its own helper that takes the count, prefix, row and
                                // value without the two flags. Row 1 passes true as the last flag,
                                // like row 1 of group 4.
                                UpdateComboboxValue_OutFunction(4, "Select_Main_OutFunc_", 0, Data);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                UpdateComboboxValue(3, "Select_Main_Out2Mode_", 1, Data, true, true);
                                break;

                            case 7:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // Rows 1, 2, 3, 7, 8 and 9 are text; rows 0, 4, 5 and 6 are
                                // comboboxes set after the loop.
                                for (sbyte i = 0; i < 10; i++)
                                {
                                    //未使用項目は飛ばす
                                    if ((i != 0) && (i != 4) && (i != 5) && (i != 6))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        //防振制御と灯油推定制御は２０桁表示にするので上書きする。
                                        if ((i == 2) || (i == 7) || (i == 8))
                                        {
                                            // Rows 2, 7 and 8 are written in all four columns.
                                            // Rows 1, 3 and 9 get only column 1, with 0 as
                                            // MakeText's third argument, and their other columns
                                            // keep their text.
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                        }
                                        else
                                        {
                                            //１６桁表示の行は、パターンで上書きして文字が消えるのをさける。
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                        }
                                    }
                                }
                                // Rows 0 and 4 are refreshed with false as the first flag, while
                                // row 6 below passes true.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                UpdateComboboxValue(3, "Select_Main_Expansion_", 0, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(2, "Select_Main_TempUpRendo_", 4, Data, false, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                // Row 5's count is 3 for _QTC2 and _QTCR and 5 for every other
                                // type.
                                switch (_task.QTCType)//差温入力に設定で値を変える
                                {
                                    case QTC1Device._QTC2:
                                    case QTC1Device._QTCR:
                                        UpdateComboboxValue(3, "Select_Main_ChMaster_", 5, Data, false, false);
                                        break;

                                    default:
                                        UpdateComboboxValue(5, "Select_Main_ChMaster_", 5, Data, false, false);
                                        break;
                                }
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                UpdateComboboxValue(2, "Select_Main_TempUpYesNo_", 6, Data, true, false);
                                break;

                            case 8:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // Only rows 0 and 1 are text. Row 0 is written in all four columns
                                // and row 1 only in column 1 with third argument 0. Rows 2 and 3
                                // are comboboxes.
                                for (sbyte i = 0; i < 4; i++)
                                {
                                    //デフォルト値も書かないところは飛ばす
                                    if ((i != 2) && (i != 3))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        //製品容量パターンは、可変するので上書きしない。
                                        if (i != 1)
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                        }
                                        else
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                        }

                                    }
                                }

                                // Row 2 takes count 3 with flags true, false.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                //場合に応じて項目が変わることがあるので、値のみの更新とする。
                                UpdateComboboxValue(3, "Select_Main_EventOutType_", 2, Data, true, false);
                                // Row 3 receives count 3 with flags true, false for every QTCType.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                //d0xxで押下時の変化させない
                                if (_task.QTCType == QTC1Device._QTCR)
                                {
                                    UpdateComboboxValue(3, "Select_Main_EventInType_", 3, Data, true, false);
                                }
                                else
                                {
                                    UpdateComboboxValue(3, "Select_Main_EventInType_", 3, Data, true, false);
                                }
                                break;

                            case 9:
                                if (dataGridView1.Enabled == false)
                                {
                                    dataGridView1.Enabled = true;
                                }
                                // The loop runs 0 to 16, but the i < 7 test limits text rows to 0,
                                // 1, 2, 3, 5 and 6. Rows 4 and 7 to 16 are comboboxes set after
                                // the loop.
                                for (sbyte i = 0; i < 17; i++)
                                {
                                    //デフォルト値も書かないところは飛ばす
                                    if ((i != 4) && (i < 7))
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                        //基板種類は、デフォルト値は文字で表示されるので、上書きしない。
                                        if ((i != 2) && (i != 3))
                                        {
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);

                                        }
                                        else
                                        {
                                            // Rows 2 and 3 write only columns 1 and 3 and lock
                                            // columns 2 and 4. Rows 0, 1, 5 and 6 are written in
                                            // full.
                                            dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                            dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                            dataGridView1[2, i].ReadOnly = true;
                                            dataGridView1[4, i].ReadOnly = true;
                                        }
                                    }
                                }
                                // Rows 4 and 7 to 16 are refreshed one by one. Rows 7 to 10 share
                                // a prefix and count 2, and rows 11 and 12 use their own prefixes.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                UpdateComboboxValue(2, "Select_Main_ATMode_", 4, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                UpdateComboboxValue(2, "Select_Main_keihou_0set_", 7, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 8, 0);
                                UpdateComboboxValue(2, "Select_Main_keihou_0set_", 8, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                UpdateComboboxValue(2, "Select_Main_keihou_0set_", 9, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 10, 0);
                                UpdateComboboxValue(2, "Select_Main_keihou_0set_", 10, Data, true, false);
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                UpdateComboboxValue(2, "Select_Main_PTenPosition_", 11, Data, true, false);

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 12, 0);
                                UpdateComboboxValue(2, "Select_Main_IDTenPosition_", 12, Data, true, false);

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 13, 0);
                                // Row 13's choice list depends on the device. _QTCR uses the
                                // "FromV200" prefix with count 4 and hides row 11. Other types
                                // pick the older prefix with count 2 when QTC42Ver is
                                // _QTC42_BeforeV200, else the "FromV200" prefix with count 4, and
                                // show row 11.
                                if (_task.QTCType == QTC1Device._QTCR)
                                {
                                    UpdateComboboxValue(4, "Select_Main_PowerOff_FromV200_", 13, Data, true, false);
                                    dataGridView1.Rows[11].Visible = false;
                                }
                                else
                                {
                                    //REV 2.00以前の場合は選択肢が以前の日本のためRev.2.00以降は専用のメニューで表示 
                                    if ((_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200))
                                    {
                                        UpdateComboboxValue(2, "Select_Main_PowerOff_", 13, Data, true, false);
                                    }
                                    else
                                    {
                                        UpdateComboboxValue(4, "Select_Main_PowerOff_FromV200_", 13, Data, true, false);
                                    }
                                    dataGridView1.Rows[11].Visible = true;

                                }
                                // Row 14 uses count 2 with flags true, false.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 14, 0);
                                UpdateComboboxValue(2, "Select_Main_ChYesNo_", 14, Data, true, false);

                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 15, 0);
                                // Row 15 uses count 2 for _QTC2 and _QTCR and count 4 otherwise.
                                switch (_task.QTCType)//差温入力に設定で値を変える
                                {
                                    case QTC1Device._QTC2:
                                    case QTC1Device._QTCR:
                                        UpdateComboboxValue(2, "Select_Main_OutCH_", 15, Data, true, false);
                                        break;

                                    default:
                                        UpdateComboboxValue(4, "Select_Main_OutCH_", 15, Data, true, false);
                                        break;
                                }

                                // Row 16 passes false as the first flag, unlike the other rows of
                                // this group.
                                Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 16, 0);
                                UpdateComboboxValue(2, "Select_Main_Memori_", 16, Data, false, false);
                                break;

                            case 10:
                                // Group 10 has a fixed 20 rows, 0 to 19, shown as unsigned numbers
                                // in all four columns online and emptied offline. It does not
                                // change Enabled or ReadOnly.
                                for (sbyte i = 0; i < 20; i++)
                                {
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                    if (_task.OnlineStat == 0)
                                    {
                                        dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, Data, 1);
                                        dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, Data, 2);
                                        dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, Data, 3);
                                        dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, Data, 4);
                                    }
                                    else
                                    {
                                        dataGridView1[1, i].Value = "";
                                        dataGridView1[2, i].Value = "";
                                        dataGridView1[3, i].Value = "";
                                        dataGridView1[4, i].Value = "";
                                    }
                                }
                                break;

                            case 11:
                                // Group 11 toggles editing with OnlineStat like group 1. Online it
                                // makes the grid editable, writes text rows and refreshes
                                // comboboxes. Offline it empties the text rows, refreshes a
                                // different set of comboboxes and makes an enabled grid read-only.
                                if (_task.OnlineStat == 0)
                                {
                                    if (dataGridView1.ReadOnly == true)
                                    {
                                        dataGridView1.Enabled = true;
                                        dataGridView1.ReadOnly = false;
                                        // SetDataGirdViewTextCellReadOnly runs only on the switch
                                        // from read-only to editable. A grid that is already
                                        // editable does not have it called again.
                                        SetDataGirdViewTextCellReadOnly(Nodenum);
                                    }
                                    // Of rows 0 to 18, rows 3, 4, 5, 6, 7, 10, 15, 16, 17 and 18
                                    // pass the skip test. The last & is the non-short-circuit
                                    // operator, which yields the same result here because both
                                    // sides are plain comparisons.
                                    for (short i = 0; i < 19; i++)
                                    {
                                        //未使用項目は飛ばす
                                        if ((i != 0) && (i != 1) && (i != 2) && (i != 8) && (i != 9) && (i != 11) && (i != 12) && (i != 13) & (i != 14))
                                        {
                                            Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                            //メモリは上書き防止と判別つかずそのパターンも選ぶことは無いので上書きしない。
                                            if ((i != 10) && (i != 15) && (i != 16) && (i != 17))
                                            {
                                                //移設は文字が消えて表示で比率書きはじめるので禁止
                                                if (i == 3 || i == 4 || i == 5 || i == 7)
                                                {
                                                    // Rows 3, 4, 5 and 7 use the high/low byte formatter
                                                    // for each column, passing the column number as
                                                    // first and third argument.
                                                    dataGridView1[1, i].Value = _task.MakeTextForHighLowByte(1, Data, 1);
                                                    dataGridView1[2, i].Value = _task.MakeTextForHighLowByte(2, Data, 2);
                                                    dataGridView1[3, i].Value = _task.MakeTextForHighLowByte(3, Data, 3);
                                                    dataGridView1[4, i].Value = _task.MakeTextForHighLowByte(4, Data, 4);
                                                }
                                                else if (i == 6)//差温警報(CH1、2共通設定)
                                                {
                                                    // Row 6 is formatted once into column 1 with the
                                                    // CH1/CH2 byte helper, and columns 2 to 4 are
                                                    // emptied.
                                                    dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, Data, 1);
                                                    dataGridView1[2, i].Value = "";
                                                    dataGridView1[3, i].Value = "";
                                                    dataGridView1[4, i].Value = "";
                                                }
                                                else
                                                {
                                                    // After the cases above, row 18 is the only row that
                                                    // reaches this full four-column MakeText path.
                                                    dataGridView1[1, i].Value = _task.MakeText(1, Data, 1);
                                                    dataGridView1[2, i].Value = _task.MakeText(2, Data, 2);
                                                    dataGridView1[3, i].Value = _task.MakeText(3, Data, 3);
                                                    dataGridView1[4, i].Value = _task.MakeText(4, Data, 4);
                                                }
                                            }
                                            else
                                            {
                                                //バージョン情報は微妙に違う表示なので、専用のものへ変更
                                                if (i == 16)//保守年月
                                                {
                                                    // Rows 15, 16 and 17 show only column 1. Row 16 uses
                                                    // the year-month formatter and rows 15 and 17 the
                                                    // version formatter.
                                                    dataGridView1[1, i].Value = _task.MakeTextToHexYearMonth(Data);
                                                }
                                                else if ((i == 15) || (i == 17))//ソフトウェァバージョン(REV,VER)
                                                {
                                                    dataGridView1[1, i].Value = _task.MakeTextToHexVersion(Data);
                                                }
                                                else
                                                {
                                                    // Row 10 is the only row here. It shows a single
                                                    // MakeText value with 0 as the third argument, and
                                                    // columns 2 to 4 keep their text.
                                                    dataGridView1[1, i].Value = _task.MakeText(1, Data, 0);
                                                }
                                            }
                                        }
                                    }
                                    // The combobox rows 0, 1, 2, 8, 9, 12, 13 and 14 are refreshed
                                    // after the text rows. Row 11 is not refreshed in the online
                                    // path.
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                    UpdateComboboxValue(2, "Select_Main_MantenanceMode_", 0, Data, false, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                    UpdateComboboxValue(2, "Select_Main_OUTSetONOFF_", 1, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                    UpdateComboboxValue(2, "Select_Main_EventOutSetONOFF_", 2, Data, true, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 8, 0);
                                    UpdateComboboxValue(10, "Select_Main_OutputType_", 8, Data, true, false);
                                    // Row 9 uses the "_R_" prefix with count 4 for _QTCR and the
                                    // plain prefix with count 3 otherwise.
                                    if (_task.QTCType == QTC1Device._QTCR)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                        UpdateComboboxValue(4, "Select_Main_InputTypeMAV_R_", 9, Data, true, false);
                                    }
                                    else
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                        UpdateComboboxValue(3, "Select_Main_InputTypeMAV_", 9, Data, true, false);
                                    }
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 12, 0);
                                    UpdateComboboxValue(2, "Select_Main_HaisenType_", 12, Data, false, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 13, 0);
                                    
                                    UpdateComboboxValue(3, "Select_Main_HeaterType_", 13, Data, false, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 14, 0);
                                    UpdateComboboxValue(3, "Select_Main_EventOption_", 14, Data, false, false);

                                }
                                else
                                {
                                    // Offline the same ten text rows are emptied in all four
                                    // columns. Rows 0, 1 and 2 are not refreshed in this path.
                                    for (short i = 0; i < 19; i++)
                                    {
                                        //未使用項目は飛ばす
                                        if ((i != 0) && (i != 1) && (i != 2) && (i != 8) && (i != 9) && (i != 11) && (i != 12) && (i != 13) & (i != 14))
                                        {
                                            dataGridView1[1, i].Value = "";
                                            dataGridView1[2, i].Value = "";
                                            dataGridView1[3, i].Value = "";
                                            dataGridView1[4, i].Value = "";
                                        }
                                    }
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 8, 0);
                                    UpdateComboboxValue(10, "Select_Main_OutputType_", 8, Data, true, false);
                                    // For _QTCR, row 9 takes the "_R_" prefix with count 4 and row
                                    // 11 count 3, and row 18 is hidden. Other types use count 3
                                    // for row 9. Row 11 gets count 2 when QTC42Ver is
                                    // _QTC42_BeforeV200 and count 3 otherwise, and row 18 is
                                    // shown.
                                    if (_task.QTCType == QTC1Device._QTCR)
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                        UpdateComboboxValue(4, "Select_Main_InputTypeMAV_R_", 9, Data, true, false);
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                        UpdateComboboxValue(3, "Select_Main_ComOptionYN_", 11, Data, false, false);
                                        dataGridView1.Rows[18].Visible = false;
                                    }
                                    else
                                    {
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                        UpdateComboboxValue(3, "Select_Main_InputTypeMAV_", 9, Data, true, false);
                                        Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                        //REV 2.00以前の場合は選択肢が以前の日本のためRev.2.00以降は専用のメニューで表示 
                                        if ((_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200))
                                        {
                                            UpdateComboboxValue(2, "Select_Main_ComOptionYN_", 11, Data, false, false);
                                        }
                                        else
                                        {
                                            UpdateComboboxValue(3, "Select_Main_ComOptionYN_", 11, Data, false, false);
                                        }
                                        dataGridView1.Rows[18].Visible = true;

                                    }
                                    // Rows 12, 13 and 14 are refreshed with the same counts and
                                    // flags as in the online path.
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 12, 0);
                                    UpdateComboboxValue(2, "Select_Main_HaisenType_", 12, Data, false, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 13, 0);
                                    UpdateComboboxValue(3, "Select_Main_HeaterType_", 13, Data, false, false);
                                    Data = (ushort)_task.GetComNoFromDatagridviewcell(Nodenum, 14, 0);
                                    UpdateComboboxValue(3, "Select_Main_EventOption_", 14, Data, false, false);
                                    // The grid is made read-only only if it is enabled; a disabled
                                    // grid keeps its ReadOnly setting.
                                    if (dataGridView1.Enabled == true)
                                    {
                                        dataGridView1.ReadOnly = true;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
