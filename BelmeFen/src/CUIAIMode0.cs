/*
 * Edits a CAIConfigMode0 as three whole numbers in text boxes: a threshold and two times, whose
 * neighbouring labels show units of 0.1 s. The cfg property is the only way data moves in or out:
 * reading it parses the boxes into a new object, and writing it prints an object's fields back
 * into them.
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
	public class CUIAIMode0 : UserControl
	{
		private IContainer components;
		private LabelX labelX9;
		private LabelX labelX8;
		private LabelX labelX7;
		private TextBoxX txtunholdtime;
		private LabelX labelX6;
		private TextBoxX txtholdtime;
		private LabelX labelX2;
		private TextBoxX txtreshold;

		public CUIAIMode0()
		{
			InitializeComponent();
		}

		private void CUIAIMode0_Load(object sender, EventArgs e)
		{
		}

		public CAIConfigMode0 cfg
		{
			get
			{
				// Each read builds a fresh object; empty or non-numeric text makes Convert.ToInt32
				// throw FormatException, and values outside the int range throw OverflowException.
				return new CAIConfigMode0
				{
					threshold_value = Convert.ToInt32(txtreshold.Text),
					holdtime = Convert.ToInt32(txtholdtime.Text),
					unholdtime = Convert.ToInt32(txtunholdtime.Text),
				};
			}

			set
			{
				CAIConfigMode0 cfg = value;
				txtreshold.Text = cfg.threshold_value.ToString();
				txtholdtime.Text = cfg.holdtime.ToString();
				txtunholdtime.Text = cfg.unholdtime.ToString();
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
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.txtunholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.txtholdtime = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.txtreshold = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.SuspendLayout();
			// 
			// labelX9
			// 
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(354, 49);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(58, 23);
			this.labelX9.TabIndex = 26;
			this.labelX9.Text = "x0.1s";
			// 
			// labelX8
			// 
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(153, 49);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(58, 23);
			this.labelX8.TabIndex = 25;
			this.labelX8.Text = "x0.1s";
			// 
			// labelX7
			// 
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(225, 49);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(58, 23);
			this.labelX7.TabIndex = 24;
			this.labelX7.Text = "退出条件";
			// 
			// txtunholdtime
			// 
			this.txtunholdtime.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtunholdtime.Border.Class = "TextBoxBorder";
			this.txtunholdtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtunholdtime.DisabledBackColor = System.Drawing.Color.White;
			this.txtunholdtime.ForeColor = System.Drawing.Color.Black;
			this.txtunholdtime.Location = new System.Drawing.Point(286, 49);
			this.txtunholdtime.Margin = new System.Windows.Forms.Padding(0);
			this.txtunholdtime.Name = "txtunholdtime";
			this.txtunholdtime.PreventEnterBeep = true;
			this.txtunholdtime.Size = new System.Drawing.Size(65, 21);
			this.txtunholdtime.TabIndex = 19;
			this.txtunholdtime.Text = "1";
			// 
			// labelX6
			// 
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(24, 49);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(58, 23);
			this.labelX6.TabIndex = 23;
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
			this.txtholdtime.Location = new System.Drawing.Point(85, 49);
			this.txtholdtime.Margin = new System.Windows.Forms.Padding(0);
			this.txtholdtime.Name = "txtholdtime";
			this.txtholdtime.PreventEnterBeep = true;
			this.txtholdtime.Size = new System.Drawing.Size(65, 21);
			this.txtholdtime.TabIndex = 20;
			this.txtholdtime.Text = "1";
			// 
			// labelX2
			// 
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(24, 15);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(58, 23);
			this.labelX2.TabIndex = 28;
			this.labelX2.Text = "阈值";
			// 
			// txtreshold
			// 
			this.txtreshold.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtreshold.Border.Class = "TextBoxBorder";
			this.txtreshold.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtreshold.DisabledBackColor = System.Drawing.Color.White;
			this.txtreshold.ForeColor = System.Drawing.Color.Black;
			this.txtreshold.Location = new System.Drawing.Point(85, 15);
			this.txtreshold.Margin = new System.Windows.Forms.Padding(0);
			this.txtreshold.Name = "txtreshold";
			this.txtreshold.PreventEnterBeep = true;
			this.txtreshold.Size = new System.Drawing.Size(66, 21);
			this.txtreshold.TabIndex = 19;
			this.txtreshold.Text = "0";
			// 
			// CUIAIMode0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.labelX9);
			this.Controls.Add(this.labelX8);
			this.Controls.Add(this.txtreshold);
			this.Controls.Add(this.labelX7);
			this.Controls.Add(this.txtunholdtime);
			this.Controls.Add(this.labelX6);
			this.Controls.Add(this.txtholdtime);
			this.Controls.Add(this.labelX2);
			this.Name = "CUIAIMode0";
			this.Size = new System.Drawing.Size(413, 82);
			this.Load += new System.EventHandler(this.CUIAIMode0_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
