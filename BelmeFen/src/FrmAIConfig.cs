/*
 * Edits the analog-trigger rules held in the model's ListAIConfig. ShowRule copies one
 * CAIConfigModel into the three combo boxes and the editors, and ApplyRule writes the edited
 * values back. The compare-type combo decides which mode editor is visible and whether the DO
 * action editor applies; settings for the other modes stay on the rule unchanged. Editors ui2 and
 * ui4 get their config after their own Load, so the rule reaches them either in ShowRule or in the
 * Load handlers, whichever runs after the editor exists.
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
    /// 模拟量触发：ListAIConfig（寄存器 13000 起，每条 7 个）。比较方式 0/1 用 CUIAIMode0，2/3 用 CUIAIMode2，
    /// 4（AO）用 CUIAIMode4 且没有动作。
    /// </summary>
    public class FrmAIConfig : FrmRuleConfigBase
    {
        private ComboBoxEx cbxMode, cbxChannel, cbxMath;
        private CUIAIMode0 ui0 = new CUIAIMode0();
        private CUIAIMode2 ui2 = new CUIAIMode2();
        private CUIAIMode4 ui4 = new CUIAIMode4();
        private CUIOprDO uiOpr = new CUIOprDO();

        public FrmAIConfig() : base("ai")
        {
            Text = "模拟量触发";
            FlowLayoutPanel line = AddLine(panelEdit);
            cbxMode = AddCombo(line, "cbxMode", "通道类型", CAIConfigModel.channelmode);
            cbxChannel = AddCombo(line, "cbxChannel", "通道", CUIBasicFunc.GetChannelName("", 1, 32), 50);
            cbxMath = AddCombo(line, "cbxMath", "比较", CAIConfigModel.channelMathtype, 130);
            AddEditor(ui0);
            AddEditor(ui2);
            AddEditor(ui4);
            AddEditor(uiOpr);
            cbxMath.SelectedIndexChanged += new EventHandler(cbxMath_SelectedIndexChanged);
            // Runs the handler once so editor visibility matches the compare type before any user
            // change.
            cbxMath_SelectedIndexChanged(null, null);
            // CUIAIMode2/4 在自己的 Load 里填下拉框，所以它们的值在 Load 之后（这里的处理在其后）才设
            ui2.Load += delegate { if (selindex >= 0) ui2.cfg = Rule(selindex).mode2; };
            ui4.Load += delegate { if (selindex >= 0) ui4.cfg = Rule(selindex).mode4; };
        }

        protected override IList Rules
        {
            get { return CEquipServer.equipinfo.m_model.ListAIConfig; }
        }

        CAIConfigModel Rule(int index)
        {
            return CEquipServer.equipinfo.m_model.ListAIConfig[index];
        }

        private void cbxMath_SelectedIndexChanged(object sender, EventArgs e)
        {
            int math = cbxMath.SelectedIndex;
            ui0.Visible = math == 0 || math == 1;
            ui2.Visible = math == 2 || math == 3;
            ui4.Visible = math == 4;
            // An index of -1 (nothing chosen) hides all four editors; type 4 hides the action
            // editor because that mode has no action.
            uiOpr.Visible = math >= 0 && math <= 3;
        }

        protected override void ShowRule(int index)
        {
            CAIConfigModel r = Rule(index);
            SetIndex(cbxMode, r.oprmode);
            SetIndex(cbxChannel, r.channelio);
            SetIndex(cbxMath, r.channelmathtype);
            ui0.cfg = r.mode0;
            // An editor that is not yet created is skipped here; its Load handler from the
            // constructor assigns the same rule later.
            if (ui2.Created)
                ui2.cfg = r.mode2;
            if (ui4.Created)
                ui4.cfg = r.mode4;
            uiOpr.cfg = r.oprDO;
            uiOpr.oprMore = r.oprMore;
        }

        protected override void ApplyRule(int index)
        {
            CAIConfigModel r = Rule(index);
            // With no compare type selected, the rule is saved as type 0.
            int math = Math.Max(0, cbxMath.SelectedIndex);
            CAIConfigMode0 m0 = null;
            CAIConfigMode2 m2 = null;
            CAIConfigMode4 m4 = null;
            COprDOModel opr = r.oprDO;
            // Only the editor for the chosen type is read. For example, type 3 reads ui2.cfg and
            // the action editor, while type 4 reads ui4.cfg and keeps the rule's existing oprDO.
            if (math <= 1)
                m0 = ui0.cfg;
            else if (math <= 3)
                m2 = ui2.cfg;
            else
                m4 = ui4.cfg;
            if (math <= 3)
                opr = uiOpr.cfg;
            r.oprmode = (byte)Math.Max(0, cbxMode.SelectedIndex);
            r.channelio = (byte)Math.Max(0, cbxChannel.SelectedIndex);
            r.channelmathtype = (byte)math;
            // A null here means that mode was not edited, so the rule keeps its earlier settings
            // for it and switching back brings them back.
            r.mode0 = m0 ?? r.mode0;
            r.mode2 = m2 ?? r.mode2;
            r.mode4 = m4 ?? r.mode4;
            r.oprDO = opr;
            r.oprMore = uiOpr.oprMore;
        }
    }
}
