/*
 * Keeps a radio configuration that serializes to a 20-byte block (ToByte) and is read back from a
 * possibly shorter block (Update). Spreading factor and bandwidth are kept for four slots. Slot 0
 * and slot 1 also feed the frequency text from getinfo, and slot 0 drives the airtime estimate.
 * GetSerialtime estimates serial transfer time from serialconfig[0].
 */
using System;
using System.Linq;
using System.Text;

namespace JYRF
{
    public class CRParamMaster
    {
       /// <summary>
       /// Defaults are spreading factor 12 on slots 1–3 and 10 on slot 0, bandwidth index 1 on
       /// every slot, and wake lengths of 10 and 20.
       /// </summary>
       public CRParamMaster()
        {
            SpreadingFactor = new int[4];
            SignalBw = new int[4];
            for (int i = 0; i < 4; i++)
            {
                SpreadingFactor[i] = 12;
                SignalBw[i] = 1;
            }
            SpreadingFactor[0] = 10;
            wktime = 10;
            wktime2 = 20;
            ChannelDis = false;
        }
       /// <summary>
       /// Applies an alternative preset: spreading factor 10 (7 on slot 0), bandwidth index 2, and
       /// both wake lengths 10. New arrays replace the old ones, so references taken earlier no
       /// longer follow this object.
       /// </summary>
       public void InitDefault2()
       {
           SpreadingFactor = new int[4];
           SignalBw = new int[4];
           for (int i = 0; i < 4; i++)
           {
               SpreadingFactor[i] = 10;
               SignalBw[i] = 2;
           }
           SpreadingFactor[0] = 7;
           wktime = 10;
           wktime2 = 10;
           ChannelDis = false;
       }
        public int AreaCode;        //区域码
        public int BaseAddr;        //基地址
        public int workchannel;     //主通道
        /// <summary>
        /// ToByte writes each slot as one byte, with spreading factor in the high nibble and
        /// bandwidth index in the low nibble.
        /// </summary>
        public int[] SpreadingFactor = new int[4];
        public int[] SignalBw = new int[4];
        public int wktime = 10;    //唤醒信号长度
        public int wktime2 = 20;
        public int workmode = 10;
        public string teasec = "12345678";      //加密key
        public bool AESDis;         //关闭加密
        public bool ChannelDis;     //禁用通道
        public bool En433;          //使能433   
        /// <summary>
        /// Four nibble-sized values. Index 0 selects the baud rate in GetSerialtime.
        /// </summary>
        public int[] serialconfig = new int[4];
        /// <summary>
        /// Maps list position to device code: 0–2 stay the same, 3→0xA, 5→0xD, 6→0xE, and anything
        /// else, including 4, becomes 0. wkmode_tocbx reverses this for those codes.
        /// </summary>
        public int wkmode_tobyte(int val)
        {
            switch (val)
            {
                case 0:
                case 1:
                case 2:
                    return val;
                case 3:
                    return 0xA;
                case 5:
                    return 0xD;
                case 6:
                    return 0xE;
                default:
                    return 0;
            }
        }

