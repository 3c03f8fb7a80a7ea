/*
 * Feedback form. On load it shows the system name, version and build time. Submit refuses text
 * that is blank after trimming. Otherwise it sends the untrimmed text through
 * CUpdateVer.SendFeedback and reports success or failure in the status label.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using SolnoVik.Sys;
using System;
using System.Windows.Forms;

namespace BelmeFen
{
	/// <summary>
	/// 意见反馈：把输入的内容连同程序名、版本号提交到反馈地址（./Config/server.json）
	/// </summary>
	public class Frmfeedback : MetroForm
	{
		private LabelX lblInfo;

		private TextBoxX txtFeedback;

		private Panel panel1;

		private ButtonX btnSubmit;

		private LabelX lblStatus;

		public Frmfeedback()
		{
			this.InitializeComponent();
		}

		private void Frmfeedback_Load(object sender, EventArgs e)
		{
			this.lblInfo.Text = string.Format("{0}    版本号：{1} [{2}]", LoginUser.SystemName, LoginUser.ver, LoginUser.verdate.ToString("yyyy-MM-dd HH:mm"));
		}

		private void BtnSubmit_Click(object sender, EventArgs e)
		{
			if (this.txtFeedback.Text.Trim() == "")
			{
				this.lblStatus.Text = "请输入反馈内容";
				return;
			}
			if (CUpdateVer.SendFeedback(this.txtFeedback.Text))
				this.lblStatus.Text = "提交成功";
			else
				this.lblStatus.Text = "提交失败，请检查网络后重试";
		}

		private void InitializeComponent()
		{
			this.lblInfo = new LabelX();
			this.txtFeedback = new TextBoxX();
			this.panel1 = new Panel();
			this.btnSubmit = new ButtonX();
			this.lblStatus = new LabelX();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = DockStyle.Top;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(600, 30);
			this.lblInfo.TabIndex = 0;
			// 
			// txtFeedback
			// 
			this.txtFeedback.Dock = DockStyle.Fill;
			this.txtFeedback.Multiline = true;
			this.txtFeedback.Name = "txtFeedback";
			this.txtFeedback.ScrollBars = ScrollBars.Vertical;
			this.txtFeedback.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblStatus);
			this.panel1.Controls.Add(this.btnSubmit);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(600, 40);
			this.panel1.TabIndex = 2;
			// 
			// btnSubmit
			// 
			this.btnSubmit.AccessibleRole = AccessibleRole.PushButton;
			this.btnSubmit.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnSubmit.Location = new System.Drawing.Point(12, 8);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(75, 23);
			this.btnSubmit.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnSubmit.TabIndex = 0;
			this.btnSubmit.Text = "提交";
			this.btnSubmit.Click += new EventHandler(this.BtnSubmit_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(100, 8);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(400, 23);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = "";
			// 
			// Frmfeedback
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(600, 400);
			base.Controls.Add(this.txtFeedback);
			base.Controls.Add(this.lblInfo);
			base.Controls.Add(this.panel1);
			base.Name = "Frmfeedback";
			this.FormBorderStyle = FormBorderStyle.None;
			this.Text = "意见反馈";
			base.Load += new EventHandler(this.Frmfeedback_Load);
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
