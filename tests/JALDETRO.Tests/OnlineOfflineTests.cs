using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // The online/offline button with the transfer window, and going offline.
    public class OnlineOfflineTests
    {

        [Fact]
        public void TransferWindowTakesTheProgramOnlineAndTheButtonOffline()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.Yes))
            {
                var main = Ui.StartMain(dev.Port, false, "QTC1-2");
                var task = Ui.Field<TaskMgr>(main, "_task");
                var button = Ui.Field<Button>(main, "btnOnlineOffline");
                var trs = main._trsDlg;

                // END hides the window and closes the port.
                button.PerformClick();
                Assert.True(trs.Visible && task.ComPortOpen);
                trs.btnEND.PerformClick();
                Assert.False(trs.Visible || task.ComPortOpen);

                // Receive adopts the device's model and reads its values.
                button.PerformClick();
                trs.btnReci.PerformClick();
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && !trs.Visible, 30000));
                Assert.Equal(QTC1Device._QTC4, task.QTCType);
                Assert.Equal(ERDFs._QTCFile, task.RDFStat);

                // Offline by hand: port closed, the values kept as screen values.
                button.PerformClick();
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 10000));
                Assert.False(task.ComPortOpen);
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);

                // STOP abandons a connection; Connect goes online keeping the screen values.
                button.PerformClick();
                trs.btnConnect.PerformClick();
                Ui.Pump(1000);
                trs.btnSTOP.PerformClick();
                Assert.True(Ui.WaitFor(() => !trs.Visible, 10000));
                Ui.Pump(1000);
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);
                button.PerformClick();
                trs.btnConnect.PerformClick();
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online && !trs.Visible, 30000));
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);

                Ui.Close(main);
            }
        }

        [Fact]
        public void GoesOfflineWhenAnotherModelAnswers()
        {
            var dev = new DeviceStandIn("--model", "QTC1-4");
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port, true, "QTC1-4");
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));

                // A 2-channel unit put in the 4-channel one's place; the port is lost meanwhile.
                dev.Dispose();
                int n = int.Parse(dev.Port.Substring("/dev/ttyUSB".Length));
                typeof(DeviceStandIn).GetField("next", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, n - 1);
                using (dev = new DeviceStandIn("--model", "QTC1-2"))
                {
                    // The system drops a pulled-out port; a pty left behind does not, so it is closed here
                    // (between two requests): the monitor's next request fails and the port is reopened.
                    lock (Ui.Field<object>(task.QTCCom, "m_Lock")) task.QTCCom.PortClose();
                    // The monitor reopens the port, reads the model again and goes offline.
                    Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 15000));
                    Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                    Assert.Equal(2, boxes.Count);   // the lost port (msg005), the other model (msg178)
                    Ui.Close(main);
                }
            }
        }
    }
}
