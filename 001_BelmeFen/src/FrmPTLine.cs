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
    /// 描述：pt100导线内阻补偿，每通道 1 个寄存器，单位 0.01Ω
    /// </summary>
    public partial class FrmPTLine : MetroForm
    {
        public int screenindex = 7;
        public FrmPTLine()
        {
            InitializeComponent();
        }

        private void FrmPTLine_Load(object sender, EventArgs e)
        {
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTAdjustInfoThread += new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowPTLine);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);

            CUISuperGridControl.InitGridList(GridMain);
            ((GridButtonXEditControl)this.GridMain.PrimaryGrid.Columns["colwrite"].EditControl).Click += new System.EventHandler(this.colwrite_Click);
            ShowDataTabel();
        }

        private void FrmPTLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.PTAdjustInfoThread -= new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowPTLine);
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

        // 收到补偿值,刷新温度和补偿
        private void ShowPTLine()
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                CEquipPT equippt = CEquipServer.equipinfo.equippt;
                for (int i = 0; i < equippt.PTNum; i++)
                {
                    GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                    gr["colval"].Value = equippt.pt_real[i];
                    gr["colline"].Value = (equippt.pt_line[i] / 100.0).ToString("F2");
                }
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
                    if (addr >= equippt.pt_line_addr && addr < equippt.pt_line_addr + equippt.PTNum)
                    {
                        CSysDelegateEvent.ShowDebugInfo("配置成功");
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }));
        }

        /// <summary>
        /// 输入的补偿值（Ω）换成 0.01Ω；空或非数字按 0
        /// </summary>
        short GetLineValue()
        {
            double val;
            if (!double.TryParse(txtline.Text, out val))
                val = 0;
            return (short)Math.Round(val * 100);
        }

        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            short[] pData = new short[equippt.PTNum];
            for (int i = 0; i < equippt.PTNum; i++)
            {
                pData[i] = GetLineValue();
            }
            List<CModbusReg> regs = CModbusApp.WriteRegs(equippt.pt_line_addr, equippt.PTNum, pData, CEquipInfo.stack);
            CEquipServer.equipinfo.AddModebusReg(regs);

            CSysDelegateEvent.ShowDebugInfo("开始配置所有通道");
        }

        private void colwrite_Click(object sender, EventArgs e)
        {
            int index = Util.ToInt16((sender as GridButtonXEditControl).EditorCell.Tag, 0);
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            if (index < 0 || index >= equippt.PTNum)
                return;
            short[] pData = new short[] { GetLineValue() };
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equippt.pt_line_addr + index, 1, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);

            CSysDelegateEvent.ShowDebugInfo(string.Format("开始配置第{0}通道", index + 1));
        }

        // 通道数改变：重建表格行
        void ShowDataTabel()
        {
            int count = CEquipServer.equipinfo.equippt.PTNum;
            string[] strconfig = CUIBasicFunc.GetChannelName("PT", 1, count);
            GridMain.PrimaryGrid.Rows.Clear();
            List<GridRow> rows = new List<GridRow>();
            for (int i = 0; i < count; i++)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colindex"].Value = strconfig[i];
                row["colval"].Value = "";
                row["colline"].Value = "";
                row["colwrite"].Value = "配置";
                row["colwrite"].Tag = i;
                rows.Add(row);
            }
            GridMain.PrimaryGrid.Rows.AddRange(rows);
        }
    }
}
