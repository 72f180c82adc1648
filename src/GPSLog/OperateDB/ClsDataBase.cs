using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using DataStructure;

namespace GPSLog.OperateDB
{
    /// <summary>
    /// The local database: one SQLite file holding the GPS log, the speed log and the OBD fault
    /// records read from trackers. The schema is created on first use.
    /// </summary>
    public class ClsDataBase
    {
        private string m_connectionString;
        private object m_lockobj = new object();

        private const string SCHEMA =
            "CREATE TABLE IF NOT EXISTS GPSLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, IMEI TEXT, SN TEXT, TrackerID TEXT, GPSTime TEXT, " +
            "Latitude REAL, Longitude REAL, Speed INTEGER, Altitude INTEGER, Direction INTEGER, Alarm INTEGER, State TEXT, " +
            "Odometers INTEGER, Battery INTEGER, Voltage REAL, EngineRPM INTEGER, CoolantTemperature INTEGER, FuelConsumption INTEGER, " +
            "IntakeAirTemperature INTEGER, FuelPressure INTEGER, AirPressure INTEGER, InAirPressure INTEGER, AirFlow INTEGER, " +
            "ThrottlePosition INTEGER, SingleOdometers INTEGER, FuelLeft INTEGER, Identifications INTEGER);" +
            "CREATE INDEX IF NOT EXISTS IX_GPSLog ON GPSLog (IMEI, GPSTime);" +
            "CREATE TABLE IF NOT EXISTS SpeedLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, IMEI TEXT, CarNumber TEXT, VIN TEXT, DriverName TEXT, " +
            "DriverLicense TEXT, GPSTime TEXT, Latitude REAL, Longitude REAL, Speed INTEGER, PulseSpeed INTEGER, Altitude INTEGER, " +
            "Direction INTEGER, Odometers INTEGER, Satellites INTEGER, InputOutput TEXT, AD1 INTEGER, AD2 INTEGER, AD3 INTEGER, EventID INTEGER);" +
            "CREATE INDEX IF NOT EXISTS IX_SpeedLog ON SpeedLog (IMEI, GPSTime);" +
            "CREATE TABLE IF NOT EXISTS OBDProblem (ID INTEGER PRIMARY KEY AUTOINCREMENT, IMEI TEXT, GPSTime TEXT, RecordTime TEXT, " +
            "Latitude REAL, Longitude REAL, ProblemID TEXT, FreezeFrame BLOB);";

