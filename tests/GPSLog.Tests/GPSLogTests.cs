using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using GPSLog.OperateDB;
using Xunit;

namespace GPSLog.Tests
{
    public class GPSLogTests
    {
        private static readonly DateTime T0 = new DateTime(2026, 12, 1, 8, 0, 0);

        /// <summary>
        /// Runs the test with a fresh database file as Program.g_DataBase.
        /// </summary>
        private static void withDatabase(Action test)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            Program.g_DataBase = new ClsDataBase(file);
            try
            {
                test();
            }
            finally
            {
                Program.g_DataBase = null;
                File.Delete(file);
                // The grids' drawing objects are finalized now rather than on the finalizer
                // thread while a later test's form loads its icon (libgdiplus crashes then).
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Stores a record of the IMEI at T0 plus the minutes, with the speed given and an
        /// odometer of 100 m a minute.
        /// </summary>
        private static void store(string imei, params int[] minutesAndSpeeds)
        {
            List<ClsLocationInfo> records = new List<ClsLocationInfo>();
            for (int i = 0; i < minutesAndSpeeds.Length; i += 2)
            {
                ClsLocationInfo record = new ClsLocationInfo();
                record.IMEIID = imei;
                record.GpsInfo.GPSTime = T0.AddMinutes(minutesAndSpeeds[i]);
                record.GpsInfo.Latitude = 22.5 + minutesAndSpeeds[i] / 1000.0;
                record.GpsInfo.Longitude = 114.0;
                record.GpsInfo.Speed = (ushort)minutesAndSpeeds[i + 1];
                record.Odometers = (uint)(100 * minutesAndSpeeds[i]);
                records.Add(record);
            }
            Program.g_DataBase.saveDataBatch(records);
        }

        private static T item<T>(Form form, string name) where T : ToolStripItem
        {
            return (T)Ui.Find<ToolStrip>(form, "toolStrip1").Items[name];
        }

        /// <summary>
        /// Shows the GPS Log tab of a new form, chooses the IMEI, sets the time range and
        /// searches with the search type (0 GPS log, 2 trips); returns the message boxes shown.
        /// </summary>
        private static int search(FrmCommon form, string imei, DateTime from, DateTime to, int type)
        {
            Ui.Find<TabControl>(form, "tabMain").SelectedTab = Ui.Find<TabPage>(form, "pagLog");
            Ui.Call(form, "cmbSearchIMEI_Click", null, EventArgs.Empty);
            item<ToolStripComboBox>(form, "cmbSearchIMEI").SelectedItem = imei;
            Ui.Find<DateTimePicker>(form, "dtpAfter").Value = from;
            Ui.Find<DateTimePicker>(form, "dtpBefore").Value = to;
            item<ToolStripComboBox>(form, "cmbSearchType").SelectedIndex = type;
            return SyncTests.closingMessageBoxes(form, () => item<ToolStripButton>(form, "butSearch").PerformClick());
        }

        private static List<string> column(DataGridView grid, int index)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
                values.Add(Convert.ToString(row.Cells[index].Value));
            return values;
        }

        [Fact]
        public void ReadsTheGPSLogAndSpeedLogIntoTheDatabaseAndGoesOnAfterAPause()
        {
            withDatabase(() =>
            {
                using (StandIn standIn = new StandIn("/dev/ttyUSB60", "--model T1 --imei 358899050000060 --records 40 --speed-records 20"))
                {
                    Assert.True(standIn.Connected("358899050000060"));
                    FrmCommon form = standIn.Form;
                    Ui.Find<TabControl>(form, "tabMain").SelectedTab = Ui.Find<TabPage>(form, "pagLog");
                    ToolStripButton read = item<ToolStripButton>(form, "butReadData");
                    Func<bool, int> count = speedLog => Program.g_DataBase.getRecords(speedLog, "358899050000060", DateTime.MinValue, DateTime.MaxValue).Count;
                    read.PerformClick();
                    read.PerformClick();
                    // The pause takes effect with the first reply: its 32 records are kept.
                    Assert.True(Ui.WaitFor(() => read.Text == "Start Reading Data" && count(false) == 32, 10));
                    read.PerformClick();
                    Assert.True(Ui.WaitFor(() => read.Text == "Start Reading Data" && count(false) == 40 && count(true) == 20, 20));
                    Assert.Contains("records from 32 : 8 sent, 0 left", standIn.Log);
                    Assert.Equal(new[] { "358899050000060" }, Program.g_DataBase.getIMEIs());
                    ToolStripProgressBar progress = item<ToolStripProgressBar>(form, "proReadingData");
                    Assert.Equal(progress.Maximum, progress.Value);

                    // Reading the tracker again stores none of its records a second time.
                    read.PerformClick();
                    Assert.True(Ui.WaitFor(() => read.Text == "Start Reading Data", 20));
                    Assert.False(Ui.WaitFor(() => count(false) != 40 || count(true) != 20, 3));
                }
            });
        }

