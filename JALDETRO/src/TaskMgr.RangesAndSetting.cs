namespace JALDETRO
{
    ﻿
    #region Using define declaration

    using System;
    using System.Windows.Forms;
    using TenKeyLibrary;
    using TenKeyLibrary.TenKey;
    #endregion

    /// <summary>
    /// Task管理クラス
    /// </summary>
    public partial class TaskMgr
    {
       /// <summary>
       /// パラメータ設定レンジ
       /// </summary>
       /// <param name="nEqNo">機器№（１～１６）</param>
       /// <param name="nCHNo">CH№</param>
       /// <param name="nCom">Com番号</param>
       /// <returns>最大値(Upper)/Digit/最小値(Lower)</returns>
        public RANGE MakeRange(int nEqNo, int nCHNo, ushort nCom)
                {
            RANGE myRange = new RANGE();
            float fMaxValue = 0;
            float fMinValue = 0;

            long SetKind = RollRight(Com_Sbt[nCom] & 0x00F8, 3);


            switch (SetKind)
            {
                case 0:
                    {
                        fMaxValue = (float)Com_Max[nCom];
                        fMinValue = (float)Com_Min[nCom];

                        break;
                    }

                case 1:     // 制御モード（制御偏差表示あり）
                    {
                        // QAM34はPV-SVに変更
                        if (QTCType == QTC1Device._QAM)
                        {
                            if (DataRD[Common.GetDicKey((ushort)82, nCHNo)] > DataRD[Common.GetDicKey((ushort)83, nCHNo)])
                            {
                                fMaxValue = (float)DataRD[Common.GetDicKey((ushort)82, nCHNo)];
                                fMinValue = (float)DataRD[Common.GetDicKey((ushort)83, nCHNo)];
                            }
                            else
                            {
                                fMinValue = (float)DataRD[Common.GetDicKey((ushort)82, nCHNo)];
                                fMaxValue = (float)DataRD[Common.GetDicKey((ushort)83, nCHNo)];
                            }
                        }
                        else
                        {
                            fMaxValue = (float)Com_Max[nCom];
                            fMinValue = (float)Com_Min[nCom];
                        }
                        break;
                    }

                case 2:     // ＭＶ（制御偏差表示あり）
                    {
                        fMaxValue = DataRD[Common.GetDicKey((ushort)44, nCHNo)];
                        fMinValue = DataRD[Common.GetDicKey((ushort)45, nCHNo)];
                        break;
                    }

                case 3:
                    {
                        // QTCではPV Rangeを無条件に設定
                        if (QTCType == QTC1Device._QTCR)
                        {
                            fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                            fMinValue = 1;
                            break;
                        }

                        if (OCK.UDS.IsDCInput[nCHNo - 1])
                        {
                            fMaxValue = 10000;
                            if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                            {
                                fMinValue = 10;
                            }
                            else
                            {
                                //V200以降
                                if (DataRD[Common.GetDicKey((ushort)171, nCHNo)] == 1)
                                {
                                    fMinValue = 1;
                                }
                                else
                                {
                                    fMinValue = 10;
                                }
                            }
                        }
                        else
                        {
                            // V200 パルス、電圧温度センサではPV Rangeを0～10000に設定
                            if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                            {
                                fMaxValue = 10000;
                                if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                {
                                    fMinValue = 10;
                                }
                                else
                                {
                                    //V200以降
                                    if (DataRD[Common.GetDicKey((ushort)171, nCHNo)] == 1)
                                    {
                                        fMinValue = 1;
                                    }
                                    else
                                    {
                                        fMinValue = 10;
                                    }
                                }
                            }
                            else
                            {
                                fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                                fMinValue = 1;
                            }
                        }
                        break;
                    }

                case 4:
                    {
                        // リモートSV 上限設定値
                        if (DataRD[Common.GetDicKey((ushort)70, nCHNo)] == 0)
                        {
                            fMaxValue = 3600;
                        }
                        else
                        {
                            fMaxValue = 20000;
                        }

                        // 制御モードがポジション比例制御( ポジション伝送)のとき
                        if (DataRD[Common.GetDicKey((ushort)62, nCHNo)] == 2)
                        {
                            fMinValue = 1;
                        }
                        else
                        {
                            fMinValue = 0;
                        }
                        break;
                    }

                case 5:
                    {
                        // リモートSV 下限設定値
                        if (DataRD[Common.GetDicKey((ushort)70, nCHNo)] == 0)
                        {
                            fMaxValue = 3600;
                        }
                        else
                        {
                            fMaxValue = 20000;
                        }

                        fMinValue = 0;
                        break;
                    }

                case 6:
                    {
                        if (OCK.UDS.IsDCInput[nCHNo - 1] || QTCType == QTC1Device._QTCR)
                        {
                            fMaxValue = 10000;
                        }
                        else
                        {
                            // V200 パルスではPV Rangeを0～10000に設定
                            if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                            {
                                fMaxValue = 10000;
                            }
                            else
                            {
                                // CPTC2(UTAGE)で小数点位置の扱いが変更
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 10000;
                                }
                                else
                                {
                                    fMaxValue = 18000;
                                }
                            }
                        }

                        fMinValue = 1;
                        break;
                    }

                case 7:
                    {
                        // HIS ALM上限
                        if (OutPutTypeFlag[nCHNo - 1] == 05 ||
                            OutPutTypeFlag[nCHNo - 1] == 04 ||
                            OutPutTypeFlag[nCHNo - 1] == 6 ||
                            OutPutTypeFlag[nCHNo - 1] == 7 ||
                            OutPutTypeFlag[nCHNo - 1] == 8 ||
                            OutPutTypeFlag[nCHNo - 1] == 9)   //３点式かつPV-ALM伝送時
                        {
                            fMaxValue = 1050;
                        }
                        else
                        {
                            fMaxValue = 1000;
                        }

                        fMinValue = DataRD[Common.GetDicKey((ushort)16, nCHNo)];
                        break;
                    }

                case 8:
                    {
                        fMaxValue = DataRD[Common.GetDicKey((ushort)15, nCHNo)];

                        if (OutPutTypeFlag[nCHNo - 1] == 05 ||
                            OutPutTypeFlag[nCHNo - 1] == 04 ||
                            OutPutTypeFlag[nCHNo - 1] == 6 ||
                            OutPutTypeFlag[nCHNo - 1] == 7 ||
                            OutPutTypeFlag[nCHNo - 1] == 8 ||
                            OutPutTypeFlag[nCHNo - 1] == 9)    //３点式かつPV-ALM伝送時
                        {
                            fMinValue = -50;
                        }
                        else
                        {
                            fMinValue = 0;
                        }
                        break;
                    }

                case 9:
                    {
                        if (OCK.UDS.IsDCInput[nCHNo - 1] || QTCType == QTC1Device._QTCR)
                        {
                            fMaxValue = 10000;
                        }
                        else
                        {
                            // V200 パルスではPV Rangeを0～10000に設定
                            if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                            {
                                fMaxValue = 10000;
                            }
                            else
                            {
                                // CPTC2(UTAGE)で小数点位置の扱いが変更
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 10000;
                                }
                                else
                                {
                                    fMaxValue = 18000;
                                }
                            }
                        }

                        fMinValue = 0;
                        break;
                    }

                case 10:
                    // イベント入力状態
                    return this.GetEVTRange(nEqNo, nCHNo, DataRD[Common.GetDicKey((ushort)17, nCHNo)]);
                case 11:
                    // ランレディ入力状態
                    return this.GetEVTRange(nEqNo, nCHNo, DataRD[Common.GetDicKey((ushort)18, nCHNo)]);
                case 12:
                    // オートチューニング
                    return this.GetEVTRange(nEqNo, nCHNo, DataRD[Common.GetDicKey((ushort)19, nCHNo)]);
                case 13:
                    // ラッチ解除入力
                    return this.GetEVTRange(nEqNo, nCHNo, DataRD[Common.GetDicKey((ushort)20, nCHNo)]);

                // 加熱ヒータ断線
                case 14:
                    if ((this.HeaterTypeFlag == 2) || (this.HeaterTypeFlag == 4))
                    {
                        fMaxValue = 1000;
                    }
                    else
                    {
                        fMaxValue = 200;
                    }

                    fMinValue = 0;
                    break;

                // PID差
                case 15:
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = 15000;
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMaxValue = 1500;
                    }
                    else
                    {
                        switch (OCK.UDS.Sensor[nCHNo - 1])
                        {
                            case 12:
                            case 13:
                            case 14:
                                fMaxValue = 1500;
                                break;
                            case 1:
                            case 7:
                            case 11:
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 1500;
                                }
                                else
                                {
                                    fMaxValue = 2700;
                                }
                                break;
                            case 8:
                            case 9:
                            case 10:
                            default:
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 150;
                                }
                                else
                                {
                                    fMaxValue = 270;
                                }
                                break;
                        }
                    }

                    fMinValue = 0;
                    break;

                case 16:    // 出力リミッター上限
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = 10000;
                        fMinValue = -10000;
                        break;
                    }

                    if (QTCType == QTC1Device._QHM)
                    {
                        fMaxValue = 1000;
                        fMinValue = -1000;
                        break;
                    }

                    if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMaxValue = 1000;
                        fMinValue = -1000;
                    }
                    else
                    {
                        if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                        {
                            fMaxValue = 1000;
                            fMinValue = -1000;
                        }
                        else
                        {
                            if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                            {
                                fMaxValue = 1000;
                                fMinValue = -1000;
                            }
                            else
                            {
                                fMaxValue = 1800;
                                fMinValue = -1800;
                            }
                        }
                    }
                    break;

                case 19:    // 出力最大変化率(上昇
                    fMaxValue = OCK.UDS.UpRate[nCHNo - 1];
                    fMinValue = DataRD[Common.GetDicKey((ushort)45, nCHNo)];
                    break;

                case 20:    // 出力最大変化率(下降)
                    fMaxValue = DataRD[Common.GetDicKey((ushort)44, nCHNo)];
                    fMinValue = OCK.UDS.DnRate[nCHNo - 1];
                    break;

                case 21:
                    // バーンアウトレベル
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = 10000;
                    }
                    else
                    {
                        if (OCK.UDS.IsDCInput[nCHNo - 1])
                        {
                            fMaxValue = 50;
                        }
                        else
                        {
                            switch (OCK.UDS.Sensor[nCHNo - 1])
                            {
                                case 1:
                                case 7:
                                case 11:
                                    if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                    {
                                        fMaxValue = 500;
                                    }
                                    else
                                    {
                                        fMaxValue = 900;
                                    }
                                    break;
                                default:
                                    if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                    {
                                        fMaxValue = 50;
                                    }
                                    else
                                    {
                                        fMaxValue = 90;
                                    }
                                    break;
                            }
                        }
                    }

                    fMinValue = 0;
                    break;

                case 22:    // バーンアウト上限
                    if (OCK.UDS.IsDCInput[nCHNo - 1] || QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = 10000;
                    }
                    else if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                    {
                        fMaxValue = 10000;
                    }
                    else
                    {
                        switch (OCK.UDS.Sensor[nCHNo - 1])
                        {
                            case 1:
                            case 7:
                            case 11:
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 10000;
                                }
                                else
                                {
                                    fMaxValue = 18000;
                                }
                                break;
                            default:
                                if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                                {
                                    fMaxValue = 1000;
                                }
                                else
                                {
                                    fMaxValue = 1800;
                                }
                                break;
                        }
                    }

                    fMinValue = 1;
                    break;

                case 23:    // バーンアウト下限
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMinValue = 0;
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        break;
                    }

                    if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMaxValue = 10000;
                        fMinValue = 0;
                    }
                    else
                    {
                        if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                        {
                            fMaxValue = 10000;
                            fMinValue = 0;
                        }
                        else
                        {
                            fMinValue = 0;
                            fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        }
                    }
                    break;

                case 24:    // 遷移出力値
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = 10000;
                        fMinValue = -10000;
                        break;
                    }

                    if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMaxValue = 1000;
                        fMinValue = -1000;
                    }
                    else
                    {
                        // V200 パルスではPV Rangeを0～10000に設定
                        if (OCK.UDS.Sensor[nCHNo - 1] > 11)
                        {
                            fMaxValue = 1000;
                            fMinValue = -1000;
                        }
                        else
                        {
                            // CPTC2(UTAGE)で小数点位置の扱いが変更
                            if (DataRD[Common.GetDicKey((ushort)43, nCHNo)] == 0)
                            {
                                fMaxValue = 1000;
                                fMinValue = -1000;
                            }
                            else
                            {
                                fMaxValue = 1800;
                                fMinValue = -1800;
                            }
                        }
                    }
                    break;

                case 25:    // HIS ON-DF
                    if ((nCHNo == 2) || (nCHNo == 4))
                    {
                        fMaxValue = 1000;
                    }
                    else if (nCHNo == 1)
                    {
                        int temp = 2;
                        if ((OutPutTypeFlag[temp - 1] == 05) ||
                            (OutPutTypeFlag[temp - 1] == 04) ||
                            (OutPutTypeFlag[temp - 1] == 6) ||
                            (OutPutTypeFlag[temp - 1] == 7) ||
                            (OutPutTypeFlag[temp - 1] == 8) ||
                            (OutPutTypeFlag[temp - 1] == 9)) //３点式かつPV-ALM伝送時
                        {
                            fMaxValue = 1050;
                        }
                        else
                        {
                            fMaxValue = 1000;
                        }
                    }
                    else if (nCHNo == 3)
                    {
                        int temp = 4;
                        if ((OutPutTypeFlag[temp - 1] == 05) ||
                            (OutPutTypeFlag[temp - 1] == 04) ||
                            (OutPutTypeFlag[temp - 1] == 6) ||
                            (OutPutTypeFlag[temp - 1] == 7) ||
                            (OutPutTypeFlag[temp - 1] == 8) ||
                            (OutPutTypeFlag[temp - 1] == 9)) //３点式かつPV-ALM伝送時
                        {
                            fMaxValue = 1050;
                        }
                        else
                        {
                            fMaxValue = 1000;
                        }
                    }
                    fMinValue = DataRD[Common.GetDicKey((ushort)80, nCHNo)];
                    break;

                case 26:    //　HIS ON-DF
                    fMaxValue = DataRD[Common.GetDicKey((ushort)79, nCHNo)];

                    if ((nCHNo == 2) || (nCHNo == 4))
                    {
                        fMinValue = 0;
                    }
                    else if (nCHNo == 1)
                    {
                        int temp = 2;
                        if ((OutPutTypeFlag[temp - 1] == 05) ||
                            (OutPutTypeFlag[temp - 1] == 04) ||
                            (OutPutTypeFlag[temp - 1] == 6) ||
                            (OutPutTypeFlag[temp - 1] == 7) ||
                            (OutPutTypeFlag[temp - 1] == 8) ||
                            (OutPutTypeFlag[temp - 1] == 9)) //３点式かつPV-ALM伝送時
                        {
                            fMinValue = -50;
                        }
                        else
                        {
                            fMinValue = 0;
                        }
                    }
                    else if (nCHNo == 3)
                    {
                        int temp = 4;
                        if ((OutPutTypeFlag[temp - 1] == 05) ||
                            (OutPutTypeFlag[temp - 1] == 04) ||
                            (OutPutTypeFlag[temp - 1] == 6) ||
                            (OutPutTypeFlag[temp - 1] == 7) ||
                            (OutPutTypeFlag[temp - 1] == 8) ||
                            (OutPutTypeFlag[temp - 1] == 9)) //３点式かつPV-ALM伝送時
                        {
                            fMinValue = -50;
                        }
                        else
                        {
                            fMinValue = 0;
                        }
                    }
                    break;

                case 27:    // 出力上昇変化率時間
                    if (QTCType == QTC1Device._QAM)
                    {
                        fMaxValue = 32767;
                        fMinValue = -32768;
                        break;
                    }

                    fMinValue = DataRD[Common.GetDicKey((ushort)83, nCHNo)];
                    fMaxValue = OCK.UDS.UpRate[nCHNo];
                    break;
                case 28:    // 出力下降変化率時間
                    if (QTCType == QTC1Device._QAM)
                    {
                        fMaxValue = 32767;
                        fMinValue = -32768;
                        break;
                    }

                    fMaxValue = DataRD[Common.GetDicKey((ushort)82, nCHNo)];
                    fMinValue = OCK.UDS.DnRate[nCHNo];
                    break;

                // PV RangeをStepに設定（320で使用）
                case 29:
                    if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        Int32 tmpMax = DataRD[Common.GetDicKey((ushort)44, nCHNo)];
                        Int32 tmpMin = DataRD[Common.GetDicKey((ushort)45, nCHNo)];
                        fMaxValue = (tmpMax - tmpMin) * 10F / 100F;
                    }
                    else
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1] * 10F / 100F;
                    }
                    fMinValue = 0;
                    break;
                case 30:
                    // STEP5のため別途設定
                    if (OutPutTypeFlag[nCHNo - 1] == 05 ||
                        OutPutTypeFlag[nCHNo - 1] == 04 ||
                        OutPutTypeFlag[nCHNo - 1] == 6 ||
                        OutPutTypeFlag[nCHNo - 1] == 7 ||
                        OutPutTypeFlag[nCHNo - 1] == 8 ||
                        OutPutTypeFlag[nCHNo - 1] == 9)
                    {
                        fMaxValue = 1050;
                        fMinValue = -50;
                    }
                    else
                    {
                        fMaxValue = 1000;
                        fMinValue = 0;
                    }
                    break;
            }

            myRange.Upper = fMaxValue;
            myRange.Lower = fMinValue;
            myRange.Digit = this.GetDigit(nCHNo, nCom);
            return myRange;
        }

        /// <summary>
        /// イベント種別に依存するパラメータ設定レンジ
        /// </summary>
        /// <param name="nEqNo">機器№（１～１６）</param>
        /// <param name="nCHNo">CH№</param>
        /// <param name="sEVTType">イベント種別</param>
        /// <returns>イベント種別によって取りうる設定レンジ</returns>
        private RANGE GetEVTRange(int nEqNo, int nCHNo, Int16 sEVTType)
        {
            RANGE myRange = new RANGE();
            float fMaxValue = 0;
            float fMinValue = 0;
            float SpanFrom = DataRD[Common.GetDicKey((ushort)44, nCHNo)];		// SP2 up
            float SpanTo = DataRD[Common.GetDicKey((ushort)45, nCHNo)];			// SP2 lo
            float tmpval;

            switch (sEVTType)
            {
                case 0:
                case 1:
                case 2:

                    // QTCではPV Rangeを無条件に設定
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = -OCK.UDS.InSpan[nCHNo - 1];
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                        {
                            // V200以降
                            tmpval = SpanFrom - SpanTo;
                            if (tmpval > Int16.MaxValue)
                            {
                                tmpval = Int16.MaxValue;
                            }
                            fMaxValue = tmpval;
                            tmpval = -(SpanFrom - SpanTo);
                            if (tmpval < Int16.MinValue)
                            {
                                tmpval = Int16.MinValue;
                            }
                            fMinValue = tmpval;
                        }
                        else  //V100
                        {
                            fMaxValue = SpanFrom - SpanTo;
                            fMinValue = -(SpanFrom - SpanTo);
                        }
                    }
                    else
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = -OCK.UDS.InSpan[nCHNo - 1];
                    }
                    break;

                case 3:
                case 4:

                    // QTCではPV Rangeを無条件に設定
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = 0;
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {

                        fMinValue = 0;

                        if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                        {
                            // V200以降
                            tmpval = SpanFrom - SpanTo;
                            if (tmpval > Int16.MaxValue)
                            {
                                tmpval = Int16.MaxValue;
                            }
                            fMaxValue = tmpval;
                        }
                        else  //V100
                        {
                            fMaxValue = SpanFrom - SpanTo;
                        }
                    }
                    else
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = 0;
                    }
                    break;

                case 5:
                case 6:

                    // QTCではPV Step Rangeを無条件に設定
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = OCK.UDS.UpRate[nCHNo - 1];
                        fMinValue = OCK.UDS.DnRate[nCHNo - 1];
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMaxValue = SpanFrom;
                        fMinValue = SpanTo;
                    }
                    else
                    {
                        fMaxValue = OCK.UDS.UpRate[nCHNo - 1];
                        fMinValue = OCK.UDS.DnRate[nCHNo - 1];
                    }
                    break;

                case 7:
                case 8:

                    // QTCではPV Rangeを無条件に設定
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = -OCK.UDS.InSpan[nCHNo - 1];
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {

                        if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                        {
                            // V200以降
                            tmpval = SpanFrom - SpanTo;
                            if (tmpval > Int16.MaxValue)
                            {
                                tmpval = Int16.MaxValue;
                            }
                            fMaxValue = tmpval;
                            tmpval = -(SpanFrom - SpanTo);
                            if (tmpval < Int16.MinValue)
                            {
                                tmpval = Int16.MinValue;
                            }
                            fMinValue = tmpval;
                        }
                        else  //V100
                        {
                            fMaxValue = SpanFrom - SpanTo;
                            fMinValue = -(SpanFrom - SpanTo);
                        }
                    }
                    else
                    {

                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = -OCK.UDS.InSpan[nCHNo - 1];
                    }
                    break;

                case 9:
                case 10:
                case 11:
                case 12:

                    // QTCではPV Rangeを無条件に設定
                    if (QTCType == QTC1Device._QTCR)
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = 0;
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        fMinValue = 0;

                        if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                        {
                            // V200以降
                            tmpval = SpanFrom - SpanTo;
                            if (tmpval > Int16.MaxValue)
                            {
                                tmpval = Int16.MaxValue;
                            }
                            fMaxValue = tmpval;
                        }
                        else  //V100
                        {
                            fMaxValue = SpanFrom - SpanTo;
                        }
                    }
                    else
                    {
                        fMaxValue = OCK.UDS.InSpan[nCHNo - 1];
                        fMinValue = 0;
                    }
                    break;

                default:
                    break;
            }

            myRange.Upper = fMaxValue;
            myRange.Lower = fMinValue;
            myRange.Digit = OCK.UDS.Digit[nCHNo - 1];
            return myRange;
        }

        /// <summary>
        /// ツブレ抑止改良対応
        /// </summary>
        /// <param name="nCom">Com番号</param>
        /// <param name="CHNo">CH番号</param>
        /// <param name="owner"></param>
        public void SettingProcHighLowUnit32Value(UInt16 nCom, int CHNo, Control owner)
        {
            Tenkey frmSettingValue;
            TenKey.TenKeyDataInfor mySetting = new TenKey.TenKeyDataInfor();
            Tenkey.SettingEventHandler mySetEvt = new Tenkey.SettingEventHandler(tenkey_SettingChanged);
            mySetting.Title = Properties.Resources.SettingDisp_000_formSettingDisp;
            mySetting.DispMpde = TenKey.EDispMode.MODE_32BIT_461;
            mySetting.DecimalPoint = 0;

            int x = CHNo;
            string sKey_highword;
            string sKey_lowword;
            // High word
            sKey_highword = Common.GetDicKey((ushort)nCom, x);
            ushort highword = (ushort)DataRD[sKey_highword];
            // Low word
            sKey_lowword = Common.GetDicKey((ushort)(nCom + 1), x);
            ushort lowword = (ushort)DataRD[sKey_lowword];
            uint currentValue = highword * (uint)65536 + lowword;
            mySetting.Tag1 = (int)nCom;
            mySetting.Tag2 = CHNo;
            mySetting.CurrentValue = currentValue;
            mySetting.HighLimit = (double)UInt32.MaxValue;
            mySetting.LowLimit = (double)0;
            frmSettingValue = new Tenkey(this, mySetting);
            frmSettingValue.SettingChanged += mySetEvt;
            frmSettingValue.ShowDialog();
            frmSettingValue.Dispose();
            frmSettingValue = null;
        }
        /// <summary>
        /// ツブレ抑止改良対応
        /// </summary>
        /// <param name="sender">send</param>
        /// <param name="e">e</param>
        private void tenkey_SettingChanged(object sender, TenKey.SettingChangeEventArgs e)
        {
            try
            {
                if (e.ResultOk)
                {
                    uint val = (uint)e.dataInfor.NewValue;
                    UInt32 H_Value;
                    UInt32 L_Value;
                    ushort comNo = (ushort)e.dataInfor.Tag1;
                    ushort tagNO = (ushort)e.dataInfor.Tag2;
                    ushort cntflag = 1;
                    int portNo = OCK.ConnectNo;
                    if (((uint)e.dataInfor.CurrentValue != val) && (this.RDFStat == ERDFs._QTCFile))
                    {
                        string tempStr;
                        if (comNo == (ushort)148)
                        {
                            if (val > (uint)UInt16.MaxValue)
                            {
                                H_Value = val / (uint)65536;
                                L_Value = val % (uint)65536;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(H_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                                comNo = (ushort)149;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(L_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                            }
                            else
                            {
                                H_Value = 0;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(H_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                                comNo = (ushort)149;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(val, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                            }
                        }
                        else if (comNo == (ushort)150)
                        {
                            if (val > (uint)UInt16.MaxValue)
                            {
                                H_Value = val / (uint)65536;
                                L_Value = val % (uint)65536;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(H_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                                comNo = (ushort)151;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(L_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                            }
                            else
                            {
                                H_Value = 0;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(H_Value, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                                comNo = (ushort)151;
                                tempStr = API.Right(new string('0', 4) + API.ToHex(val, 4), 4);
                                this.Sendcomm.OneItemWrite(portNo, comNo, cntflag, tagNO, 0, tempStr, true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 設定画面表示プロシージャ
        /// </summary>
        /// <param name="nEqNo">機器№</param>
        /// <param name="RowNo">DataGridView行位置</param>
        /// <param name="ColNo">DataGridView列位置</param>
        /// <param name="owner">親フォーム</param>
        public void SettingProc(int nEqNo, int RowNo, int ColNo, Control owner)
        {
            string sValue = string.Empty;
            string sResStr = string.Empty;
            string sKeyCode = string.Empty;
            ushort nCom = (ushort)this.GetComNoFromDatagridviewcell(this.SelectedNodeNo, RowNo, ColNo);
            ushort nCHNo = (ushort)this.GetCHDigitFromDatagridviewcell(nCom, ColNo);

            // QTC2用にCHNo3以降は操作不可・・・・
            if (QTCType == QTC1Device._QTC2 && nCHNo >= 3 && this.SelectedNodeNo != 8)
            {
                return;
            }

            sKeyCode = Common.GetDicKey(nCom, (int)nCHNo);

            RANGE range = new RANGE();
            range.Lower = this.Com_Min[nCom];
            range.Upper = this.Com_Max[nCom];

            formSettingDisp sub = new formSettingDisp(this);
            sub.DispMode = formSettingDisp.EDispMode.VALUE;
            sub.EqNo = nEqNo;
            sub.nCom = nCom;
            sub.CHNo = nCHNo;
            if (nCHNo == 0)
            {
                sub.hundredsDigit = 0;
            }
            else
            {
                sub.hundredsDigit = 1;
            }

            this.DictionaryCopy(this.DataRD, this.DataTemporary, this.GetItemList(EListType._AllRD, 0));
            switch (RDFStat)
            {
                case ERDFs._CopyData:
                    this.DictionaryCopy(this.DataCopy, this.DataRD, this.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ReadFile:
                    this.DictionaryCopy(this.DataRead, this.DataRD, this.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ScreenSettingValue:
                    this.DictionaryCopy(this.DataScreenSetting, this.DataRD, this.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._NoneFile:
                    this.DictionaryCopy(this.DataDefaut, this.DataRD, this.GetItemList(EListType._AllRD, 0));
                    break;
            }

            if (nCHNo == 0)
            {
                this.ParaCheck(nCHNo);
            }
            else
            {
                this.ParaCheck(nCHNo - 1);
            }

            sub.CurrentValue = (double)this.DataRD[sKeyCode];
            
            DialogResult ret = sub.ShowDialog(owner);
            sub.Dispose();

            if (ret == DialogResult.Cancel)
            {
                this.DictionaryCopy(this.DataTemporary, this.DataRD, this.GetItemList(EListType._AllRD, 0));
                if (nCHNo == 0)
                {
                    this.ParaCheck(nCHNo);
                }
                else
                {
                    this.ParaCheck(nCHNo - 1);
                }
                return;
            }
            this.SubDispUpdateReq = true;
        }

        /// <summary>
        /// DataGridViewのComNo/ColNoからCH番号を取得する。
        /// DiscriptRD_M用
        /// </summary>
        /// <param name="ComNo">Com番号</param>
        /// <param name="ColNo">ColNo</param>
        /// <returns>CH番号</returns>
        public int GetCHDigitFromDatagridviewcell (ushort ComNo, int ColNo)
        {
            Int32 CHNo = 0;

            if (ComNo >= 0 && ComNo <= 3)
            {
                CHNo = 0;
            }
            else if (ComNo >= 4 && ComNo <= 87)
            {
                CHNo = ColNo;
            }
            else if (ComNo >= 88 && ComNo <= 90)
            {
                CHNo = 0;
            }
            else if (ComNo == 91)
            {
                CHNo = ColNo;
            }
            else if (ComNo >= 92 && ComNo <= 94)
            {
                CHNo = 0;
            }
            else if (ComNo >= 95 && ComNo <= 97)
            {
                CHNo = ColNo;
            }
            else if (ComNo >= 98 && ComNo <= 99)
            {
                CHNo = 0;
            }
            else if (ComNo >= 100 && ComNo <= 136)
            {
                CHNo = ColNo;
            }
            else if (ComNo >= 137 && ComNo <= 145)
            {
                CHNo = 0;
            }
            else if (ComNo >= 146 && ComNo <= 151)
            {
                CHNo = ColNo;
            }
            else if (ComNo >= 152 && ComNo <= 153)
            {
                CHNo = 0;
            }
            else if (ComNo >= 171 && ComNo <= 173)
            {
                CHNo = ColNo;
            }
            

            return CHNo;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// ComNoからResourceファイルのリソースを取得するためのキー文字列を取得する
        /// 新規リソースファイル用の変更
        /// </summary>
        /// <param name="nCom">ComNo</param>
        /// <returns>ファイル名を作成して戻す</returns>
        public string GetResourceSelectTextFromComNo(UInt16 nCom)
        {
            string GetString = "";

            switch (nCom)
            {
                case (ushort)5:
                    GetString = "Select_Main_AT_";
                    break;
                case (ushort)7:
                    GetString = "Select_Main_AutoManu_";
                    break;
                case (ushort)56:
                    GetString = "Select_Main_EventInType_";
                    break;
                case (ushort)59:
                    GetString = "Select_Main_InputFunc_";
                    break;
                case (ushort)62:
                    GetString = "Select_Main_PIDType_";
                    break;
                case (ushort)72:
                    GetString = "Select_Main_OutFunc_";
                    break;
                case (ushort)89:
                    GetString = "Select_Main_Expansion_";
                    break;
            }
            return GetString;
        }
        
    }
}
