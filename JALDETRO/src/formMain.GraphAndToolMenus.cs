/*
 * Configures a chart control from device readings held in `_task`, refreshes it, and handles
 * several menu commands. `GraphDataSet` does the initial layout. Each of four input channels owns
 * seven consecutive chart slots (`CH*7` to `CH*7+6`), and the layout sets their scales, decimals,
 * units and visibility by device type before `InitializeUI` runs. `GraphDataUpdate` is the
 * repeated refresh: it writes clamped values into those slots, reapplies scales and per-slot
 * online flags through `SetOnlineSafe`, and adjusts the axes of selected graph channels through
 * `UpdateHaniToChannelFollowInput`. Last, it copies the current `UDS` settings into the
 * `_task.Chart_*` fields, which the next pass compares against. The menu handlers toggle chart
 * online state and flags, and open dialogs, stopping regular reading around the update dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ShinkoTechChart;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Builds the chart configuration once. Every step only sets properties on `graph1`, and
        /// `InitializeUI` at the end applies them. The per-connection loop indexes
        /// `DeviceInforList[unit-1]`, so that list must hold at least `ConnectCnt` entries or the
        /// indexer throws.
        /// </summary>
        private void GraphDataSet()
        {
            // The device count given to the chart equals the number of connections the next loop
            // walks.
            graph1.MyGraphSystemInfor.MySystemParamater.DeviceConnect = _task.OCK.ConnectCnt;
            for (int N = 0; N < _task.OCK.ConnectCnt; N++)
            {
                // `unit` is 1-based and is only used as `unit-1`, so connection `N` maps to
                // `DeviceInforList[N]`.
                int unit = N + 1;
                int ch = 1;

                // `ch` is fixed at 1, so every connection tests the same `DataEmpty` entry. The
                // connection is treated as offline when that entry is marked empty or the port is
                // closed.
                string key = Common.GetDicKey(100, ch);
                //背景ダッシュが表示されていなかったら
                if ((_task.DataEmpty[key] == true) || (_task.ComPortOpen == false))
                {
                    //SetOnlineAllを１回しか呼んでいないときは、オンラインIDとか変化する
                    if (graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit-1].GetOnline()) 
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit-1].SetOnlineAll(false);
                }
                else
                {
                    // `SetOnlineAll` is called only when the state actually changes, so repeated
                    // passes with an unchanged state leave the device untouched.
                    if (!graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit-1].GetOnline()) 
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit-1].SetOnlineAll(true);
                }
            }

            // マルチ入力修正(2012.02.02)
            //設備名の変更------------------------
            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].DeviceName = _task.EqNames[0]; 
            //----------------------------------

            //初期レンジ判定用のデータ取得
            for (int i = 0; i < 4; i++)
            {
                // Copies the current per-channel sensor, C/F flag, DC flag and show limits for
                // channels 0 to 3. `UpdateHaniToChannelFollowInput` later compares the live `UDS`
                // values against this copy to detect a changed input.
                _task.Chart_Range_No[i] = _task.OCK.UDS.Sensor[i];
                _task.Chart_Range_Tani[i] = _task.OCK.UDS.IsCorFInput[i];
                _task.Chart_Range_DC[i] = _task.OCK.UDS.IsDCInput[i];
                _task.Chart_DnShow[i] = _task.OCK.UDS.DnShow[i];
                _task.Chart_UpShow[i] = _task.OCK.UDS.UpShow[i];
            }

            //グラフ画面初期設定
            for (int CH = 0; CH < 4; CH++)
            {
                // For the `_QHM` type the third channel (`CH` 2, slots 14 to 20) shows its first
                // slot on a fixed 0 to 100 scale with one decimal and "%". Every other channel's
                // first slot takes `DnShow`/`UpShow`, `Digit` and the unit from `MakeUnit`.
                if (_task.QTCType == QTC1Device._QHM && CH == 2)
                {
                    graph1.SetScalLow(0, CH * 7, 0);
                    graph1.SetScalHigh(0, CH * 7, 100);
                    graph1.SetDecimalPoint(0, CH * 7, 1);
                    graph1.SetUnit(0, CH * 7, "%");
                }
                else
                {
                    // The show limits are cast to `int` for the chart, and `Digit` is cast to
                    // `byte` as the decimal-point count.
                    graph1.SetScalLow(0, CH * 7, (int)(_task.OCK.UDS.DnShow[CH]));
                    graph1.SetScalHigh(0, CH * 7, (int)(_task.OCK.UDS.UpShow[CH]));
                    graph1.SetDecimalPoint(0, CH * 7, (byte)_task.OCK.UDS.Digit[CH]);
                    graph1.SetUnit(0, CH * 7, _task.MakeUnit(CH + 1, 100));
                }
                // Slots +1 and +2 always take the channel's own show range, decimals and unit,
                // even in the `_QHM` third-channel case.
                graph1.SetScalLow(0, CH * 7 + 1, (int)(_task.OCK.UDS.DnShow[CH]));
                graph1.SetScalHigh(0, CH * 7 + 1, (int)(_task.OCK.UDS.UpShow[CH]));
                graph1.SetDecimalPoint(0, CH * 7 + 1, (byte)_task.OCK.UDS.Digit[CH]);
                graph1.SetUnit(0, CH * 7 + 1, _task.MakeUnit(CH + 1, 100));
                graph1.SetScalLow(0, CH * 7 + 2, (int)(_task.OCK.UDS.DnShow[CH]));
                graph1.SetScalHigh(0, CH * 7 + 2, (int)(_task.OCK.UDS.UpShow[CH]));
                graph1.SetDecimalPoint(0, CH * 7 + 2, (byte)_task.OCK.UDS.Digit[CH]);
                graph1.SetUnit(0, CH * 7 + 2, _task.MakeUnit(CH + 1, 100));

                // NON → OFF に仕様変更(2012.12.14)
                switch (_task.QTCType)
                {
                    // `_QAM`: slots 0, 1 and 3 are visible and slot 2 is hidden. All four are
                    // charted, not log-only.
                    case QTC1Device._QAM:
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].Visible = true;      //PV
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].Visible = false; //PVFA
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].Visible = true; //PVRA
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].Visible = true;     //OPout.RUN
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].logOnly = false;
                        break;
                    case QTC1Device._QHM:
                        // `_QHM`: channel index 2 shows only slot 0, and channel index 3 hides
                        // slots 0 to 3. Channels 0 and 1 show slots 0 and 3 and hide slots 1 and
                        // 2.
                        if (CH >= 2)    //CH3以上
                        {
                            if (CH == 2)
                            {
                                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].Visible = true;      //T1
                            }
                            else
                            {
                                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].Visible = false;      //T3,T4
                            }
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].Visible = false; //CH3では未使用 //T2FA
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].Visible = false; //CH3では未使用 //T2RA
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].Visible = false;     //*.RUN
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].logOnly = false;
                        }
                        else
                        {
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].Visible = true;      //Pv
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].Visible = false; //PvFA
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].Visible = false; //PvRA
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].logOnly = false;
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].Visible = true;     //C1.RUN
                            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].logOnly = false;
                        }
                        break;
                    // `_QTC2`, `_QTCR` and any type not matched above show all of slots 0 to 3 of
                    // every channel.
                    case QTC1Device._QTC2:
                    case QTC1Device._QTCR:
                    default:
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].Visible = true;      //PV
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].Visible = true; //PVFA
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 2].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].Visible = true; //PVRA
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 1].logOnly = false;
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].Visible = true;     //C1.RUN
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].logOnly = false;
                        break;
                }
            }

            //-----------------------------------------
            // MODIFY 2011/12/13 (表示/Logger両方OFFを表示)
            //-----------------------------------------
            for (int CH = 0; CH < 4; CH++)
            {
                // Slot 3 of every channel is overridden to one decimal, a range of -5 to 105 and a
                // "%" unit. This applies whatever the device type.
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].DecimalPoint = 1;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].LowLimit = -5;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].HighLimit = 105;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].LowLimit = -5;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 3].Unit = "%";
            }
            
            //sp,pm,w以下は、全部未使用にする
            for (int CH = 0; CH < 4; CH++)
            {
                // Slots 4 to 6 of each channel get no decimals, a range of 0 to 65535 and an empty
                // unit, and are then hidden and marked log-only. `GraphDataUpdate` narrows two of
                // their values to `ushort`, so those values fit this range.
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].DecimalPoint = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].HighLimit = 65535;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].Unit = "";

                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].DecimalPoint = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].HighLimit = 65535;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].Unit = "";

                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].DecimalPoint = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].HighLimit = 65535;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].LowLimit = 0;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].Unit = "";

                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].Visible = false;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 4].logOnly = true;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].Visible = false;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 5].logOnly = true;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].Visible = false;
                graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[CH * 7 + 6].logOnly = true;
            }
            //---ここまで

            graph1.GraphLimitMode = ShinkoTechChart.LimitMode.MeasValueLimit;

            // Visibility, names and slot settings in this method are applied to device 0 only.
            // Other connected devices keep whatever the chart gives them by default.
            graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].Visible = true;

            // Runs after all the settings above so the chart builds its UI from the finished
            // configuration.
            graph1.InitializeUI();
        }

        /// <summary>
        /// Periodic refresh. For each connection it updates the online state, then for each of four
        /// channels writes seven slot values with decimals and units, reapplies the scales, and
        /// sets per-slot online flags by device type. It then refits the selected graph axes and
        /// finally refreshes the `Chart_*` snapshot. That snapshot must come last, because the axis
        /// logic compares against the values from the previous pass.
        /// </summary>
        private void GraphDataUpdate()
        {
            for (int N = 0; N < _task.OCK.ConnectCnt; N++)
            {
                int unit = N + 1;
                int ch = 1;

                string key = Common.GetDicKey(100, ch);
                //背景ダッシュが表示されていなかったら
                if ((_task.DataEmpty[key] == true) || (_task.ComPortOpen == false))
                {
                    //SetOnlineAllを１回しか呼んでいないときは、オンラインIDとか変化する
                    if (graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit - 1].GetOnline())
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit - 1].SetOnlineAll(false);
                }
                else
                {
                    if (!graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit - 1].GetOnline())
                        graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[unit - 1].SetOnlineAll(true);
                }

                // Slot offset k within a channel's block receives the value stored under major
                // code `gmajor[k]`. The same index picks the code for the digit lookup in
                // `Dmajor`, so reordering either array moves data between slots.
                ushort[] gmajor = { 100, 108, 102, 101, 103, 104, 105 };

                ushort[] Dmajor = { 100, 108, 102, 101, 103, 104, 105 };

                for (int chidx = 0; chidx < 4; chidx++)
                {
                    // `CHNO` is 1-based for `GetDicKey`, `GetDigit` and `MakeUnit`. `CHNO - 1`
                    // indexes the 0-based `UDS` arrays.
                    int CHNO = chidx + 1;

                    for (int gmajoridx = 0; gmajoridx < gmajor.Length; gmajoridx++)
                    {
                        // One dictionary key per slot, built from the slot's major code and the
                        // 1-based channel number.
                        string key1 = Common.GetDicKey(gmajor[gmajoridx], CHNO);
                        // A value is written only when the connection-level entry is not marked
                        // empty and `DataRD` holds this slot's key. Otherwise the slot is given an
                        // empty string.
                        if ((_task.DataEmpty[key] == false) && (_task.DataRD.ContainsKey(key1) == true))
                        {
                            //PVとPVRAは内部実数値をdigit桁化した値になるので
                            //オーバースケール・アンダースケールの調整です
                            if (gmajoridx == 0 || gmajoridx == 1) //PV  or  PVRA
                            {
                                // Slots 0 and 1 are clamped to the channel's show range. For
                                // example, with `DnShow` -200 and `UpShow` 13000, a reading of
                                // 14000 is written as 13000, -500 as -200, and 500 unchanged.
                                if (_task.DataRD[key1] < _task.OCK.UDS.DnShow[CHNO - 1])
                                {
                                    graph1.SetValue(N, chidx * 7 + gmajoridx, (int)_task.OCK.UDS.DnShow[CHNO - 1]);
                                }
                                else if (_task.DataRD[key1] > _task.OCK.UDS.UpShow[CHNO - 1])
                                {
                                    graph1.SetValue(N, chidx * 7 + gmajoridx, (int)_task.OCK.UDS.UpShow[CHNO - 1]);
                                }
                                else
                                {
                                    graph1.SetValue(N, chidx * 7 + gmajoridx, (int)_task.DataRD[key1]);
                                }
                            }
                            else if (gmajor[gmajoridx] == 103 || gmajor[gmajoridx] == 104)
                            {
                                // Codes 103 and 104 (slots 4 and 5) are narrowed to `ushort` and
                                // then widened. The written value therefore always lies in 0 to
                                // 65535, the range `GraphDataSet` gave these slots.
                                graph1.SetValue(N, chidx * 7 + gmajoridx, (int)(ushort)_task.DataRD[key1]);
                            }
                            else
                            {
                                // The remaining codes (slots 2 and 6) are written as `int` without
                                // clamping.
                                graph1.SetValue(N, chidx * 7 + gmajoridx, (int)_task.DataRD[key1]);
                            }

                        }
                        else
                        {
                            //ポート処理追加(2011/12/15)
                            graph1.SetValue(N, chidx * 7 + gmajoridx, "");
                        }

                        //ポート処理追加(2011/12/15)
                        //グラフ上でのみ、小数点桁数を変化させる
                        graph1.SetDecimalPoint(N, chidx * 7 + gmajoridx, (byte)_task.GetDigit(CHNO, Dmajor[gmajoridx]));

                        //---2011/12/15 ここまで

                        //単位設定
                        if (gmajoridx != 3 && gmajoridx != 4 && gmajoridx != 5)
                        {
                            // Units are set for offsets 0, 1, 2 and 6 only; offsets 3 to 5 keep
                            // the unit they already had. For `_QHM` channel 3 those slots get "%"
                            // in place of the unit built by `MakeUnit`.
                            if (_task.QTCType == QTC1Device._QHM && CHNO == 3)
                            {
                                graph1.SetUnit(N, chidx * 7 + gmajoridx, "%");
                            }
                            else
                            {
                                graph1.SetUnit(N, chidx * 7 + gmajoridx, _task.MakeUnit(CHNO, gmajor[gmajoridx]));
                            }
                        }
                    }
                    // Mirrors `GraphDataSet`: the `_QHM` channel 3 first slot stays on a fixed 0
                    // to 100 scale, and the other first slots follow the show limits.
                    if (_task.QTCType == QTC1Device._QHM && CHNO == 3)
                    {
                        graph1.SetScalLow(N, chidx * 7, 0);
                        graph1.SetScalHigh(N, chidx * 7, 100);
                    }
                    else
                    {
                        graph1.SetScalLow(N, chidx * 7, (int)_task.OCK.UDS.DnShow[CHNO - 1]);
                        graph1.SetScalHigh(N, chidx * 7, (int)_task.OCK.UDS.UpShow[CHNO - 1]);
                    }
                    // Slots 1 and 2 always follow the channel's `DnShow`/`UpShow`, regardless of
                    // device type.
                    graph1.SetScalLow(N, chidx * 7 + 1, (int)_task.OCK.UDS.DnShow[CHNO - 1]);
                    graph1.SetScalHigh(N, chidx * 7 + 1, (int)_task.OCK.UDS.UpShow[CHNO - 1]);
                    graph1.SetScalLow(N, chidx * 7 + 2, (int)_task.OCK.UDS.DnShow[CHNO - 1]);
                    graph1.SetScalHigh(N, chidx * 7 + 2, (int)_task.OCK.UDS.UpShow[CHNO - 1]);

                    // The slot list of connection `N`. Indexes `baseIndex` to `baseIndex+6` must
                    // exist in it for every channel.
                    List<ChanelInfor> chInf = graph1.MyGraphSystemInfor.MySystemParamater.DeviceInforList[N].ChanelInforList;

                    // First slot of this channel's seven-slot block, e.g. `chidx` 3 gives slots 21
                    // to 27.
                    int baseIndex = chidx * 7;
                    switch (_task.QTCType)
                    {
                        // `_QAM`: offsets 0, 1, 3, 4 and 5 are online, and offsets 2 and 6 are
                        // offline.
                        case QTC1Device._QAM:
                            SetOnlineSafe(chInf[baseIndex + 0], true);  //PV
                            SetOnlineSafe(chInf[baseIndex + 1], true);  //RA
                            SetOnlineSafe(chInf[baseIndex + 2], false); //FA
                            SetOnlineSafe(chInf[baseIndex + 3], true);  //runオペ
                            SetOnlineSafe(chInf[baseIndex + 4], true);  //manオペ
                            SetOnlineSafe(chInf[baseIndex + 5], true);  //minオペ
                            SetOnlineSafe(chInf[baseIndex + 6], false); //IO
                            break;
                        case QTC1Device._QHM:
                            // `_QHM`: channel index 2 keeps only offset 0 online and channel index
                            // 3 has every offset offline. Channels 0 and 1 keep offsets 0, 3, 4
                            // and 5 online.
                            if (chidx >= 2)
                            {
                                SetOnlineSafe(chInf[baseIndex + 0], chidx == 2);   //PV
                                SetOnlineSafe(chInf[baseIndex + 1], false);   //RA
                                SetOnlineSafe(chInf[baseIndex + 2], false);   //FA
                                SetOnlineSafe(chInf[baseIndex + 3], false); //runオペ
                                SetOnlineSafe(chInf[baseIndex + 4], false); //manオペ
                                SetOnlineSafe(chInf[baseIndex + 5], false); //minオペ
                                SetOnlineSafe(chInf[baseIndex + 6], false);  //IO
                            }
                            else
                            {
                                SetOnlineSafe(chInf[baseIndex + 0], true);   //PV
                                SetOnlineSafe(chInf[baseIndex + 1], false);   //RA
                                SetOnlineSafe(chInf[baseIndex + 2], false);   //FA
                                SetOnlineSafe(chInf[baseIndex + 3], true); //runオペ
                                SetOnlineSafe(chInf[baseIndex + 4], true); //manオペ
                                SetOnlineSafe(chInf[baseIndex + 5], true); //minオペ
                                SetOnlineSafe(chInf[baseIndex + 6], false);  //IO
                            }
                            break;
                        case QTC1Device._QTC2:
                        case QTC1Device._QTCR:
                            // `_QTC2`/`_QTCR`: channels 0 and 1 are always fully online. Channels
                            // 2 and 3 go fully offline when `OnlineStat` is `_Offline` and fully
                            // online for any other status.
                            if (chidx < 2)
                            {
                                SetOnlineSafe(chInf[baseIndex + 0], true);   //PV
                                SetOnlineSafe(chInf[baseIndex + 1], true);   //RA
                                SetOnlineSafe(chInf[baseIndex + 2], true);   //FA
                                SetOnlineSafe(chInf[baseIndex + 3], true); //runオペ
                                SetOnlineSafe(chInf[baseIndex + 4], true); //manオペ
                                SetOnlineSafe(chInf[baseIndex + 5], true); //minオペ
                                SetOnlineSafe(chInf[baseIndex + 6], true);  //IO
                            }
                            else
                            {
                                // NON → OFF に仕様変更(2012.12.14)
                                switch (_task.OnlineStat)
                                {
                                    case OnlineStatus._Offline:
                                        SetOnlineSafe(chInf[baseIndex + 0], false);   //PV
                                        SetOnlineSafe(chInf[baseIndex + 1], false);   //RA
                                        SetOnlineSafe(chInf[baseIndex + 2], false);   //FA
                                        SetOnlineSafe(chInf[baseIndex + 3], false); //runオペ
                                        SetOnlineSafe(chInf[baseIndex + 4], false); //manオペ
                                        SetOnlineSafe(chInf[baseIndex + 5], false); //minオペ
                                        SetOnlineSafe(chInf[baseIndex + 6], false);  //IO
                                        break;
                                    default:
                                        SetOnlineSafe(chInf[baseIndex + 0], true);   //PV
                                        SetOnlineSafe(chInf[baseIndex + 1], true);   //RA
                                        SetOnlineSafe(chInf[baseIndex + 2], true);   //FA          
                                        SetOnlineSafe(chInf[baseIndex + 3], true);  //runオペ
                                        SetOnlineSafe(chInf[baseIndex + 4], true);  //manオペ
                                        SetOnlineSafe(chInf[baseIndex + 5], true);  //minオペ
                                        SetOnlineSafe(chInf[baseIndex + 6], true);  //IO
                                        break;
                                }
                            }
                            break;
                        // Any unlisted device type has all seven offsets online on every channel.
                        default:
                            SetOnlineSafe(chInf[baseIndex + 0], true);   //PV
                            SetOnlineSafe(chInf[baseIndex + 1], true);   //RA
                            SetOnlineSafe(chInf[baseIndex + 2], true);   //FA
                            SetOnlineSafe(chInf[baseIndex + 3], true); //runオペ
                            SetOnlineSafe(chInf[baseIndex + 4], true); //manオペ
                            SetOnlineSafe(chInf[baseIndex + 5], true); //minオペ
                            SetOnlineSafe(chInf[baseIndex + 6], true);  //IO
                            break;
                    }
                }
            }

            // マルチ入力対応
            // 入力タイプが変更された時に取捨選択を行いますが、マルチ入力では設定された入力タイプは無効になり、
            // 常時各入力の入力タイプが有効なので、入力タイプ接続時にセットされた場所に常時セットする様変更
            for (int i = 0; i < graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; i++)
            {
                //該当チデャネル外は無視
                switch (graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[i].ChanelSelected)
                {
                    // Only `ChanelSelected` values that are the first three offsets of a
                    // seven-slot block are refit below. Offsets 3 to 6 of the first two blocks are
                    // skipped here, and anything else, including 17 to 20 and values of 24 or
                    // more, falls to the default and is skipped too.
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        break;
                    // The 0-based channel passed on is the block number, the selection divided by
                    // 7. For example, a selection of 15 lies in block 2 (slots 14 to 20) and is
                    // handled as channel 2.
                    case 0:
                    case 1:
                    case 2:
                        UpdateHaniToChannelFollowInput(i, 0);
                        break;
                    case 7:
                    case 8:
                    case 9:
                        UpdateHaniToChannelFollowInput(i, 1);
                        break;
                    case 14:
                    case 15:
                    case 16:
                        UpdateHaniToChannelFollowInput(i, 2);
                        break;
                    case 21:
                    case 22:
                    case 23:
                        UpdateHaniToChannelFollowInput(i, 3);
                        break;
                    default:
                        break;
                }
            }

            // Refreshes the snapshot only after the axis update above has used the previous one.
            // Doing this earlier would hide every input change from
            // `UpdateHaniToChannelFollowInput`.
            for (int i = 0; i < 4; i++)
            {
                _task.Chart_Range_No[i] = _task.OCK.UDS.Sensor[i];
                _task.Chart_Range_Tani[i] = _task.OCK.UDS.IsCorFInput[i];
                _task.Chart_Range_DC[i] = _task.OCK.UDS.IsDCInput[i]; //入力変更通知が取れていなかった
                _task.Chart_DnShow[i] = _task.OCK.UDS.DnShow[i]; //DCが切り替わっている場合は含む
                _task.Chart_UpShow[i] = _task.OCK.UDS.UpShow[i]; //DCが切り替わっている場合は含む
            }

            // Saved after the axis update so that a device-type change is seen as a difference
            // during exactly one pass, which resets the axes once.
            _task.Chart_QTCType = _task.QTCType;
        }

        /// <summary>
        /// Calls `SetOnline` only when the slot's state differs from the requested one, so an
        /// unchanged state on every refresh makes no call.
        /// </summary>
        private void SetOnlineSafe(ChanelInfor ch, bool state)
        {
            if (ch.GetOnline() != state)
            {
                ch.SetOnline(state);
            }
        }

        // 入力に応じて表示可能温度範囲を変化させる。
        // 今回はSRは入力レンジ通りに表示させる仕様なのでその対応を行う。
        private void UpdateHaniToChannelFollowInput(int ChannelIndex, int CHNo)
        {
            // The branches are tested in order and the first match wins. `_QHM` channel 2 always
            // gets a fixed 0 to 100 axis, ahead of any change checks.
            if (_task.QTCType == QTC1Device._QHM && CHNo == 2) {
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = 100;
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = 0;
            }
            else if (_task.Chart_QTCType != _task.QTCType)
            {
                // The axis limits are derived as the raw show limit divided by 10 to the power of
                // `Digit`. For example, `UpShow` 13000 with `Digit` 1 gives a high axis of 1300.0,
                // and `DnShow` -2000 gives a low axis of -200.0.
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
            }
            else if (_task.Chart_Range_DC[CHNo] != _task.OCK.UDS.IsDCInput[CHNo])
            {
                // Any switch between DC and temperature input since the snapshot resets the axis
                // to the full show range.
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
            }
            //temperature
            else if (!_task.Chart_Range_DC[CHNo])
            {
                // Temperature input: a new sensor or a change of the C/F flag resets the axis to
                // the full range.
                if (_task.Chart_Range_No[CHNo] != _task.OCK.UDS.Sensor[CHNo] || _task.Chart_Range_Tani[CHNo] != _task.OCK.UDS.IsCorFInput[CHNo])
                {
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
                //スケール範囲が最大レンジより狭い場合は、スケール値に変化させる
                else
                {
                    // With no change, the axis is only pulled back inside the show range. For
                    // example, a high axis of 1500 with `UpShow` 13000 and `Digit` 1 becomes
                    // 1300.0, while an axis of 800 is left as set.
                    if (graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis > _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]))
                        graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    if (graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis < _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]))
                        graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
            }
            //DC
            else if (_task.Chart_Range_DC[CHNo])
            {
                // DC input: a change of sensor, `DnShow` or `UpShow` since the snapshot resets
                // both limits to the full show range.
                if (_task.Chart_Range_No[CHNo] != _task.OCK.UDS.Sensor[CHNo])
                {
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
                else if (_task.Chart_DnShow[CHNo] != _task.OCK.UDS.DnShow[CHNo])
                {
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
                else if (_task.Chart_UpShow[CHNo] != _task.OCK.UDS.UpShow[CHNo])
                {
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
                else
                {
                    //スケール範囲が最大レンジより狭い場合は、スケール値に変化させる
                    if (graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis > _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]))
                        graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].HighAxis = _task.OCK.UDS.UpShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                    // Same one-sided clamp for the low axis: a low axis below the scaled `DnShow`
                    // is raised to it, and a higher one is kept.
                    if (graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis < _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]))
                        graph1.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[ChannelIndex].LowAxis = _task.OCK.UDS.DnShow[CHNo] / Math.Pow(10, _task.OCK.UDS.Digit[CHNo]);
                }
            }
        }

        /// <summary>
        /// スタートメニューがクリックされた
        /// </summary>
        private void mnu_Start_Click(object sender, EventArgs e)
        {
            // Acts only when the chart is not already online. The two menu check marks are kept
            // opposite, one marking start and one marking stop.
            if (graph1.MyGraphSystemInfor.Online == false)
            {
                graph1.MyGraphSystemInfor.Online = true;
                mnu_Start.Checked = true;
                mnu_FileStop.Checked = false;
            }
        }

        /// <summary>
        /// ストップメニューがクリックされた
        /// </summary>
        private void mnu_FileStop_Click(object sender, EventArgs e)
        {
            // Acts only when the chart is online, and flips the check marks back so that exactly
            // one is checked.
            if (graph1.MyGraphSystemInfor.Online == true)
            {
                graph1.MyGraphSystemInfor.Online = false;
                mnu_Start.Checked = false;
                mnu_FileStop.Checked = true;
            }
        }

        /// <summary>
        /// Opens the settings dialog modelessly. When it is hidden and the task is online, the user
        /// must confirm the switch to offline first; answering No returns without showing it. The
        /// restore, `LoadProc` and `BringToFront` steps run on every click that gets past that
        /// check, including when the dialog is already open.
        /// </summary>
        private void sIFFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_task._SIFSettingDlg.Visible == false)
            {
                if (_task.OnlineStat == OnlineStatus._Online)
                {
                    string strMes = JALDETRO.Properties.Resources.msg185;
                    string strTitle = JALDETRO.Properties.Resources.msg000;

                    // Message and title text come from the resource strings.
                    DialogResult ret = MessageBox.Show(strMes, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ret == DialogResult.No)
                        return;

                    // Runs before `Show`, so the dialog is always opened with the task offline
                    // when it was online.
                    ChangeOnlineToOffline();
                }
                _task._SIFSettingDlg.Show(this);
            }
            // A minimised dialog is restored so that `BringToFront` makes it visible.
            if (_task._SIFSettingDlg.WindowState == FormWindowState.Minimized)
            {
                _task._SIFSettingDlg.WindowState = FormWindowState.Normal;
            }

            _task._SIFSettingDlg.LoadProc();
            _task._SIFSettingDlg.BringToFront();
        }

        private void softwareUpdateUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isQTC1Exist = false;
            // In online mode the port is closed both before and after the version check. The
            // update dialog therefore always starts with the port closed and ComPortOpen false.
            // The regular reading is stopped for the check and the dialog, which use the same port.
            if (_task.OnlineStat != OnlineStatus._Offline)
            {
                _task.ThreadRegularReadingEnd();
                if (_task.QTCCom != null)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
                // The device counts as present only when the version check returns `_OK`. Any
                // other result leaves `isQTC1Exist` false.
                if (_task.Sendcomm.QTC1VersionChk(1) == (ushort)TaskMgr.QTC1VersionCheck._OK)
                {
                    isQTC1Exist = true;
                }
                else
                {
                    isQTC1Exist = false;
                }
                if (_task.QTCCom != null)
                {
                    _task.QTCCom.PortClose();
                    _task.ComPortOpen = false;
                }
            }
            else
            {
                // When offline there is no port query. Presence is inferred from `RDFStat` being
                // `_QTCFile`.
                if (_task.RDFStat == ERDFs._QTCFile)
                {
                    isQTC1Exist = true;
                }
                else
                {
                    isQTC1Exist = false;
                }
            }
            // The dialog is shown modally and disposed right after it closes. The `DataUpdateDlg`
            // field keeps a reference to the disposed form.
            DataUpdateDlg = new DataUpdateForm(_task, _task.RD_VER_number_text, isQTC1Exist);
            DataUpdateDlg.ShowDialog(this);
            DataUpdateDlg.Dispose();
            // `OnlineStat` is read after the dialog closes, and reading restarts only when it is
            // `_Online`. Any other non-offline status stopped reading above but does not restart
            // it here.
            if (_task.OnlineStat == OnlineStatus._Online)
            {
                _task.ThreadRegularReadingStart();
            }
        }

        /// <summary>
        /// `isQTC1Exist` is true only when a QTC file is loaded and the task is offline. Online, it
        /// stays false.
        /// </summary>
        private void versionInformationVToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool isQTC1Exist = false;
            if ((_task.RDFStat == ERDFs._QTCFile) && (_task.OnlineStat == OnlineStatus._Offline))
            {
                isQTC1Exist = true;
            }
            else
            {
                isQTC1Exist = false;
            }
            // Modal, and disposed when closed, so each click creates a new form.
            formSubDisp_About f = new formSubDisp_About(_task.MonitorVer, _task.RD_VER_number_text, isQTC1Exist);

            f.ShowDialog(this);
            f.Dispose();
        }

        // メニュー「高速応答設定」選択時のイベント処理
        private void enabledToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // No-op when the flag is already set. Otherwise it sets the flag and keeps the two
            // check marks opposite.
            if (!_task.SynchronizationSetFlg)
            {
                _task.SynchronizationSetFlg = true;

                enabledSynSet.Checked = true;
                DisabledSynSet.Checked = false;
            }
        }

        // メニュー「高速応答設定」選択時のイベント処理
        private void DisabledSynSet_Click(object sender, System.EventArgs e)
        {
            // Mirror of the enable handler: it clears the flag only when it is set, and swaps the
            // check marks.
            if (_task.SynchronizationSetFlg)
            {
                _task.SynchronizationSetFlg = false;

                enabledSynSet.Checked = false;
                DisabledSynSet.Checked = true;
            }
        }

        // フォーカスが当たったツリーの変わったときにノードの色を元に戻す
        private void treeView1_Enter(object sender, EventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a `TreeView`.
            // Colours are reset across all root nodes, and only when a node is selected.
            TreeView t = (TreeView)sender;
            if (t.SelectedNode != null)
            {
                this.ResetNodeColors(t.Nodes);
            }
        }
    }
}
