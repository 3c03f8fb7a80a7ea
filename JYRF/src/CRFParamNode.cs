namespace JYRF
{
    /// <summary>
    /// 远程节点参数。读远程参数(0x03)应答的数据域与本地参数相同: CRParamMaster.ToByte 的20字节
    /// (byte0=0xAA, byte1 SF1/BW1, byte2 唤醒时长, byte3 SF2/BW2, byte4 唤醒时长2, byte5 区域码,
    /// byte6 地址, byte7 工作模式(高4位)/禁用通道(4)/433(8)/信道(低2位), byte8-15 密钥, byte16-17 串口, byte18-19 SF3/BW3、SF4/BW4)。
    /// </summary>
    public class CRFParamNode : CRParamMaster
    {
        static readonly string[] bwname = { "62.5K", "125K", "250K", "500K" };

        /// <summary>
        /// 发送payloadLen字节数据的空中时间(ms)，与GetAirtime同一算法
        /// </summary>
        public int GetTimeOnAir(int payloadLen)
        {
            int paylen;
            return (int)System.Math.Round(AirtimeMs(payloadLen, out paylen));
        }

        public override string ToString()
        {
            return string.Format("区域{0} 地址{1} 信道{2} SF{3} {4}",
                AreaCode.ToString("X2"), BaseAddr, workchannel, SpreadingFactor[0], bwname[SignalBw[0] & 3]);
        }
    }
}
