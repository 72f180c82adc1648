/*
 * Declares the callback signatures the serial-port layer uses to report command failures, read
 * progress, write and delete results, connection tests, protocol switches and UI state to its
 * listeners.
 */
namespace GPSLog.SerialPort
{
    #region - Delegate -
	/// <summary>
	/// Hands back the command body bytes that failed to send.
	/// </summary>
	public delegate void DeleSendCommandFailed(byte[] cmdbody);

    public delegate void DeleInfo(string Info);

    /// <summary>
    /// Each response gives the command type and the offset alongside the returned bytes.
    /// </summary>
    public delegate void DeleReadDataResponsed(EnumCommandType  cmdtype,
                                               ushort offset,
                                               byte[] data);

    public delegate void DeleShowTotalCount(uint count);

    public delegate void DeleReadDataCompleted();

    public delegate void DeleWriteDataResponsed(bool success);

    public delegate void DeleTestDeviceConnected(bool success,bool isIntervalTest);

    public delegate void DeleDeleteDataResponsed(bool success);

    public delegate void DeleDeviceInfoResponsed(byte[] data);

    public delegate void DeleClearLog();

    public delegate void DeleReadPaused();

    public delegate void DeleShowAuth(bool isShow);

    public delegate void DeleSwitchProtocol(bool success);

    /// <summary>
    /// The MVT600 and MVT600A delegates share this exact signature, baud rate included.
    /// </summary>
    public delegate void DeleMVT600SendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd); 
    
    public delegate void DeleMVT600ASendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd); 
                                                                  
    public delegate void DeleDataReceived(int currentRead, uint left);

    public delegate void DeleDynamicAddEvent(ushort eep2id, AuthEventStatus authEventStatus, int maxLength); 

	public delegate void DeleShowInfo(string message);

    public delegate void DeleCommandStatus(int cmdleft, int total); 
    #endregion
}
