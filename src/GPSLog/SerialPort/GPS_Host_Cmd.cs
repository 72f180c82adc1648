/*
 * Defines two int-backed enumerations of numeric codes and holds no logic. EnumDataType lists
 * values between 0x81 and 0xE0, each small enough for one byte. EnumCommandType first runs an
 * unbroken sequence of read codes from 0x00 to 0x3D, then jumps to EEP2 IDs from 0x2800 up to
 * 0xFFFF, grouped in blocks whose base value matches the header comments. Because those IDs exceed
 * 255, an unchecked cast of a member to byte keeps only its low byte, so for example 0x2801
 * becomes 0x01. In no enum shown do two members share a value, so each value maps back to a single
 * name.
 */
namespace GPSLog.SerialPort
{
    /// <summary>
    /// Values are declared out of numeric order: ReadDeviceInfo at 0x9c comes before
    /// ReadDeviceInfoResponsed at 0x92, and ReadSpeedLog at 0x81 is the lowest value although it is
    /// declared last.
    /// </summary>
    public enum EnumDataType
    {
        ReadWriteGPSLog = 0x90,
        ReadDeviceInfo = 0x9c,
        ReadDeviceInfoResponsed = 0x92,
        WriteConfig = 0x94,
        ReadConfig = 0x95,
        ReadGPSLogV2 = 0x96,
        DeleGPSLogV2 = 0x97,
        SwitchMVT800Protocol=0x99,
        ReadIMEISN=0x9A,

        /// <summary>
        /// The four clear codes take the consecutive values 0xC4 to 0xC7.
        /// </summary>
        ClearSMS = 0xC4,
        ClearGPRS = 0xC5,
        ClearLog = 0xC6,
        ClearFault = 0xC7,

        ReadOBDProblemID = 0xE0,

        ReadSpeedLog = 0x81,
}

    /// <summary>
    /// Members below 0x3E cover every value from 0x00 to 0x3D with none skipped, 62 codes in all,
    /// while the members from 0x2800 on are sparse IDs that leave many numbers between them
    /// undeclared.
    /// </summary>
    public enum EnumCommandType
    {
        /// <summary>
        /// Because its value is zero, WRITE_SETTINGS is also what default(EnumCommandType) and any
        /// field of this type that is never assigned hold.
        /// </summary>
        WRITE_SETTINGS = 0x00,
        READ_TO_TEST_CONNECTED = 0x01,
        READ_TEST_INTERVAL = 0x02,
        READ_ALL_GPRS_SETTINGS = 0x03,
        READ_ALL_SMS_SETTINGS = 0x04,
        READ_ALL_MAIN_SETTINGS = 0x05,
        READ_SMS_PASSWORD = 0x06,
        READ_SMS_TIME_INTERVAL = 0x07,
        READ_DISTENCE_INTERVAL = 0x08,
        READ_ALL_GEOFENCE_SETTINGS = 0x09,
        READ_SMS_AUTH_SETTINGS = 0x0A,
        READ_SMS_LISTENING_PHONE_SETTINGS = 0x0B,
        READ_SMS_DISTANCE_PHONE_SETTINGS = 0x0C,
        READ_GPRS_AUTH_SETTINGS = 0x0D,
        READ_STRING_SETTINGS_PART1 = 0x0E,
        READ_STRING_SETTINGS_PART2 = 0x0F,
        READ_STRING_SETTINGS_PART3 = 0x10,
        READ_STRING_SETTINGS_PART4 = 0x11,
        READ_PHOTO_AUTH_SETTINGS = 0x12,
        READ_GEOFENCE_ADDRESS_NAME = 0x13,
        READ_UNICODE_STRING_SETTINGS_PART1 = 0x14,
        READ_UNICODE_STRING_SETTINGS_PART2 = 0x15,
        READ_UNICODE_STRING_SETTINGS_PART3 = 0x16,
        READ_UNICODE_STRING_SETTINGS_PART4 = 0x17,
        READ_GTVT_GPRS_SETTINGS = 0x18,
        READ_GTVT_GPRS_INTERVAL_SETTINGS = 0x19,
        READ_GTVT_SMS_SETTINGS = 0x1A,
        READ_GTVT_MAIN_SETTINGS = 0x1B,
        READ_GTVT_MAIN_SETTINGS_PART2 = 0x1C,
        READ_GTVT_AUTH_SETTINGS = 0x1D,
        READ_GTVT_SMSTEXT_SETTINGS = 0x1E,
        READ_GTVT_EXTEND_SETTINGS = 0x1F,
        READ_GTVT_OFFSETPARAM_SETTINGS = 0x20,
        READ_GTVT_SMSPASSWORD_SETTINGS = 0x21,
        READ_GTVT_OFFSET_PARAM = 0x22,
        READ_GTVT_GEOFENCE = 0x23,

