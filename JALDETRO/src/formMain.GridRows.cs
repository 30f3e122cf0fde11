/*
 * Rebuilds dataGridView1 for one parameter group of the connected device model. It recreates the
 * grid, adds one row per item in the group, labels column 0 from string resources, and fills
 * columns 1–4 with text built by _task, while selected rows get combo boxes instead of text.
 * _task.QTCType picks one of three layouts (_QAM, _QHM, or a shared layout for every other model),
 * and Nodenum picks the group inside that layout. Whether _task.OnlineStat equals _Online decides,
 * row by row, whether stored values are shown or blanked, and it also drives several read-only and
 * visibility choices. When the whole refresh succeeds, the method ends by subscribing
 * dataGridView1_CellValueChanged.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using System.Data;
using System.Drawing;

using System.Resources;

using ShinkoTechChart;
using Microsoft.VisualBasic;
using TenKeyLibrary;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Nodenum is a group index into _task.GroupNodekmkNo, whose entry gives the number of grid
        /// rows for that group. The sum of the earlier entries gives the number where this group's
        /// labels start in the resource numbering. The caller must pass an index that exists in
        /// GroupNodekmkNo; any other value throws at the first lookup, and the catch below absorbs
        /// it.
        /// </summary>
        public void Datagridview1_koushin(Int16 Nodenum)
        {
            // Any exception in the body ends the refresh at that point. Examples are an
            // out-of-range Nodenum, an InPutTypeFlag with fewer than four entries, or a row index
            // past the rows just added. The catch discards the exception, so the grid keeps
            // whatever was built before the throw, and the event subscription at the end of the
            // try block is skipped.
            try
            {
                // Every row label in column 0 comes from this ResourceManager. GetString(name)
                // looks the key up for the current UI culture and returns null when the key is
                // absent, so a missing label shows as an empty column 0 cell rather than an error.
                var NeResorces = Properties.Resources.ResourceManager;

                // Only _QAM and _QHM have their own layouts. Every other QTCType value goes to
                // default, so inside default a test for _QTC2 or _QTCR leaves, in its final else,
                // only the models that are neither of those nor _QAM or _QHM.
                switch (_task.QTCType)
                {
                    // QAM000 -----------------------------------------
                    case QTC1Device._QAM:
                        {
                            //データグリッドビュー作成
                            this.CreateNewDataGridview();

                            //データグリッドビューに注釈列を設定
                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                            {
                                // Rows are added blank, one per item of the group. Every write
                                // below uses a row index from 0 to GroupNodekmkNo[Nodenum] - 1, so
                                // a group whose fixed row numbers (such as 4 or 5 in the combo
                                // calls) exceed that count makes the grid indexer throw.
                                DataGridViewRow row = new DataGridViewRow();
                                dataGridView1.Rows.Add(row);
                            }

                            //パラメータの読み出し設定無効判定
                            if (dataGridView1.ReadOnly == true)
                            {
                                // Enabled and ReadOnly change only when the grid arrives
                                // read-only. For example, if default group 1 last left the grid
                                // read-only while online, this turns it back into an editable,
                                // enabled grid before any cell is filled.
                                dataGridView1.Enabled = true;
                                dataGridView1.ReadOnly = false;
                            }

                            // The label number of this group's first row is the total item count
                            // of all earlier groups. Example: with GroupNodekmkNo starting {9, 5,
                            // 7} and Nodenum 2, the loop adds 9 and 5, giving 14, so row 0 of
                            // group 2 uses label 014.
                            UInt16 rowstartnoOffset = 0;
                            //データグリッドビューに列名を表示 
                            for (Int16 i = 0; i < Nodenum; i++)
                            {
                                rowstartnoOffset += _task.GroupNodekmkNo[i];
                            }
                            
                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                            {
                                // The grid indexer takes the column first and the row second, so
                                // [0, i] is the label cell of row i. The key is the prefix plus (i
                                // + offset) padded to three digits by "000". Example: offset 14
                                // and i 3 give "formMain_kmk_QAM_017". string.Format gets the
                                // finished key with no arguments and returns it as it is.
                                this.dataGridView1[0, i].Value =
                                    NeResorces.GetString(
                                        string.Format("formMain_kmk_QAM_" + (i + rowstartnoOffset).ToString("000")));
                            }

                            // Groups 0 to 5 are filled below. Any other Nodenum in the _QAM layout
                            // still gets rows and labels, leaves columns 1–4 empty, and then goes
                            // on to SetDataGirdViewTextCellReadOnly.
                            switch (Nodenum)
                            {
                                // メインパラメータ(QAM000ﾎｼﾞｮｳ)
                                case 0:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // The number comes from _task for this group and row,
                                            // with column argument 0. The same number goes to all
                                            // four text calls below, which differ only in their
                                            // first and third arguments (1 to 4 each).
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            // Any status other than _Online takes this branch, so
                                            // every non-online state shows the stored values.
                                            if (_task.OnlineStat != OnlineStatus._Online)
                                            {
                                                // 工番・型式は符号なし
                                                if (((i == 2) || (i == 3)))
                                                {
                                                    // Rows 2 and 3 are the only rows of group 0
                                                    // formatted with MakeText_UnsignedNumber, and only
                                                    // while not online. Online, these rows fall into the
                                                    // blanked range below.
                                                    this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    // Rows 0, 1 and 4 onward use the signed MakeText
                                                    // with the same argument pattern as the unsigned
                                                    // call above.
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                            }
                                            else
                                            {
                                                // While online, group 0 shows values only from row 5
                                                // on and blanks rows 0–4. Example: with 8 items,
                                                // rows 5, 6 and 7 get text and rows 0 to 4 get empty
                                                // strings.
                                                if (5 <= i)
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);

                                                }
                                                else
                                                {
                                                    // Writing empty strings, rather than skipping the
                                                    // rows, clears any text these cells might hold.
                                                    this.dataGridView1[1, i].Value = "";
                                                    this.dataGridView1[2, i].Value = "";
                                                    this.dataGridView1[3, i].Value = "";
                                                    this.dataGridView1[4, i].Value = "";
                                                }
                                            }
                                        }
                                        break;
                                    }
                                // 入力種別
                                case 1:
                                    {
                                        //コンボボックス作成
                                        for (Int16 i = 0; i < 4; i++)
                                        {
                                            // CreateComboboxInput is called for indices 0 to 3,
                                            // each with the matching flag from
                                            // _task.InPutTypeFlag. The array must therefore hold
                                            // at least four entries, or the loop throws and the
                                            // refresh stops here.
                                            this.CreateComboboxInput(i, _task.InPutTypeFlag[i]);
                                        }

                                        // 温度小数点位置の更新 コンボボックスへの設定 (1 入力温度単位)
                                        UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                        // Row 1 gets a combo whose number is read from row 1
                                        // itself, and row 4 below does the same. Both rows are
                                        // then skipped by the text loop, so the combos are not
                                        // overwritten.
                                        this.CreateComboboxItem(2, "Select_Main_Tani_", 1, nowComNo, true, false);

                                        // サンプリング周期の更新 コンボボックスへの設定 (4 サンプリング周期)
                                        nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                        this.CreateComboboxItem(3, "Select_Main_Samp_", 4, nowComNo, true, false);

                                        // In this group, rows 0, 1 and 4 get no text. Rows 1 and 4
                                        // hold the combos set just above, and row 0 is only
                                        // handled by the CreateComboboxInput calls. Every other
                                        // row gets the usual four-column text.
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            if ((i != 0) && (i != 1) && (i != 4))
                                            {
                                                nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                            }
                                        }

                                        break;
                                    }
                                // リニアライズテーブル
                                case 2:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // Group 2 shows full four-column text for every row.
                                            // Unlike groups 0 and 4, it does not look at the
                                            // online state.
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                            this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                            this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                            this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);

                                        }
                                        break;
                                    }
                                // 出力種別
                                case 3:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                            // Group 3 formats only column 1, and passes 0 as the
                                            // third argument instead of 1–4. Columns 2 to 4 are
                                            // set to empty strings, whether online or not.
                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                            this.dataGridView1[2, i].Value = "";
                                            this.dataGridView1[3, i].Value = "";
                                            this.dataGridView1[4, i].Value = "";
                                        }
                                        break;
                                    }
                                // ﾌﾟﾘｾｯﾄｵﾍﾟﾚｰｼｮﾝ
                                case 4:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            // Group 4 shows unsigned text in all four columns when
                                            // not online and blanks every row when online, with no
                                            // per-row exceptions.
                                            if (_task.OnlineStat != OnlineStatus._Online)
                                            {
                                                this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                            }
                                            else
                                            {
                                                this.dataGridView1[1, i].Value = "";
                                                this.dataGridView1[2, i].Value = "";
                                                this.dataGridView1[3, i].Value = "";
                                                this.dataGridView1[4, i].Value = "";
                                            }
                                        }

                                        break;
                                    }
                                // ｵﾌﾟｼｮﾝﾊﾟﾗﾒｰﾀ
                                case 5:
                                    {
                                        //コンボボックス作成
                                        {
                                            // ﾘﾚｰ2種類 (1 リレー出力種別)
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            // Group 5 puts combos on rows 1, 2, 4, 5, 6 and 7,
                                            // each with the number read from its own row. Rows 1
                                            // and 2 pass true as the fourth argument, and rows 4
                                            // to 7 pass false. The fifth argument is false for all
                                            // of them.
                                            CreateComboboxItem(10, "Select_Main_OutputType_", 1, nowComNo, true, false);

                                            // 入力種別
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            CreateComboboxItem(3, "Select_Main_InputTypeMAV_", 2, nowComNo, true, false);

                                            //独自ｵﾌﾟｼｮﾝ1（追加ｵﾌﾟｼｮﾝ有無）
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                            CreateComboboxItem(3, "Select_Main_ComOptionYN_", 4, nowComNo, false, false);

                                            //2線式断線機能
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                            CreateComboboxItem(2, "Select_Main_HaisenType_", 5, nowComNo, false, false);

                                            //通信用出力ｲﾍﾞﾝﾄ接点
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                            CreateComboboxItem(3, "Select_Main_InOutType_", 6, nowComNo, false, false);

                                            //ｲﾍﾞﾝﾄ出力ｵﾌﾟｼｮﾝ
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                            CreateComboboxItem(3, "Select_Main_EventOption_", 7, nowComNo, false, false);

                                        }

                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // コンボボックスで設定されている値以外がある場合
                                            if ((i != 1) && (i != 2) &&
                                                (i != 4) && (i != 5) && (i != 6) && (i != 7))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                if (_task.OnlineStat != OnlineStatus._Online)
                                                {
                                                    if (i == 0)
                                                    {
                                                        // Row 0 shows, in column 1 only, text from
                                                        // MakeTextForCh1HighCH2LowByte, with columns 2 to 4
                                                        // emptied. This happens only while not online.
                                                        this.dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, nowComNo, 1);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else if (i == 11)
                                                    {
                                                        // Row 11 is the one non-combo row of this group that
                                                        // gets full four-column MakeText output. The _QHM
                                                        // version of this group has no such branch.
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                        this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                        this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                    }
                                                    else if ((i == 8) || (i == 10))
                                                    {
                                                        // Rows 8 and 10 show the number through
                                                        // MakeTextToHexVersion, which takes only the number
                                                        // and no column arguments. The result goes into
                                                        // column 1 alone.
                                                        this.dataGridView1[1, i].Value = _task.MakeTextToHexVersion(nowComNo);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else if (i == 9)
                                                    {
                                                        // Row 9 uses MakeTextToHexYearMonth in the same
                                                        // single-column form as rows 8 and 10.
                                                        this.dataGridView1[1, i].Value = _task.MakeTextToHexYearMonth(nowComNo);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else
                                                    {
                                                        // This branch catches row 3 and any row beyond 11.
                                                        // It writes column 1 with third argument 0, the same
                                                        // form used for the whole of group 3.
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }

                                                }
                                                else
                                                {
                                                    // While online, every non-combo row of group 5 is
                                                    // blanked, including rows 8 to 11.
                                                    this.dataGridView1[1, i].Value = "";
                                                    this.dataGridView1[2, i].Value = "";
                                                    this.dataGridView1[3, i].Value = "";
                                                    this.dataGridView1[4, i].Value = "";
                                                }
                                            }
                                        }

                                        break;
                                    }
                            }

                            // This call runs for every Nodenum in the _QAM layout, after all text
                            // and combos are in place, so any read-only state it sets is applied
                            // on top of the filled grid.
                            SetDataGirdViewTextCellReadOnly(Nodenum);

                            break;
                        }
                    // QHM000 -----------------------------------------
                    case QTC1Device._QHM:
                        {
                            //データグリッドビュー作成
                            this.CreateNewDataGridview();

                            //データグリッドビューに注釈列を設定
                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                            {
                                // The _QHM layout repeats the _QAM sequence: rows, enabling, label
                                // offset, labels. The label keys use the "formMain_kmk_QHM_"
                                // prefix, so both models number their labels the same way but from
                                // separate resource sets.
                                DataGridViewRow row = new DataGridViewRow();
                                dataGridView1.Rows.Add(row);
                            }

                            //パラメータの読み出し設定無効判定
                            if (dataGridView1.ReadOnly == true)
                            {
                                dataGridView1.Enabled = true;
                                dataGridView1.ReadOnly = false;
                            }

                            UInt16 rowstartnoOffset = 0;
                            //データグリッドビューに列名を表示 
                            for (Int16 i = 0; i < Nodenum; i++)
                            {
                                rowstartnoOffset += _task.GroupNodekmkNo[i];
                            }

                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                            {
                                this.dataGridView1[0, i].Value =
                                    NeResorces.GetString(
                                        string.Format("formMain_kmk_QHM_" + (i + rowstartnoOffset).ToString("000")));
                            }

                            switch (Nodenum)
                            {
                                // メインパラメータ(QHM000ﾎｼﾞｮｳ)
                                case 0:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            // The offline branch matches _QAM group 0: rows 2 and
                                            // 3 unsigned, all other rows signed.
                                            if (_task.OnlineStat != OnlineStatus._Online)
                                            {
                                                // 工番・型式は符号なし
                                                if ((i == 2) || (i == 3))
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                            }
                                            else
                                            {
                                                // While online, _QHM group 0 shows values from row 4
                                                // on and blanks rows 0–3, one row fewer than the
                                                // _QAM layout blanks. Example: with 6 items, rows 4
                                                // and 5 show text.
                                                if (4 <= i)
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);

                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = "";
                                                    this.dataGridView1[2, i].Value = "";
                                                    this.dataGridView1[3, i].Value = "";
                                                    this.dataGridView1[4, i].Value = "";
                                                }
                                            }
                                        }
                                        break;
                                    }
                                // 出力種別
                                case 1:
                                    {
                                        //コンボボックス作成
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // _QHM group 1 consists of a single combo on row 0. No
                                            // text loop follows, so any further rows in this group
                                            // keep only their labels.
                                            CreateComboboxItem(2, "Select_OutputType_", 0, nowComNo, true, false);

                                        }
                                        break;
                                    }
                                // 入力種別
                                case 2:
                                    {
                                        //コンボボックス作成
                                        for (Int16 i = 0; i < 4; i++)
                                        {
                                            // These are the same four CreateComboboxInput calls as
                                            // in _QAM group 1, here for _QHM group 2.
                                            this.CreateComboboxInput(i, _task.InPutTypeFlag[i]);
                                        }
                                        // Starting at 1 leaves row 0 without text. Every later row
                                        // gets full four-column output whether online or not, with
                                        // no combo rows skipped in this group.
                                        for (Int16 i = 1; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                            this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                            this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                            this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);

                                        }

                                        break;

                                    }
                                //  リニアライズテーブル
                                case 3:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            // _QHM group 3 uses the single-column form with third
                                            // argument 0, as _QAM group 3 does, and clears columns
                                            // 2 to 4.
                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                            this.dataGridView1[2, i].Value = "";
                                            this.dataGridView1[3, i].Value = "";
                                            this.dataGridView1[4, i].Value = "";
                                        }
                                        break;
                                    }
                                // ﾌﾟﾘｾｯﾄｵﾍﾟﾚｰｼｮﾝ
                                case 4:
                                    {
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            // _QHM group 4 follows the same rule as _QAM group 4:
                                            // unsigned four-column text offline, empty cells
                                            // online.
                                            if (_task.OnlineStat != OnlineStatus._Online)
                                            {
                                                this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                            }
                                            else
                                            {
                                                this.dataGridView1[1, i].Value = "";
                                                this.dataGridView1[2, i].Value = "";
                                                this.dataGridView1[3, i].Value = "";
                                                this.dataGridView1[4, i].Value = "";
                                            }
                                        }

                                        break;
                                    }
                                // ｵﾌﾟｼｮﾝﾊﾟﾗﾒｰﾀ
                                case 5:
                                    {
                                        //コンボボックス作成
                                        {
                                            // ﾘﾚｰ2種類 (1 リレー出力種別)
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            // The _QHM option group uses the same combo keys and
                                            // arguments on the same rows 1, 2 and 4 to 7 as the
                                            // _QAM option group.
                                            CreateComboboxItem(10, "Select_Main_OutputType_", 1, nowComNo, true, false);

                                            // 入力種別
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            CreateComboboxItem(3, "Select_Main_InputTypeMAV_", 2, nowComNo, true, false);

                                            //独自ｵﾌﾟｼｮﾝ1（追加ｵﾌﾟｼｮﾝ有無）
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                            CreateComboboxItem(3, "Select_Main_ComOptionYN_", 4, nowComNo, false, false);

                                            //2線式断線機能
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                            CreateComboboxItem(2, "Select_Main_HaisenType_", 5, nowComNo, false, false);

                                            //通信用出力ｲﾍﾞﾝﾄ接点
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                            CreateComboboxItem(3, "Select_Main_InOutType_", 6, nowComNo, false, false);

                                            //ｲﾍﾞﾝﾄ出力ｵﾌﾟｼｮﾝ
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                            CreateComboboxItem(3, "Select_Main_EventOption_", 7, nowComNo, false, false);

                                        }

                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // コンボボックスで設定されている値以外がある場合
                                            if ((i != 1) && (i != 2) &&
                                                (i != 4) && (i != 5) && (i != 6) && (i != 7))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                if (_task.OnlineStat != OnlineStatus._Online)
                                                {
                                                    // Rows 0, 8, 9 and 10 get the same special
                                                    // formatting as in the _QAM layout.
                                                    if (i == 0)
                                                    {
                                                        this.dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, nowComNo, 1);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else if ((i == 8) || (i == 10))
                                                    {
                                                        this.dataGridView1[1, i].Value = _task.MakeTextToHexVersion(nowComNo);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else if (i == 9)
                                                    {
                                                        this.dataGridView1[1, i].Value = _task.MakeTextToHexYearMonth(nowComNo);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else
                                                    {
                                                        // Row 3, row 11 and anything past 11 fall here.
                                                        // Unlike the _QAM layout, _QHM row 11 gets column 1
                                                        // only, with third argument 0.
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                                        //カラム4までは値が存在しないので、文字列なしで表示
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = "";
                                                    this.dataGridView1[2, i].Value = "";
                                                    this.dataGridView1[3, i].Value = "";
                                                    this.dataGridView1[4, i].Value = "";
                                                }
                                            }
                                        }

                                        break;
                                    }
                            }

                            // As in the _QAM layout, this call closes every _QHM group, including
                            // a Nodenum with no case.
                            SetDataGirdViewTextCellReadOnly(Nodenum);

                            break;
                        }
                    // 一般, ﾌﾞﾛｰﾄﾞ, 1段8CH ------------------------------
                    default:
                        {
                            // In the shared layout, each case builds its own grid. A Nodenum above
                            // 11 matches no case, so the grid from the previous refresh stays on
                            // screen unchanged.
                            switch (Nodenum)
                            {
                                // ﾒｲﾝﾊﾟﾗﾒｰﾀ
                                case 0:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.Enabled = true;
                                            dataGridView1.ReadOnly = false;

                                            // SetDataGirdViewTextCellReadOnly runs here only when
                                            // the grid arrived read-only. The per-row ReadOnly
                                            // settings in the loops below come after it, so for
                                            // columns 1–4 they are the ones applied last in this
                                            // group.
                                            SetDataGirdViewTextCellReadOnly(Nodenum);
                                        }

                                        //データグリッドビューに列名を表示 

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        if (_task.OnlineStat != OnlineStatus._Online)
                                        {
                                            // The offline and online loops differ only in which
                                            // rows get values; both write labels and the same
                                            // per-row read-only pattern. Group 0 labels use i
                                            // directly because no earlier group precedes it.
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i).ToString("000")));

                                                // Rows 6 and 7 get combos after the loops, so the
                                                // text loop does not touch them.
                                                if ((i != 6) && (i != 7))
                                                {
                                                    UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                    // In the shared layout, the unsigned rows are 3 and
                                                    // 4, not the 2 and 3 used by the _QAM and _QHM
                                                    // layouts.
                                                    if ((i == 3) || i == 4)      // 工番：3　形式：4
                                                    {
                                                        this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                        this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                        this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                                    }
                                                    else
                                                    {
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                        this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                        this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                    }
                                                }
                                                // Rows 0 to 8 have columns 1–4 locked, and rows from
                                                // 9 on have them unlocked. The lock also covers
                                                // combo rows 6 and 7, because the combos are created
                                                // after this loop.
                                                if (i < 9)
                                                {
                                                    for (int j = 1; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                    }
                                                }
                                                else
                                                {
                                                    for (int j = 1; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = false;
                                                    }

                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i).ToString("000")));

                                                // While online, only rows from 9 on show values,
                                                // which are also the only editable rows. Rows below
                                                // 9, apart from 6 and 7, are emptied.
                                                if (9 <= i)
                                                {
                                                    UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                                else if ((i != 6) && (i != 7))
                                                {
                                                    UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                    this.dataGridView1[1, i].Value = "";
                                                    this.dataGridView1[2, i].Value = "";
                                                    this.dataGridView1[3, i].Value = "";
                                                    this.dataGridView1[4, i].Value = "";
                                                }
                                                if (i < 9)
                                                {
                                                    for (int j = 1; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                    }
                                                }
                                                else
                                                {
                                                    for (int j = 1; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = false;
                                                    }

                                                }
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            // ｲﾍﾞﾝﾄ出力状態1
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                            // Rows 6 and 7 get their combos after the read-only
                                            // loop, whichever online branch ran, each using the
                                            // number read from its own row.
                                            CreateComboboxItem(2, "Select_Main_EventInStatus_", 6, nowComNo, true, false);
                                            
                                            // ｲﾍﾞﾝﾄ出力状態2
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                            CreateComboboxItem(2, "Select_Main_EventOutStatus_", 7, nowComNo, true, false);

                                        }

                                        break;
                                    }

                                // 出力設定
                                case 1:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }


                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = _task.GroupNodekmkNo[0];
                                        // Since Nodenum is 1 here, the total of earlier groups is
                                        // just GroupNodekmkNo[0]. This gives the same offset the
                                        // summing loops produce in the other groups.
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));
                                        }

                                        //コンボボックス作成
                                        {
                                            //ﾘﾚｰ1 1警報出力
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // The row 0 combo passes 3 as the first argument only
                                            // when not online and QTC1SpecFlg is set. Otherwise it
                                            // passes 2. The key prefix stays the same.
                                            if ((_task.OnlineStat != OnlineStatus._Online) && (_task.QTC1SpecFlg == true))
                                            {
                                                CreateComboboxItem(3, "Select_Main_OutOnOff_", 0, nowComNo, true, false);
                                            }
                                            else
                                            {
                                                CreateComboboxItem(2, "Select_Main_OutOnOff_", 0, nowComNo, true, false);
                                            }

                                            //ﾘﾚｰ2 AT(PIDAT出力)
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            // Rows 1 to 3 each get a combo with first argument 2.
                                            // Group 1 writes no text cells, so all of its rows are
                                            // combos or labels only.
                                            CreateComboboxItem(2, "Select_Main_AT_", 1, nowComNo, true, false);

                                            //ﾘﾚｰ3 動作ﾓｰﾄﾞ (ｲﾍﾞﾝﾄ出力)
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            CreateComboboxItem(2, "Select_Main_EventOut_", 2, nowComNo, true, false);

                                            //ﾘﾚｰ4 動作ﾓｰﾄﾞ (自動／手動)
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                            CreateComboboxItem(2, "Select_Main_AutoManu_", 3, nowComNo, true, false);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (_task.OnlineStat != OnlineStatus._Online)
                                        {
                                            //パラメータの読み出し設定無効判定
                                            if (dataGridView1.ReadOnly == true)
                                            {
                                                // Offline, a read-only grid is turned back into an
                                                // enabled, editable grid. If the grid is already
                                                // editable, nothing changes.
                                                dataGridView1.Enabled = true;
                                                dataGridView1.ReadOnly = false;
                                            }
                                        }
                                        else
                                        {
                                            //パラメータの読み出し設定無効判定
                                            if (dataGridView1.ReadOnly == false)
                                            {
                                                dataGridView1.Enabled = true;
                                                // Online, the whole grid is made read-only while
                                                // staying enabled, so group 1 can be viewed but not
                                                // edited. The next refresh of a different group
                                                // turns editing back on through its own ReadOnly
                                                // check.
                                                dataGridView1.ReadOnly = true;
                                            }
                                        }

                                        break;

                                    }

                                // temp-1 (1/15 桁目　小数点位置)
                                case 2:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        // The offset sum is the same as in the _QAM layout, but
                                        // the labels use the plain "formMain_kmk_" prefix shared
                                        // by the shared-layout groups.
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Row 4 holds the combo created after the loop, so no
                                            // text is written to it here.
                                            if (i != 4)
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                switch (i)
                                                {
                                                    // Rows 8 to 11 fill only columns 1 and 3 and lock
                                                    // columns 2 and 4. Those two cells stay as
                                                    // CreateNewDataGridview left them, with no text
                                                    // written.
                                                    case 8:
                                                    case 9:
                                                    case 10:
                                                    case 11:
                                                        {
                                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                            this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);

                                                            this.dataGridView1[2, i].ReadOnly = true;
                                                            this.dataGridView1[4, i].ReadOnly = true;

                                                            break;
                                                        }
                                                    default:
                                                        {
                                                            // All other rows except 4 get full four-column text,
                                                            // regardless of the online state.
                                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                            this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                            this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                            this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);

                                                            // ﾜｰﾆﾝｸﾞ・ｱﾗｰﾑ ﾊﾞﾗﾂｷ ﾊﾝﾃｲ(14) ｶﾝｼ ﾋｮｳｼﾞ(15)
                                                            if ((i == 14) ||
                                                                (i == 15))
                                                                    
                                                            {
                                                                // Rows 14 and 15 are shown but not editable: all
                                                                // four value cells are locked and drawn in gray. The
                                                                // colors are set after the values, so the text stays
                                                                // but appears dimmed.
                                                                for (int j = 1; j <= 4; j++)
                                                                {
                                                                    this.dataGridView1[j, i].ReadOnly = true;
                                                                    this.dataGridView1[j, i].Style.BackColor =
                                                                                                Color.LightGray;
                                                                    this.dataGridView1[j, i].Style.ForeColor =
                                                                                                Color.DarkGray;
                                                                }
                                                            }
                                                            break;
                                                        }
                                                }

                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //温度小数点位置
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                            // The row 4 combo is the only one in this group, and
                                            // it uses first argument 5.
                                            CreateComboboxItem(5, "Select_Main_PIDType_", 4, nowComNo, true, false);
                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            // From this group on, the shared layout makes the grid
                                            // enabled and editable whatever the online state.
                                            // Per-cell locks set above still apply.
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;

                                    }

                                // 警報ｵﾌﾟｼｮﾝ
                                case 3:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // Group 3 has four combo rows, 0 to 3. The text loop
                                            // below writes only rows above 3.
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Rows 0 to 3 get only their labels here. Every later
                                            // row gets full four-column text whether online or
                                            // not.
                                            if (i > 3)
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                                this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //警報ｵﾌﾟｼｮﾝ1 偏差警報動作
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // The four combos on rows 0 to 3 share the same key
                                            // prefix and first argument 13, and differ only in
                                            // their row and its number.
                                            CreateComboboxItem(13, "Select_Main_keihou_", 0, nowComNo, true, false);

                                            //警報ｵﾌﾟｼｮﾝ2 温度警報動作
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            CreateComboboxItem(13, "Select_Main_keihou_", 1, nowComNo, true, false);

                                            //警報ｵﾌﾟｼｮﾝ3 PV入力警報動作
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            CreateComboboxItem(13, "Select_Main_keihou_", 2, nowComNo, true, false);

                                            //警報ｵﾌﾟｼｮﾝ4 保守CMD(通信異常)動作
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                            CreateComboboxItem(13, "Select_Main_keihou_", 3, nowComNo, true, false);


                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;
                                    }
                                // 入力設定
                                case 4:
                                    {
                                    //データグリッドビュー作成
                                    CreateNewDataGridview();

                                    //データグリッドビューに注釈列を設定
                                    //データグリッドビューにメモリ設定用の列を追加
                                    for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                    {
                                        // In group 4, rows 0, 1, 2, 3 and 6 are left for combo
                                        // setup. All other rows get full text in the loop below.
                                        DataGridViewRow row = new DataGridViewRow();
                                        dataGridView1.Rows.Add(row);
                                    }

                                    //データグリッドビューに列名を表示 
                                    UInt16 rowstartnoOffset = 0;
                                    for (Int16 i = 0; i < Nodenum; i++)
                                    {
                                        rowstartnoOffset += _task.GroupNodekmkNo[i];
                                    }
                            
                                    for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                    {
                                        this.dataGridView1[0, i].Value =
                                            NeResorces.GetString(
                                                string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                        if ((i != 0) && (i != 1) && (i != 2) && (i != 3) && (i != 6))
                                        {
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                            this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                            this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                            this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                            this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                        }
                                    }

                                    //コンボボックス作成
                                    {
                                        for (Int16 i = 0; i < 4; i++)
                                        {
                                            // These are the same four input-type combos as in the
                                            // _QAM and _QHM input groups. They need four entries
                                            // in InPutTypeFlag.
                                            this.CreateComboboxInput(i, _task.InPutTypeFlag[i]);
                                        }

                                        //入力1機能
                                        UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                        // Row 1 is the one combo in this group that passes true as
                                        // both boolean arguments. The other combos here pass true
                                        // and then false.
                                        CreateComboboxItem(3, "Select_Main_InputFunc_", 1, nowComNo, true, true);


                                        //現在/差動
                                        nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                        //QTC1000ｵﾝﾘｰ
                                        if (_task.QTCType == QTC1Device._QTC2)
                                        {
                                            // For _QTC2, row 2 uses first argument 3 and row 6
                                            // stays visible.
                                            CreateComboboxItem(3, "Select_Main_InputDifferent_", 2, nowComNo, true, false);
                                            dataGridView1.Rows[6].Visible = true;
                                        }
                                        else if (_task.QTCType == QTC1Device._QTCR)//QTCTモード
                                        {
                                            CreateComboboxItem(3, "Select_Main_InputDifferent_", 2, nowComNo, true, false);
                                            // For _QTCR, row 6 is hidden. Its combo is still
                                            // created below, with first argument 1, so its value
                                            // is kept but not shown.
                                            dataGridView1.Rows[6].Visible = false;
                                        }
                                        else//QTC1000
                                        {
                                            // Every other model that reaches this branch gets
                                            // first argument 5 for row 2 and keeps row 6 visible.
                                            CreateComboboxItem(5, "Select_Main_InputDifferent_", 2, nowComNo, true, false);
                                            dataGridView1.Rows[6].Visible = true;
                                        }

                                        //ﾄﾝﾈﾙｾﾝｻ1 入力温度単位
                                        nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                        if (_task.QTCType == QTC1Device._QTCR)//QTCTモード
                                        {
                                            // _QTCR passes 1 as the first argument for the row 3
                                            // combo, and all other models pass 2.
                                            CreateComboboxItem(1, "Select_Main_Tani_", 3, nowComNo, true, false);
                                        }
                                        else
                                        {
                                            CreateComboboxItem(2, "Select_Main_Tani_", 3, nowComNo, true, false);
                                        }

                                        //入力ｻﾝﾌﾟﾘﾝｸﾞ周期
                                        nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                        if (_task.QTCType == QTC1Device._QTCR)//QTCTモード
                                        {
                                            // The same split applies to the sampling combo on row
                                            // 6: 1 for _QTCR, 3 for the others.
                                            CreateComboboxItem(1, "Select_Main_Samp_", 6, nowComNo, true, false);
                                        }
                                        else
                                        {
                                            CreateComboboxItem(3, "Select_Main_Samp_", 6, nowComNo, true, false);
                                        }


                                    }

                                    //パラメータの読み出し設定無効判定
                                    //データグリッドビュー使用可能判定
                                    if (dataGridView1.Enabled == false)
                                    {
                                        dataGridView1.Enabled = true;
                                    }

                                    // The Enabled and ReadOnly checks are independent, so a grid
                                    // that is enabled but read-only is still made editable.
                                    if (dataGridView1.ReadOnly == true)
                                    {
                                        dataGridView1.ReadOnly = false;
                                    }

                                    break;

                                }

                                // 出力1　
                                case 5:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Rows 0 and 7 skip the rest of the loop body after
                                            // their label is written. They get their values from
                                            // the two combos created after the loop.
                                            switch (i)
                                            {
                                                case 0:
                                                    continue;

                                                case 7:
                                                    continue;
                                            }
                                                
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                            // Rows 3 and 4 fill only columns 1 and 3 and lock
                                            // columns 2 and 4, the same half-row pattern used for
                                            // rows 8–11 of group 2.
                                            if ((i != 3) &&
                                                (i != 4))
                                            {
                                                this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                            }
                                            else
                                            {
                                                this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);

                                                this.dataGridView1[2, i].ReadOnly = true;
                                                this.dataGridView1[4, i].ReadOnly = true;
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //警報ｵﾌﾟｼｮﾝ1 加熱/冷却動作
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // Row 0 and row 7 each get a combo with first argument
                                            // 2, using numbers read from their own rows.
                                            CreateComboboxItem(2, "Select_Main_HeatCool_", 0, nowComNo, true, false);

                                            //警報ｵﾌﾟｼｮﾝ2 出力1ｴﾗｰ時出力
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                            CreateComboboxItem(2, "Select_Main_OutWhenInputError_", 7, nowComNo, true, false);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;

                                    }

                                case 6:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Rows 0 and 1 get no text, because combos fill them
                                            // after the loop. Rows 2 and 3 use the half-row form,
                                            // and all later rows use full text.
                                            if ((i != 0) && (i != 1))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);
                                                if ((i != 2) &&
                                                    (i != 3))
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);

                                                    this.dataGridView1[2, i].ReadOnly = true;
                                                    this.dataGridView1[4, i].ReadOnly = true;
                                                }
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //出力機能
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // Row 0 uses CreateComboboxItem_OutFunction, which
                                            // takes no boolean arguments, instead of the general
                                            // combo builder used everywhere else in this method.
                                            CreateComboboxItem_OutFunction(4, "Select_Main_OutFunc_", 0, nowComNo);

                                            //出力2ﾓｰﾄﾞ
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            // As with row 1 of group 4, this combo passes true for
                                            // both boolean arguments.
                                            CreateComboboxItem(3, "Select_Main_Out2Mode_", 1, nowComNo, true, true);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;

                                    }

                                // 出力2
                                case 7:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Rows 0 and 4 stop after their label. Rows 5 and 6
                                            // are skipped by the check below. All four get combos
                                            // after the loop.
                                            switch (i)
                                            {
                                                case 0:
                                                case 4:
                                                    continue;
                                            }

                                            if ((i != 5) && (i != 6))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                // Rows 2, 7 and 8 show full four-column text.
                                                if ((i == 2) || (i == 7) || (i == 8))
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    // Every other non-combo row, such as 1, 3 and any
                                                    // row from 9 on, shows only column 1 with third
                                                    // argument 0. Columns 2 to 4 are locked.
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                                    for (int j = 2; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                    }
                                                }
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //拡張温度
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // Rows 0 and 4 pass false as the fourth argument,
                                            // unlike row 6, which passes true.
                                            CreateComboboxItem(3, "Select_Main_Expansion_", 0, nowComNo, false, false);

                                            //昇温周期
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                            CreateComboboxItem(2, "Select_Main_TempUpRendo_", 4, nowComNo, false, false);

                                            //CHﾏｽﾀ 
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 5, 0);
                                            // The row 5 combo uses first argument 3 for _QTC2 and
                                            // _QTCR, and 5 for the remaining models, the same
                                            // split as in other groups.
                                            if (_task.QTCType == QTC1Device._QTC2 ||
                                                _task.QTCType == QTC1Device._QTCR)//QTCTモード)
                                            {
                                                CreateComboboxItem(3, "Select_Main_ChMaster_", 5, nowComNo, false, false);
                                            }
                                            else
                                            {
                                                CreateComboboxItem(5, "Select_Main_ChMaster_", 5, nowComNo, false, false);
                                            }

                                            //昇温待機ﾚﾍﾞﾙ 
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 6, 0);
                                            CreateComboboxItem(2, "Select_Main_TempUpYesNo_", 6, nowComNo, true, false);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }
                                        break;
                                    }

                                case 8:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Rows 2 and 3 receive combos after the loop. Row 1
                                            // shows only column 1, with third argument 0, and
                                            // locks columns 2–4. All other rows get full text.
                                            if ((i != 2) && (i != 3))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                if (i != 1)
                                                {

                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                                    for (int j = 2; j <= 4; j++)
                                                    {
                                                        dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                    }
                                                }
                                            }


                                        }

                                        //コンボボックス作成
                                        {
                                            //ｲﾍﾞﾝﾄ出力2 動作種別
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            // Both combos in group 8 pass true and then false, and
                                            // take their numbers from rows 2 and 3.
                                            CreateComboboxItem(3, "Select_Main_EventOutType_", 2, nowComNo, true, false);

                                            //ｲﾍﾞﾝﾄ入力2 動作種別
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 3, 0);
                                            CreateComboboxItem(3, "Select_Main_EventInType_", 3, nowComNo, true, false);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;

                                    }

                                case 9:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            this.dataGridView1[0, i].Value =
                                                NeResorces.GetString(
                                                    string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                            // Group 9 writes text only to rows 0 to 6, except row
                                            // 4. Row 4 and rows 7 to 16 are all combo rows created
                                            // below.
                                            if ((i != 4) && (i < 7))
                                            {
                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                // Rows 2 and 3 use the half-row form, and rows 0, 1,
                                                // 5 and 6 use full text.
                                                if ((i != 2) && (i != 3))
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                    this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                }
                                                else
                                                {
                                                    this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                    this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);

                                                    this.dataGridView1[2, i].ReadOnly = true;
                                                    this.dataGridView1[4, i].ReadOnly = true;
                                                }
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            //ATﾓｰﾄﾞ
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 4, 0);
                                            CreateComboboxItem(2, "Select_Main_ATMode_", 4, nowComNo, true, false);

                                            //警報0設定
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 7, 0);
                                            // Rows 7 to 10 get four combos that share one key
                                            // prefix. Each combo reads the number of its own row.
                                            CreateComboboxItem(2, "Select_Main_keihou_0set_", 7, nowComNo, true, false);

                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 8, 0);
                                            CreateComboboxItem(2, "Select_Main_keihou_0set_", 8, nowComNo, true, false);

                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                            CreateComboboxItem(2, "Select_Main_keihou_0set_", 9, nowComNo, true, false);

                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 10, 0);
                                            CreateComboboxItem(2, "Select_Main_keihou_0set_", 10, nowComNo, true, false);

                                            //P小数点位置
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                            CreateComboboxItem(2, "Select_Main_PTenPosition_", 11, nowComNo, true, false);

                                            //ID小数点位置
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 12, 0);
                                            CreateComboboxItem(2, "Select_Main_IDTenPosition_", 12, nowComNo, true, false);

                                            //停電時
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 13, 0);
                                            // The row 13 combo depends on model and version. _QTCR
                                            // uses the "FromV200" key with first argument 4.
                                            if (_task.QTCType == QTC1Device._QTCR)//QTCTモード
                                            {
                                                CreateComboboxItem(4, "Select_Main_PowerOff_FromV200_", 13, nowComNo, true, false);
                                                // For _QTCR, row 11 is hidden. Its combo was already
                                                // created above, so its value is kept even though it
                                                // is not shown.
                                                dataGridView1.Rows[11].Visible = false;
                                            }
                                            else
                                            {
                                                // For other models, only _QTC42_BeforeV200 uses the
                                                // older key with first argument 2. Any other version
                                                // value uses the "FromV200" key with 4.
                                                if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                                {
                                                    CreateComboboxItem(2, "Select_Main_PowerOff_", 13, nowComNo, true, false);
                                                }
                                                else
                                                {
                                                    CreateComboboxItem(4, "Select_Main_PowerOff_FromV200_", 13, nowComNo, true, false);
                                                }
                                                // Outside _QTCR, row 11 is made visible again, so it
                                                // reappears after a previous refresh hid it.
                                                dataGridView1.Rows[11].Visible = true;
                                            }

                                            //CH有無
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 14, 0);
                                            CreateComboboxItem(2, "Select_Main_ChYesNo_", 14, nowComNo, true, false);

                                            //出力CH
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 15, 0);
                                            // The row 15 combo uses first argument 2 for _QTC2 and
                                            // _QTCR, and 4 for the others.
                                            if (_task.QTCType == QTC1Device._QTC2 ||
                                                _task.QTCType == QTC1Device._QTCR)
                                            {
                                                CreateComboboxItem(2, "Select_Main_OutCH_", 15, nowComNo, true, false);
                                            }
                                            else
                                            {
                                                CreateComboboxItem(4, "Select_Main_OutCH_", 15, nowComNo, true, false);
                                            }

                                            //ﾒﾓﾘ
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 16, 0);
                                            // Row 16 is the last combo of this group and passes
                                            // false as the fourth argument. For this group to
                                            // load, GroupNodekmkNo[9] must be at least 17.
                                            CreateComboboxItem(2, "Select_Main_Memori_", 16, nowComNo, false, false);

                                        }

                                        //データグリッドビュー使用可能判定
                                        if (dataGridView1.Enabled == false)
                                        {
                                            dataGridView1.Enabled = true;
                                        }

                                        //パラメータの読み出し設定無効判定
                                        if (dataGridView1.ReadOnly == true)
                                        {
                                            dataGridView1.ReadOnly = false;
                                        }

                                        break;

                                    }

                                case 10:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        // Columns 1 to 4 are locked at the column level, so every
                                        // row of group 10 is view-only without any per-cell flags.
                                        for (int j = 1; j <= 4; j++)
                                        {
                                            dataGridView1.Columns[j].ReadOnly = true;
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        // Group 10 does not change the grid's Enabled or ReadOnly.
                                        // It shows unsigned four-column text when not online and
                                        // empty cells when online, for every row.
                                        if (_task.OnlineStat != OnlineStatus._Online)
                                        {
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                this.dataGridView1[1, i].Value = _task.MakeText_UnsignedNumber(1, nowComNo, 1);
                                                this.dataGridView1[2, i].Value = _task.MakeText_UnsignedNumber(2, nowComNo, 2);
                                                this.dataGridView1[3, i].Value = _task.MakeText_UnsignedNumber(3, nowComNo, 3);
                                                this.dataGridView1[4, i].Value = _task.MakeText_UnsignedNumber(4, nowComNo, 4);
                                            }
                                        }
                                        else
                                        {
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                                UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                this.dataGridView1[1, i].Value = "";
                                                this.dataGridView1[2, i].Value = "";
                                                this.dataGridView1[3, i].Value = "";
                                                this.dataGridView1[4, i].Value = "";
                                            }
                                        }

                                        break;
                                    }

                                case 11:
                                    {
                                        //データグリッドビュー作成
                                        this.CreateNewDataGridview();

                                        //データグリッドビューに注釈列を設定
                                        //データグリッドビューにメモリ設定用の列を追加
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            DataGridViewRow row = new DataGridViewRow();
                                            dataGridView1.Rows.Add(row);
                                        }

                                        //データグリッドビューに列名を表示 
                                        UInt16 rowstartnoOffset = 0;
                                        for (Int16 i = 0; i < Nodenum; i++)
                                        {
                                            rowstartnoOffset += _task.GroupNodekmkNo[i];
                                        }

                                        //データグリッドビューに表示(機能なしはｵﾌﾗｲﾝのﾊﾟﾗﾒｰﾀﾊﾞﾘｭｰを設定)
                                        if (_task.OnlineStat != OnlineStatus._Online)
                                        {
                                            // Offline, group 11 skips combo rows 0, 1, 2, 8, 9,
                                            // 11, 12, 13 and 14. All other rows get one of four
                                            // text forms chosen by row number.
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                                // コンボボックスで設定する行以外
                                                if ((i != 0) && (i != 1) && (i != 2) && (i != 8) && (i != 9) &&
                                                    (i != 11) && (i != 12) && (i != 13) && (i != 14))
                                                {
                                                    UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                    if ((i == 10) || (i == 15) || (i == 16) || (i == 17))
                                                    {
                                                        // Rows 10, 15, 16 and 17 show column 1 only, with
                                                        // third argument 0. Their other columns keep what
                                                        // CreateNewDataGridview left.
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 0);
                                                    }
                                                    else if ((i == 3) || (i == 4) || (i == 5) || (i == 7))
                                                    {
                                                        // Rows 3, 4, 5 and 7 use MakeTextForHighLowByte for
                                                        // all four columns, following the same column and
                                                        // argument pattern as MakeText.
                                                        this.dataGridView1[1, i].Value = _task.MakeTextForHighLowByte(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = _task.MakeTextForHighLowByte(2, nowComNo, 2);
                                                        this.dataGridView1[3, i].Value = _task.MakeTextForHighLowByte(3, nowComNo, 3);
                                                        this.dataGridView1[4, i].Value = _task.MakeTextForHighLowByte(4, nowComNo, 4);
                                                    }
                                                    else if (i == 6)
                                                    {
                                                        // Row 6 uses the channel-pair formatter in column 1,
                                                        // and columns 2–4 are emptied, matching row 0 of the
                                                        // _QAM and _QHM option groups.
                                                        this.dataGridView1[1, i].Value = _task.MakeTextForCh1HighCH2LowByte(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }
                                                    else
                                                    {
                                                        // Any remaining row, such as one from 18 on, gets
                                                        // full MakeText output.
                                                        this.dataGridView1[1, i].Value = _task.MakeText(1, nowComNo, 1);
                                                        this.dataGridView1[2, i].Value = _task.MakeText(2, nowComNo, 2);
                                                        this.dataGridView1[3, i].Value = _task.MakeText(3, nowComNo, 3);
                                                        this.dataGridView1[4, i].Value = _task.MakeText(4, nowComNo, 4);
                                                    }

                                                    // Of the text rows, only rows 3 and 4 stay editable.
                                                    // Every other text row has all four value cells
                                                    // locked. The same rule is applied in the online
                                                    // branch below.
                                                    if ((i != 3) && (i != 4))
                                                    {
                                                        for (int j = 1; j <= 4; j++)
                                                        {
                                                            dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                            {
                                                this.dataGridView1[0, i].Value =
                                                    NeResorces.GetString(
                                                        string.Format("formMain_kmk_" + (i + rowstartnoOffset).ToString("000")));

                                                // コンボボックスで設定する行以外
                                                if ((i != 0) && (i != 1) && (i != 2) && (i != 8) && (i != 9) &&
                                                    (i != 11) && (i != 12) && (i != 13) && (i != 14))
                                                {
                                                    UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, i, 0);

                                                    // Online, the same rows are handled, but only with
                                                    // empty strings. Rows 10 and 15 to 17 clear column 1
                                                    // alone, matching their single-column offline form.
                                                    if ((i == 10) || (i == 15) || (i == 16) || (i == 17))
                                                    {
                                                        this.dataGridView1[1, i].Value = "";
                                                    }
                                                    else
                                                    {
                                                        this.dataGridView1[1, i].Value = "";
                                                        this.dataGridView1[2, i].Value = "";
                                                        this.dataGridView1[3, i].Value = "";
                                                        this.dataGridView1[4, i].Value = "";
                                                    }

                                                    if ((i != 3) && (i != 4))
                                                    {
                                                        for (int j = 1; j <= 4; j++)
                                                        {
                                                            dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        //コンボボックス作成
                                        {
                                            // 外部ﾓｰﾄﾞ設定
                                            UInt16 nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 0, 0);
                                            // The row 0 combo passes false as the fourth argument,
                                            // and rows 1 and 2 below pass true.
                                            CreateComboboxItem(2, "Select_Main_MantenanceMode_", 0, nowComNo, false, false);

                                            //OUT仮設定
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 1, 0);
                                            CreateComboboxItem(2, "Select_Main_OUTSetONOFF_", 1, nowComNo, true, false);

                                            //ｲﾍﾞﾝﾄ1仮設定
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 2, 0);
                                            CreateComboboxItem(2, "Select_Main_EventOutSetONOFF_", 2, nowComNo, true, false);

                                            //出力1 動作種別
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 8, 0);
                                            // Row 8 uses the same key prefix and first argument 10
                                            // as the relay combo in the _QAM and _QHM option
                                            // groups.
                                            CreateComboboxItem(10, "Select_Main_OutputType_", 8, nowComNo, true, false);

                                            // ﾄﾝﾈﾙｾﾝｻ2ﾀｲﾌﾟはﾄﾝﾈﾙⅡｱｯﾌﾟｸﾞﾚｰﾄﾞ F-320以降の製品の仕様
                                            if (_task.QTCType == QTC1Device._QTCR)
                                            {
                                                //入力1 動作種別             ﾘﾚｰﾏｰﾊﾞ
                                                nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                                // For _QTCR, row 9 uses the "_R_" key variant with
                                                // first argument 4, and row 11 always uses first
                                                // argument 3.
                                                CreateComboboxItem(4, "Select_Main_InputTypeMAV_R_", 9, nowComNo, true, false);

                                                //独自ｵﾌﾟｼｮﾝ1（追加ｵﾌﾟｼｮﾝ有無）
                                                nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                                CreateComboboxItem(3, "Select_Main_ComOptionYN_", 11, nowComNo, false, false);
                                                // _QTCR hides row 18. Group 11 must have at least 19
                                                // rows, or this assignment throws.
                                                dataGridView1.Rows[18].Visible = false;
                                            }
                                            else
                                            {
                                                //入力1 動作種別                 ﾄﾝﾈﾙⅡ
                                                nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 9, 0);
                                                CreateComboboxItem(3, "Select_Main_InputTypeMAV_", 9, nowComNo, true, false);
                                               //独自ｵﾌﾟｼｮﾝ1（追加ｵﾌﾟｼｮﾝ有無）
                                                nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 11, 0);
                                                // For other models, the row 11 combo uses first
                                                // argument 2 for _QTC42_BeforeV200 and 3 for any
                                                // later version.
                                                if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                                {
                                                    CreateComboboxItem(2, "Select_Main_ComOptionYN_", 11, nowComNo, false, false);
                                                }
                                                else
                                                {
                                                    CreateComboboxItem(3, "Select_Main_ComOptionYN_", 11, nowComNo, false, false);
                                                }
                                                // Row 18 is shown again for every model other than
                                                // _QTCR.
                                                dataGridView1.Rows[18].Visible = true;
                                            }

                                            //2線式断線機能
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 12, 0);
                                            // Rows 12 to 14 pass false and then false, and do not
                                            // depend on model or version.
                                            CreateComboboxItem(2, "Select_Main_HaisenType_", 12, nowComNo, false, false);
                                         
                                            //ﾎﾝﾃﾞﾘ種別
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 13, 0);
                                            CreateComboboxItem(3, "Select_Main_HeaterType_", 13, nowComNo, false, false);

                                            //ｲﾍﾞﾝﾄ出力ｵﾌﾟｼｮﾝ
                                            nowComNo = (UInt16)_task.GetComNoFromDatagridviewcell(Nodenum, 14, 0);
                                            CreateComboboxItem(3, "Select_Main_EventOption_", 14, nowComNo, false, false);


                                        }

                                        // After the combos exist, rows 8, 9 and 11 to 14 have
                                        // columns 1–4 locked. Combo rows 0, 1 and 2 are not in
                                        // this list, so they stay editable.
                                        for (Int16 i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
                                        {
                                            // コンボボックスで設定されている行
                                            if ((i == 8) ||
                                                (i == 9) ||
                                                (i == 11) ||
                                                (i == 12) ||
                                                (i == 13) ||
                                                (i == 14)
                                                )
                                            {
                                                for (int j = 1; j <= 4; j++)
                                                {
                                                    dataGridView1.Rows[i].Cells[j].ReadOnly = true;
                                                }
                                            }

                                           
                                        }

                                        break;

                                    }
                            }
                            break;
                        }
                }

                // The handler is attached only when every step above finished without an
                // exception. This includes the case where the inner switch matched no group and
                // the grid was left as it was.
                dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            }
            catch (Exception)
            {
            }

        }
    }
}
