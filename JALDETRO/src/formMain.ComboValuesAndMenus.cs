/*
 * Keeps the main grid's combo-box cells in step with the device values in _task.DataRD, and
 * handles the main menu actions, form shutdown and the periodic refresh timer. Each combo updater
 * builds a resource key from a prefix plus a two-digit value, fetches the display string from the
 * resource manager and writes the cell only when the text differs, holding
 * _task.ComboxUpdateDataFlg true during the write. Loading a .dat file parses key/value lines into
 * a dictionary, fills _task.DataRead for every item in the online read list, then copies it to
 * DataRD and raises the display-update flags. Closing asks for confirmation, saves graph and
 * device settings, stops monitoring and closes any open dialogs, with _bCloseFlag stopping a
 * second pass.
 */
using System;
using System.Collections.Generic;
using ShinkoTechChart;
using System.Threading;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using System.Text;
using System.IO.Compression;
using System.IO.Ports;
using static JALDETRO.Common;

namespace JALDETRO
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Refreshes the alarm rows of dataGridView1 for one alarm number. The first argument to
        /// GetComNoFromDatagridviewcell is KeihouNo + 5, so alarm 2 reads the table entry at 7.
        /// Rows 1 to 3 hold plain text from MakeText, while rows 0 and 4 are combo rows that go
        /// through UpdateComboboxValue. Any exception is swallowed, so a failure part-way leaves
        /// the remaining rows as they were.
        /// </summary>
        private void UpdateComboboxKeihou(int KeihouNo)
        {
            try
            {
                int AlarmNoHyouji = KeihouNo + 5;

                ushort com;
                // Rows 0 and 4 are combo rows filled after the loop, so only rows 1, 2 and 3 get
                // text here.
                for (short i = 0; i <= 4; i++)
                {
                    switch (i)
                    {
                        case 0:
                        case 4:
                            continue;
                        default:
                            break;
                    }
                    // The same command number is used for all four columns, and the column number
                    // 1 to 4 is passed as both the first and last MakeText argument, so each
                    // column shows its own channel's text.
                    com = (ushort)_task.GetComNoFromDatagridviewcell(KeihouNo + 5, i, 0);
                    dataGridView1[1, i].Value = _task.MakeText(1, com, 1);
                    dataGridView1[2, i].Value = _task.MakeText(2, com, 2);
                    dataGridView1[3, i].Value = _task.MakeText(3, com, 3);
                    dataGridView1[4, i].Value = _task.MakeText(4, com, 4);
                }

                com = (ushort)_task.GetComNoFromDatagridviewcell(AlarmNoHyouji, 0, 0);
                // Row 0 offers 13 choices (resource keys ...00 to ...12), per channel in all four
                // columns, because ChFlag is true and CH24NoFlg is false.
                UpdateComboboxValue(13, "Select_Main_keihou_", 0, com, true, false);

                com = (ushort)_task.GetComNoFromDatagridviewcell(AlarmNoHyouji, 4, 0);
                // Row 4 offers only 2 choices (...00 and ...01) under its own resource prefix.
                UpdateComboboxValue(2, "Select_Main_keihou_0set_", 4, com, true, false);
            }
            catch (Exception) { }
        }

       
        /// <summary>
        /// selindex.Valueに表示文字列を再設定する
        /// </summary>
        /// <param name="ItemsNo"></param>
        /// <param name="ResourceText"></param>
        /// <param name="RowIndex"></param>
        /// <param name="_nCom"></param>
        /// <param name="ChFlag"></param>
        /// <param name="CH24NoFlg"></param>
        private void UpdateComboboxValue(short ItemsNo, string ResourceText, ushort RowIndex, ushort _nCom, bool ChFlag, bool CH24NoFlg)
        {
            // Rewrites combo cells in row RowIndex from DataRD. With ChFlag true and CH24NoFlg
            // false it covers columns 1 to 4 (channels 1 to 4). With CH24NoFlg true it covers only
            // columns 1 and 3 (channels 1 and 3). With ChFlag false it covers only column 1, using
            // channel key 0. Resource keys are ResourceText followed by the two-digit value. For
            // example, prefix "Select_Main_keihou_" with value 3 gives "Select_Main_keihou_03".
            string aa, linestrarray;
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;
            System.Windows.Forms.DataGridView dgv1 = this.dataGridView1;
            try
            {
                DataGridViewCell cel;
                // ChFlag chooses between per-channel values keyed 1 to 4 and a single value keyed
                // with channel 0.
                if (ChFlag)
                {
                    if (CH24NoFlg == false)
                    {
                        // Column i + 1 is paired with channel key i + 1, so column 1 shows channel
                        // 1, and so on.
                        for (short i = 0; i < 4; i++)
                        {
                            cel = dgv1[i + 1, RowIndex];
                            // Columns that are not combo cells in this row are left untouched.
                            if (cel.GetType() == typeof(DataGridViewComboBoxCell))
                            {
                                // Command 86 is stored one above its list position, so DataRD 1
                                // maps to item 00 and DataRD 3 maps to item 02. Every other
                                // command maps its value directly.
                                if (_nCom == 86)
                                {
                                    aa = rm.GetString(string.Format(ResourceText + ((_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]) - 1).ToString("00")));
                                    // A null cell Value throws here, and the outer catch then ends
                                    // the whole update, leaving the remaining columns unchanged.
                                    if (cel.Value.ToString() != aa)
                                    {
                                        // The flag stays true only while the cell is rewritten and
                                        // committed, and is cleared right after.
                                        this._task.ComboxUpdateDataFlg = true;

                                        linestrarray = rm.GetString(string.Format(ResourceText + ((_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]) - 1).ToString("00")));
                                        if (linestrarray != null)
                                        {
                                            List<string> statearray = new List<string>();
                                            for (short j = 0; j < ItemsNo; j++)
                                            {
                                                statearray.Add(rm.GetString(string.Format(ResourceText + j.ToString("00"))));
                                            }
                                            // The cell is written only when the looked-up string
                                            // is one of the first ItemsNo choices, so a value at
                                            // or above ItemsNo, or one with no resource string,
                                            // leaves the cell as it was.
                                            if (statearray.Contains(linestrarray))
                                            { cel.Value = rm.GetString(string.Format(ResourceText + ((_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]) - 1).ToString("00"))); }
                                        }

                                        // For command 86 the edit is committed every time, unlike
                                        // the general branch below, which skips the commit for
                                        // nodes 0 and 11.
                                        dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);

                                        this._task.ComboxUpdateDataFlg = false;
                                    }
                                }
                                else
                                {
                                    // Before V200, command 171 value 1 and command 71
                                    // values 2 and 3 are mapped down: 171 1→0, 71 2→0, 71 3→1. All
                                    // four stores are changed together so the read, screen and
                                    // temporary copies keep equal values.
                                    if (_nCom == 171 &&
                                        _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 &&
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] == 1)
                                    {
                                        // The remap is written into the read copy, the screen copy
                                        // and both temporary copies, so later comparisons between
                                        // them do not see a difference.
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataScreenSetting[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataTemporary[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataTemporary1[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                    }
                                    else if (_nCom == 71 &&
                                        _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 &&
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] == 2)
                                    {
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataScreenSetting[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataTemporary[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                        _task.DataTemporary1[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 0;
                                    }
                                    else if (_nCom == 71 &&
                                        _task.QTC42Ver == QTC1DeviceVer._QTC42_BeforeV200 &&
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] == 3)
                                    {
                                        _task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 1;
                                        _task.DataScreenSetting[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 1;
                                        _task.DataTemporary[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 1;
                                        _task.DataTemporary1[Common.GetDicKey(_nCom, (ushort)(i + 1))] = 1;
                                    }

                                    // After any remap, the (possibly lowered) DataRD value indexes
                                    // the resource directly. For example, 71 with a stored value
                                    // of 3 on a pre-V200 device becomes 1 and shows item 01.
                                    aa = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                                    if (cel.Value.ToString() != aa)
                                    {
                                        this._task.ComboxUpdateDataFlg = true;

                                        linestrarray = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                                        if (linestrarray != null)
                                        {
                                            List<string> statearray = new List<string>();
                                            for (short j = 0; j < ItemsNo; j++)
                                            {
                                                statearray.Add(rm.GetString(string.Format(ResourceText + j.ToString("00"))));
                                            }
                                            if (statearray.Contains(linestrarray))
                                            {
                                                cel.Value = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));

                                                try
                                                {
                                                    // The commit is skipped while the selected node is 0
                                                    // or 11. The cell value is still set, but the edit
                                                    // is not committed to the grid.
                                                    if (_task.SelectedNodeNo != 0 && _task.SelectedNodeNo != 11)
                                                    {
                                                        dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);
                                                    }
                                                }
                                                catch (Exception) { }
                                            }
                                        }

                                        this._task.ComboxUpdateDataFlg = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only columns 1 and 3 (channels 1 and 3) are refreshed in this mode.
                        // Columns 2 and 4 keep whatever they hold.
                        for (short i = 0; i < 4; i++)
                        {
                            if (i == 0 || i == 2)
                            {
                                cel = dgv1[i + 1, RowIndex];
                                if (cel.GetType() == typeof(DataGridViewComboBoxCell))
                                {
                                    if (_nCom == 86)
                                    {
                                        aa = rm.GetString(string.Format(ResourceText + ((_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]) - 1).ToString("00")));
                                        if (cel.Value.ToString() != aa)
                                        {
                                            this._task.ComboxUpdateDataFlg = true;

                                            // In this branch command 86 is written without the
                                            // ItemsNo membership check, so any value offset by one
                                            // is shown.
                                            cel.Value = rm.GetString(string.Format(ResourceText + ((_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]) - 1).ToString("00")));

                                            dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);

                                            this._task.ComboxUpdateDataFlg = false;
                                        }
                                    }
                                    else
                                    {
                                        aa = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                                        if (cel.Value.ToString() != aa)
                                        {
                                            this._task.ComboxUpdateDataFlg = true;

                                            linestrarray = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                                            if (linestrarray != null)
                                            {
                                                List<string> statearray = new List<string>();
                                                for (short j = 0; j < ItemsNo; j++)
                                                {
                                                    statearray.Add(rm.GetString(string.Format(ResourceText + j.ToString("00"))));
                                                }
                                                if (statearray.Contains(linestrarray))
                                                {
                                                    cel.Value = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));

                                                    try
                                                    {
                                                        if (_task.SelectedNodeNo != 0 && _task.SelectedNodeNo != 11)
                                                        {
                                                            dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);
                                                        }
                                                    }
                                                    catch (Exception) { }
                                                }
                                            }

                                            this._task.ComboxUpdateDataFlg = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single-value rows live only in column 1, and their DataRD key uses channel
                    // 0.
                    cel = dgv1[1, RowIndex];
                    if (cel.GetType() == typeof(DataGridViewComboBoxCell))
                    {
                        aa = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, 0)]).ToString("00")));
                        if (cel.Value.ToString() != aa)
                        {
                            this._task.ComboxUpdateDataFlg = true;
                            try
                            {
                                cel.Value = rm.GetString(string.Format(ResourceText + (_task.DataRD[Common.GetDicKey(_nCom, 0)]).ToString("00")));

                                // Command 145 gets its new cell value but no EndEdit commit.
                                if (_nCom != 145)
                                {
                                    dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);
                                }
                            }
                            catch (Exception) { }

                            this._task.ComboxUpdateDataFlg = false;
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// グループテーブル用
        /// </summary>
        private void UpdateComboboxValue_UntenGroup(short ItemsNo, string ResourceText, short RowIndex, ushort _nCom, ushort BitNo)
        {
            // Sets each channel's run-group combo from live status rather than a stored setting.
            // If status bit BitNo is set in Mon1_StateFlag for that channel, the cell shows item
            // 01. Otherwise, when online, on row 0 and with QTC1SpecFlg set, a stored value of 2
            // shows item 02. Every other case shows item 00. For example, bit clear, online, row 0
            // and value 2 gives ResourceText + "02".
            string aa;
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;
            System.Windows.Forms.DataGridView dgv1 = this.dataGridView1;
            try
            {
                for (short i = 0; i < 4; i++)
                {
                    DataGridViewCell cel = dgv1[i + 1, RowIndex];
                    // Mon1_StateFlag is indexed 0 to 3 by column position, while the DataRD key
                    // below uses channel i + 1.
                    if (_task.Mon1_StateFlag[i].BitONCheck(Bit[BitNo]))
                    {
                        aa = rm.GetString(string.Format(ResourceText + "01"));
                    }
                    else if (_task.OnlineStat == OnlineStatus._Online &&
                        RowIndex == 0 &&
                        _task.QTC1SpecFlg == true)
                    {
                        if (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))] == 2)
                        {
                            aa = rm.GetString(string.Format(ResourceText + "02"));
                        }
                        else
                        {
                            aa = rm.GetString(string.Format(ResourceText + "00"));
                        }
                    }
                    else
                    {
                        aa = rm.GetString(string.Format(ResourceText + "00"));
                    }
                    // Only a text difference causes a write, and unlike the other updaters no
                    // EndEdit commit follows here.
                    if (cel.Value.ToString() != aa)
                    {
                        this._task.ComboxUpdateDataFlg = true;

                        if (aa != null)
                        {
                            List<string> statearray = new List<string>();
                            for (short cnt = 0; cnt < ItemsNo; cnt++)
                            {
                                statearray.Add(rm.GetString(string.Format(ResourceText + cnt.ToString("00"))));
                            }
                            // The choice is applied only if it is among the first ItemsNo strings,
                            // so with ItemsNo 2 the item 02 case is never written.
                            if (statearray.Contains(aa))
                            {
                                cel.Value = aa;
                            }
                        }
                        this._task.ComboxUpdateDataFlg = false;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// OUT系 部分 ｺﾝﾎﾞﾎﾞｯｸｽ重複表記対応分
        /// </summary>
        private void UpdateComboboxValue_OutFunction(short ItemsNo, string ResourceText, short RowIndex, ushort _nCom)
        {
            // Refreshes output-function combo cells in all four columns from DataRD. Columns 2 and
            // 4 use a separate resource set with "CH24_" appended to the prefix, so the same
            // stored value can show different text on channels 2 and 4 than on channels 1 and 3.
            // There is no ItemsNo membership check, and every change is committed with EndEdit.
            try
            {
                string aa;
                System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;
                System.Windows.Forms.DataGridView dgv1 = this.dataGridView1;

                string rtext;
                for (short i = 0; i < 4; i++)
                {
                    // i 1 and 3 are columns 2 and 4, that is channels 2 and 4.
                    if (i == 1 || i == 3)
                    {
                        rtext = ResourceText + "CH24_";
                    }
                    else
                    {
                        rtext = ResourceText;
                    }
                    DataGridViewCell cel = dgv1[i + 1, RowIndex];
                    aa = rm.GetString(string.Format(rtext + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                    if (cel.Value.ToString() != aa)
                    {
                        this._task.ComboxUpdateDataFlg = true;
                        cel.Value = rm.GetString(string.Format(rtext + (_task.DataRD[Common.GetDicKey(_nCom, (ushort)(i + 1))]).ToString("00")));
                        dgv1.EndEdit(DataGridViewDataErrorContexts.Commit);

                        this._task.ComboxUpdateDataFlg = false;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills the communication-settings panel from the saved SystemXML parameters and shows it.
        /// Controls are locked while online.
        /// </summary>
        private void CommunicationConditionCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FormLoadingFlg is raised only around this programmatic checkbox assignment. The
            // checkbox state tested next comes from the saved AllPortCheck value.
            FormLoadingFlg = true;
            ckbAllPort.Checked = _task.SystemXML.Paramater.AllPortCheck;
            FormLoadingFlg = false;

            // With "all ports" unchecked, the port list is rebuilt from the ports the system
            // reports now.
            if (ckbAllPort.Checked == false)
            {
                string[] ports = SerialPort.GetPortNames();

                cmbCommPort.Items.Clear();
                List<string> comstate = new List<string>();

                int comportcnt = ports.Count<string>();
                if (comportcnt > 0)
                {
                    for (int i = 0; i < ports.Length; i++)
                    {
                        cmbCommPort.Items.Add(ports[i]);

                        comstate.Add(ports[i]);
                    }
                }
                else
                {
                    // With no ports reported, COM1 is offered as the only entry so the list is
                    // never empty.
                    cmbCommPort.Items.Add("COM1");
                    comstate.Add("COM1");
                }

                // Selection falls back from the saved port, to COM1, to the first listed port. For
                // example, ports COM3 and COM5 with saved COM4 select COM3.
                if (comstate.Contains(_task.SystemXML.Paramater.CommPort))
                {
                    cmbCommPort.Text = _task.SystemXML.Paramater.CommPort;
                }
                else if (comstate.Contains("COM1"))
                {
                    cmbCommPort.Text = "COM1";
                }
                else
                {
                    cmbCommPort.Text = comstate[0];
                }
            }
            else
            {
                // In all-port mode the list is not rebuilt, and only the saved port text is shown.
                cmbCommPort.Text = _task.SystemXML.Paramater.CommPort;
            }

            cmbCommProtocol.Text = _task.SystemXML.Paramater.CommProtocol;
            // CommNo is stored 1-based and the combo index is 0-based, so CommNo 1 selects index
            // 0. A CommNo of 0 would give index -1.
            cmbCommNo.SelectedIndex = _task.SystemXML.Paramater.CommNo - 1;
            cmbCommSpeed.Text = _task.SystemXML.Paramater.CommSpeed;
            cmbCommDatabitParity.Text = _task.SystemXML.Paramater.CommDatabitParity;
            cmbCommStopbit.Text = _task.SystemXML.Paramater.CommStopbit;
            // A saved ValueRead of 0 means "start online" is ticked, and any other value clears
            // it.
            if (_task.SystemXML.Paramater.ValueRead == 0)
            {
                ckbStartOnline.Checked = true;
            }
            else
            {
                ckbStartOnline.Checked = false;
            }

            bool setflg;
            // While online, every connection field is disabled so the link settings cannot change
            // under an open connection.
            if (_task.OnlineStat == OnlineStatus._Online)
                setflg = false;
            else
                setflg = true;
            cmbCommDatabitParity.Enabled = setflg;
            cmbCommNo.Enabled = setflg;
            cmbCommPort.Enabled = setflg;
            ckbAllPort.Enabled = setflg;
            cmbCommSpeed.Enabled = setflg;
            cmbCommStopbit.Enabled = setflg;
            ckbStartOnline.Enabled = setflg;

            pnlCommCondition.Visible = true;
            pnlCommCondition.BringToFront();
        }

        /// <summary>
        /// Opens the compiled help file from the program's startup folder. The Japanese file is
        /// chosen when the UI culture's first two letters are "ja", and the English file is used
        /// for every other culture.
        /// </summary>
        private void HelpMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename1;

            string cultureCode = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            cultureCode = API.Left(cultureCode, 2);
            if (cultureCode == "ja")
            {
                filename1 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "TELRELOR-QTC101M_J.chm");
            }
            else
            {
                filename1 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "TELRELOR-QTC101M_E.chm");
            }

            helpProvider1.HelpNamespace = filename1;
            // A new, unparented Control is passed as the help parent.
            Help.ShowHelp(new Control(), helpProvider1.HelpNamespace);
        }

        private void EndEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing goes through formMain_FormClosing, which may ask for confirmation and
            // cancel.
            this.Close();
        }

        /// <summary>
        /// ﾌﾟﾘﾝﾀｰの設定起動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrinterPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printer setup is handed to _task.Printset with this form as owner.
            _task.Printset(this);
        }

        /// <summary>
        /// Lets the user pick a .dat settings file for the current device type and loads it only if
        /// its name starts with that type's prefix. These are the same prefixes
        /// fileSaveSToolStripMenuItem_Click puts on new files.
        /// </summary>
        private void fileLoadLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openDlg = new OpenFileDialog();
            // Each device type has its own data folder, created here if it does not exist yet so
            // the dialog can open in it.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    if (!Directory.Exists(_task.SetDataDir_QTC2))
                        Directory.CreateDirectory(_task.SetDataDir_QTC2);
                    openDlg.InitialDirectory = _task.SetDataDir_QTC2;
                    break;
                case QTC1Device._QTCR:
                    if (!Directory.Exists(_task.SetDataDir_QTCR))
                        Directory.CreateDirectory(_task.SetDataDir_QTCR);
                    openDlg.InitialDirectory = _task.SetDataDir_QTCR;
                    break;
                case QTC1Device._QAM:
                    if (!Directory.Exists(_task.SetDataDir_QAM))
                        Directory.CreateDirectory(_task.SetDataDir_QAM);
                    openDlg.InitialDirectory = _task.SetDataDir_QAM;
                    break;
                case QTC1Device._QHM:
                    if (!Directory.Exists(_task.SetDataDir_QHM))
                        Directory.CreateDirectory(_task.SetDataDir_QHM);
                    openDlg.InitialDirectory = _task.SetDataDir_QHM;
                    break;
                default:
                    if (!Directory.Exists(_task.SetDataDir))
                        Directory.CreateDirectory(_task.SetDataDir);
                    openDlg.InitialDirectory = _task.SetDataDir;
                    break;
            }
            openDlg.Filter = "*.dat(Data file)|*.dat";
            openDlg.DefaultExt = "dat";
            openDlg.RestoreDirectory = true;
            DialogResult dret = openDlg.ShowDialog();
            if (dret != DialogResult.OK)
            {
                return;
            }
            // Only the file name, not the folder, is tested against the prefix.
            string s_name = System.IO.Path.GetFileName(openDlg.FileName);
            //QTC-1 or QTC-1-R or QTC2
            if (_task.QTCType == QTC1Device._QTCR)
            {
                if (API.Left(s_name, 7) == "QTC1_R_")
                {
                    DatFileLoadProc(openDlg.FileName);
                }
                else
                {
                    MessageBox.Show(JALDETRO.Properties.Resources.msg173, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
                }
            }
            else if (_task.QTCType == QTC1Device._QAM)
            {
                if (API.Left(s_name, 7) == "QAM1_4_")
                {
                    DatFileLoadProc(openDlg.FileName);
                }
                else
                {
                    MessageBox.Show(JALDETRO.Properties.Resources.msg173_1, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
                }
            }
            else if (_task.QTCType == QTC1Device._QHM)
            {
                if (API.Left(s_name, 5) == "QHM1_")
                {
                    DatFileLoadProc(openDlg.FileName);
                }
                else
                {
                    MessageBox.Show(JALDETRO.Properties.Resources.msg173_2, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
                }
            }
            else
            {
                // The default branch, which also covers _QTC2, accepts both the "QTC1_4_" and
                // "QTC1_2_" prefixes.
                if ((API.Left(s_name, 7) == "QTC1_4_") || (API.Left(s_name, 7) == "QTC1_2_"))
                {
                    DatFileLoadProc(openDlg.FileName);
                }
                else
                {
                    MessageBox.Show(JALDETRO.Properties.Resources.msg174, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK);
                }
            }
        }

        private void DatFileLoadProc(string szFileName)
        {
            try
            {
                int len = 0;
                List<ComRWInf> itemlist = _task.GetItemList(EListType._OnlineRD, 0);
                string[] linestrarray = System.IO.File.ReadAllLines(szFileName);
                // len becomes 1 so the parse loops start after the version line.
                len++;

                string[] strarray;
                Dictionary<string, short> dicfileload = new Dictionary<string, short>();
                dicfileload.Clear();
                if (linestrarray[0] != null)
                {
                    if (linestrarray[0] == "1.0.0.0" || linestrarray[0] == "1.0.0.1")
                    {
                        for (int i = len; i < linestrarray.Length; i++)
                        {
                            strarray = linestrarray[i].Split(',');
                            short val;
                            if (!Int16.TryParse(strarray[1], out val))
                                val = 0;
                            dicfileload.Add(strarray[0], val);
                        }
                    }
                    else
                    {
                        for (int i = len; i < linestrarray.Length; i++)
                        {
                            strarray = linestrarray[i].Split(',');
                            short val;
                            if (!Int16.TryParse(strarray[3], out val))
                                val = 0;
                            dicfileload.Add(strarray[0], val);
                        }
                    }
                }

                int loopcnt;
                ushort com;
                string err;
                ushort nCh;
                // The online read list decides which keys must be present in the file. For each
                // entry, DataNo 0 means one value keyed with its hundredsDigit. hundredsDigit 0
                // means DataNo consecutive commands keyed with channel 0. Otherwise DataNo / 4
                // consecutive commands each need channels 1 to 4. For example, nCom 100, DataNo 8
                // and a non-zero hundredsDigit need commands 100 and 101 for channels 1 to 4,
                // which is 8 keys.
                foreach (ComRWInf comcomRW in itemlist.ToList())
                {
                    if (comcomRW.hundredsDigit == 0)
                    {
                        loopcnt = comcomRW.DataNo;
                    }
                    else
                    {
                        loopcnt = comcomRW.DataNo / 4;
                    }

                    if (comcomRW.DataNo == 0)
                    {
                        com = comcomRW.nCom;
                        string key = Common.GetDicKey(com, comcomRW.hundredsDigit);
                        if (!dicfileload.ContainsKey(key))
                        {
                            // Commands 90 to 92 and 171 to 173 may be absent and then take their
                            // default from Com_Skc. This lets files without those entries still
                            // load.
                            switch (com)
                            {
                                case 90:
                                case 91:
                                case 92:
                                case 171:
                                case 172:
                                case 173:
                                    _task.DataRead[key] = _task.Com_Skc[(int)com];
                                    // continue here moves on to the next item in the foreach,
                                    // since switch does not capture continue.
                                    continue;
                                default:
                                    // Any other missing key shows msg115_1 and returns. Values
                                    // already copied into DataRead stay, but DataRD, RDFStat and
                                    // the update flags are not touched.
                                    err = string.Format(JALDETRO.Properties.Resources.msg115_1);
                                    MessageBox.Show(err, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                            }
                        }
                        else
                            _task.DataRead[key] = dicfileload[key];
                    }
                    else
                    {
                        for (ushort i = 0; i < loopcnt; i++)
                        {
                            if (comcomRW.hundredsDigit == 0)
                            {
                                com = (ushort)(comcomRW.nCom + i);
                                string key = Common.GetDicKey(com, comcomRW.hundredsDigit);
                                if (!dicfileload.ContainsKey(key))
                                {
                                    switch (com)
                                    {
                                        case 90:
                                        case 91:
                                        case 92:
                                        case 171:
                                        case 172:
                                        case 173:
                                            _task.DataRead[key] = _task.Com_Skc[(int)com];
                                            // continue here advances to the next command in the
                                            // for loop.
                                            continue;
                                        default:
                                            err = string.Format(JALDETRO.Properties.Resources.msg115_1);
                                            MessageBox.Show(err, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                    }
                                }
                                else
                                    _task.DataRead[key] = dicfileload[key];
                            }
                            else
                            {
                                for (nCh = 1; nCh <= 4; nCh++)
                                {
                                    com = (ushort)(comcomRW.nCom + i);
                                    string key = Common.GetDicKey(com, nCh);
                                    if (!dicfileload.ContainsKey(key))
                                    {
                                        switch (com)
                                        {
                                            case 90:
                                            case 91:
                                            case 92:
                                            case 171:
                                            case 172:
                                            case 173:
                                                _task.DataRead[key] = _task.Com_Skc[(int)com];
                                                // continue here skips the copy below and moves on to
                                                // the next channel.
                                                continue;
                                            default:
                                                err = string.Format(JALDETRO.Properties.Resources.msg115_1);
                                                MessageBox.Show(err, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                        }
                                    }
                                    _task.DataRead[key] = dicfileload[key];
                                }
                            }
                        }
                    }
                }

                // This runs only when every required key was found or defaulted. It marks the data
                // as read from a file, copies it into DataRD for the full read list and asks for
                // both display refreshes.
                this._task.RDFStat = ERDFs._ReadFile;
                this._task.DictionaryCopy(this._task.DataRead, this._task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                this._task.SubDispUpdateReq = true;
                this._task.DispUpdateReq_CH2or4_TorD = true;
            }
            catch (Exception ex) { string st = ex.Message; MessageBox.Show(JALDETRO.Properties.Resources.msg056, JALDETRO.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Suggests a file name made of the device-type prefix followed by year, month, day, hour,
        /// minute and second. The parts are not zero-padded, and the default extension is .dat. The
        /// prefix matches the one the load check expects for the same type. Saving is done by
        /// _task.DatFileSaveProc only if the dialog returns OK.
        /// </summary>
        private void fileSaveSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string aa;
            SaveFileDialog savedlg = new SaveFileDialog();
            // Same per-type folder choice and creation as in the load handler.
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    if (!Directory.Exists(_task.SetDataDir_QTC2))
                        Directory.CreateDirectory(_task.SetDataDir_QTC2);
                    savedlg.InitialDirectory = _task.SetDataDir_QTC2;
                    break;
                case QTC1Device._QTCR:
                    if (!Directory.Exists(_task.SetDataDir_QTCR))
                        Directory.CreateDirectory(_task.SetDataDir_QTCR);
                    savedlg.InitialDirectory = _task.SetDataDir_QTCR;
                    break;
                case QTC1Device._QAM:
                    if (!Directory.Exists(_task.SetDataDir_QAM))
                        Directory.CreateDirectory(_task.SetDataDir_QAM);
                    savedlg.InitialDirectory = _task.SetDataDir_QAM;
                    break;
                case QTC1Device._QHM:
                    if (!Directory.Exists(_task.SetDataDir_QHM))
                        Directory.CreateDirectory(_task.SetDataDir_QHM);
                    savedlg.InitialDirectory = _task.SetDataDir_QHM;
                    break;
                default:
                    if (!Directory.Exists(_task.SetDataDir))
                        Directory.CreateDirectory(_task.SetDataDir);
                    savedlg.InitialDirectory = _task.SetDataDir;
                    break;
            }
            savedlg.Filter = "*.dat(Data file)|*.dat";
            savedlg.DefaultExt = "dat";
            //QTC-1 or QTC-1-R or QTC2
            switch (_task.QTCType)
            {
                case QTC1Device._QTC2:
                    aa = "QTC1_2_";
                    break;
                case QTC1Device._QTCR:
                    aa = "QTC1_R_";
                    break;
                case QTC1Device._QAM:
                    aa = "QAM1_4_";
                    break;
                case QTC1Device._QHM:
                    aa = "QHM1_";
                    break;
                default:
                    aa = "QTC1_4_";
                    break;
            }
            savedlg.FileName = aa + string.Format("{0}_{1}_{2}_{3}_{4}_{5}.dat", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            savedlg.RestoreDirectory = true;

            DialogResult dret = savedlg.ShowDialog();
            if (dret != DialogResult.OK)
            {
                return;
            }

            this._task.DatFileSaveProc(savedlg.FileName);
        }

        /// <summary>
        /// Runs the shutdown sequence once. Application.Exit raises FormClosing again, and
        /// _bCloseFlag set just before it makes that second call do nothing.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this._bCloseFlag == false)
                {
                    // The confirmation and settings save happen only after initialisation
                    // completed, when _bInitFlag is true. Answering No cancels the close and
                    // leaves everything running.
                    if (this._bInitFlag == true)
                    {
                        DialogResult ret;
                        string message = Properties.Resources.msg001;
                        string caption = Properties.Resources.msg002;
                        ret = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ret == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Graph settings are written to a separate XML file for the QAM and QHM
                        // types, and to the shared GraphSystemInfor.xml for every other type.
                        switch (_task.QTCType)
                        {
                            case QTC1Device._QAM:
                                _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor_QAM.xml");
                                break;
                            case QTC1Device._QHM:
                                _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor_QHM.xml");
                                break;
                            default:
                                _task._graphSystemInfor.XMLWrite(AppDataPath, "GraphSystemInfor.xml");
                                break;
                        }
                        _task.ComDevicetoXML();
                    }
                    // The timer stops before monitoring ends so no tick runs against a stopped
                    // monitor.
                    tmRefresh.Stop();
                    _task.Monitor_end();
                    // Each open dialog gets EndFlag set before Close, and its reference is
                    // cleared. Dialogs already disposed or never opened are skipped.
                    if (_trsDlg != null && !_trsDlg.IsDisposed)
                    {
                        _trsDlg.EndFlag = true;
                        _trsDlg.Close();
                        _trsDlg = null;
                    }
                    if (ComautoSearchDispDlg != null && !ComautoSearchDispDlg.IsDisposed)
                    {
                        ComautoSearchDispDlg.Close();
                        ComautoSearchDispDlg = null;
                    }
                    if (DataUpdateDlg != null && !DataUpdateDlg.IsDisposed)
                    {
                        DataUpdateDlg.EndFlag = true;
                        DataUpdateDlg.Close();
                        DataUpdateDlg = null;
                    }
                    if (_task._SIFSettingDlg != null && !_task._SIFSettingDlg.IsDisposed)
                    {
                        _task._SIFSettingDlg.EndFlag = true;
                        _task._SIFSettingDlg.Close();
                        _task._SIFSettingDlg = null;
                    }
                    if (_openingDlg != null && !_openingDlg.IsDisposed)
                    {
                        _openingDlg.EndFlag = true;
                        _openingDlg.Close();
                        _openingDlg = null;
                    }
                    if (_StatusFlgDlg != null && !_StatusFlgDlg.IsDisposed)
                    {
                        _StatusFlgDlg.EndFlag = true;
                        _StatusFlgDlg.Close();
                        _StatusFlgDlg = null;
                    }
                    if (_ComErrorDlg != null && !_ComErrorDlg.IsDisposed)
                    {
                        _ComErrorDlg.EndFlag = true;
                        _ComErrorDlg.Close();
                        _ComErrorDlg = null;
                    }
                    this._bCloseFlag = true;
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Exceptions during shutdown are swallowed. Only the message is read, and nothing
                // else is done with it.
                string st = ex.Message;
            }
        }

        /// <summary>
        /// Each tick enables or disables the main tab, menu, online button and type label together
        /// from MainDispEnable. It runs ParaCheck for channels 0 to 3, redraws the screen only when
        /// the main display is enabled, updates graph data and keeps the start and stop menu checks
        /// in line with the graph's online state.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            tabPageMain.Enabled = _task.MainDispEnable;
            mnuMain.Enabled = _task.MainDispEnable;
            btnOnlineOffline.Enabled = _task.MainDispEnable;
            lblQTC1Type.Enabled = _task.MainDispEnable;
            // ParaCheck runs on every tick, even when the main display is disabled.
            for (ushort ch = 0; ch < 4; ch++)
            {
                _task.ParaCheck(ch);
            }

            if (_task.MainDispEnable)
            {
                RefreshScreen();
            }

            //Option機能で変更が行われらか、チャートタブを選択しているときはデーターの更新を行わない。
            if (_task.OptionSetChangedQTC1TypeFlg == false && _task.ChartChangeFlg == false)
            {
                GraphDataUpdate();
            }

            // mnu_Start and mnu_FileStop are always set opposite to each other. They are only
            // written when they disagree with the graph's Online state, so the menu is not touched
            // on every tick.
            if (graph1.MyGraphSystemInfor.Online == true)
            {
                if (mnu_Start.Checked == false)
                {
                    mnu_Start.Checked = true;
                    mnu_FileStop.Checked = false;
                }
            }
            else
            {
                if (mnu_Start.Checked == true)
                {
                    mnu_Start.Checked = false;
                    mnu_FileStop.Checked = true;
                }
            }
        }
    }
}
