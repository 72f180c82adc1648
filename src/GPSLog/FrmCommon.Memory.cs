using System;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Flash Data group (how full the tracker's memories are, and clearing them) and the
    /// protocol switch.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Bytes 36-39 of the device-info reply: flash (GPS log), SMS, buffer (speed log) and
        /// fault memory used, in percent.
        /// </summary>
        private void showMemoryUsage(byte[] data)
        {
            ProgressBar[] bars = { proFlash, proSMS, proBuffer, proOBDFault };
            Label[] labels = { lblFlash, lblSMSLeft, lblBuffer, lblFaultCount };
            for (int i = 0; i < bars.Length; i++)
            {
                bars[i].Value = Math.Min((int)data[36 + i], 100);
                labels[i].Text = string.Format(WinFormResource.MemoryUsed, data[36 + i]);
            }
        }

        /// <summary>
        /// After the user agrees, queues the bare clear opcode (0xC4 SMS, 0xC5 buffer, 0xC6 flash,
        /// 0xC7 faults); the reply comes through deleteDataResponsed.
        /// </summary>
        private void clearMemory(byte opcode, Label caption)
        {
            if (_readingdata)
                return;
            if (Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.ConfirmClearMemory, caption.Text), Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Program.g_ClsGPSLogCOM.addCommandToBuffer(opcode, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.READ_EXT_WITHOUT_PARAM);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            clearMemory(0xC6, lblFlashCap);
        }

        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            clearMemory(0xC4, lblSMS);
        }

        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            clearMemory(0xC5, lblBufferCap);
        }

        private void btnClearFault_Click(object sender, EventArgs e)
        {
            clearMemory(0xC7, lblFault);
        }

        /// <summary>
        /// The answer to a clear command; after a clear the device info is asked for again, whose
        /// reply shows the new usage. A refused clear is sent again by ClsGPSLogCOM itself.
        /// </summary>
        private void deleteDataResponsed(bool success)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleDeleteDataResponsed(deleteDataResponsed), success);
                return;
            }
            showInfo(success ? WinFormResource.MemoryCleared : WinFormResource.MemoryNotCleared);
            if (success)
                Program.g_ClsGPSLogCOM.sendTestDeviceCommand2();
        }

        /// <summary>
        /// The answer to the log-format command (0x90, op 0x09), which clears the GPS log.
        /// </summary>
        private void clearLogResponsed()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleClearLog(clearLogResponsed));
                return;
            }
            showInfo(WinFormResource.MemoryCleared);
            Program.g_ClsGPSLogCOM.sendTestDeviceCommand2();
        }

        /// <summary>
        /// The protocol switch button: data byte 1 (sendSwitchProtocol(false)).
        /// </summary>
        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
            Program.g_ClsGPSLogCOM.sendSwitchProtocol(false);
        }

        private void switchProtocolResponsed(bool success)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleSwitchProtocol(switchProtocolResponsed), success);
                return;
            }
            showInfo(success ? WinFormResource.ProtocolSwitched : WinFormResource.ProtocolNotSwitched);
        }
    }
}
