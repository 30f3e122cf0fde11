/*
 * Carries an integer error code and a message as event data; both are set after construction and
 * default to zero and null.
 */
using System;

namespace DranoTor
{
	public class ComEventArgs : EventArgs
	{
		private string m_Errmsg;
		private int m_ErrCode;
		
		public ComEventArgs()
		{
		}
		
		public int ErrCode
		{
			get { return m_ErrCode; }
			set { m_ErrCode = value; }
		}
		public string ErrMsg {
			get { return m_Errmsg; }
			set { m_Errmsg = value; }
		}
	}
}
