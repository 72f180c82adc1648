using System;
using System.Configuration.MyConfig;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Galvovo.SerialPort;
using GPSLog.SerialPort;

namespace GPSLog.Tests
{
    /// <summary>
    /// ClsGPSLogCOM with its port output caught instead of written.
    /// </summary>
    class CapturingCOM : ClsGPSLogCOM
    {
        public System.Collections.Generic.List<byte[]> Sent = new System.Collections.Generic.List<byte[]>();

        public CapturingCOM() : base(new ClsComSettings()) { }

        public override void COMPortOutput(byte[] byt)
        {
            Sent.Add(byt);
        }
    }

    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// A click through the control's own Click event, as the designer wired it.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }

    /// <summary>
    /// The tracker stand-in on a pty, and a shown form connected to it by hand-set port. The
    /// stand-in's printed lines (frames and values written) are kept in Log.
    /// </summary>
    class StandIn : IDisposable
    {
        public Process Tracker;
        public readonly FrmCommon Form;
        private readonly StringBuilder m_log = new StringBuilder();
        private readonly string m_settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        private readonly string m_port;

        public StandIn(string port, string arguments)
        {
            m_port = port;
            // With no arguments the tracker is plugged in later, by Start.
            if (arguments != null)
                Start(arguments);
            Program.g_Config = new ClsConfig(m_settings);
            Program.g_Config.Write("COM/Mode", "Manual");
            Program.g_Config.Write("COM/Port", port);
            ClsComSettings settings = new ClsComSettings();
            settings.PortName = port;
            Program.g_ClsGPSLogCOM = new ClsGPSLogCOM(settings);
            Ui.WaitFor(() => arguments == null || File.Exists(port), 10);
            Form = new FrmCommon();
            Form.Show();
        }

        /// <summary>
        /// Starts the stand-in on the port; a running one is stopped first, so the form finds
        /// another tracker there.
        /// </summary>
        public void Start(string arguments)
        {
            if (Tracker != null && !Tracker.HasExited)
                Tracker.Kill();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // A link left by a killed stand-in may point at a pty that is now another's.
            File.Delete(m_port);
            Tracker = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs/tracker/start.sh") + " " + m_port + " " + arguments)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            Tracker.ErrorDataReceived += (sender, e) => { lock (m_log) m_log.AppendLine(e.Data); };
            Tracker.BeginErrorReadLine();
        }

        public string Log
        {
            get { lock (m_log) return m_log.ToString(); }
        }

        /// <summary>
        /// Waits until the form shows the tracker's device info and, for an EEP2ID tracker, has
        /// read its ID list.
        /// </summary>
        public bool Connected(string imei)
        {
            return Ui.WaitFor(() => Ui.Find<TextBox>(Form, "txtIMEI").Text == imei, 20) && Idle();
        }

        /// <summary>
        /// Waits until the queued commands are all answered.
        /// </summary>
        public bool Idle()
        {
            Thread.Sleep(300);
            return Ui.WaitFor(() => Program.g_ClsGPSLogCOM.getCommandListCount() == 0, 60);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (Tracker != null && !Tracker.HasExited)
                Tracker.Kill();
            File.Delete(m_port);
            Program.g_ClsGPSLogCOM.CloseCOMPort();
            Program.g_ClsGPSLogCOM = null;
            Program.g_Config = null;
            File.Delete(m_settings);
        }
    }
}
