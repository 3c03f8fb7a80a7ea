namespace BelmeFen
{
    partial class FrmConfLocal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            this.btnWKCfgOut = new DevComponents.DotNetBar.ButtonX();
            this.btnWKCfgIn = new DevComponents.DotNetBar.ButtonX();
            this.btnAutoCfgOut = new DevComponents.DotNetBar.ButtonX();
            this.btnAutoCfgIn = new DevComponents.DotNetBar.ButtonX();
            this.btnSetDefault2 = new DevComponents.DotNetBar.ButtonX();
            this.btnSetDefault = new DevComponents.DotNetBar.ButtonX();
            this.btnReadParam = new DevComponents.DotNetBar.ButtonX();
            this.btnWriteParam = new DevComponents.DotNetBar.ButtonX();
            this.layoutControl1 = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.txttime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtairtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdatalen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSec = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAreaCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxSignalBw = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSpreadingFactor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtwktime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxSpreadingFactor2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSignalBw2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtwktime2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBaseAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxStopBit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxParity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxDateBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxworkmode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAESDis = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSpreadingFactor3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSignalBw3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSpreadingFactor4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSignalBw4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.layoutGroupLora = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layGroupChannel1 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem4 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem5 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem45 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layGroupChannel2 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem49 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem50 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem51 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layGroupChannel3 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem64 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem69 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layGroupChannel4 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem70 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem71 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroup3 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem9 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem8 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem12 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem62 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.groupserial = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem57 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem60 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem59 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem58 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroup6 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem63 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroup7 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem66 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem67 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem68 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem17 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem19 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem20 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.lblitemLowPower = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem31 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem33 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem34 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem32 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem36 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem38 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem1 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem2 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem3 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem14 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem27 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem28 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem16 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem7 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem11 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem13 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem23 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem15 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem26 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem29 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem30 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem35 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem37 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem40 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem42 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem41 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem44 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem46 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem47 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem48 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem6 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem10 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem39 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem21 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem24 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroup5 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem22 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem25 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem43 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem52 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem53 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem54 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem55 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem56 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem61 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx1.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnCalc);
            this.panelEx1.Controls.Add(this.btnWKCfgOut);
            this.panelEx1.Controls.Add(this.btnWKCfgIn);
            this.panelEx1.Controls.Add(this.btnAutoCfgOut);
            this.panelEx1.Controls.Add(this.btnAutoCfgIn);
            this.panelEx1.Controls.Add(this.btnSetDefault2);
            this.panelEx1.Controls.Add(this.btnSetDefault);
            this.panelEx1.Controls.Add(this.btnReadParam);
            this.panelEx1.Controls.Add(this.btnWriteParam);
            this.panelEx1.Controls.Add(this.layoutControl1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(875, 383);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnCalc
            // 
            this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCalc.Location = new System.Drawing.Point(775, 319);
            this.btnCalc.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(91, 23);
            this.btnCalc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.btnCalc, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnCalc.TabIndex = 47;
            this.btnCalc.Text = "计算时间";
            this.btnCalc.TextColor = System.Drawing.Color.Black;
            this.btnCalc.Tooltip = "按照实际加密后的通讯字节数计算时间。以信道1配置计算，不含唤醒时间。";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnWKCfgOut
            // 
            this.btnWKCfgOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWKCfgOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWKCfgOut.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnWKCfgOut.Location = new System.Drawing.Point(775, 285);
            this.btnWKCfgOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnWKCfgOut.Name = "btnWKCfgOut";
            this.btnWKCfgOut.Size = new System.Drawing.Size(91, 23);
            this.btnWKCfgOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWKCfgOut.TabIndex = 46;
            this.btnWKCfgOut.Text = "退出保持唤醒";
            this.btnWKCfgOut.TextColor = System.Drawing.Color.Red;
            this.btnWKCfgOut.Click += new System.EventHandler(this.btnWKCfgOut_Click);
            // 
            // btnWKCfgIn
            // 
            this.btnWKCfgIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWKCfgIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWKCfgIn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnWKCfgIn.Location = new System.Drawing.Point(775, 251);
            this.btnWKCfgIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnWKCfgIn.Name = "btnWKCfgIn";
            this.btnWKCfgIn.Size = new System.Drawing.Size(91, 23);
            this.btnWKCfgIn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWKCfgIn.TabIndex = 45;
            this.btnWKCfgIn.Text = "进入保持唤醒";
            this.btnWKCfgIn.TextColor = System.Drawing.Color.Red;
            this.btnWKCfgIn.Click += new System.EventHandler(this.btnWKCfgIn_Click);
            // 
            // btnAutoCfgOut
            // 
            this.btnAutoCfgOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoCfgOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoCfgOut.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAutoCfgOut.Location = new System.Drawing.Point(775, 217);
            this.btnAutoCfgOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoCfgOut.Name = "btnAutoCfgOut";
            this.btnAutoCfgOut.Size = new System.Drawing.Size(91, 23);
            this.btnAutoCfgOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAutoCfgOut.TabIndex = 44;
            this.btnAutoCfgOut.Text = "退出联机模式";
            this.btnAutoCfgOut.TextColor = System.Drawing.Color.Red;
            this.btnAutoCfgOut.Click += new System.EventHandler(this.BtnAutoCfgOut_Click);
            // 
            // btnAutoCfgIn
            // 
            this.btnAutoCfgIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoCfgIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoCfgIn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAutoCfgIn.Location = new System.Drawing.Point(775, 183);
            this.btnAutoCfgIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoCfgIn.Name = "btnAutoCfgIn";
            this.btnAutoCfgIn.Size = new System.Drawing.Size(91, 23);
            this.btnAutoCfgIn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAutoCfgIn.TabIndex = 43;
            this.btnAutoCfgIn.Text = "进入联机模式";
            this.btnAutoCfgIn.TextColor = System.Drawing.Color.Red;
            this.btnAutoCfgIn.Click += new System.EventHandler(this.BtnAutoCfgIn_Click);
            // 
            // btnSetDefault2
            // 
            this.btnSetDefault2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetDefault2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSetDefault2.Location = new System.Drawing.Point(775, 44);
            this.btnSetDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetDefault2.Name = "btnSetDefault2";
            this.btnSetDefault2.Size = new System.Drawing.Size(91, 23);
            this.btnSetDefault2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetDefault2.TabIndex = 3;
            this.btnSetDefault2.Text = "默认配置2";
            this.btnSetDefault2.Tooltip = "智能家居控制系列采用的默认配置";
            this.btnSetDefault2.Click += new System.EventHandler(this.BtnSetDefault2_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSetDefault.Location = new System.Drawing.Point(775, 9);
            this.btnSetDefault.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(91, 23);
            this.btnSetDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetDefault.TabIndex = 2;
            this.btnSetDefault.Text = "默认配置";
            this.btnSetDefault.Click += new System.EventHandler(this.BtnSetDefault_Click);
            // 
            // btnReadParam
            // 
            this.btnReadParam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadParam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnReadParam.Location = new System.Drawing.Point(775, 79);
            this.btnReadParam.Margin = new System.Windows.Forms.Padding(0);
            this.btnReadParam.Name = "btnReadParam";
            this.btnReadParam.Size = new System.Drawing.Size(91, 23);
            this.btnReadParam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadParam.TabIndex = 0;
            this.btnReadParam.Text = "读取配置";
            this.btnReadParam.Click += new System.EventHandler(this.btnReadParam_Click);
            // 
            // btnWriteParam
            // 
            this.btnWriteParam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteParam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnWriteParam.Location = new System.Drawing.Point(775, 114);
            this.btnWriteParam.Margin = new System.Windows.Forms.Padding(0);
            this.btnWriteParam.Name = "btnWriteParam";
            this.btnWriteParam.Size = new System.Drawing.Size(91, 23);
            this.btnWriteParam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteParam.TabIndex = 1;
            this.btnWriteParam.Text = "设定配置";
            this.btnWriteParam.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.layoutControl1.Controls.Add(this.txttime);
            this.layoutControl1.Controls.Add(this.txtairtime);
            this.layoutControl1.Controls.Add(this.txtdatalen);
            this.layoutControl1.Controls.Add(this.txtSec);
            this.layoutControl1.Controls.Add(this.txtAreaCode);
            this.layoutControl1.Controls.Add(this.cbxSignalBw);
            this.layoutControl1.Controls.Add(this.cbxSpreadingFactor);
            this.layoutControl1.Controls.Add(this.txtwktime);
            this.layoutControl1.Controls.Add(this.cbxSpreadingFactor2);
            this.layoutControl1.Controls.Add(this.cbxSignalBw2);
            this.layoutControl1.Controls.Add(this.txtwktime2);
            this.layoutControl1.Controls.Add(this.txtBaseAddr);
            this.layoutControl1.Controls.Add(this.cbxBaudRate);
            this.layoutControl1.Controls.Add(this.cbxStopBit);
            this.layoutControl1.Controls.Add(this.cbxParity);
            this.layoutControl1.Controls.Add(this.cbxDateBits);
            this.layoutControl1.Controls.Add(this.cbxworkmode);
            this.layoutControl1.Controls.Add(this.chkAESDis);
            this.layoutControl1.Controls.Add(this.cbxSpreadingFactor3);
            this.layoutControl1.Controls.Add(this.cbxSignalBw3);
            this.layoutControl1.Controls.Add(this.cbxSpreadingFactor4);
            this.layoutControl1.Controls.Add(this.cbxSignalBw4);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            // 
            // 
            // 
            this.layoutControl1.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutGroupLora});
            this.layoutControl1.Size = new System.Drawing.Size(754, 383);
            this.layoutControl1.TabIndex = 0;
            // 
            // txttime
            // 
            this.txttime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttime.Border.Class = "TextBoxBorder";
            this.txttime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttime.DisabledBackColor = System.Drawing.Color.White;
            this.txttime.ForeColor = System.Drawing.Color.Black;
            this.txttime.Location = new System.Drawing.Point(612, 231);
            this.txttime.Margin = new System.Windows.Forms.Padding(0);
            this.txttime.Name = "txttime";
            this.txttime.PreventEnterBeep = true;
            this.txttime.ReadOnly = true;
            this.txttime.Size = new System.Drawing.Size(103, 22);
            this.txttime.TabIndex = 28;
            // 
            // txtairtime
            // 
            this.txtairtime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtairtime.Border.Class = "TextBoxBorder";
            this.txtairtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtairtime.DisabledBackColor = System.Drawing.Color.White;
            this.txtairtime.ForeColor = System.Drawing.Color.Black;
            this.txtairtime.Location = new System.Drawing.Point(612, 207);
            this.txtairtime.Margin = new System.Windows.Forms.Padding(0);
            this.txtairtime.Name = "txtairtime";
            this.txtairtime.PreventEnterBeep = true;
            this.txtairtime.ReadOnly = true;
            this.txtairtime.Size = new System.Drawing.Size(103, 22);
            this.txtairtime.TabIndex = 27;
            // 
            // txtdatalen
            // 
            this.txtdatalen.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtdatalen.Border.Class = "TextBoxBorder";
            this.txtdatalen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdatalen.DisabledBackColor = System.Drawing.Color.White;
            this.txtdatalen.ForeColor = System.Drawing.Color.Black;
            this.txtdatalen.Location = new System.Drawing.Point(612, 183);
            this.txtdatalen.Margin = new System.Windows.Forms.Padding(0);
            this.txtdatalen.Name = "txtdatalen";
            this.txtdatalen.PreventEnterBeep = true;
            this.txtdatalen.Size = new System.Drawing.Size(103, 22);
            this.txtdatalen.TabIndex = 26;
            this.txtdatalen.TextChanged += new System.EventHandler(this.txtdatalen_TextChanged_1);
            // 
            // txtSec
            // 
            this.txtSec.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSec.Border.Class = "TextBoxBorder";
            this.txtSec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSec.DisabledBackColor = System.Drawing.Color.White;
            this.txtSec.ForeColor = System.Drawing.Color.Black;
            this.txtSec.Location = new System.Drawing.Point(71, 241);
            this.txtSec.Margin = new System.Windows.Forms.Padding(0);
            this.txtSec.Name = "txtSec";
            this.txtSec.PreventEnterBeep = true;
            this.txtSec.Size = new System.Drawing.Size(105, 22);
            this.txtSec.TabIndex = 16;
            this.txtSec.Text = "12345678";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAreaCode.Border.Class = "TextBoxBorder";
            this.txtAreaCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAreaCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtAreaCode.ForeColor = System.Drawing.Color.Black;
            this.txtAreaCode.Location = new System.Drawing.Point(71, 182);
            this.txtAreaCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.PreventEnterBeep = true;
            this.txtAreaCode.Size = new System.Drawing.Size(105, 22);
            this.txtAreaCode.TabIndex = 14;
            this.txtAreaCode.Text = "0";
            // 
            // cbxSignalBw
            // 
            this.cbxSignalBw.DisplayMember = "Text";
            this.cbxSignalBw.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSignalBw.ForeColor = System.Drawing.Color.Black;
            this.cbxSignalBw.FormattingEnabled = true;
            this.cbxSignalBw.ItemHeight = 17;
            this.cbxSignalBw.Location = new System.Drawing.Point(71, 61);
            this.cbxSignalBw.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSignalBw.Name = "cbxSignalBw";
            this.cbxSignalBw.Size = new System.Drawing.Size(105, 23);
            this.cbxSignalBw.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSignalBw.TabIndex = 1;
            this.cbxSignalBw.SelectedIndexChanged += new System.EventHandler(this.cbxSignalBw_SelectedIndexChanged);
            // 
            // cbxSpreadingFactor
            // 
            this.cbxSpreadingFactor.DisplayMember = "Text";
            this.cbxSpreadingFactor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSpreadingFactor.ForeColor = System.Drawing.Color.Black;
            this.cbxSpreadingFactor.FormattingEnabled = true;
            this.cbxSpreadingFactor.ItemHeight = 17;
            this.cbxSpreadingFactor.Location = new System.Drawing.Point(71, 32);
            this.cbxSpreadingFactor.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSpreadingFactor.Name = "cbxSpreadingFactor";
            this.cbxSpreadingFactor.Size = new System.Drawing.Size(105, 23);
            this.cbxSpreadingFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSpreadingFactor.TabIndex = 0;
            this.cbxSpreadingFactor.SelectedIndexChanged += new System.EventHandler(this.cbxSpreadingFactor_SelectedIndexChanged);
            // 
            // txtwktime
            // 
            this.txtwktime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwktime.Border.Class = "TextBoxBorder";
            this.txtwktime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwktime.DisabledBackColor = System.Drawing.Color.White;
            this.txtwktime.ForeColor = System.Drawing.Color.Black;
            this.txtwktime.Location = new System.Drawing.Point(72, 91);
            this.txtwktime.Margin = new System.Windows.Forms.Padding(0);
            this.txtwktime.Name = "txtwktime";
            this.txtwktime.PreventEnterBeep = true;
            this.txtwktime.Size = new System.Drawing.Size(103, 22);
            this.txtwktime.TabIndex = 2;
            this.txtwktime.Text = "10";
            // 
            // cbxSpreadingFactor2
            // 
            this.cbxSpreadingFactor2.DisplayMember = "Text";
            this.cbxSpreadingFactor2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSpreadingFactor2.ForeColor = System.Drawing.Color.Black;
            this.cbxSpreadingFactor2.FormattingEnabled = true;
            this.cbxSpreadingFactor2.ItemHeight = 17;
            this.cbxSpreadingFactor2.Location = new System.Drawing.Point(252, 33);
            this.cbxSpreadingFactor2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSpreadingFactor2.Name = "cbxSpreadingFactor2";
            this.cbxSpreadingFactor2.Size = new System.Drawing.Size(103, 23);
            this.cbxSpreadingFactor2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSpreadingFactor2.TabIndex = 4;
            // 
            // cbxSignalBw2
            // 
            this.cbxSignalBw2.DisplayMember = "Text";
            this.cbxSignalBw2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSignalBw2.ForeColor = System.Drawing.Color.Black;
            this.cbxSignalBw2.FormattingEnabled = true;
            this.cbxSignalBw2.ItemHeight = 17;
            this.cbxSignalBw2.Location = new System.Drawing.Point(252, 64);
            this.cbxSignalBw2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSignalBw2.Name = "cbxSignalBw2";
            this.cbxSignalBw2.Size = new System.Drawing.Size(103, 23);
            this.cbxSignalBw2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSignalBw2.TabIndex = 5;
            // 
            // txtwktime2
            // 
            this.txtwktime2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwktime2.Border.Class = "TextBoxBorder";
            this.txtwktime2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwktime2.DisabledBackColor = System.Drawing.Color.White;
            this.txtwktime2.ForeColor = System.Drawing.Color.Black;
            this.txtwktime2.Location = new System.Drawing.Point(252, 95);
            this.txtwktime2.Margin = new System.Windows.Forms.Padding(0);
            this.txtwktime2.Name = "txtwktime2";
            this.txtwktime2.PreventEnterBeep = true;
            this.txtwktime2.Size = new System.Drawing.Size(103, 22);
            this.txtwktime2.TabIndex = 6;
            this.txtwktime2.Text = "20";
            // 
            // txtBaseAddr
            // 
            this.txtBaseAddr.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBaseAddr.Border.Class = "TextBoxBorder";
            this.txtBaseAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaseAddr.DisabledBackColor = System.Drawing.Color.White;
            this.txtBaseAddr.ForeColor = System.Drawing.Color.Black;
            this.txtBaseAddr.Location = new System.Drawing.Point(72, 212);
            this.txtBaseAddr.Margin = new System.Windows.Forms.Padding(0);
            this.txtBaseAddr.Name = "txtBaseAddr";
            this.txtBaseAddr.PreventEnterBeep = true;
            this.txtBaseAddr.Size = new System.Drawing.Size(103, 22);
            this.txtBaseAddr.TabIndex = 15;
            this.txtBaseAddr.Text = "0";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.DisplayMember = "Text";
            this.cbxBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.ItemHeight = 17;
            this.cbxBaudRate.Location = new System.Drawing.Point(239, 183);
            this.cbxBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(116, 23);
            this.cbxBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBaudRate.TabIndex = 19;
            this.cbxBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbxBaudRate_SelectedIndexChanged);
            // 
            // cbxStopBit
            // 
            this.cbxStopBit.DisplayMember = "Text";
            this.cbxStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxStopBit.ForeColor = System.Drawing.Color.Black;
            this.cbxStopBit.FormattingEnabled = true;
            this.cbxStopBit.ItemHeight = 17;
            this.cbxStopBit.Location = new System.Drawing.Point(239, 276);
            this.cbxStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cbxStopBit.Name = "cbxStopBit";
            this.cbxStopBit.Size = new System.Drawing.Size(116, 23);
            this.cbxStopBit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxStopBit.TabIndex = 22;
            // 
            // cbxParity
            // 
            this.cbxParity.DisplayMember = "Text";
            this.cbxParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxParity.ForeColor = System.Drawing.Color.Black;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.ItemHeight = 17;
            this.cbxParity.Location = new System.Drawing.Point(239, 245);
            this.cbxParity.Margin = new System.Windows.Forms.Padding(0);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(116, 23);
            this.cbxParity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxParity.TabIndex = 21;
            // 
            // cbxDateBits
            // 
            this.cbxDateBits.DisplayMember = "Text";
            this.cbxDateBits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxDateBits.ForeColor = System.Drawing.Color.Black;
            this.cbxDateBits.FormattingEnabled = true;
            this.cbxDateBits.ItemHeight = 17;
            this.cbxDateBits.Location = new System.Drawing.Point(239, 214);
            this.cbxDateBits.Margin = new System.Windows.Forms.Padding(0);
            this.cbxDateBits.Name = "cbxDateBits";
            this.cbxDateBits.Size = new System.Drawing.Size(116, 23);
            this.cbxDateBits.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDateBits.TabIndex = 20;
            // 
            // cbxworkmode
            // 
            this.cbxworkmode.DisplayMember = "Text";
            this.cbxworkmode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxworkmode.ForeColor = System.Drawing.Color.Black;
            this.cbxworkmode.FormattingEnabled = true;
            this.cbxworkmode.ItemHeight = 17;
            this.cbxworkmode.Location = new System.Drawing.Point(72, 271);
            this.cbxworkmode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxworkmode.Name = "cbxworkmode";
            this.cbxworkmode.Size = new System.Drawing.Size(103, 23);
            this.cbxworkmode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxworkmode.TabIndex = 17;
            // 
            // chkAESDis
            // 
            this.chkAESDis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.chkAESDis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAESDis.ForeColor = System.Drawing.Color.Black;
            this.chkAESDis.Location = new System.Drawing.Point(371, 183);
            this.chkAESDis.Margin = new System.Windows.Forms.Padding(0);
            this.chkAESDis.Name = "chkAESDis";
            this.chkAESDis.Size = new System.Drawing.Size(164, 23);
            this.chkAESDis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAESDis.TabIndex = 24;
            this.chkAESDis.Text = "禁用AES加密";
            // 
            // cbxSpreadingFactor3
            // 
            this.cbxSpreadingFactor3.DisplayMember = "Text";
            this.cbxSpreadingFactor3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSpreadingFactor3.ForeColor = System.Drawing.Color.Black;
            this.cbxSpreadingFactor3.FormattingEnabled = true;
            this.cbxSpreadingFactor3.ItemHeight = 17;
            this.cbxSpreadingFactor3.Location = new System.Drawing.Point(432, 33);
            this.cbxSpreadingFactor3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSpreadingFactor3.Name = "cbxSpreadingFactor3";
            this.cbxSpreadingFactor3.Size = new System.Drawing.Size(103, 23);
            this.cbxSpreadingFactor3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSpreadingFactor3.TabIndex = 8;
            // 
            // cbxSignalBw3
            // 
            this.cbxSignalBw3.DisplayMember = "Text";
            this.cbxSignalBw3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSignalBw3.ForeColor = System.Drawing.Color.Black;
            this.cbxSignalBw3.FormattingEnabled = true;
            this.cbxSignalBw3.ItemHeight = 17;
            this.cbxSignalBw3.Location = new System.Drawing.Point(432, 64);
            this.cbxSignalBw3.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSignalBw3.Name = "cbxSignalBw3";
            this.cbxSignalBw3.Size = new System.Drawing.Size(103, 23);
            this.cbxSignalBw3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSignalBw3.TabIndex = 9;
            // 
            // cbxSpreadingFactor4
            // 
            this.cbxSpreadingFactor4.DisplayMember = "Text";
            this.cbxSpreadingFactor4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSpreadingFactor4.ForeColor = System.Drawing.Color.Black;
            this.cbxSpreadingFactor4.FormattingEnabled = true;
            this.cbxSpreadingFactor4.ItemHeight = 17;
            this.cbxSpreadingFactor4.Location = new System.Drawing.Point(612, 33);
            this.cbxSpreadingFactor4.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSpreadingFactor4.Name = "cbxSpreadingFactor4";
            this.cbxSpreadingFactor4.Size = new System.Drawing.Size(103, 23);
            this.cbxSpreadingFactor4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSpreadingFactor4.TabIndex = 11;
            // 
            // cbxSignalBw4
            // 
            this.cbxSignalBw4.DisplayMember = "Text";
            this.cbxSignalBw4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSignalBw4.ForeColor = System.Drawing.Color.Black;
            this.cbxSignalBw4.FormattingEnabled = true;
            this.cbxSignalBw4.ItemHeight = 17;
            this.cbxSignalBw4.Location = new System.Drawing.Point(612, 64);
            this.cbxSignalBw4.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSignalBw4.Name = "cbxSignalBw4";
            this.cbxSignalBw4.Size = new System.Drawing.Size(103, 23);
            this.cbxSignalBw4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSignalBw4.TabIndex = 12;
            // 
            // layoutGroupLora
            // 
            this.layoutGroupLora.Height = 300;
            this.layoutGroupLora.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layGroupChannel1,
            this.layGroupChannel2,
            this.layGroupChannel3,
            this.layGroupChannel4,
            this.layoutGroup3,
            this.groupserial,
            this.layoutGroup6,
            this.layoutGroup7});
            this.layoutGroupLora.MinSize = new System.Drawing.Size(140, 29);
            this.layoutGroupLora.Name = "layoutGroupLora";
            this.layoutGroupLora.Padding = new System.Windows.Forms.Padding(3);
            this.layoutGroupLora.Width = 100;
            this.layoutGroupLora.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layGroupChannel1
            // 
            this.layGroupChannel1.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layGroupChannel1.CaptionHeight = 22;
            this.layGroupChannel1.Height = 150;
            this.layGroupChannel1.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem45});
            this.layGroupChannel1.MinSize = new System.Drawing.Size(120, 32);
            this.layGroupChannel1.Name = "layGroupChannel1";
            this.layGroupChannel1.Text = "信道1";
            this.layGroupChannel1.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layGroupChannel1.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layGroupChannel1.Width = 180;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbxSpreadingFactor;
            this.layoutControlItem4.Height = 29;
            this.layoutControlItem4.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem4.Text = "扩频因子";
            this.layoutControlItem4.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem4.Width = 100;
            this.layoutControlItem4.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbxSignalBw;
            this.layoutControlItem5.Height = 29;
            this.layoutControlItem5.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem5.Text = "带宽";
            this.layoutControlItem5.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem5.Width = 100;
            this.layoutControlItem5.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtwktime;
            this.layoutControlItem45.Height = 30;
            this.layoutControlItem45.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Text = "唤醒时间";
            this.layoutControlItem45.TextPadding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.layoutControlItem45.Tooltip = "单位为0.1s";
            this.layoutControlItem45.Width = 100;
            this.layoutControlItem45.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layGroupChannel2
            // 
            this.layGroupChannel2.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layGroupChannel2.CaptionHeight = 22;
            this.layGroupChannel2.Height = 150;
            this.layGroupChannel2.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.layGroupChannel2.MinSize = new System.Drawing.Size(120, 32);
            this.layGroupChannel2.Name = "layGroupChannel2";
            this.layGroupChannel2.Text = "信道2";
            this.layGroupChannel2.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layGroupChannel2.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layGroupChannel2.Width = 180;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.cbxSpreadingFactor2;
            this.layoutControlItem49.Height = 31;
            this.layoutControlItem49.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Text = "扩频因子";
            this.layoutControlItem49.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem49.Width = 100;
            this.layoutControlItem49.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.cbxSignalBw2;
            this.layoutControlItem50.Height = 31;
            this.layoutControlItem50.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Text = "带宽";
            this.layoutControlItem50.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem50.Width = 100;
            this.layoutControlItem50.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.txtwktime2;
            this.layoutControlItem51.Height = 30;
            this.layoutControlItem51.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Text = "唤醒时间";
            this.layoutControlItem51.TextPadding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.layoutControlItem51.Tooltip = "单位为0.1s";
            this.layoutControlItem51.Width = 100;
            this.layoutControlItem51.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layGroupChannel3
            // 
            this.layGroupChannel3.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layGroupChannel3.CaptionHeight = 22;
            this.layGroupChannel3.Height = 150;
            this.layGroupChannel3.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem64,
            this.layoutControlItem69});
            this.layGroupChannel3.MinSize = new System.Drawing.Size(120, 32);
            this.layGroupChannel3.Name = "layGroupChannel3";
            this.layGroupChannel3.Text = "信道3";
            this.layGroupChannel3.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layGroupChannel3.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layGroupChannel3.Width = 180;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.cbxSpreadingFactor3;
            this.layoutControlItem64.Height = 31;
            this.layoutControlItem64.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Text = "扩频因子";
            this.layoutControlItem64.Width = 100;
            this.layoutControlItem64.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.cbxSignalBw3;
            this.layoutControlItem69.Height = 31;
            this.layoutControlItem69.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Text = "带宽";
            this.layoutControlItem69.Width = 100;
            this.layoutControlItem69.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layGroupChannel4
            // 
            this.layGroupChannel4.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layGroupChannel4.CaptionHeight = 22;
            this.layGroupChannel4.Height = 150;
            this.layGroupChannel4.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem70,
            this.layoutControlItem71});
            this.layGroupChannel4.MinSize = new System.Drawing.Size(120, 32);
            this.layGroupChannel4.Name = "layGroupChannel4";
            this.layGroupChannel4.Text = "信道4";
            this.layGroupChannel4.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layGroupChannel4.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layGroupChannel4.Width = 180;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.cbxSpreadingFactor4;
            this.layoutControlItem70.Height = 31;
            this.layoutControlItem70.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Text = "扩频因子";
            this.layoutControlItem70.Width = 100;
            this.layoutControlItem70.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.cbxSignalBw4;
            this.layoutControlItem71.Height = 31;
            this.layoutControlItem71.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Text = "带宽";
            this.layoutControlItem71.Width = 100;
            this.layoutControlItem71.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutGroup3
            // 
            this.layoutGroup3.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layoutGroup3.CaptionHeight = 22;
            this.layoutGroup3.Height = 150;
            this.layoutGroup3.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem62});
            this.layoutGroup3.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroup3.Name = "layoutGroup3";
            this.layoutGroup3.Text = "区域配置";
            this.layoutGroup3.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layoutGroup3.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroup3.Width = 180;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAreaCode;
            this.layoutControlItem9.Height = 29;
            this.layoutControlItem9.MinSize = new System.Drawing.Size(140, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem9.Text = "区域号";
            this.layoutControlItem9.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem9.Tooltip = "用于不同区域划分，有效范围0~255";
            this.layoutControlItem9.Width = 100;
            this.layoutControlItem9.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBaseAddr;
            this.layoutControlItem8.Height = 30;
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "基地址";
            this.layoutControlItem8.Width = 100;
            this.layoutControlItem8.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtSec;
            this.layoutControlItem12.Height = 29;
            this.layoutControlItem12.MinSize = new System.Drawing.Size(140, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem12.Text = "密钥";
            this.layoutControlItem12.Tooltip = "密钥只可配置，不可读取";
            this.layoutControlItem12.Width = 100;
            this.layoutControlItem12.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbxworkmode;
            this.layoutControlItem62.Height = 31;
            this.layoutControlItem62.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Text = "工作模式";
            this.layoutControlItem62.Width = 100;
            this.layoutControlItem62.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // groupserial
            // 
            this.groupserial.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.groupserial.CaptionHeight = 22;
            this.groupserial.Height = 150;
            this.groupserial.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem57,
            this.layoutControlItem60,
            this.layoutControlItem59,
            this.layoutControlItem58});
            this.groupserial.MinSize = new System.Drawing.Size(120, 32);
            this.groupserial.Name = "groupserial";
            this.groupserial.Text = "串口设置";
            this.groupserial.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.groupserial.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.groupserial.Width = 180;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.cbxBaudRate;
            this.layoutControlItem57.Height = 31;
            this.layoutControlItem57.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Text = "波特率";
            this.layoutControlItem57.Width = 104;
            this.layoutControlItem57.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.cbxDateBits;
            this.layoutControlItem60.Height = 31;
            this.layoutControlItem60.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Text = "数据位";
            this.layoutControlItem60.Width = 104;
            this.layoutControlItem60.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.cbxParity;
            this.layoutControlItem59.Height = 31;
            this.layoutControlItem59.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Text = "校验位";
            this.layoutControlItem59.Width = 104;
            this.layoutControlItem59.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.cbxStopBit;
            this.layoutControlItem58.Height = 31;
            this.layoutControlItem58.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Text = "停止位";
            this.layoutControlItem58.Width = 104;
            this.layoutControlItem58.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutGroup6
            // 
            this.layoutGroup6.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layoutGroup6.CaptionHeight = 22;
            this.layoutGroup6.Height = 150;
            this.layoutGroup6.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem63});
            this.layoutGroup6.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroup6.Name = "layoutGroup6";
            this.layoutGroup6.Text = "特殊功能";
            this.layoutGroup6.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layoutGroup6.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroup6.Tooltip = "禁用AES加密和信道检测，将加快发送速度，同时启用简单加密方式。";
            this.layoutGroup6.Width = 180;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.chkAESDis;
            this.layoutControlItem63.Height = 31;
            this.layoutControlItem63.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Width = 108;
            this.layoutControlItem63.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutGroup7
            // 
            this.layoutGroup7.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layoutGroup7.CaptionHeight = 22;
            this.layoutGroup7.Height = 150;
            this.layoutGroup7.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68});
            this.layoutGroup7.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroup7.Name = "layoutGroup7";
            this.layoutGroup7.Text = "时间计算";
            this.layoutGroup7.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layoutGroup7.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroup7.Width = 180;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.txtdatalen;
            this.layoutControlItem66.Height = 24;
            this.layoutControlItem66.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Text = "数据长度";
            this.layoutControlItem66.Width = 100;
            this.layoutControlItem66.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.txtairtime;
            this.layoutControlItem67.Height = 24;
            this.layoutControlItem67.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Text = "空中时间";
            this.layoutControlItem67.Tooltip = "按照加密后实际通讯字节数计算";
            this.layoutControlItem67.Width = 100;
            this.layoutControlItem67.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.txttime;
            this.layoutControlItem68.Height = 24;
            this.layoutControlItem68.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Text = "串口时间";
            this.layoutControlItem68.Width = 100;
            this.layoutControlItem68.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Height = 29;
            this.layoutControlItem17.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem17.Text = "波特率";
            this.layoutControlItem17.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem17.Width = 150;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Height = 29;
            this.layoutControlItem18.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem18.Text = "校验位";
            this.layoutControlItem18.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem18.Width = 150;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Height = 29;
            this.layoutControlItem19.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem19.Text = "数据位";
            this.layoutControlItem19.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem19.Width = 150;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Height = 29;
            this.layoutControlItem20.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem20.Text = "停止位";
            this.layoutControlItem20.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem20.Width = 150;
            // 
            // lblitemLowPower
            // 
            this.lblitemLowPower.Height = 31;
            this.lblitemLowPower.MinSize = new System.Drawing.Size(64, 18);
            this.lblitemLowPower.Name = "lblitemLowPower";
            this.lblitemLowPower.Text = "低功耗";
            this.lblitemLowPower.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblitemLowPower.Width = 150;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Height = 24;
            this.layoutControlItem31.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Text = "启用跳频传输";
            this.layoutControlItem31.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem31.Width = 50;
            this.layoutControlItem31.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Height = 24;
            this.layoutControlItem33.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Text = "启用数据加密";
            this.layoutControlItem33.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem33.Width = 50;
            this.layoutControlItem33.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Height = 24;
            this.layoutControlItem34.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Text = "启用数据分包";
            this.layoutControlItem34.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem34.Width = 50;
            this.layoutControlItem34.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Height = 24;
            this.layoutControlItem32.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Text = "加密后远程不可配置";
            this.layoutControlItem32.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem32.Width = 50;
            this.layoutControlItem32.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Height = 24;
            this.layoutControlItem36.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Text = "禁用IO控制休眠";
            this.layoutControlItem36.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem36.Width = 50;
            this.layoutControlItem36.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Height = 24;
            this.layoutControlItem38.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Text = "预留";
            this.layoutControlItem38.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem38.Width = 50;
            this.layoutControlItem38.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Height = 30;
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Label:";
            this.layoutControlItem1.Width = 100;
            this.layoutControlItem1.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Height = 24;
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Label:";
            this.layoutControlItem2.Width = 100;
            this.layoutControlItem2.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Height = 24;
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Label:";
            this.layoutControlItem3.Width = 100;
            this.layoutControlItem3.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Height = 31;
            this.layoutControlItem14.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Width = 164;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Height = 29;
            this.layoutControlItem27.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem27.Text = "停止位";
            this.layoutControlItem27.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem27.Width = 150;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Height = 30;
            this.layoutControlItem28.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Text = "采集周期";
            this.layoutControlItem28.Tooltip = "单位为秒";
            this.layoutControlItem28.Width = 150;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Height = 24;
            this.layoutControlItem16.ImageTextSpacing = 1;
            this.layoutControlItem16.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "加密后远程不可配置";
            this.layoutControlItem16.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layoutControlItem16.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem16.Width = 50;
            this.layoutControlItem16.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Height = 24;
            this.layoutControlItem7.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "启用跳频传输";
            this.layoutControlItem7.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem7.Width = 50;
            this.layoutControlItem7.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Height = 24;
            this.layoutControlItem11.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "启用数据分包";
            this.layoutControlItem11.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem11.Width = 50;
            this.layoutControlItem11.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Height = 24;
            this.layoutControlItem13.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "启用数据加密";
            this.layoutControlItem13.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem13.Width = 50;
            this.layoutControlItem13.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Height = 24;
            this.layoutControlItem23.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Text = "加密后远程不可配置";
            this.layoutControlItem23.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem23.Width = 50;
            this.layoutControlItem23.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Height = 24;
            this.layoutControlItem15.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "启用跳频传输";
            this.layoutControlItem15.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem15.Width = 50;
            this.layoutControlItem15.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Height = 24;
            this.layoutControlItem26.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Text = "启用数据分包";
            this.layoutControlItem26.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem26.Width = 50;
            this.layoutControlItem26.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Height = 24;
            this.layoutControlItem29.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Text = "启用数据加密";
            this.layoutControlItem29.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem29.Width = 50;
            this.layoutControlItem29.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Height = 24;
            this.layoutControlItem30.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Text = "加密后远程不可配置";
            this.layoutControlItem30.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem30.Width = 50;
            this.layoutControlItem30.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Height = 24;
            this.layoutControlItem35.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Text = "启用数据加密";
            this.layoutControlItem35.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem35.Width = 50;
            this.layoutControlItem35.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Height = 24;
            this.layoutControlItem37.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Text = "禁用IO控制休眠";
            this.layoutControlItem37.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Right;
            this.layoutControlItem37.Width = 50;
            this.layoutControlItem37.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Height = 29;
            this.layoutControlItem40.MinSize = new System.Drawing.Size(140, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem40.Text = "地址匹配";
            this.layoutControlItem40.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem40.Width = 164;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Height = 29;
            this.layoutControlItem42.MinSize = new System.Drawing.Size(140, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem42.Text = "地址匹配";
            this.layoutControlItem42.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem42.Width = 164;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Height = 29;
            this.layoutControlItem41.MinSize = new System.Drawing.Size(140, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem41.Text = "信道";
            this.layoutControlItem41.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem41.Tooltip = "通讯信道,相近信道可能会干扰。有效范围0~255.";
            this.layoutControlItem41.Width = 164;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtwktime;
            this.layoutControlItem44.Height = 30;
            this.layoutControlItem44.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Text = "Label:";
            this.layoutControlItem44.Width = 100;
            this.layoutControlItem44.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.cbxSpreadingFactor2;
            this.layoutControlItem46.Height = 29;
            this.layoutControlItem46.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem46.Text = "扩频因子";
            this.layoutControlItem46.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem46.Width = 100;
            this.layoutControlItem46.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.cbxSignalBw2;
            this.layoutControlItem47.Height = 29;
            this.layoutControlItem47.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem47.Text = "带宽";
            this.layoutControlItem47.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem47.Width = 100;
            this.layoutControlItem47.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtwktime2;
            this.layoutControlItem48.Height = 30;
            this.layoutControlItem48.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Text = "Label:";
            this.layoutControlItem48.Width = 100;
            this.layoutControlItem48.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Height = 29;
            this.layoutControlItem6.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem6.Text = "扩频因子";
            this.layoutControlItem6.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem6.Width = 100;
            this.layoutControlItem6.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Height = 29;
            this.layoutControlItem10.MinSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new System.Windows.Forms.Padding(3);
            this.layoutControlItem10.Text = "扩频因子";
            this.layoutControlItem10.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem10.Width = 100;
            this.layoutControlItem10.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtBaseAddr;
            this.layoutControlItem39.Height = 30;
            this.layoutControlItem39.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Text = "基地址";
            this.layoutControlItem39.Width = 49;
            this.layoutControlItem39.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Height = 31;
            this.layoutControlItem21.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Text = "选择信道";
            this.layoutControlItem21.Width = 49;
            this.layoutControlItem21.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Height = 31;
            this.layoutControlItem24.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Text = "工作模式";
            this.layoutControlItem24.Width = 49;
            this.layoutControlItem24.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutGroup5
            // 
            this.layoutGroup5.Appearance = DevComponents.DotNetBar.Layout.eGroupAppearance.Panel;
            this.layoutGroup5.CaptionHeight = 22;
            this.layoutGroup5.Height = 100;
            this.layoutGroup5.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem22,
            this.layoutControlItem25,
            this.layoutControlItem43,
            this.layoutControlItem52});
            this.layoutGroup5.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroup5.Name = "layoutGroup5";
            this.layoutGroup5.Text = "串口";
            this.layoutGroup5.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Near;
            this.layoutGroup5.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroup5.Width = 160;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Height = 31;
            this.layoutControlItem22.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "波特率";
            this.layoutControlItem22.Width = 100;
            this.layoutControlItem22.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Height = 31;
            this.layoutControlItem25.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Text = "数据位";
            this.layoutControlItem25.Width = 100;
            this.layoutControlItem25.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Height = 31;
            this.layoutControlItem43.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Text = "校验位";
            this.layoutControlItem43.Width = 100;
            this.layoutControlItem43.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Height = 31;
            this.layoutControlItem52.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Text = "停止位";
            this.layoutControlItem52.Width = 100;
            this.layoutControlItem52.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.cbxBaudRate;
            this.layoutControlItem53.Height = 31;
            this.layoutControlItem53.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Text = "波特率";
            this.layoutControlItem53.Width = 100;
            this.layoutControlItem53.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.cbxDateBits;
            this.layoutControlItem54.Height = 31;
            this.layoutControlItem54.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Text = "数据位";
            this.layoutControlItem54.Width = 100;
            this.layoutControlItem54.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.cbxParity;
            this.layoutControlItem55.Height = 31;
            this.layoutControlItem55.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Text = "校验位";
            this.layoutControlItem55.Width = 100;
            this.layoutControlItem55.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.cbxStopBit;
            this.layoutControlItem56.Height = 31;
            this.layoutControlItem56.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Text = "停止位";
            this.layoutControlItem56.Width = 100;
            this.layoutControlItem56.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.cbxworkmode;
            this.layoutControlItem61.Height = 31;
            this.layoutControlItem61.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Text = "工作模式";
            this.layoutControlItem61.Tooltip = "低功耗模式：可唤醒。超级低功耗：每小时的前5分钟内可唤醒。";
            this.layoutControlItem61.Width = 49;
            this.layoutControlItem61.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // superTooltip1
            // 
            // 
            // 
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon);
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // FrmConfLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 383);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmConfLocal";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Load);
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.panelEx1.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem3;
        private DevComponents.DotNetBar.Layout.LayoutControl layoutControl1;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroupLora;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSec;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAreaCode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSignalBw;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSpreadingFactor;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem4;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem5;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem9;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem12;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem14;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem17;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem18;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem19;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem20;
        private DevComponents.DotNetBar.ButtonX btnWriteParam;
        private DevComponents.DotNetBar.ButtonX btnReadParam;
        private DevComponents.DotNetBar.Layout.LayoutControlItem lblitemLowPower;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem27;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem28;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem16;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem7;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem11;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem13;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem23;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem31;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem32;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem33;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem34;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem15;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem26;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem29;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem30;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem36;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem35;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem37;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem38;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem40;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem42;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem41;
        private DevComponents.DotNetBar.Layout.LayoutGroup layGroupChannel1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem44;
        private DevComponents.DotNetBar.Layout.LayoutGroup layGroupChannel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSpreadingFactor2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSignalBw2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem49;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem50;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem46;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem47;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem48;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroup3;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem6;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem10;
        private DevComponents.DotNetBar.ButtonX btnSetDefault;
        private DevComponents.DotNetBar.Controls.TextBoxX txtwktime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtwktime2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem45;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem51;
        private DevComponents.DotNetBar.ButtonX btnSetDefault2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBaseAddr;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem8;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem39;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem21;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem24;
        private DevComponents.DotNetBar.ButtonX btnAutoCfgIn;
        private DevComponents.DotNetBar.ButtonX btnAutoCfgOut;
        private DevComponents.DotNetBar.ButtonX btnWKCfgOut;
        private DevComponents.DotNetBar.ButtonX btnWKCfgIn;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroup5;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem22;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem25;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem43;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem52;
        private DevComponents.DotNetBar.Layout.LayoutGroup groupserial;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxStopBit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxParity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDateBits;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem57;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem58;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem59;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem60;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem53;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem54;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem55;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem56;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxworkmode;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem62;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem61;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroup6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAESDis;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem63;
        private DevComponents.DotNetBar.Controls.TextBoxX txttime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtairtime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdatalen;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroup7;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem66;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem67;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem68;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSpreadingFactor3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSignalBw3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSpreadingFactor4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSignalBw4;
        private DevComponents.DotNetBar.Layout.LayoutGroup layGroupChannel3;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem64;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem69;
        private DevComponents.DotNetBar.Layout.LayoutGroup layGroupChannel4;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem70;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem71;
    }
}
