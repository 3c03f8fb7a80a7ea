/*
 * Drives the LoRa tool's forms against the DeviceSim server from the shared DeviceSimRun fixture,
 * connecting over TCP to the loopback address. Each test hooks CSysDelegateEvent's static debug
 * and send events to capture debug texts and raw outgoing frames. Results are awaited by pumping
 * the UI message loop, because the engine invokes its updates onto the UI thread. Node rows are
 * located by their colunid. Dispose unhooks the events, closes every open form together with its
 * embedded pages, and sets CEquipServer.command to "CLOSE".
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYRF;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 008 LoRa tool's pages against DeviceSim: connection, local module, node list and node pages, frame log.
    /// </summary>
    public class LoraToolTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        /// <summary>
        /// One DeviceSimRun, and so one simulator port, serves every test in the class.
        /// </summary>
        readonly DeviceSimRun sim;
        /// <summary>
        /// xUnit builds a new class instance for each test, so these queues start empty and never
        /// hold texts from earlier tests.
        /// </summary>
        readonly ConcurrentQueue<string> debug = new ConcurrentQueue<string>();
        readonly ConcurrentQueue<byte[]> sent = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// The delegates are kept in fields so that Dispose removes exactly the ones that were
        /// added. A new lambda with the same body would not match and would stay subscribed.
        /// </summary>
        readonly CSysDelegateEvent.DebugInfoDelegate onDebug;
        readonly CSysDelegateEvent.SerialSendDelegate onSend;

        public LoraToolTests(DeviceSimRun sim)
        {
            this.sim = sim;
            onDebug = s => debug.Enqueue(s);
            // Only the frame array is kept; the other three arguments are dropped.
            onSend = (b, i, n, r) => sent.Enqueue(b);
            CSysDelegateEvent.DebugInfoThread += onDebug;
            CSysDelegateEvent.SerialSendThread += onSend;
            // RqTimeout and ListNode are static state on CEquipServer.equipinfo, so they are reset
            // for every test. The empty list clears nodes found by an earlier test's search.
            CEquipServer.equipinfo.RqTimeout = 1000;
            CEquipServer.equipinfo.ListNode = new List<CLoraNodeInfo>();
        }

        public void Dispose()
        {
            CSysDelegateEvent.DebugInfoThread -= onDebug;
            CSysDelegateEvent.SerialSendThread -= onSend;
            // ToList copies OpenForms first, because closing a form removes it from that
            // collection while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                Close(f);
            CEquipServer.command = "CLOSE";
        }

        /// <summary>Embedded pages (FrmConnSet's FrmDebugInfo) are closed too, so they leave the static events.</summary>
        internal static void Close(Control c)
        {
            // Children are closed depth first, before the control itself.
            foreach (Control x in c.Controls.Cast<Control>().ToList())
                Close(x);
            (c as Form)?.Close();
        }

        /// <summary>
        /// Find searches every nested control. With no match, indexing [0] throws, so the test
        /// fails at the missing name.
        /// </summary>
        static T Ctl<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
        static string Text(Control parent, string name) => Ctl<Control>(parent, name).Text;
        static void Set(Control parent, string name, string text) => Ctl<Control>(parent, name).Text = text;
        static void Click(Control parent, string name) => Ctl<Button>(parent, name).PerformClick();

        /// <summary>Pumps the UI thread (the engine Invokes into it) until ok or about five seconds.</summary>
        static void Until(Func<bool> ok, string what)
        {
            // The condition is tested before any pumping, so a result that is already there
            // returns at once. The final check reports a timeout with the what text.
            for (int i = 0; !ok() && i < 500; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(ok(), what);
        }

        static T Open<T>(T f) where T : Form
        {
            // DoEvents after Show lets the messages that Show queued, such as Shown, run before
            // the test reads the controls.
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Each test connects only when it needs the link. The remote page test first checks its
        /// behaviour while still unconnected.
        /// </summary>
        void Connect() => CEquipServer.ConnTCP("127.0.0.1", sim.port);

        static GridElementCollection<GridRow> Rows(Form f) => Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid.Rows;
        /// <summary>
        /// FindIndex returns -1 when no row has that unid, which lets tests prove that a node is
        /// absent.
        /// </summary>
        static int Row(Form f, string unid) => Rows(f).ToList().FindIndex(r => Convert.ToString(r["colunid"].Value) == unid);
        static string Cell(Form f, string unid, string col) => Convert.ToString(Rows(f)[Row(f, unid)][col].Value);

        /// <summary>Clicks the row's 选择 button as a user would.</summary>
        static void Select(Form f, string unid)
        {
            SuperGridControl g = Ctl<SuperGridControl>(f, "GridMain");
            // The column index is the grid's last column, where the select button sits. The row
            // index comes from the unid.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.PrimaryGrid.Columns.Count - 1, Row(f, unid)) });
        }

        /// <summary>
        /// Returns only after every listed unid has a row. A unid reads area_channel_address: 1_1_3
        /// is found only when searching channel 1, and its parameters show address 3.
        /// </summary>
        FrmConfRemote Searched(int channel, params string[] unids)
        {
            Connect();
            FrmConfRemote f = Open(new FrmConfRemote { RfChannel = channel });
            Click(f, "btnSearch");
            Until(() => unids.All(u => Row(f, u) >= 0), "search");
            return f;
        }

        [Fact]
        public void ConnSet_TcpOpenShowsFrames_CloseDisconnects_SettingsKept()
        {
            // The working directory is swapped for a new empty temp folder, so at first there is
            // no Config folder. Anything the page saves lands in that folder, and finally restores
            // the original directory.
            string cwd = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "loracfg" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ConcurrentQueue<string> status = new ConcurrentQueue<string>();
            CSysDelegateEvent.StatusInfoDelegate onStatus = s => status.Enqueue(s);
            CSysDelegateEvent.StatusInfoThread += onStatus;
            try
            {
                Environment.CurrentDirectory = dir;
                // no Config folder yet: the page keeps the current settings
                CConnConfig.ipport = 15020;
                FrmConnSet f = Open(new FrmConnSet());
                Assert.Equal("15020", Text(f, "txtport"));
                // Index 1, together with an IP and a port, is the TCP mode used to reach the
                // simulator.
                Ctl<ComboBox>(f, "cbxConnMode").SelectedIndex = 1;
                Set(f, "txtip", "127.0.0.1");
                Set(f, "txtport", sim.port.ToString());
                // a stack that is no number opens nothing: the page stays closed and editable
                Set(f, "txtstack", "");
                Click(f, "btnOpenClosePort");
                Assert.Equal("打开端口", Text(f, "btnOpenClosePort"));
                Assert.True(Ctl<Control>(f, "layoutControlConf").Enabled);
                Set(f, "txtstack", "200");
                Click(f, "btnOpenClosePort");
                // The sent request FE 04 03 E8 00 14 reads 20 input registers from address 1000
                // (0x03E8) of slave 0xFE. The reply's byte count 0x28 is 40, two bytes for each of
                // the 20 registers.
                Until(() => Text(f, "txtBoxReceive").Contains("收←FE 04 28"), "identity reply shown");
                Assert.Contains("发→FE 04 03 E8 00 14", Text(f, "txtBoxReceive"));
                Click(f, "btnOpenClosePort");
                // Closing is confirmed through the status event, waited for with Until, and only
                // then through the button text.
                Until(() => status.Contains("已断开 127.0.0.1:" + sim.port), "closed");
                Assert.Equal("打开端口", Text(f, "btnOpenClosePort"));
                // The statics are zeroed, so the second page can show TCP and the simulator port
                // only by reading what the first page saved.
                CConnConfig.ConnMode = 0;
                CConnConfig.ipport = 0;
                FrmConnSet g = Open(new FrmConnSet());
                Assert.Equal(1, Ctl<ComboBox>(g, "cbxConnMode").SelectedIndex);
                Assert.Equal(sim.port.ToString(), Text(g, "txtport"));
            }
            finally
            {
                CSysDelegateEvent.StatusInfoThread -= onStatus;
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void DebugInfo_HexWithSentFrames_ThenTextOfReceivedOnly()
        {
            // The page is opened before connecting so that it logs the identity exchange that
            // follows the connection.
            FrmDebugInfo f = Open(new FrmDebugInfo());
            Connect();
            Until(() => Text(f, "txtBoxReceive").Contains("收←FE 04 28"), "hex reply");
            Assert.Contains("发→FE 04 03 E8 00 14", Text(f, "txtBoxReceive"));
            Ctl<CheckBox>(f, "isHexShow").Checked = false;
            Ctl<CheckBox>(f, "chkShowSend").Checked = false;
            // Only text after this length is checked, so the hex lines from the connection do not
            // count.
            int start = Text(f, "txtBoxReceive").Length;
            CRFMsg m = new CRFMsg();
            m.Init_Param_RLocal();
            // A local parameter read goes straight into the equipinfo queue. Its reply must appear
            // as plain text, with no send line, because both boxes are now unchecked.
            CEquipServer.equipinfo.AddCRFMsg(m);
            Until(() => Text(f, "txtBoxReceive").Substring(start).Contains("12345678"), "text reply");
            Assert.DoesNotContain("发→", Text(f, "txtBoxReceive").Substring(start));
        }

        [Fact]
        public void ConfLocal_ReadWriteDefaultsModesAndAirtime()
        {
            Connect();
            FrmConfLocal f = Open(new FrmConfLocal());
            Click(f, "btnReadParam");
            // The simulator answers area code 1 and work mode index 3.
            Until(() => Text(f, "txtAreaCode") == "1", "read");
            Assert.Equal(3, Ctl<ComboBox>(f, "cbxworkmode").SelectedIndex);
            Set(f, "txtAreaCode", "7");
            Click(f, "btnWriteParam");
            Until(() => debug.Contains("配置本地参数成功"), "write");
            Click(f, "btnSetDefault");
            // SetDefault changes only the page. Reading 7 back afterwards proves that the write
            // reached the simulator.
            Assert.Equal("0", Text(f, "txtAreaCode"));
            Click(f, "btnReadParam");
            Until(() => Text(f, "txtAreaCode") == "7", "read back");
            Click(f, "btnSetDefault2");
            Assert.Equal(0, Ctl<ComboBox>(f, "cbxSpreadingFactor").SelectedIndex);
            Assert.Equal(2, Ctl<ComboBox>(f, "cbxSignalBw").SelectedIndex);
            // Each mode button is confirmed by its own success text in the captured debug stream.
            foreach (string[] b in new[] { new[] { "btnAutoCfgIn", "进入联机模式成功" }, new[] { "btnAutoCfgOut", "退出联机模式成功" }, new[] { "btnWKCfgIn", "进入保持唤醒模式成功" } })
            {
                Click(f, b[0]);
                Until(() => debug.Contains(b[1]), b[1]);
            }
            // an empty wake time still lets the estimate update
            Set(f, "txtwktime", "");
            Set(f, "txtdatalen", "100");
            // 100 bytes take 114 ms on the serial line, the same as
            // CRParamMaster.GetSerialtime(100) with defaults. The airtime text begins with [ 106B
            // ].
            Assert.Equal("114ms", Text(f, "txttime"));
            Assert.StartsWith("[ 106B ]", Text(f, "txtairtime"));
        }

        [Fact]
        public void ConfRemote_SearchListsChannelNodes_NodeCommandsAnswered()
        {
            FrmConfRemote f = Open(new FrmConfRemote { RfChannel = 0 });
            // The queue length is taken before the click. Reading with no node selected must only
            // set the status text and queue nothing.
            int queued = CEquipServer.equipinfo.queue.Count;
            Click(f, "btnReadParam");
            Assert.Equal("请先在列表中选择节点", Text(f, "lblStatus"));
            Assert.Equal(queued, CEquipServer.equipinfo.queue.Count);
            Connect();
            Click(f, "btnSearch");
            Until(() => Row(f, "1_0_1") >= 0 && Row(f, "1_0_2") >= 0, "search");
            // Node 1_1_3 is on channel 1, so it must not be listed by a channel 0 search.
            Assert.Equal(-1, Row(f, "1_1_3"));
            Assert.Equal("-62dBm", Cell(f, "1_0_1", "colrssi"));
            Select(f, "1_0_1");
            Click(f, "btnReadParam");
            Until(() => Text(f, "txtArea") == "1", "param read");
            // The parameter column now begins with the area and address that were read from the
            // node.
            Assert.StartsWith(" 【区域01 地址1", Cell(f, "1_0_1", "colparam"));
            Set(f, "txtArea", "2");
            Click(f, "btnWriteParam");
            // Writing area 2 renames the row with the area and address, [02 - 001].
            Until(() => Cell(f, "1_0_1", "colname") == "[02 - 001]", "param written");
            Set(f, "txtDO", "0");
            Click(f, "btnDOOpen");
            // DO 0 is refused on the page with a range message.
            Assert.Equal("DO号应为1~32", Text(f, "lblStatus"));
            Set(f, "txtDO", "3");
            Click(f, "btnDOOpen");
            Until(() => debug.Contains("[02 - 001] DO开已响应"), "do open");
            // The last outgoing 0xA5 frame with the DO-open code 0x20 at byte 4 has 0x04 at byte
            // 5. So DO 3 on the page is sent as bit 2, where CRFMsg.Init_DO_CLOSE(3) gives bit 3.
            Assert.Equal(new byte[] { 0x20, 0x04 }, sent.Last(b => b[0] == 0xA5 && b[4] == 0x20).Skip(4).Take(2));
            Click(f, "btnAwake");
            Until(() => debug.Contains("[02 - 001] 唤醒已响应"), "awake");
            Set(f, "txtNewAddr", "9");
            Click(f, "btnSetAddr");
            Until(() => Text(f, "lblStatus") == "修改地址成功，请重新搜索", "address");
        }

        [Fact]
        public void SleepingNode_CommandCarriesSleepFlag()
        {
            FrmConfRemote f = Searched(1, "1_1_3");
            // The node found on channel 1 is listed as low-power in the sleep column.
            Assert.Equal("低功耗", Cell(f, "1_1_3", "colsleep"));
            Select(f, "1_1_3");
            Click(f, "btnReadParam");
            Until(() => Cell(f, "1_1_3", "colparam").Contains("地址3"), "param read");
            // Byte 1 of the read frame, the one with code 0x03 at byte 4, must be 0x51. That is
            // the 0x40 bit with 1 << 4 and 1, because << binds tighter than |.
            Assert.Equal(0x40 | 1 << 4 | 1, sent.Last(b => b[0] == 0xA5 && b[4] == 0x03)[1]);
        }

        [Fact]
        public void ParamSet_FromNodeList_ReadsWritesNodeConfig()
        {
            FrmConfRemote f = Searched(0, "1_0_2");
            Select(f, "1_0_2");
            Click(f, "btnParamSet");
            // The button opens the page, so the test fetches it from OpenForms. Single fails if
            // none, or more than one, is open.
            FrmParamSet p = Application.OpenForms.OfType<FrmParamSet>().Single();
            Click(p, "btnReadConfig");
            Until(() => Text(p, "lblStatus").StartsWith("查询远端参数成功"), "read");
            AdvPropertyGrid grid = Ctl<AdvPropertyGrid>(p, "advPropertyGrid1");
            // The node 1_0_2 reports the PT config type. The test edits that very object, the one
            // the grid displays.
            CRFConfigPT cfg = Assert.IsType<CRFConfigPT>(grid.SelectedObject);
            Assert.Equal(120, cfg.TimingACK);
            cfg.TimingACK = 300;
            Click(p, "btnWriteConfig");
            Until(() => Text(p, "lblStatus").StartsWith("配置远端参数成功"), "write");
            // The value is zeroed locally, so reading 300 back can only come from the node.
            cfg.TimingACK = 0;
            Click(p, "btnReadConfig");
            Until(() => (grid.SelectedObject as CRFConfigPT)?.TimingACK == 300, "read back");
        }

        [Fact]
        public void DAM_OnlyForDamNode_EveryGroupReadsAndWrites()
        {
            FrmConfRemote f = Searched(0, "1_0_1", "1_0_2");
            Select(f, "1_0_2");
            Click(f, "btnDAM");
            // Node 1_0_2 only gets a status message. Single below proves that a FrmDAM opened
            // once, for 1_0_1.
            Assert.EndsWith("不是DAM节点", Text(f, "lblStatus"));
            Select(f, "1_0_1");
            Click(f, "btnDAM");
            FrmDAM d = Application.OpenForms.OfType<FrmDAM>().Single();
            Assert.Equal("1", Text(d, "txtproductaddr"));
            Click(d, "btnReadAddr");
            Until(() => Text(d, "lblstatus") == "读取设备信息成功", "identity");
            // The identity read reports product type 3001, and the basic read selects baud rate
            // index 3.
            Assert.Equal("3001", Text(d, "txtproducttype"));
            Click(d, "btnReadParam1");
            Until(() => Text(d, "lblstatus2") == "读取基本参数成功", "basic");
            Assert.Equal(3, Ctl<ComboBox>(d, "cbxBaudRate").SelectedIndex);
            Set(d, "txtai", "12");
            Click(d, "btnWriteParam2");
            Until(() => Text(d, "lblstatus3") == "配置定时回传成功", "auto report write");
            Ctl<CheckBox>(d, "chkDOSave").Checked = true;
            Click(d, "btnWriteParam3");
            Until(() => Text(d, "lblstatus4") == "配置记忆功能成功", "memory write");
            Set(d, "txtaddr", "5");
            Click(d, "btnWriteParam1");
            Until(() => Text(d, "lblstatus2") == "配置基本参数成功", "basic write");
            // Once the address has been written, the product address box is cleared.
            Assert.Equal("", Text(d, "txtproductaddr"));
            // The fields are cleared locally before each read, so the values seen afterwards can
            // only come from the device.
            Set(d, "txtai", "0");
            Set(d, "txtaddr", "0");
            Ctl<CheckBox>(d, "chkDOSave").Checked = false;
            Click(d, "btnReadParam2");
            Until(() => Text(d, "lblstatus3") == "读取定时回传成功", "auto report");
            Assert.Equal("12", Text(d, "txtai"));
            Click(d, "btnReadParam3");
            Until(() => Text(d, "lblstatus4") == "读取记忆功能成功", "memory");
            Assert.True(Ctl<CheckBox>(d, "chkDOSave").Checked);
            Click(d, "btnReadParam1");
            Until(() => Text(d, "lblstatus2") == "读取基本参数成功", "basic again");
            Assert.Equal("5", Text(d, "txtaddr"));
        }

        [Fact]
        public void DAM_FactoryPanelOnlyWhenRegistered()
        {
            FrmDAM d = Open(new FrmDAM());
            // This page was built while LoginUser.RegFlag was still 0, so its factory panel is
            // hidden.
            Assert.False(Ctl<Panel>(d, "panelProduct").Visible);
            LoginUser.RegFlag = 1;
            try
            {
                Connect();
                // The selected node is set on equipinfo and on the page directly, without a
                // search.
                CEquipServer.equipinfo.selLoraUNID = "1_0_1";
                FrmDAM r = Open(new FrmDAM { selUNID = "1_0_1" });
                Assert.True(Ctl<Panel>(r, "panelProduct").Visible);
                Set(r, "txtProductDate", "2507");
                Set(r, "txtIndex", "042");
                Click(r, "btnSet");
                Until(() => Text(r, "lblstatus") == "配置ID成功", "id written");
                Click(r, "btnReadAddr");
                Until(() => Text(r, "lblIDVerifyInfo") == "ID匹配", "id read back");
            }
            finally
            {
                // RegFlag is static, so it is reset even when an assertion fails.
                LoginUser.RegFlag = 0;
            }
        }
    }
}
