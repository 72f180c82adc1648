using System;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// Synchronize: reads every setting from the tracker and puts each block into the controls.
    /// Fixed-address blocks come with their command type and start offset, EEP2 values with their
    /// ID as both.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private void readDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadDataResponsed(readDataResponsed), cmdtype, offset, data);
                return;
            }
            switch (cmdtype)
            {
                case EnumCommandType.EEP2_MCU_TX_RX_BUFFER:
                    // The largest frame the tracker takes, big-endian.
                    if (data.Length >= 4)
                        maxBufferSize = (int)ClsGPSLogCOM.fromBytes(data);
                    break;
            }
            readGPRSTracking(offset, data);
            readDeviceTab(offset, data);
            readTrackingTab(offset, data);
        }

        /// <summary>
        /// The bytes of one field out of a block just read: for an EEP2ID tracker the value when
        /// the block is the field's ID, for a fixed-address tracker the field's bytes when the block
        /// (starting at offset) holds them; null when the block does not carry the field.
        /// </summary>
        private byte[] fieldOf(ushort offset, byte[] data, uint add, uint id, int len)
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                return offset == id ? data : null;
            if (add < offset || add + len > offset + data.Length)
                return null;
            byte[] field = new byte[len];
            Array.Copy(data, add - offset, field, 0, len);
            return field;
        }

        private void readGPRSTracking(ushort offset, byte[] data)
        {
        }

        private void btnSyncParam_Click(object sender, EventArgs e)
        {
        }

        private void cmbIPDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbGprsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
