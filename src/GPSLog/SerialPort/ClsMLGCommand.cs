namespace GPSLog.SerialPort
{
    /// <summary>
    /// One queued command. A fixed-address command carries the memory offset, the data and the
    /// slot length; an EEP2 command carries a prebuilt ID/length/data payload, and its Len is the
    /// frame length field (payload plus the opcode byte).
    /// </summary>
    public class ClsMLGCommand
    {
        private uint m_offset;
        private byte[] m_data;
        private ushort m_len;
        private EnumReadWrite m_readwrite;
        private EnumCommandType m_cmdtype;
        private bool m_isEEP2;

        public ClsMLGCommand(uint offset, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            m_offset = offset;
            m_data = data;
            m_len = len;
            m_readwrite = readwrite;
            m_cmdtype = cmdtype;
            m_isEEP2 = false;
        }

        /// <summary>
        /// An EEP2 pack: reads are answered item by item, so they go as READ_ALL.
        /// </summary>
        public ClsMLGCommand(byte[] data, ushort len, EnumReadWrite readwrite)
        {
            m_data = data;
            m_len = len;
            m_readwrite = readwrite;
            m_cmdtype = readwrite == EnumReadWrite.Read ? EnumCommandType.READ_ALL : EnumCommandType.WRITE_SETTINGS;
            m_isEEP2 = true;
        }

        public uint Offset { get { return m_offset; } }
        public byte[] Data { get { return m_data; } }
        public ushort Len { get { return m_len; } }
        public EnumReadWrite ReadWrite { get { return m_readwrite; } }
        public EnumCommandType CommandType { get { return m_cmdtype; } }
        public bool isEEP2 { get { return m_isEEP2; } }
    }

    /// <summary>
    /// One entry of the device's EEP2 ID list: the ID, its value length and its property word.
    /// </summary>
    public class ClsEEP2Struct
    {
        public ushort EEP2ID;
        public ushort EEP2Len;
        public ushort EEP2Property;
    }

    /// <summary>
    /// One EEP2 value to write: the ID, the slot length and the data (zero-padded to the slot).
    /// </summary>
    public class ClsEEP2WriteStruct
    {
        public ushort EEP2ID;
        public ushort EEP2Len;
        public byte[] Data;

        public ClsEEP2WriteStruct(ushort id, ushort len, byte[] data)
        {
            EEP2ID = id;
            EEP2Len = len;
            Data = data;
        }
    }
}
