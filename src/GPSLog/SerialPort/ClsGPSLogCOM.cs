using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using Security;
using System.IO;
using Galvovo;
using Galvovo.SerialPort;
using DataStructure;
using GPSLog;
using GPSLog.Resources;

namespace GPSLog.SerialPort
{
    /// <summary>
    /// Builds on BasicSerialPort: it overrides OpenCOMPort, CloseCOMPort, COMPortOutput and
    /// Receive, and reads and writes through the inherited m_MSComm port. One instance holds the
    /// queue, the timers and the partial-frame buffer for one port, while IdDictionary and
    /// isFirstAddControls are static and therefore shared by every instance.
    /// </summary>
    class ClsGPSLogCOM : BasicSerialPort
    {
        //m_bufleft缓冲区保存了上一次没有处理完的数据
        private static byte[] HEADREADWRITE = new byte[2]{0xAB,0xAB};
        /// <summary>
        /// Set by handleData whenever a chunk is too short, has no AB AB header or holds an
        /// incomplete frame; getData prepends it to the next read and then clears it. A chunk whose
        /// CRC fails is not kept here, so those bytes are dropped.
        /// </summary>
        private byte[] m_bufleft;
        /// <summary>
        /// Static and synchronized, so every instance and thread sees one table. Filled with EEP2
        /// ID to length pairs from READ_EEP2_IDLIST replies, where the first length seen for an ID
        /// wins, and cleared when a READ_EEP2_ALLID reply arrives and when an interval probe
        /// declares the device lost.
        /// </summary>
        public static Hashtable IdDictionary = Hashtable.Synchronized(new Hashtable());
        
        //保存最后一次发送的命令
        private byte[] m_PreviousCmd;
        /// <summary>
        /// Used with BeginInvoke so location batches are written to the database on a thread-pool
        /// thread while parsing continues; see asyncSaveDataBatch.
        /// </summary>
        private delegate void AsyncSaveDataBatch(List<ClsLocationInfo> linfolist);
        /// <summary>
        /// Same arrangement for speed-log batches, used by asyncSaveSpeedLogData.
        /// </summary>
        private delegate void AsyncSaveSpeedLogDataBatch(List<ClsSpeedLog> speedloglist);

        #region delevents
        /// <summary>
        /// Backing fields for the public events below; each is null while it has no subscribers,
        /// which is why every raise site tests for null first.
        /// </summary>
        private DeleInfo m_delInfo;
        private DeleClearLog m_delClearLog;
        private DeleDataReceived m_delDataReceived;
        private DeleDataReceived m_delSpeedLogReceived;
        private DeleDataReceived m_delOBDFaultReceived;
        private DeleShowTotalCount m_delShowTotalCount;
        private DeleSendCommandFailed m_delSendCommandFailed;
        private DeleReadPaused m_delPaused;
        private DeleReadPaused m_delSpeedLogPaused;
        private DeleReadPaused m_delOBDFaultPaused;
        private DeleReadDataCompleted m_delReadCompleted;
        private DeleReadDataCompleted m_delSpeedLogCompleted;
        private DeleReadDataCompleted m_delOBDFaultCompleted;
        private DeleMVT600SendDeviceCommand m_delMVT600Connect;
        private DeleMVT600ASendDeviceCommand m_delMVT600AConnect;
        private DeleTestDeviceConnected m_delTestDeviceConnected;
        private DeleWriteDataResponsed m_delWriteDataResponsed;
        private DeleReadDataResponsed m_delReadDataResponsed;
        private DeleCommandStatus m_delCommandStatus;
        private DeleDeviceInfoResponsed m_delDeviceInfoResponsed;
        private DeleDeleteDataResponsed m_delDeleteDataResponsed;
        private DeleSwitchProtocol m_delSwitchProtocol;
        private DeleDynamicAddEvent m_delDynamicAddEvent;
        private DeleShowInfo m_delShowInfo;
        private DeleShowAuth m_delShowAuth;

