/*
 * Checks the CEquipModel register image. Rules built by Init are edited and each list type is
 * serialized with ToByte. The image is then written into a second model at the register that
 * GetRegStart returns, and it must come back byte for byte with the same rule texts. Further tests
 * cover Update at a slot offset and past the end of a list, and the CLogicParam helpers that turn
 * codes into text and times.
 */
using System.Linq;
using JYModel;
using Xunit;

namespace Tests
{
    public class JYModelTests
    {
        /// <summary>
        /// Three rules in every list, so the scene image below is 42 bytes: 3 rules of 14 bytes
        /// each.
        /// </summary>
        static CEquipModel NewModel()
        {
            CEquipModel m = new CEquipModel();
            m.Init(3, 3, 3, 3, 3, 3);
            return m;
        }

        [Fact]
        public void RuleListsRoundTripThroughRegisterImage()
        {
            CEquipModel m = NewModel();
            CRTCConfigModel rtc = m.ListRTCConfig[1];
            rtc.oprmode = 2; rtc.oprMore = true;
            rtc.mode2.weeksel = 0x05; rtc.mode2.hoursel1 = 0x81; rtc.mode2.hoursel3 = 0x80; rtc.mode2.minuter = 30; rtc.mode2.second = 15;
            rtc.oprDO.oprmode = 2; rtc.oprDO.oprtime = 25; rtc.oprDO.dosel = new byte[] { 0x03, 0, 0, 0x80 };
            CDIConfigModel di = m.ListDIConfig[2];
            di.oprmode = 1; di.mode1.channelio = 4; di.mode1.channelmathtype = 1; di.mode1.holdtime = 150; di.mode1.unholdtime = 300;
            di.oprDO.oprmode = 7; di.oprDO.aosel = new byte[] { 0x01, 0 }; di.oprDO.aovalue = 0x1234;
            CMBModel mb = m.ListMBConfig[0];
            mb.oprmode = 1; mb.slaveaddr = 5; mb.regnum = 10; mb.s_start = 0x1234; mb.m_start = 300;
            // an AO mapping in the last slot, and a scene rule of mode 4 before a DI rule
            CAIConfigModel ai = m.ListAIConfig[2];
            ai.oprmode = 1; ai.channelmathtype = 4; ai.mode4.aiH = 900; ai.mode4.aoH = 500;
            m.ListSceneConfig[0].oprmode = 4;
            m.ListSceneConfig[1].oprmode = 1; m.ListSceneConfig[1].mode1.channelio = 6;

            CEquipModel m2 = NewModel();
            // Each probe address lies inside its list, for example regstart_di + 3. Update must
            // take the whole three-slot image and return 1, so GetRegStart has to map that address
            // back to the first register of the list.
            foreach (var (t, addr) in new[] { ("rtc", CEquipModel.regstart_rtc), ("di", CEquipModel.regstart_di + 3), ("mb", CEquipModel.regstart_mb), ("ai", CEquipModel.regstart_ai), ("scene", CEquipModel.regstart_scene) })
            {
                byte[] img = m.ToByte(t);
                Assert.Equal(t, m2.GetRegType(addr));
                int reg = m2.GetRegStart(addr);
                Assert.Equal(1, m2.Update(reg, img));
                Assert.Equal(img, m2.ToByte(t));
            }
            // s_start 0x1234 is stored as 0x12, 0x34, and m_start 300 is stored high byte first as
            // 0x01, 0x2C.
            Assert.Equal(new byte[] { 2, 5, 3, 10, 0x12, 0x34, 0x01, 0x2C }, m2.ToByte("mb").Take(8).ToArray());
            Assert.Equal(rtc.ToTriggerString(), m2.ListRTCConfig[1].ToTriggerString());
            Assert.Equal(rtc.ToOprString(), m2.ListRTCConfig[1].ToOprString());
            Assert.Equal(di.ToTriggerString(), m2.ListDIConfig[2].ToTriggerString());
            Assert.Equal(di.ToOprString(), m2.ListDIConfig[2].ToOprString());
            Assert.Equal(0x1234, m2.ListDIConfig[2].oprDO.aovalue);
            Assert.Equal(42, m.ToByte("scene").Length);
            Assert.Equal(6, m2.ListSceneConfig[1].mode1.channelio);
            Assert.Equal(900, m2.ListAIConfig[2].mode4.aiH);
            // Rule 0 was never edited, so its trigger text stays the disabled text.
            Assert.Equal("禁用", m2.ListRTCConfig[0].ToTriggerString());
        }

        [Fact]
        public void UpdateAtSlotOffsetAndOutOfRange()
        {
            CEquipModel src = NewModel();
            src.ListDIConfig[0].oprmode = 1; src.ListDIConfig[0].mode1.channelio = 7;
            byte[] slot = src.ListDIConfig[0].ToByte();

            CEquipModel m = NewModel();
            // Register 7 is the second 14-byte slot; the others stay as they were.
            Assert.Equal(1, m.Update(CEquipModel.regstart_di + 7, slot));
            Assert.Equal(7, m.ListDIConfig[1].mode1.channelio);
            Assert.Equal(0, m.ListDIConfig[0].oprmode);
            // Past the list image: rejected, nothing changes.
            Assert.Equal(-1, m.Update("di", 15, slot));
            Assert.Equal(0, m.ListDIConfig[2].oprmode);
            // Address 11999 falls in no list and returns 0, unlike the -1 returned for an overflow
            // inside a list.
            Assert.Equal(0, m.Update(11999, slot));
        }

        [Fact]
        public void LogicParamTexts()
        {
            // The second argument is zero-based, so index 2 shows as T3.
            Assert.Equal("T3", CLogicParam.getrule(1, 2));
            Assert.Equal("场景B_1", CLogicParam.getrule(5, 0));
            // 0x45 is 0x40 | 5 and reads as 5 seconds. GetLogicTime("5", 1) builds that same byte,
            // so unit 1 supplies the 0x40 bits.
            Assert.Equal("5秒", CLogicParam.GetHoldTime(0x45));
            Assert.Equal("30分钟", CLogicParam.GetHoldTime(0xC3));
            Assert.Equal(0x45, CLogicParam.GetLogicTime("5", 1));
            // Four bytes of eight channels each, lowest bit first. Bit 0 of byte 1 is channel 9,
            // bit 7 of byte 3 is channel 32, and each channel is followed by a space.
            Assert.Equal("9 32 ", CLogicParam.GetSelChannels2(new[] { 0, 1, 0, 0x80 }));
            CSceneConfigModel scene = new CSceneConfigModel { oprmode = 6 };
            scene.mode6.scene_type = 2;
            Assert.StartsWith("【流水灯】", scene.ToTriggerString());
        }

        [Fact]
        public void LogicParamEdges()
        {
            Assert.Equal("err", CLogicParam.getrule(6, 0));
            Assert.Equal("", CLogicParam.GetHoldTime(256));
            Assert.Equal(6, CLogicParam.GetLogicTime("70", 9));
            // The byte overload clamps, the int one does not.
            Assert.Equal("0.1秒", CLogicParam.GetUNHoldTime((byte)5));
            // The int overload reads 5 as tenths of a second.
            Assert.Equal("0.5秒", CLogicParam.GetUNHoldTime(5));
            Assert.Equal("10秒", CLogicParam.GetUNHoldTime((byte)61));
        }
    }
}
