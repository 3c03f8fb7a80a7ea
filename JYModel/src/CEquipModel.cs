/*
 * Holds the device's whole configuration as seven lists of record models and maps a flat 16-bit
 * register address space onto them, one block per list starting at a fixed base. Init must run
 * first; until then every list is empty. A register write goes through Update(int, byte[]), which
 * picks the block from the address. The string overload then serializes that whole block with
 * ToByte, patches the written bytes in, and re-parses every record from the patched buffer.
 * GetRegType, GetRegStart and GetRegCount find the block with the same highest-base-first test.
 */
using System.Collections.Generic;
namespace JYModel
{
    public class CEquipModel
    {
        public CEquipModel()
        {

        }

        public void Init()
        {
            // Parameterless form: 70 records in each list except the Modbus list, which gets 120.
            Init(70, 70, 70, 70, 120,70);
        }
        /// <summary>
        /// Rebuilds every list from scratch, so any earlier record contents are dropped. Each
        /// record's dev is set to its zero-based position cast to a byte.
        /// </summary>
        public void Init(int rtcconfcnt, int aiconfcnt = 70, int diconfcnt = 70, int scenecnt = 70, int mbcnt = 120,int dl645cnt=70)
        {
            this.rtcconfcnt = rtcconfcnt;
            this.aiconfcnt = aiconfcnt;
            this.diconfcnt = diconfcnt;
            this.scenecnt = scenecnt;
            this.mbcnt = mbcnt;
            this.dl645cnt = dl645cnt;

            ListRTCConfig.Clear();
            for (int i = 0; i < rtcconfcnt; i++)
            {
                ListRTCConfig.Add(new CRTCConfigModel());
                ListRTCConfig[i].dev = (byte)i;
            }

            ListAIConfig.Clear();
            for (int i = 0; i < aiconfcnt; i++)
            {
                ListAIConfig.Add(new CAIConfigModel());
                ListAIConfig[i].dev = (byte)i;
            }
            ListDIConfig.Clear();
            for (int i = 0; i < diconfcnt; i++)
            {
                ListDIConfig.Add(new CDIConfigModel());
                ListDIConfig[i].dev = (byte)i;
            }

            ListSceneConfig.Clear();
            for (int i = 0; i < scenecnt; i++)
            {
                ListSceneConfig.Add(new CSceneConfigModel());
                ListSceneConfig[i].dev = (byte)i;
            }
            // The second scene list gets its own fresh objects, sized by the same scenecnt as the
            // first list.
            ListSceneConfig2.Clear();
            for (int i = 0; i < scenecnt; i++)
            {
                ListSceneConfig2.Add(new CSceneConfigModel());
                ListSceneConfig2[i].dev = (byte)i;
            }
            ListMBConfig.Clear();
            for (int i = 0; i < mbcnt; i++)
            {
                ListMBConfig.Add(new CMBModel());
                ListMBConfig[i].dev = (byte)i;
            }
			ListDL645Config.Clear();
			for (int i = 0; i < dl645cnt; i++)
			{
				ListDL645Config.Add(new CDL645Model());
				ListDL645Config[i].dev = (byte)i;
			}
		}
        /// <summary>
        /// The order of records in each list is their order in the block's byte image: record i
        /// sits at i times the record size.
        /// </summary>
        public List<CRTCConfigModel> ListRTCConfig = new List<CRTCConfigModel>();
        public List<CAIConfigModel> ListAIConfig = new List<CAIConfigModel>();
        public List<CDIConfigModel> ListDIConfig = new List<CDIConfigModel>();
        public List<CSceneConfigModel> ListSceneConfig = new List<CSceneConfigModel>();
        public List<CSceneConfigModel> ListSceneConfig2 = new List<CSceneConfigModel>();
        public List<CMBModel> ListMBConfig = new List<CMBModel>();
        public List<CDL645Model> ListDL645Config = new List<CDL645Model>();

        /// <summary>
        /// These starting counts are replaced by whatever Init receives.
        /// </summary>
        int rtcconfcnt = 35;
        int aiconfcnt = 35;
        int diconfcnt = 35;
        int scenecnt = 35;
        int mbcnt = 120;
        int dl645cnt = 70;

