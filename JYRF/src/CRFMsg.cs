/*
 * Holds one radio message as fields that CRFBytes packs into, or unpacks from, a frame. Each Init_
 * method prepares a request by setting the command code and, for most commands, the data bytes
 * (vbyte); DealSnd then reads isSleep, channel, area, addr, code and vbyte. Received messages also
 * fill len, strinfo, txrssi and IsWait.
 */
using System;
using System.Linq;
using System.Text;

namespace JYRF
{
    public class CRFMsg
    {
        public CRFMsg()
        {
        }

        public CRFMsg(int area, int addr, int channel)
        {
            this.area = area;
            this.addr = addr;
            this.channel = channel;
        }
        /// <summary>
        /// Labels for four operations: request read, request write, response read, response write.
        /// </summary>
        public static string[] code2_76 = new string[] {
            "请求读取",
            "请求写入",
            "响应读取" ,
            "响应写入" };


        public bool isSec;              //是否安全传输
        /// <summary>
        /// Maps to bit 0x40 of the flags byte.
        /// </summary>
        public bool isSleep;
        public int channel;             //通道号
        public string teamsn = "";      //传输中的队伍号
        /// <summary>
        /// Only the low four bits survive packing in DealSnd.
        /// </summary>
        public int area;
        /// <summary>
        /// Body length as received. DealSnd computes its own and does not read this field.
        /// </summary>
        public int len;
        public int addr;
        public int code;                //码值
        public byte[] vbyte;            //数据域
        /// <summary>
        /// Hex text of the whole received body, set by DealRcv.
        /// </summary>
        public string strinfo;
        /// <summary>
        /// Stays 90 unless DealRcv finds the 0xBB strength trailer.
        /// </summary>
        public sbyte txrssi = 90;


        /// <summary>
        /// Set by DealRcv when the buffer holds only part of a frame. The other fields then stay at
        /// their defaults.
        /// </summary>
        public bool IsWait;
        /// <summary>
        /// Produces the address in brackets followed by the text CRFCode.getCodeInfo returns for
        /// code.
        /// </summary>
        public string toDebugString()
        {
            StringBuilder t = new StringBuilder();
            t.Append(String.Format("[{0}]", addr));
            t.AppendLine(CRFCode.getCodeInfo(code));

            return t.ToString();
        }






