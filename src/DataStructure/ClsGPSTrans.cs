using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DataStructure
{
    /// <summary>
    /// Turns NMEA text from a tracker into the GPS data types.
    /// </summary>
    public static class ClsGPSTrans
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly Regex TimeRegex = new Regex(@"^(\d\d)(\d\d)(\d\d(?:\.\d+)?)$");
        private static readonly Regex DateRegex = new Regex(@"^(\d\d)(\d\d)(\d\d)$");

        /// <summary>
        /// Parses "$GPRMC,hhmmss.sss,A,ddmm.mmmm,N,dddmm.mmmm,E,knots,course,ddmmyy,..." into
        /// gpsinfo: GPSTime (UTC from the sentence, year 20yy, Kind Unspecified), Latitude and
        /// Longitude in signed decimal degrees, Speed in km/h and Direction in degrees, both
        /// rounded. Fields after the date (magnetic variation, checksum, a tracker state field)
        /// are ignored and the checksum is not checked; status may be A or V; an empty speed or
        /// course counts as 0. Returns false, leaving gpsinfo unchanged, for a malformed sentence.
        /// </summary>
        public static bool SplitGPRMC(string sRMC, ClsGPSInfo gpsinfo)
        {
            if (sRMC == null || gpsinfo == null)
                return false;
            string[] f = sRMC.Trim().Split(',');
            if (f.Length < 10 || f[0] != "$GPRMC" || (f[2] != "A" && f[2] != "V"))
                return false;

            Match t = TimeRegex.Match(f[1]);
            Match d = DateRegex.Match(f[9]);
            double lat, lon, knots = 0, course = 0;
            if (!t.Success || !d.Success
                || !parseDegrees(f[3], f[4], "N", "S", 90, out lat)
                || !parseDegrees(f[5], f[6], "E", "W", 180, out lon)
                || (f[7].Length > 0 && !parseNumber(f[7], out knots))
                || (f[8].Length > 0 && !parseNumber(f[8], out course)))
                return false;

            int hour = int.Parse(t.Groups[1].Value, Inv), minute = int.Parse(t.Groups[2].Value, Inv);
            double second = double.Parse(t.Groups[3].Value, Inv);
            int day = int.Parse(d.Groups[1].Value, Inv), month = int.Parse(d.Groups[2].Value, Inv);
            int year = 2000 + int.Parse(d.Groups[3].Value, Inv);
            double kmh = Math.Round(knots * 1.852);
            if (hour > 23 || minute > 59 || second >= 60 || month < 1 || month > 12 || day < 1
                || day > DateTime.DaysInMonth(year, month) || kmh > ushort.MaxValue || course > 360)
                return false;

            gpsinfo.GPSTime = new DateTime(year, month, day, hour, minute, 0).AddMilliseconds(Math.Round(second * 1000));
            gpsinfo.Latitude = lat;
            gpsinfo.Longitude = lon;
            gpsinfo.Speed = (ushort)kmh;
            gpsinfo.Direction = (short)(Math.Round(course) % 360);
            return true;
        }

        /// <summary>
        /// Non-negative number with an optional decimal point, invariant culture.
        /// </summary>
        private static bool parseNumber(string s, out double value)
        {
            return double.TryParse(s, NumberStyles.AllowDecimalPoint, Inv, out value);
        }

        /// <summary>
        /// NMEA "dddmm.mmmm" plus hemisphere to signed decimal degrees, e.g. "2232.5926","S" is
        /// -22.54321.
        /// </summary>
        private static bool parseDegrees(string s, string hemi, string pos, string neg, double max, out double value)
        {
            value = 0;
            double v;
            if (!parseNumber(s, out v) || (hemi != pos && hemi != neg))
                return false;
            double deg = Math.Floor(v / 100);
            double min = v - deg * 100;
            if (min >= 60 || deg + min / 60 > max)
                return false;
            value = (hemi == neg ? -1 : 1) * (deg + min / 60);
            return true;
        }
    }
}
