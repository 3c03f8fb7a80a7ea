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
    /// 描述：温度批量校准
    /// 一次写整张校准表（pt_adjust_addr 起 PTNum*4 个寄存器）：通过判定的通道在所选点写入当前原码，
    /// 其余位置写回设备读到的 adjust。
    /// </summary>
    public partial class FrmPTAdjust2 : MetroForm
    {
        public string[] strPoint = new string[] { "低点", "高点" };
        public string[] strPointTemp = new string[] { "0", "100" };
        public int screenindex = 9;
        public FrmPTAdjust2()
        {
            InitializeComponent();
        }

        private void FrmPTAdjust2_Load(object sender, EventArgs e)
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTInfoThread += new CEquipDelegateEvent.PTInfoDelegate(ShowPT);
            CEquipDelegateEvent.PTAdjustInfoThread += new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowPT);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);

            CUIBasicFunc.ComboBoxExAppend(cbxPoint, 0, strPoint);
            CUISuperGridControl.InitGridList(GridMain);
            ShowDataTabel();
        }

        private void FrmPTAdjust2_FormClosing(object sender, FormClosingEventArgs e)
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
        /// 判定同 FrmPTAdjust：当前原码须在该点已存原码的 10% 以内
        /// </summary>
        private void btnAdjustAll_Click(object sender, EventArgs e)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            int point = cbxPoint.SelectedIndex;
            string[] names = CUIBasicFunc.GetChannelName("通道", 1, equippt.PTNum);
            List<string> ok = new List<string>();
            List<string> fail = new List<string>();
            short[] pData = new short[equippt.PTNum * 4];
            for (int i = 0; i < equippt.PTNum; i++)
            {
                int[] val = new int[] { equippt.adjust[2 * i], equippt.adjust[2 * i + 1] };
                if (CAdjustMath.MathAdjustPTOK(val[point], equippt.pt_ori[i], 0.1))
                {
                    val[point] = equippt.pt_ori[i];
                    ok.Add(names[i]);
                }
                else
                    fail.Add(names[i]);
                for (int j = 0; j < 2; j++)
                {
                    pData[4 * i + 2 * j] = (short)(val[j] >> 16);
                    pData[4 * i + 2 * j + 1] = (short)val[j];
                }
            }
            string strfail = fail.Count > 0 ? "未通过：" + string.Join("、", fail) : "";
            if (ok.Count == 0)
            {
                lblStatus.Text = "没有可校准的通道；" + strfail;
                return;
            }
            List<CModbusReg> regs = CModbusApp.WriteRegs(equippt.pt_adjust_addr, equippt.PTNum * 4, pData, CEquipInfo.stack);
            CEquipServer.equipinfo.AddModebusReg(regs);
            lblStatus.Text = string.Format("开始校准{0}{1}（参考温度{2}℃）", string.Join("、", ok), strPoint[point], txtRefTemp.Text)
                + (strfail != "" ? "；" + strfail : "");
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
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
        }
    }
}
