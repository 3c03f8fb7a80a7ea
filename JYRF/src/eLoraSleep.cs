namespace JYRF
{
    /// <summary>
    /// 子机休眠方式，值同工作模式 标准子机(0)/低功耗子机(1)/超级低功耗子机(2)
    /// </summary>
    public enum eLoraSleep
    {
        不休眠 = 0,
        低功耗 = 1,
        超级低功耗 = 2
    }
}
