/*
 * Sets layout, captions, value limits and event handlers for the device, tracking, geofence and
 * authorize controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Each control referenced here must already be constructed, or a NullReferenceException
        /// follows.
        /// </summary>
        private void InitializeComponentPart2()
        {
            
            // 
            // lblFlash
            // 
            this.lblFlash.Location = new System.Drawing.Point(363, 32);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Size = new System.Drawing.Size(0, 15);
            this.lblFlash.TabIndex = 10;
            // 
            // btnClearFlash
            // 
            this.btnClearFlash.Location = new System.Drawing.Point(475, 26);
            this.btnClearFlash.Name = "btnClearFlash";
            this.btnClearFlash.Size = new System.Drawing.Size(125, 23);
            this.btnClearFlash.TabIndex = 9;
            this.btnClearFlash.Text = "Clear Flash";
            this.btnClearFlash.UseVisualStyleBackColor = true;
            this.btnClearFlash.Click += new System.EventHandler(this.btnClearFlash_Click);
            // 
            // lblFaultCount
            // 
            this.lblFaultCount.AutoSize = true;
            this.lblFaultCount.Location = new System.Drawing.Point(884, 60);
            this.lblFaultCount.Name = "lblFaultCount";
            this.lblFaultCount.Size = new System.Drawing.Size(0, 15);
            this.lblFaultCount.TabIndex = 10;
            // 
            // lblFault
            // 
            this.lblFault.AutoSize = true;
            this.lblFault.Location = new System.Drawing.Point(600, 62);
            this.lblFault.Name = "lblFault";
            this.lblFault.Size = new System.Drawing.Size(34, 15);
            this.lblFault.TabIndex = 9;
            this.lblFault.Text = "Fault";
            // 
            // proBuffer
            // 
            this.proBuffer.Location = new System.Drawing.Point(164, 55);
            this.proBuffer.Name = "proBuffer";
            this.proBuffer.Size = new System.Drawing.Size(189, 23);
            this.proBuffer.TabIndex = 13;
            // 
            // lblSMS
            // 
            this.lblSMS.AutoSize = true;
            this.lblSMS.Location = new System.Drawing.Point(601, 32);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new System.Drawing.Size(34, 15);
            this.lblSMS.TabIndex = 9;
            this.lblSMS.Text = "SMS";
            // 
            // proSMS
            // 
            this.proSMS.Location = new System.Drawing.Point(689, 28);
            this.proSMS.Name = "proSMS";
            this.proSMS.Size = new System.Drawing.Size(189, 23);
            this.proSMS.TabIndex = 12;
            // 
            // lblBuffer
            // 
            this.lblBuffer.AutoSize = true;
            this.lblBuffer.Location = new System.Drawing.Point(363, 61);
            this.lblBuffer.Name = "lblBuffer";
            this.lblBuffer.Size = new System.Drawing.Size(0, 15);
            this.lblBuffer.TabIndex = 11;
            // 
            // proOBDFault
            // 
            this.proOBDFault.Location = new System.Drawing.Point(689, 57);
            this.proOBDFault.Name = "proOBDFault";
            this.proOBDFault.Size = new System.Drawing.Size(189, 23);
            this.proOBDFault.TabIndex = 12;
            // 
            // lblBufferCap
            // 
            this.lblBufferCap.AutoSize = true;
            this.lblBufferCap.Location = new System.Drawing.Point(65, 61);
            this.lblBufferCap.Name = "lblBufferCap";
            this.lblBufferCap.Size = new System.Drawing.Size(39, 15);
            this.lblBufferCap.TabIndex = 11;
            this.lblBufferCap.Text = "Buffer";
            // 
            // lblSMSLeft
            // 
            this.lblSMSLeft.AutoSize = true;
            this.lblSMSLeft.Location = new System.Drawing.Point(884, 34);
            this.lblSMSLeft.Name = "lblSMSLeft";
            this.lblSMSLeft.Size = new System.Drawing.Size(0, 15);
            this.lblSMSLeft.TabIndex = 7;
            // 
            // gboxQuickSetting
            // 
            this.gboxQuickSetting.Controls.Add(this.btnWriteQuick);
            this.gboxQuickSetting.Controls.Add(this.radDeepSleep);
            this.gboxQuickSetting.Controls.Add(this.chkGPSLogButton);
            this.gboxQuickSetting.Controls.Add(this.radNormalSleep);
            this.gboxQuickSetting.Controls.Add(this.chkGPRSButton);
            this.gboxQuickSetting.Controls.Add(this.radNoSleep);
            this.gboxQuickSetting.Controls.Add(this.chkAGPSOff);
            this.gboxQuickSetting.Controls.Add(this.chk3DWakeUp);
            this.gboxQuickSetting.Controls.Add(this.chkLEDOff);
            this.gboxQuickSetting.Controls.Add(this.lblSleepMode);
            this.gboxQuickSetting.Controls.Add(this.chkBuzzerOff);
            this.gboxQuickSetting.Controls.Add(this.chkRFIDControlOut1);
            this.gboxQuickSetting.Controls.Add(this.chkEngineCheck);
            this.gboxQuickSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxQuickSetting.Location = new System.Drawing.Point(3, 81);
            this.gboxQuickSetting.Name = "gboxQuickSetting";
            this.gboxQuickSetting.Size = new System.Drawing.Size(1186, 125);
            this.gboxQuickSetting.TabIndex = 15;
            this.gboxQuickSetting.TabStop = false;
            this.gboxQuickSetting.Text = "Quick Setting";
            // 
            // btnWriteQuick
            // 
            this.btnWriteQuick.Location = new System.Drawing.Point(981, 77);
            this.btnWriteQuick.Name = "btnWriteQuick";
            this.btnWriteQuick.Size = new System.Drawing.Size(125, 23);
            this.btnWriteQuick.TabIndex = 13;
            this.btnWriteQuick.Text = "Write";
            this.btnWriteQuick.UseVisualStyleBackColor = true;
            this.btnWriteQuick.Click += new System.EventHandler(this.btnWriteQuick_Click);
            // 
            // radDeepSleep
            // 
            this.radDeepSleep.AutoSize = true;
            this.radDeepSleep.Location = new System.Drawing.Point(384, 85);
            this.radDeepSleep.Name = "radDeepSleep";
            this.radDeepSleep.Size = new System.Drawing.Size(90, 19);
            this.radDeepSleep.TabIndex = 8;
            this.radDeepSleep.Text = "Deep Sleep";
            this.radDeepSleep.UseVisualStyleBackColor = true;
            // 
            // chkGPSLogButton
            // 
            this.chkGPSLogButton.Location = new System.Drawing.Point(494, 54);
            this.chkGPSLogButton.Name = "chkGPSLogButton";
            this.chkGPSLogButton.Size = new System.Drawing.Size(269, 19);
            this.chkGPSLogButton.TabIndex = 12;
            this.chkGPSLogButton.Text = "GPSLog Button";
            this.chkGPSLogButton.UseVisualStyleBackColor = true;
            // 
            // radNormalSleep
            // 
            this.radNormalSleep.AutoSize = true;
            this.radNormalSleep.Location = new System.Drawing.Point(261, 85);
            this.radNormalSleep.Name = "radNormalSleep";
            this.radNormalSleep.Size = new System.Drawing.Size(101, 19);
            this.radNormalSleep.TabIndex = 7;
            this.radNormalSleep.Text = "Normal Sleep";
            this.radNormalSleep.UseVisualStyleBackColor = true;
            // 
            // chkGPRSButton
            // 
            this.chkGPRSButton.Location = new System.Drawing.Point(494, 29);
            this.chkGPRSButton.Name = "chkGPRSButton";
            this.chkGPRSButton.Size = new System.Drawing.Size(260, 19);
            this.chkGPRSButton.TabIndex = 10;
            this.chkGPRSButton.Text = "GPRS Button";
            this.chkGPRSButton.UseVisualStyleBackColor = true;
            // 
            // radNoSleep
            // 
            this.radNoSleep.AutoSize = true;
            this.radNoSleep.Checked = true;
            this.radNoSleep.Location = new System.Drawing.Point(164, 85);
            this.radNoSleep.Name = "radNoSleep";
            this.radNoSleep.Size = new System.Drawing.Size(76, 19);
            this.radNoSleep.TabIndex = 6;
            this.radNoSleep.TabStop = true;
            this.radNoSleep.Text = "No Sleep";
            this.radNoSleep.UseVisualStyleBackColor = true;
            // 
            // chkAGPSOff
            // 
            this.chkAGPSOff.Location = new System.Drawing.Point(774, 54);
            this.chkAGPSOff.Name = "chkAGPSOff";
            this.chkAGPSOff.Size = new System.Drawing.Size(181, 19);
            this.chkAGPSOff.TabIndex = 11;
            this.chkAGPSOff.Text = "AGPS Off";
            this.chkAGPSOff.UseVisualStyleBackColor = true;
            this.chkAGPSOff.CheckedChanged += new System.EventHandler(this.chkAGPSOff_CheckedChanged);
            // 
            // chk3DWakeUp
            // 
            this.chk3DWakeUp.Location = new System.Drawing.Point(774, 29);
            this.chk3DWakeUp.Name = "chk3DWakeUp";
            this.chk3DWakeUp.Size = new System.Drawing.Size(181, 19);
            this.chk3DWakeUp.TabIndex = 11;
            this.chk3DWakeUp.Text = "3D Shake Wake Up";
            this.chk3DWakeUp.UseVisualStyleBackColor = true;
            // 
            // chkLEDOff
            // 
            this.chkLEDOff.Location = new System.Drawing.Point(70, 29);
            this.chkLEDOff.Name = "chkLEDOff";
            this.chkLEDOff.Size = new System.Drawing.Size(166, 19);
            this.chkLEDOff.TabIndex = 4;
            this.chkLEDOff.Text = "LED Off";
            this.chkLEDOff.UseVisualStyleBackColor = true;
            // 
            // lblSleepMode
            // 
            this.lblSleepMode.AutoSize = true;
            this.lblSleepMode.Location = new System.Drawing.Point(67, 85);
            this.lblSleepMode.Name = "lblSleepMode";
            this.lblSleepMode.Size = new System.Drawing.Size(74, 15);
            this.lblSleepMode.TabIndex = 6;
            this.lblSleepMode.Text = "Sleep Mode";
            // 
            // chkBuzzerOff
            // 
            this.chkBuzzerOff.Location = new System.Drawing.Point(70, 54);
            this.chkBuzzerOff.Name = "chkBuzzerOff";
            this.chkBuzzerOff.Size = new System.Drawing.Size(173, 19);
            this.chkBuzzerOff.TabIndex = 5;
            this.chkBuzzerOff.Text = "Buzzer Off";
            this.chkBuzzerOff.UseVisualStyleBackColor = true;
            // 
            // chkRFIDControlOut1
            // 
            this.chkRFIDControlOut1.Location = new System.Drawing.Point(290, 54);
            this.chkRFIDControlOut1.Name = "chkRFIDControlOut1";
            this.chkRFIDControlOut1.Size = new System.Drawing.Size(172, 19);
            this.chkRFIDControlOut1.TabIndex = 7;
            this.chkRFIDControlOut1.Text = "RFID Control Out1";
            this.chkRFIDControlOut1.UseVisualStyleBackColor = true;
            // 
            // chkEngineCheck
            // 
            this.chkEngineCheck.Location = new System.Drawing.Point(290, 29);
            this.chkEngineCheck.Name = "chkEngineCheck";
            this.chkEngineCheck.Size = new System.Drawing.Size(172, 19);
            this.chkEngineCheck.TabIndex = 6;
            this.chkEngineCheck.Text = "Engine Check";
            this.chkEngineCheck.UseVisualStyleBackColor = true;
            // 
            // btnSyncParam
            // 
            this.btnSyncParam.Location = new System.Drawing.Point(72, 511);
            this.btnSyncParam.Name = "btnSyncParam";
            this.btnSyncParam.Size = new System.Drawing.Size(166, 23);
            this.btnSyncParam.TabIndex = 21;
            this.btnSyncParam.Text = "Syncornize Parameters";
            this.btnSyncParam.UseVisualStyleBackColor = true;
            this.btnSyncParam.Click += new System.EventHandler(this.btnSyncParam_Click);
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Location = new System.Drawing.Point(831, 511);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(166, 23);
            this.btnLoadSettings.TabIndex = 24;
            this.btnLoadSettings.Text = "Load Settings";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // gboxDeviceInfo
            // 
            this.gboxDeviceInfo.Controls.Add(this.btnSwitchProtocol);
            this.gboxDeviceInfo.Controls.Add(this.proPower);
            this.gboxDeviceInfo.Controls.Add(this.lblTrackerName);
            this.gboxDeviceInfo.Controls.Add(this.cmbVehicleType);
            this.gboxDeviceInfo.Controls.Add(this.lblPowerCap);
            this.gboxDeviceInfo.Controls.Add(this.txtTrackerName);
            this.gboxDeviceInfo.Controls.Add(this.lblPowerLeft);
            this.gboxDeviceInfo.Controls.Add(this.lblVehicleType);
            this.gboxDeviceInfo.Controls.Add(this.txtIMEI);
            this.gboxDeviceInfo.Controls.Add(this.btnWriteName);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVer);
            this.gboxDeviceInfo.Controls.Add(this.lblTrackerIMEI);
            this.gboxDeviceInfo.Controls.Add(this.lblFirmwareVerCap);
            this.gboxDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxDeviceInfo.Location = new System.Drawing.Point(3, 4);
            this.gboxDeviceInfo.Name = "gboxDeviceInfo";
            this.gboxDeviceInfo.Size = new System.Drawing.Size(1186, 77);
            this.gboxDeviceInfo.TabIndex = 9;
            this.gboxDeviceInfo.TabStop = false;
            this.gboxDeviceInfo.Text = "Device Info";
            // 
            // btnSwitchProtocol
            // 
            this.btnSwitchProtocol.Location = new System.Drawing.Point(786, 51);
            this.btnSwitchProtocol.Name = "btnSwitchProtocol";
            this.btnSwitchProtocol.Size = new System.Drawing.Size(191, 23);
            this.btnSwitchProtocol.TabIndex = 18;
            this.btnSwitchProtocol.Text = "Switch to Meiligao Protocol ";
            this.btnSwitchProtocol.UseVisualStyleBackColor = true;
            this.btnSwitchProtocol.Visible = false;
            this.btnSwitchProtocol.Click += new System.EventHandler(this.btnSwitchProtocol_Click);
            // 
            // proPower
            // 
            this.proPower.Location = new System.Drawing.Point(550, 48);
            this.proPower.Name = "proPower";
            this.proPower.Size = new System.Drawing.Size(175, 23);
            this.proPower.TabIndex = 8;
            // 
            // lblTrackerName
            // 
            this.lblTrackerName.AutoSize = true;
            this.lblTrackerName.Location = new System.Drawing.Point(443, 25);
            this.lblTrackerName.Name = "lblTrackerName";
            this.lblTrackerName.Size = new System.Drawing.Size(85, 15);
            this.lblTrackerName.TabIndex = 11;
            this.lblTrackerName.Text = "Tracker Name";
            // 
            // cmbVehicleType
            // 
            this.cmbVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVehicleType.FormattingEnabled = true;
            this.cmbVehicleType.Location = new System.Drawing.Point(865, 18);
            this.cmbVehicleType.Name = "cmbVehicleType";
            this.cmbVehicleType.Size = new System.Drawing.Size(122, 23);
            this.cmbVehicleType.TabIndex = 15;
            // 
            // lblPowerCap
            // 
            this.lblPowerCap.AutoSize = true;
            this.lblPowerCap.Location = new System.Drawing.Point(443, 55);
            this.lblPowerCap.Name = "lblPowerCap";
            this.lblPowerCap.Size = new System.Drawing.Size(42, 15);
            this.lblPowerCap.TabIndex = 7;
            this.lblPowerCap.Text = "Power";
            // 
            // txtTrackerName
            // 
            this.txtTrackerName.Location = new System.Drawing.Point(550, 21);
            this.txtTrackerName.MaxLength = 16;
            this.txtTrackerName.Name = "txtTrackerName";
            this.txtTrackerName.Size = new System.Drawing.Size(176, 21);
            this.txtTrackerName.TabIndex = 2;
            // 
            // lblPowerLeft
            // 
            this.lblPowerLeft.AutoSize = true;
            this.lblPowerLeft.Location = new System.Drawing.Point(732, 59);
            this.lblPowerLeft.Name = "lblPowerLeft";
            this.lblPowerLeft.Size = new System.Drawing.Size(0, 15);
            this.lblPowerLeft.TabIndex = 7;
            // 
            // lblVehicleType
            // 
            this.lblVehicleType.AutoSize = true;
            this.lblVehicleType.Location = new System.Drawing.Point(761, 23);
            this.lblVehicleType.Name = "lblVehicleType";
            this.lblVehicleType.Size = new System.Drawing.Size(76, 15);
            this.lblVehicleType.TabIndex = 14;
            this.lblVehicleType.Text = "Vehicle Type";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(194, 21);
            this.txtIMEI.MaxLength = 16;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(189, 21);
            this.txtIMEI.TabIndex = 1;
            this.txtIMEI.Enter += new System.EventHandler(this.txtIMEI_Enter);
            this.txtIMEI.Leave += new System.EventHandler(this.txtIMEI_Leave);
            // 
            // btnWriteName
            // 
            this.btnWriteName.Location = new System.Drawing.Point(981, 53);
            this.btnWriteName.Name = "btnWriteName";
            this.btnWriteName.Size = new System.Drawing.Size(125, 23);
            this.btnWriteName.TabIndex = 3;
            this.btnWriteName.Text = "Write";
            this.btnWriteName.UseVisualStyleBackColor = true;
            this.btnWriteName.Click += new System.EventHandler(this.btnWriteName_Click);
            // 
            // lblFirmwareVer
            // 
            this.lblFirmwareVer.AutoSize = true;
            this.lblFirmwareVer.Location = new System.Drawing.Point(193, 51);
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            this.lblFirmwareVer.Size = new System.Drawing.Size(11, 15);
            this.lblFirmwareVer.TabIndex = 10;
            this.lblFirmwareVer.Text = "-";
            // 
            // lblTrackerIMEI
            // 
            this.lblTrackerIMEI.AutoSize = true;
            this.lblTrackerIMEI.Location = new System.Drawing.Point(65, 23);
            this.lblTrackerIMEI.Name = "lblTrackerIMEI";
            this.lblTrackerIMEI.Size = new System.Drawing.Size(76, 15);
            this.lblTrackerIMEI.TabIndex = 12;
            this.lblTrackerIMEI.Text = "Tracker IMEI";
            this.lblTrackerIMEI.MouseHover += new System.EventHandler(this.lblTrackerIMEI_MouseHover);
            // 
            // lblFirmwareVerCap
            // 
            this.lblFirmwareVerCap.AutoSize = true;
            this.lblFirmwareVerCap.Location = new System.Drawing.Point(67, 51);
            this.lblFirmwareVerCap.Name = "lblFirmwareVerCap";
            this.lblFirmwareVerCap.Size = new System.Drawing.Size(103, 15);
            this.lblFirmwareVerCap.TabIndex = 13;
            this.lblFirmwareVerCap.Text = "Firmware Version";
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(591, 511);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(166, 23);
            this.btnSaveSettings.TabIndex = 23;
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnFactory
            // 
            this.btnFactory.Location = new System.Drawing.Point(320, 511);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(166, 23);
            this.btnFactory.TabIndex = 22;
            this.btnFactory.Text = "Factory";
            this.btnFactory.UseVisualStyleBackColor = true;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // pagTracking
            // 
            this.pagTracking.BackColor = System.Drawing.Color.White;
            this.pagTracking.Controls.Add(this.panel2);
            this.pagTracking.Location = new System.Drawing.Point(4, 27);
            this.pagTracking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagTracking.Name = "pagTracking";
            this.pagTracking.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagTracking.Size = new System.Drawing.Size(1192, 682);
            this.pagTracking.TabIndex = 1;
            this.pagTracking.Text = "Tracking";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbxMainTian);
            this.panel2.Controls.Add(this.gboxSMSTracking);
            this.panel2.Controls.Add(this.gboxGPRSTracking);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1186, 674);
            this.panel2.TabIndex = 1;
            // 
            // gbxMainTian
            // 
            this.gbxMainTian.Controls.Add(this.numTimeMonthInterval);
            this.gbxMainTian.Controls.Add(this.dateMainTime5);
            this.gbxMainTian.Controls.Add(this.dateMainTime8);
            this.gbxMainTian.Controls.Add(this.dateMainTime7);
            this.gbxMainTian.Controls.Add(this.txtStone8);
            this.gbxMainTian.Controls.Add(this.txtSecondInterval);
            this.gbxMainTian.Controls.Add(this.txtStone7);
            this.gbxMainTian.Controls.Add(this.dateMainTime6);
            this.gbxMainTian.Controls.Add(this.txtStone6);
            this.gbxMainTian.Controls.Add(this.dateMainTime4);
            this.gbxMainTian.Controls.Add(this.txtStone5);
            this.gbxMainTian.Controls.Add(this.txtFirtInterval);
            this.gbxMainTian.Controls.Add(this.txtStone4);
            this.gbxMainTian.Controls.Add(this.dateMainTime3);
            this.gbxMainTian.Controls.Add(this.txtStone3);
            this.gbxMainTian.Controls.Add(this.txtStone2);
            this.gbxMainTian.Controls.Add(this.txtLastMaintiamStone);
            this.gbxMainTian.Controls.Add(this.txtStone1);
            this.gbxMainTian.Controls.Add(this.dateMainTime2);
            this.gbxMainTian.Controls.Add(this.dateMainTime1);
            this.gbxMainTian.Controls.Add(this.dateLastMaintiam);
            this.gbxMainTian.Controls.Add(this.lblSecondStoneInterval);
            this.gbxMainTian.Controls.Add(this.lblLastMainTime);
            this.gbxMainTian.Controls.Add(this.lblFirstStoneInterval);
            this.gbxMainTian.Controls.Add(this.lblMainTimeInterval);
            this.gbxMainTian.Controls.Add(this.btnWriteStoneAndTimePoint);
            this.gbxMainTian.Controls.Add(this.lblLastMainStone);
            this.gbxMainTian.Controls.Add(this.lblMaintiamTime);
            this.gbxMainTian.Controls.Add(this.lblMainTian);
            this.gbxMainTian.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxMainTian.Location = new System.Drawing.Point(0, 371);
            this.gbxMainTian.Name = "gbxMainTian";
            this.gbxMainTian.Size = new System.Drawing.Size(1186, 196);
            this.gbxMainTian.TabIndex = 3;
            this.gbxMainTian.TabStop = false;
            this.gbxMainTian.Text = "Maintenance Notice";
            this.gbxMainTian.Visible = false;
            // 
            // numTimeMonthInterval
            // 
            this.numTimeMonthInterval.Location = new System.Drawing.Point(9, 153);
            this.numTimeMonthInterval.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.numTimeMonthInterval.Name = "numTimeMonthInterval";
            this.numTimeMonthInterval.ReadOnly = true;
            this.numTimeMonthInterval.Size = new System.Drawing.Size(70, 21);
            this.numTimeMonthInterval.TabIndex = 69;
            // 
            // dateMainTime5
            // 
            this.dateMainTime5.Enabled = false;
            this.dateMainTime5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime5.Location = new System.Drawing.Point(397, 120);
            this.dateMainTime5.Name = "dateMainTime5";
            this.dateMainTime5.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime5.TabIndex = 31;
            // 
            // dateMainTime8
            // 
            this.dateMainTime8.Enabled = false;
            this.dateMainTime8.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime8.Location = new System.Drawing.Point(774, 120);
            this.dateMainTime8.Name = "dateMainTime8";
            this.dateMainTime8.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime8.TabIndex = 31;
            // 
            // dateMainTime7
            // 
            this.dateMainTime7.Enabled = false;
            this.dateMainTime7.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime7.Location = new System.Drawing.Point(650, 120);
            this.dateMainTime7.Name = "dateMainTime7";
            this.dateMainTime7.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime7.TabIndex = 31;
            // 
            // txtStone8
            // 
            this.txtStone8.Location = new System.Drawing.Point(913, 47);
            this.txtStone8.MaxLength = 7;
            this.txtStone8.Name = "txtStone8";
            this.txtStone8.ReadOnly = true;
            this.txtStone8.Size = new System.Drawing.Size(67, 21);
            this.txtStone8.TabIndex = 72;
            // 
            // txtSecondInterval
            // 
            this.txtSecondInterval.Location = new System.Drawing.Point(195, 99);
            this.txtSecondInterval.MaxLength = 7;
            this.txtSecondInterval.Name = "txtSecondInterval";
            this.txtSecondInterval.Size = new System.Drawing.Size(88, 21);
            this.txtSecondInterval.TabIndex = 72;
            this.txtSecondInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecondInterval_KeyPress);
            this.txtSecondInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSecondInterval_KeyUp);
            this.txtSecondInterval.Leave += new System.EventHandler(this.txtSecondInterval_Leave);
            // 
            // txtStone7
            // 
            this.txtStone7.Location = new System.Drawing.Point(840, 47);
            this.txtStone7.MaxLength = 7;
            this.txtStone7.Name = "txtStone7";
            this.txtStone7.ReadOnly = true;
            this.txtStone7.Size = new System.Drawing.Size(67, 21);
            this.txtStone7.TabIndex = 72;
            // 
            // dateMainTime6
            // 
            this.dateMainTime6.Enabled = false;
            this.dateMainTime6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime6.Location = new System.Drawing.Point(524, 120);
            this.dateMainTime6.Name = "dateMainTime6";
            this.dateMainTime6.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime6.TabIndex = 31;
            // 
            // txtStone6
            // 
            this.txtStone6.Location = new System.Drawing.Point(767, 47);
            this.txtStone6.MaxLength = 7;
            this.txtStone6.Name = "txtStone6";
            this.txtStone6.ReadOnly = true;
            this.txtStone6.Size = new System.Drawing.Size(67, 21);
            this.txtStone6.TabIndex = 72;
            // 
            // dateMainTime4
            // 
            this.dateMainTime4.Enabled = false;
            this.dateMainTime4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime4.Location = new System.Drawing.Point(774, 88);
            this.dateMainTime4.Name = "dateMainTime4";
            this.dateMainTime4.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime4.TabIndex = 31;
            // 
            // txtStone5
            // 
            this.txtStone5.Location = new System.Drawing.Point(694, 47);
            this.txtStone5.MaxLength = 7;
            this.txtStone5.Name = "txtStone5";
            this.txtStone5.ReadOnly = true;
            this.txtStone5.Size = new System.Drawing.Size(67, 21);
            this.txtStone5.TabIndex = 72;
            // 
            // txtFirtInterval
            // 
            this.txtFirtInterval.Location = new System.Drawing.Point(9, 99);
            this.txtFirtInterval.MaxLength = 7;
            this.txtFirtInterval.Name = "txtFirtInterval";
            this.txtFirtInterval.Size = new System.Drawing.Size(70, 21);
            this.txtFirtInterval.TabIndex = 72;
            this.txtFirtInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirtInterval_KeyPress);
            this.txtFirtInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFirtInterval_KeyUp);
            this.txtFirtInterval.Leave += new System.EventHandler(this.txtFirtInterval_Leave);
            // 
            // txtStone4
            // 
            this.txtStone4.Location = new System.Drawing.Point(621, 47);
            this.txtStone4.MaxLength = 7;
            this.txtStone4.Name = "txtStone4";
            this.txtStone4.ReadOnly = true;
            this.txtStone4.Size = new System.Drawing.Size(67, 21);
            this.txtStone4.TabIndex = 72;
            // 
            // dateMainTime3
            // 
            this.dateMainTime3.Enabled = false;
            this.dateMainTime3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime3.Location = new System.Drawing.Point(650, 88);
            this.dateMainTime3.Name = "dateMainTime3";
            this.dateMainTime3.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime3.TabIndex = 31;
            // 
            // txtStone3
            // 
            this.txtStone3.Location = new System.Drawing.Point(548, 47);
            this.txtStone3.MaxLength = 7;
            this.txtStone3.Name = "txtStone3";
            this.txtStone3.ReadOnly = true;
            this.txtStone3.Size = new System.Drawing.Size(67, 21);
            this.txtStone3.TabIndex = 72;
            // 
            // txtStone2
            // 
            this.txtStone2.Location = new System.Drawing.Point(475, 47);
            this.txtStone2.MaxLength = 7;
            this.txtStone2.Name = "txtStone2";
            this.txtStone2.ReadOnly = true;
            this.txtStone2.Size = new System.Drawing.Size(67, 21);
            this.txtStone2.TabIndex = 72;
            // 
            // txtLastMaintiamStone
            // 
            this.txtLastMaintiamStone.Location = new System.Drawing.Point(7, 47);
            this.txtLastMaintiamStone.MaxLength = 7;
            this.txtLastMaintiamStone.Name = "txtLastMaintiamStone";
            this.txtLastMaintiamStone.Size = new System.Drawing.Size(72, 21);
            this.txtLastMaintiamStone.TabIndex = 72;
            this.txtLastMaintiamStone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLastMaintiamStone_KeyPress);
            this.txtLastMaintiamStone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLastMaintiamStone_KeyUp);
            // 
            // txtStone1
            // 
            this.txtStone1.Location = new System.Drawing.Point(397, 47);
            this.txtStone1.MaxLength = 7;
            this.txtStone1.Name = "txtStone1";
            this.txtStone1.ReadOnly = true;
            this.txtStone1.Size = new System.Drawing.Size(67, 21);
            this.txtStone1.TabIndex = 72;
            // 
            // dateMainTime2
            // 
            this.dateMainTime2.Enabled = false;
            this.dateMainTime2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime2.Location = new System.Drawing.Point(524, 88);
            this.dateMainTime2.Name = "dateMainTime2";
            this.dateMainTime2.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime2.TabIndex = 31;
            // 
            // dateMainTime1
            // 
            this.dateMainTime1.Enabled = false;
            this.dateMainTime1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateMainTime1.Location = new System.Drawing.Point(397, 88);
            this.dateMainTime1.Name = "dateMainTime1";
            this.dateMainTime1.Size = new System.Drawing.Size(114, 21);
            this.dateMainTime1.TabIndex = 31;
            // 
            // dateLastMaintiam
            // 
            this.dateLastMaintiam.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateLastMaintiam.Location = new System.Drawing.Point(193, 47);
            this.dateLastMaintiam.Name = "dateLastMaintiam";
            this.dateLastMaintiam.Size = new System.Drawing.Size(135, 21);
            this.dateLastMaintiam.TabIndex = 31;
            // 
            // lblSecondStoneInterval
            // 
            this.lblSecondStoneInterval.AutoSize = true;
            this.lblSecondStoneInterval.Location = new System.Drawing.Point(192, 78);
            this.lblSecondStoneInterval.Name = "lblSecondStoneInterval";
            this.lblSecondStoneInterval.Size = new System.Drawing.Size(138, 15);
            this.lblSecondStoneInterval.TabIndex = 30;
            this.lblSecondStoneInterval.Text = "Maintenance Cycle(KM)";
            // 
            // lblLastMainTime
            // 
            this.lblLastMainTime.AutoSize = true;
            this.lblLastMainTime.Location = new System.Drawing.Point(190, 26);
            this.lblLastMainTime.Name = "lblLastMainTime";
            this.lblLastMainTime.Size = new System.Drawing.Size(134, 15);
            this.lblLastMainTime.TabIndex = 30;
            this.lblLastMainTime.Text = "Last Maintenance Date";
            // 
            // lblFirstStoneInterval
            // 
            this.lblFirstStoneInterval.AutoSize = true;
            this.lblFirstStoneInterval.Location = new System.Drawing.Point(6, 78);
            this.lblFirstStoneInterval.Name = "lblFirstStoneInterval";
            this.lblFirstStoneInterval.Size = new System.Drawing.Size(180, 15);
            this.lblFirstStoneInterval.TabIndex = 30;
            this.lblFirstStoneInterval.Text = "First Maintenance Mileage(KM)";
            // 
            // lblMainTimeInterval
            // 
            this.lblMainTimeInterval.AutoSize = true;
            this.lblMainTimeInterval.Location = new System.Drawing.Point(6, 134);
            this.lblMainTimeInterval.Name = "lblMainTimeInterval";
            this.lblMainTimeInterval.Size = new System.Drawing.Size(154, 15);
            this.lblMainTimeInterval.TabIndex = 30;
            this.lblMainTimeInterval.Text = "Maintenance Cycle(Month)";
            // 
            // btnWriteStoneAndTimePoint
            // 
            this.btnWriteStoneAndTimePoint.Location = new System.Drawing.Point(1015, 151);
            this.btnWriteStoneAndTimePoint.Name = "btnWriteStoneAndTimePoint";
            this.btnWriteStoneAndTimePoint.Size = new System.Drawing.Size(125, 23);
            this.btnWriteStoneAndTimePoint.TabIndex = 67;
            this.btnWriteStoneAndTimePoint.Text = "Write";
            this.btnWriteStoneAndTimePoint.UseVisualStyleBackColor = true;
            this.btnWriteStoneAndTimePoint.Click += new System.EventHandler(this.btnWriteStoneAndTimePoint_Click);
            // 
            // lblLastMainStone
            // 
            this.lblLastMainStone.AutoSize = true;
            this.lblLastMainStone.Location = new System.Drawing.Point(4, 29);
            this.lblLastMainStone.Name = "lblLastMainStone";
            this.lblLastMainStone.Size = new System.Drawing.Size(180, 15);
            this.lblLastMainStone.TabIndex = 30;
            this.lblLastMainStone.Text = "Last Maintenance Mileage(KM)";
            // 
            // lblMaintiamTime
            // 
            this.lblMaintiamTime.AutoSize = true;
            this.lblMaintiamTime.Location = new System.Drawing.Point(394, 70);
            this.lblMaintiamTime.Name = "lblMaintiamTime";
            this.lblMaintiamTime.Size = new System.Drawing.Size(108, 15);
            this.lblMaintiamTime.TabIndex = 6;
            this.lblMaintiamTime.Text = "Maintenance Date";
            // 
            // lblMainTian
            // 
            this.lblMainTian.AutoSize = true;
            this.lblMainTian.Location = new System.Drawing.Point(394, 26);
            this.lblMainTian.Name = "lblMainTian";
            this.lblMainTian.Size = new System.Drawing.Size(185, 15);
            this.lblMainTian.TabIndex = 5;
            this.lblMainTian.Text = "Maintenance Mileage Point(KM)";
            // 
            // gboxSMSTracking
            // 
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO2);
            this.gboxSMSTracking.Controls.Add(this.cmbSMSReportTimes);
            this.gboxSMSTracking.Controls.Add(this.btnWriteMonitor);
            this.gboxSMSTracking.Controls.Add(this.lblMonitorNumber);
            this.gboxSMSTracking.Controls.Add(this.lblSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtMonitorNO1);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.numSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblminutes2);
            this.gboxSMSTracking.Controls.Add(this.lblMinutes);
            this.gboxSMSTracking.Controls.Add(this.numSMSInterval);
            this.gboxSMSTracking.Controls.Add(this.txtSMSPassword);
            this.gboxSMSTracking.Controls.Add(this.txtSMSTrackNO);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTimeZone);
            this.gboxSMSTracking.Controls.Add(this.lblSMSTrackInterval);
            this.gboxSMSTracking.Controls.Add(this.lblSMSReportTimes);
            this.gboxSMSTracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxSMSTracking.Location = new System.Drawing.Point(0, 241);
            this.gboxSMSTracking.Name = "gboxSMSTracking";
            this.gboxSMSTracking.Size = new System.Drawing.Size(1186, 130);
            this.gboxSMSTracking.TabIndex = 2;
            this.gboxSMSTracking.TabStop = false;
            this.gboxSMSTracking.Text = "SMS Tracking ";
            // 
            // txtMonitorNO2
            // 
            this.txtMonitorNO2.Location = new System.Drawing.Point(304, 103);
            this.txtMonitorNO2.MaxLength = 16;
            this.txtMonitorNO2.Name = "txtMonitorNO2";
            this.txtMonitorNO2.Size = new System.Drawing.Size(161, 21);
            this.txtMonitorNO2.TabIndex = 66;
            this.txtMonitorNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // cmbSMSReportTimes
            // 
            this.cmbSMSReportTimes.FormattingEnabled = true;
            this.cmbSMSReportTimes.Location = new System.Drawing.Point(867, 67);
            this.cmbSMSReportTimes.MaxLength = 5;
            this.cmbSMSReportTimes.Name = "cmbSMSReportTimes";
            this.cmbSMSReportTimes.Size = new System.Drawing.Size(121, 23);
            this.cmbSMSReportTimes.TabIndex = 70;
            // 
            // btnWriteMonitor
            // 
            this.btnWriteMonitor.Location = new System.Drawing.Point(1014, 103);
            this.btnWriteMonitor.Name = "btnWriteMonitor";
            this.btnWriteMonitor.Size = new System.Drawing.Size(125, 23);
            this.btnWriteMonitor.TabIndex = 67;
            this.btnWriteMonitor.Text = "Write";
            this.btnWriteMonitor.UseVisualStyleBackColor = true;
            this.btnWriteMonitor.Click += new System.EventHandler(this.btnWriteMonitor_Click);
            // 
            // lblMonitorNumber
            // 
            this.lblMonitorNumber.AutoSize = true;
            this.lblMonitorNumber.Location = new System.Drawing.Point(14, 103);
            this.lblMonitorNumber.Name = "lblMonitorNumber";
            this.lblMonitorNumber.Size = new System.Drawing.Size(112, 15);
            this.lblMonitorNumber.TabIndex = 2;
            this.lblMonitorNumber.Text = "Monitor Phone NO.";
            // 
            // lblSMSPassword
            // 
            this.lblSMSPassword.AutoSize = true;
            this.lblSMSPassword.Location = new System.Drawing.Point(14, 33);
            this.lblSMSPassword.Name = "lblSMSPassword";
            this.lblSMSPassword.Size = new System.Drawing.Size(91, 15);
            this.lblSMSPassword.TabIndex = 6;
            this.lblSMSPassword.Text = "SMS Password";
            // 
            // txtMonitorNO1
            // 
            this.txtMonitorNO1.Location = new System.Drawing.Point(137, 103);
            this.txtMonitorNO1.MaxLength = 16;
            this.txtMonitorNO1.Name = "txtMonitorNO1";
            this.txtMonitorNO1.Size = new System.Drawing.Size(161, 21);
            this.txtMonitorNO1.TabIndex = 65;
            this.txtMonitorNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblSMSTrackNO
            // 
            this.lblSMSTrackNO.AutoSize = true;
            this.lblSMSTrackNO.Location = new System.Drawing.Point(13, 67);
            this.lblSMSTrackNO.Name = "lblSMSTrackNO";
            this.lblSMSTrackNO.Size = new System.Drawing.Size(91, 15);
            this.lblSMSTrackNO.TabIndex = 6;
            this.lblSMSTrackNO.Text = "SMS Track NO.";
            // 
            // numSMSTimeZone
            // 
            this.numSMSTimeZone.Location = new System.Drawing.Point(524, 34);
            this.numSMSTimeZone.Maximum = new decimal(new int[] {
            780,
            0,
            0,
            0});
            this.numSMSTimeZone.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numSMSTimeZone.Name = "numSMSTimeZone";
            this.numSMSTimeZone.Size = new System.Drawing.Size(81, 21);
            this.numSMSTimeZone.TabIndex = 26;
            this.numSMSTimeZone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // lblminutes2
            // 
            this.lblminutes2.AutoSize = true;
            this.lblminutes2.Location = new System.Drawing.Point(613, 66);
            this.lblminutes2.Name = "lblminutes2";
            this.lblminutes2.Size = new System.Drawing.Size(51, 15);
            this.lblminutes2.TabIndex = 7;
            this.lblminutes2.Text = "minutes";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(613, 39);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes.TabIndex = 4;
            this.lblMinutes.Text = "minutes";
            // 
            // numSMSInterval
            // 
            this.numSMSInterval.Location = new System.Drawing.Point(524, 63);
            this.numSMSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSMSInterval.Name = "numSMSInterval";
            this.numSMSInterval.Size = new System.Drawing.Size(81, 21);
            this.numSMSInterval.TabIndex = 69;
            this.numSMSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(137, 33);
            this.txtSMSPassword.MaxLength = 4;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(161, 21);
            this.txtSMSPassword.TabIndex = 25;
            this.txtSMSPassword.TabStop = false;
            // 
            // txtSMSTrackNO
            // 
            this.txtSMSTrackNO.Location = new System.Drawing.Point(137, 64);
            this.txtSMSTrackNO.MaxLength = 16;
            this.txtSMSTrackNO.Name = "txtSMSTrackNO";
            this.txtSMSTrackNO.Size = new System.Drawing.Size(161, 21);
            this.txtSMSTrackNO.TabIndex = 68;
            this.txtSMSTrackNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // lblSMSTimeZone
            // 
            this.lblSMSTimeZone.AutoSize = true;
            this.lblSMSTimeZone.Location = new System.Drawing.Point(402, 36);
            this.lblSMSTimeZone.Name = "lblSMSTimeZone";
            this.lblSMSTimeZone.Size = new System.Drawing.Size(93, 15);
            this.lblSMSTimeZone.TabIndex = 5;
            this.lblSMSTimeZone.Text = "SMS TimeZone";
            // 
            // lblSMSTrackInterval
            // 
            this.lblSMSTrackInterval.AutoSize = true;
            this.lblSMSTrackInterval.Location = new System.Drawing.Point(402, 66);
            this.lblSMSTrackInterval.Name = "lblSMSTrackInterval";
            this.lblSMSTrackInterval.Size = new System.Drawing.Size(116, 15);
            this.lblSMSTrackInterval.TabIndex = 5;
            this.lblSMSTrackInterval.Text = "SMS Report Interval";
            // 
            // lblSMSReportTimes
            // 
            this.lblSMSReportTimes.AutoSize = true;
            this.lblSMSReportTimes.Location = new System.Drawing.Point(747, 70);
            this.lblSMSReportTimes.Name = "lblSMSReportTimes";
            this.lblSMSReportTimes.Size = new System.Drawing.Size(108, 15);
            this.lblSMSReportTimes.TabIndex = 4;
            this.lblSMSReportTimes.Text = "Auto Report Times";
            // 
            // gboxGPRSTracking
            // 
            this.gboxGPRSTracking.Controls.Add(this.cmbGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSIntervalForRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntevalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsIntervalRoam);
            this.gboxGPRSTracking.Controls.Add(this.lblRoamOff10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.lblRoam10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.cmbIPDomain);
            this.gboxGPRSTracking.Controls.Add(this.cmbProtocol);
            this.gboxGPRSTracking.Controls.Add(this.cmbGPRSReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSTimezone);
            this.gboxGPRSTracking.Controls.Add(this.numEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.numGPRSInterval);
            this.gboxGPRSTracking.Controls.Add(this.chkEngineOffIntervalDisable);
            this.gboxGPRSTracking.Controls.Add(this.lblGprsMode);
            this.gboxGPRSTracking.Controls.Add(this.lblTimezone);
            this.gboxGPRSTracking.Controls.Add(this.lblProtocol);
            this.gboxGPRSTracking.Controls.Add(this.lblReportTimes);
            this.gboxGPRSTracking.Controls.Add(this.lblEngineOffInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRSTimeInterval);
            this.gboxGPRSTracking.Controls.Add(this.lblMinutes3);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds2);
            this.gboxGPRSTracking.Controls.Add(this.lbl10Seconds);
            this.gboxGPRSTracking.Controls.Add(this.numPort2);
            this.gboxGPRSTracking.Controls.Add(this.numPort1);
            this.gboxGPRSTracking.Controls.Add(this.btnWriteGPRSBasic);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.txtAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.txtAPN);
            this.gboxGPRSTracking.Controls.Add(this.txtIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPN);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain2);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNPassword);
            this.gboxGPRSTracking.Controls.Add(this.lblAPNUsername);
            this.gboxGPRSTracking.Controls.Add(this.lblPort2);
            this.gboxGPRSTracking.Controls.Add(this.lblPort1);
            this.gboxGPRSTracking.Controls.Add(this.lblIPDomain1);
            this.gboxGPRSTracking.Controls.Add(this.radUDP);
            this.gboxGPRSTracking.Controls.Add(this.radTCP);
            this.gboxGPRSTracking.Controls.Add(this.radClose);
            this.gboxGPRSTracking.Controls.Add(this.lblGPRS);
            this.gboxGPRSTracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxGPRSTracking.Location = new System.Drawing.Point(0, 0);
            this.gboxGPRSTracking.Name = "gboxGPRSTracking";
            this.gboxGPRSTracking.Size = new System.Drawing.Size(1186, 241);
            this.gboxGPRSTracking.TabIndex = 1;
            this.gboxGPRSTracking.TabStop = false;
            this.gboxGPRSTracking.Text = "GPRS Tracking";
            // 
            // cmbGprsMode
            // 
            this.cmbGprsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGprsMode.FormattingEnabled = true;
            this.cmbGprsMode.Location = new System.Drawing.Point(153, 153);
            this.cmbGprsMode.Name = "cmbGprsMode";
            this.cmbGprsMode.Size = new System.Drawing.Size(89, 23);
            this.cmbGprsMode.TabIndex = 106;
            this.cmbGprsMode.Visible = false;
            this.cmbGprsMode.SelectedIndexChanged += new System.EventHandler(this.cmbGprsMode_SelectedIndexChanged);
            // 
            // numEngineOffIntervalForRoam
            // 
            this.numEngineOffIntervalForRoam.Location = new System.Drawing.Point(588, 213);
            this.numEngineOffIntervalForRoam.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffIntervalForRoam.Name = "numEngineOffIntervalForRoam";
            this.numEngineOffIntervalForRoam.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffIntervalForRoam.TabIndex = 104;
            this.numEngineOffIntervalForRoam.Visible = false;
            // 
            // numGPRSIntervalForRoam
            // 
            this.numGPRSIntervalForRoam.Location = new System.Drawing.Point(176, 215);
            this.numGPRSIntervalForRoam.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSIntervalForRoam.Name = "numGPRSIntervalForRoam";
            this.numGPRSIntervalForRoam.Size = new System.Drawing.Size(87, 21);
            this.numGPRSIntervalForRoam.TabIndex = 105;
            this.numGPRSIntervalForRoam.Visible = false;
            // 
            // lblGprsIntevalRoam
            // 
            this.lblGprsIntevalRoam.AutoSize = true;
            this.lblGprsIntevalRoam.Location = new System.Drawing.Point(400, 215);
            this.lblGprsIntevalRoam.Name = "lblGprsIntevalRoam";
            this.lblGprsIntevalRoam.Size = new System.Drawing.Size(179, 15);
            this.lblGprsIntevalRoam.TabIndex = 100;
            this.lblGprsIntevalRoam.Text = "GPRS Interval(ACC Off + Roam)";
            this.lblGprsIntevalRoam.Visible = false;
            // 
            // lblGprsIntervalRoam
            // 
            this.lblGprsIntervalRoam.AutoSize = true;
            this.lblGprsIntervalRoam.Location = new System.Drawing.Point(17, 214);
            this.lblGprsIntervalRoam.Name = "lblGprsIntervalRoam";
            this.lblGprsIntervalRoam.Size = new System.Drawing.Size(156, 15);
            this.lblGprsIntervalRoam.TabIndex = 101;
            this.lblGprsIntervalRoam.Text = "GPRS Time Interval(Roam)";
            this.lblGprsIntervalRoam.Visible = false;
            // 
            // lblRoamOff10Seconds
            // 
            this.lblRoamOff10Seconds.AutoSize = true;
            this.lblRoamOff10Seconds.Location = new System.Drawing.Point(680, 214);
            this.lblRoamOff10Seconds.Name = "lblRoamOff10Seconds";
            this.lblRoamOff10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lblRoamOff10Seconds.TabIndex = 102;
            this.lblRoamOff10Seconds.Text = "X10 seconds";
            this.lblRoamOff10Seconds.Visible = false;
            // 
            // lblRoam10Seconds
            // 
            this.lblRoam10Seconds.AutoSize = true;
            this.lblRoam10Seconds.Location = new System.Drawing.Point(269, 216);
            this.lblRoam10Seconds.Name = "lblRoam10Seconds";
            this.lblRoam10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lblRoam10Seconds.TabIndex = 103;
            this.lblRoam10Seconds.Text = "X10 seconds";
            this.lblRoam10Seconds.Visible = false;
            // 
            // cmbIPDomain
            // 
            this.cmbIPDomain.FormattingEnabled = true;
            this.cmbIPDomain.Location = new System.Drawing.Point(154, 44);
            this.cmbIPDomain.MaxLength = 32;
            this.cmbIPDomain.Name = "cmbIPDomain";
            this.cmbIPDomain.Size = new System.Drawing.Size(172, 23);
            this.cmbIPDomain.TabIndex = 99;
            this.cmbIPDomain.TabStop = false;
            this.cmbIPDomain.SelectedIndexChanged += new System.EventHandler(this.cmbIPDomain_SelectedIndexChanged);
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Location = new System.Drawing.Point(771, 16);
            this.cmbProtocol.MaxLength = 5;
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Size = new System.Drawing.Size(280, 23);
            this.cmbProtocol.TabIndex = 96;
            // 
            // cmbGPRSReportTimes
            // 
            this.cmbGPRSReportTimes.FormattingEnabled = true;
            this.cmbGPRSReportTimes.Location = new System.Drawing.Point(480, 126);
            this.cmbGPRSReportTimes.MaxLength = 5;
            this.cmbGPRSReportTimes.Name = "cmbGPRSReportTimes";
            this.cmbGPRSReportTimes.Size = new System.Drawing.Size(126, 23);
            this.cmbGPRSReportTimes.TabIndex = 96;
            this.cmbGPRSReportTimes.Visible = false;
            // 
            // numGPRSTimezone
            // 
            this.numGPRSTimezone.Location = new System.Drawing.Point(155, 127);
            this.numGPRSTimezone.Maximum = new decimal(new int[] {
            780,
            0,
            0,
            0});
            this.numGPRSTimezone.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numGPRSTimezone.Name = "numGPRSTimezone";
            this.numGPRSTimezone.Size = new System.Drawing.Size(87, 21);
            this.numGPRSTimezone.TabIndex = 97;
            this.numGPRSTimezone.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numEngineOffInterval
            // 
            this.numEngineOffInterval.Location = new System.Drawing.Point(588, 185);
            this.numEngineOffInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numEngineOffInterval.Name = "numEngineOffInterval";
            this.numEngineOffInterval.Size = new System.Drawing.Size(87, 21);
            this.numEngineOffInterval.TabIndex = 94;
            this.numEngineOffInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // numGPRSInterval
            // 
            this.numGPRSInterval.Location = new System.Drawing.Point(176, 185);
            this.numGPRSInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numGPRSInterval.Name = "numGPRSInterval";
            this.numGPRSInterval.Size = new System.Drawing.Size(87, 21);
            this.numGPRSInterval.TabIndex = 95;
            this.numGPRSInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // chkEngineOffIntervalDisable
            // 
            this.chkEngineOffIntervalDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkEngineOffIntervalDisable.Location = new System.Drawing.Point(766, 187);
            this.chkEngineOffIntervalDisable.Name = "chkEngineOffIntervalDisable";
            this.chkEngineOffIntervalDisable.Size = new System.Drawing.Size(79, 17);
            this.chkEngineOffIntervalDisable.TabIndex = 98;
            this.chkEngineOffIntervalDisable.Text = "Disable";
            this.chkEngineOffIntervalDisable.UseVisualStyleBackColor = true;
            this.chkEngineOffIntervalDisable.CheckedChanged += new System.EventHandler(this.chkEngineOffIntervalDisable_CheckedChanged);
            // 
            // lblGprsMode
            // 
            this.lblGprsMode.AutoSize = true;
            this.lblGprsMode.Location = new System.Drawing.Point(17, 161);
            this.lblGprsMode.Name = "lblGprsMode";
            this.lblGprsMode.Size = new System.Drawing.Size(76, 15);
            this.lblGprsMode.TabIndex = 93;
            this.lblGprsMode.Text = "GPRS Mode";
            this.lblGprsMode.Visible = false;
            // 
            // lblTimezone
            // 
            this.lblTimezone.AutoSize = true;
            this.lblTimezone.Location = new System.Drawing.Point(17, 134);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(99, 15);
            this.lblTimezone.TabIndex = 93;
            this.lblTimezone.Text = "GPRS Timezone";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(617, 19);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(52, 15);
            this.lblProtocol.TabIndex = 88;
            this.lblProtocol.Text = "Protocol";
            // 
            // lblReportTimes
            // 
            this.lblReportTimes.AutoSize = true;
            this.lblReportTimes.Location = new System.Drawing.Point(346, 130);
            this.lblReportTimes.Name = "lblReportTimes";
            this.lblReportTimes.Size = new System.Drawing.Size(118, 15);
            this.lblReportTimes.TabIndex = 88;
            this.lblReportTimes.Text = "GPRS Report Times";
            this.lblReportTimes.Visible = false;
            // 
            // lblEngineOffInterval
            // 
            this.lblEngineOffInterval.AutoSize = true;
            this.lblEngineOffInterval.Location = new System.Drawing.Point(402, 187);
            this.lblEngineOffInterval.Name = "lblEngineOffInterval";
            this.lblEngineOffInterval.Size = new System.Drawing.Size(132, 15);
            this.lblEngineOffInterval.TabIndex = 87;
            this.lblEngineOffInterval.Text = "GPRS Interval(ACC Off)";
            // 
            // lblGPRSTimeInterval
            // 
            this.lblGPRSTimeInterval.AutoSize = true;
            this.lblGPRSTimeInterval.Location = new System.Drawing.Point(17, 186);
            this.lblGPRSTimeInterval.Name = "lblGPRSTimeInterval";
            this.lblGPRSTimeInterval.Size = new System.Drawing.Size(114, 15);
            this.lblGPRSTimeInterval.TabIndex = 89;
            this.lblGPRSTimeInterval.Text = "GPRS Time Interval";
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.AutoSize = true;
            this.lblMinutes3.Location = new System.Drawing.Point(248, 130);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(51, 15);
            this.lblMinutes3.TabIndex = 91;
            this.lblMinutes3.Text = "minutes";
            // 
            // lbl10Seconds2
            // 
            this.lbl10Seconds2.AutoSize = true;
            this.lbl10Seconds2.Location = new System.Drawing.Point(680, 186);
            this.lbl10Seconds2.Name = "lbl10Seconds2";
            this.lbl10Seconds2.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds2.TabIndex = 90;
            this.lbl10Seconds2.Text = "X10 seconds";
            // 
            // lbl10Seconds
            // 
            this.lbl10Seconds.AutoSize = true;
            this.lbl10Seconds.Location = new System.Drawing.Point(269, 187);
            this.lbl10Seconds.Name = "lbl10Seconds";
            this.lbl10Seconds.Size = new System.Drawing.Size(78, 15);
            this.lbl10Seconds.TabIndex = 92;
            this.lbl10Seconds.Text = "X10 seconds";
            // 
            // numPort2
            // 
            this.numPort2.Location = new System.Drawing.Point(452, 72);
            this.numPort2.MaxLength = 5;
            this.numPort2.Name = "numPort2";
            this.numPort2.Size = new System.Drawing.Size(100, 21);
            this.numPort2.TabIndex = 86;
            // 
            // numPort1
            // 
            this.numPort1.Location = new System.Drawing.Point(452, 46);
            this.numPort1.MaxLength = 5;
            this.numPort1.Name = "numPort1";
            this.numPort1.Size = new System.Drawing.Size(100, 21);
            this.numPort1.TabIndex = 86;
            // 
            // btnWriteGPRSBasic
            // 
            this.btnWriteGPRSBasic.Location = new System.Drawing.Point(1014, 202);
            this.btnWriteGPRSBasic.Name = "btnWriteGPRSBasic";
            this.btnWriteGPRSBasic.Size = new System.Drawing.Size(125, 23);
            this.btnWriteGPRSBasic.TabIndex = 85;
            this.btnWriteGPRSBasic.Text = "Write";
            this.btnWriteGPRSBasic.UseVisualStyleBackColor = true;
            this.btnWriteGPRSBasic.Click += new System.EventHandler(this.btnWriteGPRSBasic_Click);
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(771, 102);
            this.txtAPNPassword.MaxLength = 32;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(126, 21);
            this.txtAPNPassword.TabIndex = 81;
            // 
            // txtAPNUsername
            // 
            this.txtAPNUsername.Location = new System.Drawing.Point(451, 99);
            this.txtAPNUsername.MaxLength = 32;
            this.txtAPNUsername.Name = "txtAPNUsername";
            this.txtAPNUsername.Size = new System.Drawing.Size(154, 21);
            this.txtAPNUsername.TabIndex = 80;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(154, 99);
            this.txtAPN.MaxLength = 32;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(171, 21);
            this.txtAPN.TabIndex = 79;
            // 
            // txtIPDomain2
            // 
            this.txtIPDomain2.Location = new System.Drawing.Point(154, 73);
            this.txtIPDomain2.MaxLength = 32;
            this.txtIPDomain2.Name = "txtIPDomain2";
            this.txtIPDomain2.Size = new System.Drawing.Size(172, 21);
            this.txtIPDomain2.TabIndex = 77;
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(17, 102);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(31, 15);
            this.lblAPN.TabIndex = 2;
            this.lblAPN.Text = "APN";
            // 
            // lblIPDomain2
            // 
            this.lblIPDomain2.AutoSize = true;
            this.lblIPDomain2.Location = new System.Drawing.Point(17, 75);
            this.lblIPDomain2.Name = "lblIPDomain2";
            this.lblIPDomain2.Size = new System.Drawing.Size(109, 15);
            this.lblIPDomain2.TabIndex = 2;
            this.lblIPDomain2.Text = "Backup IP/Domain";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(617, 106);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(61, 15);
            this.lblAPNPassword.TabIndex = 2;
            this.lblAPNPassword.Text = "Password";
            // 
            // lblAPNUsername
            // 
            this.lblAPNUsername.AutoSize = true;
            this.lblAPNUsername.Location = new System.Drawing.Point(345, 105);
            this.lblAPNUsername.Name = "lblAPNUsername";
            this.lblAPNUsername.Size = new System.Drawing.Size(65, 15);
            this.lblAPNUsername.TabIndex = 2;
            this.lblAPNUsername.Text = "Username";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(345, 78);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 15);
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port";
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(345, 46);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(29, 15);
            this.lblPort1.TabIndex = 2;
            this.lblPort1.Text = "Port";
            // 
            // lblIPDomain1
            // 
            this.lblIPDomain1.AutoSize = true;
            this.lblIPDomain1.Location = new System.Drawing.Point(17, 49);
            this.lblIPDomain1.Name = "lblIPDomain1";
            this.lblIPDomain1.Size = new System.Drawing.Size(65, 15);
            this.lblIPDomain1.TabIndex = 2;
            this.lblIPDomain1.Text = "IP/Domain";
            // 
            // radUDP
            // 
            this.radUDP.Location = new System.Drawing.Point(348, 19);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(62, 19);
            this.radUDP.TabIndex = 74;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // radTCP
            // 
            this.radTCP.Location = new System.Drawing.Point(260, 19);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(65, 19);
            this.radTCP.TabIndex = 73;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radClose
            // 
            this.radClose.Checked = true;
            this.radClose.Location = new System.Drawing.Point(154, 19);
            this.radClose.Name = "radClose";
            this.radClose.Size = new System.Drawing.Size(75, 19);
            this.radClose.TabIndex = 72;
            this.radClose.TabStop = true;
            this.radClose.Text = "Close";
            this.radClose.UseVisualStyleBackColor = true;
            // 
            // lblGPRS
            // 
            this.lblGPRS.AutoSize = true;
            this.lblGPRS.Location = new System.Drawing.Point(17, 21);
            this.lblGPRS.Name = "lblGPRS";
            this.lblGPRS.Size = new System.Drawing.Size(41, 15);
            this.lblGPRS.TabIndex = 0;
            this.lblGPRS.Text = "GPRS";
            // 
            // pagGeoFence
            // 
            this.pagGeoFence.BackColor = System.Drawing.Color.White;
            this.pagGeoFence.Controls.Add(this.btnWriteGeoFence);
            this.pagGeoFence.Controls.Add(this.tabPnlGeoFence);
            this.pagGeoFence.Location = new System.Drawing.Point(4, 27);
            this.pagGeoFence.Name = "pagGeoFence";
            this.pagGeoFence.Size = new System.Drawing.Size(1192, 682);
            this.pagGeoFence.TabIndex = 9;
            this.pagGeoFence.Text = "GeoFence";
            // 
            // btnWriteGeoFence
            // 
            this.btnWriteGeoFence.Location = new System.Drawing.Point(762, 398);
            this.btnWriteGeoFence.Name = "btnWriteGeoFence";
            this.btnWriteGeoFence.Size = new System.Drawing.Size(125, 23);
            this.btnWriteGeoFence.TabIndex = 86;
            this.btnWriteGeoFence.Text = "Write";
            this.btnWriteGeoFence.UseVisualStyleBackColor = true;
            this.btnWriteGeoFence.Click += new System.EventHandler(this.btnWriteGeoFence_Click);
            // 
            // tabPnlGeoFence
            // 
            this.tabPnlGeoFence.ColumnCount = 2;
            this.tabPnlGeoFence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.80545F));
            this.tabPnlGeoFence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.19455F));
            this.tabPnlGeoFence.Location = new System.Drawing.Point(3, 18);
            this.tabPnlGeoFence.Name = "tabPnlGeoFence";
            this.tabPnlGeoFence.RowCount = 1;
            this.tabPnlGeoFence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPnlGeoFence.Size = new System.Drawing.Size(771, 374);
            this.tabPnlGeoFence.TabIndex = 0;
            // 
            // pagAuth
            // 
            this.pagAuth.BackColor = System.Drawing.Color.White;
            this.pagAuth.Controls.Add(this.flowLayoutPanel1);
            this.pagAuth.Location = new System.Drawing.Point(4, 27);
            this.pagAuth.Name = "pagAuth";
            this.pagAuth.Size = new System.Drawing.Size(1192, 682);
            this.pagAuth.TabIndex = 7;
            this.pagAuth.Text = "Authorize";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tabpanAuthHeader);
            this.flowLayoutPanel1.Controls.Add(this.panAuthMain);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1192, 682);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // tabpanAuthHeader
            // 
            this.tabpanAuthHeader.ColumnCount = 8;
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 475F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tabpanAuthHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tabpanAuthHeader.Controls.Add(this.panTitle1, 0, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel1, 1, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel3, 2, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel4, 3, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel5, 4, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel6, 5, 0);
            this.tabpanAuthHeader.Controls.Add(this.panel7, 6, 0);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark1, 1, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark2, 2, 1);
            this.tabpanAuthHeader.Controls.Add(this.pnlHeadMark3, 3, 1);
        }
        #endregion
    }
}
