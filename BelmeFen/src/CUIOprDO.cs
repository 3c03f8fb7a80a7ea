/*
 * Edits one COprDOModel action on a single row of controls built by FrmRuleConfigBase helpers,
 * converting between the controls and a fresh model through cfg. The channel text is read as a
 * 16-channel AO selection when the action index is 7 and as a 32-channel selection otherwise, so
 * the stored mode decides how the same box is interpreted. The single/repeat choice is not part of
 * the model and travels separately through oprMore.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using JYModel;

namespace BelmeFen
{
    /// <summary>
    /// 执行动作（COprDOModel）编辑：动作、时间 x0.1秒、通道（如 "1,2,5"；场景动作为场景号，AO输出为 AO 通道）、AO值、单次/重复执行。
    /// 选项在构造时填好，cfg 随时可设。
    /// </summary>
    public class CUIOprDO : UserControl
    {
        private ComboBoxEx cbxOprMode;
        private TextBoxX txtOprTime;
        private TextBoxX txtChannels;
        private TextBoxX txtAOValue;
        private ComboBoxEx cbxMore;

        public CUIOprDO()
        {
            FlowLayoutPanel line = FrmRuleConfigBase.AddLine(this);
            cbxOprMode = FrmRuleConfigBase.AddCombo(line, "cbxOprMode", "执行动作", COprDOModel.oprmodestr);
            txtOprTime = FrmRuleConfigBase.AddNum(line, "txtOprTime", "时间x0.1秒");
            txtChannels = FrmRuleConfigBase.AddNum(line, "txtChannels", "通道", 120);
            txtAOValue = FrmRuleConfigBase.AddNum(line, "txtAOValue", "AO值");
            cbxMore = FrmRuleConfigBase.AddCombo(line, "cbxMore", "", new string[] { "单次执行", "重复执行" }, 80);
            txtChannels.Text = "";
            Name = "CUIOprDO";
            Height = 32;
        }

        public COprDOModel cfg
        {
            get
            {
                COprDOModel m = new COprDOModel();
                // With nothing selected (-1) the action is stored as 0 instead of wrapping to 255
                // in the byte cast.
                m.oprmode = (byte)(cbxOprMode.SelectedIndex < 0 ? 0 : cbxOprMode.SelectedIndex);
                m.oprtime = (ushort)FrmRuleConfigBase.ToNum(txtOprTime, 0, 65535);
                // AO 输出（7）的通道是 16 路 AO 选择，其余是 32 路 DO/场景选择
                if (m.oprmode == 7)
                {
                    // Only mode 7 writes aosel and aovalue; in any other mode they keep the values
                    // the new model starts with, just as dosel does in mode 7.
                    m.aosel = FrmRuleConfigBase.TextMask(txtChannels, 16, 1);
                    m.aovalue = FrmRuleConfigBase.ToNum(txtAOValue, 0, 65535);
                }
                else
                {
                    m.dosel = FrmRuleConfigBase.TextMask(txtChannels, 32, 1);
                }
                return m;
            }
            set
            {
                COprDOModel m = value;
                FrmRuleConfigBase.SetIndex(cbxOprMode, m.oprmode);
                txtOprTime.Text = m.oprtime.ToString();
                // The one text box shows aosel or dosel depending on the stored mode, matching how
                // the getter reads it back.
                txtChannels.Text = FrmRuleConfigBase.MaskText(m.oprmode == 7 ? m.aosel : m.dosel, 1);
                txtAOValue.Text = m.aovalue.ToString();
            }
        }

        /// <summary>规则的 oprMore：true 为重复执行</summary>
        public bool oprMore
        {
            get { return cbxMore.SelectedIndex == 1; }
            set { cbxMore.SelectedIndex = value ? 1 : 0; }
        }
    }
}
