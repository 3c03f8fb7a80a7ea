/*
 * Defines the record contract shared by the configuration models, plus the 6-byte action block
 * that AI and DI rules embed. The derived classes shown parse a record with Update, returning the
 * bytes consumed or 0 on a null or short buffer, and rebuild it with ToByte. The two string
 * methods render the trigger and the action for display.
 */
using System.Text;

namespace JYModel
{
    public abstract class CListParam
    {
        protected CListParam()
        {
        }

        public abstract int Update(byte[] info, int index);

        public abstract byte[] ToByte();

        public abstract string ToTriggerString();

        public abstract string ToOprString();
    }
	public class COprDOModel
	{
		public byte oprmode;
		public ushort oprtime;
		public byte[] dosel = new byte[4];  //最多32路选择

		public byte[] aosel = new byte[2];  //最多16路AO选择
		/// <summary>
		/// aosel and aovalue replace dosel in the serialized block only when oprmode is 7.
		/// </summary>
		public int aovalue;

		public byte ExtraMode;
		public byte ExtraParam;

		public static string[] oprmodestr = new string[] { "禁用", "关闭继电器", "打开继电器", "反相操作继电器",  "停止场景", "启动场景", "扩展功能", "AO输出" };
		public static string[] ExtraModestr = new string[] { "禁用", "单次间隔打开", "单次间隔关闭", "循环间隔打开", "循环间隔关闭", "循环间隔打开", "循环间隔打开", "循环间隔打开", "循环间隔打开", "循环间隔关闭" };

		public string ToString(bool eventmode)
		{
            StringBuilder sb = new StringBuilder();

            sb.Append(eventmode ? "【重复执行】" : "【单次执行】");

			// Mode 0 returns the bare disabled label without the execution prefix; modes 8–15
			// append nothing after the prefix.
			int modetype = oprmode & 0xf;

			switch (modetype)
			{
				case 0:
					return oprmodestr[0];
				case 1:
				case 2:
					sb.Append(string.Format("{0}{1}[通道{2}]", oprmodestr[modetype], oprtime == 0 ? "" : ((float)oprtime / 10.0).ToString("f1") + "秒", SolnoVik.Methord.CHex.GetBits(dosel)));

					break;
				case 3:
					sb.Append(string.Format("{0}[通道{1}]", oprmodestr[modetype], SolnoVik.Methord.CHex.GetBits(dosel)));
					break;
				case 4:
				case 5:
					sb.Append(string.Format("{0}{1}[场景{2}]", oprmodestr[modetype], oprtime == 0 ? "" : ((float)oprtime / 10.0).ToString("f1") + "秒", SolnoVik.Methord.CHex.GetBits(dosel)));
					break;
				case 6:
					sb.Append("预留");
					break;
				case 7:
					sb.Append(string.Format("{0}{1}[输出{3}][通道{2}]", oprmodestr[modetype], oprtime == 0 ? "" : ((float)oprtime / 10.0).ToString("f1") + "秒", SolnoVik.Methord.CHex.GetBits(aosel), aovalue));
					break;
			}



			return sb.ToString();
		}

		public void Init(byte _oprmode, ushort _oprtime, byte[] _dosel)
		{
			oprmode = _oprmode;
			oprtime = _oprtime;
			// A selection that is not exactly four bytes long leaves the previous dosel untouched.
			if (_dosel != null && _dosel.Length == 4)
			{
				dosel[0] = _dosel[0];
				dosel[1] = _dosel[1];
				dosel[2] = _dosel[2];
				dosel[3] = _dosel[3];
			}
		}

		public byte[] ToByte()
		{
			// Bytes 0–1 are oprtime, high byte first, which ToString shows in tenths of a second.
			// Bytes 2–5 are the four DO mask bytes, or for mode 7 two AO mask bytes followed by
			// aovalue, high byte first.
			byte[] list = new byte[6];
			list[0] = (byte)(oprtime >> 8);
			list[1] = (byte)oprtime;
			if (oprmode == 7)
			{
				list[2] = aosel[0];
				list[3] = aosel[1];
				list[4] = (byte)(aovalue >> 8);
				list[5] = (byte)aovalue;
			}
			else
			{
				list[2] = dosel[0];
				list[3] = dosel[1];
				list[4] = dosel[2];
				list[5] = dosel[3];
			}
			return list;
		}

		/// <summary>
		/// Callers must set oprmode first, because it decides how bytes 2–5 are read.
		/// </summary>
		public void Update(byte[] src, int index)
		{
			if (src == null)
				return;
			if (src.Length < index + 6)
				return;

			oprtime = src[index];
			oprtime <<= 8;
			oprtime |= src[index + 1];
			if (oprmode == 7)
			{
				aosel[0] = src[index + 2];
				aosel[1] = src[index + 3];

				aovalue = src[index + 4];
				aovalue <<= 8;
				aovalue |= src[index + 5];

			}
			else
			{
				dosel[0] = src[index + 2];
				dosel[1] = src[index + 3];
				dosel[2] = src[index + 4];
				dosel[3] = src[index + 5];
			}
		}
    }
}
