namespace Security
{
    /// <summary>
    /// CRC-16/CCITT as the tracker frames use it: initial value 0xFFFF, polynomial 0x1021, no
    /// reflection and no final XOR. The checksum goes on the wire high byte first.
    /// </summary>
    public class Crc16Ccitt
    {
        private const ushort POLYNOMIAL = 0x1021;
        private const ushort INITIALVALUE = 0xFFFF;

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = INITIALVALUE;
            foreach (byte b in bytes)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ POLYNOMIAL) : (ushort)(crc << 1);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = ComputeChecksum(bytes);
            return new byte[2] { (byte)(crc >> 8), (byte)(crc & 0xFF) };
        }
    }
}
