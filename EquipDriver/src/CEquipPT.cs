/*
 * Holds PT100 channel readings and builds and parses the Modbus reads for them. GetRqInfo turns
 * rqmode into holding-register reads of up to four blocks (temperature, raw code, lead
 * compensation, calibration points), each split by CEquipInfo.stack. RcvModbusReg takes a reply
 * with its request, finds the block the request start falls in, copies the bytes in at the
 * matching offset and re-decodes every channel of that block. PTNum must be set first; with PTNum
 * 0 no request is built and every reply is ignored.
 */
using System.Collections.Generic;
using JYModbus;
using SolnoVik;

namespace EquipDriver
{
    /// <summary>
    /// PT100 设备，按 CEquipHgs 的方式请求和解析（寄存器块见 README 设备替身一节）
    /// </summary>
    public class CEquipPT
    {
        /// <summary>
        /// The byte buffers are sized for 32 channels and persist across replies, so a block read
        /// in several requests is assembled piece by piece, and channels whose part has not arrived
        /// keep their earlier bytes.
        /// </summary>
        private byte[] realbuf = new byte[32 * 4];
        private byte[] oribuf = new byte[32 * 4];
        private byte[] linebuf = new byte[32 * 2];
        private byte[] adjustbuf = new byte[32 * 8];

        public float[] pt_real = new float[32 + 1];   //温度 ℃
        public int[] pt_ori = new int[32 + 1];        //原码
        public int[] pt_line = new int[32 + 1];       //导线内阻补偿 0.01Ω
        /// <summary>
        /// Decoded in register order, two 32-bit values per channel.
        /// </summary>
        public int[] adjust = new int[32 * 2 + 1];    //每通道 低点原码、高点原码

        public int PTNum;
        /// <summary>
        /// RcvModbusReg locates a reply by subtracting these bases from the request start and tries
        /// them in this order, so the first block whose range holds the offset wins.
        /// </summary>
        public int pt_real_addr = 3000;
        public int pt_ori_addr = 3100;
        public int pt_line_addr = 3200;
        public int pt_adjust_addr = 3300;

        public string rqmode = "";

        public string RcvModbusReg(CModbusReg mreg, CModbusReg m_prevRqMreg)
        {
            // A reply is accepted only if it is a holding read with the request's register count
            // and at least 2 bytes per register; otherwise it returns empty.
            if (mreg.code != CModbusCode.READ_HOLDING || mreg.regnum != m_prevRqMreg.regnum
                || mreg.vbyte == null || mreg.vbyte.Length < mreg.regnum * 2)
            {
                return "";
            }
            int regstart = m_prevRqMreg.regstart;
            // Example: PTNum 10, request at 3100 for 20 registers. Against 3000 the offset is 100,
            // past the 20-register temperature block, so it falls through; against 3100 it is 0,
            // so the raw-code buffer is filled and "ori" is returned.
            if (CopyReg(mreg, regstart - pt_real_addr, PTNum * 2, realbuf))
            {
                for (int i = 0; i < PTNum; i++)
                {
                    pt_real[i] = CMethord.bytetofloat(realbuf, 4 * i, true);
                }
                return "val";
            }
            if (CopyReg(mreg, regstart - pt_ori_addr, PTNum * 2, oribuf))
            {
                for (int i = 0; i < PTNum; i++)
                {
                    pt_ori[i] = CMethord.bytetolong(oribuf, 4 * i, true);
                }
                return "ori";
            }
            // Lead compensation is one register per channel, decoded as signed 16-bit.
            if (CopyReg(mreg, regstart - pt_line_addr, PTNum, linebuf))
            {
                for (int i = 0; i < PTNum; i++)
                {
                    pt_line[i] = (short)CMethord.bytetou16(linebuf, 2 * i);
                }
                return "line";
            }
            // Four registers per channel hold two 32-bit values, hence PTNum*2 decoded entries.
            if (CopyReg(mreg, regstart - pt_adjust_addr, PTNum * 4, adjustbuf))
            {
                for (int i = 0; i < PTNum * 2; i++)
                {
                    adjust[i] = CMethord.bytetolong(adjustbuf, 4 * i, true);
                }
                return "adjust";
            }
            return "";
        }

        /// <summary>
        /// 应答落在块内（index = 相对块首的寄存器偏移）时拷入块缓存
        /// </summary>
        static bool CopyReg(CModbusReg mreg, int index, int regnum, byte[] buf)
        {
            // index is the register offset from the block start and regnum the block length; an
            // offset outside 0..regnum-1 means another block. Copying stops at the buffer end, so
            // a reply running past it is truncated.
            if (index < 0 || index >= regnum)
            {
                return false;
            }
            for (int i = 0; i < mreg.regnum && 2 * (index + i) + 1 < buf.Length; i++)
            {
                buf[2 * (index + i)] = mreg.vbyte[2 * i];
                buf[2 * (index + i) + 1] = mreg.vbyte[2 * i + 1];
            }
            return true;
        }

        public List<CModbusReg> GetRqInfo(string mode)
        {
            List<CModbusReg> lstmreg = new List<CModbusReg>();
            // An unknown or empty mode yields no requests. Example: PTNum 32, stack 40: the
            // 64-register raw block becomes reads at 3100 for 40 and 3140 for 24.
            switch (mode)
            {
                case "view":
                    lstmreg.AddRange(GetMBReg(pt_real_addr, PTNum * 2));
                    break;
                case "line":
                    lstmreg.AddRange(GetMBReg(pt_real_addr, PTNum * 2));
                    lstmreg.AddRange(GetMBReg(pt_line_addr, PTNum));
                    break;
                case "adjust":
                case "adjustmore":
                    lstmreg.AddRange(GetMBReg(pt_real_addr, PTNum * 2));
                    lstmreg.AddRange(GetMBReg(pt_ori_addr, PTNum * 2));
                    lstmreg.AddRange(GetMBReg(pt_adjust_addr, PTNum * 4));
                    break;
            }
            return lstmreg;
        }

        public List<CModbusReg> GetMBReg(int regstart, int regnum)
        {
            return CModbusApp.ReadHoldings(regstart, regnum, CEquipInfo.stack);
        }
    }
}
