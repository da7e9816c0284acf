using System.Windows.Forms;

namespace DPFilterTester.Tools {
    /// <summary>
    /// this is needed for creating transparency effect for a panel
    /// when it is used over some object
    /// please treat this class as internal use only
    /// </summary>
    public class TransparentPanel : Panel {
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT: controls beneath paint first and show through.
                cp.ExStyle |= 0x20; return cp;
            }
        }
        /// <summary>
        /// Skipping the background fill keeps underlying content visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {// no code needed
        }
    }
}
