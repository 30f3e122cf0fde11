// Stands in for the maker's ten-key library (TenKeyLibrary); holds only what the program calls
// (TaskMgr.SettingProcHighLowUnit32Value). The caller has both "using TenKeyLibrary;" and
// "using TenKeyLibrary.TenKey;" and writes TenKey.TenKeyDataInfor, so the data types are nested
// in a class TenKey inside the namespace TenKeyLibrary.TenKey.
using System;

namespace TenKeyLibrary.TenKey
{
    public class TenKey
    {
        public enum EDispMode
        {
            MODE_32BIT_461,
        }

        /// <summary>
        /// What the keypad shows and returns. Tag1 and Tag2 are handed back untouched.
        /// </summary>
        public class TenKeyDataInfor
        {
            public string Title = "";
            public EDispMode DispMpde;
            public int DecimalPoint;
            public int Tag1;
            public int Tag2;
            public double CurrentValue;
            public double NewValue;
            public double HighLimit;
            public double LowLimit;
        }

        public class SettingChangeEventArgs : EventArgs
        {
            public bool ResultOk;
            public TenKeyDataInfor dataInfor;
        }
    }
}
