namespace BelmeFen
{
    partial class FrmAOAdjust
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnEnter = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btndac_test = new DevComponents.DotNetBar.ButtonX();
            this.txtval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblAdjustStatus = new DevComponents.DotNetBar.LabelX();
            this.panelExSet = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2500 = new DevComponents.DotNetBar.PanelEx();
            this.btndac_out2500 = new DevComponents.DotNetBar.ButtonX();
            this.btndac_aj2500 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal2_1 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal2_4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX48 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal2_3 = new DevComponents.DotNetBar.ButtonX();
            this.txtAdjustVal2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX47 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal2_2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX46 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX45 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX44 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX43 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX42 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX41 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX31 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX40 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX32 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX39 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX33 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX38 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX34 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX37 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX35 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX36 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx500 = new DevComponents.DotNetBar.PanelEx();
            this.btndac_out500 = new DevComponents.DotNetBar.ButtonX();
            this.btndac_aj500 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal1_1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal1_4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal1_3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyVal1_2 = new DevComponents.DotNetBar.ButtonX();
            this.txtAdjustVal1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX20 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX19 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX30 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX29 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX28 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX27 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX26 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX25 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX24 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX23 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX22 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX21 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelExSet.SuspendLayout();
            this.panelEx2500.SuspendLayout();
            this.panelEx500.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEnter
            // 
            this.btnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnter.Location = new System.Drawing.Point(18, 15);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnter.TabIndex = 0;
            this.btnEnter.Text = "进入校准模式";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Location = new System.Drawing.Point(105, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出校准模式";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(224, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "labelX1";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.buttonX8);
            this.groupPanel1.Controls.Add(this.buttonX9);
            this.groupPanel1.Controls.Add(this.buttonX10);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.btndac_test);
            this.groupPanel1.Controls.Add(this.txtval);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(18, 74);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(162, 443);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.Text = "测试输出";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(26, 31);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Tag = "100";
            this.buttonX1.Text = "测试所有通道";
            this.buttonX1.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(26, 390);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(100, 23);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 11;
            this.buttonX6.Tag = "10";
            this.buttonX6.Text = "测试通道10";
            this.buttonX6.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(26, 356);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(100, 23);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 10;
            this.buttonX7.Tag = "9";
            this.buttonX7.Text = "测试通道9";
            this.buttonX7.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(26, 322);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(100, 23);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 9;
            this.buttonX8.Tag = "8";
            this.buttonX8.Text = "测试通道8";
            this.buttonX8.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Location = new System.Drawing.Point(26, 288);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(100, 23);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 8;
            this.buttonX9.Tag = "7";
            this.buttonX9.Text = "测试通道7";
            this.buttonX9.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.Location = new System.Drawing.Point(26, 254);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(100, 23);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 7;
            this.buttonX10.Tag = "6";
            this.buttonX10.Text = "测试通道6";
            this.buttonX10.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(25, 211);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(100, 23);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 6;
            this.buttonX5.Tag = "5";
            this.buttonX5.Text = "测试通道5";
            this.buttonX5.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(25, 177);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(100, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 5;
            this.buttonX4.Tag = "4";
            this.buttonX4.Text = "测试通道4";
            this.buttonX4.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(25, 143);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 4;
            this.buttonX3.Tag = "3";
            this.buttonX3.Text = "测试通道3";
            this.buttonX3.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(25, 109);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Tag = "2";
            this.buttonX2.Text = "测试通道2";
            this.buttonX2.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // btndac_test
            // 
            this.btndac_test.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndac_test.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btndac_test.Location = new System.Drawing.Point(25, 75);
            this.btndac_test.Name = "btndac_test";
            this.btndac_test.Size = new System.Drawing.Size(100, 23);
            this.btndac_test.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndac_test.TabIndex = 2;
            this.btndac_test.Tag = "1";
            this.btndac_test.Text = "测试通道1";
            this.btndac_test.Click += new System.EventHandler(this.btndac_test_Click);
            // 
            // txtval
            // 
            this.txtval.BackColor = System.Drawing.Color.White;
            this.txtval.Border.Class = "TextBoxBorder";
            this.txtval.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtval.DisabledBackColor = System.Drawing.Color.White;
            this.txtval.ForeColor = System.Drawing.Color.Black;
            this.txtval.Location = new System.Drawing.Point(24, 3);
            this.txtval.Name = "txtval";
            this.txtval.PreventEnterBeep = true;
            this.txtval.Size = new System.Drawing.Size(100, 22);
            this.txtval.TabIndex = 1;
            this.txtval.Text = "0";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblAdjustStatus);
            this.panelEx1.Controls.Add(this.btnEnter);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(210, 657);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            this.panelEx1.Text = "panelEx1";
            // 
            // lblAdjustStatus
            // 
            this.lblAdjustStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAdjustStatus.ForeColor = System.Drawing.Color.Black;
            this.lblAdjustStatus.Location = new System.Drawing.Point(18, 45);
            this.lblAdjustStatus.Name = "lblAdjustStatus";
            this.lblAdjustStatus.Size = new System.Drawing.Size(128, 23);
            this.lblAdjustStatus.TabIndex = 19;
            // 
            // panelExSet
            // 
            this.panelExSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExSet.Controls.Add(this.panelEx2500);
            this.panelExSet.Controls.Add(this.panelEx500);
            this.panelExSet.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExSet.Location = new System.Drawing.Point(210, 0);
            this.panelExSet.Name = "panelExSet";
            this.panelExSet.Size = new System.Drawing.Size(811, 657);
            this.panelExSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExSet.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExSet.Style.GradientAngle = 90;
            this.panelExSet.TabIndex = 9;
            // 
            // panelEx2500
            // 
            this.panelEx2500.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2500.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2500.Controls.Add(this.btndac_out2500);
            this.panelEx2500.Controls.Add(this.btndac_aj2500);
            this.panelEx2500.Controls.Add(this.btnModifyVal2_1);
            this.panelEx2500.Controls.Add(this.btnModifyVal2_4);
            this.panelEx2500.Controls.Add(this.buttonX48);
            this.panelEx2500.Controls.Add(this.btnModifyVal2_3);
            this.panelEx2500.Controls.Add(this.txtAdjustVal2);
            this.panelEx2500.Controls.Add(this.buttonX47);
            this.panelEx2500.Controls.Add(this.btnModifyVal2_2);
            this.panelEx2500.Controls.Add(this.labelX3);
            this.panelEx2500.Controls.Add(this.buttonX46);
            this.panelEx2500.Controls.Add(this.buttonX45);
            this.panelEx2500.Controls.Add(this.buttonX44);
            this.panelEx2500.Controls.Add(this.buttonX43);
            this.panelEx2500.Controls.Add(this.buttonX42);
            this.panelEx2500.Controls.Add(this.buttonX41);
            this.panelEx2500.Controls.Add(this.buttonX31);
            this.panelEx2500.Controls.Add(this.buttonX40);
            this.panelEx2500.Controls.Add(this.buttonX32);
            this.panelEx2500.Controls.Add(this.buttonX39);
            this.panelEx2500.Controls.Add(this.buttonX33);
            this.panelEx2500.Controls.Add(this.buttonX38);
            this.panelEx2500.Controls.Add(this.buttonX34);
            this.panelEx2500.Controls.Add(this.buttonX37);
            this.panelEx2500.Controls.Add(this.buttonX35);
            this.panelEx2500.Controls.Add(this.buttonX36);
            this.panelEx2500.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2500.Location = new System.Drawing.Point(283, 15);
            this.panelEx2500.Name = "panelEx2500";
            this.panelEx2500.Size = new System.Drawing.Size(254, 502);
            this.panelEx2500.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2500.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2500.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2500.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2500.Style.GradientAngle = 90;
            this.panelEx2500.TabIndex = 56;
            // 
            // btndac_out2500
            // 
            this.btndac_out2500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndac_out2500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndac_out2500.Location = new System.Drawing.Point(23, 104);
            this.btndac_out2500.Name = "btndac_out2500";
            this.btndac_out2500.Size = new System.Drawing.Size(100, 23);
            this.btndac_out2500.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndac_out2500.TabIndex = 24;
            this.btndac_out2500.Tag = "1";
            this.btndac_out2500.Text = "通道1输出2500";
            this.btndac_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // btndac_aj2500
            // 
            this.btndac_aj2500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndac_aj2500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndac_aj2500.Location = new System.Drawing.Point(144, 104);
            this.btndac_aj2500.Name = "btndac_aj2500";
            this.btndac_aj2500.Size = new System.Drawing.Size(75, 23);
            this.btndac_aj2500.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndac_aj2500.TabIndex = 25;
            this.btndac_aj2500.Tag = "1";
            this.btndac_aj2500.Text = "校准通道1";
            this.btndac_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // btnModifyVal2_1
            // 
            this.btnModifyVal2_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal2_1.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal2_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal2_1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal2_1.Location = new System.Drawing.Point(12, 49);
            this.btnModifyVal2_1.Name = "btnModifyVal2_1";
            this.btnModifyVal2_1.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal2_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal2_1.TabIndex = 51;
            this.btnModifyVal2_1.Tag = "-30";
            this.btnModifyVal2_1.Text = "-30";
            this.btnModifyVal2_1.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal2_1.Click += new System.EventHandler(this.btnModifyVal2_Click);
            // 
            // btnModifyVal2_4
            // 
            this.btnModifyVal2_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal2_4.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal2_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal2_4.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal2_4.Location = new System.Drawing.Point(183, 49);
            this.btnModifyVal2_4.Name = "btnModifyVal2_4";
            this.btnModifyVal2_4.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal2_4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal2_4.TabIndex = 50;
            this.btnModifyVal2_4.Tag = "30";
            this.btnModifyVal2_4.Text = "30";
            this.btnModifyVal2_4.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal2_4.Click += new System.EventHandler(this.btnModifyVal2_Click);
            // 
            // buttonX48
            // 
            this.buttonX48.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX48.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX48.Location = new System.Drawing.Point(23, 144);
            this.buttonX48.Name = "buttonX48";
            this.buttonX48.Size = new System.Drawing.Size(100, 23);
            this.buttonX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX48.TabIndex = 26;
            this.buttonX48.Tag = "2";
            this.buttonX48.Text = "通道2输出2500";
            this.buttonX48.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // btnModifyVal2_3
            // 
            this.btnModifyVal2_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal2_3.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal2_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal2_3.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal2_3.Location = new System.Drawing.Point(126, 49);
            this.btnModifyVal2_3.Name = "btnModifyVal2_3";
            this.btnModifyVal2_3.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal2_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal2_3.TabIndex = 49;
            this.btnModifyVal2_3.Tag = "10";
            this.btnModifyVal2_3.Text = "10";
            this.btnModifyVal2_3.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal2_3.Click += new System.EventHandler(this.btnModifyVal2_Click);
            // 
            // txtAdjustVal2
            // 
            this.txtAdjustVal2.BackColor = System.Drawing.Color.White;
            this.txtAdjustVal2.Border.Class = "TextBoxBorder";
            this.txtAdjustVal2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdjustVal2.DisabledBackColor = System.Drawing.Color.White;
            this.txtAdjustVal2.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjustVal2.ForeColor = System.Drawing.Color.Black;
            this.txtAdjustVal2.Location = new System.Drawing.Point(108, 10);
            this.txtAdjustVal2.Name = "txtAdjustVal2";
            this.txtAdjustVal2.PreventEnterBeep = true;
            this.txtAdjustVal2.Size = new System.Drawing.Size(100, 31);
            this.txtAdjustVal2.TabIndex = 3;
            this.txtAdjustVal2.Text = "18000";
            this.txtAdjustVal2.WatermarkColor = System.Drawing.Color.Chocolate;
            // 
            // buttonX47
            // 
            this.buttonX47.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX47.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX47.Location = new System.Drawing.Point(144, 144);
            this.buttonX47.Name = "buttonX47";
            this.buttonX47.Size = new System.Drawing.Size(75, 23);
            this.buttonX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX47.TabIndex = 27;
            this.buttonX47.Tag = "2";
            this.buttonX47.Text = "校准通道2";
            this.buttonX47.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // btnModifyVal2_2
            // 
            this.btnModifyVal2_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal2_2.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal2_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal2_2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal2_2.Location = new System.Drawing.Point(69, 49);
            this.btnModifyVal2_2.Name = "btnModifyVal2_2";
            this.btnModifyVal2_2.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal2_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal2_2.TabIndex = 48;
            this.btnModifyVal2_2.Tag = "-10";
            this.btnModifyVal2_2.Text = "-10";
            this.btnModifyVal2_2.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal2_2.Click += new System.EventHandler(this.btnModifyVal2_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(23, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(88, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "实际输出电流";
            // 
            // buttonX46
            // 
            this.buttonX46.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX46.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX46.Location = new System.Drawing.Point(23, 184);
            this.buttonX46.Name = "buttonX46";
            this.buttonX46.Size = new System.Drawing.Size(100, 23);
            this.buttonX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX46.TabIndex = 28;
            this.buttonX46.Tag = "3";
            this.buttonX46.Text = "通道3输出2500";
            this.buttonX46.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX45
            // 
            this.buttonX45.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX45.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX45.Location = new System.Drawing.Point(144, 184);
            this.buttonX45.Name = "buttonX45";
            this.buttonX45.Size = new System.Drawing.Size(75, 23);
            this.buttonX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX45.TabIndex = 29;
            this.buttonX45.Tag = "3";
            this.buttonX45.Text = "校准通道3";
            this.buttonX45.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX44
            // 
            this.buttonX44.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX44.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX44.Location = new System.Drawing.Point(23, 224);
            this.buttonX44.Name = "buttonX44";
            this.buttonX44.Size = new System.Drawing.Size(100, 23);
            this.buttonX44.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX44.TabIndex = 30;
            this.buttonX44.Tag = "4";
            this.buttonX44.Text = "通道4输出2500";
            this.buttonX44.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX43
            // 
            this.buttonX43.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX43.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX43.Location = new System.Drawing.Point(144, 224);
            this.buttonX43.Name = "buttonX43";
            this.buttonX43.Size = new System.Drawing.Size(75, 23);
            this.buttonX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX43.TabIndex = 31;
            this.buttonX43.Tag = "4";
            this.buttonX43.Text = "校准通道4";
            this.buttonX43.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX42
            // 
            this.buttonX42.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX42.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX42.Location = new System.Drawing.Point(23, 264);
            this.buttonX42.Name = "buttonX42";
            this.buttonX42.Size = new System.Drawing.Size(100, 23);
            this.buttonX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX42.TabIndex = 32;
            this.buttonX42.Tag = "5";
            this.buttonX42.Text = "通道5输出2500";
            this.buttonX42.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX41
            // 
            this.buttonX41.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX41.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX41.Location = new System.Drawing.Point(144, 264);
            this.buttonX41.Name = "buttonX41";
            this.buttonX41.Size = new System.Drawing.Size(75, 23);
            this.buttonX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX41.TabIndex = 33;
            this.buttonX41.Tag = "5";
            this.buttonX41.Text = "校准通道5";
            this.buttonX41.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX31
            // 
            this.buttonX31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX31.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX31.Location = new System.Drawing.Point(144, 470);
            this.buttonX31.Name = "buttonX31";
            this.buttonX31.Size = new System.Drawing.Size(75, 23);
            this.buttonX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX31.TabIndex = 43;
            this.buttonX31.Tag = "10";
            this.buttonX31.Text = "校准通道10";
            this.buttonX31.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX40
            // 
            this.buttonX40.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX40.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX40.Location = new System.Drawing.Point(23, 310);
            this.buttonX40.Name = "buttonX40";
            this.buttonX40.Size = new System.Drawing.Size(100, 23);
            this.buttonX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX40.TabIndex = 34;
            this.buttonX40.Tag = "6";
            this.buttonX40.Text = "通道6输出2500";
            this.buttonX40.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX32
            // 
            this.buttonX32.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX32.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX32.Location = new System.Drawing.Point(23, 470);
            this.buttonX32.Name = "buttonX32";
            this.buttonX32.Size = new System.Drawing.Size(100, 23);
            this.buttonX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX32.TabIndex = 42;
            this.buttonX32.Tag = "10";
            this.buttonX32.Text = "通道10输出2500";
            this.buttonX32.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX39
            // 
            this.buttonX39.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX39.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX39.Location = new System.Drawing.Point(144, 310);
            this.buttonX39.Name = "buttonX39";
            this.buttonX39.Size = new System.Drawing.Size(75, 23);
            this.buttonX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX39.TabIndex = 35;
            this.buttonX39.Tag = "6";
            this.buttonX39.Text = "校准通道6";
            this.buttonX39.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX33
            // 
            this.buttonX33.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX33.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX33.Location = new System.Drawing.Point(144, 430);
            this.buttonX33.Name = "buttonX33";
            this.buttonX33.Size = new System.Drawing.Size(75, 23);
            this.buttonX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX33.TabIndex = 41;
            this.buttonX33.Tag = "9";
            this.buttonX33.Text = "校准通道9";
            this.buttonX33.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX38
            // 
            this.buttonX38.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX38.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX38.Location = new System.Drawing.Point(23, 350);
            this.buttonX38.Name = "buttonX38";
            this.buttonX38.Size = new System.Drawing.Size(100, 23);
            this.buttonX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX38.TabIndex = 36;
            this.buttonX38.Tag = "7";
            this.buttonX38.Text = "通道7输出2500";
            this.buttonX38.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX34
            // 
            this.buttonX34.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX34.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX34.Location = new System.Drawing.Point(23, 430);
            this.buttonX34.Name = "buttonX34";
            this.buttonX34.Size = new System.Drawing.Size(100, 23);
            this.buttonX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX34.TabIndex = 40;
            this.buttonX34.Tag = "9";
            this.buttonX34.Text = "通道9输出2500";
            this.buttonX34.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // buttonX37
            // 
            this.buttonX37.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX37.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX37.Location = new System.Drawing.Point(144, 350);
            this.buttonX37.Name = "buttonX37";
            this.buttonX37.Size = new System.Drawing.Size(75, 23);
            this.buttonX37.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX37.TabIndex = 37;
            this.buttonX37.Tag = "7";
            this.buttonX37.Text = "校准通道7";
            this.buttonX37.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX35
            // 
            this.buttonX35.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX35.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX35.Location = new System.Drawing.Point(144, 390);
            this.buttonX35.Name = "buttonX35";
            this.buttonX35.Size = new System.Drawing.Size(75, 23);
            this.buttonX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX35.TabIndex = 39;
            this.buttonX35.Tag = "8";
            this.buttonX35.Text = "校准通道8";
            this.buttonX35.Click += new System.EventHandler(this.btndac_aj2500_Click);
            // 
            // buttonX36
            // 
            this.buttonX36.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX36.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX36.Location = new System.Drawing.Point(23, 390);
            this.buttonX36.Name = "buttonX36";
            this.buttonX36.Size = new System.Drawing.Size(100, 23);
            this.buttonX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX36.TabIndex = 38;
            this.buttonX36.Tag = "8";
            this.buttonX36.Text = "通道8输出2500";
            this.buttonX36.Click += new System.EventHandler(this.btndac_out2500_Click);
            // 
            // panelEx500
            // 
            this.panelEx500.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx500.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx500.Controls.Add(this.btndac_out500);
            this.panelEx500.Controls.Add(this.btndac_aj500);
            this.panelEx500.Controls.Add(this.btnModifyVal1_1);
            this.panelEx500.Controls.Add(this.buttonX14);
            this.panelEx500.Controls.Add(this.btnModifyVal1_4);
            this.panelEx500.Controls.Add(this.buttonX13);
            this.panelEx500.Controls.Add(this.btnModifyVal1_3);
            this.panelEx500.Controls.Add(this.buttonX16);
            this.panelEx500.Controls.Add(this.btnModifyVal1_2);
            this.panelEx500.Controls.Add(this.txtAdjustVal1);
            this.panelEx500.Controls.Add(this.buttonX15);
            this.panelEx500.Controls.Add(this.labelX2);
            this.panelEx500.Controls.Add(this.buttonX18);
            this.panelEx500.Controls.Add(this.buttonX17);
            this.panelEx500.Controls.Add(this.buttonX20);
            this.panelEx500.Controls.Add(this.buttonX19);
            this.panelEx500.Controls.Add(this.buttonX30);
            this.panelEx500.Controls.Add(this.buttonX29);
            this.panelEx500.Controls.Add(this.buttonX28);
            this.panelEx500.Controls.Add(this.buttonX27);
            this.panelEx500.Controls.Add(this.buttonX26);
            this.panelEx500.Controls.Add(this.buttonX25);
            this.panelEx500.Controls.Add(this.buttonX24);
            this.panelEx500.Controls.Add(this.buttonX23);
            this.panelEx500.Controls.Add(this.buttonX22);
            this.panelEx500.Controls.Add(this.buttonX21);
            this.panelEx500.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx500.Location = new System.Drawing.Point(14, 15);
            this.panelEx500.Name = "panelEx500";
            this.panelEx500.Size = new System.Drawing.Size(254, 502);
            this.panelEx500.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx500.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx500.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx500.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx500.Style.GradientAngle = 90;
            this.panelEx500.TabIndex = 52;
            // 
            // btndac_out500
            // 
            this.btndac_out500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndac_out500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndac_out500.Location = new System.Drawing.Point(18, 104);
            this.btndac_out500.Name = "btndac_out500";
            this.btndac_out500.Size = new System.Drawing.Size(100, 23);
            this.btndac_out500.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndac_out500.TabIndex = 4;
            this.btndac_out500.Tag = "1";
            this.btndac_out500.Text = "通道1输出500";
            this.btndac_out500.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // btndac_aj500
            // 
            this.btndac_aj500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndac_aj500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndac_aj500.Location = new System.Drawing.Point(139, 104);
            this.btndac_aj500.Name = "btndac_aj500";
            this.btndac_aj500.Size = new System.Drawing.Size(75, 23);
            this.btndac_aj500.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndac_aj500.TabIndex = 5;
            this.btndac_aj500.Tag = "1";
            this.btndac_aj500.Text = "校准通道1";
            this.btndac_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // btnModifyVal1_1
            // 
            this.btnModifyVal1_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal1_1.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal1_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal1_1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal1_1.Location = new System.Drawing.Point(10, 49);
            this.btnModifyVal1_1.Name = "btnModifyVal1_1";
            this.btnModifyVal1_1.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal1_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal1_1.TabIndex = 47;
            this.btnModifyVal1_1.Tag = "-30";
            this.btnModifyVal1_1.Text = "-30";
            this.btnModifyVal1_1.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal1_1.Click += new System.EventHandler(this.btnModifyVal1_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(18, 144);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(100, 23);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 6;
            this.buttonX14.Tag = "2";
            this.buttonX14.Text = "通道2输出500";
            this.buttonX14.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // btnModifyVal1_4
            // 
            this.btnModifyVal1_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal1_4.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal1_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal1_4.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal1_4.Location = new System.Drawing.Point(181, 49);
            this.btnModifyVal1_4.Name = "btnModifyVal1_4";
            this.btnModifyVal1_4.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal1_4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal1_4.TabIndex = 46;
            this.btnModifyVal1_4.Tag = "30";
            this.btnModifyVal1_4.Text = "30";
            this.btnModifyVal1_4.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal1_4.Click += new System.EventHandler(this.btnModifyVal1_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(139, 144);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(75, 23);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 7;
            this.buttonX13.Tag = "2";
            this.buttonX13.Text = "校准通道2";
            this.buttonX13.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // btnModifyVal1_3
            // 
            this.btnModifyVal1_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal1_3.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal1_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal1_3.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal1_3.Location = new System.Drawing.Point(124, 49);
            this.btnModifyVal1_3.Name = "btnModifyVal1_3";
            this.btnModifyVal1_3.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal1_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal1_3.TabIndex = 45;
            this.btnModifyVal1_3.Tag = "10";
            this.btnModifyVal1_3.Text = "10";
            this.btnModifyVal1_3.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal1_3.Click += new System.EventHandler(this.btnModifyVal1_Click);
            // 
            // buttonX16
            // 
            this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX16.Location = new System.Drawing.Point(18, 184);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(100, 23);
            this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX16.TabIndex = 8;
            this.buttonX16.Tag = "3";
            this.buttonX16.Text = "通道3输出500";
            this.buttonX16.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // btnModifyVal1_2
            // 
            this.btnModifyVal1_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyVal1_2.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyVal1_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnModifyVal1_2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyVal1_2.Location = new System.Drawing.Point(67, 49);
            this.btnModifyVal1_2.Name = "btnModifyVal1_2";
            this.btnModifyVal1_2.Size = new System.Drawing.Size(51, 37);
            this.btnModifyVal1_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnModifyVal1_2.TabIndex = 44;
            this.btnModifyVal1_2.Tag = "-10";
            this.btnModifyVal1_2.Text = "-10";
            this.btnModifyVal1_2.TextColor = System.Drawing.Color.Red;
            this.btnModifyVal1_2.Click += new System.EventHandler(this.btnModifyVal1_Click);
            // 
            // txtAdjustVal1
            // 
            this.txtAdjustVal1.BackColor = System.Drawing.Color.White;
            this.txtAdjustVal1.Border.Class = "TextBoxBorder";
            this.txtAdjustVal1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdjustVal1.DisabledBackColor = System.Drawing.Color.White;
            this.txtAdjustVal1.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjustVal1.ForeColor = System.Drawing.Color.Black;
            this.txtAdjustVal1.Location = new System.Drawing.Point(109, 10);
            this.txtAdjustVal1.Name = "txtAdjustVal1";
            this.txtAdjustVal1.PreventEnterBeep = true;
            this.txtAdjustVal1.Size = new System.Drawing.Size(100, 31);
            this.txtAdjustVal1.TabIndex = 2;
            this.txtAdjustVal1.Text = "100";
            this.txtAdjustVal1.WatermarkColor = System.Drawing.Color.Chocolate;
            // 
            // buttonX15
            // 
            this.buttonX15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX15.Location = new System.Drawing.Point(139, 184);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(75, 23);
            this.buttonX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX15.TabIndex = 9;
            this.buttonX15.Tag = "3";
            this.buttonX15.Text = "校准通道3";
            this.buttonX15.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(28, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "实际输出电流";
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX18.Location = new System.Drawing.Point(18, 224);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(100, 23);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX18.TabIndex = 10;
            this.buttonX18.Tag = "4";
            this.buttonX18.Text = "通道4输出500";
            this.buttonX18.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Location = new System.Drawing.Point(139, 224);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(75, 23);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 11;
            this.buttonX17.Tag = "4";
            this.buttonX17.Text = "校准通道4";
            this.buttonX17.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX20
            // 
            this.buttonX20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX20.Location = new System.Drawing.Point(18, 264);
            this.buttonX20.Name = "buttonX20";
            this.buttonX20.Size = new System.Drawing.Size(100, 23);
            this.buttonX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX20.TabIndex = 12;
            this.buttonX20.Tag = "5";
            this.buttonX20.Text = "通道5输出500";
            this.buttonX20.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX19
            // 
            this.buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX19.Location = new System.Drawing.Point(139, 264);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(75, 23);
            this.buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX19.TabIndex = 13;
            this.buttonX19.Tag = "5";
            this.buttonX19.Text = "校准通道5";
            this.buttonX19.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX30
            // 
            this.buttonX30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX30.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX30.Location = new System.Drawing.Point(18, 310);
            this.buttonX30.Name = "buttonX30";
            this.buttonX30.Size = new System.Drawing.Size(100, 23);
            this.buttonX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX30.TabIndex = 14;
            this.buttonX30.Tag = "6";
            this.buttonX30.Text = "通道6输出500";
            this.buttonX30.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX29
            // 
            this.buttonX29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX29.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX29.Location = new System.Drawing.Point(139, 310);
            this.buttonX29.Name = "buttonX29";
            this.buttonX29.Size = new System.Drawing.Size(75, 23);
            this.buttonX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX29.TabIndex = 15;
            this.buttonX29.Tag = "6";
            this.buttonX29.Text = "校准通道6";
            this.buttonX29.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX28
            // 
            this.buttonX28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX28.Location = new System.Drawing.Point(18, 350);
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(100, 23);
            this.buttonX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX28.TabIndex = 16;
            this.buttonX28.Tag = "7";
            this.buttonX28.Text = "通道7输出500";
            this.buttonX28.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX27
            // 
            this.buttonX27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX27.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX27.Location = new System.Drawing.Point(139, 350);
            this.buttonX27.Name = "buttonX27";
            this.buttonX27.Size = new System.Drawing.Size(75, 23);
            this.buttonX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX27.TabIndex = 17;
            this.buttonX27.Tag = "7";
            this.buttonX27.Text = "校准通道7";
            this.buttonX27.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX26
            // 
            this.buttonX26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX26.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX26.Location = new System.Drawing.Point(18, 390);
            this.buttonX26.Name = "buttonX26";
            this.buttonX26.Size = new System.Drawing.Size(100, 23);
            this.buttonX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX26.TabIndex = 18;
            this.buttonX26.Tag = "8";
            this.buttonX26.Text = "通道8输出500";
            this.buttonX26.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX25
            // 
            this.buttonX25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX25.Location = new System.Drawing.Point(139, 390);
            this.buttonX25.Name = "buttonX25";
            this.buttonX25.Size = new System.Drawing.Size(75, 23);
            this.buttonX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX25.TabIndex = 19;
            this.buttonX25.Tag = "8";
            this.buttonX25.Text = "校准通道8";
            this.buttonX25.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX24
            // 
            this.buttonX24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX24.Location = new System.Drawing.Point(18, 430);
            this.buttonX24.Name = "buttonX24";
            this.buttonX24.Size = new System.Drawing.Size(100, 23);
            this.buttonX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX24.TabIndex = 20;
            this.buttonX24.Tag = "9";
            this.buttonX24.Text = "通道9输出500";
            this.buttonX24.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX23
            // 
            this.buttonX23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX23.Location = new System.Drawing.Point(139, 430);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Size = new System.Drawing.Size(75, 23);
            this.buttonX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX23.TabIndex = 21;
            this.buttonX23.Tag = "9";
            this.buttonX23.Text = "校准通道9";
            this.buttonX23.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // buttonX22
            // 
            this.buttonX22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX22.Location = new System.Drawing.Point(18, 470);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Size = new System.Drawing.Size(100, 23);
            this.buttonX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX22.TabIndex = 22;
            this.buttonX22.Tag = "10";
            this.buttonX22.Text = "通道10输出500";
            this.buttonX22.Click += new System.EventHandler(this.btndac_out500_Click);
            // 
            // buttonX21
            // 
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX21.Location = new System.Drawing.Point(139, 470);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(75, 23);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX21.TabIndex = 23;
            this.buttonX21.Tag = "10";
            this.buttonX21.Text = "校准通道10";
            this.buttonX21.Click += new System.EventHandler(this.btndac_aj500_Click);
            // 
            // FrmAOAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 657);
            this.Controls.Add(this.panelExSet);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAOAdjust";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAOAdjust_FormClosing);
            this.Load += new System.EventHandler(this.FrmAOAdjust_Load);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelExSet.ResumeLayout(false);
            this.panelEx2500.ResumeLayout(false);
            this.panelEx500.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btnEnter;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtval;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelExSet;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdjustVal2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdjustVal1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblAdjustStatus;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btndac_test;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private DevComponents.DotNetBar.ButtonX buttonX32;
        private DevComponents.DotNetBar.ButtonX buttonX33;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private DevComponents.DotNetBar.ButtonX buttonX36;
        private DevComponents.DotNetBar.ButtonX buttonX37;
        private DevComponents.DotNetBar.ButtonX buttonX38;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.ButtonX buttonX41;
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private DevComponents.DotNetBar.ButtonX buttonX43;
        private DevComponents.DotNetBar.ButtonX buttonX44;
        private DevComponents.DotNetBar.ButtonX buttonX45;
        private DevComponents.DotNetBar.ButtonX buttonX46;
        private DevComponents.DotNetBar.ButtonX buttonX47;
        private DevComponents.DotNetBar.ButtonX buttonX48;
        private DevComponents.DotNetBar.ButtonX btndac_aj2500;
        private DevComponents.DotNetBar.ButtonX btndac_out2500;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX btndac_aj500;
        private DevComponents.DotNetBar.ButtonX btndac_out500;
        private DevComponents.DotNetBar.ButtonX btnModifyVal1_1;
        private DevComponents.DotNetBar.ButtonX btnModifyVal1_4;
        private DevComponents.DotNetBar.ButtonX btnModifyVal1_3;
        private DevComponents.DotNetBar.ButtonX btnModifyVal1_2;
        private DevComponents.DotNetBar.ButtonX btnModifyVal2_1;
        private DevComponents.DotNetBar.ButtonX btnModifyVal2_4;
        private DevComponents.DotNetBar.ButtonX btnModifyVal2_3;
        private DevComponents.DotNetBar.ButtonX btnModifyVal2_2;
        private DevComponents.DotNetBar.PanelEx panelEx2500;
        private DevComponents.DotNetBar.PanelEx panelEx500;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
