/*
 * Runs the rule pages against DeviceSim over TCP. The pages share CEquipServer.equipinfo.m_model
 * with the test. Most tests go through EditWriteReadBack: read a list from the device, edit one
 * rule in the page's controls, save it, and write it. The model is then reset and the list read
 * into a fresh page, where the byte image and the row text must match. Other tests check how the
 * main program embeds the connection page at start-up, editors with an empty prerequisite rule
 * list, a refused number, and a JSON save and load that swaps m_model under open pages.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar.SuperGrid;
using EquipDriver;
using JYModel;
using Newtonsoft.Json;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The six 005 rule pages against DeviceSim: read, edit, save, write, forget, read back.
    /// </summary>
    public class RuleConfigTests : IClassFixture<DeviceSimRun>, IDisposable
    {
        readonly DeviceSimRun sim;
        /// <summary>
        /// A property rather than a field, so once the JSON test replaces m_model it names the new
        /// model.
        /// </summary>
        static CEquipModel model => CEquipServer.equipinfo.m_model;

        public RuleConfigTests(DeviceSimRun sim)
        {
            this.sim = sim;
            // FrmConnSet's smallest batch; a FrmConnSet test leaves its own (250 by default, beyond what one Modbus frame holds)
            CEquipInfo.stack = 30;
            // A new model is built for each test instance: 70 rules per list and 120 for the fifth
            // list. No test sees another test's edits to the model.
            CEquipServer.equipinfo.m_model = new CEquipModel();
            model.Init(70, 70, 70, 70, 120, 70);
        }

        public void Dispose()
        {
            // Only the link is closed here; each test closes its own forms.
            CEquipServer.command = "CLOSE";
        }

        static T Ctl<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
        static void Set(Control parent, string name, string text) => Ctl<Control>(parent, name).Text = text;
        static void Sel(Control parent, string name, int index) => Ctl<ComboBox>(parent, name).SelectedIndex = index;
        /// <summary>
        /// Rows are addressed by position, so row n shows rule n.
        /// </summary>
        static string Cell(Form f, int row, string col) =>
            Convert.ToString((Ctl<SuperGridControl>(f, "GridMain").PrimaryGrid.Rows[row] as GridRow)[col].Value);

        static T Open<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks a page button and pumps until the status label reads until (if given).</summary>
        static string Click(Form f, string button, string until = null)
        {
            Ctl<Button>(f, button).PerformClick();
            Label status = Ctl<Label>(f, "lblStatus");
            // With no until text the loop never runs, and the status right after the click is
            // returned. Otherwise it waits up to 1500 rounds of 10 ms, about 15 seconds. It then
            // returns whatever the label shows, so the caller's assertion reports the actual
            // status.
            for (int i = 0; until != null && status.Text != until && i < 1500; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return status.Text;
        }

        /// <summary>
        /// SelectRule is private on FrmRuleConfigBase, so the page is steered to a rule without
        /// clicking its row.
        /// </summary>
        static void SelectRule(Form f, int index) =>
            typeof(FrmRuleConfigBase).GetMethod("SelectRule", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { index });

        /// <summary>
        /// Reads the list, edits rule index on the page and saves it (the row shows it), writes the list;
        /// then a fresh page over an emptied model reads it back: the device kept every byte and the
        /// page shows the rule in its row and editor.
        /// </summary>
        void EditWriteReadBack(Func<Form> page, string regtype, int index, Action<Form> edit, string col, string shown, Action<Form> check = null)
        {
            CEquipServer.ConnTCP("127.0.0.1", sim.port);
            Form f = Open(page());
            Assert.Equal("读取成功", Click(f, "btnRead", "读取成功"));
            SelectRule(f, index);
            edit(f);
            // Saving reports the rule number one-based, so index 1 reports 规则2.
            Assert.StartsWith("规则" + (index + 1) + "已保存", Click(f, "btnSave"));
            Assert.Equal(shown, Cell(f, index, col));
            // The image is taken after saving and before writing, so it holds exactly what is sent
            // to the device.
            byte[] written = model.ToByte(regtype);
            Assert.Equal("写入成功", Click(f, "btnWrite", "写入成功"));
            f.Close();
            // Init resets every list, and NotEqual proves the image changed. Equal bytes after the
            // next read can therefore only come from the device.
            model.Init(70, 70, 70, 70, 120, 70);
            Assert.NotEqual(written, model.ToByte(regtype));
            // A fresh page, so the row text and the editor are filled from the read, not from what
            // the old page held.
            f = Open(page());
            Assert.Equal("读取成功", Click(f, "btnRead", "读取成功"));
            Assert.Equal(written, model.ToByte(regtype));
            Assert.Equal(shown, Cell(f, index, col));
            SelectRule(f, index);
            check?.Invoke(f);
            f.Close();
        }

        [Fact]
        public void RTCPage_WeekRuleWithAction_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmRTCConfig(), "rtc", 1, f =>
            {
                // the device's own first rule
                Assert.Equal("【定点】2025-1-1 8:0:0", Cell(f, 0, "coltrigger"));
                Sel(f, "cbxMode", 2);
                Set(f, "txt2_week", "1,3");
                Set(f, "txt2_hour", "8,20");
                Set(f, "txt2_min", "30");
                Set(f, "txt2_sec", "0");
                Sel(f, "cbxOprMode", 2);
                // An operation time of 5 shows as 0.5秒, in tenths of a second. cbxMore index 1
                // gives 重复执行.
                Set(f, "txtOprTime", "5");
                Set(f, "txtChannels", "1,2,5");
                Sel(f, "cbxMore", 1);
            }, "colopr", "【重复执行】打开继电器0.5秒[通道1 2 5]",
            f => Assert.Equal("8,20", Ctl<Control>(f, "txt2_hour").Text));
        }

        [Fact]
        public void DIPage_LevelRule_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmDIConfig(), "di", 2, f =>
            {
                Sel(f, "cbxMode", 1);
                // Channel index 4 appears as DI5 in the row text. Hold 150 and unhold 300 read as
                // 1.50 and 3.00 seconds, so the unit is hundredths.
                Sel(f, "cbxChannel", 4);
                Sel(f, "cbxMath", 1);
                Set(f, "txtHold", "150");
                Set(f, "txtUnhold", "300");
                Sel(f, "cbxOprMode", 1);
                Set(f, "txtChannels", "3");
            }, "coltrigger", "【DI5】  维持低电平保持1.50秒触发动作;维持高电平保持3.00秒,等待再次触发本规则.");
        }

        [Fact]
        public void AIPage_RangeRuleInCUIAIMode2_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmAIConfig(), "ai", 0, f =>
            {
                Sel(f, "cbxMode", 1);
                // Channel index 2 appears as AI 3.
                Sel(f, "cbxChannel", 2);
                Sel(f, "cbxMath", 2);
                Set(f, "txtVal_L", "100");
                Set(f, "txtVal_H", "900");
                Control ui2 = Ctl<Control>(f, "CUIAIMode2");
                Set(ui2, "txtholdtime", "5");
                Sel(ui2, "cbxSecMode", 1);
                Sel(f, "cbxOprMode", 3);
                Set(f, "txtChannels", "7");
            }, "coltrigger", "【AI 3】100≤AI≤900,最少保持时间5秒触发，否则保持10秒退出",
            // the unit combo is filled in CUIAIMode2's Load, before the page sets cfg
            f => Assert.Equal(1, Ctl<ComboBox>(Ctl<Control>(f, "CUIAIMode2"), "cbxSecMode").SelectedIndex));
        }

        [Fact]
        public void AIPage_AOMappingInCUIAIMode4_PrerequisiteRuleShownBack()
        {
            EditWriteReadBack(() => new FrmAIConfig(), "ai", 1, f =>
            {
                Sel(f, "cbxMode", 1);
                Sel(f, "cbxMath", 4);
                Control ui4 = Ctl<Control>(f, "CUIAIMode4");
                Set(ui4, "txtAI_H", "900");
                Set(ui4, "txtAO_H", "500");
                // Type index 1 with rule index 2 shows as T3, the same text as
                // CLogicParam.getrule(1, 2).
                Sel(ui4, "cbxT1", 1);
                Sel(ui4, "cbxC1", 2);
            }, "coltrigger", "【AI 1】[AO 1] [ AI≤0  AO输出0 ]  [ AI≥900  AO输出 500 ] [前提条件T3 ] [稳定时间0.0秒 ][退出保持时间0.1秒 ]",
            // the rule type refills the rule list, so it is set before the rule
            f => Assert.Equal(new[] { 1, 2 }, new[] { "cbxT1", "cbxC1" }.Select(c => Ctl<ComboBox>(Ctl<Control>(f, "CUIAIMode4"), c).SelectedIndex)));
        }

        [Fact]
        public void ScenePage_ConditionRuleInCUISceneMode7_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmSceneConfig(false), "scene", 3, f =>
            {
                // The page built with false lists six trigger modes. The test picks index 5 and
                // then edits the CUISceneMode7 editor.
                Assert.Equal(6, Ctl<ComboBox>(f, "cbxMode").Items.Count);
                Sel(f, "cbxMode", 5);
                Control ui7 = Ctl<Control>(f, "CUISceneMode7");
                Sel(ui7, "cbxMathMode", 2);
                // Type index 2 with rule index 4 shows as DI5, just as channel index 4 did on the
                // DI page.
                Sel(ui7, "cbxT1", 2);
                Sel(ui7, "cbxC1", 4);
                Set(ui7, "txtholdtime", "3");
                Sel(ui7, "cbxSecMode", 1);
                Sel(f, "cbxOprMode", 5);
                Set(f, "txtChannels", "2");
            }, "coltrigger", "Y = DI5 & false & false  【保持时间3秒触发，退出时间6.7秒】",
            // CUISceneMode7 fills its rule list in Load; the page sets cfg after it
            f => Assert.Equal(4, Ctl<ComboBox>(Ctl<Control>(f, "CUISceneMode7"), "cbxC1").SelectedIndex));
        }

        [Fact]
        public void Scene2Page_SceneChannelRule_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmSceneConfig(true), "scene2", 0, f =>
            {
                Sel(f, "cbxMode", 3);
                // Channel index 1 appears as 场景 2. Hold 20 and unhold 10 read as 2.0 and 1.0
                // seconds, so the unit is tenths.
                Sel(f, "cbxChannel", 1);
                Set(f, "txtHold", "20");
                Set(f, "txtUnhold", "10");
                Sel(f, "cbxOprMode", 4);
                Set(f, "txtChannels", "1");
            }, "coltrigger", "【场景 2】  场景启动后保持2.0秒触发动作;退出场景保持1.0秒,等待再次触发本规则。");
        }

        [Fact]
        public void MBPage_SlaveEntry_DeviceKeepsIt()
        {
            // Rule 5 lies well inside the 70 entries. The code column shows the text for code
            // index 4.
            EditWriteReadBack(() => new FrmMBConfig(), "mb", 5, f =>
            {
                Sel(f, "cbxMode", 1);
                Set(f, "txtSlave", "3");
                Sel(f, "cbxCode", 4);
                Set(f, "txtRegNum", "8");
                Set(f, "txtSStart", "100");
                Set(f, "txtMStart", "2000");
            }, "colcode", "只读寄存器(从机=》主机)");
        }

        [Fact]
        public void DL645Page_MeterEntry_DeviceKeepsIt()
        {
            EditWriteReadBack(() => new FrmDL645Config(), "dl645", 1, f =>
            {
                Sel(f, "cbxMode", 1);
                // The 12-digit meter address appears in the address column exactly as typed.
                Set(f, "txtAddr", "112233445566");
                Set(f, "txtReg", "00010203");
                Set(f, "txtMStart", "500");
            }, "coladdr", "112233445566");
        }

        /// <summary>005 started: the 串口设置 tab holds one connection page, embedded once although Load and Shown both run.</summary>
        [Fact]
        public void Main005_Start_EmbedsConnectionPageOnce()
        {
            // Finds the program from the test's own output folder. From X/Tests/bin/Debug/net48,
            // going up four folders reaches X, and the name Debug is taken from the parent folder.
            // The result is X/IxroVel005/bin/Debug/net48/IxroVel005.exe.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../IxroVel005/bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48/IxroVel005.exe"));
            // The assembly is loaded with LoadFrom and the form type is created by reflection by
            // its full name.
            Form main = (Form)Activator.CreateInstance(Assembly.LoadFrom(exe).GetType("IxroVel.FrmMain"));
            try
            {
                main.Show();
                // The wait ends once ProgressInfoThread has a handler whose target is the main
                // form. Pump is the shared wait helper from ViewPagesTests.
                Assert.True(ViewPagesTests.Pump(() => CSysDelegateEvent.ProgressInfoThread?.GetInvocationList().Any(d => d.Target == main) == true), "Shown");
                // Single fails if both Load and Shown embedded a page.
                Assert.Single(Ctl<Control>(main, "tabPanelSerial").Controls.OfType<FrmConnSet>());
            }
            finally
            {
                LoraToolTests.Close(main);
            }
        }

        /// <summary>A prerequisite type whose rule list is empty (no timed rules) leaves the rule box empty in both editors.</summary>
        [Fact]
        public void PrerequisiteTypeWithNoRules_RuleBoxLeftEmpty()
        {
            // Init(0) builds the model used here; per the summary, the type chosen below has no
            // rules in it.
            model.Init(0);
            Form scene = Open(new FrmSceneConfig(false));
            SelectRule(scene, 0);
            Sel(scene, "cbxMode", 5);
            Form ai = Open(new FrmAIConfig());
            SelectRule(ai, 0);
            Sel(ai, "cbxMode", 1);
            Sel(ai, "cbxMath", 4);
            foreach (Control ui in new[] { Ctl<Control>(scene, "CUISceneMode7"), Ctl<Control>(ai, "CUIAIMode4") })
            {
                // The type is chosen in each editor, and with no rules to pick, cbxC1 must stay at
                // -1.
                Sel(ui, "cbxT1", 1);
                Assert.Equal(-1, Ctl<ComboBox>(ui, "cbxC1").SelectedIndex);
            }
            scene.Close();
            ai.Close();
        }

        [Fact]
        public void BadNumber_RefusedInStatus_RuleUnchanged()
        {
            FrmRTCConfig f = Open(new FrmRTCConfig());
            byte[] before = model.ToByte("rtc");
            Sel(f, "cbxMode", 1);
            Set(f, "txt1_month", "1x");
            // The parse fails before anything is stored, so the image and row 0 stay as they were.
            Assert.Equal("数值错误，未保存：月应为0~255的整数", Click(f, "btnSave"));
            Assert.Equal(before, model.ToByte("rtc"));
            Assert.Equal("禁用", Cell(f, 0, "coltrigger"));
            f.Close();
        }

        /// <summary>
        /// 保存配置/载入配置 as 005 FrmMain does them: the loaded model replaces m_model and the open pages show it.
        /// </summary>
        [Fact]
        public void JsonSaveLoad_RoundTrip_OpenPagesShowLoadedModel()
        {
            FrmMBConfig mb = Open(new FrmMBConfig());
            FrmSceneConfig s2 = Open(new FrmSceneConfig(true));
            // These edits go straight into the model, not through the pages, so the MB page's row
            // 2 still shows 0 until an event redraws it.
            model.ListMBConfig[2].oprmode = 1;
            model.ListMBConfig[2].slaveaddr = 9;
            CSceneConfigModel sc = model.ListSceneConfig2[4];
            sc.oprmode = 7;
            sc.mode7.logictype = 1;
            sc.mode7.ruletypes[0] = 5;
            sc.oprDO.oprmode = 2;
            sc.oprDO.dosel = new byte[] { 0x11, 0, 0, 0x80 };
            model.ListRTCConfig[0].oprmode = 3;
            model.ListRTCConfig[0].mode3.year2 = 30;
            string[] types = { "rtc", "ai", "di", "scene", "scene2", "mb", "dl645" };
            // The images of all seven list types are taken before serializing. They are the
            // yardstick for the copy that is loaded back.
            byte[][] saved = types.Select(t => model.ToByte(t)).ToArray();
            string json = JsonConvert.SerializeObject(model, Formatting.Indented);
            Assert.Equal("0", Cell(mb, 2, "colslave"));

            // Replacing m_model does not redraw the open pages by itself; the two config events
            // are raised for that.
            CEquipServer.equipinfo.m_model = JsonConvert.DeserializeObject<CEquipModel>(json);
            CEquipDelegateEvent.MBConfigInfoThread?.Invoke();
            CEquipDelegateEvent.SceneConfigInfoThread?.Invoke();
            Assert.Equal(saved, types.Select(t => model.ToByte(t)).ToArray());
            Assert.Equal("9", Cell(mb, 2, "colslave"));
            // ruletypes[0] = 5 shows as 场景B_1, the text of CLogicParam.getrule(5, 0).
            Assert.Equal("Y = 场景B_1 | false | false  【保持时间0.0秒触发，退出时间0.0秒】", Cell(s2, 4, "coltrigger"));
            // In dosel, 0x11 sets channels 1 and 5, and 0x80 in the last byte sets channel 32.
            // oprMore was never set here, and the row shows 单次执行.
            Assert.Equal("【单次执行】打开继电器[通道1 5 32]", Cell(s2, 4, "colopr"));
            mb.Close();
            s2.Close();
        }
    }
}
