/*
 * Calibrates every PT channel at once. It builds one buffer that covers the whole calibration
 * table. For each channel, the value at the selected point is replaced by the channel's current
 * raw reading only when the tolerance check passes; otherwise the value the device reported is
 * kept. The buffer is queued as a single multi-register write, and only if at least one channel
 * passed. The status label then names the passed channels and the failed ones.
 */
using System;
using System.Collections.Generic;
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
    public partial class FrmPTAdjust2 : FrmPTAdjustPage
    {
        public FrmPTAdjust2()
        {
            screenindex = 9;
            InitializeComponent();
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
                // Each channel holds two stored points, adjust[2*i] and adjust[2*i+1], and point
                // selects which of the two is checked and replaced. For example, channel index 3
                // uses adjust[6] and adjust[7].
                int[] val = new int[] { equippt.adjust[2 * i], equippt.adjust[2 * i + 1] };
                // Channels that fail keep their old value but still go into the buffer, so the
                // written table stays complete.
                if (CAdjustMath.MathAdjustPTOK(val[point], equippt.pt_ori[i], 0.1))
                {
                    val[point] = equippt.pt_ori[i];
                    ok.Add(names[i]);
                }
                else
                    fail.Add(names[i]);
                // Each 32-bit value is split into two registers, high word first, so channel i
                // occupies registers 4*i to 4*i+3. For example, 0x00012345 becomes 0x0001 followed
                // by 0x2345.
                for (int j = 0; j < 2; j++)
                {
                    pData[4 * i + 2 * j] = (short)(val[j] >> 16);
                    pData[4 * i + 2 * j + 1] = (short)val[j];
                }
            }
            string strfail = fail.Count > 0 ? "未通过：" + string.Join("、", fail) : "";
            // When no channel passed, nothing is written and only the failure list is shown.
            if (ok.Count == 0)
            {
                lblStatus.Text = "没有可校准的通道；" + strfail;
                return;
            }
            // The whole PTNum*4 block is handed over in one call, and every request it returns is
            // queued on the equipment.
            List<CModbusReg> regs = CModbusApp.WriteRegs(equippt.pt_adjust_addr, equippt.PTNum * 4, pData, CEquipInfo.stack);
            CEquipServer.equipinfo.AddModebusReg(regs);
            lblStatus.Text = string.Format("开始校准{0}{1}（参考温度{2}℃）", string.Join("、", ok), strPoint[point], txtRefTemp.Text)
                + (strfail != "" ? "；" + strfail : "");
            CSysDelegateEvent.ShowDebugInfo(lblStatus.Text);
        }
    }
}
