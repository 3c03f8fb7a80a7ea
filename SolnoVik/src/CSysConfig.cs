/*
 * Saves and loads every public static field of CConnConfig as one JSON object keyed by field name,
 * through CfgFile under the name SerialConfig. Reading sets only the fields whose keys are
 * present, so keys missing from an older file keep their current values.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolnoVik.Config;

namespace SolnoVik.Sys
{
    public static class CSysConfig
    {
        static string serialcfg = "SerialConfig";

        /// <summary>
        /// Loads the CConnConfig fields saved by Config_Serial_Write; a missing file keeps the current values.
        /// </summary>
        public static void Config_Serial_Read()
        {
            string info = CfgFile.GetFileInfo(serialcfg);
            if (info == "")
                return;
            // Malformed text makes JObject.Parse throw, and nothing here catches it.
            JObject jo = JObject.Parse(info);
            foreach (FieldInfo f in typeof(CConnConfig).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Each value is converted to the field's declared type; a value that cannot be
                // converted throws.
                if (jo[f.Name] != null)
                    f.SetValue(null, jo[f.Name].ToObject(f.FieldType));
            }
        }

        public static void Config_Serial_Write()
        {
            JObject jo = new JObject();
            foreach (FieldInfo f in typeof(CConnConfig).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                jo[f.Name] = JToken.FromObject(f.GetValue(null));
            }
            CfgFile.SaveCfg(serialcfg, jo.ToString(Formatting.Indented));
        }
    }
}
