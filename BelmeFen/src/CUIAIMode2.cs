/*
 * Edits a CAIConfigMode2: low and high thresholds, plus a hold time that packs a count and a unit
 * into one int. The cfg property converts both ways. The unit combo box gets its four items only
 * in Load, so the setter relies on Load having run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.SuperGrid;
using JYModel;
using JYModbus;
using SolnoVik;
using EquipDriver;

namespace BelmeFen
{
	public class CUIAIMode2 : UserControl
	{
		private IContainer components;
		private TextBoxX txtVal_L;
		private LabelX labelX7;
		private TextBoxX txtVal_H;
		private LabelX labelX6;
		private TextBoxX txtholdtime;
		private LabelX labelX2;
		private ComboBoxEx cbxSecMode;

		public CUIAIMode2()
		{
			InitializeComponent();
		}

		private void CUIAIMode2_Load(object sender, EventArgs e)
		{
			CUIBasicFunc.ComboBoxExAppend(cbxSecMode, 0, new string[] { "x0.1秒", "秒", "分钟", "x10分钟" });
		}

		public CAIConfigMode2 cfg
		{
			get
			{
				CAIConfigMode2 cfg = new CAIConfigMode2();
				cfg.val_H = Convert.ToInt32(txtVal_H.Text);
				cfg.val_L = Convert.ToInt32(txtVal_L.Text);
				// Only the low 6 bits of the typed count are kept, so 0 to 63 pass unchanged and
				// 70 becomes 6.
				cfg.holdtime = Convert.ToInt32(txtholdtime.Text) & 0x3F;
				int idx = cbxSecMode.SelectedIndex;
				// The unit index goes into bits 6 and 7. With no selection (-1) they stay 0, the
				// same as the first unit; for example, count 10 with index 2 gives 10 | 128 = 138.
				if (idx >= 0 && idx <= 3)
				{
					cfg.holdtime |= idx << 6;
				}

				return cfg;
			}

			set
			{
				CAIConfigMode2 cfg = value;
				txtVal_H.Text = cfg.val_H.ToString();
				txtVal_L.Text = cfg.val_L.ToString();

				// A holdtime of 256 or more gives an index above 3, which makes SelectedIndex
				// throw ArgumentOutOfRangeException.
				cbxSecMode.SelectedIndex = cfg.holdtime >> 6;
				txtholdtime.Text = (cfg.holdtime & 0x3F).ToString();
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtVal_L = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.txtVal_H = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.txtholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.cbxSecMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.SuspendLayout();
			// 
			// txtVal_L
			// 
			this.txtVal_L.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtVal_L.Border.Class = "TextBoxBorder";
			this.txtVal_L.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtVal_L.DisabledBackColor = System.Drawing.Color.White;
			this.txtVal_L.ForeColor = System.Drawing.Color.Black;
			this.txtVal_L.Location = new System.Drawing.Point(83, 9);
			this.txtVal_L.Margin = new System.Windows.Forms.Padding(0);
			this.txtVal_L.Name = "txtVal_L";
			this.txtVal_L.PreventEnterBeep = true;
			this.txtVal_L.Size = new System.Drawing.Size(66, 21);
			this.txtVal_L.TabIndex = 29;
			this.txtVal_L.Text = "0";
			// 
			// labelX7
			// 
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(250, 10);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(58, 23);
			this.labelX7.TabIndex = 33;
			this.labelX7.Text = "阈值上限";
			// 
			// txtVal_H
			// 
			this.txtVal_H.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtVal_H.Border.Class = "TextBoxBorder";
			this.txtVal_H.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtVal_H.DisabledBackColor = System.Drawing.Color.White;
			this.txtVal_H.ForeColor = System.Drawing.Color.Black;
			this.txtVal_H.Location = new System.Drawing.Point(311, 10);
			this.txtVal_H.Margin = new System.Windows.Forms.Padding(0);
			this.txtVal_H.Name = "txtVal_H";
			this.txtVal_H.PreventEnterBeep = true;
			this.txtVal_H.Size = new System.Drawing.Size(65, 21);
			this.txtVal_H.TabIndex = 30;
			this.txtVal_H.Text = "1";
			// 
			// labelX6
			// 
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(22, 43);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(58, 23);
			this.labelX6.TabIndex = 32;
			this.labelX6.Text = "稳定时间";
			// 
			// txtholdtime
			// 
			this.txtholdtime.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtholdtime.Border.Class = "TextBoxBorder";
			this.txtholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtholdtime.DisabledBackColor = System.Drawing.Color.White;
			this.txtholdtime.ForeColor = System.Drawing.Color.Black;
			this.txtholdtime.Location = new System.Drawing.Point(83, 43);
			this.txtholdtime.Margin = new System.Windows.Forms.Padding(0);
			this.txtholdtime.Name = "txtholdtime";
			this.txtholdtime.PreventEnterBeep = true;
			this.txtholdtime.Size = new System.Drawing.Size(41, 21);
			this.txtholdtime.TabIndex = 31;
			this.txtholdtime.Text = "1";
			// 
			// labelX2
			// 
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(22, 9);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(58, 23);
			this.labelX2.TabIndex = 36;
			this.labelX2.Text = "阈值下限";
			// 
			// cbxSecMode
			// 
			this.cbxSecMode.DisplayMember = "Text";
			this.cbxSecMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbxSecMode.ForeColor = System.Drawing.Color.Black;
			this.cbxSecMode.FormattingEnabled = true;
			this.cbxSecMode.ItemHeight = 17;
			this.cbxSecMode.Location = new System.Drawing.Point(128, 43);
			this.cbxSecMode.Margin = new System.Windows.Forms.Padding(0);
			this.cbxSecMode.Name = "cbxSecMode";
			this.cbxSecMode.Size = new System.Drawing.Size(62, 23);
			this.cbxSecMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.cbxSecMode.TabIndex = 37;
			// 
			// CUIAIMode2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.cbxSecMode);
			this.Controls.Add(this.txtVal_L);
			this.Controls.Add(this.labelX7);
			this.Controls.Add(this.txtVal_H);
			this.Controls.Add(this.labelX6);
			this.Controls.Add(this.txtholdtime);
			this.Controls.Add(this.labelX2);
			this.Name = "CUIAIMode2";
			this.Size = new System.Drawing.Size(419, 77);
			this.Load += new System.EventHandler(this.CUIAIMode2_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
