/*
 * Edits a CSceneConfigModel6_1 scene: a precondition of rule type and rule with invert and
 * repeat-check flags, then hold, wait, open and close times, a cycle count and a 32-channel mask.
 * Each time is a unit combo paired with a count box, packed by CLogicParam.GetLogicTime and
 * unpacked by CUIBasicFunc.SetLogicTime. The rule combo cbxC1 depends on the rule type, because a
 * change in cbxTT1 refills it through FillRuleList.
 */
namespace BelmeFen
{
    //场景模式6.1 跑马灯/流水灯
    public class CUISceneMode6_1 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTT1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC1;
        private System.Windows.Forms.CheckBox chkdir;
        private System.Windows.Forms.CheckBox chkcycle;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtholdtime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSecMode;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcnt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtwait;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWaitMode;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtopen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOpenMode;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtclose;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCloseMode;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtchannels;
        private DevComponents.DotNetBar.LabelX labelX8;

        /// <summary>
        /// The lists are filled here, because CUISceneMode6 sets cfg right after new.
        /// </summary>
        public CUISceneMode6_1()
        {
            // InitializeComponent must run first, since it creates the combos and wires cbxTT1's
            // handler; selecting index 0 on cbxTT1 then fills cbxC1 with the false/true pair.
            this.InitializeComponent();
            CUIBasicFunc.ComboBoxExAppend(this.cbxTT1, 0, JYModel.CLogicParam.strruletype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxSecMode, 0, JYModel.CLogicParam.strtimetype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxWaitMode, 0, JYModel.CLogicParam.strtimetype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxOpenMode, 0, JYModel.CLogicParam.strtimetype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxCloseMode, 0, JYModel.CLogicParam.strtimetype);
        }

        public JYModel.CSceneConfigModel6_1 cfg
        {
            get
            {
                JYModel.CSceneConfigModel6_1 cls = new JYModel.CSceneConfigModel6_1();
                cls.ruletype = this.cbxTT1.SelectedIndex;
                cls.rule = this.cbxC1.SelectedIndex;
                cls.ruletypedir = this.chkdir.Checked ? 1 : 0;
                cls.rulecycle = this.chkcycle.Checked ? 1 : 0;
                cls.holdtime = JYModel.CLogicParam.GetLogicTime(this.txtholdtime.Text, this.cbxSecMode.SelectedIndex);
                // Text that does not parse falls back to the 0 passed as default.
                cls.cycle_cnt = SolnoVik.Util.Util.ToInt32(this.txtcnt.Text, 0);
                cls.time_wait = JYModel.CLogicParam.GetLogicTime(this.txtwait.Text, this.cbxWaitMode.SelectedIndex);
                cls.time_open = JYModel.CLogicParam.GetLogicTime(this.txtopen.Text, this.cbxOpenMode.SelectedIndex);
                cls.time_close = JYModel.CLogicParam.GetLogicTime(this.txtclose.Text, this.cbxCloseMode.SelectedIndex);
                // Channels outside 1-32 are dropped; e.g. "3 9 32" sets bit 2 of byte 0, bit 0 of
                // byte 1 and bit 7 of byte 3, giving {4, 1, 0, 128}.
                cls.channels = CUIBasicFunc.GetChannelMask(this.txtchannels.Text);
                return cls;
            }
            set
            {
                JYModel.CSceneConfigModel6_1 cls = value;
                // The rule type refills cbxC1, so it is set first.
                this.cbxTT1.SelectedIndex = cls.ruletype;
                this.cbxC1.SelectedIndex = cls.rule;
                this.chkdir.Checked = cls.ruletypedir != 0;
                this.chkcycle.Checked = cls.rulecycle != 0;
                // A stored holdtime of 130 selects unit index 2 (130 >> 6) and shows count 2 (130
                // & 0x3F).
                CUIBasicFunc.SetLogicTime(this.cbxSecMode, this.txtholdtime, cls.holdtime);
                this.txtcnt.Text = cls.cycle_cnt.ToString();
                CUIBasicFunc.SetLogicTime(this.cbxWaitMode, this.txtwait, cls.time_wait);
                CUIBasicFunc.SetLogicTime(this.cbxOpenMode, this.txtopen, cls.time_open);
                CUIBasicFunc.SetLogicTime(this.cbxCloseMode, this.txtclose, cls.time_close);
                this.txtchannels.Text = JYModel.CLogicParam.GetSelChannels2(cls.channels).Trim();
            }
        }

