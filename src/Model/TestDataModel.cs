using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace DPFilterTester.Model
{
    /// <summary>
    /// One filter test: number, date, before/after flow and pressure checks, and raw sensor
    /// samples.
    /// </summary>
    public class TestDataModel
    {

        public string FiltrNumber { get; set; }
        public DateTime TestDate { get; set; }
            //Measurement For Flow Meter  and Pressure Meter before start test                                                                                                                                                     
        public double MeasureBeforeFlow { get; set; }
        public double MeasureBeforePressure { get; set; }
        //Measurement For Flow Meter and Pressure Meter after finish test

        public double MeasureAfterFlow { get; set; }
        public double MeasureAfterPressure { get; set; }

        /// <summary>
        /// List for save data from sensor 1
        /// </summary>
        [XmlIgnore]
        public List<double> Sensor1         = new List<double>();
        /// <summary>
        /// Sample lists are public fields excluded from XML, so saved tests keep only the scalar
        /// values.
        /// </summary>
        [XmlIgnore]
        /// <summary>
        /// List for save data from sensor 2
        /// </summary>
        public List<double> Sensor2         = new List<double>();


    }




}
