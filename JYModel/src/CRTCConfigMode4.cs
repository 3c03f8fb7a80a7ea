/*
 * Week-and-time window held as a 6-byte record: week selection, begin hour and minute, end hour
 * and minute, then a padding byte that is written as 0 and ignored on read.
 */
using SolnoVik.Methord;
namespace JYModel
{
    public class CRTCConfigMode4
    {
        public int weeksel;
        public int begin_hour;
        public int begin_minuter;
        public int end_hour;
        public int end_minuter;
        public override string ToString()
        {
            return string.Format("【周区间】{0}  [{1}:{2}  --  {3}:{4}]",
                CHex.GetWeeks((byte)weeksel), begin_hour , begin_minuter , end_hour , end_minuter );
        }
        public byte[] ToByte()
        {
            return new byte[] { (byte)weeksel, (byte)begin_hour, (byte)begin_minuter, (byte)end_hour, (byte)end_minuter ,0};
        }
        public void Update(byte[] src, int index)
        {
            if (src == null)
                return ;
            // A buffer too short for all six bytes leaves every field unchanged.
            if (src.Length < 6 + index)
                return ;

            weeksel = src[index];
            begin_hour = src[index + 1];
            begin_minuter = src[index + 2];
            end_hour = src[index + 3];
            end_minuter = src[index + 4];
        }
    }
}