        /// <summary>
        /// Fields an Init_ method does not assign, such as vbyte here, keep whatever they held
        /// before, so a reused object carries them into DealSnd.
        /// </summary>
        public void Init_Param_RLocal()
        {
            code = 0x01;
        }
        /// <summary>
        /// 切换信道和区域
        /// </summary>
        /// <param name="info"></param>
        public void Init_Param_WRLocal(byte[] info)
        {

            code = 0x02;
            vbyte = info;
        }
        public void Init_RqCode(byte code)
        {
            this.code = code;
        }
        /// <summary>
        /// 远程区域码读取
        /// </summary>
        public void Init_Param_RRemote()
        {
            Init_RqCode(0x03);
        }
        /// <summary>
        /// 远程区域码写入
        /// </summary>
        /// <param name="info"></param>
        public void Init_Param_WRemote(byte[] info)
        {
            Init_RqCode(0x04);
            vbyte = info;
        }
        public void Init_Conf_RRemote()
        {
            Init_RqCode(0x05);
        }
        public void Init_Conf_WRemote(byte[] info)
        {
            Init_RqCode(0x06);
            vbyte = info;
        }
        public void Init_Info_Transfer(byte[] info)
        {
            Init_RqCode(0x07);
            vbyte = info;
        }
        /// <summary>
        /// 安装参数
        /// </summary>
        /// <param name="info"></param>
        public void Init_Conf_WLora(byte[] info)
        {
            // The payload is subcommand 0x01 followed by info unchanged, so info {5,6} gives
            // {0x01,5,6}.
            Init_RqCode(0x08);
            vbyte = new byte[(1 + info.Length)];
            vbyte[0] = 0x01;
            for (int i = 0; i < info.Length; i++)
            {
                vbyte[1 + i] = info[i];
            }

        }
        /// <summary>
        /// 更换节点物理地址
        /// </summary>
        /// <param name="setaddr"></param>
        /// <param name="newaddr"></param>
        public void Init_Conf_WLora(int setaddr, int newaddr)
        {
            Init_RqCode(0x08);
            vbyte = new byte[3];
            vbyte[0] = 0x02;
            vbyte[1] = (byte)setaddr;
            vbyte[2] = (byte)newaddr;
        }
        /// <summary>
        /// 更换节点20位地址
        /// </summary>
        /// <param name="newaddr"></param>
        /// <param name="unid"></param>
        public void Init_Conf_WLora(int newaddr, string unid)
        {
            // Builds a 19-byte payload: subcommand 0x03, newaddr twice, then at most 16 bytes of
            // unid from Encoding.Default. Shorter text leaves zero bytes, and longer text is cut.
            Init_RqCode(0x08);
            byte[] buf = Encoding.Default.GetBytes(unid);
            vbyte = new byte[19];
            vbyte[0] = 0x03;
            vbyte[1] = (byte)newaddr;
            vbyte[2] = (byte)newaddr;
            for (int i = 0; i < 16 && i < buf.Length; i++)
            {
                vbyte[3 + i] = buf[i];
            }
        }
        /// <summary>
        /// 设置节点序列号
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="defalutaddr"></param>
        public void Init_Conf_WLora(bool cfg, int defalutaddr = 0)
        {
            // Subcommand 0x11 when cfg is true and 0x12 otherwise, followed by the low byte of
            // defalutaddr.
            Init_RqCode(0x08);
            vbyte = new byte[2];
            vbyte[0] = (byte)(cfg ? 0x11 : 0x12);
            vbyte[1] = (byte)(defalutaddr);
        }

        /// <summary>
        /// 设定节点唤醒参数
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="addr"></param>
        /// <param name="dly"></param>
        public void Init_Conf_WLora(bool cfg, int addr, int dly)
        {
            Init_RqCode(0x08);
            // Enabling sends 0x13, the address byte and dly as a big-endian 16-bit value, so dly
            // 300 gives 0x01 0x2C. Disabling sends only 0x14 and ignores addr and dly.
            if (cfg)
            {
                vbyte = new byte[4];
                vbyte[0] = 0x13;
                vbyte[1] = (byte)addr;
                vbyte[2] = (byte)(dly >> 8);
                vbyte[3] = (byte)(dly & 0xFF);
            }
            else
            {
                vbyte = new byte[1];
                vbyte[0] = 0x14;
            }
        }

        /// <summary>
        /// 设定通用参数
        /// </summary>
        /// <param name="rf1"></param>
        /// <param name="rf2"></param>
        /// <param name="warea"></param>
        public void Init_Conf_WLoraSimpleParam(int rf1, int rf2, int warea)
        {
            Init_RqCode(0x08);
            vbyte = new byte[4];
            // Subcommand 0x21 followed by the low bytes of rf1, rf2 and warea.
            vbyte[0] = 0x21;
            vbyte[1] = (byte)rf1;
            vbyte[2] = (byte)rf2;
            vbyte[3] = (byte)warea;
        }

        /// <summary>
        /// 查询通用参数
        /// </summary>
        public void Init_Conf_RLoraSimpleParam()
        {
            Init_RqCode(0x08);
            vbyte = new byte[1];
            vbyte[0] = 0x22;
        }


