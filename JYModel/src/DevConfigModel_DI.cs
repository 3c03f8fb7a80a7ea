/*
 * Parses and builds the 14-byte digital-input rule record. Byte 0 is written as 0 and ignored on
 * read. Byte 1 holds flags packed as in the analog record. Bytes 2–7 are the level-trigger block
 * of CDIConfigMode1 and bytes 8–13 are the COprDOModel action. Display text comes from the trigger
 * block and the action.
 */
using System.Collections.Generic;
using SolnoVik.Methord;

namespace JYModel
{
    public class CDIConfigModel : CListParam
    {
        public CDIConfigModel()
        {
           
        }
        public static string[] channelmode = new string[] { "禁用", "光耦输入通道", "继电器输出通道" };

        public byte dev;
        public bool oprMore;        //操作开关

		public COprDOModel oprDO = new COprDOModel();

		public byte oprmode;//有效标志
        public CDIConfigMode1 mode1 = new CDIConfigMode1();

        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            if (info.Length < index + 14)
                return 0;
			// Set before oprDO.Update below so that the action block is read with the right DO or
			// AO layout.
			oprDO.oprmode = (byte)(info[index + 1] & 0x0f);

            oprMore = ((info[index + 1] & 0x10) != 0 ? true : false);

            oprmode = (byte)(info[index + 1] >> 5);
            mode1.Update(info, index + 2);
			    oprDO.Update(info, index + 2+6);
            return 2+12;
        }

        public override byte[] ToByte()
        {
            List<byte> lstSend = new List<byte>();
            lstSend.Add(0);

            byte flags = (byte)(oprmode << 5);
            if (oprMore)
                flags |= 0x10;
			flags |= oprDO.oprmode;
			lstSend.Add(flags);


            lstSend.AddRange(mode1.ToByte());
			lstSend.AddRange(oprDO.ToByte());
			return lstSend.ToArray();
        }
        public override string ToOprString()
        {
			return oprDO.ToString(oprMore);
        }

        public override string ToTriggerString()
        {
            if (oprmode == 0)
                return "禁用";

            // oprmode indexes a three-entry label list inside mode1.ToString: 1 is DI and 2 is DO.
            return mode1.ToString(oprmode);

        }
    }
    public class CDIConfigMode1
    {
        public static string[] channelMathtype = new string[] { "高电平/导通", "低电平/断开" };

        public byte channelmathtype;
        public byte channelio;
        public ushort holdtime;
        public ushort unholdtime;
        /// <summary>
        /// Times are shown in hundredths of a second, so holdtime 150 gives "1.50秒". Comparison
        /// type 0 triggers on a held high level and re-arms on a low level; any other value swaps
        /// the two.
        /// </summary>
        public string ToString(int channeltype)
        {
            string[] channelmode = new string[] { "禁用", "DI", "DO" };
            return string.Format("【{0}{1}】  维持{2}电平保持{4}触发动作;维持{3}电平保持{5},等待再次触发本规则.",
                channelmode[channeltype], channelio + 1, channelmathtype == 0 ? "高" : "低", channelmathtype == 0 ? "低" : "高", ((float)(holdtime / 100.0)).ToString("f2") + "秒", ((float)(unholdtime / 100.0)).ToString("f2") + "秒");
        }
        /// <summary>
        /// Byte 0 packs the type in bits 5–7 and the channel in bits 0–4, and byte 1 is padding.
        /// Bytes 2–3 hold the exit time and bytes 4–5 the hold time, each written high byte first.
        /// </summary>
        public byte[] ToByte()
        {
            return new byte[] { (byte)((channelmathtype << 5) | channelio), 0, (byte)(unholdtime >> 8), (byte)(unholdtime & 0xff), (byte)(holdtime >> 8), (byte)(holdtime & 0xff) };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;

            channelmathtype = (byte)(src[index] >> 5);
            channelio = (byte)(src[index] & 0x1f);
            unholdtime = CHex.bytetou16(src, index + 2);
            holdtime = CHex.bytetou16(src, index + 4);
        }
    }
}