        [Fact]
        public void SearchShowsTheIMEIsRecordsFromTheFirstToTheLastTimeBothIncluded()
        {
            withDatabase(() =>
            {
                store("358899050000061", 0, 40, 1, 40, 2, 40, 3, 40, 4, 40, 5, 40, 6, 40);
                store("358899050000062", 3, 40);
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    DataGridView grid = Ui.Find<DataGridView>(form, "grvDataInfo");
                    Assert.Equal(0, search(form, "358899050000061", T0.AddMinutes(2), T0.AddMinutes(5), 0));
                    Assert.Equal(new[] { "2026-12-01 08:02:00", "2026-12-01 08:03:00", "2026-12-01 08:04:00", "2026-12-01 08:05:00" }, column(grid, 0));
                    Assert.Equal(new[] { "358899050000061" }, new HashSet<string>(column(grid, 1)));

                    Assert.Equal(1, search(form, "358899050000061", T0.AddMinutes(7), T0.AddHours(1), 0));
                    Assert.Empty(grid.Rows);
                    Assert.Equal("0", Ui.Find<Label>(form, "lblTotalPage").Text);
                }
            });
        }

        [Fact]
        public void ARecordsCoordinatesComeBackWithEveryDecimalStored()
        {
            withDatabase(() =>
            {
                ClsLocationInfo record = new ClsLocationInfo();
                record.IMEIID = "358899050000066";
                record.GpsInfo.GPSTime = T0;
                record.GpsInfo.Latitude = 22.561234;
                record.GpsInfo.Longitude = 114.071234;
                Program.g_DataBase.saveDataBatch(new List<ClsLocationInfo> { record });
                object[] row = Program.g_DataBase.getRecords(false, "358899050000066", T0, T0)[0];
                Assert.Equal(22.561234, (double)row[2]);
                Assert.Equal(114.071234, (double)row[3]);
            });
        }

