using System;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Monitoring, the flag-clear selection and data clear.
    public class TransferTests
    {


        // Offline: port closed and the monitor ended; then the port is opened as the program does.
        static void GoOfflineAndOpen(formMain main, TaskMgr task)
        {
            Ui.Call(main, "btnOnlineOffline_Click");
            // The offline state is awaited before the port is touched, so the direct reads that
            // follow do not run alongside the monitor.
            Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 10000));
            Assert.Equal(2, (int)task.Sendcomm.ConnectChk_WhenOfflining(999));
        }


        [Fact]
        public void MonitorRefreshesAndShowsTheErrorBanner()
        {
            var dev = new DeviceStandIn("--model", "QTC1-4");
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));

                // The monitor reads blocks 100-134 again and again: spoiled values come back.
                string key = Common.GetDicKey(103, 1);
                task.DataRD[key] = 0x1234;
                task.Mon1_StateFlag[0].IntData = 0x1234;
                // Passes only once a later poll has overwritten both spoiled copies with the
                // device's 0.
                Assert.True(Ui.WaitFor(() => task.DataRD[key] == 0 && task.Mon1_StateFlag[0].IntData == 0, 10000));

                var banner = Ui.Field<Label>(main, "lblErrDisp");
                Assert.False(banner.Visible);
                dev.Dispose();
                Assert.True(Ui.WaitFor(() => banner.Visible, 60000));
                Ui.Close(main);
            }
        }

        [Fact]
        public void FlagClearSelectionAndDataClearWriteTheDevice()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));

                // N writes 1 to items 152 (host) and 153 (USB), Y writes 0.
                Ui.Call(main, "HostnoClearNToolStripMenuItem_Click");
                Ui.Call(main, "USBnoClearNToolStripMenuItem1_Click");
                // Host gets Y after its N, so the reads below expect 0 for item 152 while item 153
                // keeps the 1 from its N.
                Ui.Call(main, "HostclearYToolStripMenuItem_Click");
                GoOfflineAndOpen(main, task);
                Assert.Equal(0, TestEnv.ReadItem(task, 152));
                Assert.Equal(1, TestEnv.ReadItem(task, 153));

                // Data clear (online with device data): the device back to its defaults, read again.
                Ui.Call(main, "btnOnlineOffline_Click");
                main._trsDlg.btnReci.PerformClick();
                // The wait requires device data (_QTCFile), so DataRD for item 153 holds the
                // device's value, not a screen value.
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && task.RDFStat == ERDFs._QTCFile, 30000));
                Assert.Equal(1, task.DataRD[Common.GetDicKey(153, 0)]);
                int before = boxes.Count;
                Ui.Call(main, "dataClearRToolStripMenuItem_Click");
                // Counting from the earlier total isolates the two boxes data clear shows, both
                // answered Yes.
                Assert.Equal(before + 2, boxes.Count);
                Assert.True(Ui.TransferEnds(main, task));
                // Item 153 was 1 from the N selection, so 0 here shows the defaults reached the
                // device and were read back.
                Assert.Equal(0, task.DataRD[Common.GetDicKey(153, 0)]);
                Ui.AssertMonitorGoesOn(main, task);
                Ui.Close(main);
            }
        }
    }
}
