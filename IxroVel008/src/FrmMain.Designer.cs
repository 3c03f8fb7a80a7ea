namespace IxroVel
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.tabPanelSerial = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelLocal = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelRemote = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelRemote4 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelRemote3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelRemote2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelMsg = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.tabPanelfeedback = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem2 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem5 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem6 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem7 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem3 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mTabMsg = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem4 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager(this.components);
            this.metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.tlblStatusInfo = new DevComponents.DotNetBar.LabelItem();
            this.tlblDebugInfo = new DevComponents.DotNetBar.LabelItem();
            this.btnDebug = new DevComponents.DotNetBar.ButtonItem();
            this.metroShell1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.tabPanelSerial);
            this.metroShell1.Controls.Add(this.tabPanelLocal);
            this.metroShell1.Controls.Add(this.tabPanelRemote);
            this.metroShell1.Controls.Add(this.tabPanelRemote4);
            this.metroShell1.Controls.Add(this.tabPanelRemote3);
            this.metroShell1.Controls.Add(this.tabPanelRemote2);
            this.metroShell1.Controls.Add(this.tabPanelMsg);
            this.metroShell1.Controls.Add(this.tabPanelfeedback);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem1,
            this.metroTabItem2,
            this.metroTabItem5,
            this.metroTabItem6,
            this.metroTabItem7,
            this.metroTabItem3,
            this.mTabMsg,
            this.metroTabItem4});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(984, 484);
            // 
            // 
            // 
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
            this.metroShell1.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            this.metroShell1.HelpButtonClick += new System.EventHandler(this.metroShell1_HelpButtonClick);
            // 
            // tabPanelSerial
            // 
            // 
            // 
            // 
            this.tabPanelSerial.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelSerial.Location = new System.Drawing.Point(0, 63);
            this.tabPanelSerial.Name = "tabPanelSerial";
            this.tabPanelSerial.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelSerial.Size = new System.Drawing.Size(984, 421);
            // 
            // 
            // 
            this.tabPanelSerial.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelSerial.TabIndex = 3;
            // 
            // tabPanelLocal
            // 
            // 
            // 
            // 
            this.tabPanelLocal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelLocal.Location = new System.Drawing.Point(0, 63);
            this.tabPanelLocal.Name = "tabPanelLocal";
            this.tabPanelLocal.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelLocal.Size = new System.Drawing.Size(984, 421);
            // 
            // 
            // 
            this.tabPanelLocal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelLocal.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelLocal.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelLocal.TabIndex = 1;
            this.tabPanelLocal.Visible = false;
            // 
            // tabPanelRemote
            // 
            // 
            // 
            // 
            this.tabPanelRemote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelRemote.Location = new System.Drawing.Point(0, 63);
            this.tabPanelRemote.Name = "tabPanelRemote";
            this.tabPanelRemote.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelRemote.Size = new System.Drawing.Size(882, 421);
            // 
            // 
            // 
            this.tabPanelRemote.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote.TabIndex = 2;
            this.tabPanelRemote.Visible = false;
            // 
            // tabPanelRemote4
            // 
            // 
            // 
            // 
            this.tabPanelRemote4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelRemote4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelRemote4.Location = new System.Drawing.Point(0, 63);
            this.tabPanelRemote4.Name = "tabPanelRemote4";
            this.tabPanelRemote4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelRemote4.Size = new System.Drawing.Size(882, 421);
            // 
            // 
            // 
            this.tabPanelRemote4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote4.TabIndex = 8;
            this.tabPanelRemote4.Visible = false;
            // 
            // tabPanelRemote3
            // 
            // 
            // 
            // 
            this.tabPanelRemote3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelRemote3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelRemote3.Location = new System.Drawing.Point(0, 63);
            this.tabPanelRemote3.Name = "tabPanelRemote3";
            this.tabPanelRemote3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelRemote3.Size = new System.Drawing.Size(882, 421);
            // 
            // 
            // 
            this.tabPanelRemote3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote3.TabIndex = 7;
            this.tabPanelRemote3.Visible = false;
            // 
            // tabPanelRemote2
            // 
            // 
            // 
            // 
            this.tabPanelRemote2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelRemote2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelRemote2.Location = new System.Drawing.Point(0, 63);
            this.tabPanelRemote2.Name = "tabPanelRemote2";
            this.tabPanelRemote2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelRemote2.Size = new System.Drawing.Size(882, 421);
            // 
            // 
            // 
            this.tabPanelRemote2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelRemote2.TabIndex = 6;
            this.tabPanelRemote2.Visible = false;
            // 
            // tabPanelMsg
            // 
            // 
            // 
            // 
            this.tabPanelMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelMsg.Location = new System.Drawing.Point(0, 63);
            this.tabPanelMsg.Name = "tabPanelMsg";
            this.tabPanelMsg.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelMsg.Size = new System.Drawing.Size(882, 402);
            // 
            // 
            // 
            this.tabPanelMsg.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMsg.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMsg.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelMsg.TabIndex = 4;
            this.tabPanelMsg.Visible = false;
            // 
            // tabPanelfeedback
            // 
            // 
            // 
            // 
            this.tabPanelfeedback.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.tabPanelfeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelfeedback.Location = new System.Drawing.Point(0, 63);
            this.tabPanelfeedback.Name = "tabPanelfeedback";
            this.tabPanelfeedback.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPanelfeedback.Size = new System.Drawing.Size(710, 377);
            // 
            // 
            // 
            this.tabPanelfeedback.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabPanelfeedback.TabIndex = 5;
            this.tabPanelfeedback.Visible = false;
            // 
            // metroTabItem1
            // 
            this.metroTabItem1.Name = "metroTabItem1";
            this.metroTabItem1.Panel = this.tabPanelLocal;
            this.metroTabItem1.Text = "本地配置";
            // 
            // metroTabItem2
            // 
            this.metroTabItem2.Name = "metroTabItem2";
            this.metroTabItem2.Panel = this.tabPanelRemote;
            this.metroTabItem2.Text = "信道1";
            // 
            // metroTabItem5
            // 
            this.metroTabItem5.Name = "metroTabItem5";
            this.metroTabItem5.Panel = this.tabPanelRemote2;
            this.metroTabItem5.Text = "信道2";
            // 
            // metroTabItem6
            // 
            this.metroTabItem6.Name = "metroTabItem6";
            this.metroTabItem6.Panel = this.tabPanelRemote3;
            this.metroTabItem6.Text = "信道3";
            // 
            // metroTabItem7
            // 
            this.metroTabItem7.Name = "metroTabItem7";
            this.metroTabItem7.Panel = this.tabPanelRemote4;
            this.metroTabItem7.Text = "信道4";
            // 
            // metroTabItem3
            // 
            this.metroTabItem3.Checked = true;
            this.metroTabItem3.Name = "metroTabItem3";
            this.metroTabItem3.Panel = this.tabPanelSerial;
            this.metroTabItem3.Text = "通讯配置";
            // 
            // mTabMsg
            // 
            this.mTabMsg.Name = "mTabMsg";
            this.mTabMsg.Panel = this.tabPanelMsg;
            this.mTabMsg.Text = "通讯消息";
            this.mTabMsg.Visible = false;
            // 
            // metroTabItem4
            // 
            this.metroTabItem4.Name = "metroTabItem4";
            this.metroTabItem4.Panel = this.tabPanelfeedback;
            this.metroTabItem4.Text = "意见反馈";
            // 
            // styleManagerMain
            // 
            this.styleManagerMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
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
            this.metroStatusBar1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.metroStatusBar1.ForeColor = System.Drawing.Color.Black;
            this.metroStatusBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tlblStatusInfo,
            this.tlblDebugInfo,
            this.btnDebug});
            this.metroStatusBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroStatusBar1.Location = new System.Drawing.Point(1, 485);
            this.metroStatusBar1.Name = "metroStatusBar1";
            this.metroStatusBar1.Size = new System.Drawing.Size(984, 21);
            this.metroStatusBar1.TabIndex = 1;
            this.metroStatusBar1.Text = "metroStatusBar1";
            // 
            // tlblStatusInfo
            // 
            this.tlblStatusInfo.Name = "tlblStatusInfo";
            this.tlblStatusInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.tlblStatusInfo.Width = 100;
            // 
            // tlblDebugInfo
            // 
            this.tlblDebugInfo.Name = "tlblDebugInfo";
            this.tlblDebugInfo.Width = 600;
            // 
            // btnDebug
            // 
            this.btnDebug.ForeColor = System.Drawing.Color.Transparent;
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Text = "调试消息                                            ";
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(986, 507);
            this.Controls.Add(this.metroShell1);
            this.Controls.Add(this.metroStatusBar1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "聚英LORA无线终端配置软件V1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelLocal;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelRemote;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem1;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem2;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar1;
        private DevComponents.DotNetBar.LabelItem tlblDebugInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelSerial;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem3;
        private DevComponents.DotNetBar.LabelItem tlblStatusInfo;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelMsg;
        private DevComponents.DotNetBar.Metro.MetroTabItem mTabMsg;
        private DevComponents.DotNetBar.ButtonItem btnDebug;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelfeedback;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem4;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelRemote4;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelRemote3;
        private DevComponents.DotNetBar.Metro.MetroTabPanel tabPanelRemote2;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem5;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem6;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem7;
    }
}
