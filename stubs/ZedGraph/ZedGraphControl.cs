// Stand-in for ZedGraph (not served by any package registry here): the chart control, with the
// members that DPFilterTester's form and designer use.
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    public class MasterPane
    {
        private readonly ZedGraphControl control;

        internal MasterPane(ZedGraphControl control)
        {
            this.control = control;
        }

        /// <summary>
        /// The chart drawn on a bitmap of the control's size.
        /// </summary>
        public Image GetImage()
        {
            Bitmap bitmap = new Bitmap(System.Math.Max(control.Width, 1), System.Math.Max(control.Height, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
                control.GraphPane.Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }
    }

    public class ZedGraphControl : UserControl
    {
        public GraphPane GraphPane { get; } = new GraphPane();
        public MasterPane MasterPane { get; }

        public double ScrollGrace { get; set; }
        public double ScrollMaxX { get; set; }
        public double ScrollMaxY { get; set; }
        public double ScrollMaxY2 { get; set; }
        public double ScrollMinX { get; set; }
        public double ScrollMinY { get; set; }
        public double ScrollMinY2 { get; set; }
        public bool UseExtendedPrintDialog { get; set; }

        public ZedGraphControl()
        {
            MasterPane = new MasterPane(this);
            DoubleBuffered = true;
        }

        public void AxisChange()
        {
            GraphPane.AxisChange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GraphPane.Draw(e.Graphics, ClientRectangle);
        }
    }
}
