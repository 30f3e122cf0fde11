using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // The status-flag window follows the device's state words while online.
    // With synchronisation enabled a group-1 choice is written to all four channels.
    public class StatusAndSyncTests
    {


        // Changes a state word in the device (the only way to it is the program's own link).
        static void SetDeviceWord(TaskMgr task, ushort item, ushort ch, string hex) =>
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(task.OCK.ConnectNo, item, 1, ch, 0, hex, true, true));

        // Chooses item index in a combo cell as the user does (GridEditTests.Choose); the write is
        // followed by a read of the related items while the main tab is disabled.
        static void Choose(formMain main, int col, int row, int index)
        {
            GridEditTests.Choose(main, col, row, index);
            Assert.True(Ui.WaitFor(() => Ui.Field<TaskMgr>(main, "_task").MainDispEnable, 5000));
            Ui.Pump(300);
        }

        static bool Red(DataGridView g, int col, int row) => g[col, row].Style.BackColor == Color.Red;

        [Fact]
        public void StatusWindowShowsTheDeviceStateBitsLive()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-R"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.Online(dev, out var task);
                Ui.SelectGroup(main, 0);
                main.dataGridView1.CurrentCell = main.dataGridView1[3, 3];
                main.GetType().GetMethod("dataGridView1_CellClick", Ui.Any).Invoke(main, new object[] { main.dataGridView1, new DataGridViewCellEventArgs(3, 3) });
                Ui.Pump(300);
                var dlg = Ui.Field<Form>(main, "_StatusFlgDlg");
                Assert.True(dlg.Visible);
                var g1 = Ui.Field<DataGridView>(dlg, "dataGridView1");
                var g2 = Ui.Field<DataGridView>(dlg, "dataGridView2");
                int painted = 0;
                g1.Paint += (s, e) => painted++;

                // Grid column c shows bit 16 - c: 0x0012 is columns 12 and 15, 0x8000 column 1.
                SetDeviceWord(task, 103, 1, "0012");
                SetDeviceWord(task, 104, 2, "8000");
                Assert.True(Ui.WaitFor(() => Red(g1, 12, 0) && Red(g1, 15, 0) && Red(g2, 1, 1), 5000));
                Assert.Equal(new[] { 12, 15 }, Enumerable.Range(1, 16).Where(c => Red(g1, c, 0)));
                Assert.DoesNotContain(Enumerable.Range(1, 16), c => Red(g1, c, 1) || Red(g2, c, 0));

                SetDeviceWord(task, 103, 1, "0002");
                Assert.True(Ui.WaitFor(() => !Red(g1, 12, 0), 5000));
                Assert.True(Red(g1, 15, 0));
                // The window is drawn anew with the changed bits, not only its cells recoloured.
                painted = 0;
                Assert.True(Ui.WaitFor(() => painted > 0, 2000));
                Ui.Close(main);
            }
        }

        [Fact]
        public void SynchronisedChoiceGoesToAllFourChannels()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.Online(dev, out var task);
                Ui.SelectGroup(main, 1);
                // Rows 0, 1 and 3 show the device's run, AT and auto/manual state bits (item 103),
                // row 2 (event output) shows the written value.
                const int row = 2;
                ushort com = (ushort)task.GetComNoFromDatagridviewcell(1, row, 2);
                // The device's four channel words, parsed from this read's own reply (the related-items
                // read that follows a write shares the link's last reply with the polling thread).
                int[] Values()
                {
                    string reply = task.Sendcomm.ReadDT(task.GetEqAddr(task.OCK.ConnectNo).ToUpper(), task.Com_Kmk[com], "0004", 2);
                    return Enumerable.Range(1, 4).Select(i => Convert.ToInt32(task.QTCCom.GetNData(reply, i), 16)).ToArray();
                }
                // The other of the two items than the cell shows (a choice of the shown item is no change).
                int Other(int col) => 1 - ((DataGridViewComboBoxCell)main.dataGridView1[col, row]).Items.IndexOf(main.dataGridView1[col, row].Value);
                var synSet = Ui.Field<ToolStripMenuItem>(main, "enabledSynSet");
                var synOff = Ui.Field<ToolStripMenuItem>(main, "DisabledSynSet");

                synSet.PerformClick();
                synOff.PerformClick();
                var words = Values();
                words[2] = Other(3);
                Choose(main, 3, row, words[2]);
                Assert.Equal(words, Values());

                synSet.PerformClick();
                int index = Other(2);
                Choose(main, 2, row, index);
                Assert.Equal(new[] { index, index, index, index }, Values());
                Ui.Close(main);
            }
        }
    }
}
