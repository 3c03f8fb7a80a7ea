// Stand-in for the update and feedback server: an HttpListener on 127.0.0.1.
// Usage: UpdateServer <port> [datafolder]   (datafolder defaults to the exe folder)
// GET  any path -> the text of datafolder/version.txt (line 1 version, line 2 download address, rest = notes)
// POST any path -> the body is appended to datafolder/feedback.txt as one line "time<TAB>body"; answers "OK"
using System;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dir = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("UpdateServer 127.0.0.1:{0} {1}", port, dir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string reply;
                try
                {
                    if (ctx.Request.HttpMethod == "POST")
                    {
                        string body;
                        using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            body = sr.ReadToEnd();
                        File.AppendAllText(Path.Combine(dir, "feedback.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + body.Replace("\r", "").Replace("\n", " ") + "\n", new UTF8Encoding(false));
                        reply = "OK";
                    }
                    else
                        reply = File.ReadAllText(Path.Combine(dir, "version.txt"), Encoding.UTF8);
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    reply = ex.Message;
                }
                byte[] data = Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }
    }
}
