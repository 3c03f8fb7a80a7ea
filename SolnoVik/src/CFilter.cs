/*
 * Declares two filter classes that have only their constructors.
 */
namespace SolnoVik.Sys
{
    public class KalmanFilter
    {
        public KalmanFilter(double q, double r)
        {
        }
    }

    public class AvgFilter
    {
        public AvgFilter()
        {
        }
    }
}