        public ClsDataBase(string filename)
        {
            m_connectionString = "Data Source=" + filename + ";Version=3;";
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = new SqliteCommand(SCHEMA, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private SqliteConnection open()
        {
            SqliteConnection conn = new SqliteConnection(m_connectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Runs one INSERT a record in a single transaction; values go in as parameters. A record
        /// already stored for its IMEI and time (and fault code) is skipped by the INSERT itself.
        /// </summary>
        private void insertAll<T>(string sql, IEnumerable<T> records, Func<T, object[]> values)
        {
            lock (m_lockobj)
            {
                using (SqliteConnection conn = open())
                using (SqliteTransaction trans = conn.BeginTransaction())
                using (SqliteCommand cmd = new SqliteCommand(sql, conn, trans))
                {
                    foreach (T record in records)
                    {
                        cmd.Parameters.Clear();
                        object[] vals = values(record);
                        for (int i = 0; i < vals.Length; i++)
                            cmd.Parameters.Add(new SqliteParameter("@p" + i, vals[i] ?? DBNull.Value));
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
            }
        }

        private static string placeholders(int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = "@p" + i;
            return string.Join(",", names);
        }

        private static string timeText(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public void saveDataBatch(List<ClsLocationInfo> linfolist)
        {
            insertAll("INSERT INTO GPSLog (IMEI, SN, TrackerID, GPSTime, Latitude, Longitude, Speed, Altitude, Direction, Alarm, State, " +
                "Odometers, Battery, Voltage, EngineRPM, CoolantTemperature, FuelConsumption, IntakeAirTemperature, FuelPressure, AirPressure, " +
                "InAirPressure, AirFlow, ThrottlePosition, SingleOdometers, FuelLeft, Identifications) SELECT " + placeholders(26) +
                " WHERE NOT EXISTS (SELECT 1 FROM GPSLog WHERE IMEI = @p0 AND GPSTime = @p3)",
                linfolist, delegate (ClsLocationInfo l)
                {
                    ClsOBDInfo o = l.OBDInfo;
                    ClsDeviceState s = l.DeviceState;
                    return new object[] { l.IMEIID, l.SNID, l.TrackerID, timeText(l.GpsInfo.GPSTime), l.GpsInfo.Latitude, l.GpsInfo.Longitude,
                        l.GpsInfo.Speed, l.GpsInfo.Alititude, l.GpsInfo.Direction, s == null ? 0 : s.Alarm, s == null ? null : s.TrackerState,
                        l.Odometers, l.Battery, s == null ? 0 : s.Voltage1,
                        o == null ? null : (object)o.Engine_RPM, o == null ? null : (object)o.Coolant_Temperature, o == null ? null : (object)o.Fuel_Consumption,
                        o == null ? null : (object)o.Intake_Air_Temperature, o == null ? null : (object)o.Fuel_Pressure, o == null ? null : (object)o.Air_Pressure,
                        o == null ? null : (object)o.InAir_Pressure, o == null ? null : (object)o.Air_Flow, o == null ? null : (object)o.Throttle_Position,
                        o == null ? null : (object)o.Single_Odometers, o == null ? null : (object)o.Fuel_Left, o == null ? null : (object)o.Identifications };
                });
        }

        public void saveSpeedLogBatch(List<ClsSpeedLog> speedloglist)
        {
            insertAll("INSERT INTO SpeedLog (IMEI, CarNumber, VIN, DriverName, DriverLicense, GPSTime, Latitude, Longitude, Speed, PulseSpeed, " +
                "Altitude, Direction, Odometers, Satellites, InputOutput, AD1, AD2, AD3, EventID) SELECT " + placeholders(19) +
                " WHERE NOT EXISTS (SELECT 1 FROM SpeedLog WHERE IMEI = @p0 AND GPSTime = @p5)",
                speedloglist, delegate (ClsSpeedLog s)
                {
                    return new object[] { s.IMEI, s.CarNumber, s.VIN, s.DriverName, s.DriverLicense, timeText(s.Time), s.Latitude, s.Longitude,
                        s.Speed, s.isPulseSpeed ? 1 : 0, s.Altitude, s.Direction, s.Odometers, s.SatilliteNumber, s.InputOutput, s.AD1, s.AD2, s.AD3, s.EventID };
                });
        }

        /// <summary>
        /// The columns of a search result, in the order of the GPS Log tab's grid: time, IMEI,
        /// latitude, longitude, speed, altitude, direction, event code, odometer, the twelve OBD
        /// values, external power and the row ID. The speed log has no OBD values or power.
        /// </summary>
        private const string GPSLOG_COLUMNS = "GPSTime, IMEI, Latitude, Longitude, Speed, Altitude, Direction, Alarm, Odometers, " +
            "EngineRPM, Identifications, CoolantTemperature, FuelConsumption, IntakeAirTemperature, FuelPressure, AirPressure, " +
            "InAirPressure, AirFlow, ThrottlePosition, SingleOdometers, FuelLeft, Voltage, ID";
        private const string SPEEDLOG_COLUMNS = "GPSTime, IMEI, Latitude, Longitude, Speed, Altitude, Direction, EventID, Odometers, " +
            "NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, ID";

        private List<object[]> query(string sql, params object[] values)
        {
            List<object[]> rows = new List<object[]>();
            lock (m_lockobj)
            {
                using (SqliteConnection conn = open())
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            // Mono.Data.Sqlite reads a column declared REAL as a float; the
                            // stored value is a double.
                            for (int i = 0; i < row.Length; i++)
                                if (row[i] is float)
                                    row[i] = reader.GetDouble(i);
                            rows.Add(row);
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Every IMEI with records in the GPS log or the speed log, sorted.
        /// </summary>
        public List<string> getIMEIs()
        {
            List<string> imeis = new List<string>();
            foreach (object[] row in query("SELECT IMEI FROM GPSLog UNION SELECT IMEI FROM SpeedLog ORDER BY 1"))
                if (row[0] is string && (string)row[0] != "")
                    imeis.Add((string)row[0]);
            return imeis;
        }

        /// <summary>
        /// The first and last record time of an IMEI over both logs; null when it has none.
        /// </summary>
        public DateTime[] getTimeRange(string imei)
        {
            object[] row = query("SELECT MIN(t), MAX(t) FROM (SELECT GPSTime AS t FROM GPSLog WHERE IMEI = @p0 " +
                "UNION ALL SELECT GPSTime FROM SpeedLog WHERE IMEI = @p0)", imei)[0];
            if (row[0] is DBNull)
                return null;
            return new DateTime[] { parseTime((string)row[0]), parseTime((string)row[1]) };
        }

        /// <summary>
        /// The records of an IMEI from the GPS log (or the speed log) whose time lies from
        /// <paramref name="from"/> to <paramref name="to"/>, both included, oldest first.
        /// </summary>
        public List<object[]> getRecords(bool speedLog, string imei, DateTime from, DateTime to)
        {
            return query("SELECT " + (speedLog ? SPEEDLOG_COLUMNS + " FROM SpeedLog" : GPSLOG_COLUMNS + " FROM GPSLog") +
                " WHERE IMEI = @p0 AND GPSTime >= @p1 AND GPSTime <= @p2 ORDER BY GPSTime, ID", imei, timeText(from), timeText(to));
        }

        public static DateTime parseTime(string text)
        {
            return DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public void saveOBDProblemData(ClsOBDProblemInfo problem)
        {
            problem.RecordTime = DateTime.Now;
            insertAll("INSERT INTO OBDProblem (IMEI, GPSTime, RecordTime, Latitude, Longitude, ProblemID, FreezeFrame) SELECT " + placeholders(7) +
                " WHERE NOT EXISTS (SELECT 1 FROM OBDProblem WHERE IMEI = @p0 AND GPSTime = @p1 AND ProblemID = @p5)",
                new ClsOBDProblemInfo[] { problem }, delegate (ClsOBDProblemInfo p)
                {
                    return new object[] { p.IMEI, timeText(p.GPSTime), timeText(p.RecordTime), p.Latitude, p.Longitude, p.ProblemID, p.FreezeFrame };
                });
        }

        #region fault records
        /// <summary>
        /// Every IMEI with fault records, sorted.
        /// </summary>
        public List<string> getFaultIMEIs()
        {
            List<string> imeis = new List<string>();
            foreach (object[] row in query("SELECT DISTINCT IMEI FROM OBDProblem WHERE IMEI <> '' ORDER BY IMEI"))
                imeis.Add((string)row[0]);
            return imeis;
        }

        /// <summary>
        /// The fault records of an IMEI whose time lies from <paramref name="from"/> to
        /// <paramref name="to"/>, both included, oldest first: GPSTime (text), IMEI, Latitude,
        /// Longitude, ProblemID, FreezeFrame (the raw bytes).
        /// </summary>
        public List<object[]> getFaults(string imei, DateTime from, DateTime to)
        {
            return query("SELECT GPSTime, IMEI, Latitude, Longitude, ProblemID, FreezeFrame FROM OBDProblem " +
                "WHERE IMEI = @p0 AND GPSTime >= @p1 AND GPSTime <= @p2 ORDER BY GPSTime, ID", imei, timeText(from), timeText(to));
        }
        #endregion
    }
}
