using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace JALDETRO
{
    /// <summary>
    /// Opening window shown while formMain starts: progress of the start-up upload and, on the
    /// first run (no System.xml), the communication settings that formMain's constructor waits
    /// for.
    /// </summary>
    public partial class formOpening : Form
    {
        private TaskMgr _task;

        /// <summary>
        /// ウィンドウを破棄するフラグ
        /// </summary>
        private bool _bEndFlag;

        /// <summary>
        /// Raised while Load sets the all-port check box, so its handler does not rebuild the list.
        /// </summary>
        private bool _bLoading;

        /// <summary>
        /// Set true by formMain before it closes this window; a close without it is the user
        /// ending the program.
        /// </summary>
        public bool EndFlag
        {
            set { _bEndFlag = value; }
        }

        /// <summary>
        /// Progress of the start-up upload in percent (0 to 100).
        /// </summary>
        public int ProgressValue
        {
            set
            {
                pgbProgress.Value = value;
                pgbProgress.Refresh();
            }
        }

        public formOpening(TaskMgr task)
        {
            InitializeComponent();
            InitLang_formOpening();
            _task = task;
        }

        private void InitLang_formOpening()
        {
            Text = Properties.Resources.Opening_0000_formOpening;
            toolStripStatusLabelMakerName.Text = Properties.Resources.Opening_0007_toolStripStatusLabelMakerName;
            toolStripStatusLabelState.Text = Properties.Resources.Opening_0008_toolStripStatusLabelState;
            lblCommPort.Text = Properties.Resources.Main_024_Label4;
            lblCommSpeed.Text = Properties.Resources.Main_025_Label3;
            lblCommDatabitParity.Text = Properties.Resources.Main_030_Label5;
            lblCommStopbit.Text = Properties.Resources.Main_032_stopbit;
            lblCommNo.Text = Properties.Resources.Main_031_Label;
            ckbStartOnline.Text = Properties.Resources.Main_046_ckbStartOnline;
            ckbAllPort.Text = Properties.Resources.ckbAllPort;
            btnComSetting.Text = Properties.Resources.SettingDisp_003_cmdOk;
        }

        /// <summary>
        /// Fills the communication panel from the settings, as formMain's communication panel does.
        /// </summary>
        private void formOpening_Load(object sender, EventArgs e)
        {
            SystemXML.SystemParamater p = _task.SystemXML.Paramater;

            _bLoading = true;
            ckbAllPort.Checked = p.AllPortCheck;
            _bLoading = false;
            SetPortList();

            cmbCommSpeed.Text = p.CommSpeed;
            cmbCommDatabitParity.Text = p.CommDatabitParity;
            cmbCommStopbit.Text = p.CommStopbit;
            // CommNo counts from 1, the list index from 0.
            cmbCommNo.SelectedIndex = p.CommNo - 1;
            ckbStartOnline.Checked = (p.ValueRead == 0);
        }

        /// <summary>
        /// COM1 to COM256 with the all-port option, otherwise the ports present now (COM1 when
        /// there are none). The saved port is chosen if listed, then COM1, then the first one.
        /// </summary>
        private void SetPortList()
        {
            cmbCommPort.Items.Clear();
            if (ckbAllPort.Checked)
            {
                for (int i = 1; i <= 256; i++)
                {
                    cmbCommPort.Items.Add("COM" + i.ToString());
                }
            }
            else
            {
                string[] ports = SerialPort.GetPortNames();
                if (ports.Length > 0)
                {
                    cmbCommPort.Items.AddRange(ports);
                }
                else
                {
                    cmbCommPort.Items.Add("COM1");
                }
            }

            string port = _task.SystemXML.Paramater.CommPort;
            if (cmbCommPort.Items.Contains(port))
            {
                cmbCommPort.Text = port;
            }
            else if (cmbCommPort.Items.Contains("COM1"))
            {
                cmbCommPort.Text = "COM1";
            }
            else
            {
                cmbCommPort.SelectedIndex = 0;
            }
        }

        private void ckbAllPort_CheckedChanged(object sender, EventArgs e)
        {
            if (_bLoading)
            {
                return;
            }
            SetPortList();
        }

        /// <summary>
        /// Saves the chosen settings to System.xml and releases formMain's constructor, which
        /// waits for bInitSystemFileFlag to clear. The port is opened later by formMain.
        /// </summary>
        private void btnComSetting_Click(object sender, EventArgs e)
        {
            SystemXML.SystemParamater p = _task.SystemXML.Paramater;
            p.CommPort = cmbCommPort.Text;
            p.CommSpeed = cmbCommSpeed.Text;
            p.CommDatabitParity = cmbCommDatabitParity.Text;
            p.CommStopbit = cmbCommStopbit.Text;
            p.CommNo = cmbCommNo.SelectedIndex + 1;
            // ValueRead 0 means read the device at start.
            p.ValueRead = ckbStartOnline.Checked ? 0 : 1;
            p.AllPortCheck = ckbAllPort.Checked;
            _task.SystemXML.Write();

            btnComSetting.Enabled = false;
            _task._systemXML.bInitSystemFileFlag = false;
        }

        /// <summary>
        /// A close that formMain did not ask for (EndFlag still false) ends the program.
        /// </summary>
        private void formOpening_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bEndFlag)
            {
                return;
            }
            _task.ForceEnd = true;
        }
    }
}
