using System;
using System.Linq;
using DevComponents.DotNetBar.Controls;

namespace BelmeFen
{
    /// <summary>
    /// Combo filling helpers shared by the pages and user controls.
    /// </summary>
    public static class CUIBasicFunc
    {
        /// <summary>
        /// Setting SelectedIndex raises any SelectedIndexChanged handler already wired.
        /// </summary>
        public static void ComboBoxExAppend(ComboBoxEx cbx, int selIndex, params string[] items)
        {
            cbx.Items.AddRange(items);
            cbx.SelectedIndex = selIndex;
        }

        /// <summary>
        /// Shows a packed time: unit index in bits 7-6, count 0-63 in bits 5-0.
        /// </summary>
        public static void SetLogicTime(ComboBoxEx cbx, TextBoxX txt, int time)
        {
            cbx.SelectedIndex = time >> 6;
            txt.Text = (time & 0x3F).ToString();
        }

        /// <summary>
        /// count names numbered from start, e.g. ("AO", 1, 3) gives AO1, AO2, AO3.
        /// </summary>
        public static string[] GetChannelName(string prefix, int start, int count, string suffix = "")
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = prefix + (start + i).ToString() + suffix;
            }
            return names;
        }

        /// <summary>
        /// Refills cbxC with the rules of the chosen rule type (CLogicParam.strruletype), as
        /// CUISceneMode6_20 does: type 0 offers false/true, the others one entry per configured
        /// rule. The previous index is kept if the new list still has it, else the first is taken.
        /// </summary>
        public static void FillRuleList(ComboBoxEx cbxC, int ruletype)
        {
            string[] NameArray = null;
            JYModel.CEquipModel m = EquipDriver.CEquipServer.equipinfo.m_model;
            switch (ruletype)
            {
                case 0:
                    NameArray = new string[] { "false", "true" };
                    break;
                case 1:
                    NameArray = GetChannelName("规则", 1, m.ListRTCConfig.Count);
                    break;
                case 2:
                    NameArray = GetChannelName("规则", 1, m.ListDIConfig.Count);
                    break;
                case 3:
                    NameArray = GetChannelName("规则", 1, m.ListAIConfig.Count);
                    break;
                case 4:
                    NameArray = GetChannelName("规则", 1, m.ListSceneConfig.Count);
                    break;
                case 5:
                    NameArray = GetChannelName("规则", 1, m.ListSceneConfig2.Count);
                    break;
                default:
                    return;
            }
            int pindex = cbxC.SelectedIndex;
            if (pindex < 0) pindex = 0;
            cbxC.Items.Clear();
            cbxC.Items.AddRange(NameArray);
            cbxC.SelectedIndex = pindex < NameArray.Length ? pindex : 0;
        }

        /// <summary>
        /// Channel numbers typed as "1 3 9" (space or comma separated); blanks, text and 0 are skipped.
        /// </summary>
        private static int[] SplitChannels(string text)
        {
            return text.Split(new char[] { ' ', ',', '，' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => SolnoVik.Util.Util.ToInt32(s, 0)).Where(n => n > 0).ToArray();
        }

        /// <summary>
        /// 4 mask bytes for channels 1-32, the reverse of CLogicParam.GetSelChannels2; e.g. "1 10" gives {1, 2, 0, 0}.
        /// </summary>
        public static int[] GetChannelMask(string text)
        {
            int[] mask = new int[4];
            foreach (int n in SplitChannels(text))
            {
                if (n <= 32)
                    mask[(n - 1) / 8] |= 1 << ((n - 1) % 8);
            }
            return mask;
        }

        /// <summary>
        /// The first size channel numbers in typed order, the rest 0 (unused); e.g. "5 2" gives {5, 2, 0, ...}.
        /// </summary>
        public static int[] GetChannelList(string text, int size)
        {
            int[] list = new int[size];
            int[] nums = SplitChannels(text);
            for (int i = 0; i < size && i < nums.Length; i++)
            {
                list[i] = nums[i];
            }
            return list;
        }
    }
}
