namespace SolnoVik.Sys
{
    /// <summary>
    /// 通讯配置，由 CSysConfig 保存到 ./Config/SerialConfig.json
    /// </summary>
    public static class CConnConfig
    {
        /// <summary>
        /// 0=串口 1=TCP
        /// </summary>
        public static int ConnMode = 0;
        public static int CSerialTimeout = 1000;
        public static string ip = "127.0.0.1";
        public static int ipport = 10000;
        public static string CComm = "COM1";
        public static int CBaudRate = 9600;
        /// <summary>
        /// CParity, CDataBits and CStopBits are combo indexes (None/Odd/Even, 8/7, 0/1/2), not values.
        /// </summary>
        public static int CParity = 0;
        public static int CDataBits = 0;
        public static int CStopBits = 2;
        public static int EquipType = 0;
        public static int mbaddr = 254;
        public static int ConnStack = 200;
    }
}
