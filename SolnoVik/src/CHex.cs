/*
 * Turns bit masks into space-separated text for display and wraps big-endian 16-bit conversion.
 * GetWeeks maps bits 0-6 to day names. GetHours and GetBits share one private routine that lists
 * the set bits as numbers counted from a chosen start: 0 for hours, 1 otherwise.
 */
using System.Collections.Generic;

namespace SolnoVik.Methord
{
    public static class CHex
    {
        static string[] strweek = new string[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };

        /// <summary>
        /// bit0=周一 … bit6=周日
        /// </summary>
        public static string GetWeeks(byte mask)
        {
            List<string> ls = new List<string>();
            // Bit 7 is never read, so 0xFF gives the same seven days as 0x7F.
            for (int i = 0; i < 7; i++)
            {
                if ((mask & (1 << i)) != 0)
                    ls.Add(strweek[i]);
            }
            return string.Join(" ", ls);
        }

        /// <summary>
        /// 24-bit hour mask: h1 bits are hours 0-7, h2 8-15, h3 16-23.
        /// </summary>
        public static string GetHours(byte h1, byte h2, byte h3)
        {
            // For example, h1=0x01, h2=0 and h3=0x80 give "0 23".
            return GetBits(new byte[] { h1, h2, h3 }, 0);
        }

        /// <summary>
        /// Set bits as 1-based numbers, byte 0 bit 0 first, e.g. {0x05,0x01} gives "1 3 9".
        /// </summary>
        public static string GetBits(byte[] mask)
        {
            return GetBits(mask, 1);
        }

        static string GetBits(byte[] mask, int first)
        {
            List<string> ls = new List<string>();
            for (int i = 0; i < mask.Length; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Each set bit gives i*8+j+first. An all-zero or empty mask gives an empty
                    // string.
                    if ((mask[i] & (1 << j)) != 0)
                        ls.Add((i * 8 + j + first).ToString());
                }
            }
            return string.Join(" ", ls);
        }

        /// <summary>
        /// 大端：高字节在前
        /// </summary>
        public static ushort bytetou16(byte[] src, int index)
        {
            return CMethord.bytetou16(src, index);
        }

        public static byte[] u16tobyte(ushort v)
        {
            // High byte first, matching bytetou16, so 0x1234 gives the bytes 12 34.
            return new byte[] { (byte)(v >> 8), (byte)v };
        }
    }
}
