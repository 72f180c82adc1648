/*
 * Checks the authorize and geofence settings. Two tests round-trip the event-flag and
 * event-configuration packers on Program directly. The others drive FrmCommon against a tracker
 * run by StandIn on its own port and IMEI, using fixed-address models (T1, MVT800Zalrotro) and an
 * EEP2 ID model (T333). Each UI test sets controls, clicks a write button, waits for the StandIn
 * to go idle and looks for a line in its log that names a memory offset or an EEP2 ID. It then
 * clears the controls, clicks btnSyncParam and waits for the tracker's reply to restore them,
 * which shows the value really came from the tracker. Private control arrays of the form are
 * reached by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class AuthorizeTests
    {
        [Fact]
        public void AuthTablePacksEachFlagToItsBitAndBack()
        {
            // Only four flags are set and the rest stay false, so the first six bytes and byte 16
            // of the packed table must hold exactly the bits those four flags produce and nothing
            // else.
            ClsEventAuth auth = new ClsEventAuth();
            auth.SOS_Enable = true;
            auth.In3_Enable = true;
            auth.Stealing = true;
            auth.Engine_Over_Max_RPM = true;
            byte[] bytes = Program.AuthToOBD32Bytes(auth);
            Assert.Equal(new byte[] { 0x05, 0x00, 0x00, 0x00, 0x00, 0x20 }, new byte[] { bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5] });
            // Index 16 lies past the end of the 16 bytes AuthTo16Bytes gives, so the OBD table is
            // the longer of the two packed forms.
            Assert.Equal(0x04, bytes[16]);
            Assert.Equal(16, Program.AuthTo16Bytes(auth).Length);

            ClsEventAuth back = new ClsEventAuth();
            // Unpacking from start 0 must give back all four flags; In2_Enable and Arm were never
            // set and must stay off.
            Program.bytesToAuth(bytes, back, 0);
            Assert.True(back.SOS_Enable && back.In3_Enable && back.Stealing && back.Engine_Over_Max_RPM);
            Assert.False(back.In2_Enable || back.Arm);
        }

        [Fact]
        public void EventConfigurationPacksToTheRecordItIsReadFrom()
        {
            // The ROM and PC option blocks each hold an SMS count, and setting them to different
            // values (7 and 5) shows that each is read back from its own place.
            EVENTCFG cfg = new EVENTCFG();
            cfg.ROM_OPTION_EVENT.EVENT_SMS = 7;
            cfg.PC_OPTION_EVENT.EVENT_SMS = 5;
            cfg.PC_OPTION_EVENT.EVENT_CALL = 2;
            cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = true;
            cfg.SMS_HEADER = "Help me";
            // The 24 passed to EventCFGToBytes is kept as it stands; the assertions only need the
            // packed bytes to parse back to the same values.
            EVENTCFG back = Program.bytesToEventCFG(Program.EventCFGToBytes(cfg, 24));
            Assert.Equal(7, back.ROM_OPTION_EVENT.EVENT_SMS);
            Assert.Equal(5, back.PC_OPTION_EVENT.EVENT_SMS);
            Assert.Equal(2, back.PC_OPTION_EVENT.EVENT_CALL);
            Assert.True(back.PC_OPTION_EVENT.EVENT_ALARM_BP);
            // EVENT_GPRS was never set, so it must come back false; a flag spilling into a
            // neighbouring bit would fail here.
            Assert.False(back.PC_OPTION_EVENT.EVENT_GPRS);
            Assert.Equal("Help me", back.SMS_HEADER);
        }

        /// <summary>
        /// Both models go through the same UI steps, and only the expected log line differs: an
        /// offset for T1 and an EEP2 ID for T333.
        /// </summary>
        [Theory]
        [InlineData("T1", "/dev/ttyUSB14", "write offset 560 = 31 33 39")]
        [InlineData("T333", "/dev/ttyUSB15", "write ID 4002 = 07 07 01 00 01")]
        public void WriteAuthReachesTheTrackerAndSyncShowsItBack(string model, string port, string written)
        {
            // Connected must report this IMEI before any control is touched.
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000014"))
            {
                Assert.True(standIn.Connected("358899050000014"));
                FrmCommon form = standIn.Form;
                CheckBox sms1 = Ui.Find<CheckBox>(form, "chkAllCheckSMS1");
                // chkAllCheckSMS1 ticks the whole phone-1 SMS column, and phone 2 gets a number so
                // that the write carries phone text.
                sms1.Checked = true;
                Ui.Find<TextBox>(form, "txtAuthPhone2").Text = "13900000002";
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                // For T1, 31 33 39 are the ASCII codes of 139, the first digits of the number
                // typed into phone 2; Contains matches the log line as a prefix.
                Assert.Contains(written, standIn.Log);

                // Unticking the box before the sync means that a ticked box afterwards can only
                // come from the tracker's reply.
                sms1.Checked = false;
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                // The second event row's phone-1 SMS box is set again by the read.
                Assert.True(Ui.WaitFor(() => ((CheckBox)Ui.Find<TableLayoutPanel>(form, "tabpanAuth").Controls.Find("chkSMS1_1", true)[0]).Checked, 5));
                // The phone read-back is asserted only for T1.
                if (model == "T1")
                    Assert.Equal("13900000002", Ui.Find<TextBox>(form, "txtAuthPhone2").Text);
            }
        }

        [Theory]
        [InlineData("T1", "/dev/ttyUSB16", "write offset 272 = b0 4a 2c 06 20 6d 5d 01 2c 01 00 00 02 00")]
        [InlineData("T333", "/dev/ttyUSB17", "write ID 3201 = b0 4a 2c 06 20 6d 5d 01 2c 01 00 00 02 00")]
        public void WriteGeoFenceReachesTheTrackerAndSyncShowsItBack(string model, string port, string written)
        {
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000016"))
            {
                Assert.True(standIn.Connected("358899050000016"));
                FrmCommon form = standIn.Form;
                // The fence editors are private arrays of FrmCommon read by reflection; index 1 is
                // the second fence and index 2 the third.
                TextBox[] lat = (TextBox[])typeof(FrmCommon).GetField("m_txtFenceLat", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                TextBox[] lon = (TextBox[])typeof(FrmCommon).GetField("m_txtFenceLon", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                NumericUpDown[] radius = (NumericUpDown[])typeof(FrmCommon).GetField("m_numFenceRadius", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                CheckBox[] outAlarm = (CheckBox[])typeof(FrmCommon).GetField("m_chkFenceOut", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                lat[1].Text = "22.9";
                lon[1].Text = "103.566";
                radius[1].Value = 300;
                outAlarm[1].Checked = true;
                // An out-of-range fence is refused with a message and nothing is written.
                lat[2].Text = "95";
                lon[2].Text = "10";
                // closingMessageBoxes counts the message boxes shown while the click runs. One box
                // is expected for the latitude of 95, and the empty command list shows that
                // nothing was queued, not even the valid fence.
                int boxes = SyncTests.closingMessageBoxes(form, () => Ui.Click(Ui.Find<Button>(form, "btnWriteGeoFence")));
                Assert.Equal(1, boxes);
                Assert.Equal(0, Program.g_ClsGPSLogCOM.getCommandListCount());
                // Blanking the out-of-range fence lets the same click go through.
                lat[2].Text = "";
                lon[2].Text = "";
                Ui.Click(Ui.Find<Button>(form, "btnWriteGeoFence"));
                Assert.True(standIn.Idle());
                // Fence index 1 is logged at offset 272 for T1 and as ID 3201 for T333, with the
                // same 14 data bytes.
                Assert.Contains(written, standIn.Log);

                // The latitude is cleared first so that the sync must restore it; it comes back
                // with six decimals, so 22.9 reads 22.900000.
                lat[1].Text = "";
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.True(Ui.WaitFor(() => lat[1].Text == "22.900000", 5));
                Assert.Equal(300, radius[1].Value);
            }
        }

        [Fact]
        public void BuzzerTableOfAFixedAddressTrackerIsReadBackBySync()
        {
            // Only the buzzer column is used, on a fixed-address model.
            using (StandIn standIn = new StandIn("/dev/ttyUSB18", "--model T1 --imei 358899050000018"))
            {
                Assert.True(standIn.Connected("358899050000018"));
                FrmCommon form = standIn.Form;
                CheckBox buzzer = Ui.Find<CheckBox>(form, "chkAllCheckBuzzer");
                buzzer.Checked = true;
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                // The buzzer table is written at offset 4272; the bytes after the equals sign are
                // not checked.
                Assert.Contains("write offset 4272 = ", standIn.Log);

                buzzer.Checked = false;
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                // The SOS row's buzzer box.
                Assert.True(Ui.WaitFor(() => ((CheckBox)form.Controls.Find("chkBuzzer0", true)[0]).Checked, 5));
            }
        }

        [Fact]
        public void EventRowWithOnlyPhoneBoxesIsWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB19", "--model T333 --imei 358899050000019"))
            {
                Assert.True(standIn.Connected("358899050000019"));
                FrmCommon form = standIn.Form;
                // The stand-in's fence 1, read before the events, has the row after the event rows;
                // every row holds a control.
                TableLayoutPanel panel = Ui.Find<TableLayoutPanel>(form, "tabpanAuth");
                // This runs before the write and after the sync. Every row from 0 to RowCount-1
                // must hold at least one control, and controls tagged GeoFence0 must sit on the
                // last row and nowhere else.
                Action rowsInOrder = () =>
                {
                    Control[] controls = panel.Controls.Cast<Control>().ToArray();
                    Assert.Equal(Enumerable.Range(0, panel.RowCount), controls.Select(panel.GetRow).Distinct().OrderBy(r => r));
                    Assert.True(controls.All(c => "GeoFence0".Equals(c.Tag) == (panel.GetRow(c) == panel.RowCount - 1)));
                };
                rowsInOrder();
                // The SOS call row (ID 4041): SMS and call boxes only.
                CheckBox call = ((CheckBox[])typeof(FrmCommon).GetField("_chkCallWhenSOSCall", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form))[0];
                call.Checked = true;
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                Assert.Contains("write ID 4041 = 07 07 01 00 00 01", standIn.Log);

                call.Checked = false;
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.True(Ui.WaitFor(() => call.Checked, 5));
                // Rebuilding the rows during the sync must keep the same layout.
                rowsInOrder();
            }
        }

        /// <summary>
        /// Both fixed-address models run this; a box that the write or the read drops for either
        /// model stays unticked at the end.
        /// </summary>
        [Theory]
        [InlineData("T1", "/dev/ttyUSB24")]
        [InlineData("MVT800Zalrotro", "/dev/ttyUSB28")]
        public void EveryShownBoxOfAFixedAddressTrackerIsWrittenAndSyncedBack(string model, string port)
        {
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000024"))
            {
                Assert.True(standIn.Connected("358899050000024"));
                FrmCommon form = standIn.Form;
                // Ticking all nine column headers ticks every event box on the table at once.
                string[] columns = { "SMS1", "SMS2", "SMS3", "Call1", "Call2", "Call3", "GPRS", "Photo", "Buzzer" };
                foreach (string column in columns)
                    Ui.Find<CheckBox>(form, "chkAllCheck" + column).Checked = true;
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                foreach (string column in columns)
                    Ui.Find<CheckBox>(form, "chkAllCheck" + column).Checked = false;
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());

                TableLayoutPanel panel = Ui.Find<TableLayoutPanel>(form, "tabpanAuth");
                System.Collections.Generic.List<string> unticked = new System.Collections.Generic.List<string>();
                // Only columns wider than zero are shown. Each cell is checked both itself and
                // through its children, because a cell may be a container holding the boxes.
                // Disabled boxes are skipped, so a row that lacks a flag is not reported.
                foreach (Control cell in panel.Controls)
                    if (panel.ColumnStyles[panel.GetColumn(cell)].Width > 0)
                        foreach (Control box in new[] { cell }.Concat(cell.Controls.Cast<Control>()))
                            if (box is CheckBox && columns.Any(c => box.Name.StartsWith("chk" + c)) && box.Enabled && !((CheckBox)box).Checked)
                                unticked.Add(box.Name);
                // Collecting names instead of failing at the first box lists every lost box in a
                // single run.
                Assert.Empty(unticked);
            }
        }

        [Fact]
        public void SMSHeadersOfAFixedAddressTrackerAreWrittenToTheirSlotsAndSyncedBack()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB26", "--model T1 --imei 358899050000026"))
            {
                Assert.True(standIn.Connected("358899050000026"));
                FrmCommon form = standIn.Form;
                // The three header boxes are for SOS, input 2 and input 3.
                TextBox sos = Ui.Find<TextBox>(form, "txtSMSHeader0"), input2 = Ui.Find<TextBox>(form, "txtSMSHeader1"), input3 = Ui.Find<TextBox>(form, "txtSMSHeader2");
                // MaxLength 16 matches the 16-byte slots: header 0 sits at offset 832 and header 1
                // at 848.
                Assert.Equal(16, input2.MaxLength);
                sos.Text = "SOS!";
                input2.Text = "Input 2 pressed!";
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                // SOS! is four bytes, so its slot shows them followed by a zero, while the sixteen
                // characters of input 2 fill their slot with no zero after them.
                Assert.Contains("write offset 832 = 53 4f 53 21 00", standIn.Log);
                Assert.Contains("write offset 848 = 49 6e 70 75 74 20 32 20 70 72 65 73 73 65 64 21 ", standIn.Log);

                sos.Text = input2.Text = "";
                // Header 3 gets text that was never written, and after the sync it must be empty,
                // so its value comes from the tracker and not from what was left in the box.
                input3.Text = "not written";
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.True(Ui.WaitFor(() => sos.Text == "SOS!", 5));
                Assert.Equal("Input 2 pressed!", input2.Text);
                Assert.Equal("", input3.Text);
            }
        }

        [Fact]
        public void AFenceRowShowsAndWritesTheSMSFlagOfItsRecord()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB27", "--model T1 --imei 358899050000027"))
            {
                Assert.True(standIn.Connected("358899050000027"));
                FrmCommon form = standIn.Form;
                // m_chkFenceSMS[0] is the fence editor's SMS box for fence 1, and chkGeoFenceSMS0
                // is its row box on the Authorize table; the assertions below check that changing
                // either one changes the other.
                CheckBox editor = ((CheckBox[])typeof(FrmCommon).GetField("m_chkFenceSMS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form))[0];
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                // The stand-in's fence 1 has its SMS flag on; its row has that one box.
                Assert.True(Ui.WaitFor(() => form.Controls.Find("chkGeoFenceSMS0", true).Length == 1, 5));
                CheckBox row = Ui.Find<CheckBox>(form, "chkGeoFenceSMS0");
                Assert.True(row.Checked);
                // Exactly one check box carries the fence 1 tag.
                Assert.Single(Ui.Find<TableLayoutPanel>(form, "tabpanAuth").Controls.Cast<Control>().Where(c => "GeoFence0".Equals(c.Tag) && c is CheckBox));

                row.Checked = false;
                Assert.False(editor.Checked);
                Ui.Click(Ui.Find<Button>(form, "btnWriteAuth"));
                Assert.True(standIn.Idle());
                // Write Authorize writes the fence 1 record at offset 256 with its SMS flag
                // cleared and leaves fence 2's record at 272 untouched.
                Assert.Contains("write offset 256 = 28 5f cc 06 98 fa 57 01 c8 00 00 00 03 00", standIn.Log);
                Assert.DoesNotContain("write offset 272 ", standIn.Log);

                editor.Checked = true;
                Assert.True(row.Checked);
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                // The sync reads the cleared flag back into both boxes.
                Assert.True(Ui.WaitFor(() => !Ui.Find<CheckBox>(form, "chkGeoFenceSMS0").Checked && !editor.Checked, 5));

                // Fence 1 erased and fence 4 set between two Synchronizes: fence 4 alone has a row,
                // the one after the event rows.
                Ui.Find<TextBox>(form, "txtFenceLat1").Text = Ui.Find<TextBox>(form, "txtFenceLon1").Text = "";
                Ui.Find<TextBox>(form, "txtFenceLat4").Text = "22.8";
                Ui.Find<TextBox>(form, "txtFenceLon4").Text = "114.3";
                // Writing the fences and then syncing rebuilds the rows. Text box names count
                // fences from 1 (txtFenceLat4), while row tags and row box names count from 0
                // (GeoFence3, chkGeoFenceSMS3).
                Ui.Click(Ui.Find<Button>(form, "btnWriteGeoFence"));
                Assert.True(standIn.Idle());
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                TableLayoutPanel panel = Ui.Find<TableLayoutPanel>(form, "tabpanAuth");
                Assert.True(Ui.WaitFor(() => form.Controls.Find("chkGeoFenceSMS3", true).Length == 1, 5));
                // No control from the erased fence 1 row remains.
                Assert.Empty(panel.Controls.Cast<Control>().Where(c => "GeoFence0".Equals(c.Tag)));
                Label fence4 = panel.Controls.OfType<Label>().Single(c => "GeoFence3".Equals(c.Tag));
                Assert.Equal(panel.RowCount - 1, panel.GetRow(fence4));
                // There is one row style per row, so the new last row has a style of its own.
                Assert.Equal(panel.RowCount, panel.RowStyles.Count);
                // The fence 4 label sits at the left edge, no control starts below its bottom, and
                // its bottom falls inside the panel's display area.
                Assert.True(fence4.Left < 10 && panel.Controls.Cast<Control>().All(c => c.Top < fence4.Bottom) && fence4.Bottom <= panel.DisplayRectangle.Bottom);
            }
        }
    }
}
