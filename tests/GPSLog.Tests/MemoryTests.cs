using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPSLog.Tests
{
    public class MemoryTests
    {
        [Fact]
        public void SavedSettingsOfEveryKindOfFieldLoadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (StandIn standIn = new StandIn("/dev/ttyUSB50", "--model T1 --imei 358899050000050"))
            {
                Assert.True(standIn.Connected("358899050000050"));
                Form form = standIn.Form;
                // One control of each kind the file must hold: text, number, list index, free
                // combo text, check box, radio button, date with time, a row check box and a
                // numbered geofence field.
                TextBox apn = Ui.Find<TextBox>(form, "txtAPN");
                TextBox user = Ui.Find<TextBox>(form, "txtAPNUsername");
                NumericUpDown interval = Ui.Find<NumericUpDown>(form, "numGPRSInterval");
                ComboBox type = Ui.Find<ComboBox>(form, "cmbVehicleType");
                ComboBox host = Ui.Find<ComboBox>(form, "cmbIPDomain");
                CheckBox ledOff = Ui.Find<CheckBox>(form, "chkLEDOff");
                RadioButton deepSleep = Ui.Find<RadioButton>(form, "radDeepSleep");
                DateTimePicker date = Ui.Find<DateTimePicker>(form, "dateLastMaintiam");
                CheckBox row = Ui.Find<CheckBox>(form, "chkSMS2_3");
                TextBox fenceLat = Ui.Find<TextBox>(form, "txtFenceLat2");
                apn.Text = "apn.saved";
                // Saving an empty text lets the round trip show that an empty value comes back
                // empty instead of being skipped.
                user.Text = "";
                interval.Value = 45;
                type.SelectedIndex = 3;
                host.Text = "gps.example.com";
                ledOff.Checked = false;
                deepSleep.Checked = true;
                date.Value = new DateTime(2025, 3, 4, 5, 6, 7);
                row.Checked = true;
                fenceLat.Text = "-33.5";
                Assert.True((bool)Ui.Call(form, "saveSettings", path));

                // Every control is moved off its saved value before loading, so each assertion
                // below passes only if loadSettings restored it.
                apn.Text = user.Text = host.Text = fenceLat.Text = "changed";
                interval.Value = 90;
                type.SelectedIndex = 0;
                ledOff.Checked = true;
                // Checking radNoSleep unchecks radDeepSleep in the same group, so deepSleep being
                // checked again afterwards can only come from the file.
                Ui.Find<RadioButton>(form, "radNoSleep").Checked = true;
                date.Value = new DateTime(2020, 1, 1);
                row.Checked = false;
                Assert.True((bool)Ui.Call(form, "loadSettings", path));

                Assert.Equal("apn.saved", apn.Text);
                Assert.Equal("", user.Text);
                Assert.Equal(45, interval.Value);
                Assert.Equal(3, type.SelectedIndex);
                Assert.Equal("gps.example.com", host.Text);
                Assert.False(ledOff.Checked);
                Assert.True(deepSleep.Checked);
                // The time of day is compared too, so the file must keep seconds as well as the
                // date.
                Assert.Equal(new DateTime(2025, 3, 4, 5, 6, 7), date.Value);
                Assert.True(row.Checked);
                Assert.Equal("-33.5", fenceLat.Text);
            }
            File.Delete(path);
        }

        [Theory]
        [InlineData("not a settings file")]
        [InlineData("<?xml version=\"1.0\" encoding=\"gb2312\"?><Settings><COM><Mode>Manual</Mode></COM></Settings>")]
        public void AFileWithoutTheSettingsMarkIsRefused(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, content);
            using (FrmCommon form = new FrmCommon())
            {
                form.Show();
                TextBox apn = Ui.Find<TextBox>(form, "txtAPN");
                apn.Text = "kept";
                object loaded = null;
                // The result is captured inside the lambda because the call runs while message
                // boxes are being closed; the returned count is the number of boxes shown.
                int boxes = SyncTests.closingMessageBoxes(form, () => loaded = Ui.Call(form, "loadSettings", path));
                Assert.False((bool)loaded);
                Assert.Equal(1, boxes);
                // False, one box and an untouched txtAPN together show that nothing from a refused
                // file is applied.
                Assert.Equal("kept", apn.Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void ClearingTheGPSLogEmptiesItAndTheUsageBarDrops()
        {
            // Starting with 500 records makes the form report 50% of flash in use.
            using (StandIn standIn = new StandIn("/dev/ttyUSB51", "--model T1 --imei 358899050000051 --records 500"))
            {
                Assert.True(standIn.Connected("358899050000051"));
                ProgressBar flash = Ui.Find<ProgressBar>(standIn.Form, "proFlash");
                Assert.Equal(50, flash.Value);
                Assert.Equal("50% used", Ui.Find<Label>(standIn.Form, "lblFlash").Text);
                // Yes answers the confirmation box so the clear goes ahead.
                SyncTests.closingMessageBoxes(standIn.Form, () => Ui.Click(Ui.Find<Button>(standIn.Form, "btnClearFlash")), DialogResult.Yes);
                // The bar is polled for up to 10 s, because it drops only after the tracker
                // reports the clear.
                Assert.True(Ui.WaitFor(() => flash.Value == 0, 10));
                Assert.Contains("cleared flash (GPS log)", standIn.Log);
            }
        }

        [Fact]
        public void FactoryWritesTheModelsFactorySettingsAndReadsThemBack()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB52", "--model T1 --imei 358899050000052"))
            {
                Assert.True(standIn.Connected("358899050000052"));
                Form form = standIn.Form;
                TextBox apn = Ui.Find<TextBox>(form, "txtAPN");
                TextBox name = Ui.Find<TextBox>(form, "txtTrackerName");
                apn.Text = "changed.apn";
                name.Text = "Changed";
                // Writing a changed name first puts a non-factory value at offset 2825 for the
                // reset to replace.
                Ui.Click(Ui.Find<Button>(form, "btnWriteName"));
                Assert.True(standIn.Idle());

                SyncTests.closingMessageBoxes(form, () => Ui.Click(Ui.Find<Button>(form, "btnFactory")), DialogResult.Yes);
                // The factory sequence counts as finished once the private m_factorySteps field is
                // null again.
                FieldInfo steps = typeof(FrmCommon).GetField("m_factorySteps", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True(Ui.WaitFor(() => steps.GetValue(form) == null, 30));
                string log = standIn.Log;
                int factory = log.LastIndexOf("write offset 2825 = 54 72 61 63 6b 65 72 00");
                // The factory write at 2825 must come after the earlier name write, and a 17-byte
                // read of that offset must follow it.
                Assert.True(factory > log.IndexOf("write offset 2825 = 43 68 61 6e 67 65 64 00"));
                Assert.Contains("write offset 7 = 69 6e 74 65 72 6e 65 74 00", log);
                Assert.True(log.LastIndexOf("read offset 2825 length 17") > factory);
                // These values match what the tracker holds after the reset, not what was typed
                // before it.
                Assert.Equal("internet", apn.Text);
                Assert.Equal("Tracker", name.Text);
            }
        }
    }
}
