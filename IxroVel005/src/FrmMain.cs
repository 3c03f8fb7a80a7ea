/*
 * Hosts the settings screens as child forms inside a tabbed shell and moves the shared equipment
 * model to and from JSON files. At load the model is initialised, the first tab's screen is
 * embedded and an update check runs; other tab screens are built only on first selection, which
 * the tab's Tag marks. Once shown, the form subscribes to shared status, debug and progress events
 * and marshals them onto the status bar, unsubscribing when closing. Loading a file replaces the
 * shared model and raises the per-screen notification events so the open screens redisplay it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BelmeFen;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Newtonsoft.Json;

namespace IxroVel
{
    /// <summary>
    /// 主页面
    /// </summary>
    public partial class FrmMain : MetroAppForm
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主页面加载
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            EquipDriver.CEquipServer.equipinfo.m_model.Init(70, 70, 70, 70,120,70);
            // The file time of the running assembly and its version number are stored for other
            // code that reads the login user.
            SolnoVik.Sys.LoginUser.verdate = File.GetLastWriteTime(this.GetType().Assembly.Location);
            SolnoVik.Sys.LoginUser.ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Subscribed after the designer has already checked the first tab, so selecting it at
            // startup does not raise this handler.
            metroShell1.SelectedTabChanged += MetroShell1_SelectedTabChanged;

            //初始化屏幕
            ShowScreen(0);
            if (SolnoVik.Sys.CUpdateVer.CheckSoftWare())
            {
                string info = string.Format("最新版本：【 {0} 】\r\n更新内容：{1}\r\n\r\n    是否需要更新？", SolnoVik.Sys.CUpdateVer.UpdateVer, SolnoVik.Sys.CUpdateVer.NewInfo);
                if (MessageBox.Show(this, info, "版本更新", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    SolnoVik.Sys.CUpdateVer.OpenURI();
                }
            }
        }

        /// <summary>
        /// 主页面显示
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Subscribed in Shown rather than Load, so messages raised before the form is visible
            // are not displayed.
            SolnoVik.Sys.CSysDelegateEvent.DebugInfoThread += DebugInfoShow;
            SolnoVik.Sys.CSysDelegateEvent.StatusInfoThread += StatusInfoShow;
            SolnoVik.Sys.CSysDelegateEvent.ProgressInfoThread += ProgressInfoShow;
        }

        /// <summary>
        /// 窗体关闭前
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing the handlers stops these shared events from calling into a closed form.
            SolnoVik.Sys.CSysDelegateEvent.DebugInfoThread -= DebugInfoShow;
            SolnoVik.Sys.CSysDelegateEvent.StatusInfoThread -= StatusInfoShow;
            SolnoVik.Sys.CSysDelegateEvent.ProgressInfoThread -= ProgressInfoShow;
        }

        /// <summary>
        /// 状态栏信息线程显示
        /// </summary>
        /// <param name="value"></param>
        private void StatusInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                // Invoke runs the update on the UI thread and blocks the raising thread until it
                // finishes.
                this.Invoke(new EventHandler(delegate { tlblStatusInfo.Text = value; }));
            }
            else
            {
                tlblStatusInfo.Text = value;
            }
        }

        /// <summary>
        /// 排错信息线程显示
        /// </summary>
        /// <param name="value"></param>
        private void DebugInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate { tlblDebugInfo.Text = value; }));
            }
            else
            {
                tlblDebugInfo.Text = value;
            }
        }

        /// <summary>
        /// Shows background progress in the status bar; the raising thread is blocked while the UI
        /// thread applies the update.
        /// </summary>
        private void ProgressInfoShow(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(
                    delegate
                    {
                        tprogressbar.Value = value;
                        tprogressbar.Text = value.ToString();
                        // A value of -1 hides the bar, and any other value shows it.
                        if (value == -1)
                        {
                            tprogressbar.Visible = false;
                        }
                        else
                        {
                            tprogressbar.Visible = true;
                        }
                    }));
            }
            else
            {
                tprogressbar.Value = value;
                tprogressbar.Text = value.ToString();
                tprogressbar.Visible = value != -1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var dlg = new SaveFileDialog();
            // The relative path resolves against the process's current working directory, not the
            // executable's folder.
            dlg.InitialDirectory = @"./Config";
            dlg.Filter = "*.json|*.json";
            dlg.FileName = "cfg";
            dlg.DefaultExt = "json";
            dlg.AddExtension = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The whole shared model is written as indented JSON, overwriting any existing
                // file with that name.
                File.WriteAllText(dlg.FileName, JsonConvert.SerializeObject(EquipDriver.CEquipServer.equipinfo.m_model, Newtonsoft.Json.Formatting.Indented));
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.InitialDirectory = @"./Config";
            dlg.Multiselect = false;
            dlg.Title = "请选择文件";
            dlg.Filter = "*.json|*.json";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var txt = File.ReadAllText(dlg.FileName);
                    // The loaded object replaces the shared model outright rather than merging
                    // into it, so screens holding the old instance see stale data until notified.
                    EquipDriver.CEquipServer.equipinfo.m_model = JsonConvert.DeserializeObject<JYModel.CEquipModel>(txt);
                    // A JSON document that deserialises to null, such as the literal null, is
                    // replaced by a default-constructed model so later code has an instance.
                    if (EquipDriver.CEquipServer.equipinfo.m_model == null)
                    {
                        EquipDriver.CEquipServer.equipinfo.m_model = new JYModel.CEquipModel();
                    }
                    MessageBox.Show("载入成功");
                    // The null-conditional calls skip events with no subscribers, for example
                    // screens whose tab has not been opened yet.
                    EquipDriver.CEquipDelegateEvent.RTCConfigInfoThread?.Invoke();//定时配置展示通知
                    EquipDriver.CEquipDelegateEvent.AIConfigInfoThread?.Invoke();//模拟量展示通知
                    EquipDriver.CEquipDelegateEvent.DIConfigInfoThread?.Invoke();//开关量展示通知
                    EquipDriver.CEquipDelegateEvent.SceneConfigInfoThread?.Invoke();//场景数据展示通知
                    EquipDriver.CEquipDelegateEvent.MBConfigInfoThread?.Invoke();//mb数据展示通知
                    EquipDriver.CEquipDelegateEvent.DL645ConfigInfoThread?.Invoke();//DL645信息展示通知
                }
                catch (Exception)
                {
                    MessageBox.Show("载入失败");
                }
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // Both tabs start hidden in the designer and are flipped together, so one click shows
            // both and the next hides both.
            mTabMB.Visible = !mTabMB.Visible;
            mTabDL645.Visible = !mTabDL645.Visible;
            this.metroShell1.Refresh();
        }

        /// <summary>
        /// 标签改变
        /// </summary>
        private void MetroShell1_SelectedTabChanged(object sender, EventArgs e)
        {
            // A null Tag means the tab's screen has not been built yet; storing the index
            // afterwards makes later selections skip rebuilding.
            if (metroShell1.SelectedTab.Tag == null)//只加载一次
            {
                // The index is the tab's position in the shell's Items collection, which must stay
                // in step with the cases of ShowScreen. For example, the DI tab is fourth in
                // Items, gives 3 and embeds FrmDIConfig.
                int index = metroShell1.Items.IndexOf(metroShell1.SelectedTab);
                ShowScreen(index);
                metroShell1.SelectedTab.Tag = index;
            }
        }

        /// <summary>
        /// 点击标签显示页面
        /// </summary>
        private void ShowScreen(int pageindex)
        {
            // Indices with no case, including the hidden tabs' positions if Items were reordered,
            // embed nothing.
            switch (pageindex)
            {
                case 0:
                    EmbedForm(new FrmConnSet(), tabPanelSerial);
                    break;
                case 1:
                    EmbedForm(new FrmBasicConfig(), tabPanelBasic);
                    break;
                case 2:
                    EmbedForm(new FrmRTCConfig(), tabPanelRTC);
                    break;
                case 3:
                    EmbedForm(new FrmDIConfig(), tabPanelDI);
                    break;
                case 4:
                    EmbedForm(new FrmAIConfig(), tabPanelAI);
                    break;
                case 5:
                    // The same scene form class backs two tabs, and the flag chooses which variant
                    // it shows.
                    EmbedForm(new FrmSceneConfig(false), tabPanelScene);
                    break;
                case 6:
                    EmbedForm(new FrmSceneConfig(true), tabPanelScene2);
                    break;
                case 7:
                    EmbedForm(new FrmMBConfig(), tabPanelMB);
                    break;
                case 8:
                    EmbedForm(new FrmDL645Config(), tabPanelDL645);
                    break;
                case 9:
                    EmbedForm(new Frmfeedback(), tabPanelfeedback);
                    break;
            }
        }

        /// <summary>
        /// 将子窗体嵌入标签面板
        /// </summary>
        private void EmbedForm(Form frm, Control panel)
        {
            // A Form must stop being top-level before it can be added to another control's
            // Controls, or WinForms rejects the add.
            frm.TopLevel = false;
            frm.Visible = true;
            frm.Dock = DockStyle.Fill;
            panel.Controls.Add(frm);
        }
    }
}
