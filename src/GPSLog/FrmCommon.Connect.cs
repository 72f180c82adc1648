using System;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// Finding the tracker on a serial port, keeping in touch with it, and building the form for
    /// the model it reports.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// While no tracker answers, each tick tries the next port (auto) or the chosen port again.
        /// </summary>
        private System.Windows.Forms.Timer timConnect;
        private bool m_connected = false;
        private bool m_modelBuilt = false;
        private bool m_readingIdList = false;
        private int m_portIndex = -1;
        private string m_imeiBeforeEdit = "";

        /// <summary>
        /// Hooks the serial protocol's events, restores the stored port choice and starts looking
        /// for the tracker.
        /// </summary>
        private void startConnecting()
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            com.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(deviceInfoResponsed);
            com.EvnTestDeviceConnected += new DeleTestDeviceConnected(testDeviceConnected);
            com.EvnInfo += new DeleInfo(showInfo);
            com.EvnShowInfo += new DeleShowInfo(showMessage);
            com.EvnCommandStatus += new DeleCommandStatus(commandStatus);
            com.EvnSendCommandFailed += new DeleSendCommandFailed(sendCommandFailed);
            com.EvnShowAuth += new DeleShowAuth(showAuth);
            com.EvnDynamicAddEvent += new DeleDynamicAddEvent(dynamicAddEvent);
            com.EvnReadDataResponsed += new DeleReadDataResponsed(readDataResponsed);
            com.EvnWriteDataResponsed += new DeleWriteDataResponsed(writeDataResponsed);
            com.EvnDeleteDataResponsed += new DeleDeleteDataResponsed(deleteDataResponsed);
            com.EvnClearLog += new DeleClearLog(clearLogResponsed);
            com.EvnSwitchProtocol += new DeleSwitchProtocol(switchProtocolResponsed);
            hookFaultEvents(com);
            hookGPSLogEvents(com);

            if (Program.g_Config != null && Program.g_Config.Read("COM/Mode", "Auto") == "Manual")
            {
                radManualSetDevice.Checked = true;
                cmbManaulCOM.SelectedIndex = cmbManaulCOM.Items.Add(Program.g_Config.Read("COM/Port", ""));
            }
            fillPortList();
            timConnect = new System.Windows.Forms.Timer(components);
            timConnect.Interval = 3000;
            timConnect.Tick += new EventHandler(timConnect_Tick);
            timConnect.Start();
            timConnect_Tick(timConnect, EventArgs.Empty);
        }

        private void fillPortList()
        {
            string chosen = cmbManaulCOM.Text;
            cmbManaulCOM.Items.Clear();
            cmbManaulCOM.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (!cmbManaulCOM.Items.Contains(chosen) && chosen != "")
                cmbManaulCOM.Items.Add(chosen);
            cmbManaulCOM.Text = chosen;
        }

        private void timConnect_Tick(object sender, EventArgs e)
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            if (m_connected && com.IsOpen)
                return;
            if (m_connected)
                trackerLost();
            string[] ports = radAutoCheckDevice.Checked ? System.IO.Ports.SerialPort.GetPortNames() : new string[] { cmbManaulCOM.Text };
            if (ports.Length == 0 || ports[0] == "")
            {
                showInfo(WinFormResource.NoSerialPort);
                return;
            }
            m_portIndex = (m_portIndex + 1) % ports.Length;
            tryPort(ports[m_portIndex]);
        }

        /// <summary>
        /// Opens the port and asks for the device info; the answer, if any, comes through
        /// deviceInfoResponsed.
        /// </summary>
        private bool tryPort(string port)
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            gboxDeviceInfo.Text = "Device Info";
            com.CloseCOMPort();
            com.PortName = port;
            if (!com.OpenCOMPort())
            {
                showInfo(string.Format(GPSLog.Resources.Message.PortOpenFailed, port));
                return false;
            }
            showInfo(string.Format(WinFormResource.SearchingTracker, port));
            com.startTimers();
            com.sendTestDeviceCommand2();
            return true;
        }

        private void trackerLost()
        {
            m_connected = false;
            showInfo(string.Format(WinFormResource.TrackerLost, Program.g_ClsGPSLogCOM.PortName));
        }

        private void testDeviceConnected(bool success, bool isIntervalTest)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleTestDeviceConnected(testDeviceConnected), success, isIntervalTest);
                return;
            }
            if (!success && m_connected)
                trackerLost();
        }

        /// <summary>
        /// The device-info reply (the layout the tracker stand-in's header states): model code
        /// (2 bytes, big-endian), EEP type, IMEI (16 bytes), firmware version (16 bytes), power
        /// percent, then the flash, SMS, buffer and fault memory used, in percent.
        /// </summary>
        private void deviceInfoResponsed(byte[] data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleDeviceInfoResponsed(deviceInfoResponsed), data);
                return;
            }
            if (data.Length < 40)
                return;
            EnumDeviceTypeForMM model = (EnumDeviceTypeForMM)(data[0] * 256 + data[1]);
            EnumEEPType eeptype = (EnumEEPType)data[2];
            string imei = Program.bytesToStringEndWith0(data, 3, 16);
            if (!txtIMEI.Focused)
                txtIMEI.Text = imei;
            lblFirmwareVer.Text = Program.bytesToStringEndWith0(data, 19, 16);
            proPower.Value = Math.Min((int)data[35], 100);
            lblPowerLeft.Text = data[35] + "%";
            showMemoryUsage(data);
            gboxDeviceInfo.Text = "Device Info - " + model;

            bool newModel = !m_modelBuilt || model != Program.g_devicetype || eeptype != Program.g_deviceEEPtype;
            if (!m_connected || newModel)
                showInfo(string.Format(WinFormResource.TrackerConnected, model, Program.g_ClsGPSLogCOM.PortName, imei));
            m_connected = true;
            if (newModel)
            {
                Program.g_devicetype = model;
                Program.g_deviceEEPtype = eeptype;
                buildForModel();
            }
        }

        /// <summary>
        /// Builds what the model has: the Authorize rows (from addEvent for fixed-address models,
        /// from the tracker's EEP2 ID list for EEP2ID models) and the tabs and fields it keeps.
        /// </summary>
        private void buildForModel()
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            m_modelBuilt = true;
            tabpanAuth.Controls.Clear();
            foreach (TabPage page in new TabPage[] { pagOBD, pagFault })
                if (page.Parent == null)
                    tabMain.TabPages.Add(page);
            pctOBD.Visible = pctFault.Visible = true;
            // What an earlier model of this run hid (loadPartialControl and its hides) is shown
            // again, as a fresh start shows it, before this model's own hides run.
            foreach (Control control in new Control[] { chkRFIDControlOut1, chkGPRSButton, chkGPSLogButton, chk3DWakeUp,
                lblFault, proOBDFault, btnClearFault, lblFaultCount, lblVehicleType, cmbVehicleType, chkEngineCheck, chkAGPSOff,
                lblTrackerName, txtTrackerName, chkLEDOff, chkBuzzerOff, lblEngineOffInterval, numEngineOffInterval, lbl10Seconds2,
                chkEngineOffIntervalDisable, lblPhoto, chkAllCheckPhoto, lblBuzzer, chkAllCheckBuzzer })
                control.Visible = true;
            foreach (TableLayoutPanel panel in new TableLayoutPanel[] { tabpanAuthHeader, tabpanAuth })
                panel.ColumnStyles[5].Width = panel.ColumnStyles[6].Width = 85;
            foreach (DataGridView grid in new DataGridView[] { grvDataInfo, grvMaxSpeed, grvMaxHigh })
                for (int i = colEngineRPM.Index; i <= colExtPower.Index; i++)
                    grid.Columns[i].Visible = true;
            // The GPRS mode list, the roaming intervals, the engine-off Disable box and the phone
            // numbers (which an EEP2ID tracker neither reads nor writes) are as a fresh start has them.
            cmbGprsMode.Items.Clear();
            // With no mode selected the handler hides the roaming intervals.
            cmbGprsMode_SelectedIndexChanged(cmbGprsMode, EventArgs.Empty);
            chkEngineOffIntervalDisable.Checked = false;
            numEngineOffInterval.Enabled = true;
            txtAuthPhone1.Text = txtAuthPhone2.Text = txtAuthPhone3.Text = "";
            EnumDeviceTypeForMM model = Program.g_devicetype;
            com.DeviceType = model == EnumDeviceTypeForMM.TC68CN || model == EnumDeviceTypeForMM.TC68EN ||
                model == EnumDeviceTypeForMM.TC68SEN || model == EnumDeviceTypeForMM.TC68SCN ? EnumProtocolType.OBD : EnumProtocolType.MT90T1;
            com.SetTimerByDeviceType(model);
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                // The rows come from the ID list: the version read picks the protocol, the all-ID
                // read queues the ID-list reads, and their values add the rows (dynamicAddEvent).
                ClsGPSLogCOM.isFirstAddControls = true;
                m_readingIdList = true;
                com.isSendingData = true;
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_EEP_VER, new byte[0], 1, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_READ_EEP2ALLID, new byte[0], 8, EnumReadWrite.Read, EnumCommandType.READ_EEP2_ALLID);
                com.sendCommandInBuffer();
            }
            else
            {
                addEvent();
                modelControlsLoaded();
            }
        }

        private void modelControlsLoaded()
        {
            loadPartialControl();
            loadTrackingControls();
            disableSMSHeaderByDeviceType(Program.g_devicetype);
            if (!tabMain.TabPages.Contains(tabMain.SelectedTab))
                selectTab(pagMain);
            markSelectedTabButton();
        }

        private void commandStatus(int cmdleft, int total)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleCommandStatus(commandStatus), cmdleft, total);
                return;
            }
            lblCommandLeft.Text = cmdleft + "/" + total;
            proCommandProcess.Maximum = Math.Max(total, 1);
            proCommandProcess.Value = Math.Min(total - cmdleft, proCommandProcess.Maximum);
            if (cmdleft == 0)
            {
                Program.g_ClsGPSLogCOM.isSendingData = false;
                _readingdata = false;
                isSyncByUser = false;
                // A status posted before the ID-list reads were queued can arrive after them, so
                // the queue itself must be empty.
                if (m_readingIdList && Program.g_ClsGPSLogCOM.getCommandListCount() == 0)
                {
                    m_readingIdList = false;
                    modelControlsLoaded();
                }
            }
        }

        private void sendCommandFailed(byte[] cmdbody)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleSendCommandFailed(sendCommandFailed), cmdbody);
                return;
            }
            showInfo(WinFormResource.CommandFailed + " (" + BitConverter.ToString(cmdbody) + ")");
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// A line in the status bar, cleared by timClearStatusInfo a few seconds later.
        /// </summary>
        private void showInfo(string info)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleInfo(showInfo), info);
                return;
            }
            lblInfo.Text = info;
            timClearStatusInfo.Stop();
            timClearStatusInfo.Start();
        }

        private void showMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleShowInfo(showMessage), message);
                return;
            }
            Program.MessageBoxShow(message, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void showAuth(bool isShow)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleShowAuth(showAuth), isShow);
                return;
            }
            pctAuthorize.Visible = isShow;
            if (!isShow && tabMain.SelectedTab == pagAuth)
                selectTab(pagMain);
        }

        /// <summary>
        /// "Confirm": stores the choice in the settings file and connects with it at once.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool manual = radManualSetDevice.Checked;
            if (Program.g_Config != null)
            {
                Program.g_Config.Write("COM/Mode", manual ? "Manual" : "Auto");
                Program.g_Config.Write("COM/Port", cmbManaulCOM.Text);
                Program.g_Config.Save();
            }
            m_connected = false;
            m_portIndex = -1;
            if (manual && !tryPort(cmbManaulCOM.Text))
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.PortOpenFailed, cmbManaulCOM.Text), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!manual)
                timConnect_Tick(sender, e);
        }

        private void radAutoCheckDevice_CheckedChanged(object sender, EventArgs e)
        {
            cmbManaulCOM.Enabled = radManualSetDevice.Checked;
            if (radManualSetDevice.Checked)
                fillPortList();
        }

        /// <summary>
        /// The IMEI can be edited while a tracker is connected; a changed, valid IMEI is written
        /// to the tracker when the field is left, an invalid one is put back.
        /// </summary>
        private void txtIMEI_Enter(object sender, EventArgs e)
        {
            m_imeiBeforeEdit = txtIMEI.Text;
            txtIMEI.ReadOnly = !m_connected;
        }

        private void txtIMEI_Leave(object sender, EventArgs e)
        {
            txtIMEI.ReadOnly = true;
            if (txtIMEI.Text == m_imeiBeforeEdit)
                return;
            if (!ValidIMEINumber(txtIMEI.Text))
            {
                txtIMEI.Text = m_imeiBeforeEdit;
                return;
            }
            checkAndSendCommand((uint)EnumOffset.OFFSET_DEVICE_IMEI, (uint)EnumOffset.EEP2_TRACKER_IMEI, System.Text.Encoding.ASCII.GetBytes(txtIMEI.Text), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
    }
}