        [Fact]
        public void PagesHoldAHundredRecordsAndPagingStopsAtTheFirstAndLastPage()
        {
            withDatabase(() =>
            {
                List<int> records = new List<int>();
                for (int i = 0; i < 250; i++)
                    records.AddRange(new[] { i, 40 });
                store("358899050000063", records.ToArray());
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    DataGridView grid = Ui.Find<DataGridView>(form, "grvDataInfo");
                    Label page = Ui.Find<Label>(form, "lblCurrentPageIndex");
                    search(form, "358899050000063", T0, T0.AddDays(1), 0);
                    Assert.Equal(100, grid.Rows.Count);
                    Assert.Equal("1", page.Text);
                    Assert.Equal("3", Ui.Find<Label>(form, "lblTotalPage").Text);
                    Ui.Click(Ui.Find<Button>(form, "btnLastPage"));
                    Assert.Equal("1", page.Text);
                    for (int i = 0; i < 3; i++)
                        Ui.Click(Ui.Find<Button>(form, "btnNextPage"));
                    Assert.Equal("3", page.Text);
                    Assert.Equal(50, grid.Rows.Count);
                    Assert.Equal("2026-12-01 11:20:00", grid.Rows[0].Cells[0].Value);
                    Ui.Click(Ui.Find<Button>(form, "btnLastPage"));
                    Assert.Equal("2", page.Text);
                    Assert.Equal("2026-12-01 09:40:00", grid.Rows[0].Cells[0].Value);
                }
            });
        }

        [Fact]
        public void ATripEndsAtAStopOrAGapOfMoreThanTenMinutesAndDoubleClickShowsItsRecords()
        {
            withDatabase(() =>
            {
                // Moving 08:00-08:03, stopped at 08:04, moving 08:05-08:06 and, 11 minutes later,
                // 08:17-08:18.
                store("358899050000064", 0, 30, 1, 50, 2, 40, 3, 40, 4, 0, 5, 20, 6, 40, 17, 60, 18, 60);
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    DataGridView trips = Ui.Find<DataGridView>(form, "grvTrip");
                    search(form, "358899050000064", T0, T0.AddHours(1), 2);
                    Assert.True(trips.Visible);
                    Assert.Equal(new[] { "2026-12-01 08:00:00", "2026-12-01 08:05:00", "2026-12-01 08:17:00" }, column(trips, 1));
                    Assert.Equal(new[] { "2026-12-01 08:03:00", "2026-12-01 08:06:00", "2026-12-01 08:18:00" }, column(trips, 2));
                    Assert.Equal(new[] { "0:03:00", "0:01:00", "0:01:00" }, column(trips, 3));
                    Assert.Equal(new[] { "300", "100", "100" }, column(trips, 4));
                    Assert.Equal(new[] { "40", "30", "60" }, column(trips, 5));
                    Assert.Equal("500", Ui.Find<TextBox>(form, "txtOdometers").Text);

                    trips.CurrentCell = trips.Rows[1].Cells[1];
                    Ui.Call(form, "grvTrip_DoubleClick", trips, EventArgs.Empty);
                    DataGridView grid = Ui.Find<DataGridView>(form, "grvDataInfo");
                    Assert.True(grid.Visible);
                    Assert.Equal(new[] { "2026-12-01 08:05:00", "2026-12-01 08:06:00" }, column(grid, 0));
                }
            });
        }

        [Fact]
        public void ExportsWriteEveryRecordOfTheSearchAsCSVExcelXmlAndKML()
        {
            withDatabase(() =>
            {
                store("358899050000065", 0, 40, 1, 41, 2, 42);
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    search(form, "358899050000065", T0, T0.AddHours(1), 0);
                    string file = Path.GetTempFileName();
                    try
                    {
                        Ui.Call(form, "exportCSV", file);
                        string[] lines = File.ReadAllLines(file);
                        // The grid's visible columns: Direction and the row ID are hidden.
                        Assert.Equal(4, lines.Length);
                        Assert.StartsWith("GPSTime,IMEI,Latitude,Longitude,Speed,Altitude,Event Code,Odometers,", lines[0]);
                        Assert.StartsWith("2026-12-01 08:01:00,358899050000065,22.501,114,41,0,0,100,", lines[2]);

                        Ui.Call(form, "exportExcel", file);
                        XmlDocument excel = new XmlDocument();
                        excel.Load(file);
                        XmlNamespaceManager ss = new XmlNamespaceManager(excel.NameTable);
                        ss.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                        XmlNodeList rows = excel.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row", ss);
                        Assert.Equal(4, rows.Count);
                        Assert.Equal("GPSTime", rows[0].SelectSingleNode("ss:Cell[1]/ss:Data", ss).InnerText);
                        XmlNode speed = rows[3].SelectSingleNode("ss:Cell[5]/ss:Data", ss);
                        Assert.Equal("42", speed.InnerText);
                        Assert.Equal("Number", speed.Attributes["ss:Type"].Value);

                        Ui.Call(form, "exportKML", file);
                        XmlDocument kml = new XmlDocument();
                        kml.Load(file);
                        XmlNamespaceManager k = new XmlNamespaceManager(kml.NameTable);
                        k.AddNamespace("k", "http://www.opengis.net/kml/2.2");
                        XmlNodeList points = kml.SelectNodes("//k:Placemark/k:Point/k:coordinates", k);
                        Assert.Equal(new[] { "114,22.5", "114,22.501", "114,22.502" }, new[] { points[0].InnerText, points[1].InnerText, points[2].InnerText });
                        Assert.Equal(3, points.Count);
                        Assert.Equal("114,22.5 114,22.501 114,22.502", kml.SelectSingleNode("//k:LineString/k:coordinates", k).InnerText);
                    }
                    finally
                    {
                        File.Delete(file);
                    }
                }
            });
        }
    }
}