        /// <summary>
        /// Base register address of each block. The lookups below depend on these staying in
        /// ascending order. Each block runs from its base up to the next base, and the last block
        /// has no upper bound.
        /// </summary>
        public static int regstart_rtc = 12000;
        public static int regstart_ai = 13000;
        public static int regstart_di = 14000;
        public static int regstart_scene = 15000;
        public static int regstart_scene2 = 15500;
        public static int regstart_mb = 17000;
		public static int regstart_dl645 = 18000;

		/// <summary>
		/// Tests the bases from highest to lowest, so the first match is the block that contains
		/// the address. For 15600 the dl645 and mb tests fail and the scene2 test at 15500 passes,
		/// giving "scene2". Any address below 12000 yields an empty string.
		/// </summary>
		public string GetRegType(int regstart)
        {
			if (regstart >= regstart_dl645)
				return "dl645";

			if (regstart >= regstart_mb)
                return "mb";
            else if (regstart >= regstart_scene2)
                return "scene2";
            else if (regstart >= regstart_scene)
                return "scene";
            else if (regstart >= regstart_di)
                return "di";
            else if (regstart >= regstart_ai)
                return "ai";
            else if (regstart >= regstart_rtc)
                return "rtc";
            return "";
        }
        /// <summary>
        /// Same test as GetRegType, but returns the block's base instead of its name; gives 0 below
        /// the rtc base.
        /// </summary>
        public int GetRegStart(int regstart)
        {
			if (regstart >= regstart_dl645)
				return regstart_dl645;

			if (regstart >= regstart_mb)
                return regstart_mb;
            else if (regstart >= regstart_scene2)
                return regstart_scene2;
            else if (regstart >= regstart_scene)
                return regstart_scene;
            else if (regstart >= regstart_di)
                return regstart_di;
            else if (regstart >= regstart_ai)
                return regstart_ai;
            else if (regstart >= regstart_rtc)
                return regstart_rtc;

            return 0;
        }
        /// <summary>
        /// Returns the number of records in the matching list, not a count of registers.
        /// </summary>
        public int GetRegCount(int regstart)
        {
			if (regstart >= regstart_dl645)
				return ListDL645Config.Count;
			if (regstart >= regstart_mb)
                return ListMBConfig.Count;
            else if (regstart >= regstart_scene2)
                return ListSceneConfig2.Count;
            else if (regstart >= regstart_scene)
                return ListSceneConfig.Count;
            else if (regstart >= regstart_di)
                return ListDIConfig.Count;
            else if (regstart >= regstart_ai)
                return ListAIConfig.Count;
            else if (regstart >= regstart_rtc)
                return ListRTCConfig.Count;
            return 0;
        }
        /// <summary>
        /// Returns 1 when the address falls in a known range and the data was stored, -1 when the
        /// list rejected it, 0 for an address outside every range.
        /// </summary>
        public int Update(int regstart, byte[] src)
        {
            // Converts the absolute address to an offset inside its block before delegating; for
            // example 13003 becomes "ai" at register offset 3.
            int ret;
			if (regstart >= regstart_dl645)
				ret = Update("dl645", regstart - regstart_dl645, src);
            else if (regstart >= regstart_mb)
                ret = Update("mb", regstart - regstart_mb, src);
            else if (regstart >= regstart_scene2)
                ret = Update("scene2", regstart - regstart_scene2, src);
            else if (regstart >= regstart_scene)
                ret = Update("scene", regstart - regstart_scene, src);
            else if (regstart >= regstart_di)
                ret = Update("di", regstart - regstart_di, src);
            else if (regstart >= regstart_ai)
                ret = Update("ai", regstart - regstart_ai, src);
			else if (regstart >= regstart_rtc)
                ret = Update("rtc", regstart - regstart_rtc, src);
            else
                return 0;

            // On success the inner overload returns src.Length, so even an empty write counts as
            // stored here.
            return ret < 0 ? -1 : 1;
        }

