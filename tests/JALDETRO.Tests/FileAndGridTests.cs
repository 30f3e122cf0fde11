/*
 * Drives the main window end to end against a DeviceStandIn on a pty port, reading private state
 * through Ui.Field and running menu handlers through Ui.Call. Each test opens a device process and
 * a Ui.BoxAnswerer whose Count, compared before and after an action, shows a refusal as one more
 * message box. The offline tests start the device at station 5, and the online test keeps the
 * device's default station 1 and waits for _Online.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Setting files, parameter tree and help, grid edits, status flags, set synchronisation.
    public class FileAndGridTests
    {
        // Answers the next file dialog (Mono's FileDialog form) with the given path; null keeps the
        // dialog's own name. Folder tells where the dialog opened.
        sealed class FileDialogAnswer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it fires only while that thread is
            /// pumping messages, as it does while the dialog is open.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 200 };
            public string Folder, Name;
            public FileDialogAnswer(Func<string, string> path)
            {
                timer.Tick += (s, e) =>
                {
                    // Copies the open forms to a list first, because answering the dialog closes
                    // its form and changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A visible form holding a FileDialog in its private owner field is the
                        // dialog to answer; other forms are skipped.
                        var dlg = f.Visible ? f.GetType().GetField("owner", Ui.Any)?.GetValue(f) as FileDialog : null;
                        if (dlg == null) continue;
                        // Stops at the first dialog found, so each instance answers exactly one
                        // dialog.
                        timer.Stop();
                        // Records where the dialog opened and the name it proposed before the path
                        // function replaces it: p => p keeps the proposed name, and p => saved
                        // ignores it.
                        Folder = dlg.InitialDirectory;
                        Name = dlg.FileName;
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ui.Any).GetValue(dlg)).Text = path(Path.Combine(Folder, Name));
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Ui.Any).GetValue(dlg)).PerformClick();
                    }
                };
                timer.Start();
            }
            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }


        static formMain Offline(DeviceStandIn dev)
        {
            var main = Ui.StartMain(dev.Port);
            Assert.True(Ui.WaitFor(() => Ui.Field<bool>(main, "_bInitFlag"), 20000));
            return main;
        }

        [Fact]
        public void SavedFileLoadsIntoAFreshWindowAndAnotherModelsFileIsRefused()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Offline(dev);
                var task = Ui.Field<TaskMgr>(main, "_task");
                // Copies every default into the screen settings, then sets items (9,1) and (10,3)
                // to 123 and 77, which differ from the defaults after reload.
                foreach (var k in task.DataDefaut.Keys.ToList()) task.DataScreenSetting[k] = task.DataDefaut[k];
                task.DataScreenSetting[Common.GetDicKey(9, 1)] = 123;
                task.DataScreenSetting[Common.GetDicKey(10, 3)] = 77;
                task.RDFStat = ERDFs._ScreenSettingValue;
                string saved;
                using (var dlg = new FileDialogAnswer(p => p))
                {
                    Ui.Call(main, "fileSaveSToolStripMenuItem_Click");
                    Assert.Equal(task.SetDataDir, dlg.Folder);
                    Assert.StartsWith("QTC1_4_", dlg.Name);
                    saved = Path.Combine(dlg.Folder, dlg.Name);
                }
                // The first line is the monitor version, and each later line has the item key in
                // field 0 and the value in field 3, which the reload below checks against DataRD.
                string[] lines = File.ReadAllLines(saved);
                Assert.Equal(task.MonitorVer, lines[0]);
                Ui.Close(main);

                // A new window and TaskMgr read the file, so the checked values come through the
                // load path and not from the first window's state.
                main = Offline(dev);
                task = Ui.Field<TaskMgr>(main, "_task");
                using (new FileDialogAnswer(p => saved))
                    Ui.Call(main, "fileLoadLToolStripMenuItem_Click");
                Assert.Equal(ERDFs._ReadFile, task.RDFStat);
                foreach (string l in lines.Skip(1))
                {
                    var f = l.Split(',');
                    Assert.Equal(short.Parse(f[3]), task.DataRD[f[0]]);
                }
                Assert.Equal(123, task.DataRD[Common.GetDicKey(9, 1)]);
                Assert.Equal(77, task.DataRD[Common.GetDicKey(10, 3)]);

                // The same lines under a QAM1-4 name, with the (9,1) key changed to x, must be
                // refused: one more message box, and DataRD for (9,1) stays 123.
                string other = Path.Combine(task.SetDataDir, "QAM1_4_1.dat");
                Directory.CreateDirectory(task.SetDataDir);
                File.WriteAllLines(other, lines.Select(l => l.Replace(Common.GetDicKey(9, 1) + ",", "x,")));
                int before = boxes.Count;
                using (new FileDialogAnswer(p => other))
                    Ui.Call(main, "fileLoadLToolStripMenuItem_Click");
                // Pumps 500 ms so the refusal's message box is shown and answered before the count
                // is read.
                Ui.Pump(500);
                Assert.Equal(before + 1, boxes.Count);
                Assert.Equal(123, task.DataRD[Common.GetDicKey(9, 1)]);
                Ui.Close(main);
            }
        }

        [Fact]
        public void GroupFillsTheGridAndItemsShowTheirHelp()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Offline(dev);
                var task = Ui.Field<TaskMgr>(main, "_task");
                var help = Ui.Field<RichTextBox>(main, "richTextBox1");
                var res = Properties.Resources.ResourceManager;
                Ui.SelectGroup(main, 2);
                Assert.Equal(2, task.SelectedNodeNo);
                Assert.Equal(19, main.dataGridView1.Rows.Count);
                Assert.Equal(task.DataDefaut[Common.GetDicKey(10, 3)].ToString(), main.dataGridView1[3, 5].Value);
                Assert.Equal(res.GetString("KmkExplain_Group02_00"), help.Text);
                main.dataGridView1.CurrentCell = main.dataGridView1[1, 5];
                // Pumps 200 ms so the cell change reaches the help box before it is checked.
                Ui.Pump(200);
                Assert.Equal(res.GetString("KmkExplain_Group02_05"), help.Text);
                Assert.NotEqual(res.GetString("KmkExplain_Group02_00"), help.Text);
                Ui.Close(main);
            }
        }

        /// <summary>
        /// Edits go through the grid's own editor, so the window's validation and commit handlers
        /// run as for a user, and 300 ms of pumping lets any message box they raise be answered.
        /// </summary>
        internal static void Type(formMain main, int col, int row, string text)
        {
            var g = main.dataGridView1;
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
            Ui.Pump(300);
        }

        [Fact]
        public void OfflineEditsStayOnScreenAndOutOfRangeIsRefused()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Offline(dev);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Ui.SelectGroup(main, 2);
                // Offline, a value in range in column 1, row 0 of group 2 lands in
                // DataScreenSetting for (9,1) and marks RDFStat _ScreenSettingValue.
                Type(main, 1, 0, "50");
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                Assert.Equal(50, task.DataScreenSetting[Common.GetDicKey(9, 1)]);
                int before = boxes.Count;
                // 99999 is out of range, so one message box appears and both the stored value and
                // the cell stay 50.
                Type(main, 1, 0, "99999");
                Assert.Equal(before + 1, boxes.Count);
                Assert.Equal(50, task.DataScreenSetting[Common.GetDicKey(9, 1)]);
                Assert.Equal("50", main.dataGridView1[1, 0].Value);
                Ui.Close(main);
            }
        }

        [Fact]
        public void OnlineEditIsWrittenToTheDevice()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && task.RDFStat == ERDFs._QTCFile && Ui.Field<bool>(main, "_bInitFlag"), 60000));
                Ui.SelectGroup(main, 2);
                Type(main, 1, 0, "50");
                // The wait's result is not asserted, because the second window below is what shows
                // the value reached the device.
                Ui.WaitFor(() => task.DataRD[Common.GetDicKey(9, 1)] == 50, 5000);
                Ui.Close(main);

                // The device process keeps running between windows, so its registers keep the
                // written value, and a fresh window reading 50 proves the edit was written.
                main = Ui.StartMain(dev.Port);
                task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && task.RDFStat == ERDFs._QTCFile && Ui.Field<bool>(main, "_bInitFlag"), 60000));
                Assert.Equal(50, task.DataRD[Common.GetDicKey(9, 1)]);
                Ui.Close(main);
            }
        }
    }
}
