/*
 * A borderless black window at half opacity that covers the primary screen, with no caption or
 * taskbar button. Its Name is what lets it be found and hidden.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>The dark, see-through full-screen overlay shown behind dialogs; hidden by name.</summary>
    public class GrayEffectForm : Form
    {
        public GrayEffectForm()
        {
            this.Name = "GrayEffectForm";
            this.Text = "";
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.WindowState = FormWindowState.Maximized;
            // At 0.5 the windows behind show through, darkened.
            this.Opacity = 0.5;
        }
    }
}
