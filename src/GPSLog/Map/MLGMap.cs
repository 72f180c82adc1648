/*
 * Defines the contract a map view fulfils: the callbacks it raises for the cursor position and
 * document load, the tool modes it accepts, and the calls that draw trackers, alarms, history
 * points and track lines from location lists.
 */
using System.Collections.Generic;

namespace GPSLog.Map
{
	public delegate void DeleReverseGeocode(ClsObjGeocode objGeocode);

	public delegate void DeleShowLatLongAndCenter(string latitude, string longitude, string center);

	public delegate void DeleDocumentLoaded();

	/// <summary>
	/// Pan is 0, so a default EnumToolType selects panning; the fence tools differ by which
	/// boundary crossing raises an alarm.
	/// </summary>
	public enum EnumToolType
	{
		Pan = 0,
		GeoFence_OutAlarm = 1,
		GeoFence_InAlarm = 2,
		GeoFence_InOutAlarm = 3,
	}

    interface IMLGMap
    {
        event DeleShowLatLongAndCenter ShowLatLongAndCenter;
        event DeleDocumentLoaded DocumentLoaded;

        void invokeShowDeviceInMap(DataStructure.ClsLocationInfo trackerinfo, DataStructure.ClsDeviceInfo deviceInfo);
        void showDeviceInMap(DataStructure.ClsLocationInfo trackerinfo, DataStructure.ClsDeviceInfo deviceInfo);
        void invokeShowAlarmInMap(List<DataStructure.ClsAlarmInfo> alarmInfoArray, List<DataStructure.ClsDeviceInfo> deviceinfoArray);
        void panTo(double latitude, double longitude);
        void showHistoryPoint(List<DataStructure.ClsLocationInfo> trackInfoList);
        void showTrackLine(List<DataStructure.ClsLocationInfo> trackInfoList, bool animate);
        void refreshMap();
        void locateTo(double latitude, double longitude);
        bool changeTool(EnumToolType tooltype);
        void addRealtimeTrackingPoint(DataStructure.ClsLocationInfo trackerinfo);
        void changePort(int port);
	}
}
