using System.Drawing;
using System.Windows.Forms;

namespace DPFilterTester.Model
{
    /// <summary>
    /// TextBox that shows a grey hint (Cue) while it is empty and not focused.
    /// The hint is painted over the box, it never goes into Text.
    /// </summary>
    public class CueTextBox : TextBox
    {
        private readonly Label cueLabel = new Label();

        public string Cue
        {
            get { return cueLabel.Text; }
            set { cueLabel.Text = value; }
        }

        public CueTextBox()
        {
            cueLabel.ForeColor = Color.Gray;
            cueLabel.BackColor = Color.Transparent;
            cueLabel.AutoSize = false;
            cueLabel.Dock = DockStyle.Fill;
            // Clicking the hint would otherwise land on the label, so it hands focus to the box.
            cueLabel.Click += (sender, e) => Focus();
            Controls.Add(cueLabel);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateCue();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateCue();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateCue();
        }

        /// <summary>
        /// Runs on text and focus changes, so text set from code also hides the hint.
        /// </summary>
        private void UpdateCue()
        {
            // Shown only while the box is empty and unfocused.
            cueLabel.Visible = string.IsNullOrEmpty(Text) && !Focused;
        }
    }
}
