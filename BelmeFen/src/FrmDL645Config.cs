/*
 * Edits the DL645 meter entries in ListDL645Config. Each entry has an on/off mode, a 6-byte meter
 * address, a 4-byte data identifier and a host register number. The grid and the edit boxes both
 * show the byte arrays as hex with no separators, in stored byte order. ApplyRule parses them back
 * in the same order with ToHex, so unedited text round-trips to the same bytes. Every field is
 * parsed into locals before any is assigned, so a bad hex string throws while the rule is still
 * untouched.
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
    /// DL645仪表配置：ListDL645Config（寄存器 18000 起，每条 7 个）。表地址 6 字节、数据标识 4 字节按存储顺序以十六进制显示。
    /// </summary>
    public class FrmDL645Config : FrmRuleConfigBase
    {
        /// <summary>
        /// Position 0 is disabled and 1 is enabled. Any nonzero oprmode is shown as enabled.
        /// </summary>
        static string[] strmode = new string[] { "禁用", "启用" };
        private ComboBoxEx cbxMode;
        private TextBoxX txtAddr, txtReg, txtMStart;

        public FrmDL645Config() : base("dl645")
        {
            Text = "DL645仪表配置";
            FlowLayoutPanel line = AddLine(panelEdit);
            cbxMode = AddCombo(line, "cbxMode", "模式", strmode, 60);
            txtAddr = AddNum(line, "txtAddr", "表地址(12位十六进制)", 110);
            txtReg = AddNum(line, "txtReg", "数据标识(8位十六进制)", 80);
            txtMStart = AddNum(line, "txtMStart", "主机寄存器", 60);
            panelEdit.Height = 80;
        }

        protected override IList Rules
        {
            get { return CEquipServer.equipinfo.m_model.ListDL645Config; }
        }

        protected override string[,] GridColumns
        {
            get { return new string[,] { { "colindex", "序号", "50" }, { "colmode", "模式", "80" }, { "coladdr", "表地址", "140" }, { "colreg", "数据标识", "100" }, { "colmstart", "主机寄存器", "90" } }; }
        }

        protected override void FillRow(GridRow row, CListParam rule, int index)
        {
            CDL645Model r = (CDL645Model)rule;
            row["colindex"].Value = index + 1;
            // Example: oprmode 2 displays as enabled, and saving it through ApplyRule stores 1.
            row["colmode"].Value = strmode[r.oprmode == 0 ? 0 : 1];
            // BitConverter.ToString gives dash-separated pairs such as "12-34-56-78-90-00", and
            // removing the dashes yields "123456789000".
            row["coladdr"].Value = BitConverter.ToString(r.slaveaddr).Replace("-", "");
            row["colreg"].Value = BitConverter.ToString(r.reg).Replace("-", "");
            row["colmstart"].Value = r.m_start;
        }

        /// <summary>恰好 2*len 位十六进制，否则 FormatException</summary>
        static byte[] ToHex(TextBoxX txt, int len)
        {
            // The length check requires exactly two characters per byte, so len 6 needs 12.
            // Otherwise the exception message is the box's Tag text. Non-hex characters also end
            // in FormatException, from Convert.ToByte.
            string s = txt.Text.Trim();
            byte[] data = new byte[len];
            if (s.Length != 2 * len)
                throw new FormatException(txt.Tag.ToString());
            for (int i = 0; i < len; i++)
            {
                // Byte i comes from characters 2i and 2i+1, so "1234..." gives data[0]=0x12 and
                // data[1]=0x34. Lowercase hex is accepted as well.
                data[i] = Convert.ToByte(s.Substring(2 * i, 2), 16);
            }
            return data;
        }

        protected override void ShowRule(int index)
        {
            CDL645Model r = CEquipServer.equipinfo.m_model.ListDL645Config[index];
            SetIndex(cbxMode, r.oprmode == 0 ? 0 : 1);
            txtAddr.Text = BitConverter.ToString(r.slaveaddr).Replace("-", "");
            txtReg.Text = BitConverter.ToString(r.reg).Replace("-", "");
            txtMStart.Text = r.m_start.ToString();
        }

        protected override void ApplyRule(int index)
        {
            CDL645Model r = CEquipServer.equipinfo.m_model.ListDL645Config[index];
            byte[] addr = ToHex(txtAddr, 6);
            byte[] reg = ToHex(txtReg, 4);
            ushort mstart = (ushort)ToNum(txtMStart, 0, 65535);
            // A missing selection (-1) is saved as 0, which is disabled.
            r.oprmode = (byte)Math.Max(0, cbxMode.SelectedIndex);
            r.slaveaddr = addr;
            r.reg = reg;
            r.m_start = mstart;
        }
    }
}
