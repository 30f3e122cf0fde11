/*
 * Groups integer constants in static classes for per-channel value positions, channel numbers and
 * item-group numbers. CHANEL_INDEX_CHNo starts each channel's block seven places after the
 * previous one, matching the seven offsets of CHANEL_INDEX. Offset k of channel n, counting
 * channels from 1, therefore sits at 7 × (n − 1) + k.
 */
using System;

namespace JALDETRO
{
    public static class CHANEL_INDEX
    {
        public const int PV_Dif = 0;
        public const int PV_True = 1;
        public const int SV = 2;
        public const int MV = 3;
        public const int Status1 = 4;
        public const int Status2 = 5;
        public const int CTValue = 6;
    }

    public static class CHANEL_INDEX_CHNo
    {
        /// <summary>
        /// Only the first four offsets are named for each channel. By the same rule, CH3 SV is 7 ×
        /// 2 + 2 = 16, and CH1 Status1 to CTValue take positions 4 to 6.
        /// </summary>
        public const int PV_Dif_CH1 = 0;
        public const int PV_True_CH1 = 1;
        public const int SV_CH1 = 2;
        public const int MV_CH1 = 3;

        public const int PV_Dif_CH2 = 7;
        public const int PV_True_CH2 = 8;
        public const int SV_CH2 = 9;
        public const int MV_CH2 = 10;

        public const int PV_Dif_CH3 = 14;
        public const int PV_True_CH3 = 15;
        public const int SV_CH3 = 16;
        public const int MV_CH3 = 17;

        public const int PV_Dif_CH4 = 21;
        public const int PV_True_CH4 = 22;
        public const int SV_CH4 = 23;
        public const int MV_CH4 = 24;
    }

    /// <summary>
    /// Channels count from 0, so CH4 is 3, one less than Common.MaxCHCount.
    /// </summary>
    public static class CHANNELNo
    {
        // Ch1
        public const int CH1 = 0;
        // CH2
        public const int CH2 = 1;
        // CH3
        public const int CH3 = 2;
        // CH4
        public const int CH4 = 3;
    }

    /// <summary>
    /// Group numbers 0 to 11 are consecutive, twelve groups, matching Common.NodeNoMax and the
    /// order of the per-group item-count constants in Common.
    /// </summary>
    public static class NodeName
    {
        // グループモニタNo
        public const Int16 _Monitor = 0;
        // グループ運転モニタNo
        public const Int16 _Unten = 1;
        // グループ制御No
        public const Int16 _Control = 2;
        // グループ警報No
        public const Int16 _Alarm = 3;
        // グループ入力No
        public const Int16 _Input = 4;
        // グループ出力No
        public const Int16 _Output = 5;
        // グループ基本設定No
        public const Int16 _BasicSet = 6;
        // グループ拡張No
        public const Int16 _Kakuchou = 7;
        // グループオプションNo
        public const Int16 _Option = 8;
        // グループ詳細設定No
        public const Int16 _DetailSet = 9;
        // グループエラー履歴No
        public const Int16 _ErrorHistory = 10;
        // グループプロダクト情報No
        public const Int16 _ProductAbout = 11;

    }
}
