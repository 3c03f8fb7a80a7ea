/*
 * Static helpers that turn packed rule and timing bytes into Chinese display text and build the
 * packed time byte from user input. strruletype and strtimetype are indexed by the same codes that
 * getrule and GetHoldTime switch on.
 */
using SolnoVik.Methord;
using System;

namespace JYModel
{
    public class CLogicParam
    {
        public static string[] strruletype = new string[] { "常数", "时间规则", "开关量规则", "模拟量规则", "场景1规则", "场景2规则" };
        public static string[] strtimetype = new string[] { "x0.1秒", "秒", "分钟", "x10分钟" };

        /// <summary>
        /// Type 0 shows rule as a boolean. Types 1–5 show a prefix plus the 1-based index, so rule
        /// 0 of type 2 is "DI1". Any other type gives "err".
        /// </summary>
        public static string getrule(int ruletype, int rule)
        {
            string ret = "err";
            switch (ruletype)
            {
                case 0:
                    ret = rule == 0 ? "false" : "true";
                    break;
                case 1:
                    ret = string.Format("T{0}", rule + 1);
                    break;
                case 2:
                    ret = string.Format("DI{0}", rule + 1);
                    break;
                case 3:
                    ret = string.Format("AI{0}", rule + 1);
                    break;
                case 4:
                    ret = string.Format("场景A_{0}",rule + 1);
                    break;
                case 5:
                    ret = string.Format("场景B_{0}", rule + 1);
                    break;
            }
            return ret;
        }
        public static string GetHoldTime(int holdtime)
        {
            // The low six bits are the count (0–63) and the top bits pick the unit. Example 133:
            // 133 >> 6 = 2 (minutes) and 133 & 0x3f = 5, giving "5分钟". Values of 256 or more
            // return an empty string.
            int count = holdtime & 0x3f;
            string ret = "";
            switch (holdtime >> 6)
            {
                case 0:
                    ret = ((float)(count / 10.0)).ToString("f1") + "秒";
                    break;
                case 1:
                    ret = count.ToString() + "秒";
                    break;
                case 2:
                    ret = count.ToString() + "分钟";
                    break;
                case 3:
                    ret = (count * 10).ToString() + "分钟";
                    break;
            }
            return ret;
        }
        public static string GetUNHoldTime(int holdtime)
        {
            if (holdtime > 100)
                return "10秒";
            return ((float)(holdtime / 10.0)).ToString("f1") + "秒";
        }
        /// <summary>
        /// Chosen when the argument is a byte. Values 0–9 show as 0.1 seconds, values over 60 as 10
        /// seconds, and the rest in tenths, so 25 shows "2.5秒".
        /// </summary>
        public static string GetUNHoldTime(byte holdtime)
        {

            if (holdtime < 10)
                return "0.1秒";
            else if (holdtime > 60)
                return "10秒";
            return ((float)(holdtime / 10.0)).ToString("f1") + "秒";
        }

        /// <summary>
        /// 获取选择的通道
        /// </summary>
        /// <returns></returns>
        public static string GetSelChannels(int[] channels)
        {

            string sel = "";
            for (int i = 0; i < channels.Length; i++)
            {
                if (channels[i] != 0)
                    sel += channels[i].ToString() + " ";
            }
            return sel;
        }

        public static string GetSelChannels2(int[] channels)
        {
            string sel = "";
            // Reads exactly the first four ints as 8-bit masks. Bit j of entry i is channel
            // i*8+j+1, so channels[1] = 0x05 gives "9 11 ".
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((channels[i] & (1 << j)) != 0)
                        sel += (i * 8 + j + 1).ToString() + " ";
                }
            }
            return sel;
        }
        public static int GetLogicTime(string time, int timetype)
        {
            // Inverse of GetHoldTime. Convert.ToInt32 throws on non-numeric text, and counts above
            // 63 wrap: "75" with unit 1 becomes 11 | 64 = 75, which displays as 11 seconds. A unit
            // outside 0–3 leaves the unit as tenths of a second.
            int seltime = Convert.ToInt32(time) & 0x3f;
            if (timetype >= 0 && timetype <= 3)
                seltime |= (timetype << 6);
            return seltime;
        }

    }
}
