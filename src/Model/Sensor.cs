/*
 * Sensor definition whose name, units, type and calibration points go through XmlSerializer, while
 * ActualValue and ActualTime are marked XmlIgnore and exist only at runtime.
 */
using System;
using System.Collections.Generic;
using DPFilterTester.Model.Interfaces;
using ZedGraph;
namespace DPFilterTester.Model
{
    [Serializable]
    public class Sensor : ISensor
    {
        public string Normname { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public double ActualValue { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public XDate ActualTime { get; set; }
        public string Units { get; set; }
        public string SensorType { get; set; }
        public List<ReferencePoint> CalibrationPoints { get; set; }
        public Sensor()
        {
            // Starting with an empty list keeps CalibrationPoints non-null when the XML leaves it
            // out, since XmlSerializer calls this constructor.
            CalibrationPoints = new List<ReferencePoint>();
        }

    }


}
