/*
 * Several names share each value: 0x03 reads holding registers, 0x04 reads input registers, 0x10
 * writes multiple registers.
 */
namespace JYModbus
{
    /// <summary>
    /// Modbus 功能码；各页面用的别名取同一个值。
    /// </summary>
    public enum CModbusCode
    {
        read = 0x03,
        read_n_reg = 0x03,
        ReadHoldData3 = 0x03,
        READ_HOLDING = 0x03,
        eMBFuncReadHoldingRegister = 0x03,
        eMBFuncReadInputRegister = 0x04,
        write = 0x10,
        write_n_reg = 0x10,
        WriteHoldMultiData16 = 0x10,
        eMBFuncWriteMultipleRegister = 0x10,
    }
}
