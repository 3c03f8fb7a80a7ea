/*
 * Checks how CModbusApp cuts a register range into request records, and how CMBRTU frames a PDU
 * with its CRC. The split and the bytes are worked out in the assertions.
 */
using JYModbus;
using Xunit;

namespace Tests
{
    public class JYModbusTests
    {
        [Fact]
        public void ReadHoldingsSplitsIntoStackSizedRequests()
        {
            // Reading 250 registers from 100 in batches of 100 gives starts 100, 200 and 300 and
            // counts 100, 100 and 50. The last batch takes the remainder.
            var ls = CModbusApp.ReadHoldings(100, 250, 100);
            Assert.Equal(3, ls.Count);
            Assert.Equal(new[] { 100, 200, 300 }, ls.ConvertAll(r => r.regstart));
            Assert.Equal(new[] { 100, 100, 50 }, ls.ConvertAll(r => r.regnum));
            Assert.All(ls, r => { Assert.Equal(CModbusCode.READ_HOLDING, r.code); Assert.Equal(0xFE, r.slave); Assert.Null(r.vbyte); });
            // Reading 60 registers at 30 a batch splits evenly into two requests. A count of zero
            // yields no requests at all.
            Assert.Equal(2, CModbusApp.ReadHoldings(0, 60, 30).Count);
            Assert.Empty(CModbusApp.ReadHoldings(0, 0, 30));
            // one byte counts the data: 125 registers a read, 123 a write, whatever the stack
            Assert.Equal(new[] { 125, 75 }, CModbusApp.ReadHoldings(0, 200, 200).ConvertAll(r => r.regnum));
            Assert.Equal(new[] { 123, 77 }, CModbusApp.WriteRegs(0, 200, new short[200], 250).ConvertAll(r => r.regnum));
        }

        [Fact]
        public void WriteRegsSlicesDataBigEndian()
        {
            // Five registers at two per request give counts 2, 2 and 1, so the sixth value, 99,
            // lies past the count and is never sent. Each short becomes two bytes, high byte
            // first, so -2 becomes 0xFF, 0xFE.
            var ls = CModbusApp.WriteRegs(300, 5, new short[] { 1, -2, 0x1234, 4, 5, 99 }, 2);
            Assert.Equal(new[] { 300, 302, 304 }, ls.ConvertAll(r => r.regstart));
            Assert.Equal(new[] { 2, 2, 1 }, ls.ConvertAll(r => r.regnum));
            Assert.Equal(CModbusCode.eMBFuncWriteMultipleRegister, ls[0].code);
            Assert.Equal(new byte[] { 0, 1, 0xFF, 0xFE }, ls[0].vbyte);
            Assert.Equal(new byte[] { 0x12, 0x34, 0, 4 }, ls[1].vbyte);
            Assert.Equal(new byte[] { 0, 5 }, ls[2].vbyte);
        }

        [Fact]
        public void RtuFrameCarriesModbusCrcLowByteFirst()
        {
            byte[] frame = CMBRTU.ModbusRTU(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A });
            // The CRC 0xCDC5 is appended low byte first, as 0xC5, 0xCD. A CRC taken over the frame
            // together with its own CRC comes out 0.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, frame);
            Assert.Equal(0, CMBRTU.CRC16(frame, 0, frame.Length));
        }
    }
}
