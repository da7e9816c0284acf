// Stand-in for ZedGraph (not served by any package registry here): a pane with one X axis and
// several Y axes, each curve drawn as a plain line against the scale of its own Y axis.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ZedGraph
{
    public class AxisLabel
    {
        public string Text { get; set; } = "";
    }

    public class Scale
    {
        private double min;
        private double max = 1;

        public bool MinAuto { get; set; } = true;
        public bool MaxAuto { get; set; } = true;
        public DateUnit MajorUnit { get; set; }
        public string Format { get; set; }

        public double Min
        {
            get { return min; }
            set { min = value; MinAuto = false; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; MaxAuto = false; }
        }

        internal void SetAuto(double autoMin, double autoMax)
        {
            if (MinAuto) min = autoMin;
            if (MaxAuto) max = autoMax;
        }
    }

    public class Axis
    {
        public AxisLabel Title { get; } = new AxisLabel();
        public AxisType Type { get; set; }
        public Scale Scale { get; } = new Scale();
    }

    public class CurveList : List<CurveItem>
    {
    }

    public class GraphPane
    {
        private const int AxisWidth = 55;

        public AxisLabel Title { get; } = new AxisLabel();
        public Axis XAxis { get; } = new Axis();
        /// <summary>
        /// YAxisList starts empty in this stub, so the first AddYAxis returns 0. ZedGraph's
        /// GraphPane starts with one Y axis, so there the first added axis gets index 1.
        /// </summary>
        public List<Axis> YAxisList { get; } = new List<Axis>();
        public CurveList CurveList { get; } = new CurveList();

        public int AddYAxis(string title)
        {
            Axis axis = new Axis();
            axis.Title.Text = title;
            YAxisList.Add(axis);
            return YAxisList.Count - 1;
        }

        /// <summary>
        /// X is the point's order (DateAsOrdinal): 1 for the first point.
        /// </summary>
        internal void AxisChange()
        {
            // Only the X scale is auto-set here, from 1 to the longest curve's point count, and to
            // at least 2. Y scales are never auto-scaled: they stay 0 to 1 unless Min or Max is
            // set. ZedGraph's AxisChange also scales each Y axis to its curves' data.
            int count = CurveList.Where(c => c.Points != null).Select(c => c.Points.Count).DefaultIfEmpty(0).Max();
            XAxis.Scale.SetAuto(1, Math.Max(count, 2));
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(Color.White);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                Rectangle plot = Rectangle.FromLTRB(bounds.Left + 10 + AxisWidth * YAxisList.Count, bounds.Top + 30,
                    bounds.Right - 45, bounds.Bottom - 40);
                if (plot.Width <= 0 || plot.Height <= 0)
                    return;
                g.DrawString(Title.Text, font, Brushes.Black, bounds.Left + bounds.Width / 2, bounds.Top + 16);
                g.DrawRectangle(Pens.Black, plot);

                float titleX = bounds.Left + 5;
                for (int i = 0; i < YAxisList.Count; i++)
                {
                    DrawYAxis(g, font, plot, YAxisList[i], plot.Left - AxisWidth * i, AxisColor(i));
                    using (Brush brush = new SolidBrush(AxisColor(i)))
                        g.DrawString(YAxisList[i].Title.Text, font, brush, titleX, bounds.Top + 2);
                    titleX += g.MeasureString(YAxisList[i].Title.Text, font).Width + 10;
                }
                DrawXAxis(g, font, plot);

                g.SetClip(plot);
                foreach (CurveItem curve in CurveList.Where(c => c.Points != null && c.Points.Count > 1))
                {
                    Scale yScale = YAxisList.Count > curve.YAxisIndex ? YAxisList[curve.YAxisIndex].Scale : new Scale();
                    PointF[] points = curve.Points.Select((p, i) => new PointF(
                        Map(i + 1, XAxis.Scale, plot.Left, plot.Right),
                        Map(p.Y, yScale, plot.Bottom, plot.Top))).ToArray();
                    using (Pen pen = new Pen(curve.Color, (curve as LineItem)?.Line.Width ?? 1))
                        g.DrawLines(pen, points);
                }
                g.ResetClip();
            }
        }

        private Color AxisColor(int yAxisIndex)
        {
            CurveItem curve = CurveList.FirstOrDefault(c => c.YAxisIndex == yAxisIndex);
            return curve != null ? curve.Color : Color.Black;
        }

        private static float Map(double value, Scale scale, float from, float to)
        {
            double range = scale.Max - scale.Min;
            return range == 0 ? from : (float)(from + (value - scale.Min) / range * (to - from));
        }

        private void DrawYAxis(Graphics g, Font font, Rectangle plot, Axis axis, int x, Color color)
        {
            using (Pen pen = new Pen(color))
            using (Brush brush = new SolidBrush(color))
            {
                g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                for (int tick = 0; tick <= 5; tick++)
                {
                    double value = axis.Scale.Min + (axis.Scale.Max - axis.Scale.Min) * tick / 5;
                    float y = Map(value, axis.Scale, plot.Bottom, plot.Top);
                    g.DrawLine(pen, x - 4, y, x, y);
                    g.DrawString(value.ToString("0.##"), font, brush, x - AxisWidth + 5, y - 6);
                }
            }
        }

        private void DrawXAxis(Graphics g, Font font, Rectangle plot)
        {
            g.DrawString(XAxis.Title.Text, font, Brushes.Black, plot.Left + plot.Width / 2 - 40, plot.Bottom + 20);
            PointPairList points = CurveList.FirstOrDefault(c => c.Points != null)?.Points;
            for (int tick = 0; tick <= 5; tick++)
            {
                double ordinal = XAxis.Scale.Min + (XAxis.Scale.Max - XAxis.Scale.Min) * tick / 5;
                float x = Map(ordinal, XAxis.Scale, plot.Left, plot.Right);
                g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 4);
                int index = (int)Math.Round(ordinal) - 1;
                if (points != null && index >= 0 && index < points.Count)
                {
                    string text = DateTime.FromOADate(points[index].X).ToString(XAxis.Scale.Format ?? "HH:mm:ss");
                    g.DrawString(text, font, Brushes.Black, x - 25, plot.Bottom + 5);
                }
            }
        }
    }
}
