/*
 * Checks the serial framing and reply handling of the tracker link: fixed CRCs, how queued writes
 * are framed and split into packs, what the response timer does when no reply comes, and how the
 * reader copes when two replies share one serial read. Most tests drive a CapturingCOM, which
 * records each sent frame in Sent instead of writing to a port, and always close it in finally.
 * The last test instead opens a real ClsGPSLogCOM on one end of a pseudo-terminal pair and writes
 * the tracker's replies into the other end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Galvovo.SerialPort;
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
            // The CRC covers the header, the length and the command byte, so a change to any of
            // those five bytes needs a new expected pair.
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
                // The length field counts from the command byte through the padding: one command
                // byte, two address bytes and the three-byte slot make 6. The slot size of 3 turns
                // the two data bytes into 12 34 00, and the last two bytes are the CRC over
                // everything before them.
                Assert.Equal(new byte[] { 0xAB, 0xAB, 0x00, 0x06, 0x94, 0x02, 0xA8, 0x12, 0x34, 0x00, 0x7D, 0x35 }, com.Sent[0]);
            }
            finally
            {
                com.CloseCOMPort();
            }
        }

        [Fact]
        public void EEP2WritePacksCountEachEntrysHeaderAndFitTheTrackersBuffer()
        {
            // A 64-byte buffer leaves 57 for a pack; two 26-byte entries with their 4-byte
            // headers take 60, so they go in two packs.
            CapturingCOM com = new CapturingCOM();
            try
            {
                com.addCommandListToBuffer(new ArrayList { new ClsEEP2WriteStruct(10241, 26, new byte[26]), new ClsEEP2WriteStruct(10242, 26, new byte[26]) }, EnumReadWrite.Write, 64);
                // getCommandListCount counts packs, so 2 shows the entries were split, and only
                // the first sent pack is checked against the 64-byte limit.
                Assert.Equal(2, com.getCommandListCount());
                com.sendCommandInBuffer();
                Assert.True(com.Sent[0].Length <= 64);
            }
            finally
            {
                com.CloseCOMPort();
            }
        }

        [Fact]
        public void ACommandLeftUnansweredIsReportedFailedAndAnMVT600ConnectToEitherHandler()
        {
            CapturingCOM com = new CapturingCOM();
            try
            {
                List<byte[]> failed = new List<byte[]>();
                List<EnumReadLogCommand> connects = new List<EnumReadLogCommand>();
                com.EvnSendCommandFailed += cmd => failed.Add(cmd);
                com.EvnMVT600AConnect += (success, baudrate, cmd) => connects.Add(cmd);
                com.addCommandToBuffer(0x02A8, new byte[] { 0x12, 0x34 }, 3, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                com.sendCommandInBuffer();
                // Eleven ticks use up the resends and then give up, which must raise
                // EvnSendCommandFailed with the exact frame that was sent and leave the queue
                // empty.
                timeOut(com);
                Assert.Equal(com.Sent[0], Assert.Single(failed));
                Assert.Equal(0, com.getCommandListCount());
                // With the device type set to MVT600, the same timeout on a ReadCount request is
                // reported through EvnMVT600AConnect with its command ID, and the failed list must
                // keep only its one earlier entry.
                com.DeviceType = EnumProtocolType.MVT600;
                com.sendCommandByCommandID(EnumReadLogCommand.ReadCount, true);
                timeOut(com);
                Assert.Equal(EnumReadLogCommand.ReadCount, Assert.Single(connects));
                Assert.Single(failed);
            }
            finally
            {
                com.CloseCOMPort();
            }
        }

        /// <summary>
        /// The response timer's ticks for the ten resends and the one after them.
        /// </summary>
        private static void timeOut(ClsGPSLogCOM com)
        {
            // The tick handler is private, so it is found by reflection and called with a null
            // sender and null arguments; driving ticks directly keeps the test from waiting on
            // real time.
            MethodInfo tick = typeof(ClsGPSLogCOM).GetMethod("timeout_tick", BindingFlags.NonPublic | BindingFlags.Instance);
            // i runs from 0 through 10, which is eleven ticks.
            for (int i = 0; i <= 10; i++)
                tick.Invoke(com, new object[] { null, null });
        }

        [Fact]
        public void TwoRepliesInOneSerialReadAndAnIDListWithNoSettingIDAreHandled()
        {
            // A keep-alive's device-info reply and the EEP version reply arrive in one read.
            string port = "/dev/ttyUSB80", peer = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Removes a link left by an earlier run so the new pseudo-terminal link can take the
            // port name.
            File.Delete(port);
            // Two raw pseudo-terminals are linked, one at the port name the application opens and
            // one at the peer path; bytes written to the peer arrive as serial reads on the port.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + peer);
            ClsComSettings settings = new ClsComSettings();
            settings.PortName = port;
            ClsGPSLogCOM com = new ClsGPSLogCOM(settings);
            try
            {
                // The links exist only once the linking process has set them up, so the port must
                // not be opened before both paths appear.
                Assert.True(Ui.WaitFor(() => File.Exists(port) && File.Exists(peer), 10));
                List<byte[]> infos = new List<byte[]>();
                List<EnumCommandType> reads = new List<EnumCommandType>();
                com.EvnDeviceInfoResponsed += data => infos.Add(data);
                com.EvnReadDataResponsed += (type, offset, data) => reads.Add(type);
                Assert.True(com.OpenCOMPort());
                com.startTimers();
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_EEP_VER, new byte[0], 1, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                com.sendCommandInBuffer();
                byte[] info = { 0xAB, 0xAB, 0x00, 0x04, 0x9C, 0x00, 0x03, 0x00 };
                // Eight info bytes, their two CRC bytes at 8 and 9, then the eight-byte EEP
                // version reply at 10 make 18 bytes, written in one call so both replies come in
                // the same read.
                byte[] both = new byte[info.Length + 10];
                info.CopyTo(both, 0);
                new Crc16Ccitt().ComputeChecksumBytes(info).CopyTo(both, info.Length);
                new byte[] { 0xAB, 0xAB, 0x00, 0x02, 0x95, 0x00, 0x63, 0x7F }.CopyTo(both, info.Length + 2);
                using (FileStream tracker = new FileStream(peer, FileMode.Open, FileAccess.Write))
                    tracker.Write(both, 0, both.Length);
                // The events are raised from the port's receive side, so the test polls until the
                // first read result arrives.
                Assert.True(Ui.WaitFor(() => reads.Count > 0, 5));
                Assert.Equal(EnumCommandType.READ_EEP_VER, reads[0]);
                Assert.Single(infos);
                Assert.Equal(0, com.getCommandListCount());

                // An ID list holding only IDs below 0x2800 queues no read and moves the queue on.
                com.addCommandToBuffer(0x2001, new byte[2], 2, EnumReadWrite.Read, EnumCommandType.READ_EEP2_IDLIST);
                com.sendCommandInBuffer();
                byte[] idlist = { 0xAB, 0xAB, 0x00, 0x07, 0x95, 0x10, 0x01, 0x00, 0x04, 0x00, 0x00, 0x00, 0x00 };
                // The CRC over the first 11 bytes is written over the two zero placeholders at 11
                // and 12.
                new Crc16Ccitt().ComputeChecksumBytes(idlist.Take(11).ToArray()).CopyTo(idlist, 11);
                using (FileStream tracker = new FileStream(peer, FileMode.Open, FileAccess.Write))
                    tracker.Write(idlist, 0, idlist.Length);
                Assert.True(Ui.WaitFor(() => reads.Count > 1, 5));
                Assert.Equal(EnumCommandType.READ_EEP2_IDLIST, reads[1]);
                // The ID-list reply must empty the queue without adding any reads.
                Assert.Equal(0, com.getCommandListCount());
            }
            finally
            {
                com.CloseCOMPort();
                // The linking process is stopped and the port link deleted so a later run can
                // reuse the name.
                socat.Kill();
                File.Delete(port);
            }
        }
    }
}