        /// <summary>
        /// 设定通用密钥
        /// </summary>
        /// <param name="info"></param>
        public void Init_Conf_WLoraKey(string info)
        {
            Init_RqCode(0x08);
            vbyte = new byte[9];
            // Only the first eight bytes of the CRFCode.GetKey result are copied after subcommand
            // 0x31.
            byte[] key = CRFCode.GetKey(info);
            vbyte[0] = 0x31;
            for (int i = 0; i < 8; i++)
            {
                vbyte[1 + i] = key[i];
            }

        }
        /// <summary>
        /// 心跳协议
        /// </summary>
        public void Init_Heart13()
        {
            Init_RqCode(0x0D);
        }
        /// <summary>
        /// 唤醒协议
        /// </summary>
        public void Init_Awake(int time)
        {
            Init_RqCode(0x15);
            vbyte = new byte[1];
            // time is cast to one byte, so values above 255 wrap.
            vbyte[0] = (byte)time;
        }
        /// <summary>
        /// 广播轮询
        /// </summary>
        /// <param name="seed"></param>
        public void Init_Search(byte seed)
        {
            Init_RqCode(0x16);
            // DealSnd turns this into bit 0x40 of the flags byte.
            isSleep = true;
            vbyte = new byte[1];
            vbyte[0] = seed;
        }

        /// <summary>
        /// DO/RELAY命令集
        /// </summary>
        /// <param name="state"></param>
        public void Init_DO_SET(byte[] state)
        {
            Init_RqCode(0x1F);
            vbyte = state;
        }
        /// <summary>
        /// DO 开
        /// </summary>
        /// <param name="io"></param>
        public void Init_DO_OPEN(int io)
        {
            // Indices outside 0–31 return without touching code or vbyte, leaving the previous
            // request in place.
            if (io < 0 || io >= 32)
            {
                return;
            }

            Init_RqCode(0x20);
            // The mask is only as long as needed to reach the bit. For example, io 10 gives two
            // bytes with bit 2 of the second set: {0x00, 0x04}.
            vbyte = new byte[1 + io / 8];
            for (int i = 0; i < vbyte.Length; i++)
            {
                vbyte[i] = 0;
            }
            vbyte[io >> 3] |= (byte)(1 << (io & 0x07));
        }
        /// <summary>
        /// DO 关
        /// </summary>
        /// <param name="io"></param>
        public void Init_DO_CLOSE(int io)
        {
            if (io < 0 || io >= 32)
            {
                return;
            }

            // Same mask layout as Init_DO_OPEN, sent under code 0x21.
            Init_RqCode(0x21);
            vbyte = new byte[1 + io / 8];
            for (int i = 0; i < vbyte.Length; i++)
            {
                vbyte[i] = 0;
            }
            vbyte[io >> 3] |= (byte)(1 << (io & 0x07));
        }
        /// <summary>
        /// DO延时开
        /// </summary>
        /// <param name="io"></param>
        /// <param name="time"></param>
        public void Init_DO_OPENDLY(int io, int time)
        {
            // Only outputs 0–15 are accepted because the mask here is fixed at two bytes.
            if (io < 0 || io >= 16)
            {
                return;
            }

            Init_RqCode(0x22);
            vbyte = new byte[4];
            vbyte[0] = 0;
            vbyte[1] = 0;
            // Bytes 0–1 hold the output mask and bytes 2–3 the big-endian delay, so io 9 with time
            // 300 gives {0x00, 0x02, 0x01, 0x2C}.
            vbyte[io >> 3] |= (byte)(1 << (io & 0x07));
            vbyte[2] = (byte)(time >> 8);
            vbyte[3] = (byte)(time & 0xFF);
        }
        /// <summary>
        /// DO延时关
        /// </summary>
        /// <param name="io"></param>
        /// <param name="time"></param>
        public void Init_DO_CLOSEDLY(int io, int time)
        {
            if (io < 0 || io >= 16)
            {
                return;
            }

            // Same layout as Init_DO_OPENDLY, sent under code 0x23.
            Init_RqCode(0x23);
            vbyte = new byte[4];
            vbyte[0] = 0;
            vbyte[1] = 0;
            vbyte[io >> 3] |= (byte)(1 << (io & 0x07));
            vbyte[2] = (byte)(time >> 8);
            vbyte[3] = (byte)(time & 0xFF);
        }


    }


}
