/*
 * Provides the base page for a rule list. It holds a grid with one row per rule and an edit
 * button, an edit panel for the selected rule, and read, write and save buttons, all keyed by
 * regtype. Read and Write send this list's whole register block as Modbus requests. Replies for
 * this regtype's registers update m_model on read or are only acknowledged on write, and the
 * status shows success when the reply for the last request's start register arrives. Save copies
 * the edit panel into the model only, so a Write is needed before the device changes. Static
 * helpers build edit rows and convert numbers and bit masks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYModbus;
using JYModel;
using SolnoVik.Sys;
using SolnoVik.Util;

namespace BelmeFen
{
    /// <summary>
    /// 规则列表页（005）：规则表格、选中规则的编辑区、读取/写入/保存。
    /// regtype 是 CEquipModel 的列表类型：rtc/ai/di/scene/scene2/mb/dl645。
    /// </summary>
    public abstract class FrmRuleConfigBase : MetroForm
    {
        /// <summary>
        /// This one key selects the start register, the config-changed event and the model
        /// serialization that the page uses.
        /// </summary>
        protected string regtype;
        /// <summary>编辑区显示的规则序号，-1 为无</summary>
        protected int selindex = -1;
        // 最后一块读/写请求的起始寄存器，它的应答到达即整表读/写完成
        int readlast = -1;
        /// <summary>
        /// Stays -1 until the first Write, so no earlier reply can report "写入成功".
        /// </summary>
        int writelast = -1;

        protected SuperGridControl GridMain;
        protected PanelEx panelTop;
        protected PanelEx panelEdit;
        protected ButtonX btnRead;
        protected ButtonX btnWrite;
        protected ButtonX btnSave;
        protected LabelX lblStatus;
        protected LabelX lblRule;

        /// <summary>
        /// InitializeComponent calls the virtual GridColumns here, so an override runs before the
        /// subclass constructor body and must not depend on subclass fields.
        /// </summary>
        protected FrmRuleConfigBase(string regtype)
        {
            this.regtype = regtype;
            InitializeComponent();
        }

        /// <summary>当前 m_model 中本页的列表（载入配置会替换 m_model，所以每次现取）</summary>
        protected abstract IList Rules { get; }

        /// <summary>表格列：列名, 表头, 宽度（编辑按钮列由本类追加）</summary>
        protected virtual string[,] GridColumns
        {
            // Widths are strings that InitializeComponent parses, falling back to 100 when parsing
            // fails.
            get { return new string[,] { { "colindex", "序号", "50" }, { "coltrigger", "触发条件", "420" }, { "colopr", "执行动作", "300" } }; }
        }

        protected virtual void FillRow(GridRow row, CListParam rule, int index)
        {
            row["colindex"].Value = index + 1;
            row["coltrigger"].Value = rule.ToTriggerString();
            row["colopr"].Value = rule.ToOprString();
        }

        /// <summary>把规则 index 显示到编辑区</summary>
        protected abstract void ShowRule(int index);

        /// <summary>把编辑区的值存入规则 index；数值错误时抛 FormatException/OverflowException，规则不变</summary>
        protected abstract void ApplyRule(int index);

        /// <summary>
        /// Any regtype not listed falls through to the dl645 start register.
        /// </summary>
        int RegStart()
        {
            switch (regtype)
            {
                case "rtc": return CEquipModel.regstart_rtc;
                case "ai": return CEquipModel.regstart_ai;
                case "di": return CEquipModel.regstart_di;
                case "scene": return CEquipModel.regstart_scene;
                case "scene2": return CEquipModel.regstart_scene2;
                case "mb": return CEquipModel.regstart_mb;
                default: return CEquipModel.regstart_dl645;
            }
        }

        private void FrmRuleConfigBase_Load(object sender, EventArgs e)
        {
            // Handlers are attached before the first RefreshList, so a reply arriving during
            // loading is not lost.
            CEquipDelegateEvent.ParamInfoThread += ShowParamInfo;
            HookConfig(true);
            RefreshList();
        }

        private void FrmRuleConfigBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            Unhook();
        }

        void Unhook()
        {
            CEquipDelegateEvent.ParamInfoThread -= ShowParamInfo;
            HookConfig(false);
        }

        void HookConfig(bool add)
        {
            switch (regtype)
            {
                case "rtc":
                    // Each regtype listens only to its own config-changed event, and the same
                    // ShowConfig handler is used for every one.
                    if (add) CEquipDelegateEvent.RTCConfigInfoThread += ShowConfig; else CEquipDelegateEvent.RTCConfigInfoThread -= ShowConfig;
                    break;
                case "ai":
                    if (add) CEquipDelegateEvent.AIConfigInfoThread += ShowConfig; else CEquipDelegateEvent.AIConfigInfoThread -= ShowConfig;
                    break;
                case "di":
                    if (add) CEquipDelegateEvent.DIConfigInfoThread += ShowConfig; else CEquipDelegateEvent.DIConfigInfoThread -= ShowConfig;
                    break;
                case "scene":
                case "scene2":
                    // scene and scene2 share the scene event, so a change to either list refreshes
                    // both pages.
                    if (add) CEquipDelegateEvent.SceneConfigInfoThread += ShowConfig; else CEquipDelegateEvent.SceneConfigInfoThread -= ShowConfig;
                    break;
                case "mb":
                    if (add) CEquipDelegateEvent.MBConfigInfoThread += ShowConfig; else CEquipDelegateEvent.MBConfigInfoThread -= ShowConfig;
                    break;
                case "dl645":
                    if (add) CEquipDelegateEvent.DL645ConfigInfoThread += ShowConfig; else CEquipDelegateEvent.DL645ConfigInfoThread -= ShowConfig;
                    break;
            }
        }

        private void ShowConfig()
        {
            // Invoke runs the refresh on the form's UI thread, so the grid is only touched there.
            base.Invoke(new EventHandler(delegate { RefreshList(); }));
        }

        /// <summary>
        /// 读应答按起始寄存器写回 m_model 并刷新；写应答只确认。只处理本页列表范围内的寄存器。
        /// </summary>
        private void ShowParamInfo(string opr, byte[] info)
        {
            base.Invoke(new EventHandler(delegate
            {
                // opr looks like "read_12007" or "write_12007"; any other operation is ignored.
                bool read = opr.StartsWith("read_");
                if (!read && !opr.StartsWith("write_"))
                    return;
                // The register number follows the 5- or 6-character prefix, and a number that
                // cannot be parsed becomes -1.
                int reg = Util.ToInt32(opr.Substring(read ? 5 : 6), -1);
                CEquipModel m = CEquipServer.equipinfo.m_model;
                // Several rule pages may be subscribed at the same time, so replies for other
                // lists' registers are dropped here.
                if (m.GetRegType(reg) != regtype)
                    return;
                if (read)
                {
                    // Each reply block is written into the model at its own start register, and
                    // the whole grid is then rebuilt.
                    m.Update(reg, info);
                    RefreshList();
                    // Blocks before the last one only report progress with their register number.
                    lblStatus.Text = reg == readlast ? "读取成功" : "读取中 " + reg;
                }
                else
                {
                    lblStatus.Text = reg == writelast ? "写入成功" : "写入中 write_" + reg;
                }
            }));
        }

        protected void RefreshList()
        {
            // Rules is read once per refresh because m_model can be replaced between refreshes.
            IList rules = Rules;
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < rules.Count; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                FillRow(row, (CListParam)rules[i], i);
                row["coledit"].Value = "编辑";
                // The row index is kept in the button cell's Tag so coledit_Click can find the
                // rule.
                row["coledit"].Tag = i;
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
            // Keeps the selection while it is still in range; otherwise it falls back to the first
            // rule, or -1 when the list is empty. For example, selindex 5 with 3 rules becomes 0.
            if (selindex >= rules.Count || (selindex < 0 && rules.Count > 0))
                selindex = rules.Count > 0 ? 0 : -1;
            // ShowRule runs again here, so each refresh, including every read reply block,
            // overwrites unsaved changes in the edit panel.
            SelectRule(selindex);
        }

        protected void SelectRule(int index)
        {
            selindex = index;
            lblRule.Text = index < 0 ? "" : string.Format("规则{0}", index + 1);
            // The edit panel stays disabled while no rule is selected, so Save and the editors
            // cannot be used.
            panelEdit.Enabled = index >= 0;
            if (index >= 0)
                ShowRule(index);
        }

        private void coledit_Click(object sender, EventArgs e)
        {
            // A Tag that cannot be converted gives -1, and an index left over from a longer list
            // is rejected by the range check.
            int index = Util.ToInt32((sender as GridButtonXEditControl).EditorCell.Tag, -1);
            if (index < 0 || index >= Rules.Count)
                return;
            SelectRule(index);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (selindex < 0)
                return;
            try
            {
                ApplyRule(selindex);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                lblStatus.Text = "数值错误，未保存：" + ex.Message;
                return;
            }
            // Only the edited row is redrawn; the other rows stay as they are.
            FillRow(GridMain.PrimaryGrid.Rows[selindex] as GridRow, (CListParam)Rules[selindex], selindex);
            lblStatus.Text = string.Format("规则{0}已保存，写入后生效", selindex + 1);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The register count is half the serialized byte length; for example, 140 bytes give
            // 70 registers.
            int regnum = CEquipServer.equipinfo.m_model.ToByte(regtype).Length / 2;
            List<CModbusReg> regs = CModbusApp.ReadHoldings(RegStart(), regnum, CEquipInfo.stack);
            // An empty request list means nothing is sent, and readlast keeps its old value.
            if (regs.Count == 0)
                return;
            // Completion is judged by the reply for this last request, not by counting replies.
            readlast = regs[regs.Count - 1].regstart;
            CEquipServer.equipinfo.AddModebusReg(regs);
            lblStatus.Text = "开始读取";
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始读取{0}", Text));
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Serializes the model, not the edit panel, so edits that were not saved are not
            // written.
            byte[] data = CEquipServer.equipinfo.m_model.ToByte(regtype);
            short[] pData = new short[data.Length / 2];
            for (int i = 0; i < pData.Length; i++)
            {
                // Byte pairs are packed big-endian; for example, 0x12 and 0x34 become 0x1234.
                pData[i] = (short)(data[2 * i] << 8 | data[2 * i + 1]);
            }
            List<CModbusReg> regs = CModbusApp.WriteRegs(RegStart(), pData.Length, pData, CEquipInfo.stack);
            if (regs.Count == 0)
                return;
            // The status shows "写入成功" only when the reply for this start register arrives.
            writelast = regs[regs.Count - 1].regstart;
            CEquipServer.equipinfo.AddModebusReg(regs);
            lblStatus.Text = "开始写入";
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始写入{0}", Text));
        }

        #region 编辑区的小工具（CUIOprDO 也用）

        /// <summary>编辑区的一行（Dock Top，按添加顺序自上而下）</summary>
        internal static FlowLayoutPanel AddLine(Control parent)
        {
            FlowLayoutPanel line = new FlowLayoutPanel();
            line.Dock = DockStyle.Top;
            line.AutoSize = true;
            parent.Controls.Add(line);
            // BringToFront makes each new top-docked line dock after the existing ones, so lines
            // stack top to bottom in the order they were added.
            line.BringToFront();
            return line;
        }

        internal static LabelX AddLabel(Control line, string text)
        {
            LabelX lbl = new LabelX();
            lbl.Text = text;
            // The label width is the measured text plus 4 pixels, so labels of different lengths
            // line up tightly.
            lbl.Size = new Size(TextRenderer.MeasureText(text, line.Font).Width + 4, 23);
            lbl.TextAlign = ContentAlignment.MiddleRight;
            line.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>带标签的数值框；标签存在 Tag 里，供错误提示用</summary>
        internal static TextBoxX AddNum(Control line, string name, string label, int width = 50)
        {
            AddLabel(line, label);
            TextBoxX txt = new TextBoxX();
            txt.Name = name;
            // ToNum and TextMask name the field in their error messages using this label.
            txt.Tag = label;
            txt.Width = width;
            txt.Text = "0";
            line.Controls.Add(txt);
            return txt;
        }

        internal static ComboBoxEx AddCombo(Control line, string name, string label, string[] items, int width = 110)
        {
            if (label != "")
                AddLabel(line, label);
            ComboBoxEx cbx = new ComboBoxEx();
            cbx.Name = name;
            cbx.Width = width;
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            line.Controls.Add(cbx);
            CUIBasicFunc.ComboBoxExAppend(cbx, 0, items);
            return cbx;
        }

        /// <summary>超出选项的值（设备里的异常值）显示为不选</summary>
        internal static void SetIndex(ComboBoxEx cbx, int index)
        {
            // An index beyond the item count, such as an unexpected device value, leaves the combo
            // unselected.
            cbx.SelectedIndex = index < cbx.Items.Count ? index : -1;
        }

        internal static int ToNum(TextBoxX txt, int min, int max)
        {
            // Text that is not a number becomes int.MinValue, which fails every range used here,
            // so it gets the same message as an out-of-range value.
            int val = Util.ToInt32(txt.Text.Trim(), int.MinValue);
            if (val < min || val > max)
                throw new FormatException(string.Format("{0}应为{1}~{2}的整数", txt.Tag, min, max));
            return val;
        }

        /// <summary>位掩码显示为编号列表，bit0 = first，如 {0x13} → "1,2,5"</summary>
        internal static string MaskText(byte[] mask, int first)
        {
            List<string> ls = new List<string>();
            // For example, the hour bytes {0x01, 0x80, 0x00} with first 0 give "0,15".
            for (int i = 0; i < mask.Length * 8; i++)
            {
                if ((mask[i / 8] & (1 << (i % 8))) != 0)
                    ls.Add((i + first).ToString());
            }
            return string.Join(",", ls);
        }

        /// <summary>编号列表（逗号或空格分隔）转成 bits 位的掩码</summary>
        internal static byte[] TextMask(TextBoxX txt, int bits, int first)
        {
            // The mask needs (bits+7)/8 bytes, so 7 bits take 1 byte and 24 bits take 3 bytes.
            byte[] mask = new byte[(bits + 7) / 8];
            // ASCII commas, full-width commas and spaces are accepted; empty text gives an
            // all-zero mask.
            foreach (string s in txt.Text.Split(new char[] { ',', '，', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Entries that cannot be parsed become -1000 and are always rejected. A repeated
                // number sets the same bit again; for example, "1,3" with first 1 gives 0x05.
                int n = Util.ToInt32(s, -1000) - first;
                if (n < 0 || n >= bits)
                    throw new FormatException(string.Format("{0}应为{1}~{2}，用逗号分隔", txt.Tag, first, first + bits - 1));
                mask[n / 8] |= (byte)(1 << (n % 8));
            }
            return mask;
        }

        /// <summary>编辑器控件放进编辑区（Dock Top，按添加顺序）</summary>
        protected void AddEditor(Control ctrl)
        {
            // Like AddLine, BringToFront makes the editor stack below everything added before it.
            ctrl.Dock = DockStyle.Top;
            panelEdit.Controls.Add(ctrl);
            ctrl.BringToFront();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // 嵌入主页面的页收不到 FormClosing，释放时也要退订
            if (disposing)
                Unhook();
            base.Dispose(disposing);
        }

        /// <summary>
        /// GridMain is added to Controls first, so it docks last and fills the space the top and
        /// bottom panels leave. The edit button column shares one edit control, so a single Click
        /// handler serves every row.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridMain = new SuperGridControl();
            this.panelTop = new PanelEx();
            this.panelEdit = new PanelEx();
            this.btnRead = new ButtonX();
            this.btnWrite = new ButtonX();
            this.btnSave = new ButtonX();
            this.lblStatus = new LabelX();
            this.lblRule = new LabelX();
            this.panelTop.SuspendLayout();
            this.panelEdit.SuspendLayout();
            base.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnRead.Location = new Point(10, 6);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(75, 23);
            this.btnRead.Text = "读取";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnWrite.Location = new Point(95, 6);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(75, 23);
            this.btnWrite.Text = "写入";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(185, 6);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(600, 23);
            this.lblStatus.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnRead);
            this.panelTop.Controls.Add(this.btnWrite);
            this.panelTop.Controls.Add(this.lblStatus);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(900, 35);
            this.panelTop.Style.Border = eBorderType.SingleLine;
            // 
            // lblRule / btnSave: 编辑区第一行
            // 
            FlowLayoutPanel line = AddLine(this.panelEdit);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new Size(80, 23);
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            line.Controls.Add(this.lblRule);
            line.Controls.Add(this.btnSave);
            // 
            // panelEdit
            // 
            this.panelEdit.AutoScroll = true;
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new Size(900, 260);
            this.panelEdit.Style.Border = eBorderType.SingleLine;
            // 
            // GridMain
            // 
            this.GridMain.Dock = DockStyle.Fill;
            this.GridMain.Name = "GridMain";
            string[,] cols = GridColumns;
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                GridColumn col = new GridColumn();
                col.Name = cols[i, 0];
                col.HeaderText = cols[i, 1];
                col.AutoSizeMode = ColumnAutoSizeMode.None;
                col.Width = Util.ToInt32(cols[i, 2], 100);
                this.GridMain.PrimaryGrid.Columns.Add(col);
            }
            GridColumn coledit = new GridColumn();
            coledit.Name = "coledit";
            coledit.HeaderText = "编辑";
            coledit.EditorType = typeof(GridButtonXEditControl);
            coledit.Width = 60;
            this.GridMain.PrimaryGrid.Columns.Add(coledit);
            CUISuperGridControl.InitGridList(this.GridMain);
            ((GridButtonXEditControl)this.GridMain.PrimaryGrid.Columns["coledit"].EditControl).Click += new EventHandler(this.coledit_Click);
            // 
            // FrmRuleConfigBase
            // 
            base.ClientSize = new Size(900, 600);
            base.Controls.Add(this.GridMain);
            base.Controls.Add(this.panelEdit);
            base.Controls.Add(this.panelTop);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmRuleConfigBase";
            base.Load += new EventHandler(this.FrmRuleConfigBase_Load);
            base.FormClosing += new FormClosingEventHandler(this.FrmRuleConfigBase_FormClosing);
            this.panelTop.ResumeLayout(false);
            this.panelEdit.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
