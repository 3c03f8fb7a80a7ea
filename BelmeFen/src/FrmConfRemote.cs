/*
 * Manages remote radio nodes on one channel. The grid lists the nodes in equipinfo.ListNode whose
 * channel equals RfChannel, and it is rebuilt whenever the node list or a remote config changes. A
 * row's select button stores that node's UNID in selUNID. Each command button then looks the node
 * up again, builds a CRFMsg addressed to its area, address and channel, and queues it with
 * AddCRFMsg. An address-change reply is reported only on the page for the channel that sent it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYRF;
using SolnoVik.Sys;
using SolnoVik.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelmeFen
{
	/// <summary>
	/// 远程节点：一个信道(RfChannel 0~3)上的节点列表和节点操作；先点行内“选择”再点操作按钮
	/// </summary>
	public class FrmConfRemote : MetroForm
	{
		/// <summary>
		/// Shown to the user as RfChannel + 1.
		/// </summary>
		public int RfChannel;

		/// <summary>
		/// UNID of the node picked with a row's select button; it stays empty until one is picked.
		/// </summary>
		private string selUNID = "";

		private PanelEx panelEx1;

		private SuperGridControl GridMain;

		private TextBoxX txtArea;

		private TextBoxX txtAwake;

		private TextBoxX txtDO;

		private TextBoxX txtNewAddr;

		private LabelX lblStatus;

		public FrmConfRemote()
		{
			this.InitializeComponent();
		}

		private void FrmConfRemote_Load(object sender, EventArgs e)
		{
			CEquipDelegateEvent.NodeListInfoThread += this.ShowNodeList;
			CEquipDelegateEvent.RemoteConfigInfoThread += this.ShowConfig;
			CEquipDelegateEvent.LocalParamInfoThread += this.ShowLora;
			CUISuperGridControl.InitGridList(this.GridMain);
			((GridButtonXEditControl)this.GridMain.PrimaryGrid.Columns["colsel"].EditControl).Click += new EventHandler(this.colsel_Click);
			// Fills the grid once at load; later rebuilds come from the node-list and
			// remote-config events.
			this.ShowNodes();
		}

		private void FrmConfRemote_FormClosing(object sender, FormClosingEventArgs e)
		{
			CEquipDelegateEvent.NodeListInfoThread -= this.ShowNodeList;
			CEquipDelegateEvent.RemoteConfigInfoThread -= this.ShowConfig;
			CEquipDelegateEvent.LocalParamInfoThread -= this.ShowLora;
		}

		private void ShowNodeList()
		{
			// The event fires off the UI thread, so the rebuild goes through Invoke.
			base.Invoke(new EventHandler(delegate { this.ShowNodes(); }));
		}

		/// <summary>远端配置读写后“上报时间”才能算出</summary>
		private void ShowConfig(string opr, string unid, object msg)
		{
			base.Invoke(new EventHandler(delegate { this.ShowNodes(); }));
		}

		/// <summary>0x08 的改地址(0x02)应答，只显示在发出它的信道页</summary>
		private void ShowLora(string opr, object msg)
		{
			CRFMsg m = msg as CRFMsg;
			// Ignored unless it is a "WLora" message for this page's channel whose first data byte
			// is 0x02.
			if (opr != "WLora" || m == null || m.channel != this.RfChannel || m.vbyte == null || m.vbyte.Length == 0 || m.vbyte[0] != 0x02)
			{
				return;
			}
			base.Invoke(new EventHandler(delegate { this.lblStatus.Text = "修改地址成功，请重新搜索"; }));
		}

		private void ShowNodes()
		{
			List<GridRow> rows = new List<GridRow>();
			foreach (CLoraNodeInfo node in CEquipServer.equipinfo.ListNode)
			{
				if (node.channel != this.RfChannel)
				{
					continue;
				}
				GridRow row = this.GridMain.PrimaryGrid.NewRow();
				row["colname"].Value = node.GetName();
				row["colunid"].Value = node.GetUNID();
				row["coltype"].Value = node.msgHeart.nodeType.ToString();
				row["colrssi"].Value = node.msgHeart.rssi + "dBm";
				row["colsleep"].Value = node.msgHeart.sleepType.ToString();
				row["colparam"].Value = node.GetParamInfo();
				row["colnext"].Value = node.GetNextTime();
				row["colerr"].Value = node.ErrCnt.ToString();
				row["colsel"].Tag = node.GetUNID();
				// The area box is filled only while it is empty, so a value the user typed
				// survives the repeated rebuilds.
				if (node.GetUNID() == this.selUNID && node.nodeparam != null && this.txtArea.Text == "")
				{
					this.txtArea.Text = node.nodeparam.AreaCode.ToString();
				}
				rows.Add(row);
			}
			// Rows are built first and swapped in together, so the grid is cleared only once the
			// replacement is ready.
			this.GridMain.PrimaryGrid.Rows.Clear();
			this.GridMain.PrimaryGrid.Rows.AddRange(rows);
		}

		private void colsel_Click(object sender, EventArgs e)
		{
			// The cell Tag holds the UNID set in ShowNodes. selUNID is stored even when no node
			// matches, and later commands then report that nothing is selected.
			this.selUNID = Convert.ToString((sender as GridButtonXEditControl).EditorCell.Tag);
			CLoraNodeInfo node = CEquipServer.equipinfo.SelectNode(this.selUNID);
			if (node == null)
			{
				return;
			}
			if (node.nodeparam != null)
			{
				this.txtArea.Text = node.nodeparam.AreaCode.ToString();
			}
			this.lblStatus.Text = "已选择 " + node.GetName();
		}

		private CLoraNodeInfo SelNode()
		{
			// Each command looks the node up again by UNID instead of keeping a reference; a null
			// result sets the status prompt.
			CLoraNodeInfo node = CEquipServer.equipinfo.SelectNode(this.selUNID);
			if (node == null)
			{
				this.lblStatus.Text = "请先在列表中选择节点";
			}
			return node;
		}

		private void DealNodeCmd(string code)
		{
			CLoraNodeInfo node = this.SelNode();
			if (node == null)
			{
				return;
			}
			CRFMsg msg = new CRFMsg(node.area, node.addr, node.channel);
			string text;
			int val;
			switch (code)
			{
				case "rparam":
					msg.Init_Param_RRemote();
					text = "读取节点参数";
					break;
				case "wparam":
					if (node.nodeparam == null)
					{
						this.lblStatus.Text = "请先读取节点参数";
						return;
					}
					CRFParamNode param = new CRFParamNode();
					// The new parameter block starts as a byte-level copy of the last read
					// parameters, so only the area code changes; area text that can't be parsed
					// keeps the old code.
					param.Update(node.nodeparam.ToByte(), 0);
					param.AreaCode = Util.ToInt32(this.txtArea.Text, param.AreaCode);
					msg.Init_Param_WRemote(param.ToByte());
					text = "写入节点参数";
					break;
				case "awake":
					// A blank or invalid wake duration falls back to 10.
					msg.Init_Awake(Util.ToInt32(this.txtAwake.Text, 10));
					text = "唤醒节点";
					break;
				case "doopen":
				case "doclose":
					// The user enters DO numbers 1 to 32, and the message takes 0 to 31; for
					// example, "5" becomes 4.
					val = Util.ToInt32(this.txtDO.Text, 0) - 1;
					if (val < 0 || val >= 32)
					{
						this.lblStatus.Text = "DO号应为1~32";
						return;
					}
					if (code == "doopen")
						msg.Init_DO_OPEN(val);
					else
						msg.Init_DO_CLOSE(val);
					text = string.Format("DO{0}{1}", val + 1, code == "doopen" ? "开" : "关");
					break;
				case "setaddr":
					// The fallback of -1 makes blank or non-numeric input fail the range check.
					val = Util.ToInt32(this.txtNewAddr.Text, -1);
					if (val < 0 || val > 255)
					{
						this.lblStatus.Text = "新地址应为0~255";
						return;
					}
					msg.Init_Conf_WLora(node.addr, val);
					text = "修改地址为" + val;
					break;
				default:
					return;
			}
			if (node.msgHeart.sleepType != eLoraSleep.不休眠)
			{
				msg.isSleep = true;
			}
			CEquipServer.equipinfo.AddCRFMsg(msg);
			this.lblStatus.Text = node.GetName() + " " + text;
			CSysDelegateEvent.ShowDebugInfo(this.lblStatus.Text);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// A search uses the local master's area code with address 0 on this page's channel;
			// the low byte of Environment.TickCount gives a value that changes between searches.
			CRFMsg msg = new CRFMsg(CEquipServer.equipinfo.LocalMaster.AreaCode, 0, this.RfChannel);
			msg.Init_Search((byte)Environment.TickCount);
			CEquipServer.equipinfo.AddCRFMsg(msg);
			this.lblStatus.Text = string.Format("搜索信道{0}", this.RfChannel + 1);
			CSysDelegateEvent.ShowDebugInfo(this.lblStatus.Text);
		}

		private void btnReadParam_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("rparam");
		}

		private void btnWriteParam_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("wparam");
		}

		private void btnAwake_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("awake");
		}

		private void btnDOOpen_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("doopen");
		}

		private void btnDOClose_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("doclose");
		}

		private void btnSetAddr_Click(object sender, EventArgs e)
		{
			this.DealNodeCmd("setaddr");
		}

		private void btnParamSet_Click(object sender, EventArgs e)
		{
			if (this.SelNode() == null)
			{
				return;
			}
			FrmParamSet frm = new FrmParamSet();
			frm.selUNID = this.selUNID;
			frm.Show();
		}

		private void btnDAM_Click(object sender, EventArgs e)
		{
			CLoraNodeInfo node = this.SelNode();
			if (node == null)
			{
				return;
			}
			// Either the heartbeat type Damper or an already read CRFConfigDAM config is enough to
			// open the DAM form.
			if (node.msgHeart.nodeType != ERFNodeType.Damper && !(node.nodeconfig is CRFConfigDAM))
			{
				this.lblStatus.Text = node.GetName() + " 不是DAM节点";
				return;
			}
			// FrmDAM 只接收 selLoraUNID 等于它的 selUNID 时的应答
			CEquipServer.equipinfo.selLoraUNID = this.selUNID;
			FrmDAM frm = new FrmDAM();
			frm.selUNID = this.selUNID;
			frm.SetAddr(node.addr);
			frm.Show();
		}

		/// <summary>
		/// Creates a 70 × 23 button on the toolbar panel at (x, y) and wires its click.
		/// </summary>
		private ButtonX NewButton(string name, string text, int x, int y, EventHandler click)
		{
			ButtonX btn = new ButtonX();
			btn.AccessibleRole = AccessibleRole.PushButton;
			btn.ColorTable = eButtonColor.OrangeWithBackground;
			btn.Location = new System.Drawing.Point(x, y);
			btn.Name = name;
			btn.Size = new System.Drawing.Size(70, 23);
			btn.Style = eDotNetBarStyle.StyleManagerControlled;
			btn.Text = text;
			btn.Click += click;
			this.panelEx1.Controls.Add(btn);
			return btn;
		}

		/// <summary>
		/// Puts a 48-wide label at x and a 40-wide text box at x + 50, so the pair spans 90 pixels.
		/// The layout leaves a 4-pixel gap after it; for example, txtArea at 168 is followed by a
		/// button at 262.
		/// </summary>
		private TextBoxX NewText(string name, string label, string text, int x, int y)
		{
			LabelX lbl = new LabelX();
			lbl.Location = new System.Drawing.Point(x, y);
			lbl.Size = new System.Drawing.Size(48, 23);
			lbl.Text = label;
			TextBoxX txt = new TextBoxX();
			txt.Location = new System.Drawing.Point(x + 50, y + 1);
			txt.Name = name;
			txt.Size = new System.Drawing.Size(40, 21);
			txt.Text = text;
			this.panelEx1.Controls.Add(lbl);
			this.panelEx1.Controls.Add(txt);
			return txt;
		}

		/// <summary>
		/// Builds the toolbar, status label and grid in code. NewButton and NewText add controls to
		/// panelEx1, so panelEx1 must be created first. colparam (index 5) gets a fill weight of
		/// 300 and the other columns 100. The select column is a fixed 60-wide button column whose
		/// new rows show "选择".
		/// </summary>
		private void InitializeComponent()
		{
			this.panelEx1 = new PanelEx();
			this.GridMain = new SuperGridControl();
			this.lblStatus = new LabelX();
			this.panelEx1.SuspendLayout();
			base.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Dock = DockStyle.Top;
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(900, 72);
			this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx1.Style.Border = eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx1.TabIndex = 0;
			this.NewButton("btnSearch", "搜索", 12, 8, this.btnSearch_Click);
			this.NewButton("btnReadParam", "读参数", 90, 8, this.btnReadParam_Click);
			this.txtArea = this.NewText("txtArea", "区域码", "", 168, 8);
			this.NewButton("btnWriteParam", "写参数", 262, 8, this.btnWriteParam_Click);
			this.txtAwake = this.NewText("txtAwake", "唤醒时长", "10", 340, 8);
			this.NewButton("btnAwake", "唤醒", 434, 8, this.btnAwake_Click);
			this.txtDO = this.NewText("txtDO", "DO号", "1", 12, 40);
			this.NewButton("btnDOOpen", "DO开", 106, 40, this.btnDOOpen_Click);
			this.NewButton("btnDOClose", "DO关", 184, 40, this.btnDOClose_Click);
			this.txtNewAddr = this.NewText("txtNewAddr", "新地址", "", 262, 40);
			this.NewButton("btnSetAddr", "改地址", 356, 40, this.btnSetAddr_Click);
			this.NewButton("btnParamSet", "参数设置", 434, 40, this.btnParamSet_Click);
			this.NewButton("btnDAM", "DAM设置", 512, 40, this.btnDAM_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(512, 8);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(380, 23);
			this.lblStatus.Text = "";
			this.panelEx1.Controls.Add(this.lblStatus);
			// 
			// GridMain
			// 
			this.GridMain.Dock = DockStyle.Fill;
			this.GridMain.Name = "GridMain";
			string[,] cols = { { "colname", "名称" }, { "colunid", "UNID" }, { "coltype", "类型" }, { "colrssi", "信号强度" },
				{ "colsleep", "休眠方式" }, { "colparam", "参数" }, { "colnext", "上报时间" }, { "colerr", "错误次数" } };
			for (int i = 0; i < cols.GetLength(0); i++)
			{
				GridColumn col = new GridColumn();
				col.Name = cols[i, 0];
				col.HeaderText = cols[i, 1];
				col.FillWeight = i == 5 ? 300 : 100;
				this.GridMain.PrimaryGrid.Columns.Add(col);
			}
			GridColumn colsel = new GridColumn();
			colsel.Name = "colsel";
			colsel.HeaderText = "选择";
			colsel.EditorType = typeof(GridButtonXEditControl);
			colsel.DefaultNewRowCellValue = "选择";
			colsel.Width = 60;
			this.GridMain.PrimaryGrid.Columns.Add(colsel);
			// 
			// FrmConfRemote
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(900, 500);
			base.Controls.Add(this.GridMain);
			base.Controls.Add(this.panelEx1);
			this.FormBorderStyle = FormBorderStyle.None;
			base.Name = "FrmConfRemote";
			this.Text = "远程配置";
			base.FormClosing += new FormClosingEventHandler(this.FrmConfRemote_FormClosing);
			base.Load += new EventHandler(this.FrmConfRemote_Load);
			this.panelEx1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
