using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.Configuration.MyConfig;
using DataStructure;
using Galvovo.SerialPort;
using GPSLog.OperateDB;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The program's start and the state its parts share: the tracker's model, the serial
    /// protocol object, the database, the settings file and the authorisation tables.
    /// </summary>
    public static class Program
    {
        public static EnumDeviceTypeForMM g_devicetype = EnumDeviceTypeForMM.T1;
        public static EnumEEPType g_deviceEEPtype = EnumEEPType.EEP;

        public static ClsEventAuth g_GPRSAuth = new ClsEventAuth();
        public static ClsEventAuth g_PhotoAuth = new ClsEventAuth();
        public static ClsEventAuth g_BuzzerAuth = new ClsEventAuth();
        /// <summary>
        /// One table a authorised phone number (three numbers).
        /// </summary>
        public static ClsEventAuth[] g_SMSAuth = new ClsEventAuth[3] { new ClsEventAuth(), new ClsEventAuth(), new ClsEventAuth() };
        public static ClsEventAuth[] g_CallAuth = new ClsEventAuth[3] { new ClsEventAuth(), new ClsEventAuth(), new ClsEventAuth() };
        /// <summary>
        /// The geo-fence block (OFFSET_GEOFENCE 256 up to OFFSET_AUTH 384) holds eight 16-byte
        /// fence records.
        /// </summary>
        public static ClsGeoFence[] g_GeoFence = new ClsGeoFence[8];

        internal static ClsGPSLogCOM g_ClsGPSLogCOM;
        public static ClsDataBase g_DataBase;
        public static ClsConfig g_Config;

        public static bool g_bolHasModalForm = false;
        public static string g_strLanguage = "en-US";
        public static string g_strTitleName = "GPSLog";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            g_Config = new ClsConfig(Path.Combine(Application.StartupPath, "GPSLog.xml"));
            g_strLanguage = g_Config.Read("Language", g_strLanguage);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(g_strLanguage);

            ClsComSettings settings = new ClsComSettings();
            settings.PortName = g_Config.Read("COM/Port", settings.PortName);
            g_ClsGPSLogCOM = new ClsGPSLogCOM(settings);
            g_DataBase = new ClsDataBase(g_Config.Read("DataBase", Path.Combine(Application.StartupPath, "GPSLog.db")));
            Application.Run(new FrmCommon());
        }

        /// <summary>
        /// Shows a message box and marks it as modal meanwhile, so the serial timers hold off.
        /// </summary>
        public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            g_bolHasModalForm = true;
            try
            {
                return MessageBox.Show(text, caption, buttons, icon);
            }
            finally
            {
                g_bolHasModalForm = false;
            }
        }

        /// <summary>
        /// True when the host is one of the servers listed in the settings file under
        /// MLGServers/Server; such servers take the tracker's time as it is, so no time zone is
        /// written for them.
        /// </summary>
        public static bool isMLGServer(string host)
        {
            if (g_Config == null)
                return false;
            return Array.IndexOf(g_Config.ReadNodes("MLGServers", "Server"), host.Trim()) >= 0;
        }

        /// <summary>
        /// ASCII text of len bytes from start, cut at the first zero byte.
        /// </summary>
        public static string bytesToStringEndWith0(byte[] data, int start, int len)
        {
            int end = start;
            while (end < start + len && end < data.Length && data[end] != 0)
                end++;
            return Encoding.ASCII.GetString(data, start, end - start);
        }

        /// <summary>
        /// An event configuration record: the ROM options (4 bytes), the PC options (4 bytes), then
        /// the SMS header text, zero-terminated. Options are the SMS byte, the call byte and a
        /// little-endian flag word: bit 0 GPRS, bit 1 camera, bit 2 buzzer, bits 3-8 reserved.
        /// </summary>
        public static EVENTCFG bytesToEventCFG(byte[] data)
        {
            EVENTCFG cfg = new EVENTCFG();
            cfg.ROM_OPTION_EVENT = bytesToEventPara(data, 0);
            cfg.PC_OPTION_EVENT = bytesToEventPara(data, 4);
            cfg.SMS_HEADER = data.Length > 8 ? bytesToStringEndWith0(data, 8, data.Length - 8) : "";
            return cfg;
        }

        private static EVENTPARA bytesToEventPara(byte[] data, int start)
        {
            EVENTPARA para = new EVENTPARA();
            if (data.Length < start + 4)
                return para;
            para.EVENT_SMS = data[start];
            para.EVENT_CALL = data[start + 1];
            int flags = data[start + 2] + (data[start + 3] << 8);
            para.EVENT_GPRS = (flags & 0x01) != 0;
            para.EVENT_CAMERA = (flags & 0x02) != 0;
            para.EVENT_ALARM_BP = (flags & 0x04) != 0;
            para.EVENT_RES1 = (flags & 0x08) != 0;
            para.EVENT_RES2 = (flags & 0x10) != 0;
            para.EVENT_RES3 = (flags & 0x20) != 0;
            para.EVENT_RES4 = (flags & 0x40) != 0;
            para.EVENT_RES5 = (flags & 0x80) != 0;
            para.EVENT_RES6 = (flags & 0x100) != 0;
            return para;
        }

        /// <summary>
        /// The first 128 flags of a table, bit n in byte n / 8 at bit n % 8.
        /// </summary>
        public static byte[] AuthTo16Bytes(ClsEventAuth auth)
        {
            return authToBytes(auth, 16);
        }

        /// <summary>
        /// All 256 flags of a table, the OBD events in bytes 16-31.
        /// </summary>
        public static byte[] AuthToOBD32Bytes(ClsEventAuth auth)
        {
            return authToBytes(auth, 32);
        }

        /// <summary>
        /// The reverse of the packing: sets the table's flags from firstBit on from the bits of
        /// data (bit n of the block in byte n / 8 at bit n % 8).
        /// </summary>
        public static void bytesToAuth(byte[] data, ClsEventAuth auth, int firstBit)
        {
            for (int bit = 0; bit < data.Length * 8; bit++)
                auth[firstBit + bit] = (data[bit / 8] & (1 << (bit % 8))) != 0;
        }

        /// <summary>
        /// The reverse of bytesToEventCFG, into a record of the given length (the SMS header is cut
        /// to fit and ends with a zero byte when there is room).
        /// </summary>
        public static byte[] EventCFGToBytes(EVENTCFG cfg, int length)
        {
            byte[] data = new byte[Math.Max(length, 8)];
            eventParaToBytes(cfg.ROM_OPTION_EVENT, data, 0);
            eventParaToBytes(cfg.PC_OPTION_EVENT, data, 4);
            byte[] header = Encoding.ASCII.GetBytes(cfg.SMS_HEADER ?? "");
            Array.Copy(header, 0, data, 8, Math.Min(header.Length, data.Length - 8));
            return data;
        }

        private static void eventParaToBytes(EVENTPARA para, byte[] data, int start)
        {
            int flags = (para.EVENT_GPRS ? 0x01 : 0) | (para.EVENT_CAMERA ? 0x02 : 0) | (para.EVENT_ALARM_BP ? 0x04 : 0)
                | (para.EVENT_RES1 ? 0x08 : 0) | (para.EVENT_RES2 ? 0x10 : 0) | (para.EVENT_RES3 ? 0x20 : 0)
                | (para.EVENT_RES4 ? 0x40 : 0) | (para.EVENT_RES5 ? 0x80 : 0) | (para.EVENT_RES6 ? 0x100 : 0);
            data[start] = para.EVENT_SMS;
            data[start + 1] = para.EVENT_CALL;
            data[start + 2] = (byte)flags;
            data[start + 3] = (byte)(flags >> 8);
        }

        private static byte[] authToBytes(ClsEventAuth auth, int length)
        {
            byte[] bytes = new byte[length];
            for (int bit = 0; bit < length * 8; bit++)
            {
                if (auth[bit])
                    bytes[bit / 8] |= (byte)(1 << (bit % 8));
            }
            return bytes;
        }
    }
}