        //==============================================
        READ_GTVT_EXT2 = 36,
        /// <summary>
        /// Both this member and READ_GTVT_EXT2 are written in decimal: 36 and 37 equal 0x24 and
        /// 0x25, which fills the gap between READ_GTVT_GEOFENCE at 0x23 and READ_EXT_TRACKER_NAME
        /// at 0x26.
        /// </summary>
        READ_GTVT_MAIN_EXT = 37,

        //==============================================
        READ_EXT_TRACKER_NAME = 0x26,
        READ_EXT_WITHOUT_PARAM = 0x27,
        READ_EXT_OLD_WITHOUT_PARAM = 0x28,
        READ_EXT_LOG = 0x29,
        READ_EXT_SETTINGS = 0x2A,

        //==============================================
        READ_OBD_VIN = 0x2B,    //track0
        /// <summary>
        /// The OBD read codes take the eight consecutive values 0x2B to 0x32, continuing directly
        /// after READ_EXT_SETTINGS at 0x2A.
        /// </summary>
        READ_OBD_GPRS_AUTH = 0x2C,
        READ_OBD_SMS_AUTH = 0x2D,
        READ_OBD_BUZZER_AUTH = 0x2E,
        READ_OBD_SMS_STRING = 0x2F,
        READ_OBD_CN_SMS_STRING = 0x30,
        READ_OBD_SETTINGS_PART1 = 0x31,//track2
        READ_OBD_SETTINGS_PART2 = 0x32,//track3

        //==============================================
        READ_YUENANT1_PULSE = 0x33,
        /// <summary>
        /// The sequence continues without gaps through 0x39, and READ_EEP_VER at 0x3A follows
        /// directly after READ_INPUT_TRIGGER_MODEL.
        /// </summary>
        READ_YUENANT1_STRING = 0x34,
        READ_IGNITION_CHECK = 0x35,
        READ_YUENUAT1_FI_REST_TIME = 0x36,
        READ_ENGINECHECK = 0x37,
        READ_GPRS_PACKAGE = 0x38,
        READ_INPUT_TRIGGER_MODEL = 0x39,

        READ_EEP_VER = 0x3A,

        //
        // EEPROM2 区配置
        //
        READ_EEP2_ALLID = 0x3B,
        /// <summary>
        /// The three EEP2 read codes take 0x3B to 0x3D, and READ_ALL at 0x3D is the highest value
        /// below the 16-bit IDs that follow.
        /// </summary>
        READ_EEP2_IDLIST = 0x3C,
        READ_ALL = 0x3D,
        //
        //  ID 为 0x2800 的配置
        //
        EEP2_GPRS_LINK_MODE             = 0x2800,
        /// <summary>
        /// The GPRS group fills 0x2800 to 0x280E with no gaps. Under an unchecked byte cast, this
        /// member's 0x2801 becomes 0x01, the same byte as READ_TO_TEST_CONNECTED.
        /// </summary>
        EEP2_GPRS_APN                   = 0x2801,
        EEP2_GPRS_APN_USER_NAME         = 0x2802,
        EEP2_GPRS_APN_USER_PASSWORD     = 0x2803,
        EEP2_GPRS_INTERVAL_ON_ENGINE    = 0x2804,
        EEP2_GPRS_INTERVAL_OFF_ENGINE   = 0x2805,
        EEP2_GPRS_SERVER_DNS            = 0x2806,
        EEP2_GPRS_SERVER_IP1            = 0x2807,
        EEP2_GPRS_SERVER_PORT1          = 0x2808,
        EEP2_GPRS_SERVER_IP2            = 0x2809,
        EEP2_GPRS_SERVER_PORT2          = 0x280A,
        EEP2_GPRS_TIMEZONE              = 0x280B,
        EEP2_GPRS_EVENT_RELIABLE_EN     = 0x280C,
        
