/*
 * The main window embeds each configuration, connection, message and feedback form in its own tab
 * panel and wires the status bar to program-wide events. Load records the build version, docks the
 * child forms into their panels and offers an update if one is found. Shown then subscribes to the
 * static status and debug events and checks the registration, and FormClosing removes those same
 * two subscriptions. The two display handlers may be called from other threads, so they marshal
 * the label update onto the UI thread.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Microsoft.Win32;

namespace IxroVel
{
    public partial class FrmMain : MetroAppForm
    {
       
        /// <summary>
        /// The child forms are created with the main form but stay unseen until Load places each
        /// one inside a tab panel.
        /// </summary>
        BelmeFen.FrmConfLocal frmconflocal = new BelmeFen.FrmConfLocal();
        BelmeFen.FrmConfRemote frmconfremote1 = new BelmeFen.FrmConfRemote();
        BelmeFen.FrmConfRemote frmconfremote2 = new BelmeFen.FrmConfRemote();
        BelmeFen.FrmConfRemote frmconfremote3 = new BelmeFen.FrmConfRemote();
        BelmeFen.FrmConfRemote frmconfremote4 = new BelmeFen.FrmConfRemote();
        BelmeFen.FrmDebugInfo frmdebuginfo = new BelmeFen.FrmDebugInfo();
        BelmeFen.Frmfeedback frmfeedback = new BelmeFen.Frmfeedback();
        BelmeFen.FrmConnSet frmconnset = new BelmeFen.FrmConnSet();
        SolnoVik.Helper.SoftReg  softReg = new SolnoVik.Helper.SoftReg();

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            
            this.Text = SolnoVik.Sys.LoginUser.SystemName;
            // The build date is taken from the assembly file's last write time, not from the
            // assembly's metadata.
            SolnoVik.Sys.LoginUser.verdate = System.IO.File.GetLastWriteTime(this.GetType().Assembly.Location);
            SolnoVik.Sys.LoginUser.ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //配置界面类的显示
            frmconflocal.TopLevel = false;
            // A form can only be added to another control's Controls when TopLevel is false;
            // WinForms throws otherwise, so this order matters for every child below.
            frmconflocal.Visible = true;
            frmconflocal.Dock = DockStyle.Fill;
            tabPanelLocal.Controls.Add(frmconflocal);

            //配置界面类的显示
            frmconfremote1.RfChannel = 0;
            // The four remote forms share one class and differ only in RfChannel, 0 to 3, one per
            // remote tab panel.
            frmconfremote1.TopLevel = false;
            frmconfremote1.Visible = true;
            frmconfremote1.Dock = DockStyle.Fill;         
            tabPanelRemote.Controls.Add(frmconfremote1);

            //配置界面类的显示
            frmconfremote2.RfChannel = 1;
            frmconfremote2.TopLevel = false;
            frmconfremote2.Visible = true;
            frmconfremote2.Dock = DockStyle.Fill;
            tabPanelRemote2.Controls.Add(frmconfremote2);

            //配置界面类的显示
            frmconfremote3.RfChannel = 2;
            frmconfremote3.TopLevel = false;
            frmconfremote3.Visible = true;
            frmconfremote3.Dock = DockStyle.Fill;
            tabPanelRemote3.Controls.Add(frmconfremote3);

            //配置界面类的显示
            frmconfremote4.RfChannel = 3;
            frmconfremote4.TopLevel = false;
            frmconfremote4.Visible = true;
            frmconfremote4.Dock = DockStyle.Fill;
            tabPanelRemote4.Controls.Add(frmconfremote4);


            //串口配置显示界面
            frmconnset.TopLevel = false;
            frmconnset.Visible = true;
            frmconnset.Dock = DockStyle.Fill;
            tabPanelSerial.Controls.Add(frmconnset);

            //运行信息界面
            frmdebuginfo.TopLevel = false;
            frmdebuginfo.Visible = true;
            frmdebuginfo.Dock = DockStyle.Fill;
            tabPanelMsg.Controls.Add(frmdebuginfo);

            //意见反馈界面
            frmfeedback.TopLevel = false;
            frmfeedback.Visible = true;
            frmfeedback.Dock = DockStyle.Fill;
            tabPanelfeedback.Controls.Add(frmfeedback);


            //检查是否需要更新
            if (SolnoVik.Sys.CUpdateVer.CheckSoftWare())
            {
                // Shown only when CheckSoftWare reports a newer version; choosing Cancel simply
                // continues with the current version.
                string sUpdateMsg = string.Format("最新版本：【 {0} 】\r\n更新内容：{1}\r\n\r\n    是否需要更新？", SolnoVik.Sys.CUpdateVer.UpdateVer, SolnoVik.Sys.CUpdateVer.NewInfo);
                DialogResult dr = MessageBox.Show(this, sUpdateMsg, "版本更新", MessageBoxButtons.OKCancel);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    SolnoVik.Sys.CUpdateVer.OpenURI();
                }
            }
        }


        private void FrmMain_Shown(object sender, EventArgs e)
        {
            //订阅运行提示信息
            SolnoVik.Sys.CSysDelegateEvent.DebugInfoThread += new SolnoVik.Sys.CSysDelegateEvent.DebugInfoDelegate(DebugInfoShow);
            // Subscribing here rather than in Load means events raised before the window is shown
            // do not reach the status bar.
            SolnoVik.Sys.CSysDelegateEvent.StatusInfoThread += new SolnoVik.Sys.CSysDelegateEvent.StatusInfoDelegate(StatusInfoShow);
            TestRegister();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //取消运行提示信息
            SolnoVik.Sys.CSysDelegateEvent.DebugInfoThread -= DebugInfoShow;
            // The static events would otherwise keep a reference to this form and call its
            // handlers after it is gone.
            SolnoVik.Sys.CSysDelegateEvent.StatusInfoThread -= StatusInfoShow;
            

        }

       private void StatusInfoShow(string  value)
        {
            // Invoke blocks the calling thread until the UI thread has set the text, so a status
            // update and the caller stay in step.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((p, q) =>
                {
                    tlblStatusInfo.Text = value;
                }));
            }
            else
            {
                tlblStatusInfo.Text = value;
            }
        }

       private void DebugInfoShow(string value)
       {
           if (this.InvokeRequired)
           {
               this.Invoke(new EventHandler((p, q) =>
               {
                   tlblDebugInfo.Text = value;
               }));
           }
           else
           {
               tlblDebugInfo.Text = value;
           }
       }


        private void metroShell1_HelpButtonClick(object sender, EventArgs e)
       {
           // Opens the help page through the shell's default handler for the address.
           System.Diagnostics.Process.Start("http://www.lora-config.example/software/Lora/help.html");            
       }

       private void btnDebug_Click(object sender, EventArgs e)
       {
           // Makes the hidden message tab visible; nothing shown here hides it again.
           mTabMsg.Visible = true;
       }

       private void TestRegister()
       {
           try
           {
               // The value from GetRNum is the name of the subkey that marks this installation as
               // registered.
               string urlPath = softReg.GetRNum();
               // CreateSubKey opens the key if it already exists, so repeated runs reuse
               // HKCU\SOFTWARE\<SystemName>\Register.INI instead of failing.
               RegistryKey registerKey = Registry.CurrentUser
                   .OpenSubKey("SOFTWARE", true)
                   .CreateSubKey(SolnoVik.Sys.LoginUser.SystemName)
                   .CreateSubKey("Register.INI");
               string[] sectionNames = registerKey.GetSubKeyNames();
               foreach (string tn in sectionNames)
               {
                   // An exact, case-sensitive match sets RegFlag to 1; no branch here sets it
                   // back, so a flag already set stays set.
                   if (tn == urlPath)
                   {
                       SolnoVik.Sys.LoginUser.RegFlag = 1;
                   }
               }
               // The registration callback is raised only when something has subscribed, and it is
               // passed the flag as it stands. If any step in the try block throws, it is not
               // raised and RegFlag keeps its value.
               if (SolnoVik.Sys.CSysDelegateEvent.ShowRegisterThread != null)
                   SolnoVik.Sys.CSysDelegateEvent.ShowRegisterThread(SolnoVik.Sys.LoginUser.RegFlag);
           }
           catch (Exception)
           {

           }
       }
    }
}
