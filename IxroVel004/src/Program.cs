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
            LoginUser.SystemName = "星河DAM校准软件v3";
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
