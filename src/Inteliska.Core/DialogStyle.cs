/*
 * Provides the parts every dialog here is built from. Build lays out the header and returns the
 * white card; Section, Text, Field and Button place labels, bordered text boxes and buttons on
 * that card at fixed positions. HideGray is the other half of the modal pattern: the dialog's
 * close handler calls it to hide the overlay shown behind the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inteliska.Core
{
    // The look of the program's dialogs: a white header with the title and a red close button, a white card below.
    internal static class DialogStyle
    {
        internal static readonly Color Page = Color.FromArgb(244, 247, 249);
        internal static readonly Color Caption = Color.FromArgb(51, 65, 85);
        internal static readonly Color FieldBorder = Color.FromArgb(203, 213, 225);

        internal static Panel Build(Form f, string title, int cardWidth, int cardHeight, EventHandler close)
        {
            // Layout is suspended while controls and properties are set, then resumed without
            // forcing an immediate layout pass.
            f.SuspendLayout();
            Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = Color.White, ForeColor = Theme.Text };
            Button btnClose = new Button
            {
                Name = "btnClose", Dock = DockStyle.Right, Width = 40, Text = "✕", BackColor = Theme.Danger, ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat, Font = Theme.GetFont(12f, FontStyle.Regular), Cursor = Cursors.Hand,
                UseVisualStyleBackColor = false, TabStop = false
            };
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(185, 28, 28);
            // The caller's handler decides what closing means; Build never closes the form itself.
            btnClose.Click += close;
            header.Controls.Add(btnClose);
            header.Controls.Add(new Label
            {
                AutoSize = true, Text = title, Location = new Point(24, 13), BackColor = Color.White,
                Font = Theme.GetFont(14f, FontStyle.Bold), ForeColor = Theme.Text
            });
            header.Controls.Add(new Panel { Dock = DockStyle.Bottom, Height = 1, BackColor = Theme.Border });

            // The card sits 16 px from the left edge and 16 px below the 56 px header.
            Panel card = new Panel { Name = "cardMain", BackColor = Color.White, Location = new Point(16, 72), Size = new Size(cardWidth, cardHeight) };
            f.Controls.Add(card);
            f.Controls.Add(header);
            f.BackColor = Page;
            // Esc triggers the close button, so it runs the same handler as a click.
            f.CancelButton = btnClose;
            // 16 px margins on each side, plus 56 + 16 + 16 = 88 px for the header and vertical
            // margins: a 420 by 250 card gives a 452 by 338 client area.
            f.ClientSize = new Size(cardWidth + 32, cardHeight + 88);
            f.FormBorderStyle = FormBorderStyle.None;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowInTaskbar = false;
            f.Text = title;
            f.ResumeLayout(false);
            return card;
        }

        internal static Label Section(Control parent, string text, int x, int y, Color color)
        {
            Label l = new Label { AutoSize = true, Text = text, Location = new Point(x, y), BackColor = Color.White,
                Font = Theme.GetFont(9f, FontStyle.Bold), ForeColor = color };
            parent.Controls.Add(l);
            return l;
        }

        internal static Label Text(Control parent, string text, int x, int y, int width)
        {
            Font font = Theme.GetFont(9.5f, FontStyle.Regular);
            // The height is measured with word wrap at the given width, plus 4 px, so long text
            // gets as many lines as it needs.
            Size size = TextRenderer.MeasureText(text, font, new Size(width, 0), TextFormatFlags.WordBreak);
            Label l = new Label { AutoSize = false, Size = new Size(width, size.Height + 4), Text = text, Location = new Point(x, y),
                BackColor = Color.White, Font = font, ForeColor = Theme.TextMuted };
            parent.Controls.Add(l);
            return l;
        }

        // a caption above a bordered text box, as the program's forms draw their fields
        internal static TextBox Field(Control parent, string caption, int x, int y, int width)
        {
            parent.Controls.Add(new Label { AutoSize = true, Text = caption, Location = new Point(x + 2, y), BackColor = Color.White,
                Font = Theme.GetFont(9f, FontStyle.Bold), ForeColor = Caption });
            // The frame draws the border because the text box has none. The caption and frame
            // together take 52 px of height.
            Panel frame = new Panel { BackColor = Color.White, Location = new Point(x, y + 20), Size = new Size(width, 32) };
            TextBox box = new TextBox { BorderStyle = BorderStyle.None, BackColor = Color.White, Location = new Point(10, 6),
                Size = new Size(width - 20, 22), Font = Theme.GetFont(11f, FontStyle.Regular), ForeColor = Theme.Text };
            frame.Controls.Add(box);
            frame.Paint += (s, e) =>
            {
                bool focus = frame.ContainsFocus;
                using (Pen border = new Pen(focus ? Theme.Primary : FieldBorder))
                {
                    e.Graphics.DrawRectangle(border, 0, 0, frame.Width - 1, frame.Height - 1);
                    // A focused field gets a second inner rectangle, giving a 2 px Primary border;
                    // an unfocused field has a 1 px FieldBorder line.
                    if (focus) e.Graphics.DrawRectangle(border, 1, 1, frame.Width - 3, frame.Height - 3);
                }
            };
            // Entering or leaving the text box repaints the frame, so the border follows focus.
            box.Enter += (s, e) => frame.Invalidate();
            box.Leave += (s, e) => frame.Invalidate();
            parent.Controls.Add(frame);
            return box;
        }

        internal static Button Button(Control parent, string text, int x, int y, int width, Color back, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(x, y), Size = new Size(width, 38), BackColor = back,
                ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Font = Theme.GetFont(10.5f, FontStyle.Bold),
                Cursor = Cursors.Hand, UseVisualStyleBackColor = false };
            b.FlatAppearance.BorderSize = 0;
            // A Primary button gets a darker fixed hover color; any other back color gets the dark
            // red one. Pressing looks the same as hovering.
            b.FlatAppearance.MouseOverBackColor = back == Theme.Primary ? Color.FromArgb(17, 94, 89) : Color.FromArgb(185, 28, 28);
            b.FlatAppearance.MouseDownBackColor = b.FlatAppearance.MouseOverBackColor;
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        // the overlay the caller showed behind the dialog
        internal static void HideGray()
        {
            // Forms are hidden, not closed, so they stay in OpenForms. Only forms named exactly
            // "GrayEffectForm" match.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm") { Application.OpenForms[i].Hide(); }
            }
        }
    }
}
