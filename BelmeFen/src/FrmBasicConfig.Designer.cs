namespace BelmeFen
{
    partial class FrmBasicConfig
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSetNowTime = new DevComponents.DotNetBar.ButtonX();
            this.btnSetTime = new DevComponents.DotNetBar.ButtonX();
            this.btnReadTime = new DevComponents.DotNetBar.ButtonX();
            this.dtimewrite = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtimeread = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnWriteBaud = new DevComponents.DotNetBar.ButtonX();
            this.btnReadBaud = new DevComponents.DotNetBar.ButtonX();
            this.cbxBaudRate2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxParity2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxParity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.layoutControlItem2 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem3 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.txtInverseTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTimeoutTIme = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtimewrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtimeread)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnSetNowTime);
            this.groupPanel1.Controls.Add(this.btnSetTime);
            this.groupPanel1.Controls.Add(this.btnReadTime);
            this.groupPanel1.Controls.Add(this.dtimewrite);
            this.groupPanel1.Controls.Add(this.dtimeread);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(22, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(335, 109);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // btnSetNowTime
            // 
            this.btnSetNowTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetNowTime.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSetNowTime.Location = new System.Drawing.Point(232, 73);
            this.btnSetNowTime.Name = "btnSetNowTime";
            this.btnSetNowTime.Size = new System.Drawing.Size(94, 23);
            this.btnSetNowTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSetNowTime.TabIndex = 8;
            this.btnSetNowTime.Text = "同步校准时间";
            this.btnSetNowTime.Click += new System.EventHandler(this.btnSetNowTime_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetTime.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSetTime.Location = new System.Drawing.Point(232, 44);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(94, 23);
            this.btnSetTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSetTime.TabIndex = 7;
            this.btnSetTime.Text = "配置当前时间";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // btnReadTime
            // 
            this.btnReadTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadTime.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnReadTime.Location = new System.Drawing.Point(232, 14);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(94, 23);
            this.btnReadTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnReadTime.TabIndex = 6;
            this.btnReadTime.Text = "读取设备时间";
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // dtimewrite
            // 
            // 
            // 
            // 
            this.dtimewrite.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtimewrite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtimewrite.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtimewrite.ButtonDropDown.Visible = true;
            this.dtimewrite.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimewrite.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtimewrite.IsPopupCalendarOpen = false;
            this.dtimewrite.Location = new System.Drawing.Point(19, 44);
            // 
            // 
            // 
            this.dtimewrite.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimewrite.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtimewrite.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtimewrite.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimewrite.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtimewrite.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtimewrite.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtimewrite.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtimewrite.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtimewrite.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimewrite.MonthCalendar.TodayButtonVisible = true;
            this.dtimewrite.Name = "dtimewrite";
            this.dtimewrite.Size = new System.Drawing.Size(188, 22);
            this.dtimewrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.dtimewrite.TabIndex = 5;
            this.dtimewrite.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtimewrite.Value = new System.DateTime(2018, 4, 23, 1, 2, 3, 0);
            // 
            // dtimeread
            // 
            // 
            // 
            // 
            this.dtimeread.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtimeread.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtimeread.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtimeread.ButtonDropDown.Visible = true;
            this.dtimeread.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimeread.Enabled = false;
            this.dtimeread.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtimeread.IsPopupCalendarOpen = false;
            this.dtimeread.Location = new System.Drawing.Point(19, 16);
            // 
            // 
            // 
            this.dtimeread.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimeread.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtimeread.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtimeread.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimeread.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtimeread.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtimeread.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtimeread.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtimeread.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtimeread.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtimeread.MonthCalendar.TodayButtonVisible = true;
            this.dtimeread.Name = "dtimeread";
            this.dtimeread.Size = new System.Drawing.Size(188, 22);
            this.dtimeread.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.dtimeread.TabIndex = 4;
            this.dtimeread.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtimeread.Value = new System.DateTime(2018, 4, 23, 1, 2, 3, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtTimeoutTIme);
            this.groupPanel2.Controls.Add(this.txtInverseTime);
            this.groupPanel2.Controls.Add(this.btnWriteBaud);
            this.groupPanel2.Controls.Add(this.btnReadBaud);
            this.groupPanel2.Controls.Add(this.cbxBaudRate2);
            this.groupPanel2.Controls.Add(this.cbxParity2);
            this.groupPanel2.Controls.Add(this.cbxBaudRate);
            this.groupPanel2.Controls.Add(this.cbxParity);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(22, 137);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(335, 187);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // btnWriteBaud
            // 
            this.btnWriteBaud.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteBaud.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnWriteBaud.Location = new System.Drawing.Point(232, 149);
            this.btnWriteBaud.Name = "btnWriteBaud";
            this.btnWriteBaud.Size = new System.Drawing.Size(94, 23);
            this.btnWriteBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnWriteBaud.TabIndex = 11;
            this.btnWriteBaud.Text = "设定参数";
            this.btnWriteBaud.Click += new System.EventHandler(this.btnWriteBaud_Click);
            // 
            // btnReadBaud
            // 
            this.btnReadBaud.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadBaud.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnReadBaud.Location = new System.Drawing.Point(132, 149);
            this.btnReadBaud.Name = "btnReadBaud";
            this.btnReadBaud.Size = new System.Drawing.Size(94, 23);
            this.btnReadBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnReadBaud.TabIndex = 10;
            this.btnReadBaud.Text = "读取参数";
            this.btnReadBaud.Click += new System.EventHandler(this.btnReadBaud_Click);
            // 
            // cbxBaudRate2
            // 
            this.cbxBaudRate2.DisplayMember = "Text";
            this.cbxBaudRate2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBaudRate2.ForeColor = System.Drawing.Color.Black;
            this.cbxBaudRate2.FormattingEnabled = true;
            this.cbxBaudRate2.ItemHeight = 17;
            this.cbxBaudRate2.Location = new System.Drawing.Point(118, 40);
            this.cbxBaudRate2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxBaudRate2.Name = "cbxBaudRate2";
            this.cbxBaudRate2.Size = new System.Drawing.Size(89, 23);
            this.cbxBaudRate2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxBaudRate2.TabIndex = 8;
            // 
            // cbxParity2
            // 
            this.cbxParity2.DisplayMember = "Text";
            this.cbxParity2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxParity2.ForeColor = System.Drawing.Color.Black;
            this.cbxParity2.FormattingEnabled = true;
            this.cbxParity2.ItemHeight = 17;
            this.cbxParity2.Location = new System.Drawing.Point(232, 40);
            this.cbxParity2.Margin = new System.Windows.Forms.Padding(0);
            this.cbxParity2.Name = "cbxParity2";
            this.cbxParity2.Size = new System.Drawing.Size(89, 23);
            this.cbxParity2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxParity2.TabIndex = 9;
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.DisplayMember = "Text";
            this.cbxBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.ItemHeight = 17;
            this.cbxBaudRate.Location = new System.Drawing.Point(118, 3);
            this.cbxBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(89, 23);
            this.cbxBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxBaudRate.TabIndex = 6;
            // 
            // cbxParity
            // 
            this.cbxParity.DisplayMember = "Text";
            this.cbxParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxParity.ForeColor = System.Drawing.Color.Black;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.ItemHeight = 17;
            this.cbxParity.Location = new System.Drawing.Point(232, 3);
            this.cbxParity.Margin = new System.Windows.Forms.Padding(0);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(89, 23);
            this.cbxParity.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxParity.TabIndex = 7;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(22, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "Modbus通讯";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(22, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "DL645通讯";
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
            // txtInverseTime
            // 
            this.txtInverseTime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtInverseTime.Border.Class = "TextBoxBorder";
            this.txtInverseTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInverseTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtInverseTime.ForeColor = System.Drawing.Color.Black;
            this.txtInverseTime.Location = new System.Drawing.Point(118, 84);
            this.txtInverseTime.Name = "txtInverseTime";
            this.txtInverseTime.PreventEnterBeep = true;
            this.txtInverseTime.Size = new System.Drawing.Size(89, 22);
            this.txtInverseTime.TabIndex = 17;
            this.txtInverseTime.Text = "10";
            // 
            // txtTimeoutTIme
            // 
            this.txtTimeoutTIme.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTimeoutTIme.Border.Class = "TextBoxBorder";
            this.txtTimeoutTIme.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTimeoutTIme.DisabledBackColor = System.Drawing.Color.White;
            this.txtTimeoutTIme.ForeColor = System.Drawing.Color.Black;
            this.txtTimeoutTIme.Location = new System.Drawing.Point(118, 112);
            this.txtTimeoutTIme.Name = "txtTimeoutTIme";
            this.txtTimeoutTIme.PreventEnterBeep = true;
            this.txtTimeoutTIme.Size = new System.Drawing.Size(89, 22);
            this.txtTimeoutTIme.TabIndex = 18;
            this.txtTimeoutTIme.Text = "10";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(22, 81);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "巡检时间x0.1s";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(22, 112);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.TabIndex = 20;
            this.labelX3.Text = "超时时间x0.1s";
            // 
            // FrmBasicConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 436);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBasicConfig";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBasicConfig_FormClosing);
            this.Load += new System.EventHandler(this.FrmBasicConfig_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtimewrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtimeread)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

    partial class FrmBasicConfig
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtimeread;

        private DevComponents.DotNetBar.ButtonX btnSetNowTime;

        private DevComponents.DotNetBar.ButtonX btnSetTime;

        private DevComponents.DotNetBar.ButtonX btnReadTime;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtimewrite;

        private DevComponents.DotNetBar.LabelX labelX5;

        private DevComponents.DotNetBar.LabelX labelX1;

        private DevComponents.DotNetBar.ButtonX btnWriteBaud;

        private DevComponents.DotNetBar.ButtonX btnReadBaud;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBaudRate2;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxParity2;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBaudRate;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxParity;

        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem2;

        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem3;

        private DevComponents.DotNetBar.Controls.TextBoxX txtTimeoutTIme;

        private DevComponents.DotNetBar.Controls.TextBoxX txtInverseTime;

        private DevComponents.DotNetBar.LabelX labelX3;

        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
