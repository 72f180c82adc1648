/*
 * Names seventeen int offsets under the OFFSET_GTVT_ prefix, ranging from 0x02 to 0x500, with no
 * logic attached.
 */
namespace GPSLog.SerialPort
{
    public enum EnumGTVTOffset
    {
        OFFSET_GTVT_SMSPASSWORD = 0x02,
        OFFSET_GTVT_GPRS_PART1 = 0x10,
        OFFSET_GTVT_GPRS_PART2 = 0x43,
        OFFSET_GTVT_GPRS_PART3 = 0x53,
        OFFSET_GTVT_EXTENDSETTINGS = 0x90,
        OFFSET_GTVT_MAIN = 0xBA,
        OFFSET_GTVT_SMS = 0x150,//336
        OFFSET_GTVT_AUTH = 0x170,//368
        OFFSET_GTVT_SMSTEXT = 0x220,//544
        OFFSET_GTVT_APN_PARAM = 0x500,//1280
        /// <summary>
        /// From here the values drop back below 0x500; 0xD3 lies 25 above OFFSET_GTVT_MAIN at 0xBA.
        /// </summary>
        OFFSET_GTVT_MAIN_PART2 = 0xD3,
        OFFSET_GTVT_MAIN_PART3 = 0xD8,
        OFFSET_GTVT_MAIN_PART4 = 0xF1,
        OFFSET_GTVT_EXT2 = 0x10A,
        OFFSET_GTVT_GEOFENCE = 0x10E,
        OFFSET_GTVT_MAIN_EXT = 0x12B,
        OFFSET_GTVT_INPUTRIGGERMODEL = 0x9D,
    }
}
