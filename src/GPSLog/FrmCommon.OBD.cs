using System;
using System.Text;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The OBD tab: alarm values, self diagnostic settings and VIN, and the max-speed and
    /// max-altitude frames on the GPS Log page. Fixed-address trackers keep them in the OBD area
    /// (little-endian, signed where the field takes negatives):
    /// VIN at OFFSET_OBD_VIN, 17 ASCII bytes.
    /// Alarm values at OFFSET_OBD_ALARM: +0 slow down, +1 hard acceleration (m/s^2), +2 engine
    /// max RPM (2 bytes), +4 coolant max temperature, +5 parking with the engine on (2 bytes, in
    /// seconds: the field's 1092 minutes is the most two bytes hold), +7 fatigue driving time,
    /// +9 fatigue driving rest time (2 bytes each, minutes), +11 low fuel (%), +12 engine
    /// displacement ("Auto Emission", in tenths).
    /// Self diagnostic at OFFSET_OBD_DIAGNOSTIC: +0 on/off, then each limit high before low, in
    /// the order of their EEP2 IDs: engine load ("Identifications") +1, short and long fuel trim
    /// of bank 1 +3 +5 and bank 2 +7 +9, fuel pressure +11 (2 bytes each, tenths of kPa), intake
    /// pressure +15, engine RPM +17 (2 bytes each), ignition advance +21, intake temperature +23,
    /// air flow +25, throttle position +27, fuel left +29, vapor pressure +31 (2 bytes each),
    /// barometric pressure +35, control module voltage +37 (tenths of a volt).
    /// Frames at OFFSET_OBD_MAX_SPEED and OFFSET_OBD_MAX_ALTITUDE: one 64-byte OBD log record
    /// each (see frameCells). EEP2ID trackers keep the settings by their EEP2_CAR_* IDs (the
    /// entered VIN is EEP2_CAR_VIN_NO; low fuel has no ID) and have no frames.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// One OBD value: its field, fixed offset, EEP2 ID (null: none), size in bytes and the
        /// factor the tracker keeps it multiplied by.
        /// </summary>
        private class OBDValue
        {
            public readonly NumericUpDown Num;
            public readonly uint Add;
            public readonly EnumOffset? Id;
            public readonly int Len;
            public readonly int Scale;

            public OBDValue(NumericUpDown num, EnumOffset block, int at, EnumOffset? id, int len, int scale)
            {
                Num = num;
                Add = (uint)block + (uint)at;
                Id = id;
                Len = len;
                Scale = scale;
            }
        }

        private OBDValue[] alarmValues()
        {
            EnumOffset b = EnumOffset.OFFSET_OBD_ALARM;
            return new OBDValue[]
            {
                new OBDValue(numSlowDownValue, b, 0, EnumOffset.EEP2_CAR_Speed_Down, 1, 1),
                new OBDValue(numHardAccelerationValue, b, 1, EnumOffset.EEP2_CAR_Speed_Up, 1, 1),
                new OBDValue(numMaxRPM, b, 2, EnumOffset.EEP2_CAR_Engine_Over_Speed, 2, 1),
                new OBDValue(numCoolantMaxTemperature, b, 4, EnumOffset.EEP2_CAR_Engine_Over_Temp, 1, 1),
                new OBDValue(numParkingNotTurnOffTime, b, 5, EnumOffset.EEP2_CAR_Stop_Ignit_On_TM, 2, 60),
                new OBDValue(numFatigueDrivingTime, b, 7, EnumOffset.EEP2_CAR_TIRE_DRIVE_TIME, 2, 1),
                new OBDValue(numFatigueDrivingParkingTime, b, 9, EnumOffset.EEP2_CAR_TIRE_REST_TIME, 2, 1),
                new OBDValue(numLowFuel, b, 11, null, 1, 1),
                new OBDValue(numAutoEmission, b, 12, EnumOffset.EEP2_CAR_Displacement, 1, 10),
            };
        }

        private OBDValue[] diagnosticValues()
        {
            EnumOffset b = EnumOffset.OFFSET_OBD_DIAGNOSTIC;
            object[][] pairs =
            {
                new object[] { numIdentificationsHigh, numIdentificationsLow, 1, EnumOffset.EEP2_CAR_Engine_Load_Hi, 1, 1 },
                new object[] { numShortBank1High, numShortBank1Low, 3, EnumOffset.EEP2_CAR_Short_Trim_1_Hi, 1, 1 },
                new object[] { numLongBank1High, numLongBank1Low, 5, EnumOffset.EEP2_CAR_Long_Trim_1_Hi, 1, 1 },
                new object[] { numShortBank2High, numShortBank2Low, 7, EnumOffset.EEP2_CAR_Short_Trim_2_Hi, 1, 1 },
                new object[] { numLongBank2High, numLongBank2Low, 9, EnumOffset.EEP2_CAR_Long_Trim_2_Hi, 1, 1 },
                new object[] { numFuelPressureHigh, numFuelPressureLow, 11, EnumOffset.EEP2_CAR_Fuel_Pressure_Hi, 2, 10 },
                new object[] { numInAirPressureHigh, numInAirPressureLow, 15, EnumOffset.EEP2_CAR_Intake_Pressure_Hi, 1, 1 },
                new object[] { numEngineRPMHigh, numEngineRPMLow, 17, EnumOffset.EEP2_CAR_Engine_RPM_Hi, 2, 1 },
                new object[] { numIgnitionTimingAdvanceHigh, numIgnitionTimingAdvanceLow, 21, EnumOffset.EEP2_CAR_Ignition_Advance_Hi, 1, 1 },
                new object[] { numIntakeAirTemperatureHigh, numIntakeAirTemperatureLow, 23, EnumOffset.EEP2_CAR_Intake_Temp_Hi, 1, 1 },
                new object[] { numAirFlowHigh, numAirFlowLow, 25, EnumOffset.EEP2_CAR_Air_Flow_Rate_Hi, 1, 1 },
                new object[] { numThrottlePositionHigh, numThrottlePositionLow, 27, EnumOffset.EEP2_CAR_Absolute_Position_Hi, 1, 1 },
                new object[] { numFuelLeftHigh, numFuelLeftLow, 29, EnumOffset.EEP2_CAR_Fuel_Level_Hi, 1, 1 },
                new object[] { numVaporPressureHigh, numVaporPressureLow, 31, EnumOffset.EEP2_CAR_Vapor_Pressure_Hi, 2, 1 },
                new object[] { numAirPressureHigh, numAirPressureLow, 35, EnumOffset.EEP2_CAR_Barometric_Pressure_Hi, 1, 1 },
                new object[] { numVoltageHigh, numVoltageLow, 37, EnumOffset.EEP2_CAR_Control_voltage_Hi, 1, 10 },
            };
            OBDValue[] values = new OBDValue[pairs.Length * 2];
            for (int i = 0; i < pairs.Length; i++)
            {
                object[] p = pairs[i];
                int at = (int)p[2], len = (int)p[4], scale = (int)p[5];
                EnumOffset high = (EnumOffset)p[3];
                values[2 * i] = new OBDValue((NumericUpDown)p[0], b, at, high, len, scale);
                values[2 * i + 1] = new OBDValue((NumericUpDown)p[1], b, at + len, high + 1, len, scale);
            }
            return values;
        }

        /// <summary>
        /// Queues the values' writes: by ID on an EEP2ID tracker, as one block on a fixed-address
        /// tracker (the values are listed in offset order and leave no gap).
        /// </summary>
        private void writeOBDValues(OBDValue[] values)
        {
            uint start = values[0].Add;
            OBDValue last = values[values.Length - 1];
            byte[] block = new byte[last.Add + last.Len - start];
            foreach (OBDValue value in values)
            {
                int raw = (int)Math.Round(value.Num.Value * value.Scale);
                byte[] bytes = value.Len == 1 ? new byte[] { (byte)raw } : BitConverter.GetBytes((ushort)raw);
                if (Program.g_deviceEEPtype != EnumEEPType.EEP2ID)
                    bytes.CopyTo(block, value.Add - start);
                else if (value.Id != null)
                    checkAndSendCommand(value.Add, (uint)value.Id, bytes, (ushort)value.Len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (Program.g_deviceEEPtype != EnumEEPType.EEP2ID)
                checkAndSendCommand(start, block, (ushort)block.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        private void readOBDValues(ushort offset, byte[] data, OBDValue[] values)
        {
            foreach (OBDValue value in values)
            {
                if (value.Id == null && Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                    continue;
                byte[] v = fieldOf(offset, data, value.Add, (uint)(value.Id ?? 0), value.Len);
                if (v == null || v.Length < value.Len)
                    continue;
                bool signed = value.Num.Minimum < 0;
                int raw = value.Len == 1 ? (signed ? (sbyte)v[0] : (int)v[0]) : (signed ? BitConverter.ToInt16(v, 0) : (int)BitConverter.ToUInt16(v, 0));
                setNum(value.Num, (decimal)raw / value.Scale);
            }
        }

        /// <summary>
        /// Puts the OBD blocks or EEP2 values a Sync reads into the OBD tab and the frame grids.
        /// </summary>
        private void readOBDTab(ushort offset, byte[] data)
        {
            byte[] v;
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_VIN, (uint)EnumOffset.EEP2_CAR_VIN_NO, txtVIN.MaxLength)) != null)
                txtVIN.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            readOBDValues(offset, data, alarmValues());
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_DIAGNOSTIC, (uint)EnumOffset.EEP2_CAR_Inspect_Enable, 1)) != null)
                chkDiagnostic.Checked = v[0] != 0;
            readOBDValues(offset, data, diagnosticValues());
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                return;
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_MAX_SPEED, 0, 64)) != null)
                showFrame(grvMaxSpeed, v);
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_MAX_ALTITUDE, 0, 64)) != null)
                showFrame(grvMaxHigh, v);
        }

        private void showFrame(DataGridView grid, byte[] record)
        {
            grid.Rows.Clear();
            object[] cells = frameCells(record, txtIMEI.Text);
            if (cells != null)
                grid.Rows.Add(cells);
        }

        /// <summary>
        /// One frame record's cells in the frame grids' column order, null for a frame not yet
        /// taken (time 0 or blank memory). The record is the 64-byte OBD log record: 0 time
        /// (seconds from 2000-01-01), 4 longitude, 8 latitude (millionths of a degree), 12 speed,
        /// 14 direction, 16 altitude (signed), 18 odometer (4 bytes), 22 event code, 23-25 state
        /// and battery, 26 external power (tenths of a volt), 33 engine RPM, 35 engine load
        /// (Identifications), 36 coolant temperature, 37 fuel consumption, 39 intake air
        /// temperature, 40 fuel pressure, 42 air pressure, 43 intake pressure, 44 air flow,
        /// 45 throttle position, 46 trip odometer (4 bytes, bit 31 not part of it), 50 fuel left;
        /// two-byte values little-endian.
        /// </summary>
        internal static object[] frameCells(byte[] r, string imei)
        {
            uint time = BitConverter.ToUInt32(r, 0);
            if (time == 0 || time == uint.MaxValue)
                return null;
            return new object[]
            {
                new DateTime(2000, 1, 1).AddSeconds(time).ToString("yyyy-MM-dd HH:mm:ss"), imei,
                (BitConverter.ToInt32(r, 8) / 1000000.0).ToString("0.000000"), (BitConverter.ToInt32(r, 4) / 1000000.0).ToString("0.000000"),
                BitConverter.ToUInt16(r, 12), BitConverter.ToInt16(r, 16), BitConverter.ToUInt16(r, 14), r[22],
                BitConverter.ToUInt32(r, 18), BitConverter.ToUInt16(r, 33), r[35], r[36], BitConverter.ToUInt16(r, 37), r[39],
                BitConverter.ToUInt16(r, 40), r[42], r[43], r[44], r[45], BitConverter.ToUInt32(r, 46) & 0x7FFFFFFF, r[50],
                (BitConverter.ToUInt16(r, 26) / 10.0).ToString("0.0"),
            };
        }

        private void btnWriteOBDAlarm_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            writeOBDValues(alarmValues());
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Writes the on/off and every limit, also while off, so the limits are kept.
        /// </summary>
        private void btnWriteOBDDiagnostic_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            checkAndSendCommand((uint)EnumOffset.OFFSET_OBD_DIAGNOSTIC, (uint)EnumOffset.EEP2_CAR_Inspect_Enable, flag(chkDiagnostic.Checked), 1,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            writeOBDValues(diagnosticValues());
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// A VIN has the field's full length (17); any other length is refused.
        /// </summary>
        private void btnWriteVIN_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            if (txtVIN.Text.Length != txtVIN.MaxLength)
            {
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.VINLengthWrong, txtVIN.MaxLength), Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            checkAndSendCommand((uint)EnumOffset.OFFSET_OBD_VIN, (uint)EnumOffset.EEP2_CAR_VIN_NO, Encoding.ASCII.GetBytes(txtVIN.Text),
                (ushort)txtVIN.MaxLength, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// The low/high pairs are the self diagnostic's limits: they take input only while Self
        /// Diagnostic is checked. Also run for the box's changes (loadOBDTab).
        /// </summary>
        private void gboxDiagnostic_Enter(object sender, EventArgs e)
        {
            foreach (Control c in gboxDiagnostic.Controls)
                if (c is NumericUpDown)
                    c.Enabled = chkDiagnostic.Checked;
        }

        private void loadOBDTab()
        {
            chkDiagnostic.CheckedChanged += new EventHandler(gboxDiagnostic_Enter);
            gboxDiagnostic_Enter(chkDiagnostic, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the double-clicked row of a record grid (the max-speed and max-altitude frames,
        /// the GPS log) in a message: each shown column's header and value, the position among
        /// them.
        /// </summary>
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewRow row = grid.CurrentRow;
            MouseEventArgs mouse = e as MouseEventArgs;
            if (mouse != null)
            {
                int index = grid.HitTest(mouse.X, mouse.Y).RowIndex;
                row = index >= 0 ? grid.Rows[index] : null;
            }
            if (row == null || row.IsNewRow)
                return;
            StringBuilder text = new StringBuilder();
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.OwningColumn.Visible)
                    text.AppendLine(cell.OwningColumn.HeaderText + ": " + cell.FormattedValue);
            string caption = grid.Parent is GroupBox ? grid.Parent.Text : Program.g_strTitleName;
            Program.MessageBoxShow(text.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
