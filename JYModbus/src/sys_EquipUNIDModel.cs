using SolnoVik;

namespace JYModbus
{
    /// <summary>
    /// 设备标识：输入寄存器 1001 起 20 个（FrmDAM 1-based numbering, so frame address 1000), 40 bytes, each
    /// register big-endian:
    ///   reg0-1  (1001-1002) PRODUCTID, 32-bit, high word first
    ///   reg2    (1003)      mbaddr
    ///   reg3    (1004)      donum
    ///   reg4    (1005)      dinum
    ///   reg5    (1006)      ainum
    ///   reg6-17 (1007-1018) reserved, 0
    ///   reg18   (1019)      production date YY*256+MM (what FrmDAM writes with FC10 at 1019)
    ///   reg19   (1020)      production index (FrmDAM writes it at 1020)
    /// sn = YY(2 digits) MM(2 digits) index(3 digits), e.g. 0x1105, 1 gives "1705001".
    /// </summary>
    public class sys_EquipUNIDModel
    {
        public string sn = "";
        public int PRODUCTID;
        public int mbaddr;
        public int donum;
        public int dinum;
        public int ainum;

        /// <summary>
        /// False for null or fewer than 40 bytes; the fields are then unchanged.
        /// </summary>
        public bool UpdateByte(byte[] vbyte)
        {
            if (vbyte == null || vbyte.Length < 40)
                return false;
            PRODUCTID = CMethord.bytetolong(vbyte, 0, true);
            mbaddr = CMethord.bytetou16(vbyte, 4);
            donum = CMethord.bytetou16(vbyte, 6);
            dinum = CMethord.bytetou16(vbyte, 8);
            ainum = CMethord.bytetou16(vbyte, 10);
            sn = vbyte[36].ToString("D2") + vbyte[37].ToString("D2") + CMethord.bytetou16(vbyte, 38).ToString("D3");
            return true;
        }
    }
}
