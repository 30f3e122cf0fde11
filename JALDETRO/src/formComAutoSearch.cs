/*
 * Drives an automatic search for the serial settings of a connected instrument, showing each
 * candidate on the form's labels while it is tried. A click on Search runs CommunicationSearch on
 * the UI thread. It writes each candidate port, address, speed, parity and stop bit into the
 * shared _task.OCK.Com and ConnectNo, then calls SearchComParameterModule, which loads those
 * settings, reopens the port, reads one value and checks the reply against known model numbers. A
 * first pass tries only address 1 at 57600, 8 even, 1 stop on each port, and a second pass sweeps
 * every combination. The search ends at the first match, on cancel, or with a warning and
 * DialogResult.Cancel when nothing answers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace JALDETRO
{
    // A common search form for the port number at the communication settings screen
    public partial class formComAutoSearch : Form
    {
        /// <summary>
        /// Shared with the rest of the program. The search leaves the settings it found, or its
        /// last attempt, in _task.OCK.Com and _task.OCK.ConnectNo, and toggles _task.ComPortOpen as
        /// it opens and closes QTCCom.
        /// </summary>
        private TaskMgr _task;              // Task operation class

        /// <summary>
        /// Set by Cancel and by FormClosing, cleared by Search, and checked by
        /// SearchComParameterModule before every probe. Because the search runs on the UI thread, a
        /// Cancel click is only handled during the Application.DoEvents call inside each probe.
        /// </summary>
        private Boolean _bCancelFlag;       // Cancellation judgment flag

        /// <summary>
        /// Reads true after any close of the form, including a successful one, because FormClosing
        /// sets the flag; DialogResult is what tells OK from Cancel.
        /// </summary>
        public Boolean CancelFlag
        {
            get { return _bCancelFlag; }
        }

        // Screen Language Initialization method
        private void InitLang_formComAutoSearch()
        {
            //Screen
            this.Text = JALDETRO.Properties.Resources.ReadDisp_000_formReadDisp;
            Label1.Text = JALDETRO.Properties.Resources.Subdisp_Searchportparameter_lbl1;
            Label2.Text = JALDETRO.Properties.Resources.Subdisp_Searchportparameter_lbl2;
            //Button
            Cmd_Cancel.Text = JALDETRO.Properties.Resources.SubDisp_TRS_001_btnEND;
            btnSearch.Text = JALDETRO.Properties.Resources.Subdisp_Searchportparameter_btn1;
        }

        public formComAutoSearch(TaskMgr task)
        {
            // InitializeComponent must run first, since InitLang_formComAutoSearch writes to the
            // labels and buttons it creates.
            InitializeComponent();

            InitLang_formComAutoSearch();
            _task = task;
            _bCancelFlag = false;
        }

        // Communication settings parameter search 
        public void CommunicationSearch()
        {
            // Timeout and send wait are set here and set again before each probe in
            // SearchComParameterModule.
            _task.OCK.Com.TimeOut = 100;
            _task.OCK.Com.Sendwait = 0;

            Int16 int_Protocol = 3;     //MODBUS-RTU
            Boolean bln_result = false;
            String[] str_Array;
            str_Array = System.IO.Ports.SerialPort.GetPortNames();
            String targetPort = _task.OCK.Com.Port;
            // Moves the configured port to the front. OrderBy is stable and false sorts before
            // true, so {"COM1","COM3","COM5"} with target "COM3" becomes {"COM3","COM1","COM5"}. A
            // target missing from the list leaves the order unchanged.
            if (str_Array != null && str_Array.Contains(targetPort))
            {
                // target port first
                str_Array = str_Array.OrderBy(p => p != targetPort).ToArray();
            }

            // First pass: one quick probe per port with the fixed default of address 1, 57600 bps,
            // 8 data bits, even parity and one stop bit.
            for (int i = 0; i < str_Array.Length; i++)
            {
                // Ports that fail _task.ComHandleChk are skipped without a probe.
                if (_task.ComHandleChk(str_Array[i]))
                {
                    _task.OCK.Com.Port = str_Array[i];
                }
                else
                {
                    continue;
                }

                _task.QTCCom.Port = _task.OCK.Com.Port;
                // The port is closed before being opened under the newly assigned name. A failed
                // open clears ComPortOpen and moves on to the next port.
                _task.QTCCom.PortClose();
                Boolean bln_ret = _task.QTCCom.PortOpen();
                if (bln_ret)
                {
                    _task.ComPortOpen = true;
                }
                else
                {
                    _task.ComPortOpen = false;
                    continue;
                }

                _task.OCK.Com.Protocol = int_Protocol;  //MODBUS-RTU

                _task.OCK.ConnectNo = 1;
                _task.OCK.Com.Speed = "57600";
                _task.OCK.Com.Databit = "8";
                _task.OCK.Com.Parity = Parity.Even;
                _task.OCK.Com.Stopbit = StopBits.One;

                bln_result = SearchComParameterModule();
                // SearchComParameterModule returns false to stop, either because a match was found
                // and the form closed or because the search was cancelled. True means keep trying.
                if (bln_result == false)
                {
                    return;     //OK
                }



            }

            // Second pass repeats the same port handling, then tries 16 addresses × 4 speeds × 3
            // parities × 2 stop bits, which is 192 probes per usable port, ending at the first
            // probe that returns false.
            for (int i = 0; i < str_Array.Length; i++)
            {

                if (_task.ComHandleChk(str_Array[i]) == true)
                {
                    _task.OCK.Com.Port = str_Array[i];
                }
                else
                {
                    continue;
                }

                _task.QTCCom.Port = _task.OCK.Com.Port;
                _task.QTCCom.PortClose();
                Boolean bln_ret = _task.QTCCom.PortOpen();
                if (bln_ret)
                {
                    _task.ComPortOpen = true;
                }
                else
                {
                    _task.ComPortOpen = false;
                    continue;
                }

                _task.OCK.Com.Protocol = int_Protocol;  //MODBUS-RTU

                //Connection address(1 - 16)
                for (int k = 1; k <= 16; k++)
                {
                    _task.OCK.ConnectNo = k;

                    //Baudrate(9600bps - 57600bps)
                    for (int i2 = 0; i2 < 4; i2++)
                    {
                        switch (i2)
                        {
                            case 0:
                                _task.OCK.Com.Speed = "9600";
                                break;
                            case 1:
                                _task.OCK.Com.Speed = "19200";
                                break;
                            case 2:
                                _task.OCK.Com.Speed = "38400";
                                break;
                            case 3:
                                _task.OCK.Com.Speed = "57600";
                                break;
                            default:
                                _task.OCK.Com.Speed = "38400";
                                break;
                        }

                        //Parity(even,odd,none)
                        for (int j = 0; j < 3; j++)
                        {
                            switch (j)
                            {
                                case 0:
                                    _task.OCK.Com.Databit = "8";
                                    _task.OCK.Com.Parity = Parity.Even;
                                    break;
                                case 1:
                                    _task.OCK.Com.Databit = "8";
                                    _task.OCK.Com.Parity = Parity.Odd;
                                    break;
                                case 2:
                                    _task.OCK.Com.Databit = "8";
                                    _task.OCK.Com.Parity = Parity.None;
                                    break;
                                default:
                                    _task.OCK.Com.Databit = "8";
                                    _task.OCK.Com.Parity = Parity.Even;
                                    break;
                            }

                            //Stopbit(1,2)
                            for (int l = 0; l < 2; l++)
                            {
                                switch (l)
                                {
                                    case 0:
                                        _task.OCK.Com.Stopbit = StopBits.One;
                                        break;
                                    case 1:
                                        _task.OCK.Com.Stopbit = StopBits.Two;
                                        break;
                                    default:
                                        _task.OCK.Com.Stopbit = StopBits.One;
                                        break;
                                }


                                bln_result = SearchComParameterModule();
                                if (bln_result == false)
                                {
                                    return;     //OK
                                }

                            }
                        }
                    }
                }
            }

            //Searched but failed.
            String strMSG = String.Format(JALDETRO.Properties.Resources.msg151);
            // Reached when no probe returned false. If any port was usable, the settings left in
            // _task.OCK are the last ones tried: address 16, 57600, 8 none and two stop bits on
            // the last usable port.
            MessageBox.Show(strMSG, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (_task.QTCCom != null && _task.ComPortOpen == true)
            {
                _task.QTCCom.PortClose();
                _task.ComPortOpen = false;
            }


            // Setting DialogResult to Cancel before Close lets a modal caller see the failure.
            this.DialogResult = DialogResult.Cancel;
            Close();

        }

        /// <summary>
        /// Runs one probe with the settings currently in _task.OCK. It returns true when this
        /// combination gave no match: the port handle is missing, the open failed, RWcomm threw,
        /// the model number is wrong, or the status is at or above Ecst._NonCmd. It returns false
        /// when the caller must stop.
        /// </summary>
        private bool SearchComParameterModule()
        {

            Boolean rBln = false;

            _task.OCK.Com.TimeOut = 100;
            _task.OCK.Com.Sendwait = 0;

            try
            {

                // Cancelled: the Search button is re-enabled here, the only place it is turned
                // back on, and returning false stops both search loops.
                if (_bCancelFlag == true)
                {
                    btnSearch.Enabled = true;
                    rBln = false;
                    return rBln;
                }

                this.ScreenUpdate();

                // Protocol_Update and LoadComSet push the current candidate into the task. If
                // ComPortHandle is then false, this combination is skipped.
                _task.Protocol_Update(false);

                _task.LoadComSet(_task.OCK.Com.Protocol,
                                    _task.OCK.Com.Port,
                                    _task.OCK.Com.Speed,
                                    _task.OCK.Com.Parity,
                                    _task.OCK.Com.Databit,
                                    _task.OCK.Com.Stopbit,
                                    _task.OCK.Com.TimeOut,
                                    _task.OCK.Com.Sendwait);
                //Error if the communication port is not detected
                if (_task.ComPortHandle == false)
                {
                    rBln = true;
                    return rBln;
                }

                // Lets pending paint and Cancel-click messages run, since the search blocks the UI
                // thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);

                _task.QTCCom.PortClose();

                Boolean bln_ret = _task.QTCCom.PortOpen();
                if (bln_ret)
                {
                    _task.ComPortOpen = true;
                }
                else
                {
                    _task.ComPortOpen = false;
                    rBln = true;
                    return rBln;
                }

                // Both buffers are cleared before the request so leftover bytes from an earlier
                // attempt are not read as this reply.
                _task.QTCCom.RecvBufClear();
                _task.QTCCom.SendBufClear();
                _task.QTCCom.EventsCheck = false;

                string str_RetVal;

                UInt16 i = 0;

                string strKey;

                //Control (Primary) data download
                try
                {
                    // Reads starting at address "0000" from the unit at the candidate connection
                    // number. An exception here counts as no answer for this combination.
                    str_RetVal = _task.QTCCom.RWcomm(_task.GetEqAddr(_task.OCK.ConnectNo),
                                _task.OCK.Protocol.SubCode,
                                _task.OCK.Protocol.ReadCode,
                                "0000",
                                "",
                                1,
                                _task.OCK.Protocol.Datanum,
                                _task.OCK.Protocol.Bytenum);

                }
                catch (System.Exception)
                {
                    rBln = true;
                    return rBln;

                }
                // ComErrMk turns the reply into an Ecst status for this connection number.
                Ecst cst = _task.ComErrMk(_task.OCK.ConnectNo, str_RetVal);

                //OK already
                if (cst == Ecst._OK)
                {
                    // The reply value is stored in DataRD under the key for index 0 and compared
                    // with the ten model numbers held by _task. Any match ends the search.
                    strKey = Common.GetDicKey(i, 0);
                    _task.DataRD[strKey] = (short)API.ConvHexToInt(_task.QTCCom.GetNData(null, 1));

                    if (_task.DataRD[strKey] == _task.QTCPRSNo ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_USB ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_Spec ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_USB_Spec ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_R ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_USB_R ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_QAM ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_USB_QAM ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_QHM ||
                            _task.DataRD[strKey] == _task.QTCPRSNo_USB_QHM
                        )
                    {
                        //Searched.
                        String strMSG = JALDETRO.Properties.Resources.msg152;
                        MessageBox.Show(strMSG, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);

                        // The port is closed and ComPortOpen cleared before the form closes. Close
                        // raises FormClosing, which sets the cancel flag.
                        if (_task.QTCCom != null && _task.ComPortOpen == true)
                        {
                            _task.QTCCom.PortClose();
                            _task.ComPortOpen = false;
                        }
                        this.DialogResult = DialogResult.OK;
                        Close();    //OK
                        rBln = false;
                        return rBln;

                    }
                    else
                    {
                        // A reply from a model not in the list counts as a miss, and the search
                        // continues.
                        rBln = true;
                        return rBln;
                    }
                }

                //error
                if (cst >= Ecst._NonCmd)
                {
                    // Status codes at or above Ecst._NonCmd are treated as no answer, and the
                    // search goes on.
                    rBln = true;
                    return rBln;
                }

            }
            catch (System.Exception)
            {
            }

            // Also reached with false when cst is neither OK nor at or above Ecst._NonCmd, or when an
            // exception was swallowed; the caller then stops the search.
            return rBln;
        }

        // Screen update
        public void ScreenUpdate()
        {
            // Shows the candidate being tried. The Refresh at the end forces an immediate repaint
            // because the message loop is busy with the search. The parity label only changes for
            // 8-data-bit settings, and the stop-bit label only for One or Two, so other values
            // leave the previous text.
            Lbl_Protocol.Text = "MODBUS RTU";
            Lbl_Port.Text = _task.OCK.Com.Port;
            Lbl_Speed.Text = _task.OCK.Com.Speed;
            if (_task.OCK.Com.Parity == Parity.None && _task.OCK.Com.Databit == "8")
            {
                Lbl_Parity.Text = "8 none";
            }
            if (_task.OCK.Com.Parity == Parity.Even && _task.OCK.Com.Databit == "8")
            {
                Lbl_Parity.Text = "8 even";
            }
            if (_task.OCK.Com.Parity == Parity.Odd && _task.OCK.Com.Databit == "8")
            {
                Lbl_Parity.Text = "8 odd";
            }
            if (_task.OCK.Com.Stopbit == StopBits.One)
            {
                Lbl_Stopbit.Text = "1";
            }
            if (_task.OCK.Com.Stopbit == StopBits.Two)
            {
                Lbl_Stopbit.Text = "2";
            }
            Lbl_No.Text = (_task.OCK.ConnectNo).ToString();
            this.Refresh();
        }

        // Form display
        public void ShowScreen()
        {
            // Shows the form modelessly, in front, and paints it right away.
            this.BringToFront();
            this.Show();
            this.Refresh();
        }

        // Form close
        public void CloseScreen()
        {
            // Pumps messages 50 times with a 10 ms sleep each, so at least about half a second
            // passes before closing.
            for (int i = 0; i < 50; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Close();

        }

        // Cancel btn click event
        private void Cmd_Cancel_Click_1(System.Object sender, System.EventArgs e)
        {
            // Setting the flag before Close makes any running search stop at its next probe.
            _bCancelFlag = true;
            Close();
        }

        // Form Closing event
        private void formComAutoSearch_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Any close sets the flag, whether by Cancel, a successful search or the window's
            // close box, so a search still running stops at its next probe.
            _bCancelFlag = true;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole search, because CommunicationSearch runs
            // synchronously here. Only the cancel path in SearchComParameterModule re-enables it.
            btnSearch.Enabled = false;
            _bCancelFlag = false;
            this.CommunicationSearch();
        }
    }
}
