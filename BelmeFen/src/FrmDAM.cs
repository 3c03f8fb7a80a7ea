/*
 * Reads and writes configuration registers of one remote device. Button handlers pack control
 * values into 16-bit registers and call WriteLoraModbusAO, ReadLoraModbusAO or ReadLoraModbusAI,
 * which build a Modbus request body and pass it to WriteLoraModbus; that method prefixes the slave
 * address, runs CMBRTU.ModbusRTU and queues a CRFMsg on CEquipServer.equipinfo. Replies arrive
 * later through the static CEquipDelegateEvent.MBInfoThread event, which Frm_Load subscribes to
 * and Frm_FormClosing removes. MBInfoRcv ignores replies unless selUNID matches the server's
 * selected device, then picks the controls to fill by function code and register count, so every
 * request's count must match a case it tests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EquipDriver;
using JYModel;
using DevComponents.DotNetBar;
using SolnoVik;
using JYModbus;
using JYRF;

namespace BelmeFen
{
    public partial class FrmDAM : Form
    {
        public bool keepAwake = false;
        /// <summary>
        /// Identifier of the device this form serves. MBInfoRcv compares it with
        /// CEquipServer.equipinfo.selLoraUNID and shows no reply unless they are equal, so the
        /// caller has to set it before replies can appear.
        /// </summary>
        public string selUNID = "";
        #region 生成的代码
        private GroupBox groupBox2;
        private Label lblstatus4;
        private Button btnWriteParam3;
        private Button btnReadParam3;
        private CheckBox chkDOSave;
        private GroupBox gbxAutoSend;
        private Label lblstatus3;
        private Button btnWriteParam2;
        private Button btnReadParam2;
        private Label label25;
        private TextBox txtInverseTime;
        private TextBox txtai;
        private Label label27;
        private CheckBox chkdo;
        private CheckBox chkdi;
        private CheckBox chkai;
        private GroupBox groupBox1;
        private Label lblstatus2;
        private Button btnWriteParam1;
        private ComboBox cbxdomode;
        private Label label5;
        private ComboBox cbxBaudRate485;
        private ComboBox cbxBaudRate;
        private Button btnReadParam1;
        public TextBox txtdomodeparam;
        private Label label10;
        private Label label11;
        private Label label15;
        private Label label16;
        public TextBox txtaddr;
        private Label label17;
        private GroupBox groupBox3;
        private Label lblstatus;
        private Button btnReadAddr;
        public TextBox txtproductid;
        private Panel panelProduct;
        private Button btnSet;
        private Label label12;
        private Button btnNext;
        private Label label13;
        private TextBox txtIndex;
        private TextBox txtProductDate;
        public TextBox txtproductdonum;
        private Label lblIDVerifyInfo;
        private Label label7;
        private Label label3;
        private Label label1;
        public TextBox txtproducttype;
        private Label label2;
        private Label label6;
        public TextBox txtproductainum;
        public TextBox txtproductdinum;
        public TextBox txtproductaddr;
        private Label label4;
        private TextBox textBox1;
        private Label label8;
        public TextBox textBox2;
        private Label label9;
        private Button btnSetIDAddr;

        #endregion
        public FrmDAM()
        {
            InitializeComponent();
        }
        private void Frm_Load(object sender, EventArgs e)
        {
            // Registers MBInfoRcv on a static event. The matching removal in Frm_FormClosing must
            // stay, or the event would keep this form reachable and keep calling Invoke on it
            // after it closes.
            CEquipDelegateEvent.MBInfoThread += new CEquipDelegateEvent.MBInfoDelegate(MBInfoRcv);

            //登录用户不是厂家 不能更改测试速率和生产日期 绑定地址
            if (SolnoVik.Sys.LoginUser.RegFlag == 1)
            {
                panelProduct.Visible = true;
            }
            else
            {
                panelProduct.Visible = false;
            }
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 1000;
            tp.ReshowDelay = 500;
            tp.ShowAlways = false;
            tp.SetToolTip(txtInverseTime, "回传时间单位为0.1秒，配置为0 不自动回传。");
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method and target compares equal to the one added in
            // Frm_Load, so this removes that subscription.
            CEquipDelegateEvent.MBInfoThread -= new CEquipDelegateEvent.MBInfoDelegate(MBInfoRcv);
        }
        /// <summary>
        /// 设置产品地址
        /// </summary>
        /// <param name="addr"></param>
        public void SetAddr(int addr)
        {
            // The address text set here is the slave address that WriteLoraModbus puts in front of
            // every request.
            txtproductaddr.Text = addr.ToString();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Parses the three-digit sequence text and writes it back incremented with zero
            // padding, e.g. "009" becomes "010"; non-numeric text makes Convert throw.
            int i = Convert.ToInt16(txtIndex.Text);
            txtIndex.Text = (i + 1).ToString("D3");
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            int year = Convert.ToInt32(txtProductDate.Text.Substring(0, 2));
            int month = Convert.ToInt32(txtProductDate.Text.Substring(2, 2));
            // Packs the first two digits into the high byte and the next two into the low byte of
            // one register, so text "1203" gives 12 * 256 + 3 = 3075. Text shorter than four
            // characters makes Substring throw.
            int d1 = year * 256 + month;
            int[] src = new int[2];
            src[0] = d1;
            src[1] = Convert.ToInt16(txtIndex.Text);
            // Writes registers 1019 and 1020 with the packed value and the sequence number.
            // MBInfoRcv reports a two-register write acknowledgment as the ID being configured.
            WriteLoraModbusAO(1019, 2, src);
        }

        private void btnReadParam1_Click(object sender, EventArgs e)
        {
            // Reads holding registers 1001 to 1005. A five-register reply is the case MBInfoRcv
            // uses to fill the baud rate, offset address and DO mode controls.
            ReadLoraModbusAO(1001, 5);
        }

        private void btnWriteParam1_Click(object sender, EventArgs e)
        {
            int[] src = new int[5];
            // Registers 1001 to 1005 in order: the two combo box indices, the offset address, the
            // DO mode index and its parameter. An unselected combo box gives -1, which the byte
            // casts in WriteLoraModbusAO send as 0xFFFF. Convert.ToUInt16 throws on text outside 0
            // to 65535.
            src[0] = cbxBaudRate.SelectedIndex;
            src[1] = cbxBaudRate485.SelectedIndex;
            src[2] = Convert.ToUInt16(txtaddr.Text);
            src[3] = cbxdomode.SelectedIndex;
            src[4] = Convert.ToUInt16(txtdomodeparam.Text);
            WriteLoraModbusAO(1001, 5, src);

            // Clearing the address means WriteLoraModbus falls back to 0xFE for every later
            // request until SetAddr or an identity read fills it again.
            txtproductaddr.Text = "";
        }

        private void btnReadParam2_Click(object sender, EventArgs e)
        {
            ReadLoraModbusAO(1007, 3);
        }

        private void btnWriteParam2_Click(object sender, EventArgs e)
        {
            //1007 1008 1009
            //自动回传间隔，循环发送值 0-65535，配置为0 不自动回传
            //自动发送变化值幅度，变化值大于所填则自动发送新值
            //状态诊断，自动发送类型
            byte status = 0;
            // Builds the report-type mask: AI adds 1, DI adds 2 and DO adds 4, so AI plus DO gives
            // 5. MBInfoRcv decodes the same bits on read.
            if (chkai.Checked)
            {
                status += 1;
            }
            if (chkdi.Checked)
            {
                status += 2;
            }
            if (chkdo.Checked)
            {
                status += 4;
            }
            int[] src = new int[3];
            // Register 1007 gets txtai, 1008 gets txtInverseTime and 1009 gets the mask. This is
            // the same order MBInfoRcv uses when it fills these controls from a three-register
            // read.
            src[0] = Convert.ToUInt16(txtai.Text);
            src[1] = Convert.ToUInt16(txtInverseTime.Text);
            src[2] = status;
            WriteLoraModbusAO(1007, 3, src);
        }

        private void btnReadParam3_Click(object sender, EventArgs e)
        {
            ReadLoraModbusAO(1011, 1);
        }

        private void btnWriteParam3_Click(object sender, EventArgs e)
        {
            int[] src = new int[1];
            // Checked is stored as 0 and unchecked as 0xAA; on read, any value other than 0xAA is
            // shown as checked.
            src[0] = chkDOSave.Checked ? 0 : 0xAA;
            WriteLoraModbusAO(1011, 1, src);
        }
        
        #region 显示工具
        private void ShowParam(string opr, byte[] info)
        {
            ushort[] AO = null;
            if (info != null)
            {
                // Each pair of bytes becomes one register value through CMethord.bytetou16. An odd
                // trailing byte is dropped because Length / 2 rounds down.
                AO = new ushort[info.Length / 2];
                for (int i = 0; i < info.Length / 2; i++)
                {
                    AO[i] = CMethord.bytetou16(info, i * 2);
                }
            }
            // Control updates run through Invoke so they happen on the form's UI thread, whatever
            // thread calls this.
            this.Invoke(new EventHandler(delegate
            {
                //1000配置参数
                switch (opr)
                {
                    // Fills controls only when exactly six registers arrived, using the first
                    // five; any other length leaves the controls unchanged.
                    case "reg1000_6":
                        //读取第一组参数 共6个寄存器
                        //1001 1002 1003 1004 1005 1006
                        //代开关号 波特率 485波特率  偏移地址 DO工作模式   DO工作模式参数
                        //目前支持的波特率 2400 4800 9600 19200 分析值0 1 2 3
                        //DO工作模式  0表示正常模式 1表示本机非锁联动 2表示本机自锁联动 3表示 互锁模式  4表示 双机非锁联动  5表示 双机自锁联动 
                        if (AO != null && AO.Length == 6)
                        {
                            cbxBaudRate.SelectedIndex = AO[0];
                            cbxBaudRate485.SelectedIndex = AO[1];
                            txtaddr.Text = AO[2].ToString();
                            cbxdomode.SelectedIndex = AO[3];
                            txtdomodeparam.Text = AO[4].ToString();
                        }
                        break;
                    case "reg1006_3":
                        if (AO != null && AO.Length == 3)
                        {
                            //1007 1008 1009
                            //自动回传间隔，循环发送值 0-65535，配置为0 不自动回传
                            //自动发送变化值幅度，变化值大于所填则自动发送新值
                            //状态诊断，自动发送类型
                            txtai.Text = AO[0].ToString();
                            txtInverseTime.Text = AO[1].ToString();
                            chkai.Checked = (AO[2] & 1) != 0;
                            chkdi.Checked = (AO[2] & 2) != 0;
                            chkdo.Checked = (AO[2] & 4) != 0;
                        }
                        break;
                    case "reg1010_1":
                        //1011
                        //DO工作记忆模式的开启和关闭
                        if (AO != null && AO.Length == 1)
                        {
                            chkDOSave.Checked = AO[0] != 0xAA;
                        }
                        break;
                    default:
                        break;
                }
            }));
        }
        private void ShowScreen(string opr = "")
        {
            this.Invoke(new EventHandler(delegate
            {
            }));
        }
        /// <summary>
        /// 页面处理 界面控件 界面颜色 界面文本信息
        /// </summary>
        private void MBInfoRcv(string opr, string unid, object msg)
        {
            // This check runs on the calling thread before Invoke, so replies for other devices
            // return without touching the UI.
            if (CEquipServer.equipinfo.selLoraUNID != selUNID) return;
            this.Invoke(new EventHandler(delegate
            {
                if (msg is CModbusReg)
                {
                    CModbusReg mbreg = msg as CModbusReg;
                    ushort[] AO = null;
                    if (mbreg.vbyte != null)
                    {
                        // Same byte-pair conversion as ShowParam; AO stays null when the reply
                        // carries no data.
                        AO = new ushort[mbreg.vbyte.Length / 2];
                        for (int i = 0; i < mbreg.vbyte.Length / 2; i++)
                        {
                            AO[i] = CMethord.bytetou16(mbreg.vbyte, i * 2);
                        }
                    }                    
                    if (mbreg.code == CModbusCode.eMBFuncReadInputRegister)
                    {
                        // Twenty input registers is the identity block requested by BtnReadAddr,
                        // and UpdateByte must succeed before any field is shown.
                        if (mbreg.regnum == 20)
                        {
                            sys_EquipUNIDModel id = new sys_EquipUNIDModel();
                            if (id.UpdateByte(mbreg.vbyte))
                            {
                                lblstatus.Text = "读取设备信息成功";
                                txtproductid.Text = id.sn;
                                txtproducttype.Text = id.PRODUCTID.ToString();
                                txtproductaddr.Text = id.mbaddr.ToString();
                                txtproductdonum.Text = id.donum.ToString();
                                txtproductdinum.Text = id.dinum.ToString();
                                txtproductainum.Text = id.ainum.ToString();

                                // The verification string is the date text followed by the
                                // sequence text, e.g. "1203" and "007" give "1203007". The serial
                                // only has to contain it, not equal it.
                                string idsrc = txtProductDate.Text + txtIndex.Text;
                                if (id.sn.Contains(idsrc))
                                {
                                    lblIDVerifyInfo.Text = "ID匹配";
                                    lblIDVerifyInfo.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lblIDVerifyInfo.Text = "ID不匹配";
                                    lblIDVerifyInfo.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    else if (mbreg.code == CModbusCode.eMBFuncReadHoldingRegister)
                    {
                        // Register counts 5, 3 and 1 match the three read buttons, so the count
                        // alone tells which group the reply belongs to.
                        if (mbreg.regnum == 5)
                        {
                            lblstatus2.Text = "读取基本参数成功";
                            cbxBaudRate.SelectedIndex = AO[0];
                            cbxBaudRate485.SelectedIndex = AO[1];
                            txtaddr.Text = AO[2].ToString();
                            cbxdomode.SelectedIndex = AO[3];
                            txtdomodeparam.Text = AO[4].ToString();
                        }
                        else if (mbreg.regnum == 3)
                        {
                            lblstatus3.Text = "读取定时回传成功";
                            txtai.Text = AO[0].ToString();
                            txtInverseTime.Text = AO[1].ToString();
                            chkai.Checked = (AO[2] & 1) != 0;
                            chkdi.Checked = (AO[2] & 2) != 0;
                            chkdo.Checked = (AO[2] & 4) != 0;
                        }
                        else if (mbreg.regnum == 1)
                        {
                            lblstatus4.Text = "读取记忆功能成功";
                            chkDOSave.Checked = AO[0] != 0xAA;
                        }
                    }
                    else if (mbreg.code == CModbusCode.eMBFuncWriteMultipleRegister)
                    {
                        // Write acknowledgments are matched by register count only: 5 is the basic
                        // parameters, 3 the report settings, 2 the ID write from btnSet_Click and
                        // 1 the DO retention flag.
                        if (mbreg.regnum == 5)
                        {
                            lblstatus2.Text = "配置基本参数成功";
                        }
                        else if (mbreg.regnum == 3)
                        {
                            lblstatus3.Text = "配置定时回传成功";
                        }
                        else if (mbreg.regnum == 2)
                        {
                            lblstatus.Text = "配置ID成功";
                        }
                        else if (mbreg.regnum == 1)
                        {
                            lblstatus4.Text = "配置记忆功能成功";
                        }
                    }
                }
            }));
        }
        #endregion

        private void BtnReadAddr_Click(object sender, EventArgs e)
        {
            //读开关号 产品类型 偏移地址 DO地址  AI地址
            ReadLoraModbusAI(1001, 20);
        }
        private void WriteLoraModbus(byte[] info)
        {
            // All status labels are cleared before sending, so a success message shown afterwards
            // belongs to this request.
            lblstatus.Text = "";
            lblstatus2.Text = "";
            lblstatus3.Text = "";
            lblstatus4.Text = "";
            // 0xFE is used when the address text is empty or 0. Convert.ToByte throws for text
            // that is not a number from 0 to 255.
            byte addr = 0xFE;
            if (txtproductaddr.Text != "")
            {
                addr = Convert.ToByte(txtproductaddr.Text);
            }
            if (addr == 0)
            {
                addr = 0xFE;
            }
            // The frame is the slave address followed by the request body, and the whole of it is
            // then passed through CMBRTU.ModbusRTU.
            byte[] src = new byte[info.Length + 1];
            src[0] = addr;
            for (int i = 0; i < info.Length; i++)
            {
                src[1 + i] = info[i];
            }
            byte[] bs = CMBRTU.ModbusRTU(src);
            // The resulting bytes travel inside a CRFMsg built with the local master's area code,
            // marked not sleeping, and queued on the server. This method returns without waiting
            // for a reply.
            CRFMsg msg = new CRFMsg(CEquipServer.equipinfo.LocalMaster.AreaCode, 0, 0);
            msg.Init_Info_Transfer(bs);
            msg.isSleep = false;
            CEquipServer.equipinfo.AddCRFMsg(msg);
        }

        private void WriteLoraModbusAO(int regstart, int regnum, int[] values)
        {
            // Register numbers in this form start at 1 and the frame carries a 0-based address, so
            // 1001 is sent as 1000, bytes 0x03 0xE8.
            regstart--;
            // Six header bytes (function code, start high and low, count high and low, byte count)
            // plus two bytes per value, so writing five values gives 16 bytes.
            byte[] src = new byte[5 + values.Length * 2 + 1];
            int index = 0;
            src[index++] = (byte)CModbusCode.eMBFuncWriteMultipleRegister;
            src[index++] = (byte)(regstart >> 8);
            src[index++] = (byte)(regstart);
            src[index++] = (byte)(regnum >> 8);
            src[index++] = (byte)(regnum);
            // The byte count comes from regnum while the data comes from values, so callers pass
            // as many values as registers.
            src[index++] = (byte)(regnum * 2);
            foreach (var item in values)
            {
                // Each value is sent high byte first and cut to 16 bits by the casts.
                src[index++] = (byte)(item >> 8);
                src[index++] = (byte)(item);
            }
            WriteLoraModbus(src);
        }
        private void WriteLoraModbusAO(int regstart, int regnum, byte[] bytesrc)
        {
            regstart--;
            // Raw-byte variant that copies bytesrc as is, so it must already hold regnum * 2 bytes
            // in high-byte-first order.
            byte[] src = new byte[5 + bytesrc.Length + 1];
            int index = 0;
            src[index++] = (byte)CModbusCode.eMBFuncWriteMultipleRegister;
            src[index++] = (byte)(regstart >> 8);
            src[index++] = (byte)(regstart);
            src[index++] = (byte)(regnum >> 8);
            src[index++] = (byte)(regnum);
            src[index++] = (byte)(regnum * 2);
            foreach (var item in bytesrc)
            {
                src[index++] = item;
            }
            WriteLoraModbus(src);
        }
        private void ReadLoraModbusAO(int regstart, int regnum)
        {
            regstart--;
            // A read request body is five bytes: function code, 0-based start and register count.
            // ReadLoraModbusAO(1007, 3) gives start 0x03EE and count 0x0003.
            byte[] src = new byte[5];
            int index = 0;
            src[index++] = (byte)CModbusCode.eMBFuncReadHoldingRegister;
            src[index++] = (byte)(regstart >> 8);
            src[index++] = (byte)(regstart);
            src[index++] = (byte)(regnum >> 8);
            src[index++] = (byte)(regnum);
            WriteLoraModbus(src);
        }
        private void ReadLoraModbusAI(int regstart, int regnum)
        {
            regstart--;
            byte[] src = new byte[5];
            int index = 0;
            // Same layout as ReadLoraModbusAO but with the input-register function code, which
            // MBInfoRcv handles separately from holding-register replies.
            src[index++] = (byte)CModbusCode.eMBFuncReadInputRegister;
            src[index++] = (byte)(regstart >> 8);
            src[index++] = (byte)(regstart);
            src[index++] = (byte)(regnum >> 8);
            src[index++] = (byte)(regnum);
            WriteLoraModbus(src);
        }

        private void btnSetIDAddr_Click(object sender, EventArgs e)
        {
        }
    }
}