        /// <summary>
        /// Runs on each rule-type change; a type outside 0-5, including -1 with nothing selected,
        /// leaves cbxC1 as it was, otherwise the previous rule index survives if the new list is
        /// long enough.
        /// </summary>
        private void cbxTT1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CUIBasicFunc.FillRuleList(this.cbxC1, this.cbxTT1.SelectedIndex);
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the base control
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, combos, check boxes and text boxes at fixed pixel positions, with
        /// each count box starting at "1" and the channel box empty, and hooks cbxTT1 to its
        /// rule-refill handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbxTT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxC1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkdir = new System.Windows.Forms.CheckBox();
            this.chkcycle = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxSecMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtcnt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtwait = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxWaitMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtopen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxOpenMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtclose = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxCloseMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtchannels = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // labelX6
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(23, 23);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(58, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "前提条件";
            // cbxTT1
            this.cbxTT1.DisplayMember = "Text";
            this.cbxTT1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxTT1.ItemHeight = 17;
            this.cbxTT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxTT1.Location = new System.Drawing.Point(84, 23);
            this.cbxTT1.Name = "cbxTT1";
            this.cbxTT1.Size = new System.Drawing.Size(86, 23);
            this.cbxTT1.TabIndex = 1;
            this.cbxTT1.Tag = "1";
            this.cbxTT1.SelectedIndexChanged += new System.EventHandler(this.cbxTT1_SelectedIndexChanged);
            // cbxC1
            this.cbxC1.DisplayMember = "Text";
            this.cbxC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxC1.ItemHeight = 17;
            this.cbxC1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxC1.Location = new System.Drawing.Point(181, 23);
            this.cbxC1.Name = "cbxC1";
            this.cbxC1.Size = new System.Drawing.Size(86, 23);
            this.cbxC1.TabIndex = 2;
            // chkdir
            this.chkdir.AutoSize = true;
            this.chkdir.UseVisualStyleBackColor = true;
            this.chkdir.Location = new System.Drawing.Point(286, 27);
            this.chkdir.Name = "chkdir";
            this.chkdir.Size = new System.Drawing.Size(120, 16);
            this.chkdir.TabIndex = 3;
            this.chkdir.Text = "前提条件反逻辑";
            // chkcycle
            this.chkcycle.AutoSize = true;
            this.chkcycle.UseVisualStyleBackColor = true;
            this.chkcycle.Location = new System.Drawing.Point(286, 61);
            this.chkcycle.Name = "chkcycle";
            this.chkcycle.Size = new System.Drawing.Size(120, 16);
            this.chkcycle.TabIndex = 4;
            this.chkcycle.Text = "循环判断前提条件";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(23, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "保持时间";
            // txtholdtime
            this.txtholdtime.Border.Class = "TextBoxBorder";
            this.txtholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtholdtime.PreventEnterBeep = true;
            this.txtholdtime.Location = new System.Drawing.Point(84, 58);
            this.txtholdtime.Name = "txtholdtime";
            this.txtholdtime.Size = new System.Drawing.Size(86, 21);
            this.txtholdtime.TabIndex = 6;
            this.txtholdtime.Text = "1";
            // cbxSecMode
            this.cbxSecMode.DisplayMember = "Text";
            this.cbxSecMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSecMode.ItemHeight = 17;
            this.cbxSecMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSecMode.Location = new System.Drawing.Point(181, 57);
            this.cbxSecMode.Name = "cbxSecMode";
            this.cbxSecMode.Size = new System.Drawing.Size(86, 23);
            this.cbxSecMode.TabIndex = 7;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(23, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "循环次数";
            // txtcnt
            this.txtcnt.Border.Class = "TextBoxBorder";
            this.txtcnt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcnt.PreventEnterBeep = true;
            this.txtcnt.Location = new System.Drawing.Point(84, 92);
            this.txtcnt.Name = "txtcnt";
            this.txtcnt.Size = new System.Drawing.Size(86, 21);
            this.txtcnt.TabIndex = 9;
            this.txtcnt.Text = "1";
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(23, 125);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "等待时间";
            // txtwait
            this.txtwait.Border.Class = "TextBoxBorder";
            this.txtwait.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwait.PreventEnterBeep = true;
            this.txtwait.Location = new System.Drawing.Point(84, 126);
            this.txtwait.Name = "txtwait";
            this.txtwait.Size = new System.Drawing.Size(86, 21);
            this.txtwait.TabIndex = 11;
            this.txtwait.Text = "1";
            // cbxWaitMode
            this.cbxWaitMode.DisplayMember = "Text";
            this.cbxWaitMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWaitMode.ItemHeight = 17;
            this.cbxWaitMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWaitMode.Location = new System.Drawing.Point(181, 125);
            this.cbxWaitMode.Name = "cbxWaitMode";
            this.cbxWaitMode.Size = new System.Drawing.Size(86, 23);
            this.cbxWaitMode.TabIndex = 12;
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(23, 159);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(58, 23);
            this.labelX4.TabIndex = 13;
            this.labelX4.Text = "开时间";
            // txtopen
            this.txtopen.Border.Class = "TextBoxBorder";
            this.txtopen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtopen.PreventEnterBeep = true;
            this.txtopen.Location = new System.Drawing.Point(84, 160);
            this.txtopen.Name = "txtopen";
            this.txtopen.Size = new System.Drawing.Size(86, 21);
            this.txtopen.TabIndex = 14;
            this.txtopen.Text = "1";
            // cbxOpenMode
            this.cbxOpenMode.DisplayMember = "Text";
            this.cbxOpenMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxOpenMode.ItemHeight = 17;
            this.cbxOpenMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxOpenMode.Location = new System.Drawing.Point(181, 159);
            this.cbxOpenMode.Name = "cbxOpenMode";
            this.cbxOpenMode.Size = new System.Drawing.Size(86, 23);
            this.cbxOpenMode.TabIndex = 15;
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(23, 193);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(58, 23);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "关时间";
            // txtclose
            this.txtclose.Border.Class = "TextBoxBorder";
            this.txtclose.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtclose.PreventEnterBeep = true;
            this.txtclose.Location = new System.Drawing.Point(84, 194);
            this.txtclose.Name = "txtclose";
            this.txtclose.Size = new System.Drawing.Size(86, 21);
            this.txtclose.TabIndex = 17;
            this.txtclose.Text = "1";
            // cbxCloseMode
            this.cbxCloseMode.DisplayMember = "Text";
            this.cbxCloseMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCloseMode.ItemHeight = 17;
            this.cbxCloseMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCloseMode.Location = new System.Drawing.Point(181, 193);
            this.cbxCloseMode.Name = "cbxCloseMode";
            this.cbxCloseMode.Size = new System.Drawing.Size(86, 23);
            this.cbxCloseMode.TabIndex = 18;
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(23, 227);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(58, 23);
            this.labelX7.TabIndex = 19;
            this.labelX7.Text = "操作通道";
            // txtchannels
            this.txtchannels.Border.Class = "TextBoxBorder";
            this.txtchannels.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtchannels.PreventEnterBeep = true;
            this.txtchannels.Location = new System.Drawing.Point(84, 228);
            this.txtchannels.Name = "txtchannels";
            this.txtchannels.Size = new System.Drawing.Size(280, 21);
            this.txtchannels.TabIndex = 20;
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(84, 251);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(280, 23);
            this.labelX8.TabIndex = 21;
            this.labelX8.Text = "通道号1-32，空格分隔，如 1 2 5";
            // CUISceneMode6_1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtchannels);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.cbxCloseMode);
            this.Controls.Add(this.txtclose);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbxOpenMode);
            this.Controls.Add(this.txtopen);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.cbxWaitMode);
            this.Controls.Add(this.txtwait);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtcnt);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxSecMode);
            this.Controls.Add(this.txtholdtime);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.chkcycle);
            this.Controls.Add(this.chkdir);
            this.Controls.Add(this.cbxC1);
            this.Controls.Add(this.cbxTT1);
            this.Controls.Add(this.labelX6);
            this.Name = "CUISceneMode6_1";
            this.Size = new System.Drawing.Size(426, 280);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
