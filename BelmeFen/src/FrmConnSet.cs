/*
 * Connection settings form: it fills the choice lists, loads the saved settings from CConnConfig
 * into the controls, and writes them back when the user opens or closes the port. Frm_Load fills
 * every combo box before ShowDefault runs, because ShowDefault selects by index and an index needs
 * its item to be present. The open/close button uses its own caption as the only record of whether
 * a link is open. On opening, it saves the settings, copies the timeout, buffer size and device
 * address into CEquipInfo, CEquipServer and CModbusReg, and then connects over serial or TCP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using SolnoVik.Util;
using DevComponents.DotNetBar;
using SolnoVik.Sys;
using EquipDriver;
using JYModbus;

namespace BelmeFen
{
    /// <summary>
    /// 串口设置界面
    /// </summary>
    public partial class FrmConnSet : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Created with the form; Frm_Load hosts it as a child control filling panelExMain, where
        /// it shows debug output.
        /// </summary>
        FrmDebugInfo frmdebuginfo = new FrmDebugInfo();
        public FrmConnSet()
        {
            InitializeComponent();
        }

        #region 窗体加载
        //界面加载
        private void Frm_Load(object sender, EventArgs e)
        {
            //通讯方式
            CUIBasicFunc.ComboBoxExAppend(cbxConnMode, 0, new string[] { "串口", "TCP" });
            //波特率
            CUIBasicFunc.ComboBoxExAppend(cbxBaudRate, 0, new string[] { "9600", "2400", "4800", "9600", "19200", "38400", "115200" });
            //校验位
            CUIBasicFunc.ComboBoxExAppend(cbxParity, 0, new string[] { "None", "Odd", "Even" });
            //数据位
            CUIBasicFunc.ComboBoxExAppend(cbxDateBits, 0, new string[] { "8", "7" });
            //停止位
            CUIBasicFunc.ComboBoxExAppend(cbxStopBit, 2, new string[] { "0", "1", "2" });
            //设备类型
            CUIBasicFunc.ComboBoxExAppend(cbxEquipType, 0, new string[] { "主站", "DAM16CC", "DAM0888", "DAM0455", "Lora网关" });
            //把默认值显示到界面
            ShowDefault();

            //把调试诊断也加进来

            frmdebuginfo.TopLevel = false;
            frmdebuginfo.Visible = true;
            frmdebuginfo.Dock = DockStyle.Fill;
            // Adding a Form to another control's Controls works only because TopLevel was set to
            // false above; a top-level form would be rejected.
            this.panelExMain.Controls.Add(frmdebuginfo);
          
        }
        #endregion

        private void Frm_Shown(object sender, EventArgs e)
        {
        }

        #region 窗体关闭
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region 给界面赋默认值
        /// <summary>
        /// Runs on load and again after closing the port, so the port list is re-read from the
        /// system each time. Any exception is swallowed, so controls after the failing step keep
        /// their previous values.
        /// </summary>
        private void ShowDefault()
        {
            try
            {
                //显示空白串口号
                string[] ports = SerialPort.GetPortNames();
                // This is a plain string sort, so "COM10" comes before "COM2".
                Array.Sort(ports);
                cbxPortNum.Items.Clear();
                cbxPortNum.Items.AddRange(ports);
                //读默认配置文件
                CSysConfig.Config_Serial_Read();

                //界面分类
                this.cbxConnMode.SelectedIndex = CConnConfig.ConnMode;
                //通讯超时
                this.txtRecvTimeout.Text = CConnConfig.CSerialTimeout.ToString();
                //主站IP
                this.txtip.Value = CConnConfig.ip;
                this.txtport.Text = CConnConfig.ipport.ToString();
                //主站端口号
                this.cbxPortNum.SelectedItem = CConnConfig.CComm;
                //波特率
                this.cbxBaudRate.SelectedItem = CConnConfig.CBaudRate.ToString();
                //奇偶校验
                this.cbxParity.SelectedIndex = CConnConfig.CParity;
                //数据位
                this.cbxDateBits.SelectedIndex = CConnConfig.CDataBits;
                //停止位
                this.cbxStopBit.SelectedIndex = CConnConfig.CStopBits;

                
                //设备类型

                this.cbxEquipType.SelectedIndex = CConnConfig.EquipType;

                //设备
                this.txtmbaddr.Text = CConnConfig.mbaddr.ToString();

                this.txtstack.Text = CConnConfig.ConnStack.ToString();
             
            
                

            }
            catch (Exception) { }
        }
        


        #endregion

        #region 保存默认串口配置值
        /// <summary>
        /// 保存默认串口并应用
        /// </summary>
        private void SaveDefault()
        {
            // Copies every control back into CConnConfig and then writes the config file. An
            // exception partway through is swallowed, and the file write at the end is then
            // skipped.
            try
            {
                //分类
                CConnConfig.ConnMode = this.cbxConnMode.SelectedIndex;
                //通讯超时
                CConnConfig.CSerialTimeout = this.txtRecvTimeout.Text.ToInt32(0);
                //主站IP
                CConnConfig.ip = Util.ToString(this.txtip.Text);
                CConnConfig.ipport = this.txtport.Text.ToInt32(0);
                //主站端口号
                CConnConfig.CComm = Util.ToString(this.cbxPortNum.SelectedItem);
                //波特率
                CConnConfig.CBaudRate = this.cbxBaudRate.SelectedItem.ToInt32(0);
                //奇偶校验
                CConnConfig.CParity = this.cbxParity.SelectedIndex;
                //数据位
                CConnConfig.CDataBits = this.cbxDateBits.SelectedIndex;
                //停止位
                CConnConfig.CStopBits = this.cbxStopBit.SelectedIndex;
                

                //设备类型
                CConnConfig.EquipType = this.cbxEquipType.SelectedIndex;

                //从站地址
                CConnConfig.mbaddr = this.txtmbaddr.Text.ToInt32(254);

                // The address and buffer fields pass 254 and 200 to ToInt32, where the other
                // fields pass 0.
                CConnConfig.ConnStack = this.txtstack.Text.ToInt32(200);
                //保存配置文件
                CSysConfig.Config_Serial_Write();
               

            }
            catch (Exception) { }
        }
        #endregion

        #region 通讯方式
        /// <summary>
        /// Only index 0 shows the serial group. Any other index, including -1 when nothing is
        /// selected, shows the IP group.
        /// </summary>
        private void cbxConnMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //串口
            if (cbxConnMode.SelectedIndex == 0)
            {
                //IP方式隐藏  串口方式显示
                this.layoutGroupIP.Visible = false;
                this.layoutGroupSerial.Visible = true;
            }
            //tcp
            else
            {
                //串口方式隐藏  IP方式显示
                this.layoutGroupSerial.Visible = false;
                this.layoutGroupIP.Visible = true;
            }
        }
        #endregion

        #region 打开关闭端口
        /// <summary>
        /// Settings are saved on every click, both opening and closing. The branch is chosen by
        /// comparing the caption with "关闭端口", which is the caption shown while a link is open.
        /// </summary>
        private void btnOpenClosePort_Click(object sender, EventArgs e)
        {
            SaveDefault();
            try
            {

                if (this.btnOpenClosePort.Text == "关闭端口")
                {
                    this.btnOpenClosePort.Text = "打开端口";
                    //通知关闭连接
                    CEquipServer.command = "CLOSE";
                    //让界面可用
                    this.layoutControlConf.Enabled = true;
                    // Reloads the saved settings into the controls, which were locked while the
                    // port was open, and refreshes the port list.
                    ShowDefault();

                }
                else
                {
                    this.btnOpenClosePort.Text = "关闭端口";
                    //让界面不可用
                    this.layoutControlConf.Enabled = false;
                    //保存配置值
                    SaveDefault();

                    // Read after SaveDefault, so it matches the current selection in cbxConnMode.
                    int connmode = CConnConfig.ConnMode;
                    CEquipServer.equipinfo.RqTimeout = CConnConfig.CSerialTimeout;
                    // Convert.ToInt16 throws on empty or non-numeric text or values outside Int16;
                    // the catch below then puts the button and settings back to closed.
                    CEquipInfo.stack = Convert.ToInt16(this.txtstack.Text);
                    CEquipServer.equipinfo.mbaddr = Convert.ToInt16(this.txtmbaddr.Text);
                    // A value below 30 is raised to 30, so "10" becomes 30 and "250" stays 250.
                    if (CEquipInfo.stack < 30)
                    {
                        CEquipInfo.stack = 30;
                    }

                    //把通讯超时写到 这段代码里面
                    CModbusReg.RqTimeOut = CEquipServer.equipinfo.RqTimeout;
                    // Only mode 0 (serial) and mode 1 (TCP) start a connection. The serial call
                    // passes the index values of parity, data bits and stop bits, not the
                    // displayed text.
                    switch (connmode)
                    {
                        case 0:
                            CEquipServer.ConnSerial(CConnConfig.CComm, CConnConfig.CBaudRate,
               CConnConfig.CParity, CConnConfig.CDataBits,
               CConnConfig.CStopBits);
                            break;
                        case 1:
                            CEquipServer.ConnTCP(CConnConfig.ip, CConnConfig.ipport);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure from the conversions or the connect calls puts the caption back to
                // "打开端口" and unlocks the settings so the user can try again.
                this.btnOpenClosePort.Text = "打开端口";
                this.layoutControlConf.Enabled = true;
                CSysDelegateEvent.ShowDebugInfo("打开端口失败：" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Resets the model to the default point counts on every change. It then overrides those
        /// counts for the equipment type at index 4, which is the last entry in the list.
        /// </summary>
        private void cbxEquipType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更改节点数量

            CEquipServer.equipinfo.m_model.Init(70, 70, 70, 70, 120, 70);
            switch (this.cbxEquipType.SelectedIndex) {
                // Index 4 gets 140 for the first count and 1 for each of the other five, as the
                // code comment says, to avoid errors.
                case 4:
                //遥测遥信分配为1  避免出错
                    CEquipServer.equipinfo.m_model.Init(140, 1, 1, 1, 1, 1);
                    break;
            
            }

          
            //把配置数据 写入主页
            CEquipDelegateEvent.RTCConfigInfoThread?.Invoke();
            // Each refresh delegate is invoked only if something has subscribed to it;
            // unsubscribed ones are skipped.
            CEquipDelegateEvent.AIConfigInfoThread?.Invoke();
            CEquipDelegateEvent.DIConfigInfoThread?.Invoke();
            CEquipDelegateEvent.SceneConfigInfoThread?.Invoke();
            CEquipDelegateEvent.MBConfigInfoThread?.Invoke();
            CEquipDelegateEvent.DL645ConfigInfoThread?.Invoke();



   
        }
        

    }

}
