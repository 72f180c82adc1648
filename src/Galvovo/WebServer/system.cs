/*
 * Delegate types that take a rectangle's bounds, or a circle's centre and radius.
 */
namespace Galvovo.WebServer
{
    public delegate void DeleGeoFence(double xmin, double ymin, double xmax, double ymax);
    public delegate void DeleCircleGeoFence(double lat, double lng, int radius);      

}
