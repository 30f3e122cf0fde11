using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Microsoft.VisualBasic;

namespace DranoTor
{
	/// <summary>
	/// Serial link to the controller, one Modbus RTU transaction per RWcomm call.
	/// Settings are only stored by the setters; they take effect at the next PortOpen.
	/// Port failures are raised as VB errors (8018) so the callers' Err().Number checks see them;
	/// no answer within TimeOut gives an empty reply.
	/// </summary>
	public class STDComm
	{
		// The open port; QTCDataUpdateCom (the boot-mode link) sends its own frames on it.
		protected SerialPort m_Port;
		private readonly object m_Lock = new object();
		// Last reply returned by RWcomm to each thread, read by GetNData(null, n) after the caller's lock
		// is released (the monitor and the read threads share this link).
		private readonly System.Threading.ThreadLocal<string> m_LastRecv = new System.Threading.ThreadLocal<string>(() => "");

		private string m_PortName = "COM1";
		private string m_BaudRate = "9600";
		private Parity m_Parity = Parity.None;
		private string m_DataBit = "8";
		private StopBits m_StopBit = StopBits.One;
		private int m_TimeOut = 1200;
		private short m_Sendwait = 0;
		private short m_SelectProtocol = 3;
		private bool m_EventsCheck = false;

		public STDComm()
		{
		}

		#region 設定

		public string Port {
			get { return m_PortName; }
			set { m_PortName = value; }
		}
		public string BaudRate {
			get { return m_BaudRate; }
			set { m_BaudRate = value; }
		}
		public Parity Parity {
			get { return m_Parity; }
			set { m_Parity = value; }
		}
		public string DataBit {
			get { return m_DataBit; }
			set { m_DataBit = value; }
		}
		public StopBits StopBit {
			get { return m_StopBit; }
			set { m_StopBit = value; }
		}
		/// <summary>応答待ち時間 (ms)</summary>
		public int TimeOut {
			get { return m_TimeOut; }
			set { m_TimeOut = value; }
		}
		/// <summary>送信待ち時間 (ms), slept before each send</summary>
		public short Sendwait {
			get { return m_Sendwait; }
			set { m_Sendwait = value; }
		}
		/// <summary>3 = Modbus RTU, the only framing this link speaks</summary>
		public short SelectProtocol {
			get { return m_SelectProtocol; }
			set { m_SelectProtocol = value; }
		}
		public bool EventsCheck {
			get { return m_EventsCheck; }
			set { m_EventsCheck = value; }
		}

		#endregion

		#region ポート

		/// <summary>
		/// Opens the port with the stored settings. Returns false when it cannot be opened; never throws.
		/// </summary>
		public bool PortOpen()
		{
			Information.Err().Clear();
			if (m_Port != null && m_Port.IsOpen)
			{
				return true;
			}
			try
			{
				m_Port = new SerialPort(m_PortName, int.Parse(m_BaudRate), m_Parity, int.Parse(m_DataBit), m_StopBit);
				m_Port.Handshake = Handshake.None;
				m_Port.Open();
				return true;
			}
			catch (Exception)
			{
				m_Port = null;
				return false;
			}
		}

		/// <summary>
		/// Closes the port; does nothing when it is not open.
		/// </summary>
		public void PortClose()
		{
			SerialPort port = m_Port;
			m_Port = null;
			if (port == null)
			{
				return;
			}
			try
			{
				port.Close();
			}
			catch (Exception)
			{
			}
		}

		public void RecvBufClear()
		{
			if (m_Port != null && m_Port.IsOpen)
			{
				m_Port.DiscardInBuffer();
			}
		}

		public void SendBufClear()
		{
			if (m_Port != null && m_Port.IsOpen)
			{
				m_Port.DiscardOutBuffer();
			}
		}

		#endregion

		#region 通信

