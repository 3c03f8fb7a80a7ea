/*
 * Computes a per-machine, per-user registration number that changes whenever the machine name,
 * user name or OS version string changes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SolnoVik.Helper
{
    public class SoftReg
    {
        /// <summary>
        /// 本机注册号：机器名、用户名和系统版本的 MD5，取前 16 位十六进制。只读，不写注册表。
        /// </summary>
        public string GetRNum()
        {
            string info = Environment.MachineName + "|" + Environment.UserName + "|" + Environment.OSVersion.VersionString;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(info));
                // Writes the first 8 hash bytes as uppercase hex pairs and removes the hyphens,
                // which leaves 16 characters.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
