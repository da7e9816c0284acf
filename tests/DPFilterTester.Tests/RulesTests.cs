using DPFilterTester.Data;
using DPFilterTester.Model;
using Xunit;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// The rules the jobs rest on: calibration by interpolation.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Points (0,0), (10,100), (20,120) give slopes 10 then 2: 15 gives 100+5*2=110, and 30
        /// gives 120+10*2=140.
        /// </summary>
        [Theory]
        [InlineData(5, 50)]    // inside the first segment
        [InlineData(15, 110)]  // inside a later segment
        [InlineData(-1, -10)]  // below the points: the first segment goes on
        [InlineData(30, 140)]  // above the points: the last segment goes on
        public void Interpolation_FollowsTheSegmentOfTheValue(double value, double expected)
        {
            Sensor sensor = new Sensor();
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 0 });
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 10, Reference = 100 });
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 20, Reference = 120 });

            // Compared to 6 decimal places.
            Assert.Equal(expected, Interpolation.CalculateInterpolation(value, sensor), 6);
        }

        [Fact]
        public void Interpolation_PassesAPairOfOneActualValue_AndASinglePointIsNoFault()
        {
            Sensor sensor = new Sensor();
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 0 });
            // Two points share Actual 0; 5 falls on the (0,5)-(10,105) segment, so 5+5*10=55.
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 5 });
            sensor.CalibrationPoints.Add(new ReferencePoint() { Actual = 10, Reference = 105 });
            Assert.Equal(55, Interpolation.CalculateInterpolation(5, sensor), 6);

            // Leaves only (0,0); just the absence of an exception is checked, not the value.
            sensor.CalibrationPoints.RemoveRange(1, 2);
            Assert.Null(Record.Exception(() => Interpolation.CalculateInterpolation(5, sensor)));
        }
    }
}
