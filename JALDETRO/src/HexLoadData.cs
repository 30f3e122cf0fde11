/*
 * Holds one item of data as text, with an integer offset and size, each exposed through a plain
 * get/set property.
 */
namespace JALDETRO
{
    public class HexLoadData
    {
        private int _Offset;
        private string _Data;
        private int _Size;
        public int Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }
        public string Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        public int Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        public HexLoadData()
        {
            // Data starts as an empty string rather than null, and Size keeps the int default of
            // 0.
            _Offset = 0;
            _Data = "";
        }
    }
}
