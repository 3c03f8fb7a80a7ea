namespace BelmeFen
{
    partial class FrmAILine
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnEnterReg = new DevComponents.DotNetBar.ButtonX();
            this.cbxMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnWriteAll = new DevComponents.DotNetBar.ButtonX();
            this.txtvalup = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtvaldown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMax = new DevComponents.DotNetBar.LabelX();
            this.lblMin = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colindex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colmode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colval1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colval2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.coladc = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colval = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colup = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow3 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow4 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnEnterReg);
            this.panelEx1.Controls.Add(this.cbxMode);
            this.panelEx1.Controls.Add(this.btnWriteAll);
            this.panelEx1.Controls.Add(this.txtvalup);
            this.panelEx1.Controls.Add(this.txtvaldown);
            this.panelEx1.Controls.Add(this.lblMax);
            this.panelEx1.Controls.Add(this.lblMin);
            this.panelEx1.Controls.Add(this.labelX3);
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
            // btnEnterReg
            // 
            this.btnEnterReg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnterReg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnterReg.Location = new System.Drawing.Point(603, 5);
            this.btnEnterReg.Name = "btnEnterReg";
            this.btnEnterReg.Size = new System.Drawing.Size(107, 23);
            this.btnEnterReg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnterReg.TabIndex = 22;
            this.btnEnterReg.Text = "进入配置模式";
            this.btnEnterReg.Click += new System.EventHandler(this.btnEnterReg_Click);
            // 
            // cbxMode
            // 
            this.cbxMode.DisplayMember = "Text";
            this.cbxMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMode.ForeColor = System.Drawing.Color.Black;
            this.cbxMode.FormattingEnabled = true;
            this.cbxMode.ItemHeight = 17;
            this.cbxMode.Location = new System.Drawing.Point(49, 4);
            this.cbxMode.Name = "cbxMode";
            this.cbxMode.Size = new System.Drawing.Size(78, 23);
            this.cbxMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMode.TabIndex = 18;
            // 
            // btnWriteAll
            // 
            this.btnWriteAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWriteAll.Location = new System.Drawing.Point(716, 5);
            this.btnWriteAll.Name = "btnWriteAll";
            this.btnWriteAll.Size = new System.Drawing.Size(83, 23);
            this.btnWriteAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteAll.TabIndex = 17;
            this.btnWriteAll.Text = "配置所有";
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // txtvalup
            // 
            this.txtvalup.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtvalup.Border.Class = "TextBoxBorder";
            this.txtvalup.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtvalup.DisabledBackColor = System.Drawing.Color.White;
            this.txtvalup.ForeColor = System.Drawing.Color.Black;
            this.txtvalup.Location = new System.Drawing.Point(421, 4);
            this.txtvalup.Name = "txtvalup";
            this.txtvalup.PreventEnterBeep = true;
            this.txtvalup.Size = new System.Drawing.Size(78, 22);
            this.txtvalup.TabIndex = 16;
            this.txtvalup.Text = "20000";
            // 
            // txtvaldown
            // 
            this.txtvaldown.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtvaldown.Border.Class = "TextBoxBorder";
            this.txtvaldown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtvaldown.DisabledBackColor = System.Drawing.Color.White;
            this.txtvaldown.ForeColor = System.Drawing.Color.Black;
            this.txtvaldown.Location = new System.Drawing.Point(241, 4);
            this.txtvaldown.Name = "txtvaldown";
            this.txtvaldown.PreventEnterBeep = true;
            this.txtvaldown.Size = new System.Drawing.Size(78, 22);
            this.txtvaldown.TabIndex = 15;
            this.txtvaldown.Text = "4000";
            // 
            // lblMax
            // 
            // 
            // 
            // 
            this.lblMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMax.ForeColor = System.Drawing.Color.Black;
            this.lblMax.Location = new System.Drawing.Point(325, 5);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(90, 23);
            this.lblMax.TabIndex = 14;
            this.lblMax.Text = "20mA对应数据";
            // 
            // lblMin
            // 
            // 
            // 
            // 
            this.lblMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMin.ForeColor = System.Drawing.Color.Black;
            this.lblMin.Location = new System.Drawing.Point(155, 3);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(89, 23);
            this.lblMin.TabIndex = 13;
            this.lblMin.Text = "4mA对应数据";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(12, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(59, 23);
            this.labelX3.TabIndex = 19;
            this.labelX3.Text = "模式";
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.GridMain.Location = new System.Drawing.Point(0, 35);
            this.GridMain.Name = "GridMain";
            // 
            // 
            // 
            this.GridMain.PrimaryGrid.Columns.Add(this.colindex);
            this.GridMain.PrimaryGrid.Columns.Add(this.colmode);
            this.GridMain.PrimaryGrid.Columns.Add(this.colval1);
            this.GridMain.PrimaryGrid.Columns.Add(this.colval2);
            this.GridMain.PrimaryGrid.Columns.Add(this.coladc);
            this.GridMain.PrimaryGrid.Columns.Add(this.colval);
            this.GridMain.PrimaryGrid.Columns.Add(this.colup);
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow3);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow4);
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowHeaders = false;
            this.GridMain.PrimaryGrid.UseAlternateColumnStyle = true;
            this.GridMain.PrimaryGrid.UseAlternateRowStyle = true;
            this.GridMain.Size = new System.Drawing.Size(811, 421);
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
            // colmode
            // 
            this.colmode.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.colmode.FillWeight = 20;
            this.colmode.HeaderText = "模式";
            this.colmode.Name = "colmode";
            // 
            // colval1
            // 
            this.colval1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.colval1.FillWeight = 20;
            this.colval1.HeaderText = "4mA对应物理量";
            this.colval1.Name = "colval1";
            // 
            // colval2
            // 
            this.colval2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.colval2.FillWeight = 20;
            this.colval2.HeaderText = "20mA对应物理量";
            this.colval2.Name = "colval2";
            // 
            // coladc
            // 
            this.coladc.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.coladc.FillWeight = 20;
            this.coladc.HeaderText = "偏移前数据";
            this.coladc.Name = "coladc";
            // 
            // colval
            // 
            this.colval.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.colval.FillWeight = 20;
            this.colval.HeaderText = "偏移后数据";
            this.colval.Name = "colval";
            // 
            // colup
            // 
            this.colup.DefaultNewRowCellValue = "配置";
            this.colup.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.colup.HeaderText = "配置";
            this.colup.MarkRowDirtyOnCellValueChange = false;
            this.colup.Name = "colwrite";
            // 
            // FrmAILine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 456);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAILine";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAILine_FormClosing);
            this.Load += new System.EventHandler(this.FrmAILine_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMode;
        private DevComponents.DotNetBar.ButtonX btnWriteAll;
        private DevComponents.DotNetBar.Controls.TextBoxX txtvalup;
        private DevComponents.DotNetBar.Controls.TextBoxX txtvaldown;
        private DevComponents.DotNetBar.LabelX lblMax;
        private DevComponents.DotNetBar.LabelX lblMin;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colindex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colmode;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colval1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colval2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn coladc;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colval;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colup;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow3;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow4;
        private DevComponents.DotNetBar.ButtonX btnEnterReg;


    }
}
