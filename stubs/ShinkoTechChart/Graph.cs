// Stands in for the maker's chart library (ShinkoTechChart); holds only what the program calls:
// the Graph control on formMain's graph tab. Drawing is handed to ZedGraph.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZedGraph;

namespace ShinkoTechChart
{
    /// <summary>
    /// Time trend of the traces in MyGraphSystemInfor. While started it samples the last value of
    /// every channel each SampleTime seconds, redraws, and while MyGraphSystemInfor.Online is true
    /// appends the sample to a CSV file in the logging folder.
    /// </summary>
    public class Graph : UserControl
    {
        public GraphSystemInfor MyGraphSystemInfor = new GraphSystemInfor();
        public bool DebugMode;
        public LimitMode GraphLimitMode;

        // State flags the program resets after stopping the chart. Only onlineResetFlg is acted
        // on: the next StartChart(true) then clears the trend and starts a new log file.
        public bool ChartOnlinePainting;
        public bool ChartOnlineWriting;
        public bool flgChartReLoad;
        public bool flgFileLoading;
        public bool flgFileReload;
        public bool flgLogDataReadStart;
        public bool flgLogThreadReset;
        public bool flgOnlinePaintChart;
        public bool onlineResetFlg;
        public bool run_restartflg;

        /// <summary>Samples kept for the trend (one hour at one sample a second).</summary>
        private const int MaxSamples = 3600;

        private static readonly Color[] TraceColors =
        {
            Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.DarkCyan, Color.Magenta,
            Color.Olive, Color.Navy, Color.Maroon, Color.Teal, Color.DeepPink, Color.DarkGoldenrod, Color.SlateGray, Color.Black,
        };

        private readonly ZedGraphControl _zed;
        private readonly Timer _timer = new Timer();
        private readonly List<DateTime> _times = new List<DateTime>();
        // _values[sample][device][chanel]: engineering value, or null for no data.
        private readonly List<double?[][]> _values = new List<double?[][]>();
        private string _loggingPath = "";
        private string _childLoggingPath = "";
        private string _xmlSaveFolderPath = "";
        // The CSV file being written and the channels it has columns for; null when not logging.
        private string _logFile;
        private List<int[]> _logColumns;

