using System;

namespace DataStructure
{
    /// <summary>
    /// Plain holder for one OBD fault report from a tracker; it does no checking, so every field
    /// may stay null or default until a caller sets it.
    /// </summary>
    public class ClsOBDProblemInfo
    {
        private string m_imei;
        private DateTime m_gpsTime;
        private DateTime m_recordTime;
        private double m_latitude;
        private double m_longitude;
        private string m_problemId;
        /// <summary>
        /// Kept as raw bytes and not parsed here; the array is stored by reference, so a caller
        /// changing it later also changes this object.
        /// </summary>
        private byte[] m_freezeFrame;

        /// <summary>
        /// the IMEI of tracker
        /// </summary>
        public string IMEI { get => m_imei; set => m_imei = value; }
        /// <summary>
        /// the GPS time of OBD problem 
        /// </summary>
        public DateTime GPSTime { get => m_gpsTime; set => m_gpsTime = value; }
        /// <summary>
        /// the save time of problem to database
        /// </summary>
        public DateTime RecordTime { get => m_recordTime; set => m_recordTime = value; }
        /// <summary>
        /// the latitude of OBD problem 
        /// </summary>
        public double Latitude { get => m_latitude; set => m_latitude = value; }
        /// <summary>
        /// the longitude of OBD problem 
        /// </summary>
        public double Longitude { get => m_longitude; set => m_longitude = value; }
        /// <summary>
        /// problem ID
        /// </summary>
        public string ProblemID { get => m_problemId; set => m_problemId = value; }
        /// <summary>
        /// freeze frame
        /// </summary>
        public byte[] FreezeFrame { get => m_freezeFrame; set => m_freezeFrame = value; }
    }


    /// <summary>
    /// One alarm event. The constructor fills Code, Data, BaseID and GPSInfo, so those start
    /// non-null, while Location, TrackerId and TrackerName start null.
    /// </summary>
    public class ClsAlarmInfo
    {
        string m_code;
        string m_data;
        string m_location;
        ClsGPSInfo m_GPSInfo;
        string m_baseid;

        /// <summary>
        /// These four properties use fields declared at the bottom of the class; a property may
        /// refer to a field declared later in C#.
        /// </summary>
        public string TrackerId { get => m_trackerId; set => m_trackerId = value; }
        public EnumAlarm Alarm { get => m_alarm; set => m_alarm = value; }
        public bool Completed { get => m_completed; set => m_completed = value; }
        public string TrackerName { get => m_trackerName; set => m_trackerName = value; }

        /// <summary>
        /// "3-1"--> Input A used as External Power
        /// "3-2"--> Input A used as Button B
        /// "3-3"--> Input A used as Button C
        /// "4"--> Input B
        /// "5"--> Input C
        /// "9"--> 按钮输入信号#1 关闭（紧急报警按钮解除报警信号)
        /// "10"--> 按钮输入信号#2 关闭(按钮B解除）
        /// "11"--> 按钮输入信号#3 关闭(按钮C解除）
        /// "20"--> 进入区域
        /// "21"--> 退出区域
        /// "145"--> Input A off
        /// "17"--> Low battery --V10
        /// </summary>
        public string Code
        {
            get
            {
                return m_code;
            }
            set
            {
                m_code = value;
            }
        }

        /// <summary>
        /// 关联id，对应警报发生设备的编号。
        /// 工作模式0： 412344353535,999999999999999
        /// 工作模式3： Gxxyyyyy
        /// （xx指围栏编号，如01---99；yyyyy指设备中对应标志码，如12344）
        /// 在警报发生查询时，关联ID返回围栏编号xx和ID编号yyyyy（不选择下拉框）
        /// 下拉框可选择设备编号或设备名称，在警报发生查询则相应返回设备编号或设备名称，
        /// Gxx指备名称，如果不在设备列表中则返回无效
        /// </summary>
        public string Data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
            }
        }

        /// <summary>
        /// 警报发生时位置
        /// </summary>
        public string Location
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

        /// <summary>
        /// 警报发生时GPS信息
        /// </summary>
        public ClsGPSInfo GPSInfo
        {
            get
            {
                return m_GPSInfo;
            }
            set
            {
                m_GPSInfo = value;
            }
        }

        /// <summary>
        /// 警报发生时GSM基站编号
        /// </summary>
        public string BaseID
        {
            get
            {
                return m_baseid;
            }
            set
            {
                m_baseid = value;
            }
        }

        /// <summary>
        /// Code, Data and BaseID start as empty strings and GPSInfo as a new object, so readers of
        /// those four need no null check unless a setter later assigns null.
        /// </summary>
        public ClsAlarmInfo()
        {
            m_code = "";
            m_data = "";
            m_baseid = "";
            m_GPSInfo = new ClsGPSInfo();
        }

        private string m_trackerId;
        private EnumAlarm m_alarm;
        private bool m_completed;
        private string m_trackerName;
    }
}
