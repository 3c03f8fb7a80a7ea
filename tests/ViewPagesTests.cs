/*
 * Drives 004's pages against the simulated device from the DeviceSimRun fixture, which is shared
 * by every test in the class. Each test shows a form and connects CEquipServer to the simulator's
 * port. It then sets CSysScreen.screen to the page's entry in strscreen and the rqmode that picks
 * what the engine polls. Pump runs the message loop until a grid column, button text or debug
 * message matches. The engine state is static, so Dispose clears both rqmodes, sends "CLOSE" and
 * closes the page before the next test.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using EquipDriver;
using SolnoVik.Sys;
using Xunit;
using ZedGraph;

namespace Tests
{
    /// <summary>
    /// 004's start and its AI监控, AI量程变换, 温度监控, pt100内阻补偿 and 基本参数 pages against DeviceSim (4 channels).
    /// </summary>
    public class ViewPagesTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        readonly DeviceSimRun sim;
        string debug = "";
        /// <summary>
        /// The same delegate instance is kept so Dispose can unsubscribe it.
        /// </summary>
        readonly CSysDelegateEvent.DebugInfoDelegate onDebug;
        Form page;

        public ViewPagesTests(DeviceSimRun sim)
        {
            this.sim = sim;
            onDebug = s => debug = s;
            CSysDelegateEvent.DebugInfoThread += onDebug;
        }

        public void Dispose()
        {
            CSysDelegateEvent.DebugInfoThread -= onDebug;
            // Both modes are cleared so the next test's connection does not start polling a page
            // it never opened.
            CEquipServer.equipinfo.equipai.rqmode = CEquipServer.equipinfo.equippt.rqmode = "";
            CEquipServer.command = "CLOSE";
            page?.Close();
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; a missing name throws rather
        /// than returning null.
        /// </summary>
        static T Ctl<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
        static GridPanel Grid(Form f) => Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid;
        static string Cell(Form f, int row, string col) => Convert.ToString((Grid(f).Rows[row] as GridRow)[col].Value);
        /// <summary>
        /// Joins every row's value with single spaces, e.g. four rows holding 4, 8.5, 12 and 20
        /// give "4 8.5 12 20", and four empty cells give three spaces.
        /// </summary>
        static string Column(Form f, string col) => string.Join(" ", Enumerable.Range(0, Grid(f).Rows.Count).Select(i => Cell(f, i, col)));

        /// <summary>
        /// Runs up to ms/10 rounds of DoEvents plus a 10 ms sleep (500 rounds by default). It then
        /// checks until once more, so a condition that became true in the last round still passes.
        /// </summary>
        internal static bool Pump(Func<bool> until, int ms = 5000)
        {
            for (int i = 0; i < ms / 10 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>Shows the page, connects (the engine reports 4 channels) and selects its tab as 004 FrmMain does.</summary>
        T Open<T>(T f, int screen, Action<CEquipInfo> mode) where T : Form
        {
            page = f;
            f.Show();
            Application.DoEvents();
            // Connecting after Show means the form exists to receive the engine's first channel
            // report.
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            Assert.True(Pump(() => Grid(f).Rows.Count == 4), "no rows");
            // Screen and mode are set only after the rows exist, following the order 004 FrmMain
            // uses.
            CSysScreen.screen = CSysScreen.strscreen[screen];
            mode(CEquipServer.equipinfo);
            return f;
        }

        static void AssertCurves(Form f, params string[] names)
        {
            CurveList curves = Ctl<ZedGraphControl>(f, "zedGraphMain").GraphPane.CurveList;
            // Labels are compared as an ordered sequence, so curve order matters.
            Assert.Equal(names, curves.Select(c => c.Label.Text));
            Assert.All(curves, c => Assert.True(c.Points.Count > 0));
        }

        [Fact]
        public void AIView_ShowsDeviceValuesInGridAndChart()
        {
            FrmAIView f = Open(new FrmAIView(), 2, e => e.equipai.rqmode = "view");
            Assert.True(Pump(() => Column(f, "colval") == "4 8.5 12 20"), Column(f, "colval"));
            Assert.Equal("AI1 AI2 AI3 AI4", Column(f, "colindex"));
            AssertCurves(f, "AI1", "AI2", "AI3", "AI4");
        }

        [Fact]
        public void AIView_OtherScreenCurrent_DropsUpdates()
        {
            FrmAIView f = Open(new FrmAIView(), 2, e => e.equipai.rqmode = "view");
            // Switches to the AI量程变换 screen while the mode stays "view", so ADC events keep firing
            // but the AI监控 page should ignore them.
            CSysScreen.screen = CSysScreen.strscreen[3];
            int n = 0;
            CEquipDelegateEvent.ADCInfoDelegate onADC = () => n++;
            CEquipDelegateEvent.ADCInfoThread += onADC;
            Assert.True(Pump(() => n >= 2));
            CEquipDelegateEvent.ADCInfoThread -= onADC;
            // Four empty cells joined by spaces, so no value reached the grid.
            Assert.Equal("   ", Column(f, "colval"));
            Assert.Equal(0, Ctl<ZedGraphControl>(f, "zedGraphMain").GraphPane.CurveList[0].Points.Count);
        }

        /// <summary>
        /// Connected on 串口设置 first: the engine has already raised "ainum" and polls before AI量程变换 is first shown.
        /// </summary>
        [Fact]
        public void AILine_FirstShownAfterConnect_ShowsRowsWithoutError()
        {
            // As 004 FrmMain: the page's handle exists before its tab is first shown.
            page = new FrmAILine();
            // Reading Handle creates the window without showing it.
            Assert.NotEqual(IntPtr.Zero, page.Handle);
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            CSysScreen.screen = CSysScreen.strscreen[3];
            CEquipServer.equipinfo.equipai.rqmode = "line";
            int n = 0;
            CEquipDelegateEvent.ADCInfoDelegate onADC = () => n++;
            CEquipDelegateEvent.ADCInfoThread += onADC;
            string all = "";
            CSysDelegateEvent.DebugInfoDelegate onAll = s => all += s;
            CSysDelegateEvent.DebugInfoThread += onAll;
            // Waits for at least one poll before the page is first shown.
            Assert.True(Pump(() => n >= 1));
            page.Show();
            Assert.True(Pump(() => Column(page, "colval") == "4 8.5 12 20"), Column(page, "colval"));
            // Two more polls must pass after showing, so any error they raise is captured.
            Assert.True(Pump(() => n >= 3));
            CEquipDelegateEvent.ADCInfoThread -= onADC;
            CSysDelegateEvent.DebugInfoThread -= onAll;
            // all collects every debug message, while debug keeps only the last one.
            Assert.DoesNotContain("处理出错", all);
        }

        /// <summary>
        /// Row 2's 配置 writes that channel's mode and range (holding 400 + 3 × 1); the next read shows them in its row only.
        /// </summary>
        [Fact]
        public void AILine_RowConfigWritesChannelRange_EnterConfigMode()
        {
            FrmAILine f = Open(new FrmAILine(), 3, e => e.equipai.rqmode = "line");
            Assert.True(Pump(() => Column(f, "colmode") == "4-20MA 4-20MA 0-20MA 0-10V"), Column(f, "colmode"));
            // Index 2 is the mode the grid then shows as 0-30V, with range 5 to 25.
            Ctl<ComboBox>(f, "cbxMode").SelectedIndex = 2;
            Ctl<TextBox>(f, "txtvaldown").Text = "5";
            Ctl<TextBox>(f, "txtvalup").Text = "25";
            // Row index 1 is the second channel, so only that row's mode, colval1 and colval2
            // change.
            CalibrationTests.ClickRow(f, 1);
            Assert.True(Pump(() => Column(f, "colmode") == "4-20MA 0-30V 0-20MA 0-10V"), Column(f, "colmode"));
            Assert.Equal("0 5 0 0", Column(f, "colval1"));
            Assert.Equal("1000 25 100 10", Column(f, "colval2"));
            Assert.Equal("配置成功", debug);
            Ctl<Button>(f, "btnEnterReg").PerformClick();
            Assert.True(Pump(() => Ctl<Button>(f, "btnEnterReg").Text == "已进入配置模式"));
        }

        [Fact]
        public void PTView_ShowsDeviceTemperaturesInGridAndChart()
        {
            FrmPTView f = Open(new FrmPTView(), 6, e => e.equippt.rqmode = "view");
            Assert.True(Pump(() => Column(f, "colval") == "25 26.5 100 -10"), Column(f, "colval"));
            Assert.Equal("PT1 PT2 PT3 PT4", Column(f, "colindex"));
            AssertCurves(f, "PT1", "PT2", "PT3", "PT4");
        }

        /// <summary>
        /// Row 3's 配置 writes one channel, 配置所有 all of them; each is acknowledged and read back by the polling.
        /// </summary>
        [Fact]
        public void PTLine_WriteOneChannelThenAll_ReadBack()
        {
            FrmPTLine f = Open(new FrmPTLine(), 7, e => e.equippt.rqmode = "line");
            // Values are shown with two decimals.
            Assert.True(Pump(() => Column(f, "colline") == "0.00 0.15 0.00 -0.08"), Column(f, "colline"));
            Assert.Equal("25 26.5 100 -10", Column(f, "colval"));
            Ctl<TextBox>(f, "txtline").Text = "1.25";
            // Row index 2 is the third channel.
            CalibrationTests.ClickRow(f, 2);
            Assert.True(Pump(() => Column(f, "colline") == "0.00 0.15 1.25 -0.08"), Column(f, "colline"));
            Assert.Equal("配置成功", debug);
            // Clearing debug makes the next check prove that the write-all was acknowledged, not
            // the earlier single write.
            debug = "";
            Ctl<TextBox>(f, "txtline").Text = "-0.5";
            Ctl<Button>(f, "btnWriteAll").PerformClick();
            Assert.True(Pump(() => Column(f, "colline") == "-0.50 -0.50 -0.50 -0.50"), Column(f, "colline"));
            Assert.Equal("配置成功", debug);
        }

        /// <summary>
        /// 设定参数 writes the port block at 1011 and 读取参数 shows it back; 配置当前时间 sets the device clock that 读取设备时间 shows.
        /// </summary>
        [Fact]
        public void BasicConfig_PortBlockAndDeviceTime_WrittenThenReadBack()
        {
            page = new FrmBasicConfig();
            page.Show();
            Application.DoEvents();
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            string[] combos = { "cbxBaudRate", "cbxParity", "cbxBaudRate2", "cbxParity2" };
            int[] set = { 4, 2, 1, 1 };
            for (int i = 0; i < 4; i++)
                Ctl<ComboBox>(page, combos[i]).SelectedIndex = set[i];
            Ctl<Control>(page, "txtInverseTime").Text = "12";
            Ctl<Control>(page, "txtTimeoutTIme").Text = "7";
            Ctl<Button>(page, "btnWriteBaud").PerformClick();
            // The write answers through the debug event, so the test pumps until that message
            // arrives.
            Assert.True(Pump(() => debug == "写入参数成功"), debug);
            // Resetting the combos and text boxes makes the later checks prove the values came
            // from the device, not from what was left on screen.
            foreach (string c in combos)
                Ctl<ComboBox>(page, c).SelectedIndex = 0;
            Ctl<Control>(page, "txtInverseTime").Text = Ctl<Control>(page, "txtTimeoutTIme").Text = "";
            Ctl<Button>(page, "btnReadBaud").PerformClick();
            Assert.True(Pump(() => debug == "读取参数成功"), debug);
            Assert.Equal(set, combos.Select(c => Ctl<ComboBox>(page, c).SelectedIndex));
            Assert.Equal("12 7", Ctl<Control>(page, "txtInverseTime").Text + " " + Ctl<Control>(page, "txtTimeoutTIme").Text);

            DateTime t = new DateTime(2031, 2, 3, 4, 5, 6);
            Ctl<DateTimeInput>(page, "dtimewrite").Value = t;
            Ctl<Button>(page, "btnSetTime").PerformClick();
            Ctl<Button>(page, "btnReadTime").PerformClick();
            DateTimeInput read = Ctl<DateTimeInput>(page, "dtimeread");
            // The device clock keeps running between set and read, so any value within 5 seconds
            // after t passes.
            Assert.True(Pump(() => read.Value >= t && read.Value < t.AddSeconds(5)), read.Value.ToString());
        }

        /// <summary>
        /// 004 started on a machine without its registration: the four calibration tabs are hidden, the others shown.
        /// </summary>
        [Fact]
        public void Main004_Unregistered_HidesCalibrationTabs()
        {
            string name = LoginUser.SystemName;
            // The system name is swapped only for this test and restored in finally.
            LoginUser.SystemName = "星河DAM校准软件v3";
            try
            {
                page = new IxroVel.FrmMain();
                page.Show();
                Application.DoEvents();
                // A RegFlag of 0 marks the machine as unregistered.
                Assert.Equal(0, LoginUser.RegFlag);
                MetroShell shell = Ctl<MetroShell>(page, "metroShellMain");
                // Only visible tab texts are compared, in shell order.
                Assert.Equal(new[] { "串口设置", "基本参数", "AI监控", "AI量程变换", "温度监控", "pt100内阻补偿", "意见反馈" },
                    shell.Items.OfType<MetroTabItem>().Where(t => t.Visible).Select(t => t.Text));
            }
            finally
            {
                LoraToolTests.Close(page);
                // page is cleared so Dispose does not close the form a second time.
                page = null;
                LoginUser.SystemName = name;
            }
        }
    }
}
