/*
 * Stored in one byte, so CRFConfig.ToByte and CRFHeart.Update cast it straight to and from frame
 * bytes.
 */
namespace JYRF
{
    /// <summary>
    /// 节点类型，即配置数据的首字节
    /// </summary>
    public enum ERFNodeType : byte
    {
        DriverPump = 1,
        BiliOxygen = 2,
        LifeDetect = 3,
        Thermometer = 4,
        DTT = 5,
        Damper = 6,
        DriverPumpBili = 7,
        TherCouple = 8
    }
}
