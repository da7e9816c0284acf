/*
 * Turns a raw sensor reading into a calibrated value by piecewise-linear interpolation over the
 * sensor's calibration points. Outside their range it extrapolates along the first or last
 * segment. The sensor overload picks the segment, and the five-argument overload works out the
 * line through two points.
 */
using DPFilterTester.Model;
using System.Timers;
using System.Windows.Forms;
namespace DPFilterTester.Data
{
    public static class Interpolation
    {

        public static double CalculateInterpolation(double value, DPFilterTester.Model.Sensor sensor)
        {
            double calculatedValue = 0;
            // Points are taken in list order and must ascend by Actual; with fewer than two points
            // the loop does not run and 0 is returned.
            for (int i = 0; i < sensor.CalibrationPoints.Count - 1; ++i)
            {
                // Two points sharing an Actual would make the line formula divide by zero, so at
                // or below that step the lower point's Reference is returned.
                if (sensor.CalibrationPoints[i].Actual == sensor.CalibrationPoints[i + 1].Actual && value <= sensor.CalibrationPoints[i].Actual)
                {
                    return sensor.CalibrationPoints[i].Reference;
                }
                if (sensor.CalibrationPoints[i].Actual <= value && sensor.CalibrationPoints[i + 1].Actual >= value)
                {
                    calculatedValue = CalculateInterpolation(value,
                                                                sensor.CalibrationPoints[i].Actual,
                                                                sensor.CalibrationPoints[i].Reference,
                                                                sensor.CalibrationPoints[i + 1].Actual,
                                                                sensor.CalibrationPoints[i + 1].Reference);
                    break;
                }
                // Below the first point the first segment is extended: points (0,0) and (10,20)
                // with value -5 give -10.
                if (value < sensor.CalibrationPoints[0].Actual)
                {
                    calculatedValue = CalculateInterpolation(value,
                                                                sensor.CalibrationPoints[0].Actual,
                                                                sensor.CalibrationPoints[0].Reference,
                                                                sensor.CalibrationPoints[1].Actual,
                                                                sensor.CalibrationPoints[1].Reference);
                    break;
                }
                // Above the last point the last segment is extended; this already matches on the
                // first pass, since no earlier segment contains the value.
                if (value > sensor.CalibrationPoints[sensor.CalibrationPoints.Count - 1].Actual)
                {
                    calculatedValue = CalculateInterpolation(value,
                                                                sensor.CalibrationPoints[sensor.CalibrationPoints.Count - 2].Actual,
                                                                sensor.CalibrationPoints[sensor.CalibrationPoints.Count - 2].Reference,
                                                                sensor.CalibrationPoints[sensor.CalibrationPoints.Count - 1].Actual,
                                                                sensor.CalibrationPoints[sensor.CalibrationPoints.Count - 1].Reference);
                    break;
                }
            }
            return calculatedValue;
        }
        public static double CalculateInterpolation(double value, double x1, double y1, double x2, double y2)
        {

            // Slope through the two points; the intercept below reduces to y1 - m_i * x1.
            double m_i = (y2 - y1) / (x2 - x1);
            double c_i = (-x1 * (y2 - y1) - (x2 - x1) * (-y1)) / (x2 - x1);
            // Example: (2,1) and (4,5) give m_i = 2, c_i = (-8 + 2) / 2 = -3, so value 3 maps to
            // 3.
            return m_i * value + c_i;
        }
    }
}
