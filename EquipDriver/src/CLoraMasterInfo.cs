namespace EquipDriver
{
    /// <summary>
    /// 本地 Lora 模块参数（0x01 读 / 0x02 写的应答更新它）
    /// </summary>
    public class CLoraMasterInfo : JYRF.CRParamMaster
    {
    }
}
