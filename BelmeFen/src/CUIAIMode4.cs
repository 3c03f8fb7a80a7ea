/*
 * A WinForms control that shows one rule in combo boxes and text boxes, and converts it to and
 * from a CAIConfigMode4 through the cfg property. The Load handler fills the combo boxes. Choosing
 * a rule type in cbxT1 refills cbxC1 with entries whose count comes from lists in the device model
 * held by CEquipServer. The cfg setter assigns SelectedIndex values, so the lists must be filled
 * first, because setting an index past the end of a combo box's items throws
 * ArgumentOutOfRangeException.
 */
using DevComponents.DotNetBar.Controls;
using EquipDriver;
using JYModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeFen
{
	/// <summary>
	/// This control edits one rule and converts it to and from CAIConfigMode4 through cfg.
	/// </summary>
	public class CUIAIMode4 : UserControl
	{
		public int ruletype;

		public int holdtime;

		private IContainer components;

		private ComboBoxEx cbxC1;

		private DevComponents.DotNetBar.LabelX labelX1;

		private ComboBoxEx cbxT1;

		private ComboBoxEx cbxSecMode;

		private DevComponents.DotNetBar.LabelX labelX6;

		private TextBoxX txtholdtime;

		private TextBoxX txtAI_L;

		private DevComponents.DotNetBar.LabelX labelX7;

		private TextBoxX txtAI_H;

		private DevComponents.DotNetBar.LabelX labelX2;

		private TextBoxX txtAO_L;

		private DevComponents.DotNetBar.LabelX labelX3;

		private TextBoxX txtAO_H;

		private DevComponents.DotNetBar.LabelX labelX4;

		private DevComponents.DotNetBar.LabelX labelX5;

		private ComboBoxEx cbxChannelSel;

		private ComboBoxEx cbxAIRange;

		private DevComponents.DotNetBar.LabelX labelX8;

		public int rule = 1;

		public CAIConfigMode4 cfg
		{
			get
			{
				CAIConfigMode4 cfg = new CAIConfigMode4();
				// A combo box with no selection yields -1, and that value is stored as the channel
				// unchanged.
				cfg.channel = this.cbxChannelSel.SelectedIndex;
				// Only the first entry maps to false. The second entry, and also no selection
				// (-1), map to true.
				cfg.aiRange = this.cbxAIRange.SelectedIndex != 0;
				// Convert.ToInt16 throws on text outside -32768 to 32767.
				cfg.aiL = Convert.ToInt16(this.txtAI_L.Text);
				cfg.aiH = Convert.ToInt16(this.txtAI_H.Text);
				cfg.aoL = Convert.ToInt16(this.txtAO_L.Text);
				cfg.aoH = Convert.ToInt16(this.txtAO_H.Text);
				// Both indexes are stored as they are, so what they mean depends on the item order
				// built in the Load handler and in cbxT1_SelectedIndexChanged.
				cfg.ruletype = this.cbxT1.SelectedIndex;
				cfg.rule = this.cbxC1.SelectedIndex;
				// The low 6 bits hold the count (0 to 63), so a larger entry wraps: 70 is stored
				// as 6. Text that is not a number throws FormatException.
				cfg.holdtime = (Convert.ToInt32(this.txtholdtime.Text) & 63);
				int selectedIndex = this.cbxSecMode.SelectedIndex;
				// With no unit selected (-1), the unit bits stay 0, which reads back the same as
				// the first unit.
				if (selectedIndex >= 0 && selectedIndex <= 3)
				{
					// Bits 6 and 7 hold the unit index. For example, a count of 30 in unit 2 packs
					// to 30 | (2 << 6) = 158.
					cfg.holdtime |= selectedIndex << 6;
				}
				return cfg;
			}
			set
			{
				CAIConfigMode4 cfg = value;
				this.cbxChannelSel.SelectedIndex = cfg.channel;
				this.cbxAIRange.SelectedIndex = (!cfg.aiRange) ? 0 : 1;
				this.txtAI_L.Text = cfg.aiL.ToString();
				this.txtAI_H.Text = cfg.aiH.ToString();
				this.txtAO_L.Text = cfg.aoL.ToString();
				this.txtAO_H.Text = cfg.aoH.ToString();
				// The rule type is set first because a type change refills cbxC1; the rule is then
				// picked from the new list.
				this.cbxT1.SelectedIndex = cfg.ruletype;
				this.cbxC1.SelectedIndex = cfg.rule;
				// This unpacks the same layout. holdtime must stay below 256 so that the unit
				// index is 0 to 3.
				this.cbxSecMode.SelectedIndex = cfg.holdtime >> 6;
				this.txtholdtime.Text = (cfg.holdtime & 63).ToString();
			}
		}

		public CUIAIMode4()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// cbxC1 gets its list before cbxT1. Any later selection change in cbxT1 replaces cbxC1's
		/// items through cbxT1_SelectedIndexChanged.
		/// </summary>
		private void CUIAIMode4_Load(object sender, EventArgs e)
		{
			CUIBasicFunc.ComboBoxExAppend(this.cbxAIRange, 0, new string[]
			{
				"比例模式",
				"极限模式"
			});
			CUIBasicFunc.ComboBoxExAppend(this.cbxChannelSel, 0, CUIBasicFunc.GetChannelName("AO", 1, 32, ""));
			CUIBasicFunc.ComboBoxExAppend(this.cbxC1, 1, new string[]
			{
				"false",
				"true"
			});
			CUIBasicFunc.ComboBoxExAppend(this.cbxT1, 0, CLogicParam.strruletype);
			CUIBasicFunc.ComboBoxExAppend(this.cbxSecMode, 0, new string[]
			{
				"x0.1秒",
				"秒",
				"分钟",
				"x10分钟"
			});
		}

		/// <summary>
		/// Rebuilds the cbxC1 list for the rule type picked in cbxT1. Index 0 gets a two-entry
		/// false/true list, and indexes 1 to 5 each draw their length from a different device-model
		/// list.
		/// </summary>
		private void cbxT1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = ((ComboBoxEx)sender).SelectedIndex;
			string[] names = null;
			switch (selectedIndex)
			{
			case 0:
				names = new string[]
				{
					"false",
					"true"
				};
				break;
			case 1:
				// There is one entry for each item of the chosen kind configured in the device
				// model.
				names = CUIBasicFunc.GetChannelName("规则", 1, CEquipServer.equipinfo.m_model.ListRTCConfig.Count, "");
				break;
			case 2:
				names = CUIBasicFunc.GetChannelName("规则", 1, CEquipServer.equipinfo.m_model.ListDIConfig.Count, "");
				break;
			case 3:
				names = CUIBasicFunc.GetChannelName("规则", 1, CEquipServer.equipinfo.m_model.ListAIConfig.Count, "");
				break;
			case 4:
				names = CUIBasicFunc.GetChannelName("规则", 1, CEquipServer.equipinfo.m_model.ListSceneConfig.Count, "");
				break;
			case 5:
				names = CUIBasicFunc.GetChannelName("规则", 1, CEquipServer.equipinfo.m_model.ListSceneConfig2.Count, "");
				break;
			}
			ComboBoxEx ruleCombo = this.cbxC1;
			// The old position is kept across the refill. For example, rule 3 stays 3 when the new
			// list has 5 entries, but falls back to 0 when it has only 2.
			int previousIndex = ruleCombo.SelectedIndex;
			if (previousIndex < 0)
			{
				previousIndex = 0;
			}
			ruleCombo.Items.Clear();
			ruleCombo.Items.AddRange(names);
			// If the previous selection is past the end of the new list, the selection falls back
			// to the first entry, or to none when the list is empty.
			ruleCombo.SelectedIndex = (previousIndex >= names.Length) ? (names.Length > 0 ? 0 : -1) : previousIndex;
		}

		/// <summary>
		/// Disposes the designer container along with the control when disposal is explicit.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the child controls, and wires the Load handler and the cbxT1
		/// selection handler that the editing logic above relies on.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbxC1 = new ComboBoxEx();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.cbxT1 = new ComboBoxEx();
			this.cbxSecMode = new ComboBoxEx();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.txtholdtime = new TextBoxX();
			this.txtAI_L = new TextBoxX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.txtAI_H = new TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.txtAO_L = new TextBoxX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.txtAO_H = new TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.cbxChannelSel = new ComboBoxEx();
			this.cbxAIRange = new ComboBoxEx();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			base.SuspendLayout();
			this.cbxC1.DisplayMember = "Text";
			this.cbxC1.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbxC1.ForeColor = Color.Black;
			this.cbxC1.FormattingEnabled = true;
			this.cbxC1.ItemHeight = 17;
			this.cbxC1.Location = new Point(192, 103);
			this.cbxC1.Margin = new Padding(0);
			this.cbxC1.Name = "cbxC1";
			this.cbxC1.Size = new Size(86, 23);
			this.cbxC1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbxC1.TabIndex = 43;
			this.labelX1.BackColor = Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new Point(34, 103);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(58, 23);
			this.labelX1.TabIndex = 42;
			this.labelX1.Text = "前提条件";
			this.cbxT1.DisplayMember = "Text";
			this.cbxT1.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbxT1.ForeColor = Color.Black;
			this.cbxT1.FormattingEnabled = true;
			this.cbxT1.ItemHeight = 17;
			this.cbxT1.Location = new Point(95, 103);
			this.cbxT1.Margin = new Padding(0);
			this.cbxT1.Name = "cbxT1";
			this.cbxT1.Size = new Size(86, 23);
			this.cbxT1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbxT1.TabIndex = 41;
			this.cbxT1.Tag = "1";
			this.cbxT1.SelectedIndexChanged += new EventHandler(this.cbxT1_SelectedIndexChanged);
			this.cbxSecMode.DisplayMember = "Text";
			this.cbxSecMode.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbxSecMode.ForeColor = Color.Black;
			this.cbxSecMode.FormattingEnabled = true;
			this.cbxSecMode.ItemHeight = 17;
			this.cbxSecMode.Location = new Point(192, 132);
			this.cbxSecMode.Margin = new Padding(0);
			this.cbxSecMode.Name = "cbxSecMode";
			this.cbxSecMode.Size = new Size(86, 23);
			this.cbxSecMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbxSecMode.TabIndex = 46;
			this.labelX6.BackColor = Color.Transparent;
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new Point(34, 132);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new Size(58, 23);
			this.labelX6.TabIndex = 45;
			this.labelX6.Text = "稳定时间";
			this.txtholdtime.BackColor = Color.White;
			this.txtholdtime.Border.Class = "TextBoxBorder";
			this.txtholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtholdtime.DisabledBackColor = Color.White;
			this.txtholdtime.ForeColor = Color.Black;
			this.txtholdtime.Location = new Point(95, 132);
			this.txtholdtime.Margin = new Padding(0);
			this.txtholdtime.Name = "txtholdtime";
			this.txtholdtime.PreventEnterBeep = true;
			this.txtholdtime.Size = new Size(86, 21);
			this.txtholdtime.TabIndex = 44;
			this.txtholdtime.Text = "1";
			this.txtAI_L.BackColor = Color.White;
			this.txtAI_L.Border.Class = "TextBoxBorder";
			this.txtAI_L.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtAI_L.DisabledBackColor = Color.White;
			this.txtAI_L.ForeColor = Color.Black;
			this.txtAI_L.Location = new Point(95, 48);
			this.txtAI_L.Margin = new Padding(0);
			this.txtAI_L.Name = "txtAI_L";
			this.txtAI_L.PreventEnterBeep = true;
			this.txtAI_L.Size = new Size(92, 21);
			this.txtAI_L.TabIndex = 47;
			this.txtAI_L.Text = "0";
			this.labelX7.BackColor = Color.Transparent;
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new Point(253, 48);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new Size(72, 23);
			this.labelX7.TabIndex = 49;
			this.labelX7.Text = "AI阈值上限";
			this.txtAI_H.BackColor = Color.White;
			this.txtAI_H.Border.Class = "TextBoxBorder";
			this.txtAI_H.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtAI_H.DisabledBackColor = Color.White;
			this.txtAI_H.ForeColor = Color.Black;
			this.txtAI_H.Location = new Point(328, 48);
			this.txtAI_H.Margin = new Padding(0);
			this.txtAI_H.Name = "txtAI_H";
			this.txtAI_H.PreventEnterBeep = true;
			this.txtAI_H.Size = new Size(104, 21);
			this.txtAI_H.TabIndex = 48;
			this.txtAI_H.Text = "1";
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new Point(25, 47);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(79, 23);
			this.labelX2.TabIndex = 50;
			this.labelX2.Text = "AI阈值下限";
			this.txtAO_L.BackColor = Color.White;
			this.txtAO_L.Border.Class = "TextBoxBorder";
			this.txtAO_L.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtAO_L.DisabledBackColor = Color.White;
			this.txtAO_L.ForeColor = Color.Black;
			this.txtAO_L.Location = new Point(95, 76);
			this.txtAO_L.Margin = new Padding(0);
			this.txtAO_L.Name = "txtAO_L";
			this.txtAO_L.PreventEnterBeep = true;
			this.txtAO_L.Size = new Size(92, 21);
			this.txtAO_L.TabIndex = 51;
			this.txtAO_L.Text = "0";
			this.labelX3.BackColor = Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new Point(253, 77);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(72, 23);
			this.labelX3.TabIndex = 53;
			this.labelX3.Text = "AO输出上限";
			this.txtAO_H.BackColor = Color.White;
			this.txtAO_H.Border.Class = "TextBoxBorder";
			this.txtAO_H.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtAO_H.DisabledBackColor = Color.White;
			this.txtAO_H.ForeColor = Color.Black;
			this.txtAO_H.Location = new Point(328, 77);
			this.txtAO_H.Margin = new Padding(0);
			this.txtAO_H.Name = "txtAO_H";
			this.txtAO_H.PreventEnterBeep = true;
			this.txtAO_H.Size = new Size(104, 21);
			this.txtAO_H.TabIndex = 52;
			this.txtAO_H.Text = "1";
			this.labelX4.BackColor = Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new Point(25, 76);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(79, 23);
			this.labelX4.TabIndex = 54;
			this.labelX4.Text = "AO输出下限";
			this.labelX5.BackColor = Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new Point(267, 12);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(58, 23);
			this.labelX5.TabIndex = 58;
			this.labelX5.Text = "AO通道";
			this.cbxChannelSel.DisplayMember = "Text";
			this.cbxChannelSel.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbxChannelSel.ForeColor = Color.Black;
			this.cbxChannelSel.FormattingEnabled = true;
			this.cbxChannelSel.ItemHeight = 17;
			this.cbxChannelSel.Location = new Point(328, 12);
			this.cbxChannelSel.Margin = new Padding(0);
			this.cbxChannelSel.Name = "cbxChannelSel";
			this.cbxChannelSel.Size = new Size(104, 23);
			this.cbxChannelSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbxChannelSel.TabIndex = 55;
			this.cbxAIRange.DisplayMember = "Text";
			this.cbxAIRange.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbxAIRange.ForeColor = Color.Black;
			this.cbxAIRange.FormattingEnabled = true;
			this.cbxAIRange.ItemHeight = 17;
			this.cbxAIRange.Location = new Point(95, 12);
			this.cbxAIRange.Margin = new Padding(0);
			this.cbxAIRange.Name = "cbxAIRange";
			this.cbxAIRange.Size = new Size(92, 23);
			this.cbxAIRange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbxAIRange.TabIndex = 56;
			this.labelX8.BackColor = Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new Point(25, 12);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(58, 23);
			this.labelX8.TabIndex = 57;
			this.labelX8.Text = "比例模型";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BackColor = Color.Transparent;
			base.Controls.Add(this.labelX5);
			base.Controls.Add(this.cbxChannelSel);
			base.Controls.Add(this.cbxAIRange);
			base.Controls.Add(this.labelX8);
			base.Controls.Add(this.txtAO_L);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.txtAO_H);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.txtAI_L);
			base.Controls.Add(this.labelX7);
			base.Controls.Add(this.txtAI_H);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.cbxSecMode);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.txtholdtime);
			base.Controls.Add(this.cbxC1);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.cbxT1);
			base.Name = "CUIAIMode4";
			base.Size = new Size(456, 163);
			base.Load += new EventHandler(this.CUIAIMode4_Load);
			base.ResumeLayout(false);
		}
	}
}
