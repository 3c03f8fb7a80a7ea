namespace SolnoVik.Sys
{
    public static class CSysScreen
    {
        /// <summary>
        /// 当前页面（标签文本）
        /// </summary>
        public static string screen = "";
        public static string workmode = "";
        /// <summary>
        /// Must equal the tab texts of 004 FrmMain, in tab order.
        /// </summary>
        public static string[] strscreen = new string[] { "串口设置", "基本参数", "AI监控", "AI量程变换", "AI校准", "AO校准", "温度监控", "pt100内阻补偿", "温度校准", "温度批量校准", "意见反馈" };
    }
}