		/// <summary>
		/// One Modbus RTU transaction: function 03 (read szDtnum registers), 06 (write the first word of
		/// szData) or 10 (write szDtnum registers, szBnum bytes, from szData) at register szItem of
		/// station szAddr. All fields are hex text. sRtry is the number of attempts.
		/// Returns the reply frame, address to CRC, one char per byte; "" when no valid reply came.
		/// </summary>
		public string RWcomm(string szAddr, string szSub, string szCmd, string szItem, string szData, short sRtry, string szDtnum, string szBnum)
		{
			lock (m_Lock)
			{
				Information.Err().Clear();
				m_LastRecv.Value = "";

				byte addr = Convert.ToByte(szAddr, 16);
				byte fc = Convert.ToByte(szCmd, 16);
				int item = Convert.ToInt32(szItem, 16);
				byte[] req;
				int replyLen;
				if (fc == 0x10)
				{
					int cnt = Convert.ToInt32(szDtnum, 16);
					int bytes = string.IsNullOrEmpty(szBnum) ? cnt * 2 : Convert.ToInt32(szBnum, 16);
					req = new byte[9 + bytes];
					req[4] = (byte)(cnt >> 8);
					req[5] = (byte)cnt;
					req[6] = (byte)bytes;
					for (int i = 0; i < bytes && i * 2 + 2 <= szData.Length; i++)
					{
						req[7 + i] = Convert.ToByte(szData.Substring(i * 2, 2), 16);
					}
					replyLen = 8;
				}
				else if (fc == 0x06)
				{
					int val = Convert.ToInt32(szData.Substring(0, 4), 16);
					req = new byte[8];
					req[4] = (byte)(val >> 8);
					req[5] = (byte)val;
					replyLen = 8;
				}
				else
				{
					int cnt = Convert.ToInt32(szDtnum, 16);
					req = new byte[8];
					req[4] = (byte)(cnt >> 8);
					req[5] = (byte)cnt;
					replyLen = 5 + cnt * 2;
				}
				req[0] = addr;
				req[1] = fc;
				req[2] = (byte)(item >> 8);
				req[3] = (byte)item;
				ushort crc = Crc16(req, req.Length - 2);
				req[req.Length - 2] = (byte)crc;
				req[req.Length - 1] = (byte)(crc >> 8);

				SerialPort port = m_Port;
				if (port == null || !port.IsOpen)
				{
					Information.Err().Raise(8018, "STDComm", "Operation valid only when the port is open");
				}

				try
				{
					for (int n = 0; n < Math.Max((short)1, sRtry); n++)
					{
						port.DiscardInBuffer();
						if (m_Sendwait > 0)
						{
							Thread.Sleep(m_Sendwait);
						}
						port.Write(req, 0, req.Length);

						byte[] rcv = ReadReply(port, replyLen);
						if (rcv != null && rcv[0] == addr && (rcv[1] & 0x7F) == fc
							&& Crc16(rcv, rcv.Length - 2) == (rcv[rcv.Length - 2] | rcv[rcv.Length - 1] << 8))
						{
							char[] chars = new char[rcv.Length];
							for (int i = 0; i < rcv.Length; i++)
							{
								chars[i] = (char)rcv[i];
							}
							m_LastRecv.Value = new string(chars);
							return m_LastRecv.Value;
						}
					}
				}
				catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
				{
					Information.Err().Raise(8018, "STDComm", ex.Message);
				}
				return "";
			}
		}

		/// <summary>
		/// Reads up to count bytes into buf at offset; -1 when limit passes first. Waits in short
		/// slices: Mono restarts a poll interrupted by its collector with the whole timeout, so one
		/// long wait may never end.
		/// </summary>
		protected static int ReadBefore(SerialPort port, byte[] buf, int offset, int count, DateTime limit)
		{
			while (true)
			{
				int rest = (int)(limit - DateTime.Now).TotalMilliseconds;
				if (rest <= 0)
				{
					return -1;
				}
				port.ReadTimeout = Math.Min(rest, 50);
				try
				{
					return port.Read(buf, offset, count);
				}
				catch (TimeoutException)
				{
				}
			}
		}

		/// <summary>
		/// Reads one reply frame: replyLen bytes, or 5 when the function code carries the exception bit.
		/// Returns null when TimeOut ms pass first.
		/// </summary>
		private byte[] ReadReply(SerialPort port, int replyLen)
		{
			DateTime limit = DateTime.Now.AddMilliseconds(m_TimeOut);
			byte[] buf = new byte[replyLen];
			int len = 0;
			int want = replyLen;
			while (len < want)
			{
				int n = ReadBefore(port, buf, len, want - len, limit);
				if (n < 0)
				{
					return null;
				}
				len += n;
				if (len >= 2 && (buf[1] & 0x80) != 0)
				{
					want = 5;
				}
			}
			if (want < buf.Length)
			{
				Array.Resize(ref buf, want);
			}
			return buf;
		}

		/// <summary>
		/// n-th (1-based) data word of a normal 03 reply as 4 hex digits; szRecv null = the last reply.
		/// "" when the reply holds no such word.
		/// </summary>
		public string GetNData(string szRecv, int n)
		{
			string recv = szRecv ?? m_LastRecv.Value;
			if (recv.Length < 5 || recv[1] != 0x03 || n < 1 || 2 * n > recv[2])
			{
				return "";
			}
			int pos = 3 + 2 * (n - 1);
			return ((recv[pos] << 8) | recv[pos + 1]).ToString("X4");
		}

		/// <summary>CRC-16/MODBUS of the first len bytes</summary>
		private static ushort Crc16(byte[] data, int len)
		{
			ushort crc = 0xFFFF;
			for (int i = 0; i < len; i++)
			{
				crc ^= data[i];
				for (int b = 0; b < 8; b++)
				{
					crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
				}
			}
			return crc;
		}

		#endregion
	}
}