        /// <summary>
        /// The roaming pair sits 9 above the plain pair: 0x2804 + 9 = 0x280D and 0x2805 + 9 =
        /// 0x280E, with 0x2806 to 0x280C lying between them.
        /// </summary>
        EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING = 0x280D,
        EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING = 0x280E,
        //
        //  ID 为 0x3000 的配置
        //
        EEP2_TRACKER_IMEI = 0x3000,
        /// <summary>
        /// The 0x3000 group runs without gaps from 0x3000 to 0x3024. It mixes lower-case hex such
        /// as 0x301a with upper-case, which does not change the value.
        /// </summary>
        EEP2_SYS_SERIAL_NO  = 0x3001,
        EEP2_SYS_DEVICE_NAME = 0x3002,
        
        EEP2_DISTANCE_REPORT            = 0x3003,
        EEP2_DIRECTION_REPORT           = 0x3004,
        EEP2_OVER_SPEED                 = 0x3005,
        EEP2_EXT_DC_LOW_WARNING         = 0x3006,
        EEP2_HEART_BEAT_INTERVAL        = 0x3007,
        EEP2_GPS_LOG_SECOND             = 0x3008,
        EEP2_VIBRATE_SENSITIVITY_SLEEP  = 0x3009,
        EEP2_VIBRATE_SENSITIVITY_nSLEEP = 0x300A,
        EEP2_VIBRATE_SENSITIVITY_TOW_SEC= 0x300B,
        EEP2_GPS_ON_TIME                = 0x300C,
        EEP2_GPS_OFF_TIME               = 0x300D,
        EEP2_BATT_LOW_WARNING           = 0x300E,
        EEP2_SYS_SLEEP_GPS_MODE         = 0x300F,
        EEP2_SYS_SLEEP_MODE             = 0x3010,
        EEP2_LED_OFF_WORKING        = 0x3011,
        EEP2_BZ_OFF_INCOMING        = 0x3012,
        EEP2_SYS_DISARM                 = 0x3013,
        EEP2_GPS_INFO_PROCESS_MODE      = 0x3014,
        EEP2_SYS_GSM_BAND               = 0x3015,
        EEP2_LSI35_SHAKE_WAKEUP_EN      = 0x3016,
        EEP2_TRACKER_USER_PASSWORD      = 0x3017,
        EEP2_SMS_TRACK_NO               = 0x3018,
        EEP2_SMS_TRACK_INTERVAL_TIME    = 0x3019,
        EEP2_SYS_WORK_MODE              = 0x301a,
        EEP2_SYS_WORK_TIME              = 0x301b,
        EEP2_SMS_INFO_FORMAT            = 0x301c,
        EEP2_SYS_MACHINE_CODE           = 0x301d,
        EEP2_SYS_LANGUAGE_CODE          = 0x301e,
        EEP2_SYS_APP_VER                = 0x301f,
        EEP2_SYS_BOOT_VER               = 0x3020,
        EEP2_MCU_TX_RX_BUFFER           = 0x3021,
        EEP2_MCU_TX_RX_BPS              = 0x3022,
        EEP2_GSM_OWN_NUMBER             = 0x3023,
        EEP2_GSM_SIM_ICCID              = 0x3024,
        //
        //  虚拟按键
        //
        EEP2_VKEY_GPS_LOG_DIS = 0x3030,
        EEP2_VKEY_GPRS_DIS = 0x3031,

