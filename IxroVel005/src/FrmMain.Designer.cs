namespace IxroVel
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.tabPanelSerial = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelBasic = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelfeedback = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelDL645 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelMB = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelScene2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelRTC = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelScene = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelAI = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelDI = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroTabItem3 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem2 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem4 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem5 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mTabScene = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem7 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mTabMB = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mTabDL645 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem6 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.btnMore = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager(this.components);
            this.metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.tlblStatusInfo = new DevComponents.DotNetBar.LabelItem();
            this.tlblDebugInfo = new DevComponents.DotNetBar.LabelItem();
            this.tprogressbar = new DevComponents.DotNetBar.ProgressBarItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.metroShell1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.tabPanelSerial);
            this.metroShell1.Controls.Add(this.tabPanelBasic);
            this.metroShell1.Controls.Add(this.tabPanelfeedback);
            this.metroShell1.Controls.Add(this.tabPanelDL645);
            this.metroShell1.Controls.Add(this.tabPanelMB);
            this.metroShell1.Controls.Add(this.tabPanelScene2);
            this.metroShell1.Controls.Add(this.tabPanelRTC);
            this.metroShell1.Controls.Add(this.tabPanelScene);
            this.metroShell1.Controls.Add(this.tabPanelAI);
            this.metroShell1.Controls.Add(this.tabPanelDI);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem3,
            this.metroTabItem1,
            this.metroTabItem2,
            this.metroTabItem4,
            this.metroTabItem5,
            this.mTabScene,
            this.metroTabItem7,
            this.mTabMB,
            this.mTabDL645,
            this.metroTabItem6});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMore,
            this.btnSave,
            this.btnLoad});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(1038, 647);
            this.metroShell1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.metroShell1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.metroShell1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.metroShell1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.metroShell1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.metroShell1.SystemText.QatDialogAddButton = "&Add >>";
            this.metroShell1.SystemText.QatDialogCancelButton = "Cancel";
            this.metroShell1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.metroShell1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.metroShell1.SystemText.QatDialogOkButton = "OK";
            this.metroShell1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShell1.SystemText.QatDialogRemoveButton = "&Remove";
            this.metroShell1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.metroShell1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShell1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.metroShell1.TabIndex = 0;
            this.metroShell1.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // tabPanelSerial
            // 
            this.tabPanelSerial.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelSerial.Location = new System.Drawing.Point(0, 63);
            this.tabPanelSerial.Name = "tabPanelSerial";
            this.tabPanelSerial.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelSerial.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelSerial.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.TabIndex = 3;
            // 
            // tabPanelBasic
            // 
            this.tabPanelBasic.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelBasic.Location = new System.Drawing.Point(0, 63);
            this.tabPanelBasic.Name = "tabPanelBasic";
            this.tabPanelBasic.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelBasic.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelBasic.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelBasic.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelBasic.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelBasic.TabIndex = 1;
            this.tabPanelBasic.Visible = false;
            // 
            // tabPanelfeedback
            // 
            this.tabPanelfeedback.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelfeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelfeedback.Location = new System.Drawing.Point(0, 63);
            this.tabPanelfeedback.Name = "tabPanelfeedback";
            this.tabPanelfeedback.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelfeedback.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelfeedback.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.TabIndex = 10;
            this.tabPanelfeedback.Visible = false;
            // 
            // tabPanelDL645
            // 
            this.tabPanelDL645.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelDL645.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelDL645.Location = new System.Drawing.Point(0, 63);
            this.tabPanelDL645.Name = "tabPanelDL645";
            this.tabPanelDL645.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelDL645.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelDL645.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDL645.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDL645.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDL645.TabIndex = 9;
            this.tabPanelDL645.Visible = false;
            // 
            // tabPanelMB
            // 
            this.tabPanelMB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelMB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelMB.Location = new System.Drawing.Point(0, 63);
            this.tabPanelMB.Name = "tabPanelMB";
            this.tabPanelMB.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelMB.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelMB.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMB.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMB.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMB.TabIndex = 8;
            this.tabPanelMB.Visible = false;
            // 
            // tabPanelScene2
            // 
            this.tabPanelScene2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelScene2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelScene2.Location = new System.Drawing.Point(0, 63);
            this.tabPanelScene2.Name = "tabPanelScene2";
            this.tabPanelScene2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelScene2.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelScene2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene2.TabIndex = 11;
            this.tabPanelScene2.Visible = false;
            // 
            // tabPanelRTC
            // 
            this.tabPanelRTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelRTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelRTC.Location = new System.Drawing.Point(0, 63);
            this.tabPanelRTC.Name = "tabPanelRTC";
            this.tabPanelRTC.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelRTC.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelRTC.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRTC.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRTC.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRTC.TabIndex = 2;
            this.tabPanelRTC.Visible = false;
            // 
            // tabPanelScene
            // 
            this.tabPanelScene.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelScene.Location = new System.Drawing.Point(0, 63);
            this.tabPanelScene.Name = "tabPanelScene";
            this.tabPanelScene.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelScene.Size = new System.Drawing.Size(1038, 584);
            this.tabPanelScene.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelScene.TabIndex = 7;
            this.tabPanelScene.Visible = false;
            // 
            // tabPanelAI
            // 
            this.tabPanelAI.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelAI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelAI.Location = new System.Drawing.Point(0, 63);
            this.tabPanelAI.Name = "tabPanelAI";
            this.tabPanelAI.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelAI.Size = new System.Drawing.Size(1006, 560);
            this.tabPanelAI.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAI.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAI.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAI.TabIndex = 6;
            this.tabPanelAI.Visible = false;
            // 
            // tabPanelDI
            // 
            this.tabPanelDI.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanelDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelDI.Location = new System.Drawing.Point(0, 63);
            this.tabPanelDI.Name = "tabPanelDI";
            this.tabPanelDI.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelDI.Size = new System.Drawing.Size(1006, 560);
            this.tabPanelDI.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDI.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDI.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelDI.TabIndex = 5;
            this.tabPanelDI.Visible = false;
            // 
            // metroTabItem3
            // 
            this.metroTabItem3.Checked = true;
            this.metroTabItem3.Name = "metroTabItem3";
            this.metroTabItem3.Panel = this.tabPanelSerial;
            this.superTooltip1.SetSuperTooltip(this.metroTabItem3, new DevComponents.DotNetBar.SuperTooltipInfo("串口配置", "", "配置串口相关信息", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.metroTabItem3.Tag = "0";
            this.metroTabItem3.Text = "串口设置";
            // 
            // metroTabItem1
            // 
            this.metroTabItem1.Name = "metroTabItem1";
            this.metroTabItem1.Panel = this.tabPanelBasic;
            this.metroTabItem1.Text = "基本参数";
            // 
            // metroTabItem2
            // 
            this.metroTabItem2.Name = "metroTabItem2";
            this.metroTabItem2.Panel = this.tabPanelRTC;
            this.metroTabItem2.Text = "定时配置";
            // 
            // metroTabItem4
            // 
            this.metroTabItem4.Name = "metroTabItem4";
            this.metroTabItem4.Panel = this.tabPanelDI;
            this.metroTabItem4.Text = "开关量触发";
            // 
            // metroTabItem5
            // 
            this.metroTabItem5.Name = "metroTabItem5";
            this.metroTabItem5.Panel = this.tabPanelAI;
            this.metroTabItem5.Text = "模拟量触发";
            // 
            // mTabScene
            // 
            this.mTabScene.Name = "mTabScene";
            this.mTabScene.Panel = this.tabPanelScene;
            this.mTabScene.Text = "场景配置";
            // 
            // metroTabItem7
            // 
            this.metroTabItem7.Name = "metroTabItem7";
            this.metroTabItem7.Panel = this.tabPanelScene2;
            this.metroTabItem7.Text = "场景配置2";
            // 
            // mTabMB
            // 
            this.mTabMB.Name = "mTabMB";
            this.mTabMB.Panel = this.tabPanelMB;
            this.mTabMB.Text = "Modbus从机配置";
            this.mTabMB.Visible = false;
            // 
            // mTabDL645
            // 
            this.mTabDL645.Name = "mTabDL645";
            this.mTabDL645.Panel = this.tabPanelDL645;
            this.mTabDL645.Text = "DL645仪表配置";
            this.mTabDL645.Visible = false;
            // 
            // metroTabItem6
            // 
            this.metroTabItem6.Name = "metroTabItem6";
            this.metroTabItem6.Panel = this.tabPanelfeedback;
            this.metroTabItem6.Text = "意见反馈";
            // 
            // btnMore
            // 
            this.btnMore.Name = "btnMore";
            this.btnMore.Text = "高级";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存配置";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "载入配置";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // styleManagerMain
            // 
            this.styleManagerMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManagerMain.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // metroStatusBar1
            // 
            this.metroStatusBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroStatusBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroStatusBar1.ContainerControlProcessDialogKey = true;
            this.metroStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroStatusBar1.DragDropSupport = true;
            this.metroStatusBar1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroStatusBar1.ForeColor = System.Drawing.Color.Black;
            this.metroStatusBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tlblStatusInfo,
            this.tlblDebugInfo,
            this.tprogressbar});
            this.metroStatusBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroStatusBar1.Location = new System.Drawing.Point(1, 648);
            this.metroStatusBar1.Name = "metroStatusBar1";
            this.metroStatusBar1.Size = new System.Drawing.Size(1038, 21);
            this.metroStatusBar1.TabIndex = 1;
            this.metroStatusBar1.Text = "metroStatusBar1";
            // 
            // tlblStatusInfo
            // 
            this.tlblStatusInfo.Name = "tlblStatusInfo";
            this.tlblStatusInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.tlblStatusInfo.Width = 200;
            // 
            // tlblDebugInfo
            // 
            this.tlblDebugInfo.Name = "tlblDebugInfo";
            this.tlblDebugInfo.Width = 300;
            // 
            // tprogressbar
            // 
            this.tprogressbar.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tprogressbar.ChunkGradientAngle = 0F;
            this.tprogressbar.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.tprogressbar.Name = "tprogressbar";
            this.tprogressbar.RecentlyUsed = false;
            this.tprogressbar.Visible = false;
            this.tprogressbar.Width = 120;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1040, 670);
            this.Controls.Add(this.metroShell1);
            this.Controls.Add(this.metroStatusBar1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "示例DLC系列配置软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelBasic;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelRTC;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem1;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem2;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar1;
        private DevComponents.DotNetBar.LabelItem tlblDebugInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelSerial;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem3;
        private DevComponents.DotNetBar.LabelItem tlblStatusInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelDI;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelAI;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelScene;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelMB;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelDL645;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem4;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem5;
        private DevComponents.DotNetBar.Metro.MetroTabItem mTabScene;
        private DevComponents.DotNetBar.Metro.MetroTabItem mTabMB;
        private DevComponents.DotNetBar.Metro.MetroTabItem mTabDL645;
        private DevComponents.DotNetBar.ProgressBarItem tprogressbar;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelfeedback;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem6;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelScene2;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem7;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.ButtonItem btnMore;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
    }
}
