/*
 * Builds and parses a real-time-clock trigger record of the 14 bytes Update consumes: a leading
 * byte, a flag byte and a 12-byte body. Update splits the flag byte into the DO operating mode, a
 * multi-channel bit and a trigger mode. It then passes the body to whichever of mode1 to mode4
 * that trigger mode picks, and oprDO reads what follows a 6-byte trigger. ToByte rebuilds the same
 * layout from the same fields, and ToTriggerString and ToOprString turn them into text. The three
 * helper classes copy plain date and time fields to and from consecutive bytes.
 */
using SolnoVik.Methord;
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    /// <summary>
    /// 时间日期 区间
    /// </summary>
    public class CRTCConfigMode3
    {
        /// <summary>
        /// Year is an offset from 2000, which ToString adds back, so it fits the single byte ToByte
        /// writes; any field above 255 keeps only its low eight bits.
        /// </summary>
        public int year;
        public int month;
        public int mday;
        public int hour;
        public int minuter;
        public int second;

        public int year2;
        public int month2;
        public int mday2;
        public int hour2;
        public int minuter2;
        public int second2;

        public override string ToString()
        {
            return string.Format("【区间】{0}-{1}-{2} {3}:{4}:{5}  -- {6}-{7}-{8} {9}:{10}:{11}",2000+year, month, mday, hour, minuter, second,2000+year2, month2, mday2, hour2, minuter2, second2);
        }
        /// <summary>
        /// Writes the six start fields, then the six end fields at bytes 6 to 11, which is the
        /// order Update reads back.
        /// </summary>
        public byte[] ToByte()
        {
            byte[] data = new byte[] { (byte)year, (byte)month, (byte)mday, (byte)hour, (byte)minuter, (byte)second,0,0,0,0,0, 0 };
            data[6] = (byte)(year2);
            data[7] = (byte)(month2);
            data[8] = (byte)(mday2);
            data[9] = (byte)(hour2);
            data[10] = (byte)(minuter2);
            data[11] = (byte)(second2);
            return data;
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            // A null or short buffer leaves every field unchanged instead of throwing; index 2
            // needs a buffer of at least 14 bytes.
            if (src.Length < index + 12)
                return;
            year = src[0 + index];
            month = src[1 + index];
            mday = src[2 + index];
            hour = src[3 + index];
            minuter = src[4 + index];
            second = src[5 + index];

            year2 = src[6 + index];
            month2 = src[7 + index];
            mday2 = src[8 + index];
            hour2 = src[9 + index];
            minuter2 = src[10 + index];
            second2 = src[11 + index];

        }
    }

    /// <summary>
    /// 时间星期
    /// </summary>
    public class CRTCConfigMode2
    {
        public int weeksel;
        public int hoursel1;
        public int hoursel2;
        public int hoursel3;
        public int minuter;
        public int second;

        public override string ToString()
        {
            return string.Format("【周循环】{0}  [小时{1}]  时刻{2}:{3}", CHex.GetWeeks((byte)weeksel), CHex.GetHours((byte)hoursel1, (byte)hoursel2, (byte)hoursel3), minuter, second);
        }
        public byte[] ToByte()
        {
            return new byte[] { (byte)weeksel, (byte)hoursel1, (byte)hoursel2, (byte)hoursel3, (byte)minuter, (byte)second };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;
            weeksel = src[0 + index];
            hoursel1 = src[1 + index];
            hoursel2 = src[2 + index];
            hoursel3 = src[3 + index];
            minuter = src[4 + index];
            second = src[5 + index];
        }
    }

    /// <summary>
    /// 时间日期 定点
    /// </summary>
    public class CRTCConfigMode1
    {
        public int year;
        public int month;
        public int mday;
        public int hour;
        public int minuter;
        public int second;

        public override string ToString()
        {
            return string.Format("【定点】{0}-{1}-{2} {3}:{4}:{5}", 2000 + year, month, mday, hour, minuter, second);
        }
        public byte[] ToByte()
        {
            return new byte[] { (byte)year, (byte)month, (byte)mday, (byte)hour, (byte)minuter, (byte)second };
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;
            year = src[0 + index];
            month = src[1 + index];
            mday = src[2 + index];
            hour = src[3 + index];
            minuter = src[4 + index];
            second = src[5 + index];
        }

    }

    public class  CRTCConfigModel : CListParam
    {
        /// <summary>
        /// IO数据
        /// </summary>
        public COprDOModel oprDO = new COprDOModel();

        /// <summary>
        /// 逻辑值
        /// </summary>
        public CRTCConfigMode1 mode1 = new CRTCConfigMode1();

        /// <summary>
        /// 逻辑值
        /// </summary>
        public CRTCConfigMode2 mode2 = new CRTCConfigMode2();
        /// <summary>
        /// 逻辑值
        /// </summary>
        public CRTCConfigMode3 mode3 = new CRTCConfigMode3();
        /// <summary>
        /// 逻辑值
        /// </summary>
        public CRTCConfigMode4 mode4 = new CRTCConfigMode4();
        /// <summary>
        /// Five labels in the order of the oprmode values 0 to 4.
        /// </summary>
        public static string[] channelmode = new string[] { "禁用", "定点控制", "星期模式", "时间点范围1", "时间点范围2" };

        /// <summary>
        /// 0=时间日期Config1
        /// 1=时间星期Config2
        /// 2=日期范围时间Config3
        /// 3=时间点范围1 Config4
        /// 4=时间点范围2 Config4
        /// </summary>
        public byte dev = 0;
        /// <summary>
        /// 操作多通道
        /// </summary>
        public bool oprMore = false;
        /// <summary>
        /// Trigger mode from bits 5 to 7 of the flag byte: 0 is disabled, 1 to 4 select mode1 to
        /// mode4, and 5 to 7 parse no body and display as 异常.
        /// </summary>
        public byte oprmode = 0;
        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            if (info.Length < index + 14)
                return 0;
            // Byte index+0 is skipped. Byte index+1 holds the DO operating mode in bits 0 to 3,
            // the multi-channel flag in bit 4 and the trigger mode in bits 5 to 7, so 0x53 gives
            // oprDO.oprmode 3, oprMore true and oprmode 2.
            oprDO.oprmode = (byte)(info[index + 1] & 0x0f);
            oprMore = ((info[index + 1] & 1 << 4) == 0) ? false : true;
            oprmode = (byte)(info[index + 1] >> 5);
            switch (oprmode)
            {
                // Modes 1, 2 and 4 carry a 6-byte trigger at index+2 and the DO data at index+8;
                // mode 0 and unknown modes leave all sub-models as they were.
                case 1:
                    mode1.Update(info, index + 2);
                    oprDO.Update(info, index + 2 + 6);
                    break;
                case 2:
                    mode2.Update(info, index + 2);
                    oprDO.Update(info, index + 2 + 6);
                    break;
                case 3:
                    // The date range fills the whole body, so no DO data is read; clearing
                    // oprDO.oprmode makes a later ToByte put 0 in the flag's low nibble.
                    mode3.Update(info, index + 2);
                    oprDO.oprmode = 0;
                    break;
                case 4:
                    mode4.Update(info, index + 2);
                    oprDO.Update(info, index + 2 + 6);
                    break;
                case 0:
                default:
                    break;
            }
            // Reports 14 bytes consumed for every mode, including 0 and unknown values.
            return 14;
        }

        public override byte[] ToByte()
        {
            List<byte> ls = new List<byte>();

            ls.Add(0);
            // Rebuilds the flag byte that Update splits: oprmode 2, oprMore true and oprDO.oprmode
            // 3 give 0x40 | 0x10 | 0x03 = 0x53. oprmode must stay within 0 to 7 and oprDO.oprmode
            // within 0 to 15 to keep to their bits.
            byte flags = (byte)(oprmode << 5);
            if (oprMore)
                flags |= (byte)(1 << 4);
            flags |= oprDO.oprmode;
            ls.Add(flags);

            switch (oprmode)
            {
                case 0:
                    // Disabled and unknown modes pad a 12-byte zero body, so the output still
                    // spans the 14 bytes Update expects.
                    ls.AddRange(new byte[12]);
                    break;
                case 1:
                    ls.AddRange(mode1.ToByte());
                    ls.AddRange(oprDO.ToByte());
                    break;
                case 2:
                    ls.AddRange(mode2.ToByte());
                    ls.AddRange(oprDO.ToByte());
                    break;
                case 3:
                    ls.AddRange(mode3.ToByte());
                    break;
                case 4:
                    ls.AddRange(mode4.ToByte());
                    ls.AddRange(oprDO.ToByte());
                    break;
                default:
                    ls.AddRange(new byte[12]); break;
            }
            return ls.ToArray();
        }
        public override string ToOprString()
        {
            return oprDO.ToString(oprMore);
        }
        public override string ToTriggerString()
        {
            // Mode 0 keeps this default; modes 1 to 4 use the matching sub-model's text, and any
            // other value shows 异常.
            string strName = "禁用";
            switch (oprmode)
            {
                case 0:
                    break;
                case 1:
                    strName = mode1.ToString();
                    break;
                case 2:
                    strName = mode2.ToString();
                    break;
                case 3:
                    strName = mode3.ToString();
                    break;
                case 4:
                    strName = mode4.ToString();
                    break;
                default:
                    strName = "异常";
                    break;
            }
            return strName;
        }

    }

}
