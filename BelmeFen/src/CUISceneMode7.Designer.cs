namespace BelmeFen
{
    partial class CUISceneMode7
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxMathMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxC1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxC2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxT2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxC3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxT3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSecMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(25, 12);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(58, 23);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "逻辑关系";
            // 
            // cbxMathMode
            // 
            this.cbxMathMode.DisplayMember = "Text";
            this.cbxMathMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMathMode.ForeColor = System.Drawing.Color.Black;
            this.cbxMathMode.FormattingEnabled = true;
            this.cbxMathMode.ItemHeight = 17;
            this.cbxMathMode.Location = new System.Drawing.Point(86, 12);
            this.cbxMathMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxMathMode.Name = "cbxMathMode";
            this.cbxMathMode.Size = new System.Drawing.Size(183, 23);
            this.cbxMathMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMathMode.TabIndex = 23;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(25, 53);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 23);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "条件 X1";
            // 
            // cbxT1
            // 
            this.cbxT1.DisplayMember = "Text";
            this.cbxT1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT1.ForeColor = System.Drawing.Color.Black;
            this.cbxT1.FormattingEnabled = true;
            this.cbxT1.ItemHeight = 17;
            this.cbxT1.Location = new System.Drawing.Point(86, 53);
            this.cbxT1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT1.Name = "cbxT1";
            this.cbxT1.Size = new System.Drawing.Size(86, 23);
            this.cbxT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT1.TabIndex = 25;
            this.cbxT1.Tag = "1";
            this.cbxT1.SelectedIndexChanged += new System.EventHandler(this.cbxT_SelectedIndexChanged);
            // 
            // cbxC1
            // 
            this.cbxC1.DisplayMember = "Text";
            this.cbxC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxC1.ForeColor = System.Drawing.Color.Black;
            this.cbxC1.FormattingEnabled = true;
            this.cbxC1.ItemHeight = 17;
            this.cbxC1.Location = new System.Drawing.Point(183, 53);
            this.cbxC1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxC1.Name = "cbxC1";
            this.cbxC1.Size = new System.Drawing.Size(86, 23);
            this.cbxC1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxC1.TabIndex = 27;
            // 
            // cbxC2
            // 
            this.cbxC2.DisplayMember = "Text";
            this.cbxC2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxC2.ForeColor = System.Drawing.Color.Black;
            this.cbxC2.FormattingEnabled = true;
            this.cbxC2.ItemHeight = 17;
            this.cbxC2.Location = new System.Drawing.Point(183, 87);
            this.cbxC2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxC2.Name = "cbxC2";
            this.cbxC2.Size = new System.Drawing.Size(86, 23);
            this.cbxC2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxC2.TabIndex = 30;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(25, 87);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "条件 X2";
            // 
            // cbxT2
            // 
            this.cbxT2.DisplayMember = "Text";
            this.cbxT2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT2.ForeColor = System.Drawing.Color.Black;
            this.cbxT2.FormattingEnabled = true;
            this.cbxT2.ItemHeight = 17;
            this.cbxT2.Location = new System.Drawing.Point(86, 87);
            this.cbxT2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT2.Name = "cbxT2";
            this.cbxT2.Size = new System.Drawing.Size(86, 23);
            this.cbxT2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT2.TabIndex = 28;
            this.cbxT2.Tag = "2";
            this.cbxT2.SelectedIndexChanged += new System.EventHandler(this.cbxT_SelectedIndexChanged);
            // 
            // cbxC3
            // 
            this.cbxC3.DisplayMember = "Text";
            this.cbxC3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxC3.ForeColor = System.Drawing.Color.Black;
            this.cbxC3.FormattingEnabled = true;
            this.cbxC3.ItemHeight = 17;
            this.cbxC3.Location = new System.Drawing.Point(183, 122);
            this.cbxC3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxC3.Name = "cbxC3";
            this.cbxC3.Size = new System.Drawing.Size(86, 23);
            this.cbxC3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxC3.TabIndex = 33;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(25, 122);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "条件 X3";
            // 
            // cbxT3
            // 
            this.cbxT3.DisplayMember = "Text";
            this.cbxT3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT3.ForeColor = System.Drawing.Color.Black;
            this.cbxT3.FormattingEnabled = true;
            this.cbxT3.ItemHeight = 17;
            this.cbxT3.Location = new System.Drawing.Point(86, 122);
            this.cbxT3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT3.Name = "cbxT3";
            this.cbxT3.Size = new System.Drawing.Size(86, 23);
            this.cbxT3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT3.TabIndex = 31;
            this.cbxT3.Tag = "3";
            this.cbxT3.SelectedIndexChanged += new System.EventHandler(this.cbxT_SelectedIndexChanged);
            // 
            // cbxSecMode
            // 
            this.cbxSecMode.DisplayMember = "Text";
            this.cbxSecMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSecMode.ForeColor = System.Drawing.Color.Black;
            this.cbxSecMode.FormattingEnabled = true;
            this.cbxSecMode.ItemHeight = 17;
            this.cbxSecMode.Location = new System.Drawing.Point(183, 151);
            this.cbxSecMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSecMode.Name = "cbxSecMode";
            this.cbxSecMode.Size = new System.Drawing.Size(86, 23);
            this.cbxSecMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSecMode.TabIndex = 40;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(25, 151);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(58, 23);
            this.labelX6.TabIndex = 39;
            this.labelX6.Text = "稳定时间";
            // 
            // txtholdtime
            // 
            this.txtholdtime.BackColor = System.Drawing.Color.White;
            this.txtholdtime.Border.Class = "TextBoxBorder";
            this.txtholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtholdtime.DisabledBackColor = System.Drawing.Color.White;
            this.txtholdtime.ForeColor = System.Drawing.Color.Black;
            this.txtholdtime.Location = new System.Drawing.Point(86, 151);
            this.txtholdtime.Margin = new System.Windows.Forms.Padding(0);
            this.txtholdtime.Name = "txtholdtime";
            this.txtholdtime.PreventEnterBeep = true;
            this.txtholdtime.Size = new System.Drawing.Size(86, 21);
            this.txtholdtime.TabIndex = 38;
            this.txtholdtime.Text = "1";
            // 
            // CUISceneMode7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbxSecMode);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtholdtime);
            this.Controls.Add(this.cbxC3);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbxT3);
            this.Controls.Add(this.cbxC2);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxT2);
            this.Controls.Add(this.cbxC1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxT1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbxMathMode);
            this.Name = "CUISceneMode7";
            this.Size = new System.Drawing.Size(341, 188);
            this.Load += new System.EventHandler(this.CUISceneMode7_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMathMode;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSecMode;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtholdtime;
 
    }
}
