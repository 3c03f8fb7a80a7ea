using System;
using System.Collections.Generic;

namespace JYModbus
{
    /// <summary>
    /// Splits a register block into requests of at most stack registers, all to slave 0xFE (the
    /// engine sends them to its configured address). A Modbus frame counts its data bytes in one
    /// byte, so a read carries at most 125 registers and a write at most 123.
    /// </summary>
    public static class CModbusApp
    {
        public static List<CModbusReg> ReadHoldings(int regstart, int regnum, int stack)
        {
            List<CModbusReg> ls = new List<CModbusReg>();
            stack = Math.Min(stack, 125);
            for (int i = 0; i < regnum; i += stack)
            {
                ls.Add(new CModbusReg(0xFE, CModbusCode.read, regstart + i, Math.Min(stack, regnum - i), (byte[])null));
            }
            return ls;
        }

        public static List<CModbusReg> WriteRegs(int regstart, int regnum, short[] data, int stack)
        {
            List<CModbusReg> ls = new List<CModbusReg>();
            stack = Math.Min(stack, 123);
            for (int i = 0; i < regnum; i += stack)
            {
                short[] part = new short[Math.Min(stack, regnum - i)];
                Array.Copy(data, i, part, 0, part.Length);
                ls.Add(new CModbusReg(0xFE, CModbusCode.write, regstart + i, part.Length, part));
            }
            return ls;
        }
    }
}