        /// <summary>
        /// Here regstart is a register offset within the block, not an absolute address. Returns -1
        /// on rejection, otherwise the number of bytes copied.
        /// </summary>
        public int Update(string regtype, int regstart, byte[] src)
        {
            // The block's current byte image is built first so that registers outside the written
            // range keep their present values when the records are re-parsed below.
            byte[] dst = ToByte(regtype);
            if (dst == null)
                return -1;
            if (src == null)
                return -1;
            // Each register is two bytes. Example: ai offset 7 with 4 bytes lands at bytes 14–17,
            // which are the first four bytes of the second AI record.
            regstart *= 2;
            // A write that runs past the end of the current image is refused whole, and nothing is
            // changed.
            if (dst.Length < regstart + src.Length)
                return -1;

            for (int i = 0; i < src.Length; i++)
            {
                dst[regstart + i] = src[i];
            }
            // Every record of the block is re-read from the patched image, not only the records
            // the write touched. Each stride must equal that record's ToByte length: 14 bytes, or
            // 8 for Modbus records.
            if (regtype == "rtc")
            {
                for (int i = 0; i < ListRTCConfig.Count; i++)
                {
                    ListRTCConfig[i].Update(dst, 14 * i);
                }
            }
            else if (regtype == "ai")
            {
                for (int i = 0; i < ListAIConfig.Count; i++)
                {
                    ListAIConfig[i].Update(dst, 14 * i);
                }
            }
            else if (regtype == "di")
            {
                for (int i = 0; i < ListDIConfig.Count; i++)
                {
                    ListDIConfig[i].Update(dst, 14 * i);
                }
            }
            else if (regtype == "scene")
            {
                for (int i = 0; i < ListSceneConfig.Count; i++)
                {
                    ListSceneConfig[i].Update(dst, 14 * i);
                }
            }
            else if (regtype == "scene2")
            {
                for (int i = 0; i < ListSceneConfig2.Count; i++)
                {
                    ListSceneConfig2[i].Update(dst, 14 * i);
                }
            }
            else if (regtype == "mb")
            {
                for (int i = 0; i < ListMBConfig.Count; i++)
                {
                    ListMBConfig[i].Update(dst, 8 * i);
                }
            }
			else if (regtype == "dl645")
			{
				for (int i = 0; i < ListDL645Config.Count; i++)
				{
					ListDL645Config[i].Update(dst, 14 * i);
				}
			}
			return src.Length;

        }
        /// <summary>
        /// Concatenates each record's bytes in list order. An unrecognized type gives an empty
        /// array.
        /// </summary>
        public byte[] ToByte(string regtype)
        {
            List<byte> list = new List<byte>();
            if (regtype == "rtc")
            {
                for (int i = 0; i < ListRTCConfig.Count; i++)
                {
                    list.AddRange(ListRTCConfig[i].ToByte());
                }
            }
            else if (regtype == "ai")
            {
                for (int i = 0; i < ListAIConfig.Count; i++)
                {
                    list.AddRange(ListAIConfig[i].ToByte());
                }
            }
            else if (regtype == "di")
            {
                for (int i = 0; i < ListDIConfig.Count; i++)
                {
                    list.AddRange(ListDIConfig[i].ToByte());
                }
            }
            else if (regtype == "scene")
            {
                for (int i = 0; i < ListSceneConfig.Count; i++)
                {
                    list.AddRange(ListSceneConfig[i].ToByte());
                }
            }
            else if (regtype == "scene2")
            {
                for (int i = 0; i < ListSceneConfig2.Count; i++)
                {
                    list.AddRange(ListSceneConfig2[i].ToByte());
                }
            }
            else if (regtype == "mb")
            {
                for (int i = 0; i < ListMBConfig.Count; i++)
                {
                    list.AddRange(ListMBConfig[i].ToByte());
                }
            }
			else if (regtype == "dl645")
			{
				for (int i = 0; i < ListDL645Config.Count; i++)
				{
					list.AddRange(ListDL645Config[i].ToByte());
				}
			}
			return list.ToArray();
        }
    }
}