        public int wkmode_tocbx(int val)
        {
            switch (val)
            {
                case 0:
                case 1:
                case 2:
                    return val;
                case 0xA:
                    return 3;
                case 0xD:
                    return 5;
                case 0xE:
                    return 6;
                default:
                    return 0;
            }
        }
        public byte[] ToByte()
        {
            // Block layout: marker 170, slot 0 byte, wktime, slot 1 byte, wktime2, area code, base
            // address, mode/channel byte, eight key bytes, two serial bytes, then the slot 2 and
            // slot 3 bytes.
            byte[] t = new byte[20];
            t[0] = 170;
            t[1] = (byte)(((SpreadingFactor[0] & 0xF) << 4) | (SignalBw[0] & 0xF));
            t[2] = (byte)(wktime & 0xFF);
            t[3] = (byte)(((SpreadingFactor[1] & 0xF) << 4) | (SignalBw[1] & 0xF));
            t[4] = (byte)(wktime2 & 0xFF);
            t[5] = (byte)AreaCode;
            t[6] = (byte)BaseAddr;
            // workmode goes in the high nibble and workchannel in the low two bits. Bits 2 and 3
            // are added below for ChannelDis and En433.
            t[7] = (byte)(((workmode & 0xF) << 4) | (workchannel & 0x3));
            byte[] data = CRFCode.GetKey(teasec);
            for (int i = 0; i < 8; i++)
            {
                t[8 + i] = data[i];
            }
            if (AESDis)
            {
                // With encryption disabled, the first key byte is overwritten with 74 (0x4A), and
                // Update reads that value back as AESDis.
                t[8] = 74;
            }
            if (ChannelDis)
            {
                t[7] |= 4;
            }
            if (En433)
            {
                t[7] |= 8;
            }
            t[16] = (byte)(serialconfig[0] & 0xF);
            t[16] <<=4;
            t[16] |= (byte)(serialconfig[1] & 0xF);
            t[17] = (byte)(serialconfig[2] & 0xF);
            t[17] <<= 4;
            t[17] |= (byte)(serialconfig[3] & 0xF);
            t[18] = (byte)(((SpreadingFactor[2] & 0xF) << 4) | (SignalBw[2] & 0xF));
            t[19] = (byte)(((SpreadingFactor[3] & 0xF) << 4) | (SignalBw[3] & 0xF));
            return t;
        }
        /// <summary>
        /// Accepts shorter blocks than ToByte writes. 8 bytes from startindex give slots 0–1, area,
        /// address and mode; 9 add AESDis; 18 add serialconfig; 20 add slots 2–3. The key bytes are
        /// not read back into teasec.
        /// </summary>
        public void Update(byte[] src, int startindex)
        {
            if (src == null)
            {
                return;
            }
            if (src.Length < 8 + startindex)
            {
                return;
            }
            if (src[startindex] != 170)
            {
                return;
            }
            SpreadingFactor[0] = (src[startindex + 1] >> 4);
            SignalBw[0] = (src[startindex + 1] & 0xf);
            wktime = src[startindex + 2];
            SpreadingFactor[1] = (src[startindex + 3] >> 4);
            SignalBw[1] = (src[startindex + 3] & 0xf);
            wktime2 = src[startindex + 4];
            AreaCode = src[startindex + 5];
            BaseAddr = src[startindex + 6];
            workmode = src[startindex + 7] >> 4;
            workchannel = src[startindex + 7] & 3;
            if ((src[startindex + 7] & 4) != 0)
            {
                ChannelDis = true;
            }
            else
            {
                ChannelDis = false;
            }
            if ((src[startindex + 7] & 8) != 0)
            {
                En433 = true;
            }
            else
            {
                En433 = false;
            }
            if (src.Length < 9 + startindex)
            {
                // A block of exactly 8 bytes clears En433 even if bit 3 was set above.
                En433 = false;
                return;
            }
            if (src[startindex + 8] == 0x4A)
            {
                AESDis = true;
            }
            else
            {
                AESDis = false;
            }
            if (src.Length < 18 + startindex)
            {
                return;
            }
            serialconfig[0] = (src[startindex + 16] >> 4) & 0xf;
            serialconfig[1] = (src[startindex + 16]) & 0xf;
            serialconfig[2] = (src[startindex + 17]>> 4) & 0xf;
            serialconfig[3] = (src[startindex + 17]) & 0xf;
            if (src.Length < 20 + startindex)
            {
                return;
            }
            SpreadingFactor[2] = (src[startindex + 18] >> 4);
            SignalBw[2] = (src[startindex + 18] & 0xf);
            SpreadingFactor[3] = (src[startindex + 19] >> 4);
            SignalBw[3] = (src[startindex + 19] & 0xf);
        }

