// Stand-in for ZedGraph (not served by any package registry here): the points and curves
// that DPFilterTester puts on its chart, and only the members it uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
    public enum AxisType { Linear, DateAsOrdinal }

    public enum DateUnit { Minute }

    public enum SymbolType { None }

    /// <summary>
    /// A date kept as an OLE Automation date, usable as a double on a chart.
    /// </summary>
    public struct XDate
    {
        private readonly double xlDate;

        public XDate(DateTime dateTime)
        {
            xlDate = dateTime.ToOADate();
        }

        public static implicit operator double(XDate xDate) => xDate.xlDate;

        public static implicit operator DateTime(XDate xDate) => DateTime.FromOADate(xDate.xlDate);
    }

    public class PointPair
    {
        public double X { get; set; }
        public double Y { get; set; }

        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class PointPairList : List<PointPair>
    {
        public void Add(double x, double y)
        {
            Add(new PointPair(x, y));
        }
    }

    public class Line
    {
        public float Width { get; set; } = 1;
    }

    public abstract class CurveItem
    {
        public string Label { get; set; }
        public Color Color { get; set; }
        public PointPairList Points { get; set; }
        public int YAxisIndex { get; set; }
    }

    public class LineItem : CurveItem
    {
        public Line Line { get; } = new Line();

        public LineItem(string label, PointPairList points, Color color, SymbolType symbolType)
        {
            Label = label;
            Points = points;
            Color = color;
        }
    }
}
