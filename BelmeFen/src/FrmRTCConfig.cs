/*
 * Edits timer rules. The mode combo shows only the input rows for the chosen trigger, and ShowRule
 * and ApplyRule copy values between one CRTCConfigModel and those rows. Years are shown as 2000
 * plus the stored value. Weekday and hour sets are shown as comma lists of bit numbers. ApplyRule
 * parses only the chosen mode's fields and replaces only that mode's settings, the mode number and
 * the action. The action editor is visible only for modes that carry an action.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using EquipDriver;
using JYModel;

namespace BelmeFen
{
    /// <summary>
    /// 定时配置：ListRTCConfig（寄存器 12000 起，每条 7 个）。1 定点、2 星期、3 日期区间（无动作）、4 星期时段。
    /// </summary>
    public class FrmRTCConfig : FrmRuleConfigBase
    {
        private ComboBoxEx cbxMode;
        private FlowLayoutPanel line1, line2, line3, line3b, line4;
        private TextBoxX[] dt1, dt3, dt3b;
        private TextBoxX txt2_week, txt2_hour, txt2_min, txt2_sec;
        private TextBoxX txt4_week, txt4_bh, txt4_bm, txt4_eh, txt4_em;
        private CUIOprDO uiOpr = new CUIOprDO();

        /// <summary>
        /// The base constructor has already created panelEdit and its save line, so every row added
        /// here stacks below that line.
        /// </summary>
        public FrmRTCConfig() : base("rtc")
        {
            Text = "定时配置";
            cbxMode = AddCombo(AddLine(panelEdit), "cbxMode", "触发模式", CRTCConfigModel.channelmode);
            line1 = AddLine(panelEdit);
            dt1 = AddDateTime(line1, "txt1_", "定点 ");
            line2 = AddLine(panelEdit);
            txt2_week = AddNum(line2, "txt2_week", "星期(1-7)", 100);
            txt2_hour = AddNum(line2, "txt2_hour", "小时(0-23)", 160);
            txt2_min = AddNum(line2, "txt2_min", "分");
            txt2_sec = AddNum(line2, "txt2_sec", "秒");
            line3 = AddLine(panelEdit);
            dt3 = AddDateTime(line3, "txt3_", "起始 ");
            line3b = AddLine(panelEdit);
            dt3b = AddDateTime(line3b, "txt3b_", "结束 ");
            line4 = AddLine(panelEdit);
            txt4_week = AddNum(line4, "txt4_week", "星期(1-7)", 100);
            txt4_bh = AddNum(line4, "txt4_bh", "开始时");
            txt4_bm = AddNum(line4, "txt4_bm", "开始分");
            txt4_eh = AddNum(line4, "txt4_eh", "结束时");
            txt4_em = AddNum(line4, "txt4_em", "结束分");
            // Clears the "0" that AddNum puts in, so an empty mask field means no bits set rather
            // than an invalid entry.
            txt2_week.Text = txt2_hour.Text = txt4_week.Text = "";
            AddEditor(uiOpr);
            cbxMode.SelectedIndexChanged += new EventHandler(cbxMode_SelectedIndexChanged);
            // Called once directly so visibility matches the starting selection; with no selection
            // (-1), every mode row and the action editor are hidden.
            cbxMode_SelectedIndexChanged(null, null);
        }

        protected override IList Rules
        {
            get { return CEquipServer.equipinfo.m_model.ListRTCConfig; }
        }

        /// <summary>年 月 日 时 分 秒；年显示为 2000+year</summary>
        TextBoxX[] AddDateTime(FlowLayoutPanel line, string prefix, string title)
        {
            string[] names = { "year", "month", "mday", "hour", "min", "sec" };
            string[] labels = { "年", "月", "日", "时", "分", "秒" };
            TextBoxX[] txts = new TextBoxX[6];
            for (int i = 0; i < 6; i++)
            {
                // The year box is wider (50) than the other five fields (35), and only the first
                // label carries the title.
                txts[i] = AddNum(line, prefix + names[i], (i == 0 ? title : "") + labels[i], i == 0 ? 50 : 35);
            }
            return txts;
        }

        static void ShowDateTime(TextBoxX[] txts, params int[] vals)
        {
            // A stored year n is shown as 2000+n; the other five fields are shown unchanged.
            txts[0].Text = (2000 + vals[0]).ToString();
            for (int i = 1; i < 6; i++)
            {
                txts[i].Text = vals[i].ToString();
            }
        }

        static int[] GetDateTime(TextBoxX[] txts)
        {
            int[] vals = new int[6];
            // Accepts 2000–2255 only, so the stored offset stays within 0–255 like the other
            // fields.
            vals[0] = ToNum(txts[0], 2000, 2255) - 2000;
            for (int i = 1; i < 6; i++)
            {
                vals[i] = ToNum(txts[i], 0, 255);
            }
            return vals;
        }

        private void cbxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int mode = cbxMode.SelectedIndex;
            line1.Visible = mode == 1;
            line2.Visible = mode == 2;
            line3.Visible = line3b.Visible = mode == 3;
            line4.Visible = mode == 4;
            // Date-range mode has no action, so the action editor is hidden in mode 3 as well as
            // with no mode.
            uiOpr.Visible = mode == 1 || mode == 2 || mode == 4;
        }

        protected override void ShowRule(int index)
        {
            CRTCConfigModel r = CEquipServer.equipinfo.m_model.ListRTCConfig[index];
            // If oprmode is beyond the listed options, the combo is left unselected.
            SetIndex(cbxMode, r.oprmode);
            ShowDateTime(dt1, r.mode1.year, r.mode1.month, r.mode1.mday, r.mode1.hour, r.mode1.minuter, r.mode1.second);
            // The weekday mask numbers bit0 as day 1, and the hours use three bytes with bit0 as
            // hour 0; for example, weeksel 0x05 is shown as "1,3".
            txt2_week.Text = MaskText(new byte[] { (byte)r.mode2.weeksel }, 1);
            txt2_hour.Text = MaskText(new byte[] { (byte)r.mode2.hoursel1, (byte)r.mode2.hoursel2, (byte)r.mode2.hoursel3 }, 0);
            txt2_min.Text = r.mode2.minuter.ToString();
            txt2_sec.Text = r.mode2.second.ToString();
            CRTCConfigMode3 m3 = r.mode3;
            ShowDateTime(dt3, m3.year, m3.month, m3.mday, m3.hour, m3.minuter, m3.second);
            ShowDateTime(dt3b, m3.year2, m3.month2, m3.mday2, m3.hour2, m3.minuter2, m3.second2);
            txt4_week.Text = MaskText(new byte[] { (byte)r.mode4.weeksel }, 1);
            txt4_bh.Text = r.mode4.begin_hour.ToString();
            txt4_bm.Text = r.mode4.begin_minuter.ToString();
            txt4_eh.Text = r.mode4.end_hour.ToString();
            txt4_em.Text = r.mode4.end_minuter.ToString();
            // The fields of all four modes are filled whatever the current mode is, so switching
            // the combo shows what the rule already holds.
            uiOpr.cfg = r.oprDO;
            uiOpr.oprMore = r.oprMore;
        }

        protected override void ApplyRule(int index)
        {
            CRTCConfigModel r = CEquipServer.equipinfo.m_model.ListRTCConfig[index];
            // An unselected combo is treated as mode 0, which stores none of the mode blocks.
            int mode = Math.Max(0, cbxMode.SelectedIndex);
            // 先解析所选模式的全部数值，有错即抛出，规则不变
            COprDOModel opr = mode == 1 || mode == 2 || mode == 4 ? uiOpr.cfg : r.oprDO;
            switch (mode)
            {
                case 1:
                    int[] v = GetDateTime(dt1);
                    r.mode1 = new CRTCConfigMode1 { year = v[0], month = v[1], mday = v[2], hour = v[3], minuter = v[4], second = v[5] };
                    break;
                case 2:
                    // Both masks are parsed before anything is assigned, so a bad weekday or hour
                    // leaves mode2 untouched.
                    byte[] week = TextMask(txt2_week, 7, 1);
                    byte[] hours = TextMask(txt2_hour, 24, 0);
                    // The object initializer evaluates every ToNum before r.mode2 is assigned, so
                    // an out-of-range minute or second still leaves the rule unchanged.
                    r.mode2 = new CRTCConfigMode2 { weeksel = week[0], hoursel1 = hours[0], hoursel2 = hours[1], hoursel3 = hours[2], minuter = ToNum(txt2_min, 0, 255), second = ToNum(txt2_sec, 0, 255) };
                    break;
                case 3:
                    int[] begin = GetDateTime(dt3);
                    int[] end = GetDateTime(dt3b);
                    // Both timestamps were parsed above before this assignment, so an error in the
                    // end date keeps the old range.
                    r.mode3 = new CRTCConfigMode3 { year = begin[0], month = begin[1], mday = begin[2], hour = begin[3], minuter = begin[4], second = begin[5], year2 = end[0], month2 = end[1], mday2 = end[2], hour2 = end[3], minuter2 = end[4], second2 = end[5] };
                    // 区间模式没有动作，设备读回时动作也是 0
                    opr.oprmode = 0;
                    break;
                case 4:
                    byte[] week4 = TextMask(txt4_week, 7, 1);
                    // Hours and minutes are only checked against 0–255 here, not against clock
                    // ranges.
                    r.mode4 = new CRTCConfigMode4 { weeksel = week4[0], begin_hour = ToNum(txt4_bh, 0, 255), begin_minuter = ToNum(txt4_bm, 0, 255), end_hour = ToNum(txt4_eh, 0, 255), end_minuter = ToNum(txt4_em, 0, 255) };
                    break;
            }
            // Blocks for the other modes keep their previous values; only the chosen mode's block
            // was replaced.
            r.oprmode = (byte)mode;
            // oprMore always comes from the editor, even in modes that have no action.
            r.oprMore = uiOpr.oprMore;
            r.oprDO = opr;
        }
    }
}