        EEP2_SYS_AGPS_ON = 0x3034,
        //
        //  ID 为 0x3200 的配置
        //
        EEP2_GEO_FENCE_01 = 0x3200,
        /// <summary>
        /// Fences 01 to 08 take 0x3200 to 0x3207, so fence n is 0x3200 + n - 1; for example, fence
        /// 05 is 0x3204.
        /// </summary>
        EEP2_GEO_FENCE_02 = 0x3201,
        EEP2_GEO_FENCE_03 = 0x3202,
        EEP2_GEO_FENCE_04 = 0x3203,
        EEP2_GEO_FENCE_05 = 0x3204,
        EEP2_GEO_FENCE_06 = 0x3205,
        EEP2_GEO_FENCE_07 = 0x3206,
        EEP2_GEO_FENCE_08 = 0x3207,
        /// <summary>
        /// 0x3263 is 0x3200 + 0x63, which is 99 decimal above the group base, and 0x3208 to 0x3262
        /// are not declared.
        /// </summary>
        EEP2_GEO_FENCE_99 = 0x3263,
        //
        // ID 为 0x4000 的配置
        //
        EEP2_SYSTEM_EVENT_DEFAULT               = 0x4000,
        /// <summary>
        /// The input events pair up: IN n _H is 0x4000 + n, and IN n _L is 8 higher. For example,
        /// IN3_H is 0x4003 and IN3_L is 0x400B.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_H                 = 0x4001,
        EEP2_SYSTEM_EVENT_IN2_H                 = 0x4002,
        EEP2_SYSTEM_EVENT_IN3_H                 = 0x4003,
        EEP2_SYSTEM_EVENT_IN4_H                 = 0x4004,
        EEP2_SYSTEM_EVENT_IN5_H                 = 0x4005,
        EEP2_SYSTEM_EVENT_IN6_H                 = 0x4006,
        EEP2_SYSTEM_EVENT_IN7_H                 = 0x4007,
        EEP2_SYSTEM_EVENT_IN8_H                 = 0x4008,
        EEP2_SYSTEM_EVENT_IN1_L                 = 0x4009,
        EEP2_SYSTEM_EVENT_IN2_L                 = 0x400A,
        EEP2_SYSTEM_EVENT_IN3_L                 = 0x400B,
        EEP2_SYSTEM_EVENT_IN4_L                 = 0x400C,
        EEP2_SYSTEM_EVENT_IN5_L                 = 0x400D,
        EEP2_SYSTEM_EVENT_IN6_L                 = 0x400E,
        EEP2_SYSTEM_EVENT_IN7_L                 = 0x400F,
        EEP2_SYSTEM_EVENT_IN8_L                 = 0x4010,
        EEP2_SYSTEM_EVENT_LOW_BATT              = 0x4011,
        EEP2_SYSTEM_EVENT_LOW_EXT_POWER         = 0x4012,
        EEP2_SYSTEM_EVENT_OVER_SPEED            = 0x4013,
        EEP2_SYSTEM_EVENT_ENTER_GEO             = 0x4014,
        EEP2_SYSTEM_EVENT_EXIT_GEO              = 0x4015,
        EEP2_SYSTEM_EVENT_POWER_ON_EXT          = 0x4016,
        EEP2_SYSTEM_EVENT_POWER_OFF_EXT         = 0x4017,
        EEP2_SYSTEM_EVENT_GPS_NO_FIX            = 0x4018,
        EEP2_SYSTEM_EVENT_GPS_FIX               = 0x4019,
        EEP2_SYSTEM_EVENT_ENTER_SLEEP           = 0x401A,
        EEP2_SYSTEM_EVENT_EXIT_SLEEP            = 0x401B,
        EEP2_SYSTEM_EVENT_ANTENNA_CUT           = 0x401C,
        EEP2_SYSTEM_EVENT_REBOOT                = 0x401D,
        EEP2_SYSTEM_EVENT_IMPACT                = 0x401E,
        EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT      = 0x401F,
        EEP2_SYSTEM_EVENT_HEADING_CHANGE        = 0x4020,
        EEP2_SYSTEM_EVENT_DISTANCE_TRACK        = 0x4021,
        EEP2_SYSTEM_EVENT_CURRENT_LOCATION      = 0x4022,
        EEP2_SYSTEM_EVENT_TIME_TRACK            = 0x4023,
        EEP2_SYSTEM_EVENT_TOW_CAR               = 0x4024,
        EEP2_SYSTEM_EVENT_RFID                  = 0x4025,
        EEP2_SYSTEM_EVENT_GET_ADDR              = 0x4026,//向平台请求泛目地址
        EEP2_SYSTEM_EVENT_PIC_NAME              = 0x4027, //照片名称，实际是上报照片。
        EEP2_SYSTEM_EVENT_POWER_OFF             = 0x4028, //掉电报警。
        EEP2_SYSTEM_EVENT_STILL                 = 0x4029, //静止报警
        EEP2_SYSTEM_EVENT_MOVE                  = 0x402A, //活动报警
        EEP2_SYSTEM_EVENT_STOP_TIMEOUT          = 0x402B, //静止超时。
        EEP2_SYSTEM_EVENT_GSM_INTERFERENCE      = 0x402C, //GSM干扰    
        EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION   = 0x402D, //急减速报警

        EEP2_SYSTEM_EVENT_Custom2               = 0x402E, //Reserve2；

