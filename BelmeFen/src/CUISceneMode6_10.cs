/*
 * Edits a CSceneConfigModel6_10: a math relation, a compare relation and three variables A, B and
 * C. Each variable has a type picked from strRegType plus a number typed into a text box. The cfg
 * getter reads the controls into a new config, and the setter writes a config back to them. For
 * types 1 and 2 the box shows the stored value plus one, so a non-negative stored value survives a
 * set followed by a get.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JYModel;
using EquipDriver;
using DevComponents.DotNetBar.Controls;
using SolnoVik.Util;
namespace BelmeFen
{
    public class CUISceneMode6_10 : UserControl
    {

        public CUISceneMode6_10()
        {
            InitializeComponent();
            // The three type lists share strRegType, so an aitype index means the same type for
            // every variable.
            CUIBasicFunc.ComboBoxExAppend(cbxMathMode, 0, CSceneConfigModel6_10.strmathtype);
            CUIBasicFunc.ComboBoxExAppend(cbxCompareMode, 0, CSceneConfigModel6_10.strcomptype);
            CUIBasicFunc.ComboBoxExAppend(cbxT1, 0, CSceneConfigModel6_10.strRegType);
            CUIBasicFunc.ComboBoxExAppend(cbxT2, 0, CSceneConfigModel6_10.strRegType);
            CUIBasicFunc.ComboBoxExAppend(cbxT3, 0, CSceneConfigModel6_10.strRegType);
        }

        private void CUISceneMode6_10_Load(object sender, EventArgs e)
        {

        }


        public CSceneConfigModel6_10 cfg
        {
            get
            {
                CSceneConfigModel6_10 cfg = new CSceneConfigModel6_10();
                // Indices are stored as they stand, so an empty selection is stored as -1.
                cfg.mathtype = cbxMathMode.SelectedIndex;
                cfg.comptype = cbxCompareMode.SelectedIndex;
                cfg.aitype[0] = cbxT1.SelectedIndex;
                cfg.aivalue[0] = Util.ToInt16(txt1.Text, 0);
                cfg.aitype[1] = cbxT2.SelectedIndex;
                cfg.aivalue[1] = Util.ToInt16(txt2.Text, 0);
                cfg.aitype[2] = cbxT3.SelectedIndex;
                cfg.aivalue[2] = Util.ToInt16(txt3.Text, 0);
                // One pass per variable. For types 1 and 2 the typed number is reduced by one, and
                // anything not above zero is stored as 0: text 5 gives 4, while text 0 or -3 gives
                // 0. Other types are stored as typed.
                for (int i = 0; i < 3; i++)
                {
                    if (cfg.aitype[i] == 1 || cfg.aitype[i] == 2)
                    {
                        if (cfg.aivalue[i] > 0)
                        {
                            cfg.aivalue[i] = cfg.aivalue[i] - 1;
                        }
                        else
                        {
                            cfg.aivalue[i] = 0;
                        }
                    }
                }
                return cfg;
            }
            set
            {
                CSceneConfigModel6_10 cfg = value;
                cbxMathMode.SelectedIndex = cfg.mathtype;
                cbxCompareMode.SelectedIndex = cfg.comptype;
                cbxT1.SelectedIndex = cfg.aitype[0];
                // The plain value is written first and then replaced for types 1 and 2, where the
                // box shows the stored value plus one: stored 4 shows 5, which the getter turns
                // back into 4.
                txt1.Text = cfg.aivalue[0].ToString();
                if (cfg.aitype[0] == 1 || cfg.aitype[0] == 2)
                {
                    txt1.Text = (cfg.aivalue[0] + 1).ToString();
                }
                // Same step for variable B, then for C.
                cbxT2.SelectedIndex = cfg.aitype[1];
                txt2.Text = cfg.aivalue[1].ToString();
                if (cfg.aitype[1] == 1 || cfg.aitype[1] == 2)
                {
                    txt2.Text = (cfg.aivalue[1] + 1).ToString();
                }
                cbxT3.SelectedIndex = cfg.aitype[2];
                txt3.Text = cfg.aivalue[2].ToString();
                if (cfg.aitype[2] == 1 || cfg.aitype[2] == 2)
                {
                    txt3.Text = (cfg.aivalue[2] + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Wired to cbxCompareMode in InitializeComponent but empty, so changing the compare
        /// relation has no effect until cfg is read.
        /// </summary>
        private void cbxCompareMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            labelX5 = new DevComponents.DotNetBar.LabelX();
            cbxMathMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            cbxT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            cbxT2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            cbxT3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            cbxCompareMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            SuspendLayout();
            // labelX5
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.BackColor = System.Drawing.Color.Transparent;
            labelX5.Location = new System.Drawing.Point(25, 49);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(58, 23);
            labelX5.TabIndex = 24;
            labelX5.Text = "运算关系";
            // cbxMathMode
            this.cbxMathMode.DisplayMember = "Text";
            this.cbxMathMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMathMode.ForeColor = System.Drawing.Color.Black;
            this.cbxMathMode.FormattingEnabled = true;
            this.cbxMathMode.ItemHeight = 17;
            this.cbxMathMode.Location = new System.Drawing.Point(86, 49);
            this.cbxMathMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxMathMode.Name = "cbxMathMode";
            this.cbxMathMode.Size = new System.Drawing.Size(193, 23);
            this.cbxMathMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxMathMode.TabIndex = 23;
            // labelX1
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.BackColor = System.Drawing.Color.Transparent;
            labelX1.Location = new System.Drawing.Point(25, 15);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(58, 23);
            labelX1.TabIndex = 26;
            labelX1.Text = "变量A";
            // cbxT1
            this.cbxT1.DisplayMember = "Text";
            this.cbxT1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT1.ForeColor = System.Drawing.Color.Black;
            this.cbxT1.FormattingEnabled = true;
            this.cbxT1.ItemHeight = 17;
            this.cbxT1.Location = new System.Drawing.Point(86, 15);
            this.cbxT1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT1.Name = "cbxT1";
            this.cbxT1.Size = new System.Drawing.Size(103, 23);
            this.cbxT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxT1.TabIndex = 25;
            this.cbxT1.Tag = "1";
            // labelX2
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.Location = new System.Drawing.Point(25, 83);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(58, 23);
            labelX2.TabIndex = 29;
            labelX2.Text = "变量B";
            // cbxT2
            this.cbxT2.DisplayMember = "Text";
            this.cbxT2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT2.ForeColor = System.Drawing.Color.Black;
            this.cbxT2.FormattingEnabled = true;
            this.cbxT2.ItemHeight = 17;
            this.cbxT2.Location = new System.Drawing.Point(86, 83);
            this.cbxT2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT2.Name = "cbxT2";
            this.cbxT2.Size = new System.Drawing.Size(103, 23);
            this.cbxT2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxT2.TabIndex = 28;
            this.cbxT2.Tag = "2";
            // labelX3
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.BackColor = System.Drawing.Color.Transparent;
            labelX3.Location = new System.Drawing.Point(25, 151);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(58, 23);
            labelX3.TabIndex = 32;
            labelX3.Text = "变量C";
            // cbxT3
            this.cbxT3.DisplayMember = "Text";
            this.cbxT3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT3.ForeColor = System.Drawing.Color.Black;
            this.cbxT3.FormattingEnabled = true;
            this.cbxT3.ItemHeight = 17;
            this.cbxT3.Location = new System.Drawing.Point(86, 151);
            this.cbxT3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT3.Name = "cbxT3";
            this.cbxT3.Size = new System.Drawing.Size(103, 23);
            this.cbxT3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxT3.TabIndex = 31;
            this.cbxT3.Tag = "3";
            // labelX4
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.Location = new System.Drawing.Point(25, 117);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(58, 23);
            labelX4.TabIndex = 35;
            labelX4.Text = "比较关系";
            // cbxCompareMode
            this.cbxCompareMode.DisplayMember = "Text";
            this.cbxCompareMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCompareMode.ForeColor = System.Drawing.Color.Black;
            this.cbxCompareMode.FormattingEnabled = true;
            this.cbxCompareMode.ItemHeight = 17;
            this.cbxCompareMode.Location = new System.Drawing.Point(86, 117);
            this.cbxCompareMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxCompareMode.Name = "cbxCompareMode";
            this.cbxCompareMode.Size = new System.Drawing.Size(189, 23);
            this.cbxCompareMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxCompareMode.TabIndex = 34;
            this.cbxCompareMode.SelectedIndexChanged += new System.EventHandler(this.cbxCompareMode_SelectedIndexChanged);
            // txt1
            this.txt1.BackColor = System.Drawing.Color.White;
            this.txt1.Border.Class = "TextBoxBorder";
            this.txt1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt1.DisabledBackColor = System.Drawing.Color.White;
            this.txt1.ForeColor = System.Drawing.Color.Black;
            this.txt1.Location = new System.Drawing.Point(192, 17);
            this.txt1.Name = "txt1";
            this.txt1.PreventEnterBeep = true;
            this.txt1.Size = new System.Drawing.Size(87, 21);
            this.txt1.TabIndex = 36;
            // txt2
            this.txt2.BackColor = System.Drawing.Color.White;
            this.txt2.Border.Class = "TextBoxBorder";
            this.txt2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt2.DisabledBackColor = System.Drawing.Color.White;
            this.txt2.ForeColor = System.Drawing.Color.Black;
            this.txt2.Location = new System.Drawing.Point(192, 83);
            this.txt2.Name = "txt2";
            this.txt2.PreventEnterBeep = true;
            this.txt2.Size = new System.Drawing.Size(87, 21);
            this.txt2.TabIndex = 37;
            // txt3
            this.txt3.BackColor = System.Drawing.Color.White;
            this.txt3.Border.Class = "TextBoxBorder";
            this.txt3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt3.DisabledBackColor = System.Drawing.Color.White;
            this.txt3.ForeColor = System.Drawing.Color.Black;
            this.txt3.Location = new System.Drawing.Point(192, 153);
            this.txt3.Name = "txt3";
            this.txt3.PreventEnterBeep = true;
            this.txt3.Size = new System.Drawing.Size(83, 21);
            this.txt3.TabIndex = 38;
            // CUISceneMode6_10
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(txt3);
            Controls.Add(txt2);
            Controls.Add(txt1);
            Controls.Add(labelX4);
            Controls.Add(cbxCompareMode);
            Controls.Add(labelX3);
            Controls.Add(cbxT3);
            Controls.Add(labelX2);
            Controls.Add(cbxT2);
            Controls.Add(labelX1);
            Controls.Add(cbxT1);
            Controls.Add(labelX5);
            Controls.Add(cbxMathMode);
            Name = "CUISceneMode6_10";
            Size = new System.Drawing.Size(341, 188);
            Load += new System.EventHandler(CUISceneMode6_10_Load);
            ResumeLayout(false);

        }
        DevComponents.DotNetBar.LabelX labelX5;
        DevComponents.DotNetBar.Controls.ComboBoxEx cbxMathMode;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.Controls.ComboBoxEx cbxT1;
        DevComponents.DotNetBar.LabelX labelX2;
        DevComponents.DotNetBar.Controls.ComboBoxEx cbxT2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCompareMode;
        /// <summary>
        /// Number boxes for variables A, B and C, paired with cbxT1, cbxT2 and cbxT3 by index in
        /// cfg.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt3;

        #endregion
    }
}
