using System;

namespace BelmeFen
{
    /// <summary>
    /// 校准数学判定算法 50%以内的数据采纳
    /// </summary>
    public static class CAdjustMath
    {
        /// <summary>
        /// 电流判断
        /// </summary>
        /// <param name="adc1">理论值</param>
        /// <param name="adc">实测值</param>
        /// <param name="bili">比例 0.5表示50%误差都接受</param>
        /// <returns></returns>
        public static bool MathAdjustOK(int adc1, int adc, double bili)
        {
            // A theoretical value under 100 in magnitude always fails, whatever the reading or
            // ratio.
            if (Math.Abs(adc1) < 100)   //系数太小，不计算
            {
                return false;
            }

            // Both values must share the sign of the theory value, e.g. 1000 theory, bili 0.5
            // accepts 500..1500; a reading of 0 or opposite sign fails.
            if (adc1 > 0 && adc > 0 && Math.Abs(adc1 - adc) <= Math.Abs(adc1 * bili)) //正电流
            {
                return true;
            }
            if (adc1 < 0 && adc < 0 && Math.Abs(adc1 - adc) <= Math.Abs(adc1 * bili)) //负电流
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// PT判断
        /// </summary>
        /// <param name="adc1"></param>
        /// <param name="adc"></param>
        /// <param name="bili"></param>
        /// <returns></returns>
        public static bool MathAdjustPTOK(int adc1, int adc, double bili)
        {
            if (Math.Abs(adc1) < 100)   //系数太小，不计算
            {
                return false;
            }

            // Signs are ignored here: theory 1000 accepts -1300, because only the magnitudes are
            // compared.
            if (Math.Abs(Math.Abs(adc) - Math.Abs(adc1)) <= Math.Abs(adc1 * bili)) //正负电压
            {
                return true;
            }


            return false;
        }
    }
}
