/*
 * Drives a firmware update end to end over one port. A Modbus write puts the unit in boot mode.
 * The Modbus port is then closed and the boot link is opened on the same port with the same line
 * settings. The hex file's data is sent in 16-byte blocks with their byte offsets, followed by a
 * sum of all byte values: a wrong sum first, which must be refused, then the right one. Back on
 * Modbus, the version word read from the unit must be the image's version.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace JALDETRO.Tests
{
    // The firmware image over the boot-mode link (ComCheck.DataUpdateSendDT, QTCDataUpdateCom) as
    // DataUpdateForm sends it, read with HexFileParser; the stand-in checks the sum.
    public class FirmwareLinkTests
    {
        /// <summary>
        /// Takes the two status characters at offset 4 of a reply; a reply shorter than 6
        /// characters, including an empty one, gives "" and so never matches "00".
        /// </summary>
        static string Status(string reply) => reply.Length >= 6 ? reply.Substring(4, 2) : "";

        [Fact]
        public void ImageIsAcceptedOnlyWithItsSumAndTheNewVersionIsReadBack()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--usb", "--ver", "0200"))
            {
                var task = TestEnv.NewTask(dev.Port);
                string addr = task.GetEqAddr(1).ToUpper();
                // Modbus 06 of 0x07B4 to register 0 puts the unit in boot mode.
                Assert.Equal(Ecst._OK, task.ComErrMk(1, task.Sendcomm.WriteDT(addr, "0000", "07B4", 1)));
                // The Modbus port is closed and marked closed before the boot link opens the same
                // port, so the two never hold it at once.
                task.QTCCom.PortClose();
                task.ComPortOpen = false;
                task.DataUpdateCom.QTCDataUpdate_LoadComSet(dev.Port, task.OCK.Com.Speed, task.OCK.Com.Parity, task.OCK.Com.Databit, task.OCK.Com.Stopbit, task.OCK.Com.TimeOut, task.OCK.Com.Sendwait);
                Assert.Equal("00", Status(task.Sendcomm.DataUpdateSendDT("00", "04", "", "07B4", "00", "", 2)));

                var hex = new HexFileParser();
                // The image is found under the test's base directory, so the result does not
                // depend on the current directory.
                string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QTC1 Software", "0201", "QTC1_0201.hex"));
                // Each line is fed in file order with its index; any error found is collected in
                // ParseErrorInfo, which must stay empty.
                for (int i = 0; i < lines.Length; i++) hex.parseLine(i, lines[i]);
                Assert.Empty(hex.ParseErrorInfo);
                // The data fields of all records are joined in record order into one upper-case
                // hex string, two characters per byte.
                string image = string.Concat(hex.HexData.Select(r => r.Data)).ToUpper();
                int sum = 0;
                // Steps of 32 hex characters are 16 bytes; the last block may be shorter, e.g. a
                // 70-character image is sent as 32, 32 and 6 characters.
                for (int at = 0; at < image.Length; at += 32)
                {
                    string chunk = image.Substring(at, Math.Min(32, image.Length - at));
                    // Length field is the block's byte count plus 5 in two hex digits (16 bytes
                    // give "15"); the address is the byte offset at/2 in eight hex digits (at = 64
                    // gives "00000020").
                    Assert.Equal("00", Status(task.Sendcomm.DataUpdateSendDT("0F", (chunk.Length / 2 + 5).ToString("X2"), (at / 2).ToString("X8"), chunk, "0", "", 1)));
                    // The running total may pass 255; only its low byte is sent.
                    for (int b = 0; b < chunk.Length; b += 2) sum += Convert.ToInt32(chunk.Substring(b, 2), 16);
                }
                // A sum one higher in the low byte is refused first, e.g. sum 0x1FF sends "00"
                // instead of "FF".
                Assert.NotEqual("00", Status(task.Sendcomm.DataUpdateSendDT("F0", "02", "", "", "00", ((sum + 1) & 0xFF).ToString("X2"), 1)));
                Assert.Equal("00", Status(task.Sendcomm.DataUpdateSendDT("F0", "02", "", "", "00", (sum & 0xFF).ToString("X2"), 1)));
                task.DataUpdateCom.PortClose();

                // Back in Modbus mode with the image's version.
                Assert.Equal(Ecst._OK, task.ComErrMk(1, task.Sendcomm.ReadDT(addr, task.Com_Kmk[142])));
                // The first data word of the read just made must be the new image's version.
                Assert.Equal("0201", task.QTCCom.GetNData(null, 1));
                task.QTCCom.PortClose();
            }
        }
    }
}
