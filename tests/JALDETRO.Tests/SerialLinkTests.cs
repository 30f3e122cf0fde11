/*
 * Exercises the Modbus link against DeviceStandIn. Each test starts a device on its own port and
 * builds a TaskMgr on that port with TestEnv.NewTask. It then makes one or two exchanges through
 * Sendcomm, checks the result with ComErrMk or GetNData, and closes QTCCom. The exchanges cover
 * the model probe, a four-register write read back, an unknown register and a station that never
 * answers.
 */
using System.Diagnostics;
using Xunit;

namespace JALDETRO.Tests
{
    // TaskMgr, ComCheck and DranoTor.STDComm against the device stand-in on a pty.
    public class SerialLinkTests
    {
        /// <summary>
        /// Runs once per model row; the probe must map each model string to its QTC1Device value.
        /// </summary>
        [Theory]
        [InlineData("QTC1-4", QTC1Device._QTC4)]
        [InlineData("QTC1-2", QTC1Device._QTC2)]
        [InlineData("QTC1-R", QTC1Device._QTCR)]
        [InlineData("QAM1-4", QTC1Device._QAM)]
        [InlineData("QHM1", QTC1Device._QHM)]
        public void StartUpProbeIdentifiesModel(string model, QTC1Device expected)
        {
            using (var dev = new DeviceStandIn("--model", model))
            {
                var task = TestEnv.NewTask(dev.Port);
                // ConnectChk on connection 1 must return 2 when the device answers, and it leaves
                // the detected model in QTCType.
                Assert.Equal(2, task.Sendcomm.ConnectChk(1));
                Assert.Equal(expected, task.QTCType);
                task.QTCCom.PortClose();
            }
        }

        [Fact]
        public void BlockWriteIsReadBack()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            {
                var task = TestEnv.NewTask(dev.Port);
                string addr = task.GetEqAddr(1).ToUpper();
                string item = task.Com_Kmk[9];
                // Four 4-digit words from item 9: 16 hex characters are 8 bytes, matching the
                // count "0004" and the byte count "08".
                string reply = task.Sendcomm.WriteDT(addr, item, "0064012C00C80032", "0004", "08");
                Assert.Equal(Ecst._OK, task.ComErrMk(1, reply));
                reply = task.Sendcomm.ReadDT(addr, item, "0004");
                Assert.Equal(Ecst._OK, task.ComErrMk(1, reply));
                // The first and fourth words read back equal the first and last written.
                Assert.Equal("0064", task.QTCCom.GetNData(null, 1));
                Assert.Equal("0032", task.QTCCom.GetNData(null, 4));
                task.QTCCom.PortClose();
            }
        }

        [Fact]
        public void UnknownRegisterGivesExceptionReply()
        {
            using (var dev = new DeviceStandIn("--model", "QTC1-4"))
            {
                var task = TestEnv.NewTask(dev.Port);
                // Register "0FF0" is not one the device holds, so its exception reply is classed
                // by ComErrMk as _NonItem.
                string reply = task.Sendcomm.ReadDT(task.GetEqAddr(1).ToUpper(), "0FF0");
                Assert.Equal(Ecst._NonItem, task.ComErrMk(1, reply));
                task.QTCCom.PortClose();
            }
        }

        [Fact]
        public void WrongStationGivesNoAnswerWithinTimeOut()
        {
            // The device answers only at station 2, so requests to connection 1's address get no
            // reply.
            using (var dev = new DeviceStandIn("--model", "QTC1-4", "--addr", "2"))
            {
                var task = TestEnv.NewTask(dev.Port);
                var watch = Stopwatch.StartNew();
                string reply = task.Sendcomm.ReadDT(task.GetEqAddr(1).ToUpper(), task.Com_Kmk[0], 1);
                watch.Stop();
                Assert.Equal("", reply);
                Assert.Equal(Ecst._NonRespon, task.ComErrMk(1, reply));
                // The empty reply must arrive through the time-out, within 5 s, not through a
                // hang.
                Assert.True(watch.ElapsedMilliseconds < 5000);
                task.QTCCom.PortClose();
            }
        }
    }
}
