namespace JALDETRO
{
    public class StateMgr
    {
        #region 内部データ

        /// <summary>
        /// All flags live as bits of this one int, so IntData exposes the raw value and the Bit
        /// methods change it by mask.
        /// </summary>
        private int _state;

        #endregion

        #region プロパティ

        public int IntData
        {
            get { return this._state; }
            set { this._state = value; }
        }

        public bool[] BitData
        {
            get 
            {
                int bit;
                // Only the low 16 bits are reported, so bits 16 to 31 never show here; for
                // example, state 0x0005 sets ret[0] and ret[2].
                bool[] ret = new bool[16];

                for (int i = 0; i < 16; i++)
                {
                    bit = 1 << i;
                    if ((this._state & bit) != 0)
                    {
                        ret[i] = true;
                    }
                }

                return ret;
            }
        }
        #endregion

        #region コンストラクタ

        public StateMgr()
        {
            this._state = 0;
        }

        #endregion

        #region Local Functions
        /// <summary>BIT ON</summary>
        /// <param name="onState">1状態のBIT列</param>
        public void BitON(int onState)
        {
            // OR turns on every bit set in onState and leaves the rest as they were.
            this._state = this._state | onState;
        }
        /// <summary>BIT OFF</summary>
        /// <param name="offState">1状態のBIT列</param>
        public void BitOFF(int offState)
        {
            // Inverting the mask lets the AND clear exactly its bits; for example, state 0b0111
            // with offState 0b0010 becomes 0b0101.
            offState = ~offState;
            this._state = this._state & offState;
        }
        /// <summary>判定</summary>
        /// <param name="chkState">1状態のBIT列</param>
        public bool BitONCheck(int chkState)
        {
            // This is true when any masked bit is set, not all of them, and a zero mask gives
            // false.
            if ((this._state & chkState) == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>判定</summary>
        /// <param name="chkState">1状態のBIT列</param>
        public bool BitOFFCheck(int chkState)
        {
            // This is always the negation of BitONCheck, so a zero mask gives true.
            if ((this._state & chkState) != 0)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
