/*
 * Edits one scene configuration of type CSceneConfigModel6_20 through combo boxes, text boxes and
 * a check box. The configuration holds a precondition (rule type, channel and an invert flag), a
 * math relation, and three variables that each have a type and a value. The constructor fills the
 * fixed lists. The cfg getter builds a new model from the controls, and the setter writes a model
 * back into them. Picking a rule type in cbxTT1 runs a handler that rebuilds the channel list in
 * cbxC1 from the channel counts of the equipment configuration held by CEquipServer. The setter
 * therefore assigns the rule type before the channel.
 */
namespace BelmeFen
{
    //场地模式6.20
    public class CUISceneMode6_20 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMathMode;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxT3;
        /// <summary>
        /// txt1, txt2 and txt3 hold the values for the variables whose types are chosen in cbxT1,
        /// cbxT2 and cbxT3.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt3;
        /// <summary>
        /// Its checked state is stored in ruletypedir.
        /// </summary>
        private System.Windows.Forms.CheckBox chkdir;
        /// <summary>
        /// Items come only from cbxTT1_SelectedIndexChanged, so this list is empty until a rule
        /// type has been selected.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxC1;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// This is the only combo box wired to a handler. Its Tag of "1" makes that handler refill
        /// cbxC1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTT1;
        private DevComponents.DotNetBar.LabelX labelX4;

        /// <summary>
        /// The lists are filled here so that indices assigned through cfg have items to select.
        /// </summary>
        public CUISceneMode6_20()
        {
            // This must run first, because the controls are null until InitializeComponent creates
            // them.
            this.InitializeComponent();

            CUIBasicFunc.ComboBoxExAppend(this.cbxMathMode, 0, JYModel.CSceneConfigModel6_10.strmathtype);

            CUIBasicFunc.ComboBoxExAppend(this.cbxT1, 0, JYModel.CSceneConfigModel6_10.strRegType);
            CUIBasicFunc.ComboBoxExAppend(this.cbxT2, 0, JYModel.CSceneConfigModel6_10.strRegType);
            CUIBasicFunc.ComboBoxExAppend(this.cbxT3, 0, JYModel.CSceneConfigModel6_10.strRegType);
            CUIBasicFunc.ComboBoxExAppend(this.cbxTT1, 0, JYModel.CLogicParam.strruletype);
        }