        public string getinfo()
        {
            StringBuilder vbuilder = new StringBuilder();
            vbuilder.AppendLine(getChannel1());
            vbuilder.AppendLine(getChannel2());

            return vbuilder.ToString();
        }
        public string getChannel1()
        {
            StringBuilder vbuilder = new StringBuilder();
            vbuilder.Append("信道1频点：");
            vbuilder.Append(mathrffreq((byte)AreaCode, SignalBw[0]));
            return vbuilder.ToString();
        }
        public string getChannel2()
        {
            StringBuilder vbuilder = new StringBuilder();
            vbuilder.Append("信道2频点：");
            vbuilder.Append(mathrffreq((byte)((AreaCode + 110) & 0xFF), SignalBw[1]));
            return vbuilder.ToString();
        }
        /// <summary>
        /// Splits a 6.1 MHz span into steps of one third of the bandwidth and picks down and up
        /// steps 34 apart, starting from seed. For example, bw 1 and seed 20 give step 41666, 146
        /// channels and offsets 833320 and 2249964, shown as 435333320/436749964 or
        /// 507333320/508749964.
        /// </summary>
        string mathrffreq(uint seed, int bw)
        {
            uint[] abw = new uint[] { 62500u, 125000u, 250000u, 500000u };
            // bw must be 0–3, or the array lookup throws.
            uint step = abw[bw] / 3;
            uint channels = (uint)(6100000 / (float)step);
            uint down = seed % channels;
            uint up = (seed + 34) % channels;
            uint downoffset = down * step;
            uint upoffset = up * step;
            return String.Format("上行/下行 ({0} / {1})或({2} / {3})", mathfreq(downoffset), mathfreq(upoffset), mathfreq2(downoffset), mathfreq2(upoffset));
        }
        /// <summary>
        /// Offsets up to 3050000 are added to 434500000, and larger ones to 430100000. mathfreq2
        /// follows the same split with its own bases.
        /// </summary>
        uint mathfreq(uint freq)
        {
            int basefreq;
            if (freq <= 3050000u)
            {
                basefreq = 434500000;
            }
            else
            {
                basefreq = 430100000;
            }
            return (uint)(freq + basefreq);
        }
        uint mathfreq2(uint freq)
        {
            int basefreq;
            if (freq <= 3050000u)
            {
                basefreq = 506500000;
            }
            else
            {
                basefreq = 486100000;
            }
            return (uint)(freq + basefreq);
        }


        public string GetAirtime(int sndlen)
        {
            int paylen;
            double ms = AirtimeMs(sndlen, out paylen);
            return "[ " + paylen + "B ]  " + ms.ToString("F0") + "ms";
        }
        /// <summary>
        /// Pads the packet (sndlen + 5) minus two up to a multiple of eight, derives a symbol
        /// count, and scales it by 2^SF over the bandwidth. With the defaults (SF 10, index 1) and
        /// sndlen 10: paylen 18, ceil(148/40) = 4, ×5 = 20, 28 symbols, (12.25+28)·1024/125000 ≈
        /// 0.3297 s, shown as "[ 18B ]  330ms".
        /// </summary>
        protected double AirtimeMs(int sndlen, out int paylen)
        {
            int pklen = sndlen + 5;
            paylen = 2 + (((pklen - 2) + 7) >> 3 << 3);
            int spreadfactor = SpreadingFactor[0];
            // The offset of 6 is used only by the low-data-rate test. ibw below is indexed by
            // SignalBw[0] directly.
            int bw = SignalBw[0] + 6;
            int lowdatarate = 0;
            int[] ibw = new int[] { 125000 / 2, 125000, 250000, 500000 };
            // These SF/bandwidth pairs turn on the low-data-rate correction, which makes the
            // symbol divisor 4 * (SF - 2).
            if ((bw == 6 && (spreadfactor == 10 || spreadfactor == 11 || spreadfactor == 12)) ||
                (bw == 7 && (spreadfactor == 11 || spreadfactor == 12)) ||
                (bw == 8 && (spreadfactor == 12)))
            {
                lowdatarate = 1;
            }
            double tmp = (Math.Ceiling((double)(8 * paylen - 4 * spreadfactor + 28 + 16) / (double)(4 *spreadfactor - (lowdatarate > 0 ? 8 : 0)))) * 5;
            double paylen1 = 8 + (tmp > 0 ? tmp : 0);
            double timepacket1 = (12.25 + paylen1) * (1 << spreadfactor) / ibw[SignalBw[0] & 3];
            return timepacket1 * 1000;
        }
        /// <summary>
        /// Whole milliseconds at 11 bit-times per byte, using the baud at index serialconfig[0]; 20
        /// bytes at index 0 (9600) give 22ms. Indices 0 and 3 both map to 9600, and out-of-range
        /// indices return an empty string.
        /// </summary>
        public string GetSerialtime(int sendlen)
        {
            int[] baud = new int[] { 9600, 2400, 4800, 9600, 19200, 38400, 115200, 57600, 56000, 14400, 1200 };
            if (serialconfig[0] < 0 || serialconfig[0] >= 11)
                return "";
            return (1000*sendlen*11/baud[serialconfig[0]]).ToString("F0") + "ms";
        }
    }
}
