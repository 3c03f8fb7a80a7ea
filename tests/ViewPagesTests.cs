using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using SolnoVik.Sys;
using Xunit;
using ZedGraph;

namespace Tests
{
    /// <summary>
    /// 004's AI监控, 温度监控 and pt100内阻补偿 pages against DeviceSim (4 channels).
    /// </summary>
    public class ViewPagesTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        readonly DeviceSimRun sim;
        string debug = "";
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
            CEquipServer.equipinfo.equipai.rqmode = CEquipServer.equipinfo.equippt.rqmode = "";
            CEquipServer.command = "CLOSE";
            page?.Close();
        }

        static T Ctl<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
        static GridPanel Grid(Form f) => Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid;
        static string Cell(Form f, int row, string col) => Convert.ToString((Grid(f).Rows[row] as GridRow)[col].Value);
        static string Column(Form f, string col) => string.Join(" ", Enumerable.Range(0, Grid(f).Rows.Count).Select(i => Cell(f, i, col)));

        static bool Pump(Func<bool> until, int ms = 5000)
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
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            Assert.True(Pump(() => Grid(f).Rows.Count == 4), "no rows");
            CSysScreen.screen = CSysScreen.strscreen[screen];
            mode(CEquipServer.equipinfo);
            return f;
        }

        static void AssertCurves(Form f, params string[] names)
        {
            CurveList curves = Ctl<ZedGraphControl>(f, "zedGraphMain").GraphPane.CurveList;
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
            CSysScreen.screen = CSysScreen.strscreen[3];
            int n = 0;
            CEquipDelegateEvent.ADCInfoDelegate onADC = () => n++;
            CEquipDelegateEvent.ADCInfoThread += onADC;
            Assert.True(Pump(() => n >= 2));
            CEquipDelegateEvent.ADCInfoThread -= onADC;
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
            Assert.True(Pump(() => n >= 1));
            page.Show();
            Assert.True(Pump(() => Column(page, "colval") == "4 8.5 12 20"), Column(page, "colval"));
            Assert.True(Pump(() => n >= 3));
            CEquipDelegateEvent.ADCInfoThread -= onADC;
            CSysDelegateEvent.DebugInfoThread -= onAll;
            Assert.DoesNotContain("处理出错", all);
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
            Assert.True(Pump(() => Column(f, "colline") == "0.00 0.15 0.00 -0.08"), Column(f, "colline"));
            Assert.Equal("25 26.5 100 -10", Column(f, "colval"));
            SuperGridControl grid = Ctl<SuperGridControl>(f, "GridMain");
            Ctl<TextBox>(f, "txtline").Text = "1.25";
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["colwrite"].Index, 2) });
            Assert.True(Pump(() => Column(f, "colline") == "0.00 0.15 1.25 -0.08"), Column(f, "colline"));
            Assert.Equal("配置成功", debug);
            debug = "";
            Ctl<TextBox>(f, "txtline").Text = "-0.5";
            Ctl<Button>(f, "btnWriteAll").PerformClick();
            Assert.True(Pump(() => Column(f, "colline") == "-0.50 -0.50 -0.50 -0.50"), Column(f, "colline"));
            Assert.Equal("配置成功", debug);
        }
    }
}
