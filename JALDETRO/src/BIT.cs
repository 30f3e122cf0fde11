/*
 * Named single-bit masks for a 16-bit word: Bn has only bit n set, so values combine with OR and
 * test with AND, e.g. B0 | B3 = 0x0009.
 */
using System;

namespace JALDETRO
{
    public class BIT
    {
        public const UInt16 B0 = 0x0001;
        public const UInt16 B1 = 0x0002;
        public const UInt16 B2 = 0x0004;
        public const UInt16 B3 = 0x0008;
        public const UInt16 B4 = 0x0010;
        public const UInt16 B5 = 0x0020;
        public const UInt16 B6 = 0x0040;
        public const UInt16 B7 = 0x0080;
        public const UInt16 B8 = 0x0100;
        public const UInt16 B9 = 0x0200;
        public const UInt16 B10 = 0x0400;
        public const UInt16 B11 = 0x0800;
        public const UInt16 B12 = 0x1000;
        public const UInt16 B13 = 0x2000;
        public const UInt16 B14 = 0x4000;
        /// <summary>
        /// B15 is 0x8000, the highest bit a UInt16 can hold.
        /// </summary>
        public const UInt16 B15 = 0x8000;
    }
}
