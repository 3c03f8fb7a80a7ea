using System;
using System.IO;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    public class SolnoVikTests
    {
        [Fact]
        public void SerialConfigRoundTripsThroughConfigFolder()
        {
            string cwd = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "solnovik_cfg_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            int port = CConnConfig.ipport, mode = CConnConfig.ConnMode;
            string comm = CConnConfig.CComm;
            try
            {
                Environment.CurrentDirectory = dir;
                // No Config folder yet: reading keeps the current values.
                CConnConfig.ipport = 15020;
                CSysConfig.Config_Serial_Read();
                Assert.Equal(15020, CConnConfig.ipport);

                CConnConfig.ConnMode = 1; CConnConfig.CComm = "COM7";
                CSysConfig.Config_Serial_Write();
                Assert.True(File.Exists(Path.Combine(dir, "Config", "SerialConfig.json")));
                CConnConfig.ipport = 1; CConnConfig.ConnMode = 0; CConnConfig.CComm = "";
                CSysConfig.Config_Serial_Read();
                Assert.Equal(15020, CConnConfig.ipport);
                Assert.Equal(1, CConnConfig.ConnMode);
                Assert.Equal("COM7", CConnConfig.CComm);
                Assert.Equal("127.0.0.1", CConnConfig.ip);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                CConnConfig.ipport = port; CConnConfig.ConnMode = mode; CConnConfig.CComm = comm;
                Directory.Delete(dir, true);
            }
        }
    }
}
