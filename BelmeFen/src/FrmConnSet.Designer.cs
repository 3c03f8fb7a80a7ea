namespace BelmeFen
{
    partial class FrmConnSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlConf = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.btnOpenClosePort = new DevComponents.DotNetBar.ButtonX();
            this.layoutControlItem10 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelExMain = new DevComponents.DotNetBar.PanelEx();
            this.txtstack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRecvTimeout = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxStopBit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxDateBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxParity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxPortNum = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxConnMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtip = new DevComponents.Editors.IpAddressInput();
            this.txtport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxEquipType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.layoutGroupMode = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem7 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem6 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroupSerial = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem1 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem2 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem3 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem4 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem5 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroupIP = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem8 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem9 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutGroup1 = new DevComponents.DotNetBar.Layout.LayoutGroup();
            this.layoutControlItem11 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem12 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.txtmbaddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.layoutControlItem13 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem14 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            ((System.Windows.Forms.Control)(this.layoutControlConf)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtip)).BeginInit();
            ((System.Windows.Forms.Control)(this.panelEx1)).SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlConf
            // 
            this.layoutControlConf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.layoutControlConf.Controls.Add(this.txtstack);
            this.layoutControlConf.Controls.Add(this.txtRecvTimeout);
            this.layoutControlConf.Controls.Add(this.cbxStopBit);
            this.layoutControlConf.Controls.Add(this.cbxDateBits);
            this.layoutControlConf.Controls.Add(this.cbxParity);
            this.layoutControlConf.Controls.Add(this.cbxBaudRate);
            this.layoutControlConf.Controls.Add(this.cbxPortNum);
            this.layoutControlConf.Controls.Add(this.cbxConnMode);
            this.layoutControlConf.Controls.Add(this.txtip);
            this.layoutControlConf.Controls.Add(this.txtport);
            this.layoutControlConf.Controls.Add(this.cbxEquipType);
            this.layoutControlConf.Controls.Add(this.txtmbaddr);
            this.layoutControlConf.ForeColor = System.Drawing.Color.Black;
            this.layoutControlConf.Location = new System.Drawing.Point(12, 36);
            this.layoutControlConf.Name = "layoutControlConf";
            // 
            // 
            // 
            this.layoutControlConf.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutGroupMode,
            this.layoutGroupSerial,
            this.layoutGroupIP,
            this.layoutGroup1});
            this.layoutControlConf.Size = new System.Drawing.Size(194, 379);
            this.layoutControlConf.TabIndex = 0;
            // 
            // btnOpenClosePort
            // 
            this.btnOpenClosePort.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            // 
            // 
            // 
            this.btnOpenClosePort.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOpenClosePort.Location = new System.Drawing.Point(72, 7);
            this.btnOpenClosePort.Name = "btnOpenClosePort";
            this.btnOpenClosePort.Size = new System.Drawing.Size(75, 23);
            this.btnOpenClosePort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpenClosePort.TabIndex = 1;
            this.btnOpenClosePort.Text = "打开端口";
            this.btnOpenClosePort.Click += new System.EventHandler(this.btnOpenClosePort_Click);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbxEquipType;
            this.layoutControlItem10.Height = 29;
            this.layoutControlItem10.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "串口";
            this.layoutControlItem10.Width = 180;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnOpenClosePort);
            this.panelEx1.Controls.Add(this.layoutControlConf);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(215, 600);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelExMain
            // 
            this.panelExMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExMain.Location = new System.Drawing.Point(215, 0);
            this.panelExMain.Name = "panelExMain";
            this.panelExMain.Size = new System.Drawing.Size(685, 600);
            this.panelExMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExMain.Style.GradientAngle = 90;
            this.panelExMain.TabIndex = 0;
            // 
            // txtstack
            // 
            this.txtstack.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtstack.Border.Class = "TextBoxBorder";
            this.txtstack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtstack.DisabledBackColor = System.Drawing.Color.White;
            this.txtstack.ForeColor = System.Drawing.Color.Black;
            this.txtstack.Location = new System.Drawing.Point(63, 329);
            this.txtstack.Margin = new System.Windows.Forms.Padding(0);
            this.txtstack.Name = "txtstack";
            this.txtstack.PreventEnterBeep = true;
            this.txtstack.Size = new System.Drawing.Size(74, 22);
            this.txtstack.TabIndex = 13;
            this.txtstack.Text = "250";
            // 
            // txtRecvTimeout
            // 
            this.txtRecvTimeout.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRecvTimeout.Border.Class = "TextBoxBorder";
            this.txtRecvTimeout.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRecvTimeout.DisabledBackColor = System.Drawing.Color.White;
            this.txtRecvTimeout.ForeColor = System.Drawing.Color.Black;
            this.txtRecvTimeout.Location = new System.Drawing.Point(63, 39);
            this.txtRecvTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecvTimeout.Name = "txtRecvTimeout";
            this.txtRecvTimeout.PreventEnterBeep = true;
            this.txtRecvTimeout.Size = new System.Drawing.Size(117, 22);
            this.txtRecvTimeout.TabIndex = 1;
            // 
            // cbxStopBit
            // 
            this.cbxStopBit.DisplayMember = "Text";
            this.cbxStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxStopBit.ForeColor = System.Drawing.Color.Black;
            this.cbxStopBit.FormattingEnabled = true;
            this.cbxStopBit.ItemHeight = 17;
            this.cbxStopBit.Location = new System.Drawing.Point(51, 194);
            this.cbxStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cbxStopBit.Name = "cbxStopBit";
            this.cbxStopBit.Size = new System.Drawing.Size(129, 23);
            this.cbxStopBit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxStopBit.TabIndex = 7;
            // 
            // cbxDateBits
            // 
            this.cbxDateBits.DisplayMember = "Text";
            this.cbxDateBits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxDateBits.ForeColor = System.Drawing.Color.Black;
            this.cbxDateBits.FormattingEnabled = true;
            this.cbxDateBits.ItemHeight = 17;
            this.cbxDateBits.Location = new System.Drawing.Point(51, 165);
            this.cbxDateBits.Margin = new System.Windows.Forms.Padding(0);
            this.cbxDateBits.Name = "cbxDateBits";
            this.cbxDateBits.Size = new System.Drawing.Size(129, 23);
            this.cbxDateBits.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDateBits.TabIndex = 6;
            // 
            // cbxParity
            // 
            this.cbxParity.DisplayMember = "Text";
            this.cbxParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxParity.ForeColor = System.Drawing.Color.Black;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.ItemHeight = 17;
            this.cbxParity.Location = new System.Drawing.Point(51, 136);
            this.cbxParity.Margin = new System.Windows.Forms.Padding(0);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(129, 23);
            this.cbxParity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxParity.TabIndex = 5;
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.DisplayMember = "Text";
            this.cbxBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.ItemHeight = 17;
            this.cbxBaudRate.Location = new System.Drawing.Point(51, 107);
            this.cbxBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(129, 23);
            this.cbxBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBaudRate.TabIndex = 4;
            // 
            // cbxPortNum
            // 
            this.cbxPortNum.DisplayMember = "Text";
            this.cbxPortNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPortNum.ForeColor = System.Drawing.Color.Black;
            this.cbxPortNum.FormattingEnabled = true;
            this.cbxPortNum.ItemHeight = 17;
            this.cbxPortNum.Location = new System.Drawing.Point(51, 78);
            this.cbxPortNum.Margin = new System.Windows.Forms.Padding(0);
            this.cbxPortNum.Name = "cbxPortNum";
            this.cbxPortNum.Size = new System.Drawing.Size(129, 23);
            this.cbxPortNum.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPortNum.TabIndex = 3;
            // 
            // cbxConnMode
            // 
            this.cbxConnMode.DisplayMember = "Text";
            this.cbxConnMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxConnMode.ForeColor = System.Drawing.Color.Black;
            this.cbxConnMode.FormattingEnabled = true;
            this.cbxConnMode.ItemHeight = 17;
            this.cbxConnMode.Location = new System.Drawing.Point(63, 8);
            this.cbxConnMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxConnMode.Name = "cbxConnMode";
            this.cbxConnMode.Size = new System.Drawing.Size(117, 23);
            this.cbxConnMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxConnMode.TabIndex = 0;
            this.cbxConnMode.SelectedIndexChanged += new System.EventHandler(this.cbxConnMode_SelectedIndexChanged);
            // 
            // txtip
            // 
            this.txtip.AutoOverwrite = true;
            this.txtip.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtip.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtip.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtip.ButtonFreeText.Visible = true;
            this.txtip.ForeColor = System.Drawing.Color.Black;
            this.txtip.Location = new System.Drawing.Point(39, 228);
            this.txtip.Margin = new System.Windows.Forms.Padding(0);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(147, 22);
            this.txtip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtip.TabIndex = 9;
            this.txtip.Value = "192.168.1.232";
            // 
            // txtport
            // 
            this.txtport.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtport.Border.Class = "TextBoxBorder";
            this.txtport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtport.DisabledBackColor = System.Drawing.Color.White;
            this.txtport.ForeColor = System.Drawing.Color.Black;
            this.txtport.Location = new System.Drawing.Point(39, 258);
            this.txtport.Margin = new System.Windows.Forms.Padding(0);
            this.txtport.Name = "txtport";
            this.txtport.PreventEnterBeep = true;
            this.txtport.Size = new System.Drawing.Size(147, 22);
            this.txtport.TabIndex = 10;
            this.txtport.Text = "10000";
            // 
            // cbxEquipType
            // 
            this.cbxEquipType.DisplayMember = "Text";
            this.cbxEquipType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxEquipType.ForeColor = System.Drawing.Color.Black;
            this.cbxEquipType.FormattingEnabled = true;
            this.cbxEquipType.ItemHeight = 17;
            this.cbxEquipType.Location = new System.Drawing.Point(63, 298);
            this.cbxEquipType.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEquipType.Name = "cbxEquipType";
            this.cbxEquipType.Size = new System.Drawing.Size(74, 23);
            this.cbxEquipType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEquipType.TabIndex = 12;
            this.cbxEquipType.SelectedIndexChanged += new System.EventHandler(this.cbxEquipType_SelectedIndexChanged);
            // 
            // layoutGroupMode
            // 
            this.layoutGroupMode.Height = 70;
            this.layoutGroupMode.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.layoutGroupMode.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroupMode.Name = "layoutGroupMode";
            this.layoutGroupMode.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroupMode.Width = 100;
            this.layoutGroupMode.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbxConnMode;
            this.layoutControlItem7.Height = 31;
            this.layoutControlItem7.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "通讯方式";
            this.layoutControlItem7.Width = 180;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRecvTimeout;
            this.layoutControlItem6.Height = 24;
            this.layoutControlItem6.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "超时时间";
            this.layoutControlItem6.Tooltip = "通讯超时时间，单位为毫秒";
            this.layoutControlItem6.Width = 180;
            // 
            // layoutGroupSerial
            // 
            this.layoutGroupSerial.Height = 150;
            this.layoutGroupSerial.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutGroupSerial.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroupSerial.Name = "layoutGroupSerial";
            this.layoutGroupSerial.Width = 100;
            this.layoutGroupSerial.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbxPortNum;
            this.layoutControlItem1.Height = 29;
            this.layoutControlItem1.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "串口";
            this.layoutControlItem1.Width = 180;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbxBaudRate;
            this.layoutControlItem2.Height = 29;
            this.layoutControlItem2.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "波特率";
            this.layoutControlItem2.Width = 180;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbxParity;
            this.layoutControlItem3.Height = 29;
            this.layoutControlItem3.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "校验位";
            this.layoutControlItem3.Width = 180;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbxDateBits;
            this.layoutControlItem4.Height = 29;
            this.layoutControlItem4.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "数据位";
            this.layoutControlItem4.Width = 180;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbxStopBit;
            this.layoutControlItem5.Height = 29;
            this.layoutControlItem5.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "停止位";
            this.layoutControlItem5.Width = 180;
            // 
            // layoutGroupIP
            // 
            this.layoutGroupIP.Height = 70;
            this.layoutGroupIP.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutGroupIP.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroupIP.Name = "layoutGroupIP";
            this.layoutGroupIP.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroupIP.Visible = false;
            this.layoutGroupIP.Width = 100;
            this.layoutGroupIP.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtip;
            this.layoutControlItem8.Height = 30;
            this.layoutControlItem8.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "IP";
            this.layoutControlItem8.Width = 100;
            this.layoutControlItem8.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtport;
            this.layoutControlItem9.Height = 30;
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "端口";
            this.layoutControlItem9.Width = 100;
            this.layoutControlItem9.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutGroup1
            // 
            this.layoutGroup1.Height = 35;
            this.layoutGroup1.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14});
            this.layoutGroup1.MinSize = new System.Drawing.Size(120, 32);
            this.layoutGroup1.Name = "layoutGroup1";
            this.layoutGroup1.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Top;
            this.layoutGroup1.Width = 100;
            this.layoutGroup1.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbxEquipType;
            this.layoutControlItem11.Height = 31;
            this.layoutControlItem11.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "设备类型";
            this.layoutControlItem11.TextPadding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.layoutControlItem11.Width = 137;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtstack;
            this.layoutControlItem12.Height = 24;
            this.layoutControlItem12.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "缓冲堆栈";
            this.layoutControlItem12.Width = 137;
            // 
            // txtmbaddr
            // 
            this.txtmbaddr.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtmbaddr.Border.Class = "TextBoxBorder";
            this.txtmbaddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmbaddr.DisabledBackColor = System.Drawing.Color.White;
            this.txtmbaddr.ForeColor = System.Drawing.Color.Black;
            this.txtmbaddr.Location = new System.Drawing.Point(63, 353);
            this.txtmbaddr.Margin = new System.Windows.Forms.Padding(0);
            this.txtmbaddr.Name = "txtmbaddr";
            this.txtmbaddr.PreventEnterBeep = true;
            this.txtmbaddr.Size = new System.Drawing.Size(74, 22);
            this.txtmbaddr.TabIndex = 14;
            this.txtmbaddr.Text = "254";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtmbaddr;
            this.layoutControlItem13.Height = 30;
            this.layoutControlItem13.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "端口";
            this.layoutControlItem13.Width = 100;
            this.layoutControlItem13.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtmbaddr;
            this.layoutControlItem14.Height = 30;
            this.layoutControlItem14.MinSize = new System.Drawing.Size(120, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "设备地址";
            this.layoutControlItem14.Width = 137;
            // 
            // FrmConnSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.panelExMain);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmConnSet";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Load);
            this.Shown += new System.EventHandler(this.Frm_Shown);
            ((System.Windows.Forms.Control)(this.layoutControlConf)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtip)).EndInit();
            ((System.Windows.Forms.Control)(this.panelEx1)).ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Layout.LayoutControl layoutControlConf;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRecvTimeout;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxStopBit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDateBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxParity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPortNum;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroupSerial;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem3;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem4;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem5;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem6;
        private DevComponents.DotNetBar.ButtonX btnOpenClosePort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxConnMode;
        private DevComponents.Editors.IpAddressInput txtip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtport;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroupMode;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem7;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem8;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEquipType;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem11;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem10;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroup1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelExMain;
        private DevComponents.DotNetBar.Layout.LayoutGroup layoutGroupIP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtstack;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmbaddr;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem14;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem13;
    }
}