        private void CUISceneMode6_20_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Each read builds a new model, so changing the returned object does not touch the
        /// controls until it is assigned back.
        /// </summary>
        public JYModel.CSceneConfigModel6_20 cfg
        {
            get
            {
                JYModel.CSceneConfigModel6_20 cls = new JYModel.CSceneConfigModel6_20();
                cls.ruletype = this.cbxTT1.SelectedIndex;
                cls.rule = this.cbxC1.SelectedIndex;
                // Stored as 1 or 0, while the setter treats any nonzero value as checked.
                cls.ruletypedir = this.chkdir.Checked ? 1 : 0;
                cls.mathtype = this.cbxMathMode.SelectedIndex;

                // With no selection, SelectedIndex is -1, and the cast in the default unchecked
                // context gives 255. That value fails the type 1 or 2 test below, so the value is
                // kept as typed.
                cls.aitype[0] = (byte)this.cbxT1.SelectedIndex;
                cls.aivalue[0] = SolnoVik.Util.Util.ToInt16(this.txt1.Text);

                cls.aitype[1] = (byte)this.cbxT2.SelectedIndex;
                cls.aivalue[1] = SolnoVik.Util.Util.ToInt16(this.txt2.Text);

                cls.aitype[2] = (byte)this.cbxT3.SelectedIndex;
                cls.aivalue[2] = SolnoVik.Util.Util.ToInt16(this.txt3.Text);
                // For variable types 1 and 2 the text box holds a one-based channel number, and it
                // is stored zero-based. For example, typing 5 stores 4. Zero or a negative entry
                // is clamped to channel 0 rather than going below it.
                for (int i = 0; i < 3; i++)
                {
                    if (cls.aitype[i] == 1 || cls.aitype[i] == 2)
                    {
                        if (cls.aivalue[i] > 0)
                        {
                            cls.aivalue[i] = cls.aivalue[i] - 1;
                        }
                        else
                        {
                            cls.aivalue[i] = 0;
                        }
                    }
                }

                return cls;
            }
            set
            {
                JYModel.CSceneConfigModel6_20 cls = value;
                // This must be set before cbxC1. Changing the rule type raises
                // cbxTT1_SelectedIndexChanged, which refills cbxC1 with the channel names for that
                // type. Only then does the rule index point into the right list.
                this.cbxTT1.SelectedIndex = cls.ruletype;
                this.cbxC1.SelectedIndex = cls.rule;
                this.chkdir.Checked = cls.ruletypedir != 0;
                this.cbxMathMode.SelectedIndex = cls.mathtype;

                // The type boxes have no change handler, so the order of type and text does not
                // matter here. The channel shift is chosen from the stored type in cls, not from
                // the control.
                this.cbxT1.SelectedIndex = cls.aitype[0];
                this.txt1.Text = cls.aivalue[0].ToString();
                // Reverses the getter's shift for types 1 and 2, so a stored 4 shows as 5. Other
                // types are shown exactly as stored.
                if (cls.aitype[0] == 1 || cls.aitype[0] == 2)
                {
                    this.txt1.Text = (cls.aivalue[0] + 1).ToString();
                }
                this.cbxT2.SelectedIndex = cls.aitype[1];
                this.txt2.Text = cls.aivalue[1].ToString();
                if (cls.aitype[1] == 1 || cls.aitype[1] == 2)
                {
                    this.txt2.Text = (cls.aivalue[1] + 1).ToString();
                }

                this.cbxT3.SelectedIndex = cls.aitype[2];
                this.txt3.Text = cls.aivalue[2].ToString();
                if (cls.aitype[2] == 1 || cls.aitype[2] == 2)
                {
                    this.txt3.Text = (cls.aivalue[2] + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the channel list for the chosen rule type. Type 0 offers only false/true, and
        /// the other types list one entry per configured channel.
        /// </summary>
        private void cbxTT1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The sender is cbxTT1, the only control this handler is attached to.
            DevComponents.DotNetBar.Controls.ComboBoxEx cbxT = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            int index = cbxT.SelectedIndex;
            string[] NameArray = null;
            switch (index)
            {
                case 0:
                    NameArray = new string[] { "false", "true" };
                    break;
                case 1:
                    NameArray = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListRTCConfig.Count);
                    break;
                case 2:
                    NameArray = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListDIConfig.Count);
                    break;
                case 3:
                    NameArray = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListAIConfig.Count);
                    break;
                case 4:
                    NameArray = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListSceneConfig.Count);
                    break;
                case 5:
                    NameArray = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListSceneConfig2.Count);
                    break;
                default:
                    break;
            }

            DevComponents.DotNetBar.Controls.ComboBoxEx cbxC = null;
            // The Tag is compared as a string. cbxTT1 carries "1", so cbxC1 is the list that is
            // rebuilt.
            if (cbxT.Tag.ToString() == "1")
            {
                cbxC = this.cbxC1;
            }
            // Keeps the previous channel if the new list still has it, otherwise falls back to the
            // first entry. For example, channel index 6 survives a switch to a list of 8 entries
            // but resets to 0 on a list of 4. An empty selection (-1) is treated as 0.
            int pindex = cbxC.SelectedIndex;
            if (pindex < 0) pindex = 0;
            cbxC.Items.Clear();
            cbxC.Items.AddRange(NameArray);
            cbxC.SelectedIndex = pindex < NameArray.Length ? pindex : 0;
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base class
        /// release the child controls.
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
        /// Creates, places and sizes the controls, adds them to the control, and wires the
        /// SelectedIndexChanged handler of cbxTT1 and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxMathMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxT2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxT3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkdir = new System.Windows.Forms.CheckBox();
            this.cbxC1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbxTT1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(23, 108);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(58, 23);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "运算关系";
            // 
            // cbxMathMode
            // 
            this.cbxMathMode.DisplayMember = "Text";
            this.cbxMathMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMathMode.ForeColor = System.Drawing.Color.Black;
            this.cbxMathMode.FormattingEnabled = true;
            this.cbxMathMode.ItemHeight = 17;
            this.cbxMathMode.Location = new System.Drawing.Point(84, 108);
            this.cbxMathMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxMathMode.Name = "cbxMathMode";
            this.cbxMathMode.Size = new System.Drawing.Size(193, 23);
            this.cbxMathMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMathMode.TabIndex = 23;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(23, 74);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 23);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "变量A";
            // 
            // cbxT1
            // 
            this.cbxT1.DisplayMember = "Text";
            this.cbxT1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT1.ForeColor = System.Drawing.Color.Black;
            this.cbxT1.FormattingEnabled = true;
            this.cbxT1.ItemHeight = 17;
            this.cbxT1.Location = new System.Drawing.Point(84, 74);
            this.cbxT1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT1.Name = "cbxT1";
            this.cbxT1.Size = new System.Drawing.Size(86, 23);
            this.cbxT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT1.TabIndex = 25;
            this.cbxT1.Tag = "1";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(23, 142);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 29;
            this.labelX2.Text = "变量B";
            // 
            // cbxT2
            // 
            this.cbxT2.DisplayMember = "Text";
            this.cbxT2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT2.ForeColor = System.Drawing.Color.Black;
            this.cbxT2.FormattingEnabled = true;
            this.cbxT2.ItemHeight = 17;
            this.cbxT2.Location = new System.Drawing.Point(84, 142);
            this.cbxT2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT2.Name = "cbxT2";
            this.cbxT2.Size = new System.Drawing.Size(86, 23);
            this.cbxT2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT2.TabIndex = 28;
            this.cbxT2.Tag = "2";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(27, 213);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "变量C";
            // 
            // cbxT3
            // 
            this.cbxT3.DisplayMember = "Text";
            this.cbxT3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxT3.ForeColor = System.Drawing.Color.Black;
            this.cbxT3.FormattingEnabled = true;
            this.cbxT3.ItemHeight = 17;
            this.cbxT3.Location = new System.Drawing.Point(88, 213);
            this.cbxT3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxT3.Name = "cbxT3";
            this.cbxT3.Size = new System.Drawing.Size(86, 23);
            this.cbxT3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxT3.TabIndex = 31;
            this.cbxT3.Tag = "3";
            // 
            // txt1
            // 
            this.txt1.BackColor = System.Drawing.Color.White;
            this.txt1.Border.Class = "TextBoxBorder";
            this.txt1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt1.DisabledBackColor = System.Drawing.Color.White;
            this.txt1.ForeColor = System.Drawing.Color.Black;
            this.txt1.Location = new System.Drawing.Point(177, 76);
            this.txt1.Name = "txt1";
            this.txt1.PreventEnterBeep = true;
            this.txt1.Size = new System.Drawing.Size(100, 21);
            this.txt1.TabIndex = 36;
            // 
            // txt2
            // 
            this.txt2.BackColor = System.Drawing.Color.White;
            this.txt2.Border.Class = "TextBoxBorder";
            this.txt2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt2.DisabledBackColor = System.Drawing.Color.White;
            this.txt2.ForeColor = System.Drawing.Color.Black;
            this.txt2.Location = new System.Drawing.Point(177, 142);
            this.txt2.Name = "txt2";
            this.txt2.PreventEnterBeep = true;
            this.txt2.Size = new System.Drawing.Size(100, 21);
            this.txt2.TabIndex = 37;
            // 
            // txt3
            // 
            this.txt3.BackColor = System.Drawing.Color.White;
            this.txt3.Border.Class = "TextBoxBorder";
            this.txt3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt3.DisabledBackColor = System.Drawing.Color.White;
            this.txt3.ForeColor = System.Drawing.Color.Black;
            this.txt3.Location = new System.Drawing.Point(177, 215);
            this.txt3.Name = "txt3";
            this.txt3.PreventEnterBeep = true;
            this.txt3.Size = new System.Drawing.Size(100, 21);
            this.txt3.TabIndex = 38;
            // 
            // chkdir
            // 
            this.chkdir.AutoSize = true;
            this.chkdir.Location = new System.Drawing.Point(286, 26);
            this.chkdir.Name = "chkdir";
            this.chkdir.Size = new System.Drawing.Size(108, 16);
            this.chkdir.TabIndex = 71;
            this.chkdir.Text = "前提条件反逻辑";
            this.chkdir.UseVisualStyleBackColor = true;
            // 
            // cbxC1
            // 
            this.cbxC1.DisplayMember = "Text";
            this.cbxC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxC1.ForeColor = System.Drawing.Color.Black;
            this.cbxC1.FormattingEnabled = true;
            this.cbxC1.ItemHeight = 17;
            this.cbxC1.Location = new System.Drawing.Point(181, 23);
            this.cbxC1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxC1.Name = "cbxC1";
            this.cbxC1.Size = new System.Drawing.Size(86, 23);
            this.cbxC1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxC1.TabIndex = 70;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(23, 23);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(58, 23);
            this.labelX6.TabIndex = 69;
            this.labelX6.Text = "前提条件";
            // 
            // cbxTT1
            // 
            this.cbxTT1.DisplayMember = "Text";
            this.cbxTT1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxTT1.ForeColor = System.Drawing.Color.Black;
            this.cbxTT1.FormattingEnabled = true;
            this.cbxTT1.ItemHeight = 17;
            this.cbxTT1.Location = new System.Drawing.Point(84, 23);
            this.cbxTT1.Margin = new System.Windows.Forms.Padding(0);
            this.cbxTT1.Name = "cbxTT1";
            this.cbxTT1.Size = new System.Drawing.Size(86, 23);
            this.cbxTT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxTT1.TabIndex = 68;
            this.cbxTT1.Tag = "1";
            this.cbxTT1.SelectedIndexChanged += new System.EventHandler(this.cbxTT1_SelectedIndexChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(156, 176);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(58, 23);
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = "赋值给";
            // 
            // CUISceneMode6_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkdir);
            this.Controls.Add(this.cbxC1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cbxTT1);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbxT3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxT2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxT1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbxMathMode);
            this.Name = "CUISceneMode6_20";
            this.Size = new System.Drawing.Size(426, 263);
            this.Load += new System.EventHandler(this.CUISceneMode6_20_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
