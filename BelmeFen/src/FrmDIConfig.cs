/*
 * Edits the digital-input trigger rules in ListDIConfig on the shared equipment model. The
 * constructor builds two rows of inputs plus a CUIOprDO action editor. ShowRule copies one rule
 * into those controls, and ApplyRule reads them back into the same rule object, replacing its
 * mode1 with a new CDIConfigMode1. Both methods index the same list that Rules hands to the base
 * form.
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
    /// 开关量触发：ListDIConfig（寄存器 14000 起，每条 7 个）。通道电平保持 holdtime 后执行动作。
    /// </summary>
    public class FrmDIConfig : FrmRuleConfigBase
    {
        private ComboBoxEx cbxMode, cbxChannel, cbxMath;
        private TextBoxX txtHold, txtUnhold;
        /// <summary>
        /// Action editor shared by ShowRule and ApplyRule. ShowRule hands it the rule's oprDO and
        /// oprMore, and ApplyRule reads both back from it.
        /// </summary>
        private CUIOprDO uiOpr = new CUIOprDO();

        public FrmDIConfig() : base("di")
        {
            Text = "开关量触发";
            FlowLayoutPanel line = AddLine(panelEdit);
            cbxMode = AddCombo(line, "cbxMode", "通道类型", CDIConfigModel.channelmode);
            // The selected position, not the item text, is stored as channelio, so the order of
            // this list fixes the stored value.
            cbxChannel = AddCombo(line, "cbxChannel", "通道", CUIBasicFunc.GetChannelName("", 1, 32), 50);
            cbxMath = AddCombo(line, "cbxMath", "条件", CDIConfigMode1.channelMathtype);
            line = AddLine(panelEdit);
            txtHold = AddNum(line, "txtHold", "保持时间x0.01秒", 60);
            txtUnhold = AddNum(line, "txtUnhold", "退出时间x0.01秒", 60);
            AddEditor(uiOpr);
            panelEdit.Height = 130;
        }

        protected override IList Rules
        {
            get { return CEquipServer.equipinfo.m_model.ListDIConfig; }
        }

        protected override void ShowRule(int index)
        {
            CDIConfigModel r = CEquipServer.equipinfo.m_model.ListDIConfig[index];
            // Stored bytes are used directly as combo positions, which is the reverse of how
            // ApplyRule saves them.
            SetIndex(cbxMode, r.oprmode);
            SetIndex(cbxChannel, r.mode1.channelio);
            SetIndex(cbxMath, r.mode1.channelmathtype);
            txtHold.Text = r.mode1.holdtime.ToString();
            txtUnhold.Text = r.mode1.unholdtime.ToString();
            uiOpr.cfg = r.oprDO;
            uiOpr.oprMore = r.oprMore;
        }

        protected override void ApplyRule(int index)
        {
            CDIConfigModel r = CEquipServer.equipinfo.m_model.ListDIConfig[index];
            // Math.Max turns "nothing selected" (-1) into 0. Times are in 0.01 s units as the
            // labels say, so 150 means 1.5 s.
            CDIConfigMode1 m1 = new CDIConfigMode1
            {
                channelio = (byte)Math.Max(0, cbxChannel.SelectedIndex),
                channelmathtype = (byte)Math.Max(0, cbxMath.SelectedIndex),
                holdtime = (ushort)ToNum(txtHold, 0, 65535),
                unholdtime = (ushort)ToNum(txtUnhold, 0, 65535),
            };
            // All inputs are read before r is touched, so the rule's fields are only reassigned
            // after every input has been converted.
            COprDOModel opr = uiOpr.cfg;
            r.oprmode = (byte)Math.Max(0, cbxMode.SelectedIndex);
            r.mode1 = m1;
            r.oprDO = opr;
            r.oprMore = uiOpr.oprMore;
        }
    }
}
