namespace BelmeFen
{
    partial class FrmAIAdjust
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnEnter = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjustAll = new DevComponents.DotNetBar.ButtonX();
            this.txtMeasure = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxPoint = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colindex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colori = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.coltheory = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colmeasure = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colup = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnEnter);
            this.panelEx1.Controls.Add(this.btnAdjustAll);
            this.panelEx1.Controls.Add(this.txtMeasure);
            this.panelEx1.Controls.Add(this.cbxPoint);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(811, 35);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Location = new System.Drawing.Point(543, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出校准模式";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnter.Location = new System.Drawing.Point(430, 5);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(107, 23);
            this.btnEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnter.TabIndex = 5;
            this.btnEnter.Text = "进入校准模式";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnAdjustAll
            // 
            this.btnAdjustAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjustAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdjustAll.Location = new System.Drawing.Point(330, 5);
            this.btnAdjustAll.Name = "btnAdjustAll";
            this.btnAdjustAll.Size = new System.Drawing.Size(83, 23);
            this.btnAdjustAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdjustAll.TabIndex = 4;
            this.btnAdjustAll.Text = "校准所有";
            this.btnAdjustAll.Click += new System.EventHandler(this.btnAdjustAll_Click);
            // 
            // txtMeasure
            // 
            this.txtMeasure.BackColor = System.Drawing.Color.White;
            this.txtMeasure.Border.Class = "TextBoxBorder";
            this.txtMeasure.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMeasure.DisabledBackColor = System.Drawing.Color.White;
            this.txtMeasure.ForeColor = System.Drawing.Color.Black;
            this.txtMeasure.Location = new System.Drawing.Point(241, 4);
            this.txtMeasure.Name = "txtMeasure";
            this.txtMeasure.PreventEnterBeep = true;
            this.txtMeasure.Size = new System.Drawing.Size(78, 22);
            this.txtMeasure.TabIndex = 3;
            this.txtMeasure.Text = "4000";
            // 
            // cbxPoint
            // 
            this.cbxPoint.DisplayMember = "Text";
            this.cbxPoint.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPoint.ForeColor = System.Drawing.Color.Black;
            this.cbxPoint.FormattingEnabled = true;
            this.cbxPoint.ItemHeight = 17;
            this.cbxPoint.Location = new System.Drawing.Point(66, 4);
            this.cbxPoint.Name = "cbxPoint";
            this.cbxPoint.Size = new System.Drawing.Size(78, 23);
            this.cbxPoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPoint.TabIndex = 1;
            this.cbxPoint.SelectedIndexChanged += new System.EventHandler(this.cbxPoint_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(165, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "实测值";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(12, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "校准点";
            // 
            // lblStatus
            // 
            this.lblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(0, 433);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(811, 23);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "";
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.Location = new System.Drawing.Point(0, 35);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.Columns.Add(this.colindex);
            this.GridMain.PrimaryGrid.Columns.Add(this.colori);
            this.GridMain.PrimaryGrid.Columns.Add(this.colline);
            this.GridMain.PrimaryGrid.Columns.Add(this.coltheory);
            this.GridMain.PrimaryGrid.Columns.Add(this.colmeasure);
            this.GridMain.PrimaryGrid.Columns.Add(this.colup);
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowHeaders = false;
            this.GridMain.PrimaryGrid.UseAlternateColumnStyle = true;
            this.GridMain.PrimaryGrid.UseAlternateRowStyle = true;
            this.GridMain.Size = new System.Drawing.Size(811, 398);
            this.GridMain.TabIndex = 8;
            this.GridMain.Text = "superGridControl1";
            // 
            // colindex
            // 
            this.colindex.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.colindex.FillWeight = 10;
            this.colindex.HeaderText = "通道";
            this.colindex.Name = "colindex";
            this.colindex.Width = 50;
            // 
            // colori
            // 
            this.colori.FillWeight = 20;
            this.colori.HeaderText = "原码";
            this.colori.Name = "colori";
            // 
            // colline
            // 
            this.colline.FillWeight = 20;
            this.colline.HeaderText = "线性值";
            this.colline.Name = "colline";
            // 
            // coltheory
            // 
            this.coltheory.FillWeight = 20;
            this.coltheory.HeaderText = "理论值";
            this.coltheory.Name = "coltheory";
            // 
            // colmeasure
            // 
            this.colmeasure.FillWeight = 20;
            this.colmeasure.HeaderText = "实测值";
            this.colmeasure.Name = "colmeasure";
            // 
            // colup
            // 
            this.colup.DefaultNewRowCellValue = "校准";
            this.colup.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.colup.HeaderText = "校准";
            this.colup.MarkRowDirtyOnCellValueChange = false;
            this.colup.Width = 80;
            this.colup.Name = "colwrite";
            // 
            // FrmAIAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 456);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAIAdjust";
            this.Text = "AI校准";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAIAdjust_FormClosing);
            this.Load += new System.EventHandler(this.FrmAIAdjust_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnEnter;
        private DevComponents.DotNetBar.ButtonX btnAdjustAll;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMeasure;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPoint;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colindex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colori;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn coltheory;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colmeasure;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colup;
    }
}
