using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：温度监控，各PT100通道温度的表格和曲线
    /// </summary>
    public partial class FrmPTView : MetroForm
    {
        public int screenindex = 6;
        //曲线的横坐标（收到的第几次数据）
        int xnum = 0;
        public FrmPTView()
        {
            InitializeComponent();
        }

        private void FrmPTView_Load(object sender, EventArgs e)
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTInfoThread += new CEquipDelegateEvent.PTInfoDelegate(ShowPT);

            CUISuperGridControl.InitGridList(GridMain);
            ShowDataTabel();
        }

        private void FrmPTView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTInfoThread -= new CEquipDelegateEvent.PTInfoDelegate(ShowPT);
        }

        // PTNum 与 AINum 同时设定
        private void ShowUI(string opr, int val)
        {
            base.Invoke(new EventHandler(delegate
            {
                if (opr == "ainum")
                    ShowDataTabel();
            }));
        }

        // 收到温度,刷新表格和曲线
        private void ShowPT()
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                CEquipPT equippt = CEquipServer.equipinfo.equippt;
                int count = equippt.PTNum;
                double[] val = new double[count];
                for (int i = 0; i < count; i++)
                {
                    GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                    gr["colval"].Value = equippt.pt_real[i];
                    val[i] = equippt.pt_real[i];
                }
                CUIZedGraph.UpdateChart(zedGraphMain, xnum++, val);
            }));
        }

        private void btnProperty_Click(object sender, EventArgs e)
        {
            FrmProperty frm = new FrmProperty();
            frm.eidtobject("温度监控", zedGraphMain.GraphPane);
            frm.Show();
        }

        // 通道数改变：重建表格行和曲线
        void ShowDataTabel()
        {
            int count = CEquipServer.equipinfo.equippt.PTNum;
            if (count == GridMain.PrimaryGrid.Rows.Count && count == zedGraphMain.GraphPane.CurveList.Count)
                return;
            string[] strconfig = CUIBasicFunc.GetChannelName("PT", 1, count);
            string[] strunit = new string[count];
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < count; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colindex"].Value = strconfig[i];
                row["colval"].Value = "";
                rows.Add(row);
                strunit[i] = "℃";
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
            xnum = 0;
            CUIZedGraph.LoadCurv(zedGraphMain, count, strconfig, strunit, "温度监控");
        }
    }
}
