/*
 * Shows serial traffic in a text box while the form is open. Load hooks SerialRcvShow to both the
 * receive and send events of CSysDelegateEvent, and FormClosed unhooks them. Each call turns a
 * byte slice into hex or text, adds a time and direction prefix when send display is on, and
 * appends it from the UI thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using SolnoVik.Sys;
namespace BelmeFen
{
    public partial class FrmDebugInfo : MetroForm
    {
        public FrmDebugInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Mirrors chkShowSend and starts true to match its designer state; it is read on whatever
        /// thread raises the serial events.
        /// </summary>
        bool IsShowSendInfo = true;
        #region 事件
        private void btnClearRcv_Click(object sender, EventArgs e)
        {
            this.txtBoxReceive.Clear();
        }
        private void FrmDebugInfo_Load(object sender, EventArgs e)
        {
            // Both delegate types point at the same method, so they must share its signature; the
            // isrcv flag marks the direction.
            SolnoVik.Sys.CSysDelegateEvent.SerialRcvThread += new SolnoVik.Sys.CSysDelegateEvent.SerialRcvDelegate(SerialRcvShow);
            SolnoVik.Sys.CSysDelegateEvent.SerialSendThread += new SolnoVik.Sys.CSysDelegateEvent.SerialSendDelegate(SerialRcvShow);
            // Writes a header with system name, version and version time, followed by fixed
            // release notes.
            this.txtBoxReceive.AppendText(string.Format("{0} \r\n\r\n版本号：{1} [{2}]\r\n\r\n", LoginUser.SystemName, LoginUser.ver, LoginUser.verdate.ToString("yyyy-MM-dd HH:mm")));
            this.txtBoxReceive.AppendText("\r\n2018-04-20 添加了Modbus寄存器的调试信息。");
            this.txtBoxReceive.AppendText("\r\n2018-04-27 添加了Modbus主机/DL645主机功能。");
            this.txtBoxReceive.AppendText("\r\n2019-01-16 除了70之后的场景，均兼容旧版本，添加扩展命令。");
            this.txtBoxReceive.AppendText("\r\n2020-11-21 修正modbus错误，添加场景跑马灯等模式。");
        }
        private void FrmDebugInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A new delegate over the same method and instance compares equal, so this removes the
            // handler added in Load and stops calls into a closed form.
            SolnoVik.Sys.CSysDelegateEvent.SerialRcvThread -= new SolnoVik.Sys.CSysDelegateEvent.SerialRcvDelegate(SerialRcvShow);
            SolnoVik.Sys.CSysDelegateEvent.SerialSendThread -= new SolnoVik.Sys.CSysDelegateEvent.SerialSendDelegate(SerialRcvShow);
        }
        /// <summary>
        /// Sent frames are dropped while send display is off; startindex must lie within src.
        /// Example: receive of 01 03 in hex mode gives "[12:00:00.123]收←01 03 \r\n".
        /// </summary>
        private void SerialRcvShow(byte[] src, int startindex = 0, int len = 0, bool isrcv = true)
        {
            if (!isrcv && !IsShowSendInfo)
                return;
            if (src == null)
                return;
            // A len of 0 means the rest of the array from startindex, and a longer len is clamped to it.
            if (len == 0)
                len = src.Length - startindex;
            if (len > src.Length - startindex)
                len = src.Length - startindex;
            // Replacing the zeros works on this copy, so the caller's buffer is left unchanged.
            byte[] src2 = new byte[len];
            Array.Copy(src, startindex, src2, 0, len);
            StringBuilder dst = new StringBuilder();
            if (isHexShow.Checked)
            {
                foreach (var chr in src2)
                {
                    dst.Append(chr.ToString("X2") + " ");
                }
            }
            else
            {
                for (int i = 0; i < src2.Length; i++)
                {
                    // Each zero byte is shown as 0x5F instead of a NUL character.
                    if (src2[i] == 0x00)
                        src2[i] = 0x5F;
                }
                dst.Append(Encoding.Default.GetString(src2));
            }
            string appendInfo = "";
            // With send display off, no time, arrow or line break is added, so frames run
            // together.
            if (IsShowSendInfo)
            {
                appendInfo = string.Format("[{0}]{1}{2}\r\n", DateTime.Now.ToString("HH:mm:ss.fff"), isrcv ? "收←" : "发→", dst.ToString());
            }
            else
                appendInfo = dst.ToString();

            // Serial events can arrive off the UI thread, and the control must be touched on its
            // own thread.
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(delegate
                {
                    txtBoxReceive.AppendText(appendInfo);
                    // Once past 100000 characters the whole log is cleared, not trimmed.
                    if (txtBoxReceive.TextLength > 100000)
                    {
                        txtBoxReceive.Clear();
                    }
                }));
            else
            {
                txtBoxReceive.AppendText(appendInfo);
                if (txtBoxReceive.TextLength > 100000)
                {
                    txtBoxReceive.Clear();
                }
            }
        }
        #endregion

        private void chkShowSend_CheckedChanged(object sender, EventArgs e)
        {
            IsShowSendInfo = chkShowSend.Checked;
        }
    }
}
