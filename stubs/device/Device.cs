// Device stand-in: takes the place of the temperature controller on the serial line, for
// running and testing the program without hardware. It holds only what the program calls:
// the controller's 16-bit registers over Modbus RTU (functions 03, 06, 10, exception replies),
// the model identification, the data-clear and boot-mode commands at register 0, and the
// boot-mode firmware transfer (frames 00, 0F, F0, 5A).
// It listens on the device end of a socat pty pair; stubs/device/start.sh sets it up.
//
//   mono Device.exe --port PATH [--model QTC1-4|QTC1-2|QTC1-4S|QTC1-R|QAM1-4|QHM1] [--usb]
//                   [--addr N] [--hw 0|1] [--ver HEX] [--dadr DadrQTC.dat]
//
// The register addresses and default values come from the program's DadrQTC.dat (the same file
// and the same reading as TaskMgr.CreateFile): item n starts at register Kmk (column 1) and covers
// the registers up to the next item's, at most 4 (channels 1-4); its default is in the model's
// column (6: QTC1-4/2, 8: QTC1-R, 9: QAM1-4, 10: QHM1).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Microsoft.VisualBasic.FileIO;

class Device
{
    // model: PRS (register 0, RS-485), option word (item 2), default column in DadrQTC.dat,
    // firmware version before / after an update for hardware 0 and 1, PRS reported in boot mode
    static readonly Dictionary<string, int[]> Models = new Dictionary<string, int[]>
    {
        { "QTC1-4",  new[] { 0x07B4, 0x0014,  6, 0x0200, 0x0201, 0x0210, 0x0211, 0x07B4 } },
        { "QTC1-2",  new[] { 0x07B4, 0x0000,  6, 0x0200, 0x0201, 0x0210, 0x0211, 0x07B4 } },
        { "QTC1-4S", new[] { 0x07DB, 0x0014,  6, 0x0100, 0x0100, 0x0100, 0x0100, 0x07B4 } },
        { "QTC1-R",  new[] { 0x081C, 0x0000,  8, 0x0001, 0x0002, 0x0001, 0x0002, 0x081C } },
        { "QAM1-4",  new[] { 0x07F2, 0x0014,  9, 0x0001, 0x0002, 0x0003, 0x0003, 0x07B4 } },
        { "QHM1",    new[] { 0x0828, 0x0000, 10, 0x0001, 0x0100, 0x0001, 0x0100, 0x07B4 } },
    };

    static ushort[] regs = new ushort[0x10000];
    static ushort[] defaults = new ushort[0x10000];
    static int held, addr = 1, hw = 0, prs, opt, ver, newVer, bootPrs, optReg, verReg;
    static bool bootMode = false;
    static MemoryStream image = new MemoryStream();

