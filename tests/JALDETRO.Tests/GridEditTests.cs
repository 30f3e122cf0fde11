using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Job 14: grid drop-downs, the value-entry dialog and the 32-bit items.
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

        // Chooses item index in a combo cell as the user does. Mono's DataGridView never marks the
        // current cell dirty (IsCurrentCellDirty stays false, NotifyCurrentCellDirty only repaints
        // and CurrentCellDirtyStateChanged is never raised), so the test does what .NET's editing
        // control does on a choice: marks the cell dirty and raises CurrentCellDirtyStateChanged.
        // From there the program's own handlers run (CommitEdit, then CellValueChanged).
        static void Choose(formMain main, int col, int row, int index)
        {
            var g = main.dataGridView1;
            var dirty = typeof(DataGridView).GetField("isCurrentCellDirty", Ui.Any);
            g.CurrentCell = g[col, row];
            Ui.WaitFor(() => !g[col, row].ReadOnly, 3000);
            g.BeginEdit(true);
            ((ComboBox)g.EditingControl).SelectedIndex = index;
            dirty.SetValue(g, true);
            typeof(DataGridView).GetMethod("OnCurrentCellDirtyStateChanged", Ui.Any).Invoke(g, new object[] { EventArgs.Empty });
            dirty.SetValue(g, false);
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

                // The 32-bit items are written only offline on device data (CellClick node 11,
                // SettingHighLowItem). Going offline from the button closes the port and turns the
                // data into screen values, so the test leaves online the way RefreshScreen does
                // (polling stopped, port still open, device data kept), as after a failed re-upload.
                task.OnlineStat = OnlineStatus._OnlinetoOfflineDuring;
                Assert.True(Ui.WaitFor(() => task.OnlineStat == OnlineStatus._Offline, 5000));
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