        EEP2_SYSTEM_EVENT_DRIVER_FATIGUE        = 0x402F, //疲劳驾驶报警
        EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H     = 0x4030, //单次驾驶超10小时
        EEP2_SYSTEM_EVENT_SPEEDING_30S          = 0x4031, //怠速超30s
        EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE      = 0x4032, //高温
        EEP2_SYSTEM_EVENT_LOW_TEMPERATURE       = 0x4033, //低温
        EEP2_SYSTEM_EVENT_HIGH_FUEL             = 0x4034, //高油量
        EEP2_SYSTEM_EVENT_LOW_FUEL              = 0x4035, //低油量
        EEP2_SYSTEM_EVENT_STEALING_FUEL         = 0x4036, //偷油
        EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR   = 0x4037, //甲烷超标
        EEP2_SYSTEM_EVENT_ARMED                 = 0x4038, //布防
        EEP2_SYSTEM_EVENT_DISARM                = 0x4039, //撤防
        EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING   = 0x403A, //偷抢车报警
        /// <summary>
        /// Each RES member's number is its decimal offset from 0x4000: 0x3B is 59 through 0x3E is
        /// 62, and RES64 is 0x40. The value 0x403F between them belongs to GSM_NO_JAMMING.
        /// </summary>
        EEP2_SYSTEM_EVENT_RES59                 = 0x403B,
        EEP2_SYSTEM_EVENT_RES60                 = 0x403C,
        EEP2_SYSTEM_EVENT_RES61                 = 0x403D,
        EEP2_SYSTEM_EVENT_RES62                 = 0x403E,
        EEP2_SYSTEM_EVENT_GSM_NO_JAMMING        = 0x403F,
        EEP2_SYSTEM_EVENT_RES64                 = 0x4040,
        /// <summary>
        /// IN1_CALL to IN5_CALL take 0x4041 to 0x4045, so IN n _CALL is 0x4040 + n.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_CALL              = 0x4041,
        EEP2_SYSTEM_EVENT_IN2_CALL              = 0x4042,
        EEP2_SYSTEM_EVENT_IN3_CALL              = 0x4043,
        EEP2_SYSTEM_EVENT_IN4_CALL              = 0x4044,
        EEP2_SYSTEM_EVENT_IN5_CALL              = 0x4045,
        EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING    = 0x4046,
        EEP2_SYSTEM_EVENT_RING_REP_SMS          = 0x4047,
        EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING      = 0x4048,
        EEP2_SYSTEM_EVENT_MONITOR_RING          = 0x4049,
        EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS    = 0x404a,
        /// <summary>
        /// After 0x404a the values skip 0x404B to 0x404E, and after DROP_OFF at 0x4051 they jump to
        /// 0x4081, leaving 0x4052 to 0x4080 undeclared.
        /// </summary>
        EEP2_SYSTEM_EVENT_FALL                  = 0x404f,
        EEP2_SYSTEM_EVENT_INSTALL               = 0x4050,
        EEP2_SYSTEM_EVENT_DROP_OFF              = 0x4051, //脱落报警
        EEP2_SYSTEM_EVENT_SPEED_DOWN            = 0x4081, //急减速
        EEP2_SYSTEM_EVENT_SPEED_UP              = 0x4082, //急加速
        EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER       = 0x4083, //发动机超速
        EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER  = 0x4084, //发动机超速结束
        EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF    = 0x4085, //车停熄火未关
        EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF = 0x4086,//车停熄火未关结束
        EEP2_SYSTEM_EVENT_TIED_DRIVING          = 0x4087, //疲劳驾驶报警
        EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING     = 0x4088, //疲劳驾驶报警结束
        EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER      = 0x4089, //发动机过曝气
        EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED       = 0x408A, //超速结束
        EEP2_SYSTEM_EVENT_MAINTAIN              = 0x408B, //需要保养
        EEP2_SYSTEM_EVENT_FAULT_CODE            = 0x408C, //故障码
        EEP2_SYSTEM_EVENT_STATUS_Error          = 0x408D, //信号异常
        EEP2_SYSTEM_EVENT_HEALTH_CHECK          = 0x408E, //ECU信息自检异常
        EEP2_SYSTEM_EVENT_FUEL_LOW              = 0x408F, //油量低
        EEP2_SYSTEM_EVENT_IGNITION_ON            = 0x4090, //Engine On
        EEP2_SYSTEM_EVENT_IGNITION_OFF           = 0x4091, //Engine Off
        EEP2_SYSTEM_EVENT_START                  = 0x4092, //发动机启动
        EEP2_SYSTEM_EVENT_STOP                  = 0x4093, //发动机关闭

