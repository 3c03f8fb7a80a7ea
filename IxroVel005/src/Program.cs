/*
 * Sets LoginUser.SystemName to this program's title, enables visual styles and runs FrmMain.
 */
using System;
using System.Windows.Forms;
using SolnoVik.Sys;

namespace IxroVel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LoginUser.SystemName = "示例DLC系列配置软件";
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
