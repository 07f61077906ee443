using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    // The dark see-through cover put over the screen while a bill or receipt is open;
    // the bill hides it by its name when it closes.
    public class GrayEffectForReceiptForm : Form
    {
        public GrayEffectForReceiptForm()
        {
            this.Name = "GrayEffectForReceiptForm";
            this.Text = "";
            this.BackColor = Color.FromArgb(15, 23, 42);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.WindowState = FormWindowState.Maximized;
            this.Opacity = 0.5;
        }
    }
}
