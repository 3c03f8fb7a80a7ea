/*
 * AI device driver built on CEquipHgs. In "line" mode it also polls a range table at register 400,
 * and decodes replies to that table into adjust2 before falling back to the base handling.
 */
using System.Collections.Generic;
using JYModbus;
using SolnoVik;

namespace EquipDriver
{
    /// <summary>
    /// AI 设备：CEquipHgs 的请求/解析，另加量程表 adjust2（每通道 3 个寄存器：模式 0..3、4mA 值、20mA 值）
    /// </summary>
    public class CEquipAI : CEquipHgs
    {
        public int adjust2_addr = 400;
        /// <summary>
        /// 32 channels × 3 registers, plus one spare slot.
        /// </summary>
        public new int[] adjust2 = new int[32 * 3 + 1];

        public CEquipAI()
        {
            rqmode = "";
        }

        /// <summary>
        /// "line" 模式下量程表先于 CEquipHgs 的块判断（400 落在 300 起的校准块范围内）
        /// </summary>
        public new string RcvModbusReg(CModbusReg mreg, CModbusReg m_prevRqMreg)
        {
            // The offset is taken from the request's start register, e.g. a request at 403 gives
            // 3, which is entry 0 (mode) of channel index 1.
            int index = m_prevRqMreg.regstart - adjust2_addr;
            if (rqmode == "line" && mreg.code == CModbusCode.READ_HOLDING && index >= 0 && index < AINum * 3
                && mreg.vbyte != null && mreg.vbyte.Length >= mreg.regnum * 2)
            {
                for (int i = 0; i < mreg.regnum && index + i < adjust2.Length; i++)
                {
                    // Each register is read as unsigned 16-bit and cast to short, so 0xFFFF is
                    // stored as -1; the loop also stops at the end of the array.
                    adjust2[index + i] = (short)CMethord.bytetou16(mreg.vbyte, 2 * i);
                }
                return "adjust2";
            }
            return base.RcvModbusReg(mreg, m_prevRqMreg);
        }

        /// <summary>
        /// "line"：实际值 + 原码 + 量程表；其余模式同 CEquipHgs
        /// </summary>
        public new List<CModbusReg> GetRqInfo(string mode)
        {
            if (mode != "line")
            {
                return base.GetRqInfo(mode);
            }
            List<CModbusReg> lstmreg = GetMBReg(adc_real_addr, AINum * 2);
            lstmreg.AddRange(GetMBReg(adc_ori_addr, AINum * 5 * 2));
            lstmreg.AddRange(GetMBReg(adjust2_addr, AINum * 3));
            return lstmreg;
        }
    }
}
