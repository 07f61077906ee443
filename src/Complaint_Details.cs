/*
 * Shows the history of one visit as read-only text. On load, the patient line comes from
 * application settings and the complaint and fee totals from the Complaint row. History then turns
 * the visit's ComplaintDetails rows and their prescriptions into a seven-column text table. AddDay
 * stacks one white block per row down the scrolling pnlDays, and each call returns the top for the
 * next block. Any failure while loading goes to AutoClosingMessageBox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    // The history of a visit: every treatment day with its notes, measurements, fee and prescription.
    public class Complaint_Details : Form
    {
        static readonly Color Navy = Color.FromArgb(15, 23, 42);
        static readonly Color Muted = Color.FromArgb(100, 116, 139);
        static readonly Color Teal = Color.FromArgb(15, 118, 110);

        private Label lblPatientName;
        private Label lblPatientInfo;
        private Label lblComplaint;
        private Label lblTotals;
        private Panel pnlLine0;
        private Panel pnlDays;
        private Label lblEmpty;
        private Panel cardMain;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel panel1;

        public Complaint_Details()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        /// <summary>
        /// Null and DBNull both become an empty string and other values are trimmed, so callers can
        /// test Length to decide whether to show a part.
        /// </summary>
        static string Str(object o) { return o == null || o == DBNull.Value ? "" : Convert.ToString(o).Trim(); }

        static string Num(DataRow r, string column, string format)
        {
            // A missing column gives an empty string just as a null does, so rows from a table
            // without the vitals columns still format. Formatting is invariant: 98.64 with "0.#"
            // gives "98.6", and 72 with "0" gives "72".
            if (!r.Table.Columns.Contains(column) || r[column] == DBNull.Value) return "";
            return Convert.ToDecimal(r[column]).ToString(format, CultureInfo.InvariantCulture);
        }

        static string Rs(object o)
        {
            // Null counts as zero, and N2 adds thousands separators and two decimals, so 1500
            // becomes "Rs 1,500.00".
            decimal v = o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
            return "Rs " + v.ToString("N2", CultureInfo.InvariantCulture);
        }

        // one row per treatment day of the visit, oldest first
        internal static DataTable History(int cid)
        {
            DataTable days = new DataTable();
            Dictionary<int, List<PrescriptionItem>> rx;
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                // Days that share a date keep the order of their detail ids.
                using (SqlCommand cmd = new SqlCommand(
                    "select * from ComplaintDetails where C_id = @c order by cd_date, ComplaintDetailsId", con))
                {
                    cmd.Parameters.Add("@c", SqlDbType.Int).Value = cid;
                    new SqlDataAdapter(cmd).Fill(days);
                }
                // Read on the same open connection; the dictionary is keyed by ComplaintDetailsId,
                // which is how the lookup below finds each day's items.
                rx = PrescriptionStore.LoadForCase(con, cid);
            }

            DataTable view = new DataTable();
            foreach (string c in new string[] { "Date", "Follow-up", "Examination", "Diagnosis", "Vitals", "Fees", "Prescription" })
                view.Columns.Add(c, typeof(string));

            foreach (DataRow r in days.Rows)
            {
                string date = r["cd_date"] == DBNull.Value ? "" : Convert.ToDateTime(r["cd_date"]).ToString("dd/MM/yyyy");
                // FollowUpDate is optional in the table; when the column is absent or the value is
                // null, the cell stays empty.
                string follow = days.Columns.Contains("FollowUpDate") && r["FollowUpDate"] != DBNull.Value
                    ? Convert.ToDateTime(r["FollowUpDate"]).ToString("dd/MM/yyyy") : "";

                // Only the measurements present are listed. BP "120/80" and pulse 72 with nothing
                // else give "BP 120/80   ·   Pulse 72".
                List<string> vit = new List<string>();
                string bp = days.Columns.Contains("Vit_BP") ? Str(r["Vit_BP"]) : "";
                if (bp.Length > 0) vit.Add("BP " + bp);
                string v = Num(r, "Vit_Pulse", "0");
                if (v.Length > 0) vit.Add("Pulse " + v);
                v = Num(r, "Vit_Temp", "0.#");
                if (v.Length > 0) vit.Add("Temp " + v + " °F");
                v = Num(r, "Vit_SpO2", "0");
                if (v.Length > 0) vit.Add("SpO2 " + v + " %");
                v = Num(r, "Vit_Weight", "0.#");
                if (v.Length > 0) vit.Add("Weight " + v + " kg");

                List<PrescriptionItem> items;
                // A day with no prescription leaves items null, which gives an empty Prescription
                // cell.
                rx.TryGetValue(Convert.ToInt32(r["ComplaintDetailsId"]), out items);

                // OE fills Examination and DD fills Diagnosis; the column names are the ones
                // AddDay reads back.
                view.Rows.Add(date, follow, Str(r["OE"]), Str(r["DD"]), string.Join("   ·   ", vit.ToArray()), Rs(r["fees"]),
                    items == null ? "" : PrescriptionStore.ReadableText(items));
            }
            return view;
        }

        private void Complaint_Details_Load(object sender, EventArgs e)
        {
            var s = Properties.Settings.Default;
            string age = (s.page ?? "").Trim();
            string gender = (s.gender ?? "").Trim();

            var parts = new List<string>();
            parts.Add("Visit #" + s.cid);
            parts.Add("Reg. No. " + s.pid);
            // An age of "0" reads "Under 1 yr" and "34" reads "34 yrs"; a gender code other than
            // M, F or O adds nothing.
            if (age.Length > 0) parts.Add(age == "0" ? "Under 1 yr" : age + " yrs");
            if (gender == "M") parts.Add("Male");
            else if (gender == "F") parts.Add("Female");
            else if (gender == "O") parts.Add("Other");

            lblPatientName.Text = s.pname;
            lblPatientInfo.Text = string.Join("   ·   ", parts.ToArray());

            int cid;
            // If the setting does not parse, cid stays 0, and both the Complaint query and History
            // run with that value.
            int.TryParse(Convert.ToString(s.cid), out cid);
            try
            {
                DataTable c = new DataTable();
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(
                    "select C_date, ChiefComplaint, TotalFees, OutstandingAmt from Complaint where C_id = @c", con))
                {
                    cmd.Parameters.Add("@c", SqlDbType.Int).Value = cid;
                    new SqlDataAdapter(cmd).Fill(c);
                }
                if (c.Rows.Count > 0)
                {
                    DataRow r = c.Rows[0];
                    // The date and its separator appear only when C_date is set. Line breaks
                    // become spaces so the complaint fits the one-line label, which ends in an
                    // ellipsis when the text is too long.
                    lblComplaint.Text = (r["C_date"] == DBNull.Value ? "" : Convert.ToDateTime(r["C_date"]).ToString("dd/MM/yyyy") + "   ·   ")
                        + Str(r["ChiefComplaint"]).Replace("\r", " ").Replace("\n", " ");
                    decimal total = r["TotalFees"] == DBNull.Value ? 0 : Convert.ToDecimal(r["TotalFees"]);
                    decimal due = r["OutstandingAmt"] == DBNull.Value ? 0 : Convert.ToDecimal(r["OutstandingAmt"]);
                    // Paid is derived, not stored: a total of 2000 with 500 outstanding shows Paid
                    // Rs 1,500.00 and Balance Rs 500.00.
                    lblTotals.Text = "Total fees " + Rs(total) + "   ·   Paid " + Rs(total - due) + "   ·   Balance " + Rs(due);
                }

                DataTable days = History(cid);
                // y is the top of the next block in pnlDays; each AddDay call returns it moved
                // past the block just added.
                int y = 0;
                foreach (DataRow r in days.Rows) y = AddDay(r, y);
                // lblEmpty sits over the same area as pnlDays, so only one of the two is shown.
                lblEmpty.Visible = days.Rows.Count == 0;
                pnlDays.Visible = days.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // one treatment day as a block of text: date and fee, measurements, notes and prescription
        int AddDay(DataRow r, int y)
        {
            // Blocks are 24 px narrower than the panel's client area, which leaves that strip free
            // on the right.
            int w = pnlDays.ClientSize.Width - 24;
            Panel day = new Panel();
            day.BackColor = Color.White;
            day.Width = w;

            Label date = Text_("", 10.5F, FontStyle.Bold, Navy, 0, 10);
            date.Text = Str(r["Date"]) + (Str(r["Follow-up"]).Length > 0 ? "      Follow-up " + Str(r["Follow-up"]) : "");
            Label fee = Text_("", 10F, FontStyle.Bold, Teal, 0, 10);
            fee.Text = "Fee " + Str(r["Fees"]);
            // The fee is right-aligned by measuring PreferredWidth after its text is set, so this
            // line must stay after the Text assignment.
            fee.Left = w - fee.PreferredWidth;
            day.Controls.Add(date);
            day.Controls.Add(fee);

            int top = 36;
            // Each pair is a caption and a column. Vitals has no caption and is drawn muted. Any
            // section with empty text is left out together with its caption.
            foreach (string[] part in new string[][] { new string[] { "", "Vitals" },
                new string[] { "EXAMINATION", "Examination" }, new string[] { "DIAGNOSIS", "Diagnosis" }, new string[] { "PRESCRIPTION", "Prescription" } })
            {
                string text = Str(r[part[1]]);
                if (text.Length == 0) continue;
                if (part[0].Length > 0)
                {
                    Label cap = Text_("", 8.5F, FontStyle.Bold, Muted, 0, top);
                    cap.Text = part[0];
                    day.Controls.Add(cap);
                    top += 20;
                }
                Label l = Text_("", 9.5F, FontStyle.Regular, part[0].Length > 0 ? Navy : Muted, 0, top);
                l.AutoSize = false;
                l.Text = text;
                // Height is measured for the fixed width, so long notes wrap onto as many lines as
                // they need.
                l.Size = new Size(w, l.GetPreferredSize(new Size(w, 0)).Height);
                day.Controls.Add(l);
                top += l.Height + 10;
            }

            Panel line = new Panel();
            line.BackColor = Color.FromArgb(226, 232, 240);
            line.SetBounds(0, top + 4, w, 1);
            day.Controls.Add(line);

            // AutoScrollPosition.Y is zero or negative, so adding it maps y into the scrolled
            // panel. When the panel is scrolled by 100, a block at y 300 is placed at 200.
            day.SetBounds(0, y + pnlDays.AutoScrollPosition.Y, w, top + 5);
            pnlDays.Controls.Add(day);
            // The block is top + 5 tall to hold the divider at top + 4, and the next block starts
            // 6 px below it.
            return y + day.Height + 6;
        }

        static Label Text_(string name, float size, FontStyle style, Color color, int x, int y)
        {
            Label l = new Label();
            l.Name = name;
            l.AutoSize = true;
            l.BackColor = Color.White;
            l.Font = new Font("Segoe UI", size, style);
            l.ForeColor = color;
            l.Location = new Point(x, y);
            l.Text = "";
            return l;
        }

        private void InitializeComponent()
        {
            this.lblPatientName = Text_("lblPatientName", 15F, FontStyle.Bold, Navy, 20, 18);
            this.lblPatientInfo = Text_("lblPatientInfo", 9.5F, FontStyle.Regular, Muted, 22, 46);
            this.lblComplaint = Text_("lblComplaint", 9.5F, FontStyle.Regular, Muted, 22, 66);
            this.lblComplaint.AutoSize = false;
            this.lblComplaint.AutoEllipsis = true;
            this.lblComplaint.Size = new Size(928, 20);
            this.lblTotals = Text_("lblTotals", 9.5F, FontStyle.Bold, Teal, 22, 88);
            this.pnlLine0 = new Panel();
            this.pnlDays = new Panel();
            this.lblEmpty = Text_("lblEmpty", 10.5F, FontStyle.Regular, Muted, 0, 0);
            this.cardMain = new Panel();
            this.header = Text_("header", 14F, FontStyle.Bold, Navy, 24, 13);
            this.btnClose = new Button();
            this.pnlHeaderLine = new Panel();
            this.panel1 = new Panel();
            this.cardMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLine0
            // 
            this.pnlLine0.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine0.Location = new Point(20, 116);
            this.pnlLine0.Name = "pnlLine0";
            this.pnlLine0.Size = new Size(928, 1);
            // 
            // pnlDays
            // 
            this.pnlDays.AutoScroll = true;
            this.pnlDays.BackColor = Color.White;
            this.pnlDays.Location = new Point(20, 128);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Size = new Size(940, 456);
            this.pnlDays.TabIndex = 1;
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = false;
            this.lblEmpty.Location = new Point(20, 124);
            this.lblEmpty.Size = new Size(928, 200);
            this.lblEmpty.Text = "No notes have been written for this visit yet.";
            this.lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEmpty.Visible = false;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = Color.White;
            this.cardMain.Controls.Add(this.lblPatientName);
            this.cardMain.Controls.Add(this.lblPatientInfo);
            this.cardMain.Controls.Add(this.lblComplaint);
            this.cardMain.Controls.Add(this.lblTotals);
            this.cardMain.Controls.Add(this.pnlLine0);
            this.cardMain.Controls.Add(this.pnlDays);
            this.cardMain.Controls.Add(this.lblEmpty);
            this.cardMain.Location = new Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new Size(968, 596);
            // 
            // header
            // 
            this.header.Text = "Visit History";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(40, 55);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = DockStyle.Bottom;
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new Size(1000, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 56);
            // 
            // Complaint_Details
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1000, 684);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Complaint_Details";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Visit History";
            this.Load += new EventHandler(this.Complaint_Details_Load);
            this.cardMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
