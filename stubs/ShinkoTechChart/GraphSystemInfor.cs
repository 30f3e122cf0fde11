// Stands in for the maker's chart library (ShinkoTechChart); holds only what the program calls:
// the chart configuration that formMain builds, reads and writes (GraphSystemInfor*.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ShinkoTechChart
{
    /// <summary>
    /// Chart configuration plus the logging switch. Only MySystemParamater is stored in the XML file.
    /// </summary>
    public class GraphSystemInfor
    {
        public SystemParamater MySystemParamater = new SystemParamater();

        /// <summary>While true the chart appends every sample to its CSV log.</summary>
        public bool Online;

        /// <summary>True when the last XMLRead found and loaded its file.</summary>
        public bool SystemFileExists { get; private set; }

        /// <summary>
        /// Reads folder\file into this same instance. A missing or unreadable file leaves
        /// SystemFileExists false.
        /// </summary>
        public void XMLRead(string folder, string file)
        {
            SystemFileExists = false;
            string path = Path.Combine(folder, file);
            if (!File.Exists(path))
                return;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(SystemParamater));
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    MySystemParamater = (SystemParamater)s.Deserialize(fs);
                }
                SystemFileExists = true;
            }
            catch (Exception)
            {
            }
        }

        public void XMLWrite(string folder, string file)
        {
            XmlSerializer s = new XmlSerializer(typeof(SystemParamater));
            using (FileStream fs = new FileStream(Path.Combine(folder, file), FileMode.Create))
            {
                s.Serialize(fs, MySystemParamater);
            }
        }
    }

    public class SystemParamater
    {
        public string Title = "";
        public int DeviceNoMax;
        public int ChanelNoMax;
        /// <summary>Devices connected; devices past this count are sampled as "no data".</summary>
        public int DeviceConnect = 1;
        public ChartInfor MyChartInfor = new ChartInfor();
        public List<DeviceInfor> DeviceInforList = new List<DeviceInfor>();
        /// <summary>The traces drawn, in legend order.</summary>
        public List<GraphChanelInfor> GraphChanelInforList = new List<GraphChanelInfor>();

        public void AddDevice(DeviceInfor device)
        {
            DeviceInforList.Add(device);
        }

        public void AddGraphChanel(GraphChanelInfor info)
        {
            GraphChanelInforList.Add(info);
        }

        /// <summary>Removes every trace.</summary>
        public void RemoveGraphChanel()
        {
            GraphChanelInforList.Clear();
        }
    }

    public class ChartInfor
    {
        /// <summary>Sampling period in seconds.</summary>
        public int SampleTime = 1;
        public int SampleMode;

        public void SetSampleMode(int mode)
        {
            SampleMode = mode;
        }
    }

    public class DeviceInfor
    {
        public string DeviceName = "";
        /// <summary>The device's traces are drawn only while it is visible.</summary>
        public bool Visible;
        public List<ChanelInfor> ChanelInforList = new List<ChanelInfor>();
        private bool _online;

        public DeviceInfor()
        {
        }

        public DeviceInfor(string name, List<ChanelInfor> chanels)
        {
            DeviceName = name;
            ChanelInforList = chanels;
        }

        /// <summary>True while the device has live data.</summary>
        public bool GetOnline()
        {
            return _online;
        }

        /// <summary>Sets the device and all its channels on- or offline.</summary>
        public void SetOnlineAll(bool online)
        {
            _online = online;
            foreach (ChanelInfor ch in ChanelInforList)
                ch.SetOnline(online);
        }
    }

    /// <summary>
    /// One measured quantity of a device. LowLimit/HighLimit are in engineering units (raw value /
    /// 10^DecimalPoint); the raw values come from Graph.SetValue.
    /// </summary>
    public class ChanelInfor
    {
        public string ChanelName = "";
        public string Unit = "";
        public double LowLimit;
        public double HighLimit = 100;
        public byte DecimalPoint;
        /// <summary>Drawn when it is a trace.</summary>
        public bool Visible = true;
        /// <summary>Logged but never drawn.</summary>
        public bool logOnly;

        private bool _online;
        internal int? RawValue;
        internal int? RawScalLow;
        internal int? RawScalHigh;

        public ChanelInfor()
        {
        }

        public ChanelInfor(string name, string unit)
        {
            ChanelName = name;
            Unit = unit;
        }

        /// <summary>True while the channel has valid data; an offline channel is neither drawn nor logged.</summary>
        public bool GetOnline()
        {
            return _online;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        /// <summary>Raw value in engineering units.</summary>
        internal double Scale(int raw)
        {
            return raw / Math.Pow(10, DecimalPoint);
        }
    }

    /// <summary>One trace: channel ChanelSelected of device DeviceSelected, drawn on LowAxis..HighAxis.</summary>
    public class GraphChanelInfor
    {
        public int DeviceSelected;
        public int ChanelSelected;
        public double LowAxis;
        public double HighAxis = 100;
    }

    public enum LimitMode
    {
        /// <summary>Values are drawn as they are.</summary>
        NoLimit,
        /// <summary>Values are drawn clamped to the channel's LowLimit..HighLimit.</summary>
        MeasValueLimit,
    }
}