    static void Main(string[] args)
    {
        string port = null, model = "QTC1-4", dadr = "DadrQTC.dat";
        bool usb = false;
        string verArg = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = args[++i]; break;
                case "--model": model = args[++i]; break;
                case "--usb": usb = true; break;
                case "--addr": addr = int.Parse(args[++i]); break;
                case "--hw": hw = int.Parse(args[++i]); break;
                case "--ver": verArg = args[++i]; break;
                case "--dadr": dadr = args[++i]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return;
            }
        }
        int[] m = Models[model];
        prs = m[0] | (usb ? 0x8000 : 0);
        opt = m[1];
        ver = verArg != null ? Convert.ToInt32(verArg, 16) : m[3 + 2 * hw];
        newVer = m[4 + 2 * hw];
        bootPrs = m[7];
        LoadMap(dadr, m[2]);
        Clear();

        SerialPort sp = new SerialPort(port, 57600, Parity.None, 8, StopBits.One);
        sp.Handshake = Handshake.None;
        sp.Open();
        Console.WriteLine("{0} PRS {1:X4} option {2:X4} version {3:X4} at station {4} on {5}", model, prs, opt, ver, addr, port);
        while (true)
        {
            byte[] req = ReadFrame(sp);
            string mode = bootMode ? "boot" : "rtu ";
            byte[] rep = bootMode ? Boot(req) : Modbus(req);
            Console.WriteLine("{0} {1} -> {2}", mode, Hex(req), rep == null ? "(silent)" : Hex(rep));
            if (rep != null)
            {
                sp.Write(rep, 0, rep.Length);
            }
        }
    }

    // Item addresses from column 1 and the model's defaults, as TaskMgr.CreateFile reads them.
    static void LoadMap(string path, int column)
    {
        List<int> kmk = new List<int>();
        List<short> skc = new List<short>();
        using (TextFieldParser parser = new TextFieldParser(path))
        {
            parser.Delimiters = new string[] { "," };
            while (!parser.EndOfData)
            {
                string[] line = parser.ReadFields();
                kmk.Add(Convert.ToInt32(line[1], 16));
                skc.Add(short.Parse(line[column]));
            }
        }
        optReg = kmk[2];
        verReg = kmk[142];
        // An item spans up to the next item's register, at most 4 (channels 1-4).
        List<int> starts = new List<int>(kmk);
        starts.Sort();
        for (int n = 0; n < kmk.Count; n++)
        {
            int next = starts.Find(a => a > kmk[n]);
            int span = (next > kmk[n]) ? Math.Min(4, next - kmk[n]) : 4;
            held = Math.Max(held, kmk[n] + span);
            for (int k = 0; k < span && kmk[n] + k < 0x10000; k++)
            {
                defaults[kmk[n] + k] = (ushort)skc[n];
            }
        }
    }

    // Data clear: registers back to the defaults; model, option word and version stay.
    static void Clear()
    {
        Array.Copy(defaults, regs, regs.Length);
        regs[0] = (ushort)prs;
        regs[optReg] = (ushort)opt;
        regs[verReg] = (ushort)ver;
    }

    // A frame is what arrives until the line is silent for 20 ms.
    static byte[] ReadFrame(SerialPort sp)
    {
        byte[] buf = new byte[512];
        int len = 0;
        sp.ReadTimeout = 1000;
        while (len == 0)
        {
            try { len = sp.Read(buf, 0, buf.Length); } catch (TimeoutException) { }
        }
        sp.ReadTimeout = 20;
        try
        {
            while (len < buf.Length)
            {
                len += sp.Read(buf, len, buf.Length - len);
            }
        }
        catch (TimeoutException) { }
        Array.Resize(ref buf, len);
        return buf;
    }

    static byte[] Modbus(byte[] f)
    {
        if (f.Length < 8 || f[0] != addr || Crc16(f, f.Length - 2) != (f[f.Length - 2] | f[f.Length - 1] << 8))
        {
            return null;
        }
        int reg = f[2] << 8 | f[3];
        int val = f[4] << 8 | f[5];
        switch (f[1])
        {
            case 0x03:
                if (val < 1 || val > 125) return Exception(f[1], 0x03);
                if (reg + val > held) return Exception(f[1], 0x02);
                byte[] r = new byte[5 + 2 * val];
                r[2] = (byte)(2 * val);
                for (int i = 0; i < val; i++)
                {
                    r[3 + 2 * i] = (byte)(regs[reg + i] >> 8);
                    r[4 + 2 * i] = (byte)regs[reg + i];
                }
                return Frame(r, f[1]);
            case 0x06:
                if (reg == 0)
                {
                    if (val == 0x07B4) bootMode = true;
                    else if (val == 0x3695) Clear();
                    else return Exception(f[1], 0x03);
                }
                else
                {
                    regs[reg] = (ushort)val;
                }
                return Frame((byte[])f.Clone(), f[1]);
            case 0x10:
                if (val < 1 || val > 123 || f[6] != 2 * val || f.Length != 9 + f[6]) return Exception(f[1], 0x03);
                if (reg + val > held) return Exception(f[1], 0x02);
                for (int i = 0; i < val; i++)
                {
                    regs[reg + i] = (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]);
                }
                byte[] e = new byte[8];
                Array.Copy(f, e, 6);
                return Frame(e, f[1]);
            default:
                return Exception(f[1], 0x01);
        }
    }

    static byte[] Exception(byte fc, byte code)
    {
        return Frame(new byte[] { 0, 0, code, 0, 0 }, (byte)(fc | 0x80));
    }

    // Fills in station, function code and CRC.
    static byte[] Frame(byte[] r, byte fc)
    {
        r[0] = (byte)addr;
        r[1] = fc;
        ushort crc = Crc16(r, r.Length - 2);
        r[r.Length - 2] = (byte)crc;
        r[r.Length - 1] = (byte)(crc >> 8);
        return r;
    }

    static ushort Crc16(byte[] data, int len)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < len; i++)
        {
            crc ^= data[i];
            for (int b = 0; b < 8; b++)
            {
                crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
        }
        return crc;
    }

    // Boot mode: [header][count][count bytes, the last one a sum]; answers [header][count][status ...][sum].
    static byte[] Boot(byte[] f)
    {
        if (f.Length < 3 || f.Length != 2 + f[1])
        {
            return null;
        }
        byte status = 0x00;
        switch (f[0])
        {
            case 0x00:  // erase
                image.SetLength(0);
                break;
            case 0x0F:  // data at a 4-byte offset
                image.Position = f[2] << 24 | f[3] << 16 | f[4] << 8 | f[5];
                image.Write(f, 6, f.Length - 7);
                break;
            case 0xF0:  // end: the last byte is the sum of the image bytes
                int sum = 0;
                foreach (byte b in image.ToArray()) sum += b;
                if ((sum & 0xFF) == f[f.Length - 1])
                {
                    ver = newVer;
                    regs[verReg] = (ushort)ver;
                    bootMode = false;
                }
                else
                {
                    status = 0x01;
                }
                break;
            case 0x5A:  // identify: PRS and hardware code
                return BootReply(0x5A, 0x00, 0x00, (byte)(bootPrs >> 8), (byte)bootPrs, (byte)(hw + 1));
            default:
                status = 0xF0;
                break;
        }
        return BootReply(f[0], status);
    }

    static byte[] BootReply(byte header, params byte[] body)
    {
        byte[] r = new byte[body.Length + 3];
        r[0] = header;
        r[1] = (byte)(body.Length + 1);
        body.CopyTo(r, 2);
        int sum = 0;
        for (int i = 0; i < r.Length - 1; i++) sum += r[i];
        r[r.Length - 1] = (byte)sum;
        return r;
    }

    static string Hex(byte[] b)
    {
        return BitConverter.ToString(b).Replace("-", " ");
    }
}
