using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：AI监控，各通道实际值的表格和曲线
    /// </summary>
    public partial class FrmAIView : MetroForm
    {
        public int screenindex = 2;
        //曲线的横坐标（收到的第几次数据）
        int xnum = 0;
        public FrmAIView()
        {
            InitializeComponent();
        }

        private void FrmAIView_Load(object sender, EventArgs e)
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.ADCInfoThread += new CEquipDelegateEvent.ADCInfoDelegate(ShowADC);

            CUISuperGridControl.InitGridList(GridMain);
            ShowDataTabel();
        }

        private void FrmAIView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.ADCInfoThread -= new CEquipDelegateEvent.ADCInfoDelegate(ShowADC);
        }

        private void ShowUI(string opr, int val)
        {
            base.Invoke(new EventHandler(delegate
            {
                if (opr == "ainum")
                    ShowDataTabel();
            }));
        }

        // 收到实际值,刷新表格和曲线
        private void ShowADC()
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                CEquipAI equipai = CEquipServer.equipinfo.equipai;
                int count = equipai.AINum;
                double[] val = new double[count];
                for (int i = 0; i < count; i++)
                {
                    GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                    gr["colval"].Value = equipai.adc_real[i];
                    val[i] = equipai.adc_real[i];
                }
                CUIZedGraph.UpdateChart(zedGraphMain, xnum++, val);
            }));
        }

        private void btnProperty_Click(object sender, EventArgs e)
        {
            FrmProperty frm = new FrmProperty();
            frm.eidtobject("AI监控", zedGraphMain.GraphPane);
            frm.Show();
        }

        // 通道数改变：重建表格行和曲线
        void ShowDataTabel()
        {
            int count = CEquipServer.equipinfo.equipai.AINum;
            if (count == GridMain.PrimaryGrid.Rows.Count && count == zedGraphMain.GraphPane.CurveList.Count)
                return;
            string[] strconfig = CEquipServer.equipinfo.aiinfo.param.aiparam.strParam;
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < count; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colindex"].Value = strconfig[i];
                row["colval"].Value = "";
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
            xnum = 0;
            CUIZedGraph.LoadCurv(zedGraphMain, count, strconfig, new string[count], "AI监控");
        }
    }
}
