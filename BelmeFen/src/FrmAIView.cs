/*
 * Monitors the analog inputs: it subscribes to the ADC data event and supplies the channel count,
 * real values and names to the shared channel-view logic, which fills the grid and the chart.
 */
using System;
using System.Windows.Forms;
using EquipDriver;

namespace BelmeFen
{
    /// <summary>
    /// 描述：AI监控，各通道实际值的表格和曲线
    /// </summary>
    public partial class FrmAIView : FrmChannelView
    {
        public FrmAIView()
        {
            // Index into CSysScreen.strscreen; data updates are applied only while that screen is
            // current.
            screenindex = 2;
            title = "AI监控";
            InitializeComponent();
        }

        private void FrmAIView_Load(object sender, EventArgs e)
        {
            CEquipDelegateEvent.ADCInfoThread += new CEquipDelegateEvent.ADCInfoDelegate(ShowData);
            PageLoad();
        }

        private void FrmAIView_FormClosing(object sender, FormClosingEventArgs e)
        {
            PageClose();
            // Removing a new delegate for the same method detaches the one that was added in Load.
            CEquipDelegateEvent.ADCInfoThread -= new CEquipDelegateEvent.ADCInfoDelegate(ShowData);
        }

        protected override int Count => CEquipServer.equipinfo.equipai.AINum;
        protected override float[] Values => CEquipServer.equipinfo.equipai.adc_real;
        protected override string[] Names => CEquipServer.equipinfo.aiinfo.param.aiparam.strParam;
    }
}
