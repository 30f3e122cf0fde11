using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALDETRO.Tests
{
    // Points the application-data folder (Mono: XDG_CONFIG_HOME) at a fresh temporary folder.
    static class TestEnv
    {
        public static string FreshAppData()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jaldetro-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Environment.SetEnvironmentVariable("HOME", dir);
            // The start command runs the program from its own folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The test host is not the program's folder (Application.StartupPath), so the data files
            // the program copies from there at its first start are put in place here.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string f in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
            {
                string rel = f.Substring(bin.Length).TrimStart('/');
                if (!rel.EndsWith(".dat") && !rel.Contains(" Software/")) continue;
                string to = Path.Combine(SettingsFolder, rel);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to, true);
            }
            return dir;
        }

        // A TaskMgr set up as formMain.initialProc does, with the port settings of ComXMLtoDevice.
        public static TaskMgr NewTask(string port, int station = 1)
        {
            FreshAppData();
            var task = new TaskMgr();
            task.QTCCom = new DranoTor.STDComm();
            task.OCK.Com.Port = port;
            task.OCK.Com.Protocol = 3;
            task.OCK.ConnectNo = station;
            task.OCK.Com.Speed = "57600";
            task.OCK.Com.Parity = System.IO.Ports.Parity.Even;
            task.OCK.Com.Databit = "8";
            task.OCK.Com.Stopbit = System.IO.Ports.StopBits.One;
            task.OCK.Com.TimeOut = 1200;
            task.OCK.Com.Sendwait = 0;
            task.Live = true;
            task.CreateFile();
            task.CreateDictionary();
            task.Protocol_Update(false);
            task.LoadComSet(task.OCK.Com.Protocol, task.OCK.Com.Port, task.OCK.Com.Speed, task.OCK.Com.Parity, task.OCK.Com.Databit, task.OCK.Com.Stopbit, task.OCK.Com.TimeOut, task.OCK.Com.Sendwait);
            return task;
        }

        // Register of an item's channel (1-4), as OneItemWrite addresses it.
        static string Reg(TaskMgr task, ushort item, int ch) =>
            string.Format("{0:X4}", Convert.ToInt32(task.Com_Kmk[item], 16) + Math.Max(ch, 1) - 1);

        // One word read from / written to the device through ComCheck (port opened by the program).
        public static int ReadItem(TaskMgr task, ushort item, int ch = 1)
        {
            string reply = task.Sendcomm.ReadDT(task.GetEqAddr(task.OCK.ConnectNo).ToUpper(), Reg(task, item, ch), "0001", 2);
            Assert.Equal(Ecst._OK, task.ComErrMk(task.OCK.ConnectNo, reply));
            return (short)API.ConvHexToInt(task.QTCCom.GetNData(null, 1));
        }

        public static void WriteItem(TaskMgr task, ushort item, int ch, int value)
        {
            string reply = task.Sendcomm.WriteDT(task.GetEqAddr(task.OCK.ConnectNo).ToUpper(), Reg(task, item, ch), string.Format("{0:X4}", (ushort)value));
            Assert.Equal(Ecst._OK, task.ComErrMk(task.OCK.ConnectNo, reply));
        }

        public static string SettingsFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                         Common.SHINKOLORBEVIO_FOLDER, Common.JALDETRO_Vxx_FOLDER);
    }
}