        /// <summary>
        /// ALL_MAX is one above the last event, STOP at 0x4093. Counting from 0x4000 up to but not
        /// including ALL_MAX therefore spans 0x94, or 148, numbers, and some of those have no name.
        /// </summary>
        EEP2_SYSTEM_EVENT_ALL_MAX               = 0x4094,
        //
        //  ID 为 0x5000 的配置
        //
        EEP2_MOVE_CHECK_IGNITION = 0x5000,       //移动检测時的動作
        EEP2_CHECK_IGNITION_EN = 0x5001,         //启用点火检查
        EEP2_SET_CAR_PARA = 0x5002,              //EEQRAM 参数设定启用

        EEP2_CAR_VIN_NO = 0x5003,                 //车辆意VIN识别码
        EEP2_CAR_LABLE = 0x5004,                  //车辆标签
        EEP2_CAR_DRIVER_NAME = 0x5005,          //车辆司机

        EEP2_CAR_DRIVING_LICENSE_NO = 0x5006,   //驾驶执照编号

        EEP2_CAR_TIRE_DRIVE_TIME = 0x5007,    //疲劳驾驶参数

        EEP2_CAR_TIRE_REST_TIME = 0x5008,

        EEP2_CAR_MAINTIAN_LEN = 0x5009,          //需要保养参数

        EEP2_CAR_MAINTIAN_TIME = 0x500A,

        EEP2_CAR_BUT_TIME = 0x500B,              //发动机启动速度参数
        EEP2_CAR_VIN = 0x500C,                   //读取的车辆VIN识别码 只读 
        EEP2_CAR_Type = 0x500D,                  //车辆类型 只读
        EEP2_CAR_Inspect_Enable = 0x500E,        //车辆检查内容

        EEP2_CAR_Speed_Down = 0x500F ,       //急减速的参数，               
        EEP2_CAR_Speed_Up = 0x5010 ,          //急加速的参数，               

        EEP2_CAR_Engine_Over_Speed = 0x5011,    //发动机超速的参数，           
        EEP2_CAR_Engine_Over_Temp = 0x5012,    //发动机过热的参数，           
        EEP2_CAR_Stop_Ignit_On_TM = 0x5013,     //熄火未关的参数，             
        /// <summary>
        /// From here through 0x5035 the limits come in 17 Hi/Low pairs. Each Hi has an even value
        /// and its Low is one higher, for example Engine_RPM_Hi at 0x5024 and Engine_RPM_Low at
        /// 0x5025.
        /// </summary>
        EEP2_CAR_Engine_Load_Hi = 0x5014,      //上限：发动机负荷             
        EEP2_CAR_Engine_Load_Low = 0x5015,     //下限：发动机负荷             
        EEP2_CAR_Engine_Temp_Hi = 0x5016,      //上限：发动机温度             
        EEP2_CAR_Engine_Temp_Low = 0x5017,    //下限：发动机温度             
        EEP2_CAR_Short_Trim_1_Hi = 0x5018,    //上限：燃油修正系数‐‐
        EEP2_CAR_Short_Trim_1_Low = 0x5019,     //下限：燃油修正系数‐‐
        EEP2_CAR_Long_Trim_1_Hi = 0x501A,       //上限：燃油修正系数+‐        
        EEP2_CAR_Long_Trim_1_Low = 0x501B,     //下限：燃油修正系数+‐        
        EEP2_CAR_Short_Trim_2_Hi = 0x501C,       //上限：燃油修正系数‐+        
        EEP2_CAR_Short_Trim_2_Low = 0x501D,    //下限：燃油修正系数‐+        
        EEP2_CAR_Long_Trim_2_Hi = 0x501E,         //上限：燃油修正系数++        
        EEP2_CAR_Long_Trim_2_Low = 0x501F,     //下限：燃油修正系数++        
        EEP2_CAR_Fuel_Pressure_Hi = 0x5020,   //上限：燃油表压力            
        EEP2_CAR_Fuel_Pressure_Low = 0x5021,   //下限：燃油表压力            
        EEP2_CAR_Intake_Pressure_Hi = 0x5022,     //上限：进气歧管压力          
        EEP2_CAR_Intake_Pressure_Low = 0x5023, //下限：进气歧管压力          
        EEP2_CAR_Engine_RPM_Hi = 0x5024,           //上限：发动机转速
        EEP2_CAR_Engine_RPM_Low = 0x5025,     //下限：发动机转速            
        EEP2_CAR_Ignition_Advance_Hi = 0x5026,  //上限：点火提前角            
        EEP2_CAR_Ignition_Advance_Low = 0x5027, //下限：点火提前角            
        EEP2_CAR_Intake_Temp_Hi = 0x5028,      //上限：进气温度              
        EEP2_CAR_Intake_Temp_Low = 0x5029,     //下限：进气温度              
        EEP2_CAR_Air_Flow_Rate_Hi = 0x502A,    //上限：进气流量              
        EEP2_CAR_Air_Flow_Rate_Low = 0x502B,     //下限：进气流量              
        EEP2_CAR_Absolute_Position_Hi = 0x502C,   //上限：节气门绝对位置        
        EEP2_CAR_Absolute_Position_Low = 0x502D, //下限：节气门绝对位置        
        EEP2_CAR_Fuel_Level_Hi = 0x502E,      //上限：燃料液位输入          
        EEP2_CAR_Fuel_Level_Low = 0x502F,        //下限：燃料液位输入          
        EEP2_CAR_Vapor_Pressure_Hi = 0x5030,     //上限：蒸发蒸汽‐‐ 
        EEP2_CAR_Vapor_Pressure_Low = 0x5031,     //下限：蒸发蒸汽‐‐ 
        EEP2_CAR_Barometric_Pressure_Hi = 0x5032,  //上限：大气压力          
        EEP2_CAR_Barometric_Pressure_Low = 0x5033, //下限：大气压力          
        EEP2_CAR_Control_voltage_Hi = 0x5034,      //上限：控制模块电压      
        EEP2_CAR_Control_voltage_Low = 0x5035,     //下限：控制模块电压      

