/*
 * One Modbus request or reply. Data is stored as bytes, two per register, and regnum is kept apart
 * from the data length.
 */
namespace JYModbus
{
    /// <summary>
    /// 一条 Modbus 请求或应答：从站、功能码、起始寄存器、寄存器数，数据每寄存器 2 字节（大端）。
    /// </summary>
    public class CModbusReg
    {
        /// <summary>
        /// 请求超时（ms），由串口设置页写入
        /// </summary>
        public static int RqTimeOut = 1000;

        public int slave;
        public CModbusCode code;
        public int regstart;
        public int regnum;
        /// <summary>
        /// Null for requests built without data.
        /// </summary>
        public byte[] vbyte;

        /// <summary>
        /// Each short is split high byte first: 0x1234 gives 12 34. Null values leave vbyte null.
        /// </summary>
        public CModbusReg(int slave, CModbusCode code, int regstart, int regnum, short[] values)
        {
            this.slave = slave;
            this.code = code;
            this.regstart = regstart;
            this.regnum = regnum;
            if (values != null)
            {
                vbyte = new byte[values.Length * 2];
                for (int i = 0; i < values.Length; i++)
                {
                    vbyte[2 * i] = (byte)(values[i] >> 8);
                    vbyte[2 * i + 1] = (byte)values[i];
                }
            }
        }

        /// <summary>
        /// Stores the given array itself, so the caller's bytes are shared.
        /// </summary>
        public CModbusReg(int slave, CModbusCode code, int regstart, int regnum, byte[] raw)
        {
            this.slave = slave;
            this.code = code;
            this.regstart = regstart;
            this.regnum = regnum;
            vbyte = raw;
        }
    }
}
