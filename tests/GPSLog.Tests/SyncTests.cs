using System;
using System.Text;
using System.Windows.Forms;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// Runs the action while any message box it opens is closed at once, or given the answer;
        /// returns how many were shown.
        /// </summary>
        internal static int closingMessageBoxes(Form main, Action action, DialogResult answer = DialogResult.None)
        {
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            // The Windows Forms timer ticks on the UI thread, so it still fires while a modal
            // message box runs its own message loop inside action. Each tick handles at most one
            // modal form other than main: with no answer it closes it, otherwise setting
            // DialogResult ends the modal loop with that answer.
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form != main && form.Modal)
                    {
                        shown++;
                        if (answer == DialogResult.None)
                            form.Close();
                        else
                            form.DialogResult = answer;
                        return;
                    }
            };
            timer.Start();
            try
            {
                // action runs synchronously, so the count is read only after it returns, when
                // every box it opened has been dealt with.
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from touching forms of later tests when
                // action throws.
                timer.Stop();
            }
            return shown;
        }

        /// <summary>
        /// Accepted rows cover a dotted name, a single-label name and an IPv4 address with an empty
        /// port; rejected rows cover an octet above 255, a space, an address of three parts and a
        /// port containing a letter.
        /// </summary>
        [Theory]
        [InlineData("gps.example.com", "5000", true)]
        [InlineData("localhost", "5000", true)]
        [InlineData("10.1.2.3", "", true)]
        [InlineData("300.1.2.3", "5000", false)]
        [InlineData("gps example", "5000", false)]
        [InlineData("1.2.3", "5000", false)]
        [InlineData("gps.example.com", "50x0", false)]
        public void GPRSWriteSendsOnlyAValidHostAndPort(string host, string port, bool sent)
        {
            CapturingCOM com = new CapturingCOM();
            // The EEP layout makes the write go through the offset-addressed path.
            Program.g_deviceEEPtype = EnumEEPType.EEP;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    Program.g_ClsGPSLogCOM = com;
                    Ui.Find<ComboBox>(form, "cmbIPDomain").Text = host;
                    Ui.Find<TextBox>(form, "numPort1").Text = port;
                    int boxes = closingMessageBoxes(form, () => Ui.Click(Ui.Find<Button>(form, "btnWriteGPRSBasic")));
                    Assert.Equal(sent, com.Sent.Count > 0);
                    // A rejected value must show exactly one message box and send nothing; an
                    // accepted one sends at least one frame and shows no box.
                    Assert.Equal(sent ? 0 : 1, boxes);
                }
            }
            finally
            {
                com.CloseCOMPort();
                Program.g_ClsGPSLogCOM = null;
            }
        }

        [Fact]
        public void ReadBlocksOfBothKindsFillTheGPRSFields()
        {
            using (FrmCommon form = new FrmCommon())
            {
                Program.g_deviceEEPtype = EnumEEPType.EEP;
                // In the EEP layout the block read takes the APN from the bytes starting at 7 and
                // the first port from the bytes starting at 167; the rest of the block stays zero.
                byte[] block = new byte[256];
                Encoding.ASCII.GetBytes("apn.one").CopyTo(block, 7);
                Encoding.ASCII.GetBytes("6001").CopyTo(block, 167);
                Ui.Call(form, "readDataResponsed", EnumCommandType.READ_ALL_GPRS_SETTINGS, (ushort)0, block);
                Assert.Equal("apn.one", Ui.Find<TextBox>(form, "txtAPN").Text);
                Assert.Equal("6001", Ui.Find<TextBox>(form, "numPort1").Text);

                Program.g_deviceEEPtype = EnumEEPType.EEP2ID;
                byte[] value = Encoding.ASCII.GetBytes("apn.two\0\0\0");
                // Under EEP2ID the APN reply for ID 10241 comes first; the later block read must
                // not overwrite it, and its trailing zero bytes must not reach the text box.
                Ui.Call(form, "readDataResponsed", EnumCommandType.EEP2_GPRS_APN, (ushort)10241, value);
                Ui.Call(form, "readDataResponsed", EnumCommandType.READ_ALL_GPRS_SETTINGS, (ushort)0, block);
                Assert.Equal("apn.two", Ui.Find<TextBox>(form, "txtAPN").Text);
                // g_deviceEEPtype is static and shared by every test, so it is put back to EEP.
                Program.g_deviceEEPtype = EnumEEPType.EEP;
            }
        }

        [Theory]
        [InlineData("T1", "/dev/ttyUSB12", "write offset 135")]
        [InlineData("T333", "/dev/ttyUSB13", "write ID 2807")]
        public void GPRSWriteReachesTheTrackerAndSyncReadsItBack(string model, string port, string written)
        {
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000012"))
            {
                Assert.True(standIn.Connected("358899050000012"));
                FrmCommon form = standIn.Form;
                ComboBox host = Ui.Find<ComboBox>(form, "cmbIPDomain");
                host.Text = "gps.example.com";
                Ui.Find<TextBox>(form, "txtAPN").Text = "apn.example";
                // No protocol chosen, as a settings file may leave it: the rest is still written.
                Ui.Find<ComboBox>(form, "cmbProtocol").SelectedIndex = -1;
                Ui.Click(Ui.Find<Button>(form, "btnWriteGPRSBasic"));
                Assert.True(standIn.Idle());
                Assert.Contains(written + " = 67 70 73 2e", standIn.Log);

                // Blanking the fields first means any value seen after sync can only have come
                // from the tracker.
                host.Text = "";
                Ui.Find<TextBox>(form, "txtAPN").Text = "";
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.True(Ui.WaitFor(() => host.Text == "gps.example.com", 5));
                Assert.Equal("apn.example", Ui.Find<TextBox>(form, "txtAPN").Text);
            }
        }

        [Fact]
        public void SynchronizePressedWhileAWriteIsQueuedDoesNothing()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB45", "--model T1 --imei 358899050000045"))
            {
                Assert.True(standIn.Connected("358899050000045"));
                FrmCommon form = standIn.Form;
                ComboBox host = Ui.Find<ComboBox>(form, "cmbIPDomain");
                host.Text = "gps.example.com";
                // Only log lines written after this point are inspected.
                int before = standIn.Log.Length;
                Ui.Click(Ui.Find<Button>(form, "btnWriteGPRSBasic"));
                // Sync is pressed right after the write, while the write's frames are still
                // queued.
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                string[] requests = Array.FindAll(standIn.Log.Substring(before).Split('\n'), line => line.StartsWith("<-"));
                for (int i = 1; i < requests.Length; i++)
                    Assert.NotEqual(requests[i - 1], requests[i]);
                Assert.Equal("gps.example.com", host.Text);
            }
        }
    }
}
