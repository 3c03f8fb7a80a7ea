/*
 * A base user control for the scene-mode editors that open or close channels in turn or in
 * sequence, collecting a precondition rule, a hold time, an interval time and a channel list. The
 * constructor builds the controls, shows the subclass's channel hint under the channel box and
 * fills the rule-type list and both time-unit lists. Subclasses read the form with GetRule and
 * load it with SetRule. They handle the channel text themselves through the protected txtchannels.
 */
namespace BelmeFen
{
    //场景模式6.3 依次打开/关闭、6.5 顺序打开/关闭 的共同界面；子类只换操作通道的编码
    public class CUISceneModeOpen : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTT1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtholdtime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSecMode;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtopen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOpenMode;
        private DevComponents.DotNetBar.LabelX labelX3;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtchannels;
        private DevComponents.DotNetBar.LabelX labelX4;

        /// <summary>
        /// The lists are filled here, because CUISceneMode6 sets cfg right after new.
        /// </summary>
        protected CUISceneModeOpen(string channelhint)
        {
            this.InitializeComponent();
            this.labelX4.Text = channelhint;
            // Each subclass instance is named after its own runtime class rather than this base
            // class.
            this.Name = this.GetType().Name;
            CUIBasicFunc.ComboBoxExAppend(this.cbxTT1, 0, JYModel.CLogicParam.strruletype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxSecMode, 0, JYModel.CLogicParam.strtimetype);
            CUIBasicFunc.ComboBoxExAppend(this.cbxOpenMode, 0, JYModel.CLogicParam.strtimetype);
        }

        /// <summary>
        /// The two list indexes are returned as they stand, so an empty selection gives -1. Each
        /// time combines its text box with the unit chosen in the paired list.
        /// </summary>
        protected void GetRule(out int ruletype, out int rule, out int holdtime, out int time_open)
        {
            ruletype = this.cbxTT1.SelectedIndex;
            rule = this.cbxC1.SelectedIndex;
            holdtime = JYModel.CLogicParam.GetLogicTime(this.txtholdtime.Text, this.cbxSecMode.SelectedIndex);
            time_open = JYModel.CLogicParam.GetLogicTime(this.txtopen.Text, this.cbxOpenMode.SelectedIndex);
        }

        protected void SetRule(int ruletype, int rule, int holdtime, int time_open)
        {
            // The rule type refills cbxC1, so it is set first.
            this.cbxTT1.SelectedIndex = ruletype;
            this.cbxC1.SelectedIndex = rule;
            // Each stored time goes back into the same text box and unit list pair that GetRule
            // reads it from.
            CUIBasicFunc.SetLogicTime(this.cbxSecMode, this.txtholdtime, holdtime);
            CUIBasicFunc.SetLogicTime(this.cbxOpenMode, this.txtopen, time_open);
        }

        private void cbxTT1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The entries in cbxC1 depend on the chosen rule type, so the list is rebuilt every
            // time the type changes.
            CUIBasicFunc.FillRuleList(this.cbxC1, this.cbxTT1.SelectedIndex);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbxTT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxC1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxSecMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtopen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxOpenMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtchannels = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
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
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(23, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "保持时间";
            // txtholdtime
            this.txtholdtime.Border.Class = "TextBoxBorder";
            this.txtholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtholdtime.PreventEnterBeep = true;
            this.txtholdtime.Location = new System.Drawing.Point(84, 58);
            this.txtholdtime.Name = "txtholdtime";
            this.txtholdtime.Size = new System.Drawing.Size(86, 21);
            this.txtholdtime.TabIndex = 4;
            this.txtholdtime.Text = "1";
            // cbxSecMode
            this.cbxSecMode.DisplayMember = "Text";
            this.cbxSecMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSecMode.ItemHeight = 17;
            this.cbxSecMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSecMode.Location = new System.Drawing.Point(181, 57);
            this.cbxSecMode.Name = "cbxSecMode";
            this.cbxSecMode.Size = new System.Drawing.Size(86, 23);
            this.cbxSecMode.TabIndex = 5;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(23, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "间隔时间";
            // txtopen
            this.txtopen.Border.Class = "TextBoxBorder";
            this.txtopen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtopen.PreventEnterBeep = true;
            this.txtopen.Location = new System.Drawing.Point(84, 92);
            this.txtopen.Name = "txtopen";
            this.txtopen.Size = new System.Drawing.Size(86, 21);
            this.txtopen.TabIndex = 7;
            this.txtopen.Text = "1";
            // cbxOpenMode
            this.cbxOpenMode.DisplayMember = "Text";
            this.cbxOpenMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxOpenMode.ItemHeight = 17;
            this.cbxOpenMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxOpenMode.Location = new System.Drawing.Point(181, 91);
            this.cbxOpenMode.Name = "cbxOpenMode";
            this.cbxOpenMode.Size = new System.Drawing.Size(86, 23);
            this.cbxOpenMode.TabIndex = 8;
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(23, 125);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "操作通道";
            // txtchannels
            this.txtchannels.Border.Class = "TextBoxBorder";
            this.txtchannels.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtchannels.PreventEnterBeep = true;
            this.txtchannels.Location = new System.Drawing.Point(84, 126);
            this.txtchannels.Name = "txtchannels";
            this.txtchannels.Size = new System.Drawing.Size(280, 21);
            this.txtchannels.TabIndex = 10;
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(84, 149);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(280, 23);
            this.labelX4.TabIndex = 11;
            // CUISceneModeOpen
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtchannels);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbxOpenMode);
            this.Controls.Add(this.txtopen);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxSecMode);
            this.Controls.Add(this.txtholdtime);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxC1);
            this.Controls.Add(this.cbxTT1);
            this.Controls.Add(this.labelX6);
            this.Size = new System.Drawing.Size(426, 190);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
