using GPSLog.SerialPort;
using Security;
using Xunit;

namespace GPSLog.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void CrcMatchesTheFixedDeviceInfoFrame()
        {
            // sendOldReadDeviceInfoCommand sends AB AB 00 01 91 83 57 with a precomputed CRC.
            byte[] crc = new Crc16Ccitt().ComputeChecksumBytes(new byte[] { 0xAB, 0xAB, 0x00, 0x01, 0x91 });
            Assert.Equal(new byte[] { 0x83, 0x57 }, crc);
        }

        [Fact]
        public void QueuedFixedAddressWriteIsFramedAndPaddedToItsSlot()
        {
            CapturingCOM com = new CapturingCOM();
            try
            {
                com.addCommandToBuffer(0x02A8, new byte[] { 0x12, 0x34 }, 3, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                com.sendCommandInBuffer();
                Assert.Equal(new byte[] { 0xAB, 0xAB, 0x00, 0x06, 0x94, 0x02, 0xA8, 0x12, 0x34, 0x00, 0x7D, 0x35 }, com.Sent[0]);
            }
            finally
            {
                com.CloseCOMPort();
            }
        }
    }
}
