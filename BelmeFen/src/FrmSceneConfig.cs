/*
 * Edits the device model's scene rules, using ListSceneConfig or ListSceneConfig2 depending on the
 * constructor flag. The type combo's index is mapped through modes to the stored oprmode value.
 * Its change handler shows only the editors that mode uses: the channel line for 1–3, ui6 for 6,
 * ui7 for 7, and the output editor for 1–3 and 7. ShowRule copies a rule into the controls and
 * ApplyRule writes them back. Sub-configs that the chosen mode does not use keep their old values.
 * ui7 gets its values only after it has loaded, because it fills its drop-downs in Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using EquipDriver;
using JYModel;

namespace BelmeFen
{
    /// <summary>
    /// 场景配置：scene2=false 为 ListSceneConfig（寄存器 15000 起），true 为 ListSceneConfig2（15500 起），每条 7 个。
    /// 类型 1-3 为通道电平保持，6 场景应用（CUISceneMode6，无动作），7 条件执行（CUISceneMode7）。
    /// </summary>
    public class FrmSceneConfig : FrmRuleConfigBase
    {
        // 不提供 4 预留、5 算法应用：它们的 ToByte 只有 2 字节，会使整表后面的规则错位
        static int[] modes = new int[] { 0, 1, 2, 3, 6, 7 };
        private bool scene2;
        private ComboBoxEx cbxMode, cbxChannel, cbxMath;
        private TextBoxX txtHold, txtUnhold;
        private FlowLayoutPanel line1;
        private CUISceneMode6 ui6 = new CUISceneMode6();
        private CUISceneMode7 ui7 = new CUISceneMode7();
        private CUIOprDO uiOpr = new CUIOprDO();

        public FrmSceneConfig(bool scene2) : base(scene2 ? "scene2" : "scene")
        {
            this.scene2 = scene2;
            Text = scene2 ? "场景配置2" : "场景配置";
            cbxMode = AddCombo(AddLine(panelEdit), "cbxMode", "类型", modes.Select(m => CSceneConfigModel.channelmode[m]).ToArray());
            line1 = AddLine(panelEdit);
            cbxChannel = AddCombo(line1, "cbxChannel", "通道", CUIBasicFunc.GetChannelName("", 1, 32), 50);
            cbxMath = AddCombo(line1, "cbxMath", "条件", CSceneConfigModel1.channelMathtype);
            txtHold = AddNum(line1, "txtHold", "保持时间x0.1秒", 70);
            txtUnhold = AddNum(line1, "txtUnhold", "退出时间x0.1秒", 60);
            AddEditor(ui6);
            AddEditor(ui7);
            AddEditor(uiOpr);
            panelEdit.Height = 380;
            cbxMode.SelectedIndexChanged += new EventHandler(cbxMode_SelectedIndexChanged);
            // Runs the handler once so visibility matches the combo before any rule is shown; with
            // nothing selected SelMode gives -1 and every mode editor is hidden.
            cbxMode_SelectedIndexChanged(null, null);
            // CUISceneMode7 在 Load 里填下拉框，值在其后设
            ui7.Load += delegate { if (selindex >= 0) ui7.cfg = Rule(selindex).mode7; };
        }

        List<CSceneConfigModel> List
        {
            // The list is fetched from CEquipServer.equipinfo.m_model on every access, so a model
            // that has been replaced or reloaded is picked up without rebinding.
            get { return scene2 ? CEquipServer.equipinfo.m_model.ListSceneConfig2 : CEquipServer.equipinfo.m_model.ListSceneConfig; }
        }

        protected override IList Rules
        {
            get { return List; }
        }

        CSceneConfigModel Rule(int index)
        {
            return List[index];
        }

        int SelMode()
        {
            // Turns a combo position into the stored mode value, e.g. position 4 gives 6 and
            // position 5 gives 7; with no selection it gives -1.
            return cbxMode.SelectedIndex < 0 ? -1 : modes[cbxMode.SelectedIndex];
        }

        private void cbxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int mode = SelMode();
            line1.Visible = mode >= 1 && mode <= 3;
            ui6.Visible = mode == 6;
            ui7.Visible = mode == 7;
            uiOpr.Visible = (mode >= 1 && mode <= 3) || mode == 7;
        }

        protected override void ShowRule(int index)
        {
            CSceneConfigModel r = Rule(index);
            // A stored oprmode that is not in modes (such as 4 or 5) gives -1 from Array.IndexOf,
            // and that -1 is what SetIndex receives.
            SetIndex(cbxMode, Array.IndexOf(modes, (int)r.oprmode));
            SetIndex(cbxChannel, r.mode1.channelio);
            SetIndex(cbxMath, r.mode1.channelmath);
            txtHold.Text = r.mode1.holdtime.ToString();
            txtUnhold.Text = r.mode1.unholdtime.ToString();
            ui6.cfg = r.mode6;
            // Before ui7 exists its drop-downs are still empty, so the Load handler set up in the
            // constructor assigns the config later.
            if (ui7.Created)
                ui7.cfg = r.mode7;
            uiOpr.cfg = r.oprDO;
            uiOpr.oprMore = r.oprMore;
        }

        protected override void ApplyRule(int index)
        {
            CSceneConfigModel r = Rule(index);
            // With no selection, -1 is raised to 0, so the rule is saved as type 0.
            int mode = Math.Max(0, SelMode());
            bool level = mode >= 1 && mode <= 3;
            CSceneConfigModel1 m1 = null;
            CSceneConfigModel6 m6 = null;
            CSceneConfigModel7 m7 = null;
            // Starts from the rule's current oprDO, so types 0 and 6, whose output editor is
            // hidden, keep the outputs they already had.
            COprDOModel opr = r.oprDO;
            if (level)
            {
                m1 = new CSceneConfigModel1
                {
                    channelio = Math.Max(0, cbxChannel.SelectedIndex),
                    channelmath = Math.Max(0, cbxMath.SelectedIndex),
                    holdtime = ToNum(txtHold, 0, 0xFFFFFF),
                    unholdtime = ToNum(txtUnhold, 0, 0xFFFF),
                };
            }
            else if (mode == 6)
                m6 = ui6.cfg;
            else if (mode == 7)
                m7 = ui7.cfg;
            if (level || mode == 7)
                opr = uiOpr.cfg;
            r.oprmode = (byte)mode;
            // The ?? keeps a sub-config the current type does not use, so switching a rule to
            // another type and back does not lose its earlier settings.
            r.mode1 = m1 ?? r.mode1;
            r.mode6 = m6 ?? r.mode6;
            r.mode7 = m7 ?? r.mode7;
            r.oprDO = opr;
            // oprMore is taken from the output editor for every type, even those where that editor
            // is hidden.
            r.oprMore = uiOpr.oprMore;
        }
    }
}
