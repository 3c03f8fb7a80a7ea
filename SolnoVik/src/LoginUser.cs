/*
 * Static program name, version and registration flag; CUpdateVer reads SystemName and ver.
 */
using System;

namespace SolnoVik.Sys
{
    public static class LoginUser
    {
        public static string SystemName = "";
        public static string ver = "";
        public static DateTime verdate;
        /// <summary>
        /// 1 = 已注册（由注册表检查设置）
        /// </summary>
        public static int RegFlag = 0;
    }
}
