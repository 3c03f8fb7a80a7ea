namespace BelmeFen
{
    partial class FrmPTAdjust2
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
            this.btnAdjustAll = new DevComponents.DotNetBar.ButtonX();
            this.txtRefTemp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxPoint = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colindex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.collow = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colhigh = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colori = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colreal = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colref = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnAdjustAll);
            this.panelEx1.Controls.Add(this.txtRefTemp);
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
            // btnAdjustAll
            // 
            this.btnAdjustAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjustAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdjustAll.Location = new System.Drawing.Point(330, 5);
            this.btnAdjustAll.Name = "btnAdjustAll";
            this.btnAdjustAll.Size = new System.Drawing.Size(83, 23);
            this.btnAdjustAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdjustAll.TabIndex = 4;
            this.btnAdjustAll.Text = "批量校准";
            this.btnAdjustAll.Click += new System.EventHandler(this.btnAdjustAll_Click);
            // 
            // txtRefTemp
            // 
            this.txtRefTemp.BackColor = System.Drawing.Color.White;
            this.txtRefTemp.Border.Class = "TextBoxBorder";
            this.txtRefTemp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefTemp.DisabledBackColor = System.Drawing.Color.White;
            this.txtRefTemp.ForeColor = System.Drawing.Color.Black;
            this.txtRefTemp.Location = new System.Drawing.Point(246, 4);
            this.txtRefTemp.Name = "txtRefTemp";
            this.txtRefTemp.PreventEnterBeep = true;
            this.txtRefTemp.Size = new System.Drawing.Size(78, 22);
            this.txtRefTemp.TabIndex = 3;
            this.txtRefTemp.Text = "0";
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
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "参考温度(℃)";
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
            this.GridMain.PrimaryGrid.Columns.Add(this.collow);
            this.GridMain.PrimaryGrid.Columns.Add(this.colhigh);
            this.GridMain.PrimaryGrid.Columns.Add(this.colori);
            this.GridMain.PrimaryGrid.Columns.Add(this.colreal);
            this.GridMain.PrimaryGrid.Columns.Add(this.colref);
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
            // collow
            // 
            this.collow.FillWeight = 20;
            this.collow.HeaderText = "低点原码";
            this.collow.Name = "collow";
            // 
            // colhigh
            // 
            this.colhigh.FillWeight = 20;
            this.colhigh.HeaderText = "高点原码";
            this.colhigh.Name = "colhigh";
            // 
            // colori
            // 
            this.colori.FillWeight = 20;
            this.colori.HeaderText = "当前原码";
            this.colori.Name = "colori";
            // 
            // colreal
            // 
            this.colreal.FillWeight = 20;
            this.colreal.HeaderText = "温度(℃)";
            this.colreal.Name = "colreal";
            // 
            // colref
            // 
            this.colref.FillWeight = 20;
            this.colref.HeaderText = "参考温度(℃)";
            this.colref.Name = "colref";
            // 
            // FrmPTAdjust2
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
            this.Name = "FrmPTAdjust2";
            this.Text = "温度批量校准";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PTAdjust_FormClosing);
            this.Load += new System.EventHandler(this.PTAdjust_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnAdjustAll;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colindex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn collow;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colhigh;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colori;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colreal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colref;
    }
}
