using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace JALDETRO
{
    /// <summary>
    /// Serial link used while the controller is in boot mode (firmware update), on DranoTor.STDComm's
    /// port and settings.
    /// A request is [Header][ByteNo][ByteNo-1 payload bytes][sum]: the payload is the hex text
    /// szAddr + szData + szOther (whole byte pairs only, zero-padded to length), the sum is szSum
    /// when given, otherwise the low byte of the sum of all bytes before it.
    /// A reply is [Header][Count][Count bytes, the last one the sum] and is returned as upper-case
    /// hex text, two digits per byte; "" when no valid reply came within TimeOut.
    /// </summary>
    public class QTCDataUpdateCom : DranoTor.STDComm
    {
        private TaskMgr _task;

        public QTCDataUpdateCom(TaskMgr task)
        {
            _task = task;
            TimeOut = 3000;
        }

        /// <summary>
        /// 通信設定. Stores the settings and leaves the port closed; they take effect at PortOpen.
        /// </summary>
        public void QTCDataUpdate_LoadComSet(string Port, string Speed, Parity Parity, string Databit,
                                             StopBits Stopbit, short Timeout, short Sendwait)
        {
            PortClose();
            this.Port = Port;
            BaudRate = Speed;
            this.Parity = Parity;
            DataBit = Databit;
            StopBit = Stopbit;
            TimeOut = Timeout;
            this.Sendwait = Sendwait;
        }

        /// <summary>
        /// Sends one boot-mode frame and waits for its reply; sRtry is the number of attempts.
        /// </summary>
        public string RWComm(string Header, string ByteNo, string szAddr, string szData, string szOther, string szSum, short sRtry)
        {
            int count = Convert.ToInt32(ByteNo, 16);
            string payload = szAddr + szData + szOther;
            byte[] req = new byte[2 + count];
            req[0] = Convert.ToByte(Header, 16);
            req[1] = (byte)count;
            for (int i = 0; i < count - 1 && i * 2 + 2 <= payload.Length; i++)
            {
                req[2 + i] = Convert.ToByte(payload.Substring(i * 2, 2), 16);
            }
            req[req.Length - 1] = (szSum != "") ? Convert.ToByte(szSum, 16) : Sum(req, req.Length - 1);

            SerialPort port = m_Port;
            for (int n = 0; n < Math.Max((short)1, sRtry); n++)
            {
                port.DiscardInBuffer();
                if (Sendwait > 0)
                {
                    Thread.Sleep(Sendwait);
                }
                port.Write(req, 0, req.Length);

                byte[] rcv = ReadReply(port);
                if (rcv != null && rcv[0] == req[0] && rcv[rcv.Length - 1] == Sum(rcv, rcv.Length - 1))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (byte b in rcv)
                    {
                        sb.Append(b.ToString("X2"));
                    }
                    return sb.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Reads [Header][Count] and then Count bytes; null when TimeOut ms pass first.
        /// </summary>
        private byte[] ReadReply(SerialPort port)
        {
            DateTime limit = DateTime.Now.AddMilliseconds(TimeOut);
            byte[] buf = new byte[2];
            int len = 0;
            while (len < buf.Length)
            {
                int n = ReadBefore(port, buf, len, buf.Length - len, limit);
                if (n < 0)
                {
                    return null;
                }
                len += n;
                if (len == 2 && buf.Length == 2)
                {
                    Array.Resize(ref buf, 2 + buf[1]);
                }
            }
            return buf;
        }

        private static byte Sum(byte[] data, int len)
        {
            int sum = 0;
            for (int i = 0; i < len; i++)
            {
                sum += data[i];
            }
            return (byte)sum;
        }
    }
}
