using System.Windows.Forms;

namespace DPFilterTester.Tools
{
    /// <summary>
    /// DataGridView whose double buffering can be set from the designer.
    /// </summary>
    public class DBDataGridView : DataGridView
    {
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
