/*
 * Lets the user pick an analog-input mode and the values for 4mA and 20mA, queues Modbus register
 * writes that apply them to one channel or to every channel, and shows each channel's readings in
 * a grid. On load it hooks four handlers to static system and equipment events, and it builds one
 * grid row per channel from AINum; on closing it unhooks them. Each callback runs on the UI thread
 * through Invoke. All but ShowUI return early unless the active screen is strscreen[screenindex].
 * Each channel owns three consecutive registers from adjust2_addr: mode code, 4mA value, 20mA
 * value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using SolnoVik.Util;
using SolnoVik.MyConfigFile;
using DevComponents.DotNetBar.SuperGrid;
using JYModel;
using JYModbus;
using SolnoVik.Sys;
using EquipDriver;
using SolnoVik;

namespace BelmeFen
{
    /// <summary>
    /// 描述：模拟量量程
    /// </summary>
    public partial class FrmAILine : MetroForm
    {
        /// <summary>
        /// cbxMode is filled from this array, so its SelectedIndex is the mode code that gets
        /// written. UpdateDataTable_adjust2 maps a read-back code to text through the same array.
        /// </summary>
        public string[] strMode = new string[] {"4-20MA","0-20MA","0-30V","0-10V"};
        /// <summary>
        /// Index into CSysScreen.strscreen; the screen-gated handlers compare the active screen
        /// against that entry.
        /// </summary>
        public int screenindex = 3;
        public FrmAILine()
        {
            InitializeComponent();
        }

        private void FrmAILine_Load(object sender, EventArgs e)
        {
            // Each subscription is matched by a removal in FrmAILine_FormClosing. Removing a fresh
            // delegate works because delegate equality compares target and method.
            CSysDelegateEvent.SysChangeThread += new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.ADCInfoThread += new CEquipDelegateEvent.ADCInfoDelegate(ShowADC);
            CEquipDelegateEvent.Adjust2InfoThread += new CEquipDelegateEvent.Adjust2InfoDelegate(ShowAdjust2);
            CEquipDelegateEvent.ParamInfoThread += new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);

            CUIBasicFunc.ComboBoxExAppend(cbxMode,0,strMode);


            InitGrid();
            ShowDataTabel();
        }

        private void FrmAILine_FormClosing(object sender, FormClosingEventArgs e)
        {
            CSysDelegateEvent.SysChangeThread -= new CSysDelegateEvent.SysChangeDelegate(ShowUI);
            CEquipDelegateEvent.ADCInfoThread -= new CEquipDelegateEvent.ADCInfoDelegate(ShowADC);
            CEquipDelegateEvent.Adjust2InfoThread -= new CEquipDelegateEvent.Adjust2InfoDelegate(ShowAdjust2);
            CEquipDelegateEvent.ParamInfoThread -= new CEquipDelegateEvent.ParamInfoDelegate(ShowParamInfo);
        }

        private void InitGrid()
        {
            //初始化数据列表
            CUISuperGridControl.InitGridList(GridMain);
            //数据列表添加控+btn事件
            ((GridButtonXEditControl)this.GridMain.PrimaryGrid.Columns["colwrite"].EditControl).Click += new System.EventHandler(this.colwrite_Click);
        }

        /// <summary>
        /// 响应委托刷新界面
        /// </summary>
        /// <param name="opr"></param>
        /// <param name="val"></param>
        private void ShowUI(string opr, int val)
        {
            // Only "ainum" rebuilds the grid, because the number of rows depends on the channel
            // count.
            base.Invoke(new EventHandler(delegate
            {
                if (opr == "ainum")
                    ShowDataTabel();
            }));

        }

        // 收到ai行列改变通知,刷新通用表
        private void ShowADC()
        {
            base.Invoke(new EventHandler(delegate
            {
                // Readings that arrive while another screen is shown are dropped rather than
                // written into the grid.
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                // 1.更新修改表
                UpdateDataTable_adc0();
            }));
        }

        // 收到ai行列改变通知,刷新通用表
        private void ShowAdjust2()
        {
            base.Invoke(new EventHandler(delegate
            {
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                // 1.更新修改表
                UpdateDataTable_adjust2();
            }));
        }

        // 收到ai行列改变通知,刷新通用表
        private void ShowParamInfo(string opr ,byte[] info)
        {
            base.Invoke(new EventHandler(delegate
            {

                CEquipAI equipai = CEquipServer.equipinfo.equipai;
                int ainum = equipai.AINum;
                if (CSysScreen.screen != CSysScreen.strscreen[screenindex])
                    return;
                switch (opr)
                {
                    case "read_1009":
                        // One 16-bit register comes back as two bytes. 0xAA is the value
                        // btnEnterReg_Click writes, so reading it back confirms configuration
                        // mode.
                        if (info.Length == 2)
                        {
                            int val = CMethord.bytetou16(info, 0);
                            btnEnterReg.Text = (val == 0xAA) ? "已进入配置模式" : "进入配置模式";
                        }
                        break;
                    case "write_1009":
                        break;
                    default:
                        if (opr.StartsWith("write"))
                        {
                            // Substring(6) drops the six-character prefix "write_" and leaves the
                            // register address. With adjust2_addr 100 and ainum 8, addresses 100
                            // through 124 pass the check and produce the success beep.
                            int addr = Util.ToInt32(opr.Substring(6), 0);
                            if (addr >= equipai.adjust2_addr && addr <= equipai.adjust2_addr + ainum * 3)
                            {
                                CSysDelegateEvent.ShowDebugInfo("配置成功");
                                System.Media.SystemSounds.Beep.Play();
                            }
                        }
                        break;

                }

            }));
        }
        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int ainum = equipai.AINum;
            // The block is laid out three shorts per channel. With two channels, mode index 0,
            // "4000" and "20000", pData is {0,4000,20000,0,4000,20000}. If no mode is selected,
            // SelectedIndex is -1, and that value is written.
            short[] pData = new short[3 * ainum];
            for (int i = 0; i < ainum; i++)
            {
                pData[3*i] = (short)cbxMode.SelectedIndex;
                pData[3 * i +1] = Util.ToInt16(txtvaldown.Text, 0);
                pData[3 * i +2] = Util.ToInt16(txtvalup.Text, 0);
            }
            // The registers are only queued here; ShowParamInfo reports success once a "write_"
            // opr names an address inside this block.
            List<CModbusReg> regs = CModbusApp.WriteRegs(equipai.adjust2_addr, ainum * 3, pData, CEquipInfo.stack);
            CEquipServer.equipinfo.AddModebusReg(regs);

            CSysDelegateEvent.ShowDebugInfo("开始配置所有通道");
        }

        /// <summary>
        /// 通道配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colwrite_Click(object sender, EventArgs e)
        {
            // The Tag was set by InitDataRow to the zero-based channel index. The bounds checks
            // drop any index outside 0..AINum-1.
            int index = Util.ToInt16((sender as GridButtonXEditControl).EditorCell.Tag, 0);
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int ainum = equipai.AINum;
            if (index < 0)
                return;

            if (index >= ainum)
                return;
            // 配置
            short[] pData = new short[3];
            pData[0] = (short)cbxMode.SelectedIndex;
            pData[1] = Util.ToInt16(txtvaldown.Text, 0);
            pData[2] = Util.ToInt16(txtvalup.Text, 0);

            // Starts at adjust2_addr + 3*index, so the second channel (index 1) with base 100
            // writes registers 103 to 105.
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, equipai.adjust2_addr + 3*index, 3, pData);
            CEquipServer.equipinfo.AddModebusReg(reg);

            CSysDelegateEvent.ShowDebugInfo(string.Format("开始配置第{0}通道",index+1));
        }


        private void btnEnterReg_Click(object sender, EventArgs e)
        {
            // The read of register 1009 is queued after the write, so the "read_1009" case in
            // ShowParamInfo sees the new value and relabels the button.
            short[] val = new short[] { 0xAA };
            CModbusReg reg = new CModbusReg(0xFE, CModbusCode.write_n_reg, 1009, 1, val);
            CEquipServer.equipinfo.AddModebusReg(reg);

            CModbusReg reg1 = new CModbusReg(0xFE, CModbusCode.read_n_reg, 1009, 1, (byte[])null);
            CEquipServer.equipinfo.AddModebusReg(reg1);
        }

       


        /// <summary>
        /// 初始化数据行
        /// </summary>
        /// <param name="index"></param>
        /// <param name="ainame"></param>
        /// <param name="row"></param>
        private void InitDataRow(int index, string ainame, GridRow row)
        {
            // The channel column shows the configured name from strParam, not a number. The button
            // cell's Tag carries the index that colwrite_Click reads back.
            row["colindex"].Value = ainame;
            row["colmode"].Value = "";
            row["colval1"].Value = "";
            row["colval2"].Value = "";
            row["coladc"].Value = "";
            row["colval"].Value = "0";
            row["colwrite"].Value = "配置";
            row["colwrite"].Tag = index;
         }

        void UpdateDataTable_adc0()
        {
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int count = equipai.AINum;
            for (int i = 0; i < count; i++)
            {
                // Rows are matched to channels by position, so the grid must hold at least AINum
                // rows, as built by ShowDataTabel.
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                gr["colval"].Value = equipai.adc_real[i];
                gr["coladc"].Value = equipai.adc_line[i];
            }
        }

        void UpdateDataTable_adjust2()
        {
            int range0 = Util.ToInt32(txtvaldown.Text,0);
            int range1 = Util.ToInt32(txtvalup.Text,0);
            CEquipAI equipai = CEquipServer.equipinfo.equipai;
            int count = equipai.AINum;
            for (int i = 0; i < count; i++)
            {
                GridRow gr = GridMain.PrimaryGrid.Rows[i] as GridRow;
                // adjust2 is flat with three entries per channel: the mode code at 3*i, then the
                // 4mA and 20mA values.
                gr["colmode"].Value = strMode[equipai.adjust2[3*i]];
                gr["colval1"].Value = equipai.adjust2[3*i + 1];
                gr["colval2"].Value = equipai.adjust2[3*i + 2];
            }
        }
        void ShowDataTabel()
        {
            try
            {
                CEquipAI equipai = CEquipServer.equipinfo.equipai;
                int count = equipai.AINum;
                string[] strconfig = CEquipServer.equipinfo.aiinfo.param.aiparam.strParam;

                // The rows are built into a list and added in one AddRange after Clear. If
                // anything throws, for example strParam having fewer entries than AINum, the
                // exception is swallowed and the grid stays empty.
                GridMain.PrimaryGrid.Rows.Clear();
                List<GridRow> rows = new List<GridRow>();
                for (int i = 0; i < count; i++)
                {

                    GridRow row = GridMain.PrimaryGrid.NewRow();
                    InitDataRow(i,strconfig[i], row);
                    rows.Add(row);
                }
                GridMain.PrimaryGrid.Rows.AddRange(rows);

            }
            catch (Exception)
            {

            }
        }

    }
}
