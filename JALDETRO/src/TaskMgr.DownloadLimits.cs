/*
 * Brings per-channel device parameters into their legal ranges before they are written or
 * downloaded, and holds related helpers: saving serial settings to the XML config, a radio-button
 * chooser dialog and tree-view layout per device type. Parameters live in DataRD and
 * DataScreenSetting, keyed by Common.GetDicKey(code, channel) with channels 1 to 4, and DC bounds
 * come from inpSens_DC, where index 0 is the lower and index 1 the upper limit. LimitDataToWrite
 * clamps values in place and, when a scale end moves, calls the up-scale or down-scale alarm
 * helpers, which re-read the new scales and pull alarm values and the code-97 value back inside
 * them. CheckIfDataOverRange only reports the first out-of-range value it finds, except for the
 * decimal-point conversion, which it applies when nothing is out of range. Every write to DataRD
 * here is followed by UpdateValue with the same key and value, and new clamps should keep that
 * pairing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace JALDETRO
{
    public partial class TaskMgr
    {
        // Values of OCK.Com.Protocol / QTCCom.SelectProtocol (3 = Modbus RTU)
        public enum ComProtocol
        {
            _Talvilio = 1,
            _MDAS = 2,
            _MDRT = 3
        }

        // Return values of ComCheck.QTC1VersionChk
        public enum QTC1VersionCheck
        {
            _ERR = 0,
            _OTHER = 1,
            _OK = 2,
            _TIMEOUT = 3
        }

        // Return values of ComCheck.ConnectChk_DataUpdate(_USB) and ConnectChk_WhenOfflining
        public enum CheckPRS
        {
            _ERR = 0,
            _Data = 1,
            _OK = 2,
            _NG = 3,
            _CombyRS485 = 4,
            _NoSupportPRS = 5
        }

        //#####################################通讯设定参数
        [Serializable]
        public struct COMSET
        {
            /// <summary>
            /// The enum comment above and this field's comment give different numbers for the
            /// protocols, so check the code that reads Protocol before relying on either.
            /// </summary>
            public short Protocol;  //--1:Modbus_ASCII	 2:Modbus_RTU 
            //--------------RS232参数
            public string Port;   //   'COM1
            /// <summary>
            /// Speed and Databit are kept as strings; ComDevicetoXML compares Databit against the
            /// literal "8".
            /// </summary>
            public string Speed;  //  '19200
            public string Databit;    // '8
            /// <summary>
            /// Stopbit and Parity use the System.IO.Ports enums; ComDevicetoXML writes only
            /// StopBits.One or Two and Parity.None, Even or Odd to the config.
            /// </summary>
            public StopBits Stopbit;  //
            public Parity Parity;     //
            //
            public short TimeOut; //20
            public short Sendwait;//1
        };


        #region QTC
        //对 设备参数包括：传感器温度上下限，输出4-20mA DC反传感器调整2点(bar/mbar/psi/MPa/Kpa);
        //输出VDC反传感器调整2点(bar/mbar/psi/MPa/Kpa);输出VDC反传感器调整2点(℃/℉),大体格式都是
        //传感器类型-传感器值-对应电压值（4-20mA）  。在读取设备和写入设备参数时都要将设备限定到合法范围
        //以避免数据错误。

        //也就是在写入设备前和下载之前都要调用检查函数。保证数据的合法性。
        public void LimitDataToWrite()
        {

            // Channels are numbered 1 to 4 because Common.GetDicKey takes the channel number,
            // while OCK.UDS.IsDCInput is zero-based and is read at i - 1, so that array needs at
            // least four entries.
            for (ushort i = 1; i <= 4; i++)
            {
                #region 1.DC输出时，反转量程相关
                // The code-44 value (read as upScale by the alarm helpers) is clamped first, then
                // the code-45 value (downScale); if both move, the alarm values are limited twice,
                // and the second pass sees both final scales.
                if (OCK.UDS.IsDCInput[i - 1])
                {
                    if (DataRD[Common.GetDicKey(44, i)] > inpSens_DC[1])
                    {
                        DataRD[Common.GetDicKey(44, i)] = inpSens_DC[1];
                        UpdateValue(Common.GetDicKey(44, i), inpSens_DC[1]);
                        // After the clamp, the alarm values and the code-97 value are limited
                        // against the new scales, so these DataRD writes must come before the
                        // call.
                        LimitWhenChangeUpScale_ForDownload(i);//限制上下限传感量程，影响报警
                    }
                    else if (DataRD[Common.GetDicKey(44, i)] < inpSens_DC[0])
                    {
                        DataRD[Common.GetDicKey(44, i)] = inpSens_DC[0];
                        UpdateValue(Common.GetDicKey(44, i), inpSens_DC[0]);
                        LimitWhenChangeUpScale_ForDownload(i);//限制上下限传感量程，影响报警
                    }
                    if (DataRD[Common.GetDicKey(45, i)] < inpSens_DC[0])
                    {
                        DataRD[Common.GetDicKey(45, i)] = inpSens_DC[0];
                        UpdateValue(Common.GetDicKey(45, i), inpSens_DC[0]);
                        LimitWhenChangeDownScale_ForDownload(i);//限制上下限传感量程，影响报警
                    }
                    else if (DataRD[Common.GetDicKey(45, i)] > inpSens_DC[1])
                    {
                        DataRD[Common.GetDicKey(45, i)] = inpSens_DC[1];
                        UpdateValue(Common.GetDicKey(45, i), inpSens_DC[1]);
                        LimitWhenChangeDownScale_ForDownload(i);//限制上下限传感量程，影响报警
                    }
                    // Code 9 is clamped to the same DC bounds, but a change to it does not
                    // re-limit any alarm values.
                    if (DataRD[Common.GetDicKey(9, i)] > inpSens_DC[1])
                    {
                        DataRD[Common.GetDicKey(9, i)] = inpSens_DC[1];
                        UpdateValue(Common.GetDicKey(9, i), inpSens_DC[1]);
                    }
                    else if (DataRD[Common.GetDicKey(9, i)] < inpSens_DC[0])
                    {
                        DataRD[Common.GetDicKey(9, i)] = inpSens_DC[0];
                        UpdateValue(Common.GetDicKey(9, i), inpSens_DC[0]);
                    }
                }
                #endregion

                #region 2.修正小数点相关
                // The code only acts when the code-171 value is 1; it resets it to 0 for every
                // channel, DC or not, but rescales codes 10 and 73 only for DC channels.
                if (DataRD[Common.GetDicKey(171, i)] == 1)      //小数点设置中1 0.1, 0 0.01
                {
                    DataRD[Common.GetDicKey(171, i)] = 0;       //1 0.1, 0 0.01
                    UpdateValue(Common.GetDicKey(171, i), 0);      //1 0.1, 0 0.01
                    if (OCK.UDS.IsDCInput[i - 1])
                    {
                        // The value is capped at 1000 before being multiplied by 10, so the result
                        // stays within short. For example, 850 becomes 8500, and 1500 is first
                        // capped to 1000 and becomes 10000.
                        if (DataRD[Common.GetDicKey(10, i)] > 1000)      //如果输入0-1000dp，改小数点设置为0.1时，0-1000dp值会自动转换为0-10000，不会发生异常；
                            DataRD[Common.GetDicKey(10, i)] = 1000;      //只有二次传感器输入4-20mA时会出现dp 0-10000；
                        DataRD[Common.GetDicKey(10, i)] = (short)(DataRD[Common.GetDicKey(10, i)] * 10);
                        UpdateValue(Common.GetDicKey(10, i), DataRD[Common.GetDicKey(10, i)]);
                        // Code 73 exists only for channels 1 and 3, the channels that carry a
                        // secondary input in this file.
                        if (i == 1 || i == 3)
                        {
                            if (DataRD[Common.GetDicKey(73, i)] > 1000)
                                DataRD[Common.GetDicKey(73, i)] = 1000;
                            DataRD[Common.GetDicKey(73, i)] = (short)(DataRD[Common.GetDicKey(73, i)] * 10);
                            UpdateValue(Common.GetDicKey(73, i), DataRD[Common.GetDicKey(73, i)]);
                        }
                    }
                }
                #endregion

                #region 3.4mA DC输出setting是否反转
                // Maps 3 to 1 and 2 to 0 and leaves 0 and 1 unchanged, so afterwards the value is
                // at most 1 when it started between 0 and 3; CheckIfDataOverRange treats anything
                // above 1 as out of range.
                if (DataRD[Common.GetDicKey(71, i)] == 3)
                {
                    DataRD[Common.GetDicKey(71, i)] = 1;
                    UpdateValue(Common.GetDicKey(71, i), 1);
                }
                else if (DataRD[Common.GetDicKey(71, i)] == 2)
                {
                    DataRD[Common.GetDicKey(71, i)] = 0;
                    UpdateValue(Common.GetDicKey(71, i), 0);
                }
                #endregion

                #region 4.二次传感器反转量程相关
                if (i == 1 || i == 3)
                {
                    // Unlike section 1, this reads IsDCInput[i], the flag of the next channel: for
                    // channel 1 it checks index 1 (channel 2), and for channel 3 it checks index 3
                    // (channel 4).
                    if (OCK.UDS.IsDCInput[i])
                    {
                        // Codes 82 and 83 are clamped independently to the DC bounds; no alarm
                        // re-limiting follows, and no order between them is enforced.
                        if (DataRD[Common.GetDicKey(82, i)] > inpSens_DC[1])
                        {
                            DataRD[Common.GetDicKey(82, i)] = inpSens_DC[1];
                            UpdateValue(Common.GetDicKey(82, i), inpSens_DC[1]);
                        }
                        else if (DataRD[Common.GetDicKey(82, i)] < inpSens_DC[0])
                        {
                            DataRD[Common.GetDicKey(82, i)] = inpSens_DC[0];
                            UpdateValue(Common.GetDicKey(82, i), inpSens_DC[0]);
                        }
                        if (DataRD[Common.GetDicKey(83, i)] > inpSens_DC[1])
                        {
                            DataRD[Common.GetDicKey(83, i)] = inpSens_DC[1];
                            UpdateValue(Common.GetDicKey(83, i), inpSens_DC[1]);
                        }
                        else if (DataRD[Common.GetDicKey(83, i)] < inpSens_DC[0])
                        {
                            DataRD[Common.GetDicKey(83, i)] = inpSens_DC[0];
                            UpdateValue(Common.GetDicKey(83, i), inpSens_DC[0]);
                        }
                    }
                }
                #endregion
            }
        }

        //对应LimitDataToWrite中的情况1，当反转量程时，报警值上下限不动，
        //但是设备会影响。要手动去改，屏幕值上下限与设备一样，要去改。
        private void LimitWhenChangeUpScale_ForDownload(int nCHNo)
        {
            // These locals are read but not used below; the value helper re-reads both scales from
            // DataRD itself.
            short upScale = DataRD[Common.GetDicKey(44, nCHNo)];
            short downScale = DataRD[Common.GetDicKey(45, nCHNo)];

            // Each alarm-type code governs two alarm-value codes: 17 covers 25 and 26, 18 covers
            // 27 and 28, 19 covers 29 and 30, and 20 covers 31 and 32.
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 17, 25);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 17, 26);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 18, 27);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 18, 28);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 19, 29);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 19, 30);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 20, 31);
            LimitWhenChangeUpScaleValue_ForDownload(nCHNo, 20, 32);

            // Takes 10 percent of the span with integer division. For example, up 1000 and down 0
            // give 100, and up 55 and down 0 give 5. Code 97 is only lowered to this value, never
            // raised.
            int hiScale = (upScale - downScale) * 10 / 100;
            short ScaleHyster = (short)hiScale;

            if (DataRD[Common.GetDicKey(97, nCHNo)] > ScaleHyster)//140,6147
            {
                DataRD[Common.GetDicKey(97, nCHNo)] = ScaleHyster;
                UpdateValue(Common.GetDicKey(97, nCHNo), ScaleHyster);
            }
        }

        //对应上面函数，下面函数对报警值的具体限制
        private void LimitWhenChangeUpScaleValue_ForDownload(int nCHNo, ushort AlarmTypeCom, ushort AlarmValueCom)
        {
            short high;
            short upScale = DataRD[Common.GetDicKey(44, nCHNo)];
            short downScale = DataRD[Common.GetDicKey(45, nCHNo)];
            // Subtracting in int avoids short overflow: the span of two shorts can reach 65535,
            // which the clamp below lowers to 32767 so that the casts to short keep the sign.
            int Scale = upScale - downScale;

            if (Scale > 32767)
                Scale = 32767;
            // The alarm type comes from DataScreenSetting, while the values being limited come
            // from DataRD. Any type not listed falls to default, and its value is left unchanged.
            switch (DataScreenSetting[Common.GetDicKey(AlarmTypeCom, nCHNo)])
            {
                default:
                    break;
                case 5://es silent PV and Description
                case 6://es silent PV
                    {
                        // Types 5 and 6 are limited against the absolute upper scale rather than
                        // the span. For example, with up 500, a value of 600 becomes 500.
                        high = DataRD[Common.GetDicKey(44, nCHNo)];
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] > high)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = high;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), high);
                        }
                        break;
                    }
                case 0://Not Use Alarm
                case 1://low level silent
                case 2://low level audio
                case 7://low level not silent
                case 8://low level red
                    {
                        // Types 0, 1, 2, 7 and 8 are kept within plus or minus the span. For
                        // example, up 500 and down 100 give a span of 400, so 450 becomes 400 and
                        // -450 becomes -400.
                        high = (short)Scale;
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] > high)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = high;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), high);
                        }
                        else if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] < (short)-high)//change for QTC-34
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = (short)-high;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), (short)-high);
                        }
                        break;
                    }
                case 3://Temp High O(silent)
                case 4://Temp High X(silent)
                case 9:
                case 10:
                case 11:
                case 12:
                    {
                        // Types 3, 4 and 9 to 12 get only an upper limit of the span; negative
                        // values are not raised.
                        high = (short)Scale;
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] > high)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = high;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), high);
                        }
                        break;
                    }
            }
        }

        //对应上面函数，下面函数对报警值的具体限制
        private void LimitWhenChangeDownScale_ForDownload(int nCHNo)
        {
            short upScale = DataRD[Common.GetDicKey(44, nCHNo)];
            short downScale = DataRD[Common.GetDicKey(45, nCHNo)];

            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 17, 25);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 17, 26);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 18, 27);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 18, 28);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 19, 29);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 19, 30);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 20, 31);
            LimitWhenChangeDownScaleValue_ForDownload(nCHNo, 20, 32);
            int hiScale;
            // Only for this device combination is the span clamped to 32767 before the 10 percent
            // is taken. For example, up 32767 and down -32768 give 3276 here, while the other
            // branch gives 65535 * 10 / 100 = 6553, which still fits in a short.
            if (QTCType != QTC1Device._QTCR && QTC42Ver == QTC1DeviceVer._QTC42_FromV200)
            { //change for QTC-42 V2.03
                hiScale = upScale - downScale;
                if (hiScale > 32767)
                    hiScale = 32767;
                hiScale = hiScale * 10 / 100;
            }
            else
                hiScale = (upScale - downScale) * 10 / 100;

            short ScaleHyster = (short)hiScale;

            if (DataRD[Common.GetDicKey(97, nCHNo)] > ScaleHyster)//140,6147
            {
                DataRD[Common.GetDicKey(97, nCHNo)] = ScaleHyster;
                UpdateValue(Common.GetDicKey(97, nCHNo), ScaleHyster);
            }
        }

        //对应上面函数，下面函数对报警值的具体限制
        private void LimitWhenChangeDownScaleValue_ForDownload(int nCHNo, ushort AlarmTypeCom, ushort AlarmValueCom)
        {
            short low;
            // As in the up-scale version, the alarm type is read from DataScreenSetting, while the
            // scales and the alarm values are read and written in DataRD.
            short upScale = DataRD[Common.GetDicKey(44, nCHNo)];
            short downScale = DataRD[Common.GetDicKey(45, nCHNo)];
            // The span is clamped at both ends, because a down scale above the up scale gives a
            // negative span.
            int Scale = upScale - downScale;

            {
                if (Scale > 32767)
                {
                    Scale = 32767;
                }
                else if (Scale < -32768)
                {
                    Scale = -32768;
                }
            }
            switch (DataScreenSetting[Common.GetDicKey(AlarmTypeCom, nCHNo)])
            {
                default:
                    break;
                case 5://es silent PV and Description
                case 6://es silent PV
                    {
                        // Types 5 and 6 are raised to the absolute lower scale. For example, with
                        // down 100, a value of 50 becomes 100, and values above it are not
                        // touched.
                        low = DataRD[Common.GetDicKey(45, nCHNo)];
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] < low)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = low;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), low);
                        }
                    }
                    break;
                case 0://Not Use Alarm
                case 1://low level silent
                case 2://low level audio
                case 7://low level not silent
                case 8://low level red

                    {
                        // Types 0, 1, 2, 7 and 8 are checked against minus the span first and then
                        // against plus the span, so with a span of 400 the result stays between
                        // -400 and 400.
                        low = (short)-Scale;
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] < low)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = (short)(-Scale);
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), (short)(-Scale));
                        }
                        else if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] > (short)Scale)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = (short)Scale;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), (short)Scale);
                        }
                    }
                    break;
                case 3://Temp High O(silent)
                case 4://Temp High X(silent)
                case 9:
                case 10://restart alarms
                case 11:
                case 12:
                    {
                        // Types 3, 4 and 9 to 12 get only an upper limit of the span, as in the
                        // up-scale helper.
                        if (DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] > (short)Scale)
                        {
                            DataRD[Common.GetDicKey(AlarmValueCom, nCHNo)] = (short)Scale;
                            UpdateValue(Common.GetDicKey(AlarmValueCom, nCHNo), (short)Scale);
                        }
                    }
                    break;
            }
        }

        //检测当前数据是否超出合法范围
        internal bool CheckIfDataOverRange()
        {
            // flag is set to true only right before a return, so every path that reaches the end
            // or the catch returns false.
            bool flag = false;
            bool result;
            try
            {
                for (ushort i = 1; i <= 4; i++)
                {

                    // The checks mirror LimitDataToWrite but only report: the first value found
                    // outside its range returns true at once, and nothing has been changed by
                    // then.
                    if (OCK.UDS.IsDCInput[i - 1])   //检查DC输出
                    {
                        if (DataRD[Common.GetDicKey(44, i)] > inpSens_DC[1])
                        {
                            flag = true;
                            return flag;
                        }
                        if (DataRD[Common.GetDicKey(44, i)] < inpSens_DC[0])
                        {
                            flag = true;
                            return flag;
                        }
                        if (DataRD[Common.GetDicKey(45, i)] < inpSens_DC[0])
                        {
                            flag = true;
                            return flag;
                        }
                        if (DataRD[Common.GetDicKey(45, i)] > inpSens_DC[1])
                        {
                            flag = true;
                            return flag;
                        }
                        // The decimal-point check here applies only to DC channels, while the
                        // conversion in the second loop resets code 171 on every channel.
                        if (DataRD[Common.GetDicKey(171, i)] == 1)//小数点设置
                        {
                            if (DataRD[Common.GetDicKey(10, i)] > 1000)
                            {
                                flag = true;
                                return flag;
                            }
                            if (i == 1 || i == 3)
                            {
                                if (DataRD[Common.GetDicKey(73, i)] > 1000)     //二次传感器数据
                                {
                                    flag = true;
                                    return flag;
                                }
                            }
                        }
                    }
                    if (i == 1 || i == 3)           //二次传感器反转量程相关
                    {
                        // As in LimitDataToWrite, channels 1 and 3 use the next channel's DC flag,
                        // but here codes 82 and 83 are read from DataScreenSetting, not DataRD.
                        if (OCK.UDS.IsDCInput[i])
                        {
                            if (DataScreenSetting[Common.GetDicKey(82, i)] > inpSens_DC[1])
                            {
                                flag = true;
                                return flag;
                            }
                            if (DataScreenSetting[Common.GetDicKey(82, i)] < inpSens_DC[0])
                            {
                                flag = true;
                                return flag;
                            }
                            if (DataScreenSetting[Common.GetDicKey(83, i)] > inpSens_DC[1])
                            {
                                flag = true;
                                return flag;
                            }
                            if (DataScreenSetting[Common.GetDicKey(83, i)] < inpSens_DC[0])
                            {
                                flag = true;
                                return flag;
                            }
                        }
                    }
                    // Any code-71 value above 1 counts as out of range, because LimitDataToWrite
                    // would remap 2 and 3.
                    if (DataRD[Common.GetDicKey(71, i)] > 1)
                    {
                        flag = true;
                        return flag;
                    }
                }
                // This is reached only when every check passed, and it applies the same
                // decimal-point conversion as section 2 of LimitDataToWrite, so the method can
                // change DataRD even though it returns false.
                for (ushort i = 1; i <= 4; i++)
                {
                    if (DataRD[Common.GetDicKey(171, i)] == 1)      //小数点设置中1 0.1, 0 0.01
                    {
                        DataRD[Common.GetDicKey(171, i)] = 0;       //1 0.1, 0 0.01
                        UpdateValue(Common.GetDicKey(171, i), 0);      //1 0.1, 0 0.01
                        if (OCK.UDS.IsDCInput[i - 1])
                        {
                            if (DataRD[Common.GetDicKey(10, i)] > 1000)      //如果输入0-1000dp，改小数点设置为0.1时，0-1000dp值会自动转换为0-10000，不会发生异常；
                                DataRD[Common.GetDicKey(10, i)] = 1000;      //只有二次传感器输入4-20mA时会出现dp 0-10000；
                            DataRD[Common.GetDicKey(10, i)] = (short)(DataRD[Common.GetDicKey(10, i)] * 10);
                            UpdateValue(Common.GetDicKey(10, i), DataRD[Common.GetDicKey(10, i)]);
                            if (i == 1 || i == 3)
                            {
                                if (DataRD[Common.GetDicKey(73, i)] > 1000)
                                    DataRD[Common.GetDicKey(73, i)] = 1000;
                                DataRD[Common.GetDicKey(73, i)] = (short)(DataRD[Common.GetDicKey(73, i)] * 10);
                                UpdateValue(Common.GetDicKey(73, i), DataRD[Common.GetDicKey(73, i)]);
                            }
                        }
                    }
                }
                result = flag;
            }
            catch (Exception)
            {
                // An exception, for example a missing dictionary key, leads to false, the same
                // result as data that is in range.
                result = flag;
            }
            return result;
        }
        #endregion
     
        //如果取到或者上传了合法的数据，那么将其写入串口设置中
        public void ComDevicetoXML()
        {
            // Copies the live port settings into the config object. The protocol text is always
            // written as Modbus RTU, whatever OCK.Com.Protocol holds.
            SystemXML.Paramater.CommPort = OCK.Com.Port;
            SystemXML.Paramater.CommProtocol = "Modbus RTU";
            SystemXML.Paramater.CommNo = OCK.ConnectNo;
            SystemXML.Paramater.CommSpeed = OCK.Com.Speed;
            // The data-bits and parity text is written only for 8 data bits with None, Even or Odd
            // parity; any other combination leaves the previous CommDatabitParity value in place.
            if (OCK.Com.Parity == Parity.None)
            {
                if (OCK.Com.Databit == "8")
                {
                    SystemXML.Paramater.CommDatabitParity = "8 none";
                }
            }
            if (OCK.Com.Parity == Parity.Even)
            {
                if (OCK.Com.Databit == "8")
                {
                    SystemXML.Paramater.CommDatabitParity = "8 even";
                }
            }
            if (OCK.Com.Parity == Parity.Odd)
            {
                if (OCK.Com.Databit == "8")
                {
                    SystemXML.Paramater.CommDatabitParity = "8 odd";
                }
            }
            // Only one or two stop bits are written; other StopBits values leave CommStopbit as it
            // was.
            if (OCK.Com.Stopbit == StopBits.One)
            {
                SystemXML.Paramater.CommStopbit = "1";
            }
            if (OCK.Com.Stopbit == StopBits.Two)
            {
                SystemXML.Paramater.CommStopbit = "2";
            }

            // Device types not listed here are all saved under the default type text.
            switch (QTCType)
            {
                case QTC1Device._QTC2:
                    SystemXML.Paramater.QTC1Type = "QTC1-2";
                    break;
                case QTC1Device._QTCR:
                    SystemXML.Paramater.QTC1Type = "QTC1-R";
                    break;
                case QTC1Device._QAM:
                    SystemXML.Paramater.QTC1Type = "QAM1-4";
                    break;
                case QTC1Device._QHM:
                    SystemXML.Paramater.QTC1Type = "QHM1";
                    break;
                default:
                    SystemXML.Paramater.QTC1Type = "QTC1-4";
                    break;
            }
            // Persists the whole parameter set at once, so all the fields above must be assigned
            // before this call.
            SystemXML.Write();

        }

        //#####################################错误时的写入txt
        public struct ComErrorList
        {
            /// <summary>
            /// These array fields are null in a default struct and must be allocated before use.
            /// </summary>
            public ushort[] KmkIndex;
            public ushort[] CHIndex;
            public Ecst[] ErrorIndex;
            public ushort[] MemoStrIndex;
        };

        //#####################################OCK设备
        public struct OCKTYPE
        {
            /// <summary>
            /// The code in this file reads Com.Port and the other serial fields, ConnectNo and
            /// UDS.IsDCInput from this struct through OCK.
            /// </summary>
            public COMSET Com;

            public ProtocolParameter Protocol;
            public EPID PID;
            public PARASET UDS;
            public int ConnectCnt;
            public int ConnectNo;       //Modbus设备地址号
            public int MainSelectEqNo;  //控温器类型
            public OUTTYPE OutputType;
            public HEATERTYPE HeaterType;
            public INPUTTYPE INputType; //热电偶(JPT)和传感器类型
        };

        public struct ProtocolParameter
        {
            public string SubCode;
            public string ReadCode;
            public string WriteCode;
            public string BlkReadCode;
            public string BlkWriteCode;
            public string Datanum;
            public string Bytenum;
        };

        /// <summary>
        /// The arrays are null until allocated; IsDCInput is indexed from 0 to 3 in this file, so
        /// it needs at least four entries.
        /// </summary>
        public struct PARASET
        {
            public float[] DnRate;      //低量程
            public float[] UpRate;      //高量程
            public float[] DnShow;      //二次传感器反转设置
            public float[] UpShow;      //二次传感器正常设置
            public float[] InSpan;      //对比ocktypes.bas输入传感器量程表
            public short[] Digit;
            public short[] Sensor;      //传感器类型
            public bool[] IsDCInput;
            public short[] IDTen;       //输出KM1 ID0、1小数点
            public bool[] IsCorFInput;
            public short[] PPbTen;      //输出KM1、KM2相位1、2小数点
        }

        public string ShowRadioDialog(List<string> options, int checkindex)
        {
            // A null or empty list gives null, just as a cancelled dialog does, so callers cannot
            // tell these cases apart.
            if (options == null || options.Count == 0) return null;

            // 计算窗口高度
            int labelHeight = 80;        // 标题高度
            int radioHeight = 30;       // 每个RadioButton高度
            int buttonHeight = 50;      // 按钮及间距
            int formWidth = 300;
            // The height grows by one row per option; for example, three options give 80 + 3 * 30
            // + 50 = 220 pixels.
            int formHeight = labelHeight + options.Count * radioHeight + buttonHeight;

            // 创建窗体
            Form selectForm = new Form
            {
                Text = Properties.Resources.msg000,
                Width = formWidth,
                Height = formHeight,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false,
                MaximizeBox = false
            };

            // 说明文本
            Label label = new Label
            {
                Text = Properties.Resources.DataUpdate_form_21,
                Left = 10,
                Top = 10,
                Width = formWidth - 30,
                Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold)
            };
            selectForm.Controls.Add(label);

            // RadioButtons
            List<RadioButton> radioButtons = new List<RadioButton>();
            // The first radio button starts 10 pixels below the label, and each later one is
            // placed 30 pixels lower.
            int topPos = label.Bottom + 10;

            for (int i = 0; i < options.Count; i++)
            {
                // All the buttons share one parent form, so WinForms lets only one of them be
                // checked at a time.
                RadioButton rb = new RadioButton
                {
                    Text = options[i],
                    Left = 20,
                    Top = topPos,
                    Width = formWidth - 40,
                    Checked = (i == 0) // 默认选中第一个
                };
                selectForm.Controls.Add(rb);
                radioButtons.Add(rb);
                topPos += radioHeight;
            }

            // OK按钮
            Button okButton = new Button
            {
                Text = "OK",
                Left = (formWidth - 80) / 2,
                Top = topPos + 10,
                Width = 80,
                DialogResult = DialogResult.OK
            };
            selectForm.Controls.Add(okButton);
            selectForm.AcceptButton = okButton;
            // This overrides the default first-item check; checkindex must be a valid index into
            // options, or the indexer throws ArgumentOutOfRangeException.
            radioButtons[checkindex].Checked = true;

            // 显示窗口
            using (selectForm)
            if (selectForm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < radioButtons.Count; i++)
                {
                    // Returns the text of the checked option at the same index. Closing the window
                    // without OK gives a result other than OK, so the method returns null.
                    if (radioButtons[i].Checked) return options[i];
                }
            }
            return null;
        }

        public void UpdateTreeview()
        {
            // Each branch sets NodeNoMax to the length of the GroupNodekmkNo array it assigns: six
            // entries, six entries, and twelve for the default case.
            switch (QTCType)
            {
                case QTC1Device._QAM:
                    NodeNoMax = 6;
                    GroupNodekmkNo = new ushort[] { 8, 7, 2, 1, 20, 12 };
                    break;
                case QTC1Device._QHM:
                    NodeNoMax = 6;
                    GroupNodekmkNo = new ushort[] { 6, 1, 3, 1, 20, 11 };
                    break;
                default:
                    NodeNoMax = 12;
                    GroupNodekmkNo = new ushort[] { 14, 4, 19, 18, 9, 9, 4, 10, 4, 17, 20, 19 };
                    break;
            }
        }
    }
}
