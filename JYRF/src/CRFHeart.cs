/*
 * Keeps the last heartbeat of a node. Update(byte[], int) decodes the node type and sleep mode
 * from the data field, and Update(sbyte) stores the RSSI passed in separately.
 */
namespace JYRF
{
    /// <summary>
    /// 心跳(0x0D，也是0x16轮询的应答)数据域: byte0 节点类型(ERFNodeType)，byte1 休眠方式(eLoraSleep)。
    /// RSSI 取自帧尾 0xBB 后的字节(CRFMsg.txrssi)。
    /// </summary>
    public class CRFHeart
    {
        public ERFNodeType nodeType;
        public eLoraSleep sleepType = eLoraSleep.不休眠;
        public sbyte rssi;

        public void Update(byte[] src, int startindex)
        {
            // A null buffer, or fewer than two bytes from startindex, keeps the old values.
            if (src == null || src.Length < startindex + 2)
            {
                return;
            }
            nodeType = (ERFNodeType)src[startindex];
            sleepType = (eLoraSleep)src[startindex + 1];
        }

        public void Update(sbyte rssi)
        {
            this.rssi = rssi;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}dBm {2}", nodeType, rssi, sleepType);
        }
    }
}
