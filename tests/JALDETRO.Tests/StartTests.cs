/*
 * Checks start-up both ways. With a QTC1-R device answering, the program goes online, takes the
 * device's model and reads its values; started again from another current directory, it reads the
 * same value. With the device answering only at a station the program does not address, it stays
 * offline with no file state, yet the tree and grid are still filled.
 */
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnlineWithTheDeviceValues()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-R"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                // Going online may take up to 60 s while the device's values are read.
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));
                Assert.Equal(QTC1Device._QTCR, task.QTCType);
                Assert.Equal(ERDFs._QTCFile, task.RDFStat);
                // Item 0, channel 0 must hold the value read from the device.
                Assert.Equal(2076, task.DataRD[Common.GetDicKey(0, 0)]);
                Ui.Close(main);

                // Started again from another folder, it reads the same tables and device.
                System.Environment.CurrentDirectory = System.IO.Path.GetTempPath();
                main = new formMain();
                main.Show();
                task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Online, 60000));
                Assert.Equal(2076, task.DataRD[Common.GetDicKey(0, 0)]);
                Ui.Close(main);
            }
        }

        [Fact]
        public void StartsOfflineWithDefaultsWhenNoDeviceAnswers()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (var boxes = new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                // Gives the start-up probe 3 s to fail before the state is checked.
                Ui.Pump(3000);
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);
                // _NoneFile: no data was read or loaded, yet the default tables still fill the
                // tree and grid.
                Assert.Equal(ERDFs._NoneFile, task.RDFStat);
                var tree = Ui.Field<TreeView>(main, "treeView1");
                Assert.True(tree.Nodes.Count > 0);
                Assert.True(main.dataGridView1.Rows.Count > 0);
                Ui.Close(main);
            }
        }
    }
}
