/*
 * Turns a grid cell position, given as a node index, a row index and a column index, into an
 * integer number taken from one of three fixed tables. The QTCType value of the TaskMgr instance
 * picks the table: one table for QTC1Device._QAM, one for QTC1Device._QHM, and a default table for
 * every other value. Within a table, NodeNo picks a group and RowNo picks an entry in it. Most
 * entries are explicit case labels, while others add a row offset to a base number. The result
 * depends only on QTCType, NodeNo and RowNo, and any position the chosen table does not cover
 * returns 0.
 */
using System.Windows.Forms;

namespace JALDETRO
{
    /// <summary>
    /// Get CommonNO for DatagridviewRow and Col.<br />
    /// 获取通用编号用于DatagridviewRow和Col。
    /// </summary>
    public partial class TaskMgr
    {
        /// <summary>
        /// Get a common number based on a node, row, and column<br />
        /// 根据节点、行和列获得通用编号
        /// </summary>
        /// <param name="NodeNo"></param>
        /// <param name="RowNo"></param>
        /// <param name="ColNo"></param>
        /// <returns></returns>
        public int GetComNoFromDatagridviewcell(int NodeNo, int RowNo, int ColNo)
        {
            // com starts at 0 and changes only when a case matches, so an unknown device type,
            // node or row all return 0. No entry in any table yields 0 for a non-negative row, so
            // a 0 result always means the position was not found. The smallest real result is 4,
            // from default node 1 row 0.
            int com = 0;
            // QTCType is read once per call, so the same node and row give different numbers under
            // different device types. For example, node 0 row 4 gives 108 under _QAM, 36 under
            // _QHM and 104 in the default table. Any caller that caches results must therefore key
            // them on the device type as well as the cell.
            switch (QTCType)
            {

                // The _QAM table has six nodes, 0 to 5. A node of 6 or more, or a row beyond those
                // listed for a node, leaves com at 0. Adding a group means adding a new case here
                // together with its inner row switch.
                case QTC1Device._QAM://QAM的S6

                    // Each node case holds its own switch on RowNo, and each inner switch is
                    // followed by its own break. C# requires that break because a case section may
                    // not fall through into the next node's case.
                    switch (NodeNo)
                    {
                        // Node 0 covers rows 0 to 7. Rows 0 to 4 give numbers in the 100 to 108
                        // range, skipping 102 and 105 to 107, and rows 5 to 7 drop to 8, 36 and
                        // 37. The numbers therefore do not follow row order, and no row-offset
                        // formula can stand in for these cases.
                        case 0:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 100;
                                    break;
                                case 1:
                                    com = 101;
                                    break;
                                case 2:
                                    com = 103;//MOD
                                    break;
                                case 3:
                                    com = 104;//eMOD
                                    break;
                                case 4:
                                    com = 108;//FREQ
                                    break;

                                case 5:
                                    com = 8;//ATT
                                    break;
                                case 6:
                                    com = 36;//type
                                    break;
                                case 7:
                                    com = 37;//QAM
                                    break;
                            }
                            break;
                        // Rows 0 to 4 give 42 to 46, which equals 42 + RowNo (row 3 gives 45),
                        // although each row is written out separately. Rows 5 and 6 break that run
                        // with 38 and 58, so a formula would have to stop at row 4.
                        case 1:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 42;
                                    break;
                                case 1:
                                    com = 43;
                                    break;
                                case 2:
                                    com = 44;
                                    break;
                                case 3:
                                    com = 45;
                                    break;
                                case 4:
                                    com = 46;
                                    break;
                                case 5:
                                    com = 38;//SYMBOL
                                    break;
                                case 6:
                                    com = 58;//Stream ID
                                    break;
                            }
                            break;
                        // Node 2 has only two rows, giving 82 and 83. Row 2 or higher in this node
                        // returns 0.
                        case 2:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 82;//PXref
                                    break;
                                case 1:
                                    com = 83;//PXval
                                    break;
                            }
                            break;
                        // Node 3 holds a single row giving 88, so every row other than 0 returns
                        // 0. The same number sits at node 3 in the _QHM table and at node 8 row 1
                        // in the default table.
                        case 3:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 88;//DST
                                    break;
                            }
                            break;
                        // Rows here alternate between two runs. An even row gives 110 plus half
                        // the row, and an odd row gives 120 plus half of one less than the row.
                        // For example, row 6 gives 110 + 3 = 113, row 7 gives 120 + 3 = 123, and
                        // row 19, the last, gives 129. The same twenty entries, in the same order,
                        // appear as _QHM node 4 and default node 10.
                        case 4://SD
                            switch (RowNo)
                            {
                                case 0:
                                    com = 110;//service type
                                    break;
                                case 1:
                                    com = 120;//provider ID
                                    break;
                                case 2:
                                    com = 111;//original network ID
                                    break;
                                case 3:
                                    com = 121;//NWID
                                    break;
                                case 4:
                                    com = 112;//TSID
                                    break;
                                case 5:
                                    com = 122;
                                    break;
                                case 6:
                                    com = 113;//program number
                                    break;
                                case 7:
                                    com = 123;//PMT_PID
                                    break;
                                case 8:
                                    com = 114;//event ID
                                    break;
                                case 9:
                                    com = 124;//PCR_PID
                                    break;
                                case 10:
                                    com = 115;//IP Pkt count(UDP)
                                    break;
                                case 11:
                                    com = 125;//Reserver
                                    break;
                                case 12:
                                    com = 116;//IP Pkt Count(TCP)
                                    break;
                                case 13:
                                    com = 126;//Reserver
                                    break;
                                case 14:
                                    com = 117;//bit rate
                                    break;
                                case 15:
                                    com = 127;//Reserver
                                    break;
                                case 16:
                                    com = 118;//TP Pkt Count
                                    break;
                                case 17:
                                    com = 128;//null Pkt Count
                                    break;
                                case 18:
                                    com = 119;//U-RATE
                                    break;
                                case 19:
                                    com = 129;//TOP
                                    break;

                            }
                            break;
                        // Row 0 gives 132, and rows 1 to 10 give 134 + RowNo, so row 4 gives 138
                        // and row 10 gives 144. Because of this, 133 and 134 are never produced
                        // here. Row 11 then steps back to 109.
                        case 5://AUx
                            switch (RowNo)
                            {
                                case 0:
                                    com = 132;//AUX1 frequency
                                    break;
                                case 1:
                                    com = 135;//AUX1 Level value
                                    break;
                                case 2:
                                    com = 136;//AUX2 frequency
                                    break;
                                case 3:
                                    com = 137;//AUX2 Level Value
                                    break;
                                case 4:
                                    com = 138;//AUX3 frequency
                                    break;
                                case 5:
                                    com = 139;//AUX3 Level Value
                                    break;
                                case 6:
                                    com = 140;//AUX4 frequency
                                    break;
                                case 7:
                                    com = 141;//AUX4 Level Value
                                    break;
                                case 8:
                                    com = 142;//AUX5 frequency
                                    break;
                                case 9:
                                    com = 143;//AUX5 Level Value
                                    break;
                                case 10:
                                    com = 144;//AUX6 frequency
                                    break;
                                case 11:
                                    com = 109;//AUX
                                    break;
                            }
                            break;
                    }
                    break;

                // The _QHM table also has nodes 0 to 5, with the same numbering for nodes 3 to 5
                // as _QAM. Nodes 0 to 2 have fewer rows, so some rows that give a number under
                // _QAM return 0 here.
                case QTC1Device._QHM://QHM

                    switch (NodeNo)
                    {
                        // Rows 0 to 3 match _QAM node 0, giving 100, 101, 103 and 104. Rows 4 and
                        // 5 then give 36 and 37, which _QAM reaches only at rows 6 and 7, and 108
                        // and 8 have no row here. Row 4 therefore gives 36 here but 108 under
                        // _QAM, and rows 6 and 7 return 0.
                        case 0://1
                            switch (RowNo)
                            {
                                case 0:
                                    com = 100;
                                    break;
                                case 1:
                                    com = 101;
                                    break;
                                case 2:
                                    com = 103;//MOD
                                    break;
                                case 3:
                                    com = 104;//eMOD
                                    break;
                                case 4:
                                    com = 36;//type
                                    break;
                                case 5:
                                    com = 37;//QAM
                                    break;
                            }
                            break;
                        // Node 1 holds one row giving 62. The default table gives 62 at node 2 row
                        // 4, and _QAM gives it nowhere.
                        case 1://2
                            switch (RowNo)
                            {
                                case 0:
                                    com = 62;
                                    break;
                            }
                            break;
                        // Node 2 keeps three of the _QAM node 1 entries, with 42, 38 and 58 at
                        // rows 0, 1 and 2. Numbers 43 to 46 have no row here, so row 3 and above
                        // return 0.
                        case 2://3
                            switch (RowNo)
                            {
                                case 0:
                                    com = 42;
                                    break;
                                case 1:
                                    com = 38;//SYMBOL
                                    break;
                                case 2:
                                    com = 58;//Stream ID
                                    break;
                            }
                            break;
                        case 3://4
                            switch (RowNo)
                            {
                                case 0:
                                    com = 88;//DST
                                    break;
                            }
                            break;
                        // This node has the same alternating twenty-row layout as _QAM node 4. For
                        // example, row 12 gives 116 and row 13 gives 126.
                        case 4://SD
                            switch (RowNo)
                            {
                                case 0:
                                    com = 110;//service type
                                    break;
                                case 1:
                                    com = 120;//provider ID
                                    break;
                                case 2:
                                    com = 111;//original network ID
                                    break;
                                case 3:
                                    com = 121;//NWID
                                    break;
                                case 4:
                                    com = 112;//TSID
                                    break;
                                case 5:
                                    com = 122;
                                    break;
                                case 6:
                                    com = 113;//program number
                                    break;
                                case 7:
                                    com = 123;//PMT_PID
                                    break;
                                case 8:
                                    com = 114;//event ID
                                    break;
                                case 9:
                                    com = 124;//PCR_PID
                                    break;
                                case 10:
                                    com = 115;//IP Pkt count(UDP)
                                    break;
                                case 11:
                                    com = 125;//Reserver
                                    break;
                                case 12:
                                    com = 116;//IP Pkt Count(TCP)
                                    break;
                                case 13:
                                    com = 126;//Reserver
                                    break;
                                case 14:
                                    com = 117;//bit rate
                                    break;
                                case 15:
                                    com = 127;//Reserver
                                    break;
                                case 16:
                                    com = 118;//TP Pkt Count
                                    break;
                                case 17:
                                    com = 128;//null Pkt Count
                                    break;
                                case 18:
                                    com = 119;//U-RATE
                                    break;
                                case 19:
                                    com = 129;//TOP
                                    break;

                            }
                            break;
                        // Rows 0 to 10 match _QAM node 5, from 132 through 135 to 144. There is no
                        // row 11, so that row returns 0 here, where _QAM gives 109.
                        case 5://AUx
                            switch (RowNo)
                            {
                                case 0:
                                    com = 132;//AUX1 frequency
                                    break;
                                case 1:
                                    com = 135;//AUX1 Level value
                                    break;
                                case 2:
                                    com = 136;//AUX2 frequency
                                    break;
                                case 3:
                                    com = 137;//AUX2 Level Value
                                    break;
                                case 4:
                                    com = 138;//AUX3 frequency
                                    break;
                                case 5:
                                    com = 139;//AUX3 Level Value
                                    break;
                                case 6:
                                    com = 140;//AUX4 frequency
                                    break;
                                case 7:
                                    com = 141;//AUX4 Level Value
                                    break;
                                case 8:
                                    com = 142;//AUX5 frequency
                                    break;
                                case 9:
                                    com = 143;//AUX5 Level Value
                                    break;
                                case 10:
                                    com = 144;//AUX6 frequency
                                    break;
                            }
                            break;
                    }
                    break;
                // The default table has twelve nodes, 0 to 11. Runs of consecutive numbers share
                // one case section with stacked labels and a formula of base plus (RowNo minus
                // first row of the run). Each base is therefore the number for the first row of
                // its run. When adding a row inside a run, both the labels and the base must stay
                // in step.
                default://QAM/256QAM/
                    //earth meter
                    switch (NodeNo)
                    {
                        // Node 0 reorders 100 to 108. Rows 0 and 1 give 100 and 101, row 2 gives
                        // 105, rows 3 and 4 give 103 and 104, row 5 gives 102, and rows 6 to 8
                        // give 106 to 108. Rows 9 to 13 then give 8, 36, 37, 84 and 85, and row 14
                        // and above return 0.
                        case 0:
                            switch (RowNo)
                            {
                                case 0:
                                case 1:
                                    com = 100 + RowNo;
                                    break;
                                case 2:
                                    com = 105;
                                    break;
                                case 3:
                                case 4:
                                    // RowNo is 3 or 4 here, so the ushort cast does not change the
                                    // value. The sum is 103 for row 3 and 104 for row 4.
                                    com = 103 + ((ushort)(RowNo) - 3);
                                    break;
                                case 5:
                                    com = 102;
                                    break;
                                case 6:
                                case 7:
                                case 8:
                                    // For example, row 7 gives 106 + (7 − 6) = 107, and row 8
                                    // gives 108.
                                    com = 106 + (RowNo - 6);
                                    break;
                                case 9:
                                    com = 8;
                                    break;
                                case 10:
                                case 11:
                                    // Row 10 gives 36 and row 11 gives 37, the same pair _QAM
                                    // places at its node 0 rows 6 and 7.
                                    com = 36 + (RowNo - 10);
                                    break;
                                case 12:
                                case 13:
                                    com = 84 + (RowNo - 12);
                                    break;
                            }
                            break;
                        // Node 1 has no inner switch, so every row maps to 4 + RowNo with no upper
                        // limit. Row 0 gives 4 and row 3 gives 7. From row 4 on, the results equal
                        // numbers that other cells also give. For example, row 4 gives 8, as node
                        // 0 row 9 does.
                        case 1:
                            com = 4 + RowNo;
                            break;
                        // Node 2 mixes single entries with runs. Rows 0 to 18 give 9, 61, 39–40,
                        // 62, 10–12, 73–75, 78, 63–68 and 41 in that order, and row 19 and above
                        // return 0.
                        case 2:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 9;
                                    break;
                                case 1:
                                    com = 61;
                                    break;
                                case 2:
                                case 3:
                                    com = 39 + (RowNo - 2);
                                    break;
                                case 4:
                                    com = 62;
                                    break;
                                case 5:
                                case 6:
                                case 7:
                                    // Rows 5 to 7 give 10, 11 and 12, for example row 6 gives 10 +
                                    // 1 = 11.
                                    com = 10 + (RowNo - 5);
                                    break;
                                case 8:
                                case 9:
                                case 10:
                                    com = 73 + (RowNo - 8);
                                    break;
                                case 11:
                                    com = 78;
                                    break;
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                case 17:
                                    // This run covers six rows. Row 12 gives 63 and row 15 gives
                                    // 63 + 3 = 66, and row 17 ends the run at 68.
                                    com = 63 + (RowNo - 12);
                                    break;
                                case 18:
                                    com = 41;
                                    break;
                            }
                            break;
                        // Node 3 has two linear runs split at row 16, with no upper limit on the
                        // second. Rows 0 to 15 give 17 to 32, and row 16 gives 34, so 33 is
                        // skipped here. Node 8 row 0 gives 33. A negative row takes the first
                        // branch.
                        case 3:
                            if (RowNo < 16)
                            {
                                com = 17 + RowNo;
                            }
                            else
                            {
                                com = 34 + (RowNo - 16);
                            }
                            break;
                        // Rows 0 to 8 give 42, 59–60, 43–46, 38 and 58. This is the _QAM node 1
                        // sequence with 59 and 60 inserted after its first entry.
                        case 4:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 42;
                                    break;
                                case 1:
                                case 2:
                                    com = 59 + (RowNo - 1);
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    // For example, row 6 gives 43 + 3 = 46, which ends the run.
                                    com = 43 + (RowNo - 3);
                                    break;
                                case 7:
                                    com = 38;
                                    break;
                                case 8:
                                    com = 58;
                                    break;

                            }
                            break;
                        // Rows 0 to 8 give 47, 13–14, 76–77, 69, 87, 172 and 173. The last two are
                        // the only numbers above 170 besides 171 in node 9.
                        case 5:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 47;
                                    break;
                                case 1:
                                case 2:
                                    // Row 1 gives 13 and row 2 gives 14.
                                    com = 13 + (RowNo - 1);
                                    break;
                                case 3:
                                case 4:
                                    com = 76 + (RowNo - 3);
                                    break;
                                case 5:
                                    com = 69;
                                    break;
                                case 6:
                                    com = 87;
                                    break;
                                case 7:
                                    com = 172;
                                    break;
                                case 8:
                                    com = 173;
                                    break;
                            }
                            break;
                        // Row 0 gives 72, and rows 1 to 3 give 81 to 83, so row 3 gives 81 + 2 =
                        // 83. Row 4 and above return 0.
                        case 6:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 72;
                                    break;
                                case 1:
                                case 2:
                                case 3:
                                    com = 81 + (RowNo - 1);
                                    break;
                            }
                            break;
                        // Like node 1, node 7 has no inner switch and maps every row to 89 + RowNo
                        // without a limit. Row 0 gives 89 and row 9 gives 98. Row 10 gives 99, the
                        // same number as node 9 row 16.
                        case 7:
                            com = 89 + RowNo;
                            break;
                        // Rows 0 to 3 give 33, 88, 55 and 56, where the last two come from the
                        // formula (row 3 gives 55 + 1).
                        case 8:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 33;
                                    break;
                                case 1:
                                    com = 88;
                                    break;
                                case 2:
                                case 3:
                                    com = 55 + (RowNo - 2);
                                    break;
                            }
                            break;
                        // Node 9 has seventeen rows giving 15–16, 79–80, 48–54, 171, 70–71, 57, 86
                        // and 99. For example, row 10 gives 48 + 6 = 54 and row 13 gives 70 + 1 =
                        // 71.
                        case 9:
                            switch (RowNo)
                            {
                                case 0:
                                case 1:
                                    com = 15 + RowNo;
                                    break;
                                case 2:
                                case 3:
                                    com = 79 + (RowNo - 2);
                                    break;
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 10:
                                    com = 48 + (RowNo - 4);
                                    break;
                                case 11:
                                    com = 171;
                                    break;
                                case 12:
                                case 13:
                                    com = 70 + (RowNo - 12);
                                    break;
                                case 14:
                                    com = 57;
                                    break;
                                case 15:
                                    com = 86;
                                    break;
                                case 16:
                                    com = 99;
                                    break;
                            }
                            break;
                        // Node 10 repeats the alternating layout of _QAM node 4 row for row. For
                        // example, row 9 gives 124 and row 18 gives 119.
                        case 10:
                            switch (RowNo)
                            {
                                case 0:
                                    com = 110;
                                    break;
                                case 1:
                                    com = 120;
                                    break;
                                case 2:
                                    com = 111;
                                    break;
                                case 3:
                                    com = 121;
                                    break;
                                case 4:
                                    com = 112;
                                    break;
                                case 5:
                                    com = 122;
                                    break;
                                case 6:
                                    com = 113;
                                    break;
                                case 7:
                                    com = 123;
                                    break;
                                case 8:
                                    com = 114;
                                    break;
                                case 9:
                                    com = 124;
                                    break;
                                case 10:
                                    com = 115;
                                    break;
                                case 11:
                                    com = 125;
                                    break;
                                case 12:
                                    com = 116;
                                    break;
                                case 13:
                                    com = 126;
                                    break;
                                case 14:
                                    com = 117;
                                    break;
                                case 15:
                                    com = 127;
                                    break;
                                case 16:
                                    com = 118;
                                    break;
                                case 17:
                                    com = 128;
                                    break;
                                case 18:
                                    com = 119;
                                    break;
                                case 19:
                                    com = 129;
                                    break;
                            }
                            break;
                        // Rows 0 to 3 give 145 to 148, and row 4 gives 150, so 149 is skipped.
                        // Rows 5 to 7 give 130, 132 and 133, rows 8 to 17 give 135 to 144, and row
                        // 18 gives 109. Compared with _QAM node 5, the numbers from 132 on sit six
                        // rows later here, and 133 appears between them.
                        case 11:
                            switch (RowNo)
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                    com = 145 + RowNo;
                                    break;
                                case 4:
                                    com = 150;
                                    break;
                                case 5:
                                    com = 130;
                                    break;
                                case 6:
                                    com = 132;
                                    break;
                                case 7:
                                    com = 133;
                                    break;
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                case 17:
                                    // For example, row 8 gives 135 and row 17 gives 135 + 9 = 144.
                                    com = 135 + (RowNo - 8);
                                    break;
                                case 18:
                                    com = 109;
                                    break;
                            }
                            break;
                    }
                    break;
            }
            // The value returned is whatever the matched case set, or 0 when no case for the
            // device type, node or row matched.
            return com;
        }

    }

}
