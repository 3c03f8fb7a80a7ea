namespace BelmeFen
{
    partial class FrmDebugInfo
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
            this.txtBoxReceive = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClearRcv = new DevComponents.DotNetBar.ButtonX();
            this.chkShowSend = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.isHexShow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIsAutoSave = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxReceive
            // 
            this.txtBoxReceive.BackColor = System.Drawing.Color.White;
            this.txtBoxReceive.Border.Class = "TextBoxBorder";
            this.txtBoxReceive.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxReceive.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxReceive.ForeColor = System.Drawing.Color.Black;
            this.txtBoxReceive.Location = new System.Drawing.Point(0, 0);
            this.txtBoxReceive.Multiline = true;
            this.txtBoxReceive.Name = "txtBoxReceive";
            this.txtBoxReceive.PreventEnterBeep = true;
            this.txtBoxReceive.Size = new System.Drawing.Size(900, 564);
            this.txtBoxReceive.TabIndex = 0;
            // 
            // btnClearRcv
            // 
            this.btnClearRcv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearRcv.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClearRcv.Location = new System.Drawing.Point(280, 3);
            this.btnClearRcv.Name = "btnClearRcv";
            this.btnClearRcv.Size = new System.Drawing.Size(75, 23);
            this.btnClearRcv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearRcv.TabIndex = 7;
            this.btnClearRcv.Text = "清空";
            this.btnClearRcv.Click += new System.EventHandler(this.btnClearRcv_Click);
            // 
            // chkShowSend
            // 
            this.chkShowSend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowSend.Checked = true;
            this.chkShowSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSend.CheckValue = "Y";
            this.chkShowSend.Location = new System.Drawing.Point(164, 3);
            this.chkShowSend.Name = "chkShowSend";
            this.chkShowSend.Size = new System.Drawing.Size(100, 23);
            this.chkShowSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowSend.TabIndex = 8;
            this.chkShowSend.Text = "显示发送";
            this.chkShowSend.CheckedChanged += new System.EventHandler(this.chkShowSend_CheckedChanged);
            // 
            // isHexShow
            // 
            this.isHexShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isHexShow.Checked = true;
            this.isHexShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isHexShow.CheckValue = "Y";
            this.isHexShow.Location = new System.Drawing.Point(99, 3);
            this.isHexShow.Name = "isHexShow";
            this.isHexShow.Size = new System.Drawing.Size(59, 23);
            this.isHexShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isHexShow.TabIndex = 9;
            this.isHexShow.Text = "HEX";
            // 
            // chkIsAutoSave
            // 
            this.chkIsAutoSave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIsAutoSave.Checked = true;
            this.chkIsAutoSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsAutoSave.CheckValue = "Y";
            this.chkIsAutoSave.Location = new System.Drawing.Point(9, 3);
            this.chkIsAutoSave.Name = "chkIsAutoSave";
            this.chkIsAutoSave.Size = new System.Drawing.Size(84, 23);
            this.chkIsAutoSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIsAutoSave.TabIndex = 10;
            this.chkIsAutoSave.Text = "自动保存";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkIsAutoSave);
            this.groupPanel1.Controls.Add(this.chkShowSend);
            this.groupPanel1.Controls.Add(this.isHexShow);
            this.groupPanel1.Controls.Add(this.btnClearRcv);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 564);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(900, 36);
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
            this.groupPanel1.TabIndex = 29;
            // 
            // FrmDebugInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.txtBoxReceive);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDebugInfo";
            this.Text = "MetroForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDebugInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmDebugInfo_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxReceive;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIsAutoSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX isHexShow;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowSend;
        private DevComponents.DotNetBar.ButtonX btnClearRcv;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
    }
}
