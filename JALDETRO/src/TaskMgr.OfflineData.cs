/*
 * Resets a channel's settings to defaults for offline editing. GetDataOffline writes values into
 * DataScreenSetting at keys built by Common.GetDicKey(parameter, channel), and after each write it
 * passes the same key to CopyFromDataScreenSettingToDataRD. The values come from the Com_Skc
 * table, from fixed numbers, from the per-channel arrays UpRate, DnRate, IsDCInput and Sensor
 * under OCK.UDS, or from values already held in DataScreenSetting. Which keys change depends first
 * on QTCType, then on the list type, then on QTC42Ver, the channel's input kind, and keys such as
 * 43, 62, 70 and 171, which are read here but never reset. Each copy call comes after the
 * assignment to its key, so the call always receives the newly chosen value.
 */
using System;
using System.Collections.Generic;

namespace JALDETRO
{
    public partial class TaskMgr
    {

        /// <summary>
        /// オフライン状態で設定・監視を開く度にメモリー内(DataScreenSetting)のデーターを
        /// メモリ内に設定ファイル(DataRD)　にセーブするメソッド。
        /// このメソッド実行以外にオフラインで設定データーをメモリ内に設定ファイルにセーブ
        /// することはできない。セーブ済みの設定ファイルデータをメモリ内に保管されている
        /// ディフォールト値(Com_Skc)で上書きする
        /// </summary>
        public void GetDataOffline(EListType type, int nCHNo, ushort sznCom = 0)
        {
            // Clear the command list
            List<ComRWInf> list = new List<ComRWInf>();
            list.Clear();

            // The outer switch picks the device family first. _QAM and _QHM have their own
            // branches and every other QTCType falls to default, so the same list type can touch
            // very different keys. For example, _UpSclRD on _QAM only resets key 8, but on the
            // other devices it clamps key 9 and calls LimitWhenChangeUpScale.
            switch (QTCType)
            {
                // On _QAM only four list types do anything. The inner switch has no default, so
                // any other EListType leaves DataScreenSetting untouched for this device.
                case QTC1Device._QAM:
                    switch (type)
                    {
                        // _InputRD and _TaniCFRD share one body here. Keys 36 and 37 go back to
                        // their Com_Skc values, then keys 44 and 45 are set according to this
                        // channel's input kind.
                        case EListType._InputRD:
                        case EListType._TaniCFRD:
                            DataScreenSetting[Common.GetDicKey(36, nCHNo)] = Com_Skc[36];   // 単位変換値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(36, nCHNo));
                            DataScreenSetting[Common.GetDicKey(37, nCHNo)] = Com_Skc[37];   // 単位名称
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(37, nCHNo));

                            // nCHNo counts channels from 1 while the OCK.UDS arrays start at 0, so
                            // channel 1 reads entry 0 and channel 2 reads entry 1. nCHNo must
                            // therefore be at least 1 on every path that indexes with nCHNo - 1.
                            if (OCK.UDS.IsDCInput[nCHNo - 1])
                            {
                                //mV入力
                                DataScreenSetting[Common.GetDicKey(44, nCHNo)] = 10000;         // スケーリング上限(1)
                                // For DC input the two limits are fixed at 10000 and -2000,
                                // whatever UpRate and DnRate hold for the channel.
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                DataScreenSetting[Common.GetDicKey(45, nCHNo)] = -2000;         // スケーリング下下限(1)
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));
                            }
                            else
                            {
                                //熱電対、測温抵抗体入力
                                DataScreenSetting[Common.GetDicKey(44, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo - 1]; // スケーリング上限(1)
                                // For other inputs, keys 44 and 45 take the channel's UpRate and
                                // DnRate entries, narrowed to short by the cast. For nCHNo 2 they
                                // come from UpRate[1] and DnRate[1].
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                DataScreenSetting[Common.GetDicKey(45, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo - 1]; // スケーリング下下限(1)
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));
                            }
                            break;

