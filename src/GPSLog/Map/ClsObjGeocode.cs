namespace GPSLog.Map
{
    /// <summary>
    /// Carries a reverse-geocode result to a DeleReverseGeocode handler. No member is read yet.
    /// </summary>
    public class ClsObjGeocode
    {
    }
}
