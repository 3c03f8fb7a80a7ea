/*
 * Main calibration window: it embeds eleven child forms as non-top-level controls into the Metro
 * tab panels, and hides the four calibration tabs unless a registry check sets LoginUser.RegFlag
 * to 1. After the form is shown it subscribes to four static CSysDelegateEvent events and routes
 * each to a status-bar item; these handlers may be raised off the UI thread, so each one marshals
 * itself with Invoke. Changing tabs writes the tab caption to CSysScreen.screen and sets an rqmode
 * string on the shared AI or PT equipment object. On closing it sends "CLOSE" to CEquipServer
 * before detaching the handlers.
 */
using System.IO;
using System;
using System.Reflection;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using JYModel;
using SolnoVik;
using SolnoVik.Sys;
using System.Windows.Forms;
using BelmeFen;
using EquipDriver;
using System.Diagnostics;
using Microsoft.Win32;

namespace IxroVel
{
    public partial class FrmMain : MetroAppForm
    {
        /// <summary>
        /// Each child form is created once, together with this form, and reused for the life of the
        /// window; FrmMain_Load only re-parents it.
        /// </summary>
        FrmConnSet frmconnset = new FrmConnSet();
        FrmAIAdjust frmaiadjust = new FrmAIAdjust();
        FrmAILine frmailine = new FrmAILine();
        FrmAIView frmaiview = new FrmAIView();
        FrmPTAdjust frmPTadjust = new FrmPTAdjust();
        FrmPTAdjust2 frmPTadjust2 = new FrmPTAdjust2();
        FrmPTLine frmPTline = new FrmPTLine();
        FrmPTView frmPTview = new FrmPTView();
        FrmAOAdjust frmaoadjust = new FrmAOAdjust();
        Frmfeedback frmfeedback = new Frmfeedback();
        FrmBasicConfig frmbasic = new FrmBasicConfig();
        /// <summary>
        /// Supplies the value that TestRegister looks for among the registry subkeys.
        /// </summary>
        SolnoVik.Helper.SoftReg softReg = new SolnoVik.Helper.SoftReg();

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Version and file time are read here, before TestRegister and before any child form
            // is attached.
            LoginUser.verdate = File.GetLastWriteTime(this.GetType().Assembly.Location);
            LoginUser.ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Must run before the RegFlag test at the end of this method, because that test hides
            // tabs based on the flag this call may set.
            this.TestRegister();

            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; Dock Fill then sizes it to the tab panel.
            frmconnset.TopLevel = false;
            frmconnset.Visible = true;
            frmconnset.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelSerial.Controls.Add(frmconnset);

            frmbasic.TopLevel = false;
            frmbasic.Visible = true;
            frmbasic.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelBasic.Controls.Add(frmbasic);

            frmaiview.TopLevel = false;
            frmaiview.Visible = true;
            frmaiview.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelAIView.Controls.Add(frmaiview);

            frmailine.TopLevel = false;
            frmailine.Visible = true;
            frmailine.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelAILine.Controls.Add(frmailine);


            frmaiadjust.TopLevel = false;
            frmaiadjust.Visible = true;
            frmaiadjust.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelAIAdjust.Controls.Add(frmaiadjust);

            frmPTview.TopLevel = false;
            frmPTview.Visible = true;
            frmPTview.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelPTView.Controls.Add(frmPTview);

            frmPTline.TopLevel = false;
            frmPTline.Visible = true;
            frmPTline.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelPTLine.Controls.Add(frmPTline);

            frmPTadjust.TopLevel = false;
            frmPTadjust.Visible = true;
            frmPTadjust.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelPTAdjust.Controls.Add(frmPTadjust);


            frmPTadjust2.TopLevel = false;
            frmPTadjust2.Visible = true;
            frmPTadjust2.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelPTAdjustMore.Controls.Add(frmPTadjust2);

            frmaoadjust.TopLevel = false;
            frmaoadjust.Visible = true;
            frmaoadjust.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelAOAdjust.Controls.Add(frmaoadjust);

            frmfeedback.TopLevel = false;
            frmfeedback.Visible = true;
            frmfeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelfeedback.Controls.Add(frmfeedback);

            // Any value other than 1 hides the AI, AO, PT and PT batch calibration tabs; the
            // panels and forms stay created, only their tab items are hidden.
            if(LoginUser.RegFlag!=1)
            {
                this.metroTabAIAdjust.Visible = false;
                this.metroTabAOAdjust.Visible = false;
                this.metroTabPTAdjust.Visible = false;
                this.metroTabPTAdjustMore.Visible = false;
            }
        }

