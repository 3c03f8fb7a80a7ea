/*
 * CheckSoftWare fetches a plain-text reply through HttpSend, stores its version, download address
 * and notes in the public fields, and compares that version with LoginUser.ver. OpenURI then opens
 * the stored DownURI. SendFeedback posts a JSON body through the same HttpSend. Both checks turn
 * every exception into false, so a caller cannot tell a network failure from a bad config or a bad
 * reply.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolnoVik.Config;

namespace SolnoVik.Sys
{
    /// <summary>
    /// 版本更新与意见反馈；地址读自 ./Config/server.json（UpdateURL、FeedbackURL）
    /// </summary>
    public static class CUpdateVer
    {
        static string servercfg = "server";
        public static string UpdateVer = "";
        public static string NewInfo = "";
        public static string DownURI = "";

        static string GetURL(string name)
        {
            // Parses the config file on every call. A missing key gives null, which
            // WebRequest.Create rejects with an exception that the callers catch.
            return (string)JObject.Parse(CfgFile.GetFileInfo(servercfg))[name];
        }

        static string HttpSend(string url, string body)
        {
            HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(url);
            rq.Timeout = 3000;
            rq.ReadWriteTimeout = 3000;
            // A null body sends a GET. Any other body, even an empty one, is POSTed as UTF-8 JSON.
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(body);
                rq.Method = "POST";
                rq.ContentType = "application/json; charset=utf-8";
                rq.ContentLength = data.Length;
                using (Stream s = rq.GetRequestStream())
                    s.Write(data, 0, data.Length);
            }
            using (WebResponse rs = rq.GetResponse())
            using (StreamReader sr = new StreamReader(rs.GetResponseStream(), Encoding.UTF8))
                return sr.ReadToEnd();
        }

        /// <summary>
        /// 应答格式：第1行版本号，第2行下载地址，其余为更新内容。有更新版本时返回true，无应答或应答有误返回false
        /// </summary>
        public static bool CheckSoftWare()
        {
            try
            {
                // Removing \r first makes CRLF and LF replies split the same way. A reply of one
                // line makes lines[1] throw, which is reported as false.
                string[] lines = HttpSend(GetURL("UpdateURL"), null).Replace("\r", "").Split('\n');
                UpdateVer = lines[0].Trim();
                DownURI = lines[1].Trim();
                NewInfo = string.Join("\r\n", lines, 2, lines.Length - 2).Trim();
                // Version needs two to four numeric parts, so "1.2.3" > "1.2" is true. A malformed
                // reply version or LoginUser.ver throws and gives false.
                return new Version(UpdateVer) > new Version(LoginUser.ver);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void OpenURI()
        {
            try
            {
                Process.Start(DownURI);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 把反馈内容连同程序名、版本号提交到反馈地址，服务器收到返回true
        /// </summary>
        public static bool SendFeedback(string text)
        {
            try
            {
                JObject jo = new JObject();
                jo["name"] = LoginUser.SystemName;
                jo["ver"] = LoginUser.ver;
                jo["text"] = text;
                // The reply body is ignored. An HTTP error status makes GetResponse throw, which
                // gives false.
                HttpSend(GetURL("FeedbackURL"), jo.ToString(Formatting.None));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
