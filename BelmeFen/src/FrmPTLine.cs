/*
 * Sets the PT100 lead-wire resistance compensation per channel. A grid shows each channel's
 * current temperature and its stored compensation. The single value typed in the top box can be
 * written to one channel from its row button or to all channels at once. Load subscribes to the PT
 * adjust and parameter info events before PageLoad, and FormClosing calls PageClose before
 * unsubscribing. Incoming data refreshes the grid through UpdateDataTable, and write replies for
 * the compensation block are reported through ParamInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using JYModbus;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：pt100导线内阻补偿，每通道 1 个寄存器，单位 0.01Ω
    /// </summary>
    public partial class FrmPTLine : FrmChannelPage
    {
        public FrmPTLine()
        {
            screenindex = 7;
            write = "配置";
            InitializeComponent();
        }

        private void FrmPTLine_Load(object sender, EventArgs e)
        {
            // The handlers are attached before PageLoad so that data arriving while the page loads
            // is not missed.
            CEquipDelegateEvent.PTAdjustInfoThread += new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
            PageLoad();
        }

        private void FrmPTLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            PageClose();
            // Removal works with a new delegate instance because delegates compare equal when they
            // share the same target and method.
            CEquipDelegateEvent.PTAdjustInfoThread -= new CEquipDelegateEvent.PTAdjustInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
        }

        // 收到补偿值,刷新温度和补偿
        protected override void UpdateDataTable()
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            for (int i = 0; i < equippt.PTNum; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                // Rows are indexed by channel, so this relies on ShowDataTabel having built at
                // least PTNum rows.
                gr["colval"].Value = equippt.pt_real[i];
                // The device stores hundredths of an ohm, so a stored 150 is shown as "1.50".
                gr["colline"].Value = (equippt.pt_line[i] / 100.0).ToString("F2");
            }
        }

        protected override void ParamInfo(string opr, byte[] info)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            // The start address and channel count of the compensation block are passed, so replies
            // are matched against this page's registers.
            ShowWriteOK(opr, equippt.pt_line_addr, equippt.PTNum, "配置成功");
        }

        /// <summary>
        /// 输入的补偿值（Ω）换成 0.01Ω；空或非数字按 0
        /// </summary>
        short GetLineValue()
        {
            double val;
            if (!double.TryParse(txtline.Text, out val))
                val = 0;
            // For example, an entry of 1.234 becomes 123.4, which rounds to 123.
            return (short)Math.Round(val * 100);
        }

        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            // Every channel receives the same value from the text box.
            short[] pData = new short[equippt.PTNum];
            for (int i = 0; i < equippt.PTNum; i++)
            {
                pData[i] = GetLineValue();
            }
            List<CModbusReg> regs = CModbusApp.WriteRegs(equippt.pt_line_addr, equippt.PTNum, pData, CEquipInfo.stack);
            CEquipServer.equipinfo.AddModebusReg(regs);

            CSysDelegateEvent.ShowDebugInfo("开始配置所有通道");
        }

        protected override void WriteChannel(int index)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            // Indexes outside the channel range are ignored, so nothing is queued for them.
            if (index < 0 || index >= equippt.PTNum)
                return;
            short[] pData = new short[] { GetLineValue() };
            // Writes a single register at the channel's offset; for example, index 2 writes to
            // pt_line_addr+2.
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equippt.pt_line_addr + index, 1, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);

            CSysDelegateEvent.ShowDebugInfo(string.Format("开始配置第{0}通道", index + 1));
        }

        // 通道数改变：重建表格行
        protected override void ShowDataTabel()
        {
            int count = CEquipServer.equipinfo.equippt.PTNum;
            // Rebuilds one row per channel and names the value and compensation columns that
            // UpdateDataTable fills.
            NewRows(CUIBasicFunc.GetChannelName("PT", 1, count), count, "colval", "colline");
        }
    }
}