        /// <summary>
        /// Subscribing in Shown rather than in the constructor means events raised before the
        /// window is visible are not shown.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            CSysDelegateEvent.DebugInfoThread += new CSysDelegateEvent.DebugInfoDelegate(DebugInfoShow);
            CSysDelegateEvent.StatusInfoThread += new CSysDelegateEvent.StatusInfoDelegate(StatusInfoShow);
            CSysDelegateEvent.ProgressInfoThread += new CSysDelegateEvent.ProgressInfoDelegate(ProgressInfoShow);
            CSysDelegateEvent.FrameInfoThread += new CSysDelegateEvent.FrameInfoDelegate(FrameInfoShow);
        }

        /// <summary>
        /// Handlers stay attached through the 300 ms pause and are detached only afterwards.
        /// Removal with a new delegate works because delegates compare equal when their target and
        /// method match.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            EquipDriver.CEquipServer.command = "CLOSE";
            Thread.Sleep(300);
            CSysDelegateEvent.DebugInfoThread -= new CSysDelegateEvent.DebugInfoDelegate(DebugInfoShow);
            CSysDelegateEvent.StatusInfoThread -= new CSysDelegateEvent.StatusInfoDelegate(StatusInfoShow);
            CSysDelegateEvent.ProgressInfoThread -= new CSysDelegateEvent.ProgressInfoDelegate(ProgressInfoShow);
            CSysDelegateEvent.FrameInfoThread -= new CSysDelegateEvent.FrameInfoDelegate(FrameInfoShow);
        }


        /// <summary>
        /// Invoke is synchronous, so a background raiser blocks until the UI thread has written the
        /// label; the early return stops a second write.
        /// </summary>
        private void StatusInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    tlblStatusInfo.Text = value;
                }));
                return;
            }

            tlblStatusInfo.Text = value;

        }

        private void DebugInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    tlblDebugInfo.Text = value;
                }));
                return;
            }

            tlblDebugInfo.Text = value;
        }

        /// <summary>
        /// -1 hides the bar and any other value shows it. For example, 45 sets Value to 45, text
        /// "45" and makes it visible, while -1 still writes Value and text "-1" but hides the bar.
        /// Both branches apply the same rule.
        /// </summary>
        private void ProgressInfoShow(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    this.tprogressbar.Value = value;
                    tprogressbar.Text = value.ToString();
                    if (value == -1)
                    {
                        tprogressbar.Visible = false;
                    }
                    else
                    {
                        tprogressbar.Visible = true;
                    }

                }));
                return;
            }

            this.tprogressbar.Value = value;
            tprogressbar.Text = value.ToString();
            tprogressbar.Visible = value != -1;
        }

        private void FrameInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    lblFrame.Text = value;
                }));
                return;
            }

            lblFrame.Text = value;
        }

        /// <summary>
        /// Opens the help page through the shell's default handler for the address.
        /// </summary>
        private void metroShellMain_HelpButtonClick(object sender, EventArgs e)
        {
            Process.Start("http://www.helpdesk.example/software/DDLC/help.html");
        }

        private void metroShellMain_SelectedTabChanged(object sender, EventArgs e)
        {
            // The screen is identified by the tab's caption text, so renaming a tab changes which
            // strscreen entry it matches.
            CSysScreen.screen = metroShellMain.SelectedTab.Text;
            CSysScreen.workmode = "";

            CEquipAI equipai;
            CEquipPT equippt;
            equipai=CEquipServer.equipinfo.equipai;
            equippt = CEquipServer.equipinfo.equippt;
            // Both modes are cleared first, so after a tab change at most one of the two objects
            // carries a non-empty rqmode.
            equipai.rqmode = "";
            equippt.rqmode = "";
            // The first matching strscreen entry wins. Entries 0, 1 and 5 set no mode, 2 to 4 set
            // the AI mode, 6 to 9 set the PT mode, and entry 10 leaves both empty. A caption
            // matching no entry also leaves both empty.
            if(CSysScreen.screen==CSysScreen.strscreen[0])
            {

            }
            else if (CSysScreen.screen == CSysScreen.strscreen[1])
            {

            }
            else if (CSysScreen.screen == CSysScreen.strscreen[2])
            {
                equipai.rqmode = "view";

            }
            else if (CSysScreen.screen == CSysScreen.strscreen[3])
            {
                equipai.rqmode = "line";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[4])

            {
                equipai.rqmode = "adjust";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[5])
            {

            }
            else if (CSysScreen.screen == CSysScreen.strscreen[6])
            {
                equippt.rqmode = "view";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[7])
            {
                equippt.rqmode = "line";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[8])
            {
                equippt.rqmode = "adjust";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[9])
            {
                equippt.rqmode = "adjustmore";
            }
            else if (CSysScreen.screen == CSysScreen.strscreen[10])
            {
                equipai.rqmode = "";
            }
        }

        /// <summary>
        /// Looks under HKCU\SOFTWARE\&lt;SystemName&gt;\Register.INI, creating those keys if
        /// missing, for a subkey whose name equals GetRNum's result; a match sets RegFlag to 1.
        /// </summary>
        private void TestRegister()
        {
            // Any exception, from GetRNum or the registry, is swallowed, and RegFlag keeps
            // whatever value it had before the call.
            try
            {
                string RNum = softReg.GetRNum();
                RegistryKey RegistryItems = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(LoginUser.SystemName).CreateSubKey("Register.INI");
                foreach (string keyname in RegistryItems.GetSubKeyNames())
                {
                    // The comparison is exact and case-sensitive; the first match returns
                    // immediately.
                    if (keyname == RNum)
                    {
                        LoginUser.RegFlag = 1;
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }


        }

    }
}
