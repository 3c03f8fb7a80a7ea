/*
 * Monitors temperatures, showing every PT channel in a grid and on a chart through the shared
 * channel view base. It subscribes to PT info on load and unsubscribes on closing. The three
 * overrides supply the channel count, current values and names, and each one reads the current
 * equipment data whenever it is evaluated.
 */
using System;
using System.Windows.Forms;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：温度监控，各PT100通道温度的表格和曲线
    /// </summary>
    public partial class FrmPTView : FrmChannelView
    {
        public FrmPTView()
        {
            screenindex = 6;
            title = "温度监控";
            unit = "℃";
            InitializeComponent();
        }

        private void FrmPTView_Load(object sender, EventArgs e)
        {
            CEquipDelegateEvent.PTInfoThread += new CEquipDelegateEvent.PTInfoDelegate(ShowData);
            PageLoad();
        }

        private void FrmPTView_FormClosing(object sender, FormClosingEventArgs e)
        {
            PageClose();
            CEquipDelegateEvent.PTInfoThread -= new CEquipDelegateEvent.PTInfoDelegate(ShowData);
        }

        protected override int Count => CEquipServer.equipinfo.equippt.PTNum;
        protected override float[] Values => CEquipServer.equipinfo.equippt.pt_real;
        /// <summary>
        /// Names are regenerated from Count on every read, so they always match the current channel
        /// count.
        /// </summary>
        protected override string[] Names => CUIBasicFunc.GetChannelName("PT", 1, Count);
    }
}
