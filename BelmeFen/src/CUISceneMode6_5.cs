/*
 * Edits a CSceneConfigModel6_5 scene with the same inherited rule and time fields as 6.3, but its
 * channel box becomes a four-byte mask of channels 1-32, so typed order and duplicates are lost.
 */
namespace BelmeFen
{
    //场景模式6.5 顺序打开/关闭
    public class CUISceneMode6_5 : CUISceneModeOpen
    {
        public CUISceneMode6_5() : base("通道号1-32，空格分隔，如 1 2 5")
        {
        }

        public JYModel.CSceneConfigModel6_5 cfg
        {
            get
            {
                JYModel.CSceneConfigModel6_5 cls = new JYModel.CSceneConfigModel6_5();
                GetRule(out cls.ruletype, out cls.rule, out cls.holdtime, out cls.time_open);
                cls.channels = CUIBasicFunc.GetChannelMask(this.txtchannels.Text);
                return cls;
            }
            set
            {
                SetRule(value.ruletype, value.rule, value.holdtime, value.time_open);
                this.txtchannels.Text = JYModel.CLogicParam.GetSelChannels2(value.channels).Trim();
            }
        }
    }
}