                        // Both scale list types on _QAM reset only key 8 from Com_Skc. Unlike the
                        // default branch, they neither clamp key 9 nor call the limit helpers.
                        case EListType._UpSclRD:
                        case EListType._DnSclRD:
                            DataScreenSetting[Common.GetDicKey(8, nCHNo)] = Com_Skc[8];     // 小数点位置
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(8, nCHNo));
                            break;
                    }
                    break;

                // _QHM has an empty branch, so GetDataOffline changes nothing for that device,
                // whatever the list type or channel.
                case QTC1Device._QHM:
                    break;

                // Every other QTCType, including _QTCR, lands here. Inside, _QTCR and QTC42Ver
                // choose between several variants of the same key sets.
                default:
                    switch (type)
                    {
                        // _InputRD rebuilds most of a channel's input-related values in one pass:
                        // key 4, the scaling limits, the Com_Skc defaults, the error limits in
                        // keys 10/73 and 14/77, keys 21 to 24, key 49 and key 61.
                        case EListType._InputRD:
                            // 4.入力種類
                            DataScreenSetting[Common.GetDicKey(4, nCHNo)] = Com_Skc[4];
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCHNo));

                            // This inner switch tests QTCType again only to separate _QTCR from
                            // the remaining devices, since _QAM and _QHM never reach it. The steps
                            // after this switch run for all devices in this branch.
                            switch (QTCType)
                            {
                                case QTC1Device._QTCR:
                                    // _QTCR takes keys 44 and 45 straight from UpRate and DnRate,
                                    // without checking IsDCInput.
                                    DataScreenSetting[Common.GetDicKey(44, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo - 1];                     // 44.スケーリング上限値
                                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                    DataScreenSetting[Common.GetDicKey(45, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo - 1];                     // 45.スケーリング下限値
                                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));

                                    // Channels 1 and 3 also carry a second pair, keys 82 and 83,
                                    // filled from the next array entry. For nCHNo 1 the code reads
                                    // UpRate[1] and DnRate[1], the entries channel 2 uses for its
                                    // own keys 44 and 45. For nCHNo 3 it reads index 3. Other
                                    // channels leave keys 82 and 83 as they were.
                                    if (nCHNo == 1 || nCHNo == 3)
                                    {
                                        DataScreenSetting[Common.GetDicKey(82, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo];                 // 82. 1CH目スケーリング上限値
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                        DataScreenSetting[Common.GetDicKey(83, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo];                 // 83. 1CH目スケーリング下限値
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                    }
                                    break;

                                default:
                                    // Devices before V200 behave like _QTCR here. Both pairs come
                                    // from the rate arrays and IsDCInput is ignored.
                                    if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                    {
                                        DataScreenSetting[Common.GetDicKey(44, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo - 1];                     // 44.スケーリング上限値
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                        DataScreenSetting[Common.GetDicKey(45, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo - 1];                     // 45.スケーリング下限値
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));

                                        if (nCHNo == 1 || nCHNo == 3)
                                        {
                                            DataScreenSetting[Common.GetDicKey(82, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo];                 // 82. 1CH目スケーリング上限値
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                            DataScreenSetting[Common.GetDicKey(83, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo];                 // 83. 1CH目スケーリング下限値
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                        }
                                    }
                                    else
                                    {
                                        // From V200 on, the first pair depends on this channel's
                                        // IsDCInput entry. DC input gets the same fixed 10000 and
                                        // -2000 used on _QAM; other inputs get the rate entries.
                                        if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                                        {
                                            // mV入力
                                            DataScreenSetting[Common.GetDicKey(44, nCHNo)] = 10000;         // スケーリング上限(1)
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                            DataScreenSetting[Common.GetDicKey(45, nCHNo)] = -2000;         // スケーリング下下限(1)
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));
                                        }
                                        else
                                        {
                                            // 熱電対、測温抵抗体入力
                                            DataScreenSetting[Common.GetDicKey(44, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo - 1];             // スケーリング上限(1)
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                                            DataScreenSetting[Common.GetDicKey(45, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo - 1];             // スケーリング下下限(1)
                                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));
                                        }

                                        // The second pair for channels 1 and 3 tests
                                        // IsDCInput[nCHNo], the entry of the following channel, so
                                        // channel 1's keys 82/83 follow channel 2's input kind. If
                                        // entry 1 is true they become 10000 and -2000; otherwise
                                        // they take UpRate[1] and DnRate[1].
                                        if (nCHNo == 1 || nCHNo == 3)
                                        {
                                            if (OCK.UDS.IsDCInput[nCHNo] == true)
                                            {
                                                DataScreenSetting[Common.GetDicKey(82, nCHNo)] = 10000;          // スケーリング上限(2)
                                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                                DataScreenSetting[Common.GetDicKey(83, nCHNo)] = -2000;          // スケーリング下下限(2)
                                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                            }
                                            else
                                            {
                                                DataScreenSetting[Common.GetDicKey(82, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo];          // スケーリング上限(2)
                                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                                DataScreenSetting[Common.GetDicKey(83, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo];          // スケーリング下下限(2)
                                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                            }
                                        }
                                    }
                                    break;
                            }

                            // After the scaling limits, keys 9, 25 to 32, 34 to 37, 39, 40 and 97
                            // go back to their Com_Skc values. Each is copied right after its own
                            // assignment, in the same order for every device in this branch.
                            DataScreenSetting[Common.GetDicKey(9, nCHNo)] = Com_Skc[9];     // 測定小数点
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(9, nCHNo));
                            DataScreenSetting[Common.GetDicKey(25, nCHNo)] = Com_Skc[25];   // 上上限アラーム使用有無
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(25, nCHNo));
                            DataScreenSetting[Common.GetDicKey(26, nCHNo)] = Com_Skc[26];   // 上上限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(26, nCHNo));
                            DataScreenSetting[Common.GetDicKey(27, nCHNo)] = Com_Skc[27];   // 上下限アラーム使用有無
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(27, nCHNo));
                            DataScreenSetting[Common.GetDicKey(28, nCHNo)] = Com_Skc[28];   // 上下限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(28, nCHNo));
                            DataScreenSetting[Common.GetDicKey(29, nCHNo)] = Com_Skc[29];   // 下上限アラーム使用有無
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(29, nCHNo));
                            DataScreenSetting[Common.GetDicKey(30, nCHNo)] = Com_Skc[30];   // 下上限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(30, nCHNo));
                            DataScreenSetting[Common.GetDicKey(31, nCHNo)] = Com_Skc[31];   // 下下限アラーム使用有無
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(31, nCHNo));
                            DataScreenSetting[Common.GetDicKey(32, nCHNo)] = Com_Skc[32];   // 下下限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(32, nCHNo));
                            DataScreenSetting[Common.GetDicKey(34, nCHNo)] = Com_Skc[34];   // 偏差アラーム使用有無
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(34, nCHNo));
                            DataScreenSetting[Common.GetDicKey(35, nCHNo)] = Com_Skc[35];   // 偏差アラーム幅
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(35, nCHNo));
                            DataScreenSetting[Common.GetDicKey(36, nCHNo)] = Com_Skc[36];   // 単位変換値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(36, nCHNo));
                            DataScreenSetting[Common.GetDicKey(37, nCHNo)] = Com_Skc[37];   // 単位名称
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(37, nCHNo));
                            DataScreenSetting[Common.GetDicKey(39, nCHNo)] = Com_Skc[39];   // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(39, nCHNo));
                            DataScreenSetting[Common.GetDicKey(40, nCHNo)] = Com_Skc[40];   // 入力フィルタ
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(40, nCHNo));
                            DataScreenSetting[Common.GetDicKey(97, nCHNo)] = Com_Skc[97];   // 入力エラー設定
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(97, nCHNo));

                            // Keys 10 and 73 are both assigned in every branch below, and they are
                            // copied only once, after the whole choice. Any new branch must assign
                            // both keys before those two copy calls run.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 10000;     // 入力異常時上限
                                DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 10000;
                            }
                            else
                            {
                                // For DC input outside _QTCR the value is 250. The exception is
                                // V200 and later with a non-zero key 171, which gives 25. Key 171
                                // is read from DataScreenSetting as it stands; this method never
                                // resets it.
                                if (OCK.UDS.IsDCInput[nCHNo - 1])
                                {
                                    if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 250;   // 入力異常時上限 (-25.0 ～ 25.0 % --> 5 ～ 45 mA)
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 250;   // 入力異常時上限
                                    }
                                    else
                                    {
                                        if (DataScreenSetting[Common.GetDicKey(171, nCHNo)] == 0)
                                        {
                                            DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 250;   // 入力異常時上限
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 250;   // 入力異常時上限
                                        }
                                        else
                                        {
                                            DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 25;    // 入力異常時上限
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 25;    // 入力異常時上限
                                        }
                                    }
                                }
                                else
                                {
                                    // For non-DC input the value scales separately for each key.
                                    // The base is 18 when key 43 is 1, otherwise 10, and it is
                                    // multiplied by ten to the power GetDigit returns for that
                                    // key. If GetDigit(nCHNo, 10) returned 1, key 10 would become
                                    // 180 or 100. Keys 10 and 73 can end up different if GetDigit
                                    // gives them different digits.
                                    if (DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(18f * Math.Pow(10, GetDigit(nCHNo, 10)));    // 入力異常時上限
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(18f * Math.Pow(10, GetDigit(nCHNo, 73)));    // 入力異常時上限
                                    }
                                    else
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(10f * Math.Pow(10, GetDigit(nCHNo, 10))); // 入力異常時上限
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(10f * Math.Pow(10, GetDigit(nCHNo, 73))); // 入力異常時上限
                                    }
                                }
                            }
                            // Both copies sit after the branch, so each key is passed on once,
                            // whichever branch set it.
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(10, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(73, nCHNo));

                            // Keys 14, 77 and 21 to 24 always receive one shared value: 1000 on
                            // _QTCR, 10 for DC input, 18 when key 43 is 1, otherwise 10. Unlike
                            // keys 10 and 73, these skip GetDigit, and their DC case does not look
                            // at QTC42Ver or key 171.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 1000;     // 入力異常時下限
                                DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 1000;
                                DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 1000;     // 制御出力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 1000;     // 制御入力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 1000;     // 制御出力異常時PID出力下限
                                DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 1000;     // 制御入力異常時PID出力下限
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1])
                            {
                                DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 10;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 10;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 10;        // 制御出力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 10;        // 入力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 10;        // 制御出力異常時PID出力下限
                                DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 10;        // 入力異常時PID出力下限
                            }
                            else if (DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                            {
                                DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 18;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 18;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 18;        // 制御出力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 18;        // 入力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 18;        // 制御出力異常時PID出力下限
                                DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 18;        // 入力異常時PID出力下限
                            }
                            else
                            {
                                DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 10;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 10;        // 入力異常時下
                                DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 10;        // 制御出力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 10;        // 入力異常時PID出力上限
                                DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 10;        // 制御出力異常時PID出力下限
                                DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 10;        // 入力異常時PID出力下限
                            }
                            // The six copies follow the shared assignment, so each copy call
                            // receives the value just chosen for its key.
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(14, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(77, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(21, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(22, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(23, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(24, nCHNo));

                            // Key 49 follows the same branch order with its own values. It is 2000
                            // on _QTCR and 20 for DC input. For other inputs it is 36 or 20 times
                            // ten to the power GetDigit(nCHNo, 49), chosen by key 43 as above;
                            // with a digit of 1 that gives 360 or 200.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                DataScreenSetting[Common.GetDicKey(49, nCHNo)] = 2000;      // 制御出力上下限
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1])
                            {
                                DataScreenSetting[Common.GetDicKey(49, nCHNo)] = 20;        // 制御出力上下限
                            }
                            else if (DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                            {
                                DataScreenSetting[Common.GetDicKey(49, nCHNo)] = (short)(36f * Math.Pow(10, GetDigit(nCHNo, 49)));  // 制御出力上下限
                            }
                            else
                            {
                                DataScreenSetting[Common.GetDicKey(49, nCHNo)] = (short)(20f * Math.Pow(10, GetDigit(nCHNo, 49)));  // 制御出力上下限
                            }
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(49, nCHNo));

                            // Key 61 is reset last. It does not depend on the device or the input
                            // kind.
                            DataScreenSetting[Common.GetDicKey(61, nCHNo)] = Com_Skc[61];   // 内部スケール上限値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(61, nCHNo));

                            break;

                        // _UpSclRD does not write key 44; it reads key 44 as already stored and
                        // pulls key 9 down to it when key 9 is larger. For example, key 9 at 1200
                        // with key 44 at 1000 becomes 1000, while 800 stays 800.
                        case EListType._UpSclRD:
                            // 44.スケーリング上限値
                            if (DataScreenSetting[Common.GetDicKey(9, nCHNo)] > DataScreenSetting[Common.GetDicKey(44, nCHNo)])
                            {
                                DataScreenSetting[Common.GetDicKey(9, nCHNo)] = DataScreenSetting[Common.GetDicKey(44, nCHNo)];            // 表示下限値
                            }
                            // Key 9 is copied whether or not it was clamped.
                            // LimitWhenChangeUpScale runs only after that, so it sees key 9
                            // already within the upper limit.
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(9, nCHNo));

                            LimitWhenChangeUpScale(nCHNo);
                            break;

                        // _DnSclRD mirrors this for the lower limit. Key 9 is raised to key 45
                        // when it is smaller, so -500 with key 45 at -200 becomes -200.
                        // LimitWhenChangeDownScale then runs for the channel.
                        case EListType._DnSclRD:
                            // 45.スケーリング下限値
                            if (DataScreenSetting[Common.GetDicKey(9, nCHNo)] < DataScreenSetting[Common.GetDicKey(45, nCHNo)])
                            {
                                DataScreenSetting[Common.GetDicKey(9, nCHNo)] = DataScreenSetting[Common.GetDicKey(45, nCHNo)];            // 表示下限値
                            }
                            LimitWhenChangeDownScale(nCHNo);
                            break;

                        // _TaniCFRD resets keys 44 and 45 from the rate arrays without checking
                        // IsDCInput. This applies to every device in this branch, including _QTCR.
                        case EListType._TaniCFRD:
                            // 44. スケーリング上限値
                            DataScreenSetting[Common.GetDicKey(44, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo - 1];
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(44, nCHNo));
                            DataScreenSetting[Common.GetDicKey(45, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo - 1];
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(45, nCHNo));

                            // On channels 1 and 3 of a non-_QTCR device, this list type only
                            // refreshes the second pair, keys 82/83, and skips every other
                            // default. All other channels, and every channel on _QTCR, take the
                            // else block, which resets the alarms, the error limits and the output
                            // limits.
                            if ((nCHNo == 1 || nCHNo == 3) && QTCType != QTC1Device._QTCR)
                            {
                                // Before V200 the second pair comes from the next channel's rate
                                // entries. From V200 on, the next channel's IsDCInput entry
                                // chooses between the fixed 10000/-2000 pair and those rate
                                // entries, as in _InputRD.
                                if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                {
                                    DataScreenSetting[Common.GetDicKey(82, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo];
                                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                    DataScreenSetting[Common.GetDicKey(83, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo];
                                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                }
                                else
                                {
                                    if (OCK.UDS.IsDCInput[nCHNo] == true)
                                    {
                                        // mV入力
                                        DataScreenSetting[Common.GetDicKey(82, nCHNo)] = 10000;     // スケーリング上限(2)
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                        DataScreenSetting[Common.GetDicKey(83, nCHNo)] = -2000;     // スケーリング下下限(2)
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                    }
                                    else
                                    {
                                        // 熱電対、測温抵抗体入力
                                        DataScreenSetting[Common.GetDicKey(82, nCHNo)] = (short)OCK.UDS.UpRate[nCHNo];         // スケーリング上限(2)
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(82, nCHNo));
                                        DataScreenSetting[Common.GetDicKey(83, nCHNo)] = (short)OCK.UDS.DnRate[nCHNo];         // スケーリング下下限(2)
                                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(83, nCHNo));
                                    }
                                }
                            }
                            else
                            {
                                // This block resets the same Com_Skc keys as _InputRD, with key 61
                                // moved forward and key 73 added. Key 4 is not reset here.
                                DataScreenSetting[Common.GetDicKey(9, nCHNo)] = Com_Skc[9];     // 測定小数点
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(9, nCHNo));
                                DataScreenSetting[Common.GetDicKey(25, nCHNo)] = Com_Skc[25];   // 上上限アラーム使用有無
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(25, nCHNo));
                                DataScreenSetting[Common.GetDicKey(26, nCHNo)] = Com_Skc[26];   // 上上限アラーム設定値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(26, nCHNo));
                                DataScreenSetting[Common.GetDicKey(27, nCHNo)] = Com_Skc[27];   // 上下限アラーム使用有無
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(27, nCHNo));
                                DataScreenSetting[Common.GetDicKey(28, nCHNo)] = Com_Skc[28];   // 上下限アラーム設定値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(28, nCHNo));
                                DataScreenSetting[Common.GetDicKey(29, nCHNo)] = Com_Skc[29];   // 下上限アラーム使用有無
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(29, nCHNo));
                                DataScreenSetting[Common.GetDicKey(30, nCHNo)] = Com_Skc[30];   // 下上限アラーム設定値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(30, nCHNo));
                                DataScreenSetting[Common.GetDicKey(31, nCHNo)] = Com_Skc[31];   // 下下限アラーム使用有無
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(31, nCHNo));
                                DataScreenSetting[Common.GetDicKey(32, nCHNo)] = Com_Skc[32];   // 下下限アラーム設定値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(32, nCHNo));
                                DataScreenSetting[Common.GetDicKey(34, nCHNo)] = Com_Skc[34];   // 偏差アラーム使用有無
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(34, nCHNo));
                                DataScreenSetting[Common.GetDicKey(35, nCHNo)] = Com_Skc[35];   // 偏差アラーム設定値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(35, nCHNo));
                                DataScreenSetting[Common.GetDicKey(36, nCHNo)] = Com_Skc[36];   // 単位変換値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(36, nCHNo));
                                DataScreenSetting[Common.GetDicKey(37, nCHNo)] = Com_Skc[37];   // 単位名称　　
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(37, nCHNo));
                                DataScreenSetting[Common.GetDicKey(39, nCHNo)] = Com_Skc[39];   // 入力シフト
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(39, nCHNo));
                                DataScreenSetting[Common.GetDicKey(40, nCHNo)] = Com_Skc[40];   // 入力フィルタ
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(40, nCHNo));
                                DataScreenSetting[Common.GetDicKey(61, nCHNo)] = Com_Skc[61];   // 内部スケール上限値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(61, nCHNo));
                                // Key 73 takes Com_Skc[73] and is copied here. The block below
                                // assigns key 73 again in every branch and copies it a second
                                // time, so the value left in DataScreenSetting is the one chosen
                                // below.
                                DataScreenSetting[Common.GetDicKey(73, nCHNo)] = Com_Skc[73];   // パルス入力エラー設定
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(73, nCHNo));
                                DataScreenSetting[Common.GetDicKey(97, nCHNo)] = Com_Skc[97];   // 入力エラー設定
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(97, nCHNo));
                                // For _QTCR and for DC input, keys 10 and 73 are chosen exactly as
                                // in _InputRD, including the key 171 test from V200 on.
                                if (QTCType == QTC1Device._QTCR)
                                {
                                    DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 10000; // 10. 入力異常時上限
                                    DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 10000;
                                }
                                else if (OCK.UDS.IsDCInput[nCHNo - 1])
                                {
                                    if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 250;           // 入力異常時上限 (-25.0 ～ 25.0 % --> 5 ～ 45 mA)
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 250;           // 入力異常時上限
                                    }
                                    else
                                    {
                                        if (DataScreenSetting[Common.GetDicKey(171, nCHNo)] == 0)
                                        {
                                            DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 250;       // 入力異常時上限
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 250;       // 入力異常時上限
                                        }
                                        else
                                        {
                                            DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 25;        // 入力異常時上限
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 25;        // 入力異常時上限
                                        }
                                    }
                                }
                                else
                                {
                                    // For non-DC input the factor 18 needs two conditions:
                                    // OCK.UDS.Sensor for the channel is at most 11, and key 43 is
                                    // 1. A Sensor value of 12 with key 43 at 1 therefore falls to
                                    // the factor 10, which _InputRD would not do.
                                    if (OCK.UDS.Sensor[nCHNo - 1] <= 11 && DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(18f * Math.Pow(10, GetDigit(nCHNo, 10))); // 入力異常時上限
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(18f * Math.Pow(10, GetDigit(nCHNo, 73))); // 入力異常時上限
                                    }
                                    else
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(10f * Math.Pow(10, GetDigit(nCHNo, 10))); // 入力異常時上限
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(10f * Math.Pow(10, GetDigit(nCHNo, 73))); // 入力異常時上限
                                    }
                                }
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(10, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(73, nCHNo));

                                // Keys 14, 77 and 21 to 24 get the same three-way choice as in
                                // _InputRD, with the extra Sensor test on the branch that gives
                                // 18.
                                if (QTCType == QTC1Device._QTCR)
                                {
                                    DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 1000;     // 14. 入力異常時下限
                                    DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 1000;
                                    DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 1000;     // 制御出力異常時PID出力上限
                                    DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 1000;     // 制御入力異常時PID出力上限
                                    DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 1000;     // 制御出力異常時PID出力下限
                                    DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 1000;     // 制御入力異常時PID出力下限
                                }
                                else if (OCK.UDS.IsDCInput[nCHNo - 1])
                                {
                                    DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 10;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 10;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 10;        // 制御出力異常時PID出力上限
                                    DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 10;        // 制御入力異常時PID出力値上限
                                    DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 10;        // 制御出力異常時PID出力下限
                                    DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 10;        // 制御入力異常時PID出力下限
                                }
                                else if (OCK.UDS.Sensor[nCHNo - 1] <= 11 && DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                                {
                                    DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 18;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 18;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 18;        // 制御出力異常時PID出力上限
                                    DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 18;        // 制御入力異常時PID出力値上限
                                    DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 18;        // 制御出力異常時PID出力下限
                                    DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 18;        // 制御入力異常時PID出力下限
                                }
                                else
                                {
                                    DataScreenSetting[Common.GetDicKey(14, nCHNo)] = 10;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(77, nCHNo)] = 10;        // 入力異常時下
                                    DataScreenSetting[Common.GetDicKey(21, nCHNo)] = 10;        // 制御出力異常時PID出力上限
                                    DataScreenSetting[Common.GetDicKey(22, nCHNo)] = 10;        // 制御入力異常時PID出力値上限
                                    DataScreenSetting[Common.GetDicKey(23, nCHNo)] = 10;        // 制御出力異常時PID出力下限
                                    DataScreenSetting[Common.GetDicKey(24, nCHNo)] = 10;        // 制御入力異常時PID出力下限
                                }
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(14, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(77, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(21, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(22, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(23, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(24, nCHNo));

                                // Key 49 follows the same pattern: the factor 36 needs both Sensor
                                // at most 11 and key 43 equal to 1. Any other non-DC input gets 20
                                // times the GetDigit power.
                                if (QTCType == QTC1Device._QTCR)
                                {
                                    DataScreenSetting[Common.GetDicKey(49, nCHNo)] = 2000;      // 49. 制御出力上下限
                                }
                                else if (OCK.UDS.IsDCInput[nCHNo - 1])
                                {
                                    DataScreenSetting[Common.GetDicKey(49, nCHNo)] = 20;        // 制御出力上下限
                                }
                                else if (OCK.UDS.Sensor[nCHNo - 1] <= 11 && DataScreenSetting[Common.GetDicKey(43, nCHNo)] == 1)
                                {
                                    DataScreenSetting[Common.GetDicKey(49, nCHNo)] = (short)(36f * Math.Pow(10, GetDigit(nCHNo, 49)));  // 制御出力上下限
                                }
                                else
                                {
                                    DataScreenSetting[Common.GetDicKey(49, nCHNo)] = (short)(20f * Math.Pow(10, GetDigit(nCHNo, 49)));  // 制御出力上下限
                                }
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(49, nCHNo));
                            }
                            break;

                        // Each alarm list type resets only its own pair of keys from Com_Skc:
                        // _Alm1RD 25/26, _Alm2RD 27/28, _Alm3RD 29/30 and _Alm4RD 31/32. Both
                        // values of a pair are assigned before either copy call runs.
                        case EListType._Alm1RD:
                            DataScreenSetting[Common.GetDicKey(25, nCHNo)] = Com_Skc[25];   // 上上限アラーム使用有無
                            DataScreenSetting[Common.GetDicKey(26, nCHNo)] = Com_Skc[26];   // 上上限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(25, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(26, nCHNo));
                            break;

                        case EListType._Alm2RD:
                            DataScreenSetting[Common.GetDicKey(27, nCHNo)] = Com_Skc[27];   // 上下限アラーム使用有無
                            DataScreenSetting[Common.GetDicKey(28, nCHNo)] = Com_Skc[28];   // 上下限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(27, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(28, nCHNo));
                            break;

                        case EListType._Alm3RD:
                            DataScreenSetting[Common.GetDicKey(29, nCHNo)] = Com_Skc[29];   // 下上下限アラーム使用有無
                            DataScreenSetting[Common.GetDicKey(30, nCHNo)] = Com_Skc[30];   // 下上限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(29, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(30, nCHNo));
                            break;

                        case EListType._Alm4RD:
                            DataScreenSetting[Common.GetDicKey(31, nCHNo)] = Com_Skc[31];   // 下下限アラーム使用有無
                            DataScreenSetting[Common.GetDicKey(32, nCHNo)] = Com_Skc[32];   // 下下限アラーム設定値
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(31, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(32, nCHNo));
                            break;

                        // _SeigyoDousa resets keys 63 to 66 and key 4 from Com_Skc. Key 62 is only
                        // read: when it holds 4, key 12 is forced to 0 and copied, and for any
                        // other value key 12 keeps what it had.
                        case EListType._SeigyoDousa:
                            DataScreenSetting[Common.GetDicKey(63, nCHNo)] = Com_Skc[63];   // 再設定モード
                            DataScreenSetting[Common.GetDicKey(64, nCHNo)] = Com_Skc[64];   // スタート/リセット
                            DataScreenSetting[Common.GetDicKey(65, nCHNo)] = Com_Skc[65];   // AT
                            DataScreenSetting[Common.GetDicKey(66, nCHNo)] = Com_Skc[66];   // ATバイアス
                            
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(63, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(64, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(65, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(66, nCHNo));
                            
                            DataScreenSetting[Common.GetDicKey(4, nCHNo)] = Com_Skc[4];   // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCHNo));

                            if (DataScreenSetting[Common.GetDicKey(62, nCHNo)] == 4)// OFF PID設定
                            {
                                DataScreenSetting[Common.GetDicKey(12, nCHNo)] = 0; // PID出力値
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(12, nCHNo));
                            }
                            break;

                        // _EventInType, _InputFunc and _OutFunc each reset only key 4 of the given
                        // channel from Com_Skc.
                        case EListType._EventInType:
                            DataScreenSetting[Common.GetDicKey(4, nCHNo)] = Com_Skc[4];     // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCHNo));
                            break;

                        case EListType._InputFunc:
                            DataScreenSetting[Common.GetDicKey(4, nCHNo)] = Com_Skc[4];     // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCHNo));
                            break;

                        case EListType._OutFunc:
                            DataScreenSetting[Common.GetDicKey(4, nCHNo)] = Com_Skc[4];     // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCHNo));

                            break;

                        // _Expansion accepts channel 0 and treats it as channel 1, so the reset
                        // lands on key 4 of channel 1. Any other value is used as given, after
                        // narrowing to short.
                        case EListType._Expansion:
                            //入力シフト
                            short nCh;
                            if (nCHNo == 0)
                            {
                                nCh = 1;
                            }
                            else
                            {
                                nCh = (short)nCHNo;
                            }

                            DataScreenSetting[Common.GetDicKey(4, nCh)] = Com_Skc[4];     // 入力シフト
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(4, nCh));

                            break;

                        // _IDTen rescales keys 11 and 12, plus 74 and 75 on channels 1 and 3, by a
                        // factor of ten. Key 70 gives the direction and is never changed here: 0
                        // divides, any other value multiplies.
                        case EListType._IDTen:
                            if (DataScreenSetting[Common.GetDicKey(70, nCHNo)] == 0)
                            {
                                
                                // This is integer division, which truncates toward zero. For
                                // example, 125 becomes 12, -15 becomes -1, and any value from -9
                                // to 9 becomes 0.
                                DataScreenSetting[Common.GetDicKey(11, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(11, nCHNo)] / 10);     // 表示下限値
                                DataScreenSetting[Common.GetDicKey(12, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(12, nCHNo)] / 10);     // 表示上限値

                                if (nCHNo == 1 || nCHNo == 3)
                                {
                                    DataScreenSetting[Common.GetDicKey(74, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(74, nCHNo)] / 10);     // 表示下限値
                                    DataScreenSetting[Common.GetDicKey(75, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(75, nCHNo)] / 10);     // 表示上限値
                                }
                            }
                            else
                            {
                                // Multiplying by 10 happens in int, and the result is limited to
                                // 20000 before it is cast to short, so a large value does not wrap.
                                DataScreenSetting[Common.GetDicKey(11, nCHNo)] = (short)Math.Min(DataScreenSetting[Common.GetDicKey(11, nCHNo)] * 10, 20000);     // 表示下限値
                                // Key 12 follows the same rule as key 11: 1999 becomes 19990, and
                                // 2001 gives 20010, which is cut to 20000.
                                DataScreenSetting[Common.GetDicKey(12, nCHNo)] = (short)Math.Min(DataScreenSetting[Common.GetDicKey(12, nCHNo)] * 10, 20000);     // 表示上限値

                                if (nCHNo == 1 || nCHNo == 3)
                                {
                                    DataScreenSetting[Common.GetDicKey(74, nCHNo)] = (short)Math.Min(DataScreenSetting[Common.GetDicKey(74, nCHNo)] * 10, 20000);     // 表示下限値
                                    DataScreenSetting[Common.GetDicKey(75, nCHNo)] = (short)Math.Min(DataScreenSetting[Common.GetDicKey(75, nCHNo)] * 10, 20000);     // 表示上限値
                                }
                            }
                            // The copies run after either rescale, so each copy call receives the
                            // scaled value. Keys 74 and 75 are copied only for channels 1 and 3,
                            // the only channels whose values were changed.
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(11, nCHNo));
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(12, nCHNo));
                            if (nCHNo == 1 || nCHNo == 3)
                            {
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(74, nCHNo));
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(75, nCHNo));
                            }

                            // After rescaling, a zero in key 11 is raised to 1 when key 62 is 2,
                            // then copied again. For example, key 11 at 5 divides to 0 and ends as
                            // 1 in that mode, but stays 0 under any other key-62 value. Keys 12
                            // and 75 get no such floor.
                            if (DataScreenSetting[Common.GetDicKey(11, nCHNo)] == 0 && DataScreenSetting[Common.GetDicKey(62, nCHNo)] == 2)
                            {
                                DataScreenSetting[Common.GetDicKey(11, nCHNo)] = 1;
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(11, nCHNo));
                            }
                            // Key 74 gets the same floor on channels 1 and 3. The channel test is
                            // evaluated first, so other channels never read key 74 here.
                            if ((nCHNo == 1 || nCHNo == 3) && DataScreenSetting[Common.GetDicKey(74, nCHNo)] == 0 && DataScreenSetting[Common.GetDicKey(62, nCHNo)] == 2)
                            {
                                DataScreenSetting[Common.GetDicKey(74, nCHNo)] = 1;
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(74, nCHNo));
                            }
                            break;

                        // _PPbTen acts only when the device is not _QTCR, the version is not
                        // before V200, and the channel's input is DC; otherwise nothing changes.
                        // IsDCInput is tested last, so on _QTCR the array is never read. Key 171
                        // then sets the direction: 1 divides keys 10 and 73 by ten, and any other
                        // value clamps them to 1000 and multiplies by ten.
                        case EListType._PPbTen:
                            if (QTCType != QTC1Device._QTCR && QTC42Ver != QTC1DeviceVer._QTC42_BeforeV200 && (OCK.UDS.IsDCInput[nCHNo - 1] == true))
                            {
                                if (DataScreenSetting[Common.GetDicKey(171, nCHNo)] == 1)
                                {
                                    // Key 10 is divided for every channel and may end at 0. Key 73
                                    // is handled only on channels 1 and 3, and only when it is
                                    // non-zero. So a zero key 73 stays zero, while a value of 5
                                    // divides to 0 and is then set to 1.
                                    DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(10, nCHNo)] / 10);
                                    if ((nCHNo == 1 || nCHNo == 3) && DataScreenSetting[Common.GetDicKey(73, nCHNo)] != 0)
                                    {
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(73, nCHNo)] / 10);
                                        if (DataScreenSetting[Common.GetDicKey(73, nCHNo)] == 0)
                                        {
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 1; //最小値は0.1に設定。 
                                        }
                                    }
                                }
                                else
                                {
                                    // Clamping before multiplying keeps the product at 10000 or
                                    // less. For example, 1500 is cut to 1000 and becomes 10000,
                                    // while 250 becomes 2500.
                                    if (DataScreenSetting[Common.GetDicKey(10, nCHNo)] > 1000)        // 入力異常時上限 :V205="50", V200="1000", V201～="1000"
                                    {
                                        DataScreenSetting[Common.GetDicKey(10, nCHNo)] = 1000;
                                    }
                                    DataScreenSetting[Common.GetDicKey(10, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(10, nCHNo)] * 10);
                                    if (nCHNo == 1 || nCHNo == 3)
                                    {
                                        // On channels 1 and 3, key 73 gets the same clamp and
                                        // multiply. There is no non-zero test on this side, so a 0
                                        // simply stays 0 through the arithmetic.
                                        if (DataScreenSetting[Common.GetDicKey(73, nCHNo)] > 1000)
                                        {
                                            DataScreenSetting[Common.GetDicKey(73, nCHNo)] = 1000;
                                        }
                                        DataScreenSetting[Common.GetDicKey(73, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey(73, nCHNo)] * 10);
                                    }
                                }
                                // Key 10 is copied for every channel that reached this block, and
                                // key 73 only for channels 1 and 3. These match the keys that were
                                // rescaled.
                                CopyFromDataScreenSettingToDataRD(Common.GetDicKey(10, nCHNo));
                                if (nCHNo == 1 || nCHNo == 3)
                                {
                                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey(73, nCHNo));
                                }
                            }
                            break;
                    }
                    break;
            }
        }
    }
}
