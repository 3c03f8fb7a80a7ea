/*
 * Drives the calibration forms end to end against the simulator fixture. Each test shows a form as
 * the current screen, connects over TCP and turns on polling, then clicks buttons or grid rows and
 * checks status text, debug lines and registers read back through the engine. The constructor
 * subscribes handlers that fill a debug queue and a dictionary of replies keyed by operation, and
 * Dispose unsubscribes them. Pump keeps the message loop running during every wait, so form
 * updates marshalled to the UI thread are applied. Dispose also stops polling, closes the link and
 * resets the shared screen.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYModbus;
using SolnoVik;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 004 calibration pages (AI校准, AO校准, 温度校准, 温度批量校准) against DeviceSim; the pages are licence-gated, so RegFlag is set here.
    /// </summary>
    public class CalibrationTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        readonly DeviceSimRun sim;
        /// <summary>
        /// Every debug line the engine raises, in order; WaitAck searches it and failed asserts
        /// print it joined with '|'.
        /// </summary>
        readonly ConcurrentQueue<string> debug = new ConcurrentQueue<string>();
        /// <summary>
        /// Latest reply bytes per operation key such as "read_300" or "write_3312"; a later reply
        /// with the same key overwrites the earlier one.
        /// </summary>
        readonly ConcurrentDictionary<string, byte[]> param = new ConcurrentDictionary<string, byte[]>();
        readonly CSysDelegateEvent.DebugInfoDelegate onDebug;
        readonly CEquipDelegateEvent.ParamInfoDelegate onParam;
        static CEquipInfo info => CEquipServer.equipinfo;
        /// <summary>
        /// Kept so Dispose can close whichever form the test opened, even after a failed assert.
        /// </summary>
        Form page;

        public CalibrationTests(DeviceSimRun sim)
        {
            this.sim = sim;
            SolnoVik.Sys.LoginUser.RegFlag = 1;
            onDebug = s => debug.Enqueue(s);
            onParam = (opr, b) => param[opr] = b;
            CSysDelegateEvent.DebugInfoThread += onDebug;
            CEquipDelegateEvent.ParamInfoThread += onParam;
        }

        public void Dispose()
        {
            // Empty modes stop both polling loops before the link is closed.
            info.equipai.rqmode = info.equippt.rqmode = "";
            CEquipServer.command = "CLOSE";
            // A condition that is never true makes this a fixed wait of 30 rounds, about 300 ms of
            // message processing, so the close and any queued UI updates finish before the form is
            // closed.
            Pump(() => false, 30);
            page?.Close();
            CSysDelegateEvent.DebugInfoThread -= onDebug;
            CEquipDelegateEvent.ParamInfoThread -= onParam;
            CSysScreen.screen = "";
            SolnoVik.Sys.LoginUser.RegFlag = 0;
        }

        static bool Pump(Func<bool> until, int n = 500)
        {
            // Checks the condition before each round; with the default n of 500 and 10 ms sleeps
            // the wait lasts at least about 5 seconds.
            for (int i = 0; i < n && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Re-evaluated so that a condition that turns true during the last sleep still counts.
            return until();
        }

        /// <summary>
        /// Searches nested controls; a missing name throws at [0] rather than returning null.
        /// </summary>
        static T Ctl<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
        static GridRow Row(Form f, int row) => Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid.Rows[row] as GridRow;
        static string Cell(Form f, int row, string col) => Convert.ToString(Row(f, row)[col].Value);
        static string Status(Form f) => Ctl<Label>(f, "lblStatus").Text;

        /// <summary>Clicks the row's button (校准, 配置: column colwrite) the way the grid does.</summary>
        internal static void ClickRow(Form f, int row)
        {
            SuperGridControl g = Ctl<SuperGridControl>(f, "GridMain");
            // The grid is handed to DataGridView's protected OnCellClick, so the page's own
            // cell-click handler runs as if the colwrite cell of that row had been clicked.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns["colwrite"].Index, row) });
        }

        /// <summary>Shows the page as the current 004 tab and connects; the identity read gives 4 channels.</summary>
        T Open<T>(T f, int screenindex) where T : Form
        {
            // The screen is set before Show so that the page counts as the current tab while it
            // loads.
            CSysScreen.screen = CSysScreen.strscreen[screenindex];
            page = f;
            f.Show();
            Application.DoEvents();
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            // Four rows appear only once the identity read has reported the channel count.
            Assert.True(Pump(() => Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid.Rows.Count == 4));
            return f;
        }

        void WaitAck()
        {
            Assert.True(Pump(() => debug.Contains("校准成功")), string.Join("|", debug));
            // Clearing both modes after the acknowledgement stops polling, so the read-backs that
            // follow are not queued behind poll requests.
            info.equipai.rqmode = info.equippt.rqmode = "";
        }

        byte[] Read(int reg, int n)
        {
            string key = "read_" + reg;
            byte[] b;
            // Drops any earlier reply under the same key, so the wait below can only be satisfied
            // by the answer to this request.
            param.TryRemove(key, out b);
            info.AddModebusReg(new CModbusReg(0xFE, CModbusCode.read, reg, n, (byte[])null));
            Assert.True(Pump(() => param.ContainsKey(key)));
            return param[key];
        }

        int[] ReadBack(int reg, int n)
        {
            byte[] b = Read(reg, n);
            // Each pair of registers gives one 4-byte value at offset 4*k; ReadBack(300, 8) turns
            // 16 bytes into 4 values.
            return Enumerable.Range(0, n / 2).Select(k => CMethord.bytetolong(b, 4 * k, true)).ToArray();
        }

        [Fact]
        public void AIAdjust_ChannelInRangeWrittenAtItsSlot_OffChannelRejected()
        {
            FrmAIAdjust f = Open(new FrmAIAdjust(), 4);
            Ctl<Button>(f, "btnEnter").PerformClick();
            Assert.True(Pump(() => Ctl<Button>(f, "btnEnter").Text == "已进入校准模式"));
            info.equipai.rqmode = "adjust";
            // Waits until the grid shows the polled reading and the engine holds the adjust table,
            // so the click below acts on current data.
            Assert.True(Pump(() => Cell(f, 1, "colline") == "8500" && info.equipai.adjust1[1] == 32767));
            Assert.Equal(Color.Aqua, Row(f, 0)["colline"].CellStyles.Default.Background.Color1);
            Assert.Equal(Color.Red, Row(f, 1)["colline"].CellStyles.Default.Background.Color1);
            Ctl<Control>(f, "txtMeasure").Text = "4010";
            ClickRow(f, 1);
            // Row 1 is the second channel, whose reading is marked red above; the page refuses it
            // and writes nothing.
            Assert.Equal("第2通道读数偏离理论值过大，未校准", Status(f));
            ClickRow(f, 0);
            WaitAck();
            Assert.Equal(new[] { 6553, 32767, 4010, 20000 }, ReadBack(300, 8));
            // No write at 314 was recorded, so only the table at 300 was written.
            Assert.False(param.ContainsKey("write_314"));
            Ctl<Button>(f, "btnExit").PerformClick();
            Assert.True(Pump(() => Ctl<Button>(f, "btnEnter").Text == "进入校准模式"));
        }

        /// <summary>
        /// 测试通道1 sends the test value to holding 2000; 校准通道1 (500 point) writes the measured value and 500 to 2200.
        /// </summary>
        [Fact]
        public void AOAdjust_TestOutputAndCalibrationPointReachDevice()
        {
            // Opened by hand rather than through Open, so no grid rows are awaited before the
            // first clicks.
            CSysScreen.screen = CSysScreen.strscreen[5];
            FrmAOAdjust f = new FrmAOAdjust();
            page = f;
            f.Show();
            Application.DoEvents();
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            // an empty test value, or a measured value stepped past 32767, sends nothing
            Ctl<Control>(f, "txtval").Text = "";
            Ctl<Button>(f, "btndac_test").PerformClick();
            Ctl<Control>(f, "txtAdjustVal1").Text = "32767";
            // The expected debug line shows that this button moved 32767 to 32797, which the next
            // click then refuses.
            Ctl<Button>(f, "btnModifyVal1_4").PerformClick();
            Ctl<Button>(f, "btndac_aj500").PerformClick();
            Ctl<Control>(f, "txtAdjustVal2").Text = "x";
            Ctl<Button>(f, "btndac_aj2500").PerformClick();
            Assert.Equal(new[] { "测试值无效：", "实测值无效：32797", "实测值无效：x" }, debug.Where(s => s.Contains("无效")));
            Ctl<Control>(f, "txtval").Text = "1234";
            Ctl<Button>(f, "btndac_test").PerformClick();
            Assert.True(Pump(() => debug.Contains("测试输出已响应")), string.Join("|", debug));
            // 0x04D2 is 1234, the test value typed above.
            Assert.Equal("04-D2", BitConverter.ToString(Read(2000, 1)));
            Ctl<Control>(f, "txtAdjustVal1").Text = "4010";
            Ctl<Button>(f, "btndac_aj500").PerformClick();
            WaitAck();
            // 0x0FAA is the measured 4010 and 0x01F4 is the 500 point.
            Assert.Equal("0F-AA-01-F4", BitConverter.ToString(Read(2200, 2)));
        }

        [Fact]
        public void PTAdjust_ChannelNearPointWritesRawCode_FarChannelRejected()
        {
            FrmPTAdjust f = Open(new FrmPTAdjust(), 8);
            info.equippt.rqmode = "adjust";
            Assert.True(Pump(() => Cell(f, 3, "colori") == "1039000" && Cell(f, 3, "colhigh") == "1385000"));
            ClickRow(f, 2);
            Assert.Equal("第3通道原码偏离低点过大，未校准", Status(f));
            ClickRow(f, 3);
            WaitAck();
            // 0x000FDA98 is 1039000, the fourth channel's raw code polled above.
            Assert.Equal("00-0F-DA-98", BitConverter.ToString(param["write_3312"]));
            Assert.Equal(new[] { 1039000 }, ReadBack(3312, 2));
            // With the table at 3300 and four registers per channel, channel 3's low point would
            // be at 3308 and channel 4's at 3312, so only the accepted channel was written.
            Assert.False(param.ContainsKey("write_3308"));
        }

        [Fact]
        public void PTAdjust2_WholeTableInOneWrite_FailingChannelsKeptAndNamed()
        {
            FrmPTAdjust2 f = Open(new FrmPTAdjust2(), 9);
            info.equippt.rqmode = "adjustmore";
            Assert.True(Pump(() => Cell(f, 3, "colori") == "1039000" && Cell(f, 3, "colhigh") == "1385000"));
            Ctl<Button>(f, "btnAdjustAll").PerformClick();
            // The status names both the channels being calibrated and the ones that failed the
            // check.
            Assert.Equal("开始校准通道1、通道4低点（参考温度0℃）；未通过：通道2、通道3", Status(f));
            WaitAck();
            // One read of all 16 registers: channels 2 and 3 keep 1000000 as their low value,
            // while channels 1 and 4 get new values.
            Assert.Equal(new[] { 1097500, 1385000, 1000000, 1385000, 1000000, 1385000, 1039000, 1385000 }, ReadBack(3300, 16));
        }

        [Fact]
        public void AdjustMath_AIKeepsSign_PTComparesMagnitudes_SmallTheoryRejected()
        {
            Assert.False(CAdjustMath.MathAdjustOK(99, 99, 0.5));
            Assert.True(CAdjustMath.MathAdjustOK(1000, 1500, 0.5));
            Assert.False(CAdjustMath.MathAdjustOK(1000, 1501, 0.5));
            Assert.True(CAdjustMath.MathAdjustOK(-1000, -600, 0.5));
            // A measured value with the opposite sign is refused even with a tolerance of 3.
            Assert.False(CAdjustMath.MathAdjustOK(1000, -1000, 3));
            Assert.False(CAdjustMath.MathAdjustPTOK(-99, -99, 0.5));
            // Here -1100 passes against 1000 with a 0.1 tolerance, because only magnitudes are
            // compared.
            Assert.True(CAdjustMath.MathAdjustPTOK(1000, -1100, 0.1));
            Assert.False(CAdjustMath.MathAdjustPTOK(1000, 1101, 0.1));
        }
    }
}
