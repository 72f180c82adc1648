using System;
using System.Configuration.MyConfig;
using System.IO;
using DataStructure;
using Xunit;

namespace GPSLog.Tests
{
    public class DataTests
    {
        [Fact]
        public void ConfigWritesASettingAndReadsItBackFromTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                ClsConfig config = new ClsConfig(file);
                Assert.True(config.FileLoaded);
                config.Write("COM/Port", "/dev/ttyUSB7");
                config.ChildWrite("Map", "Port", "8080");
                Assert.True(config.Save());
                Assert.Equal("/dev/ttyUSB7", new ClsConfig(file).Read("COM/Port", "none"));
                Assert.Equal("none", new ClsConfig(file).Read("COM/Baud", "none"));
                Assert.Equal("8080", new ClsConfig(file).Read("Map", "Port", "none"));
                // Settings made from a string have no file to be saved to.
                Assert.False(new ClsConfig("<Settings/>", true).Save());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SplitGPRMCReadsAGoodSentence()
        {
            ClsGPSInfo info = new ClsGPSInfo();
            Assert.True(ClsGPSTrans.SplitGPRMC("$GPRMC,092751.000,A,2232.5910,N,11403.2587,W,10.0,84.3,141226,,,A*5C,05", info));
            Assert.Equal(new DateTime(2026, 12, 14, 9, 27, 51), info.GPSTime);
            Assert.Equal(22.543183, info.Latitude, 5);
            Assert.Equal(-114.054312, info.Longitude, 5);
            Assert.Equal(19, info.Speed);
            Assert.Equal(84, info.Direction);
        }

        [Theory]
        [InlineData("$GPGGA,092751.000,2232.5910,N,11403.2587,E,1,8,1.0,10.0,M,,,,0000*00")]
        [InlineData("$GPRMC,092751.000,A,2232.5910,N")]
        [InlineData("$GPRMC,092751.000,A,22x2.5910,N,11403.2587,E,10.0,84.3,141226,,,A*5C")]
        public void SplitGPRMCRefusesAMalformedSentence(string sentence)
        {
            Assert.False(ClsGPSTrans.SplitGPRMC(sentence, new ClsGPSInfo()));
        }
    }
}
