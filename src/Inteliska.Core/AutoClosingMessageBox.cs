/*
 * Builds a one-off modal box sized to its text. It closes when OK, Enter or Esc is pressed, or
 * when the timer fires, whichever comes first. The form and the timer are both disposed when
 * ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>A message box that closes itself after the given time.</summary>
    public static class AutoClosingMessageBox
    {
        public static void Show(string text, string caption, int milliseconds)
        {
            using (Form box = new Form())
            using (Timer timer = new Timer())
            {
                Label lbl = new Label
                {
                    AutoSize = true, MaximumSize = new Size(420, 0), Text = text ?? "",
                    Font = Theme.GetFont(10f, FontStyle.Regular), ForeColor = Theme.Text,
                    Location = new Point(20, 20)
                };
                Button ok = new Button
                {
                    Text = "OK", DialogResult = DialogResult.OK, Size = new Size(90, 30),
                    FlatStyle = FlatStyle.Flat, BackColor = Theme.Primary, ForeColor = Color.White,
                    Font = Theme.GetFont(9.5f, FontStyle.Bold), UseVisualStyleBackColor = false
                };
                ok.FlatAppearance.BorderSize = 0;
                box.Controls.Add(lbl);
                box.Controls.Add(ok);
                // The text wraps at 420 px. The box width is the text width plus 40, but never
                // less than 260: text 300 px wide gives a 340 px box, and text 100 px wide gives
                // 260.
                Size textSize = lbl.GetPreferredSize(new Size(420, 0));
                int width = Math.Max(260, textSize.Width + 40);
                // OK sits 16 px from the right edge and 36 px below the text, with 14 px of space
                // under it.
                ok.Location = new Point(width - ok.Width - 16, textSize.Height + 36);
                box.ClientSize = new Size(width, ok.Bottom + 14);
                box.Text = caption ?? "";
                box.BackColor = Color.White;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MaximizeBox = false;
                box.MinimizeBox = false;
                box.ShowInTaskbar = false;
                box.TopMost = true;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.AcceptButton = ok;
                box.CancelButton = ok;

                // A Windows Forms timer rejects intervals below 1, so a zero or negative time
                // closes the box on the first tick instead of throwing.
                timer.Interval = Math.Max(1, milliseconds);
                timer.Tick += (s, e) => { timer.Stop(); box.Close(); };
                // The countdown starts only once the box is on screen, so building the form takes
                // nothing from the shown time.
                box.Shown += (s, e) => timer.Start();
                box.ShowDialog();
            }
        }
    }
}
