/*
 * Edits the Modbus slave mapping entries in ListMBConfig. Each entry holds a mode, a slave
 * address, a register type code, a register count, a slave start register and a host start
 * register. FillRow renders one grid row per rule using the column keys declared in GridColumns.
 * ShowRule loads one rule into the edit controls. ApplyRule converts all inputs into locals first
 * and then writes them onto that same rule object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYModel;

namespace BelmeFen
{
    /// <summary>
    /// Modbus从机配置：ListMBConfig（寄存器 17000 起，每条 4 个）。规则没有触发/动作文字，表格显示原始字段。
    /// </summary>
    public class FrmMBConfig : FrmRuleConfigBase
    {
        private ComboBoxEx cbxMode, cbxCode;
        private TextBoxX txtSlave, txtRegNum, txtSStart, txtMStart;

        public FrmMBConfig() : base("mb")
        {
            Text = "Modbus从机配置";
            FlowLayoutPanel line = AddLine(panelEdit);
            cbxMode = AddCombo(line, "cbxMode", "模式", CMBModel.channelmode);
            txtSlave = AddNum(line, "txtSlave", "从机地址");
            cbxCode = AddCombo(line, "cbxCode", "寄存器类型", CMBModel.regtype, 220);
            line = AddLine(panelEdit);
            txtRegNum = AddNum(line, "txtRegNum", "数量");
            txtSStart = AddNum(line, "txtSStart", "从机寄存器", 60);
            txtMStart = AddNum(line, "txtMStart", "主机寄存器", 60);
            panelEdit.Height = 110;
        }

        protected override IList Rules
        {
            get { return CEquipServer.equipinfo.m_model.ListMBConfig; }
        }

        protected override string[,] GridColumns
        {
            get
            {
                // Each triple is key, header and width. The key is what FillRow uses to index row
                // cells, so renaming a column means renaming it in both places.
                return new string[,] { { "colindex", "序号", "50" }, { "colmode", "模式", "100" }, { "colslave", "从机地址", "80" }, { "colcode", "寄存器类型", "220" },
                    { "colregnum", "数量", "60" }, { "colsstart", "从机寄存器", "90" }, { "colmstart", "主机寄存器", "90" } };
            }
        }

        protected override void FillRow(GridRow row, CListParam rule, int index)
        {
            CMBModel r = (CMBModel)rule;
            row["colindex"].Value = index + 1;
            // Any nonzero oprmode is displayed as the second mode entry.
            row["colmode"].Value = CMBModel.channelmode[r.oprmode == 0 ? 0 : 1];
            row["colslave"].Value = r.slaveaddr;
            // A code past the end of the regtype table falls back to its number. For example, code
            // 9 with a four-entry table shows "9".
            row["colcode"].Value = r.code < CMBModel.regtype.Length ? CMBModel.regtype[r.code] : r.code.ToString();
            row["colregnum"].Value = r.regnum;
            row["colsstart"].Value = r.s_start;
            row["colmstart"].Value = r.m_start;
        }

        protected override void ShowRule(int index)
        {
            CMBModel r = CEquipServer.equipinfo.m_model.ListMBConfig[index];
            SetIndex(cbxMode, r.oprmode == 0 ? 0 : 1);
            txtSlave.Text = r.slaveaddr.ToString();
            SetIndex(cbxCode, r.code);
            txtRegNum.Text = r.regnum.ToString();
            txtSStart.Text = r.s_start.ToString();
            txtMStart.Text = r.m_start.ToString();
        }

        protected override void ApplyRule(int index)
        {
            CMBModel r = CEquipServer.equipinfo.m_model.ListMBConfig[index];
            // The address and count are bytes (0–255), and the start registers are 16-bit
            // (0–65535).
            byte slave = (byte)ToNum(txtSlave, 0, 255);
            byte regnum = (byte)ToNum(txtRegNum, 0, 255);
            ushort sstart = (ushort)ToNum(txtSStart, 0, 65535);
            ushort mstart = (ushort)ToNum(txtMStart, 0, 65535);
            r.oprmode = (byte)Math.Max(0, cbxMode.SelectedIndex);
            r.slaveaddr = slave;
            // The code is the combo position, so the order of regtype defines the stored code
            // values. No selection is saved as 0.
            r.code = (byte)Math.Max(0, cbxCode.SelectedIndex);
            r.regnum = regnum;
            r.s_start = sstart;
            r.m_start = mstart;
        }
    }
}