        /// <summary>
        /// Fuel_Level at 0x5036 is a separate member from the Fuel_Level_Hi/Low pair at 0x502E and
        /// 0x502F.
        /// </summary>
        EEP2_CAR_Fuel_Level = 0x5036,    
        EEP2_CAR_Displacement = 0x5037,        
        
        //
        //  ID 为 0x6000 的配置
        //
        EEP2_SPEEDD_SOURCE_SELECT = 0x6000,
        /// <summary>
        /// The 0x6000 group covers 0x6000 to 0x6005 with no gaps.
        /// </summary>
        EEP2_TRIGGER_MODE = 0x6001,
        EEP2_RFID_CTROUT_EN = 0x6002,
        EEP2_OIL = 0x6003,
        EEP2_LED_PORT_SELET = 0x6004,

        EEP2_TRANSFER_VALUE = 0x6005 ,       //MVT100透传字符串

        //
        //  ID 为 0x7000 的配置
        //
        EEP2_SMS_TIMEZONE = 0x7000,
        /// <summary>
        /// EEP2_SMS_NO n equals 0x7000 + n, so the timezone takes the group base and the eight
        /// numbers follow at 0x7001 to 0x7008.
        /// </summary>
        EEP2_SMS_NO1 = 0x7001,
        EEP2_SMS_NO2 = 0x7002,
        EEP2_SMS_NO3 = 0x7003,
        EEP2_SMS_NO4 = 0x7004,
        EEP2_SMS_NO5 = 0x7005,
        EEP2_SMS_NO6 = 0x7006,
        EEP2_SMS_NO7 = 0x7007,
        EEP2_SMS_NO8 = 0x7008,
        //
        //  ID 为 0x8000 的配置
        //
        EEP2_CUSTOM_DEFAULT = 0x8000,
        //
        //  ID 为 0xE000 的配置
        //
        EEP2_VAR_GPRS_UPLOAD_TIMES = 0xE000,
        EEP2_VAR_RUN_DISTANCE = 0xE001,
        EEP2_VAR_RUN_SECOND = 0xE002,
        EEP2_VAR_SYSTEM_SAVE_OUTPUT = 0xE003,
        EEP2_VAR_SMS_TRACK_TIMES = 0xE004,
        //
        //  ID 为 0xF000 的配置
        //
        EEP2_ID_RES = 0xF000,
        /// <summary>
        /// 0xFFFF is the largest 16-bit unsigned value, so every EEP2 ID here fits in a ushort.
        /// This member and EEP2_ID_RES at 0xF000 are the only members from 0xF000 up.
        /// </summary>
        EEP2_ID_ERR = 0xFFFF
    }

}
