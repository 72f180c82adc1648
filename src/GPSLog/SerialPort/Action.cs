/*
 * Enumerations naming serial-port operations, log-read commands and device protocol types. Several
 * members carry System.ComponentModel Description attributes that hold readable labels.
 */
using System.ComponentModel;

namespace GPSLog.SerialPort
{
	public enum EnumReadWrite
	{
		[Description("Read data")]
		Read = 0,
		[Description("Save data")]
		Write = 1,
		[Description("Read device initialization information data")]
		ReadDeviceInfo = 2,
		[Description("Send command with out data")]
		CommandWithOutData = 3,
		ReadLogData=4,
        ReadOBDProblem = 5,
        ReadSpeedLog = 6
	}

    public enum EnumReadLogCommand
    {
        Nothing = 0,

        ReadCount,

        ReadIMEI,

        ReadData,

        FormatData
    }

    public enum EnumProtocolType
    {
        [Description("MVT600")]
        MVT600=-1, 
        [Description("MT90T1")]
        MT90T1=0,
        [Description("OBD")]
        OBD=1,
        [Description("Meiligao")]
        Meiligao = 2
    }
}
