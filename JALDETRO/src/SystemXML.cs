/*
 * Loads the system settings from System.xml once, at construction, and writes them back when
 * asked. The constructor starts from a default SystemParamater and asks Common.XMLRead for a
 * deserialized copy. When that read returns null, it keeps the defaults and raises
 * bInitSystemFileFlag. Callers edit the object returned by Paramater in place, then call Write,
 * which hands that same object to Common.XMLWrite.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace JALDETRO
{
    public class SystemXML
    {
        private const string SYSTEM_XML = "System.xml";
        private SystemParamater _Paramater;
        /// <summary>
        /// True only when the read returned null, meaning the settings in use are the field
        /// defaults below.
        /// </summary>
        public bool bInitSystemFileFlag;  //System.XMLファイルの初期化フラグ

        /// <summary>
        /// The whole object is read and written by Common.XMLRead and XMLWrite, and its field
        /// initializers are the values used when nothing could be read.
        /// </summary>
        [Serializable()]
        public class SystemParamater
        {
            public int MaxConnect = 1;
            public string CommPort = "COM1";
            public string CommSpeed = "57600";
            public string CommProtocol = "Modbus RTU";
            public int CommNo = 1;
            public string CommDatabitParity = "8 even";
            public string CommStopbit = "1";
            public int ValueRead = 0;       //0:Online

            public bool SyncRunStart = false;
            public List<string> EqNameList;

            //#4.11A↓
            public List<string> CmbSelectDeviceIndexList;
            //#4.11A↑

            //#4.41C↓
            public bool AllPortCheck = true;
            public string QTC1Type = "QTC1-4";
            public string Password = String.Empty;
            //#4.41C↑

            public SystemParamater(int nMaxConnections, string szCommPort, string szCommProtocol, int szCommNo, string szCommSpeed, string szCommDatabitParity, string szCommStopbit, int nSettingValueReading,bool nAllPortCheck)
            {
                MaxConnect = nMaxConnections;
                CommPort = szCommPort;
                CommProtocol = szCommProtocol;
                CommNo = szCommNo;
                CommSpeed = szCommSpeed;
                CommDatabitParity = szCommDatabitParity;
                CommStopbit = szCommStopbit;
                ValueRead = nSettingValueReading;
                AllPortCheck = nAllPortCheck;

                EqNameList = new List<string>();
                CmbSelectDeviceIndexList = new List<string>();
            }

            /// <summary>
            /// Parameterless form required by XmlSerializer; unlike the other constructor, it
            /// leaves CmbSelectDeviceIndexList null.
            /// </summary>
            public SystemParamater(){EqNameList = new List<string>();}
        }
        //コンストラクタ
        public SystemXML()
        {
            _Paramater = new SystemParamater();
            object read = Common.XMLRead(SYSTEM_XML, typeof(SystemParamater));
            if (read != null) { _Paramater = (SystemParamater)read; }
            else
            {
                bInitSystemFileFlag = true;
            }

        }
        public SystemParamater Paramater
        {
            get
            {
                return _Paramater;
            }
        }
        //データセット
        public bool Write()
        {
            // Returns whatever Common.XMLWrite reports, and the in-memory settings are unchanged
            // either way.
            return Common.XMLWrite(SYSTEM_XML, _Paramater);
        }
    }
}
