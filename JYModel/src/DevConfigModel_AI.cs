/*
 * Parses, builds and displays the 14-byte analog-input rule record. Byte 0 is written as 0 and
 * never read. Byte 1 packs the action mode, the repeat flag and the channel kind. Byte 2 packs the
 * comparison type and the channel. The comparison type chooses the remaining 11 bytes: either a
 * 5-byte threshold block from CAIConfigMode0 or CAIConfigMode2 followed by a 6-byte COprDOModel
 * action, or the 11-byte CAIConfigMode4 analog-output block.
 */
using System.Collections.Generic;

namespace JYModel
{
    public class CAIConfigModel : CListParam
    {
        public CAIConfigModel()
        {
            
        }
        public static string[] channelmode = new string[] { "禁用", "模拟量输入通道", "数字量保持通道" };
        public static string[] channelMathtype = new string[] { "≥", "≤", "L ≤ AI ≤ H", "AI ≤ L 或 AI ≥ H", "AO" };
        public byte dev;//配置通道号

        public bool oprMore;        //操作开关
        public byte oprmode;//有效标识
        public byte channelio;
        public byte channelmathtype;

        public CAIConfigMode0 mode0=new CAIConfigMode0();
        public CAIConfigMode2 mode2=new CAIConfigMode2();

		public CAIConfigMode4 mode4 = new CAIConfigMode4();
		public COprDOModel oprDO = new COprDOModel();
        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            if (info.Length < index + 12)
                return 0;
            // oprDO.oprmode must be set before oprDO.Update runs, because that call uses the mode
            // to choose the DO or AO layout of its last four bytes.
            oprDO.oprmode = (byte)(info[index + 1] & 0x0f);
            oprMore = ((info[index + 1] & 0x10) != 0 ? true : false);

            // Byte 1: bits 0–3 action mode, bit 4 repeat flag, bits 5–7 channel kind. Byte 2: bits
            // 0–4 channel, bits 5–7 comparison type.
            oprmode = (byte)(info[index + 1] >> 5);
            channelio = (byte)(info[index + 2] & 0x1f);
            channelmathtype = (byte)(info[index + 2] >> 5);
            switch (channelmathtype)
            {
                case 0:
                case 1:
                    mode0.Update(info, index+3);
                    oprDO.Update(info, index + 3 + 5);
                    break;
                case 2:
                case 3:
                    mode2.Update(info, index+3);
                    oprDO.Update(info, index + 3 + 5);
                    break;
                case 4:
                    // Type 4 drives an analog output from the 11-byte mode4 block and reads no
                    // relay action.
                    mode4.Update(info, index + 3);
                    break;
            }

            // Reports 14 consumed bytes for every comparison type; types 5–7 leave the mode blocks
            // and the action's time and selection unchanged.
            return 2+12;
        }

 
        public override byte[] ToByte()
        {
            List<byte> lstSend = new List<byte>();
            lstSend.Add(0);

            // Each field must fit its bit width or the bits overlap: oprmode 3 bits, oprDO.oprmode
            // 4 bits, channelmathtype 3 bits and channelio 5 bits.
            byte flags = (byte)(oprmode << 5);
            if (oprMore)
                flags |= 0x10;
            flags |= oprDO.oprmode;
            lstSend.Add(flags);

            lstSend.Add((byte)((channelmathtype << 5) | channelio));

            switch (channelmathtype)
            {
                case 0:
                case 1:
                    lstSend.AddRange(mode0.ToByte());
                    lstSend.AddRange(oprDO.ToByte());
                    break;
                case 2:
                case 3:
                    lstSend.AddRange(mode2.ToByte());
                    lstSend.AddRange(oprDO.ToByte());
                    break;
                case 4:
                    lstSend.AddRange(mode4.ToByte());
                    break;
                default:
                    // Keeps the record at 14 bytes for comparison types that have no block.
                    lstSend.AddRange(new byte[11]);
                    break;
            }

            return lstSend.ToArray();
        }
        public override string ToOprString()
        {
            return oprDO.ToString(oprMore);
        }

