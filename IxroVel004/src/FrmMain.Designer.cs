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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.metroShellMain = new DevComponents.DotNetBar.Metro.MetroShell();
            this.tabPanelPTAdjustMore = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelPTAdjust = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelfeedback = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelPTLine = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelPTView = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelSerial = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelAOAdjust = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelAIView = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelAILine = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelAIAdjust = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelBasic = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroTabItem3 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabAIView = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabAILine = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabAIAdjust = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabAOAdjust = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabPTView = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabPTLine = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabPTAdjust = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabPTAdjustMore = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabFeedback = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager(this.components);
            this.metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.tlblStatusInfo = new DevComponents.DotNetBar.LabelItem();
            this.tlblDebugInfo = new DevComponents.DotNetBar.LabelItem();
            this.tprogressbar = new DevComponents.DotNetBar.ProgressBarItem();
            this.lblFrame = new DevComponents.DotNetBar.LabelItem();
            this.metroShellMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShellMain
            // 
            this.metroShellMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroShellMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShellMain.CaptionVisible = true;
            this.metroShellMain.Controls.Add(this.tabPanelSerial);
            this.metroShellMain.Controls.Add(this.tabPanelPTAdjustMore);
            this.metroShellMain.Controls.Add(this.tabPanelPTAdjust);
            this.metroShellMain.Controls.Add(this.tabPanelfeedback);
            this.metroShellMain.Controls.Add(this.tabPanelPTLine);
            this.metroShellMain.Controls.Add(this.tabPanelPTView);
            this.metroShellMain.Controls.Add(this.tabPanelAOAdjust);
            this.metroShellMain.Controls.Add(this.tabPanelAIView);
            this.metroShellMain.Controls.Add(this.tabPanelAILine);
            this.metroShellMain.Controls.Add(this.tabPanelAIAdjust);
            this.metroShellMain.Controls.Add(this.tabPanelBasic);
            this.metroShellMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShellMain.ForeColor = System.Drawing.Color.Black;
            this.metroShellMain.HelpButtonText = null;
            this.metroShellMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem3,
            this.metroTabItem1,
            this.metroTabAIView,
            this.metroTabAILine,
            this.metroTabAIAdjust,
            this.metroTabAOAdjust,
            this.metroTabPTView,
            this.metroTabPTLine,
            this.metroTabPTAdjust,
            this.metroTabPTAdjustMore,
            this.metroTabFeedback});
            this.metroShellMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShellMain.Location = new System.Drawing.Point(1, 1);
            this.metroShellMain.Name = "metroShellMain";
            this.metroShellMain.SettingsButtonVisible = false;
            this.metroShellMain.Size = new System.Drawing.Size(991, 648);
            this.metroShellMain.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.metroShellMain.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.metroShellMain.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.metroShellMain.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.metroShellMain.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.metroShellMain.SystemText.QatDialogAddButton = "&Add >>";
            this.metroShellMain.SystemText.QatDialogCancelButton = "Cancel";
            this.metroShellMain.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.metroShellMain.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.metroShellMain.SystemText.QatDialogOkButton = "OK";
            this.metroShellMain.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShellMain.SystemText.QatDialogRemoveButton = "&Remove";
            this.metroShellMain.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.metroShellMain.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShellMain.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.metroShellMain.TabIndex = 0;
            this.metroShellMain.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroShellMain.SelectedTabChanged += new System.EventHandler(this.metroShellMain_SelectedTabChanged);
            this.metroShellMain.HelpButtonClick += new System.EventHandler(this.metroShellMain_HelpButtonClick);
            // 
            // tabPanelPTAdjustMore
            // 
            this.tabPanelPTAdjustMore.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelPTAdjustMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelPTAdjustMore.Location = new System.Drawing.Point(0, 63);
            this.tabPanelPTAdjustMore.Name = "tabPanelPTAdjustMore";
            this.tabPanelPTAdjustMore.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelPTAdjustMore.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelPTAdjustMore.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTAdjustMore.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTAdjustMore.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelPTAdjustMore.TabIndex = 13;
            this.tabPanelPTAdjustMore.Visible = false;
            // 
            // tabPanelPTAdjust
            // 
            this.tabPanelPTAdjust.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelPTAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelPTAdjust.Location = new System.Drawing.Point(0, 63);
            this.tabPanelPTAdjust.Name = "tabPanelPTAdjust";
            this.tabPanelPTAdjust.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelPTAdjust.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelPTAdjust.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTAdjust.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTAdjust.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelPTAdjust.TabIndex = 11;
            this.tabPanelPTAdjust.Visible = false;
            // 
            // tabPanelfeedback
            // 
            this.tabPanelfeedback.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelfeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelfeedback.Location = new System.Drawing.Point(0, 63);
            this.tabPanelfeedback.Name = "tabPanelfeedback";
            this.tabPanelfeedback.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelfeedback.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelfeedback.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelfeedback.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelfeedback.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.TabIndex = 12;
            this.tabPanelfeedback.Visible = false;
            // 
            // tabPanelPTLine
            // 
            this.tabPanelPTLine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelPTLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelPTLine.Location = new System.Drawing.Point(0, 63);
            this.tabPanelPTLine.Name = "tabPanelPTLine";
            this.tabPanelPTLine.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelPTLine.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelPTLine.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTLine.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTLine.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelPTLine.TabIndex = 10;
            this.tabPanelPTLine.Visible = false;
            // 
            // tabPanelPTView
            // 
            this.tabPanelPTView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelPTView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelPTView.Location = new System.Drawing.Point(0, 63);
            this.tabPanelPTView.Name = "tabPanelPTView";
            this.tabPanelPTView.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelPTView.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelPTView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelPTView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelPTView.TabIndex = 9;
            this.tabPanelPTView.Visible = false;
            // 
            // tabPanelSerial
            // 
            this.tabPanelSerial.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelSerial.Location = new System.Drawing.Point(0, 63);
            this.tabPanelSerial.Name = "tabPanelSerial";
            this.tabPanelSerial.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelSerial.Size = new System.Drawing.Size(991, 585);
            // 
            // 
            // 
            this.tabPanelSerial.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelSerial.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelSerial.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.TabIndex = 3;
            // 
            // tabPanelAOAdjust
            // 
            this.tabPanelAOAdjust.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelAOAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelAOAdjust.Location = new System.Drawing.Point(0, 63);
            this.tabPanelAOAdjust.Name = "tabPanelAOAdjust";
            this.tabPanelAOAdjust.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelAOAdjust.Size = new System.Drawing.Size(882, 585);
            // 
            // 
            // 
            this.tabPanelAOAdjust.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAOAdjust.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAOAdjust.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAOAdjust.TabIndex = 8;
            this.tabPanelAOAdjust.Visible = false;
            // 
            // tabPanelAIView
            // 
            this.tabPanelAIView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelAIView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelAIView.Location = new System.Drawing.Point(0, 63);
            this.tabPanelAIView.Name = "tabPanelAIView";
            this.tabPanelAIView.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelAIView.Size = new System.Drawing.Size(882, 585);
            // 
            // 
            // 
            this.tabPanelAIView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAIView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAIView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAIView.TabIndex = 2;
            this.tabPanelAIView.Visible = false;
            // 
            // tabPanelAILine
            // 
            this.tabPanelAILine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelAILine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelAILine.Location = new System.Drawing.Point(0, 63);
            this.tabPanelAILine.Name = "tabPanelAILine";
            this.tabPanelAILine.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelAILine.Size = new System.Drawing.Size(882, 585);
            // 
            // 
            // 
            this.tabPanelAILine.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAILine.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAILine.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAILine.TabIndex = 6;
            this.tabPanelAILine.Visible = false;
            // 
            // tabPanelAIAdjust
            // 
            this.tabPanelAIAdjust.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelAIAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelAIAdjust.Location = new System.Drawing.Point(0, 63);
            this.tabPanelAIAdjust.Name = "tabPanelAIAdjust";
            this.tabPanelAIAdjust.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelAIAdjust.Size = new System.Drawing.Size(882, 585);
            // 
            // 
            // 
            this.tabPanelAIAdjust.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAIAdjust.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelAIAdjust.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelAIAdjust.TabIndex = 7;
            this.tabPanelAIAdjust.Visible = false;
            // 
            // tabPanelBasic
            // 
            this.tabPanelBasic.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2010Blue;
            this.tabPanelBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelBasic.Location = new System.Drawing.Point(0, 63);
            this.tabPanelBasic.Name = "tabPanelBasic";
            this.tabPanelBasic.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelBasic.Size = new System.Drawing.Size(882, 585);
            // 
            // 
            // 
            this.tabPanelBasic.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelBasic.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tabPanelBasic.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelBasic.TabIndex = 1;
            this.tabPanelBasic.Visible = false;
            // 
            // metroTabItem3
            // 
            this.metroTabItem3.Checked = true;
            this.metroTabItem3.Name = "metroTabItem3";
            this.metroTabItem3.Panel = this.tabPanelSerial;
            this.metroTabItem3.Text = "串口设置";
            // 
            // metroTabItem1
            // 
            this.metroTabItem1.Name = "metroTabItem1";
            this.metroTabItem1.Panel = this.tabPanelBasic;
            this.metroTabItem1.Text = "基本参数";
            // 
            // metroTabAIView
            // 
            this.metroTabAIView.Name = "metroTabAIView";
            this.metroTabAIView.Panel = this.tabPanelAIView;
            this.metroTabAIView.Text = "AI监控";
            // 
            // metroTabAILine
            // 
            this.metroTabAILine.Name = "metroTabAILine";
            this.metroTabAILine.Panel = this.tabPanelAILine;
            this.metroTabAILine.Text = "AI量程变换";
            // 
            // metroTabAIAdjust
            // 
            this.metroTabAIAdjust.Name = "metroTabAIAdjust";
            this.metroTabAIAdjust.Panel = this.tabPanelAIAdjust;
            this.metroTabAIAdjust.Text = "AI校准";
            // 
            // metroTabAOAdjust
            // 
            this.metroTabAOAdjust.Name = "metroTabAOAdjust";
            this.metroTabAOAdjust.Panel = this.tabPanelAOAdjust;
            this.metroTabAOAdjust.Text = "AO校准";
            // 
            // metroTabPTView
            // 
            this.metroTabPTView.Name = "metroTabPTView";
            this.metroTabPTView.Panel = this.tabPanelPTView;
            this.metroTabPTView.Text = "温度监控";
            // 
            // metroTabPTLine
            // 
            this.metroTabPTLine.Name = "metroTabPTLine";
            this.metroTabPTLine.Panel = this.tabPanelPTLine;
            this.metroTabPTLine.Text = "pt100内阻补偿";
            // 
            // metroTabPTAdjust
            // 
            this.metroTabPTAdjust.Name = "metroTabPTAdjust";
            this.metroTabPTAdjust.Panel = this.tabPanelPTAdjust;
            this.metroTabPTAdjust.Text = "温度校准";
            // 
            // metroTabPTAdjustMore
            // 
            this.metroTabPTAdjustMore.Name = "metroTabPTAdjustMore";
            this.metroTabPTAdjustMore.Panel = this.tabPanelPTAdjustMore;
            this.metroTabPTAdjustMore.Text = "温度批量校准";
            // 
            // metroTabFeedback
            // 
            this.metroTabFeedback.Name = "metroTabFeedback";
            this.metroTabFeedback.Panel = this.tabPanelfeedback;
            this.metroTabFeedback.Text = "意见反馈";
            // 
            // styleManagerMain
            // 
            this.styleManagerMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            // 
            // 
            // 
            this.styleManagerMain.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // metroStatusBar1
            // 
            this.metroStatusBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroStatusBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroStatusBar1.ContainerControlProcessDialogKey = true;
            this.metroStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroStatusBar1.DragDropSupport = true;
            this.metroStatusBar1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroStatusBar1.ForeColor = System.Drawing.Color.Black;
            this.metroStatusBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tlblStatusInfo,
            this.tlblDebugInfo,
            this.tprogressbar,
            this.lblFrame});
            this.metroStatusBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroStatusBar1.Location = new System.Drawing.Point(1, 649);
            this.metroStatusBar1.Name = "metroStatusBar1";
            this.metroStatusBar1.Size = new System.Drawing.Size(991, 21);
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
            // lblFrame
            // 
            this.lblFrame.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblFrame.Width = 180;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(993, 671);
            this.Controls.Add(this.metroShellMain);
            this.Controls.Add(this.metroStatusBar1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "星河DAM校准软件v3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.metroShellMain.ResumeLayout(false);
            this.metroShellMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShellMain;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelBasic;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelAIView;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem1;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabAIView;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar1;
        private DevComponents.DotNetBar.LabelItem tlblDebugInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelSerial;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem3;
        private DevComponents.DotNetBar.LabelItem tlblStatusInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelAILine;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelAIAdjust;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelAOAdjust;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabAILine;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabAIAdjust;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabAOAdjust;
        private DevComponents.DotNetBar.ProgressBarItem tprogressbar;
        private DevComponents.DotNetBar.LabelItem lblFrame;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelPTAdjust;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelPTLine;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelPTView;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabPTView;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabPTLine;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabPTAdjust;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelfeedback;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabFeedback;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelPTAdjustMore;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabPTAdjustMore;
    }
}
