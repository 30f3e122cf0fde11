using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace JALDETRO.Tests
{
    // Starts the device stand-in (stubs/device) behind a socat pty pair; Port is the program's side,
    // named so that SerialPort.GetPortNames lists it.
    sealed class DeviceStandIn : IDisposable
    {
        static int next = new Random().Next(100, 900);
        public readonly string Port;
        readonly string devSide;
        readonly Process socat;
        Process device;
        // The stand-in's console: one line a frame it answered (see stubs/device/Device.cs).
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Frames = new System.Collections.Concurrent.ConcurrentQueue<string>();

        public DeviceStandIn(params string[] args)
        {
            int n = Interlocked.Increment(ref next);
            Port = "/dev/ttyUSB" + n;
            devSide = Path.Combine(Path.GetTempPath(), "jaldetro-dev" + n);
            socat = Start("socat", $"pty,raw,echo=0,link={Port} pty,raw,echo=0,link={devSide}");
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(devSide)); i++) Thread.Sleep(100);
            Run(args);
        }

        void Run(string[] args)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs/device/bin/Debug/net48/Device.exe"));
            device = Start("mono", $"\"{exe}\" --port {devSide} --dadr \"{Path.Combine(bin, "DadrQTC.dat")}\" " + string.Join(" ", args));
            device.OutputDataReceived += (s, e) => { if (e.Data != null) Frames.Enqueue(e.Data); };
            Thread.Sleep(1500);
        }

        // Another unit on the same port, as when the user plugs a different one in.
        public void Replace(params string[] args)
        {
            StopAnswering();
            Run(args);
        }

        static Process Start(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            var p = Process.Start(psi);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        // The unit stops answering; its port stays.
        public void StopAnswering()
        {
            device.Kill();
            device.WaitForExit(3000);
        }

        public void Dispose()
        {
            foreach (var p in new[] { device, socat })
            {
                try { if (!p.HasExited) { p.Kill(); p.WaitForExit(3000); } } catch { }
            }
            // socat killed this way leaves its links behind
            foreach (var link in new[] { Port, devSide })
                try { File.Delete(link); } catch { }
        }
    }
}
