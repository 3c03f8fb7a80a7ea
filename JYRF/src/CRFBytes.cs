/*
 * Converts between CRFMsg objects and radio frames. DealRcv checks a received buffer and unpacks
 * it, and DealSnd packs a message. Both use a body of flags byte, length byte, address, code, data
 * and a six-bit additive checksum, but received frames start with 0x5A and sent ones with 0xA5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolnoVik;

namespace JYRF
{
    public class CRFBytes
    {
        public static CRFMsg DealRcv(byte[] src)
        {
            CRFMsg t = new CRFMsg();
            if (src == null)
            {
                return null;
            }
            if (src.Length < 6)
            {
                return null;            //高序为rssi   最小数据域为1
            }

            if (src[0] != 0x5A)
            {
                return null;
            }
            // src[2] counts the body after the header, from the flags byte through the checksum,
            // so the full frame is listlen + 1 bytes. A body of 5 carries no data.
            int listlen = src[2];
            if (listlen < 5)
            {
                return null;
            }
            // A frame still arriving yields a message with only IsWait set, unlike the null
            // returned for invalid input.
            if (src.Length < listlen + 1)
            {
                t.IsWait = true;
                return t;
            }
            byte[] vsrc = new byte[listlen];


            Array.Copy(src, 1, vsrc, 0, listlen);
            int vsum = 0;
            for (int i = 0; i < listlen - 1; i++)
            {
                vsum += vsrc[i];
            }
            if ((vsum & 0x3F) != (vsrc[listlen - 1] & 0x3F))
            {
                return null;
            }
            // The flags byte holds sleep in bit 6, channel in bits 4–5 and area in bits 0–3, the
            // same packing DealSnd uses.
            t.isSleep = (vsrc[0] & 0x40) == 0x40;
            t.channel = (vsrc[0] >> 4) & 0x3;
            t.area = vsrc[0] & 0xF;
            t.len = vsrc[1];
            t.addr = vsrc[2];
            t.code = vsrc[3];
            t.vbyte = CMethord.CopyByte(vsrc, 4, listlen - 5);
            t.strinfo = CMethord.ToHexString(vsrc, 0, listlen);

            // If a 0xBB marker and one more byte follow the body, that byte is read as a signed
            // strength. Otherwise txrssi keeps its default.
            if (src.Length >= listlen + 3)
            {
                if (src[1 + listlen] == 0xBB)
                {
                    t.txrssi = (sbyte)(src[1 + listlen + 1]);
                }
            }
            return t;
        }

        public static byte[] DealSnd(CRFMsg msg)
        {
            List<byte> vlist = new List<byte>();
            byte bfirst = 0;
            if (msg.isSleep)
            {
                bfirst |= 0x40;
            }
            bfirst |= (byte)((msg.channel << 4) & 0x30);
            bfirst |= (byte)(msg.area & 0xF);

            vlist.Add(bfirst);
            vlist.Add(0);
            vlist.Add((byte)msg.addr);
            vlist.Add((byte)msg.code);
            if (msg.vbyte != null)
            {
                vlist.AddRange(msg.vbyte);
            }
            // The length also counts the checksum not yet added. For example, flags 0x12, address
            // 3, code 1 and no data give length 5 and sum 0x12+5+3+1 = 0x1B, so the frame is A5 12
            // 05 03 01 1B.
            byte len = (byte)(vlist.Count() + 1);
            int sum = 0;
            vlist[1] = len;
            for (int i = 0; i < len - 1; i++)
            {
                sum += vlist[i];
            }
            vlist.Add((byte)(sum & 0x3F));
            vlist.Insert(0, 0xA5);
            return vlist.ToArray();
        }
    }
}
