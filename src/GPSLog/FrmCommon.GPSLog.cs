using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GPSLog.OperateDB;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The GPS Log tab: reading the tracker's GPS log (then its speed log, when the tracker
    /// reports one in use) into the database, searching the stored records by IMEI and time,
    /// paging through them, the trips they make, and exporting them.
    /// A trip is a run of records, in time order, whose speed is above 0 and where no record
    /// follows the one before by more than TripGap; a record at speed 0 or a longer gap ends it.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private const int PageSize = 100;
        private static readonly TimeSpan TripGap = TimeSpan.FromMinutes(10);

        // Columns of a search row (ClsDataBase.getRecords, the order of grvDataInfo's columns).
        private const int COL_TIME = 0, COL_IMEI = 1, COL_LAT = 2, COL_LON = 3, COL_SPEED = 4, COL_ALT = 5, COL_ODO = 8;

        private bool m_logReading = false;
        /// <summary>
        /// Set once the GPS log is read and the speed log is being (or is to be) read.
        /// </summary>
        private bool m_logSpeedPhase = false;
        /// <summary>
        /// Where a paused read goes on: the record index in the GPS log and in the speed log.
        /// </summary>
        private uint m_logIndex = 0;
        private uint m_speedIndex = 0;
        /// <summary>
        /// The tracker's last device info showed speed-log (buffer) memory in use.
        /// </summary>
        private bool m_speedLogInUse = false;
        private string m_logIMEI = "";

        private List<object[]> m_searchRows = new List<object[]>();
        private string m_searchIMEI = "";
        private int m_pageIndex = 0;
        /// <summary>
        /// The IMEI whose time range the pickers were last set to.
        /// </summary>
        private string m_rangeIMEI = "";

        /// <summary>
        /// Puts the time pickers into the toolbar after their labels, fills the search types and
        /// lists the IMEIs in the database.
        /// </summary>
        private void loadGPSLogChoices()
        {
            hostTimeRange(toolStrip1, lblFrom, dtpAfter, lblTo, dtpBefore);
            cmbSearchType.Items.AddRange(new object[] { WinFormResource.SearchTypeGPSLog, WinFormResource.SearchTypeSpeedLog, WinFormResource.SearchTypeTrips });
            cmbSearchType.SelectedIndex = 0;
            cmbSearchIMEI.SelectedIndexChanged += new EventHandler(cmbSearchIMEI_SelectedIndexChanged);
            // Mono draws no text on a button lower than 23 pixels.
            btnLastPage.Height = btnNextPage.Height = 23;
            panel13.Height = 24;
            grvDataInfo.AllowUserToAddRows = false;
            grvTrip.Bounds = grvDataInfo.Bounds;
            grvTrip.Anchor = grvDataInfo.Anchor;
            if (Program.g_DataBase != null)
                cmbSearchIMEI_Click(cmbSearchIMEI, EventArgs.Empty);
        }

        /// <summary>
        /// Puts a time range's pickers into the toolbar after their labels, set to today.
        /// </summary>
        private void hostTimeRange(ToolStrip strip, ToolStripItem fromLabel, DateTimePicker after, ToolStripItem toLabel, DateTimePicker before)
        {
            foreach (DateTimePicker picker in new DateTimePicker[] { after, before })
            {
                picker.Parent.Controls.Remove(picker);
                picker.ParentChanged += new EventHandler(picker_ParentChanged);
            }
            strip.Items.Insert(strip.Items.IndexOf(fromLabel) + 1, new ToolStripControlHost(after));
            strip.Items.Insert(strip.Items.IndexOf(toLabel) + 1, new ToolStripControlHost(before));
            after.Value = DateTime.Today;
            before.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Under Mono a picker the toolbar first lays out when the tab is shown draws no text
        /// until its format is set again (once).
        /// </summary>
        private void picker_ParentChanged(object sender, EventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)sender;
            if (picker.Parent == null || !IsHandleCreated)
                return;
            picker.ParentChanged -= new EventHandler(picker_ParentChanged);
            BeginInvoke(new MethodInvoker(delegate
            {
                picker.Format = DateTimePickerFormat.Long;
                picker.Format = DateTimePickerFormat.Custom;
            }));
        }

        private void hookGPSLogEvents(ClsGPSLogCOM com)
        {
            com.EvnDeviceInfoResponsed += new DeleDeviceInfoResponsed(logDeviceInfo);
            com.EvnShowTotalCount += new DeleShowTotalCount(logTotalCount);
            com.EvnDataReceived += new DeleDataReceived(logDataReceived);
            com.EvnPaused += new DeleReadPaused(logPaused);
            com.EvnReadCompleted += new DeleReadDataCompleted(logReadCompleted);
            com.EvnSpeedLogReceived += new DeleDataReceived(speedLogReceived);
            com.EvnSpeedLogPaused += new DeleReadPaused(logPaused);
            com.EvnSpeedLogCompleted += new DeleReadDataCompleted(speedLogCompleted);
        }

        #region reading
        /// <summary>
        /// The records read are stored under the tracker's IMEI (ClsGPSLogCOM.IMEI). A read paused
        /// for one tracker does not go on with another.
        /// </summary>
        private void logDeviceInfo(byte[] data)
        {
            if (data.Length < 40)
                return;
            string imei = Program.bytesToStringEndWith0(data, 3, 16);
            Program.g_ClsGPSLogCOM.IMEI = imei;
            m_speedLogInUse = data[38] > 0;
            if (imei != m_logIMEI && !m_logReading)
            {
                m_logIMEI = imei;
                m_logIndex = m_speedIndex = 0;
                m_logSpeedPhase = false;
            }
        }

        /// <summary>
        /// Starts reading, or goes on with a paused read; while reading, pauses it (the tracker's
        /// next reply is stored and reading stops there).
        /// </summary>
        private void butReadData_Click(object sender, EventArgs e)
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            if (m_logReading)
            {
                com.sendPause();
                return;
            }
            if (!m_connected)
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.NoTrackerConnected, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_readingdata || com.getCommandListCount() > 0)
                return;
            startLogRead();
        }

        private void startLogRead()
        {
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            m_logReading = true;
            _readingdata = true;
            com.isSendingData = true;
            butReadData.Text = WinFormResource.PauseReading;
            if (m_logSpeedPhase)
                com.addCommand(new ClsMLGCommand(m_speedIndex, new byte[0], 0, EnumReadWrite.ReadSpeedLog, EnumCommandType.READ_EXT_LOG));
            else
                com.addCommand(new ClsMLGCommand(m_logIndex, new byte[0], 0, EnumReadWrite.ReadLogData, EnumCommandType.READ_EXT_LOG));
            com.sendCommandInBuffer();
        }

        private void stopLogRead()
        {
            m_logReading = false;
            _readingdata = false;
            Program.g_ClsGPSLogCOM.isSendingData = false;
            butReadData.Text = WinFormResource.StartReadingData;
        }

        private void logTotalCount(uint count)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleShowTotalCount(logTotalCount), count);
                return;
            }
            proReadingData.Maximum = Math.Max((int)count, 1);
        }

        /// <summary>
        /// current: records read so far (the index to go on from); total: all the records.
        /// </summary>
        private void logDataReceived(int current, uint total)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleDataReceived(logDataReceived), current, total);
                return;
            }
            m_logIndex = (uint)current;
            showLogProgress(current, total, WinFormResource.ReadingGPSLog);
        }

        private void speedLogReceived(int current, uint total)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleDataReceived(speedLogReceived), current, total);
                return;
            }
            m_speedIndex = (uint)current;
            showLogProgress(current, total, WinFormResource.ReadingSpeedLog);
        }

        private void showLogProgress(int current, uint total, string reading)
        {
            proReadingData.Maximum = Math.Max((int)total, 1);
            proReadingData.Value = Math.Min(current, proReadingData.Maximum);
            showInfo(string.Format(m_logReading ? reading : WinFormResource.ReadingPaused, current, total));
        }

        /// <summary>
        /// The paused speed-log read leaves its command queued; it is dropped so that going on
        /// queues a new one from the index reached.
        /// </summary>
        private void logPaused()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadPaused(logPaused));
                return;
            }
            Program.g_ClsGPSLogCOM.clearCommandList();
            stopLogRead();
        }

        private void logReadCompleted()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadDataCompleted(logReadCompleted));
                return;
            }
            if (m_speedLogInUse)
            {
                m_logSpeedPhase = true;
                m_speedIndex = 0;
                startLogRead();
            }
            else
                speedLogCompleted();
        }

        private void speedLogCompleted()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadDataCompleted(speedLogCompleted));
                return;
            }
            stopLogRead();
            m_logSpeedPhase = false;
            m_logIndex = m_speedIndex = 0;
            proReadingData.Value = proReadingData.Maximum;
            showInfo(WinFormResource.ReadingDone);
            cmbSearchIMEI_Click(cmbSearchIMEI, EventArgs.Empty);
            cmbSearchIMEI.SelectedItem = m_logIMEI;
        }
        #endregion

        #region search and paging
        /// <summary>
        /// Lists the IMEIs in the database, keeping the one chosen.
        /// </summary>
        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            listIMEIs(cmbSearchIMEI, Program.g_DataBase.getIMEIs());
        }

        private static void listIMEIs(ToolStripComboBox combo, List<string> imeis)
        {
            string chosen = combo.Text;
            combo.Items.Clear();
            combo.Items.AddRange(imeis.ToArray());
            if (combo.Items.Contains(chosen))
                combo.SelectedItem = chosen;
        }

        /// <summary>
        /// A newly chosen IMEI sets the pickers to the span of its records.
        /// </summary>
        private void cmbSearchIMEI_SelectedIndexChanged(object sender, EventArgs e)
        {
            string imei = cmbSearchIMEI.Text;
            if (imei == "" || imei == m_rangeIMEI)
                return;
            m_rangeIMEI = imei;
            DateTime[] range = Program.g_DataBase.getTimeRange(imei);
            if (range == null)
                return;
            dtpAfter.Value = range[0];
            dtpBefore.Value = range[1];
        }

        /// <summary>
        /// The chosen IMEI's records from the From time to the To time, both included: from the
        /// GPS log or the speed log into grvDataInfo, or (Trips) the trips of its GPS log into
        /// grvTrip; the totals below come from the same records.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            string imei = cmbSearchIMEI.Text;
            if (imei == "")
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.ChooseIMEI, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            bool trips = cmbSearchType.SelectedIndex == 2;
            m_searchIMEI = imei;
            m_searchRows = Program.g_DataBase.getRecords(cmbSearchType.SelectedIndex == 1, imei, dtpAfter.Value, dtpBefore.Value);
            List<object[]> tripRows = findTrips(m_searchRows);
            grvTrip.Rows.Clear();
            foreach (object[] trip in tripRows)
                grvTrip.Rows.Add(trip);
            grvTrip.Visible = trips;
            grvDataInfo.Visible = !trips;
            m_pageIndex = 0;
            showPage();
            showTotals(tripRows);
            showInfo(string.Format(WinFormResource.RecordsFound, m_searchRows.Count, tripRows.Count));
            if (m_searchRows.Count == 0)
                Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.NoRecordsInRange, imei, dtpAfter.Text, dtpBefore.Text),
                    Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows page m_pageIndex (from 0) of the search result, PageSize records a page, and
        /// "page / pages" in the labels; no records make "0 / 0".
        /// </summary>
        private void showPage()
        {
            int pages = (m_searchRows.Count + PageSize - 1) / PageSize;
            m_pageIndex = Math.Max(0, Math.Min(m_pageIndex, pages - 1));
            grvDataInfo.Rows.Clear();
            for (int i = m_pageIndex * PageSize; i < Math.Min(m_searchRows.Count, (m_pageIndex + 1) * PageSize); i++)
                grvDataInfo.Rows.Add(m_searchRows[i]);
            lblCurrentPageIndex.Text = pages == 0 ? "0" : (m_pageIndex + 1).ToString();
            lblTotalPage.Text = pages.ToString();
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            if (m_pageIndex > 0)
            {
                m_pageIndex--;
                showPage();
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if ((m_pageIndex + 1) * PageSize < m_searchRows.Count)
            {
                m_pageIndex++;
                showPage();
            }
        }
        #endregion

        #region trips and totals
        private static double number(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToDouble(value);
        }

        private static string spanText(TimeSpan span)
        {
            return string.Format("{0}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
        }

        /// <summary>
        /// The trips (see the class summary) in rows of grvTrip: IMEI, begin, end, time span,
        /// odometer (the odometer's rise from the first record to the last, in metres) and
        /// average speed (the mean of the records' speeds, km/h).
        /// </summary>
        private static List<object[]> findTrips(List<object[]> rows)
        {
            List<object[]> trips = new List<object[]>();
            int first = -1;
            DateTime previous = DateTime.MinValue;
            for (int i = 0; i <= rows.Count; i++)
            {
                DateTime time = i < rows.Count ? ClsDataBase.parseTime((string)rows[i][COL_TIME]) : DateTime.MaxValue;
                bool moving = i < rows.Count && number(rows[i][COL_SPEED]) > 0;
                if (first >= 0 && (!moving || time - previous > TripGap))
                {
                    double speeds = 0;
                    for (int j = first; j < i; j++)
                        speeds += number(rows[j][COL_SPEED]);
                    object[] begin = rows[first], end = rows[i - 1];
                    TimeSpan span = ClsDataBase.parseTime((string)end[COL_TIME]) - ClsDataBase.parseTime((string)begin[COL_TIME]);
                    trips.Add(new object[] { begin[COL_IMEI], begin[COL_TIME], end[COL_TIME], spanText(span),
                        Math.Max(0, number(end[COL_ODO]) - number(begin[COL_ODO])), Math.Round(speeds / (i - first), 1) });
                    first = -1;
                }
                if (moving && first < 0)
                    first = i;
                previous = time;
            }
            return trips;
        }

        /// <summary>
        /// Below the grid: the number of records, the trips' odometer and time added up, the
        /// mean speed of the moving records, and the records of the highest speed and altitude.
        /// </summary>
        private void showTotals(List<object[]> trips)
        {
            double odometer = 0, speeds = 0;
            int moving = 0;
            TimeSpan time = TimeSpan.Zero;
            foreach (object[] trip in trips)
            {
                odometer += (double)trip[4];
                time += ClsDataBase.parseTime((string)trip[2]) - ClsDataBase.parseTime((string)trip[1]);
            }
            object[] fastest = null, highest = null;
            foreach (object[] row in m_searchRows)
            {
                if (number(row[COL_SPEED]) > 0)
                {
                    speeds += number(row[COL_SPEED]);
                    moving++;
                }
                if (fastest == null || number(row[COL_SPEED]) > number(fastest[COL_SPEED]))
                    fastest = row;
                if (highest == null || number(row[COL_ALT]) > number(highest[COL_ALT]))
                    highest = row;
            }
            txtTotal.Text = m_searchRows.Count.ToString();
            txtOdometers.Text = odometer.ToString();
            txtTotalTime.Text = spanText(time);
            txtAverageSpeed.Text = (moving == 0 ? 0 : Math.Round(speeds / moving, 1)).ToString();
            grvMaxSpeed.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            if (fastest != null)
            {
                // These grids have the columns of grvDataInfo but the row ID.
                object[] values = new object[grvMaxSpeed.ColumnCount];
                Array.Copy(fastest, values, values.Length);
                grvMaxSpeed.Rows.Add(values);
                values = new object[grvMaxHigh.ColumnCount];
                Array.Copy(highest, values, values.Length);
                grvMaxHigh.Rows.Add(values);
            }
        }

        /// <summary>
        /// Shows the records of the trip double-clicked.
        /// </summary>
        private void grvTrip_DoubleClick(object sender, EventArgs e)
        {
            if (grvTrip.CurrentRow == null)
                return;
            dtpAfter.Value = ClsDataBase.parseTime((string)grvTrip.CurrentRow.Cells[colBeginTime.Index].Value);
            dtpBefore.Value = ClsDataBase.parseTime((string)grvTrip.CurrentRow.Cells[colEndTime.Index].Value);
            cmbSearchType.SelectedIndex = 0;
            butSearch_Click(sender, e);
        }
        #endregion

        #region exports
        /// <summary>
        /// The grid's visible columns: the export's headers and where their values are in a row.
        /// </summary>
        private List<int> exportColumns()
        {
            List<int> columns = new List<int>();
            foreach (DataGridViewColumn column in grvDataInfo.Columns)
                if (column.Visible)
                    columns.Add(column.Index);
            return columns;
        }

        private string[] exportHeaders(List<int> columns)
        {
            return columns.ConvertAll(i => grvDataInfo.Columns[i].HeaderText).ToArray();
        }

        /// <summary>
        /// Every record of the last search (all pages), cut to the visible columns.
        /// </summary>
        private List<object[]> exportRows(List<int> columns)
        {
            return m_searchRows.ConvertAll(row => columns.ConvertAll(i => row[i]).ToArray());
        }

        internal void exportCSV(string path)
        {
            List<int> columns = exportColumns();
            ClsExport.writeCSV(path, exportHeaders(columns), exportRows(columns));
        }

        internal void exportExcel(string path)
        {
            List<int> columns = exportColumns();
            ClsExport.writeExcelXml(path, WinFormResource.SearchTypeGPSLog, exportHeaders(columns), exportRows(columns));
        }

        internal void exportKML(string path)
        {
            List<int> columns = exportColumns();
            ClsExport.writeKML(path, WinFormResource.SearchTypeGPSLog + " " + m_searchIMEI, exportHeaders(columns), exportRows(columns),
                columns.IndexOf(COL_TIME), columns.IndexOf(COL_LAT), columns.IndexOf(COL_LON), true);
        }

        /// <summary>
        /// Asks for the file (<paramref name="name"/> and the extension by default) and writes the
        /// <paramref name="count"/> records of a search result to it with <paramref name="write"/>.
        /// </summary>
        private void exportSearchResult(int count, string name, string filter, string extension, Action<string> write)
        {
            if (count == 0)
            {
                Program.MessageBoxShow(GPSLog.Resources.Message.NothingToExport, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.DefaultExt = extension;
                dialog.FileName = name + "." + extension;
                Program.g_bolHasModalForm = true;
                try
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                }
                finally
                {
                    Program.g_bolHasModalForm = false;
                }
                try
                {
                    write(dialog.FileName);
                    showInfo(string.Format(WinFormResource.ExportDone, count, dialog.FileName));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.ExportFailed, ex.Message), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void butExportToCSV_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_searchRows.Count, m_searchIMEI, WinFormResource.FilterCSV, "csv", exportCSV);
        }

        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_searchRows.Count, m_searchIMEI, WinFormResource.FilterExcelXml, "xml", exportExcel);
        }

        private void butExportToKML_Click(object sender, EventArgs e)
        {
            exportSearchResult(m_searchRows.Count, m_searchIMEI, WinFormResource.FilterKML, "kml", exportKML);
        }
        #endregion
    }
}
