/*
 * Gathers static helpers: Win32 declarations for reading and writing INI profile values and for
 * peeking and dispatching window messages, VB-style Mid, Left and Right substring functions, and
 * conversions between bytes, hex, binary and decimal text. Several helpers build on each other.
 * ToHex and ShortToHex pad with zeros and then cut with Right. RollRight turns a number into
 * binary text with DecToBin, drops bits with Left and converts the rest back with BinToDec. The
 * class holds no state apart from the two public message-number fields.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;

namespace JALDETRO {
    //-------------------------------------------------
    //APIを使用するためのクラス（モジュール）
    //-------------------------------------------------
    public static class API {

        //──────────────────────────────────────────────
        // DLL IMPORT
        //──────────────────────────────────────────────
        [System.Runtime.InteropServices.DllImport("advapi32.dll")]
        private static extern int OpenProcessToken(int nProcessHandle, int nDisiredAccess, int nTokenHandle);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int GetCurrentProcess();
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int GetLastError();
        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnString, uint nSize, string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnString, uint nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32.dll")]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [System.Runtime.InteropServices.DllImport("User32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx(int flag, int reserved);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool PeekMessage(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool TranslateMessage(ref MSG lpMsg);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int DispatchMessage(ref MSG lpMsg);
        public static int WM_PAINT = 0xF;
        public static int WM_TIMER = 0x113;

        //──────────────────────────────────────────────
        // API構造体
        //──────────────────────────────────────────────
        public struct POINTAPI {
            public int x;
            public int y;
        }
        /// <summary>
        /// Mirrors the Win32 MSG layout field for field, so PeekMessage and DispatchMessage can
        /// fill and read it by reference.
        /// </summary>
        public struct MSG {
            public int HWnd;
            public int Msg;
            public int WParam;
            public int LParam;
            public int Time;
            public POINTAPI Pt;
        }

        //──────────────────────────────────────────────
        // 定数一覧
        //──────────────────────────────────────────────
        public enum PeekMsgOption {
            PM_NOREMOVE = 0,
            PM_REMOVE = 1
        }

        //──────────────────────────────────────────────
        // 関数一覧
        //──────────────────────────────────────────────
        //現在のプロセス ID を取得します
        public static int GetCurrentPID() {
            return Process.GetCurrentProcess().Id;
        }
        //システムシャットダウン
        public static bool SystemShutdown() {
            return false;
        }
        //指定個所を文字列として取得 << API >>
        public static string GetPrivateProfileStringEx(string szApp, string szKey, string szDefault, string szFile) {
            // The buffer holds 256 characters including the terminating null, so a longer value
            // comes back cut to 255 characters. When the section or key is missing, the Win32 call
            // copies szDefault instead. Trim then strips surrounding whitespace.
            StringBuilder sSWork = new StringBuilder(256);
            GetPrivateProfileString(szApp, szKey,
                                                  szDefault, sSWork, 256,
                                                  szFile);
            return sSWork.ToString().Trim();
        }
        //フォーム上のコントロールをすべて取得する
        public static Control[] GetAllControls(Control top)
        {
            // Walks the tree depth first, adding each child and then all of its descendants before
            // its next sibling. For a form with a panel holding a button, followed by a label, the
            // result is panel, button, label. top itself is never included.
            ArrayList controls = new ArrayList();
            foreach (Control c in top.Controls)
            {
                controls.Add(c);
                //再帰的に呼び出して子コントロールも取得する
                controls.AddRange(GetAllControls(c));
            }

            return (Control[])controls.ToArray(typeof(Control));
        }
        /// <summary>
        /// Public wrapper over the private import; it returns true when a message was found.
        /// </summary>
        public static bool PeekMessageEx(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg) {
            return PeekMessage(ref lpMsg, hwnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);
        }
        public static int DispatchMessageEx(ref MSG lpMsg) {
            return DispatchMessage(ref lpMsg);
        }
        public static string ConvByteToString(byte bytData) {
            byte[] bytDatas = { bytData };
            return ConvByteToString(bytDatas);
        }
        public static string ConvByteToString(byte[] bytDatas) {
            // ASCII decoding gives one character per byte, and bytes above 0x7F become '?'. Null
            // bytes are then turned into the digit character '0', so the bytes 0x41, 0x00 yield
            // "A0".
            string sData = System.Text.Encoding.GetEncoding("ASCII").GetString(bytDatas);
            sData = sData.Replace("\0", "0");
            return sData;
        }
        public static int ConvHexToInt(string szHexValue) {
            // Parses base-16 text, so "1A" gives 26. Anything that fails to parse, including
            // overflow, yields 0, so a result of 0 cannot be told apart from bad input. "FFFF"
            // gives 65535, which callers that cast to short see as -1.
            try {
                return System.Convert.ToInt32(szHexValue, 16);
            } catch {
                return 0;
            }
        }
        public static string ConvShortToHex(short nValue) {
            return System.Convert.ToString(nValue, 16);
        }
        public static string ToHex(uint nValue, int mojiLen = 4) {
            // Pads with eight zeros and keeps the last mojiLen characters: 255 gives "00000000ff",
            // cut to "00FF". Higher digits beyond mojiLen are dropped, so ToHex(0x12345) gives
            // "2345".
            return Right("00000000" + System.Convert.ToString(nValue, 16), mojiLen).ToUpper();
        }
        public static string ShortToHex(short nValue, int mojiLen = 4) {
            // Four zeros of padding are enough for any short, since its hex form never exceeds
            // four digits. A negative value comes out in two's complement: -2 gives "fffe",
            // returned as "FFFE". The value 10 becomes "000A".
            return Right("0000" + System.Convert.ToString(nValue, 16), mojiLen).ToUpper();
        }
        public static string Mid(string szValue, int nStart, int nLength) {
            //VB 関数 Mid 代用
            string sReturn;

            // Positions are 1-based as in VB: Mid("ABCDE", 2, 3) gives "BCD". A span running past
            // the end returns everything from nStart on, so Mid("ABCDE", 4, 5) gives "DE". A start
            // of 0 or below, a negative length, a null string or a start beyond the end all give
            // an empty string rather than an exception.
            if(nStart <= 0) return string.Empty;
            if(nLength < 0) return string.Empty;
            if(szValue == null || szValue.Length < nStart) return string.Empty;

            //VBは 1,2,3,..
            //.Substring は 0,1,2,... なので、-1, のSubstring() で
            //文字が取得される。

            if(szValue.Length < nStart + nLength) {
                //要求された文字列を越えて取得しようとしているので、文字列の後ろはすべて
                //取得する
                sReturn = szValue.Substring(nStart - 1);
            } else {
                //要求された文字列分取得する
                sReturn = szValue.Substring(nStart - 1, nLength);
            }
            return sReturn;
        }
        public static string Mid(string szValue, int nStart) {
            // Passing the whole length always reaches the end, so Mid("ABCDE", 3) gives "CDE".
            return Mid(szValue, nStart, szValue.Length);
        }
        public static string Left(string szValue, int nLength) {
            //VB 関数 Left 代用
            string sReturn;

            // Left("ABCDE", 2) gives "AB". A length equal to or greater than the string's length
            // returns the string unchanged. Null or a negative length gives an empty string.
            if(szValue == null) return string.Empty;
            if(nLength < 0) return string.Empty;
            if(szValue.Length <= nLength) return szValue;

            if(szValue.Length <= nLength) {
                //要求された文字列を越えて取得しようとしているので、文字列の後ろはすべて
                //取得する
                sReturn = szValue;
            } else {
                //要求された文字列分取得する
                sReturn = szValue.Substring(0, nLength);
            }
            return sReturn;
        }
        public static string Right(string szValue, int nLength) {
            //VB 関数 Right 代用
            string sReturn;

            if(szValue == null) return string.Empty;
            if(nLength < 0) return string.Empty;

            // Right("ABCDE", 2) gives "DE". Asking for as many characters as the string has, or
            // more, returns it unchanged.
            if(szValue.Length <= nLength) {
                //要求された文字列を越えて取得しようとしているので、文字列の後ろはすべて
                //取得する
                sReturn = szValue;
            } else {
                //要求された文字列分取得する
                sReturn = szValue.Substring(szValue.Length - nLength, nLength);
            }
            return sReturn;
        }
        public static string DecToBin(long szValue) {

            //10進数から2進数の変換
            //
            //     003
            //   -08
            //    余の１

            //     002
            //   -00
            //    余の０

            //     001
            //   -00
            //    余の１

            string szWrk = "";

            // z only counts the halvings. The digits come from szValue, which is halved in step,
            // and each remainder is put in front. For 6, the remainders 0, 1, 1 build "0", then
            // "10", then "110". Zero or a negative value skips the loop and gives "0".
            for(long z = szValue; z > 0; z = z / 2) {
                szWrk = (szValue % 2) + szWrk;
                szValue /= 2;
            }
            return szWrk.Length == 0 ? "0" : szWrk;
        }
        public static long BinToDec(string szValue) {
            //2進数から10進数

            //0101
            //↓１ビットずつきりだして10進数に
            //      000, 001, 100, 101
            //×2   ^  ^
            //      0*2 0*2*2  1*2*2*2 1*2*2*2*2
            //足して 0  01    100  1010

            long nReturn = 0;
            int nWork;
            int i = 1;
            int nStenV = 1;

            // The string's digits are weighted right to left by
            // 1, 2, 4 and so on: "101" gives 1 + 0*2 + 1*4 = 5. Zero or a null string gives 0.
            // A sign or any other non-digit makes int.Parse throw.
            szValue = (szValue ?? string.Empty).Trim();
            for(nWork = szValue.Length - 1; nWork >= 0; nWork--) {
                int nBitV = int.Parse(szValue[nWork].ToString());

                //1-2-4-8-16-32-64-128 の順番でValueをたして値を作る
                if(i == 1) {
                    nStenV = nStenV * 1;
                } else {
                    nStenV = nStenV * 2;
                }
                nReturn += nBitV * nStenV;
                i += 1;
            }
            return nReturn;

        }
        public static long RollRight(long Value, byte n) {
            //ローリング右

            //10進数から2進数の変換
            string szValue = DecToBin(Value);
            long nRetVal;
            // Dropping n characters from the right end of the binary text is a right shift by n
            // bits: 13 is "1101", and n = 1 leaves "110", which is 6. When n is at least the
            // number of binary digits, the result is 0. A value of zero or below becomes "0" and
            // so also gives 0.
            if(n < szValue.Length) {
                //右側からXビットリターン
                szValue = Left(szValue, szValue.Length - n);
                //10進数に戻す
                nRetVal = BinToDec(szValue);
            } else {
                nRetVal = 0;
            }
            return nRetVal;
        }
        public static void CallLog(string szClassName, string szMethod) {
        }
    }
}
