/*
 * Checks how TaskMgr.ComErrMk classifies a reply given one char per byte. Echoes of functions 03,
 * 06 and 10 give _OK and 04 gives _NG, while an exception reply maps its code byte to an Ecst
 * value, with 0x07 giving _NG. An empty, null or three-byte reply is an error.
 */
using System.Linq;
using Xunit;

namespace JALDETRO.Tests
{
    // TaskMgr.ComErrMk decodes a reply given as one char per byte (DranoTor.STDComm.RWcomm).
    public class ComErrMkTests
    {
        /// <summary>
        /// Each case starts from freshly reset app data and a new TaskMgr with its own STDComm set
        /// to protocol 3.
        /// </summary>
        static TaskMgr NewTask()
        {
            TestEnv.FreshAppData();
            var task = new TaskMgr();
            task.QTCCom = new DranoTor.STDComm();
            task.QTCCom.SelectProtocol = 3;
            return task;
        }

        /// <summary>
        /// Turns byte values into chars one for one, e.g. Bytes(0x01, 0x03) is a two-char string
        /// with codes 1 and 3.
        /// </summary>
        static string Bytes(params int[] b) => new string(b.Select(x => (char)x).ToArray());

        [Theory]
        [InlineData(0x03, Ecst._OK)]
        [InlineData(0x06, Ecst._OK)]
        [InlineData(0x10, Ecst._OK)]
        [InlineData(0x04, Ecst._NG)]
        public void NormalEchoesAreOk(int function, Ecst expected)
        {
            Assert.Equal(expected, NewTask().ComErrMk(1, Bytes(0x01, function, 0x02, 0x00, 0x05, 0x12, 0x34)));
        }

        [Theory]
        [InlineData(0x83, 0x01, Ecst._NonCmd)]
        [InlineData(0x86, 0x02, Ecst._NonItem)]
        [InlineData(0x90, 0x03, Ecst._OutRange)]
        [InlineData(0x83, 0x11, Ecst._ATStat)]
        [InlineData(0x83, 0x07, Ecst._NG)]
        public void ExceptionRepliesGiveTheirCode(int function, int code, Ecst expected)
        {
            Assert.Equal(expected, NewTask().ComErrMk(1, Bytes(0x01, function, code, 0x12, 0x34)));
        }

        [Fact]
        public void EmptyAndShortRepliesAreErrors()
        {
            var task = NewTask();
            Assert.Equal(Ecst._NonRespon, task.ComErrMk(1, ""));
            Assert.Equal(Ecst._NonRespon, task.ComErrMk(1, null));
            Assert.Equal(Ecst._NG, task.ComErrMk(1, Bytes(0x01, 0x03, 0x02)));
        }
    }
}
