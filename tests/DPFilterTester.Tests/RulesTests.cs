using DPFilterTester.Data;
using DPFilterTester.Model;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// The rules the jobs rest on: calibration by interpolation and the XML files.
    /// </summary>
    public class RulesTests
    {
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

            Assert.Equal(expected, Interpolation.CalculateInterpolation(value, sensor), 6);
        }

        [Fact]
        public void DataXml_CustomersComeBackAsTheyWereSaved()
        {
            string file = Path.Combine(Path.GetTempPath(), "dpfiltertester-customers.xml");
            List<Customer> customers = new List<Customer>
            {
                new Customer()
                {
                    Key = 3, FirstName = "Zofia", LastName = "Wójcik", PhoneNumber = "700",
                    car = new Car() { Brand = "Fiat", Model = "Tipo", ProductionDate = "2018", Milage = "90000" },
                    testData = new TestDataModel() { FiltrNumber = "F-9", TestDate = new DateTime(2026, 12, 3), MeasureBeforeFlow = 101.5, MeasureAfterPressure = 12.25 }
                }
            };

            DataXml.SerializeObject(customers, file);
            Customer loaded = DataXml.DeSerializeObject<List<Customer>>(file)[0];

            Assert.Equal(new[] { "Zofia", "Wójcik", "700", "Fiat", "Tipo", "2018", "90000", "F-9" },
                new[] { loaded.FirstName, loaded.LastName, loaded.PhoneNumber, loaded.car.Brand, loaded.car.Model, loaded.car.ProductionDate, loaded.car.Milage, loaded.testData.FiltrNumber });
            Assert.Equal(3, loaded.Key);
            Assert.Equal(new DateTime(2026, 12, 3), loaded.testData.TestDate);
            Assert.Equal(101.5, loaded.testData.MeasureBeforeFlow);
            Assert.Equal(12.25, loaded.testData.MeasureAfterPressure);
        }
    }
}
