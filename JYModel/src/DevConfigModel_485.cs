/*
 * Serializes two fieldbus polling records, an 8-byte Modbus mapping and a 14-byte DL645 meter
 * mapping. Each Update reads from a buffer at an offset and returns the bytes consumed, or 0 when
 * the buffer is null or too short.
 */
using System;
using System.Collections.Generic;
using SolnoVik.Methord;

namespace JYModel
{
    public class CMBModel : CListParam
    {

        public static string[] channelmode = new string[] { "禁用", "Modbus仪表" };
        public static string[] regtype = new string[] { "禁用", "DO(从机=》主机)","DI(从机=》主机)","保持寄存器(从机=》主机)","只读寄存器(从机=》主机)","只读寄存器(从机只读=》主机保持)", "写保持(主机=》从机)", "写保持(主机只读=》从机保持)", "写DO(主机=》从机)" };
        public static string[] regValuetype = new string[] { "uint16", "sint16","long","long inverse","float","float inverse" };

        public byte dev;
        public byte oprmode;
        public byte slaveaddr;
        /// <summary>
        /// These defaults apply until Update overwrites them: function code 0x03 and one register.
        /// </summary>
        public byte code = 0x03;
        public byte regnum = 1;
        public ushort s_start;
        public ushort m_start;
        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            if (info.Length < index + 8)
                return 0;
            // Any nonzero mode reads back as 1, and ToByte writes 1 as 2, so after a write the
            // mode byte is either 0 or 2.
            oprmode = (byte)(info[index] == 0 ? 0 : 1);//这里只允许禁用和自动，modbus总是自动的
            slaveaddr = info[index + 1];
            code = info[index + 2];
            regnum = info[index + 3];

            // Bytes 4–5 and 6–7 hold the slave and local start registers, converted through CHex.
            s_start = CHex.bytetou16(info, index + 4);
            m_start = CHex.bytetou16(info, index + 6);
            return 8;
        }

        public override byte[] ToByte()
        {
            List<byte> lstSend = new List<byte>
            {
                (byte)(oprmode == 0 ? 0 : 2),
                slaveaddr,
                code,
                regnum
            };
            lstSend.AddRange(CHex.u16tobyte(s_start));
            lstSend.AddRange(CHex.u16tobyte(m_start));
            return lstSend.ToArray();
        }
        public override string ToOprString()
        {

            return "";
        }

        public override string ToTriggerString()
        {

            return "";
        }
    }
    public class CDL645Model : CListParam
    {


        public byte dev;
        public byte oprmode;
        /// <summary>
        /// Update copies into these arrays in place and ToByte emits them whole, so the record
        /// stays 14 bytes only while the arrays keep lengths 6 and 4.
        /// </summary>
        public byte[] slaveaddr = new byte[6];
        public byte[] reg = new byte[4];
        public ushort m_start;
        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            if (info.Length < index + 14)
                return 0;

            oprmode = info[index];
            Array.Copy(info, index + 1, slaveaddr, 0, 6);
            Array.Copy(info, index + 7, reg, 0, 4);
            // Byte 11 is padding: it is skipped here and written as 0 by ToByte.
            m_start = CHex.bytetou16(info, index + 12);
            return 14;
        }

        public override byte[] ToByte()
        {
            List<byte> lstSend = new List<byte>
            {
                oprmode
            };
            lstSend.AddRange(slaveaddr);
            lstSend.AddRange(reg);
            lstSend.Add(0);
            lstSend.AddRange(CHex.u16tobyte(m_start));
            return lstSend.ToArray();
        }
        public override string ToOprString()
        {

            return "";
        }

        public override string ToTriggerString()
        {

            return "";
        }
    }
}
