using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Grid drop-downs, the value-entry dialog and the 32-bit items.
    public class GridEditTests
    {


        static void Click(formMain main, int col, int row)
        {
            main.dataGridView1.CurrentCell = main.dataGridView1[col, row];
            Ui.Call(main, "dataGridView1_CellClick", main.dataGridView1, new DataGridViewCellEventArgs(col, row));
            Ui.Pump(300);
        }

        // A combo cell of the selected group in column col that none of the handler's refusal
        // rules applies to; returns its row and command.
        static (int row, ushort com) ComboRow(formMain main, TaskMgr task, int col)
        {
            ushort[] refused = { 0x05, 0x07, 0x38, 0x3B, 0x48, 0x59 };
            for (int r = 0; r < main.dataGridView1.Rows.Count; r++)
            {
                var c = main.dataGridView1[col, r] as DataGridViewComboBoxCell;
                ushort com = (ushort)task.GetComNoFromDatagridviewcell(task.SelectedNodeNo, r, col);
                if (c != null && c.Items.Count >= 2 && com != 0x56 && !refused.Contains(com)) return (r, com);
            }
            throw new Exception("no combo cell");
        }

        // Chooses item index in a combo cell as the user does: the editing ComboBox takes the item
        // and raises SelectionChangeCommitted, as a click on the open list does; from there the
        // program's own handlers run (CurrentCellDirtyStateChanged, CommitEdit, CellValueChanged).
        internal static void Choose(formMain main, int col, int row, int index)
        {
            var g = main.dataGridView1;
            Assert.True(Ui.WaitFor(() => !g[col, row].ReadOnly, 3000));
            // Set after the wait: the online refresh may move the current cell meanwhile.
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            var combo = (ComboBox)g.EditingControl;
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Ui.Any).Invoke(combo, new object[] { EventArgs.Empty });
            g.EndEdit();
            Ui.Pump(300);
        }


        [Fact]
        public void OfflineDropDownChoiceIsKeptOnScreen()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "5"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.StartMain(dev.Port);
                var task = Ui.Field<TaskMgr>(main, "_task");
                Assert.True(Ui.WaitFor(() => Ui.Field<bool>(main, "_bInitFlag"), 20000));
                Ui.SelectGroup(main, 2);
                var (row, com) = ComboRow(main, task, 1);
                string key = Common.GetDicKey(com, 1);
                int index = task.DataRD[key] == 1 ? 0 : 1;
                Choose(main, 1, row, index);
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                Assert.Equal(index, task.DataScreenSetting[key]);
                Assert.Equal(index, task.DataRD[key]);
                Ui.Close(main);
            }
        }

        [Fact]
        public void EntryDialogAndThirtyTwoBitItemsAreWrittenToTheDevice()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            using (new Ui.BoxAnswerer(DialogResult.OK))
            {
                var main = Ui.Online(dev, out var task);
                Ui.SelectGroup(main, 2);
                using (var dlg = new Ui.DialogDriver("formSettingDisp", f =>
                {
                    Ui.Field<TextBox>(f, "txtValue").Text = "60";
                    Ui.Field<Button>(f, "cmdOk").PerformClick();
                }))
                {
                    Click(main, 1, 0);
                    Assert.True(dlg.Done);
                }
                Assert.Equal(60, task.DataRD[Common.GetDicKey(9, 1)]);

                // The 32-bit items are written only offline on device data with the port open
                // (CellClick node 11): offline, File > Upload reads the device's data and closes the
                // port; the online/offline button opens it again and shows the transfer window,
                // and the grid is used meanwhile.
                Ui.Call(main, "btnOnlineOffline_Click");
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 10000));
                Ui.Call(main, "uploadUToolStripMenuItem_Click");
                Assert.True(Ui.TransferEnds(main, task));
                Assert.Equal(ERDFs._QTCFile, task.RDFStat);
                Ui.Call(main, "btnOnlineOffline_Click");
                Assert.True(main._trsDlg.Visible && task.ComPortOpen);
                Ui.SelectGroup(main, 11);
                using (var pad = new Ui.DialogDriver("Tenkey", f =>
                {
                    f.Controls.OfType<TextBox>().Single().Text = "70000";
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }))
                {
                    Click(main, 1, 3);
                    Assert.True(pad.Done);
                }
                Assert.Equal(1, task.DataRD[Common.GetDicKey(148, 1)]);
                Assert.Equal(4464, task.DataRD[Common.GetDicKey(149, 1)]);

                Ui.Close(main);
            }
        }
    }
}
