using System;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Tracking tab's SMS tracking and maintenance notice settings.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private void loadTrackingChoices()
        {
        }

        private void readTrackingTab(ushort offset, byte[] data)
        {
        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
        }

        private void btnWriteStoneAndTimePoint_Click(object sender, EventArgs e)
        {
        }

        private void txtFirtInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtFirtInterval_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtFirtInterval_Leave(object sender, EventArgs e)
        {
        }

        private void txtSecondInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtSecondInterval_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtSecondInterval_Leave(object sender, EventArgs e)
        {
        }

        private void txtLastMaintiamStone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtLastMaintiamStone_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
