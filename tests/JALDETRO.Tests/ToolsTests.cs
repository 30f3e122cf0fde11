using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Graph and logging, model change, SIF, firmware update, version information, help, and the
    // data tables.
    public class ToolsTests
    {

        /// <summary>
        /// Finds a ToolStripItem field of the form by name through Ui.Field and clicks it as the
        /// user would.
        /// </summary>
        static void Click(object form, string item) => Ui.Field<ToolStripItem>(form, item).PerformClick();

        static formMain StartOnline(DeviceStandIn dev, out TaskMgr task)
        {
            var main = Ui.StartMain(dev.Port);
            task = Ui.Field<TaskMgr>(main, "_task");
            // The out parameter is copied to a local because a lambda cannot capture an out
            // parameter.
            var t = task;
            Assert.True(Ui.WaitFor(() => t.OnlineStat == OnlineStatus._Online, 60000));
            return main;
        }

        /// <summary>
        /// Flattens the tree to its top-level nodes, each followed by its direct children (deeper
        /// levels are not walked), and joins the texts with '|', so two trees compare as one
        /// string.
        /// </summary>
        static string Nodes(TreeView tree) =>
            string.Join("|", tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text));

        /// <summary>
        /// Reads the non-public RawValue field of a chart channel through reflection as int?, so a
        /// missing value compares unequal to any DataRD value.
        /// </summary>
        static int? Raw(ShinkoTechChart.ChanelInfor ch) =>
            (int?)typeof(ShinkoTechChart.ChanelInfor).GetField("RawValue", Ui.Any).GetValue(ch);

        [Fact]
        public void GraphTrendsLogsAndKeepsItsSettings()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = StartOnline(dev, out var task);
                var graph = Ui.Field<ShinkoTechChart.Graph>(main, "graph1");
                var pv1 = graph.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0].ChanelInforList[0];
                // The chart's first channel of its first device must show the raw value the task
                // holds for item 100, channel 1, before logging is tested.
                Assert.True(Ui.WaitFor(() => Raw(pv1) == task.DataRD[Common.GetDicKey(100, 1)], 10000));

                // The chart writes its log under the logging folder (QTC1); the file it writes is its own.
                string logDir = Path.Combine(Ui.Field<string>(main, "JALDETROFolderPath"), "QTC1");
                string file = null;
                // Reads the file afresh on each call; file is set inside the wait below, so rows
                // is called only once the path is known.
                Func<int> rows = () => File.ReadAllLines(file).Length;
                Click(main, "mnu_Start");
                // Three lines means the header (checked below to start with "Time,") and at least
                // two data rows.
                Assert.True(Ui.WaitFor(() => (file = Ui.Field<string>(graph, "_logFile")) != null && File.Exists(file) && rows() >= 3, 10000));
                Assert.Equal(logDir, Path.GetDirectoryName(file));
                Assert.StartsWith("Time,", File.ReadAllLines(file)[0]);
                Click(main, "mnu_FileStop");
                // The first pause lets the stop take hold; over the next 2.5 s the file must not
                // grow.
                Ui.Pump(1200);
                int stopped = rows();
                Ui.Pump(2500);
                Assert.Equal(stopped, rows());

                // Changed in memory only; the save made when the form closes is what carries it to
                // the next form.
                graph.MyGraphSystemInfor.MySystemParamater.Title = "trend under test";
                string xml = Path.Combine(Ui.Field<string>(main, "AppDataPath"), "GraphSystemInfor.xml");
                Ui.Close(main);
                Assert.True(File.Exists(xml));
                // A second form, shown without Ui.StartMain, only to read the saved chart settings
                // back from the file.
                var again = new formMain();
                again.Show();
                Ui.Pump(500);
                Assert.Equal("trend under test", Ui.Field<ShinkoTechChart.Graph>(again, "graph1").MyGraphSystemInfor.MySystemParamater.Title);
                Ui.Close(again);
            }
        }

        [Fact]
        public void ModelChangeRebuildsLabelTreeGridAndGraph()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                // No online wait is made here; the pause lets start-up settle before the tree and
                // graph are captured.
                Ui.Pump(3000);
                var tree = Ui.Field<TreeView>(main, "treeView1");
                string treeBefore = Nodes(tree);
                // Kept by reference: the model change must replace the chart's settings object,
                // not edit it in place.
                var graphBefore = Ui.Field<ShinkoTechChart.Graph>(main, "graph1").MyGraphSystemInfor;
                string codeBefore = null, codeAfter = null;
                using (var d = new Ui.DialogDriver("formOptionSet", f =>
                {
                    var model = Ui.Field<TextBox>(f, "TxtModel");
                    codeBefore = model.Text;
                    // Index 3 of the model list gives the QAM1-4 code asserted below; TxtModel is
                    // read before and after to see the code the choice fills in.
                    Ui.Field<ComboBox>(f, "ModelSelectCmb").SelectedIndex = 3;
                    codeAfter = model.Text;
                    Ui.Field<Button>(f, "BtnChang").PerformClick();
                }))
                    Click(main, "modelChangeOToolStripMenuItem");
                // StartsWith, since the model code shown may carry more characters after the model
                // name.
                Assert.StartsWith("QTC1-4", codeBefore);
                Assert.StartsWith("QAM1-4", codeAfter);
                Assert.Equal(QTC1Device._QAM, task.QTCType);
                Assert.True(Ui.WaitFor(() => Ui.Field<Label>(main, "lblQTC1TypeInfo").Text == "QAM1-4", 5000));
                Assert.NotEqual(treeBefore, Nodes(tree));
                Assert.Equal(2034, task.DataRD[Common.GetDicKey(0, 0)]);
                Assert.NotSame(graphBefore, Ui.Field<ShinkoTechChart.Graph>(main, "graph1").MyGraphSystemInfor);
                Ui.Close(main);
            }
        }

        [Fact]
        public void ModelChangeShowsTheUnitsCUnetOption()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                // A separate TaskMgr writes 2 to item 138; channel 0 addresses the item's first
                // register, as Reg takes at least 1.
                var pre = TestEnv.NewTask(dev.Port);
                TestEnv.WriteItem(pre, 138, 0, 2);
                // The port is closed so the program can open it.
                pre.QTCCom.PortClose();
                var main = StartOnline(dev, out var task);
                bool cunet = false;
                using (var d = new Ui.DialogDriver("formOptionSet", f =>
                {
                    // Only reads whether the CUnet choice starts checked, then closes without
                    // changing the model.
                    cunet = Ui.Field<RadioButton>(f, "ComCunet").Checked;
                    f.Close();
                }))
                    Click(main, "modelChangeOToolStripMenuItem");
                Assert.True(cunet);
                Ui.Close(main);
            }
        }

        [Fact]
        public void SifWindowReadsTheDeviceAndAboutShowsItsVersion()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var pre = TestEnv.NewTask(dev.Port);
                // Writes the word 0x3039 straight to item 98's register (016A, as the table test
                // checks); the SIF window must show it in decimal as 12345. The reply is not
                // checked.
                pre.Sendcomm.WriteDT(pre.GetEqAddr(1).ToUpper(), pre.Com_Kmk[98], "3039");
                pre.QTCCom.PortClose();
                var main = StartOnline(dev, out var task);
                Click(main, "sIFFunctionToolStripMenuItem");
                var sif = task._SIFSettingDlg;
                var grid = Ui.Field<DataGridView>(sif, "dataGridView1");
                // The failure message lists visibility, the cell, the online state, the task's
                // stored value and empty flag for item 98 and whether the window's read thread
                // exists, to show where the wait stalled.
                Assert.True(Ui.WaitFor(() => sif.Visible && (string)grid[1, 0].Value == "12345", 15000),
                    $"{sif.Visible} [{grid[1, 0].Value}] {task.OnlineStat} {task.DataRD[Common.GetDicKey(98, 0)]} {task.DataEmpty[Common.GetDicKey(98, 0)]} {Ui.Field<object>(sif, "_readThread") != null}");
                Assert.Equal(Properties.Resources.Com_0132, grid[0, 0].Value);
                Assert.Equal(Properties.Resources.FormSIF_M_00, grid[0, 1].Value);
                // The SIF question, answered by the BoxAnswerer, leaves the program offline.
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);

                string program = null, device = null;
                // Reads both version labels from the About box and closes it.
                using (var d = new Ui.DialogDriver("formSubDisp_About", f =>
                {
                    program = Ui.Field<Label>(f, "lblVersion").Text;
                    device = Ui.Field<Label>(f, "lblDeviceVersion").Text;
                    f.Close();
                }))
                    Click(main, "versionInformationVToolStripMenuItem1");
                Assert.EndsWith(task.MonitorVer, program);
                // The device version is shown only offline with a device file open; online-read or edited data
                // (here: offline after the SIF question) shows none.
                Assert.Equal("", device);
                Ui.Close(main);
            }
        }

        // Opens the firmware update window from the menu and runs act, which starts a write; the window
        // is closed once the run's closing message has turned button on again. Returns the window's log.
        static (bool done, string log) Update(formMain main, Action<Form> act, string button = "WriteBtn")
        {
            bool done = false;
            string log = null;
            using (var d = new Ui.DialogDriver("DataUpdateForm", f =>
            {
                act(f);
                // Waits up to 90 s; done stays false if the button never comes back, and each
                // caller then fails with the log as its message.
                done = Ui.WaitFor(() => Ui.Field<Button>(f, button).Enabled, 90000);
                log = Ui.Field<TextBox>(f, "NowDataShow").Text;
                if (!done) f.GetType().GetField("WritingFlg", Ui.Any).SetValue(f, false); // lets the window close
                f.Close();
            }))
                Click(main, "softwareUpdateUToolStripMenuItem");
            return (done, log);
        }

        [Fact]
        public void FirmwareUpdateWritesTheImageAndReadsTheNewVersion()
        {
            // --ver 0200 sets the unit's reported firmware version, which the window shows as
            // V2.00.
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--ver", "0200", "--usb"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = StartOnline(dev, out var task);
                string before = null, offered = null;
                var (done, log) = Update(main, f =>
                {
                    before = Ui.Field<Label>(f, "lblNowVerText").Text;
                    Ui.Field<Button>(f, "VerUpbtn").PerformClick();
                    offered = Ui.Field<Label>(f, "lblNewVerText").Text;
                    // Write turns itself off at once; the run's closing message turns it on again.
                    Ui.Field<Button>(f, "WriteBtn").PerformClick();
                });
                // The window offers image 0201, read from the settings folder.
                Assert.Equal("V2.00", before);
                Assert.Equal("0201", offered);
                Assert.True(done, log);
                // Every step ended OK.
                Assert.DoesNotContain(Properties.Resources.DataUpdate_ErrControlOff, log);
                // A full run here logs ten lines ending in OK.
                Assert.Equal(10, log.Split('\n').Count(l => l.TrimEnd().EndsWith("OK")));
                // The version read back after the write is the image's.
                Assert.Equal("0201", task.RD_VER_number_text);
                Ui.Close(main);
            }
        }

        // One Intel HEX record: type 00 data, 01 end, 04 upper address.
        static string Record(int type, int address, params byte[] data)
        {
            // Length byte, address high and low bytes, then type, followed by the data bytes.
            var bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // The checksum is the two's complement of the byte sum: Record(1, 0) has bytes 00 00
            // 00 01, sum 1, so it ends FF and reads :00000001FF.
            return ":" + BitConverter.ToString(bytes).Replace("-", "") + ((byte)-bytes.Sum(b => b)).ToString("X2");
        }

        // The image offered to a QTC1-4 of hardware 0, in the settings folder where the update window reads it.
        static void PutImage(params string[] lines) =>
            File.WriteAllLines(Path.Combine(TestEnv.SettingsFolder, "QTC1 Software", "0201", "QTC1_0201.hex"), lines);

        [Fact]
        public void FirmwareUpdateReadsAnImageOpenedByAnAddressRecordAndWritesItsRecordsAtTheirAddresses()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--ver", "0200", "--usb"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = StartOnline(dev, out var task);
                byte[] second = Enumerable.Repeat((byte)0xA5, 16).ToArray();
                bool longImageWritable = false;
                var (done, log) = Update(main, f =>
                {
                    // A long image whose first line sets the upper address: the window waits for the whole file.
                    PutImage(Enumerable.Range(0, 0x10000).SelectMany(n => (n % 0x1000 == 0 ? new[] { Record(4, 0, 0, (byte)(n >> 12)) } : new string[0]).Append(Record(0, n * 16 & 0xFFFF, new byte[16]))).Concat(new[] { Record(1, 0) }).ToArray());
                    // The long image is 0x10000 records of sixteen zero bytes, addresses wrapping
                    // at 0xFFFF, with a type 04 record before every 0x1000 of them giving upper
                    // address n >> 12 (0 to 15), and an end record: 65553 lines in all.
                    Ui.Field<Button>(f, "VerUpbtn").PerformClick();
                    // Write must be enabled once the long image has been read.
                    longImageWritable = Ui.Field<Button>(f, "WriteBtn").Enabled;
                    // Waits for the window's FileLord flag before the file is overwritten with the
                    // short image.
                    Ui.WaitFor(() => Ui.Field<bool>(f, "FileLord"));
                    // A record at 0, then records from 0x100 on.
                    PutImage(new[] { Record(4, 0, 0, 0), Record(0, 0, new byte[16]) }.Concat(Enumerable.Range(16, 8).Select(n => Record(0, n * 16, second))).Concat(new[] { Record(1, 0) }).ToArray());
                    // The short image is reloaded before the write: address record 0, one zero
                    // record at 0, eight 0xA5 records at 0x100 to 0x170, end record.
                    Ui.Field<Button>(f, "VerUpbtn").PerformClick();
                    Ui.Field<Button>(f, "WriteBtn").PerformClick();
                });
                Assert.True(longImageWritable);
                Assert.True(done, log);
                Assert.Equal("0201", task.RD_VER_number_text);
                // A boot frame carrying the sixteen 0xA5 bytes shows the records from 0x100 were
                // sent to the device.
                Assert.Contains(dev.Frames, l => l.StartsWith("boot 0F 15 00 00 01 00 " + BitConverter.ToString(second).Replace("-", " ")));
                Ui.Close(main);
            }
        }

        [Fact]
        public void FirmwareUpdateStopsWhenNoPortAnswersInBootMode()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--ver", "0200", "--usb"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = StartOnline(dev, out var task);
                string[] steps = null;
                var (done, log) = Update(main, f =>
                {
                    // The window's step messages, taken before the run so the log can be matched
                    // against them.
                    steps = Ui.Field<string[]>(f, "nowMessage");
                    Ui.Field<Button>(f, "VerUpbtn").PerformClick();
                    Ui.Field<Button>(f, "WriteBtn").PerformClick();
                    // The unit has taken the boot-mode request, then answers no more.
                    Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(f, "NowDataShow").Text.Contains(steps[3] + steps[0])));
                    dev.StopAnswering();
                });
                // done only means Write came back on, here after the run stopped.
                Assert.True(done, log);
                // No image is sent.
                Assert.DoesNotContain(steps[5], log);
                Ui.Close(main);
            }
        }

        [Fact]
        public void FirmwareUpdateRefusesTheImageWhenAnotherModelIsPluggedIn()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--ver", "0200", "--usb"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = StartOnline(dev, out var task);
                // The refusal leaves Write off; the version check comes back on after either end.
                var (done, log) = Update(main, f =>
                {
                    Ui.Field<Button>(f, "VerUpbtn").PerformClick();
                    // The QTC1-4's image is loaded; a QHM1 takes the unit's place before the write.
                    dev.Replace("--model", "QHM1", "--usb");
                    Ui.Field<Button>(f, "WriteBtn").PerformClick();
                }, "VerUpbtn");
                Assert.True(done, log);
                // The unit is not put in boot mode, and no image reaches it.
                Assert.DoesNotContain(dev.Frames, l => l.StartsWith("boot"));
                Ui.Close(main);
            }
        }

        [Fact]
        public void HelpAndDeviceManagerRunTheirHostStandIns()
        {
            // A unique log path, so a file left from another run cannot satisfy the wait.
            string log = Path.Combine(Path.GetTempPath(), "jaldetro-help-" + Guid.NewGuid().ToString("N"));
            string viewer = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/helpviewer.sh"));
            // The help viewer script named here writes the file path it was given to
            // HELPVIEWER_LOG.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.SetEnvironmentVariable("HELPVIEWER_LOG", log);
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = Ui.StartMain(dev.Port);
                Click(main, "HelpMToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => File.Exists(log), 5000));
                // The help file is looked up in the program's folder, Application.StartupPath.
                Assert.Equal(Path.Combine(Application.StartupPath, "TELRELOR-QTC101M_E.chm"), File.ReadAllText(log).Trim());

                // Device Manager, from the communication panel: stubs/ on PATH, as the start command has it.
                Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(viewer) + ":" + Environment.GetEnvironmentVariable("PATH"));
                string devLog = log + "-devmgmt";
                Environment.SetEnvironmentVariable("DEVMGMT_LOG", devLog);
                Click(main, "CommunicationConditionCToolStripMenuItem");
                main.btnDeviceMng.PerformClick();
                Assert.True(Ui.WaitFor(() => File.Exists(devLog) && File.ReadAllText(devLog).Contains(dev.Port), 5000));
                Ui.Close(main);
            }
        }

        [Fact]
        public void TablesLoadAndDefaultsFollowTheModel()
        {
            // One fresh settings folder serves both models; each pass builds its own TaskMgr.
            TestEnv.FreshAppData();
            // Only the default of item 10, channel 1 differs between the two models; the table
            // checks are the same for both.
            foreach (var (model, skc) in new[] { ("QTC1-4", 10), ("QTC1-R", 10000) })
            {
                var task = new TaskMgr();
                task.SystemXML.Paramater.QTC1Type = model;
                task.CreateFile();
                task.CreateDictionary();
                // Fixed entries of the loaded tables: register addresses, a minimum, a maximum and
                // the first entries of two other model tables.
                Assert.Equal("0000", task.Com_Kmk[0]);
                Assert.Equal("016A", task.Com_Kmk[98]);
                Assert.Equal(-32768, task.Com_Min[0]);
                Assert.Equal(15000, task.Com_Max[14]);
                Assert.Equal(2076, task.Com_Skc_QTCR[0]);
                Assert.Equal(2088, task.Com_Skc_QHM[0]);
                // ResetDataDefault fills DataDefaut for the model set above.
                task.ResetDataDefault();
                Assert.Equal(skc, task.DataDefaut[Common.GetDicKey(10, 1)]);
            }
        }
    }
}
