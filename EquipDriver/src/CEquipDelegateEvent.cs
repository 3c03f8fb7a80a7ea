/*
 * Static delegate fields that connect the communication side to the pages. Pages attach handlers
 * to them, and the driver raises them with ?.Invoke, so an event with no subscriber is simply
 * skipped. Most of them carry no data: a handler reads the updated fields of the shared equipinfo
 * objects named in each summary. Because handlers run outside the UI thread, a WinForms page must
 * marshal to its own thread before touching controls.
 */
namespace EquipDriver
{
    /// <summary>
    /// 通讯事件：页面在 Load/Shown 中 +=，关闭时 -=；由通讯线程触发（非界面线程）。
    /// </summary>
    public static class CEquipDelegateEvent
    {
        public delegate void ADCInfoDelegate();
        /// <summary>equipai.adc_real / adc_ori / adc_line 已更新</summary>
        public static ADCInfoDelegate ADCInfoThread;

        public delegate void Adjust2InfoDelegate();
        /// <summary>equipai.adjust2（量程表）或 adjust（校准表）已更新</summary>
        public static Adjust2InfoDelegate Adjust2InfoThread;

        public delegate void PTInfoDelegate();
        /// <summary>equippt.pt_real / pt_ori 已更新</summary>
        public static PTInfoDelegate PTInfoThread;

        public delegate void PTAdjustInfoDelegate();
        /// <summary>equippt.pt_line（内阻补偿）或 adjust（校准表）已更新</summary>
        public static PTAdjustInfoDelegate PTAdjustInfoThread;

        /// <summary>
        /// For example, a read starting at 15000 gives "read_15000"; for writes, info holds the
        /// request's bytes rather than the reply's.
        /// </summary>
        public delegate void ParamInfoDelegate(string opr, byte[] info);
        /// <summary>保持寄存器应答："read_起始寄存器"（读到的数据）或 "write_起始寄存器"（写入的数据）</summary>
        public static ParamInfoDelegate ParamInfoThread;

        public delegate void ReadTimeInfoDelegate();
        /// <summary>equipinfo.readtime / readtimecnt 已更新</summary>
        public static ReadTimeInfoDelegate ReadTimeInfoThread;

        public delegate void LocalParamInfoDelegate(string opr, object msg);
        /// <summary>"RConf"/"WConf"：本地参数已读/写（LocalMaster 已更新）；"WLora"：0x08 应答，msg 为 CRFMsg</summary>
        public static LocalParamInfoDelegate LocalParamInfoThread;

        /// <summary>
        /// The driver raises this with opr "mb" and unid in the "area_channel_addr" form.
        /// </summary>
        public delegate void MBInfoDelegate(string opr, string unid, object msg);
        /// <summary>经 Lora(0x07) 透传的 Modbus 应答，msg 为 CModbusReg</summary>
        public static MBInfoDelegate MBInfoThread;

        public delegate void RemoteConfigInfoDelegate(string opr, string unid, object msg);
        /// <summary>"RConf"/"WConf"：远端配置已读/写，msg 为节点的 nodeconfig</summary>
        public static RemoteConfigInfoDelegate RemoteConfigInfoThread;

        public delegate void NodeListInfoDelegate();
        /// <summary>equipinfo.ListNode 中有节点新增或心跳/参数更新</summary>
        public static NodeListInfoDelegate NodeListInfoThread;

        public delegate void ConfigInfoDelegate();
        /// <summary>m_model 重新初始化或载入后，各规则页面重新显示</summary>
        public static ConfigInfoDelegate RTCConfigInfoThread;
        public static ConfigInfoDelegate AIConfigInfoThread;
        public static ConfigInfoDelegate DIConfigInfoThread;
        public static ConfigInfoDelegate SceneConfigInfoThread;
        public static ConfigInfoDelegate MBConfigInfoThread;
        public static ConfigInfoDelegate DL645ConfigInfoThread;
    }
}
