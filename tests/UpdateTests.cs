/*
 * Checks the update lookup in CUpdateVer.CheckSoftWare against a stub HTTP server run as a
 * separate process. UpdateServerRun makes a temp folder and picks a free loopback port. It can
 * start the stub on that port with the folder as its data folder, then makes the folder the
 * current directory and saves a server config aimed at that port. Tests set the server's answer by
 * rewriting version.txt. Dispose undoes all of it. The current directory and LoginUser.ver belong
 * to the whole process, so both are restored after use.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SolnoVik.Config;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the test in a temp folder whose ./Config/server.json points at stubs/UpdateServer on a free
    /// port (started with that folder as its data folder), or at a closed port when start is false.
    /// </summary>
    public sealed class UpdateServerRun : IDisposable
    {
        public readonly string dir = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
        readonly string olddir = Environment.CurrentDirectory;
        readonly Process proc;

        public UpdateServerRun(bool start = true)
        {
            Directory.CreateDirectory(dir);
            // Binding to port 0 lets the OS choose a free port, and stopping the listener releases
            // it for the stub; with start false nothing listens there, so requests are refused.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            if (start)
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                // The name of the folder above the test output folder is reused, so the stub is
                // taken from the matching folder under its own bin.
                string exe = Path.GetFullPath(Path.Combine(bin, "../../../../stubs/UpdateServer/bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48/UpdateServer.exe"));
                proc = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} \"{dir}\"") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the stub writes its first output line, so no request is sent before
                // then.
                proc.StandardOutput.ReadLine();
            }
            // The directory must change before SaveCfg so the config is written under the temp
            // folder rather than the real one.
            Environment.CurrentDirectory = dir;
            CfgFile.SaveCfg("server", $"{{\"UpdateURL\":\"http://127.0.0.1:{port}/version\",\"FeedbackURL\":\"http://127.0.0.1:{port}/feedback\"}}");
        }

        public void Version(string text) => File.WriteAllText(Path.Combine(dir, "version.txt"), text);

        public void Dispose()
        {
            Environment.CurrentDirectory = olddir;
            // proc is null when start was false.
            if (proc != null) { proc.Kill(); proc.WaitForExit(); proc.Dispose(); }
            Directory.Delete(dir, true);
        }
    }

    public class UpdateTests
    {
        [Fact]
        public void CheckSoftWare_TrueOnlyForNewerVersion()
        {
            string ver = LoginUser.ver;
            LoginUser.ver = "1.2.0.0";
            try
            {
                using (UpdateServerRun srv = new UpdateServerRun())
                {
                    srv.Version("1.1.5.0\nhttp://127.0.0.1/old\n旧版本");
                    Assert.False(CUpdateVer.CheckSoftWare());
                    srv.Version("1.10.0.0\r\nhttp://127.0.0.1/dl\r\n修正AI校准\r\n添加意见反馈\r\n");
                    Assert.True(CUpdateVer.CheckSoftWare());
                    Assert.Equal("1.10.0.0", CUpdateVer.UpdateVer);
                    // Line one of the answer is the version and line two the download link; the
                    // remaining lines become NewInfo without the trailing line break.
                    Assert.Equal("修正AI校准\r\n添加意见反馈", CUpdateVer.NewInfo);
                    Assert.Equal("http://127.0.0.1/dl", CUpdateVer.DownURI);
                }
            }
            finally { LoginUser.ver = ver; }
        }

        [Fact]
        public void CheckSoftWare_FalseOnBadOrNoAnswer()
        {
            using (UpdateServerRun srv = new UpdateServerRun())
            {
                // A first line that is not a version gives false.
                srv.Version("新版本\n");
                Assert.False(CUpdateVer.CheckSoftWare());
            }
            // With no server listening, the check still returns false.
            using (new UpdateServerRun(false))
                Assert.False(CUpdateVer.CheckSoftWare());
        }
    }
}
