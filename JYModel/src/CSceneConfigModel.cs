/*
 * Builds and parses the scene-channel record: a leading byte, a flag byte, then a 12-byte body
 * whose layout depends on the mode in the flag's top three bits. CSceneConfigModel splits the
 * flags and hands the body to one of three types. Modes 1 to 3 go to CSceneConfigModel1, mode 6
 * goes to CSceneConfigModel6 and mode 7 goes to CSceneConfigModel7, with oprDO reading the bytes
 * after a 6-byte trigger. CSceneConfigModel6 reads the scene type from the first body byte and
 * passes all 12 bytes to one of its six sub-models. Each of those sub-models skips that first byte
 * on read and writes it back on output. Every class also renders its fields as display text.
 */
using SolnoVik.Methord;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JYModel
{
    /// <summary>
    /// 使用场景 
    /// </summary>
    public class CSceneConfigModel : CListParam
    {
        /// <summary>
        /// IO数据
        /// </summary>
        public COprDOModel oprDO = new COprDOModel();

        /// <summary>
        /// 逻辑值
        /// </summary>
        public CSceneConfigModel1 mode1 = new CSceneConfigModel1();
        /// <summary>
        /// 芯片应用
        /// </summary>
        public CSceneConfigModel6 mode6 = new CSceneConfigModel6();
        /// <summary>
        /// 场景特殊应用
        /// </summary>
        public CSceneConfigModel7 mode7 = new CSceneConfigModel7();
        /// <summary>
        /// Indexed by oprmode. Entries 4 and 5 carry a zero payload in ToByte and are not parsed by Update.
        /// </summary>
        public static string[] channelmode = new string[] { "禁用", "DI通道", "DO通道", "场景通道", "预留", "算法应用", "场景应用", "条件执行"};

        /// <summary>
        /// 操作通道 
        /// 0~31=di
        /// 32~47=do
        /// 48~63=scene
        /// </summary>
        public byte dev = 0;

        /// <summary>
        /// 操作模式 
        /// </summary>
        public byte oprmode = 0;
        public byte channel = 0;
        /// <summary>
        /// 操作多通道
        /// </summary>
        public bool oprMore = false;
        public override int Update(byte[] info, int index)
        {
            if (info == null)
                return 0;
            // Needs 14 bytes from index whatever the mode; a null or short buffer returns 0 and
            // changes nothing.
            if (info.Length < index + 14)
                return 0;
            // Bits 0 to 3 are the DO operating mode, bit 4 is the multi-channel flag and bits 5 to
            // 7 choose the body layout; for example, 0xD2 gives oprDO.oprmode 2, oprMore true and
            // oprmode 6.
            oprDO.oprmode = (byte)(info[index + 1] & 0x0f);
            oprMore = ((info[index + 1] & 1 << 4) == 0) ? false : true;
            oprmode = (byte)(info[index + 1] >> 5);
            switch (oprmode)
            {
                // DI, DO and scene-channel triggers share the one 6-byte CSceneConfigModel1
                // layout; only the oprmode later passed to its GetString tells them apart.
                case 1:
                case 2:
                case 3:
                    mode1.Update(info, index + 2);
                    oprDO.Update(info, index + 2 + 6);
                    break;
                // The scene fills the whole 12-byte body, so oprDO is not read here and keeps its
                // earlier data, while oprDO.oprmode still takes the flag's low nibble.
                case 6:
                    mode6.Update(info, index + 2);
                    break;
                case 7:
                    mode7.Update(info, index + 2);
                    oprDO.Update(info, index + 2 + 6);
                    break;
                case 0:
                default:
                    break;
            }
            // Returns 14 for all modes, including those that parse no body.
            return 14;
        }

        /// <summary>
        /// The payload depends on oprmode. Modes 0, 4, 5 and unknown values pad 12 zero bytes.
        /// </summary>
        public override byte[] ToByte()
        {
            List<byte> ls = new List<byte>();

            // The leading byte is written as 0, and Update skips it.
            ls.Add(0);
            // oprmode 6 with oprMore set and oprDO.oprmode 2 rebuilds 0xC0 | 0x10 | 0x02 = 0xD2;
            // oprmode above 7 or oprDO.oprmode above 15 would not fit their bits.
            byte flags = (byte)(oprmode << 5);
            if (oprMore)
                flags |= (byte)(1 << 4);
            flags |= oprDO.oprmode;
            ls.Add(flags);

            switch (oprmode)
            {
                case 0:
                    ls.AddRange(new byte[12]);
                    break;
                case 1:
                case 2:
                case 3:
                    ls.AddRange(mode1.ToByte());
                    ls.AddRange(oprDO.ToByte());
                    break;
                case 6:
                    // CSceneConfigModel6.ToByte returns 12 bytes for every scene type, which keeps
                    // this record at 14 bytes.
                    ls.AddRange(mode6.ToByte());
                    break;
                case 7:
                    ls.AddRange(mode7.ToByte());
                    ls.AddRange(oprDO.ToByte());
                    break;
                case 4:
                case 5:
                    ls.AddRange(new byte[12]);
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
            // Modes 4 and 5 keep this 禁用 default like mode 0; only values outside 0 to 7 give 异常.
            string strName = "禁用";
            switch (oprmode)
            {
                case 0:
                    break;
                case 1:
                case 2:
                case 3:
                    // mode1 words its text according to the oprmode it receives.
                    strName = mode1.GetString(oprmode);
                    break;
                case 6:
                    strName = mode6.GetString(oprmode);
                    break;
                case 7:
                    strName = mode7.GetString(oprmode);
                    break;
                case 4:
                    break;
                case 5:
                    break;
                default:
                    strName = "异常";
                    break;
            }
            return strName;
        }

    }
    /// <summary>
    /// 电平维持联动
    /// </summary>
    public class CSceneConfigModel5
    {
        /// <summary>
        /// 维持电平有效信号
        /// 操作输入通道
        /// </summary>
        public int channelio;
        public static string[] channelMathtype = new string[] { "有效信号/导通", "无效信号/断开" };
        /// <summary>
        /// 0高有效，1低有效 
        /// </summary>
        public int channelmath;
        /// <summary>
        /// 保持动作时间  100ms
        /// 0为持续
        /// =长按动作
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 非保持动作时间
        /// </summary>
        public int unholdtime;

        public string GetString(int mode)
        {

            // Indexed by the caller's mode: 1 is DI, 2 is DO, 3 is scene and 7 is condition.
            string[] chmode = new string[] { "禁用","DI","DO","场景","预留", "预留", "预留","条件"  };

            string strName = "禁用";
            switch(mode)
            {
                case 0:
                    break;
                case 1:
                case 2:
                    // channelio is shown 1-based. channelmath 0 puts high before low in the text
                    // and 1 swaps them. Times are tenths of a second, so holdtime 25 prints 2.5秒.
                    strName = string.Format("【{0} {1}】  维持{2}电平保持{4}触发动作;维持{3}电平保持{5},等待再次触发本规则。", chmode[mode],channelio + 1, channelmath == 0x0 ? "高" : "低", channelmath == 0 ? "低" : "高", ((float)holdtime / 10.0f).ToString("f1") + "秒", ((float)unholdtime / 10.0f).ToString("f1") + "秒");
                    break;
                case 3:
                    // For a scene channel, channelmath 0 names scene start first and scene exit
                    // second, and 1 swaps the two.
                    strName = string.Format("【{0} {1}】  {2}保持{4}触发动作;{3}保持{5},等待再次触发本规则。", chmode[mode], channelio + 1, channelmath == 0x0 ? "场景启动后" : "退出场景", channelmath == 0 ? "退出场景" : "场景启动后", ((float)holdtime / 10.0f).ToString("f1") + "秒", ((float)unholdtime / 10.0f).ToString("f1") + "秒");
                    break;
                case 4:
                case 5:
                case 6:
                    strName = chmode[mode];
                    break;
                case 7:
                    strName = "逻辑条件执行";
                    break;
                default:
                    break;
            }
            return strName;
        }
        public byte[] ToByte()
        {
            // Byte 0 packs channelio in bits 0 to 4 and channelmath from bit 5, so channel 3 with
            // channelmath 1 gives 0x23. unholdtime follows as two bytes and holdtime as three,
            // high byte first; unholdtime 300 becomes 0x01, 0x2C.
            return new byte[] { (byte)(channelio | channelmath << 5), (byte)(unholdtime >> 8), (byte)(unholdtime & 0xff), (byte)(holdtime >> 16 & 0xff), (byte)(holdtime >> 8 & 0xff), (byte)(holdtime & 0xff)              };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;

            // Reverses ToByte: channelio takes the low five bits and channelmath all three upper
            // bits, then each time is built a byte at a time, high byte first.
            channelio = src[0 + index] & 0x1f;
            channelmath = src[0 + index] >> 5;
            unholdtime = src[1 + index];
            unholdtime <<= 8;
            unholdtime |= src[2 + index];

            holdtime = src[3 + index];
            holdtime <<= 8;
            holdtime |= src[4 + index]; 
            holdtime <<= 8;
            holdtime |= src[5 + index];

        }
    }


    /// <summary>
    /// Body for scene type 20: rule bytes, an operator and three typed 16-bit operands.
    /// </summary>
    public class CSceneConfigModel6_20
    {
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletype;
        /// <summary>
        /// 备用
        /// </summary>
        public int rule;
        /// <summary>
        /// 运算方式
        /// 运算符
        /// </summary>
        public int ruletypedir;
        /// <summary>
        /// 备用
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 运算方式
        /// 运算符
        /// </summary>
        public int mathtype;

        //=============================
        /// <summary>
        /// 输出类型
        /// </summary>
        public int[] aitype = new int[4];
        /// <summary>
        /// 输出数值，可以是AI AO 立即数 modbus寄存器
        /// </summary>
        public int[] aivalue = new int[4];

        /// <summary>
        /// 运算方式
        /// 运算符
        /// </summary>
        public static string[] strmathtype = new string[] { "禁用", "A+B", "A-B", "A*B", "A/B", "A%B", "(A+B)/2", "MAX(A,B)", "MIN(A,B)", "ABS(A+B)", "ABS(A-B)", "ABS(A)", "A*A + B*B", "平方根square(A*A B*B)", "平滑计算A*(100-B)/100+p_A*B" };

        public static string[] strRegType = new string[] { "常数", "AI通道", "AO通道", "只读寄存器(u16)", "保持寄存器(u16)", "缓存寄存器", "时间寄存器", "只读寄存器(s16)", "只读寄存器(s32)", "只读寄存器(float)", "保持寄存器(s16)", "保持寄存器(s32)", "保持寄存器(float)" };
        public string GetString(int scene_type)
        {
            // Shows only the operator; mathtype must index strmathtype, so 0 to 14.
            return string.Format("【{0}】", strmathtype[mathtype]);
        }
        public byte[] ToByte(int scene_type)
        {
            // Byte 0 is the scene type and byte 1 holds ruletypedir in bit 7 and ruletype in bits
            // 0 to 3. Bytes 2 and 3 are rule and mathtype. Byte 4 holds aitype[1] in the high
            // nibble and aitype[0] in the low nibble, and byte 5 holds aitype[2]. aivalue[0] to
            // aivalue[2] follow as big-endian pairs in bytes 6 to 11. holdtime and the fourth
            // array elements are not written.
            return new byte[] {  (byte)scene_type, (byte)(ruletypedir << 7 | ruletype & 0xf), (byte)rule, (byte)(mathtype), (byte)(aitype[1] << 4 | aitype[0]), (byte)(aitype[2]), (byte)(aivalue[0] >> 8), (byte)(aivalue[0] & 0xff), (byte)(aivalue[1] >> 8), (byte)(aivalue[1] & 0xff), (byte)(aivalue[2] >> 8), (byte)(aivalue[2] & 0xff) };
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            // Byte 0, the scene type, is left to CSceneConfigModel6; mathtype is masked to five
            // bits and each aitype to a nibble.
            ruletype = src[1 + index] & 0xf;
            ruletypedir = src[1 + index] >> 7 & 1;
            rule = src[2 + index];
            mathtype = src[3 + index] & 0x1f;

            aitype[0] = src[4 + index] & 0xf;
            aitype[1] = src[4 + index] >> 4 & 0xf;
            aitype[2] = src[5 + index] & 0xf;
            // Operands are read high byte first, so bytes 0x01, 0x2C give 300.
            aivalue[0] = src[6 + index];
            aivalue[0] <<= 8;
            aivalue[0] |= src[7 + index];
            aivalue[1] = src[8 + index];
            aivalue[1] <<= 8;
            aivalue[1] |= src[9 + index];
            aivalue[2] = src[10 + index];
            aivalue[2] <<= 8;
            aivalue[2] |= src[11 + index];
        }

    }

    /// <summary>
    /// 芯片应用
    /// </summary>
    public class CSceneConfigModel6_10
    {
        /// <summary>
        /// 运算方式
        /// 运算符
        /// </summary>
        public int mathtype;
        /// <summary>
        /// 最后比较类型
        /// </summary>
        public int comptype;

        //=============================
        /// <summary>
        /// 输出类型
        /// </summary>
        public int[] aitype = new int[4];
        /// <summary>
        /// 输出数值，可以是AI AO 立即数 modbus寄存器
        /// </summary>
        public int[] aivalue = new int[4];

        /// <summary>
        /// 运算方式
        /// 运算符
        /// </summary>
        public static string[] strmathtype = new string[] { "禁用", "A+B", "A-B", "A*B", "A/B", "A%B", "(A+B)/2", "MAX(A,B)", "MIN(A,B)", "ABS(A+B)", "ABS(A-B)", "ABS(A)", "A*A + B*B", "平方根square(A*A B*B)", "平滑计算A*(100-B)/100+p_A*B" };
        /// <summary>
        /// 比较运算符
        /// </summary>
        public static string[] strcomptype = new string[] { "≥", "≤", "==", "B≤A≤C", "A≤B|A≥C" };

        public static string[] strRegType = new string[] { "常数", "AI通道", "AO通道", "只读寄存器(u16)", "保持寄存器(u16)", "缓存寄存器", "时间寄存器", "只读寄存器(s16)", "只读寄存器(s32)", "只读寄存器(float)", "保持寄存器(s16)", "保持寄存器(s32)", "保持寄存器(float)" };
        public string GetString(int scene_type)
        {
            // Shows the operator, then the comparison; expects mathtype 0 to 14 and comptype 0 to
            // 4, the sizes of the two tables.
            return string.Format("【{0}】  /   【{1}】",strmathtype [mathtype], strcomptype[comptype]);
        }
        public byte[] ToByte(int scene_type)
        {
            // Byte 1 packs comptype in bits 5 to 7 above a 5-bit mathtype, so comptype 3 with
            // mathtype 2 gives 0x62. The operands start at byte 4, two bytes earlier than in the
            // type-20 body, and the last two bytes are zero padding.
            return new byte[] {
                (byte)scene_type, 
                (byte)(comptype<<5 | mathtype & 0x1f),
                (byte)(aitype[1] << 4 | aitype[0]),
                (byte)(aitype[2]),
                (byte)(aivalue[0] >> 8), (byte)(aivalue[0] & 0xff),
                (byte)(aivalue[1] >> 8), (byte)(aivalue[1] & 0xff),
                (byte)(aivalue[2] >> 8), (byte)(aivalue[2] & 0xff),
                0, 0 };
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            // Decoding 0x62 gives mathtype 2 and comptype 3; the two padding bytes are not read.
            mathtype = src[1 + index] & 0x1f;
            comptype = src[1 + index] >> 5 & 0x7;

            aitype[0] = src[2 + index] & 0xf;
            aitype[1] = src[2 + index] >> 4 & 0xf;
            aitype[2] = src[3 + index] & 0xf;
            aivalue[0] = src[4 + index];
            aivalue[0] <<= 8;
            aivalue[0] |= src[5 + index];
            aivalue[1] = src[6 + index];
            aivalue[1] <<= 8;
            aivalue[1] |= src[7 + index];
            aivalue[2] = src[8 + index];
            aivalue[2] <<= 8;
            aivalue[2] |= src[9 + index];
        }

    }



    /// <summary>
    /// 同时操作
    /// </summary>
    public class CSceneConfigModel6_7
    {
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletype;
        /// <summary>
        /// 备用
        /// </summary>
        public int rule;
        /// <summary>
        /// 备用
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 操作通道1组
        /// </summary>
        public int[] openchannels = new int[4];
        /// <summary>
        /// The close channels fill bytes 8 to 11, after the open channels in bytes 4 to 7.
        /// </summary>
        public int[] closechannels = new int[4];

        public string GetString(int scene_type)
        {
            return string.Format("【{0}】【{1} {2}】 Open {3} Close{4} ",  "同时操作", CLogicParam.getrule(ruletype, rule), CLogicParam.GetHoldTime(holdtime), CLogicParam.GetSelChannels2(openchannels), CLogicParam.GetSelChannels2(closechannels));
        }
        public byte[] ToByte(int scene_type)
        {
            // Every field is one byte: 0 scene type, 1 ruletype, 2 rule, 3 holdtime, 4 to 7 open
            // channels and 8 to 11 close channels; values above 255 keep only their low byte.
            byte[] data = new byte[12];
            data[0] = (byte)scene_type;
            data[1] = (byte)ruletype;
            data[2] = (byte)rule;
            data[3] = (byte)holdtime;
            for (int i = 0; i < 4; i++)
            {
                data[4 + i] = (byte)(openchannels[i]);
            }
            for (int i = 0; i < 4; i++)
            {
                data[8 + i] =  (byte)(closechannels[i]);
            }
            return data;
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            // Mirrors ToByte byte for byte, skipping the scene type at index.
            ruletype = src[1 + index];
            rule = src[2 + index];
            holdtime = src[3 + index];
            for (int i = 0; i < 4; i++)
            {
                openchannels[i] = src[4+i + index];
            }
            for (int i = 0; i < 4; i++)
            {
                closechannels[i] = src[8 + i + index];
            }
        }
    }
    /// <summary>
    /// Body for scene types 5 and 6, which GetString labels 顺序打开 and 顺序关闭.
    /// </summary>
    public class CSceneConfigModel6_5
    {
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletype;
        /// <summary>
        /// 备用
        /// </summary>
        public int rule;
        /// <summary>
        /// 备用
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public int time_open;
        /// <summary>
        /// 操作通道1组
        /// </summary>
        public int[] channels = new int[4];

        public string GetString(int scene_type)
        {
            return string.Format("【{0} {1}】【{2} {3}】  {4} ", scene_type == 5 ? "顺序打开" : "顺序关闭", CLogicParam.GetHoldTime(time_open), CLogicParam.getrule(ruletype, rule), CLogicParam.GetHoldTime(holdtime), CLogicParam.GetSelChannels2(channels) );
        }
        public byte[] ToByte(int scene_type)
        {
            byte[] data = new byte[12];
            data[0] = (byte)scene_type;
            data[1] = (byte)ruletype;
            data[2] = (byte)rule;
            data[3] = (byte)holdtime;
            data[4] = (byte)(time_open);
            // Bytes 5 to 7 are written as zero and Update skips them; the four channel bytes start
            // at byte 8.
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
            for (int i = 0; i < 4; i++)
            {
                data[8 + i] = (byte)(channels[i]);
            }
            return data;
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            ruletype = src[1 + index];
            rule = src[2 + index];
            holdtime = src[3 + index];
            time_open = src[4 + index];
            for (int i = 0; i < 4; i++)
            {
                channels[i] = src[8 + i + index];
            }
        }
    }

    /// <summary>
    /// 依次动作
    /// </summary>
    public class CSceneConfigModel6_3
    {
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletype;
        /// <summary>
        /// 备用
        /// </summary>
        public int rule;
        /// <summary>
        /// 备用
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 循环开的时间间隔
        /// </summary>
        public int time_open;
        /// <summary>
        /// 操作通道1组
        /// </summary>
        public int[] channels = new int[7];

        public string GetString(int scene_type)
        {
            // Type 3 reads 依次打开 and any other type reads 依次关闭; the seven channels go through
            // GetSelChannels rather than the GetSelChannels2 used by the four-slot models.
            return string.Format("【{0} {1}】【{2} {3}】  {4} ", scene_type == 3 ? "依次打开" : "依次关闭", CLogicParam.GetHoldTime(time_open), CLogicParam.getrule(ruletype, rule), CLogicParam.GetHoldTime(holdtime), CLogicParam.GetSelChannels(channels) );
        }
        public byte[] ToByte(int scene_type)
        {
            byte[] data = new byte[12];
            data[0] = (byte)scene_type;
            data[1] = (byte)ruletype;
            data[2] = (byte)rule;
            data[3] = (byte)holdtime;
            data[4] = (byte)(time_open);
            // Seven channel bytes fill bytes 5 to 11, so this body has no padding, unlike
            // CSceneConfigModel6_5.
            for (int i=0;i<7;i++)
            {
                data[5 + i] = (byte)(channels[i]);
            }
            return data;
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            ruletype = src[1 + index];
            rule = src[2 + index];
            holdtime = src[3 + index];
            time_open = src[4 + index];
            for (int i = 0; i < 7; i++)
            {
                channels[i ] = src[5 + i + index];
            }
        }
    }
    /// <summary>
    /// 流水灯
    /// </summary>
    public class CSceneConfigModel6_1
    {
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletype;
        /// <summary>
        /// 备用
        /// </summary>
        public int rule;
        /// <summary>
        /// 备用
        /// </summary>
        public int rulecycle;
        /// <summary>
        /// 备用
        /// </summary>
        public int ruletypedir;
        /// <summary>
        /// 备用
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 循环次数
        /// </summary>
        public int cycle_cnt;
        /// <summary>
        /// 场景触发后等待开始循环动作的时间
        /// </summary>
        public int time_wait;
        /// <summary>
        /// 开的时间
        /// </summary>
        public int time_open;
        /// <summary>
        /// 关的时间
        /// </summary>
        public int time_close;
        /// <summary>
        /// 操作通道1组
        /// </summary>
        public int[] channels = new int[4];

        /// <summary>
        /// The open time shown is holdtime, not time_open. Scene type 1 prints 跑马灯, type 2 流水灯.
        /// </summary>
        public string GetString(int scene_type)
        {
            return string.Format("【{0}】【{1}】  循环次数{2}次  开{3} 关{4} 等待{5}  ", scene_type == 1 ? "跑马灯" : "流水灯", CLogicParam.getrule(ruletype, rule),  cycle_cnt, CLogicParam.GetHoldTime(holdtime), CLogicParam.GetHoldTime(time_close), CLogicParam.GetHoldTime(time_wait) );
        }
        public byte[] ToByte(int scene_type)
        {
            // Byte 1 packs ruletypedir in bit 7, rulecycle in bit 4 and ruletype in bits 0 to 3,
            // so 1, 1 and 2 give 0x92. rulecycle must be 0 or 1 to stay in its bit, and ruletype
            // is cut to four bits.
            return new byte[] { (byte)scene_type, (byte)(ruletypedir << 7 | rulecycle << 4 | ruletype & 0xf), (byte)rule, (byte)holdtime, (byte)cycle_cnt, (byte)time_wait, (byte)time_open, (byte)time_close,
            (byte)channels[0], (byte)channels[1], (byte)channels[2], (byte)channels[3]};
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 12)
                return;
            // Bits 5 and 6 of byte 1 are ignored, and 0x92 decodes back to ruletype 2, rulecycle 1
            // and ruletypedir 1.
            ruletype = src[1 + index]&0xf;
            rulecycle = src[1 + index]>>4&1;
            ruletypedir = src[1 + index] >> 7 & 1;
            rule = src[2 + index];
            // Bytes 3 to 7 hold holdtime, cycle count, wait, open and close times, one byte each,
            // followed by four channel bytes.
            holdtime = src[3 + index];
            cycle_cnt = src[4 + index];
            time_wait = src[5 + index];
            time_open = src[6 + index];
            time_close = src[7 + index];
            channels[0] = src[8 + index];
            channels[1] = src[9 + index];
            channels[2] = src[10 + index];
            channels[3] = src[11 + index];
        }
    }
    /// <summary>
    /// 使用场景 
    /// 场景通道启动
    /// </summary>
    public class CSceneConfigModel6
    {

        /// <summary>
        /// Scene code read from body byte 0 that selects which sub-model is parsed, written and
        /// shown. Codes 1 and 2, 3 and 4, and 5 and 6 each share a sub-model, which tells the pair
        /// apart by this value.
        /// </summary>
        public int scene_type;

        /// <summary>
        /// scene_value holds the code at the same position as each name, so the last two names sit
        /// beside codes 10 and 20 rather than 8 and 9.
        /// </summary>
        public static string[] scene_name = new string[] { "禁用", "跑马灯模式", "流水灯模式", "依次打开", "依次关闭", "顺序打开", "顺序关闭", "同时操作" , "函数运算", "赋值运算" };
        public static int[] scene_value = new int[] { 0, 1, 2, 3, 4, 5, 6, 7,10,20 };

        public CSceneConfigModel6_1 mode6_1 = new CSceneConfigModel6_1();
        public CSceneConfigModel6_3 mode6_3 = new CSceneConfigModel6_3();
        public CSceneConfigModel6_5 mode6_5 = new CSceneConfigModel6_5();
        public CSceneConfigModel6_7 mode6_7 = new CSceneConfigModel6_7();
        public CSceneConfigModel6_10 mode6_10 = new CSceneConfigModel6_10();
        public CSceneConfigModel6_20 mode6_20 = new CSceneConfigModel6_20();
        public string GetString(int mode)
        {
            // The mode argument is not consulted: the text depends on scene_type alone, and codes
            // 8, 9 or any unknown code give an empty string.
            string strName = "";
            switch (scene_type)
            {
                case 0:
                    strName = scene_name[0];
                    break;
                case 1:
                case 2:
                    strName = mode6_1.GetString(scene_type);
                    break;
                case 3:
                case 4:
                    strName = mode6_3.GetString(scene_type);
                    break;
                case 5:
                case 6:
                    strName = mode6_5.GetString(scene_type);
                    break;
                case 7:
                    strName = mode6_7.GetString(scene_type);
                    break;
                case 10:
                    strName = mode6_10.GetString(scene_type);
                    break;
                case 20:
                    strName = mode6_20.GetString(scene_type);
                    break;
                case 8:
                    break;
                case 9:
                    break;
                default:
                    break;
            }
            return strName;
        }
        public byte[] ToByte()
        {
            // Starts from 12 zero bytes, which stay the result for codes 0, 8, 9 and unknown
            // codes, so those are written with scene type 0 in byte 0.
            byte[] data = new byte[12];
            switch (scene_type)
            {
                case 1:
                case 2:
                    data = mode6_1.ToByte(scene_type);
                    break;
                case 3:
                case 4:
                    data = mode6_3.ToByte(scene_type);
                    break;
                case 5:
                case 6:
                    data = mode6_5.ToByte(scene_type);
                    break;
                case 7:
                    data = mode6_7.ToByte(scene_type);
                    break;
                case 10:
                    data = mode6_10.ToByte(scene_type);
                    break;
                case 20:
                    data = mode6_20.ToByte(scene_type);
                    break;
                case 0:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                default:
                    break;
            }
            return data;
        }

        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            // Only six bytes are checked here, while each sub-model's own check needs twelve; a
            // shorter body sets scene_type but leaves the chosen sub-model unchanged.
            if (src.Length < index + 6)
                return;

            scene_type = src[0 + index];
            switch (scene_type)
            {
                case 1:
                case 2:
                    // Sub-models receive the same index and skip byte 0 themselves.
                    mode6_1.Update(src, index);
                    break;
                case 3:
                case 4:
                    mode6_3.Update(src, index);
                    break;
                case 5:
                case 6:
                    mode6_5.Update(src, index);
                    break;
                case 7:
                    mode6_7.Update(src, index);
                    break;
                case 10:
                    mode6_10.Update(src, index);
                    break;
                case 20:
                    mode6_20.Update(src, index);
                    break;
                case 0:
                case 8:
                case 9:
                default:
                    break;
            }
        }
    }


    /// <summary>
    /// 电平维持联动
    /// </summary>
    public class CSceneConfigModel1
    {
        /// <summary>
        /// 维持电平有效信号
        /// 操作输入通道
        /// </summary>
        public int channelio;
        public static string[] channelMathtype = new string[] { "有效信号/导通", "无效信号/断开" };
        /// <summary>
        /// 0高有效，1低有效 
        /// </summary>
        public int channelmath;
        /// <summary>
        /// 保持动作时间  100ms
        /// 0为持续
        /// =长按动作
        /// </summary>
        public int holdtime;
        /// <summary>
        /// 非保持动作时间
        /// </summary>
        public int unholdtime;

        public string GetString(int mode)
        {

            // Indexed by the caller's mode; CSceneConfigModel routes oprmode 1, 2 and 3 here.
            string[] chmode = new string[] { "禁用", "DI", "DO", "场景", "预留", "预留", "预留", "条件" };

            string strName = "禁用";
            switch (mode)
            {
                case 0:
                    break;
                case 1:
                case 2:
                    // The text tells the maintained level and hold time that trigger the action,
                    // then the opposite level and unholdtime before the rule can fire again;
                    // holdtime 25 reads 2.5秒.
                    strName = string.Format("【{0} {1}】  维持{2}电平保持{4}触发动作;维持{3}电平保持{5},等待再次触发本规则。", chmode[mode], channelio + 1, channelmath == 0x0 ? "高" : "低", channelmath == 0 ? "低" : "高", ((float)holdtime / 10.0f).ToString("f1") + "秒", ((float)unholdtime / 10.0f).ToString("f1") + "秒");
                    break;
                case 3:
                    strName = string.Format("【{0} {1}】  {2}保持{4}触发动作;{3}保持{5},等待再次触发本规则。", chmode[mode], channelio + 1, channelmath == 0x0 ? "场景启动后" : "退出场景", channelmath == 0 ? "退出场景" : "场景启动后", ((float)holdtime / 10.0f).ToString("f1") + "秒", ((float)unholdtime / 10.0f).ToString("f1") + "秒");
                    break;
                case 4:
                case 5:
                case 6:
                    strName = chmode[mode];
                    break;
                case 7:
                    strName = "逻辑条件执行";
                    break;
                default:
                    break;
            }
            return strName;
        }
        public byte[] ToByte()
        {
            // Packs the six bytes CSceneConfigModel places at index+2, before the DO data at
            // index+8. channelio and channelmath share byte 0, then holdtime 70000 (0x011170) is
            // written as 0x01, 0x11, 0x70 after the two unholdtime bytes.
            return new byte[] { (byte)(channelio | channelmath << 5), (byte)(unholdtime >> 8), (byte)(unholdtime & 0xff), (byte)(holdtime >> 16 & 0xff), (byte)(holdtime >> 8 & 0xff), (byte)(holdtime & 0xff) };
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;

            // channelmath keeps all three upper bits, so 0x23 decodes to channelio 3 with
            // channelmath 1.
            channelio = src[0 + index] & 0x1f;
            channelmath = src[0 + index] >> 5;
            unholdtime = src[1 + index];
            unholdtime <<= 8;
            unholdtime |= src[2 + index];

            holdtime = src[3 + index];
            holdtime <<= 8;
            holdtime |= src[4 + index];
            holdtime <<= 8;
            holdtime |= src[5 + index];

        }
    }


    /// <summary>
    /// 场景通道附加操作
    /// </summary>
    public class CSceneConfigModel7
    {
        /// <summary>
        /// 逻辑运算模式
        /// </summary>
        public int logictype;

        /// <summary>
        /// 逻辑运算表达式值X1
        /// </summary>
        public int[] rules = new int[3];
        /// <summary>
        /// 逻辑运算表达式值X1输入类型,
        /// 场景 DO DI
        /// 0=X1 topbyte=0x80取反操作 低两位定义输入输出类型
        /// 1=X2
        /// 2=X3
        /// </summary>
        public int[] ruletypes = new int[3];

        /// <summary>
        /// Indexed by logictype: entry 0 is 禁用, and entries 1 to 8 are the expressions whose X1 to
        /// X3 GetString fills in.
        /// </summary>
        public static string[] strlogictype = new string[] { "禁用", "Y = X1 | X2 | X3", "Y = X1 & X2 & X3", "Y = X1 & ( X2 | X3 )", "Y = X1 | ( X2 & X3 )", "Y = X1 ^ ( X2 | X3 )", "Y = X1 ^ ( X2 & X3 )", "Y = !( X1 | X2 | X3 )", "Y = !( X1 & X2 & X3 )" };

        /// <summary>
        /// 延时保持时间 ms 用于触发执行动作
        /// </summary>
        public int holdtime;
        public string GetString(int mode)
        {
            // logictype must be 0 to 8 to index strlogictype; 0 returns 禁用 without reading the
            // operands.
            string strName = strlogictype[logictype];
            if (logictype == 0)
                return strName;
            string x1 = CLogicParam.getrule(ruletypes[0], rules[0]);
            string x2 = CLogicParam.getrule(ruletypes[1], rules[1]);
            string x3 = CLogicParam.getrule(ruletypes[2], rules[2]);
            // Each placeholder is replaced by the text CLogicParam.getrule gives for that
            // operand's type and value, starting with X1.
            strName = strName.Replace("X1", x1);
            strName = strName.Replace("X2", x2);
            strName = strName.Replace("X3", x3);

            // Both the trigger time and the exit time are derived from the same holdtime byte,
            // through GetHoldTime and GetUNHoldTime.
            strName = string.Format("{0}  【保持时间{1}触发，退出时间{2}】", strName, CLogicParam.GetHoldTime(holdtime), CLogicParam.GetUNHoldTime(holdtime));
            
            return strName;
        }
        public byte[] ToByte()
        {
            /*
            *通过场景通道【付出操作】配置的逻辑运算功能 
            * x1,x2,x3=场景通道/AI通道=0-31/  dido do di modbus
            * 逻辑操作数X1 X2 X3，校验取反再校验（X取反）·
            *逻辑表达式数值X1,X2,X3
             逻辑运算模式：
             1=OR 或
             2=AND 与
             3=x1 and(x2 or x3)
             4=x1 or （x2 and x3）
             5=x1 xor（x2 or x3）
             6=x1 xor（x2 and x3）
             7=NOR 或非
             8=NAND 与非
             * */
            byte[] data = new byte[6];
            data[0] = (byte)logictype;
            // Packs the low two bits of each operand type, with X1 in bits 0 and 1, X2 in bits 2
            // and 3 and X3 in bits 4 and 5. ruletypes {1, 6, 0} give 0x09, since 6 & 3 is 2.
            int type = 0; 
            type |= ruletypes[2] & (0x3);
            type <<= 2;
            type |= ruletypes[1] & (0x3);
            type <<= 2;
            type |= ruletypes[0] & (0x3);

            data[1] = (byte)(type); 
            data[2] = (byte)(rules[0]);
            data[3] = (byte)(rules[1]);
            data[4] = (byte)(rules[2]);
            data[5] = (byte)(holdtime);
            // Bit 2 (0x4) of an operand type moves to bit 7 of that operand's value byte, so rules
            // must stay within 0 to 127. ruletypes[1] 6 with rules[1] 5 gives 0x85.
            if ((ruletypes[0] & 0x4) != 0)
                data[2] |= (byte)(1 << 7);
            if ((ruletypes[1] & 0x4) != 0)
                data[3] |= (byte)(1 << 7);
            if ((ruletypes[2] & 0x4) != 0)
                data[4] |= (byte)(1 << 7);
            return data;
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return;
            if (src.Length < index + 6)
                return;
            logictype = src[0 + index];
            // Types come back as two-bit codes, and bit 2 is restored below from bit 7 of each
            // value byte. So 0x09 with 0x85 returns ruletypes[1] = 6 and rules[1] = 5.
            ruletypes[0] = src[1 + index] & 0x3;
            ruletypes[1] = (src[1 + index] >> 2) & 0x3;
            ruletypes[2] = (src[1 + index] >> 4) & 0x3;
           
            rules[0] = src[2 + index] & 0x7f;
            rules[1] = src[3 + index] & 0x7f;
            rules[2] = src[4 + index] & 0x7f;
            // holdtime is a single byte in both directions.
            holdtime = src[5 + index];
            if((src[2 + index]&0x80)!=0)
            ruletypes[0] |= 0x4;
            if ((src[3 + index] & 0x80) != 0)
                ruletypes[1] |= 0x4;
            if ((src[4 + index] & 0x80) != 0)
                ruletypes[2] |= 0x4;
        }
    }
}
