/*
 * Keeps the per-channel parameter dictionaries of TaskMgr consistent. After a scale change, it
 * clamps alarm values and the judge deflection value into the new scale span and mirrors each
 * change into DataRD and DataTemporary. It rebuilds the default and working dictionaries from the
 * online item list, reads status codes and device identity from device replies, and writes the
 * chosen data set to a comma-separated file. Keys are built by Common.GetDicKey from a code and a
 * channel, and RDFStat picks which dictionary the save reads and UpdateValue writes. Every read
 * here uses the dictionary indexer, which throws on a missing key, so the keys must already be
 * present, as ResetALLDataToDefault adds them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Resources;

namespace JALDETRO
{
    public partial class TaskMgr
    {
        #region Limit Value of Upper Scale
        /// <summary>
        /// Clamps one alarm value from above after the upper scale changes; the alarm's type, read
        /// from the AlarmTypeCom key of channel nCHNo, decides the bound. nCHNo is 1-based, because
        /// channel 1 reads IsDCInput[0]. Each change goes through
        /// CopyFromDataScreenSettingToDataRD, so DataRD and DataTemporary keep the new screen value
        /// too.
        /// </summary>
        private void LimitWhenChangeUpScaleValue(int nCHNo, UInt16 AlarmTypeCom, UInt16 AlarmValueCom)
        {
            Int16 limitValue;
            // The span comes from the keys coded 44 and 45 for this channel. The difference of two
            // Int16 values can reach 65535 or -65535, so it is held in an int.
            Int16 tempUpperValue = DataScreenSetting[Common.GetDicKey(44, nCHNo)];
            Int16 tempLowerValue = DataScreenSetting[Common.GetDicKey(45, nCHNo)];
            int temp = tempUpperValue - tempLowerValue;
            // Clamping to the Int16 range lets the later (Int16) casts keep the span: upper 32000
            // and lower -2000 give 34000, which is stored as 32767.
            if (temp > 32767)
                temp = 32767;
            else if (temp < -32768)
                temp = -32768;
            // Alarm types fall into three groups with different bounds; any other type leaves the
            // alarm value untouched.
            switch (DataScreenSetting[Common.GetDicKey(AlarmTypeCom, nCHNo)])//"17: Alarm1Type", "18: Alarm2Type", "19: Alarm3Type", "20: Alarm4Type"
            {
                case (int)EAlarmType._HIProcessValueAlarm:
                case (int)EAlarmType._LOProcessValueAlarm:
                    // For DC input, the bound is the channel's upper scale value itself; for other
                    // inputs it is the channel's UpRate entry, cast to Int16.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValue, nCHNo)];
                    }
                    else
                    {
                        limitValue = (Int16)OCK.UDS.UpRate[nCHNo - 1];
                    }
                    // Only an alarm value above the bound is lowered to it, for example 1200
                    // becomes 1000 with an upper scale of 1000. The floor is applied by
                    // LimitWhenChangeDownScaleValue.
                    if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] > limitValue)
                    {
                        DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = limitValue;
                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                    }
                    break;
                case (int)EAlarmType._HIInputValueAlarm://错误报警
                case (int)EAlarmType._LOInputValueAlarm://错误报警
                case (int)EAlarmType._InputErrorAlarm:
                case (int)EAlarmType._HIDeviationAlarm:
                case (int)EAlarmType._LODeviationAlarm:
                    // For DC input these types are kept in the symmetric range from minus span to
                    // plus span. With a span of 500, an alarm value of 800 becomes 500 and -700
                    // becomes -500; for other inputs nothing changes.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = (Int16)temp;
                        if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] > limitValue)
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = limitValue;
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                        else if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] < (Int16)(-limitValue))
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = (Int16)(-limitValue);
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                    }
                    break;
                case (int)EAlarmType._HIRateOfChangeAlarm://警报变化率
                case (int)EAlarmType._LORateOfChangeAlarm://警报变化率
                case (int)EAlarmType._HIPVRateAlarm:
                case (int)EAlarmType._LOPVRateAlarm:
                case (int)EAlarmType._HITotalAlarm:
                case (int)EAlarmType._LOTotalAlarm:
                    // Rate and total types get only the span as a ceiling and only for DC input; a
                    // negative alarm value is never raised here.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = (Int16)temp;
                        if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] > limitValue)
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = limitValue;
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Change upper scale value => Limit Value of Upper Scale
        /// </summary>
        /// <param name="nCHNo">Channel number</param>
        private void LimitWhenChangeUpScale(int nCHNo)
        {
            // The scale values are read before the alarm passes; those passes change only alarm
            // value keys, so the judge deflection check below sees the same span.
            Int16 tempUpperValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValue, nCHNo)];
            Int16 tempLowerValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._LowerScaleValue, nCHNo)];
            // Each alarm has a main value and a b value that share one type key, so every type key
            // is passed twice, once for each value key, eight calls in all.
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm1Type, (int)ECom_Skc._Alarm1Value);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm1Type, (int)ECom_Skc._Alarm1bValue);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm2Type, (int)ECom_Skc._Alarm2Value);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm2Type, (int)ECom_Skc._Alarm2bValue);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm3Type, (int)ECom_Skc._Alarm3Value);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm3Type, (int)ECom_Skc._Alarm3bValue);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm4Type, (int)ECom_Skc._Alarm4Value);
            LimitWhenChangeUpScaleValue(nCHNo, (int)ECom_Skc._Alarm4Type, (int)ECom_Skc._Alarm4bValue);
            // The judge deflection value is bounded only on DC input channels.
            if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
            {
                int iJudgeDeflectionValue;
                // The bound is 10 percent of the span with integer division that truncates: upper
                // 1000 and lower 0 give 100, and a span of 15 gives 150 / 100 = 1.
                if (QTCType == QTC1Device._QTCR)
                {
                    iJudgeDeflectionValue = (tempUpperValue - tempLowerValue) * 10 / 100;
                }
                else
                {
                    if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                    {
                        // For the QTC42 from-V200 setting, the span is first capped at 32767,
                        // giving at most 3276. The other branches use the raw span, which gives at
                        // most 6553 for a span of 65535.
                        int temp = tempUpperValue - tempLowerValue;
                        if (temp > 32767)
                            temp = 32767;
                        iJudgeDeflectionValue = temp * 10 / 100;
                    }
                    else
                    {
                        iJudgeDeflectionValue = (tempUpperValue - tempLowerValue) * 10 / 100;
                    }
                }
                // Every result lies between -6553 and 6553, so the short cast keeps the value.
                Int16 limitJudgeDeflectionValue = (short)iJudgeDeflectionValue;
                // Only a stored value larger than the bound is lowered; a smaller one, even a
                // negative one, stays as it is.
                if (DataScreenSetting[Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo)] > limitJudgeDeflectionValue)
                {
                    DataScreenSetting[Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo)] = limitJudgeDeflectionValue;
                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo));
                }
            }
        }

        #endregion
        #region Limit Value of Down Scale
        /// <summary>
        /// Runs the floor clamp for all eight alarm values of the channel, then bounds the judge
        /// deflection value the same way as LimitWhenChangeUpScale, so a change on either end of
        /// the scale leaves it at most a tenth of the span.
        /// </summary>
        private void LimitWhenChangeDownScale(int nCHNo)
        {
            Int16 tempUpperValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValue, nCHNo)];
            Int16 tempLowerValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._LowerScaleValue, nCHNo)];

            // Main and b values share their alarm's type key, as in the up-scale path.
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm1Type, (int)ECom_Skc._Alarm1Value);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm1Type, (int)ECom_Skc._Alarm1bValue);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm2Type, (int)ECom_Skc._Alarm2Value);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm2Type, (int)ECom_Skc._Alarm2bValue);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm3Type, (int)ECom_Skc._Alarm3Value);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm3Type, (int)ECom_Skc._Alarm3bValue);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm4Type, (int)ECom_Skc._Alarm4Value);
            LimitWhenChangeDownScaleValue(nCHNo, (int)ECom_Skc._Alarm4Type, (int)ECom_Skc._Alarm4bValue);
            // The same 10 percent rule and the same per-model span handling as in
            // LimitWhenChangeUpScale, applied only to DC input channels.
            if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
            {
                int iJudgeDeflectionValue;
                if (QTCType == QTC1Device._QTCR)
                {
                    iJudgeDeflectionValue = (tempUpperValue - tempLowerValue) * 10 / 100;
                }
                else
                {
                    if (QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
                    {
                        int temp = tempUpperValue - tempLowerValue;
                        if (temp > 32767)
                            temp = 32767;
                        iJudgeDeflectionValue = temp * 10 / 100;
                    }
                    else
                    {
                        iJudgeDeflectionValue = (tempUpperValue - tempLowerValue) * 10 / 100;
                    }
                }
                Int16 limitJudgeDeflectionValue = (short)iJudgeDeflectionValue;
                if (DataScreenSetting[Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo)] > limitJudgeDeflectionValue)
                {
                    DataScreenSetting[Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo)] = limitJudgeDeflectionValue;
                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey((UInt16)ECom_Skc._JudgeDeflectionValue, nCHNo));
                }
            }
        }
        /// <summary>
        /// Floor counterpart of LimitWhenChangeUpScaleValue: it reads the channel's upper and lower
        /// scale by their named codes and raises or clamps one alarm value according to its alarm
        /// type.
        /// </summary>
        private void LimitWhenChangeDownScaleValue(int nCHNo, UInt16 AlarmTypeCom, UInt16 AlarmValueCom)
        {
            Int16 limitValue;
            Int16 tempUpperValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValue, nCHNo)];
            Int16 tempLowerValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._LowerScaleValue, nCHNo)];
            // The span is capped at 32767 before the (Int16) casts below, as in the up-scale path.
            int temp = tempUpperValue - tempLowerValue;
            if (temp > 32767)
                temp = 32767;
            switch (DataScreenSetting[Common.GetDicKey(AlarmTypeCom, nCHNo)])//"17: Alarm1Type", "18: Alarm2Type", "19: Alarm3Type", "20: Alarm4Type"
            {
                case (int)EAlarmType._HIProcessValueAlarm:
                case (int)EAlarmType._LOProcessValueAlarm:
                    // For DC input, the floor is the lower scale value; for other inputs it is the
                    // channel's DnRate entry.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = DataScreenSetting[Common.GetDicKey((int)ECom_Skc._LowerScaleValue, nCHNo)];
                    }
                    else
                    {
                        limitValue = (Int16)OCK.UDS.DnRate[nCHNo - 1];
                    }
                    // An alarm value below the floor is raised to it: with a lower scale of -100,
                    // an alarm value of -150 becomes -100. Values above are left for the up-scale
                    // path.
                    if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] < limitValue)
                    {
                        DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = limitValue;
                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                    }
                    break;
                case (int)EAlarmType._HIInputValueAlarm://错误报警
                case (int)EAlarmType._LOInputValueAlarm://错误报警
                case (int)EAlarmType._InputErrorAlarm:
                case (int)EAlarmType._HIDeviationAlarm:
                case (int)EAlarmType._LODeviationAlarm:
                    // Deviation and input types on DC input are held within minus span to plus
                    // span; the negative side is checked first, and only one side can apply.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = (Int16)temp;
                        if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] < -limitValue)
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = (short)-limitValue;
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                        else if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] > limitValue)
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = (Int16)limitValue;
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                    }
                    break;
                case (int)EAlarmType._HIRateOfChangeAlarm://警报变化率
                case (int)EAlarmType._LORateOfChangeAlarm://警报变化率
                case (int)EAlarmType._HIPVRateAlarm:
                case (int)EAlarmType._LOPVRateAlarm:
                case (int)EAlarmType._HITotalAlarm:
                case (int)EAlarmType._LOTotalAlarm:
                    // Rate and total types get only the span as a ceiling, the same as in the
                    // up-scale path.
                    if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                    {
                        limitValue = (Int16)temp;
                        if (DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] > limitValue)
                        {
                            DataScreenSetting[Common.GetDicKey(AlarmValueCom, nCHNo)] = limitValue;
                            CopyFromDataScreenSettingToDataRD(Common.GetDicKey(AlarmValueCom, nCHNo));
                        }
                    }
                    break;
                default: break;
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// Mirrors one screen-setting value into DataRD and DataTemporary. Every clamp in this file
        /// calls it right after writing DataScreenSetting, so the three dictionaries agree for that
        /// key.
        /// </summary>
        private void CopyFromDataScreenSettingToDataRD(string _szkey)
        {
            DataRD[_szkey] = DataScreenSetting[_szkey];
            DataTemporary[_szkey] = DataScreenSetting[_szkey];
        }
        /// <summary>
        /// Copies the values for the keys described by lstItems from DictionarySource to
        /// DictionaryTarget, adding or overwriting them in the target. Reading a key that is
        /// missing from the source throws KeyNotFoundException and stops the copy partway.
        /// </summary>
        public void DictionaryCopy(Dictionary<String, Int16> DictionarySource, Dictionary<String, Int16> DictionaryTarget, List<ComRWInf> lstItems) 
        {
            Int32 Index;
            ushort Com;
            ushort y;
            int iItem;
            String of_Key = "";

            for (int iCnt = 0; iCnt < lstItems.Count; iCnt++)
            {
                Com = lstItems[iCnt].nCom;
                y = lstItems[iCnt].hundredsDigit;
                iItem = lstItems[iCnt].DataNo;
                // An item that is not per-channel covers DataNo consecutive codes. A per-channel
                // item's DataNo counts code-channel pairs, so it covers DataNo / 4 codes: nCom
                // 100, hundredsDigit 1 and DataNo 8 give codes 100 and 101, each on channels 1 to
                // 4.
                if (lstItems[iCnt].hundredsDigit == 0)
                {
                    Index = iItem;
                }
                else
                {
                    Index = iItem / 4;
                }
                // DataNo 0 means one key, built from nCom and hundredsDigit, with no channel
                // expansion.
                if (iItem == 0)
                {
                    of_Key = Common.GetDicKey(Com, y);
                    DictionaryTarget[of_Key] = DictionarySource[of_Key];
                }
                else
                {
                    for (UInt16 i = 0; i < Index; i++)
                    {
                        if (lstItems[iCnt].hundredsDigit == 0)
                        {
                            of_Key = Common.GetDicKey((UInt16)(Com + i), y);
                            DictionaryTarget[of_Key] = DictionarySource[of_Key];
                        }
                        else
                        {
                            // Per-channel codes are copied for channels 1 to 4; y is not used in
                            // this branch.
                            for (int j = 1; j <= 4; j++)
                            {
                                of_Key = Common.GetDicKey((UInt16)(Com + i), j);
                                DictionaryTarget[of_Key] = DictionarySource[of_Key];
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Reset DataDefault => Inilize  DataDefault
        /// </summary>
        public void ResetDataDefault()
        {
            // Cleared first because Dictionary.Add throws ArgumentException for a key that is
            // already present; the whole key set is rebuilt from the online item list.
            DataDefaut.Clear();
            // Each key's default is read from Com_Skc at that key's code, so every channel of a
            // code gets the same default except for the input shift code.
            List<ComRWInf> items = GetItemList(EListType._OnlineRD, 0);
            foreach (ComRWInf itemTemp in items.ToList())
            {
                int iIndex;
                // With Ch24Flg, a per-channel item's DataNo already counts codes rather than
                // code-channel pairs, so it is not divided by 4.
                if (itemTemp.hundredsDigit == 0)
                    iIndex = itemTemp.DataNo;
                else
                {
                    if (itemTemp.Ch24Flg)
                        iIndex = itemTemp.DataNo;
                    else
                        iIndex = itemTemp.DataNo / 4;
                }
                // DataNo 0 adds one code only: a Ch24Flg item adds just the channel in
                // hundredsDigit, other per-channel items add channels 1 to 4, and an item that is
                // not per-channel adds the key with hundredsDigit 0.
                if (itemTemp.DataNo == 0)
                {
                    ushort Com = itemTemp.nCom;
                    if (itemTemp.hundredsDigit != 0)
                    {
                        if (itemTemp.Ch24Flg)
                        {
                            String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                            DataDefaut.Add(of_Key, Com_Skc[Com]);
                        }
                        else
                        {
                            for (int i = 1; i <= 4; i++)
                            {
                                String of_Key = Common.GetDicKey(Com, i);
                                DataDefaut.Add(of_Key, Com_Skc[Com]);
                            }
                        }
                    }
                    else
                    {
                        String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                        DataDefaut.Add(of_Key, Com_Skc[Com]);

                    }


                    continue;
                }

                // Otherwise iIndex consecutive codes from nCom are added. In this loop every
                // per-channel code is expanded to channels 1 to 4, whatever Ch24Flg says.
                for (int i = 0; i < iIndex; i++)
                {
                    ushort Com = (ushort)(itemTemp.nCom + i);
                    if (itemTemp.hundredsDigit != 0)
                    {
                        // The input shift code gets its channel number as its default. Com_Skc is
                        // overwritten with 1 to 4 before each Add, so channel 3's default is 3,
                        // and Com_Skc holds 4 for that code afterwards.
                        if (Com == (ushort)ECom_Skc._InputShift)
                        {
                            for (int index = 1; index <= 4; index++)
                            {
                                String of_Key_1 = Common.GetDicKey(Com, index);
                                Com_Skc[Com] = (Int16)index;
                                DataDefaut.Add(of_Key_1, Com_Skc[Com]);
                            }
                        }
                        else
                        {
                            for (int j = 1; j <= 4; j++)
                            {
                                String of_Key = Common.GetDicKey(Com, j);
                                DataDefaut.Add(of_Key, Com_Skc[Com]);
                            }
                        }
                    }
                    else
                    {
                        String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                        DataDefaut.Add(of_Key, Com_Skc[Com]);
                    }
                }
            }
        }
        /// <summary>
        /// Reset Data to Default => Inilize  DataDefault DataRD DataTemporary DataTemporary1 DataCopy
        /// </summary>
        public void ResetALLDataToDefault()
        {
            // All eight dictionaries are cleared and then filled with the same key set in one
            // pass, so later indexer reads and DictionaryCopy calls between any two of them find
            // every key. Each value dictionary starts from the Com_Skc default, and DataEmpty
            // starts false.
            DataDefaut.Clear();
            DataRD.Clear();
            DataTemporary.Clear();
            DataTemporary1.Clear();
            DataCopy.Clear();
            DataScreenSetting.Clear();
            DataRead.Clear();
            DataEmpty.Clear();
            List<ComRWInf> items = GetItemList(EListType._OnlineRD, 0);
            // The item walk and the key rules match ResetDataDefault, including the Ch24Flg count
            // and the DataNo 0 single-code case.
            foreach (ComRWInf itemTemp in items.ToList())
            {
                int iIndex;
                if (itemTemp.hundredsDigit == 0)
                    iIndex = itemTemp.DataNo;
                else
                {
                    if (itemTemp.Ch24Flg)
                        iIndex = itemTemp.DataNo;
                    else
                        iIndex = itemTemp.DataNo / 4;
                }
                if (itemTemp.DataNo == 0)
                {
                    ushort Com = itemTemp.nCom;


                    if (itemTemp.hundredsDigit != 0)
                    {
                        if (itemTemp.Ch24Flg)
                        {
                            String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                            DataDefaut.Add(of_Key, Com_Skc[Com]);
                            DataRD.Add(of_Key, Com_Skc[Com]);
                            DataTemporary.Add(of_Key, Com_Skc[Com]);
                            DataTemporary1.Add(of_Key, Com_Skc[Com]);
                            DataCopy.Add(of_Key, Com_Skc[Com]);
                            DataScreenSetting.Add(of_Key, Com_Skc[Com]);
                            DataRead.Add(of_Key, Com_Skc[Com]);
                            DataEmpty.Add(of_Key, false);
                        }
                        else
                        {
                            for (int i = 1; i <= 4; i++)
                            {
                                String of_Key = Common.GetDicKey(Com, i);
                                DataDefaut.Add(of_Key, Com_Skc[Com]);
                                DataRD.Add(of_Key, Com_Skc[Com]);
                                DataTemporary.Add(of_Key, Com_Skc[Com]);
                                DataTemporary1.Add(of_Key, Com_Skc[Com]);
                                DataCopy.Add(of_Key, Com_Skc[Com]);
                                DataScreenSetting.Add(of_Key, Com_Skc[Com]);
                                DataRead.Add(of_Key, Com_Skc[Com]);
                                DataEmpty.Add(of_Key, false);
                            }
                        }
                    }
                    else
                    {
                        String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                        DataDefaut.Add(of_Key, Com_Skc[Com]);
                        DataRD.Add(of_Key, Com_Skc[Com]);
                        DataTemporary.Add(of_Key, Com_Skc[Com]);
                        DataTemporary1.Add(of_Key, Com_Skc[Com]);
                        DataCopy.Add(of_Key, Com_Skc[Com]);
                        DataScreenSetting.Add(of_Key, Com_Skc[Com]);
                        DataRead.Add(of_Key, Com_Skc[Com]);
                        DataEmpty.Add(of_Key, false);
                    }
                    continue;
                }

                for (int i = 0; i < iIndex; i++)
                {
                    ushort Com = (ushort)(itemTemp.nCom + i);
                    if (itemTemp.hundredsDigit != 0)
                    {
                        if (Com == (ushort)ECom_Skc._InputShift)
                        {
                            for (int index = 1; index <= 4; index++)
                            {
                                String of_Key_1 = Common.GetDicKey(Com, index);
                                // As in ResetDataDefault, Com_Skc is overwritten with the channel
                                // number, so all seven value dictionaries get 1 to 4 for this code
                                // on channels 1 to 4.
                                Com_Skc[Com] = (Int16)index;
                                DataDefaut.Add(of_Key_1, Com_Skc[Com]);
                                DataRD.Add(of_Key_1, Com_Skc[Com]);
                                DataTemporary.Add(of_Key_1, Com_Skc[Com]);
                                DataTemporary1.Add(of_Key_1, Com_Skc[Com]);
                                DataCopy.Add(of_Key_1, Com_Skc[Com]);
                                DataScreenSetting.Add(of_Key_1, Com_Skc[Com]);
                                DataRead.Add(of_Key_1, Com_Skc[Com]);
                                DataEmpty.Add(of_Key_1, false);
                            }
                        }
                        else
                        {
                            for (int j = 1; j <= 4; j++)
                            {
                                String of_Key = Common.GetDicKey(Com, j);
                                DataDefaut.Add(of_Key, Com_Skc[Com]);
                                DataRD.Add(of_Key, Com_Skc[Com]);
                                DataTemporary.Add(of_Key, Com_Skc[Com]);
                                DataTemporary1.Add(of_Key, Com_Skc[Com]);
                                DataCopy.Add(of_Key, Com_Skc[Com]);
                                DataScreenSetting.Add(of_Key, Com_Skc[Com]);
                                DataRead.Add(of_Key, Com_Skc[Com]);
                                DataEmpty.Add(of_Key, false);
                            }
                        }

                    }
                    else
                    {
                        String of_Key = Common.GetDicKey(Com, itemTemp.hundredsDigit);
                        DataDefaut.Add(of_Key, Com_Skc[Com]);
                        DataRD.Add(of_Key, Com_Skc[Com]);
                        DataTemporary.Add(of_Key, Com_Skc[Com]);
                        DataTemporary1.Add(of_Key, Com_Skc[Com]);
                        DataCopy.Add(of_Key, Com_Skc[Com]);
                        DataScreenSetting.Add(of_Key, Com_Skc[Com]);
                        DataRead.Add(of_Key, Com_Skc[Com]);
                        DataEmpty.Add(of_Key, false);
                    }
                }
            }
        }

        // Add Com Error Checking
        public Ecst DataUpdate_ComErrMk(String szRecv)
        {
            #region Change to use the standard code from now

            // Maps a device reply to an Ecst status from the two characters at positions 4 and 5,
            // and when asked also checks the device identity carried in the same reply.
            String szRecvTemp;
            Ecst EcstTemp = Ecst._OK; 
            // An empty or null reply is reported as no response.
            if ((szRecv == "") || (szRecv == null))
            {
                EcstTemp = Ecst._NonRespon;
            }
            else
            {
                if (szRecv.Length >= 4)
                {
                    // A reply of 4 or 5 characters yields an empty code, which is reported as no
                    // response.
                    szRecvTemp = szRecv.Length >= 6 ? szRecv.Substring(4, 2) : "";

                    // 00 means OK, 0F asks for a resend, and F0 is an error end; any other pair
                    // counts as no response. A reply whose characters 4 and 5 are 0F returns
                    // _ReSendRequest.
                    switch (szRecvTemp)
                    {
                        case "":
                        case " ":
                            EcstTemp = Ecst._NonRespon;
                            break;
                        case "00":
                            EcstTemp = Ecst._OK; //OK
                            break;
                        case "0F":
                            EcstTemp = Ecst._ReSendRequest;
                            break;
                        case "F0":
                            EcstTemp = Ecst._ErrorEnd;
                            break;
                        default:
                            EcstTemp = Ecst._NonRespon;
                            break;
                    };
                }

                // When NeedCheckReturnPRSNo is set and the reply has at least 11 characters, the
                // four characters from position 4 are compared with the device PRS strings. The
                // flag is then cleared, so only one qualifying reply is examined per request.
                if (NeedCheckReturnPRSNo && szRecv.Length >= 11 )
                {
                    szRecvTemp = szRecv.Substring(4, 4);
                    switch (szRecvTemp)
                    {
                        // A QTC24 PRS on a device recorded as QTCR sets NeedChangeInforQTCType but
                        // leaves QTCType_FWUpdate as it is.
                        case QTC24PrsStr:
                                if (QTCType_FWUpdate == QTC1Device._QTCR)
                                NeedChangeInforQTCType = true;
                            break;
                        // A QTCR PRS flags a change when the recorded type differs, then records
                        // QTCR in either case.
                        case QTCRPrsStr:
                                if (QTCType_FWUpdate != QTC1Device._QTCR)
                                    NeedChangeInforQTCType = true;
                                QTCType_FWUpdate = QTC1Device._QTCR;
                            break;
                    };
                    NeedCheckReturnPRSNo = false;
                }
            }

            return EcstTemp;

            #endregion
        }
        // Check Return PRS No and HardVer
        public Ecst DataUpdate_CheckReturnPRS_HardVer(String szRecv)
        {
            #region Change to use the standard code from now
            // Reads device identity from a reply of at least 16 characters: the PRS at positions 8
            // to 11 and a hardware code at 12 and 13. A shorter reply returns _OK without changing
            // any state.
            if (String.IsNullOrEmpty(szRecv))
            {
                return Ecst._NonRespon;
            }
            else
            {
                if (szRecv.Length >= 16)
                {
                    string szRecvTemp1 = szRecv.Substring(8, 4);
                    switch (szRecvTemp1)
                    {
                        case QTCRPrsStr:
                                if (QTCType_FWUpdate != QTC1Device._QTCR)
                                {
                                    NeedChangeInforQTCType = true;
                                }
                                QTCType_FWUpdate = QTC1Device._QTCR;
                            break;
                        case QTC24PrsStr:
                                // For a QTC24 PRS, the user picks the device from a radio dialog
                                // whose preselection follows the current QTCType_FWUpdate: QAM
                                // selects index 1, QHM index 2, and anything else index 0.
                                List<string> Item_QTC1_4_HardVer = new List<string> { "QTC1-4", "QAM1-4", "QHM1" };
                                int iIndex = 0;
                                switch (QTCType_FWUpdate)
                                {
                                    case QTC1Device._QAM:
                                        iIndex = 1;
                                        break;
                                    case QTC1Device._QHM:
                                        iIndex = 2;
                                        break;
                                    default:
                                        iIndex = 0;
                                        break;
                                }
                                String _szSelectedDevice = ShowRadioDialog(Item_QTC1_4_HardVer, iIndex);
                                // An empty or null selection returns _NonRespon before
                                // QTCType_FWUpdate or QTCHardVer is touched.
                                if (!String.IsNullOrEmpty(_szSelectedDevice))
                                {
                                    switch (_szSelectedDevice)
                                    {
                                        case "QTC1-4":
                                            QTCType_FWUpdate = QTC1Device._QTC4;
                                            string szRecvTemp2 = szRecv.Substring(12, 2);
                                            // Hardware code 02 selects HardVer01, and 01 or any
                                            // other code selects HardVer00. NeedChangeInforQTCType
                                            // is set only when the stored version actually
                                            // changes.
                                            switch (szRecvTemp2)
                                            {
                                                case "01":
                                                    if (QTCHardVer != QTC1_4HardVer._HardVer00)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._HardVer00;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                                case "02":
                                                    if (QTCHardVer != QTC1_4HardVer._HardVer01)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._HardVer01;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                                default:
                                                    if (QTCHardVer != QTC1_4HardVer._HardVer00)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._HardVer00;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                            };
                                            break;
                                        case "QAM1-4":
                                            QTCType_FWUpdate = QTC1Device._QAM;
                                            string szRecvTemp3 = szRecv.Substring(12, 2);
                                            // The QAM mapping works the same way: 02 gives
                                            // QAMHardVer01, and anything else gives QAMHardVer00.
                                            switch (szRecvTemp3)
                                            {
                                                case "01":
                                                    if (QTCHardVer != QTC1_4HardVer._QAMHardVer00)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._QAMHardVer00;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                                case "02":
                                                    if (QTCHardVer != QTC1_4HardVer._QAMHardVer01)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._QAMHardVer01;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                                default:
                                                    if (QTCHardVer != QTC1_4HardVer._QAMHardVer00)
                                                    {
                                                        QTCHardVer = QTC1_4HardVer._QAMHardVer00;
                                                        NeedChangeInforQTCType = true;
                                                    }
                                                    break;
                                            };
                                            break;
                                        case "QHM1":
                                            // QHM reads no hardware code and always sets
                                            // NeedChangeInforQTCType.
                                            QTCType_FWUpdate = QTC1Device._QHM;
                                            NeedChangeInforQTCType = true;
                                            break;
                                    }
                                }
                                else
                                {
                                    return Ecst._NonRespon;
                                }
                            break;
                        default:
                                // Any other PRS moves a QTCR record to QTC4 and HardVer01 to
                                // HardVer00, flags each change, and reports _NonRespon.
                                if (QTCType_FWUpdate == QTC1Device._QTCR)
                                {
                                    NeedChangeInforQTCType = true;
                                    QTCType_FWUpdate = QTC1Device._QTC4;
                                }
                                if (QTCHardVer == QTC1_4HardVer._HardVer01)
                                {
                                    QTCHardVer = QTC1_4HardVer._HardVer00;
                                    NeedChangeInforQTCType = true;
                                }
                                return Ecst._NonRespon;
                           
                    };
                }
            }

            // Reached after a recognised PRS has been handled, or when the reply is shorter than
            // 16 characters.
            return Ecst._OK;

            #endregion
        }

        /// <summary>
        /// Writes the data set chosen by RDFStat to szFileName as UTF-8 text. MonitorVer is the
        /// first line, then one line per key in online item order, each holding key, resource name,
        /// channel label and value separated by commas.
        /// </summary>
        public void DatFileSaveProc(string szFileName)
        {
            try
            {
                int Index;
                List<Int32> lstItem = new List<Int32>();
                List<String> lstRetData = new List<string>();
                StringBuilder pStrbData = new StringBuilder();
                string Attr;
                ushort Com1;
                string SttDataName;
                // Names are looked up in the resources as Com_ followed by the code in four
                // digits, so code 37 looks up Com_0037.
                ResourceManager myResources = Properties.Resources.ResourceManager;

                String SttDataNum = "Com_";
                pStrbData.Clear();
                pStrbData.Append(MonitorVer);
                lstRetData.Add(pStrbData.ToString());

                pStrbData.Clear();
                lstItem.Clear();

                List<ComRWInf> items = GetItemList(EListType._OnlineRD, 0);
                foreach (ComRWInf itemTemp in items.ToList())
                {
                    ushort y;

                    // Unlike the reset methods, this save does not read Ch24Flg, so a per-channel
                    // item always covers DataNo / 4 codes.
                    if (itemTemp.hundredsDigit == 0)
                    {
                        Index = itemTemp.DataNo;
                        Attr = "";
                    }
                    else
                    {
                        Index = itemTemp.DataNo / 4;
                        Attr = "CH" + itemTemp.hundredsDigit;
                    }
                    // DataNo 0 writes a single line for the key with hundredsDigit, labelled CH
                    // plus that digit, or with an empty label when hundredsDigit is 0.
                    if (itemTemp.DataNo == 0)
                    {
                        Com1 = itemTemp.nCom;
                        SttDataName = myResources.GetString(String.Format(SttDataNum + "{0:0000}", Com1));
                        y = itemTemp.hundredsDigit;
                        String of_Key = Common.GetDicKey(Com1, y);
                        pStrbData.Clear();
                        // RDFStat picks the source: DataCopy, DataRead, DataDefaut, DataRD or
                        // DataScreenSetting. Any other state leaves the builder empty, so an empty
                        // line is written.
                        switch (RDFStat)
                        {
                            case ERDFs._CopyData:
                                pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataCopy[of_Key]));
                                break;
                            case ERDFs._ReadFile:
                                pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRead[of_Key]));
                                break;
                            case ERDFs._NoneFile:
                                pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataDefaut[of_Key]));
                                break;
                            case ERDFs._QTCFile:
                                pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRD[of_Key]));
                                break;
                            case ERDFs._ScreenSettingValue:
                                pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataScreenSetting[of_Key]));
                                break;
                            default:
                                break;
                        }
                        lstRetData.Add(pStrbData.ToString());
                        continue;
                    }

                    for (ushort j = 0; j < Index; j++)
                    {

                        if (itemTemp.hundredsDigit == 0)
                        {
                            Com1 = (UInt16)(itemTemp.nCom + j);
                            SttDataName = myResources.GetString(String.Format(SttDataNum + "{0:0000}", Com1));
                            y = itemTemp.hundredsDigit;
                            String of_Key = Common.GetDicKey(Com1, y);
                            pStrbData.Clear();
                            switch (RDFStat)
                            {
                                case ERDFs._CopyData:
                                    pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataCopy[of_Key]));
                                    break;
                                case ERDFs._ReadFile:
                                    pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRead[of_Key]));
                                    break;
                                case ERDFs._NoneFile:
                                    pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataDefaut[of_Key]));
                                    break;
                                case ERDFs._QTCFile:
                                    pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRD[of_Key]));
                                    break;
                                case ERDFs._ScreenSettingValue:
                                    pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataScreenSetting[of_Key]));
                                    break;
                                default:
                                    break;
                            }
                            lstRetData.Add(pStrbData.ToString());
                        }
                        else
                        {
                            // Per-channel codes are written once for each of channels 1 to 4,
                            // labelled CH1 to CH4, which replaces the label set above.
                            for (ushort i = 1; i < 5; i++)
                            {
                                Com1 = (UInt16)(itemTemp.nCom + j);
                                SttDataName = myResources.GetString(String.Format(SttDataNum + "{0:0000}", Com1));
                                String of_Key = Common.GetDicKey(Com1, i);
                                Attr = "CH" + i;
                                pStrbData.Clear();
                                switch (RDFStat)
                                {
                                    case ERDFs._CopyData:
                                        pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataCopy[of_Key]));
                                        break;
                                    case ERDFs._ReadFile:
                                        pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRead[of_Key]));
                                        break;
                                    case ERDFs._NoneFile:
                                        pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataDefaut[of_Key]));
                                        break;
                                    case ERDFs._QTCFile:
                                        pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataRD[of_Key]));
                                        break;
                                    case ERDFs._ScreenSettingValue:
                                        pStrbData.Append(string.Format("{0},{1},{2},{3}", of_Key, SttDataName, Attr, DataScreenSetting[of_Key]));
                                        break;
                                    default:
                                        break;
                                }
                                lstRetData.Add(pStrbData.ToString());
                            }
                        }

                    }
                }
                // The file is written in one call, replacing any existing file, and
                // CheckIfNeedSaveDataToFile is set only after that write returns.
                File.WriteAllLines(szFileName, lstRetData.ToArray(), Encoding.UTF8);
                CheckIfNeedSaveDataToFile = true;
            }
            catch (Exception e)
            {
                // Any exception in the walk or the write, such as a key missing from the chosen
                // dictionary, shows the msg055 error box, and nothing is written unless the write
                // itself was reached.
                string dispMessage = e.Message;
                MessageBox.Show(Properties.Resources.msg055, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets one key in DataRD and DataTemporary, adding the key if it is absent.
        /// </summary>
        private void CopyToDataRD_DataTemporary(string _szkey, Int16 value)
        {
            DataRD[_szkey] = value;
            DataTemporary[_szkey] = value;
        }
        /// <summary>
        /// Stores an edited value into the dictionary that RDFStat selects, then into DataRD and
        /// DataTemporary. For _NoneFile and _QTCFile only those two are written and DataDefaut is
        /// left as is; any other state changes nothing.
        /// </summary>
        private void UpdateValue(string skey, Int16 value)
        {
            switch (RDFStat)
            {
                case ERDFs._ScreenSettingValue:
                    DataScreenSetting[skey] = value;
                    CopyToDataRD_DataTemporary(skey, value);
                    break;
                case ERDFs._CopyData:
                    DataCopy[skey] = value;
                    CopyToDataRD_DataTemporary(skey, value);
                    break;
                case ERDFs._ReadFile:
                    DataRead[skey] = value;
                    CopyToDataRD_DataTemporary(skey, value);
                    break;
                case ERDFs._NoneFile:
                    CopyToDataRD_DataTemporary(skey, value);
                    break;
                case ERDFs._QTCFile:
                    CopyToDataRD_DataTemporary(skey, value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Change PPb to Ten position
        /// </summary>
        public void ChangePPbValueToTenPosition()
        {
            // Channels 1 to 4 on DC input with DecimalPoint 1 have their upper scale value clamped
            // to 1000 and then multiplied by 10: 1500 becomes 10000, and 250 becomes 2500.
            for (int nCHNo = 1; nCHNo <= 4; nCHNo++)
            {
                if (OCK.UDS.IsDCInput[nCHNo - 1] == true && DataScreenSetting[Common.GetDicKey((int)ECom_Skc._DecimalPoint, nCHNo)] == 1)///Other -> PPb
                {
                    if (DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValueInputAndScalingInput, nCHNo)] > 1000)
                    {
                        // Capping at 1000 first keeps the product at most 10000, within Int16.
                        DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValueInputAndScalingInput, nCHNo)] = 1000;
                    }
                    DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValueInputAndScalingInput, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey((int)ECom_Skc._UpperScaleValueInputAndScalingInput, nCHNo)] * 10);
                    
                    CopyFromDataScreenSettingToDataRD(Common.GetDicKey((int)ECom_Skc._UpperScaleValueInputAndScalingInput, nCHNo));

                    // Channels 1 and 3 also get their input offset value capped at 1000,
                    // multiplied by 10 and mirrored into DataRD and DataTemporary.
                    if (nCHNo == 1 || nCHNo == 3)
                    {
                        if (DataScreenSetting[Common.GetDicKey((int)ECom_Skc._InputOffsetValueordeltaHandK, nCHNo)] > 1000)
                        {
                            DataScreenSetting[Common.GetDicKey((int)ECom_Skc._InputOffsetValueordeltaHandK, nCHNo)] = 1000;
                        }
                        DataScreenSetting[Common.GetDicKey((int)ECom_Skc._InputOffsetValueordeltaHandK, nCHNo)] = (short)(DataScreenSetting[Common.GetDicKey((int)ECom_Skc._InputOffsetValueordeltaHandK, nCHNo)] * 10);
                        CopyFromDataScreenSettingToDataRD(Common.GetDicKey((int)ECom_Skc._InputOffsetValueordeltaHandK, nCHNo));
                    }
                }
            }
        }
        #endregion
    }
}
