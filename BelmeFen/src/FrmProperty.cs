/*
 * Shows an object in a property grid for editing and, when that object is a Chart, lets the user
 * save or delete a template file named after the chart's Text. The caller must call editobject
 * before either button does anything, because both buttons act on the grid's current selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar.Metro;

namespace BelmeFen
{
    /// <summary>
    /// 属性修改器
    /// </summary>
    public class FrmProperty : MetroForm
    {
        private System.ComponentModel.IContainer components = null;
        private AdvPropertyGrid advPropertyGridMain;
        private PanelEx panelEx1;
        private ButtonX btnDelete;
        private ButtonX btnSave;

        public FrmProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑属性类型
        /// </summary>
        /// <param name="obj"></param>
        public void editobject(string name, Object obj)
        {
            // name is not used; only the object is shown in the grid.
            advPropertyGridMain.SelectedObject = obj;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a Chart is saved; any other selected object makes the button do nothing.
            Control ctrl = advPropertyGridMain.SelectedObject as Control;

            if (ctrl is Chart)
            {
                // The chart's Text is the file name, the same key LoadCurv uses when reading the
                // template back.
                CUIMSChartCtrl.TempleteSave(ctrl as Chart, (ctrl as Chart).Text);
            }
        }

        /// <summary>
        /// Like saving, deletion acts only when a Chart is selected, and any exception from
        /// File.Delete escapes this handler uncaught.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Control ctrl = advPropertyGridMain.SelectedObject as Control;

            if (ctrl is Chart)
            {
                // Deleting by the same Text key means LoadCurv falls back to the chart's current
                // settings next time.
                CUIMSChartCtrl.TempleteDelete( (ctrl as Chart).Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the panel so the panel docks to the top first and the filled
        /// grid takes only the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.advPropertyGridMain = new DevComponents.DotNetBar.AdvPropertyGrid();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.advPropertyGridMain)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // advPropertyGridMain
            // 
            this.advPropertyGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advPropertyGridMain.GridLinesColor = System.Drawing.Color.WhiteSmoke;
            this.advPropertyGridMain.Location = new System.Drawing.Point(0, 41);
            this.advPropertyGridMain.Name = "advPropertyGridMain";
            this.advPropertyGridMain.Size = new System.Drawing.Size(625, 355);
            this.advPropertyGridMain.TabIndex = 0;
            this.advPropertyGridMain.Text = "advPropertyGrid1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(625, 41);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(139, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 23);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除属性配置文件";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(12, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存为属性配置文件";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 396);
            this.Controls.Add(this.advPropertyGridMain);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmProperty";
            this.Text = "属性修改";
            ((System.ComponentModel.ISupportInitialize)(this.advPropertyGridMain)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
