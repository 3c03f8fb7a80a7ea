/*
 * Edits a CSceneConfigModel6_3 scene, taking rule, hold time and open time from the inherited form
 * and reading its channel box as an ordered list of up to seven channels.
 */
namespace BelmeFen
{
    //场景模式6.3 依次打开/关闭
    public class CUISceneMode6_3 : CUISceneModeOpen
    {
        public CUISceneMode6_3() : base("按动作顺序填写通道号，空格分隔，最多7个")
        {
        }

        public JYModel.CSceneConfigModel6_3 cfg
        {
            get
            {
                JYModel.CSceneConfigModel6_3 cls = new JYModel.CSceneConfigModel6_3();
                GetRule(out cls.ruletype, out cls.rule, out cls.holdtime, out cls.time_open);
                // Typed order is kept and entries past seven are dropped; "4 1 9" gives {4, 1, 9,
                // 0, 0, 0, 0}.
                cls.channels = CUIBasicFunc.GetChannelList(this.txtchannels.Text, 7);
                return cls;
            }
            set
            {
                SetRule(value.ruletype, value.rule, value.holdtime, value.time_open);
                // Lists the non-zero entries in order; 0 marks an unused place.
                this.txtchannels.Text = JYModel.CLogicParam.GetSelChannels(value.channels).Trim();
            }
        }
    }
}
