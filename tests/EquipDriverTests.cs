/*
 * Runs the device simulator as a child process on a loopback port and tests the engine against it,
 * along with a few offline parsing and node tests. DeviceSimRun is the shared fixture: it picks a
 * port, starts the simulator, waits until it accepts connections and slows each poll event.
 * EquipDriverTests funnels parameter, debug and status events into one blocking queue and asserts
 * on them in arrival order through Next. Connect must come first in each online test: it waits for
 * the identity result and only then subscribes to parameter and debug events, so the queue begins
 * with the test's own requests.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EquipDriver;
using JYModbus;
using JYRF;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// stubs/DeviceSim on a free loopback port, started once for the class.
    /// The simulator answers at once, where a controller on its line takes milliseconds: each polled value
    /// holds the engine 20 ms, so that the UI thread keeps up with its charts and Application.DoEvents returns.
    /// </summary>
    public sealed class DeviceSimRun : IDisposable
    {
        public readonly int port;
        readonly Process proc;
        static void Pace() => Thread.Sleep(20);

        public DeviceSimRun()
        {
            // Port 0 lets the system choose a free port; its number is read and the listener is
            // stopped so the simulator can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            // Climbs four levels from the test output folder to the repository root and reuses the
            // configuration folder name; a test folder tests/bin/X/net48 resolves to
            // stubs/DeviceSim/bin/X/net48/DeviceSim.exe.
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../stubs/DeviceSim/bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48/DeviceSim.exe"));
            ManualResetEventSlim up = new ManualResetEventSlim();
            proc = new Process { StartInfo = new ProcessStartInfo("mono", $"\"{exe}\" {port}") { UseShellExecute = false, RedirectStandardOutput = true } };
            proc.OutputDataReceived += (o, e) => up.Set();
            proc.Start();
            proc.BeginOutputReadLine();
            // The first line of simulator output counts as ready; if none comes within 10 seconds,
            // the connect loop below still retries.
            up.Wait(10000);
            // Up to 50 attempts 100 ms apart, about 5 seconds, until a connection succeeds.
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            CEquipDelegateEvent.ADCInfoThread += Pace;
            CEquipDelegateEvent.PTInfoThread += Pace;
        }

        public void Dispose()
        {
            CEquipDelegateEvent.ADCInfoThread -= Pace;
            CEquipDelegateEvent.PTInfoThread -= Pace;
            // The engine link is closed before the simulator it talks to is killed.
            CEquipServer.command = "CLOSE";
            proc.Kill();
            proc.WaitForExit();
            proc.Dispose();
        }
    }

    public class EquipDriverTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        readonly DeviceSimRun sim;
        readonly BlockingCollection<string> got = new BlockingCollection<string>();
        readonly CEquipDelegateEvent.ParamInfoDelegate onParam;
        readonly CSysDelegateEvent.DebugInfoDelegate onDebug;
        static CEquipInfo info => CEquipServer.equipinfo;

        public EquipDriverTests(DeviceSimRun sim)
        {
            this.sim = sim;
            // A null payload is logged as an empty byte string, so every entry reads "operation
            // HEX-BYTES".
            onParam = (opr, b) => got.Add(opr + " " + BitConverter.ToString(b ?? new byte[0]));
            onDebug = s => got.Add("debug " + s);
        }

        public void Dispose()
        {
            CEquipDelegateEvent.ParamInfoThread -= onParam;
            CSysDelegateEvent.DebugInfoThread -= onDebug;
            CEquipServer.command = "CLOSE";
        }

        /// <summary>
        /// Connects; the engine reads the identity first (4 AI channels in devices.txt).
        /// </summary>
        void Connect()
        {
            info.RqTimeout = 1000;
            info.equipai.rqmode = info.equippt.rqmode = "";
            // The channel-count change is caught only during connect, then unsubscribed so it does
            // not mix with later events.
            CSysDelegateEvent.SysChangeDelegate onChange = (opr, n) => got.Add(opr + " " + n);
            CSysDelegateEvent.SysChangeThread += onChange;
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            Assert.Equal("ainum 4", Next());
            CSysDelegateEvent.SysChangeThread -= onChange;
            // Subscribing after the identity read keeps its parameter events out of the queue.
            CEquipDelegateEvent.ParamInfoThread += onParam;
            CSysDelegateEvent.DebugInfoThread += onDebug;
        }

        string Next(int ms = 3000)
        {
            string s;
            // Waits up to 3 seconds by default; a timeout fails the test with "no event" rather
            // than blocking forever.
            Assert.True(got.TryTake(out s, ms), "no event");
            return s;
        }

        [Fact]
        public void OpenFails_ReportedNotThrown()
        {
            // A port that was free moments ago, so the connection is refused.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            CSysDelegateEvent.StatusInfoDelegate onStatus = s => { if (s.StartsWith("连接")) got.Add(s); };
            CSysDelegateEvent.StatusInfoThread += onStatus;
            // The failure arrives as a status event, and the test passes only if ConnTCP returns
            // normally.
            CEquipServer.ConnTCP("127.0.0.1", port);
            Assert.Equal("连接失败 127.0.0.1:" + port, Next());
            CSysDelegateEvent.StatusInfoThread -= onStatus;
        }

        [Fact]
        public void HoldingWriteThenRead_ReturnsWrittenBytes()
        {
            Connect();
            info.AddModebusReg(new CModbusReg(0xFE, CModbusCode.write, 2000, 2, new short[] { 1234, -2 }));
            info.AddModebusReg(new CModbusReg(0xFE, CModbusCode.read, 2000, 2, (byte[])null));
            // The short values are sent big-endian: 1234 is 04-D2 and -2 is FF-FE.
            Assert.Equal("write_2000 04-D2-FF-FE", Next());
            Assert.Equal("read_2000 04-D2-FF-FE", Next());
        }

        [Fact]
        public void SplitWriteRegs_EachChunkAnsweredAtItsStart()
        {
            Connect();
            short[] data = Enumerable.Range(1, 40).Select(i => (short)i).ToArray();
            // 40 registers split into chunks of 30 give one write at 12000 with 30 values and one
            // at 12030 with 10.
            info.AddModebusReg(CModbusApp.WriteRegs(12000, 40, data, 30));
            info.AddModebusReg(CModbusApp.ReadHoldings(12030, 10, 30));
            Assert.StartsWith("write_12000 00-01", Next());
            // The second chunk starts with the 31st value, 0x001F.
            Assert.StartsWith("write_12030 00-1F", Next());
            // Reading 12030 returns values 31 to 40; the expected bytes are built by packing the
            // same shorts into a register object.
            Assert.Equal("read_12030 " + BitConverter.ToString(new CModbusReg(0, 0, 0, 0, data.Skip(30).ToArray()).vbyte), Next());
        }

        [Fact]
        public void UnansweredSlave_TimesOut_NextRequestStillWorks()
        {
            Connect();
            // Lowered after Connect, which sets 1000, so the unanswered request times out in 300
            // ms.
            info.RqTimeout = 300;
            info.AddModebusReg(new CModbusReg(7, CModbusCode.read, 1009, 1, (byte[])null));
            info.AddModebusReg(new CModbusReg(0xFE, CModbusCode.read, 1011, 3, (byte[])null));
            // Slave 7 is never answered; the timeout is reported as a debug line, not thrown.
            Assert.Equal("debug 请求超时：从站7 功能码3 寄存器1009", Next());
            // The request to slave 0xFE that follows still gets its answer, so the engine keeps
            // running after the timeout.
            Assert.StartsWith("read_1011 ", Next());
        }

        [Fact]
        public void WriteTimeThenReadTime_SetsReadtime()
        {
            Connect();
            CEquipDelegateEvent.ReadTimeInfoDelegate onTime = () => got.Add("time");
            CEquipDelegateEvent.ReadTimeInfoThread += onTime;
            int cnt = info.readtimecnt;
            info.AddOprParam("wtime", "", "2030-05-06 07:08:09");
            info.AddOprParam("rtime", "", "");
            // The year 2030 is 0x07EE and the month 5 is 00-05.
            Assert.StartsWith("write_1020 07-EE-00-05", Next());
            Assert.Equal("time", Next());
            Assert.StartsWith("read_1020 07-EE", Next());
            CEquipDelegateEvent.ReadTimeInfoThread -= onTime;
            // The window allows 6 seconds between the written time and the read-back value.
            Assert.InRange(info.readtime, new DateTime(2030, 5, 6, 7, 8, 9), new DateTime(2030, 5, 6, 7, 8, 15));
            Assert.Equal(cnt + 1, info.readtimecnt);
        }

        [Fact]
        public void AILinePolling_FillsValuesAndRangeTable()
        {
            Connect();
            CEquipDelegateEvent.Adjust2InfoDelegate onAdj = () => got.Add("adjust2");
            CEquipDelegateEvent.Adjust2InfoThread += onAdj;
            info.equipai.rqmode = "line";
            // Other polled events are skipped; Next fails the test if 3 seconds pass without any
            // event.
            while (Next() != "adjust2") { }
            info.equipai.rqmode = "";
            CEquipDelegateEvent.Adjust2InfoThread -= onAdj;
            Assert.Equal(new[] { "AI1", "AI2", "AI3", "AI4" }, info.aiinfo.param.aiparam.strParam);
            Assert.Equal(8.5f, info.equipai.adc_real[1]);
            Assert.Equal(20000, info.equipai.adc_line[3]);
            // Checks six entries of the range table from index 6 onward.
            Assert.Equal(new[] { 1, 0, 100, 3, 0, 10 }, info.equipai.adjust2.Skip(6).Take(6));
        }
    }

    public class EquipDriverUnitTests
    {
        [Fact]
        public void ParseRTU_RejectsBadCrcWrongSlaveAndException()
        {
            CModbusReg rq = new CModbusReg(0xFE, CModbusCode.read, 1009, 1, (byte[])null);
            // Slave 254, function 3, byte count 2, data 00 AA; ModbusRTU appends the CRC.
            byte[] ok = CMBRTU.ModbusRTU(new byte[] { 254, 3, 2, 0, 0xAA });
            string err;
            Assert.Equal(0xAA, CEquipServer.ParseRTU(ok, 254, rq, out err).vbyte[1]);
            // Flipping one bit of the data byte keeps the length but breaks the CRC.
            ok[4] ^= 1;
            Assert.Null(CEquipServer.ParseRTU(ok, 254, rq, out err));
            Assert.Equal("CRC错误", err);
            Assert.Null(CEquipServer.ParseRTU(CMBRTU.ModbusRTU(new byte[] { 1, 3, 2, 0, 0xAA }), 254, rq, out err));
            Assert.Equal("应答与请求不符", err);
            // Function 0x83 is function 3 with the exception bit set, followed by exception code
            // 2.
            Assert.Null(CEquipServer.ParseRTU(CMBRTU.ModbusRTU(new byte[] { 254, 0x83, 2 }), 254, rq, out err));
            Assert.Equal("异常码2", err);
        }

        [Fact]
        public void BadLoraChecksum_ReportedAndCountedOnNode()
        {
            CEquipInfo ei = new CEquipInfo();
            CRFMsg h = new CRFMsg(2, 7, 1);
            h.Init_Heart13();
            h.vbyte = new byte[] { 6, 0 };
            byte[] f = CRFBytes.DealSnd(h);
            // The frame is accepted with this first byte before the checksum test.
            f[0] = 0x5A;
            Assert.NotNull(ei.DealRFFrame(f));
            // Flipping one bit in the frame makes the checksum fail; the frame is rejected with
            // null, reported as a debug line and counted as an error on the sending node.
            f[5] ^= 1;
            string dbg = "";
            CSysDelegateEvent.DebugInfoDelegate onDebug = s => dbg = s;
            CSysDelegateEvent.DebugInfoThread += onDebug;
            Assert.Null(ei.DealRFFrame(f));
            CSysDelegateEvent.DebugInfoThread -= onDebug;
            Assert.StartsWith("Lora帧校验错误", dbg);
            Assert.Equal(1, ei.SelectNode("2_1_7").ErrCnt);
        }

        [Fact]
        public void NodeNextTime_NeedsParamAndConfig_SpacesByAddress()
        {
            CLoraNodeInfo node = new CLoraNodeInfo(1, 35, 0);
            node.UpdateConf(new byte[] { (byte)ERFNodeType.Damper, 0, 120 }, 0);
            // Only the configuration is known so far, so no next time is given until UpdateParam
            // below.
            Assert.Equal("", node.GetNextTime());
            node.UpdateParam(new CRParamMaster().ToByte(), 0);
            // SF10 at 125 kHz, 20 bytes: 26-byte payload, 38 symbols, (12.25 + 38) * 1024 / 125 = 412 ms, so 500 ms slots;
            // address 35: 10 * 500 * 35 = 175000 % 120000 = 55000, plus one slot for the second block of 30
            Assert.Equal("412ms55.5s", node.GetNextTime());
        }
    }
}
