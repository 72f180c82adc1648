using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GPSLog.OperateDB;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Fault tab: reading the tracker's OBD fault records into the database, searching the
    /// stored records by IMEI and time, a record's freeze frame, and exporting them.
    /// A fault record's 498-byte freeze frame holds, from its start, the twelve OBD values in the
    /// order and widths of a 64-byte GPS log record's OBD part (ClsGPSLogCOM, from its byte 33),
    /// little-endian: engine RPM (2 bytes), identifications (1), coolant temperature (1), fuel
    /// consumption (2), intake air temperature (1), fuel pressure (2), air pressure (1), intake
    /// pressure (1), air flow (1), throttle position (1), trip odometer (4), fuel left (1); the rest
    /// is unused. Their names are the headers of the TC68 freeze-frame columns
    /// (hideTC68FreezeFrameColumn).
    /// </summary>
    public partial class FrmCommon : Form
    {
        // Columns of a search row (ClsDataBase.getFaults).
        private const int FAULT_TIME = 0, FAULT_IMEI = 1, FAULT_LAT = 2, FAULT_LON = 3, FAULT_CODE = 4, FAULT_FRAME = 5;

        private bool m_faultReading = false;
        /// <summary>
        /// Where a paused read goes on: the index of the next fault record.
        /// </summary>
        private uint m_faultIndex = 0;
        private string m_faultIMEI = "";
        private List<object[]> m_faultRows = new List<object[]>();
        private string m_faultSearchIMEI = "";
        private Label lblFreezeFrame;

        /// <summary>
        /// Puts the time pickers into the toolbar after their labels, readies the freeze-frame
        /// panel (plnmsg), which a click on it hides, and lists the IMEIs with faults.
        /// </summary>
        private void loadFaultChoices()
        {
            hostTimeRange(toolStrip2, lblFromFault, dtpFaultAfter, lblToFault, dtpFaultBefore);
            lblFreezeFrame = new Label();
            lblFreezeFrame.AutoSize = true;
            lblFreezeFrame.Name = "lblFreezeFrame";
            lblFreezeFrame.Padding = new Padding(6);
            lblFreezeFrame.Click += new EventHandler(freezeFrame_Click);
            plnmsg.Controls.Add(lblFreezeFrame);
            plnmsg.BackColor = SystemColors.Info;
            plnmsg.BorderStyle = BorderStyle.FixedSingle;
            plnmsg.Click += new EventHandler(freezeFrame_Click);
            // Mono raises no Click for a toolbar combo box; its list is filled here and on opening.
            cmbFaultSearchIMEI.DropDown += new EventHandler(cmbFaultSearchIMEI_Click);
            if (Program.g_DataBase != null)
                cmbFaultSearchIMEI_Click(cmbFaultSearchIMEI, EventArgs.Empty);
        }

        private void hookFaultEvents(ClsGPSLogCOM com)
        {
            com.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(faultDeviceInfo);
            com.EvnOBDFaultReceived += new DeleDataReceived(faultReceived);
            com.EvnOBDFaultPaused += new DeleReadPaused(faultPaused);
            com.EvnOBDFaultCompleted += new DeleReadDataCompleted(faultCompleted);
        }

        #region reading
        /// <summary>
        /// The records read are stored under this IMEI; a read paused for one tracker does not go
        /// on with another.
        /// </summary>
        private void faultDeviceInfo(byte[] data)
        {
            if (data.Length < 40)
                return;
            string imei = Program.bytesToStringEndWith0(data, 3, 16);
            if (imei != m_faultIMEI && !m_faultReading)
            {
                m_faultIMEI = imei;
                m_faultIndex = 0;
            }
        }

        /// <summary>
        /// Starts reading, or goes on with a paused read; while reading, pauses it (the tracker's
        /// next record is stored and reading stops there).
        /// </summary>
        private void btnReadOBDProblem_Click(object sender, EventArgs e)
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            if (m_faultReading)
            {
                com.sendPause();
                return;
            }
            if (!m_connected || _readingdata || com.getCommandListCount() > 0)
                return;
            m_faultReading = true;
            _readingdata = true;
            com.isSendingData = true;
            com.IMEI = m_faultIMEI;
            btnReadOBDProblem.Text = WinFormResource.FaultPauseReading;
            com.addCommand(new ClsMLGCommand(m_faultIndex, new byte[0], 0, EnumReadWrite.ReadOBDProblem, EnumCommandType.READ_EXT_LOG));
            com.sendCommandInBuffer();
        }

        private void stopFaultRead()
        {
            m_faultReading = false;
            _readingdata = false;
            Program.g_ClsGPSLogCOM.isSendingData = false;
            btnReadOBDProblem.Text = WinFormResource.FaultStartReading;
        }

        /// <summary>
        /// current: records read so far (the index to go on from); total: all the records.
        /// </summary>
        private void faultReceived(int current, uint total)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleDataReceived(faultReceived), current, total);
                return;
            }
            m_faultIndex = (uint)current;
            proReadingFault.Maximum = Math.Max((int)total, 1);
            proReadingFault.Value = Math.Min(current, proReadingFault.Maximum);
            showInfo(string.Format(m_faultReading ? WinFormResource.FaultReading : WinFormResource.FaultReadingPaused, current, total));
        }

        /// <summary>
        /// The paused read leaves its command queued; it is dropped so that going on queues a new
        /// one from the index reached.
        /// </summary>
        private void faultPaused()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadPaused(faultPaused));
                return;
            }
            Program.g_ClsGPSLogCOM.clearCommandList();
            stopFaultRead();
        }

        private void faultCompleted()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadDataCompleted(faultCompleted));
                return;
            }
            stopFaultRead();
            m_faultIndex = 0;
            proReadingFault.Value = proReadingFault.Maximum;
            showInfo(WinFormResource.FaultReadingDone);
            cmbFaultSearchIMEI_Click(cmbFaultSearchIMEI, EventArgs.Empty);
            cmbFaultSearchIMEI.SelectedItem = m_faultIMEI;
        }
        #endregion

        #region search and freeze frame
        /// <summary>
        /// Lists the IMEIs with fault records, keeping the one chosen.
        /// </summary>
        private void cmbFaultSearchIMEI_Click(object sender, EventArgs e)
        {
            listIMEIs(cmbFaultSearchIMEI, Program.g_DataBase.getFaultIMEIs());
        }

        /// <summary>
        /// The chosen IMEI's fault records from the From time to the To time, both included.
        /// </summary>
        private void butFaultSearch_Click(object sender, EventArgs e)
        {
            plnmsg.Visible = false;
            string imei = cmbFaultSearchIMEI.Text;
            if (imei == "")
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.ChooseIMEI, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_faultSearchIMEI = imei;
            m_faultRows = Program.g_DataBase.getFaults(imei, dtpFaultAfter.Value, dtpFaultBefore.Value);
            grvFault.Rows.Clear();
            // Each grid row keeps its record, so a click finds it whatever the sort.
            foreach (object[] row in m_faultRows)
                grvFault.Rows[grvFault.Rows.Add(row[FAULT_TIME], row[FAULT_IMEI], row[FAULT_LAT], row[FAULT_LON], row[FAULT_CODE],
                    freezeFrameText((byte[])row[FAULT_FRAME], ", "))].Tag = row;
            showInfo(string.Format(WinFormResource.FaultsFound, m_faultRows.Count));
        }

        private string[] freezeFrameNames()
        {
            return new string[] { colEngineRPM.HeaderText, colIdentifications.HeaderText, colCoolantTemperature.HeaderText,
                colFuelConsumption.HeaderText, colIntakeAirTemperature.HeaderText, colFuelPressure.HeaderText, colAirPressure.HeaderText,
                colInAirPressure.HeaderText, colAirFlow.HeaderText, colThrottlePosition.HeaderText, colSingleOdometers.HeaderText,
                colFuelLeft.HeaderText };
        }

        /// <summary>
        /// The twelve values of a freeze frame (see the class summary).
        /// </summary>
        internal static object[] parseFreezeFrame(byte[] frame)
        {
            return new object[] { BitConverter.ToUInt16(frame, 0), frame[2], frame[3], BitConverter.ToUInt16(frame, 4), frame[6],
                BitConverter.ToUInt16(frame, 7), frame[9], frame[10], frame[11], frame[12], BitConverter.ToUInt32(frame, 13), frame[17] };
        }

        private string freezeFrameText(byte[] frame, string separator)
        {
            object[] values = parseFreezeFrame(frame);
            string[] names = freezeFrameNames();
            string[] parts = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                parts[i] = names[i] + ": " + values[i];
            return string.Join(separator, parts);
        }

        /// <summary>
        /// Shows the clicked record's freeze frame, a value a line, in the panel beside the row.
        /// </summary>
        private void grvFault_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            object[] row = e.RowIndex < 0 ? null : grvFault.Rows[e.RowIndex].Tag as object[];
            if (row == null)
            {
                plnmsg.Visible = false;
                return;
            }
            lblFreezeFrame.Text = row[FAULT_TIME] + "  " + row[FAULT_CODE] + "\n" + freezeFrameText((byte[])row[FAULT_FRAME], "\n");
            Rectangle cell = grvFault.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point at = pagFault.PointToClient(grvFault.PointToScreen(new Point(cell.Left + e.X, cell.Bottom)));
            plnmsg.Visible = true;
            plnmsg.Location = new Point(Math.Max(0, Math.Min(at.X, pagFault.ClientSize.Width - plnmsg.Width)),
                Math.Max(0, Math.Min(at.Y, pagFault.ClientSize.Height - plnmsg.Height)));
            plnmsg.BringToFront();
        }

        private void freezeFrame_Click(object sender, EventArgs e)
        {
            plnmsg.Visible = false;
        }
        #endregion

        #region exports
        /// <summary>
        /// The exports' columns: the grid's time, IMEI, latitude, longitude and fault code, then
        /// the freeze frame's values one a column.
        /// </summary>
        private string[] faultExportHeaders()
        {
            List<string> headers = new List<string> { colGPSTimeFault.HeaderText, colIMEIFault.HeaderText, colLatitudeFault.HeaderText,
                colLongitudeFault.HeaderText, colPID.HeaderText };
            headers.AddRange(freezeFrameNames());
            return headers.ToArray();
        }

        /// <summary>
        /// Every record of the last search, in the columns of faultExportHeaders; the freeze-frame
        /// values as long, which the exports write as numbers.
        /// </summary>
        private List<object[]> faultExportRows()
        {
            return m_faultRows.ConvertAll(delegate (object[] row)
            {
                List<object> values = new List<object> { row[FAULT_TIME], row[FAULT_IMEI], row[FAULT_LAT], row[FAULT_LON], row[FAULT_CODE] };
                foreach (object value in parseFreezeFrame((byte[])row[FAULT_FRAME]))
                    values.Add(Convert.ToInt64(value));
                return values.ToArray();
            });
        }

        internal void faultExportCSV(string path)
        {
            ClsExport.writeCSV(path, faultExportHeaders(), faultExportRows());
        }

        internal void faultExportExcel(string path)
        {
            ClsExport.writeExcelXml(path, pagFault.Text, faultExportHeaders(), faultExportRows());
        }

        /// <summary>
        /// A placemark a record, named by its fault code; no path, as faults make no route.
        /// </summary>
        internal void faultExportKML(string path)
        {
            ClsExport.writeKML(path, pagFault.Text + " " + m_faultSearchIMEI, faultExportHeaders(), faultExportRows(),
                FAULT_CODE, FAULT_LAT, FAULT_LON, false);
        }

        private void btnFaultExportToKML_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_faultRows.Count, m_faultSearchIMEI, WinFormResource.FilterKML, "kml", faultExportKML);
        }

        private void btnFaultExportToExcel_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_faultRows.Count, m_faultSearchIMEI, WinFormResource.FilterExcelXml, "xml", faultExportExcel);
        }

        private void butFaultExportToCSV_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_faultRows.Count, m_faultSearchIMEI, WinFormResource.FilterCSV, "csv", faultExportCSV);
        }
        #endregion
    }
}
