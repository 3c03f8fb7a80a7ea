namespace JYModbus
{
    public static class CMBRTU
    {
        /// <summary>
        /// 地址+PDU 后加 CRC16（低字节在前）
        /// </summary>
        public static byte[] ModbusRTU(byte[] addrPlusPdu)
        {
            byte[] dst = new byte[addrPlusPdu.Length + 2];
            addrPlusPdu.CopyTo(dst, 0);
            ushort crc = CRC16(addrPlusPdu, 0, addrPlusPdu.Length);
            dst[dst.Length - 2] = (byte)crc;
            dst[dst.Length - 1] = (byte)(crc >> 8);
            return dst;
        }

        /// <summary>
        /// Modbus CRC16 (init 0xFFFF, poly 0xA001); the low byte goes first on the wire.
        /// </summary>
        public static ushort CRC16(byte[] buf, int start, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
    }
}