        /// <summary>
        /// Raised by handleData with one line holding the IMEI, SN and GPRS ID once a ReadIMEISN
        /// reply has been parsed.
        /// </summary>
        public event DeleInfo EvnInfo
        {
            // Subscribes without a lock: it reads the current invocation list, builds a combined
            // one, and publishes it only if the field still holds the list that was read. If
            // another thread changed the field in between, CompareExchange returns that other
            // value and the loop retries, so no concurrent subscription is lost.
            add
            {
                DeleInfo oldHandler;
                DeleInfo newHandler;
                do
                {
                    oldHandler = m_delInfo;
                    newHandler = (DeleInfo)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delInfo, newHandler, oldHandler) != oldHandler);
            }
            // Same retry loop with Delegate.Remove, which drops the last matching entry; when the
            // last handler goes the field becomes null, so raise sites then see no subscribers.
            remove
            {
                DeleInfo oldHandler;
                DeleInfo newHandler;
                do
                {
                    oldHandler = m_delInfo;
                    newHandler = (DeleInfo)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delInfo, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised when a legacy log reply carries op 0x09, the answer to sendFormatData.
        /// </summary>
        public event DeleClearLog EvnClearLog
        {
            add
            {
                DeleClearLog oldHandler;
                DeleClearLog newHandler;
                do
                {
                    oldHandler = m_delClearLog;
                    newHandler = (DeleClearLog)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delClearLog, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleClearLog oldHandler;
                DeleClearLog newHandler;
                do
                {
                    oldHandler = m_delClearLog;
                    newHandler = (DeleClearLog)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delClearLog, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised per log batch: for legacy replies with the record count and the device offset,
        /// for V2 replies with the next read index and the reply's offset field added to that
        /// index.
        /// </summary>
        public event DeleDataReceived EvnDataReceived
        {
            add
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delDataReceived;
                    newHandler = (DeleDataReceived)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDataReceived, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delDataReceived;
                    newHandler = (DeleDataReceived)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDataReceived, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised after each speed-log reply with the new speed-log index and the offset field plus
        /// that index, as on the V2 location path.
        /// </summary>
        public event DeleDataReceived EvnSpeedLogReceived
        {
            add
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delSpeedLogReceived;
                    newHandler = (DeleDataReceived)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogReceived, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delSpeedLogReceived;
                    newHandler = (DeleDataReceived)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogReceived, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised after each OBD fault reply with the new fault index and the offset field plus
        /// that index.
        /// </summary>
        public event DeleDataReceived EvnOBDFaultReceived
        {
            add
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delOBDFaultReceived;
                    newHandler = (DeleDataReceived)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultReceived, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDataReceived oldHandler;
                DeleDataReceived newHandler;
                do
                {
                    oldHandler = m_delOBDFaultReceived;
                    newHandler = (DeleDataReceived)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultReceived, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised with the 32-bit offset field of a legacy log reply whose op is 0x08, the answer
        /// to sendReadTotalCount.
        /// </summary>
        public event DeleShowTotalCount EvnShowTotalCount
        {
            add
            {
                DeleShowTotalCount oldHandler;
                DeleShowTotalCount newHandler;
                do
                {
                    oldHandler = m_delShowTotalCount;
                    newHandler = (DeleShowTotalCount)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowTotalCount, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleShowTotalCount oldHandler;
                DeleShowTotalCount newHandler;
                do
                {
                    oldHandler = m_delShowTotalCount;
                    newHandler = (DeleShowTotalCount)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowTotalCount, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised by timeout_tick when a command stayed unanswered through ten resends, with the
        /// bytes of that last frame.
        /// </summary>
        public event DeleSendCommandFailed EvnSendCommandFailed
        {
            add
            {
                DeleSendCommandFailed oldHandler;
                DeleSendCommandFailed newHandler;
                do
                {
                    oldHandler = m_delSendCommandFailed;
                    newHandler = (DeleSendCommandFailed)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSendCommandFailed, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleSendCommandFailed oldHandler;
                DeleSendCommandFailed newHandler;
                do
                {
                    oldHandler = m_delSendCommandFailed;
                    newHandler = (DeleSendCommandFailed)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSendCommandFailed, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised when a location download stops because its reply arrived after sendPause.
        /// </summary>
        public event DeleReadPaused EvnPaused
        {
            add
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delPaused;
                    newHandler = (DeleReadPaused)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delPaused, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delPaused;
                    newHandler = (DeleReadPaused)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delPaused, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Speed-log counterpart of EvnPaused.
        /// </summary>
        public event DeleReadPaused EvnSpeedLogPaused
        {
            add
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delSpeedLogPaused;
                    newHandler = (DeleReadPaused)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogPaused, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delSpeedLogPaused;
                    newHandler = (DeleReadPaused)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogPaused, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// OBD fault counterpart of EvnPaused.
        /// </summary>
        public event DeleReadPaused EvnOBDFaultPaused
        {
            add
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delOBDFaultPaused;
                    newHandler = (DeleReadPaused)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultPaused, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadPaused oldHandler;
                DeleReadPaused newHandler;
                do
                {
                    oldHandler = m_delOBDFaultPaused;
                    newHandler = (DeleReadPaused)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultPaused, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised when a location download ends: a legacy reply with offset 0, or a V2 reply whose
        /// offset and record count are both 0.
        /// </summary>
        public event DeleReadDataCompleted EvnReadCompleted
        {
            add
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delReadCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delReadCompleted, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delReadCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delReadCompleted, newHandler, oldHandler) != oldHandler);
            }
        } 
        
        /// <summary>
        /// Raised when a speed-log reply has offset and record count both 0.
        /// </summary>
        public event DeleReadDataCompleted EvnSpeedLogCompleted
        {
            add
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delSpeedLogCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogCompleted, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delSpeedLogCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSpeedLogCompleted, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised when an OBD fault reply has offset and record count both 0.
        /// </summary>
        public event DeleReadDataCompleted EvnOBDFaultCompleted
        {
            add
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delOBDFaultCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultCompleted, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadDataCompleted oldHandler;
                DeleReadDataCompleted newHandler;
                do
                {
                    oldHandler = m_delOBDFaultCompleted;
                    newHandler = (DeleReadDataCompleted)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delOBDFaultCompleted, newHandler, oldHandler) != oldHandler);
            }
        }
        
        /// <summary>
        /// Raised by timeout_tick with false, the port's baud rate and the pending m_logcmd when
        /// the MVT600 connect frame got no reply.
        /// </summary>
        public event DeleMVT600SendDeviceCommand EvnMVT600Connect
        {
            add
            {
                DeleMVT600SendDeviceCommand oldHandler;
                DeleMVT600SendDeviceCommand newHandler;
                do
                {
                    oldHandler = m_delMVT600Connect;
                    newHandler = (DeleMVT600SendDeviceCommand)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delMVT600Connect, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleMVT600SendDeviceCommand oldHandler;
                DeleMVT600SendDeviceCommand newHandler;
                do
                {
                    oldHandler = m_delMVT600Connect;
                    newHandler = (DeleMVT600SendDeviceCommand)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delMVT600Connect, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised alongside EvnMVT600Connect with the same arguments.
        /// </summary>
        public event DeleMVT600ASendDeviceCommand EvnMVT600AConnect
        {
            add
            {
                DeleMVT600ASendDeviceCommand oldHandler;
                DeleMVT600ASendDeviceCommand newHandler;
                do
                {
                    oldHandler = m_delMVT600AConnect;
                    newHandler = (DeleMVT600ASendDeviceCommand)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delMVT600AConnect, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleMVT600ASendDeviceCommand oldHandler;
                DeleMVT600ASendDeviceCommand newHandler;
                do
                {
                    oldHandler = m_delMVT600AConnect;
                    newHandler = (DeleMVT600ASendDeviceCommand)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delMVT600AConnect, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// The first argument tells whether the device answered; the second is true only when an
        /// interval probe ran out of checks. Raised by OpenCOMPort on failure, by checktimer_tick
        /// after too many silent ticks and by handleData on a READ_TO_TEST_CONNECTED reply.
        /// </summary>
        public event DeleTestDeviceConnected EvnTestDeviceConnected
        {
            add
            {
                DeleTestDeviceConnected oldHandler;
                DeleTestDeviceConnected newHandler;
                do
                {
                    oldHandler = m_delTestDeviceConnected;
                    newHandler = (DeleTestDeviceConnected)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delTestDeviceConnected, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleTestDeviceConnected oldHandler;
                DeleTestDeviceConnected newHandler;
                do
                {
                    oldHandler = m_delTestDeviceConnected;
                    newHandler = (DeleTestDeviceConnected)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delTestDeviceConnected, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised once per write result: once per ID record with the new EEP2 protocol, once per
        /// reply with the old one.
        /// </summary>
        public event DeleWriteDataResponsed EvnWriteDataResponsed
        {
            add
            {
                DeleWriteDataResponsed oldHandler;
                DeleWriteDataResponsed newHandler;
                do
                {
                    oldHandler = m_delWriteDataResponsed;
                    newHandler = (DeleWriteDataResponsed)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delWriteDataResponsed, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleWriteDataResponsed oldHandler;
                DeleWriteDataResponsed newHandler;
                do
                {
                    oldHandler = m_delWriteDataResponsed;
                    newHandler = (DeleWriteDataResponsed)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delWriteDataResponsed, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised with the command type, offset and payload of read replies; with the new EEP2
        /// protocol once per returned ID whose number is a defined EnumCommandType, with the ID
        /// used as both type and offset.
        /// </summary>
        public event DeleReadDataResponsed EvnReadDataResponsed
        {
            add
            {
                DeleReadDataResponsed oldHandler;
                DeleReadDataResponsed newHandler;
                do
                {
                    oldHandler = m_delReadDataResponsed;
                    newHandler = (DeleReadDataResponsed)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delReadDataResponsed, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleReadDataResponsed oldHandler;
                DeleReadDataResponsed newHandler;
                do
                {
                    oldHandler = m_delReadDataResponsed;
                    newHandler = (DeleReadDataResponsed)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delReadDataResponsed, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised by continueSendCommand with the number of commands still queued and the total
        /// queued since the queue was last emptied.
        /// </summary>
        public event DeleCommandStatus EvnCommandStatus
        {
            add
            {
                DeleCommandStatus oldHandler;
                DeleCommandStatus newHandler;
                do
                {
                    oldHandler = m_delCommandStatus;
                    newHandler = (DeleCommandStatus)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delCommandStatus, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleCommandStatus oldHandler;
                DeleCommandStatus newHandler;
                do
                {
                    oldHandler = m_delCommandStatus;
                    newHandler = (DeleCommandStatus)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delCommandStatus, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised with the bytes after the op byte of a device-info reply, up to the end of the
        /// received chunk.
        /// </summary>
        public event DeleDeviceInfoResponsed EvnDeviceInfoResponsed
        {
            add
            {
                DeleDeviceInfoResponsed oldHandler;
                DeleDeviceInfoResponsed newHandler;
                do
                {
                    oldHandler = m_delDeviceInfoResponsed;
                    newHandler = (DeleDeviceInfoResponsed)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDeviceInfoResponsed, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDeviceInfoResponsed oldHandler;
                DeleDeviceInfoResponsed newHandler;
                do
                {
                    oldHandler = m_delDeviceInfoResponsed;
                    newHandler = (DeleDeviceInfoResponsed)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDeviceInfoResponsed, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised with the success flag of a ClearGPRS, ClearLog, ClearSMS or ClearFault reply.
        /// </summary>
        public event DeleDeleteDataResponsed EvnDeleteDataResponsed
        {
            add
            {
                DeleDeleteDataResponsed oldHandler;
                DeleDeleteDataResponsed newHandler;
                do
                {
                    oldHandler = m_delDeleteDataResponsed;
                    newHandler = (DeleDeleteDataResponsed)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDeleteDataResponsed, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDeleteDataResponsed oldHandler;
                DeleDeleteDataResponsed newHandler;
                do
                {
                    oldHandler = m_delDeleteDataResponsed;
                    newHandler = (DeleDeleteDataResponsed)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDeleteDataResponsed, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Raised with true when a SwitchMVT800Protocol reply's first data byte is 1, otherwise
        /// with false.
        /// </summary>
        public event DeleSwitchProtocol EvnSwitchProtocol
        {
            add
            {
                DeleSwitchProtocol oldHandler;
                DeleSwitchProtocol newHandler;
                do
                {
                    oldHandler = m_delSwitchProtocol;
                    newHandler = (DeleSwitchProtocol)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSwitchProtocol, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleSwitchProtocol oldHandler;
                DeleSwitchProtocol newHandler;
                do
                {
                    oldHandler = m_delSwitchProtocol;
                    newHandler = (DeleSwitchProtocol)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delSwitchProtocol, newHandler, oldHandler) != oldHandler);
            }
        }
        
        /// <summary>
        /// Raised during the first read pass with the new EEP2 protocol, for IDs 0x4001 to 0x4093
        /// whose event configuration has something to show or disable; exceptions thrown by
        /// handlers are swallowed.
        /// </summary>
        public event DeleDynamicAddEvent EvnDynamicAddEvent
        {
            add
            {
                DeleDynamicAddEvent oldHandler;
                DeleDynamicAddEvent newHandler;
                do
                {
                    oldHandler = m_delDynamicAddEvent;
                    newHandler = (DeleDynamicAddEvent)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDynamicAddEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleDynamicAddEvent oldHandler;
                DeleDynamicAddEvent newHandler;
                do
                {
                    oldHandler = m_delDynamicAddEvent;
                    newHandler = (DeleDynamicAddEvent)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delDynamicAddEvent, newHandler, oldHandler) != oldHandler);
            }
        }
        
        /// <summary>
        /// Same lock-free subscription pattern as EvnInfo.
        /// </summary>
        public event DeleShowInfo EvnShowInfo
        {
            add
            {
                DeleShowInfo oldHandler;
                DeleShowInfo newHandler;
                do
                {
                    oldHandler = m_delShowInfo;
                    newHandler = (DeleShowInfo)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowInfo, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleShowInfo oldHandler;
                DeleShowInfo newHandler;
                do
                {
                    oldHandler = m_delShowInfo;
                    newHandler = (DeleShowInfo)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowInfo, newHandler, oldHandler) != oldHandler);
            }
        }
        
        public event DeleShowAuth EvnShowAuth
        {
            add
            {
                DeleShowAuth oldHandler;
                DeleShowAuth newHandler;
                do
                {
                    oldHandler = m_delShowAuth;
                    newHandler = (DeleShowAuth)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowAuth, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                DeleShowAuth oldHandler;
                DeleShowAuth newHandler;
                do
                {
                    oldHandler = m_delShowAuth;
                    newHandler = (DeleShowAuth)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_delShowAuth, newHandler, oldHandler) != oldHandler);
            }
        }

        #endregion
        /// <summary>
        /// Sequence byte taken from the device's log replies (legacy op 0x00, V2, speed and OBD)
        /// and echoed in the next request, so each request carries the last sequence the device
        /// sent.
        /// </summary>
        private byte m_devicernd = 0x00;
        /// <summary>
        /// Second sequence byte, sent right after m_devicernd in log requests.
        /// </summary>
        private byte m_pcrnd = 0x00;
        //连接超时次数
        private int m_timeoutTimes = 0;
        //定时器，用来确定设备是否断开
        System.Timers.Timer m_timer;
        /// <summary>
        /// Every 1.9 s by default it counts a tick without a reply and may resend the connection
        /// probe; see checktimer_tick.
        /// </summary>
        System.Timers.Timer m_checktimer;
        /// <summary>
        /// Polls the port every 250 ms by calling getData; ReceiveTimerOut stops it around each
        /// read so ticks never overlap.
        /// </summary>
        System.Timers.Timer m_comtimer;
        /// <summary>
        /// Restarted by every write in COMPortOutput, so it fires only after 3 s with nothing sent;
        /// it then sends the interval probe.
        /// </summary>
        System.Timers.Timer m_nocommandtimer;
        /// <summary>
        /// One-shot: on its first tick it sends the fixed legacy device-info frame and stops
        /// itself; a device-info reply stops it as well.
        /// </summary>
        System.Timers.Timer m_getdeviceinfotimer;
        //下载数据暂停
        private bool m_bolpause = true;
        /// <summary>
        /// Set by sendReadIMEI and cleared by the other legacy log commands; if an IMEI request
        /// times out ten times, timeout_tick sends sendReadData instead of reporting a failed
        /// command.
        /// </summary>
        private bool m_bolReadIMEICommand = false;

        private bool isFirstSulayout = true;
        /// <summary>
        /// ID that marks the end of the first configuration read: replaced by the last ID of 0x2800
        /// or above in each ID-list reply, and when a read reply contains it, isFirstAddControls is
        /// cleared.
        /// </summary>
        private ushort lastRequestedID = 0x3107;

        /// <summary>
        /// Check ticks since the last reply that reset it; checktimer_tick compares it with a limit
        /// of 3, or 10 for T311 and P66. Some replies set it to 5 or 100 to shorten the wait before
        /// a loss is reported.
        /// </summary>
        private int m_intchecktimes = 0;
        private int m_intnocommandtimes = 0;
        
        //保存了当前的命令类型
        private EnumCommandType m_CommandType; 
        //save location info here
        private List<ClsLocationInfo> m_locationList = new List<ClsLocationInfo>();
        /// <summary>
        /// Speed records waiting to be saved; flushed when more than 50 collect, on pause and at
        /// the end of the download.
        /// </summary>
        private List<DataStructure.ClsSpeedLog> m_speedloglist = new List<DataStructure.ClsSpeedLog>();
        
        //CommandList保存了需要发送的命令
        private ArrayList m_CommandList = ArrayList.Synchronized(new ArrayList());
        /// <summary>
        /// Filled from a ReadIMEISN reply, cleared by sendReadIMEI, and stamped on location records
        /// as they are parsed.
        /// </summary>
        private string m_deviceimei = "";
        private string m_devicesn = "";
        private string m_gprsid = "";
        private bool m_bolDeviceConnected = false;
        /// <summary>
        /// Chooses record and batch size for V2 location reads (OBD: 64-byte records, 16 per
        /// request; any other type: 32-byte records, 32 per request) and whether MVT600 log
        /// commands go through the connect frame first.
        /// </summary>
        private EnumProtocolType m_devicetype = EnumProtocolType.MT90T1;
        /// <summary>
        /// Log command waiting behind the MVT600 connect frame; passed to the MVT600 connect
        /// callbacks.
        /// </summary>
        private EnumReadLogCommand m_logcmd = EnumReadLogCommand.Nothing;
        /// <summary>
        /// Reported with each legacy read reply by genGetDataEventV1.
        /// </summary>
        private ushort m_shtReadOffset = 0; //used to save last read offset .
        /// <summary>
        /// Grows with addCommand, addCommandToBuffer and each write pack, and drops to 0 only when
        /// the queue empties or is cleared; it is the total passed with EvnCommandStatus.
        /// </summary>
        private int m_intTotalCommand = 0;
        /// <summary>
        /// Next record index requested by V2 location reads; advanced by the record count of each
        /// reply.
        /// </summary>
        private uint m_uintIndex = 0;
        /// <summary>
        /// Next index for OBD fault reads, advanced by the record count of each reply.
        /// </summary>
        private uint m_uintOBDProblemIndex = 0;
        /// <summary>
        /// Next index for speed-log reads; a value of 0 at the start of a read means the three
        /// header records come first.
        /// </summary>
        private uint m_uintSpeedLogIndex = 0;
        private object m_lockobj = new object();
        /// <summary>
        /// While one of these three flags is set, a response timeout re-requests that stream from
        /// its saved index instead of resending m_PreviousCmd; timeout_tick clears the flag when it
        /// does so, and the configuration senders and sendReadTotalCount clear the first one.
        /// </summary>
        private bool m_readingcommonlognow = false;
        private bool m_readingobdproblemnow = false;
        private bool m_readingspeedlognow = false;
        /// <summary>
        /// When true, a device-info reply does not advance the command queue.
        /// </summary>
        public bool isSendingData = false;
        /// <summary>
        /// Offset field of the last V2, speed or OBD log reply; compared with twice the batch size
        /// to decide whether the stream flag stays set.
        /// </summary>
        private uint m_logleft = uint.MaxValue;
        /// <summary>
        /// Running total of saved records, written only to debug output.
        /// </summary>
        private int m_readCount = 0;
        private bool m_sendingbuffernow = false;
        /// <summary>
        /// Values from the speed-log header records, copied onto every speed record until the next
        /// header replaces them.
        /// </summary>
        private string m_strLogIMEI = "";
        private string m_strLogVIN = "";
        private string m_strLogCarNumber = "";
        private string m_strLogDriverName = "";
        private string m_strLogDriverLicense = "";
        /// <summary>
        /// -1 means no header is expected; 0, 1 or 2 means the next 32-byte speed record is that
        /// header record. Set to 0 when a speed read starts at index 0 or when a record has its end
        /// flag set.
        /// </summary>
        private int m_intSpeedLogHeaderIndex = -1;

        /// <summary>
        /// Selects the frame layout of sendWriteCommand and how WriteConfig and plain ReadConfig
        /// replies are parsed; set from a READ_EEP_VER reply or through NewEEP2IDProtocol.
        /// </summary>
        private bool m_bolNewEEP2IDProtocol = false;// default value
        /// <summary>
        /// Pack count from the last READ_EEP2_ALLID reply.
        /// </summary>
        private int m_idpackcount = 0;

        /// <summary>
        /// Callers may set it; handleData also overwrites it when a READ_EEP_VER reply arrives.
        /// </summary>
        public bool NewEEP2IDProtocol
        {
            get { return m_bolNewEEP2IDProtocol; }
            set { m_bolNewEEP2IDProtocol = value; }
        }

        /// <summary>
        /// SN, IMEI and GPRSID are filled by a ReadIMEISN reply and cleared by sendReadIMEI.
        /// </summary>
        public string SN
        {
            get { return m_devicesn; }
            set{m_devicesn=value;}
        }

        public string IMEI
        {
            get { return m_deviceimei; }
            set { m_deviceimei = value; }
        }

        public string GPRSID
        {
            get { return m_gprsid; }
            set { m_gprsid = value; }
        }

        #region bytes tools
        
        /// <summary>
        /// Copies len bytes from begin and reverses them, turning the big-endian fields of the
        /// frames into the order BitConverter reads on a little-endian host, and back. Throws if
        /// the range runs past the buffer.
        /// </summary>
        private static byte[] reverseBytes(byte[] buffer, int begin, int len)
        { 
             byte[] b = new byte[len];
             Array.Copy(buffer, begin, b, 0, len);
             Array.Reverse(b);
             return b;
        }

        /// <summary>
        /// Reads the first four bytes as a big-endian unsigned value: 00 00 01 02 gives 258.
        /// </summary>
        public static uint fromBytes(byte[] data)
        {
            return BitConverter.ToUInt32(reverseBytes(data, 0, 4), 0);
        }

        /// <summary>
        /// Parses four space-separated hex bytes, big-endian: "00 00 01 0A" gives 266. Any other
        /// token count leaves all four bytes at 0 and returns 0; a token that is not hex throws
        /// FormatException.
        /// </summary>
        public static uint fromHexString(string str)
        {
            byte[] data = new byte[4];
            string[] arr = str.Split(' ');
            if (arr.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    data[i] = Convert.ToByte(arr[i],16);
                }
            }
            return fromBytes(data);
        }

        /// <summary>
        /// Returns a new array of bytes1 followed by bytes2; neither input is changed. The send
        /// methods chain it to assemble frames field by field.
        /// </summary>
        private byte[] bytesAdd(byte[] bytes1, byte[] bytes2)
        {
            byte[] bytes = new byte[bytes1.Length + bytes2.Length];
            Array.Copy(bytes1, bytes, bytes1.Length);
            Array.Copy(bytes2, 0, bytes, bytes1.Length, bytes2.Length);
            return bytes;
        }

        /// <summary>
        /// Position of the first byte1 immediately followed by byte2, or -1; the loop stops one
        /// short of the end, so arrays shorter than two bytes give -1. Used to find the AB AB frame
        /// header.
        /// </summary>
        private int bytesIndexOf(byte[] desbytes, byte byte1,byte byte2)
        {
            int index = -1;
            for (int i = 0; i < desbytes.Length - 1; i++)
            {
                if (desbytes[i] == byte1 &&
                    desbytes[i + 1] == byte2)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Position of the first b, or -1 when it does not occur.
        /// </summary>
        private int byteIndexOf(byte[] desbytes,  byte b)
        {
            int index = -1;
            for (int i = 0; i < desbytes.Length ; i++)
            {
                if (desbytes[i] == b)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Copy of len bytes starting at from; if the range runs past the end it returns an empty
        /// array instead of throwing, which the record parsers then reject by its length.
        /// </summary>
        private byte[] subBytes(byte[] source, int from, int len)
        {
            if (source.Length >= from + len)
            {
                byte[] bytes = new byte[len];
                Array.Copy(source, from, bytes, 0, len);
                return bytes;
            }
            else
            {
                return new byte[0];
            }
        }

        #endregion
        #region functions

        public void SetTimerByDeviceType(EnumDeviceTypeForMM deviceType)
        {
            // Only MVT800Zalrotro gets the longer response timeout (16 s) and keep-alive period
            // (18 s), and a 500 ms poll.
            if (deviceType == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                // Afterwards only the main and poll timers are running; the check and no-command
                // timers are left stopped even if they were running before.
                m_timer.Stop();

                m_comtimer.Stop();

                m_checktimer.Stop();
                m_nocommandtimer.Stop();
                m_nocommandtimer.Interval = 18000;
                m_nocommandtimer.Stop();

                m_timer.Interval = 16000;
                m_timer.Stop();

                m_comtimer.Interval = 500;
                m_comtimer.Enabled = true;
                m_comtimer.Stop();

                m_timer.Start();
                m_comtimer.Start();
            }
        }

        /// <summary>
        /// The main and poll timers are always restarted. The MVT800Zalrotro intervals are reset
        /// only for that device type.
        /// </summary>
        public void ReSetTimerByDeviceType(EnumDeviceTypeForMM deviceType)
        {
            // The check timer is started at the end for every device type as well; the no-command
            // timer is not restarted here.
            m_timer.Stop();
            m_comtimer.Stop();

            if (deviceType == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                
                // Sets the check and no-command periods to the constructor's 1900 ms and 3000 ms
                // and the poll to 300 ms; the 16 s response period set by SetTimerByDeviceType is
                // not changed here.
                m_checktimer.Interval = 1900;
                m_checktimer.Stop();

                m_nocommandtimer.Interval = 3000;

                m_comtimer.Interval = 300;
                m_comtimer.Enabled = true;
                m_comtimer.Stop();
            }

            m_timer.Start();
            m_comtimer.Start();
            m_checktimer.Start();
        }
        /// <summary>
        /// Creates the five timers stopped; nothing is read or retried until startTimers,
        /// OpenCOMPort, the probe senders or the send methods start them. With no
        /// SynchronizingObject their Elapsed handlers run on thread-pool threads, concurrently with
        /// Receive and with each other.
        /// </summary>
        public ClsGPSLogCOM(ClsComSettings pSettings)
            : base(pSettings)
        {
            //Define m_timer
            m_timer = new System.Timers.Timer();
            m_timer.Elapsed += new ElapsedEventHandler(timeout_tick);
            m_timer.Interval = 4000;
            m_timer.Stop();

            //Define checktimer
            m_checktimer = new System.Timers.Timer();
            m_checktimer.Elapsed += new ElapsedEventHandler(checktimer_tick);
            m_checktimer.Interval =  1900;
            m_checktimer.Stop();

            //define nocommandtimer to resume the command list if command receive nothing from device

            m_nocommandtimer = new System.Timers.Timer();
            m_nocommandtimer.Elapsed += new ElapsedEventHandler(nocommand_tick);
            m_nocommandtimer.Interval = 3000;
            m_nocommandtimer.Stop();
            //define get device info timer
            m_getdeviceinfotimer = new System.Timers.Timer();
            m_getdeviceinfotimer.Elapsed += new ElapsedEventHandler(nodeviceinfo_tick);
            m_getdeviceinfotimer.Interval = 1000;
            m_getdeviceinfotimer.Stop();
            
            // Setting Enabled starts the timer and the Stop right after leaves it stopped, as with
            // the others.
            m_comtimer = new System.Timers.Timer();
            m_comtimer.Interval = 250;
            m_comtimer.Enabled = true;
            m_comtimer.Elapsed += new ElapsedEventHandler(ReceiveTimerOut);
            m_comtimer.Stop();
        }


        /// <summary>
        /// Starts the four periodic timers, including the 250 ms poll that drives getData; the
        /// one-shot device-info timer is not among them.
        /// </summary>
        public void startTimers()
        {
            m_timer.Start();
            m_checktimer.Start();
            m_nocommandtimer.Start();
            m_comtimer.Start();
        }

        public void startCheck()
        {
            m_checktimer.Start(); 
        }

        public void StartNoCommand()
        {
            m_nocommandtimer.Start();
        }

        public void StopNoCommand()
        {
            m_nocommandtimer.Stop();
        }

        public void stopCheck()
        {
            m_checktimer.Stop();
        }

        /// <summary>
        /// true until a log download starts; sendPause sets it, and the log reply handlers read and
        /// clear it after each reply.
        /// </summary>
        public bool ReadingPaused
        {
            get { return m_bolpause; }
            set { m_bolpause = value; }
        }
        /// <summary>
        /// Changing this alters the record size and batch size of later V2 reads and the MVT600
        /// connect step; see m_devicetype.
        /// </summary>
        public EnumProtocolType DeviceType
        {
            get { return m_devicetype; }
            set { m_devicetype = value; }
        }

        /// <summary>
        /// Set true by probe replies and by ordinary configuration read replies.
        /// </summary>
        public bool DeviceConnected
        {
            get { return m_bolDeviceConnected; }
            set { m_bolDeviceConnected = value; }
        }

        /// <summary>
        /// This override starts only the no-command timer on success, so the first idle probe goes
        /// out after 3 s; on failure subscribers hear (false, false).
        /// </summary>
        public override bool OpenCOMPort()
        {
            bool bol = base.OpenCOMPort();
            if (bol )
            {
                m_nocommandtimer.Start();
            }
            else
            {
                if (m_delTestDeviceConnected != null)
                {
                    this.m_delTestDeviceConnected(false, false);
                }
            }
            return bol;
        }

        /// <summary>
        /// Locks on this, as COMPortOutput does, so a close cannot interleave with a write in
        /// progress. The poll timer is stopped last; a poll already running sees the port closed
        /// and does not restart itself.
        /// </summary>
        public override void CloseCOMPort()
        {
            lock (this)
            {
                m_timer.Stop();
                m_checktimer.Stop();
                m_nocommandtimer.Stop();
                Debug.WriteLine("COM Closed." + m_MSComm.PortName);
                base.CloseCOMPort();
                m_comtimer.Stop();
            }
        }

        /// <summary>
        /// Stops the timer before reading so a slow read cannot overlap the next tick, and restarts
        /// it only while the port is open.
        /// </summary>
        private void ReceiveTimerOut(object obj,ElapsedEventArgs e)
        {
            m_comtimer.Stop();
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString()+":Stop COM Timer");
            getData();

            if (m_MSComm.IsOpen)
            {
                m_comtimer.Start();
                System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString() + ":Start COM Timer");
            }
        }

        /// <summary>
        /// Does nothing while a modal form is shown, and the timer keeps running. Otherwise each
        /// tick counts one more silent period: with the default limit of 3 and 1900 ms, ticks 1 to
        /// 3 keep waiting and tick 4, about 7.6 s after the count was 0, reports the loss. T311 and
        /// P66 allow 10.
        /// </summary>
        private void checktimer_tick(object obj, ElapsedEventArgs e)
        {
            if (Program.g_bolHasModalForm == false)
            {
                m_checktimer.Stop();
                m_intchecktimes++;
                int t_intmaxchecktimes = 0;
                if (Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66)
                {
                    t_intmaxchecktimes = 10;
                }
                else
                {
                    t_intmaxchecktimes = 3;
                }
                // On loss the count resets and the timer stays stopped. After an interval probe
                // the second argument is true and IdDictionary is emptied; after any other command
                // type it is false.
                if (m_intchecktimes > t_intmaxchecktimes)
                {
                    m_intchecktimes = 0;
                    if (m_delTestDeviceConnected != null)
                    {
                        if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                        {
                            m_delTestDeviceConnected(false, true);
                             IdDictionary.Clear();
                        }
                        else
                        {
                            m_delTestDeviceConnected(false, false);
                        }
                    }
                }
                else
                {
                    if (m_intchecktimes == 3)
                        System.Diagnostics.Debug.WriteLine("Write 4 Times");
                    // Only the two probe command types are resent; for every other type, the bulk
                    // reads listed here included, the tick sends nothing and just restarts the
                    // timer.
                    if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                    {
                        sendTestDeviceCommand2();
                        System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString() + ":SendTestDevicecommand2");
                    }
                    else 
                        if (m_CommandType == EnumCommandType.READ_EEP2_ALLID  ||
                             m_CommandType == EnumCommandType.READ_ALL                    ||
                             m_CommandType == EnumCommandType.READ_EXT_WITHOUT_PARAM ||
                             m_CommandType == EnumCommandType.READ_EEP2_IDLIST)
                       {
                       }
                        else
                            if (m_CommandType == EnumCommandType.READ_TO_TEST_CONNECTED)
                            {
                                sendTestDeviceCommand();
                                System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString() + ":SendTestDevicecommand");

                            }

                    m_checktimer.Start();
                }
            }
        }


        /// <summary>
        /// Runs after 3 s with no outgoing write. The probe it sends restarts this timer through
        /// COMPortOutput, so while nothing else is sent a probe goes out about every 3 s; it also
        /// sets m_CommandType to READ_TEST_INTERVAL, replacing the type of any command still
        /// waiting for its reply.
        /// </summary>
        private void nocommand_tick(object obj,ElapsedEventArgs e)
        {
            if (Program.g_bolHasModalForm == false)
            {
                sendTestDeviceCommand2();
            }
        }

        /// <summary>
        /// Sends the fixed legacy device-info frame once, then stops itself.
        /// </summary>
        private void nodeviceinfo_tick(object obj, ElapsedEventArgs e)
        {
            sendOldReadDeviceInfoCommand();
            m_getdeviceinfotimer.Stop();
        }

        /// <summary>
        /// Fires each response period while a reply is outstanding, since replies stop m_timer.
        /// Ticks 1 to 10 each retry: a plain resend of m_PreviousCmd, or, if a log stream flag is
        /// set, a fresh request from that stream's index, clearing the flag so the next retry is a
        /// plain resend. The 11th tick gives up; at the default 4 s that is 44 s after the send.
        /// </summary>
        private void timeout_tick(object obj, ElapsedEventArgs e)
        {
            if (Program.g_bolHasModalForm == false)
            {
                if (m_timeoutTimes < 10)
                {
                    m_timeoutTimes++;
                    if (m_readingcommonlognow == false && m_readingobdproblemnow == false && m_readingspeedlognow == false)
                    {
                        System.Diagnostics.Debug.WriteLine("====================================SEND AGEIN========================= "+BitConverter.ToString(this.m_PreviousCmd));
                        sendCommandAgain();
                    }
                    else
                    {
                        if (m_readingcommonlognow)
                        {
                            m_readingcommonlognow = false;
                            sendReadLogDataV2(m_uintIndex);
                        }
                        else if (m_readingobdproblemnow)
                        {
                            m_readingobdproblemnow = false;
                            sendReadOBDProblemData(m_uintOBDProblemIndex);
                        }
                        else if (m_readingspeedlognow)
                        {
                            m_readingspeedlognow = false;
                            sendReadSpeedLog(m_uintSpeedLogIndex);
                        }
                    }
                }
                else
                {
                    // Giving up drops the head of the queue without sending the next command, so
                    // the failed command is not retried; what is reported depends on the frame
                    // that failed.
                    m_timeoutTimes = 0;
                    m_timer.Stop();
                    if (m_CommandList.Count > 0)
                        m_CommandList.RemoveAt(0);
                    // An IMEI request that got no answer falls through to the legacy download
                    // request instead of a failure report.
                    if (m_bolReadIMEICommand)
                    {
                        sendReadData();
                    }
                    // Only the MVT600 connect frame of beginMVT600SendDeviceCommand (AB AB 00 03 94)
                    // is a connect failure; every other command reports a failed send.
                    else if (bytesIndexOf(m_PreviousCmd, 0xab, 0xab) == 0 && m_PreviousCmd[3] == 0x03 && m_PreviousCmd[4] == 0x94)//mmMVT600
                    {
                        if (m_delMVT600Connect != null)
                            m_delMVT600Connect(false, m_MSComm.BaudRate,m_logcmd);
                        if (m_delMVT600AConnect != null)
                            m_delMVT600AConnect(false, m_MSComm.BaudRate, m_logcmd);
                    }
                    else
                    {
                        if (m_delSendCommandFailed != null)
                        {
                            Debug.WriteLine(BitConverter.ToString(m_PreviousCmd));
                            this.m_delSendCommandFailed(m_PreviousCmd);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sends the stored frame unchanged; m_timer keeps running from the original send, so the
        /// retry count goes on.
        /// </summary>
        private void sendCommandAgain()
        {
            if (m_PreviousCmd != null)
                COMPortOutput(m_PreviousCmd);
        }

        /// <summary>
        /// Called by reply handlers. On success the finished head command is removed; then the new
        /// head, or the same one after a failure, is sent. Example: three queued, total 3, success:
        /// two remain, the next is sent, and EvnCommandStatus gets (2, 3). An empty queue resets
        /// the total to 0.
        /// </summary>
        public void continueSendCommand(bool success)
        {
            if (success)
            {
                if (m_CommandList.Count > 0)
                    m_CommandList.RemoveAt(0);
            }
            if (m_CommandList.Count > 0)
            {
                sendCommandInBuffer();
            }
            else
            {
                m_intTotalCommand = 0;
            }
            if (m_delCommandStatus != null)
                this.m_delCommandStatus(m_CommandList.Count, m_intTotalCommand);
        }

        /// <summary>
        /// Connection probe: a one-byte ReadConfig at offset 0x02A1, typed READ_TO_TEST_CONNECTED
        /// so that the reply's length decides the connection state in handleData.
        /// </summary>
        public void sendTestDeviceCommand()
        {
            sendReadCommand(0x02A1, 0x01, EnumCommandType.READ_TO_TEST_CONNECTED);
            m_checktimer.Start();
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString() + ":Start Check Timer from sendTestDeviceCommand");
        }

        /// <summary>
        /// Interval probe: a data-less frame with the ReadDeviceInfo op. Its type makes
        /// checktimer_tick resend it and, when the limit is passed, report (false, true).
        /// </summary>
        public void sendTestDeviceCommand2()
        {
            m_CommandType = EnumCommandType.READ_TEST_INTERVAL;
            this.sendCommandWithOutData((ushort)EnumDataType.ReadDeviceInfo);
            m_checktimer.Start();
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString() + ":Start Check Timer from sendTestDeviceCommand2");
        }

        /// <summary>
        /// Only queues the command and counts it; nothing is sent until sendCommandInBuffer or
        /// continueSendCommand runs.
        /// </summary>
        public void addCommandToBuffer(uint offset,byte[] data,ushort len,EnumReadWrite readwrite,EnumCommandType cmdtype)
        {
            m_intTotalCommand++;
            ClsMLGCommand cmd = new ClsMLGCommand(offset, data, len, readwrite,cmdtype);
            m_CommandList.Add(cmd);
        }

        /// <summary>
        /// Splits EEP2 entries into packs that each fit one frame and queues one EEP2 command per
        /// pack. It consumes dataList: entries are removed as they are packed, so the caller's list
        /// ends up empty. realbufsize takes off the 7 framing bytes that the EEP2 send methods add
        /// around the pack: 2 header, 2 length, 1 op and 2 CRC.
        /// </summary>
        public void addCommandListToBuffer(ArrayList dataList, EnumReadWrite readwrite,int bufMaxSize)
        {
            int realbufsize = bufMaxSize - 7;
            int len = 0;
            int keylen = 0;
            List<int> sublenlist = new List<int>();
            int subPackCount = 0;
            try
            {
                // For reads a pack holds only the 4-byte ID and length of each entry, but the
                // split is based on len, which also counts each entry's data, so the reply fits.
                // Example, buffer 64 (limit 57), three entries of 20 bytes: after two, 48 + 4 + 20
                // = 72 is not below 57, so the packs carry 8 and 4 bytes.
                if (readwrite == EnumReadWrite.Read)
                {
                    foreach (object o in dataList)
                    {
                        ClsEEP2Struct clsEEP2Struct = (ClsEEP2Struct)o;
                        keylen += 4;
                        len += 4;
                        len += clsEEP2Struct.EEP2Len;
                        int i1 = dataList.IndexOf(o);
                        if (i1 < dataList.Count - 1)
                        {
                            ClsEEP2Struct nextclsEEP2Struct = (ClsEEP2Struct)dataList[i1 + 1];
                            if (!((len + 4 + nextclsEEP2Struct.EEP2Len) < realbufsize))
                            {
                                sublenlist.Add(keylen);
                                subPackCount++;
                                len = 0;
                                keylen = 0;
                            }
                        }
                        else
                        {
                            sublenlist.Add(keylen);
                            subPackCount++;
                        }
                    }
                }
                else if (readwrite == EnumReadWrite.Write)
                {
                    // For writes each entry costs 4 header bytes plus its data inside the pack
                    // itself, and each pack also adds one to m_intTotalCommand; read packs do not.
                    foreach (object o in dataList)
                    {
                        ClsEEP2WriteStruct clsEEP2WriteStruct = (ClsEEP2WriteStruct)o;

                        len += 4;
                        len += clsEEP2WriteStruct.EEP2Len;
                        int i1 = dataList.IndexOf(o);
                        if (i1 < dataList.Count - 1)
                        {
                            ClsEEP2WriteStruct nextclsEEP2Struct = (ClsEEP2WriteStruct)dataList[i1 + 1];
                            if (!((len + 4 + nextclsEEP2Struct.EEP2Len) < realbufsize))
                            {
                                sublenlist.Add(len);
                                subPackCount++;
                                m_intTotalCommand++;
                                len = 0;
                            }
                        }
                        else
                        {
                            sublenlist.Add(len);
                            subPackCount++;
                            m_intTotalCommand++;
                        }
                    }
                }
                // Fills each pack from the front of dataList. i stays 0 and max falls by one as
                // each entry is removed, so the loop visits each remaining entry at most once. A
                // pack is queued when it is found full on the next visit or when the list runs
                // out.
                for (int j = 0; j < subPackCount; j++)
                {
                    int start = 0;
                    byte[] subbuff = new byte[sublenlist[j]];
                    int max = dataList.Count;

                    int i = 0;
                    for (; i < max; max--)
                    {
                        object o = dataList[i];

                        int writelen = 4;

                        if (readwrite == EnumReadWrite.Read)
                        {
                            ClsEEP2Struct clsEEP2Struct = (ClsEEP2Struct)o;
                            writelen = clsEEP2Struct.EEP2Len;
                        }
                        else if (readwrite == EnumReadWrite.Write)
                        {
                            ClsEEP2WriteStruct clsEEP2WriteStruct = (ClsEEP2WriteStruct)o;
                            writelen = clsEEP2WriteStruct.EEP2Len;
                        }
                        // start reaching the pack length means the pack is full: it is queued and
                        // the current entry is left in the list for the next pack.
                        if (start < subbuff.Length)
                        {
                            if (readwrite == EnumReadWrite.Read)
                            {
                                ClsEEP2Struct clsEEP2Struct = (ClsEEP2Struct)o;
                                byte[] tmpid = new Byte[2] { (byte)(clsEEP2Struct.EEP2ID >> 8), (byte)(clsEEP2Struct.EEP2ID) };
                                Array.Copy(tmpid, 0, subbuff, start, 2);
                                start += 2;
                                byte[] tmplen = new Byte[2] { (byte)(clsEEP2Struct.EEP2Len >> 8), (byte)(clsEEP2Struct.EEP2Len) };
                                Array.Copy(tmplen, 0, subbuff, start, 2);
                                start += 2;
                            }
                            else if (readwrite == EnumReadWrite.Write)
                            {
                                ClsEEP2WriteStruct clsEEP2WriteStruct = (ClsEEP2WriteStruct)o;
                                byte[] tmpid = new Byte[2] { (byte)(clsEEP2WriteStruct.EEP2ID >> 8), (byte)(clsEEP2WriteStruct.EEP2ID) };
                                Array.Copy(tmpid, 0, subbuff, start, 2);
                                start += 2;
                                byte[] tmplen = new Byte[2] { (byte)(clsEEP2WriteStruct.EEP2Len >> 8), (byte)(clsEEP2WriteStruct.EEP2Len) };
                                Array.Copy(tmplen, 0, subbuff, start, 2);
                                start += 2;

                                byte[] writedata = clsEEP2WriteStruct.Data;
                                byte[] tmpdata = new byte[clsEEP2WriteStruct.EEP2Len];
                                // The write data is copied into a zeroed buffer of EEP2Len bytes,
                                // so shorter data is padded with zeros; longer data throws and is
                                // caught below.
                                Array.Copy(writedata, tmpdata, writedata.Length);
                                Array.Copy(tmpdata, 0, subbuff, start, clsEEP2WriteStruct.EEP2Len);
                                start += clsEEP2WriteStruct.EEP2Len;
                            }
                            if (dataList.Count > 0)
                            {
                                dataList.RemoveAt(0);
                            }

                            if (0 == dataList.Count)
                            {
                                // The length field is the pack size plus one for the op byte,
                                // matching how handleData reads len from the op byte onwards.
                                ushort buflen = (ushort)(subbuff.Length + 1);
                                ClsMLGCommand cmd = new ClsMLGCommand(subbuff, buflen, readwrite);
                                m_CommandList.Add(cmd);
                            }
                        }
                        else
                        {
                            ushort buflen = (ushort)(subbuff.Length + 1);
                            ClsMLGCommand cmd = new ClsMLGCommand(subbuff, buflen, readwrite);
                            m_CommandList.Add(cmd);
                            break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception ends the split; packs queued before it stay in the queue.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Static: true until a read reply contains lastRequestedID, and it gates
        /// EvnDynamicAddEvent for every instance.
        /// </summary>
        public static bool isFirstAddControls = true;
        
        /// <summary>
        /// Queues, without sending, a data-less device-info command typed READ_EXT_WITHOUT_PARAM;
        /// while it is the current command the check timer does not resend probes.
        /// </summary>
        public void sendReadDeviceInfo()
        {
            addCommandToBuffer((uint)EnumDataType.ReadDeviceInfo, new byte[0], 0, EnumReadWrite.CommandWithOutData, EnumCommandType.READ_EXT_WITHOUT_PARAM);
        }

        /// <summary>
        /// Queues, without sending, a 4-byte read at the EEP2_MCU_TX_RX_BUFFER offset; its reply
        /// goes through the ReadConfig branch of handleData with that command type.
        /// </summary>
        public void SendGetMaxBufferSizeCom()
        {
            byte[] bufdata = new byte[1];
            addCommandToBuffer((ushort)EnumOffset.EEP2_MCU_TX_RX_BUFFER, bufdata, 4,EnumReadWrite.Read, EnumCommandType.EEP2_MCU_TX_RX_BUFFER);
        }


        /// <summary>
        /// 放入命令到队列缓冲区
        /// </summary>
        /// <param name="mc">命令</param>
        public void addCommand(ClsMLGCommand mc)
        {
            // Counts toward the total passed with EvnCommandStatus; nothing is sent here.
            m_intTotalCommand++;
            m_CommandList.Add(mc);
        }
        /// <summary>
        /// 清楚全部命令缓冲
        /// </summary>
        public void clearCommandList()
        {
            // Does not stop m_timer, so a frame still waiting for its reply can be resent by
            // timeout_tick.
            m_intTotalCommand = 0;
            m_CommandList.Clear();
        }


        public int getCommandListCount()
        {
            return m_CommandList.Count;
        }

        //发送下一条命令缓冲
        public void sendCommandInBuffer()
        {
            // Sends the head without removing it; it stays at index 0 until
            // continueSendCommand(true) or a timeout gives up. For the three log kinds the pause
            // flag is cleared and the stream index is taken from Offset, the first record to read.
            if (m_CommandList.Count > 0)
            {
                ClsMLGCommand c = (ClsMLGCommand)m_CommandList[0];
                m_CommandType = c.CommandType;
                if (c.ReadWrite == EnumReadWrite.Read)
                {
                    if (c.isEEP2)
                    {
                        sendEEP2ReadCommand(c.Data, c.Len, m_CommandType);
                    }
                    else
                    {
                        if (c.CommandType == EnumCommandType.READ_EEP2_IDLIST)
                        {
                            sendReadCommandForIdList((ushort)c.Offset, c.Data, c.Len, c.CommandType);
                        }
                        else
                        {
                            sendReadCommand((ushort)c.Offset, c.Len, m_CommandType);
                        }
                    }
                }
                else if (c.ReadWrite == EnumReadWrite.Write)
                {
                    if (c.isEEP2)
                    {
                        sendEEP2WriteCommand((ushort)c.Offset, c.Data, c.Len);
                    }
                    else
                    {
                        sendWriteCommand((ushort)c.Offset, c.Data, c.Len);
                    }
                }
                else if (c.ReadWrite == EnumReadWrite.CommandWithOutData)
                    sendCommandWithOutData((ushort)c.Offset);
                else if (c.ReadWrite == EnumReadWrite.ReadLogData)
                {
                    m_bolpause = false;
                    sendReadLogDataV2(c.Offset);
                    m_uintIndex = c.Offset;
                }
                else if (c.ReadWrite == EnumReadWrite.ReadOBDProblem)
                {
                    m_bolpause = false;
                    sendReadOBDProblemData(c.Offset);
                    m_uintOBDProblemIndex = c.Offset;
                }
                else if (c.ReadWrite == EnumReadWrite.ReadSpeedLog)
                {
                    m_bolpause = false;
                    sendReadSpeedLog(c.Offset);
                    m_uintSpeedLogIndex = c.Offset;
                    // Index 0 means the download starts with the three speed-log header records.
                    if (m_uintSpeedLogIndex == 0)
                        m_intSpeedLogHeaderIndex = 0;
                }
            }
        }

        #endregion

        #region Protocol Function

        /// <summary>
        /// Every send method here writes through this, under lock(this), the lock CloseCOMPort also
        /// takes. Each write restarts the no-command timer, which is what makes that timer measure
        /// idle time. If the port is closed the frame is dropped without error while m_timer,
        /// already started by the caller, goes on retrying.
        /// </summary>
        public override void COMPortOutput(byte[] byt)
        {
            lock (this)
            {
                try
                {
                    if (m_MSComm.IsOpen)
                    {
                        m_nocommandtimer.Stop();
                        m_MSComm.Write(byt, 0, byt.Length);

                        System.Diagnostics.Debug.WriteLine(System.DateTime.Now.ToString() + ":" + Thread.CurrentThread.ManagedThreadId.ToString() + "|" + BitConverter.ToString(byt));
                        m_nocommandtimer.Start();
                    }
                    else
                        m_nocommandtimer.Stop();
                }
                catch (IOException)
                {
                    // An IOException closes the port; any other error is logged and the frame is
                    // lost, left to the response timer to resend.
                    CloseCOMPort();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Write(ex.Message);
                }
            }
        }


        /// <summary>
        /// Writes data at a 16-bit offset. The new EEP2 layout is AB AB, length, op, offset, data
        /// length, data, CRC; the old one leaves out the data length, so its length field is
        /// writeLen + 3. Example: 4 bytes in the new layout give length 9 and a 15-byte frame. data
        /// is zero-padded to writeLen.
        /// </summary>
        private void sendWriteCommand(ushort offset, byte[] data, int writeLen)
        {
            byte[] ops = new byte[1]{(byte)EnumDataType.WriteConfig};
            byte[] tmp = new byte[writeLen];
            Array.Copy(data, tmp, data.Length);
            data = tmp;
            byte[] addr = new Byte[2] { (byte)(offset / 256), (byte)(offset % 256) };
            int readLen = (writeLen + 5); //	写数据长度 = 待写数据长度 + 地址（2字节）+ 操作码（1字节）+ 待写数据长度 （2字节）
            byte[] readLenByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] reqByt = new Byte[2] { (byte)(writeLen / 256), (byte)(writeLen % 256) };
            byte[] tmpCmdByt;
            if (m_bolNewEEP2IDProtocol)
                tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops), addr), reqByt), data);
            else
            {
                readLen = (writeLen + 3);
                readLenByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
                tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops), addr), data);
            }
            // The CRC covers everything from the header to the end of the data, the same span
            // handleData checks in replies.
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            // Stored before sending so timeout retries resend exactly this frame.
            m_PreviousCmd = cmdByt;
            m_timer.Start();

            m_readingcommonlognow = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// The payload is a pack built by addCommandListToBuffer (ID, length and data per entry),
        /// and writeLen, which already counts the op byte, becomes the length field as is.
        /// </summary>
        private void sendEEP2WriteCommand(ushort offset, byte[] data, int writeLen)
        {
            byte[] ops = new byte[1] { (byte)EnumDataType.WriteConfig };
            byte[] tmp = new byte[writeLen];
            int readLen = (writeLen );

            byte[] readLenByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops), data);
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();

            m_readingcommonlognow = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// Example: sendTestDeviceCommand gives AB AB 00 05, the op, 02 A1, 00 01 and the CRC. The
        /// offset and type are saved so handleData knows how to report the reply.
        /// </summary>
        private void sendReadCommand(ushort offset, int readLen, EnumCommandType cmdtype)
        {
            byte[] ops = new byte[1] { (byte)EnumDataType.ReadConfig };
            byte[] readLenByt = new Byte[2] { 0x00, 0x05 };//len数恒等于5 =  1(ops)+2(offset)+2(readlen)
            byte[] offsetByt = new Byte[2] { (byte)(offset / 256), (byte)(offset % 256) };
            byte[] reqByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops), offsetByt), reqByt);
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_shtReadOffset = offset;
            m_CommandType = cmdtype;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(cmdByt);
        }
        /// <summary>
        /// ID-list request: length 7 is the op, offset, read length and the 2-byte pack index in
        /// data, so data must be exactly two bytes, which is how the READ_EEP2_ALLID handler queues
        /// it.
        /// </summary>
        private void sendReadCommandForIdList(ushort offset , byte[] data , int readLen, EnumCommandType cmdtype)
        {
            byte[] ops = new byte[1] { (byte)EnumDataType.ReadConfig };
            byte[] readLenByt = new Byte[2] { 0x00, 0x07 };
            byte[] offsetByt = new Byte[2] { (byte)(offset / 256), (byte)(offset % 256) };
            byte[] reqByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops), offsetByt), reqByt),data);
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_shtReadOffset = offset;
            m_CommandType = cmdtype;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// readLen is the frame length field and already includes the op byte; data is the run of
        /// 4-byte ID and length pairs from addCommandListToBuffer.
        /// </summary>
        private void sendEEP2ReadCommand(byte[] data, int readLen, EnumCommandType cmdtype)
        {
            byte[] ops = new byte[1] { (byte)EnumDataType.ReadConfig };
            byte[] reqByt = new Byte[2] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, reqByt), ops), data);
            
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_CommandType = cmdtype;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// Length 1: the frame carries the op and nothing else. m_CommandType is left as it is, so
        /// callers set it.
        /// </summary>
        private void sendCommandWithOutData(ushort type)
        {

            byte[] ops = new byte[1] { (byte)type };
            byte[] readLenByt = new Byte[2] { 0x00, 0x01 };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(HEADREADWRITE, readLenByt), ops);
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();

            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// A fixed prebuilt frame, checksum included, sent as is and typed
        /// READ_EXT_OLD_WITHOUT_PARAM.
        /// </summary>
        private void sendOldReadDeviceInfoCommand()
        {
            byte[] cmdByt = new byte[7] {0xAB,0xAB,0x00,0x01,0x91,0x83,0x57};
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            m_CommandType = EnumCommandType.READ_EXT_OLD_WITHOUT_PARAM;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// MVT600 connect frame: length 3, op 0x94 and two zero bytes. timeout_tick recognises this
        /// exact header, length and op when the frame goes unanswered and reports a connect failure
        /// instead of a failed command.
        /// </summary>
        public void beginMVT600SendDeviceCommand()
        {
            byte[] head = new Byte[2] { 0xAB, 0xAB };
            byte[] len = new Byte[2] { 0x00, 0x03 };
            byte[] read = new Byte[1] { 0x94 };
            byte[] data = new Byte[2] { 0x00, 0x00 };
            byte[] tmpCmdByt = bytesAdd(
                bytesAdd(
                bytesAdd(head, len), read), data);
            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            COMPortOutput(cmdByt);
        }

        public void sendCommandByCommandID(EnumReadLogCommand cmd)
        {
            sendCommandByCommandID(cmd, false);
        }

        /// <summary>
        /// Any other command value sends nothing. With test set and an MVT600 device, each of the
        /// four goes through the connect frame first and is remembered in m_logcmd.
        /// </summary>
        public void sendCommandByCommandID(EnumReadLogCommand cmd,bool test)
        {
            if (cmd == EnumReadLogCommand.ReadCount)
                sendReadTotalCount(test);
            else if (cmd == EnumReadLogCommand.FormatData)
                sendFormatData(test);
            else if (cmd == EnumReadLogCommand.ReadData)
                sendReadData(test);
            else if (cmd == EnumReadLogCommand.ReadIMEI)
                sendReadIMEI(test);
        }

        /// <summary>
        /// Legacy frame with a 40 40 header and a 0D 0A tail whose length field counts the whole
        /// frame: 2 header + 2 length + 1 type + 1 sequence + 1 op + 2 data + 2 CRC + 2 tail = 13
        /// (0x0d).
        /// </summary>
        public void sendReadTotalCount(bool testMVT600)
        {
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.ReadCount;
                beginMVT600SendDeviceCommand();
                
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] head = new Byte[2] { 0x40, 0x40 };
                byte[] len = new Byte[2] { 0x00, 0x0d };
                byte[] read = new Byte[1] { (byte)EnumDataType.ReadWriteGPSLog };
                byte[] seq = new byte[1] { m_devicernd };
                //0x08，表示获取设备指定MCU的统计信息
                byte[] op = new Byte[1] { 0x08 };
                byte[] data = new Byte[2] { 0x00, 0x00 };
                byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), op), data);
                Crc16Ccitt ccitt = new Crc16Ccitt();
                byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
                byte[] tail = new Byte[2] { 0x0d, 0x0a };
                byte[] cmdByt = bytesAdd(bytesAdd(tmpCmdByt, crcByt), tail);
                m_PreviousCmd = cmdByt;
                m_timer.Start();
                m_readingcommonlognow = false;
                COMPortOutput(cmdByt);
            }
        }

        /// <summary>
        /// Clears the stored identity first so no stale IMEI, SN or GPRS ID is stamped on records
        /// while the answer is pending. The frame itself is fixed and sent as is.
        /// </summary>
        public void sendReadIMEI(bool testMVT600)
        {
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600 )
            {
                m_logcmd = EnumReadLogCommand.ReadIMEI;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = true;
                m_gprsid = "";
                m_devicesn = "";
                m_deviceimei = "";
                byte[] cmdByt = new byte[]{0x40,0x40,0x00,0x0A,0x9A,0x00,0x45,0x89,0x0D,0x0A};
                m_PreviousCmd = cmdByt;
                m_timer.Start();
                COMPortOutput(cmdByt);
            }
        }

        /// <summary>
        /// Length 2: the op plus one data byte.
        /// </summary>
        public void sendSwitchProtocol(bool tojalneria)
        {
            byte[] head = new Byte[2] { 0xAB, 0xAB };
            byte[] len = new Byte[2] { 0x00, 0x02 };
            byte[] read = new Byte[1] { (byte)EnumDataType.SwitchMVT800Protocol };
            byte[] tmpCmdByt = bytesAdd(
                               bytesAdd(head, len),read);
            byte[] datatomobile = new byte[1] { 1};
            byte[] datatounicome = new byte[1] { 2 };

            // Data byte 1 is sent when tojalneria is false, and 2 when it is true.
            if (!tojalneria)
                tmpCmdByt = bytesAdd(tmpCmdByt, datatomobile);
            else
                tmpCmdByt = bytesAdd(tmpCmdByt, datatounicome);

            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            COMPortOutput(cmdByt);
        }

        private void sendReadData()
        {
            sendReadData(false);
        }
        /// <summary>
        /// Legacy download request; like the other 40 40 frames its length 0x0d counts all 13
        /// bytes. It echoes m_devicernd, so each request carries the sequence of the last legacy
        /// reply.
        /// </summary>
        private void sendReadData(bool testMVT600)
        {

            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.ReadData;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] head = new Byte[2] { 0x40, 0x40 };
                byte[] len = new Byte[2] { 0x00, 0x0d };
                byte[] read = new Byte[1] { (byte)EnumDataType.ReadWriteGPSLog };
                byte[] seq = new byte[1] { m_devicernd };
                byte[] seq1 = new byte[1] { m_pcrnd };
                byte[] data = new Byte[2] { 0x00, 0x04 };
                byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), seq1), data);
                Crc16Ccitt ccitt = new Crc16Ccitt();
                byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
                byte[] tail = new Byte[2] { 0x0d, 0x0a };
                byte[] cmdByt = bytesAdd(bytesAdd(tmpCmdByt, crcByt), tail);
                m_PreviousCmd = cmdByt;
                m_timer.Start();
                COMPortOutput(cmdByt);
            }
        }

        /// <summary>
        /// V2 location request. Length 9 = op + two sequence bytes + 4-byte index + 2-byte count;
        /// the count is 16 records for OBD devices and 32 for others. The index goes big-endian:
        /// 300 is sent as 00 00 01 2C. Clearing m_bolpause here means only a sendPause made while
        /// the reply is outstanding stops the download.
        /// </summary>
        private void sendReadLogDataV2(uint index)
        {
            byte[] head = HEADREADWRITE;
            byte[] len = new Byte[2] { 0x00, 0x09 };
            byte[] read = new Byte[1] { (byte)EnumDataType.ReadGPSLogV2 };
            byte[] seq = new byte[1] { m_devicernd };
            byte[] seq1 = new byte[1] { m_pcrnd };
            byte[] indexbyt = reverseBytes(BitConverter.GetBytes(index), 0, 4);
          
            byte[] requestbyt; 
            if (m_devicetype == EnumProtocolType.OBD)
            {
                 requestbyt = new Byte[2] { 0x00, 0x10 };
            }
            else
            {
                requestbyt = new Byte[2] { 0x00, 0x20 };
            }
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), seq1), indexbyt), requestbyt);

            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            m_bolpause = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// Same layout as sendReadLogDataV2 with the speed-log op and a count of 32.
        /// </summary>
        private void sendReadSpeedLog(uint index)
        {
            byte[] head = HEADREADWRITE;
            byte[] len = new Byte[2] { 0x00, 0x09 };
            byte[] read = new Byte[1] { (byte)EnumDataType.ReadSpeedLog };
            byte[] seq = new byte[1] { m_devicernd };
            byte[] seq1 = new byte[1] { m_pcrnd };
            byte[] indexbyt = reverseBytes(BitConverter.GetBytes(index), 0, 4);
            byte[] requestbyt = new Byte[2] { 0x00, 0x20 };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), seq1), indexbyt), requestbyt);

            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            m_bolpause = false;
            COMPortOutput(cmdByt);
        }

        /// <summary>
        /// Same layout with the OBD fault op and a count of 1, since each fault record is 512
        /// bytes.
        /// </summary>
        private void sendReadOBDProblemData(uint index)
        {
            byte[] head = HEADREADWRITE;
            byte[] len = new Byte[2] { 0x00, 0x09 };
            byte[] read = new Byte[1] { (byte)EnumDataType.ReadOBDProblemID };
            byte[] seq = new byte[1] { m_devicernd };
            byte[] seq1 = new byte[1] { m_pcrnd };
            byte[] indexbyt = reverseBytes(BitConverter.GetBytes(index), 0, 4);
            byte[] requestbyt = new Byte[2] { 0x00, 0x01 };
            byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), seq1), indexbyt), requestbyt);

            Crc16Ccitt ccitt = new Crc16Ccitt();
            byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
            byte[] cmdByt = bytesAdd(tmpCmdByt, crcByt);
            m_PreviousCmd = cmdByt;
            m_timer.Start();
            m_bolpause = false;
            COMPortOutput(cmdByt);
        }


        /// <summary>
        /// Legacy 13-byte frame with data FF FF; the reply carrying op 0x09 raises EvnClearLog.
        /// </summary>
        public void sendFormatData(bool testMVT600)
        {

            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.FormatData;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] head = new Byte[2] { 0x40, 0x40 };
                byte[] len = new Byte[2] { 0x00, 0x0d };
                byte[] read = new Byte[1] { (byte)EnumDataType.ReadWriteGPSLog };
                byte[] seq = new byte[1] { m_devicernd };
                byte[] op = new Byte[1] { 0x09 };  //clear command
                byte[] data = new Byte[2] { 0xFF, 0xFF };
                byte[] tmpCmdByt = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(head, len), read), seq), op), data);
                Crc16Ccitt ccitt = new Crc16Ccitt();
                byte[] crcByt = ccitt.ComputeChecksumBytes(tmpCmdByt);
                byte[] tail = new Byte[2] { 0x0d, 0x0a };
                byte[] cmdByt = bytesAdd(bytesAdd(tmpCmdByt, crcByt), tail);
                m_PreviousCmd = cmdByt;
                m_timer.Start();
                COMPortOutput(cmdByt);
            }
        }

        /// <summary>
        /// Only sets the flag; a running download stops when its next reply arrives.
        /// </summary>
        public void sendPause()
        {
            m_bolpause = true;
        }
        #endregion

        /// <summary>
        /// Takes two hex digits and maps bit 0 to Input1 up to bit 7 to Input8: "A5" sets Input1,
        /// Input3, Input6 and Input8. Any other length returns false and leaves devicestate
        /// unchanged; non-hex digits throw.
        /// </summary>
        private bool SplitDeviceState(string strState, ClsDeviceState devicestate)
        {
            if (strState.Length == 2)
            {
                devicestate.TrackerState = strState;
                byte bytState = Convert.ToByte(strState, 16);
                {
                    devicestate.Input1 = Convert.ToBoolean((bytState & 0x01));
                    devicestate.Input2 = Convert.ToBoolean((bytState & 0x02));
                    devicestate.Input3 = Convert.ToBoolean((bytState & 0x04));
                    devicestate.Input4 = Convert.ToBoolean((bytState & 0x08));
                    devicestate.Input5 = Convert.ToBoolean((bytState & 0x10));
                    devicestate.Input6 = Convert.ToBoolean((bytState & 0x20));
                    devicestate.Input7 = Convert.ToBoolean((bytState & 0x40));
                    devicestate.Input8 = Convert.ToBoolean((bytState & 0x80));
                }

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Parses one text record from a legacy log reply and returns null when SplitGPRMC rejects
        /// it. The last comma-separated field is read as the device state; the identity fields are
        /// left empty for the caller to fill.
        /// </summary>
        private ClsLocationInfo getLocationInfoFromString(string sRMC)
        {
            ClsLocationInfo linfo = new ClsLocationInfo();

            if (ClsGPSTrans.SplitGPRMC(sRMC, linfo.GpsInfo))
            {
                linfo.TrackerID = "";
                linfo.SNID = "";
                linfo.IMEIID = "";

                string[] datainfo = sRMC.Split(',');
                linfo.DeviceState = new ClsDeviceState();
                SplitDeviceState(datainfo[datainfo.Length - 1], linfo.DeviceState);

                return linfo;
            }
            return null;
        }

        /// <summary>
        /// Scans up to the first zero byte; any byte below 32 or above 128 before it marks the
        /// field illegal. Bytes after the zero are not checked, so text followed by padding is
        /// accepted.
        /// </summary>
        private bool illegalData(byte[] data)
        {
            bool illegal = false;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == 0)
                {
                    break;
                }
                else if (data[i] < 32 || data[i] > 128)
                {
                    illegal = true;
                }
            }
            return illegal;
        }
        /// <summary>
        /// Speed records are 32 bytes. The three header records after a start or an end flag set
        /// the IMEI and car number, then the VIN, then driver name and licence, and each returns
        /// null, which the caller logs. Other records are data with little-endian fields read by
        /// BitConverter, unlike the big-endian frame headers.
        /// </summary>
        private ClsSpeedLog getSpeedLog(byte[] data)
        {
            int dataLength = 32;
			if (data.Length == dataLength)
			{
                if (m_intSpeedLogHeaderIndex == 0)
                {
                    m_strLogIMEI = Program.bytesToStringEndWith0(data, 0, 16).TrimEnd(new char[1]);
                    m_strLogCarNumber = Program.bytesToStringEndWith0(data, 16, 16).TrimEnd(new char[1]);
                    m_intSpeedLogHeaderIndex++;
                    return null;
                }else if (m_intSpeedLogHeaderIndex == 1)
                {
                    m_strLogVIN = Program.bytesToStringEndWith0(data, 0, 32).TrimEnd(new char[1]);
                    m_intSpeedLogHeaderIndex++;
                    return null;
                }else if (m_intSpeedLogHeaderIndex == 2)
                {
                    
                    // A name or licence containing unprintable bytes is stored as empty instead of
                    // as garbled text.
                    if (illegalData(subBytes(data, 0, 16)))
                        m_strLogDriverName = "";
                    else
                        m_strLogDriverName = Program.bytesToStringEndWith0(data, 0, 16).TrimEnd(new char[1]);

                    if (illegalData(subBytes(data, 16, 16)))
                        m_strLogDriverLicense = "";
                    else
                        m_strLogDriverLicense = Program.bytesToStringEndWith0(data, 16, 16).TrimEnd(new char[1]);
                    // After the third header the index becomes -1, so the following records are
                    // read as data.
                    m_intSpeedLogHeaderIndex = -1;
                    return null;
				}
				else
				{
                    // Device timestamps count seconds from 2000-01-01, not 1970. For example, 86400
                    // is 2000-01-02 00:00.
                    DateTime time2000 = new DateTime(2000, 1, 1, 0, 0, 0);
				    DateTime gpstime = time2000.AddSeconds(BitConverter.ToUInt32(data, 0));
				    int lat1000000 = BitConverter.ToInt32(data, 8); //填充lat直
				    int lon1000000 = BitConverter.ToInt32(data, 4);
				    // Speed uses the low 15 bits of bytes 12 and 13 and the top bit marks pulse
				    // speed: 3C 80 gives speed 60 with the pulse flag set.
				    byte[] tmpb = new byte[2] { data[12], (byte)(data[13] & 0x7f) };
                    ushort speed = BitConverter.ToUInt16(tmpb,0);
				    bool ispulsespeed = Convert.ToBoolean(data[13] & 0x80);

				    // Coordinates are whole millionths of a degree: 31234567 becomes 31.234567.
				    double lat = lat1000000 / 1000000.0;
				    double lon = lon1000000 / 1000000.0;

				    ushort altitude  = BitConverter.ToUInt16(data, 14);
				    ushort direction  = BitConverter.ToUInt16(data, 16);
				    uint odometers = BitConverter.ToUInt32(data, 18);
				    byte satelliteno  = data[22];
				    string inputoutput = data[23].ToString("X").PadLeft(2, '0');
				    ushort ad1  = BitConverter.ToUInt16(data, 24);
				    ushort ad2  = BitConverter.ToUInt16(data, 26);
				    ushort ad3  = BitConverter.ToUInt16(data, 28);
				    byte eventid  = data[30];
                    // A non-zero last byte ends this log, so the next three records are read as a
                    // new header.
                    bool logendFlag = Convert.ToBoolean(data[31]);
				    ClsSpeedLog speedlog = new ClsSpeedLog();
                    speedlog.IMEI = m_strLogIMEI;
                    speedlog.CarNumber = m_strLogCarNumber;
                    speedlog.VIN = m_strLogVIN;
                    speedlog.DriverName = m_strLogDriverName;
                    speedlog.DriverLicense = m_strLogDriverLicense;
				    speedlog.Time = gpstime;
				    speedlog.Latitude = lat;
				    speedlog.Longitude = lon;
				    speedlog.isPulseSpeed = ispulsespeed;
				    speedlog.Speed = speed;
				    speedlog.Altitude = altitude;
				    speedlog.Direction = direction;
				    speedlog.Odometers = odometers;
				    speedlog.SatilliteNumber = satelliteno;
				    speedlog.InputOutput = inputoutput;
				    speedlog.AD1 = ad1;
				    speedlog.AD2 = ad2;
				    speedlog.AD3 = ad3;
				    speedlog.EventID = eventid;
                    if (logendFlag)
                        m_intSpeedLogHeaderIndex = 0;
				    return speedlog;
                }
			}
			else
			{
			    return null;
			}
        }

        /// <summary>
        /// OBD fault records are 512 bytes: time, longitude, latitude, a 2-byte problem ID and 498
        /// bytes of freeze-frame data from byte 14. Any other size gives null. Unlike speed
        /// records, the time here is read as a signed value.
        /// </summary>
        private ClsOBDProblemInfo getOBDProblemInfo(byte[] data)
        {
            int dataLength = 512;
			if (data.Length == dataLength)
			{
			    DateTime time2000 = new DateTime(2000, 1, 1, 0, 0, 0);
			    DateTime gpstime = time2000.AddSeconds(BitConverter.ToInt32(data, 0));
			    int lat1000000 = BitConverter.ToInt32(data, 8); //填充lat直
			    int lon1000000 = BitConverter.ToInt32(data, 4);
			    double lat = lat1000000 / 1000000.0;
			    double lon = lon1000000 / 1000000.0;
			    // Reversing and then printing puts byte 13 first: bytes 01 33 at positions 12 and
			    // 13 give "3301".
			    string problemid = BitConverter.ToString(reverseBytes(data, 12, 2)).Replace("-","");
				ClsOBDProblemInfo clsProblem = new ClsOBDProblemInfo();
                clsProblem.IMEI = IMEI;
				clsProblem.Latitude = lat;
				clsProblem.Longitude = lon;
				// The device time is kept as it is, as the GPS log keeps its times.
				clsProblem.GPSTime = gpstime;
				clsProblem.ProblemID = problemid;
                byte[] tempbyt = new byte[498];
                Array.Copy(data, 14, tempbyt, 0, 498);
				clsProblem.FreezeFrame = tempbyt;
				return clsProblem;
			}
			else
			{
				return null;
			}
        }
        /// <summary>
        /// Location records are 64 bytes for OBD devices and 32 for every other type; any other
        /// size returns null, which includes the empty array subBytes gives when a reply is short.
        /// Fields are little-endian.
        /// </summary>
        private ClsLocationInfo getLocationInfoFromBytes(byte[] data)
        {
            int dataLength = 32;
            if (m_devicetype == EnumProtocolType.MT90T1)
                dataLength = 32;
            else if (m_devicetype == EnumProtocolType.OBD)
                dataLength = 64;
            if (data.Length == dataLength)
            {
                DateTime time2000 = new DateTime(2000, 1, 1, 0, 0, 0);
                DateTime gpstime = time2000.AddSeconds(BitConverter.ToInt32(data, 0));
                int lat1000000 = BitConverter.ToInt32(data, 8); //填充lat直
                int lon1000000 = BitConverter.ToInt32(data, 4);

                ushort  speed = BitConverter.ToUInt16(data, 12);
                ushort direction = BitConverter.ToUInt16(data, 14);
                short  altitude = BitConverter.ToInt16(data, 16);
                uint   odometers = BitConverter.ToUInt32(data, 18);
                byte   alarm = data[22];
                byte   state1 = data[23];
                byte   state2 = data[24];
                byte battery = data[25];

                // Bytes 26 and 27 form a little-endian value in tenths: 78 00 gives 12.0.
                double adc = Convert.ToDouble(data[27] * 256 + data[26]) / 10.0;

                double lat = lat1000000 / 1000000.0;

                double lon = lon1000000 / 1000000.0;

                ClsLocationInfo linfo = new ClsLocationInfo();
                linfo.IMEIID = m_deviceimei;
                linfo.SNID = m_devicesn;
                linfo.GpsInfo.GPSTime = gpstime;
                linfo.GpsInfo.Latitude = lat;
                linfo.GpsInfo.Longitude = lon;
                linfo.GpsInfo.Speed = speed;
                linfo.GpsInfo.Alititude = altitude;
                linfo.Odometers = odometers;
                linfo.DeviceState = new ClsDeviceState();
                linfo.DeviceState.TrackerState = BitConverter.ToString(new byte[2] { state1, state2 }).Replace("-", "");
                linfo.Battery = battery;
                // direction is cast to short, so values above 32767 come out negative.
                linfo.GpsInfo.Direction = (short)direction;
                linfo.DeviceState.Alarm = alarm;

                linfo.DeviceState.Voltage1 = adc;

                // The OBD part starts at byte 33; byte 32 is not read.
                if (dataLength == 64)
                {
                     ushort revolution = BitConverter.ToUInt16(data, 33);
                     byte identifications = data[35];
                     byte coolanttemp = data[36];
                     ushort fuelconsump = BitConverter.ToUInt16(data, 37);
                     byte intakeairtemp = data[39];
                     ushort fuelpress = BitConverter.ToUInt16(data, 40);
                     byte airpress = data[42];
                     byte inairpress = data[43];
                     byte airflow = data[44];
                     byte throttlepos = data[45];
                     uint singleodometers = BitConverter.ToUInt32(data, 46);
                     byte fuelleft = data[50];

                     linfo.OBDInfo = new ClsOBDInfo();
                     linfo.OBDInfo.Engine_RPM = revolution;
                     linfo.OBDInfo.Identifications = identifications;
                     linfo.OBDInfo.Coolant_Temperature = coolanttemp;
                     linfo.OBDInfo.Fuel_Consumption = fuelconsump;
                     linfo.OBDInfo.Intake_Air_Temperature = intakeairtemp;
                     linfo.OBDInfo.Fuel_Pressure = fuelpress;
                     linfo.OBDInfo.Air_Pressure = airpress;
                     linfo.OBDInfo.InAir_Pressure = inairpress;
                     linfo.OBDInfo.Air_Flow = airflow;
                     linfo.OBDInfo.Throttle_Position = throttlepos;
                     // Example: 0x80000010 becomes 0x10, that is 16.
                     linfo.OBDInfo.Single_Odometers = (singleodometers | 0x80000000)^0x80000000;//the high bit is cleared
                     linfo.OBDInfo.Fuel_Left = fuelleft;
                }
                   
                return linfo;
            }
            else
            {
                return null;
            }
        }


        #region get Data from device
        /// <summary>
        /// Index of the first character that is not a decimal digit, or -1 when there is none. Used
        /// to cut identity strings at their padding: "12345" followed by zero bytes gives 5.
        /// </summary>
        private int checkFirstNoNumber(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                string str = text.Substring(i, 1);
                bool b = true;
                for (int j = 0; j < 10; j++)
                {
                    if (str == j.ToString())
                    {
                        b = false;
                        break;
                    }
                }
                if (b)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Path for replies handled in one piece: report the payload with the current command type
        /// and saved offset, then treat the head command as done and send the next one.
        /// </summary>
        private void genGetDataEventV1(byte[] rdata)
        {
                if (m_delReadDataResponsed != null)
                {
                    m_delReadDataResponsed(this.m_CommandType, m_shtReadOffset, rdata);
                }
                continueSendCommand(true);
        }

        /// <summary>
        /// Reads what the port holds, joins it to any leftover partial frame and hands complete
        /// frames to handleData one at a time. Cultures are set on each call because it runs on
        /// whichever pool thread the poll timer or the serial event uses. Any exception, including
        /// one thrown while parsing, is caught here and ends processing of this read.
        /// </summary>
        private void getData()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);
            if (m_MSComm.IsOpen)
            {
                byte[] inbuf = new byte[4096];
                try
                {
                    int readlen = m_MSComm.Read(inbuf,0,inbuf.Length);
                    byte[] data = new byte[readlen];
                    Array.Copy(inbuf,data,readlen);
                    if (m_bufleft != null)
                    {
                        data = bytesAdd(m_bufleft, data);
                        m_bufleft = null;
                    }
                    // Every complete frame is handled on its own, in order. What follows the last
                    // one goes through the same handling, which keeps an incomplete frame.
                    int head, end;
                    // end is the header position plus the frame length plus 6 for header, length
                    // and CRC. Example: two frames of length 5 in 22 bytes: the first ends at 11,
                    // bytes 0 to 10 are handled, and the last 11 bytes, whose end 11 is not below
                    // 11, go to handleData after the loop. Bytes before a header stay in front of
                    // it in the slice.
                    while ((head = bytesIndexOf(data, 0xab, 0xab)) != -1 && data.Length - head > 4
                        && (end = head + data[head + 2] * 256 + data[head + 3] + 6) < data.Length)
                    {
                        handleData(subBytes(data, 0, end));
                        data = subBytes(data, end, data.Length - end);
                    }
                    handleData(data);
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Parses one frame: it needs more than 7 bytes, an AB AB header and len + 6 bytes from
        /// that header; otherwise the whole chunk is kept in m_bufleft for the next read. A valid
        /// CRC then routes by the op byte at header + 4. Most branches stop m_timer and reset the
        /// retry count, which ends the wait for the current command.
        /// </summary>
        private void handleData(byte[] data)
        {
                    if (data.Length > 7)
                    {
                        // data holds at most one frame. Bytes before its header are never parsed.
                        int indexOfREADHead = bytesIndexOf(data, 0xab, 0xab);
                        int i = indexOfREADHead;
                        if (i != -1)
                        {
                            if (data.Length - i > 4)
                            {
                                // len counts the op byte and payload, not the header, the length
                                // field or the CRC.
                                int len = data[i + 2] * 256 + data[i + 3];
                                // Example: header at 0 and len 5 need 11 bytes; with 10 the chunk
                                // waits in m_bufleft.
                                if (data.Length - i - 6 >= len)
                                {
                                    Debug.WriteLine(BitConverter.ToString(data));
                                    Crc16Ccitt ccitt = new Crc16Ccitt();
                                    // Checks len + 4 bytes from the header (header, length, op and
                                    // payload) against the two bytes that follow them.
                                    byte[] crcByt = ccitt.ComputeChecksumBytes(subBytes(data, indexOfREADHead, (len + 4)));
                                    if (crcByt[0] == data[indexOfREADHead + 4 + len] &&
                                        crcByt[1] == data[indexOfREADHead + 4 + len + 1])
                                    {
                                        if (data[i + 4] == (byte)EnumDataType.ReadIMEISN)
                                        {
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
					
                                            // Needs 44 bytes from the header: 5 up to the payload,
                                            // then 16 IMEI, 16 SN and 7 GPRS ID bytes.
                                            if (data.Length >= i + 44)
                                            {
                                                string imei = System.Text.Encoding.ASCII.GetString(data, i + 0x05, 16);
                                                string sn = System.Text.Encoding.ASCII.GetString(data, i + 0x05 + 16, 16);
                                                // The GPRS ID is rendered as 14 hex digits and then
                                                // cut at the first non-decimal digit: 12 34 56 78 9A
                                                // BC DE gives 123456789.
                                                string gprsid = BitConverter.ToString(data, i + 0x05 + 32, 7).Replace("-", "");
                                                int index = checkFirstNoNumber(sn);
                                                if (index != -1)
                                                    sn = sn.Substring(0,index);
                                                
                                                index = checkFirstNoNumber(imei);
                                                if (index != -1)
                                                    imei = imei.Substring(0, index);

                                                index = checkFirstNoNumber(gprsid);
                                                if (index != -1)
                                                    gprsid = gprsid.Substring(0, index);

                                                m_deviceimei = imei;
                                                m_devicesn = sn;
                                                m_gprsid = gprsid;
                                                if (m_delInfo != null)
                                                    m_delInfo("IMEI:" + imei + " SN:" + sn + " " + WinFormResource.GPRSID + ":" + gprsid);
											   
                                                // An IMEI reply leads straight into the legacy
                                                // download.
                                                sendReadData();
                                            }
                                        }
                                        else
                                            if (data[i + 4] == (byte)EnumDataType.SwitchMVT800Protocol)
                                            {
                                                // Any switch reply resets the check count, as the
                                                // probe replies do.
                                                m_intchecktimes = 0;
                                                if (data[i + 5] == 0x01)
                                                {
                                                    if (m_delSwitchProtocol != null)
                                                        m_delSwitchProtocol(true);
                                                }
                                                else
                                                {
                                                      if (m_delSwitchProtocol != null)
                                                        m_delSwitchProtocol(false);
                                                }
                                            }
                                            else
                                                if (data[i + 4] == (byte)EnumDataType.ReadWriteGPSLog)
                                                {
                                                    m_timer.Stop();
                                                    m_timeoutTimes = 0;
                                                    byte seq = data[i + 5];
                                                    byte op = data[i + 6];
                                                    // The offset is big-endian at header + 7 to + 10;
                                                    // the records follow from + 11 as text separated by
                                                    // '|'.
                                                    uint offset = Convert.ToUInt32(((uint)data[i + 7] << 24) + ((uint)data[i + 8] << 16) + ((uint)data[i + 9] << 8) + data[i + 10]);
                                                    string strRMC = System.Text.Encoding.ASCII.GetString(data, i + 11, len - 15);
                                                    // The element after the final '|' is not a record:
                                                    // "A|B|" splits into three elements and gives two
                                                    // records.
                                                    string[] strRMCarr = strRMC.Split('|');
                                                    // op 0x08 answers sendReadTotalCount, and the count
                                                    // travels in the offset field.
                                                    if (op == 0x08)//读取内存大小
                                                    {

                                                        if (this.m_delShowTotalCount != null)
                                                        {
                                                            this.m_delShowTotalCount(offset );
                                                        }
                                                       
                                                    }
                                                    else if (op == 0x00)
                                                    {
                                                        // The reply's sequence is echoed in the next
                                                        // request.
                                                        m_devicernd = seq;
                                                        // A non-zero offset means more data: records are
                                                        // collected, saved in batches above 100, and the
                                                        // next request goes out unless a pause was asked
                                                        // for. Unlike the V2 path, a pause here leaves the
                                                        // command queue as it is.
                                                        if (offset != 0)
                                                        {
                                                            if (m_delDataReceived != null)
                                                                m_delDataReceived(strRMCarr.Length - 1, offset);

                                                            for (int j = 0; j < strRMCarr.Length - 1; j++)
                                                            {
                                                                ClsLocationInfo linfo = getLocationInfoFromString(strRMCarr[j]);
                                                                if (linfo != null)
                                                                {
                                                                    linfo.IMEIID = m_deviceimei;
                                                                    linfo.SNID = m_devicesn;
                                                                    linfo.TrackerID = m_gprsid;
                                                                    m_locationList.Add(linfo);
                                                                }
                                                            }

                                                            if (m_locationList.Count > 100)
                                                            {
                                                                asyncSaveDataBatch();
                                                            }
                                                            if (m_bolpause == false)
                                                            {
                                                                sendReadData();
                                                            }
                                                            else
                                                            {
                                                                m_bolpause = false;
                                                                asyncSaveDataBatch();
                                                                if (m_delPaused != null)
                                                                    m_delPaused();
                                                            }


                                                        }
                                                        else
                                                        {
                                                            // Offset 0 ends the download: whatever is left is
                                                            // saved and EvnReadCompleted raised.
                                                            asyncSaveDataBatch();

                                                            if (m_delReadCompleted != null)
                                                                m_delReadCompleted();
                                                        }
                                                    }
                                                    else if (op == 0x09)
                                                    {
                                                        // op 0x09 answers sendFormatData.
                                                        if (m_delClearLog != null)
                                                            m_delClearLog();
                                                    }
                                                }
                                                else if (data[i + 4] == (byte)EnumDataType.ReadDeviceInfo || data[i + 4] == (byte)EnumDataType.ReadDeviceInfoResponsed)
                                                {
                                                    // Any device-info reply counts as a sign of life: it
                                                    // stops the one-shot request timer and resets both
                                                    // the check and retry counters.
                                                    m_getdeviceinfotimer.Stop();
                                                    m_intchecktimes = 0;
                                                    m_timer.Stop();
                                                    m_timeoutTimes = 0;
                                                    // The slice runs to the end of the chunk, so it
                                                    // includes the two CRC bytes.
                                                    byte[] gotdata = subBytes(data, i + 5, data.Length - i - 5);
                                                    if (this.m_delDeviceInfoResponsed != null)
                                                        m_delDeviceInfoResponsed(gotdata);
                                                    // While isSendingData is set the reply does not
                                                    // advance the queue.
                                                    if (!this.isSendingData)
                                                    {
                                                        continueSendCommand(true);
                                                    }
                                                }
                                                else if (data[i + 4] == (byte)EnumDataType.WriteConfig)
                                                {
                                                    m_timer.Stop();
						                            m_timeoutTimes = 0;
                                                    m_intchecktimes = 0;
                                                    if (m_bolNewEEP2IDProtocol) // for offical protocl
                                                    {
                                                        // New protocol: the payload is 6-byte records of ID,
                                                        // count and status, status 0 meaning success; each
                                                        // record raises one write result, and the queue
                                                        // advances afterwards whatever the statuses were.
                                                        int start = 0;
                                                        byte[] gotdata = subBytes(data, i + 5, len - 1);
                                                        while (start < gotdata.Length)
                                                        {
                                                            // Example record 01 20 00 01 00 00: ID 0x0120, count
                                                            // 1, status 0, a success.
                                                            UInt16 id = Convert.ToUInt16(gotdata[start] * 256 + gotdata[start + 1]);
                                                            UInt16 count = Convert.ToUInt16(gotdata[start + 2] * 256 + gotdata[start + 3]);
                                                            UInt16 status = Convert.ToUInt16(gotdata[start + 4] * 256 + gotdata[start + 5]);
                                                            start += 6;
                                                            if (status == 0)
                                                            {
                                                                if (this.m_delWriteDataResponsed != null)
                                                                    m_delWriteDataResponsed(true);//write success
                                                            }
                                                            else
                                                            {
                                                                if (this.m_delWriteDataResponsed != null)
                                                                    m_delWriteDataResponsed(false);//write fail
                                                            }
                                                        }
                                                        continueSendCommand(true);
                                                    }
                                                    else
                                                    {
                                                        // Old protocol: one status byte, 1 meaning success;
                                                        // on failure the same head command is sent again.
                                                        if (data[i + 5] == 0x01)
                                                        {
                                                            if (this.m_delWriteDataResponsed != null)
                                                                m_delWriteDataResponsed(true);//write success
                                                            continueSendCommand(true);
                                                        }
                                                        else
                                                        {
                                                            if (this.m_delWriteDataResponsed != null)
                                                                m_delWriteDataResponsed(false);//write fail
                                                            continueSendCommand(false);
                                                        }
                                                    }

                                                  }
                                                else if (data[i + 4] == (byte)EnumDataType.ReadConfig)
                                                {
                                                    m_timer.Stop();
						                            m_timeoutTimes = 0;
                                                    m_intchecktimes = 0;

                                                    if (data.Length >= i + len + 6)
                                                    {
                                                                
                                                        // For the connection probe only the reply length
                                                        // matters: 2 or 6 means connected, and 5 sets the
                                                        // check count to 5.
                                                        if (m_CommandType == EnumCommandType.READ_TO_TEST_CONNECTED)
                                                        {
                                                            if (len == 0x02)
                                                            {
                                                                this.DeviceConnected = true;
                                                                m_intchecktimes = 0;
                                                                if (this.m_delTestDeviceConnected != null)
                                                                    m_delTestDeviceConnected(true,false);
                                                            }
                                                            else if (len == 0x05)
                                                            {
                                                                // With the limit of 3 the next check tick reports
                                                                // loss; with 10 (T311, P66) five more ticks resend
                                                                // the probe before the sixth reports it.
                                                                this.m_intchecktimes = 5;//读取MCU返回错误时，短期时间继续发送读数据请求
                                                            }
                                                            else if (len == 0x06)
                                                            {
                                                                this.DeviceConnected = true;
                                                                m_intchecktimes = 0;
                                                                if (this.m_delTestDeviceConnected != null)
                                                                    m_delTestDeviceConnected(true, false);
                                                            }
                                                           
                                                        }
                                                        else if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                                                        {
                                                            // Restarting the check timer begins a new 1.9 s
                                                            // period; the no-command timer stays stopped until
                                                            // the next write restarts it.
                                                            this.DeviceConnected = true;
                                                            m_checktimer.Stop();
                                                            m_checktimer.Start();
                                                            m_nocommandtimer.Stop();
                                                            m_intchecktimes = 0;
                                                        }
                                                        else
                                                        {
                                                            // rdata is the payload after the op byte: len - 1
                                                            // bytes.
                                                            byte[] rdata = subBytes(data, i + 5, len - 1);
                                                            this.DeviceConnected = true;
                                                            if (m_CommandType == EnumCommandType.READ_EEP2_ALLID)
                                                            {
                                                               
                                                                // Bytes 4 and 5 hold the ID count and bytes 6 and 7
                                                                // the pack count; one ID-list read is queued for
                                                                // each pack with its 2-byte big-endian index.
                                                                // Example: 3 packs queue indexes 00 00, 00 01 and 00
                                                                // 02, behind whatever is already waiting.
                                                                if ( rdata.Length >= 8)
                                                                {
                                                                   
                                                                    ushort idcount = Convert.ToUInt16(rdata[4] * 256 + rdata[5]);
                                                                    ushort idpackcount = Convert.ToUInt16(rdata[6] * 256 + rdata[7]);
                                                                    m_idpackcount = idpackcount;
                                                                    for (int idpackindex = 0; idpackindex < idpackcount; idpackindex++)
                                                                    {
                                                                        byte[] temp = new byte[2] {(byte)(idpackindex/256) , (byte)(idpackindex%256) };
                                                                        addCommandToBuffer((uint)EnumOffset.OFFSET_READ_EEP2IDLIST, temp, 2, EnumReadWrite.Read, EnumCommandType.READ_EEP2_IDLIST);
                                                                    }
                                                                }

                                                                // The table is emptied before the ID-list replies
                                                                // refill it.
                                                                IdDictionary.Clear();
                                                                genGetDataEventV1(rdata);

                                                             
                                                            }//READ_EEP2_ALLID
                                                            else
                                                                if (m_CommandType == EnumCommandType.READ_EEP2_IDLIST)
                                                                {
                                                                    // Each entry is 6 bytes: ID, length and property,
                                                                    // all big-endian.
                                                                    int start = 0;
                                                                    ArrayList providerList = new ArrayList();
                                                                    while (start < rdata.Length)
                                                                    {
                                                                        ClsEEP2Struct cst = new ClsEEP2Struct();
                                                                        cst.EEP2ID = Convert.ToUInt16(rdata[start] * 256 + rdata[start + 1]);
                                                                        start += 2;
                                                                        cst.EEP2Len = Convert.ToUInt16(rdata[start] * 256 + rdata[start + 1]);
                                                                        start += 2;
                                                                        cst.EEP2Property = Convert.ToUInt16(rdata[start] * 256 + rdata[start + 1]);
                                                                        start += 2;
                                                                        if (!IdDictionary.ContainsKey(cst.EEP2ID))
                                                                        {
                                                                            IdDictionary.Add(cst.EEP2ID, cst.EEP2Len);
                                                                        }
                                                                        // Only IDs of 0x2800 and above are queued for
                                                                        // reading. All IDs still go into IdDictionary.
                                                                        if (cst.EEP2ID >= 0x2800)   //id list 
                                                                        providerList.Add(cst);
                                                                    }
                                                                    // The last queued ID becomes the marker that ends
                                                                    // the first pass of dynamic event panels.
                                                                    if (providerList.Count > 0)
                                                                    {
                                                                        ClsEEP2Struct cs = (ClsEEP2Struct)providerList[providerList.Count - 1];
                                                                        lastRequestedID = cs.EEP2ID;
                                                                    }

                                                                    // These packs are queued before genGetDataEventV1
                                                                    // advances the queue, so they run after the ID-list
                                                                    // reads still waiting.
                                                                    addCommandListToBuffer(providerList, EnumReadWrite.Read, FrmCommon.maxBufferSize);

                                                                    genGetDataEventV1(rdata);
                                                                }//READ_EEP2_IDLIST
                                                                else if (m_CommandType == EnumCommandType.READ_EEP_VER)
                                                                {
                                                                    // rdata has len - 1 bytes, so rdata[len - 2] is its
                                                                    // last byte; values 1 to 254 select the new
                                                                    // protocol, 0 and 255 the old one.
                                                                    this.m_bolNewEEP2IDProtocol = rdata[len - 2] > 0 && rdata[len - 2] < 255;
                                                                    genGetDataEventV1(rdata);
                                                                }
                                                                else
                                                                {
                                                                    // New protocol: the payload is a run of records of
                                                                    // ID, 2-byte length and data, each reported on its
                                                                    // own.
                                                                    if (m_bolNewEEP2IDProtocol)
                                                                    {
                                                                        // The parse runs only when a read handler is
                                                                        // attached; the queue advances afterwards in either
                                                                        // case.
                                                                        if (this.m_delReadDataResponsed != null)
                                                                        {
                                                                            int start = 0;
                                                                            if (isFirstSulayout)
                                                                            {
                                                                                isFirstSulayout = false;
                                                                            }
                                                                            while (start < rdata.Length)
                                                                            {
                                                                                UInt16 id = (UInt16)(rdata[start] * 256 + rdata[start + 1]);
                                                                                int idlen = rdata[start + 2] * 256 + rdata[start + 3];
                                                                                byte[] gotdata = subBytes(rdata, start + 4, idlen);   
                                                                                start += (4 + idlen);
                                                                                if (isFirstAddControls)
                                                                                {
                                                                                    // Dynamic event panels are offered only in the first
                                                                                    // pass, for IDs 0x4001 to 0x4093, and only when the
                                                                                    // configuration has something to show or disable.
                                                                                    if (id > 0x4000 && id <= 0x4093)
                                                                                     {
                                                                                         if (m_delDynamicAddEvent != null)
                                                                                         {
                                                                                             // The record's data is decoded as an event
                                                                                             // configuration and turned into show and disable
                                                                                             // flags.
                                                                                             EVENTCFG CFGData = Program.bytesToEventCFG(gotdata);
                                                                                              AuthEventStatus auths = this.GetAuthStatus(CFGData);
                                                                                              bool isShow = this.IsShowPanelStatus(auths);
                                                                                              if (isShow)
                                                                                              {
                                                                                                  try
                                                                                                  {
                                                                                                      // Handler exceptions are swallowed, so one failing
                                                                                                      // panel does not stop the parse of the remaining
                                                                                                      // records.
                                                                                                      m_delDynamicAddEvent(id, auths, 0x10);
                                                                                                  }
                                                                                                  catch
                                                                                                  {
                                                                                                  }

                                                                                              }
                                                                                         }
                                                                                     }
                                                                                }
                                                                                // Reaching the last requested ID ends the first pass
                                                                                // for every instance, since the flag is static.
                                                                                if (id == lastRequestedID)
                                                                                {
                                                                                    isFirstAddControls = false;
                                                                                }
                                                                                // IDs with no EnumCommandType member are parsed but
                                                                                // not reported.
                                                                                if (System.Enum.IsDefined(typeof(EnumCommandType), (EnumCommandType)id))
                                                                                {
                                                                                    m_delReadDataResponsed((EnumCommandType)id, id, gotdata);
                                                                                }

                                                                            }//while

                                                                        }
                                                                        continueSendCommand(true);
                                                                    }
                                                                    else
                                                                        genGetDataEventV1(rdata);   
                                                                }

                                                        }


                                                    }
                                                    else
                                                    {
                                                          // Incomplete frame: the whole chunk is kept for the
                                                          // next read.
                                                          m_bufleft = data;
                                                    }
                                                }
                                                else if (data[i + 4] == (byte)EnumDataType.ClearGPRS || data[i + 4] == (byte)EnumDataType.ClearLog || data[i + 4] == (byte)EnumDataType.ClearSMS || data[i + 4] == (byte)EnumDataType.ClearFault)
                                                {
                                                    m_timer.Stop();
                                                    m_timeoutTimes = 0;

                                                    // A first data byte of 1 means success; on failure
                                                    // the same head command is sent again.
                                                    if (data[i + 5] == 1)
                                                    {
                                                        if (m_delDeleteDataResponsed != null)
                                                            m_delDeleteDataResponsed(true);
                                                        continueSendCommand(true);
                                                    }
                                                    else
                                                    {
                                                        if (m_delDeleteDataResponsed != null)
                                                            m_delDeleteDataResponsed(false);
                                                        continueSendCommand(false);
                                                    }

                                                } else if (data[i + 4] == (byte)EnumDataType.ReadGPSLogV2) 
                                                    {
                                                        // V2 reply: device sequence at header + 5, a 4-byte
                                                        // big-endian offset at + 7, a 2-byte record count at
                                                        // + 11 and the records from + 13. The check timer is
                                                        // stopped for the rest of the download.
                                                        m_timer.Stop();
                                                        m_timeoutTimes = 0;
                                                        m_checktimer.Stop();
                                                        m_devicernd = data[i + 5];
                                                        byte seq = data[i + 6];
                                                        uint offset = BitConverter.ToUInt32(reverseBytes(data, i + 7, 4), 0);
                                                        m_logleft = offset;
                                                        ushort loglength = BitConverter.ToUInt16(reverseBytes(data, i + 11, 2), 0);
                                                        // Offset and count both 0 end the download, in the
                                                        // else branch below.
                                                        if (offset > 0 || loglength > 0)
                                                        {
                                                            // Length 9 carries no records: the same index is
                                                            // requested again, the stream flag is set so a
                                                            // timeout also re-requests it, and the check count
                                                            // is pushed past both limits, so a check tick before
                                                            // the next reset reports loss.
                                                            if (len == 0x09)
                                                            {
                                                                m_readingcommonlognow = true;
                                                                m_intchecktimes = 100;
                                                                sendReadLogDataV2(m_uintIndex);
                                                            }
                                                            else
                                                            {
                                                                // log_origin is the record count per request and
                                                                // len_origin the record size: 32 and 32 by default,
                                                                // 16 and 64 for OBD.
                                                                int log_origin = 32;
                                                                int len_origin = 32;
                                                                if (m_devicetype == EnumProtocolType.MT90T1)
                                                                {
                                                                    log_origin = 32;
                                                                    len_origin = 32;
                                                                }
                                                                else if (m_devicetype == EnumProtocolType.OBD)
                                                                {
                                                                    log_origin = 16;
                                                                    len_origin = 64;
                                                                }
                                                                for (int ind = 0; ind < loglength; ind++)
                                                                {
                                                                    // A record past the end of the frame comes back as
                                                                    // an empty array and is logged as null.
                                                                    byte[] eachlogdata = subBytes(data, i + 13 + len_origin * ind, len_origin);
                                                                    ClsLocationInfo linfo = getLocationInfoFromBytes(eachlogdata);
                                                                    if (linfo != null)
                                                                    {
                                                                        m_locationList.Add(linfo);
                                                                    }
                                                                    else
                                                                    {
                                                                        Debug.WriteLine("Has 1 null info");
                                                                    }
                                                                }
                                                                // Batches above 500 records are saved in the
                                                                // background and added to m_readCount.
                                                                if (m_locationList.Count > 500)
                                                                {
                                                                    m_readCount += m_locationList.Count;
                                                                    Debug.WriteLine("total read:" + m_readCount.ToString());
                                                                    asyncSaveDataBatch();
                                                                }

                                                                if (m_bolpause == false)
                                                                {

                                                                    m_uintIndex += loglength;

                                                                    // Example, OBD: index 0, 16 records, offset field
                                                                    // 1000: the index becomes 16, 1000 > 32 keeps the
                                                                    // stream flag set, the next request asks from 16 and
                                                                    // EvnDataReceived gets (16, 1016).
                                                                    if (m_logleft > log_origin * 2)
                                                                        m_readingcommonlognow = true;
                                                                    else
                                                                        m_readingcommonlognow = false;
                                                                    sendReadLogDataV2(m_uintIndex);

                                                                }
                                                                else
                                                                {
                                                                    // On pause the rest of the batch is saved and the
                                                                    // whole command queue is dropped. A resumed download
                                                                    // has to enqueue a new ReadLogData command from the
                                                                    // index reported next, which counts this batch.
                                                                    m_readingcommonlognow = false;
                                                                    m_bolpause = false;
                                                                    m_uintIndex += loglength;
                                                                    asyncSaveDataBatch();
                                                                    m_CommandList.Clear();
                                                                    if (m_delPaused != null)
                                                                        m_delPaused();
                                                                }
                                                                if (m_delDataReceived != null)
                                                                    m_delDataReceived((int)m_uintIndex, offset + m_uintIndex);

                                                            }
                                                        }
                                                        else
                                                        {
                                                            // End of download: the rest is saved, the head
                                                            // command counts as done, and m_bolpause goes back
                                                            // to true.
                                                            m_readCount += m_locationList.Count;
                                                            Debug.WriteLine("total read:" + m_readCount.ToString());
                                                            asyncSaveDataBatch();
                                                            continueSendCommand(true);
                                                            m_bolpause = true;
                                                            if (m_delReadCompleted != null)
                                                                m_delReadCompleted();
                                                        }
                                                    }
                                                    else if (data[i + 4] == (byte)EnumDataType.ReadSpeedLog)
                                                    {
                                                        // Same layout as the V2 location reply; speed
                                                        // records are 32 bytes, and the first three after a
                                                        // start or an end flag are headers.
                                                        m_timer.Stop();
                                                        m_timeoutTimes = 0;
                                                        m_checktimer.Stop();
                                                        m_devicernd = data[i + 5];
                                                        byte seq = data[i + 6];
                                                        uint offset = BitConverter.ToUInt32(reverseBytes(data, i + 7, 4), 0);
                                                        m_logleft = offset;
                                                        ushort loglength = BitConverter.ToUInt16(reverseBytes(data, i + 11, 2), 0);
                                                        if (offset > 0 || loglength > 0)
                                                        {
                                                            int log_origin = 1;
                                                            int len_origin = 32;
                                                            for (int ind = 0; ind < loglength; ind++)
                                                            {
                                                                byte[] eachlogdata = subBytes(data, i + 13 + len_origin * ind, len_origin);
                                                                ClsSpeedLog speedlog = getSpeedLog(eachlogdata);
                                                                if (speedlog != null)
                                                                {
                                                                    m_speedloglist.Add(speedlog);
                                                                }
                                                                else
                                                                {
                                                                    Debug.WriteLine("Has 1 null info");
                                                                }
                                                            }

                                                            // Speed records are saved in batches above 50.
                                                            if (m_speedloglist.Count > 50)
                                                            {

                                                                m_readCount += m_speedloglist.Count;
                                                                Debug.WriteLine("total read:" + m_readCount.ToString());
                                                                asyncSaveSpeedLogData();
                                                            }


                                                            if (m_bolpause == false)
                                                            {

                                                                m_uintSpeedLogIndex += loglength;


                                                                // With log_origin 1 the stream flag stays set while
                                                                // the offset field is above 2.
                                                                if (m_logleft > log_origin * 2)
                                                                    m_readingspeedlognow = true;
                                                                else
                                                                    m_readingspeedlognow = false;
                                                                sendReadSpeedLog(m_uintSpeedLogIndex);
                                                            }
                                                            else
                                                            {
                                                                // Unlike the V2 location path, a pause here leaves
                                                                // the command queue as it is.
                                                                m_readingspeedlognow = false;
                                                                m_bolpause = false;
                                                                m_uintSpeedLogIndex += loglength;
                                                                asyncSaveSpeedLogData();
                                                                if (m_delSpeedLogPaused != null)
                                                                    m_delSpeedLogPaused();
                                                            }
                                                            if (m_delSpeedLogReceived != null)
                                                                m_delSpeedLogReceived((int)m_uintSpeedLogIndex, offset + m_uintSpeedLogIndex);

                                                        }
                                                        else
                                                        {
                                                            // The end of a speed download adds 1 to m_readCount
                                                            // rather than a record count.
                                                            m_readCount += 1;
                                                            Debug.WriteLine("total read:" + m_readCount.ToString());
                                                            asyncSaveSpeedLogData();
                                                            continueSendCommand(true);
                                                            m_bolpause = true;
                                                            if (m_delSpeedLogCompleted != null)
                                                                m_delSpeedLogCompleted();
                                                        }
                                                    }
                                                    else if (data[i + 4] == (byte)EnumDataType.ReadOBDProblemID)
                                                    {
                                                        // OBD fault replies use the same header layout with
                                                        // 512-byte records.
                                                        m_timer.Stop();
                                                        m_timeoutTimes = 0;
                                                        m_checktimer.Stop();
                                                        m_devicernd = data[i + 5];
                                                        byte seq = data[i + 6];
                                                        uint offset = BitConverter.ToUInt32(reverseBytes(data, i + 7, 4), 0);
                                                        m_logleft = offset;
                                                        ushort loglength = BitConverter.ToUInt16(reverseBytes(data, i + 11, 2), 0);
                                                        if (offset > 0 || loglength > 0)
                                                        {
                                                            int log_origin = 1;
                                                            int len_origin = 512;
                                                            for (int ind = 0; ind < loglength; ind++)
                                                            {
                                                                byte[] eachlogdata = subBytes(data, i + 13 + len_origin * ind, len_origin);
                                                                ClsOBDProblemInfo probleminfo = getOBDProblemInfo(eachlogdata);
                                                                if (probleminfo != null)
                                                                {
                                                                    // Each fault is written to the database at once, on
                                                                    // this thread, with no batching.
                                                                    Program.g_DataBase.saveOBDProblemData(probleminfo);
                                                                    
                                                                }
                                                                else
                                                                {
                                                                    Debug.WriteLine("Has 1 null info");
                                                                }
                                                            }

                                                            if (m_bolpause == false)
                                                            {

                                                                m_uintOBDProblemIndex += loglength;


                                                                if (m_logleft > log_origin * 2)
                                                                    m_readingobdproblemnow = true;
                                                                else
                                                                    m_readingobdproblemnow = false;
                                                                sendReadOBDProblemData(m_uintOBDProblemIndex);
                                                            }
                                                            else
                                                            {
                                                                // The records just stored count, so a resumed read
                                                                // goes on from the index reported next.
                                                                m_readingobdproblemnow = false;
                                                                m_bolpause = false;
                                                                m_uintOBDProblemIndex += loglength;
                                                                if (m_delOBDFaultPaused != null)
                                                                    m_delOBDFaultPaused();
                                                            }
                                                            if (m_delOBDFaultReceived != null)
                                                                m_delOBDFaultReceived((int)m_uintOBDProblemIndex, offset + m_uintOBDProblemIndex);

                                                        }
                                                        else
                                                        {
                                                            m_readCount += 1;
                                                            Debug.WriteLine("total read:" + m_readCount.ToString());
                                                            continueSendCommand(true);
                                                            m_bolpause = true;
                                                            if (m_delOBDFaultCompleted != null)
                                                                m_delOBDFaultCompleted();
                                                        }
                                                    }
                                    }
                                    else
                                    {
                                        // A checksum error drops the chunk: it is neither parsed
                                        // nor kept in m_bufleft.
                                        System.Diagnostics.Debug.WriteLine("Check Sum is error");
                                        
                                    }
                                }
                                else
                                {
                                    m_bufleft = data;
                                }
                            }
                            else
                            {
                                // The header sits too close to the end to read the length, so the
                                // chunk is kept.
                                m_bufleft = data;
                            }
                        }
                        else
                        {
                            // No AB AB header: the whole chunk is kept, so stray bytes stay in
                            // front of the next data.
                            m_bufleft = data;
                        }
                    }
                    else
                    {
                        // Chunks of 7 bytes or fewer are kept to be joined with the next read.
                        m_bufleft = data;
                    }
        }
        #endregion

    
        /// <summary>
        /// Show flags come from the ROM option alone; each disable flag is true only when the ROM
        /// option has the feature off and the PC option has it on. Example: ROM SMS bit 0 clear, PC
        /// bit 0 set: isShowSMS false, isDisableSMS true, isShowSMSHeader true. Only bit 0 of the
        /// SMS and call fields is tested.
        /// </summary>
        private AuthEventStatus GetAuthStatus(EVENTCFG CFGData)        
        {
            AuthEventStatus authStatus = new AuthEventStatus();
            {
                authStatus.isShowSMSHeader = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_SMS & 0x0001)) || Convert.ToBoolean((CFGData.PC_OPTION_EVENT.EVENT_SMS & 0x0001));
                authStatus.isShowSMS = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_SMS & 0x0001));
                authStatus.isDisableSMS = (!authStatus.isShowSMS) && (Convert.ToBoolean((CFGData.PC_OPTION_EVENT.EVENT_SMS & 0x0001)));
                authStatus.isShowCall = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_CALL & 0x0001));
                authStatus.isDisableCall = (!authStatus.isShowCall) && (Convert.ToBoolean((CFGData.PC_OPTION_EVENT.EVENT_CALL & 0x0001)));
                authStatus.isShowGPRS = CFGData.ROM_OPTION_EVENT.EVENT_GPRS;
                authStatus.isDisableGPRS = (!authStatus.isShowGPRS) && (CFGData.PC_OPTION_EVENT.EVENT_GPRS);
                authStatus.isShowPhoto = CFGData.ROM_OPTION_EVENT.EVENT_CAMERA;
                authStatus.isDisablePhoto = (!authStatus.isShowPhoto) && (CFGData.PC_OPTION_EVENT.EVENT_CAMERA);
                authStatus.isShowBuzzer = CFGData.ROM_OPTION_EVENT.EVENT_ALARM_BP;
                authStatus.isDisableBuzzer = (!authStatus.isShowBuzzer) && CFGData.PC_OPTION_EVENT.EVENT_ALARM_BP;
            }
            return authStatus;
        }

        /// <summary>
        /// True if any feature is shown or disabled, that is if a panel would have anything to
        /// display.
        /// </summary>
        private bool IsShowPanelStatus(AuthEventStatus authStatus)
        {
            bool isShowPanel = false;
            isShowPanel |= authStatus.isShowSMSHeader;
            isShowPanel |= authStatus.isShowSMS;
            isShowPanel |= authStatus.isShowCall;
            isShowPanel |= authStatus.isShowGPRS;
            isShowPanel |= authStatus.isShowPhoto;
            isShowPanel |= authStatus.isShowBuzzer;

            isShowPanel |= authStatus.isDisableSMS;
            isShowPanel |= authStatus.isDisableCall;
            isShowPanel |= authStatus.isDisablePhoto;
            isShowPanel |= authStatus.isDisableGPRS;
            isShowPanel |= authStatus.isDisableBuzzer;
            return isShowPanel;
        }
        /// <summary>
        /// Serial data event handler; runs the same getData as the poll timer, possibly at the same
        /// time on another thread.
        /// </summary>
        public override void Receive(object sender, SerialDataReceivedEventArgs e)
        {
            getData();
        }
        /// <summary>
        /// Copies and clears the pending list, then saves the copy on a pool thread so parsing goes
        /// on filling a fresh list. No callback or EndInvoke is used, so a save exception is not
        /// reported here, and two batches may be saved at the same time. An empty list is still
        /// passed on.
        /// </summary>
        private void asyncSaveDataBatch()
        {
            AsyncSaveDataBatch asaveDataBatch = new AsyncSaveDataBatch(saveDataBatch);
            List<ClsLocationInfo> linfolist = new List<ClsLocationInfo>();
            foreach (ClsLocationInfo info in m_locationList)
            {
                linfolist.Add(info);
            }
            m_locationList.Clear();
            asaveDataBatch.BeginInvoke(linfolist, null, null);
        }

        /// <summary>
        /// Same as asyncSaveDataBatch, for speed records.
        /// </summary>
        private void asyncSaveSpeedLogData()
        {
            AsyncSaveSpeedLogDataBatch asaveSpeedLogDataBatch = new AsyncSaveSpeedLogDataBatch(saveSpeedLogDataBatch);
            List<ClsSpeedLog> speedloglist = new List<ClsSpeedLog>();
            foreach (ClsSpeedLog info in m_speedloglist)
            {
                speedloglist.Add(info);
            }
            m_speedloglist.Clear();
            asaveSpeedLogDataBatch.BeginInvoke(speedloglist, null, null);
        }

        /// <summary>
        /// Fixes the culture on the pool thread before the database call, as getData does for
        /// parsing.
        /// </summary>
        private void saveDataBatch(List<ClsLocationInfo> linfolist)
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Program.g_DataBase.saveDataBatch(linfolist);
        }

        private void saveSpeedLogDataBatch(List<ClsSpeedLog> speedloglist)
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Program.g_DataBase.saveSpeedLogBatch(speedloglist);
        }
    }
}
