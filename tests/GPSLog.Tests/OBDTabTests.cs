using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GPSLog.Tests
{
    public class OBDTabTests
    {
        private static NumericUpDown num(Form form, string name)
        {
            return Ui.Find<NumericUpDown>(form, name);
        }

        /// <summary>
        /// Clicks sync and waits until the command queue is empty; callers read the controls only
        /// after this assertion passes.
        /// </summary>
        private static void sync(StandIn standIn)
        {
            Ui.Click(Ui.Find<Button>(standIn.Form, "btnSyncParam"));
            Assert.True(standIn.Idle());
        }

        [Fact]
        public void SyncShowsTheStoredValuesAndFramesAndTheAlarmValuesWrittenComeBack()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB40", "--model TC68CN --imei 358899050000040"))
            {
                Assert.True(standIn.Connected("358899050000040"));
                Form form = standIn.Form;
                sync(standIn);
                NumericUpDown parking = num(form, "numParkingNotTurnOffTime");
                NumericUpDown displacement = num(form, "numAutoEmission");
                Assert.Equal(10, parking.Value);
                Assert.Equal(1.8m, displacement.Value);
                Assert.Equal("LFV2A21K8C4012345", Ui.Find<TextBox>(form, "txtVIN").Text);
                DataGridView maxSpeed = Ui.Find<DataGridView>(form, "grvMaxSpeed");
                Assert.Equal("132", maxSpeed.Rows[0].Cells["colMaxSpeedSpeed"].Value.ToString());
                Assert.Equal("612", Ui.Find<DataGridView>(form, "grvMaxHigh").Rows[0].Cells["colMaxHighAltitude"].Value.ToString());
                // The double-click is raised by reflection on the current cell's grid, and it must
                // produce exactly one message box.
                maxSpeed.CurrentCell = maxSpeed.Rows[0].Cells[0];
                MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(1, SyncTests.closingMessageBoxes(form, () => doubleClick.Invoke(maxSpeed, new object[] { EventArgs.Empty })));

                parking.Value = 30;
                displacement.Value = 2.4m;
                num(form, "numMaxRPM").Value = 5000;
                Ui.Click(Ui.Find<Button>(form, "btnWriteOBDAlarm"));
                Assert.True(standIn.Idle());
                // The trailing space means these are only the first bytes of the alarm block
                // written at 4113.
                Assert.Contains("write offset 4113 = 06 08 88 13 69 08 07 f0 00 14 00 0f 18 ", standIn.Log);

                // Both fields are zeroed so that only the sync can bring back 30 and 2.4.
                parking.Value = displacement.Value = 0;
                sync(standIn);
                Assert.Equal(30, parking.Value);
                Assert.Equal(2.4m, displacement.Value);
            }
        }

        [Fact]
        public void WritesTheSelfDiagnosticWhoseLimitsTakeInputOnlyWhileItIsOn()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB41", "--model TC68CN --imei 358899050000041"))
            {
                Assert.True(standIn.Connected("358899050000041"));
                Form form = standIn.Form;
                sync(standIn);
                CheckBox diagnostic = Ui.Find<CheckBox>(form, "chkDiagnostic");
                NumericUpDown trimLow = num(form, "numShortBank1Low");
                NumericUpDown pressureHigh = num(form, "numFuelPressureHigh");
                Assert.True(diagnostic.Checked);
                Assert.Equal(-25, trimLow.Value);
                Assert.True(trimLow.Enabled);

                trimLow.Value = -10;
                pressureHigh.Value = 612.5m;
                // Unchecking disables the limit field but keeps the -10 just entered.
                diagnostic.Checked = false;
                Assert.False(trimLow.Enabled);
                Ui.Click(Ui.Find<Button>(form, "btnWriteOBDDiagnostic"));
                Assert.True(standIn.Idle());
                // The on/off state is its own byte at 4560, written as 00 while unchecked.
                Assert.Contains("write offset 4560 = 00", standIn.Log);
                // The limits are still written at 4561 while the diagnostic is off, so the
                // disabled fields' values reach the tracker.
                Assert.Contains("write offset 4561 = 5a 0a 19 f6 14 ec 19 e7 14 ec ed 17 c4 09 ", standIn.Log);

                // After checking and zeroing, only the reread can uncheck the box, disable trimLow
                // again and restore -10 and 612.5.
                diagnostic.Checked = true;
                trimLow.Value = pressureHigh.Value = 0;
                sync(standIn);
                Assert.False(diagnostic.Checked);
                Assert.False(trimLow.Enabled);
                Assert.Equal(-10, trimLow.Value);
                Assert.Equal(612.5m, pressureHigh.Value);
            }
        }

        [Fact]
        public void WritesAVINOfTheFieldsLengthAndRefusesAnother()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB42", "--model TC68CN --imei 358899050000042"))
            {
                Assert.True(standIn.Connected("358899050000042"));
                Form form = standIn.Form;
                TextBox vin = Ui.Find<TextBox>(form, "txtVIN");
                Button write = Ui.Find<Button>(form, "btnWriteVIN");
                // A 17-character VIN fits the field and is written without a message box, as 17
                // bytes at 4096.
                vin.Text = "WDB1234561A123456";
                Assert.Equal(0, SyncTests.closingMessageBoxes(form, () => Ui.Click(write)));
                Assert.True(standIn.Idle());
                Assert.Contains("write offset 4096 = 57 44 42 31 32 33 34 35 36 31 41 31 32 33 34 35 36", standIn.Log);

                vin.Text = "WDB123";
                // A 6-character VIN is refused with one box, and the log still holds just the
                // single write at 4096.
                Assert.Equal(1, SyncTests.closingMessageBoxes(form, () => Ui.Click(write)));
                Assert.True(standIn.Idle());
                Assert.Single(Regex.Matches(standIn.Log, "write offset 4096 "));

                vin.Text = "";
                sync(standIn);
                // The cleared field is refilled by the sync with the VIN the tracker kept.
                Assert.Equal("WDB1234561A123456", vin.Text);
            }
        }

        [Fact]
        public void ParsesAFrameRecordIntoTheGridsColumnsAndNoRowForAnEmptyFrame()
        {
            byte[] r = new byte[64];
            // 86400 + 3661 seconds is one day plus 1 h 1 min 1 s, shown as 2000-01-02 01:01:01, so
            // the count runs from 2000-01-01 00:00:00.
            BitConverter.GetBytes(86400 + 3661).CopyTo(r, 0);
            // The value at 4 lands in cells[3] and the one at 8 in cells[2], each divided by a
            // million: 114071234 gives "114.071234".
            BitConverter.GetBytes(114071234).CopyTo(r, 4);
            BitConverter.GetBytes(-22561234).CopyTo(r, 8);
            BitConverter.GetBytes((ushort)132).CopyTo(r, 12);
            BitConverter.GetBytes((short)-5).CopyTo(r, 16);
            // 138 at offset 26 comes out as cells[21] "13.8", a value in tenths shown with one
            // decimal.
            BitConverter.GetBytes((ushort)138).CopyTo(r, 26);
            BitConverter.GetBytes((ushort)3600).CopyTo(r, 33);
            // 0x80001000 comes out as 0x1000 in cells[19], so the top bit is cleared.
            BitConverter.GetBytes(0x80001000u).CopyTo(r, 46);
            r[50] = 55;
            object[] cells = FrmCommon.frameCells(r, "358899050000043");
            // One cell for each of the grid's 22 columns.
            Assert.Equal(22, cells.Length);
            Assert.Equal(new object[] { "2000-01-02 01:01:01", "358899050000043", "-22.561234", "114.071234", (ushort)132, (short)-5 },
                new ArraySegment<object>(cells, 0, 6));
            Assert.Equal((ushort)3600, cells[9]);
            Assert.Equal(0x1000u, cells[19]);
            Assert.Equal((byte)55, cells[20]);
            Assert.Equal("13.8", cells[21]);
            // An all-zero record gives null, and no grid row is made for it.
            Assert.Null(FrmCommon.frameCells(new byte[64], "358899050000043"));
        }
    }
}
