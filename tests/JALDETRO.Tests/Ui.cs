using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JALDETRO.Tests
{
    // Drives the program's windows from a test: message loop, message boxes, the main window.
    static class Ui
    {
        // Each message box the program shows is closed with the given answer; Count tells how many.
        public sealed class BoxAnswerer : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
            public int Count;
            public DialogResult Answer;

            public BoxAnswerer(DialogResult answer)
            {
                Answer = answer;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible) { Count++; f.DialogResult = Answer; }
                };
                timer.Start();
            }

            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { DoEvents(); Thread.Sleep(20); }
        }

        // Mono's X11 driver can trip over the program's worker threads touching controls; the
        // program's own message loop (Application.Run) reports that and goes on, and so does this.
        static void DoEvents()
        {
            try { Application.DoEvents(); } catch (InvalidOperationException) { }
        }

        public static bool WaitFor(Func<bool> condition, int ms = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        // Saves System.xml with the given port (as the first-run window would) and opens the main
        // window as Program.Main does; formMain_Load probes the device and uploads when it answers.
        public static formMain StartMain(string port, bool online = true, string model = null)
        {
            TestEnv.FreshAppData();
            var xml = new SystemXML();
            xml.Paramater.CommPort = port;
            xml.Paramater.AllPortCheck = false;
            xml.Paramater.ValueRead = online ? 0 : 1;
            if (model != null) xml.Paramater.QTC1Type = model;
            xml.Write();
            var main = new formMain();
            main.Show();
            Pump(500);
            return main;
        }

        // Online with the device's data and the first screen drawn.
        public static formMain Online(DeviceStandIn dev, out TaskMgr task)
        {
            var main = StartMain(dev.Port);
            var t = Field<TaskMgr>(main, "_task");
            Assert.True(WaitFor(() => t.OnlineStat == OnlineStatus._Online && t.RDFStat == ERDFs._QTCFile && Field<bool>(main, "_bInitFlag"), 60000));
            task = t;
            return main;
        }

        // A transfer started from the menu or the transfer window has ended: the window is hidden
        // and the main display enabled again.
        public static bool TransferEnds(formMain main, TaskMgr task) =>
            WaitFor(() => !main._trsDlg.Visible && task.MainDispEnable, 60000);

        // Online and polling: a value changed on the device (PV of CH1) comes back by itself, and no
        // communication-error banner shows.
        public static void AssertMonitorGoesOn(formMain main, TaskMgr task)
        {
            string key = Common.GetDicKey(100, 1);
            int value = task.DataRD[key] == 123 ? 321 : 123;
            TestEnv.WriteItem(task, 100, 1, value);
            Assert.True(WaitFor(() => task.DataRD[key] == value, 10000));
            Assert.False(Field<Label>(main, "lblErrDisp").Visible);
        }

        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Calls one of the program's event handlers as its control would.
        public static void Call(object target, string handler, object sender = null, EventArgs e = null) =>
            target.GetType().GetMethod(handler, Any).Invoke(target, new object[] { sender, e ?? EventArgs.Empty });

        // Selects a group of the parameter tree by its text, as the user does.
        public static void SelectGroup(formMain main, int no)
        {
            var tree = Field<TreeView>(main, "treeView1");
            string text = ((string[])main.GetType().GetField("NodeNamesText", Any).GetValue(main))[no];
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == text);
            Pump(200);
        }

        // Runs act once on the first visible window of the named type (a modal dialog the program shows)
        // after its Load (a Load that pumps messages runs the timer with the window already visible).
        public sealed class DialogDriver : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            public bool Done;
            public DialogDriver(string typeName, Action<Form> act)
            {
                timer.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible && (bool)typeof(Form).GetField("shown_raised", Any).GetValue(x));
                    if (f == null || Done) return;
                    Done = true;
                    timer.Stop();
                    act(f);
                };
                timer.Start();
            }
            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, Any).GetValue(o);

        public static void Close(formMain main)
        {
            using (new BoxAnswerer(DialogResult.Yes)) { main.Close(); Pump(500); }
            main.Dispose();
        }
    }
}