        public Graph()
        {
            _zed = new ZedGraphControl { Dock = DockStyle.Fill };
            _zed.GraphPane.XAxis.Type = AxisType.Date;
            _zed.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
            _zed.GraphPane.XAxis.Title.IsVisible = false;
            // The chart never shows ZedGraph's scroll bars, yet ZedGraph sets their values on each
            // repaint. Under Mono, moving a bar that has a window scrolls it and waits for an X event
            // that a worker thread's message pump (the transfer progress window) can take first,
            // which hangs the repaint. The bars got their windows in ZedGraph's constructor; disposed,
            // they have none, and setting their values moves nothing.
            foreach (ScrollBar bar in _zed.Controls.OfType<ScrollBar>().ToList())
                bar.Dispose();
            Controls.Add(_zed);
            _timer.Tick += timer_Tick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Starts or stops the periodic sampling.</summary>
        public void StartChart(bool run)
        {
            _timer.Stop();
            if (!run)
                return;
            if (onlineResetFlg)
            {
                _times.Clear();
                _values.Clear();
                _logFile = null;
                onlineResetFlg = false;
            }
            _timer.Interval = Math.Max(1, MyGraphSystemInfor.MySystemParamater.MyChartInfor.SampleTime) * 1000;
            _timer.Start();
        }

        /// <summary>Rebuilds title, axes, traces and legend from MyGraphSystemInfor.</summary>
        public void InitializeUI()
        {
            _logFile = null;
            Redraw();
        }

        /// <summary>Root folder of the CSV logs.</summary>
        public void SetLoggingPath(string path)
        {
            _loggingPath = path;
            _logFile = null;
        }

        /// <summary>Sub-folder of the logging folder for the connected model.</summary>
        public void SetChildLoggingPath(string path)
        {
            _childLoggingPath = path;
            _logFile = null;
        }

        public void SetXmlSaveFolderPath(string path)
        {
            _xmlSaveFolderPath = path;
        }

        /// <summary>Lower end of the channel's range, as a raw value in the channel's decimal point.</summary>
        public void SetScalLow(int device, int chanel, int raw)
        {
            ChanelInfor ch = Chanel(device, chanel);
            ch.RawScalLow = raw;
            ch.LowLimit = ch.Scale(raw);
        }

        public void SetScalHigh(int device, int chanel, int raw)
        {
            ChanelInfor ch = Chanel(device, chanel);
            ch.RawScalHigh = raw;
            ch.HighLimit = ch.Scale(raw);
        }

        /// <summary>Decimals of the raw values given to SetValue and SetScal*.</summary>
        public void SetDecimalPoint(int device, int chanel, byte decimalPoint)
        {
            ChanelInfor ch = Chanel(device, chanel);
            ch.DecimalPoint = decimalPoint;
            if (ch.RawScalLow.HasValue)
                ch.LowLimit = ch.Scale(ch.RawScalLow.Value);
            if (ch.RawScalHigh.HasValue)
                ch.HighLimit = ch.Scale(ch.RawScalHigh.Value);
        }

        public void SetUnit(int device, int chanel, string unit)
        {
            Chanel(device, chanel).Unit = unit;
        }

        /// <summary>Latest raw value of the channel; the next sample takes it.</summary>
        public void SetValue(int device, int chanel, int raw)
        {
            Chanel(device, chanel).RawValue = raw;
        }

        /// <summary>Latest value as text; text that is not a whole number ("") means no data.</summary>
        public void SetValue(int device, int chanel, string raw)
        {
            int value;
            Chanel(device, chanel).RawValue = int.TryParse(raw, out value) ? value : (int?)null;
        }

        private ChanelInfor Chanel(int device, int chanel)
        {
            return MyGraphSystemInfor.MySystemParamater.DeviceInforList[device].ChanelInforList[chanel];
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            SystemParamater param = MyGraphSystemInfor.MySystemParamater;
            DateTime now = DateTime.Now;
            double?[][] sample = new double?[param.DeviceInforList.Count][];
            for (int d = 0; d < sample.Length; d++)
            {
                DeviceInfor dev = param.DeviceInforList[d];
                sample[d] = new double?[dev.ChanelInforList.Count];
                for (int c = 0; c < sample[d].Length; c++)
                {
                    ChanelInfor ch = dev.ChanelInforList[c];
                    if (d < param.DeviceConnect && dev.GetOnline() && ch.GetOnline() && ch.RawValue.HasValue)
                        sample[d][c] = ch.Scale(ch.RawValue.Value);
                }
            }
            _times.Add(now);
            _values.Add(sample);
            if (_times.Count > MaxSamples)
            {
                _times.RemoveAt(0);
                _values.RemoveAt(0);
            }

            if (MyGraphSystemInfor.Online)
                WriteLog(now, sample);
            else
                _logFile = null;

            Redraw();
        }

        /// <summary>
        /// Appends one row to the CSV log. A new file (named after its start time, with a header of
        /// the logged channels) is begun whenever logging starts or the layout changes. Logged are
        /// the channels that are visible or logOnly; an empty field means no data.
        /// </summary>
        private void WriteLog(DateTime now, double?[][] sample)
        {
            SystemParamater param = MyGraphSystemInfor.MySystemParamater;
            if (_logFile == null)
            {
                string folder = Path.Combine(_loggingPath, _childLoggingPath);
                Directory.CreateDirectory(folder);
                _logFile = Path.Combine(folder, now.ToString("yyyyMMdd_HHmmss") + ".csv");
                _logColumns = new List<int[]>();
                StringBuilder header = new StringBuilder("Time");
                for (int d = 0; d < param.DeviceInforList.Count; d++)
                {
                    DeviceInfor dev = param.DeviceInforList[d];
                    for (int c = 0; c < dev.ChanelInforList.Count; c++)
                    {
                        ChanelInfor ch = dev.ChanelInforList[c];
                        if (ch.Visible || ch.logOnly)
                        {
                            _logColumns.Add(new[] { d, c });
                            header.Append(',').Append(dev.DeviceName).Append(' ').Append(ch.ChanelName);
                            if (ch.Unit != "")
                                header.Append('[').Append(ch.Unit).Append(']');
                        }
                    }
                }
                File.WriteAllText(_logFile, header.Append("\r\n").ToString(), Encoding.UTF8);
            }

            StringBuilder row = new StringBuilder(now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
            foreach (int[] col in _logColumns)
            {
                row.Append(',');
                double? value = Get(sample, col[0], col[1]);
                if (value.HasValue)
                    row.Append(value.Value.ToString("F" + param.DeviceInforList[col[0]].ChanelInforList[col[1]].DecimalPoint, CultureInfo.InvariantCulture));
            }
            File.AppendAllText(_logFile, row.Append("\r\n").ToString(), Encoding.UTF8);
        }

        private static double? Get(double?[][] sample, int device, int chanel)
        {
            if (device < sample.Length && chanel < sample[device].Length)
                return sample[device][chanel];
            return null;
        }

        /// <summary>
        /// Draws every trace of visible channels of visible devices from the kept samples. Traces
        /// sharing the same LowAxis, HighAxis and unit share one Y axis; no data leaves a gap.
        /// </summary>
        private void Redraw()
        {
            SystemParamater param = MyGraphSystemInfor.MySystemParamater;
            GraphPane pane = _zed.GraphPane;
            pane.Title.Text = param.Title;
            pane.CurveList.Clear();
            pane.YAxisList.Clear();
            Dictionary<string, int> axes = new Dictionary<string, int>();

            for (int i = 0; i < param.GraphChanelInforList.Count; i++)
            {
                GraphChanelInfor trace = param.GraphChanelInforList[i];
                DeviceInfor dev = param.DeviceInforList[trace.DeviceSelected];
                ChanelInfor ch = dev.ChanelInforList[trace.ChanelSelected];
                if (!dev.Visible || !ch.Visible || ch.logOnly)
                    continue;

                string axisKey = trace.LowAxis + "|" + trace.HighAxis + "|" + ch.Unit;
                int axis;
                if (!axes.TryGetValue(axisKey, out axis))
                {
                    axis = pane.AddYAxis(ch.Unit);
                    pane.YAxisList[axis].Scale.Min = trace.LowAxis;
                    pane.YAxisList[axis].Scale.Max = trace.HighAxis;
                    pane.YAxisList[axis].MajorGrid.IsVisible = axis == 0;
                    axes.Add(axisKey, axis);
                }

                PointPairList points = new PointPairList();
                for (int s = 0; s < _times.Count; s++)
                {
                    double? value = Get(_values[s], trace.DeviceSelected, trace.ChanelSelected);
                    if (value.HasValue && GraphLimitMode == LimitMode.MeasValueLimit)
                        value = Math.Min(Math.Max(value.Value, ch.LowLimit), ch.HighLimit);
                    points.Add(new XDate(_times[s]), value ?? PointPairBase.Missing);
                }
                LineItem curve = pane.AddCurve(dev.DeviceName + " " + ch.ChanelName, points, TraceColors[i % TraceColors.Length], SymbolType.None);
                curve.YAxisIndex = axis;
            }
            if (pane.YAxisList.Count == 0)
                pane.AddYAxis("");

            _zed.AxisChange();
            _zed.Invalidate();
        }
    }
}
