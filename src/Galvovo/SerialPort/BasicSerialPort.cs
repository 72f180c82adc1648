using System.IO.Ports;

namespace Galvovo.SerialPort
{
    /// <summary>
    /// What opening a serial port needs: the port name and the line settings.
    /// </summary>
    public class ClsComSettings
    {
        public string PortName = "COM1";
        public int BaudRate = 115200;
        public Parity Parity = Parity.None;
        public int DataBits = 8;
        public StopBits StopBits = StopBits.One;
        /// <summary>
        /// Milliseconds a read waits for bytes before it gives up, so a polling read never blocks.
        /// </summary>
        public int ReadTimeout = 200;
    }

    /// <summary>
    /// Owns one serial port: opens and closes it, writes bytes to it and hands received data to
    /// Receive. Derived classes put their protocol on top.
    /// </summary>
    public class BasicSerialPort
    {
        protected System.IO.Ports.SerialPort m_MSComm;

        public BasicSerialPort(ClsComSettings pSettings)
        {
            m_MSComm = new System.IO.Ports.SerialPort(pSettings.PortName, pSettings.BaudRate, pSettings.Parity, pSettings.DataBits, pSettings.StopBits);
            m_MSComm.ReadTimeout = pSettings.ReadTimeout;
            m_MSComm.DataReceived += new SerialDataReceivedEventHandler(Receive);
        }

        public string PortName
        {
            get { return m_MSComm.PortName; }
            set { m_MSComm.PortName = value; }
        }

        public bool IsOpen
        {
            get { return m_MSComm.IsOpen; }
        }

        /// <summary>
        /// Returns false, and leaves the port closed, when the port is missing or busy.
        /// </summary>
        public virtual bool OpenCOMPort()
        {
            try
            {
                if (!m_MSComm.IsOpen)
                    m_MSComm.Open();
                return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return false;
            }
        }

        public virtual void CloseCOMPort()
        {
            try
            {
                if (m_MSComm.IsOpen)
                    m_MSComm.Close();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        public virtual void COMPortOutput(byte[] byt)
        {
            if (m_MSComm.IsOpen)
                m_MSComm.Write(byt, 0, byt.Length);
        }

        public virtual void Receive(object sender, SerialDataReceivedEventArgs e)
        {
        }
    }
}
