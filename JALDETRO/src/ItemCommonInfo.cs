/*
 * Holds one item's settings: a code, two int fields, a limit range and a default, all set once by
 * the constructor.
 */
using System;

namespace JALDETRO
{
    public class ItemCommonInfo
    {
        public ushort nCom;
        public int SetBit;
        public int UnitBit;
        public UInt16 MaxValue;
        public Int16 MinValue;
        public Int16 Def;

        /// <summary>
        /// MaxValue is unsigned and can reach 65535, while MinValue and Def are signed and run from
        /// -32768 to 32767.
        /// </summary>
        public ItemCommonInfo(UInt16 sznCom, int szSetBit, int szUnitBit, Int16 fMin, UInt16 fMax, Int16 sDef)
        {
            this.nCom = sznCom;
            this.SetBit = szSetBit;
            this.UnitBit = szUnitBit;
            this.MinValue = fMin;
            this.MaxValue = fMax;
            this.Def = sDef;
        }
    }
}
