using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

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
        public static formMain StartMain(string port, bool online = true)
        {
            TestEnv.FreshAppData();
            var xml = new SystemXML();
            xml.Paramater.CommPort = port;
            xml.Paramater.AllPortCheck = false;
            xml.Paramater.ValueRead = online ? 0 : 1;
            xml.Write();
            var main = new formMain();
            main.Show();
            Pump(500);
            return main;
        }

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(o);

        public static void Close(formMain main)
        {
            using (new BoxAnswerer(DialogResult.Yes)) { main.Close(); Pump(500); }
            main.Dispose();
        }
    }
}
