namespace BelmeFen
{
    partial class FrmPTView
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
            this.btnProperty = new DevComponents.DotNetBar.ButtonX();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colindex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colval = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.zedGraphMain = new ZedGraph.ZedGraphControl();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnProperty);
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
            // btnProperty
            // 
            this.btnProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProperty.Location = new System.Drawing.Point(12, 5);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.Size = new System.Drawing.Size(83, 23);
            this.btnProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProperty.TabIndex = 1;
            this.btnProperty.Text = "属性";
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.White;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.Location = new System.Drawing.Point(0, 35);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.Columns.Add(this.colindex);
            this.GridMain.PrimaryGrid.Columns.Add(this.colval);
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowHeaders = false;
            this.GridMain.Size = new System.Drawing.Size(260, 421);
            this.GridMain.TabIndex = 2;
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
            this.colval.HeaderText = "温度(℃)";
            this.colval.Name = "colval";
            // 
            // zedGraphMain
            // 
            this.zedGraphMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphMain.Location = new System.Drawing.Point(260, 35);
            this.zedGraphMain.Name = "zedGraphMain";
            this.zedGraphMain.Size = new System.Drawing.Size(551, 421);
            this.zedGraphMain.TabIndex = 3;
            // 
            // FrmPTView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 456);
            this.Controls.Add(this.zedGraphMain);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPTView";
            this.Text = "MetroForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPTView_FormClosing);
            this.Load += new System.EventHandler(this.FrmPTView_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnProperty;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colindex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colval;
    }
}
