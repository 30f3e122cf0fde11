/*
 * Checks that settings survive a save and reload. With a fresh application-data folder, SystemXML
 * starts from defaults and sets its init flag. Values saved by Write land in System.xml in the
 * settings folder.
 */
using System.IO;
using Xunit;

namespace JALDETRO.Tests
{
    public class SystemXmlTests
    {
        [Fact]
        public void FirstRunWithoutFileGivesDefaultsAndInitFlag()
        {
            TestEnv.FreshAppData();
            var xml = new SystemXML();
            Assert.True(xml.bInitSystemFileFlag);
            Assert.Equal("Modbus RTU", xml.Paramater.CommProtocol);
            Assert.Equal(1, xml.Paramater.CommNo);
        }

        [Fact]
        public void WrittenSettingsAreReadBackByNewInstance()
        {
            TestEnv.FreshAppData();
            var xml = new SystemXML();
            xml.Paramater.CommPort = "/dev/ttyUSB90";
            xml.Paramater.CommSpeed = "9600";
            xml.Paramater.CommDatabitParity = "8 odd";
            xml.Paramater.CommNo = 7;
            Assert.True(xml.Write());
            Assert.True(File.Exists(Path.Combine(TestEnv.SettingsFolder, "System.xml")));

            // A new instance reads the file Write just saved, and the false init flag shows the
            // values came from disk rather than defaults.
            var again = new SystemXML();
            Assert.False(again.bInitSystemFileFlag);
            Assert.Equal("/dev/ttyUSB90", again.Paramater.CommPort);
            Assert.Equal("9600", again.Paramater.CommSpeed);
            Assert.Equal("8 odd", again.Paramater.CommDatabitParity);
            Assert.Equal(7, again.Paramater.CommNo);
        }
    }
}
