/*
 * Calibrates one temperature channel at the point chosen in cbxPoint by writing the channel's
 * current raw reading into the device's calibration registers. WriteChannel is the per-channel
 * hook of the base page. It ignores out-of-range channels and refuses readings that
 * CAdjustMath.MathAdjustPTOK rejects against the stored value. Otherwise it queues a two-register
 * Modbus write and reports progress in lblStatus.
 */
using JYModbus;
using SolnoVik.Sys;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：温度校准（逐通道），校准一个点只写该点的 2 个寄存器：当前原码 pt_ori。
    /// </summary>
    public partial class FrmPTAdjust : FrmPTAdjustPage
    {
        public FrmPTAdjust()
        {
            screenindex = 8;
            write = "校准";
            InitializeComponent();
        }

        protected override void WriteChannel(int index)
        {
            CEquipPT equippt = CEquipServer.equipinfo.equippt;
            int point = cbxPoint.SelectedIndex;
            if (index < 0 || index >= equippt.PTNum)
                return;
            // adjust holds two entries per channel. For example, channel index 2 at point 1 is
            // compared against adjust[5].
            if (!CAdjustMath.MathAdjustPTOK(equippt.adjust[2 * index + point], equippt.pt_ori[index], 0.1))
            {
                lblStatus.Text = string.Format("第{0}通道原码偏离{1}过大，未校准", index + 1, strPoint[point]);
                return;
            }
            int val = equippt.pt_ori[index];
            // The 32-bit reading is split into its high word and then its low word, so 0x00012345
            // becomes {0x0001, 0x2345}.
            short[] pData = new short[] { (short)(val >> 16), (short)val };
            // Each channel owns 4 registers, two per point, so channel index 2 at point 1 writes
            // at pt_adjust_addr+10.
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equippt.pt_adjust_addr + 4 * index + 2 * point, 2, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);
            lblStatus.Text = string.Format("开始校准第{0}通道{1}（参考温度{2}℃）", index + 1, strPoint[point], txtRefTemp.Text);
            CSysDelegateEvent.ShowDebugInfo(lblStatus.Text);
        }
    }
}
