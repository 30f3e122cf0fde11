/*
 * Writes a list of items to one device on a background thread and reports completion by event. The
 * caller builds it with a TaskMgr, calls SetParameter, then WriteStart; each item is sent in order
 * through the task's Sendcomm with its own timeout, and any failed write sets the task's
 * Download_WriteError. After the loop, or after an exception ends it, OnComplete is raised and the
 * task's error flags for that device are then cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace JALDETRO
{
    class ThreadWriteOneItem
    {
        public event EventHandler OnComplete;

        private Thread _thread;
        private bool _bAbort;
        private TaskMgr _task;
        private int _nWriteEqNo;

        private List<ComWriteInf> _lstWritenCom;
        private bool _bLoadingDisp;

        public bool Abort { get { return _bAbort; } }
        public bool LoadingDisp { set { _bLoadingDisp = value; } }

        public ThreadWriteOneItem(TaskMgr task)
        {
            this._task = task;
            this._bAbort = false;

            // The thread is created only here, so WriteStart can start it once per instance; a
            // second Start throws.
            _thread = new Thread(new ThreadStart(this.ThreadMethod));
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }

        public void SetParameter(int nEqNo, List<ComWriteInf> Item)
        {
            _nWriteEqNo = nEqNo;
            _lstWritenCom = Item;
        }

        public void WriteStart()
        {
            _thread.Start();
        }

        public void WriteAbort()
        {
            _bAbort = true;
            _thread.Join();
        }

        private void ThreadMethod()
        {
            int EqNo = _nWriteEqNo;
            String datastr = "";
            int nDataNo;
            ushort com;
            ushort col;
            ushort logicalNo;
            logicalNo = 0x0001; //本器固定

            List<ComWriteInf> WritenComInf = _lstWritenCom;

            try
            {
                for (int i = 0; i < WritenComInf.Count; i++)
                {
                    com = WritenComInf[i].nCom;
                    col = WritenComInf[i].hundredsDigit;
                    nDataNo = WritenComInf[i].DataNo;
                    // Each write waits for the item's own timeout plus the task-wide device
                    // timeout.
                    _task.QTCCom.TimeOut = WritenComInf[i].TimeOut + this._task.DeviceTimeout;
                    string device = Common.GetDicKey(com, col);
                    // Four zeros are prefixed so the text handed to API.Right with width 4 always
                    // has at least four characters.
                    datastr = "0000" + WritenComInf[i].szData;
                    datastr = API.Right(datastr, 4);
                    Ecst ret = _task.Sendcomm.OneItemWrite(EqNo, com, logicalNo, col, nDataNo, datastr, true, true);
                    // The flag only ever goes from false to true here, so after the first failure
                    // it stays set for the rest of the list.
                    if ((_task.Download_WriteError == false) && (ret != Ecst._OK))
                    {
                        _task.Download_WriteError = true;
                    }
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
            }
            catch (Exception e)
            {
                String text = e.Message;
                MessageBox.Show(text, MethodBase.GetCurrentMethod().Name);
            }

            // This is raised before the flags below are cleared, so handlers can still read this
            // run's communication and write error state.
            SendComplete();

            if (_task.ComunicationError[EqNo])
            {
                _task.ComunicationError[EqNo] = false;
            }

            if (_task.Download_WriteError)
            {
                _task.Download_WriteError = false;
            }
        }

        private void SendComplete()
        {
            if (this.OnComplete != null)
            {
                EventArgs e = new EventArgs();
                OnComplete(this, e);
            }
        }
    }
}
