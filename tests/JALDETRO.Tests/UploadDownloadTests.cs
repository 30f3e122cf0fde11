using System;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Upload and download of all settings, and the items a download could not write.
    public class UploadDownloadTests
    {



        [Fact]
        public void UploadReadsTheDeviceOnlineAndOffline()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));
                // A value edited offline, then online by Connect (nothing sent): the upload puts the
                // device's data in charge, and a spoiled value comes back from the device.
                Ui.SelectGroup(main, 2);
                object shown = main.dataGridView1[1, 0].Value;
                Ui.Call(main, "btnOnlineOffline_Click");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 10000));
                FileAndGridTests.Type(main, 1, 0, "60");
                Assert.Equal("60", main.dataGridView1[1, 0].Value);
                Ui.Call(main, "btnOnlineOffline_Click");
                main._trsDlg.btnConnect.PerformClick();
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && !main._trsDlg.Visible, 30000));
                string key = Common.GetDicKey(44, 2);
                short dflt = task.DataRD[key];
                task.DataRD[key] = 4321;
                Ui.Call(main, "uploadUToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(dflt, task.DataRD[key]);
                Ui.Pump(1500);
                Assert.Equal(ERDFs._QTCFile, task.RDFStat);
                Assert.Equal(Properties.Resources.msg036, Ui.Field<Label>(main, "lblReadStatus").Text);
                Assert.Equal(shown, main.dataGridView1[1, 0].Value);
                Ui.AssertMonitorGoesOn(main, task);

                // Offline: a value changed on the device is read in; the screen holds device data
                // and the port is closed again, with no reading going on.
                Ui.Call(main, "btnOnlineOffline_Click");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 10000));
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                Assert.Equal(2, (int)task.Sendcomm.ConnectChk_WhenOfflining(999));
                TestEnv.WriteItem(task, 44, 2, 1234);
                Ui.Call(main, "uploadUToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(1234, task.DataRD[key]);
                Ui.Pump(1500);
                Assert.Equal(ERDFs._QTCFile, task.RDFStat);
                Assert.Equal(Properties.Resources.msg036, Ui.Field<Label>(main, "lblReadStatus").Text);
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);
                Assert.False(task.ComPortOpen);
                Ui.Close(main);
            }
        }

        // The stand-in process held still until an item sent meanwhile has failed for want of an answer.
        static void Stall(DeviceStandIn dev, System.Func<bool> failed)
        {
            int pid = Ui.Field<System.Diagnostics.Process>(dev, "device").Id;
            Signal("-STOP", pid);
            Ui.WaitFor(failed, 30000);
            Signal("-CONT", pid);
        }

        static void Signal(string sig, int pid) =>
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("kill", sig + " " + pid) { UseShellExecute = false }).WaitForExit();

        [Fact]
        public void DownloadToATwoChannelUnitWritesItsLowerScale()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-2"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = Ui.Online(dev, out var task);
                int value = task.DataRD[Common.GetDicKey(45, 1)];
                TestEnv.WriteItem(task, 45, 1, value + 100);
                Ui.Call(main, "downloadDToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(value, TestEnv.ReadItem(task, 45, 1));
                Ui.Close(main);
            }
        }

        [Fact]
        public void DownloadAsksAboutOverRangeWritesTheDeviceAndListsFailedItems()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.No))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));
                // Channel 1 a DC input with its upper scale beyond the range of firmware before V200.
                TestEnv.WriteItem(task, 42, 1, 12);
                TestEnv.WriteItem(task, 44, 1, 20000);
                Ui.Call(main, "uploadUToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(QTC1DeviceVer._QTC42_FromV200, task.QTC42Ver);
                // The device now reports a version before V200: download asks; No leaves the device as it was.
                TestEnv.WriteItem(task, 142, 0, 0x0100);
                Ui.Call(main, "downloadDToolStripMenuItem_Click");
                Assert.Equal(1, boxes.Count);
                Assert.Equal(20000, TestEnv.ReadItem(task, 44, 1));

                // Yes: the value is limited and written; the device stalls midway, so some items fail.
                boxes.Answer = DialogResult.Yes;
                Ui.Call(main, "downloadDToolStripMenuItem_Click");
                Ui.Pump(2000);
                Stall(dev, () => task.ComErrorNo > 0);
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(10000, TestEnv.ReadItem(task, 44, 1));
                Assert.True(task.ComErrorNo > 0);
                Ui.AssertMonitorGoesOn(main, task);

                Ui.Call(main, "communicationErrorMToolStripMenuItem_Click");
                var grid = Ui.Field<DataGridView>(Ui.Field<formError>(main, "_ComErrorDlg"), "dataGridView1");
                Assert.True(Ui.WaitFor(() => grid.Rows.Count == task.ComErrorNo, 5000));
                Assert.Equal("CH" + task.ComErrorLst.CHIndex[0], grid[2, 0].Value);
                Assert.Equal(Properties.Resources.formError_ComError_04, grid[3, 0].Value);

                // A download that writes every item: the monitor goes on after it as well.
                Ui.Call(main, "downloadDToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Ui.AssertMonitorGoesOn(main, task);
                Ui.Close(main);
            }
        }
    }
}
