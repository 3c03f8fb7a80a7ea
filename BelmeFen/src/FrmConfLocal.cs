/*
 * Presents a settings form for the locally attached radio device and turns its combo boxes and
 * text fields into a CRParamMaster and back. Read, write and mode buttons each queue a CRFMsg on
 * CEquipServer.equipinfo and return at once. Replies come back through the LocalParamInfoThread
 * event, which ShowScreen moves onto the UI thread to refill the form or log a status line.
 * ShowRFChannel shows only the channel or serial groups that fit the current equipment type.
 * Changes to channel 1 settings, baud rate or data length recompute the air and serial time
 * estimates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EquipDriver;
using JYRF;
using SolnoVik.Sys;
using SolnoVik.Util;

namespace BelmeFen
{
    /// <summary>
    /// 本地配置
    /// </summary>
    public partial class FrmConfLocal : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Equipment type whose layout is showing. It starts at -1 so the first ShowRFChannel call
        /// always applies a layout, unless the type passed is also -1.
        /// </summary>
        public int equiptype = -1;
        public FrmConfLocal()
        {
            InitializeComponent();
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            string[] factors = { "7", "8", "9", "10", "11", "12" };
            string[] bandwidths = { "62.5 KHz", "125 KHz", "250 KHz", "500 KHz" };
            // The second argument is the initial index, so channel 1 starts at spreading factor
            // 7+3 = 10 and channel 2 at 7+5 = 12. Setting SelectedIndex raises
            // SelectedIndexChanged, so for the three combos with handlers mathTimeonAir already
            // runs during loading.
            ComboBoxExAppend(cbxSpreadingFactor, 3, factors);
            ComboBoxExAppend(cbxSpreadingFactor2, 5, factors);
            ComboBoxExAppend(cbxSpreadingFactor3, 3, factors);
            ComboBoxExAppend(cbxSpreadingFactor4, 3, factors);
            ComboBoxExAppend(cbxSignalBw, 1, bandwidths);
            ComboBoxExAppend(cbxSignalBw2, 1, bandwidths);
            ComboBoxExAppend(cbxSignalBw3, 1, bandwidths);
            ComboBoxExAppend(cbxSignalBw4, 1, bandwidths);
            ComboBoxExAppend(cbxworkmode, 0, new string[] { "标准子机", "低功耗子机", "超级低功耗子机", "主机" });
            ComboBoxExAppend(cbxBaudRate, 0, new string[] { "9600(默认)", "2400", "4800", "9600", "19200", "38400", "115200", "57600", "56000", "14400", "1200" });
            ComboBoxExAppend(cbxParity, 0, new string[] { "None", "Even", "Odd", "Mark", "Space" });
            ComboBoxExAppend(cbxDateBits, 0, new string[] { "8", "7" });
            ComboBoxExAppend(cbxStopBit, 1, new string[] { "1", "2" });
            // Runs after the combos are filled, so the layout matches the connected equipment type
            // before the form appears.
            ShowRFChannel(CConnConfig.EquipType);

        }
        private void Frm_Shown(object sender, EventArgs e)
        {
            // Subscribed here rather than in Load, so replies raised before the form is shown are
            // not handled. FormClosing removes the same handlers; a new delegate equals the old
            // one because both hold the same target and method.
            CEquipDelegateEvent.LocalParamInfoThread += new CEquipDelegateEvent.LocalParamInfoDelegate(ShowScreen);
            CSysDelegateEvent.ShowRegisterThread += new CSysDelegateEvent.ShowRegisterDelegate(ShowReg);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CEquipDelegateEvent.LocalParamInfoThread -= new CEquipDelegateEvent.LocalParamInfoDelegate(ShowScreen);
            CSysDelegateEvent.ShowRegisterThread -= new CSysDelegateEvent.ShowRegisterDelegate(ShowReg);
        }

        /// <summary>
        /// Adds the items first and then selects one. This order matters because SelectedIndex must
        /// be within the new item count.
        /// </summary>
        private void ComboBoxExAppend(ComboBoxEx cbx, int selindex, string[] itemtext)
        {
            cbx.Items.AddRange(itemtext);
            cbx.SelectedIndex = selindex;
        }


        private void ShowReg(int regflag)
        {
            this.Invoke((EventHandler)((e, p) =>
            {
            }));
        }

        /// <summary>
        /// 信道改变后的显示
        /// </summary>
        /// <param name="EquipType"></param>
        public void ShowRFChannel(int EquipType)
        {
            // Skips the work when the type has not changed, which keeps the repeated calls from
            // ShowScreen cheap.
            if (equiptype == EquipType) return;
            this.equiptype = EquipType;

            // Hidden first so that only types 6 to 8 show the serial group; every other branch
            // leaves it hidden.
            this.groupserial.Visible = false;
            // Types 1 and 4 show channels 1 and 2, and types 2 and 5 show all four. Types 0 and 3,
            // types 6 to 8 and any unknown type show channel 1 only.
            switch (equiptype)
            {
                case 0:
                case 3:
                    this.layGroupChannel2.Visible = false;
                    this.layGroupChannel3.Visible = false;
                    this.layGroupChannel4.Visible = false;
                    break;
                case 1:
                case 4:
                    this.layGroupChannel2.Visible = true;
                    this.layGroupChannel3.Visible = false;
                    this.layGroupChannel4.Visible = false;
                    break;
                case 2:
                case 5:
                    this.layGroupChannel2.Visible = true;
                    this.layGroupChannel3.Visible = true;
                    this.layGroupChannel4.Visible = true;
                    break;
                case 6:
                case 7:
                case 8:
                    this.layGroupChannel2.Visible = false;
                    this.layGroupChannel3.Visible = false;
                    this.layGroupChannel4.Visible = false;
                    this.groupserial.Visible = true;
                    break;
                default:
                    this.layGroupChannel2.Visible = false;
                    this.layGroupChannel3.Visible = false;
                    this.layGroupChannel4.Visible = false;
                    break;
            }
        }

        private void ShowScreen(string opr, object msg)
        {
            // The event may be raised off the UI thread. Invoke runs the body on the form's thread
            // and blocks the caller until it finishes.
            this.Invoke((EventHandler)((e, p) =>
            {
                ShowRFChannel(CConnConfig.EquipType);

                // Both RConf and WConf display this shared LocalMaster object, not a value carried
                // in msg.
                CRParamMaster config = CEquipServer.equipinfo.LocalMaster;

                switch (opr)
                {
                    case "RConf":
                        RefrushConfig(config);
                        CSysDelegateEvent.ShowDebugInfo("本地参数读取成功");
                        CSysDelegateEvent.SerialDebugThread?.Invoke(config.getinfo());
                        // Only a successful read sets this flag; a write confirmation leaves it
                        // unchanged.
                        CEquipServer.equipinfo.ReadMasterflag = 1;
                        break;
                    case "WConf":
                        RefrushConfig(config);
                        CSysDelegateEvent.ShowDebugInfo("配置本地参数成功");
                        CSysDelegateEvent.SerialDebugThread?.Invoke(config.getinfo());
                        break;
                    case "WLora":
                        CRFMsg msgRF = msg as CRFMsg;
                        string strinfo = "";
                        // The first byte of the reply selects the status text. Codes not listed
                        // leave strinfo empty, so nothing is logged.
                        switch (msgRF.vbyte[0])
                        {
                            case 0x11:
                                strinfo = "进入联机模式成功";
                                break;
                            case 0x12:
                                strinfo = "退出联机模式成功";
                                break;
                            case 0x13:
                                strinfo = "进入保持唤醒模式成功";
                                break;
                            case 0x14:
                                strinfo = "退出保持唤醒模式成功";
                                break;
                            case 0x21:
                                strinfo = "写入基本Lora参数成功";
                                break;
                            case 0x22:
                                strinfo = "读取基本Lora参数成功";
                                break;
                            case 0x31:
                                strinfo = "写入Lora密钥成功";
                                break;
                        }
                        if (strinfo != "")
                        {
                            CSysDelegateEvent.ShowDebugInfo(strinfo);
                        }
                        break;
                }
            }));
        }


        private CRParamMaster GetConfig()
        {
            CRParamMaster config = new CRParamMaster();

            // The spreading factor is stored as 7 plus the combo index, so index 3 becomes 10.
            // RefrushConfig subtracts 7 to reverse this.
            config.SpreadingFactor[0] = 7 + cbxSpreadingFactor.SelectedIndex;
            // The bandwidth is stored as the raw combo index, from 0 for 62.5 KHz to 3 for 500
            // KHz.
            config.SignalBw[0] = cbxSignalBw.SelectedIndex;
            // Text that is not an integer keeps the default wake time. mathTimeonAir also
            // reaches this through GetConfig.
            config.wktime = Util.ToInt32(txtwktime.Text, config.wktime);

            config.SpreadingFactor[1] = 7 + cbxSpreadingFactor2.SelectedIndex;
            config.SignalBw[1] = cbxSignalBw2.SelectedIndex;
            config.wktime2 = Util.ToInt32(txtwktime2.Text, config.wktime2);

            // Text that is not an integer becomes 0 for both the area code and the base address.
            config.AreaCode = Util.ToInt32(txtAreaCode.Text, 0);
            config.BaseAddr = Util.ToInt32(txtBaseAddr.Text, 0);
            // These four fields are fixed here and are not taken from any control on the form.
            config.workchannel = 0;
            config.workmode = config.wkmode_tobyte(cbxworkmode.SelectedIndex);
            config.teasec = txtSec.Text;
            config.AESDis = chkAESDis.Checked;
            config.ChannelDis = false;
            config.En433 = false;

            // The serial settings are stored as combo indices in the order baud, parity, data
            // bits, stop bits. Baud index 0 and index 3 both show 9600 but stay distinct values.
            config.serialconfig[0] = cbxBaudRate.SelectedIndex;
            config.serialconfig[1] = cbxParity.SelectedIndex;
            config.serialconfig[2] = cbxDateBits.SelectedIndex;
            config.serialconfig[3] = cbxStopBit.SelectedIndex;

            config.SpreadingFactor[2] = 7 + cbxSpreadingFactor3.SelectedIndex;
            config.SignalBw[2] = cbxSignalBw3.SelectedIndex;

            config.SpreadingFactor[3] = 7 + cbxSpreadingFactor4.SelectedIndex;
            config.SignalBw[3] = cbxSignalBw4.SelectedIndex;

            return config;
        }

        private void RefrushConfig(CRParamMaster config)
        {
            // Mirrors GetConfig field by field but never sets txtSec, so a read leaves the key box
            // as it was. Each SelectIndex can fire a change handler and recompute the time
            // estimates.
            SelectIndex(cbxSpreadingFactor, config.SpreadingFactor[0] - 7);
            SelectIndex(cbxSignalBw, config.SignalBw[0]);
            txtwktime.Text = config.wktime.ToString();

            SelectIndex(cbxSpreadingFactor2, config.SpreadingFactor[1] - 7);
            SelectIndex(cbxSignalBw2, config.SignalBw[1]);
            txtwktime2.Text = config.wktime2.ToString();

            SelectIndex(cbxworkmode, config.wkmode_tocbx(config.workmode));
            txtAreaCode.Text = config.AreaCode.ToString();
            txtBaseAddr.Text = config.BaseAddr.ToString();
            SelectIndex(cbxBaudRate, config.serialconfig[0]);
            SelectIndex(cbxParity, config.serialconfig[1]);
            SelectIndex(cbxDateBits, config.serialconfig[2]);
            SelectIndex(cbxStopBit, config.serialconfig[3]);
            chkAESDis.Checked = config.AESDis;

            SelectIndex(cbxSpreadingFactor3, config.SpreadingFactor[2] - 7);
            SelectIndex(cbxSignalBw3, config.SignalBw[2]);

            SelectIndex(cbxSpreadingFactor4, config.SpreadingFactor[3] - 7);
            SelectIndex(cbxSignalBw4, config.SignalBw[3]);
        }

        /// <summary>
        /// Puts an index that is out of range in either direction on item 0 rather than the nearest
        /// item. For example, spreading factor 13 gives 6, which is not below 6 items, so the combo
        /// shows 7.
        /// </summary>
        private void SelectIndex(ComboBoxEx cbx, int index)
        {
            if (index < 0) index = 0;
            if (index >= cbx.Items.Count) index = 0;
            cbx.SelectedIndex = index;
        }

        private void btnReadParam_Click(object sender, EventArgs e)
        {
            // Only queues the request. The values appear later, when the RConf reply reaches
            // ShowScreen.
            CRFMsg msg = new CRFMsg();
            msg.Init_Param_RLocal();
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("读取本地参数");
        }

        private void btnWriteParam_Click(object sender, EventArgs e)
        {
            CRFMsg msg = new CRFMsg();
            CRParamMaster config = GetConfig();
            // Serializes the form's values with ToByte as the write payload. The form is refreshed
            // from LocalMaster only when the WConf reply arrives.
            msg.Init_Param_WRLocal(config.ToByte());
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("配置本地参数");
            CSysDelegateEvent.SerialDebugThread?.Invoke(config.getinfo());
        }


        private void BtnSetDefault_Click(object sender, EventArgs e)
        {
            // Fills the form with a new CRParamMaster's initial values without sending anything to
            // the device.
            CRParamMaster config = new CRParamMaster();
            RefrushConfig(config);

            // Set separately because RefrushConfig does not touch the key field.
            txtSec.Text = config.teasec;
        }


        private void BtnAutoCfgIn_Click(object sender, EventArgs e)
        {
            CRFMsg msg = new CRFMsg();
            msg.Init_Conf_WLora(true, 0);
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("进入配置模式");
        }
        private void BtnAutoCfgOut_Click(object sender, EventArgs e)
        {
            CRFMsg msg = new CRFMsg();
            msg.Init_Conf_WLora(false, 0);
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("退出配置模式");
        }

        private void btnWKCfgIn_Click(object sender, EventArgs e)
        {
            CRFMsg msg = new CRFMsg();
            // Differs from BtnAutoCfgIn only in the 0xff argument and the extra 1800 argument.
            msg.Init_Conf_WLora(true, 0xff, 1800);
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("进入保持唤醒模式");
        }

        private void btnWKCfgOut_Click(object sender, EventArgs e)
        {
            CRFMsg msg = new CRFMsg();
            // Queues the same message as BtnAutoCfgOut; only the logged text differs.
            msg.Init_Conf_WLora(false, 0);
            CEquipServer.equipinfo.AddCRFMsg(msg);
            CSysDelegateEvent.ShowDebugInfo("退出保持唤醒模式");
        }

        private void BtnSetDefault2_Click(object sender, EventArgs e)
        {
            CRParamMaster config = new CRParamMaster();
            // Applies InitDefault2 on top of the initial values before filling the form. Like
            // BtnSetDefault it sends nothing and copies the key itself.
            config.InitDefault2();
            RefrushConfig(config);

            txtSec.Text = config.teasec;
        }

        private void LabelX1_Click(object sender, EventArgs e)
        {

        }

        private void linkCalc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.loratools.nl/#/airtime");
        }

        private void txtdatalen_TextChanged(object sender, EventArgs e)
        {
            mathTimeonAir();
        }

        private void cbxSpreadingFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            mathTimeonAir();
        }

        private void cbxSignalBw_SelectedIndexChanged(object sender, EventArgs e)
        {
            mathTimeonAir();
        }

        private void cbxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            mathTimeonAir();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            mathTimeonAir();
        }

        private void mathTimeonAir()
        {
            // This builds the whole config from the screen.
            CRParamMaster config = GetConfig();
            // A length that cannot be parsed counts as 0 bytes, so the estimate is still computed
            // and shown.
            int len = Util.ToInt16(txtdatalen.Text, 0);
            txtairtime.Text = config.GetAirtime(len);
            txttime.Text = config.GetSerialtime(len);
        }

        private void txtdatalen_TextChanged_1(object sender, EventArgs e)
        {
            // This is the handler the designer wires to txtdatalen, so editing the length
            // refreshes both read-only time boxes.
            mathTimeonAir();
        }

    }
}
