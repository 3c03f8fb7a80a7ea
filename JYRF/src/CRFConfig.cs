/*
 * Converts the remote configuration data field to and from bytes: a node-type byte, then the
 * report period as two big-endian bytes. Each subclass only fixes the node type through the base
 * constructor. Update takes the period from a reply, and ToByte builds the three bytes to write.
 */
using System.ComponentModel;

namespace JYRF
{
    /// <summary>
    /// 远程配置(0x05应答/0x06写入)数据域: byte0 节点类型(ERFNodeType)，byte1-2 TimingACK 上报周期(秒，高字节在前)。
    /// </summary>
    public abstract class CRFConfig
    {
        /// <summary>
        /// Update never reads this byte, so ToByte always writes the subclass's own type.
        /// </summary>
        readonly ERFNodeType nodetype;

        protected CRFConfig(ERFNodeType type)
        {
            nodetype = type;
        }

        [DisplayName("上报周期(秒)")]
        public int TimingACK { get; set; }

        public void Update(byte[] src, int startindex)
        {
            // A null buffer, or fewer than three bytes from startindex, leaves TimingACK as it
            // was.
            if (src == null || src.Length < startindex + 3)
            {
                return;
            }
            // The bytes 01 2C give 300.
            TimingACK = (src[startindex + 1] << 8) | src[startindex + 2];
        }

        public byte[] ToByte()
        {
            return new byte[] { (byte)nodetype, (byte)(TimingACK >> 8), (byte)(TimingACK & 0xFF) };
        }
    }

    public class CRFConfigPump : CRFConfig { public CRFConfigPump() : base(ERFNodeType.DriverPump) { } }
    public class CRFConfigBiliPump : CRFConfig { public CRFConfigBiliPump() : base(ERFNodeType.DriverPumpBili) { } }
    public class CRFConfigSensro : CRFConfig { public CRFConfigSensro() : base(ERFNodeType.BiliOxygen) { } }
    public class CRFConfigHome : CRFConfig { public CRFConfigHome() : base(ERFNodeType.LifeDetect) { } }
    public class CRFConfigPT : CRFConfig { public CRFConfigPT() : base(ERFNodeType.Thermometer) { } }
    public class CRFConfigD2D : CRFConfig { public CRFConfigD2D() : base(ERFNodeType.DTT) { } }
    public class CRFConfigDAM : CRFConfig { public CRFConfigDAM() : base(ERFNodeType.Damper) { } }
    public class CRFConfigKTC : CRFConfig { public CRFConfigKTC() : base(ERFNodeType.TherCouple) { } }
}
