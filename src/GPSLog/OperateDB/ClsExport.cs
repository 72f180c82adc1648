using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace GPSLog.OperateDB
{
    /// <summary>
    /// Writes a table (column headers and rows of values) to a file: CSV, an Excel 2003 XML
    /// spreadsheet (opens in Excel without Office on this side), or KML with a placemark for each
    /// row and, if asked, the path through them. Values are written with invariant culture.
    /// </summary>
    public static class ClsExport
    {
        /// <summary>
        /// A value as text: empty for a database NULL, invariant culture for numbers.
        /// </summary>
        public static string text(object value)
        {
            if (value == null || value is DBNull)
                return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Comma-separated, a header line first, fields with a comma, quote or line break quoted
        /// (RFC 4180); UTF-8 with a byte-order mark so that Excel reads it as UTF-8.
        /// </summary>
        public static void writeCSV(string path, string[] headers, IEnumerable<object[]> rows)
        {
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(true)))
            {
                writer.NewLine = "\r\n";
                writer.WriteLine(csvLine(headers));
                foreach (object[] row in rows)
                    writer.WriteLine(csvLine(row));
            }
        }

        private static string csvLine(object[] values)
        {
            string[] fields = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                string field = text(values[i]);
                if (field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    field = "\"" + field.Replace("\"", "\"\"") + "\"";
                fields[i] = field;
            }
            return string.Join(",", fields);
        }

        /// <summary>
        /// One worksheet named <paramref name="sheet"/>: the header row, then a row for each
        /// record; numbers as Number cells, the rest as String cells.
        /// </summary>
        public static void writeExcelXml(string path, string sheet, string[] headers, IEnumerable<object[]> rows)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter writer = XmlWriter.Create(path))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                writer.WriteStartElement("Worksheet", ss);
                writer.WriteAttributeString("Name", ss, sheet);
                writer.WriteStartElement("Table", ss);
                excelRow(writer, headers);
                foreach (object[] row in rows)
                    excelRow(writer, row);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        private static void excelRow(XmlWriter writer, object[] values)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            writer.WriteStartElement("Row", ss);
            foreach (object value in values)
            {
                bool number = value is long || value is int || value is double || value is short || value is byte || value is uint;
                writer.WriteStartElement("Cell", ss);
                writer.WriteStartElement("Data", ss);
                writer.WriteAttributeString("Type", ss, number ? "Number" : "String");
                writer.WriteString(text(value));
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// A KML document named <paramref name="title"/>: a placemark for each row (named by the
        /// row's value in <paramref name="nameColumn"/>, described by every header and value) at
        /// its latitude and longitude, and with <paramref name="withPath"/> a line through all of
        /// them in row order.
        /// </summary>
        public static void writeKML(string path, string title, string[] headers, IList<object[]> rows,
            int nameColumn, int latColumn, int lonColumn, bool withPath)
        {
            const string kml = "http://www.opengis.net/kml/2.2";
            using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("kml", kml);
                writer.WriteStartElement("Document", kml);
                writer.WriteElementString("name", kml, title);
                List<string> points = new List<string>();
                foreach (object[] row in rows)
                {
                    string point = text(row[lonColumn]) + "," + text(row[latColumn]);
                    points.Add(point);
                    StringBuilder description = new StringBuilder();
                    for (int i = 0; i < headers.Length; i++)
                        description.Append(headers[i]).Append(": ").Append(text(row[i])).Append("\n");
                    writer.WriteStartElement("Placemark", kml);
                    writer.WriteElementString("name", kml, text(row[nameColumn]));
                    writer.WriteElementString("description", kml, description.ToString());
                    writer.WriteStartElement("Point", kml);
                    writer.WriteElementString("coordinates", kml, point);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                if (withPath && points.Count > 1)
                {
                    writer.WriteStartElement("Placemark", kml);
                    writer.WriteElementString("name", kml, title);
                    writer.WriteStartElement("LineString", kml);
                    writer.WriteElementString("coordinates", kml, string.Join(" ", points.ToArray()));
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }
    }
}
