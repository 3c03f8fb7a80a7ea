/*
 * A channel page for two-point AI calibration that shows each channel's raw and linear readings
 * next to the selected point's theoretical value, and queues Modbus writes of calibration entries.
 * Loading subscribes to the ADC and parameter events and fills the point list; closing
 * unsubscribes. Calibration mode is switched by writing register 1009 and reading it back, and
 * ParamInfo updates the enter button from that read. Single-channel writes from WriteChannel and
 * bulk writes from btnAdjustAll both go through AdjustChannel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using SolnoVik.Util;
using JYModbus;
using SolnoVik.Sys;
using EquipDriver;
using SolnoVik;

namespace BelmeFen
{
    /// <summary>
    /// 描述：AI校准（两点：4mA / 20mA）
    /// 校准表 adjust_addr(300) 每通道 14 个寄存器：低点原码、高点原码、低点值、高点值（int32，高字在前），之后 3 个 float。
    /// 校准一个点写该通道前 8 个寄存器：该点的原码 = 当前 adc_ori，该点的值 = 实测值，另一点取设备读回的 adjust1。
    /// </summary>
    public partial class FrmAIAdjust : FrmChannelPage
    {
        /// <summary>
        /// strPoint and pointval share indexes, and the selected index of cbxPoint picks from both.
        /// </summary>
        public string[] strPoint = new string[] { "4mA", "20mA" };
        /// <summary>各校准点的理论值（与 adc_line 同单位）</summary>
        public int[] pointval = new int[] { 4000, 20000 };
        public FrmAIAdjust()
        {
            screenindex = 4;
            write = "校准";
            InitializeComponent();
        }

        private void FrmAIAdjust_Load(object sender, EventArgs e)
        {
            // The handlers are removed in FrmAIAdjust_FormClosing. Removing them with new
            // delegates works because delegates compare equal by target and method.
            CEquipDelegateEvent.ADCInfoThread += new CEquipDelegateEvent.ADCInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
            CUIBasicFunc.ComboBoxExAppend(cbxPoint, 0, strPoint);
            PageLoad();
        }

        private void FrmAIAdjust_FormClosing(object sender, FormClosingEventArgs e)
        {
            PageClose();
            CEquipDelegateEvent.ADCInfoThread -= new CEquipDelegateEvent.ADCInfoDelegate(ShowData);
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
        }

        protected override void ParamInfo(string opr, byte[] info)
        {
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            // Any reply other than the 1009 read counts as a calibration-table write, AINum * 14
            // registers starting at adjust_addr. A 2-byte 1009 read reports the mode, where 0xAA
            // means entered.
            if (opr != "read_1009")
                ShowWriteOK(opr, equipai.adjust_addr, equipai.AINum * 14, "校准成功");
            else if (info.Length == 2)
                btnEnter.Text = (CMethord.bytetou16(info, 0) == 0xAA) ? "已进入校准模式" : "进入校准模式";
        }

        private void EnterAdjust(bool isenter)
        {
            // Writing 0xAA enters the mode and writing 0 leaves it. The read queued right after
            // makes ParamInfo refresh the button text.
            short[] val = new short[] { isenter ? (short)0xAA : (short)0 };
            CEquipServer.equipinfo.AddModebusReg(new CModbusReg(0xFE, CModbusCode.write_n_reg, 1009, 1, val));
            CEquipServer.equipinfo.AddModebusReg(new CModbusReg(0xFE, CModbusCode.read_n_reg, 1009, 1, (byte[])null));
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            EnterAdjust(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            EnterAdjust(false);
        }

        private void cbxPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a point resets the measured value to that point's theory value, for example
            // 20mA gives "20000".
            txtMeasure.Text = pointval[cbxPoint.SelectedIndex].ToString();
        }

        /// <summary>
        /// 通道读数（adc_line）须在理论值的 50% 以内才写入；返回是否已写入
        /// </summary>
        private bool AdjustChannel(int index)
        {
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int point = cbxPoint.SelectedIndex;
            if (index < 0 || index >= equipai.AINum || !CAdjustMath.MathAdjustOK(pointval[point], equipai.adc_line[index], 0.5))
                return false;
            int[] val = new int[4];
            // The copy starts from the four values the device reported for this channel, so the
            // point that is not selected keeps its current entry.
            Array.Copy(equipai.adjust1, 4 * index, val, 0, 4);
            // Slot point holds the raw code and slot 2 + point holds the value. For example, the
            // 20mA point (1) sets val[1] and val[3].
            val[point] = equipai.adc_ori[index];
            val[2 + point] = Util.ToInt32(txtMeasure.Text, 0);
            short[] pData = new short[8];
            for (int j = 0; j < 4; j++)
            {
                // Each int32 is sent high word first, so 20000 (0x4E20) becomes 0x0000 followed by
                // 0x4E20.
                pData[2 * j] = (short)(val[j] >> 16);
                pData[2 * j + 1] = (short)val[j];
            }
            // The channel's block starts at adjust_addr + 14 * index, so channel index 2 starts at
            // adjust_addr + 28. Only the first 8 of its 14 registers are written, which leaves the
            // three trailing floats unchanged.
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equipai.adjust_addr + 14 * index, 8, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);
            return true;
        }

        protected override void WriteChannel(int index)
        {
            if (AdjustChannel(index))
            {
                // The status text numbers channels from 1.
                lblStatus.Text = string.Format("开始校准第{0}通道", index + 1);
                CSysDelegateEvent.ShowDebugInfo(lblStatus.Text);
            }
            else
                lblStatus.Text = string.Format("第{0}通道读数偏离理论值过大，未校准", index + 1);
        }

        private void btnAdjustAll_Click(object sender, EventArgs e)
        {
            List<string> ok = new List<string>();
            List<string> fail = new List<string>();
            string[] names = CEquipServer.equipinfo.aiinfo.param.aiparam.strParam;
            for (int i = 0; i < CEquipServer.equipinfo.equipai.AINum; i++)
                (AdjustChannel(i) ? ok : fail).Add(names[i]);
            // The rejected part is appended only when some channel failed the check.
            lblStatus.Text = "开始校准" + string.Join("、", ok) + (fail.Count > 0 ? "；未通过：" + string.Join("、", fail) : "");
            CSysDelegateEvent.ShowDebugInfo(lblStatus.Text);
        }

        protected override void UpdateDataTable()
        {
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int theory = pointval[cbxPoint.SelectedIndex];
            // The loop is bounded by both the channel count and the row count, because
            // ShowDataTabel may create fewer rows than AINum.
            for (int i = 0; i < equipai.AINum && i < GridMain.PrimaryGrid.Rows.Count; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                gr["colori"].Value = equipai.adc_ori[i];
                gr["colline"].Value = equipai.adc_line[i];
                gr["coltheory"].Value = theory;
                gr["colmeasure"].Value = txtMeasure.Text;
                CUISuperGridControl.ShowColorRow(gr, "colline", equipai.adc_line[i], theory);
            }
        }

        protected override void ShowDataTabel()
        {
            string[] strconfig = CEquipServer.equipinfo.aiinfo.param.aiparam.strParam;
            // The row count is capped by the number of names, so every row has a name.
            NewRows(strconfig, Math.Min(CEquipServer.equipinfo.equipai.AINum, strconfig.Length));
        }
    }
}
