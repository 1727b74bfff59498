/*
 * Carries peak-detection counts and derives the fraction of peaks found.
 */
namespace nGSO.Performance
{
    internal class PeakAnalyzeData
    {
        internal int TotalPeaks { get; set; }
        internal int DetectedPeaks { get; set; }
        public double Efficiency
        {
            get
            {
                // Converting to double avoids integer division, so 1 of 3 gives 0.333. When
                // TotalPeaks is 0, the result is NaN.
                return (double) DetectedPeaks/TotalPeaks;
            }
        }
    }
}
