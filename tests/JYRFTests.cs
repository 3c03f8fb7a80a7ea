/*
 * Builds radio messages with CRFMsg's Init_ methods and checks the payload bytes each one lays
 * out. DealSnd's outgoing frame is fed back through DealRcv after its 0xA5 head is swapped for
 * 0x5A, so that it decodes as a reply. Bad checksums and short input are checked as well.
 * CRParamMaster and every CRFConfig subtype must rebuild their own ToByte image through Update,
 * and the time estimates must agree.
 */
using System.Linq;
using JYRF;
using Xunit;

namespace Tests
{
    public class JYRFTests
    {
        [Fact]
        public void DealSnd_AsRadioReply_DecodesToSameFrame()
        {
            CRFMsg m = new CRFMsg(3, 7, 2);
            m.Init_Conf_WRemote(new byte[] { 1, 0x01, 0x2C });
            // Two extra bytes are appended after the frame. With them, DealRcv reports a txrssi of
            // -40.
            byte[] f = CRFBytes.DealSnd(m).Concat(new byte[] { 0xBB, 0xD8 }).ToArray();
            Assert.Equal(0xA5, f[0]);
            f[0] = 0x5A;
            CRFMsg r = CRFBytes.DealRcv(f);
            Assert.Equal(new[] { 3, 7, 2, 0x06 }, new[] { r.area, r.addr, r.channel, r.code });
            Assert.Equal(m.vbyte, r.vbyte);
            Assert.Equal(-40, r.txrssi);
            Assert.False(r.IsWait);
        }

        [Fact]
        public void DealRcv_BadChecksum_Short_Incomplete()
        {
            CRFMsg m = new CRFMsg(1, 2, 0);
            m.Init_Awake(5);
            byte[] f = CRFBytes.DealSnd(m);
            f[0] = 0x5A;
            byte[] bad = (byte[])f.Clone();
            // Flipping the lowest bit of the last byte breaks the checksum, and DealRcv then
            // returns null.
            bad[bad.Length - 1] ^= 0x01;
            Assert.Null(CRFBytes.DealRcv(bad));
            // Five bytes give null. Six bytes give a message flagged IsWait, the incomplete case
            // in the test name.
            Assert.Null(CRFBytes.DealRcv(f.Take(5).ToArray()));
            Assert.True(CRFBytes.DealRcv(f.Take(6).ToArray()).IsWait);
            Assert.Equal(90, CRFBytes.DealRcv(f).txrssi);
        }

        [Fact]
        public void CRFMsg_Builders()
        {
            CRFMsg m = new CRFMsg();
            m.Init_DO_OPEN(10);
            // DO numbers count bits from zero across the bytes. DO 10 sets bit 2 of the second
            // byte (0x04) and DO 3 sets bit 3 of the first (0x08). vbyte is only as long as the
            // highest byte it needs.
            Assert.Equal(0x20, m.code);
            Assert.Equal(new byte[] { 0x00, 0x04 }, m.vbyte);
            m.Init_DO_CLOSE(3);
            Assert.Equal(0x21, m.code);
            Assert.Equal(new byte[] { 0x08 }, m.vbyte);
            m.Init_DO_OPEN(32);
            Assert.Equal(0x21, m.code);

            // The key follows a 0x31 byte and is padded with zeros or cut to eight characters, so
            // "123456789" loses its final 9.
            m.Init_Conf_WLoraKey("abc");
            Assert.Equal(new byte[] { 0x31, (byte)'a', (byte)'b', (byte)'c', 0, 0, 0, 0, 0 }, m.vbyte);
            m.Init_Conf_WLoraKey("123456789");
            Assert.Equal(new byte[] { 0x31, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38 }, m.vbyte);

            m.Init_Awake(30);
            Assert.Equal(0x15, m.code);
            Assert.Equal(new byte[] { 30 }, m.vbyte);
            // After the 0x13 byte and the 9, the value 300 is written high byte first as 0x01,
            // 0x2C.
            m.Init_Conf_WLora(true, 9, 300);
            Assert.Equal(new byte[] { 0x13, 9, 0x01, 0x2C }, m.vbyte);

            // This overload switches the code to 0x08 and lays out 19 bytes. 0x25 appears twice,
            // followed by the text "AB12" and a zero.
            m.Init_Conf_WLora(0x25, "AB12");
            Assert.Equal(0x08, m.code);
            Assert.Equal(19, m.vbyte.Length);
            Assert.Equal(new byte[] { 0x03, 0x25, 0x25, (byte)'A', (byte)'B', (byte)'1', (byte)'2', 0 }, m.vbyte.Take(8).ToArray());
        }

        [Fact]
        public void CRParamMaster_RoundTrip_And_Times()
        {
            CRParamMaster p = new CRParamMaster { AreaCode = 0x3C, BaseAddr = 12, workchannel = 2, workmode = 0xA, ChannelDis = true, En433 = true, AESDis = true, wktime = 15, wktime2 = 25 };
            p.SpreadingFactor = new[] { 7, 8, 9, 11 };
            p.SignalBw = new[] { 0, 1, 2, 3 };
            p.serialconfig = new[] { 4, 1, 0, 1 };
            byte[] img = p.ToByte();
            // wktime 15 and wktime2 25 land at bytes 2 and 4, and AreaCode 0x3C and BaseAddr 12
            // land at bytes 5 and 6.
            Assert.Equal(new byte[] { 0xAA, 0x70, 15, 0x81, 25, 0x3C, 12, 0xAE, 0x4A }, img.Take(9).ToArray());
            CRParamMaster q = new CRParamMaster();
            q.Update(img, 0);
            Assert.Equal(img, q.ToByte());

            CRParamMaster d = new CRParamMaster();
            // A default master and a default node agree that 10 data bytes take 330 ms on air.
            Assert.Equal("[ 18B ]  330ms", d.GetAirtime(10));
            Assert.Equal("114ms", d.GetSerialtime(100));
            Assert.Equal(330, new CRFParamNode().GetTimeOnAir(10));
        }

        [Fact]
        public void CRFConfig_ToByte_Update_RoundTrip()
        {
            CRFConfig[] all = { new CRFConfigPump(), new CRFConfigSensro(), new CRFConfigHome(), new CRFConfigPT(),
                new CRFConfigD2D(), new CRFConfigDAM(), new CRFConfigBiliPump(), new CRFConfigKTC() };
            for (int i = 0; i < all.Length; i++)
            {
                all[i].TimingACK = 300 + i;
                byte[] b = all[i].ToByte();
                // The first byte is the subtype, 1 to 8 in the order of the array. TimingACK
                // follows high byte first, so 300 + i becomes 0x01 then 0x2C + i.
                Assert.Equal(new byte[] { (byte)(i + 1), 0x01, (byte)(0x2C + i) }, b);
                // A fresh instance of the same subtype is created by reflection, so each subtype's
                // Update is tested against its own ToByte.
                CRFConfig c = (CRFConfig)System.Activator.CreateInstance(all[i].GetType());
                c.Update(b, 0);
                Assert.Equal(300 + i, c.TimingACK);
            }
        }
    }
}
