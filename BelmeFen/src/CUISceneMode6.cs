/*
 * Hosts a scene picker above a panel and swaps a matching sub-editor into that panel. Picking an
 * entry in cbxMathMode maps its index through CSceneConfigModel6.scene_value to a scene code,
 * disposes the editor shown before, and docks a newly built editor for that code in panelMain,
 * keeping it in one of the model fields. The cfg property reads and writes a CSceneConfigModel6 by
 * routing the scene code to that same field, so it works with whichever editor the last selection
 * change created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JYModel;
using EquipDriver;
using DevComponents.DotNetBar.Controls;
namespace BelmeFen
{
    public class CUISceneMode6 : UserControl
    {

        public CUISceneMode6()
        {
            InitializeComponent();
            // The list is filled from scene_name, and later lookups index scene_value with the
            // same SelectedIndex, so the two arrays have to stay in step position by position.
            CUIBasicFunc.ComboBoxExAppend(cbxMathMode, 0, CSceneConfigModel6.scene_name);
        }

        private void CUISceneMode6_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Editor for scene codes 1 and 2. Each time one of these codes is selected, this instance
        /// is replaced by a new one, and cfg reads and writes whichever instance is current; the
        /// other model fields work the same way for their codes.
        /// </summary>
        CUISceneMode6_1 model1 = new CUISceneMode6_1();

        CUISceneMode6_3 model3 = new CUISceneMode6_3();

        CUISceneMode6_5 model5 = new CUISceneMode6_5();

        CUISceneMode6_7 model7 = new CUISceneMode6_7();

        CUISceneMode6_10 model10 = new CUISceneMode6_10();

        CUISceneMode6_20 model20 = new CUISceneMode6_20();


        private void cbxMathMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disposes every sub-panel shown earlier. Each child of panelMain needs a non-null Tag,
            // or ToString throws.
            foreach (Control ctrl in panelMain.Controls.Cast<Control>().ToArray())
            {
                if (ctrl.Tag.ToString() == "ctrl")
                {

                    ctrl.Dispose();
                }
            }

            Control newctrl = null;

            // Codes that share a case, such as 3 and 4, get the same editor type. Each pass builds
            // a fresh instance, so values typed into the old editor are not carried over.
            switch (CSceneConfigModel6.scene_value[cbxMathMode.SelectedIndex])
            {
                case 0://关闭

                    break;
                case 1:
                case 2:
                    model1 = new CUISceneMode6_1();
                    newctrl = model1;
                    break;
                case 3:
                case 4:

                    model3 = new CUISceneMode6_3();
                    newctrl = model3;
                    break;
                case 5:
                case 6:
                    model5 = new CUISceneMode6_5();
                    newctrl = model5;
                    break;
                case 7:
                    model7 = new CUISceneMode6_7();
                    newctrl = model7;
                    break;
                case 8:

                    break;
                case 9:

                    break;
                case 10:
                    model10 = new CUISceneMode6_10();
                    newctrl = model10;
                    break;
                case 20:

                    model20 = new CUISceneMode6_20();
                    newctrl = model20;
                    break;
            }

            if (panelMain.Controls.Contains(newctrl))
            {
                newctrl.Visible = true;
            }
            else
            {
                // Codes 0, 8 and 9, and any code without a case, leave newctrl null, so the panel
                // stays empty after the disposal above.
                if (newctrl == null)
                    return;
                newctrl.Location = new Point(0, 0);
                newctrl.Dock = DockStyle.Fill;
                // The tag marks the editor so the next selection change finds and disposes it.
                newctrl.Tag = "ctrl";
                newctrl.Visible = true;
                panelMain.Controls.Add(newctrl);
            }
        }

        /// <summary>
        /// Builds a new config on each read and copies in only the sub-configuration of the
        /// selected scene; the other mode6_* members keep what the CSceneConfigModel6 constructor
        /// gives them.
        /// </summary>
        public CSceneConfigModel6 cfg
        {
            get
            {
                CSceneConfigModel6 cfg = new CSceneConfigModel6();
                // Needs a selection: with SelectedIndex at -1 this array access throws
                // IndexOutOfRangeException.
                cfg.scene_type = CSceneConfigModel6.scene_value[cbxMathMode.SelectedIndex];

                switch (cfg.scene_type)
                {
                    case 0://关闭

                        break;
                    case 1:
                    case 2:
                        cfg.mode6_1 = model1.cfg;
                        break;
                    case 3:
                    case 4:

                        cfg.mode6_3 = model3.cfg;
                        break;
                    case 5:
                    case 6:
                        cfg.mode6_5 = model5.cfg;
                        break;
                    case 7:
                        cfg.mode6_7 = model7.cfg;
                        break;
                    case 8:

                        break;
                    case 9:

                        break;
                    case 10:
                        cfg.mode6_10 = model10.cfg;
                        break;
                    case 20:

                        cfg.mode6_20 = model20.cfg;
                        break;
                }


                return cfg;
            }
            set
            {
                CSceneConfigModel6 cfg = value;

                // Finds the list position of the scene code. If several positions hold the code,
                // the last one wins; if none does, the current selection stays.
                for (int i = 0; i < CSceneConfigModel6.scene_value.Length; i++)
                {
                    if (CSceneConfigModel6.scene_value[i] == cfg.scene_type)
                    {
                        cbxMathMode.SelectedIndex = i;
                    }
                }
                // Called directly because SelectedIndexChanged does not fire when the index is
                // unchanged. This rebuilds the editor so the values pushed below land in the
                // instance actually shown; pushing them before this call would write to an editor
                // that is then disposed.
                cbxMathMode_SelectedIndexChanged(null, null);

                switch (cfg.scene_type)
                {
                    case 0://关闭

                        break;
                    case 1:
                    case 2:
                        model1.cfg = cfg.mode6_1;
                        break;
                    case 3:
                    case 4:

                        model3.cfg = cfg.mode6_3;
                        break;
                    case 5:
                    case 6:
                        model5.cfg = cfg.mode6_5;
                        break;
                    case 7:
                        model7.cfg = cfg.mode6_7;
                        break;
                    case 8:

                        break;
                    case 9:

                        break;
                    case 10:
                        model10.cfg = cfg.mode6_10;
                        break;
                    case 20:

                        model20.cfg = cfg.mode6_20;
                        break;
                }
            }
        }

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

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            labelX5 = new DevComponents.DotNetBar.LabelX();
            cbxMathMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            panelMain = new DevComponents.DotNetBar.PanelEx();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            panelEx2.SuspendLayout();
            SuspendLayout();
            // labelX5
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.BackColor = System.Drawing.Color.Transparent;
            labelX5.Location = new System.Drawing.Point(6, 13);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(58, 23);
            labelX5.TabIndex = 24;
            labelX5.Text = "应用场景";
            // cbxMathMode
            this.cbxMathMode.DisplayMember = "Text";
            this.cbxMathMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMathMode.ForeColor = System.Drawing.Color.Black;
            this.cbxMathMode.FormattingEnabled = true;
            this.cbxMathMode.ItemHeight = 17;
            this.cbxMathMode.Location = new System.Drawing.Point(67, 13);
            this.cbxMathMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbxMathMode.Name = "cbxMathMode";
            this.cbxMathMode.Size = new System.Drawing.Size(183, 23);
            this.cbxMathMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxMathMode.TabIndex = 23;
            this.cbxMathMode.SelectedIndexChanged += new System.EventHandler(this.cbxMathMode_SelectedIndexChanged);
            // panelMain
            panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 42);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(448, 292);
            panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelMain.Style.GradientAngle = 90;
            panelMain.TabIndex = 25;
            // panelEx2
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            panelEx2.Controls.Add(cbxMathMode);
            panelEx2.Controls.Add(labelX5);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx2.Location = new System.Drawing.Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(448, 42);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 32;
            // CUISceneMode6
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(panelMain);
            Controls.Add(panelEx2);
            Name = "CUISceneMode6";
            Size = new System.Drawing.Size(448, 334);
            Load += new System.EventHandler(CUISceneMode6_Load);
            panelEx2.ResumeLayout(false);
            ResumeLayout(false);

        }
        DevComponents.DotNetBar.LabelX labelX5;
        DevComponents.DotNetBar.Controls.ComboBoxEx cbxMathMode;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DevComponents.DotNetBar.PanelEx panelEx2;

        #endregion
    }
}
