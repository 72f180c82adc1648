using System;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// Puts the blocks read from the tracker into the controls. Fixed-address blocks come with
    /// their command type and offset, EEP2 values with their ID as both.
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
        }
    }
}