        public override string ToTriggerString()
        {
            string sTrigger = oprmode == 0 ? "禁用" : "";
            if (oprmode == 0)
                return sTrigger;

            // oprmode 1 labels the channel AI and oprmode 2 labels it HoldReg; the channel number
            // is shown 1-based.
            string[] strchannel = {"禁用","AI", "HoldReg" };
            string sOprDesp = string.Format("【{0} {1}】", strchannel[oprmode], channelio + 1);
            switch (channelmathtype)
            {
                case 0:
                    sTrigger = sOprDesp + mode0.GetString(0);
                    break;
                case 1:
                    sTrigger = sOprDesp + mode0.GetString(1);
                    break;
                case 2:
                    sTrigger = sOprDesp + mode2.ToString(2);
                    break;
                case 3:
                    sTrigger = sOprDesp + mode2.ToString(3);
                    break;
				case 4:
					sTrigger = sOprDesp + mode4.ToString();
					break;
				default:
                    sTrigger = "异常";
                    break;
            }
            return sTrigger;
        }
    }
    /// <summary>
    /// 模式4的参数
    /// </summary>
	public class CAIConfigMode4
	{
		public int channel;
		public int aiL;
		public int aiH;
		public int aoL;
		public int aoH;

		/// <summary>
		/// Selects the display form: false shows the AI and AO ranges, true shows separate low and
		/// high threshold outputs. Stored in bit 5 of byte 0.
		/// </summary>
		public bool aiRange = true;//  少0  多1

		public int rule = 1;//rule序号 
		public int ruletype;
		public int holdtime;
		public override string ToString()
		{
			string sDesp = "";
			if (!aiRange)//少0  多1
			{
				// The same holdtime byte feeds both the stable time, through GetHoldTime's packed
				// unit format, and the exit time, through the byte overload of GetUNHoldTime.
				sDesp = string.Format("[AO {0}] [AI[ {1}-{2} ]]~[AO[ {3}-{4} ] [前提条件{5} ] [稳定时间{6} ][退出保持时间{7} ]", channel + 1, aiL, aiH, aoL, aoH, CLogicParam.getrule(ruletype, rule), CLogicParam.GetHoldTime(holdtime), CLogicParam.GetUNHoldTime((byte)holdtime));
			}
			else
			{
				sDesp = string.Format("[AO {0}] [ AI≤{1}  AO输出{2} ]  [ AI≥{3}  AO输出 {4} ] [前提条件{5} ] [稳定时间{6} ][退出保持时间{7} ]", channel + 1, aiL, aoL, aiH, aoH, CLogicParam.getrule(ruletype, rule), CLogicParam.GetHoldTime(holdtime), CLogicParam.GetUNHoldTime((byte)holdtime));
			}

			return sDesp;
		}

		/// <summary>
		/// Byte 0 holds the low two bits of ruletype in bits 6–7, aiRange in bit 5 and channel in
		/// bits 0–4. Bytes 1–8 are aiL, aiH, aoL and aoH, each high byte first. Byte 9 holds rule
		/// in bits 0–6 and byte 10 holds holdtime.
		/// </summary>
		public byte[] ToByte()
		{
			byte[] dst = new byte[11];

			dst[0] = (byte)(ruletype & 0x3);
			dst[0] <<= 1;
			if (aiRange)
				dst[0] |= 1;
			dst[0] <<= 5;
			dst[0] |= (byte)(channel & 0x1f);

			dst[1] = (byte)(aiL >> 8);
			dst[2] = (byte)(aiL & 0xff);
			dst[3] = (byte)(aiH >> 8);
			dst[4] = (byte)(aiH & 0xff);

			dst[5] = (byte)(aoL >> 8);
			dst[6] = (byte)(aoL & 0xff);
			dst[7] = (byte)(aoH >> 8);
			dst[8] = (byte)(aoH & 0xff);
			dst[9] = (byte)(rule & 0x7f);
			dst[10] = (byte)holdtime;

			// The third ruletype bit goes to bit 7 of byte 9. Example ruletype 5: 5 & 3 = 1 sets
			// bit 6 of byte 0, and 5 & 4 sets bit 7 of byte 9; Update then rebuilds 1 | 4 = 5.
			if ((ruletype & 0x4) != 0)
				dst[9] |= 0x80;

			return dst;
		}
		public void Update(byte[] src, int index)
		{
			if (src == null)
				return;
			if (src.Length < index + 11)
				return;

			ruletype = src[index] >> 6;
			if ((src[index + 9] & 0x80) != 0)
				ruletype |= 0x4;

			aiRange = ((src[index] & 0x20) != 0 ? true : false);//少0  多1;

			channel = src[index] & 0x1f;//aoch
			aiL = src[index + 1];
			aiL <<= 8;
			aiL |= src[index + 2];

			aiH = src[index + 3];
			aiH <<= 8;
			aiH |= src[index + 4];

			aoL = src[index + 5];
			aoL <<= 8;
			aoL |= src[index + 6];

			aoH = src[index + 7];
			aoH <<= 8;
			aoH |= src[index + 8];

			rule = src[index + 9] & 0x7f;

			holdtime = src[index + 10];
		}
	}
    public class CAIConfigMode2
    {
        public int holdtime;
        public int val_H;
        public int val_L;

        /// <summary>
        /// Mode 2 shows the inside-range form val_L≤AI≤val_H; any other mode shows the
        /// outside-range form.
        /// </summary>
        public string ToString(int mode)
        {
            return string.Format("{0},最少保持时间{1}触发，否则保持{2}退出",
                (mode == 2 ? val_L.ToString() + "≤AI≤" + val_H.ToString() : "AI≤" + val_L.ToString() + " 或 AI≥" + val_H.ToString()),
                CLogicParam.GetHoldTime(holdtime),
                CLogicParam.GetUNHoldTime((byte)holdtime)
                );
        }
        /// <summary>
        /// Five bytes: holdtime, then val_L and val_H, each high byte first.
        /// </summary>
        public byte[] ToByte()
        {
            return new byte[] { (byte)holdtime, (byte)(val_L >> 8), (byte)(val_L & 0xff), (byte)(val_H >> 8), (byte)(val_H & 0xff) };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 5)
                return;

            holdtime = src[index];
            val_L = src[index + 1];
            val_L <<= 8;
            val_L |= src[index + 2];

            val_H = src[index + 3];
            val_H <<= 8;
            val_H |= src[index + 4];
        }
    }
    public class CAIConfigMode0
    {
        public int holdtime;
        public int unholdtime;
        public int threshold_value;
        /// <summary>
        /// Both times are shown plainly in tenths of a second, not decoded through GetHoldTime; for
        /// example holdtime 25 gives "2.5秒".
        /// </summary>
        public string GetString(int mode)
        {
            return string.Format("{0}{1},最少保持时间{2}触发，否则保持{3}退出",
                (mode==0?"≥":"≤"),
                threshold_value,
                ((float)(holdtime / 10.0)).ToString("f1") + "秒",
                ((float)(unholdtime / 10.0)).ToString("f1") + "秒"
                );
        }
        /// <summary>
        /// Unlike CAIConfigMode2, the exit time comes first and the hold time is a 16-bit value in
        /// bytes 3–4. The threshold is in bytes 1–2, high byte first.
        /// </summary>
        public byte[] ToByte()
        {
            return new byte[] { (byte)unholdtime,(byte)(threshold_value>>8),(byte)(threshold_value&0xff),(byte)(holdtime>>8),(byte)(holdtime&0xff) };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 5)
                return;
            unholdtime=src[index]  ;
            threshold_value = src[index + 1];
            threshold_value <<= 8;
            threshold_value |= src[index + 2];

            holdtime = src[index + 3];
            holdtime <<= 8;
            holdtime |= src[index + 4];
        }
    }
}
