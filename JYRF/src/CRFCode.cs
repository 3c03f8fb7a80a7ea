/*
 * Maps Lora function codes to display names and turns key text into an 8-byte key.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JYRF
{
    public static class CRFCode
    {
        static readonly Dictionary<int, string> codeinfo = new Dictionary<int, string>
        {
            { 0x01, "读本地参数" },
            { 0x02, "写本地参数" },
            { 0x03, "读远程参数" },
            { 0x04, "写远程参数" },
            { 0x05, "读远程配置" },
            { 0x06, "写远程配置" },
            { 0x07, "数据透传" },
            { 0x08, "设置Lora参数" },
            { 0x0D, "心跳" },
            { 0x15, "唤醒" },
            { 0x16, "广播轮询" },
            { 0x1F, "DO/RELAY设置" },
            { 0x20, "DO开" },
            { 0x21, "DO关" },
            { 0x22, "DO延时开" },
            { 0x23, "DO延时关" },
        };

        public static string getCodeInfo(int code)
        {
            string s;
            if (codeinfo.TryGetValue(code, out s))
            {
                return s;
            }
            // Unknown codes are shown in hex, e.g. 0x2A gives 未知码0x2A.
            return "未知码0x" + code.ToString("X2");
        }

        /// <summary>
        /// 密钥文本的ASCII码，不足8字节补0，超出截断
        /// </summary>
        public static byte[] GetKey(string key)
        {
            // Example: "abc" gives 61 62 63 followed by five zero bytes; a key longer than 8
            // characters keeps only its first 8.
            byte[] t = new byte[8];
            byte[] src = Encoding.ASCII.GetBytes(key);
            Array.Copy(src, t, Math.Min(8, src.Length));
            return t;
        }
    }
}
