/*
 * Loads and saves named JSON config text under a Config folder relative to the working directory,
 * with both methods mapping a name to Config/name.json.
 */
using System;
using System.IO;

namespace SolnoVik.Config
{
   public class CfgFile
    {
        public static string GetFileInfo(string fname)
        {
            string ret = "";
            // Any read error yields an empty string.
            try
            {
                ret = File.ReadAllText(@"./Config/" + fname + ".json");//读取整个文件;
            }
            catch (Exception)
            {
            }
            return ret;
        }
        public static void SaveCfg(string fname,string cfginfo)
        {
            if(!Directory.Exists("Config"))
            {
                Directory.CreateDirectory("Config");
            }
            fname = @"./Config/" + fname + ".json";
            File.WriteAllText(fname, cfginfo);
        }
    }
}
