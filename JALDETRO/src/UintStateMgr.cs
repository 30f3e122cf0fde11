/*
 * Holds a 32-bit flag word that callers change by setting or clearing bit masks and then test with
 * those masks. BitData shows only the low 16 bits as a bool array.
 */
namespace JALDETRO
{
    public class UintStateMgr
    {
        private uint _state;

        /// <summary>
        /// 整数値
        /// </summary>
        public uint IntData
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// bit値アクセス
        /// </summary>
        public bool[] BitData
        {
            // Builds a new array on every get, covering bits 0–15 only. For example, state 0x5
            // gives true at indexes 0 and 2, and bits 16–31 are not reported.
            get
            { 
                bool[] ret;
                ret = new bool[16];
                int a;

                for (int i = 0; i < 16; i++)
                {
                    a = 1 << i;

                    if ((_state & a) != 0)
                    {
                        ret[i] = true; 
                    }
                }
                return (ret);
            }
        }

        public UintStateMgr()
        {
            _state = 0;
        }

        /// <summary>
        /// ビットの立ち上げ
        /// </summary>
        /// <param name="onState"></param>
        public void BitON(uint onState)
        {
            // Sets every bit in the mask and leaves the others as they are.
            _state |= onState;
        }

        /// <summary>
        /// ビットの降ろし
        /// </summary>
        /// <param name="offState"></param>
        public void BitOFF(uint offState)
        {
            _state &= ~offState;
        }

        /// <summary>
        /// ビットの立ち上がり判断
        /// </summary>
        /// <param name="chkState"></param>
        /// <returns></returns>
        public bool BitONCheck(uint chkState)
        {
            // True if any bit of the mask is set. For example, state 0b0100 with mask 0b0110 gives
            // true. With mask 0 it always gives false.
            if ((_state & chkState) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ビットの降りているチェック
        /// </summary>
        /// <param name="chkState"></param>
        /// <returns></returns>
        public bool BitOFFCheck(uint chkState)
        {
            // True only if every bit of the mask is clear. With mask 0 it always gives true.
            if ((_state & chkState) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
