/*
 * Keeps the settings grid dataGridView1 in step with the task data in _task, and decides for each
 * group and device type which cells a user may edit. RefreshScreen_Data_Other serves a pending
 * display request. It saves the working dictionary DataRD, fills it from the source chosen by
 * RDFStat, refreshes the cached flags and the grid, then restores DataRD and locks fixed cells.
 * The CheckCellEnable* methods branch on _task.QTCType and sometimes on QTC42Ver, and pass shared
 * layouts to SubFor* helpers. A cell is either greyed (read-only, LightGray back, DarkGray text)
 * or given its owning column's default colours; some read-only cells keep the default colours.
 * Channel loop index j always maps to grid column j + 1, and column 0 is never touched here.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Media;

namespace JALDETRO
{
    // ************************************************************
    //　クラス名　：　formMain
    //　ファイル名：　formMain-Task-Sub-Disp.cs
    //　バージョン：　ＱＴＣ－１０１Ｍ　Ver1.00.00  
    //  更新日時　：　2014/02/04
    // ************************************************************

    // ************************************************************
    // 　Ｔａｓｋ処理サブルーチン
    // ************************************************************
    public partial class formMain : Form
    {
        // ************************************************************
        // 　関数名　：　DataGridView1チェック
        // 　機　能　：　
        // 　引　数　：　なし
        // 　戻り値　：　なし
        // ************************************************************
        public void RefreshScreen_Data_Other()
        {
            // Four channels. The flag loops below use dictionary sub-indices 1 to 4 and array
            // slots 0 to 3, and ParaCheck gets 0 to 3.
            const ushort _MaxCh42 = 4;

            /// 表示更新要求
            if (_task.SubDispUpdateReq && this.Enabled)
            {
                /// 表示更新要求をOFF
                _task.SubDispUpdateReq = false;

                /// 仮データをコピー
                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1,
                    _task.GetItemList(EListType._AllRD,0));

                // Picks the source whose values the grid will show. Each listed state copies the
                // whole _AllRD item list from its dictionary into DataRD. Any other state,
                // _QTCFile included, leaves DataRD as it is. DataRD was saved to DataTemporary1
                // just above, so these overwrites can be undone once the grid is drawn.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        // Uses the same _AllRD item list as the save above, so every item this
                        // copy overwrites was saved first and can be restored.
                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD,
                            _task.GetItemList(EListType._AllRD,0));
                        break;
                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(_task.DataRead, _task.DataRD,
                            _task.GetItemList(EListType._AllRD,0));
                        break;
                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD,
                            _task.GetItemList(EListType._AllRD,0));
                        break;
                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD,
                            _task.GetItemList(EListType._AllRD,0));
                        break;
                    default:
                        break;
                }

                /// 必要な設定値をプロパティに格納
                _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey((ushort)138,(ushort)0)];
                // The cached flags are loaded from the source values now in DataRD, so ParaCheck
                // and the grid update below see the data being displayed. They are loaded a second
                // time after DataRD is restored.
                _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey((ushort)141,(ushort)0)];
                _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey((ushort)140,(ushort)0)];
                // idx runs from 1 to 4 because the dictionary sub-index is the channel number,
                // while the flag arrays are zero-based. For example, idx 1 reads key (135, 1) into
                // OutPutTypeFlag[0] and key (136, 1) into InPutTypeFlag[0].
                for (ushort idx = 1; idx <= _MaxCh42; idx++)
                {
                    _task.OutPutTypeFlag[idx - 1] = _task.DataRD[Common.GetDicKey((ushort)135,(ushort)idx)];
                    _task.InPutTypeFlag[idx - 1] = _task.DataRD[Common.GetDicKey((ushort)136,(ushort)idx)];
                }

                // ParaCheck takes a zero-based channel, 0 to 3, unlike the one-based sub-index
                // loop above. It runs only after the output and input type flags have been set
                // from the same data.
                for (ushort idx = 0; idx < _MaxCh42; idx++)
                {
                    /// 制御方式のチェック
                    _task.ParaCheck(idx);
                }

                /// 設定値モニタ画面へ渡すデータ
                _task.UpdateSetValueInMonitorGroupFlg = true;

                // A pending layout request is served first. Datagridview1_koushin is called for
                // the selected group before Datagridview1_UpdateData, and the flag is cleared
                // first, so the rebuild happens once per request.
                if (_task.DispUpdateReq_CH2or4_TorD)
                {
                    _task.DispUpdateReq_CH2or4_TorD = false;
                    Datagridview1_koushin(_task.SelectedNodeNo);
                }
                /// データの更新
                Datagridview1_UpdateData(_task.SelectedNodeNo);

                /// 更新値を復帰
                if (_task.RDFStat != ERDFs._QTCFile)
                {
                    // Puts back the DataRD saved before the switch, so the copied source only
                    // lasts for the grid refresh. For _QTCFile nothing was copied in, and DataRD
                    // is kept as it stands after the refresh.
                    _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD,
                        _task.GetItemList(EListType._AllRD,0));
                }

                /// 必要な設定値をプロパティに格納
                _task.CommunnicationFlag.IntData = _task.DataRD[Common.GetDicKey((ushort)138,(ushort)0)];
                // Reloads the same flags from the restored DataRD. After the refresh they match
                // the working data again rather than the displayed source.
                _task.EventOptionFlag.IntData = _task.DataRD[Common.GetDicKey((ushort)141,(ushort)0)];
                _task.HeaterTypeFlag = _task.DataRD[Common.GetDicKey((ushort)140,(ushort)0)];
                for (ushort idx = 1; idx <= _MaxCh42; idx++)
                {
                    _task.OutPutTypeFlag[idx - 1] = _task.DataRD[Common.GetDicKey((ushort)135,(ushort)idx)];
                    _task.InPutTypeFlag[idx - 1] = _task.DataRD[Common.GetDicKey((ushort)136,(ushort)idx)];
                }

                /// 設定値変更不可セルを変更不可にする
                SetDataGirdViewTextCellReadOnly(_task.SelectedNodeNo);
            }

            // 設定値監視グループのとき
            switch (_task.SelectedNodeNo)
            {
                // Groups 0, 4 and 5 get their values pushed into the grid on every call, even when
                // no request was pending; other groups change only through the request branch
                // above. When a request was served for one of these groups, UpdateData runs twice
                // in the same call.
                case 0:
                    Datagridview1_UpdateData(_task.SelectedNodeNo);
                    break;
                    
                case 4:
                    Datagridview1_UpdateData(_task.SelectedNodeNo);
                    break;
                case 5:
                    Datagridview1_UpdateData(_task.SelectedNodeNo);
                    break;
            }
        }

        /// <summary>
        /// 設定値監視のＸ方向チェック
        /// </summary>
        private void CheckCellEnableMonitor()
        {
            // Local alias for dataGridView1. Its indexer is [column, row], so datagridview1_[j +
            // 1, i] is channel j + 1 in row i.
            DataGridView datagridview1_ = dataGridView1;

            // Which cells get locked depends on the device type. _QTC2 and _QTCR lock only columns
            // 3 and 4, and every other type goes to the layout that sets all four channel columns.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    /// 0～18までは5、6列目は操作不可
                    for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        // j values 2 and 3 address columns 3 and 4. Row 2 is skipped, so its cells
                        // in those columns, and every cell in columns 1 and 2, keep whatever state
                        // they had before this call.
                        for (ushort j = 2; j < 4  ; j++)
                        {
                            if (i != 2)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                // Read-only and grey always go together in these branches; cells
                                // that are left untouched keep both their colours and their
                                // ReadOnly value.
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                    }
                    break;
                case QTC1Device._QTCR:
                    /// 0～18までは5、6列目は操作不可
                    for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        for (ushort j = 2; j < 4 ; j++)
                        {
                            // For _QTCR, rows 2, 3 and 7 are left alone in columns 3 and 4. With a
                            // group of 10 rows, rows 0, 1, 4, 5, 6, 8 and 9 are greyed there.
                            if (i != 2 && i != 7 && i != 3)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                    }
                    break;
                default:
                    // Any other device type uses the layout that sets every cell of the four
                    // channel columns, so no state from an earlier group survives there.
                    SubForCheckCellEnableMonitor();
                    break;
            }
        }


        /// <summary>
        /// CH2・CH4共通
        /// </summary>
        private void SubForCheckCellEnableMonitor()
        {
            DataGridView datagridview1_ = dataGridView1;

            // Rows before _Row9 become read-only and rows from 9 on become editable; _Row0 marks
            // the single row whose text colour is not reset.
            const ushort _Row0 = 0;
            const ushort _Row9 = 9;

            // The row count comes from GroupNodekmkNo for the selected group, so the grid needs at
            // least that many rows, or the DataGridView indexer throws.
            for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]
                ; i++)
            {
                for (ushort j = 0; j < 4; j++)
                {
                    DataGridViewCell dgvC = datagridview1_[j + 1, i];

                    // Example with a 12-row group: rows 0 to 8 become read-only and rows 9, 10 and
                    // 11 editable, in all four channel columns.
                    if (i >= _Row9)
                    {
                        dgvC.ReadOnly = false;
                    }
                    else
                    {
                        dgvC.ReadOnly = true;
                    }
                    // キャプションの変更
                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;

                    // Read-only rows are not greyed here. Every cell gets the column's default
                    // background, and every row except row 0 also gets the default text colour.
                    // Row 0 keeps whatever text colour it already had.
                    if (i != _Row0)
                    {
                        dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                }
            }

        }


        /// <summary>
        /// 運転グループのＸ方向チェック
        /// </summary>
        private void CheckCellEnableUnten()
        {
            DataGridView datagridview1_ = dataGridView1;

            // The one row index that _QTCR leaves as it was in columns 3 and 4.
            ushort row = 2;

            switch (_task.QTCType)
            {
                // _QTC2 greys columns 3 and 4 in every row of the group; columns 1 and 2 are not
                // touched.
                case QTC1Device._QTC2:

                    /// 0～18までは5、6列目は操作不可
                    for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        // 全行を操作不可
                        for (ushort j = 2; j < 4; j++)
                        {
                            /// 操作不可とする
                            DataGridViewCell dgvC = datagridview1_[j + 1, i];
                            dgvC.ReadOnly = true;
                            dgvC.Style.BackColor = Color.LightGray;
                            dgvC.Style.ForeColor = Color.DarkGray;
                        }
                    }
                    break;

                case QTC1Device._QTCR:
                    // For _QTCR, every row except row 2 is greyed in columns 3 and 4. Row 2 and
                    // columns 1 and 2 keep their previous state.
                    for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        // 2行目しか操作不可能
                        if (i != row)
                        {
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                        
                    }
                    break;

                default:
                    // Other types open every cell of the four channel columns.
                    SubForCheckCellEnableUnten();
                    break;
            }
        }


        /// <summary>
        /// CH2・CH4共通
        /// </summary>
        private void SubForCheckCellEnableUnten()
        {
            DataGridView datagridview1_ = dataGridView1;

            /// 書き込みモードを全て書込み可能へ
            for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
            {
                for (ushort j = 0; j < 4; j++)
                {
                    DataGridViewCell dgvC = datagridview1_[j + 1, i];
                    // Both colours are reset along with ReadOnly, so cells greyed by an earlier
                    // group's layout lose the grey when this group is shown.
                    dgvC.ReadOnly = false;
                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                    dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }
        }


        // ************************************************************
        // 　関数名　：　警報グループのＸ方向チェック
        // 　機　能　：　
        // 　引　数　：　なし
        // 　戻り値　：　なし
        // ************************************************************
        private void CheckCellEnableAlarm(short Nodenum)
        {
            // Only _QTC2 gets the two-channel alarm layout. _QTCR shares the four-column routine,
            // which has its own _QTCR branch for rows 16 and 17.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    SubForSetCellEnableAlarm_2CH(Nodenum);
                    break;
                default:
                    SubForSetCellEnableAlarm(Nodenum);
                    break;
            }
        }


        /// <summary>
        /// CH2用
        /// 警報グループのＸ方向チェック
        /// </summary>
        private void SubForSetCellEnableAlarm_2CH(short Nodenum)
        {
            // Unlike the other checks, this one uses the Nodenum argument rather than
            // SelectedNodeNo to get the row count.
            DataGridView datagridview1_ = dataGridView1;

            // 基本設定機器構成設定において
            // 諸警報設定１、諸警報設定２使用設定がＯＮになっていたら
            ushort[] _Use_AL = new ushort[] { 17, 18, 19, 20 };                        // 基本設定機器構成設定にて、設定有無

            // Each row first has columns 3 and 4 greyed. After that, only the rows named in the
            // switch below change columns 1 and 2.
            for (ushort i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
            {
                for (ushort j = 2; j < 4; j++)
                {
                    /// 操作不可とする
                    DataGridViewCell dgvC = datagridview1_[j + 1, i];
                    dgvC.ReadOnly = true;
                    dgvC.Style.BackColor = Color.LightGray;
                    dgvC.Style.ForeColor = Color.DarkGray;
                }

                /// ９行からの制御方式アラームの表記
                switch (i)
                {
                    // Only rows 9, 11, 13 and 15 have their channel cells decided by a setting.
                    // Columns 1 and 2 of every other row keep their previous state.
                    case 9:     // 上下限幅
                    case 11:    // Ｐ目標値
                    case 13:    // Ｉ目標値
                    // num maps the row to one of the four keys in _Use_AL. (i - 9) / 2 gives 0 for
                    // row 9, 1 for row 11, 2 for row 13 and 3 for row 15. The channel number j + 1
                    // is the sub-index, so row 13 in channel 2 reads key (19, 2).
                    case 15:   // Ｄ目標値
                        // 制御方式アラーム1～4よりＯＴＲ数取得 
                        ushort num = (ushort)((i - 9) / 2);

                        // CH1,CH2 の分
                        for (ushort j = 0; j < 2; j++)
                        {
                            // 警報１～４ ＯＯ種類に応じて以下の操作を行う 基本設定機器構成設定から取得
                            if (_task.DataRD[Common.GetDicKey(_Use_AL[num], (ushort)(j + 1))] >= 10)
                            {
                                // A stored value of 10 or more opens the cell with default
                                // colours, and anything lower, 0 included, greys it. The test is
                                // made per channel, so channel 1 can be open while channel 2 of
                                // the same row is locked.
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                            else
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Four-column counterpart used for every device type except _QTC2. Rows 9, 11, 13 and 15
        /// are decided per channel from the same _Use_AL keys, and rows 16 and 17 depend on whether
        /// the type is _QTCR. Every other row opens columns 3 and 4 and leaves columns 1 and 2 as
        /// they were.
        /// </summary>
        private void SubForSetCellEnableAlarm(short Nodenum)
        {
            DataGridView datagridview1_ = dataGridView1;

            // 基本設定機器構成設定において
            // 諸警報設定１、諸警報設定２使用設定がＯＮになっていたら
            ushort[] _Use_AL = new ushort[] { 17, 18, 19, 20 };                        // 基本設定機器構成設定にて、設定有無

            // No row is greyed up front here, so each case sets only the cells it names, and all
            // other cells keep their state.
            for (ushort i = 0; i < _task.GroupNodekmkNo[Nodenum]; i++)
            {
                /// ９行からの制御方式アラームの表記
                # region ９行からの制御方式アラーム＋制御方式
                switch (i)
                {
                    case 9:     // 上下限幅
                    case 11:    // Ｐ目標値
                    case 13:    // Ｉ目標値
                    case 15:   // Ｄ目標値
                        // 制御方式アラーム1～4よりＯＴＲ数取得 
                        ushort num = (ushort)((i - 9) / 2);

                        // 警報１～４ ＯＯ種類に応じて以下の操作を行う 基本設定機器構成設定から取得
                        for (ushort j = 0; j < 4; j++)
                        {
                            // Same threshold as the two-channel version, applied to all four
                            // channels. Row 15 in channel 4 reads key (20, 4), and a value of 10
                            // or more opens the cell. For _QTCR this can open columns 3 and 4 in
                            // these four rows.
                            if (_task.DataRD[Common.GetDicKey(_Use_AL[num], (ushort)(j + 1))] >= 10)
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                            else
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                        break;
                    // Rows 16 and 17 only set columns 3 and 4: they are locked for _QTCR and
                    // opened for any other type. Columns 1 and 2 of these rows are not changed.
                    case 16:
                    case 17:
                        // 16,17行目は制御方式EにおけるＰ目標値,Ｉ目標値の部分でやる

                        // DUAL CH1の操作、CH2の表示のみ可
                        if (_task.QTCType == QTC1Device._QTCR)
                        {
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                        else
                        {
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作可能とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }

                        break;
                    default:
                        // The remaining rows open columns 3 and 4 with default colours; columns 1
                        // and 2 are left unchanged.
                        for (ushort j = 2; j < 4; j++)
                        {
                            /// 操作可能とする
                            DataGridViewCell dgvC = datagridview1_[j + 1, i];
                            dgvC.ReadOnly = false;
                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                        break;
                }
                # endregion
            }
        }


        // ************************************************************
        // 　関数名　：　制御グループのＸ方向チェック
        // 　機　能　：　
        // 　引　数　：　なし
        // 　戻り値　：　なし
        // ************************************************************
        private void CheckCellEnableControl()
        {
            DataGridView datagridview1_ = dataGridView1;

            // _QTC2 and _QTCR lock columns 3 and 4 first and then apply the shared rules to two
            // channels only, so the shared pass never reopens the locked columns. Other types
            // apply the rules to four channels.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                case QTC1Device._QTCR:
                    /// 0～18までは操作不可
                    /// CH2の場合、０～３にXが入っているので、そのセルは添え字を変える必要がある
                    for (ushort i = 0; i < 19; i++)
                    {
                        // The row range is fixed at 0 to 18 rather than taken from GroupNodekmkNo,
                        // so the grid needs at least 19 rows here. Row 0 gets the same greying as
                        // every other row.
                        for (ushort j = 2; j < 4; j++)
                        {
                            if (i == 0)
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                            else
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                    }
                    // Called after the lock. With MaxCHNo 2 the shared pass only touches columns 1
                    // and 2, so columns 3 and 4 stay grey.
                    SubForCheckCellEnableControl((short)2);
                    break;

                default:
                    SubForCheckCellEnableControl((short)4);
                    break;
            }
        }

        /// <summary>
        /// CH2,CH4共通処理
        /// </summary>
        private void SubForCheckCellEnableControl(short MaxCHNo)
        {
            DataGridView datagridview1_ = dataGridView1;

            // _19 and _20 hold row indices 14 and 15, the rows locked in every channel; _8 to _11
            // hold rows 8 to 11, where only channels 1 and 3 stay writable.
            const ushort _19 = 14;
            const ushort _20 = 15;
            const ushort _8 = 8;
            const ushort _9 = 9;
            const ushort _10 = 10;
            const ushort _11 = 11;

            // Covers the selected group's rows and only the first MaxCHNo channel columns.
            for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
            {
                for (ushort j = 0; j < MaxCHNo; j++)
                {
                    DataGridViewCell dgvC = datagridview1_[j + 1, i];

                    // 19,20行目のX方向書込み不可の処理
                    if (i == _19 || i == _20)
                    {
                        // Rows 14 and 15 are greyed and skip the colour reset below, so they stay
                        // grey.
                        dgvC.ReadOnly = true;
                        dgvC.Style.BackColor = Color.LightGray;
                        dgvC.Style.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        // 8～11行目以外はX方向書き込み可能
                        if (i != _8 && i != _9 && i != _10 && i != _11)
                        {
                            dgvC.ReadOnly = false;
                        }
                        else
                        {
                            // 8～11行目はCH1,CH3のみ書き込み可能
                            if (j == 0 || j == 2)
                            {
                                // Rows 8 to 11 stay writable only for j 0 and 2, which are columns
                                // 1 and 3. With MaxCHNo 2, row 9 leaves column 1 open and makes
                                // column 2 read-only.
                                dgvC.ReadOnly = false;
                            }
                            else
                            {
                                dgvC.ReadOnly = true;
                            }
                        }
                        // キャプションの変更
                        dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                        // Every cell outside rows 14 and 15 gets default colours whether or not it
                        // is read-only, so the read-only cells of rows 8 to 11 are not shown in
                        // grey.
                        dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                    }

                }
            }

        }


        // ************************************************************
        // 　関数名　：　出力設定グループのＸ方向チェック
        // 　機　能　：　
        // 　引　数　：　なし
        // 　戻り値　：　なし
        // ************************************************************
        private void CheckCellEnableOutput()
        {
            DataGridView datagridview1_ = dataGridView1;

            // ch and num are used as row indexes and c as the channel offset, and all three are
            // reused across the loops below.
            ushort ch;      // CH
            ushort num;     // 行番号
            ushort c;       // 列番号

            // _QTCR always takes the shared two-channel routine. _QTC2 takes it only before V200
            // and otherwise runs the same first steps inline, with rows 7 and 8 opened. Other
            // types use the four-channel routine.
            switch (_task.QTCType)
            {
                case QTC1Device._QTCR:
                    SetCellEnableOutput_QTCRQTC2();
                    break;
                case QTC1Device._QTC2:
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        SetCellEnableOutput_QTCRQTC2();
                    }
                    else
                    {
                        // 1～9行目)操作不可
                        for (ch = 0; ch < 9; ch++)
                        {
                            // Rows 0 to 8 are greyed in columns 3 and 4 before the rules for
                            // channels 1 and 2 run.
                            for (c = 2; c < 4; c++)
                            {
                                DataGridViewCell dgvC = datagridview1_[c + 1, ch];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                        // 10～16行目)nドットの桁数以外
                        for (num = 0; num < 7; num++)
                        {
                            for (c = 0; c < 2; c++)
                            {
                                DataGridViewCell dgvC = datagridview1_[c + 1, num];
                                // Rows 3 and 4 keep only channel 1 writable. For row 3, c 0
                                // (column 1) opens and c 1 (column 2) becomes read-only. Rows 0,
                                // 1, 2, 5 and 6 open both columns.
                                if (num != 3 && num != 4)
                                {
                                    /// 操作可能とする
                                    dgvC.ReadOnly = false;
                                }
                                else
                                {
                                    // ドット位置が１の場合は外部入力(DI)以外操作可
                                    if (c == 0)
                                    {
                                        //操作可能とする
                                        dgvC.ReadOnly = false;
                                    }
                                    // ドット位置が２の場合は警報動作のみ
                                    else
                                    {
                                        // 操作不可とする
                                        dgvC.ReadOnly = true;
                                    }
                                }

                                // Default colours are applied whatever the ReadOnly value, so the
                                // locked column-2 cells of rows 3 and 4 are not greyed.
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }
                        // 17～18行目)外部ロジック入出力
                        for (ushort i = 7; i < 9; i++)
                        {
                            // Here c is used directly as the column index, 1 and 2, without the +
                            // 1 offset. Rows 7 and 8 open in both channel columns for _QTC2 from
                            // V200 on.
                            for (c = 1; c <= 2; c++)
                            {
                                DataGridViewCell dgvC = datagridview1_[c, i];
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;

                            }
                        }
                    }
                    break;
                default:
                    SetCellEnableOutput();
                    break;
            }
        }

        /// <summary>
        /// Shared output layout for _QTCR and for _QTC2 before V200. It greys columns 3 and 4 in
        /// rows 0 to 8, applies the rule for rows 0 to 6 to channels 1 and 2, and then sets rows 7
        /// and 8 by type and version.
        /// </summary>
        private void SetCellEnableOutput_QTCRQTC2()
        {
            DataGridView datagridview1_ = dataGridView1;

            ushort ch;      // CH
            ushort num;     // 行番号
            ushort c;       // 列番号

            // 1～9行目)操作不可
            for (ch = 0; ch < 9; ch++)
            {
                for (c = 2; c < 4; c++)
                {
                    DataGridViewCell dgvC = datagridview1_[c + 1, ch];
                    dgvC.ReadOnly = true;
                    dgvC.Style.BackColor = Color.LightGray;
                    dgvC.Style.ForeColor = Color.DarkGray;
                }
            }

            // 10～16行目)nドットの桁数以外
            for (num = 0; num < 7; num++)
            {
                for (c = 0; c < 2; c++)
                {
                    DataGridViewCell dgvC = datagridview1_[c + 1, num];
                    // Row 3 with c 1 (column 2) becomes read-only, while rows 0, 1, 2, 5 and 6
                    // open both columns.
                    if (num != 3 && num != 4)
                    {
                        /// 操作可能とする
                        dgvC.ReadOnly = false;
                    }
                    else
                    {
                        // ドット位置が１の場合は外部入力(DI)以外操作可
                        if (c == 0)
                        {
                            //操作可能とする
                            dgvC.ReadOnly = false;
                        }
                        // ドット位置が２の場合は警報動作のみ
                        else
                        {
                            // 操作不可とする
                            dgvC.ReadOnly = true;
                        }
                    }

                    // As in the inline _QTC2 branch, read-only cells in rows 3 and 4 keep the
                    // default colours.
                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                    dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }

            // 17～18行目)外部ロジック入出力
            if (_task.QTCType == QTC1Device._QTC2 &&
                _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
            {
                // CH2は直接操作不可
                for (ushort i = 7; i < 9; i++)
                {
                    // _QTC2 before V200 greys rows 7 and 8 in columns 1 and 2. Columns 3 and 4 are
                    // already grey from the first loop, so rows 7 and 8 are locked across all four
                    // channels. CheckCellEnableOutput calls this routine only for _QTCR or _QTC2
                    // before V200, so from there one of these two branches always applies.
                    for (c = 1; c <= 2; c++)
                    {
                        DataGridViewCell dgvC = datagridview1_[c, i];
                        dgvC.ReadOnly = true;
                        dgvC.Style.BackColor = Color.LightGray;
                        dgvC.Style.ForeColor = Color.DarkGray;

                    }
                }
            }
            else if (_task.QTCType == QTC1Device._QTCR)
            {
                // _QTCR opens rows 7 and 8 in columns 1 and 2, while columns 3 and 4 stay grey
                // from the first loop.
                for (ushort i = 7; i < 9; i++)
                {
                    for (c = 1; c <= 2; c++)
                    {
                        DataGridViewCell dgvC = datagridview1_[c, i];
                        dgvC.ReadOnly = false;
                        dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                        dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;

                    }
                }
            }
        }

        /// <summary>
        /// Four-channel output layout for device types other than _QTC2 and _QTCR, split by
        /// QTC42Ver.
        /// </summary>
        private void SetCellEnableOutput()
        {
            DataGridView datagridview1_ = dataGridView1;

            ushort ch;      // CH
            ushort num;     // 行番号
            ushort c;       // 列番号

            // Before V200, rows 0 to 6 follow the channel rules and rows 7 and 8 are locked. Any
            // other version applies the rules to rows 0 to 8 and then opens rows 7 and 8.
            switch (_task.QTC42Ver)
            {
                case QTC1DeviceVer._QTC42_BeforeV200:

                    // 10～16行目)nドットの桁数以外
                    for (num = 0; num < 7; num++)
                    {
                        // In rows 3 and 4, only c 0 and 2 (columns 1 and 3) stay writable. Columns
                        // 2 and 4 become read-only but keep default colours. Rows above 8 are not
                        // touched by this routine.
                        for (c = 0; c < 4; c++)
                        {
                            DataGridViewCell dgvC = datagridview1_[c + 1, num];

                            /// 10行目 11行目以外
                            if (num != 3 && num != 4)
                            {
                                /// 操作可能とする
                                dgvC.ReadOnly = false;
                            }
                            else
                            {
                                // ドット位置が１の場合は外部入力(DI)以外操作可
                                if (c == 0 || c == 2)
                                {
                                    //操作可能とする
                                    dgvC.ReadOnly = false;
                                }
                                // ドット位置が２の場合は警報動作のみ
                                else
                                {
                                    // 操作不可とする
                                    dgvC.ReadOnly = true;
                                }
                            }

                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                    }

                    // 17～18行目)外部ロジック入出力
                    for (ushort i = 7; i < 9; i++)
                    {
                        // Rows 7 and 8 are greyed in all four columns.
                        for (c = 0; c < 4; c++)
                        {
                            DataGridViewCell dgvC = datagridview1_[c + 1, i];

                            dgvC.Style.BackColor = Color.LightGray;
                            dgvC.Style.ForeColor = Color.DarkGray;
                            dgvC.ReadOnly = true;
                        }
                    }

                    break;
                default:

                    // Rows 7 and 8 also pass through this loop, but the next loop sets them again,
                    // so they end up open in all four columns.
                    for (ch = 0; ch < 9; ch++)
                    {
                        for (c = 0; c < 4; c++)
                        {
                            DataGridViewCell dgvC = datagridview1_[c + 1, ch];

                            /// 4行目 5行目以外
                            if (ch != 3 && ch != 4)
                            {
                                /// 操作可能とする
                                dgvC.ReadOnly = false;
                            }
                            else
                            {
                                // ドット位置が１の場合は外部入力(DI)以外操作可
                                if (c == 0 || c == 2)
                                {
                                    //操作可能とする
                                    dgvC.ReadOnly = false;
                                }
                                // ドット位置が２の場合は警報動作のみ
                                else
                                {
                                    // 操作不可とする
                                    dgvC.ReadOnly = true;
                                }
                            }

                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                    }

                    // 7～8行目)外部ロジック入出力
                    for (ushort i = 7; i < 9; i++)
                    {
                        for (c = 0; c < 4; c++)
                        {
                            DataGridViewCell dgvC = datagridview1_[c + 1, i];

                            // These cells were just given their ReadOnly value above, and now all
                            // four columns are opened with default colours.
                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            dgvC.ReadOnly = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// CH2・CH4の警報解除、リトランスミットのＸ方向チェック
        /// </summary>
        private void CheckCellEnableCH24()
        {
            DataGridView datagridview1_ = dataGridView1;

            // Stored value that locks rows 0 and 1 of the checked column.
            const ushort _Read = 1;      // 読み込み専用

            // Only _QTC2 and _QTCR are handled inline. Both lock columns 3 and 4 and treat row 11
            // specially, then share the same rules for rows 0 and 1 of column 2 and for rows 2
            // onward in columns 1 and 2. Other types go to SubForCheckCellEnableCH24.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    // 基本設定機器構成の６０（１）がバージョンＶ２００未満の場合
                    if (_task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                    {
                        // Before V200, columns 3 and 4 are greyed in every row, and row 11 is
                        // greyed in columns 1 and 2 below. Row 11 therefore ends up locked across
                        // all four channels.
                        for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            // 全行を操作不可
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }

                        ///11行目は通信速度なので、同様に操作不可とする。
                        for (ushort i = 1; i <= 2; i++)
                        {
                            // The loop value i is the column index itself, 1 and 2, so this
                            // addresses row 11 of channels 1 and 2.
                            DataGridViewCell dgvC = datagridview1_[i, 11];
                            dgvC.ReadOnly = true;
                            dgvC.Style.BackColor = Color.LightGray;
                            dgvC.Style.ForeColor = Color.DarkGray;
                        }
                    }
                    else
                    {
                        /// 0～18までは2～4列目は操作不可
                        for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                        {
                            // From V200 on, columns 3 and 4 are still greyed in every row; only
                            // row 11 of columns 1 and 2 is handled differently.
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }

                        ///11行目は通信速度なので、同様に操作不可とする。
                        //CH3・CH4はCT3,CT4入力Zコード

                        for (ushort i = 1; i <= 2; i++)
                        {
                            DataGridViewCell dgvC = datagridview1_[i, 11];
                            // From V200 on, row 11 is writable per channel only where IsDCInput is
                            // true. Column 1 checks IsDCInput[0] and column 2 checks IsDCInput[1];
                            // any other channel is greyed.
                            if (_task.OCK.UDS.IsDCInput[i - 1])
                            {
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                            else
                            {
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                    }

                    // When key (72, 1) equals 1, rows 0 and 1 of column 2 are greyed, and any
                    // other value opens them. Column 1 of rows 0 and 1 is not set anywhere in this
                    // method.
                    if (_task.DataRD[Common.GetDicKey((ushort)72, (ushort)1)] == _Read)
                    {
                        for (ushort i = 0; i <= 1; i++)
                        {
                            DataGridViewCell dgvC = datagridview1_[2, i];
                            dgvC.ReadOnly = true;
                            dgvC.Style.BackColor = Color.LightGray;
                            dgvC.Style.ForeColor = Color.DarkGray;

                        }
                    }
                    else
                    {
                        for (ushort i = 0; i <= 1; i++)
                        {
                            DataGridViewCell dgvC = datagridview1_[2, i];
                            dgvC.ReadOnly = false;
                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                    }


                    // Runs from row 2 to the group's end, skipping row 11, which is set above.
                    // Rows 2, 3 and 16 open only column 1 and make column 2 read-only, and every
                    // other row opens both columns.
                    for(ushort i = 2; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        if(i != 11)
                        {
                            for (ushort j = 0; j < 2; j++)
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                // Rows 16, 2 and 3 end in the same state: j 0 open and j 1
                                // read-only.
                                if (i != 16)
                                {
                                    if (i != 2 && i != 3)
                                    {
                                        dgvC.ReadOnly = false;

                                    }
                                    else
                                    {
                                        if (j == 0)
                                        {
                                            dgvC.ReadOnly = false;
                                        }
                                        else
                                        {
                                            dgvC.ReadOnly = true;
                                        }
                                    }

                                }
                                else
                                {
                                    if(j == 0)
                                    {
                                        dgvC.ReadOnly = false;
                                    }
                                    else
                                    {
                                        dgvC.ReadOnly = true;
                                    }
                                }
                                // Default colours are applied even to the read-only cells of rows
                                // 2, 3 and 16, so those cells are locked without grey.
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }

                    }
                    break;

                case QTC1Device._QTCR:
                    for (ushort i = 0; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        // _QTCR greys columns 3 and 4 in every row except rows 7 to 10, which keep
                        // their earlier state there. For example, rows 6 and 11 are greyed and row
                        // 8 is left alone.
                        if(i < 7 || i > 10)
                        {
                            // 全行を操作不可
                            for (ushort j = 2; j < 4; j++)
                            {
                                /// 操作不可とする
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                        }
                    }

                    ///11行目は通信速度なので、同様に操作不可とする。
                    for (ushort i = 1; i <= 2; i++)
                    {
                        // For _QTCR, row 11 is greyed in columns 1 and 2 whatever the version or
                        // IsDCInput value.
                        DataGridViewCell dgvC = datagridview1_[i, 11];
                        dgvC.ReadOnly = true;
                        dgvC.Style.BackColor = Color.LightGray;
                        dgvC.Style.ForeColor = Color.DarkGray;
                    }

                    // Same key (72, 1) rule as for _QTC2: the value 1 locks rows 0 and 1 of column
                    // 2.
                    if (_task.DataRD[Common.GetDicKey((ushort)72, (ushort)1)] == _Read)
                    {
                        for (ushort i = 0; i <= 1; i++)
                        {
                            DataGridViewCell dgvC = datagridview1_[2, i];
                            dgvC.ReadOnly = true;
                            dgvC.Style.BackColor = Color.LightGray;
                            dgvC.Style.ForeColor = Color.DarkGray;
                        }
                    }
                    else
                    {
                        for (ushort i = 0; i <= 1; i++)
                        {
                            DataGridViewCell dgvC = datagridview1_[2, i];
                            dgvC.ReadOnly = false;
                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                    }
                    // Same row rules as for _QTC2 on columns 1 and 2. Rows 2, 3 and 16 make column
                    // 2 read-only without grey.
                    for (ushort i = 2; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
                    {
                        if (i != 11)
                        {
                            for (ushort j = 0; j < 2; j++)
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                if (i != 16)
                                {
                                    if (i != 2 && i != 3)
                                    {
                                        dgvC.ReadOnly = false;

                                    }
                                    else
                                    {
                                        if (j == 0)
                                        {
                                            dgvC.ReadOnly = false;
                                        }
                                        else
                                        {
                                            dgvC.ReadOnly = true;
                                        }
                                    }

                                }
                                else
                                {
                                    if (j == 0)
                                    {
                                        dgvC.ReadOnly = false;
                                    }
                                    else
                                    {
                                        dgvC.ReadOnly = true;
                                    }
                                }
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }
                    }
                    break;
                default:
                    // Every other device type gets the four-column layout, in which column 4 also
                    // has its own key.
                    SubForCheckCellEnableCH24();
                    break;

            }
        }

        /// <summary>
        /// CH2・CH4は警報解除、リトランスミット操作不可
        /// </summary>
        private void SubForCheckCellEnableCH24()
        {
            // Four-column layout. Rows 0 and 1 of columns 2 and 4 follow keys (72, 1) and (72, 3).
            // Rows from 2 on follow per-row rules in all four columns, and row 11 depends on the
            // version and on IsDCInput.
            DataGridView datagridview1_ = dataGridView1;

            const ushort _Read = 1;      // 読み込み専用

            if (_task.DataRD[Common.GetDicKey((ushort)72, (ushort)1)] == _Read)
            {
                for (ushort i = 0; i <= 1; i++)
                {
                    DataGridViewCell dgvC = datagridview1_[2, i];
                    dgvC.ReadOnly = true;
                    dgvC.Style.BackColor = Color.LightGray;
                    dgvC.Style.ForeColor = Color.DarkGray;
                }
            }
            else
            {
                for (ushort i = 0; i <= 1; i++)
                {
                    DataGridViewCell dgvC = datagridview1_[2, i];
                    dgvC.ReadOnly = false;
                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                    dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }

            // Key (72, 3) governs column 4 the same way key (72, 1) governs column 2. Columns 1
            // and 3 of rows 0 and 1 are not set here.
            if (_task.DataRD[Common.GetDicKey((ushort)72, (ushort)3)] == _Read)
            {
                for (ushort i = 0; i <= 1; i++)
                {
                    DataGridViewCell dgvC = datagridview1_[4, i];
                    dgvC.ReadOnly = true;
                    dgvC.Style.BackColor = Color.LightGray;
                    dgvC.Style.ForeColor = Color.DarkGray;
                }
            }
            else
            {
                for (ushort i = 0; i <= 1; i++)
                {
                    DataGridViewCell dgvC = datagridview1_[4, i];
                    dgvC.ReadOnly = false;
                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                    dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                }
            }

            for (ushort i = 2; i < _task.GroupNodekmkNo[_task.SelectedNodeNo]; i++)
            {
                if (i != 11)
                {
                    for (ushort j = 0; j < 4; j++)
                    {
                        DataGridViewCell dgvC = datagridview1_[j + 1, i];
                        if (i != 16)
                        {
                            if (i != 2 && i != 3)
                            {
                                dgvC.ReadOnly = false;
                            }
                            else
                            {
                                // Rows 2 and 3 keep columns 1 and 3 writable and make columns 2
                                // and 4 read-only, while row 16 keeps only column 1 writable.
                                // Example: row 3 with j 2 opens column 3, and row 16 with j 2
                                // makes column 3 read-only.
                                if (j == 0 || j == 2)
                                {
                                    dgvC.ReadOnly = false;
                                }
                                else
                                {
                                    dgvC.ReadOnly = true;
                                }                                
                            }
                        }
                        else
                        {
                            if (j == 0)
                            {
                                dgvC.ReadOnly = false;
                            }
                            else
                            {
                                dgvC.ReadOnly = true;
                            }
                        }
                        // All these cells get default colours, so the read-only ones are not
                        // greyed.
                        dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                        dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                    }
                }
                else
                {
                    // Row 11: before V200 all four columns are greyed. Later versions open each
                    // column whose IsDCInput entry is true and grey the rest.
                    switch (_task.QTC42Ver)
                    {
                        case QTC1DeviceVer._QTC42_BeforeV200:
                            for (ushort j = 0; j < 4; j++)
                            {
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                            break;
                        default:
                            for (ushort j = 1; j <= 4; j++)
                            {
                                // Column j reads IsDCInput[j - 1], so column 3 checks
                                // IsDCInput[2].
                                DataGridViewCell dgvC = datagridview1_[j, i];
                                if (_task.OCK.UDS.IsDCInput[j - 1])
                                {
                                    dgvC.ReadOnly = false;
                                    dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                    dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                                }
                                else
                                {
                                    dgvC.ReadOnly = true;
                                    dgvC.Style.BackColor = Color.LightGray;
                                    dgvC.Style.ForeColor = Color.DarkGray;
                                }
                            }
                            break;
                    }
                }
            }
        }


        // ************************************************************
        /// <summary>
        /// 入力サンプリンググループのＸ方向チェック
        /// </summary>
        private void CheckCellEnableInputSample()
        {
                // _QTC2 and _QTCR share the two-channel path, and every other type runs the shared
                // routine over four channels.
                switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    case QTC1Device._QTCR:
                    SubForCheckCellEnableInputSample_2CH();
                    break;
                
                default:
                    // CHNo 4 makes the shared routine cover columns 1 to 4.
                    SubForCheckCellEnableInputSample((short)4);
                        break;
            }
        }

        /// <summary>
        /// 入力サンプリンググループのＸ方向チェック
        /// </summary>
        private void SubForCheckCellEnableInputSample_2CH()
        {
            // TC:１行目はXが入っているので、そのセルは添え字を変える
            // DC:１行目は０固定、２行目はXが入っているので、そのセルは添え字を変える

            DataGridView datagridview1_ = dataGridView1;

            // 項目数分、行分処理する
            for (ushort i = 0; i < 9; i++)
            {
                // Rows 0 to 8, a fixed count rather than GroupNodekmkNo, are greyed in columns 3
                // and 4. The two-channel pass that follows sets only columns 1 and 2, so this grey
                // stays.
                for (ushort j = 2; j < 4; j++)
                {
                    DataGridViewCell dgvC = datagridview1_[j + 1, i];
                    dgvC.ReadOnly = true;
                    dgvC.Style.BackColor = Color.LightGray;
                    dgvC.Style.ForeColor = Color.DarkGray;
                }
            }
            SubForCheckCellEnableInputSample((short)2);
        }


        /// <summary>
        /// CH2,CH4 入力サンプリンググループのＸ方向チェック
        /// </summary>
        private void SubForCheckCellEnableInputSample(short CHNo)
        {
            // TC:１行目はXが入っているので、そのセルは添え字を変える
            // DC:１行目は０固定、２行目はXが入っているので、そのセルは添え字を変える

            DataGridView datagridview1_ = dataGridView1;

            // 項目数分、行分処理する
            for (ushort i = 0; i < 9; i++)
            {
                // Each of rows 0 to 8 is set in the first CHNo channel columns. Rows 1 and 6 have
                // their own rules, and every other row is opened.
                switch (i)
                {
                    case 1:
                        for (ushort j = 0; j < CHNo; j++)
                        {
                            // XおよびＸが作用する設定
                            //  XのときのｊＣＨ
                            if (j == 1 || j == 3)
                            {
                                // 表示のみ
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                // In row 1, j 1 and 3 (columns 2 and 4) are read-only and j 0 and
                                // 2 are writable. With CHNo 2, only column 2 is locked.
                                dgvC.ReadOnly = true;
                            }
                            else
                            {
                                // 設定操作可
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = false;
                            }
                            // キャプションの変更
                            DataGridViewCell dgvC1 = datagridview1_[j + 1, i];
                            // Default colours go on whatever the ReadOnly value, so the read-only
                            // cells of row 1 are not shown in grey.
                            dgvC1.Style.BackColor = dgvC1.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC1.Style.ForeColor = dgvC1.OwningColumn.DefaultCellStyle.ForeColor;
                        }
                        break;
                    case 6:
                        // 9行目(太陽光発電用入力時のみ操作可）
                        for (ushort j = 0; j < CHNo; j++)
                        {
                            // Row 6 is writable only for channels whose IsDCInput entry is true,
                            // indexed by j directly, so column 1 reads IsDCInput[0]. Cells that
                            // stay locked are greyed.
                            if (!_task.OCK.UDS.IsDCInput[j])
                            {
                                // 太陽光発電用入力以外は操作不可
                                DataGridViewCell dgvC = datagridview1_[j + 1, i];
                                dgvC.ReadOnly = true;
                                dgvC.Style.BackColor = Color.LightGray;
                                dgvC.Style.ForeColor = Color.DarkGray;
                            }
                            else
                            {
                                // 操作可能
                                // 太陽光発電用入力
                                DataGridViewCell dgvC = datagridview1_[j + 1, 6];
                                // The row is written as a literal 6 here, which is the same row as
                                // i in this case.
                                dgvC.ReadOnly = false;
                                dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                                dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;
                            }
                        }
                        break;
                    default:
                        for (ushort j = 0; j < CHNo; j++)
                        {
                            // 1,9行目以外は操作可
                            DataGridViewCell dgvC = datagridview1_[j + 1, i];
                            // Rows 0, 2, 3, 4, 5, 7 and 8 open every channel column with default
                            // colours, clearing any grey left from an earlier layout.
                            dgvC.ReadOnly = false;
                            // キャプションの変更
                            dgvC.Style.BackColor = dgvC.OwningColumn.DefaultCellStyle.BackColor;
                            dgvC.Style.ForeColor = dgvC.OwningColumn.DefaultCellStyle.ForeColor;

                        }
                        break;
                }
            }
        }

    }
}
