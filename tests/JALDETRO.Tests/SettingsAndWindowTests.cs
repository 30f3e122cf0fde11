/*
 * Drives the main window's communication panel, the auto search, the first-run opening window, the
 * value-entry dialog, exit and resizing through the forms' own controls. Forms that block the
 * caller are answered by Drive: its Windows Forms timer ticks on the UI thread while such a form
 * runs, so the callback can find the form and press its buttons. BoxAnswerer answers message boxes
 * and counts them. Saved settings are checked by loading a new SystemXML, which proves they
 * reached the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Communication settings (panel, auto search, first run), the value-entry dialog, exit and layout.
    public class SettingsAndWindowTests
    {
        // Runs act on each tick of a timer started now, until it returns true.
        static Timer Drive(Func<bool> act)
        {
            // The timer is started before the call that opens the dialog, so its 200 ms ticks run
            // inside that dialog's message loop.
            var t = new Timer { Interval = 200 };
            // Returning false keeps the timer going, e.g. while the form is not open yet; true
            // stops it so the act runs once.
            t.Tick += (s, e) => { if (act()) t.Stop(); };
            t.Start();
            return t;
        }

        /// <summary>
        /// Gives the first visible open form of type T, or null when none is shown.
        /// </summary>
        static T OpenForm<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        [Fact]
        public void CommunicationPanelListsPortsAndWritesSystemXml()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                // Starting offline lets the panel be used without the device link.
                var main = Ui.StartMain(dev.Port, online: false);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Ui.Call(main, "CommunicationConditionCToolStripMenuItem_Click");
                Assert.True(main.pnlCommCondition.Visible);
                // The device's port is both listed and preselected.
                Assert.Contains(dev.Port, main.cmbCommPort.Items.Cast<string>());
                Assert.Equal(dev.Port, main.cmbCommPort.Text);

                var all = Ui.Field<CheckBox>(main, "ckbAllPort");
                // Ticking all ports lists COM1 to COM256, so index 255 holds COM256; unticking
                // goes back to the ports present.
                all.Checked = true;
                Assert.Equal(256, main.cmbCommPort.Items.Count);
                Assert.Equal("COM256", main.cmbCommPort.Items[255]);
                all.Checked = false;
                Assert.Contains(dev.Port, main.cmbCommPort.Items.Cast<string>());

                main.cmbCommPort.Text = dev.Port;
                // Index 4 is stored as CommNo 5 and becomes ConnectNo 5, as asserted below.
                main.cmbCommNo.SelectedIndex = 4;
                main.cmbCommSpeed.Text = "9600";
                // "8 odd" must become Parity.Odd and stop bits "2" must become StopBits.Two on the
                // live link.
                main.cmbCommDatabitParity.Text = "8 odd";
                main.cmbCommStopbit.Text = "2";
                main.btnComSetting.PerformClick();
                Assert.False(main.pnlCommCondition.Visible);

                // A fresh SystemXML reads what btnComSetting wrote.
                var saved = new SystemXML().Paramater;
                Assert.Equal(dev.Port, saved.CommPort);
                Assert.Equal(5, saved.CommNo);
                Assert.Equal("9600", saved.CommSpeed);
                Assert.Equal("8 odd", saved.CommDatabitParity);
                Assert.Equal("2", saved.CommStopbit);
                Assert.Equal(5, task.OCK.ConnectNo);
                Assert.Equal(System.IO.Ports.Parity.Odd, task.OCK.Com.Parity);
                Assert.Equal(System.IO.Ports.StopBits.Two, task.OCK.Com.Stopbit);
                Ui.Close(main);
            }
        }

        [Fact]
        public void AutoSearchFindsTheStandInStation()
        {
            // The device answers only at station 3, so the search must sweep addresses to find it.
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "3"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port, online: false);
                var task = Ui.Field<TaskMgr>(main, "_task");
                // The menu click returns only after the search window has closed; meanwhile Drive
                // presses Search once the window is visible.
                using (Drive(() =>
                {
                    var f = OpenForm<formComAutoSearch>();
                    if (f == null) return false;
                    Ui.Field<Button>(f, "btnSearch").PerformClick();
                    return true;
                }))
                    Ui.Field<ToolStripMenuItem>(main, "communicationConditionAutoSearchSToolStripMenuItem").PerformClick();

                // Addresses are swept first, then 9600/19200/38400/57600, even/odd/none, 1/2 stop bits:
                // the pty answers at any line setting, so the first setting at station 3 is found.
                Assert.Equal(1, boxes.Count);
                // The found settings are kept in the task's SystemXML.
                Assert.Equal(dev.Port, task.SystemXML.Paramater.CommPort);
                Assert.Equal(3, task.SystemXML.Paramater.CommNo);
                Assert.Equal("9600", task.SystemXML.Paramater.CommSpeed);
                Assert.Equal("8 even", task.SystemXML.Paramater.CommDatabitParity);
                Assert.Equal("1", task.SystemXML.Paramater.CommStopbit);
                Ui.Close(main);
            }
        }

        [Fact]
        public void FirstRunCompletesThroughTheOpeningWindow()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                // With fresh application data there is no System.xml, as asserted next, so
                // formMain's constructor runs the first-run opening window.
                TestEnv.FreshAppData();
                string xml = Path.Combine(TestEnv.SettingsFolder, "System.xml");
                Assert.False(File.Exists(xml));
                formMain main;
                using (Drive(() =>
                {
                    var f = OpenForm<formOpening>();
                    if (f == null || !f.pnlCommCondition.Visible) return false;
                    // The first run offers COM1..COM256; without "all ports" the present ports are listed.
                    Ui.Field<CheckBox>(f, "ckbAllPort").Checked = false;
                    f.cmbCommPort.Text = dev.Port;
                    // Index 1 is saved as CommNo 2.
                    f.cmbCommNo.SelectedIndex = 1;
                    Ui.Field<CheckBox>(f, "ckbStartOnline").Checked = false;
                    Ui.Field<Button>(f, "btnComSetting").PerformClick();
                    return true;
                }))
                    main = new formMain();

                // The constructor returns only after the opening window has written the file.
                Assert.True(File.Exists(xml));
                var saved = new SystemXML().Paramater;
                Assert.Equal(dev.Port, saved.CommPort);
                Assert.Equal(2, saved.CommNo);
                Assert.Equal(1, saved.ValueRead);
                // The window is shown only after construction, once first-run setup is complete.
                main.Show();
                Ui.Pump(500);
                Ui.Close(main);
            }
        }

        [Fact]
        public void ValueEntryDialogRefusesOutOfRangeAndKeepsAcceptedValue()
        {
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                // A port path with no device behind it, opened offline, so only the tables and the
                // dialog are used.
                var main = Ui.StartMain("/dev/ttyUSB_none", online: false);
                var task = Ui.Field<TaskMgr>(main, "_task");
                int node = task.SelectedNodeNo, row = 0, col = 1;
                ushort nCom = 0, ch = 0;
                RANGE r = default(RANGE);
                // The first numeric item of the shown group with some room in its range.
                for (; row < task.GroupNodekmkNo[node]; row++)
                {
                    nCom = (ushort)task.GetComNoFromDatagridviewcell(node, row, col);
                    ch = (ushort)task.GetCHDigitFromDatagridviewcell(nCom, col);
                    r = task.MakeRange(task.OCK.ConnectNo, ch, nCom);
                    if (r.Upper - r.Lower > 2 && !(main.dataGridView1[col, row] is DataGridViewComboBoxCell)) break;
                }
                // Ranges and stored values are raw integers; the dialog shows raw / 10^Digit, e.g.
                // Digit 1 and raw 601 show 60.1.
                double scale = Math.Pow(10, r.Digit);
                string key = Common.GetDicKey(nCom, ch);
                // The wanted value always differs from the current one: Lower + 1 if the current
                // value equals Lower, otherwise Lower. With Lower 0 and current 0, want is 1.
                int want = (int)(task.DataRD[key] == r.Lower ? r.Lower + 1 : r.Lower);

                bool refusedStayedOpen = false;
                using (Drive(() =>
                {
                    var f = OpenForm<formSettingDisp>();
                    if (f == null) return false;
                    var txt = Ui.Field<TextBox>(f, "txtValue");
                    var ok = Ui.Field<Button>(f, "cmdOk");
                    // The refusal message is answered inside the click; the dialog stays open.
                    txt.Text = ((r.Upper + 1) / scale).ToString();
                    ok.PerformClick();
                    // Taken inside the callback because the dialog is closed once SettingProc
                    // returns.
                    refusedStayedOpen = boxes.Count == 1 && f.Visible && f.DialogResult == DialogResult.None;
                    txt.Text = (want / scale).ToString();
                    ok.PerformClick();
                    return true;
                }))
                    task.SettingProc(task.OCK.ConnectNo, row, col, main);

                Assert.True(refusedStayedOpen);
                Assert.Equal(1, boxes.Count);
                // Only one box was raised (the refusal), and the accepted value is held both as a
                // screen setting and in DataRD.
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                Assert.Equal(want, (int)task.DataScreenSetting[key]);
                Assert.Equal(want, (int)task.DataRD[key]);

                // Opened and closed again and again: no window is left for Mono's finalizer, which
                // would dispose it off the UI thread and end the program.
                var shown = new System.Collections.Generic.List<Form>();
                // Each pass opens the dialog and closes it with Close; all three must end
                // disposed.
                for (int i = 0; i < 3; i++)
                    using (Drive(() => { var f = OpenForm<formSettingDisp>(); if (f == null) return false; shown.Add(f); f.Close(); return true; }))
                        task.SettingProc(task.OCK.ConnectNo, row, col, main);
                Assert.True(shown.Count == 3 && shown.All(f => f.IsDisposed));
                shown.Clear();
                // Forces collection and finalizers now, so a window left undisposed would be
                // finalized during this test.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Selecting a group afterwards checks the main window still works.
                Ui.SelectGroup(main, 1);
                Assert.Equal(1, task.SelectedNodeNo);
                Ui.Close(main);
            }
        }

        [Fact]
        public void ExitAsksThenSavesSettingsAndClosesThePort()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.No))
            {
                // Every message box answers No until Answer is changed below.
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));
                string settings = TestEnv.SettingsFolder;
                // Both files are deleted so their return proves that exit wrote them.
                File.Delete(Path.Combine(settings, "System.xml"));
                string graphXml = Path.Combine(main.AppDataPath, "GraphSystemInfor.xml");
                File.Delete(graphXml);

                // Answered No: one box is shown, the window stays and QTCCom is kept.
                Ui.Call(main, "EndEToolStripMenuItem_Click");
                Ui.Pump(300);
                Assert.Equal(1, boxes.Count);
                Assert.True(main.Visible);
                Assert.NotNull(task.QTCCom);

                boxes.Answer = DialogResult.Yes;
                // Answered Yes: a second box, QTCCom is released and both files are written again.
                Ui.Call(main, "EndEToolStripMenuItem_Click");
                Ui.Pump(500);
                Assert.Equal(2, boxes.Count);
                Assert.Null(task.QTCCom);
                Assert.True(File.Exists(Path.Combine(settings, "System.xml")));
                Assert.Equal(dev.Port, new SystemXML().Paramater.CommPort);
                Assert.True(File.Exists(graphXml));
                // The device side can be opened again only once the program let go of the port.
                using (var p = new System.IO.Ports.SerialPort(dev.Port)) { p.Open(); }
                main.Dispose();
            }
        }

        [Fact]
        public void ResizingWindowAndSplittersScalesControls()
        {
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain("/dev/ttyUSB_none", online: false);
                var tab = Ui.Field<TabControl>(main, "tabControl1");
                int w0 = main.Width, tw0 = tab.Width, th0 = tab.Height;
                float f0 = tab.Font.Size;
                // Grows the window by half in each direction, with integer division.
                main.Size = new System.Drawing.Size(main.Width * 3 / 2, main.Height * 3 / 2);
                Ui.Pump(300);
                // The tab grows by the same factor within 3 px, e.g. width 400 must land in 597 to
                // 603; its font grows too.
                Assert.InRange(tab.Width, tw0 * 3 / 2 - 3, tw0 * 3 / 2 + 3);
                Assert.InRange(tab.Height, th0 * 3 / 2 - 3, th0 * 3 / 2 + 3);
                Assert.True(tab.Font.Size > f0);

                var split3 = Ui.Field<SplitContainer>(main, "splitContainer3");
                var split4 = Ui.Field<SplitContainer>(main, "splitContainer4");
                var tree = Ui.Field<TreeView>(main, "treeView1");
                // Moving both splitters must resize the nested controls to match.
                split3.SplitterDistance = split3.SplitterDistance - 40;
                split4.SplitterDistance = split4.SplitterDistance + 30;
                Ui.Pump(300);
                // Each inner control stays 5 px smaller than the panel holding it.
                Assert.Equal(split3.Panel1.Width - 5, split4.Width);
                Assert.Equal(split3.Panel1.Height - 5, split4.Height);
                Assert.Equal(split4.Panel1.Width - 5, tree.Width);
                Assert.Equal(split4.Panel2.Width - 5, main.dataGridView1.Width);
                Ui.Close(main);
            }
        }
    }
}
