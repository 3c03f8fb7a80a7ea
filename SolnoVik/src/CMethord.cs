/*
 * Static byte-array helpers that decode integers and floats in either byte order, copy a slice,
 * and format bytes as hex text. bytetofloat builds on bytetolong.
 */
using System;
using System.Text;

namespace SolnoVik
{
    public static class CMethord
    {
        /// <summary>
        /// 大端：高字节在前
        /// </summary>
        public static ushort bytetou16(byte[] src, int index)
        {
            return (ushort)(src[index] << 8 | src[index + 1]);
        }

        /// <summary>
        /// 4 bytes; bigendian true = big-endian (high byte first), false = little-endian.
        /// </summary>
        public static int bytetolong(byte[] src, int index, bool bigendian)
        {
            if (bigendian)
                return src[index] << 24 | src[index + 1] << 16 | src[index + 2] << 8 | src[index + 3];
            return src[index + 3] << 24 | src[index + 2] << 16 | src[index + 1] << 8 | src[index];
        }

        /// <summary>
        /// IEEE float from 4 bytes, byte order as bytetolong.
        /// </summary>
        public static float bytetofloat(byte[] src, int index, bool bigendian)
        {
            // GetBytes and ToSingle both use the machine's byte order, so the round trip keeps the
            // int's bit pattern and reads it as an IEEE float.
            return BitConverter.ToSingle(BitConverter.GetBytes(bytetolong(src, index, bigendian)), 0);
        }

        public static byte[] CopyByte(byte[] src, int start, int len)
        {
            byte[] dst = new byte[len];
            // Throws when start+len runs past src. A len of 0 gives an empty array.
            Array.Copy(src, start, dst, 0, len);
            return dst;
        }

        /// <summary>
        /// e.g. "5A 06 01"
        /// </summary>
        public static string ToHexString(byte[] src, int start, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + len; i++)
            {
                sb.Append(src[i].ToString("X2"));
                // No separator follows the last byte. A len of 0 gives an empty string.
                if (i < start + len - 1)
                    sb.Append(" ");
            }
            return sb.ToString();
        }
    }
}
