/*
 * Shows one node's remote configuration in a property grid and lets the user read or write it by
 * queuing a CRFMsg through CEquipServer.equipinfo. On load the form subscribes ShowScreen to
 * CEquipDelegateEvent.RemoteConfigInfoThread and shows the node's cached nodeconfig; closing
 * removes that subscription. Both buttons go through DealButtonCmd, which builds and queues the
 * request. Replies come back through ShowScreen, which updates the grid and status label on the UI
 * thread. selUNID must be set before the form loads, since Load reads it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using EquipDriver;
using JYModbus;
using JYRF;
using SolnoVik.Sys;
using System;
using System.Windows.Forms;

namespace BelmeFen
{
	public class FrmParamSet : MetroForm
	{
		public bool keepAwake;

		private System.ComponentModel.IContainer components;

		private AdvPropertyGrid advPropertyGrid1;

		private ButtonX btnReadConfig;

		private ButtonX btnWriteConfig;

		private PanelEx panelEx1;

		private LabelX lblStatus;

		/// <summary>
		/// Identifies the node this form edits; it also filters incoming events in ShowScreen, and
		/// an empty value leaves the grid blank on load.
		/// </summary>
		public string selUNID = "";

		public FrmParamSet()
		{
			this.InitializeComponent();
		}

		private void FrmParamSet_Load(object sender, EventArgs e)
		{
			// The handler is removed in FrmParamSet_FormClosing so events raised after the form
			// closes do not reach it.
			CEquipDelegateEvent.RemoteConfigInfoThread += this.ShowScreen;
			this.ShowEquipConfig(this.selUNID);
		}

		private void FrmParamSet_FormClosing(object sender, FormClosingEventArgs e)
		{
			CEquipDelegateEvent.RemoteConfigInfoThread -= this.ShowScreen;
		}

		public void ShowObj(object obj)
		{
			this.advPropertyGrid1.SelectedObject = obj;
		}

		private void ShowEquipConfig(string unid)
		{
			base.Text = string.Format("设定参数({0})", unid);
			// Load passes selUNID itself, so this guard passes there; the title is set before any
			// guard either way.
			if (this.selUNID != unid)
			{
				return;
			}
			if (unid == "")
			{
				return;
			}
			CLoraNodeInfo node = CEquipServer.equipinfo.SelectNode(unid);
			if (node == null)
			{
				MessageBox.Show("请重新选择设备");
				return;
			}
			// A node with no cached config leaves the grid empty until a read reply arrives.
			if (node.nodeconfig == null)
			{
				return;
			}
			this.advPropertyGrid1.SelectedObject = node.nodeconfig;
		}

		private void ShowScreen(string opr, string unid, object msg)
		{
			// The status is cleared on every event, before the checks below reject events for
			// other nodes.
			base.Invoke(new EventHandler(delegate { this.lblStatus.Text = ""; }));
			// Replies are accepted only while the global selection still matches this form's node,
			// which DealButtonCmd sets before sending.
			if (CEquipServer.equipinfo.selLoraUNID != this.selUNID)
			{
				return;
			}
			if (this.selUNID != unid)
			{
				return;
			}
			CLoraNodeInfo node = CEquipServer.equipinfo.SelectNode(this.selUNID);
			// ShowScreen is raised from a non-UI thread, so the grid and label are touched only
			// inside Invoke.
			base.Invoke(new EventHandler(delegate(object e, EventArgs p)
			{
				if (opr != null)
				{
					if (!(opr == "RConf"))
					{
						if (!(opr == "WConf"))
						{
							return;
						}
						this.lblStatus.Text = "配置远端参数成功";
						if (node != null)
						{
							this.lblStatus.Text += node.GetNextTime();
						}
						System.Media.SystemSounds.Asterisk.Play();
						return;
					}
					else
					{
						// The reply object replaces the grid content, so a later write serializes
						// this object.
						this.advPropertyGrid1.SelectedObject = msg;
						this.lblStatus.Text = "查询远端参数成功";
						if (node != null)
						{
							this.lblStatus.Text += node.GetNextTime();
						}
						System.Media.SystemSounds.Asterisk.Play();
						return;
					}
				}
			}));
		}

		private void DealButtonCmd(string code)
		{
			CLoraNodeInfo node = CEquipServer.equipinfo.SelectNode(this.selUNID);
			if (node == null)
			{
				MessageBox.Show("请重新选择设备");
				return;
			}
			this.lblStatus.Text = "";
			// Sets the global selection that ShowScreen checks, so the reply to this request is
			// accepted.
			CEquipServer.equipinfo.selLoraUNID = this.selUNID;
			CRFMsg crfmsg = new CRFMsg(node.area, node.addr, node.channel);
			string text = "";
			if (code != null)
			{
				if (!(code == "wconfig"))
				{
					if (!(code == "rconfig"))
					{
						return;
					}
					crfmsg.Init_Conf_RRemote();
					text = string.Format("[{0}] 读取Lora参数", this.selUNID);
				}
				else
				{
					// The grid object's concrete type picks the serializer; any other type leaves
					// data null and asks for a fresh read.
					object selectedObject = this.advPropertyGrid1.SelectedObject;
					if (selectedObject == null)
					{
						return;
					}
					byte[] data = null;
					if (selectedObject is CRFConfigPump)
					{
						data = (selectedObject as CRFConfigPump).ToByte();
					}
					else if (selectedObject is CRFConfigBiliPump)
					{
						data = (selectedObject as CRFConfigBiliPump).ToByte();
					}
					else if (selectedObject is CRFConfigSensro)
					{
						data = (selectedObject as CRFConfigSensro).ToByte();
					}
					else if (selectedObject is CRFConfigKTC)
					{
						data = (selectedObject as CRFConfigKTC).ToByte();
					}
					else if (selectedObject is CRFConfigHome)
					{
						data = (selectedObject as CRFConfigHome).ToByte();
					}
					else if (selectedObject is CRFConfigDAM)
					{
						data = (selectedObject as CRFConfigDAM).ToByte();
					}
					else if (selectedObject is CRFConfigPT)
					{
						data = (selectedObject as CRFConfigPT).ToByte();
					}
					if (data == null)
					{
						MessageBox.Show("生成配置信息失败，请重新读取配置信息");
						return;
					}
					crfmsg.Init_Conf_WRemote(data);
				}
				// Any sleep type other than 不休眠 marks the message with isSleep.
				if (node.msgHeart.sleepType != eLoraSleep.不休眠)
				{
					crfmsg.isSleep = true;
				}
				// The message is only queued here; the outcome is reported later through
				// ShowScreen.
				CEquipServer.equipinfo.AddCRFMsg(crfmsg);
				CSysDelegateEvent.ShowDebugInfo(text);
			}
		}

		private void BtnReadConfig_Click(object sender, EventArgs e)
		{
			this.DealButtonCmd("rconfig");
		}

		private void BtnWriteConfig_Click(object sender, EventArgs e)
		{
			this.DealButtonCmd("wconfig");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.advPropertyGrid1 = new AdvPropertyGrid();
			this.btnReadConfig = new ButtonX();
			this.btnWriteConfig = new ButtonX();
			this.panelEx1 = new PanelEx();
			this.lblStatus = new LabelX();
			((System.ComponentModel.ISupportInitialize)this.advPropertyGrid1).BeginInit();
			this.panelEx1.SuspendLayout();
			base.SuspendLayout();
			// 
			// advPropertyGrid1
			// 
			this.advPropertyGrid1.Dock = DockStyle.Fill;
			this.advPropertyGrid1.GridLinesColor = System.Drawing.Color.WhiteSmoke;
			this.advPropertyGrid1.HelpType = ePropertyGridHelpType.Panel;
			this.advPropertyGrid1.Location = new System.Drawing.Point(0, 40);
			this.advPropertyGrid1.Name = "advPropertyGrid1";
			this.advPropertyGrid1.Size = new System.Drawing.Size(402, 475);
			this.advPropertyGrid1.TabIndex = 1;
			this.advPropertyGrid1.Text = "advPropertyGrid1";
			// 
			// btnReadConfig
			// 
			this.btnReadConfig.AccessibleRole = AccessibleRole.PushButton;
			this.btnReadConfig.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnReadConfig.Location = new System.Drawing.Point(12, 6);
			this.btnReadConfig.Name = "btnReadConfig";
			this.btnReadConfig.Size = new System.Drawing.Size(75, 23);
			this.btnReadConfig.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnReadConfig.TabIndex = 2;
			this.btnReadConfig.Text = "读取参数";
			this.btnReadConfig.Click += new EventHandler(this.BtnReadConfig_Click);
			// 
			// btnWriteConfig
			// 
			this.btnWriteConfig.AccessibleRole = AccessibleRole.PushButton;
			this.btnWriteConfig.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnWriteConfig.Location = new System.Drawing.Point(109, 6);
			this.btnWriteConfig.Name = "btnWriteConfig";
			this.btnWriteConfig.Size = new System.Drawing.Size(75, 23);
			this.btnWriteConfig.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnWriteConfig.TabIndex = 3;
			this.btnWriteConfig.Text = "设定参数";
			this.btnWriteConfig.Click += new EventHandler(this.BtnWriteConfig_Click);
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.lblStatus);
			this.panelEx1.Controls.Add(this.btnReadConfig);
			this.panelEx1.Controls.Add(this.btnWriteConfig);
			this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx1.Dock = DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(402, 40);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx1.Style.Border = eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 4;
			// 
			// lblStatus
			// 
			this.lblStatus.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblStatus.Location = new System.Drawing.Point(190, 6);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(200, 23);
			this.lblStatus.TabIndex = 4;
			this.lblStatus.Text = "状态";
			// 
			// FrmParamSet
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(402, 515);
			base.Controls.Add(this.advPropertyGrid1);
			base.Controls.Add(this.panelEx1);
			this.DoubleBuffered = true;
			base.Name = "FrmParamSet";
			this.Text = "设定参数";
			base.FormClosing += new FormClosingEventHandler(this.FrmParamSet_FormClosing);
			base.Load += new EventHandler(this.FrmParamSet_Load);
			((System.ComponentModel.ISupportInitialize)this.advPropertyGrid1).EndInit();
			this.panelEx1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
