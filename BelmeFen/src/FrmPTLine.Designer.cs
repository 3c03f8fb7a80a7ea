namespace BelmeFen
{
    partial class FrmPTLine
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
            this.btnWriteAll = new DevComponents.DotNetBar.ButtonX();
            this.txtline = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colindex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colval = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colup = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnWriteAll);
            this.panelEx1.Controls.Add(this.txtline);
            this.panelEx1.Controls.Add(this.labelX3);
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
            // btnWriteAll
            // 
            this.btnWriteAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWriteAll.Location = new System.Drawing.Point(200, 5);
            this.btnWriteAll.Name = "btnWriteAll";
            this.btnWriteAll.Size = new System.Drawing.Size(83, 23);
            this.btnWriteAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteAll.TabIndex = 17;
            this.btnWriteAll.Text = "配置所有";
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // txtline
            // 
            this.txtline.BackColor = System.Drawing.Color.White;
            this.txtline.Border.Class = "TextBoxBorder";
            this.txtline.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtline.DisabledBackColor = System.Drawing.Color.White;
            this.txtline.ForeColor = System.Drawing.Color.Black;
            this.txtline.Location = new System.Drawing.Point(100, 5);
            this.txtline.Name = "txtline";
            this.txtline.PreventEnterBeep = true;
            this.txtline.Size = new System.Drawing.Size(78, 22);
            this.txtline.TabIndex = 16;
            this.txtline.Text = "0.00";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(12, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(85, 23);
            this.labelX3.TabIndex = 19;
            this.labelX3.Text = "导线补偿(Ω)";
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.White;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.Location = new System.Drawing.Point(0, 35);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.Columns.Add(this.colindex);
            this.GridMain.PrimaryGrid.Columns.Add(this.colval);
            this.GridMain.PrimaryGrid.Columns.Add(this.colline);
            this.GridMain.PrimaryGrid.Columns.Add(this.colup);
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowHeaders = false;
            this.GridMain.Size = new System.Drawing.Size(811, 421);
            this.GridMain.TabIndex = 8;
            // 
            // colindex
            // 
            this.colindex.FillWeight = 10;
            this.colindex.HeaderText = "通道";
            this.colindex.Name = "colindex";
            // 
            // colval
            // 
            this.colval.FillWeight = 20;
            this.colval.HeaderText = "当前温度(℃)";
            this.colval.Name = "colval";
            // 
            // colline
            // 
            this.colline.FillWeight = 20;
            this.colline.HeaderText = "导线补偿(Ω)";
            this.colline.Name = "colline";
            // 
            // colup
            // 
            this.colup.DefaultNewRowCellValue = "配置";
            this.colup.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.colup.HeaderText = "配置";
            this.colup.MarkRowDirtyOnCellValueChange = false;
            this.colup.Name = "colwrite";
            this.colup.Width = 80;
            // 
            // FrmPTLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 456);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPTLine";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPTLine_FormClosing);
            this.Load += new System.EventHandler(this.FrmPTLine_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnWriteAll;
        private DevComponents.DotNetBar.Controls.TextBoxX txtline;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colindex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colval;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colup;
    }
}
