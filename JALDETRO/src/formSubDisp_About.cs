using System;
using System.Windows.Forms;

namespace JALDETRO
{
    /// <summary>
    /// バージョン情報: the program's version and, when a device was found, its firmware version.
    /// </summary>
    public partial class formSubDisp_About : Form
    {
        /// <param name="monitorVersion">Program (assembly) version.</param>
        /// <param name="deviceVersion">Firmware version as four hex digits, e.g. "0201".</param>
        /// <param name="deviceFound">Whether deviceVersion belongs to a connected device.</param>
        public formSubDisp_About(string monitorVersion, string deviceVersion, bool deviceFound)
        {
            InitializeComponent();
            InitLang_formSubDisp_About();

            lblVersion.Text = Properties.Resources.SubDisp_About_006_lblVersion + " " + monitorVersion;
            // Shown as DataUpdateForm shows it: "0201" gives V2.01, "1203" gives V12.03.
            if (deviceFound && !string.IsNullOrEmpty(deviceVersion))
            {
                string major = (API.Mid(deviceVersion, 1, 1) == "0") ? API.Mid(deviceVersion, 2, 1) : API.Mid(deviceVersion, 1, 2);
                lblDeviceVersion.Text = "V" + major + "." + API.Right("00" + API.Right(deviceVersion, 2), 2);
            }
            else
            {
                lblDeviceVersion.Text = string.Empty;
            }
        }

        private void InitLang_formSubDisp_About()
        {
            Text = Properties.Resources.SubDisp_About_000_formSubDisp_About;
            Button1.Text = Properties.Resources.SubDisp_About_001_Button1;
            Label1.Text = Properties.Resources.SubDisp_About_002_Label1;
            Label2.Text = Properties.Resources.SubDisp_About_003_Label2;
            Label4.Text = Properties.Resources.SubDisp_About_005_Label4;
            Label8.Text = Properties.Resources.SubDisp_About_007_Label8;
        }
    }
}
