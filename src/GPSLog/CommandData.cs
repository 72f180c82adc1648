/*
 * Declares the device-type, tab and EEPROM-layout enumerations and the event structs shared by the
 * serial-port code; it holds only types and one delegate, with no behavior of its own.
 */
using GPSLog.SerialPort;

namespace GPSLog
{
	public delegate void AsyncEventHandler(bool showMessage);

	#region -------------------enumeration-----------------------
	/// <summary>
	/// device type
	/// </summary>
	public enum EnumDeviceTypeForMM
	{
		MT90EN = 1,

		MT90CH = 2,

		T1 = 3,

		T311 = 28,

		P10 = 36,

		T322 = 29,

		T322A = 38,

		T322X = 45,

		MT90A_CH = 46,

		/// <summary>
		/// Shares 46 with MT90A_CH, so the numeric value alone cannot tell the two apart, and
		/// converting 46 back to a name may give either one.
		/// </summary>
		MT90A_EN = 46,

		MT90S_CH = 50,

		/// <summary>
		/// Likewise shares 50 with MT90S_CH.
		/// </summary>
		MT90S_EN = 50,

		MVT600A = 47,

		T1A = 48,

		MVT340A = 49,

		TC68CN = 25,

		TC68SEN = 30,

		TC68SCN = 31,

		MVT800Zalrotro = 32,

		MVT800Jalneria = 33,

		T3 = 35,

		T333 = 39,

		T355 = 40,

		T3B = 41,

		MVT380A = 42,

		T3S = 43,

		P66 = 44,

		TC68EN = 26,

		MVT100 = 11,

		MVT600 = 10,

        /// <summary>
        /// This and the next three values exceed 255, so they do not fit in a byte-sized field.
        /// </summary>
        T1RFID = 259,

        MVT600A1 = 266,

        MVT600A2 = 522,

        T1YUENAN = 515
    }

	/// <summary>
	/// CN is 0, so a default-initialized value of this enum and the two that follow reads as the CN
	/// variant.
	/// </summary>
	public enum EnumDeviceForT322Type
	{
		T322CN = 0,

		T322EN = 1,
	}

	public enum EnumDeviceForT322AType
	{
		T322ACN = 0,

		T322AEN = 1,
	}

	public enum EnumDeviceForT322XType
	{
		T322XCN = 0,

		T322XEN = 1,
	}

	public enum EnumEEPType
	{
		EEP = 0,

		EEP2ID = 1,
	}

	/// <summary>
	/// Starts at 1, so default(SelectTabType), which is 0, matches no named tab;
	/// SelectTabTypeFor800 repeats the same names and numbers.
	/// </summary>
	public enum SelectTabType
	{
		Device = 1,

		Tracking = 2,

		GeoFence = 3,

		Authorize = 4,

		OBD = 5,

		GPSLog = 6,

		Fault = 7,
	}

	public enum SelectTabTypeFor800
	{
		Device = 1,

		Tracking = 2,

		GeoFence = 3,

		Authorize = 4,

		OBD = 5,

		GPSLog = 6,

		Fault = 7,
	}
	#endregion
}

namespace GPSLog.SerialPort
{
	#region ------------------struct-------------------------------------
	/// <summary>
	/// SMS and CALL are held as bytes, unlike the bool flags that follow.
	/// </summary>
	public struct EVENTPARA
	{
		public byte EVENT_SMS;
		public byte EVENT_CALL;
		public bool EVENT_GPRS;
		public bool EVENT_CAMERA;
		public bool EVENT_ALARM_BP;

		public bool EVENT_RES1;
		public bool EVENT_RES2;
		public bool EVENT_RES3;
		public bool EVENT_RES4;
		public bool EVENT_RES5;
		public bool EVENT_RES6;
	}

	/// <summary>
	/// One event's configuration: what the device allows (ROM_OPTION_EVENT), what is set
	/// (PC_OPTION_EVENT) and the SMS header text.
	/// </summary>
	public struct EVENTCFG
	{
		public EVENTPARA ROM_OPTION_EVENT;
		public EVENTPARA PC_OPTION_EVENT;
		public string SMS_HEADER;
	}

	/// <summary>
	/// Which parts of an event row are shown, and which are shown but disabled.
	/// </summary>
	public struct AuthEventStatus
	{
		public bool isShowSMSHeader;
		public bool isShowSMS;
		public bool isDisableSMS;
		public bool isShowCall;
		public bool isDisableCall;
		public bool isShowGPRS;
		public bool isDisableGPRS;
		public bool isShowPhoto;
		public bool isDisablePhoto;
		public bool isShowBuzzer;
		public bool isDisableBuzzer;
	}
	#endregion
}
