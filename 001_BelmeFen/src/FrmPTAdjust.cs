using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using SolnoVik.Util;
using JYModbus;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：温度校准（逐通道）
    /// 校准表 pt_adjust_addr(3300) 每通道 4 个寄存器 = 低点原码、高点原码（int32，高字在前）；
    /// 校准一个点只写该点的 2 个寄存器：当前原码 pt_ori。
    /// </summary>
    public partial class FrmPTAdjust : MetroForm
    {
        public string[] strPoint = new string[] { "低点", "高点" };
        /// <summary>各校准点的参考温度（℃），切换校准点时填入</summary>
        public string[] strPointTemp = new string[] { "0", "100" };
        public int screenindex = 8;
        public FrmPTAdjust()
        {
            InitializeComponent();
        }

        private void FrmPTAdjust_Load(object sender, EventArgs e)
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTInfoThread += new CEquipDelegateEvent.PTInfoDelegate(ShowPT);
            CEquipDelegateEvent.PTAdjustInfoThread += new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowPT);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);

            CUIBasicFunc.ComboBoxExAppend(cbxPoint, 0, strPoint);
            CUISuperGridControl.InitGridList(GridMain);
            ((GridButtonXEditControl)this.GridMain.PrimaryGrid.Columns["colwrite"].EditControl).Click += new System.EventHandler(this.colwrite_Click);
            ShowDataTabel();
        }

        private void FrmPTAdjust_FormClosing(object sender, FormClosingEventArgs e)
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTInfoThread -= new CEquipDelegateEvent.PTInfoDelegate(ShowPT);
            CEquipDelegateEvent.PTAdjustInfoThread -= new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowPT);
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
        }

        private void ShowUI(string opr, int val)
        {
            base.Invoke(new EventHandler(delegate
            {
                if (opr == "ainum")
                    ShowDataTabel();
            }));
        }

        private void ShowPT()
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                UpdateDataTable();
            }));
        }

        private void ShowParamInfo(string opr, byte[] info)
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                CEquipPT equippt = CEquipServer.equipinfo.equippt;
                if (opr.StartsWith("write"))
                {
                    int addr = Util.ToInt32(opr.Substring(6), 0);
                    if (addr >= equippt.pt_adjust_addr && addr < equippt.pt_adjust_addr + equippt.PTNum * 4)
                    {
                        CSysDelegateEvent.ShowDebugInfo("校准成功");
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }));
        }

        private void cbxPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtRefTemp.Text = strPointTemp[cbxPoint.SelectedIndex];
        }

        /// <summary>
        /// 当前原码须在该点已存原码的 10% 以内（ShowPTColorRow 的红色界限）
        /// </summary>
        private void colwrite_Click(object sender, EventArgs e)
        {
            int index = Util.ToInt16((sender as GridButtonXEditControl).EditorCell.Tag, 0);
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            int point = cbxPoint.SelectedIndex;
            if (index < 0 || index >= equippt.PTNum)
                return;
            if (!CAdjustMath.MathAdjustPTOK(equippt.adjust[2 * index + point], equippt.pt_ori[index], 0.1))
            {
                lblStatus.Text = string.Format("第{0}通道原码偏离{1}过大，未校准", index + 1, strPoint[point]);
                return;
            }
            int val = equippt.pt_ori[index];
            short[] pData = new short[] { (short)(val >> 16), (short)val };
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equippt.pt_adjust_addr + 4 * index + 2 * point, 2, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);
            lblStatus.Text = string.Format("开始校准第{0}通道{1}（参考温度{2}℃）", index + 1, strPoint[point], txtRefTemp.Text);
            CSysDelegateEvent.ShowDebugInfo(lblStatus.Text);
        }

        void UpdateDataTable()
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            int point = cbxPoint.SelectedIndex;
            for (int i = 0; i < equippt.PTNum && i < GridMain.PrimaryGrid.Rows.Count; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                gr["collow"].Value = equippt.adjust[2 * i];
                gr["colhigh"].Value = equippt.adjust[2 * i + 1];
                gr["colori"].Value = equippt.pt_ori[i];
                gr["colreal"].Value = equippt.pt_real[i].ToString("F2");
                gr["colref"].Value = txtRefTemp.Text;
                CUISuperGridControl.ShowPTColorRow(gr, "colori", equippt.pt_ori[i], equippt.adjust[2 * i + point]);
            }
        }

        void ShowDataTabel()
        {
            string[] names = CUIBasicFunc.GetChannelName("通道", 1, CEquipServer.equipinfo.equippt.PTNum);
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < names.Length; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colindex"].Value = names[i];
                row["colwrite"].Value = "校准";
                row["colwrite"].Tag = i;
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
        }
    }
}
