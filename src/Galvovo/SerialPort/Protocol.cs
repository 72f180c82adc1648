/*
 * Delegate types that carry an information string or a boolean port status.
 */
namespace Galvovo.SerialPort
{
    public delegate void DeleAddInfoToText(string info);
    public delegate void DelePortStatusChanged(bool portstatus);

   
}
