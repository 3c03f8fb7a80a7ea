/*
 * Lets the operator read and set a device clock, and read and write one parameter block (a
 * baud-rate/parity pair for each of the two links plus two 16-bit times) held at Modbus register
 * 1011. Button clicks only queue requests on CEquipServer.equipinfo. Results come back later
 * through CEquipDelegateEvent callbacks, which Load subscribes, FormClosing unsubscribes, and
 * which move onto the UI thread before touching controls. The byte layout is packed in
 * btnWriteBaud_Click and unpacked in ShowParamInfo, so the two must change together.
 */
using System;
using System.Drawing.Drawing2D;
using EquipDriver;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using SolnoVik.Sys;
using JYModbus;
using SolnoVik;

namespace BelmeFen
{
    public partial class FrmBasicConfig : MetroForm
    {
        public FrmBasicConfig()
        {
            InitializeComponent();
        }
        #region ui事件
        private void FrmBasicConfig_Load(object sender, EventArgs e)
        {
            dtimeread.Value = DateTime.Now;
            dtimewrite.Value = DateTime.Now;
            // Each item's position is the code exchanged with the device, because ShowParamInfo
            // and btnWriteBaud_Click use SelectedIndex as the nibble value. Reordering or
            // inserting items changes what gets sent.
            CUIBasicFunc.ComboBoxExAppend(cbxBaudRate, 0, "9600", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            CUIBasicFunc.ComboBoxExAppend(cbxParity, 0, "None", "Odd", "Even");
            CUIBasicFunc.ComboBoxExAppend(cbxBaudRate2, 0, "9600", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            CUIBasicFunc.ComboBoxExAppend(cbxParity2, 0, "None", "Odd", "Even");

            CEquipDelegateEvent.ReadTimeInfoThread += ShowThreadInfo;
            CEquipDelegateEvent.ParamInfoThread += ShowParamInfo;
        }

        private void FrmBasicConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The events are static and hold a reference to this form, so without this removal a
            // closed form would keep receiving callbacks.
            CEquipDelegateEvent.ReadTimeInfoThread -= ShowThreadInfo;
            CEquipDelegateEvent.ParamInfoThread -= ShowParamInfo;
        }
        #region 显示数据刷新事件
        /// <summary>
        /// The callback may arrive on a worker thread. Invoke runs ShowInfo synchronously on the UI
        /// thread.
        /// </summary>
        private void ShowThreadInfo()
        {
            Action action = new Action(ShowInfo);
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }
        private void ShowInfo()
        {

            // If readtime cannot be converted, the exception is caught, and both the shown time
            // and the button text keep their previous values.
            try
            {
                dtimeread.Value = Convert.ToDateTime(CEquipServer.equipinfo.readtime);
                // A positive count is appended to the caption; for example, 3 gives "读取时间(3)".
                if (CEquipServer.equipinfo.readtimecnt > 0)
                {
                    btnReadTime.Text = string.Format("读取时间({0})", CEquipServer.equipinfo.readtimecnt);
                }
                else
                {
                    btnReadTime.Text = "读取时间";
                }

            }
            catch (Exception)
            {

            }
        }
        private void ShowParamInfo(string opr, byte[] info)
        {
            // Always marshals through Invoke, unlike ShowThreadInfo, which calls directly when
            // already on the UI thread.
            this.Invoke(new EventHandler(delegate
            {
                switch (opr)
                {
                    case "read_1011":
                        // Only a 6-byte reply is handled: byte 0 is the Modbus link, byte 1 the
                        // DL645 link, and bytes 2–5 are the two times. Any other length leaves the
                        // controls untouched.
                        if (info.Length != 6)
                        {
                            break;
                        }
                        // The high nibble selects the baud item and the low nibble the parity
                        // item; for example, 0x21 gives baud index 2 and parity index 1.
                        cbxBaudRate.SelectedIndex = info[0] >> 4;
                        cbxParity.SelectedIndex = info[0] & 0x0f;
                        cbxBaudRate2.SelectedIndex = info[1] >> 4;
                        cbxParity2.SelectedIndex = info[1] & 0x0f;
                        info[0] = (byte)(cbxBaudRate.SelectedIndex << 4 | cbxParity.SelectedIndex);
                        info[1] = (byte)(cbxBaudRate2.SelectedIndex << 4 | cbxParity2.SelectedIndex);
                        ushort inversetime = CMethord.bytetou16(info, 2);
                        ushort timeouttime = CMethord.bytetou16(info, 4);
                        txtInverseTime.Text = inversetime.ToString();
                        txtTimeoutTIme.Text = timeouttime.ToString();
                        CSysDelegateEvent.ShowDebugInfo(string.Format("读取参数成功"));
                        break;
                    case "write_1011":
                        CSysDelegateEvent.ShowDebugInfo(string.Format("写入参数成功"));

                        break;
                }
            }));
        }
        #endregion
        #endregion
        #region 其他deletaevent
        private void btnReadTime_Click(object sender, EventArgs e)
        {

            // Only queues the request. The time appears later, when ReadTimeInfoThread triggers
            // ShowInfo.
            CEquipServer.equipinfo.AddOprParam("rtime", "", "");
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始读取时间"));
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            CEquipServer.equipinfo.AddOprParam("wtime", "", dtimewrite.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始配置时间"));

        }

        private void btnSetNowTime_Click(object sender, EventArgs e)
        {
            dtimewrite.Value = DateTime.Now.AddSeconds(1);
            CEquipServer.equipinfo.AddOprParam("wtime", "", dtimewrite.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始配置当前时间"));
        }




        private void btnReadBaud_Click(object sender, EventArgs e)
        {
            // Three 16-bit registers are 6 bytes, the length ShowParamInfo requires for
            // "read_1011".
            CModbusReg modbusreg = new CModbusReg(254, CModbusCode.read, 1011, 3, (byte[])null);
            CEquipServer.equipinfo.AddModebusReg(modbusreg);
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始读取波特率"));
        }

        private void btnWriteBaud_Click(object sender, EventArgs e)
        {
            // Example: baud index 4 with parity index 2 packs to 0x42, and a time of 10 becomes
            // 0x00, 0x0A, high byte first. Convert.ToUInt16 throws on text that is not a number
            // from 0 to 65535.
            byte[] info = new byte[6];
            info[0] = (byte)(cbxBaudRate.SelectedIndex << 4 | cbxParity.SelectedIndex);
            info[1] = (byte)(cbxBaudRate2.SelectedIndex << 4 | cbxParity2.SelectedIndex);
            ushort inversetime = Convert.ToUInt16(txtInverseTime.Text);
            ushort timeouttime = Convert.ToUInt16(txtTimeoutTIme.Text);
            info[2] = (byte)(inversetime >> 8);
            info[3] = (byte)(inversetime & 0xff);
            info[4] = (byte)(timeouttime >> 8);
            info[5] = (byte)(timeouttime & 0xff);
            CModbusReg modbusreg = new CModbusReg(254, CModbusCode.write, 1011, 3, info);
            CEquipServer.equipinfo.AddModebusReg(modbusreg);
            CSysDelegateEvent.ShowDebugInfo(string.Format("开始设置波特率"));
        }

        #endregion

    }
}
