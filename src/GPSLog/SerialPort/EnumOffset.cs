namespace GPSLog.SerialPort
{
    /// <summary>
    /// Members below 8192 are positions in the device memory map; from 8192 up they are parameter
    /// IDs, grouped by range.
    /// </summary>
    public enum EnumOffset
    {
        /// <summary>
        /// This offset lies inside the GPRS block that starts at 0 and ends before OFFSET_GEOFENCE
        /// at 256.
        /// </summary>
        OFFSET_DEVICE_IMEI = 103,
        OFFSET_GPRS = 0,
        OFFSET_GEOFENCE = 256,
        OFFSET_AUTH = 384,
        OFFSET_LISTENING_PHONE_PART = 512,
        OFFSET_DISTANCE_PHONE_PART = 608,
        OFFSET_MAIN = 640,

        /// <summary>
        /// Falls inside the main block that starts at 640, twelve units past OFFSET_MAIN.
        /// </summary>
        OFFSET_DISTANCE_INTERVAL =652,

        OFFSET_EXT_SETTINGS = 701,
        /// <summary>
        /// Listed out of numeric order: 696 to 698 sit below OFFSET_EXT_SETTINGS at 701, so order
        /// here is not address order.
        /// </summary>
        OFFSET_IGNITION_CHECK = 696,
        OFFSET_PACKAGE = 697,
        OFFSET_EEP_VER = 698,
        /// <summary>
        /// Lies between OFFSET_MAIN at 640 and OFFSET_IGNITION_CHECK at 696.
        /// </summary>
        OFFSET_GPRS_EVENT_RELIABLE_EN = 685,
        GPRS_INT_ROAMING =704,
        GPRS_INT_ROAMING_ACC_OFF=706,
        OFFSET_INPUTRIGGERMODEL=729,
        OFFSET_SMS = 768,
        OFFSET_SMS_TIME_NO = 784,
        /// <summary>
        /// The four SMS string parts are not evenly spaced: 832, 1024, 1280, 1616 give gaps of 192,
        /// 256 and 336.
        /// </summary>
        OFFSET_SMSSTRING_PART1 = 832,
        OFFSET_SMSSTRING_PART2 = 1024,
        OFFSET_SMSSTRING_PART3 = 1280,
        OFFSET_SMSSTRING_PART4 = 1616,

        /// <summary>
        /// Sits between OFFSET_SMS_TIME_NO at 784 and OFFSET_SMSSTRING_PART1 at 832, so resizing
        /// either neighbour can overlap it.
        /// </summary>
        OFFSET_GPRS_AUTH = 816,
        OFFSET_PHOTO_AUTH = 1872,

        /// <summary>
        /// The Unicode parts start at 1888, 16 past OFFSET_PHOTO_AUTH at 1872, then run at 2048,
        /// 2304 and 2560.
        /// </summary>
        OFFSET_SMSUNICODESTRING_PART1 = 1888,
        OFFSET_SMSUNICODESTRING_PART2 = 2048,
        OFFSET_SMSUNICODESTRING_PART3 = 2304,
        OFFSET_SMSUNICODESTRING_PART4 = 2560,

        OFFSET_TRACKERNAME = 2825,

        /// <summary>
        /// Single fields inside the blocks above, for fixed-address models; the block reads of a
        /// Sync cover them. Two-byte and four-byte values are little-endian.
        /// </summary>
        OFFSET_SLEEP_MODE = 641,
        OFFSET_LED_OFF = 642,
        OFFSET_BUZZER_OFF = 643,
        OFFSET_3D_WAKEUP = 644,
        OFFSET_GPRS_BUTTON_OFF = 645,
        OFFSET_GPSLOG_BUTTON_OFF = 646,
        OFFSET_RFID_OUT1 = 647,
        OFFSET_AGPS_OFF = 648,
        OFFSET_LOG_INTERVAL = 649,
        OFFSET_SPEEDOMETER = 656,
        OFFSET_VEHICLE_COEFFICIENT = 657,
        OFFSET_ENGINE_CHECK = 659,
        OFFSET_SMS_TIMEZONE = 776,
        OFFSET_SMS_REPORT_TIMES = 778,
        OFFSET_SMS_INTERVAL = 800,
        OFFSET_VEHICLE_TYPE = 2841,
        /// <summary>
        /// The three authorised phone numbers (16 bytes each), after the monitor numbers. The SMS
        /// flags of phone 1-3 (16 bytes each) start at OFFSET_AUTH, their call flags follow; the
        /// OBD halves of both are at OFFSET_OBD_SMS_AUTH in the same order.
        /// </summary>
        OFFSET_AUTH_PHONES = 544,
        /// <summary>
        /// The maintenance notice block (96 bytes), above the OBD authorisation tables.
        /// </summary>
        OFFSET_MAINTENANCE = 4400,

        /// <summary>
        /// The OBD area starts at 4096, above every offset used for the main map.
        /// </summary>
        OFFSET_OBD = 4096,

        OFFSET_OBD_GPRS_AUTH = 4128,

        OFFSET_OBD_SMS_AUTH = 4144,

        OFFSET_OBD_BUZZER_AUTH = 4272,

        /// <summary>
        /// The OBD tab's blocks in the free parts of the OBD area (FrmCommon.OBD.cs states each
        /// field): the VIN (17 ASCII bytes) and the alarm values (13 bytes) in 4096-4127, the
        /// max-speed frame (64 bytes) in 4304-4399, the max-altitude frame (64 bytes) and the
        /// self diagnostic settings (39 bytes) in 4496-4607. A frame is a 64-byte OBD log record.
        /// </summary>
        OFFSET_OBD_VIN = 4096,
        OFFSET_OBD_ALARM = 4113,
        OFFSET_OBD_MAX_SPEED = 4304,
        OFFSET_OBD_MAX_ALTITUDE = 4496,
        OFFSET_OBD_DIAGNOSTIC = 4560,

        OFFSET_OBD_STRING = 4608,

        OFFSET_OBD_CN_STRING = 5088,

        /// <summary>
        /// 8192 and 8193 are read-only IDs, and the Chinese notes say they are not used for the
        /// copy-data template.
        /// </summary>
        OFFSET_READ_EEP2ALLID = 8192,           //读EEP2的数据ID,不用于抄写数据模版

        OFFSET_READ_EEP2IDLIST = 8193,         //读EEP2的数据ID列表,不用于抄写数据模版

        //////////////////////////////////
        /// EEP2
        //////////////////////////////////
        //用于网络链路建立的参数段
        //比如apn,apn 用户名, apn 密码, 外部背光灯接口低电量报警.. 等等用于gprs链路的相关参数.
        EEP2_GPRS_LINK_MODE = 10240,                    //GPRS数据链路建立方式
        /// <summary>
        /// The GPRS link group starts at 10240, which is 0x2800; IDs run one after another from
        /// that base.
        /// </summary>
        EEP2_GPRS_APN = 10241,                          //APN
        EEP2_GPRS_APN_USER_NAME = 10242,                //APN用户名
        EEP2_GPRS_APN_USER_PASSWORD = 10243,           //APN用户密码
        EEP2_GPRS_INTERVAL_ON_ENGINE = 10244,           //上报时间间隔(Engine on) 
        EEP2_GPRS_INTERVAL_OFF_ENGINE = 10245,          //上报时间间隔(Engine off)
        EEP2_GPRS_SERVER_DNS = 10246,                   //SERVER_DNS地址,用于域名解析用
        EEP2_GPRS_SERVER_IP1 = 10247,                   //主服务器IP
        EEP2_GPRS_SERVER_PORT1 = 10248,                 //主服务器端口
        EEP2_GPRS_SERVER_IP2 = 10249,                   //备分服务器IP
        EEP2_GPRS_SERVER_PORT2 = 10250,                 //备分服务器端口
        EEP2_GPRS_TIMEZONE = 10251,                     //GPRS时区
        EEP2_GPRS_EVENT_RELIABLE_EN = 10252,            //报警事件可靠性传输

        /// <summary>
        /// The roaming intervals come after EEP2_GPRS_EVENT_RELIABLE_EN, not beside the plain
        /// intervals at 10244 and 10245.
        /// </summary>
        EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING = 10253,   //漫游上报时间间隔(Engine on)
        EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING = 10254,  //漫游上报时间间隔(Engine off)
       
        //用于定位终端配置,比如工作时间,休眠时间等
        EEP2_TRACKER_IMEI = 12288,                      //终端IMEI
        EEP2_SYS_SERIAL_NO = 12289,                     //自定义序列ID
        EEP2_SYS_DEVICE_NAME = 12290,                   //终端名称
        EEP2_DISTANCE_REPORT = 12291,                   //定距上报间隔
        EEP2_DIRECTION_REPORT = 12292,                  //定向上报间隔
        EEP2_OVER_SPEED = 12293,                        //超速报警阀值
        EEP2_EXT_DC_LOW_WARNING = 12294,                //外部低电压报警阀值
        EEP2_HEART_BEAT_INTERVAL = 12295,               //GPRS心跳报告时间间隔
        EEP2_GPS_LOG_SECOND = 12296,                    //GPS数据存储记录秒数
        EEP2_VIBRATE_SENSITIVITY_SLEEP=12297,           //震动唤醒低灵敏度
        EEP2_VIBRATE_SENSITIVITY_nSLEEP=12298,          //震动唤醒高灵敏度
        EEP2_VIBRATE_SENSITIVITY_TOW_SEC=12299,         //震动唤醒间隔时间
        EEP2_GPS_ON_TIME = 12300,                       //待机时候GPS开启时间(正常供电模式)
        EEP2_GPS_OFF_TIME = 12301,                      //待机时候GPS关闭时间(正常供电模式)
        EEP2_BATT_LOW_WARNING = 12302,                  //电池低电压报警阀值
        EEP2_SYS_SLEEP_GPS_MODE = 12303,                //GPS运行模式(正常供电模式)
        EEP2_SYS_SLEEP_MODE = 12304,                    //系统工作模式(正常供电模式)
        EEP2_LED_OFF_WORKING = 12305,                   //LED工作模式
        EEP2_BZ_OFF_INCOMING = 12306,                   //Buzzer运行模式
        EEP2_SYS_DISARM = 12307,                        //系统防抢模式
        EEP2_GPS_INFO_PROCESS_MODE = 12308,             //GPS信息加入/过滤模式
        EEP2_SYS_GSM_BAND = 12309,                      //模组频段及与高低温有关特殊参数配置
        EEP2_LSI35_SHAKE_WAKEUP_EN = 12310,             //GSENSOR震动自动唤醒与运动状态超时休眠有关参数配置
        EEP2_TRACKER_USER_PASSWORD = 12311,             //TScript 用户密码

        EEP2_SMS_TRACK_NO = 12312,                      //短信定时发送目的号码
        EEP2_SMS_TRACK_INTERVAL_TIME = 12313,           //短信定时发送时间间隔
        EEP2_SYS_WORK_MODE = 12314,                     //工作模式
        EEP2_SYS_WORK_TIME = 12315,                     //开机时间(vbatt供电模式)  

        EEP2_SMS_INFO_FORMAT = 12316,                   //短信格式:1-printf,2-文本,3-2进制,255-自定义
        EEP2_SYS_MACHINE_CODE = 12317,                  //硬件ID码
        EEP2_SYS_LANGUAGE_CODE = 12318,                 //语言代码
        EEP2_SYS_APP_VER = 12319,                       //代码版本信息
        EEP2_SYS_BOOT_VER = 12320,                      //系统引导版本信息

        EEP2_MCU_TX_RX_BUFFER=12321,					//MCU通讯口发送缓存大小
        EEP2_MCU_TX_RX_BPS=12322,						//MCU通讯口波特率

        EEP2_GSM_OWN_NUMBER = 12323,                    //本机号码
        EEP2_GSM_SIM_ICCID=12324,						//SIM卡咱号
		
		/// <summary>
		/// IDs jump from 12324 to 12336, and 12338 to 12339 are not defined.
		/// </summary>
		EEP2_VKEY_GPS_LOG_DIS=12336,                    //GPS数据存储按键有效性
		
		EEP2_VKEY_GPRS_DIS=12337,                       //GPRS按键有效性
		
	
		EEP2_SYS_AGPS_ON = 12340,                       //0:启动AGPS 1:关闭AGPS

        //区域报警用的数据区,可设8条报警区域.
        EEP2_GEO_FENCE_01 = 12544,                      //电子围栏01
        EEP2_GEO_FENCE_02 = 12545,                      //电子围栏02
        EEP2_GEO_FENCE_03 = 12546,                      //电子围栏03
        EEP2_GEO_FENCE_04 = 12547,                      //电子围栏04
        EEP2_GEO_FENCE_05 = 12548,                      //电子围栏05
        EEP2_GEO_FENCE_06 = 12549,                      //电子围栏06
        EEP2_GEO_FENCE_07 = 12550,                      //电子围栏07
        EEP2_GEO_FENCE_08 = 12551,                      //电子围栏08
        /// <summary>
        /// The remote fence ID is 12643, that is 12544 + 99, matching its suffix 99.
        /// </summary>
        EEP2_GEO_FENCE_99 = 12643,                      //远程围栏(IMEI自动配置)

        //系统事件用的配置数据
        EEP2_SYSTEM_EVENT_DEFAULT = 16384,              //系统默认数值
        EEP2_SYSTEM_EVENT_IN1_H = 16385,                //输入1高电平报警(IN1_H)
        EEP2_SYSTEM_EVENT_IN2_H = 16386,                //输入2高电平报警(IN2_H)
        EEP2_SYSTEM_EVENT_IN3_H = 16387,                //输入3高电平报警(IN3_H)
        EEP2_SYSTEM_EVENT_IN4_H = 16388,                //输入4高电平报警(IN4_H)
        EEP2_SYSTEM_EVENT_IN5_H = 16389,                //输入5高电平报警(IN5_H)
        EEP2_SYSTEM_EVENT_IN6_H = 16390,                //输入6高电平报警(IN6_H)
        EEP2_SYSTEM_EVENT_IN7_H = 16391,                //输入7高电平报警(IN7_H)
        EEP2_SYSTEM_EVENT_IN8_H = 16392,                //输入8高电平报警(IN8_H)
        EEP2_SYSTEM_EVENT_IN1_L = 16393,                //输入1低电平报警(IN1_L)
        EEP2_SYSTEM_EVENT_IN2_L = 16394,                //输入2低电平报警(IN2_L)
        EEP2_SYSTEM_EVENT_IN3_L = 16395,                //输入3低电平报警(IN3_L)
        EEP2_SYSTEM_EVENT_IN4_L = 16396,                //输入4低电平报警(IN4_L)
        EEP2_SYSTEM_EVENT_IN5_L = 16397,                //输入5低电平报警(IN5_L)
        EEP2_SYSTEM_EVENT_IN6_L = 16398,                //输入6低电平报警(IN6_L)
        EEP2_SYSTEM_EVENT_IN7_L = 16399,                //输入7低电平报警(IN7_L)
        EEP2_SYSTEM_EVENT_IN8_L = 16400,                //输入8低电平报警(IN8_L)

        EEP2_SYSTEM_EVENT_LOW_BATT = 16401,             //[E]电池低电压报警
        EEP2_SYSTEM_EVENT_LOW_EXT_POWER = 16402,        //[E]外部电源低电压报警
        EEP2_SYSTEM_EVENT_OVER_SPEED = 16403,           //超速报警(报警阀值在Main数据区设置)

        EEP2_SYSTEM_EVENT_ENTER_GEO = 16404,            //[E]进入区域报警(报警时间]
        EEP2_SYSTEM_EVENT_EXIT_GEO = 16405,             //[E]出区域报警(报警时间)

        EEP2_SYSTEM_EVENT_POWER_ON_EXT = 16406,         //[E]外接电源上电
        EEP2_SYSTEM_EVENT_POWER_OFF_EXT = 16407,        //[E]外接电源掉电(放电模式下不会触发此事件)

        EEP2_SYSTEM_EVENT_GPS_NO_FIX = 16408,           //[E]GPS失锁(自动发送三次)
        EEP2_SYSTEM_EVENT_GPS_FIX = 16409,              //[E]GPS锁定(自动发送三次)

        EEP2_SYSTEM_EVENT_ENTER_SLEEP = 16410,          //[E]进入睡眠模式(自动发送三次) 
        EEP2_SYSTEM_EVENT_EXIT_SLEEP = 16411,           //[E]退出睡眠模式(自动发送三次)

        EEP2_SYSTEM_EVENT_ANTENNA_CUT = 16412,          //[E]天线切断

        EEP2_SYSTEM_EVENT_REBOOT = 16413,               //[E]直接重启
        EEP2_SYSTEM_EVENT_IMPACT = 16414,				//[D]碰撞报警
        EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT = 16415,     //心跳包
        EEP2_SYSTEM_EVENT_HEADING_CHANGE = 16416,       //转向报警(通过GPS方向数据计算得来)
        EEP2_SYSTEM_EVENT_DISTANCE_TRACK = 16417,       //定距上报事件
        EEP2_SYSTEM_EVENT_CURRENT_LOCATION = 16418,     //GPRS/SMS 位置更新报警
        EEP2_SYSTEM_EVENT_TIME_TRACK = 16419,           //时间跟踪定时上报事件
        EEP2_SYSTEM_EVENT_TOW_CAR = 16420,              //被拖车报警(未使用)
        EEP2_SYSTEM_EVENT_RFID = 16421,                 //RFID
        EEP2_SYSTEM_EVENT_GET_ADDR = 16422,             //地址请求报警
        EEP2_SYSTEM_EVENT_PIC_NAME = 16423,				//照片文件名广播
        EEP2_SYSTEM_EVENT_POWER_OFF= 16424,				//发送关机广播(传统:INSTALL 安装告警)
        /// <summary>
        /// INSTALL and DROP_OFF use 16464 and 16465 and break the run; the members that follow go
        /// back to 16425.
        /// </summary>
        EEP2_SYSTEM_EVENT_INSTALL = 16464,              //安装告警 (GV100传统安装告警)
        EEP2_SYSTEM_EVENT_DROP_OFF = 16465,             //跌落告警 (GV100传统震动告警)
        /// <summary>
        /// The Chinese note says this ID replaces 16440, and 16440 is now EEP2_SYSTEM_EVENT_ARMED,
        /// so an old value maps to a different event.
        /// </summary>
        EEP2_SYSTEM_EVENT_STILL = 16425,				//静止告警 (GV100传统静止告警)(取代ST300 code:16440)
        /// <summary>
        /// The Chinese note says this ID replaces 16443, which is now EEP2_SYSTEM_EVENT_RES59.
        /// </summary>
        EEP2_SYSTEM_EVENT_MOVE = 16426,					//移动告警 (GV100传统移动告警)(取代ST300 code:16443)
        /// <summary>
        /// The Chinese note says this ID replaces 16452, which is now EEP2_SYSTEM_EVENT_IN4_CALL.
        /// </summary>
        EEP2_SYSTEM_EVENT_STOP_TIMEOUT = 16427,			//停止超时告警 (GV100传统停止超时告警)(取代ST300 code:16452)
        EEP2_SYSTEM_EVENT_GSM_INTERFERENCE = 16428,		//GSM干扰
        EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION = 16429,	//急减速
        EEP2_SYSTEM_EVENT_Custom2 = 16430,				//客户自定义2
        EEP2_SYSTEM_EVENT_DRIVER_FATIGUE = 16431,		//驾驶员疲劳驾驶
        EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H = 16432,	//驾驶超时
        EEP2_SYSTEM_EVENT_SPEEDING_30S = 16433,			//超速驾驶
        EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE = 16434,		//高温驾驶
        EEP2_SYSTEM_EVENT_LOW_TEMPERATURE = 16435,		//低温驾驶
        EEP2_SYSTEM_EVENT_HIGH_FUEL= 16436,				//高油耗
        EEP2_SYSTEM_EVENT_LOW_FUEL = 16437,				//低油耗
        EEP2_SYSTEM_EVENT_STEALING_FUEL = 16438,		//偷油告警
        EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR = 16439,	//甲烷超标
        EEP2_SYSTEM_EVENT_ARMED = 16440,				//安防
        EEP2_SYSTEM_EVENT_DISARM = 16441,				//撤防
        EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING = 16442,	//车辆被盗(抢)报警
        EEP2_SYSTEM_EVENT_RES59 = 16443,				//用户自定义告警 16443
        EEP2_SYSTEM_EVENT_RES60 = 16444,				//用户自定义告警 16444
        EEP2_SYSTEM_EVENT_RES61 = 16445,				//用户自定义告警 16445
        EEP2_SYSTEM_EVENT_RES62 = 16446,				//用户自定义告警 16446
        EEP2_SYSTEM_EVENT_GSM_NO_JAMMING = 16447,		//GSM干扰解除
        EEP2_SYSTEM_EVENT_RES64 = 16448,				//用户自定义告警 16448

        //调度报警
        EEP2_SYSTEM_EVENT_IN1_CALL = 16449,             //呼叫监听1
        EEP2_SYSTEM_EVENT_IN2_CALL = 16450,             //呼叫监听2
        EEP2_SYSTEM_EVENT_IN3_CALL = 16451,             //呼叫监听3
        EEP2_SYSTEM_EVENT_IN4_CALL = 16452,             //呼叫监听4
        EEP2_SYSTEM_EVENT_IN5_CALL = 16453,             //呼叫监听5

        EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING = 16454,   //拒听
        EEP2_SYSTEM_EVENT_RING_REP_SMS = 16455,         //回电短信
        EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING = 16456,     //振铃自动接听报警
        EEP2_SYSTEM_EVENT_MONITOR_RING = 16457,         //振铃监听事件报警
        EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS = 16458,    //振铃触发报警

		/////////////////////////////////////////////////////////////

        EEP2_SYSTEM_EVENT_FALL = 16463,                 //[D]车辆倾斜报警(倾斜角度设置在Main数据区)

        /// <summary>
        /// IDs jump from 16465 to 16513.
        /// </summary>
        EEP2_SYSTEM_EVENT_SPEED_DOWN = 16513,           //急减速报警(G-Sensor报警)
        EEP2_SYSTEM_EVENT_SPEED_UP = 16514,             //急加速报警(G-Sensor报警)

        EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER=16515,          //OBD发动机转速超标报警
        EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER=16516,     //OBD发动机转速超标报警

        EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF=16517,       //OBD停车未把火关报警
        EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF=16518,  //OBD停车未把火关报警

        EEP2_SYSTEM_EVENT_TIED_DRIVING=16519,             //OBD疲劳驾驶报警
        EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING=16520,        //OBD疲劳驾驶报警

        EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER=16521,         //OBD发动机温度超标报警
        /// <summary>
        /// Despite its name, this ID is paired with ENGINE_TEMP_OVER at 16521, as the Chinese note
        /// says.
        /// </summary>
        EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED=16522,          //OBD发动机温度超标报警

        EEP2_SYSTEM_EVENT_MAINTAIN=16523,                 //OBD定期维修里程达到报警
        EEP2_SYSTEM_EVENT_FAULT_CODE=16524,               //OBD故障代码报警
        EEP2_SYSTEM_EVENT_STATUS_Error=16525,             //Error OBD状态错误报警
        EEP2_SYSTEM_EVENT_HEALTH_CHECK=16526,             //OBD健康检查报警

        EEP2_SYSTEM_EVENT_FUEL_LOW=16527,                 //OBD YOWOO低油量报警
        EEP2_SYSTEM_EVENT_IGNITION_ON=16528,              //OBD YOWOO点火报警
        EEP2_SYSTEM_EVENT_IGNITION_OFF=16529,             //OBD YOWOO熄火报警
        EEP2_SYSTEM_EVENT_START=16530,                    //OBD YOWOO 起步报警
        EEP2_SYSTEM_EVENT_STOP=16531,                     //OBD YOWOO 停车报警

        /// <summary>
        /// 16532 is one past the last event at 16531. The Chinese note says broadcast, address, key
        /// and fence events are not counted.
        /// </summary>
        EEP2_SYSTEM_EVENT_ALL_MAX=16532,    //'system event max, 广播,地址,按键,FENCE 不计算在内

        /// <summary>
        /// The vehicle and OBD parameter group starts at 20480, which is 0x5000.
        /// </summary>
        EEP2_MOVE_CHECK_IGNITION = 20480,               //ACC状态检测
        EEP2_CHECK_IGNITION_EN = 20481,                 //关Buzz联动报警
        EEP2_SET_CAR_PARA = 20482,                      //OBD
        EEP2_CAR_VIN_NO = 20483,                        //车牌
        EEP2_CAR_LABLE = 20484,                         //车标
        EEP2_CAR_DRIVER_NAME = 20485,                   //司机名称
        EEP2_CAR_DRIVING_LICENSE_NO = 20486,            //平台编号
        EEP2_CAR_TIRE_DRIVE_TIME = 20487,		        //驾驶超时
        EEP2_CAR_TIRE_REST_TIME = 20488,			    //休息时间
        EEP2_CAR_MAINTIAN_LEN = 20489,				    //维修里程
        EEP2_CAR_MAINTIAN_TIME = 20490,					//维修反馈时间
        EEP2_CAR_BUT_TIME = 20491,						//购买时间
        EEP2_CAR_VIN = 20492,							//VIN号码
        EEP2_CAR_Type = 20493,						    //车辆类型
        EEP2_CAR_Inspect_Enable = 20494,				//检测开关
        EEP2_CAR_Speed_Down = 20495,					//急减速阈值
        EEP2_CAR_Speed_Up = 20496,						//急加速阈值
        EEP2_CAR_Engine_Over_Speed = 20497,				//发动机转速报警阈值
        EEP2_CAR_Engine_Over_Temp = 20498,				//发动机温度
        EEP2_CAR_Stop_Ignit_On_TM = 20499,				//点火未关停车时间
        EEP2_CAR_Engine_Load_Hi = 20500,				//引擎负载上限
        EEP2_CAR_Engine_Load_Low = 20501,				//引擎负载下限
        EEP2_CAR_Engine_Temp_Hi = 20502,				//引擎温度上限
        EEP2_CAR_Engine_Temp_Low = 20503,				//引擎温度下限
        EEP2_CAR_Short_Trim_1_Hi = 20504,				//空燃比上限
        EEP2_CAR_Short_Trim_1_Low = 20505,				//空燃比下限
        EEP2_CAR_Long_Trim_1_Hi = 20506,				//长空燃比上限
        EEP2_CAR_Long_Trim_1_Low = 20507,				//长空燃比下限
        EEP2_CAR_Short_Trim_2_Hi = 20508,				//空燃比上限
        EEP2_CAR_Short_Trim_2_Low = 20509,				//空燃比下限
        EEP2_CAR_Long_Trim_2_Hi = 20510,				//长空燃比上限
        EEP2_CAR_Long_Trim_2_Low = 20511,				//长空燃比下限
        EEP2_CAR_Fuel_Pressure_Hi = 20512,				//燃油压力上限
        EEP2_CAR_Fuel_Pressure_Low = 20513,             //燃油压力下限
        EEP2_CAR_Intake_Pressure_Hi = 20514,			//进口压力上限
        EEP2_CAR_Intake_Pressure_Low = 20515,			//进口压力下限
        EEP2_CAR_Engine_RPM_Hi = 20516,					//发动机转速上限
        EEP2_CAR_Engine_RPM_Low = 20517,				//发动机转速下限
        EEP2_CAR_Ignition_Advance_Hi = 20518,			//点火超前上限
        EEP2_CAR_Ignition_Advance_Low = 20519,			//点火超前下限
        EEP2_CAR_Intake_Temp_Hi = 20520,				//进口平均温度上限
        EEP2_CAR_Intake_Temp_Low = 20521,				//进口平均温度下限
        EEP2_CAR_Air_Flow_Rate_Hi = 20522,				//空气流速上限
        EEP2_CAR_Air_Flow_Rate_Low = 20523,				//空气流速下限
        EEP2_CAR_Absolute_Position_Hi = 20524,			//绝对位置上限
        EEP2_CAR_Absolute_Position_Low = 20525,			//绝对位置下限
        EEP2_CAR_Fuel_Level_Hi = 20526,					//燃油液面高度上限
        EEP2_CAR_Fuel_Level_Low = 20527,				//燃油液面高度下限
        EEP2_CAR_Vapor_Pressure_Hi = 20528,				//排放系统蒸汽压力上限
        EEP2_CAR_Vapor_Pressure_Low = 20529,			//排放系统蒸汽压力下限
        EEP2_CAR_Barometric_Pressure_Hi = 20530,		//大气压力上限
        EEP2_CAR_Barometric_Pressure_Low = 20531,		//大气压力下限
        EEP2_CAR_Control_voltage_Hi = 20532,			//控制模块电压上限
        EEP2_CAR_Control_voltage_Low = 20533,			//控制模块电压下限
        EEP2_CAR_Fuel_Level = 20534,					//最大油量
        EEP2_CAR_Displacement = 20535,					//引擎气量

        //外部扩展用的数据区，用于配置终端外设的行为和功能
        //比如输出电平的速度控制管理，触发脉冲输出模式等。。
        EEP2_SPEEDD_SOURCE_SELECT = 24576,              //速度来源选择
        EEP2_TRIGGER_MODE = 24577,                      //触发输出模式
        EEP2_RFID_CTROUT_EN = 24578,                    //RFID继电器控制使能
        EEP2_OIL = 24579,                               //输油控制
        EEP2_LED_PORT_SELET = 24580,                    //LED灯的交替工作模式控制
        EEP2_TRANSFER_VALUE = 24581,                    //OBD Transfer读取值

        //用于报警推送的数据,支持短信或GPRS报文的报警推送
        EEP2_SMS_TIMEZONE = 28672,						//SMS时区
        EEP2_SMS_NO1 = 28673,                           //接收报警短信的号码01
        EEP2_SMS_NO2 = 28674,                           //接收报警短信的号码02
        EEP2_SMS_NO3 = 28675,                           //接收报警短信的号码03
        EEP2_SMS_NO4 = 28676,                           //接收报警短信的号码04
        EEP2_SMS_NO5 = 28677,                           //接收报警短信的号码05
        EEP2_SMS_NO6 = 28678,                           //接收报警短信的号码06
        EEP2_SMS_NO7 = 28679,                           //接收报警短信的号码07
        EEP2_SMS_NO8 = 28680,                           //接收报警短信的号码08

        //用于扩展的用户自定义数据区
        EEP2_CUSTOM_DEFAULT = 32768,                    //客户自定义

        //用于参数存观测量等其他数据
        EEP2_VAR_GPRS_UPLOAD_TIMES = 57344,        //累计上传数据次数
        EEP2_VAR_RUN_DISTANCE = 57345,             //累计运行里程
        EEP2_VAR_RUN_SECOND = 57346,                   //累计运行时间(单位:秒)
        EEP2_VAR_SYSTEM_SAVE_OUTPUT = 57347,           //输出在休眠模式下的状态标志
        EEP2_VAR_SMS_TRACK_TIMES = 57348,              //短信跟踪信息次数

        ///////////////////////////////////////
        EEP2_ID_RES = 61440,

        //表示不可读的或不需要读的数据。该ID 仅用于读数据模板的第一段数据
        EEP2_ID_ERR = 65535      //无效ID

    }
}
