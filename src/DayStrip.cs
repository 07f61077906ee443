/*
 * Lays out the days given to SetDays as fixed-width buttons on a track panel inside a clipping
 * view panel, and scrolls by shifting the track left by offset. The selection is kept as a bare
 * date: Paint_Selection colours the matching button and ShowSelected scrolls it into sight.
 * LayoutParts pins "+" to the right edge and shows the arrows only when the track is wider than
 * the room left. A day click updates the selection and then raises DaySelected; "+" raises
 * AddDayClicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    // The treatment days of a visit: one button per day, arrows when they do not all fit,
    // and "+" to open a new day.
    public class DayStrip : UserControl
    {
        public class Day
        {
            public DateTime Date;
            public int No;
            public bool HasNotes;
            public bool IsToday;
        }

        static readonly Color Navy = Color.FromArgb(15, 23, 42);
        static readonly Color Muted = Color.FromArgb(100, 116, 139);
        static readonly Color Teal = Color.FromArgb(15, 118, 110);
        static readonly Color Amber = Color.FromArgb(217, 119, 6);
        static readonly Color Line = Color.FromArgb(203, 213, 225);

        /// <summary>
        /// Each day takes a slot of BtnW + Gap = 106 px, so one arrow click scrolls three slots,
        /// 318 px.
        /// </summary>
        const int BtnW = 100, Gap = 6, ArrowW = 24, AddW = 44;

        public event Action<DateTime> DaySelected;
        public event EventHandler AddDayClicked;

        readonly Panel view = new Panel();
        readonly Panel track = new Panel();
        readonly Button btnLeft, btnRight, btnAdd;
        readonly List<Day> days = new List<Day>();
        readonly List<Button> buttons = new List<Button>();
        DateTime selected;
        /// <summary>
        /// offset is how far the track is shifted left; ScrollBy keeps it between 0 and the hidden
        /// width.
        /// </summary>
        int offset;

        public DayStrip()
        {
            BackColor = Color.White;
            Size = new Size(600, 54);

            btnLeft = SideButton("‹");
            btnLeft.Click += (s, e) => ScrollBy(-(BtnW + Gap) * 3);
            btnRight = SideButton("›");
            btnRight.Click += (s, e) => ScrollBy((BtnW + Gap) * 3);

            btnAdd = SideButton("+");
            btnAdd.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            btnAdd.BackColor = Teal;
            btnAdd.ForeColor = Color.White;
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnAdd.Click += (s, e) => { if (AddDayClicked != null) AddDayClicked(this, EventArgs.Empty); };

            view.BackColor = Color.White;
            view.Controls.Add(track);

            Controls.Add(view);
            Controls.Add(btnLeft);
            Controls.Add(btnRight);
            Controls.Add(btnAdd);
        }

        Button SideButton(string text)
        {
            Button b = new Button();
            b.Text = text;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderColor = Line;
            b.BackColor = Color.White;
            b.ForeColor = Teal;
            b.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            b.Cursor = Cursors.Hand;
            b.TabStop = false;
            return b;
        }

        // the day after which "Add day" proposes the next one
        public DateTime LastDate
        {
            get
            {
                DateTime last = DateTime.MinValue;
                foreach (Day d in days) if (d.Date > last) last = d.Date;
                // MinValue marks an empty list, which falls back to today.
                return last == DateTime.MinValue ? DateTime.Today : last;
            }
        }

        public void SetDays(List<Day> list, DateTime selectedDay)
        {
            days.Clear();
            days.AddRange(list);

            track.SuspendLayout();
            // Old buttons are removed and disposed before the new set is built, so repeated calls
            // do not pile up controls.
            foreach (Button b in buttons) { track.Controls.Remove(b); b.Dispose(); }
            buttons.Clear();

            for (int i = 0; i < days.Count; i++)
            {
                Day d = days[i];
                Button b = new Button();
                b.Tag = d;
                b.Text = "Day " + d.No + "\n" + d.Date.ToString("dd/MM/yyyy");
                b.FlatStyle = FlatStyle.Flat;
                b.Font = new Font("Segoe UI", 8.5F);
                b.Cursor = Cursors.Hand;
                b.TabStop = false;
                // Button i sits at x = i * 106, so the third button is at 212.
                b.SetBounds(i * (BtnW + Gap), 0, BtnW, 50);
                b.Paint += Day_Paint;
                b.Click += Day_Click;
                buttons.Add(b);
                track.Controls.Add(b);
            }
            // There is no gap after the last button: five days give 5 * 106 - 6 = 524 px, and no
            // days give 0.
            track.Size = new Size(Math.Max(0, days.Count * (BtnW + Gap) - Gap), 50);
            track.ResumeLayout();

            // If selectedDay has no button, nothing is highlighted and ShowSelected leaves the
            // scroll alone.
            selected = selectedDay.Date;
            Paint_Selection();
            // Layout comes before ShowSelected because the scroll to the selected day depends on
            // the view's width.
            LayoutParts();
            ShowSelected();
        }

        // marks the button of that day; false when the strip has no button for it
        public bool Select(DateTime day)
        {
            // Only the date part of the argument is compared, so any time of day on it is ignored.
            foreach (Day d in days)
                if (d.Date == day.Date)
                {
                    selected = day.Date;
                    Paint_Selection();
                    ShowSelected();
                    return true;
                }
            return false;
        }

        void Day_Click(object sender, EventArgs e)
        {
            Day d = (Day)((Button)sender).Tag;
            Select(d.Date);
            if (DaySelected != null) DaySelected(d.Date);
        }

        void Paint_Selection()
        {
            foreach (Button b in buttons)
            {
                bool on = ((Day)b.Tag).Date == selected;
                b.BackColor = on ? Teal : Color.White;
                b.ForeColor = on ? Color.White : Navy;
                b.FlatAppearance.BorderColor = on ? Teal : Line;
                b.FlatAppearance.MouseOverBackColor = on ? Teal : Color.FromArgb(240, 253, 250);
            }
        }

        // a dot in the corner for a day with notes, a bar along the bottom for today
        void Day_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            Day d = (Day)b.Tag;
            bool on = d.Date == selected;
            // The 7 px dot is white on the selected teal button and teal on the others.
            if (d.HasNotes)
                using (Brush br = new SolidBrush(on ? Color.White : Teal))
                    e.Graphics.FillEllipse(br, b.Width - 13, 5, 7, 7);
            if (d.IsToday)
                using (Brush br = new SolidBrush(Amber))
                    e.Graphics.FillRectangle(br, 1, b.Height - 5, b.Width - 2, 4);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        void LayoutParts()
        {
            // Setting Size in the constructor resizes the control before btnAdd is assigned, so
            // that first layout is skipped.
            if (btnAdd == null) return;
            int h = Math.Min(Height, 50);
            btnAdd.SetBounds(Width - AddW, 0, AddW, h);

            // The room for days is the width less the add button and a gap. At width 600 the room
            // is 550. Six days make a 630 px track, so the arrows show, the view gets 498 px
            // starting at x 26, and the right arrow sits at 526.
            int room = Width - AddW - Gap;
            bool arrows = track.Width > room;
            btnLeft.Visible = btnRight.Visible = arrows;
            if (arrows)
            {
                btnLeft.SetBounds(0, 0, ArrowW, h);
                btnRight.SetBounds(room - ArrowW, 0, ArrowW, h);
                view.SetBounds(ArrowW + 2, 0, Math.Max(0, room - 2 * ArrowW - 4), h);
            }
            else
                view.SetBounds(0, 0, Math.Max(0, room), h);

            // Re-clamps offset to the new view and track sizes and refreshes which arrows are
            // enabled.
            ScrollBy(0);
        }

        void ScrollBy(int dx)
        {
            // With a 630 px track in a 498 px view, the track can move at most 132 px.
            int max = Math.Max(0, track.Width - view.Width);
            offset = Math.Max(0, Math.Min(max, offset + dx));
            track.Location = new Point(-offset, 0);
            btnLeft.Enabled = offset > 0;
            btnRight.Enabled = offset < max;
        }

        // brings the chosen day into sight
        void ShowSelected()
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                if (((Day)buttons[i].Tag).Date != selected) continue;
                int left = i * (BtnW + Gap), right = left + BtnW;
                // Scrolls just enough to bring the button fully into view. The sixth button spans
                // 530 to 630, so at offset 0 with a 498 px view it scrolls by 132.
                if (left < offset) ScrollBy(left - offset);
                else if (right > offset + view.Width) ScrollBy(right - offset - view.Width);
                return;
            }
        }
    }
}
