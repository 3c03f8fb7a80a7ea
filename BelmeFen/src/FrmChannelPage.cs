/*
 * Shared base for channel-list pages. PageLoad sets up the grid, the optional write-button column
 * and the system-change subscription, and PageClose drops that subscription. Device events arrive
 * through ShowData and ShowParamInfo, which move to the UI thread and run the page's override only
 * while this page's screen is current. FrmChannelView turns Count, Values and Names into grid rows
 * plus one chart curve per channel. FrmPTAdjustPage shows raw codes, stored codes and temperatures
 * for each PT channel and reports writes to the calibration table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using SolnoVik.Util;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：按通道列表的页面（监控、校准、内阻补偿）共用部分：通道数改变时重建表格，
    /// 本页为当前页时才刷新数据、处理应答；write 为 colwrite 按钮列的文字（无该列为 null）
    /// </summary>
    public class FrmChannelPage : MetroForm
    {
        /// <summary>
        /// Index into CSysScreen.strscreen that OnPage compares with the current screen.
        /// </summary>
        public int screenindex;
        protected string write;
        protected SuperGridControl GridMain;
        protected virtual void ShowDataTabel() { }
        protected virtual void UpdateDataTable() { }
        protected virtual void ParamInfo(string opr, byte[] info) { }
        protected virtual void WriteChannel(int index) { }

        // Load 时在订阅数据事件之后调用
        protected void PageLoad()
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CUISuperGridControl.InitGridList(GridMain);
            // When write is set, the grid must have a colwrite button column. Each click passes
            // that row's Tag, the 0-based channel index set in NewRows, to WriteChannel.
            if (write != null)
                ((GridButtonXEditControl)GridMain.PrimaryGrid.Columns["colwrite"].EditControl).Click += delegate (object s, EventArgs e)
                {
                    WriteChannel(Util.ToInt16((s as GridButtonXEditControl).EditorCell.Tag, 0));
                };
            ShowDataTabel();
        }

        protected void PageClose()
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
        }

        private void ShowUI(string opr, int val)
        {
            // Events arrive from other threads, so the check runs through Invoke; only an "ainum"
            // change rebuilds the table.
            base.Invoke(new EventHandler(delegate
            {
                if (opr == "ainum")
                    ShowDataTabel();
            }));
        }

        // 本页为当前页时在 UI 线程执行
        void OnPage(Action act)
        {
            base.Invoke(new EventHandler(delegate
            {
                // Pages that are loaded but not shown skip the update entirely.
                if (CSysScreen.screen == CSysScreen.strscreen[screenindex])
                    act();
            }));
        }

        protected void ShowData()
        {
            OnPage(UpdateDataTable);
        }

        protected void ShowParamInfo(string opr, byte[] info)
        {
            OnPage(() => ParamInfo(opr, info));
        }

        /// <summary>写入应答的起始寄存器在 [addr, addr+len) 内时提示 msg 并响铃</summary>
        protected static void ShowWriteOK(string opr, int addr, int len, string msg)
        {
            if (opr.StartsWith("write"))
            {
                // The start register is parsed from the text after the first six characters, with
                // 0 as the fallback. Example: start 3310 with addr 3300 and len 32 (8 channels ×
                // 4) lies inside [3300, 3332), so the message shows and the beep plays.
                int start = Util.ToInt32(opr.Substring(6), 0);
                if (start >= addr && start < addr + len)
                {
                    CSysDelegateEvent.ShowDebugInfo(msg);
                    System.Media.SystemSounds.Beep.Play();
                }
            }
        }

        /// <summary>重建 count 行：colindex 为通道名，cols 各列置空，有 colwrite 列时显示 write、Tag 为通道号</summary>
        protected void NewRows(string[] names, int count, params string[] cols)
        {
            // names must hold at least count entries; rows are collected in a list and added with
            // one AddRange after the clear.
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < count; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colindex"].Value = names[i];
                foreach (string col in cols)
                    row[col].Value = "";
                if (write != null)
                {
                    row["colwrite"].Value = write;
                    row["colwrite"].Tag = i;
                }
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
        }
    }

    /// <summary>
    /// 描述：监控页，各通道值的表格和曲线（title 为曲线标题）
    /// </summary>
    public class FrmChannelView : FrmChannelPage
    {
        protected ZedGraph.ZedGraphControl zedGraphMain;
        protected string title, unit;
        //曲线的横坐标（收到的第几次数据）
        int xnum = 0;
        protected virtual int Count => 0;
        protected virtual float[] Values => null;
        protected virtual string[] Names => null;

        // 收到实际值,刷新表格和曲线
        protected override void UpdateDataTable()
        {
            // Assumes the grid already holds at least Count rows, which ShowDataTabel creates.
            // Each call adds one point per curve at x = xnum and then advances xnum.
            int count = Count;
            double[] val = new double[count];
            for (int i = 0; i < count; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                gr["colval"].Value = Values[i];
                val[i] = Values[i];
            }
            CUIZedGraph.UpdateChart(zedGraphMain, xnum++, val);
        }

        protected void btnProperty_Click(object sender, EventArgs e)
        {
            FrmProperty frm = new FrmProperty();
            // The property window edits the chart's GraphPane directly and is titled with this
            // page's title.
            frm.editobject(title, zedGraphMain.GraphPane);
            frm.Show();
        }

        // 通道数改变：重建表格行和曲线
        protected override void ShowDataTabel()
        {
            int count = Count;
            // Nothing is rebuilt while the row count and curve count both equal Count, so a
            // repeated "ainum" notice with the same count keeps the existing data.
            if (count == GridMain.PrimaryGrid.Rows.Count && count == zedGraphMain.GraphPane.CurveList.Count)
                return;
            string[] strconfig = Names;
            string[] strunit = new string[count];
            for (int i = 0; i < count; i++)
                strunit[i] = unit;
            NewRows(strconfig, count, "colval");
            // Restarting the x counter makes the new curves begin at 0.
            xnum = 0;
            CUIZedGraph.LoadCurv(zedGraphMain, count, strconfig, strunit, title);
        }
    }

    /// <summary>
    /// 描述：温度校准页（逐通道、批量）共用部分：校准表 pt_adjust_addr(3300) 每通道 4 个寄存器 =
    /// 低点原码、高点原码（int32，高字在前）；当前原码须在该点已存原码的 10% 以内（ShowPTColorRow 的红色界限）
    /// </summary>
    public class FrmPTAdjustPage : FrmChannelPage
    {
        /// <summary>
        /// The point combo's selected index also chooses which stored code UpdateDataTable compares
        /// against.
        /// </summary>
        public string[] strPoint = new string[] { "低点", "高点" };
        /// <summary>各校准点的参考温度（℃），切换校准点时填入</summary>
        public string[] strPointTemp = new string[] { "0", "100" };
        protected DevComponents.DotNetBar.Controls.TextBoxX txtRefTemp;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cbxPoint;
        protected DevComponents.DotNetBar.LabelX lblStatus;

        protected void PTAdjust_Load(object sender, EventArgs e)
        {
            CEquipDelegateEvent.PTInfoThread += new CEquipDelegateEvent.PTInfoDelegate(ShowData);
            CEquipDelegateEvent.PTAdjustInfoThread += new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
            CUIBasicFunc.ComboBoxExAppend(cbxPoint, 0, strPoint);
            PageLoad();
        }

        protected void PTAdjust_FormClosing(object sender, FormClosingEventArgs e)
        {
            PageClose();
            CEquipDelegateEvent.PTInfoThread -= new CEquipDelegateEvent.PTInfoDelegate(ShowData);
            CEquipDelegateEvent.PTAdjustInfoThread -= new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
        }

        protected override void ParamInfo(string opr, byte[] info)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            // The calibration table spans PTNum × 4 registers from pt_adjust_addr, so any write
            // starting inside it is reported as a successful calibration.
            ShowWriteOK(opr, equippt.pt_adjust_addr, equippt.PTNum * 4, "校准成功");
        }

        protected void cbxPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (low point) fills in "0" and index 1 (high point) fills in "100".
            txtRefTemp.Text = strPointTemp[cbxPoint.SelectedIndex];
        }

        protected override void UpdateDataTable()
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            int point = cbxPoint.SelectedIndex;
            // The loop stops at the smaller of PTNum and the row count, so a PTNum change made
            // before the table is rebuilt stays within the grid.
            for (int i = 0; i < equippt.PTNum && i < GridMain.PrimaryGrid.Rows.Count; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                // adjust holds two codes per channel: low at 2i and high at 2i+1.
                gr["collow"].Value = equippt.adjust[2 * i];
                gr["colhigh"].Value = equippt.adjust[2 * i + 1];
                gr["colori"].Value = equippt.pt_ori[i];
                gr["colreal"].Value = equippt.pt_real[i].ToString("F2");
                gr["colref"].Value = txtRefTemp.Text;
                // The raw code is checked against the stored code of the selected point. For
                // example, channel 3 (i = 2) with the high point selected uses adjust[5].
                CUISuperGridControl.ShowPTColorRow(gr, "colori", equippt.pt_ori[i], equippt.adjust[2 * i + point]);
            }
        }

        protected override void ShowDataTabel()
        {
            // Rows are named from 1 to PTNum; no extra columns are blanked.
            string[] names = CUIBasicFunc.GetChannelName("通道", 1, CEquipServer.equipinfo.equippt.PTNum);
            NewRows(names, names.Length);
        }
    }
}
