/*
 * Captures the calling window as an image and previews it for printing, shuts down the monitor,
 * and turns stored device values into display text for each channel. Printset puts the captured
 * image in _printScreen and shows a one-page document in a preview dialog; the page handler
 * doc_PrintPage draws that image and counts pages and copies in _pageNumber and _copyNumber.
 * ParaCheck fills the per-channel OCK.UDS arrays (rates, display limits, decimal places, DC flag,
 * sensor) from DataRD, and GetDigit and MakeUnit read those arrays back, so they use whatever
 * ParaCheck last stored for a channel. The MakeText family looks up values in DataRD and DataEmpty
 * by a key built from a code and a position, and uses bit fields of Com_Sbt and Com_Tbt to choose
 * between time, decimal and unit formats.
 */
using System;
using DranoTor;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using JALDETRO.Properties;


namespace JALDETRO
{
    public partial class TaskMgr
    {
        /// <summary>
        /// The captured image is kept in _printScreen, which doc_PrintPage reads for every page, so
        /// the field must hold an image before the document prints.
        /// </summary>
        public void Printset(object sender)
        {
            try
            {
                // Any sender other than a Form ends the method silently, before the window or the
                // clipboard is touched.
                Form form = sender as Form;
                if (form == null)
                {
                    return;
                }

                // The form is raised above other windows and repainted so the capture shows it
                // uncovered; its former TopMost value is restored right after the key press.
                bool topMost = form.TopMost;
                form.TopMost = true;
                form.Refresh();
                // The short pause gives the repaint time to reach the screen before the capture
                // key is sent.
                System.Threading.Thread.Sleep(40);

                // %{PRTSC} is Alt+Print Screen, which makes Windows copy the active window to the
                // clipboard; SendWait blocks until the keystroke has been processed.
                SendKeys.SendWait("%{PRTSC}");
                form.TopMost = topMost;
                // The wait lets the clipboard receive the image; if it still holds no image,
                // _printScreen stays null and nothing is printed or previewed.
                Thread.Sleep(100);

                // Clearing the field first keeps an image from an earlier call from being printed
                // when this capture fails.
                _printScreen = null;
                if (Clipboard.ContainsImage())
                {
                    _printScreen = Clipboard.GetData(DataFormats.Bitmap) as Image;
                }
                if (_printScreen == null)
                {
                    return;
                }

                // The document is disposed at the end of this block, after the preview dialog has
                // closed.
                using (PrintDocument p = new PrintDocument())
                {
                    // Landscape orientation suits the wide 1024 by 768 area that doc_PrintPage
                    // draws into.
                    p.DefaultPageSettings.Landscape = true;

                    //プリンタが持っている用紙サイズを検索して、Ａ４があれば使用する
                    foreach (PaperSize size in p.PrinterSettings.PaperSizes)
                    {
                        // If the selected printer lists no A4 size, the printer's default paper
                        // size stays in place.
                        if (size.Kind == PaperKind.A4)
                        {
                            p.DefaultPageSettings.PaperSize = size;
                            break;
                        }
                    }

                    //印刷の余白
                    p.DefaultPageSettings.Margins.Top = 20;
                    // Margins are in hundredths of an inch, so 20 is 0.2 inch and the left margin
                    // of 30 is 0.3 inch; doc_PrintPage draws at fixed coordinates and does not
                    // read them.
                    p.DefaultPageSettings.Margins.Bottom = 20;
                    p.DefaultPageSettings.Margins.Left = 30;
                    p.DefaultPageSettings.Margins.Right = 20;

                    // The dialog offers no current page, selection or page range, and its page
                    // range is fixed at 1 to 1, so the user mainly picks the printer, copy count
                    // and collation; doc_PrintPage reads Copies and Collate back from the
                    // document's settings.
                    using (PrintDialog dlg = new PrintDialog()
                    {
                        Document = p,
                        AllowCurrentPage = false,
                        AllowSomePages = false,
                        AllowSelection = false,
                        PrinterSettings =
                        {
                            MinimumPage = 1,
                            MaximumPage = 1,
                            FromPage = 1,
                            ToPage = 1
                        },
                        UseEXDialog = true
                    })
                    {
                        // Cancelling the dialog ends the method without a preview; the using
                        // blocks still dispose the dialog and the document.
                        if (dlg.ShowDialog(form) != DialogResult.OK)
                        {
                            return;
                        }
                        // Because current page, selection and page ranges are switched off above,
                        // the dialog normally returns AllPages here.
                        switch (dlg.PrinterSettings.PrintRange)
                        {
                            case PrintRange.AllPages:
                                // The page range for every option ends up at or near page 1;
                                // doc_PrintPage counts from FromPage, set when the job begins.
                                p.PrinterSettings.FromPage = 1;
                                p.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.CurrentPage:
                                p.PrinterSettings.FromPage = 1;
                                p.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.Selection:
                                p.PrinterSettings.FromPage = 2;
                                p.PrinterSettings.ToPage = 3;
                                break;
                            case PrintRange.SomePages:
                                break;
                            default:
                                break;
                        }
                    }

                    // 印刷イメージを画面に表示
                    p.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                    // BeginPrint fires at the start of each print job, both when the preview
                    // renders and when the user prints from the preview window, so the counters
                    // restart at FromPage and copy 1 instead of carrying over from the preview
                    // pass.
                    p.BeginPrint += (s, ev) =>
                    {
                        _copyNumber = 1;
                        _pageNumber = p.PrinterSettings.FromPage;
                    };
                    // ShowDialog blocks until the preview window is closed; any real printing is
                    // started from that window.
                    using (PrintPreviewDialog ppd = new PrintPreviewDialog())
                    {
                        ppd.Document = p;
                        ppd.StartPosition = FormStartPosition.CenterScreen;
                        ppd.Size = new Size(40, 60);
                        ppd.ShowIcon = false;
                        ppd.ShowDialog(form);
                    }
                    // The page handler added above is removed once the preview has closed.
                    p.PrintPage -= new PrintPageEventHandler(doc_PrintPage);
                }
            }
            catch (Exception e)
            {
                // Any exception from capture, dialogs or preview is shown in a message box
                // captioned with this method's name, and the method then returns normally.
                string strErr = e.Message;
                MessageBox.Show(strErr, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Draws the captured image on each page, then decides whether more pages follow from
        /// _pageNumber, _copyNumber, ToPage and Copies. _copyNumber is not reset in this method; it
        /// is reset when each print job begins.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The source rectangle is the whole captured image, so nothing is cropped, and every
            // page shows the same capture whatever _pageNumber is.
            Rectangle r = new Rectangle(0, 0, _printScreen.Width, _printScreen.Height);
            // The image is scaled into a fixed 1024 by 768 area placed 80 across and 30 down in
            // the page's drawing units; a capture with another aspect ratio is stretched to fit.
            Rectangle pr = new Rectangle(80, 30, 1024, 768);
            // Bilinear filtering smooths the scaling of the screen pixels.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            // 画像を矩形内に描画 
            e.Graphics.DrawImage(_printScreen, pr, r, GraphicsUnit.Pixel);

            // With collation all pages of one copy come before the next copy: for FromPage 1,
            // ToPage 3 and Copies 2 the order is pages 1, 2, 3, 1, 2, 3.
            if (e.PageSettings.PrinterSettings.Collate)
            {
                if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                {
                    //(END)１ページ毎再描画＆印刷
                    e.HasMorePages = true;
                    _pageNumber++;
                    return;
                }
                else
                {
                    // At the last page of a copy another copy restarts at FromPage; with FromPage
                    // 1, ToPage 1 and Copies 2 the first call sets _copyNumber to 2 and the second
                    // call ends the job after two sheets.
                    if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                    {
                        e.HasMorePages = true;
                        _pageNumber = e.PageSettings.PrinterSettings.FromPage;
                        _copyNumber++;
                        return;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else
            {
                // Without collation each page is repeated Copies times before the next page: for
                // FromPage 1, ToPage 3 and Copies 2 the order is 1, 1, 2, 2, 3, 3.
                if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                {
                    //(END)１ページ毎再描画＆印刷
                    e.HasMorePages = true;
                    _copyNumber++;
                    return;
                }
                else
                {
                    if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                    {
                        e.HasMorePages = true;
                        // _copyNumber goes back to 1 so the next page gets its full set of copies.
                        _copyNumber = 1;
                        _pageNumber++;
                        return;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }

        }


        #region[終了処理]
        /// <summary>
        /// 終了処理
        /// </summary>
        public void Monitor_end()
        {
            try
            {
                // Settings are written first; an exception here goes straight to the catch, so the
                // reading thread is not stopped and the ports stay open.
                SystemXML.Write();

                //スレッド監視終了
                ThreadRegularReadingEnd();

                //(END)通信端子のオープンチェック
                //Communication terminal open check
                if (QTCCom != null)
                {
                        // Each port is closed before its field is set to null, so a second call to
                        // this method skips ports already closed.
                        QTCCom.PortClose();
                        QTCCom = null;
                }
                if (DataUpdateCom != null)
                {
                    DataUpdateCom.PortClose();
                    DataUpdateCom = null;
                }
            }
            catch (Exception e)
            {
                // Errors during shutdown are shown in a message box captioned with this method's
                // name instead of being thrown to the caller.
                string strErr = e.Message;
                MessageBox.Show(strErr, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion


        #region //写真２
        //データフォームの入力値の読込み
        public void ParaCheck(int nCHNo)
        {
            //==================================
            // 小数点・制限値・制限表示値の決定
            //==================================
            bool bDC;
            string szPbMax;
            string szPbMin;
            short sPbMax;
            short sPbMin;
            short sSensSelect;
            short sSensor;
            int i;
            string szKey;

            try
            {
                bDC = false;
                szKey = string.Empty;
                szPbMax = string.Empty;
                szPbMin = string.Empty;
                short sDigit = 0;
                // Every pass of this loop works on the same channel nCHNo, a zero-based index into
                // the OCK.UDS arrays, while the dictionary keys use nCHNo + 1; when OCK.ConnectCnt
                // is zero nothing is updated.
                for (i = 0; i < OCK.ConnectCnt; i++)
                {
                    //入力センサ値
                    szKey = Common.GetDicKey(42, nCHNo + 1);
                    // The entry under code 42 is stored as the channel's sensor and later indexes
                    // the Celsius and Fahrenheit tables in four-entry blocks.
                    sSensor = DataRD[szKey];
                    OCK.UDS.Sensor[nCHNo] = sSensor;

                    // For the QHM type the fixed table inpSens_Pt_R_QHM supplies all four limits
                    // with one decimal place, and the return ends the method at once, so the FAX
                    // label and print digit values further down are not read for this device type.
                    if (QTCType == QTC1Device._QHM)
                    {
                        //入力センサの主画面ステータス用データ
                        OCK.UDS.IsCorFInput[nCHNo] = false;

                        //入力センサの主画面データ用（nCHNo,nSensSelect）
                        OCK.UDS.DnRate[nCHNo] = inpSens_Pt_R_QHM[0];
                        OCK.UDS.UpRate[nCHNo] = inpSens_Pt_R_QHM[1];
                        OCK.UDS.DnShow[nCHNo] = inpSens_Pt_R_QHM[2];
                        OCK.UDS.UpShow[nCHNo] = inpSens_Pt_R_QHM[3];

                        //入力センサの主画面ステータス用データ
                        OCK.UDS.IsDCInput[nCHNo] = false;

                        //小数点（主画面・トレンド・データ）
                        OCK.UDS.Digit[nCHNo] = 1;   //２桁：小数点第一位

                        // InSpan is the width of the input range, upper rate minus lower rate;
                        // rates of -200 and 600 would give 800.
                        OCK.UDS.InSpan[nCHNo] = OCK.UDS.UpRate[nCHNo] - OCK.UDS.DnRate[nCHNo];
                        return;
                    }
                    else
                    {
                        //表示単位（C/F）
                        szKey = Common.GetDicKey(43, nCHNo + 1);
                        sSensSelect = DataRD[szKey];

                        // Any nonzero entry under code 43 sets IsCorFInput, and the same value
                        // later picks the Fahrenheit table instead of the Celsius one.
                        if (sSensSelect == 0)
                        {
                            OCK.UDS.IsCorFInput[nCHNo] = false;
                        }
                        else
                        {
                            OCK.UDS.IsCorFInput[nCHNo] = true;
                        }

                        //制限値
                        szPbMax = Common.GetDicKey(44, nCHNo + 1);
                        // These variables hold keys only; the limit values are read from DataRD
                        // just in the DC branches that need them.
                        szPbMin = Common.GetDicKey(45, nCHNo + 1);

                        //入力センサ種別で小数点位置が確定
                        szKey = Common.GetDicKey(136, nCHNo + 1);
                        // The QTCR type ignores the sensor and code 136 entries: it always gets
                        // three decimal places, a non-DC flag and the fixed inpSens_Pt4_R limits.
                        if (QTCType == QTC1Device._QTCR)
                        {
                            sDigit = 3;
                            bDC = false;

                            //PT-4Rを別途定義
                            OCK.UDS.DnRate[nCHNo] = inpSens_Pt4_R[0];
                            OCK.UDS.UpRate[nCHNo] = inpSens_Pt4_R[1];
                            OCK.UDS.DnShow[nCHNo] = inpSens_Pt4_R[2];
                            OCK.UDS.UpShow[nCHNo] = inpSens_Pt4_R[3];
                        }
                        else
                        {
                            // A zero entry under code 136 leaves the choice to the sensor value;
                            // any other value makes the channel a DC input directly in the else
                            // branch below.
                            if (DataRD[szKey] == 0)
                            {
                                // Sensors 1, 7 and 11 get one decimal place, 12 to 14 are treated
                                // as DC inputs with none, and every other value is a non-DC input
                                // with none.
                                switch (sSensor)
                                {
                                    case 1:
                                    case 7:
                                    case 11:
                                        sDigit = 1;
                                        bDC = false;
                                        break;
                                    case 12:
                                    case 13:
                                    case 14:
                                        sDigit = 0;
                                        bDC = true;
                                        break;
                                    default:
                                        sDigit = 0;
                                        bDC = false;
                                        break;
                                }

                                if (bDC == false)
                                {
                                    if (sSensSelect == 0)
                                    {   //摂氏
                                        // Each sensor owns four consecutive table entries: lower
                                        // rate, upper rate, lower display and upper display;
                                        // sensor 7, for example, reads entries 28 to 31.
                                        OCK.UDS.DnRate[nCHNo] = inpSens_C[sSensor * 4 + 0];
                                        OCK.UDS.UpRate[nCHNo] = inpSens_C[sSensor * 4 + 1];
                                        OCK.UDS.DnShow[nCHNo] = inpSens_C[sSensor * 4 + 2];
                                        OCK.UDS.UpShow[nCHNo] = inpSens_C[sSensor * 4 + 3];
                                    }
                                    else
                                    {   //華氏
                                        OCK.UDS.DnRate[nCHNo] = inpSens_F[sSensor * 4 + 0];
                                        OCK.UDS.UpRate[nCHNo] = inpSens_F[sSensor * 4 + 1];
                                        OCK.UDS.DnShow[nCHNo] = inpSens_F[sSensor * 4 + 2];
                                        OCK.UDS.UpShow[nCHNo] = inpSens_F[sSensor * 4 + 3];
                                    }
                                }
                                else
                                {
                                    // For DC inputs the rate limits come from a fixed pair chosen
                                    // by controller version, and the display limits come from the
                                    // channel's own maximum and minimum entries.
                                    switch (QTC42Ver)
                                    {
                                        case QTC1DeviceVer._QTC42_BeforeV200:
                                            //入力センサの主画面データ用（nCHNo,nSensSelect）
                                            OCK.UDS.DnRate[nCHNo] = inpSens_DC[0];
                                            OCK.UDS.UpRate[nCHNo] = inpSens_DC[1];

                                            //00%にならない場合の処理
                                            sPbMax = DataRD[szPbMax];
                                            sPbMin = DataRD[szPbMin];
                                            // The band is widened with integer division, the lower
                                            // side by a hundredth of the range and the upper by a
                                            // tenth: minimum 0 and maximum 1000 give range 1000,
                                            // so DnShow is -10 and UpShow is 1100.
                                            int range = sPbMax - sPbMin;
                                            OCK.UDS.DnShow[nCHNo] = (float)(sPbMin - (range) / 100);
                                            OCK.UDS.UpShow[nCHNo] = (float)(sPbMax + (range) / 10);

                                            break;

                                        default:
                                            //入力センサの主画面データ用（nCHNo,nSensSelect）
                                            OCK.UDS.DnRate[nCHNo] = inpSens_DC_FromV200[0];
                                            OCK.UDS.UpRate[nCHNo] = inpSens_DC_FromV200[1];

                                            sPbMax = DataRD[szPbMax];
                                            sPbMin = DataRD[szPbMin];
                                            // From V200 on both sides widen by a tenth of the
                                            // range and are clamped to the short range: minimum
                                            // -32000 and maximum 32000 give diff 64000, so -38400
                                            // becomes -32768 and 38400 becomes 32767.
                                            int diff = sPbMax - sPbMin;
                                            float min = (float)(sPbMin - (diff) / 10);
                                            if (min < short.MinValue)
                                            {
                                                min = short.MinValue;
                                            }
                                            OCK.UDS.DnShow[nCHNo] = min;
                                            float max = (float)(sPbMax + (diff) / 10);
                                            if (max > short.MaxValue)
                                            {
                                                max = short.MaxValue;
                                            }
                                            OCK.UDS.UpShow[nCHNo] = max;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // Here the code 136 entry alone marks the channel as DC with no
                                // decimals, whatever the sensor value; the limit calculations
                                // repeat those of the sensor-driven DC case above.
                                sDigit = 0;
                                bDC = true;
                                switch (QTC42Ver)
                                {
                                    case QTC1DeviceVer._QTC42_BeforeV200:
                                        //入力センサの主画面データ用（nCHNo,nSensSelect）
                                        OCK.UDS.DnRate[nCHNo] = inpSens_DC[0];
                                        OCK.UDS.UpRate[nCHNo] = inpSens_DC[1];

                                        //00%にならない場合の処理
                                        sPbMax = DataRD[szPbMax];
                                        sPbMin = DataRD[szPbMin];
                                        int range = sPbMax - sPbMin;
                                        OCK.UDS.DnShow[nCHNo] = (float)(sPbMin - (range) / 100);
                                        OCK.UDS.UpShow[nCHNo] = (float)(sPbMax + (range) / 10);

                                        break;

                                    default:
                                        //入力センサの主画面データ用（nCHNo,nSensSelect）
                                        OCK.UDS.DnRate[nCHNo] = inpSens_DC_FromV200[0];
                                        OCK.UDS.UpRate[nCHNo] = inpSens_DC_FromV200[1];

                                        sPbMax = DataRD[szPbMax];
                                        sPbMin = DataRD[szPbMin];
                                        int diff = sPbMax - sPbMin;
                                        float min = (float)(sPbMin - (diff) / 10);
                                        if (min < short.MinValue)
                                        {
                                            min = short.MinValue;
                                        }
                                        OCK.UDS.DnShow[nCHNo] = min;
                                        float max = (float)(sPbMax + (diff) / 10);
                                        if (max > short.MaxValue)
                                        {
                                            max = short.MaxValue;
                                        }
                                        OCK.UDS.UpShow[nCHNo] = max;
                                        break;
                                }
                            }
                        }
                        //入力センサの主画面ステータス用データ
                        OCK.UDS.IsDCInput[nCHNo] = bDC;

                        //小数点（主画面・トレンド・データ）
                        OCK.UDS.Digit[nCHNo] = sDigit;

                        // For DC inputs InSpan comes from the fixed rate pair, not from the
                        // channel limits read from DataRD.
                        OCK.UDS.InSpan[nCHNo] = OCK.UDS.UpRate[nCHNo] - OCK.UDS.DnRate[nCHNo];
                    }

                    //FAXラベル表示値
                    szKey = Common.GetDicKey(70, nCHNo + 1);
                    // The FAX label and print digit values are copied only when their keys exist,
                    // so a missing key keeps the previous value in IDTen or PPbTen; GetDigit reads
                    // both later.
                    if (DataRD.ContainsKey(szKey))
                    {
                        OCK.UDS.IDTen[nCHNo] = DataRD[szKey];
                    }

                    //印刷桁数
                    szKey = Common.GetDicKey(171, nCHNo + 1);
                    if (DataRD.ContainsKey(szKey))
                    {
                        OCK.UDS.PPbTen[nCHNo] = DataRD[szKey];
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception while reading the entries is shown in a message box, leaving the
                // channel's arrays partly updated.
                string strErr = e.Message;
                MessageBox.Show(strErr, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        /// <summary>
        /// スレッド開始
        /// </summary>
        public void ThreadRegularReadingStart()
        {
            // Each call creates a new reader bound to this TaskMgr and overwrites the field that
            // ThreadRegularReadingEnd uses to stop it.
            _threadRegularReading = new ThreadRegularReading(this);
            _threadRegularReading.ProcStart();
        }

        /// <summary>
        /// スレッド停止
        /// </summary>
        public void ThreadRegularReadingEnd()
        {
            // Does nothing when the reader was never started; the field is not cleared, so a
            // second call calls ProcEnd again on the same instance.
            if (_threadRegularReading != null)
            {
                _threadRegularReading.ProcEnd();
            }
        }

        /// <summary>
        /// Converts the specified binary representation of a number to its value.
        /// </summary>
        /// <param name="Value">
        /// A string containing the binary representation of a number to convert.
        /// </param>
        /// <returns>
        /// Returns the value of the binary representation.
        /// </returns>
        public long BinToDec(string Value)
        {
            // Base 2 accepts only the digits 0 and 1 and at most 64 of them; a 64-digit string
            // with a leading 1 comes back negative, which matches what DecToBin produces for
            // negative values.
            return Convert.ToInt64(Value, 2);
        }
        /// <summary>
        /// この関数は10進数から２進数への変換してくれます。
        /// </summary>
        public string DecToBin(long Value)
        {
            // Positive values have no leading zeros, so 10 gives 1010; negative values give the
            // full 64-digit two's complement form.
            return Convert.ToString(Value, 2);
        }

        /// <summary>
        /// Works on the binary text of Value: the part API.Mid returns from position n + 1 is
        /// joined with n trailing zeros and parsed back; the result is 0 when the binary form has n
        /// + 1 digits or fewer.
        /// </summary>
        public long RollLeft(long Value, byte n)
        {
            string Res = null;
            long tmp = 0;
            Res = DecToBin(Value);      //二進数に変換
            if (n + 1 < Res.Length)
            {
                Res = API.Mid(Res, n + 1) + new string('0', n);     //n 分ローテート
                tmp = BinToDec(Res);
            }
            return tmp;
        }
        /// <summary>
        /// Drops the last n binary digits and parses the rest, which for a non-negative value
        /// equals Value &gt;&gt; n: 0x0A00 is 101000000000, dropping 8 digits leaves 1010, which is
        /// 10. When n is not less than the digit count the result is 0, and n = 0 returns Value
        /// unchanged.
        /// </summary>
        public long RollRight(long Value, byte n)
        {
            string Res = null;
            long tmp = 0;
            Res = DecToBin(Value);  //ローテート
            if (n < Res.Length)
            {
                Res = Res.Substring(0, Res.Length - n);
                tmp = BinToDec(Res);
            }
            return tmp;
        }

        public string MakeText(int nCHNo, ushort nCom, int szhundredsDigit)
        {
            string szReturn = null;
            short digit = 0;
            // The key joins the code nCom with szhundredsDigit; nCHNo is only passed on to
            // GetDigit for the decimal places.
            string szKey = Common.GetDicKey(nCom, szhundredsDigit);
            // The value is read before the empty check, so the key is looked up in DataRD even for
            // empty slots.
            short sValue = DataRD[szKey];
            if (DataEmpty[szKey] == true)
            {
                // An empty slot is shown as a single space, not an empty string.
                return " ";
            }

            // Bits 8 to 12 of the Com_Sbt entry are masked and shifted down; when they are zero
            // and bit 13 (8192) is set, the value is split by 60 into two two-digit fields, so 125
            // gives 02:05 and any negative value gives ----.
            long sight1 = RollRight(Com_Sbt[nCom] & 0x1F00, 8);
            long tmp1 = sight1;
            if ((tmp1 == 0) && ((Com_Sbt[nCom] & 8192) == 8192))
            {
                if (sValue < 0)
                {
                    szReturn = "----";
                }
                else
                {
                    szReturn = string.Format("{0:00}:{1:00}", (int)(sValue / 60), (int)(sValue % 60));
                }
                return szReturn;
            }

            // Otherwise the value is scaled by the decimal places from GetDigit: with 2 places,
            // 1234 becomes 12.34.
            digit = GetDigit(nCHNo, nCom);
            szReturn = MakeDigit(sValue, digit);
            return szReturn;
        }
        public string MakeText_UnsignedNumber(int nCHNo, ushort nCom, int szhundredsDigit)
        {
            string szReturn = null;
            string szKey = Common.GetDicKey(nCom, szhundredsDigit);
            // The signed stored value is reinterpreted as unsigned, so -1 becomes 65535; in the
            // time format that prints 1092:15, and otherwise the plain integer is printed with no
            // decimal places.
            ushort uValue = (ushort)DataRD[szKey];
            if (DataEmpty[szKey] == true)
            {
                return " ";
            }

            long sight1 = RollRight(Com_Sbt[nCom] & 0x1F00, 8);
            long tmp1 = sight1;
            if ((tmp1 == 0) && ((Com_Sbt[nCom] & 8192) == 8192))
            {
                szReturn = string.Format("{0:00}:{1:00}", (int)(uValue / 60), (int)(uValue % 60));
                return szReturn;
            }
            szReturn = uValue.ToString();
            return szReturn;
        }
        public string MakeTextForHighLowByte(int nCHNo, ushort nCom, int szhundredsDigit)
        {
            // The upper 16 bits come from code nCom and the lower 16 bits from code nCom + 1 at
            // the same position; only the first key's empty flag is checked.
            string szKeyHigh = Common.GetDicKey(nCom, szhundredsDigit);
            string szKeyLow = Common.GetDicKey((ushort)(nCom + 1), szhundredsDigit);
            if (DataEmpty[szKeyHigh] == true)
            {
                return " ";
            }
            var high = (ushort)DataRD[szKeyHigh];
            var low = (ushort)DataRD[szKeyLow];
            // High 1 and low 2 give 65538; with the unsigned multiplier the sum always fits, up to
            // 4294967295.
            return ((high * 65536u) + low).ToString();
        }
        public string MakeTextForCh1HighCH2LowByte(int nCHNo, ushort nCom, int szhundredsDigit)
        {
            string szKeyHigh = Common.GetDicKey(nCom, szhundredsDigit);
            // Both halves use the same code here, and the low half comes from the next position,
            // szhundredsDigit + 1.
            string szKeyLow = Common.GetDicKey(nCom, szhundredsDigit + 1);
            if (DataEmpty[szKeyHigh] == true)
            {
                return " ";
            }
            var high = (ushort)DataRD[szKeyHigh];
            var low = (ushort)DataRD[szKeyLow];
            return ((high * 65536u) + low).ToString();
        }
        public string MakeTextToHexVersion(ushort nCom)
        {
            string szKey = Common.GetDicKey(nCom, 0);
            if (DataEmpty[szKey] == true)
            {
                return " ";
            }
            short sValue = DataRD[szKey];

            // The stored value is turned into hex text and shown as major.minor: when the first
            // hex character is 0 only the second forms the major part, so 0123 shows as 1.23 and
            // 1205 as 12.05, and the "00" prefix keeps the minor part at two characters.
            string szReturn = API.ShortToHex(sValue, 4);
            if (API.Mid(szReturn, 1, 1) == "0")
            {
                szReturn = API.Mid(szReturn, 2, 1) + "." + API.Right("00" + API.Right(szReturn, 2), 2);
            }
            else
            {
                szReturn = API.Mid(szReturn, 1, 2) + "." + API.Right("00" + API.Right(szReturn, 2), 2);
            }
            return szReturn;
        }
        public string MakeTextToHexYearMonth(ushort nCom)
        {
            string szKey = Common.GetDicKey(nCom, 0);
            if (DataEmpty[szKey] == true)
            {
                return " ";
            }
            short sValue = DataRD[szKey];

            // The hex text is returned as is, without the dotted split used for versions.
            string szReturn = API.ShortToHex(sValue, 4);
            return szReturn;
        }
        public string MakeDigit(short sValue, short sDigit)
        {
            string szReturn = string.Empty;
            // The value is divided by 10 to the power sDigit and printed with that many decimals,
            // so 1234 with 1 gives 123.4 and -5 with 2 gives -0.05; the decimal separator follows
            // the current culture, and any sDigit outside 0 to 4 returns an empty string.
            double sCalu = sValue / (Math.Pow(10, sDigit));
            switch (sDigit)
            {
                case 0:
                    szReturn = string.Format("{0:F0}", sCalu);
                    break;
                case 1:
                    szReturn = string.Format("{0:F1}", sCalu);
                    break;
                case 2:
                    szReturn = string.Format("{0:F2}", sCalu);
                    break;
                case 3:
                    szReturn = string.Format("{0:F3}", sCalu);
                    break;
                case 4:
                    szReturn = string.Format("{0:F4}", sCalu);
                    break;
            }
            return szReturn;
        }
        public short GetDigit(int nCHNo, int nCom)
        {
            short szReturn = 0;
            // A shift of 0 leaves the masked value as is, so sight2 is the low three bits of the
            // Com_Sbt entry, 0 to 7.
            long sight2 = RollRight(Com_Sbt[nCom] & 0x007, 0);
            // Some device-specific codes bypass the bit fields: on QAM codes 8, 82, 83 and 84 give
            // no decimals and 101 gives two; on QHM code 101 gives two.
            if (QTCType == QTC1Device._QAM)
            {
                if (nCom == 8)
                {
                    return 0;
                }
                else if (nCom == 82)
                {
                    return 0;
                }
                else if (nCom == 83)
                {
                    return 0;
                }
                else if (nCom == 84)
                {
                    return 0;
                }
                else if (nCom == 101)
                {
                    return 2;
                }
            }
            if (QTCType == QTC1Device._QHM)
            {
                if (nCom == 101)
                {
                    return 2;
                }
            }
            // Values 1 to 3 are the decimal count itself, 4 looks further at bits 3 to 7, 5
            // depends on the FAX label value, and 0, 6 and 7 give none.
            switch (sight2)
            {
                case 0:
                    if ((Com_Sbt[nCom] & 8192) == 0)    //時刻オプジングは表示しない
                    {
                        szReturn = 0;
                    }
                    break;
                case 1:
                    szReturn = 1;
                    break;
                case 2:
                    szReturn = 2;
                    break;
                case 3:
                    szReturn = 3;
                    break;
                case 4:
                    // Bits 3 to 7 select the rule: a Com_Sbt entry of 0x1C gives 4 in the low bits
                    // and (0x1C & 0xF8) >> 3 = 3 here. In this method nCHNo counts from 1, so
                    // nCHNo - 1 indexes the arrays that ParaCheck filled by zero-based index.
                    long tmp4 = RollRight(Com_Sbt[nCom] & 0x00F8, 3);
                    switch (tmp4)
                    {
                        case 3:
                        case 23:
                            // For selector 3 or 23, QTCR gets three decimals; a DC channel gets
                            // two before V200 and, from V200 on, two or one by whether PPbTen is
                            // zero; otherwise sensors 1, 7 and 11 get one, 12 to 14 follow the DC
                            // version rule, and the rest get none.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                szReturn = 3;
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                            {   //FRT-4Rは3
                                if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                {   //旧コントローラ
                                    szReturn = 2;
                                }
                                else
                                {   //新コントローラ
                                    if (OCK.UDS.PPbTen[nCHNo - 1] == 0)
                                    {
                                        szReturn = 2;
                                    }
                                    else
                                    {
                                        szReturn = 1;
                                    }
                                }
                            }
                            else
                            {
                                switch (OCK.UDS.Sensor[nCHNo - 1])
                                {
                                    case 1:
                                    case 7:
                                    case 11:
                                        szReturn = 1;
                                        break;
                                    case 12:
                                    case 13:
                                    case 14:
                                        if (QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200)
                                        {   //旧コントローラ
                                            szReturn = 2;
                                        }
                                        else
                                        {   //新コントローラ
                                            if (OCK.UDS.PPbTen[nCHNo - 1] == 0)
                                            {
                                                szReturn = 2;
                                            }
                                            else
                                            {
                                                szReturn = 1;
                                            }
                                        }
                                        break;
                                    default:
                                        szReturn = 0;
                                        break;
                                }
                            }
                            break;
                        case 9:
                            // Selector 9 gives three on QTCR, none for DC channels and sensors 12
                            // to 14, one for sensors 1, 7 and 11, and none for the rest.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                szReturn = 3;
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                            {
                                szReturn = 0;
                            }
                            else
                            {
                                switch (OCK.UDS.Sensor[nCHNo - 1])
                                {
                                    case 1:
                                    case 7:
                                    case 11:
                                        szReturn = 1;
                                        break;
                                    case 12:
                                    case 13:
                                    case 14:
                                        szReturn = 0;
                                        break;
                                    default:
                                        szReturn = 0;
                                        break;
                                }
                            }
                            break;
                        case 6:
                        case 24:
                            // Selectors 6 and 24 reuse the decimal count ParaCheck stored for DC
                            // channels and sensors 12 to 14, give one decimal place to other
                            // sensors, and three on QTCR.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                szReturn = 3;
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                            {
                                szReturn = OCK.UDS.Digit[nCHNo - 1];
                            }
                            else
                            {
                                switch (OCK.UDS.Sensor[nCHNo - 1])
                                {
                                    case 12:
                                    case 13:
                                    case 14:
                                        szReturn = OCK.UDS.Digit[nCHNo - 1];
                                        break;
                                    default:
                                        szReturn = 1;
                                        break;
                                }
                            }
                            break;
                        case 16:
                            // Selector 16 gives three on QTCR, none for DC channels and sensors 12
                            // to 14, and one for every other sensor.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                szReturn = 3;
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1] == true)
                            {
                                szReturn = 0;
                            }
                            else
                            {
                                switch (OCK.UDS.Sensor[nCHNo - 1])
                                {
                                    case 12:
                                    case 13:
                                    case 14:
                                        szReturn = 0;
                                        break;
                                    default:
                                        szReturn = 1;
                                        break;
                                }
                            }
                            break;
                        case 27:
                        case 28:
                            // For selectors 27 and 28, channels 1 and 3 take the decimal count
                            // stored at index nCHNo, the entry for channels 2 and 4, while other
                            // channels use their own entry; channel 1 reads Digit[1].
                            if (nCHNo == 1 || nCHNo == 3)
                            {
                                szReturn = OCK.UDS.Digit[nCHNo];
                            }
                            else
                            {
                                szReturn = OCK.UDS.Digit[nCHNo - 1];
                            }
                            break;
                        default:
                            // Any other selector uses the decimal count ParaCheck stored for the
                            // channel.
                            szReturn = OCK.UDS.Digit[nCHNo - 1];
                            break;
                    }
                    break;
                case 5:
                    // Value 5 gives one decimal place whenever the channel's IDTen value is
                    // nonzero.
                    if (OCK.UDS.IDTen[nCHNo - 1] == 0)
                    {
                        szReturn = 0;
                    }
                    else
                    {
                        szReturn = 1;
                    }
                    break;
            }
            return szReturn;
        }
        public string MakeUnit(int nCHNo, ushort nCom)
        {
            string szReturn = string.Empty;
            string szCentiGrade = Resources.tani008;
            string szDegree_C = Resources.tani009;
            string szVolt = Resources.tani000;
            string szMPa = Resources.tani003;
            string szKgF_CM2 = Resources.tani004;
            string szDEG = Resources.tani002;
            string szDegree = Resources.tani001;
            string szPercent = Resources.tani011;
            string szInchWater = Resources.tani005;
            string szTyouron = Resources.tani016;
            _ = Resources.tani014;
            string szMilliampere = Resources.tani006;
            string szMicroampere = Resources.tani007;
            string szOhm = Resources.tani015;

            // Bits 0 to 2 of the Com_Tbt entry pick the kind of unit and bits 3 to 6 pick the
            // label within it: an entry of 0x0B gives sizeLow 3 and sizeHigh 1. Values of sizeLow
            // other than 0, 1 and 3 return an empty string.
            long sizeHigh = RollRight(Com_Tbt[nCom] & 0x0078, 3);
            int sizeLow = Com_Tbt[nCom] & 0x007;
            switch (sizeLow)
            {
                case 0:
                    szReturn = string.Empty;
                    break;
                case 1:
                    // For sizeLow 1, QTCR and QHM use szCentiGrade; DC channels get szVolt only
                    // when sizeHigh is 1; sensors 0 to 11 choose by the code 43 entry, and sensors
                    // 12 to 14 follow the same sizeHigh rule as DC.
                    if (QTCType == QTC1Device._QTCR)
                    {
                        szReturn = szCentiGrade;
                    }
                    else if (QTCType == QTC1Device._QHM)
                    {
                        szReturn = szCentiGrade;
                    }
                    else if (OCK.UDS.IsDCInput[nCHNo - 1])
                    {
                        if (sizeHigh == 1)
                        {
                            szReturn = szVolt;
                        }
                        else
                        {
                            szReturn = "";
                        }
                    }
                    else
                    {
                        switch (OCK.UDS.Sensor[nCHNo - 1])
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                                // ParaCheck builds this key from a zero-based index plus 1, while
                                // here nCHNo already counts from 1, so both address the same
                                // channel entry.
                                if (DataRD[Common.GetDicKey(43, nCHNo)] == 0)
                                {   //摂氏単位
                                    szReturn = szCentiGrade;
                                }
                                else
                                {
                                    szReturn = szDegree_C;
                                }
                                break;
                            case 12:
                            case 13:
                            case 14:
                                if (sizeHigh == 1)
                                {
                                    szReturn = szVolt;
                                }
                                else
                                {
                                    szReturn = "";
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case 3:
                    // For sizeLow 3, sizeHigh picks the label directly, except 7, which depends on
                    // device type, DC flag and sensor, and 1, which shows nothing for code 8 on
                    // QAM; values 0, 8, 11 and above 13 leave the result empty.
                    switch (sizeHigh)
                    {
                        case 0:
                            break;
                        case 1:
                            if (QTCType == QTC1Device._QAM && nCom == 8)
                            {
                                szReturn = "";
                            }
                            else
                            {
                                szReturn = szVolt;
                            }
                            break;
                        case 2:
                            szReturn = szDegree;
                            break;
                        case 3:
                            szReturn = szDEG;
                            break;
                        case 4:
                            szReturn = szMPa;
                            break;
                        case 5:
                            szReturn = szKgF_CM2;
                            break;
                        case 6:
                            szReturn = szInchWater;
                            break;
                        case 7:
                            // Selector 7 picks szMilliampere on QTCR and szOhm for DC channels and
                            // sensors 12 to 14; sensors 0 to 11 pick szMilliampere or
                            // szMicroampere by the code 43 entry, and other sensors leave the
                            // result empty.
                            if (QTCType == QTC1Device._QTCR)
                            {
                                szReturn = szMilliampere;
                            }
                            else if (OCK.UDS.IsDCInput[nCHNo - 1])
                            {
                                szReturn = szOhm;
                            }
                            else
                            {
                                switch (OCK.UDS.Sensor[nCHNo - 1])
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 10:
                                    case 11:
                                        if (DataRD[Common.GetDicKey(43, nCHNo)] == 0)
                                        {   //摂氏単位
                                            szReturn = szMilliampere;
                                        }
                                        else
                                        {
                                            szReturn = szMicroampere;
                                        }
                                        break;
                                    case 12:
                                    case 13:
                                    case 14:
                                        szReturn = szOhm;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        case 9:
                            szReturn = szCentiGrade;
                            break;
                        case 10:
                            szReturn = szDegree_C;
                            break;
                        case 12:
                            szReturn = szPercent;
                            break;
                        case 13:
                            szReturn = szTyouron;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return szReturn;
        }
    }
}
