using System;
using System.Collections.Generic;
using System.Globalization;

namespace JALDETRO
{
    /// <summary>
    /// Reads a firmware image in Intel HEX form, one line at a time. Each data record (type 00)
    /// becomes one HexLoadData with its absolute byte address, its bytes as hex text and its size;
    /// other records store nothing (02/04 set the base address of the records that follow). A
    /// malformed line adds an entry to ParseErrorInfo.
    /// </summary>
    public class HexFileParser
    {
        private List<HexLoadData> _hexData = new List<HexLoadData>();
        private List<string> _parseErrorInfo = new List<string>();
        private int _baseAddr = 0;

        public List<HexLoadData> HexData
        {
            get { return _hexData; }
        }

        public List<string> ParseErrorInfo
        {
            get { return _parseErrorInfo; }
        }

        /// <summary>
        /// Hexの解析情報をクリア: forgets the records, the errors and the base address.
        /// </summary>
        public void clearParseInfo()
        {
            _hexData.Clear();
            _parseErrorInfo.Clear();
            _baseAddr = 0;
        }

        /// <summary>
        /// Parses one line ":LLAAAATT[data]CC" of the file; lineNo is the 0-based line number,
        /// used in the error text.
        /// </summary>
        public void parseLine(int lineNo, string line)
        {
            string text = line.Trim();
            byte[] rec = new byte[text.Length / 2];
            if (!text.StartsWith(":") || text.Length < 11 || text.Length % 2 == 0)
            {
                _parseErrorInfo.Add(string.Format("line {0}: not a record", lineNo + 1));
                return;
            }
            for (int i = 0; i < rec.Length; i++)
            {
                if (!byte.TryParse(text.Substring(1 + i * 2, 2), NumberStyles.AllowHexSpecifier, null, out rec[i]))
                {
                    _parseErrorInfo.Add(string.Format("line {0}: not hex", lineNo + 1));
                    return;
                }
            }
            if (rec.Length != rec[0] + 5)
            {
                _parseErrorInfo.Add(string.Format("line {0}: length mismatch", lineNo + 1));
                return;
            }
            int sum = 0;
            foreach (byte b in rec)
            {
                sum += b;
            }
            if ((sum & 0xFF) != 0)
            {
                _parseErrorInfo.Add(string.Format("line {0}: checksum error", lineNo + 1));
                return;
            }

            int addr = (rec[1] << 8) | rec[2];
            switch (rec[3])
            {
                case 0x00:
                    HexLoadData data = new HexLoadData();
                    data.Offset = _baseAddr + addr;
                    data.Data = text.Substring(9, rec[0] * 2).ToUpper();
                    data.Size = rec[0];
                    _hexData.Add(data);
                    break;
                case 0x02:
                    _baseAddr = ((rec[4] << 8) | rec[5]) << 4;
                    break;
                case 0x04:
                    _baseAddr = ((rec[4] << 8) | rec[5]) << 16;
                    break;
            }
        }
    }
}
