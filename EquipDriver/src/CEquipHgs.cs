/*
 * Builds Modbus holding-register read requests for an analog-input device and decodes the replies
 * into per-channel arrays. GetRqInfo picks which register blocks to request for a mode.
 * RcvModbusReg then receives each reply along with the request it answers. It chooses the block by
 * that request's start register, copies the raw bytes into a shared buffer and re-decodes every
 * channel. AINum sets the channel count for requests and decoding, so it must be set first.
 */
using System.Collections.Generic;
using JYModbus;
using SolnoVik.Sys;
using SolnoVik;

namespace EquipDriver
{
    public class CEquipHgs
    {
        /// <summary>
        /// Raw original-code block: 20 bytes (10 registers) per channel, up to 32 channels.
        /// </summary>
        private byte[] adc = new byte[32 * 5 * 4 + 1];
        public float[] adc_real = new float[32 + 1];
        public int[] adc_ori = new int[32 + 1];
        public int[] adc_line = new int[32 + 1];
        public float[] adc_curv = new float[32 + 1];

        /// <summary>
        /// Raw calibration block: 28 bytes (14 registers) per channel, so 32 channels use 896
        /// bytes.
        /// </summary>
        public byte[] adjust = new byte[901];
        public float[] adjust2 = new float[32 * 3 + 1];
        public int[] adjust1 = new int[32 * 4 + 1];

        public int AINum;
        public int adc_real_addr = 50;
        public int adc_ori_addr = 100;
        public int adjust_addr = 300;

        public string rqmode = "view";

        KalmanFilter kalmanfilter = new KalmanFilter(0.05,5);

        KalmanFilter kalmanfilter1 = new KalmanFilter(0.05, 1);

        KalmanFilter kalmanfilter2 = new KalmanFilter(0.05, 0.4);

        AvgFilter avgf = new AvgFilter();
        void ShowDebugInfo(string info)
        {
            CSysDelegateEvent.ShowDebugInfo(info);
        }
        public string RcvModbusReg(CModbusReg mreg, CModbusReg m_prevRqMreg)
        {
            switch (mreg.code)
            {
                case CModbusCode.READ_HOLDING:
                    // A reply whose register count differs from the pending request falls through
                    // and returns an empty string.
                    if (mreg.regnum != m_prevRqMreg.regnum)
                    {
                        break;
                    }
                    if (mreg.vbyte == null || mreg.regnum < 0 || mreg.vbyte.Length < mreg.regnum * 2)
                    {
                        break;
                    }

                    // Blocks are tested from the highest base down because the ranges overlap.
                    // With AINum 32, the original-code range is 100..420, so a start of 300 is
                    // treated as calibration.
                    if (m_prevRqMreg.regstart >= adjust_addr && m_prevRqMreg.regstart <= adjust_addr + AINum * 7 * 2)//当前接收正好是请求的新标定，对它 解析
                    {
                        int index = m_prevRqMreg.regstart - adjust_addr;
                        // Register k lands at bytes 2(index+k) and 2(index+k)+1, so a partial read
                        // fills its own slot; copying stops at the buffer end.
                        for (int i = 0; i < mreg.regnum && 2 * (index + i) + 1 < adjust.Length; i++)
                        {
                            adjust[2 * (index + i)] = mreg.vbyte[2 * i];
                            adjust[2 * (index + i)+1] = mreg.vbyte[2 * i + 1];
                        }
                        // Every channel is re-decoded from the whole buffer: four ints, then three
                        // floats from byte 16. For example, channel 2 reads ints at 56, 60, 64 and
                        // 68, and floats at 72, 76 and 80.
                        for (int i = 0; i < AINum && i * 28 + 28 <= adjust.Length && i * 4 + 4 <= adjust1.Length && i * 3 + 3 <= adjust2.Length; i++)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                adjust1[i * 4 + j] = CMethord.bytetolong(adjust, i * 28 + j * 4, true);
                            }

                            for (int j = 0; j < 3; j++)
                            {
                                adjust2[i * 3 + j] = CMethord.bytetofloat(adjust, i * 28 + 16 + j * 4, true);
                            }
                        }
                        return "adjust";
                    }
                    else if (m_prevRqMreg.regstart >= adc_ori_addr && m_prevRqMreg.regstart <= adc_ori_addr + AINum * 5 * 2)//当前接收正好是请求的原码，对它 解析
                    {
                        int index = m_prevRqMreg.regstart - adc_ori_addr;
                        for (int i = 0; i < mreg.regnum && 2 * (index + i) + 1 < adc.Length; i++)
                        {
                            adc[2 * (index + i)] = mreg.vbyte[2 * i];
                            adc[2 * (index + i)+1] = mreg.vbyte[2 * i + 1];
                        }

                        // Each 20-byte record yields an int at offset 0, an int at 4 and a float
                        // at 8; bytes 12..19 are left undecoded.
                        for (int i = 0; i < AINum && i * 20 + 12 <= adc.Length && i < adc_ori.Length; i++)
                        {
                            adc_ori[i] = CMethord.bytetolong(adc, i * 20, true);
                            adc_line[i] = CMethord.bytetolong(adc, i * 20 + 4, true);
                            adc_curv[i] = CMethord.bytetofloat(adc, i * 20 + 8,true);
                        }
                        return "adc";

                    }

                    else if (m_prevRqMreg.regstart >= adc_real_addr && m_prevRqMreg.regstart <= adc_real_addr + AINum * 2)//当前接收正好是请求的实际电压，对它 解析
                    {
                        // The register offset from the base is used directly as the first channel
                        // index, with one float (two registers) per channel.
                        int index = m_prevRqMreg.regstart - adc_real_addr;
                        // regnum / 2 floats are read, so an odd final register is skipped.
                        for (int i = 0; i < mreg.regnum/2 && index + i < adc_real.Length; i++)
                        {
                            adc_real[index + i] = CMethord.bytetofloat(mreg.vbyte, 4 * i, true);
                        }
                        return "val";
                    }
                    break;

            }
            return "";
            
        }

        /// <summary>
        /// In "view" mode, the live-value block is requested three times. In "line" and "adjust"
        /// modes, the original-code block is requested three times, plus one calibration read. Any
        /// other mode returns an empty list.
        /// </summary>
        public List<CModbusReg> GetRqInfo(string mode)
        {
            //ModbusRTU应答一帧最大代表120个寄存器， 连续请求32路数据 ，一次性请求带来太多数据，既错又响应慢    分批请求
            List<CModbusReg> lstmreg = new List<CModbusReg>();

            switch (mode)
            {
                case "view" :  //实时界面只请求实际量外码
                    for (int i = 0; i < 3; i++)
                    {
                        lstmreg.AddRange(GetMBReg(adc_real_addr, AINum * 2));
                    }
                    break;
                case "line"://原码标定只请求     有3份数据
                case "adjust":
                    for (int i = 0; i < 3; i++)
                    {
                        lstmreg.AddRange(GetMBReg(adc_ori_addr, AINum * 5*2));
                    }
                    lstmreg.AddRange(GetMBReg(adjust_addr, AINum * 7*2));//请求校准 有4份数据
                    break;
                case "3":
                    break;
            }

            return lstmreg;

            
        }


        /// <summary>
        /// Delegates to CModbusApp.ReadHoldings with the shared CEquipInfo.stack.
        /// </summary>
        public List<CModbusReg> GetMBReg(int regstart,int regnum)
        {
            return CModbusApp.ReadHoldings(regstart, regnum, CEquipInfo.stack);
        }

    }
}
