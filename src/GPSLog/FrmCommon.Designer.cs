using System.ComponentModel;
using System.Windows.Forms;
namespace GPSLog
{
	public partial class FrmCommon : Form
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panMain = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pagMain = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gboxAutoConnect = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.radManualSetDevice = new System.Windows.Forms.RadioButton();
            this.radAutoCheckDevice = new System.Windows.Forms.RadioButton();
            this.cmbManaulCOM = new System.Windows.Forms.ComboBox();
            this.gboxAutoUpgrade = new System.Windows.Forms.GroupBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.radNoNeedAutoUpdate = new System.Windows.Forms.RadioButton();
            this.radAutoUpdate = new System.Windows.Forms.RadioButton();
            this.gboxOtherSetting = new System.Windows.Forms.GroupBox();
            this.lblInput3TriggerMode = new System.Windows.Forms.Label();
            this.lblInput2TriggerMode = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.numVehicleTransferCoefficient = new System.Windows.Forms.NumericUpDown();
            this.lblLogInterval = new System.Windows.Forms.Label();
            this.cmbInput3TriggerMode = new System.Windows.Forms.ComboBox();
            this.numLogInterval = new System.Windows.Forms.NumericUpDown();
            this.cmbInput2TriggerMode = new System.Windows.Forms.ComboBox();
            this.btnWriteLog = new System.Windows.Forms.Button();
            this.cmbSpeedometer = new System.Windows.Forms.ComboBox();
            this.lblSpeedometer = new System.Windows.Forms.Label();
            this.lblVehicleTransferCoefficient = new System.Windows.Forms.Label();
            this.gboxFlashData = new System.Windows.Forms.GroupBox();
            this.btnClearFault = new System.Windows.Forms.Button();
            this.lblFlashCap = new System.Windows.Forms.Label();
            this.btnClearSMS = new System.Windows.Forms.Button();
            this.proFlash = new System.Windows.Forms.ProgressBar();
            this.btnClearBuffer = new System.Windows.Forms.Button();
            this.lblFlash = new System.Windows.Forms.Label();
            this.btnClearFlash = new System.Windows.Forms.Button();
            this.lblFaultCount = new System.Windows.Forms.Label();
            this.lblFault = new System.Windows.Forms.Label();
            this.proBuffer = new System.Windows.Forms.ProgressBar();
            this.lblSMS = new System.Windows.Forms.Label();
            this.proSMS = new System.Windows.Forms.ProgressBar();
            this.lblBuffer = new System.Windows.Forms.Label();
            this.proOBDFault = new System.Windows.Forms.ProgressBar();
            this.lblBufferCap = new System.Windows.Forms.Label();
            this.lblSMSLeft = new System.Windows.Forms.Label();
            this.gboxQuickSetting = new System.Windows.Forms.GroupBox();
            this.btnWriteQuick = new System.Windows.Forms.Button();
            this.radDeepSleep = new System.Windows.Forms.RadioButton();
            this.chkGPSLogButton = new System.Windows.Forms.CheckBox();
            this.radNormalSleep = new System.Windows.Forms.RadioButton();
            this.chkGPRSButton = new System.Windows.Forms.CheckBox();
            this.radNoSleep = new System.Windows.Forms.RadioButton();
            this.chkAGPSOff = new System.Windows.Forms.CheckBox();
            this.chk3DWakeUp = new System.Windows.Forms.CheckBox();
            this.chkLEDOff = new System.Windows.Forms.CheckBox();
            this.lblSleepMode = new System.Windows.Forms.Label();
            this.chkBuzzerOff = new System.Windows.Forms.CheckBox();
            this.chkRFIDControlOut1 = new System.Windows.Forms.CheckBox();
            this.chkEngineCheck = new System.Windows.Forms.CheckBox();
            this.btnSyncParam = new System.Windows.Forms.Button();
            this.btnLoadSettings = new System.Windows.Forms.Button();
            this.gboxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.btnSwitchProtocol = new System.Windows.Forms.Button();
            this.proPower = new System.Windows.Forms.ProgressBar();
            this.lblTrackerName = new System.Windows.Forms.Label();
            this.cmbVehicleType = new System.Windows.Forms.ComboBox();
            this.lblPowerCap = new System.Windows.Forms.Label();
            this.txtTrackerName = new System.Windows.Forms.TextBox();
            this.lblPowerLeft = new System.Windows.Forms.Label();
            this.lblVehicleType = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.btnWriteName = new System.Windows.Forms.Button();
            this.lblFirmwareVer = new System.Windows.Forms.Label();
            this.lblTrackerIMEI = new System.Windows.Forms.Label();
            this.lblFirmwareVerCap = new System.Windows.Forms.Label();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnFactory = new System.Windows.Forms.Button();
            this.pagTracking = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbxMainTian = new System.Windows.Forms.GroupBox();
            this.numTimeMonthInterval = new System.Windows.Forms.NumericUpDown();
            this.dateMainTime5 = new System.Windows.Forms.DateTimePicker();
            this.dateMainTime8 = new System.Windows.Forms.DateTimePicker();
            this.dateMainTime7 = new System.Windows.Forms.DateTimePicker();
            this.txtStone8 = new System.Windows.Forms.TextBox();
            this.txtSecondInterval = new System.Windows.Forms.TextBox();
            this.txtStone7 = new System.Windows.Forms.TextBox();
            this.dateMainTime6 = new System.Windows.Forms.DateTimePicker();
            this.txtStone6 = new System.Windows.Forms.TextBox();
            this.dateMainTime4 = new System.Windows.Forms.DateTimePicker();
            this.txtStone5 = new System.Windows.Forms.TextBox();
            this.txtFirtInterval = new System.Windows.Forms.TextBox();
            this.txtStone4 = new System.Windows.Forms.TextBox();
            this.dateMainTime3 = new System.Windows.Forms.DateTimePicker();
            this.txtStone3 = new System.Windows.Forms.TextBox();
            this.txtStone2 = new System.Windows.Forms.TextBox();
            this.txtLastMaintiamStone = new System.Windows.Forms.TextBox();
            this.txtStone1 = new System.Windows.Forms.TextBox();
            this.dateMainTime2 = new System.Windows.Forms.DateTimePicker();
            this.dateMainTime1 = new System.Windows.Forms.DateTimePicker();
            this.dateLastMaintiam = new System.Windows.Forms.DateTimePicker();
            this.lblSecondStoneInterval = new System.Windows.Forms.Label();
            this.lblLastMainTime = new System.Windows.Forms.Label();
            this.lblFirstStoneInterval = new System.Windows.Forms.Label();
            this.lblMainTimeInterval = new System.Windows.Forms.Label();
            this.btnWriteStoneAndTimePoint = new System.Windows.Forms.Button();
            this.lblLastMainStone = new System.Windows.Forms.Label();
            this.lblMaintiamTime = new System.Windows.Forms.Label();
            this.lblMainTian = new System.Windows.Forms.Label();
            this.gboxSMSTracking = new System.Windows.Forms.GroupBox();
            this.txtMonitorNO2 = new System.Windows.Forms.TextBox();
            this.cmbSMSReportTimes = new MyComboBox(this.components);
            this.btnWriteMonitor = new System.Windows.Forms.Button();
            this.lblMonitorNumber = new System.Windows.Forms.Label();
            this.lblSMSPassword = new System.Windows.Forms.Label();
            this.txtMonitorNO1 = new System.Windows.Forms.TextBox();
            this.lblSMSTrackNO = new System.Windows.Forms.Label();
            this.numSMSTimeZone = new System.Windows.Forms.NumericUpDown();
            this.lblminutes2 = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.numSMSInterval = new System.Windows.Forms.NumericUpDown();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.txtSMSTrackNO = new System.Windows.Forms.TextBox();
            this.lblSMSTimeZone = new System.Windows.Forms.Label();
            this.lblSMSTrackInterval = new System.Windows.Forms.Label();
            this.lblSMSReportTimes = new System.Windows.Forms.Label();
            this.gboxGPRSTracking = new System.Windows.Forms.GroupBox();
            this.cmbGprsMode = new System.Windows.Forms.ComboBox();
            this.numEngineOffIntervalForRoam = new System.Windows.Forms.NumericUpDown();
            this.numGPRSIntervalForRoam = new System.Windows.Forms.NumericUpDown();
            this.lblGprsIntevalRoam = new System.Windows.Forms.Label();
            this.lblGprsIntervalRoam = new System.Windows.Forms.Label();
            this.lblRoamOff10Seconds = new System.Windows.Forms.Label();
            this.lblRoam10Seconds = new System.Windows.Forms.Label();
            this.cmbIPDomain = new System.Windows.Forms.ComboBox();
            this.cmbProtocol = new MyComboBox(this.components);
            this.cmbGPRSReportTimes = new MyComboBox(this.components);
            this.numGPRSTimezone = new System.Windows.Forms.NumericUpDown();
            this.numEngineOffInterval = new System.Windows.Forms.NumericUpDown();
            this.numGPRSInterval = new System.Windows.Forms.NumericUpDown();
            this.chkEngineOffIntervalDisable = new System.Windows.Forms.CheckBox();
            this.lblGprsMode = new System.Windows.Forms.Label();
            this.lblTimezone = new System.Windows.Forms.Label();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblReportTimes = new System.Windows.Forms.Label();
            this.lblEngineOffInterval = new System.Windows.Forms.Label();
            this.lblGPRSTimeInterval = new System.Windows.Forms.Label();
            this.lblMinutes3 = new System.Windows.Forms.Label();
            this.lbl10Seconds2 = new System.Windows.Forms.Label();
            this.lbl10Seconds = new System.Windows.Forms.Label();
            this.numPort2 = new System.Windows.Forms.TextBox();
            this.numPort1 = new System.Windows.Forms.TextBox();
            this.btnWriteGPRSBasic = new System.Windows.Forms.Button();
            this.txtAPNPassword = new System.Windows.Forms.TextBox();
            this.txtAPNUsername = new System.Windows.Forms.TextBox();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.txtIPDomain2 = new System.Windows.Forms.TextBox();
            this.lblAPN = new System.Windows.Forms.Label();
            this.lblIPDomain2 = new System.Windows.Forms.Label();
            this.lblAPNPassword = new System.Windows.Forms.Label();
            this.lblAPNUsername = new System.Windows.Forms.Label();
            this.lblPort2 = new System.Windows.Forms.Label();
            this.lblPort1 = new System.Windows.Forms.Label();
            this.lblIPDomain1 = new System.Windows.Forms.Label();
            this.radUDP = new System.Windows.Forms.RadioButton();
            this.radTCP = new System.Windows.Forms.RadioButton();
            this.radClose = new System.Windows.Forms.RadioButton();
            this.lblGPRS = new System.Windows.Forms.Label();
            this.pagGeoFence = new System.Windows.Forms.TabPage();
            this.btnWriteGeoFence = new System.Windows.Forms.Button();
            this.tabPnlGeoFence = new System.Windows.Forms.TableLayoutPanel();
            this.pagAuth = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabpanAuthHeader = new System.Windows.Forms.TableLayoutPanel();
            this.panTitle1 = new System.Windows.Forms.Panel();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblSMSHeader = new System.Windows.Forms.Label();
            this.lblEvent = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAuthPhone1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtAuthPhone2 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtAuthPhone3 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblGPRSAuth = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.pnlHeadMark1 = new System.Windows.Forms.Panel();
            this.chkAllCheckCall1 = new System.Windows.Forms.CheckBox();
            this.chkAllCheckSMS1 = new System.Windows.Forms.CheckBox();
            this.pnlHeadMark2 = new System.Windows.Forms.Panel();
            this.chkAllCheckCall2 = new System.Windows.Forms.CheckBox();
            this.chkAllCheckSMS2 = new System.Windows.Forms.CheckBox();
            this.pnlHeadMark3 = new System.Windows.Forms.Panel();
            this.chkAllCheckCall3 = new System.Windows.Forms.CheckBox();
            this.chkAllCheckSMS3 = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkAllCheckGPRS = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkAllCheckPhoto = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkAllCheckBuzzer = new System.Windows.Forms.CheckBox();
            this.panAuthMain = new System.Windows.Forms.Panel();
            this.tabpanAuth = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteAuth = new System.Windows.Forms.Button();
            this.pagLog = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnLastPage = new System.Windows.Forms.Button();
            this.lblTotalPage = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCurrentPageIndex = new System.Windows.Forms.Label();
            this.panGrid = new System.Windows.Forms.Panel();
            this.grvTrip = new System.Windows.Forms.DataGridView();
            this.colTripIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverageSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvDataInfo = new System.Windows.Forms.DataGridView();
            this.colGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdometers1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEngineRPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentifications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoolantTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIntakeAirTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAirFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrottlePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSingleOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuelLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panMaxSpeedAltitude = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalOdometers = new System.Windows.Forms.Label();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.txtAverageSpeed = new System.Windows.Forms.TextBox();
            this.gBoxMaxSpeed = new System.Windows.Forms.GroupBox();
            this.grvMaxSpeed = new System.Windows.Forms.DataGridView();
            this.colMaxSpeedGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedEventCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedEngineRPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedIdentifications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedCoolantTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedFuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedIntakeAirTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedFuelPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedInAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedAirFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedThrottlePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedSingleOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedFuelLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSpeedExtPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gboxMaxHigh = new System.Windows.Forms.GroupBox();
            this.grvMaxHigh = new System.Windows.Forms.DataGridView();
            this.colMaxHighGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighDiretcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighEngineRPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighIdentifications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighCoolantTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighFuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighIntakeAirTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighFuelPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighInAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighAirFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighThrottlePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighSingleOdometers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighFuelLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxHighExtPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAverageSpeed = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.txtOdometers = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butReadData = new System.Windows.Forms.ToolStripButton();
            this.proReadingData = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.cmbSearchIMEI = new System.Windows.Forms.ToolStripComboBox();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.butSearch = new System.Windows.Forms.ToolStripButton();
            this.butExportToKML = new System.Windows.Forms.ToolStripButton();
            this.butExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.butExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.pagOBD = new System.Windows.Forms.TabPage();
            this.gboxOBD = new System.Windows.Forms.GroupBox();
            this.gboxDiagnostic = new System.Windows.Forms.GroupBox();
            this.lblIdentifications = new System.Windows.Forms.Label();
            this.btnWriteOBDDiagnostic = new System.Windows.Forms.Button();
            this.chkDiagnostic = new System.Windows.Forms.CheckBox();
            this.numIdentificationsHigh = new System.Windows.Forms.NumericUpDown();
            this.numVoltageHigh = new System.Windows.Forms.NumericUpDown();
            this.numAirPressureHigh = new System.Windows.Forms.NumericUpDown();
            this.numVaporPressureHigh = new System.Windows.Forms.NumericUpDown();
            this.numFuelLeftHigh = new System.Windows.Forms.NumericUpDown();
            this.numThrottlePositionHigh = new System.Windows.Forms.NumericUpDown();
            this.numIdentificationsLow = new System.Windows.Forms.NumericUpDown();
            this.numVoltageLow = new System.Windows.Forms.NumericUpDown();
            this.numAirPressureLow = new System.Windows.Forms.NumericUpDown();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.numVaporPressureLow = new System.Windows.Forms.NumericUpDown();
            this.lblAirPressure = new System.Windows.Forms.Label();
            this.numFuelLeftLow = new System.Windows.Forms.NumericUpDown();
            this.lblVaporPressure = new System.Windows.Forms.Label();
            this.numThrottlePositionLow = new System.Windows.Forms.NumericUpDown();
            this.lblFuelLeft = new System.Windows.Forms.Label();
            this.numAirFlowHigh = new System.Windows.Forms.NumericUpDown();
            this.lblThrottlePosition = new System.Windows.Forms.Label();
            this.numAirFlowLow = new System.Windows.Forms.NumericUpDown();
            this.numIntakeAirTemperatureHigh = new System.Windows.Forms.NumericUpDown();
            this.lblAirFlow = new System.Windows.Forms.Label();
            this.numIntakeAirTemperatureLow = new System.Windows.Forms.NumericUpDown();
            this.numIgnitionTimingAdvanceHigh = new System.Windows.Forms.NumericUpDown();
            this.lblIntakeAirTemperature = new System.Windows.Forms.Label();
            this.numIgnitionTimingAdvanceLow = new System.Windows.Forms.NumericUpDown();
            this.numEngineRPMHigh = new System.Windows.Forms.NumericUpDown();
            this.lblIgnitionTimingAdvance = new System.Windows.Forms.Label();
            this.numEngineRPMLow = new System.Windows.Forms.NumericUpDown();
            this.numInAirPressureHigh = new System.Windows.Forms.NumericUpDown();
            this.lblEngineRPM = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numInAirPressureLow = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numFuelPressureHigh = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.lblInAirPressure = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.numFuelPressureLow = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.lblFuelPressure = new System.Windows.Forms.Label();
            this.numLongBank2High = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numLongBank2Low = new System.Windows.Forms.NumericUpDown();
            this.lblTemp2 = new System.Windows.Forms.Label();
            this.lblLongBank2 = new System.Windows.Forms.Label();
            this.numShortBank2High = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numShortBank2Low = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.lblShortBank2 = new System.Windows.Forms.Label();
            this.numLongBank1High = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numLongBank1Low = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLongBank1 = new System.Windows.Forms.Label();
            this.numShortBank1High = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numShortBank1Low = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.lblShortBank1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHigh = new System.Windows.Forms.Label();
            this.lblLow = new System.Windows.Forms.Label();
            this.gboxAlarmValue = new System.Windows.Forms.GroupBox();
            this.pnlOBDMaintian = new System.Windows.Forms.Panel();
            this.numMaintenanceOdo2 = new System.Windows.Forms.NumericUpDown();
            this.datBuyCar = new System.Windows.Forms.DateTimePicker();
            this.numMaintenanceReminder = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceRuntime = new System.Windows.Forms.NumericUpDown();
            this.lblMaintenanceOdometers = new System.Windows.Forms.Label();
            this.lblByeCarDate = new System.Windows.Forms.Label();
            this.numMaintenanceOdo1 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceOdo3 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceOdo4 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceOdo5 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceOdo6 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceOdo7 = new System.Windows.Forms.NumericUpDown();
            this.lbls2 = new System.Windows.Forms.Label();
            this.numMaintenanceOdo8 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime1 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime2 = new System.Windows.Forms.NumericUpDown();
            this.lblm2 = new System.Windows.Forms.Label();
            this.numMaintenanceTime3 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime4 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime5 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime6 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime7 = new System.Windows.Forms.NumericUpDown();
            this.numMaintenanceTime8 = new System.Windows.Forms.NumericUpDown();
            this.lblMaintenanceRunTime = new System.Windows.Forms.Label();
            this.lblMaintenanceTime = new System.Windows.Forms.Label();
            this.lblMaintenanceReminder = new System.Windows.Forms.Label();
            this.lblShowDownValue = new System.Windows.Forms.Label();
            this.btnWriteOBDAlarm = new System.Windows.Forms.Button();
            this.lblHardAcceleration = new System.Windows.Forms.Label();
            this.lblT = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numCoolantMaxTemperature = new System.Windows.Forms.NumericUpDown();
            this.lblEngineMaxRPM = new System.Windows.Forms.Label();
            this.lblTemp1 = new System.Windows.Forms.Label();
            this.lblCoolantMaxTemperature = new System.Windows.Forms.Label();
            this.numSlowDownValue = new System.Windows.Forms.NumericUpDown();
            this.lblParkingNotTurnOffTime = new System.Windows.Forms.Label();
            this.numHardAccelerationValue = new System.Windows.Forms.NumericUpDown();
            this.lblmin2 = new System.Windows.Forms.Label();
            this.lblFatigueDrivingTime = new System.Windows.Forms.Label();
            this.lblMinute = new System.Windows.Forms.Label();
            this.numMaxRPM = new System.Windows.Forms.NumericUpDown();
            this.lblm5 = new System.Windows.Forms.Label();
            this.lblFatigueDriveingParkingTime = new System.Windows.Forms.Label();
            this.lblRPM = new System.Windows.Forms.Label();
            this.lblms22 = new System.Windows.Forms.Label();
            this.numParkingNotTurnOffTime = new System.Windows.Forms.NumericUpDown();
            this.lblms2 = new System.Windows.Forms.Label();
            this.numAutoEmission = new System.Windows.Forms.NumericUpDown();
            this.numLowFuel = new System.Windows.Forms.NumericUpDown();
            this.numFatigueDrivingTime = new System.Windows.Forms.NumericUpDown();
            this.numFatigueDrivingParkingTime = new System.Windows.Forms.NumericUpDown();
            this.lblAutoEmission = new System.Windows.Forms.Label();
            this.lblLowFuel = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.txtVIN = new System.Windows.Forms.TextBox();
            this.btnWriteVIN = new System.Windows.Forms.Button();
            this.lblVIN = new System.Windows.Forms.Label();
            this.lblCoolantTemperature = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numCoolantTemperatureLow = new System.Windows.Forms.NumericUpDown();
            this.numCoolantTemperatureHigh = new System.Windows.Forms.NumericUpDown();
            this.pagFault = new System.Windows.Forms.TabPage();
            this.plnmsg = new System.Windows.Forms.Panel();
            this.dtpFaultBefore = new System.Windows.Forms.DateTimePicker();
            this.dtpFaultAfter = new System.Windows.Forms.DateTimePicker();
            this.grvFault = new System.Windows.Forms.DataGridView();
            this.colGPSTimeFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMEIFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitudeFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitudeFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreezeFrame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnReadOBDProblem = new System.Windows.Forms.ToolStripButton();
            this.proReadingFault = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSearchFault = new System.Windows.Forms.ToolStripLabel();
            this.cmbFaultSearchIMEI = new System.Windows.Forms.ToolStripComboBox();
            this.lblFromFault = new System.Windows.Forms.ToolStripLabel();
            this.lblToFault = new System.Windows.Forms.ToolStripLabel();
            this.butFaultSearch = new System.Windows.Forms.ToolStripButton();
            this.btnFaultExportToKML = new System.Windows.Forms.ToolStripButton();
            this.btnFaultExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.butFaultExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.proCommandProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.lblCommandLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblver = new System.Windows.Forms.ToolStripStatusLabel();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.panTop = new System.Windows.Forms.Panel();
            this.pctFault = new System.Windows.Forms.PictureBox();
            this.pctOBD = new System.Windows.Forms.PictureBox();
            this.pctGPSLog = new System.Windows.Forms.PictureBox();
            this.pctDevice = new System.Windows.Forms.PictureBox();
            this.pctAuthorize = new System.Windows.Forms.PictureBox();
            this.pctTracking = new System.Windows.Forms.PictureBox();
            this.pctGeoFence = new System.Windows.Forms.PictureBox();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.pctMax = new System.Windows.Forms.PictureBox();
            this.pctMin = new System.Windows.Forms.PictureBox();
            this.pctLogoImage = new System.Windows.Forms.PictureBox();
            this.timClearStatusInfo = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DescriptionTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTopContainer = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.panMain.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pagMain.SuspendLayout();
            this.panel11.SuspendLayout();
            this.gboxAutoConnect.SuspendLayout();
            this.gboxAutoUpgrade.SuspendLayout();
            this.gboxOtherSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVehicleTransferCoefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogInterval)).BeginInit();
            this.gboxFlashData.SuspendLayout();
            this.gboxQuickSetting.SuspendLayout();
            this.gboxDeviceInfo.SuspendLayout();
            this.pagTracking.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbxMainTian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeMonthInterval)).BeginInit();
            this.gboxSMSTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSInterval)).BeginInit();
            this.gboxGPRSTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffIntervalForRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSIntervalForRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSTimezone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineOffInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPRSInterval)).BeginInit();
            this.pagGeoFence.SuspendLayout();
            this.pagAuth.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabpanAuthHeader.SuspendLayout();
            this.panTitle1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlHeadMark1.SuspendLayout();
            this.pnlHeadMark2.SuspendLayout();
            this.pnlHeadMark3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panAuthMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pagLog.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDataInfo)).BeginInit();
            this.panMaxSpeedAltitude.SuspendLayout();
            this.gBoxMaxSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxSpeed)).BeginInit();
            this.gboxMaxHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMaxHigh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pagOBD.SuspendLayout();
            this.gboxOBD.SuspendLayout();
            this.gboxDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdentificationsLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltageLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVaporPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelLeftLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThrottlePositionLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAirFlowLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntakeAirTemperatureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnitionTimingAdvanceLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEngineRPMLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInAirPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelPressureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank2Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank2Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLongBank1Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortBank1Low)).BeginInit();
            this.gboxAlarmValue.SuspendLayout();
            this.pnlOBDMaintian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceRuntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceOdo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceTime8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantMaxTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlowDownValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHardAccelerationValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numParkingNotTurnOffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoEmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFatigueDrivingParkingTime)).BeginInit();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoolantTemperatureHigh)).BeginInit();
            this.pagFault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvFault)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctOBD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGPSLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAuthorize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGeoFence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogoImage)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlTopContainer.SuspendLayout();
            this.pnlLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.AutoSize = true;
            this.panMain.Controls.Add(this.panel12);
            this.panMain.Controls.Add(this.statusStrip1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(2, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1196, 700);
            this.panMain.TabIndex = 3;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tabMain);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1196, 675);
            this.panel12.TabIndex = 4;
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.pagMain);
            this.tabMain.Controls.Add(this.pagTracking);
            this.tabMain.Controls.Add(this.pagGeoFence);
            this.tabMain.Controls.Add(this.pagAuth);
            this.tabMain.Controls.Add(this.pagLog);
            this.tabMain.Controls.Add(this.pagOBD);
            this.tabMain.Controls.Add(this.pagFault);
            this.tabMain.Location = new System.Drawing.Point(0, 74);
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.ShowToolTips = true;
            this.tabMain.Size = new System.Drawing.Size(1200, 713);
            this.tabMain.TabIndex = 3;
            this.tabMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabMain_MouseClick);
            // 
            // pagMain
            // 
            this.pagMain.BackColor = System.Drawing.Color.White;
            this.pagMain.Controls.Add(this.panel11);
            this.pagMain.Controls.Add(this.gboxOtherSetting);
            this.pagMain.Controls.Add(this.gboxFlashData);
            this.pagMain.Controls.Add(this.gboxQuickSetting);
            this.pagMain.Controls.Add(this.btnSyncParam);
            this.pagMain.Controls.Add(this.btnLoadSettings);
            this.pagMain.Controls.Add(this.gboxDeviceInfo);
            this.pagMain.Controls.Add(this.btnSaveSettings);
            this.pagMain.Controls.Add(this.btnFactory);
            this.pagMain.Location = new System.Drawing.Point(4, 27);
            this.pagMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMain.Name = "pagMain";
            this.pagMain.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMain.Size = new System.Drawing.Size(1192, 682);
            this.pagMain.TabIndex = 0;
            this.pagMain.Text = "Device";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.gboxAutoConnect);
            this.panel11.Controls.Add(this.gboxAutoUpgrade);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 380);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1186, 100);
            this.panel11.TabIndex = 40;
            // 
            // gboxAutoConnect
            // 
            this.gboxAutoConnect.Controls.Add(this.btnSave);
            this.gboxAutoConnect.Controls.Add(this.radManualSetDevice);
            this.gboxAutoConnect.Controls.Add(this.radAutoCheckDevice);
            this.gboxAutoConnect.Controls.Add(this.cmbManaulCOM);
            this.gboxAutoConnect.Location = new System.Drawing.Point(0, 9);
            this.gboxAutoConnect.Name = "gboxAutoConnect";
            this.gboxAutoConnect.Size = new System.Drawing.Size(590, 82);
            this.gboxAutoConnect.TabIndex = 18;
            this.gboxAutoConnect.TabStop = false;
            this.gboxAutoConnect.Text = "Auto Connect";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(417, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Confirm";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radManualSetDevice
            // 
            this.radManualSetDevice.Location = new System.Drawing.Point(65, 54);
            this.radManualSetDevice.Name = "radManualSetDevice";
            this.radManualSetDevice.Size = new System.Drawing.Size(149, 22);
            this.radManualSetDevice.TabIndex = 15;
            this.radManualSetDevice.Text = "Set Device Connection";
            this.radManualSetDevice.UseVisualStyleBackColor = true;
            // 
            // radAutoCheckDevice
            // 
            this.radAutoCheckDevice.Checked = true;
            this.radAutoCheckDevice.Location = new System.Drawing.Point(65, 25);
            this.radAutoCheckDevice.Name = "radAutoCheckDevice";
            this.radAutoCheckDevice.Size = new System.Drawing.Size(173, 23);
            this.radAutoCheckDevice.TabIndex = 14;
            this.radAutoCheckDevice.TabStop = true;
            this.radAutoCheckDevice.Text = "Check Device Automaticlly";
            this.radAutoCheckDevice.UseVisualStyleBackColor = true;
            this.radAutoCheckDevice.CheckedChanged += new System.EventHandler(this.radAutoCheckDevice_CheckedChanged);
            // 
            // cmbManaulCOM
            // 
            this.cmbManaulCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManaulCOM.FormattingEnabled = true;
            this.cmbManaulCOM.Location = new System.Drawing.Point(234, 55);
            this.cmbManaulCOM.Name = "cmbManaulCOM";
            this.cmbManaulCOM.Size = new System.Drawing.Size(72, 23);
            this.cmbManaulCOM.TabIndex = 16;
            // 
            // gboxAutoUpgrade
            // 
            this.gboxAutoUpgrade.Controls.Add(this.btnUpgrade);
            this.gboxAutoUpgrade.Controls.Add(this.radNoNeedAutoUpdate);
            this.gboxAutoUpgrade.Controls.Add(this.radAutoUpdate);
            this.gboxAutoUpgrade.Location = new System.Drawing.Point(596, 9);
            this.gboxAutoUpgrade.Name = "gboxAutoUpgrade";
            this.gboxAutoUpgrade.Size = new System.Drawing.Size(590, 82);
            this.gboxAutoUpgrade.TabIndex = 28;
            this.gboxAutoUpgrade.TabStop = false;
            this.gboxAutoUpgrade.Text = "Auto Upgrade";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(385, 48);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(125, 23);
            this.btnUpgrade.TabIndex = 20;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // radNoNeedAutoUpdate
            // 
            this.radNoNeedAutoUpdate.Location = new System.Drawing.Point(19, 50);
            this.radNoNeedAutoUpdate.Name = "radNoNeedAutoUpdate";
            this.radNoNeedAutoUpdate.Size = new System.Drawing.Size(271, 19);
            this.radNoNeedAutoUpdate.TabIndex = 19;
            this.radNoNeedAutoUpdate.TabStop = true;
            this.radNoNeedAutoUpdate.Text = "No. i don\'t need it.";
            this.radNoNeedAutoUpdate.UseVisualStyleBackColor = true;
            this.radNoNeedAutoUpdate.CheckedChanged += new System.EventHandler(this.radNoNeedAutoUpdate_CheckedChanged);
            // 
            // radAutoUpdate
            // 
            this.radAutoUpdate.Location = new System.Drawing.Point(19, 25);
            this.radAutoUpdate.Name = "radAutoUpdate";
            this.radAutoUpdate.Size = new System.Drawing.Size(388, 19);
            this.radAutoUpdate.TabIndex = 18;
            this.radAutoUpdate.TabStop = true;
            this.radAutoUpdate.Text = "Yes, i would like to receive automatic updates about new features.";
            this.radAutoUpdate.UseVisualStyleBackColor = true;
            this.radAutoUpdate.Click += new System.EventHandler(this.radAutoUpdate_CheckedChanged);
            // 
            // gboxOtherSetting
            // 
            this.gboxOtherSetting.Controls.Add(this.lblInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.lblSeconds);
            this.gboxOtherSetting.Controls.Add(this.numVehicleTransferCoefficient);
            this.gboxOtherSetting.Controls.Add(this.lblLogInterval);
            this.gboxOtherSetting.Controls.Add(this.cmbInput3TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.numLogInterval);
            this.gboxOtherSetting.Controls.Add(this.cmbInput2TriggerMode);
            this.gboxOtherSetting.Controls.Add(this.btnWriteLog);
            this.gboxOtherSetting.Controls.Add(this.cmbSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.lblSpeedometer);
            this.gboxOtherSetting.Controls.Add(this.lblVehicleTransferCoefficient);
            this.gboxOtherSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxOtherSetting.Location = new System.Drawing.Point(3, 296);
            this.gboxOtherSetting.Name = "gboxOtherSetting";
            this.gboxOtherSetting.Size = new System.Drawing.Size(1186, 84);
            this.gboxOtherSetting.TabIndex = 29;
            this.gboxOtherSetting.TabStop = false;
            this.gboxOtherSetting.Text = "Other Setting";
            // 
            // lblInput3TriggerMode
            // 
            this.lblInput3TriggerMode.AutoSize = true;
            this.lblInput3TriggerMode.Location = new System.Drawing.Point(410, 55);
            this.lblInput3TriggerMode.Name = "lblInput3TriggerMode";
            this.lblInput3TriggerMode.Size = new System.Drawing.Size(118, 15);
            this.lblInput3TriggerMode.TabIndex = 26;
            this.lblInput3TriggerMode.Text = "Input3 Trigger Mode";
            this.lblInput3TriggerMode.Visible = false;
            // 
            // lblInput2TriggerMode
            // 
            this.lblInput2TriggerMode.AutoSize = true;
            this.lblInput2TriggerMode.Location = new System.Drawing.Point(65, 54);
            this.lblInput2TriggerMode.Name = "lblInput2TriggerMode";
            this.lblInput2TriggerMode.Size = new System.Drawing.Size(118, 15);
            this.lblInput2TriggerMode.TabIndex = 27;
            this.lblInput2TriggerMode.Text = "Input2 Trigger Mode";
            this.lblInput2TriggerMode.Visible = false;
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(282, 24);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(53, 15);
            this.lblSeconds.TabIndex = 14;
            this.lblSeconds.Text = "seconds";
            // 
            // numVehicleTransferCoefficient
            // 
            this.numVehicleTransferCoefficient.Location = new System.Drawing.Point(904, 15);
            this.numVehicleTransferCoefficient.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numVehicleTransferCoefficient.Name = "numVehicleTransferCoefficient";
            this.numVehicleTransferCoefficient.Size = new System.Drawing.Size(100, 21);
            this.numVehicleTransferCoefficient.TabIndex = 25;
            this.numVehicleTransferCoefficient.Visible = false;
            // 
            // lblLogInterval
            // 
            this.lblLogInterval.AutoSize = true;
            this.lblLogInterval.Location = new System.Drawing.Point(65, 24);
            this.lblLogInterval.Name = "lblLogInterval";
            this.lblLogInterval.Size = new System.Drawing.Size(70, 15);
            this.lblLogInterval.TabIndex = 13;
            this.lblLogInterval.Text = "Log Interval";
            // 
            // cmbInput3TriggerMode
            // 
            this.cmbInput3TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3TriggerMode.FormattingEnabled = true;
            this.cmbInput3TriggerMode.Location = new System.Drawing.Point(531, 51);
            this.cmbInput3TriggerMode.Name = "cmbInput3TriggerMode";
            this.cmbInput3TriggerMode.Size = new System.Drawing.Size(94, 23);
            this.cmbInput3TriggerMode.TabIndex = 24;
            this.cmbInput3TriggerMode.Visible = false;
            // 
            // numLogInterval
            // 
            this.numLogInterval.Location = new System.Drawing.Point(192, 20);
            this.numLogInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numLogInterval.Name = "numLogInterval";
            this.numLogInterval.Size = new System.Drawing.Size(84, 21);
            this.numLogInterval.TabIndex = 12;
            this.numLogInterval.Leave += new System.EventHandler(this.RecoverNum);
            // 
            // cmbInput2TriggerMode
            // 
            this.cmbInput2TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2TriggerMode.FormattingEnabled = true;
            this.cmbInput2TriggerMode.Location = new System.Drawing.Point(192, 47);
            this.cmbInput2TriggerMode.Name = "cmbInput2TriggerMode";
            this.cmbInput2TriggerMode.Size = new System.Drawing.Size(84, 23);
            this.cmbInput2TriggerMode.TabIndex = 22;
            this.cmbInput2TriggerMode.Visible = false;
            // 
            // btnWriteLog
            // 
            this.btnWriteLog.Location = new System.Drawing.Point(981, 47);
            this.btnWriteLog.Name = "btnWriteLog";
            this.btnWriteLog.Size = new System.Drawing.Size(125, 23);
            this.btnWriteLog.TabIndex = 13;
            this.btnWriteLog.Text = "Write";
            this.btnWriteLog.UseVisualStyleBackColor = true;
            this.btnWriteLog.Click += new System.EventHandler(this.btnWriteLog_Click);
            // 
            // cmbSpeedometer
            // 
            this.cmbSpeedometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedometer.FormattingEnabled = true;
            this.cmbSpeedometer.Location = new System.Drawing.Point(531, 21);
            this.cmbSpeedometer.Name = "cmbSpeedometer";
            this.cmbSpeedometer.Size = new System.Drawing.Size(94, 23);
            this.cmbSpeedometer.TabIndex = 23;
            this.cmbSpeedometer.Visible = false;
            // 
            // lblSpeedometer
            // 
            this.lblSpeedometer.Location = new System.Drawing.Point(408, 23);
            this.lblSpeedometer.Name = "lblSpeedometer";
            this.lblSpeedometer.Size = new System.Drawing.Size(112, 18);
            this.lblSpeedometer.TabIndex = 21;
            this.lblSpeedometer.Text = "Speedometer";
            this.lblSpeedometer.Visible = false;
            // 
            // lblVehicleTransferCoefficient
            // 
            this.lblVehicleTransferCoefficient.Location = new System.Drawing.Point(723, 24);
            this.lblVehicleTransferCoefficient.Name = "lblVehicleTransferCoefficient";
            this.lblVehicleTransferCoefficient.Size = new System.Drawing.Size(165, 41);
            this.lblVehicleTransferCoefficient.TabIndex = 20;
            this.lblVehicleTransferCoefficient.Text = "Vehicle transfer coefficient";
            this.lblVehicleTransferCoefficient.Visible = false;
            // 
            // gboxFlashData
            // 
            this.gboxFlashData.Controls.Add(this.btnClearFault);
            this.gboxFlashData.Controls.Add(this.lblFlashCap);
            this.gboxFlashData.Controls.Add(this.btnClearSMS);
            this.gboxFlashData.Controls.Add(this.proFlash);
            this.gboxFlashData.Controls.Add(this.btnClearBuffer);
            this.gboxFlashData.Controls.Add(this.lblFlash);
            this.gboxFlashData.Controls.Add(this.btnClearFlash);
            this.gboxFlashData.Controls.Add(this.lblFaultCount);
            this.gboxFlashData.Controls.Add(this.lblFault);
            this.gboxFlashData.Controls.Add(this.proBuffer);
            this.gboxFlashData.Controls.Add(this.lblSMS);
            this.gboxFlashData.Controls.Add(this.proSMS);
            this.gboxFlashData.Controls.Add(this.lblBuffer);
            this.gboxFlashData.Controls.Add(this.proOBDFault);
            this.gboxFlashData.Controls.Add(this.lblBufferCap);
            this.gboxFlashData.Controls.Add(this.lblSMSLeft);
            this.gboxFlashData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxFlashData.Location = new System.Drawing.Point(3, 206);
            this.gboxFlashData.Name = "gboxFlashData";
            this.gboxFlashData.Size = new System.Drawing.Size(1186, 90);
            this.gboxFlashData.TabIndex = 39;
            this.gboxFlashData.TabStop = false;
            this.gboxFlashData.Text = "Flash Data";
            // 
            // btnClearFault
            // 
            this.btnClearFault.Location = new System.Drawing.Point(981, 58);
            this.btnClearFault.Name = "btnClearFault";
            this.btnClearFault.Size = new System.Drawing.Size(125, 23);
            this.btnClearFault.TabIndex = 11;
            this.btnClearFault.Text = "Clear Fault";
            this.btnClearFault.UseVisualStyleBackColor = true;
            this.btnClearFault.Click += new System.EventHandler(this.btnClearFault_Click);
            // 
            // lblFlashCap
            // 
            this.lblFlashCap.AutoSize = true;
            this.lblFlashCap.Location = new System.Drawing.Point(65, 32);
            this.lblFlashCap.Name = "lblFlashCap";
            this.lblFlashCap.Size = new System.Drawing.Size(37, 15);
            this.lblFlashCap.TabIndex = 10;
            this.lblFlashCap.Text = "Flash";
            // 
            // btnClearSMS
            // 
            this.btnClearSMS.Location = new System.Drawing.Point(981, 28);
            this.btnClearSMS.Name = "btnClearSMS";
            this.btnClearSMS.Size = new System.Drawing.Size(125, 23);
            this.btnClearSMS.TabIndex = 11;
            this.btnClearSMS.Text = "Clear SMS";
            this.btnClearSMS.UseVisualStyleBackColor = true;
            this.btnClearSMS.Click += new System.EventHandler(this.btnClearSMS_Click);
            // 
            // proFlash
            // 
            this.proFlash.Location = new System.Drawing.Point(164, 26);
            this.proFlash.Name = "proFlash";
            this.proFlash.Size = new System.Drawing.Size(189, 23);
            this.proFlash.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.proFlash.TabIndex = 14;
            // 
            // btnClearBuffer
            // 
            this.btnClearBuffer.Location = new System.Drawing.Point(475, 55);
            this.btnClearBuffer.Name = "btnClearBuffer";
            this.btnClearBuffer.Size = new System.Drawing.Size(125, 23);
            this.btnClearBuffer.TabIndex = 10;
            this.btnClearBuffer.Text = "Clear Buffer";
            this.btnClearBuffer.UseVisualStyleBackColor = true;
            this.btnClearBuffer.Click += new System.EventHandler(this.btnClearBuffer_Click);
            // 
            // lblFlash
            // 
            this.lblFlash.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
	}
}
