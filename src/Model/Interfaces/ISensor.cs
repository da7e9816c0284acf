/*
 * Describes a sensor: a display name, its latest reading with a ZedGraph XDate timestamp, units,
 * type, and calibration points that map readings to reference values.
 */
using System.Collections.Generic;
using ZedGraph;
namespace DPFilterTester.Model.Interfaces
{
    public interface ISensor
    {
        string Normname { get; set; }

        double ActualValue { get; set; }

        XDate ActualTime { get; set; }
        
        string Units { get; set; }

        string SensorType { get; set; }

        List<ReferencePoint> CalibrationPoints { get; set; }
    }
}
