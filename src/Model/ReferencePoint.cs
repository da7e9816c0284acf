/*
 * One calibration pair that maps a raw Actual reading to its Reference value.
 */
namespace DPFilterTester.Model
{
    public class ReferencePoint
    {
        public double Reference { get; set; }
        public double Actual { get; set; }

    }
}
