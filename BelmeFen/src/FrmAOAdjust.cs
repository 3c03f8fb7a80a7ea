/*
 * Drives the analog-output calibration screen by queueing Modbus register writes to unit 254
 * through CEquipServer.equipinfo and reporting the device's replies. Channel buttons carry their
 * channel number (1 to 10) in Tag, so one handler per action serves all ten channels. A test value
 * can be sent to a channel's 2000-block register, and a fixed 500 or 2500 output to its 2100-block
 * register. A measured value, paired with its reference, goes to the 2200-block calibration
 * registers. Load subscribes ShowParamInfo to the communication event and FormClosing removes it,
 * so write replies are turned into beeps and debug messages only while the form is open.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using EquipDriver;
using JYModbus;
using JYModel;
using SolnoVik.Sys;
using SolnoVik.Util;
using System;
using System.Media;
using System.Windows.Forms;

namespace BelmeFen
{
    public partial class FrmAOAdjust : MetroForm
    {
        /// <summary>
        /// Index into CSysScreen.strscreen; ShowParamInfo acts only when CSysScreen.screen equals
        /// that entry.
        /// </summary>
        public int screenindex = 5;

        public FrmAOAdjust()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The subscription is undone in FrmAOAdjust_FormClosing.
        /// </summary>
        private void FrmAOAdjust_Load(object sender, EventArgs e)
        {
            //// 注册通讯事件
            CEquipDelegateEvent.ParamInfoThread += this.ShowParamInfo;

            // Wires mouse-wheel adjustment onto the controls of both calibration panels.
            InitButtonX();
        }

        private void FrmAOAdjust_FormClosing(object sender, FormClosingEventArgs e)
        {
            //// 取消通讯事件
            CEquipDelegateEvent.ParamInfoThread -= this.ShowParamInfo;
        }

        /// <summary>初始化Button</summary>
        private void InitButton()
        {
        }

        /// <summary>参数信息显示</summary>
        private void ShowParamInfo(string opr, byte[] info)
        {
            // The event may be raised off the UI thread, so the handler body runs through Invoke
            // before it touches UI or sound.
            this.Invoke(new EventHandler((s, t) =>
            {
                if (CSysScreen.screen != CSysScreen.strscreen[this.screenindex])
                {
                    return;
                }

                switch (opr)
                {
                    default:
                        if (opr.StartsWith("write"))
                        {
                            // Takes the text after the first six characters of opr as the register
                            // address, defaulting to 0 if it does not parse. An address of 0 falls
                            // in none of the ranges below, so no message is shown.
                            int addr = SolnoVik.Util.Util.ToInt32(opr.Substring(6), 0);
                            // 2200–2240 covers the calibration pairs written by btndac_aj500_Click
                            // and btndac_aj2500_Click; 2100–2110 covers the fixed 500/2500
                            // outputs; 2000–2009 covers the test outputs.
                            if (addr >= 2200 && addr <= 2240)
                            {
                                CSysDelegateEvent.ShowDebugInfo("校准成功");
                                SystemSounds.Beep.Play();
                            }
                            else if(addr >= 2100 && addr <= 2110)
                            {
                                CSysDelegateEvent.ShowDebugInfo("校准已输出");
                                SystemSounds.Beep.Play();
                            }
                            else if(addr >= 2000 && addr < 2010)
                            {
                                CSysDelegateEvent.ShowDebugInfo("测试输出已响应");
                                SystemSounds.Beep.Play();
                            }
                        }
                        break;
                }
            }));
        }

        /// <summary>进入校准模式</summary>
        /// <param name="isenter"></param>
        private void EnterAdjust( bool isenter)
        {
            short[] sdata = new short[1];
            // 170 is written to enter calibration mode and 0 to leave it.
            sdata[0] = isenter ? (short)170 : (short)0;
            CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 1009, 1, sdata);
            CEquipServer.equipinfo.AddModebusReg(reg);


            // Queued after the write, so the register is read back once the new mode value has
            // been sent.
            CModbusReg reg1 = new CModbusReg(254, CModbusCode.ReadHoldData3, 1009, 1, (byte[])null);
            CEquipServer.equipinfo.AddModebusReg(reg1);

            this.lblAdjustStatus.Text = "";
        }
        private void btnEnter_Click(object sender, EventArgs e)
        {
            this.EnterAdjust(true);
            // Resets the highlight colours of all channel buttons after the mode changes.
            this.ClearButton();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.EnterAdjust(false);
            this.ClearButton();
        }

        /// <summary>恢复所有按钮的按钮颜色</summary>
        private void ClearButton()
        {
            // Covers every ButtonX in both panels, including the step buttons, which also end up
            // BlueOrb.
            foreach (Control ctrl in this.panelEx500.Controls)
            {
                if (ctrl is ButtonX)
                {
                    (ctrl as ButtonX).ColorTable = eButtonColor.BlueOrb;
                }
            }
            foreach (Control ctrl in this.panelEx2500.Controls)
            {
                if (ctrl is ButtonX)
                {
                    (ctrl as ButtonX).ColorTable = eButtonColor.BlueOrb;
                }
            }
        }

        private void btndac_test_Click(object sender, EventArgs e)
        {
            // Tag "1" to "10" selects one channel; the all-channels button carries "100".
            int index = Convert.ToInt16((sender as ButtonX).Tag);
            short[] sdata = new short[1];
            // Empty or non-numeric text, or a value outside -32768..32767, sends nothing.
            if (!short.TryParse(this.txtval.Text, out sdata[0]))
            {
                CSysDelegateEvent.ShowDebugInfo("测试值无效：" + this.txtval.Text);
                return;
            }
            // For example, index 3 writes register 2002. Any index above 10 falls to the loop and
            // writes the same value to registers 2000–2009.
            if (index <= 10)
            {
                CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2000 + (index - 1), 1, sdata);
                CEquipServer.equipinfo.AddModebusReg(reg);
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2000 + i, 1, sdata);
                    CEquipServer.equipinfo.AddModebusReg(reg);
                }
            }

            CSysDelegateEvent.ShowDebugInfo(string.Format("测试输出{0}", index));
        }

        private void btndac_out500_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt16((sender as ButtonX).Tag);
            short[] sdata = new short[1];
            sdata[0] = 500;
            // Channel n goes to register 2100 + n − 1, for example channel 10 to 2109.
            // btndac_out2500_Click shares these registers and writes 2500 instead.
            CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2100 + (index - 1), 1, sdata);
            CEquipServer.equipinfo.AddModebusReg(reg);

            (sender as ButtonX).ColorTable = eButtonColor.MagentaWithBackground;
            CSysDelegateEvent.ShowDebugInfo(string.Format("通道{0}输出500", index));
        }

        private void btndac_aj500_Click(object sender, EventArgs e)
        {


            int index = Convert.ToInt16((sender as ButtonX).Tag);
            short[] sdata = new short[2];
            // The measured value comes first and the 500 reference second in the two-register
            // write.
            if (!short.TryParse(this.txtAdjustVal1.Text, out sdata[0]))
            {
                CSysDelegateEvent.ShowDebugInfo("实测值无效：" + this.txtAdjustVal1.Text);
                return;
            }
            sdata[1] = 500;
            // Each channel owns four registers starting at 2200 + 4·(n − 1): the 500 pair first,
            // then the 2500 pair. For channel 3 this pair is 2208–2209.
            CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2200 + 4 * (index - 1), 2, sdata);
            CEquipServer.equipinfo.AddModebusReg(reg);

            (sender as ButtonX).ColorTable = eButtonColor.MagentaWithBackground;
            CSysDelegateEvent.ShowDebugInfo(string.Format("校准通道{0}", index));
        }



        private void btndac_out2500_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt16((sender as ButtonX).Tag);
            short[] sdata = new short[1];
            sdata[0] = 2500;
            CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2100 + (index - 1), 1, sdata);
            CEquipServer.equipinfo.AddModebusReg(reg);
            (sender as ButtonX).ColorTable = eButtonColor.MagentaWithBackground;
            CSysDelegateEvent.ShowDebugInfo(string.Format("通道{0}输出2500", index));
        }

        private void btndac_aj2500_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt16((sender as ButtonX).Tag);
            short[] sdata = new short[2];
            if (!short.TryParse(this.txtAdjustVal2.Text, out sdata[0]))
            {
                CSysDelegateEvent.ShowDebugInfo("实测值无效：" + this.txtAdjustVal2.Text);
                return;
            }
            sdata[1] = 2500;
            // The +2 offset places the 2500 pair after the 500 pair. For channel 3 that is
            // 2210–2211, and for channel 10 it is 2238–2239, still inside the range ShowParamInfo
            // reports.
            CModbusReg reg = new CModbusReg(254, CModbusCode.WriteHoldMultiData16, 2200 + 4 * (index - 1) + 2, 2, sdata);
            CEquipServer.equipinfo.AddModebusReg(reg);

            (sender as ButtonX).ColorTable = eButtonColor.MagentaWithBackground;
            CSysDelegateEvent.ShowDebugInfo(string.Format("校准通道{0}", index));
        }

        /// <summary>注册鼠标事件,方便校准增减</summary>
        private void InitButtonX()
        {
            // Scrolling over any button or the text box in the 500 panel adjusts txtAdjustVal1;
            // the 2500 panel does the same for txtAdjustVal2.
            foreach (Control ctrl in this.panelEx500.Controls)
            {
                if (ctrl is ButtonX)
                {
                    (ctrl as ButtonX).MouseWheel += this.TxtAdjustVal1_MouseWheel;
                }
                if (ctrl is TextBoxX)
                {
                    (ctrl as TextBoxX).MouseWheel += this.TxtAdjustVal1_MouseWheel;
                }
            }
            foreach (Control ctrl in this.panelEx2500.Controls)
            {
                if (ctrl is ButtonX)
                {
                    (ctrl as ButtonX).MouseWheel += this.TxtAdjustVal2_MouseWheel;
                }
                if (ctrl is TextBoxX)
                {
                    (ctrl as TextBoxX).MouseWheel += this.TxtAdjustVal2_MouseWheel;
                }
            }
        }

        private void btnModifyVal1_Click(object sender, EventArgs e)
        {
            // The step buttons carry ±10 or ±30 in Tag. Text that does not parse counts as 0, so
            // the field becomes the step itself.
            int step = SolnoVik.Util.Util.ToInt16((sender as ButtonX).Tag, 0);
            int val = SolnoVik.Util.Util.ToInt16(this.txtAdjustVal1.Text, 0);
            // The sum is an int and may leave the short range. The calibration click then fails
            // its TryParse and reports the value as invalid.
            this.txtAdjustVal1.Text = (val + step).ToString();
        }

        private void btnModifyVal2_Click(object sender, EventArgs e)
        {
            int step = SolnoVik.Util.Util.ToInt16((sender as ButtonX).Tag, 0);
            int val = SolnoVik.Util.Util.ToInt16(this.txtAdjustVal2.Text, 0);
            this.txtAdjustVal2.Text = (val + step).ToString();
        }

        /// <summary>
        /// These hold the time of the latest wheel step on each panel.
        /// </summary>
        private DateTime prev1time = DateTime.Now;
        private DateTime prev2time = DateTime.Now;
        private void TxtAdjustVal1_MouseWheel(object sender, MouseEventArgs e)
        {
            int val = SolnoVik.Util.Util.ToInt16(this.txtAdjustVal1.Text, 0);
            // One standard wheel notch reports a Delta of 120, so each notch changes the value by
            // exactly ±1.
            val += e.Delta / 120;
            prev1time = DateTime.Now;
            this.txtAdjustVal1.Text = val.ToString();
        }

        private void TxtAdjustVal2_MouseWheel(object sender, MouseEventArgs e)
        {
            int val = SolnoVik.Util.Util.ToInt16(this.txtAdjustVal2.Text, 0);
            val += e.Delta / 120;
            prev2time = DateTime.Now;
            this.txtAdjustVal2.Text = val.ToString();
        }
    }
}
