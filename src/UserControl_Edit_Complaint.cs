/*
 * A WinForms control that edits one visit (the Complaint row picked by the cid setting) and the
 * notes written on each of its days. On Load it reads the header from the settings, then loads the
 * stock, outside medicine, test and method lists and the Complaint row with its fees, balance and
 * admission dates. It then picks the day to show and loads that day's ComplaintDetails row and
 * prescription. The hidden dateTimePicker2 holds the day on screen; the day strip and AddDay only
 * change its value, and its ValueChanged handler rebuilds the strip and reloads the day unless the
 * loading flag is set. Saving a day runs in one SQL transaction: it writes the note, recalculates
 * fees, saves the list, moves in-house stock by the difference from the list as loaded (baseline),
 * and syncs the medicine bill. After that everything is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public partial class UserControl_Edit_Complaint : UserControl
    {
        // ----- colours
        static readonly Color Navy = Color.FromArgb(15, 23, 42);
        /// <summary>
        /// Grey for secondary text, such as the stock line when stock is above zero and "Not
        /// discharged yet".
        /// </summary>
        static readonly Color Muted = Color.FromArgb(100, 116, 139);
        static readonly Color Teal = Color.FromArgb(15, 118, 110);
        static readonly Color Danger = Color.FromArgb(185, 28, 28);

        /// <summary>
        /// Twelve-hour date-and-time format with an AM/PM marker. The designer gives it to the
        /// admission and discharge pickers, and the code uses it for their labels and for the
        /// certificate strings.
        /// </summary>
        const string DtFmt = "dd/MM/yyyy hh:mm tt";

        // ----- Items the doctor uses - loaded when the page opens
        DataTable dtStock;       // IntrnMedicines: Id, Name, Qty
        /// <summary>
        /// Column 0 holds the id and column 1 the name, as ApplyType expects for every list.
        /// </summary>
        DataTable dtOutside;     // ExtrnMedicines: MedId, MedicineName
        /// <summary>
        /// Same two-column shape as dtOutside; used when cmbType index 2 (Test) is chosen.
        /// </summary>
        DataTable dtTests;       // Tests: TestId, TestName
        /// <summary>
        /// Created by the constructor. RebuildDays and the picker handler still check it for null.
        /// </summary>
        DayStrip dayStrip;

        // The list being written for the day on screen
        readonly List<PrescriptionItem> rx = new List<PrescriptionItem>();

        // Our copy of what the loaded day had
        List<PrescriptionItem> baseline = new List<PrescriptionItem>();

        /// <summary>
        /// Set from the licence tier on Load. When true, AddDay and RebuildDays do nothing and the
        /// admission panel stays hidden.
        /// </summary>
        bool limited = false;

        /// <summary>
        /// While true, dateTimePicker2_ValueChanged and cmbIsAdmitted_SelectedIndexChanged ignore
        /// value changes made by code.
        /// </summary>
        bool loading;
        /// <summary>
        /// Stops a second btnSave_Click from starting while a save is still running.
        /// </summary>
        bool saving;

        /// <summary>
        /// In-memory copy of Admission_Date and Discharge_Date. LoadComplaint reads a discharge
        /// only when an admission exists, so dischargedOn is non-null only when admittedOn is.
        /// </summary>
        DateTime? admittedOn, dischargedOn;

        // ================= layout =================
        public UserControl_Edit_Complaint()
        {
            // Must run first: LayoutLinkRow moves the designer's links, and BuildDayStrip sizes
            // the strip from cardNotes.
            InitializeComponent();
            // Spaces the six links by their measured text width instead of the designer's fixed
            // positions.
            LayoutLinkRow();
            // Adds the strip into cardNotes and hides the date picker that now only carries the
            // chosen day.
            BuildDayStrip();
        }

        // Each input box sits in a panel that draws its frame
        void Input_FocusChanged(object sender, EventArgs e)
        {
            // the panel around the box is repainted so that its frame follows the focus
            Control c = (Control)sender;
            // Repaints the frame panel so that Field_Paint draws the focused or unfocused border
            // at once.
            if (c.Parent != null) c.Parent.Invalidate();
        }
        void Field_Paint(object sender, PaintEventArgs e)
        {
            // Every fld_ panel has this handler and holds exactly one input.
            Panel f = (Panel)sender;
            // True while the box inside the panel has the focus.
            bool lit = f.ContainsFocus;

            // Teal frame when focused, light grey otherwise; the using block disposes the pen.
            using (Pen p = new Pen(lit ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // Width - 1 and Height - 1 keep the one-pixel line inside the panel: a 500 x 30
                // panel gets its frame on columns 0 to 499 and rows 0 to 29.
                e.Graphics.DrawRectangle(p, 0, 0, f.Width - 1, f.Height - 1);
                // A second rectangle one pixel inside makes the focused frame two pixels thick.
                if (lit) e.Graphics.DrawRectangle(p, 1, 1, f.Width - 3, f.Height - 3);
            }
        }

        // the measurements may only hold numbers that can mean something
        void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so editing keys keep working.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // Handled = true drops the character before it reaches the box.
            e.Handled = true;
        }
        void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Used for the fee, temperature and weight boxes.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // one decimal point only
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') < 0) return;
            // Any other character, or a second '.', is dropped.
            e.Handled = true;
        }
        // a blood pressure like 120/80
        void Bp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and editing keys always pass.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // One '/' is let through, so "120/80" can be typed but a second slash is refused.
            if (e.KeyChar == '/' && ((TextBox)sender).Text.IndexOf('/') < 0) return;
            // Anything else is dropped; Save checks the full pattern with a regular expression.
            e.Handled = true;
        }

        /// <summary>
        /// Wired to the single-line inputs that are not part of the prescription row.
        /// </summary>
        void EnterMovesNext_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the Enter key.
            if (e.KeyCode == Keys.Return)
            {
                // Moves forward through tab stops, including nested ones, and wraps after the last
                // control.
                SelectNextControl((Control)sender, true, true, true, true);
                // SuppressKeyPress stops the Enter key from also reaching the box as a keystroke.
                e.SuppressKeyPress = true;
            }
        }
        // The day strip: one button per treatment day, and a button to open a new day.
        void BuildDayStrip()
        {
            // Built in code and added to cardNotes; it takes the place of the hidden date box.
            dayStrip = new DayStrip();
            dayStrip.Location = new Point(20, 40);
            // Leaves 20 pixels on each side of the card: 952 - 40 = 912, the same width as the
            // separator lines.
            dayStrip.Size = new Size(cardNotes.Width - 40, 54);
            dayStrip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // A day button only sets the picker's value. If the date is new, the picker's
            // ValueChanged handler loads that day.
            dayStrip.DaySelected += d => { if (dateTimePicker2.Value.Date != d) dateTimePicker2.Value = d; };
            // The add button asks for a date through AddDay.
            dayStrip.AddDayClicked += (s, e) => AddDay();
            cardNotes.Controls.Add(dayStrip);

            // the hint label now carries the summary of the days
            lblNotesHint.Text = "";
            // Puts the summary on the title row, 16 pixels right of the section heading.
            lblNotesHint.Location = new Point(lblSecNotes.Right + 16, 15);

            // the date box and its label stay for the code, out of sight
            dateTimePicker2.Visible = false;
            // The picker stays in place because the code reads and sets its Value throughout.
            lblNotesDateCap.Visible = false;
        }

        // asks for the date of a new day, proposing the day after the last one
        void AddDay()
        {
            // No extra days on the limited tier, where the strip is hidden anyway.
            if (limited) return;

            // Proposes the day after DayStrip.LastDate.
            DateTime next = dayStrip.LastDate.AddDays(1);

            // The dialog is built in code; the using blocks dispose the form and its four controls
            // when it closes.
            using (Form pick = new Form())
            using (Label l = new Label())
            using (DateTimePicker dt = new DateTimePicker())
            using (Button ok = new Button())
            using (Button no = new Button())
            {
                pick.Text = "Add day";
                pick.FormBorderStyle = FormBorderStyle.FixedDialog;
                pick.StartPosition = FormStartPosition.CenterParent;
                // No maximise or minimise box on a fixed dialog.
                pick.MaximizeBox = pick.MinimizeBox = false;
                pick.ShowInTaskbar = false;
                pick.ClientSize = new Size(320, 140);
                pick.Font = new Font("Segoe UI", 9.5f);

                l.Text = "Date of the new treatment day";
                l.AutoSize = true;
                l.Location = new Point(20, 18);

                dt.Format = DateTimePickerFormat.Custom;
                dt.CustomFormat = "dd/MM/yyyy";
                // Starts the picker on the proposed date; the user may pick any other date.
                dt.Value = next;
                dt.Location = new Point(20, 46);
                dt.Width = 150;

                ok.Text = "Add day";
                // Setting DialogResult on the button closes the dialog with that result when
                // clicked.
                ok.DialogResult = DialogResult.OK;
                ok.FlatStyle = FlatStyle.Flat;
                ok.FlatAppearance.BorderSize = 0;
                ok.BackColor = Teal;
                ok.ForeColor = Color.White;
                ok.SetBounds(20, 90, 110, 32);

                no.Text = "Cancel";
                no.DialogResult = DialogResult.Cancel;
                no.SetBounds(140, 90, 90, 32);

                pick.Controls.AddRange(new Control[] { l, dt, ok, no });
                // Enter confirms and Escape cancels.
                pick.AcceptButton = ok;
                pick.CancelButton = no;

                // Cancel or closing the window adds nothing.
                if (pick.ShowDialog(this) != DialogResult.OK) return;

                // Only the date part is used; days are compared by date throughout.
                DateTime day = dt.Value.Date;

                // if that day is already on screen, the date does not change, so the buttons are rebuilt directly
                if (dateTimePicker2.Value.Date == day)
                    RebuildDays();
                else
                    dateTimePicker2.Value = day;
            }
        }

        // ==================== links placed in one row by their width ====================
        void LayoutLinkRow()
        {
            // Order of the row from left to right.
            LinkLabel[] links = { lnkBill, lnkPayments, lnkCertificate, lnkHistory, lnkFiles, lnkAddFiles };
            // The row starts where the designer placed lnkBill (26).
            int x = lnkBill.Left;
            foreach (LinkLabel l in links)
            {
                l.Left = x;
                // Each next link starts 36 pixels after the previous one's text: if "Bills &
                // Receipts" measures 110, Payments moves to 26 + 110 + 36 = 172.
                x += l.PreferredWidth + 36;
            }
        }

        /// <summary>
        /// The open visit's id, read from the settings on every access.
        /// </summary>
        int Cid
        {
            get
            {
                int i;
                // Anything that does not parse gives 0; btnSave_Click refuses a cid of 0 or below.
                int.TryParse(Convert.ToString(Properties.Settings.Default.cid), out i);
                return i;
            }
        }

        // ================= page open =================
        void UserControl_Edit_Complaint_Load(object sender, EventArgs e)
        {
            // Limited when LicenseTier.IsAtLeast("Standard") is false.
            limited = !LicenseTier.IsAtLeast("Standard");
           
            // Stops the picker and combo handlers from reacting to the values set below; the
            // finally block clears the flag even after an exception.
            loading = true;
            try
            {
                // The follow-up box starts a week ahead and unticked. An unticked box is saved as
                // no follow-up date.
                dtpFollowUp.Value = DateTime.Today.AddDays(7);
                dtpFollowUp.Checked = false;
                // The first duration unit in the list.
                cmbDuration.SelectedIndex = 0;

                // The patient header comes only from the settings and the Patient table; it does
                // not depend on the lists.
                ShowPatient();
                // The lists must be loaded before choosing a type, because ApplyType returns early
                // while dtStock is null.
                LoadLists();
                // Setting index 0 raises cmbType_SelectedIndexChanged only if the index changes,
                // so ApplyType is also called directly.
                cmbType.SelectedIndex = 0;
                ApplyType();

                // Sets dateTimePicker1 from C_date, which the last line of this block uses.
                bool admitted = LoadComplaint();

                // on a limited licence the day strip and the admission part are hidden

                if (limited)
                {
                    // the date box stays for the code, out of sight
                    dateTimePicker2.Visible = false;
                    // The strip is hidden, so notes are kept only for the single day chosen below.
                    dayStrip.Visible = false;
                    lblNotesDateCap.Visible = false;
                    lblNotesHint.Visible = false;
                    lblSecNotes.Text = "NOTES";

                    // The admission controls give way to the label explaining that admission is
                    // not available.
                    lblAdmitCap.Visible = false;
                    cmbIsAdmitted.Visible = false;
                    panelAdmit.Visible = false;
                    lblLimited.Visible = true;
                }

                // a patient still admitted opens on today, the others on their visit date
                dateTimePicker2.Value = admitted ? DateTime.Today : dateTimePicker1.Value.Date;
            }
            finally { loading = false; }

            // ValueChanged was suppressed while loading, so the strip and the day are built here
            // instead.
            RebuildDays();
            // Fills the notes, vitals and prescription for dateTimePicker2's day.
            LoadDay();
        }

        void ShowPatient()
        {
            // Patient and visit details are read from the application settings.
            var s = Properties.Settings.Default;
            string age = (s.page ?? "").Trim();
            string sex = (s.gender ?? "").Trim();

            var bits = new List<string>();
            bits.Add("Visit #" + s.cid);
            bits.Add("Reg. No. " + s.pid);
            // An age of "0" is shown as under one year; an empty age is left out.
            if (age.Length > 0) bits.Add(age == "0" ? "Under 1 yr" : age + " yrs");
            // Only the codes M, F and O are shown; any other value adds nothing.
            if (sex == "M") bits.Add("Male"); else if (sex == "F") bits.Add("Female"); else if (sex == "O") bits.Add("Other");

            lblPatientName.Text = s.pname;
            // Joins the parts with a spaced middle dot.
            lblPatientInfo.Text = string.Join("   ·   ", bits.ToArray());

            // MedIllness is four 1s / 0s, the allergies are the fourth one

            string il = (s.MedIllness ?? "").Trim().PadRight(4, '0');
            // PadRight makes the index safe: a value of "1" becomes "1000", so index 3 is '0' and
            // no allergy line is shown.
            if (il[3] == '1')
            {
                // The detail is only looked up when the fourth flag is set.
                string detail = "";
                try
                {
                    int pid;
                    // Skips the query when pid is not a number; the label then says details not
                    // recorded.
                    if (int.TryParse(s.pid, out pid))
                        using (SqlConnection c = new SqlConnection(ConnectionHelper.GetConnectionString()))
                        using (SqlCommand cmd = new SqlCommand("select P_allergyDetails from Patient where P_id = @id", c))
                        {
                            cmd.Parameters.Add("@id", SqlDbType.Int).Value = pid;
                            c.Open();
                            object v = cmd.ExecuteScalar();
                            // Null or DBNull gives an empty detail.
                            detail = v == null || v == DBNull.Value ? "" : Convert.ToString(v).Trim();
                        }
                }
                catch { }

                // Line breaks become spaces so that the detail stays on the single-line label.
                lblAllergy.Text = "⚠  Allergy: " + (detail.Length > 0 ? detail.Replace("\r", " ").Replace("\n", " ") : "details not recorded");
                lblAllergy.Visible = true;
            }
        }

        // ==================== data helpers ====================
        static SqlParameter P(string name, SqlDbType type, object value)
        {
            // A null value is sent as DBNull.Value, which is SQL NULL.
            return new SqlParameter(name, type) { Value = value ?? DBNull.Value };
        }

        DataTable Fetch(string sql, params SqlParameter[] ps)
        {
            // On any error the message is shown and this empty table is returned, so callers see
            // no rows and no columns.
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddRange(ps);
                    // SqlDataAdapter.Fill opens and closes the connection itself.
                    new SqlDataAdapter(cmd).Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Runs one statement in its own connection and returns false after showing the error for 5
        /// seconds.
        /// </summary>
        bool Exec(string sql, params SqlParameter[] ps)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddRange(ps);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                return false;
            }
        }

        /// <summary>
        /// Null or DBNull counts as 0.
        /// </summary>
        static decimal Dec(object o) { return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o); }
        /// <summary>
        /// Up to two decimals, no trailing zeros, '.' as separator: 1500.50 prints as "1500.5" and
        /// 1200 as "1200".
        /// </summary>
        static string Money(decimal v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        /// <summary>
        /// Invariant culture with NumberStyles.Number accepts a sign, thousands commas and a '.'
        /// decimal point: "1,200.5" gives 1200.5. Callers reject negative values themselves.
        /// </summary>
        static bool TryMoney(string text, out decimal value)
        {
            return decimal.TryParse((text ?? "").Trim(),
                NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Null or DBNull gives an empty string.
        /// </summary>
        static string Str(object o) { return o == null || o == DBNull.Value ? "" : Convert.ToString(o); }

        /// <summary>
        /// Shows the message for 2.5 seconds, moves the focus to the field at fault when one is
        /// given, and returns false.
        /// </summary>
        bool Fail(string message, Control focus)
        {
            AutoClosingMessageBox.Show(message, "Doctor Application", 2500);
            if (focus != null) focus.Focus();
            return false;
        }

        // ==================== loading ====================
        void LoadLists()
        {
            // their own stock only, not what patients brought with them
            dtStock = Fetch(
                @"select IntrnMedicines_Id, IntrnMedicines_Name, isnull(IntrnMedicines_Qty, 0) as Stock
                  from IntrnMedicines order by IntrnMedicines_Name");

            // outside medicines and tests - all of them
            dtOutside = Fetch("select MedId, MedicineName from ExtrnMedicines order by MedicineName");
            // Both lists come with column 0 as the id and column 1 as the name, as ApplyType and
            // btnAddItem read them.
            dtTests = Fetch("select TestId, TestName from Tests order by TestName");

            // Methods in id order; the bound MethodName text is what goes into each prescription
            // line.
            DataTable m = Fetch("select MethodId, MethodName from Methods order by MethodId");           
            cmbMethod.DisplayMember = "MethodName";
            cmbMethod.ValueMember = "MethodId";
            // DisplayMember and ValueMember are set before DataSource so the binding uses them at
            // once.
            cmbMethod.DataSource = m;
            // Selects the first method only when the table has rows.
            if (m.Rows.Count > 0) cmbMethod.SelectedIndex = 0;
        }

        // fills the Visit box - returns true when the patient is admitted now
        bool LoadComplaint()
        {
            // The stored dates are cleared first, so a missing visit leaves no dates from before.
            Properties.Settings.Default.admissiondate = "";
            Properties.Settings.Default.dischargedate = "";
            admittedOn = dischargedOn = null;

            // Every column of the visit row is read.
            DataTable dt = Fetch("select * from Complaint where C_id = @c", P("@c", SqlDbType.Int, Cid));
            // A missing visit shows a message and counts as not admitted.
            if (dt.Rows.Count == 0)
            {
                AutoClosingMessageBox.Show("This visit was not found.", "Doctor Application", 2500);
                return false;
            }

            DataRow r = dt.Rows[0];

            // C_date is only copied when set; otherwise the picker keeps its value.
            if (r["C_date"] != DBNull.Value)
                dateTimePicker1.Value = Convert.ToDateTime(r["C_date"]);

            txtComplaint.Text = Str(r["ChiefComplaint"]);
            // The stored total fees, shown with up to two decimals.
            txtTotalFees.Text = Money(Dec(r["TotalFees"]));
            // A positive OutstandingAmt shows as balance due; anything else shows as fully paid.
            ShowBalance(Dec(r["OutstandingAmt"]));

            if (r["Admission_Date"] != DBNull.Value)
            {
                admittedOn = Convert.ToDateTime(r["Admission_Date"]);
                // Stored in the settings as text in the current culture's default format.
                Properties.Settings.Default.admissiondate = admittedOn.Value.ToString();
            }
            // A discharge date is only taken when there is an admission date.
            if (admittedOn != null && r["Discharge_Date"] != DBNull.Value)
            {
                dischargedOn = Convert.ToDateTime(r["Discharge_Date"]);
                Properties.Settings.Default.dischargedate = dischargedOn.Value.ToString();
            }

            // Keeps the caller's flag so that, when called from Load, the finally block does not
            // clear it early.
            bool was = loading;
            loading = true;
            try
            {
                // Index 0 is "Yes" and 1 is "No"; the loading flag stops the change handler from
                // acting on this.
                cmbIsAdmitted.SelectedIndex = admittedOn != null ? 0 : 1;
                ShowAdmissionState();
            }
            finally { loading = was; }

            // True only for a patient admitted and not yet discharged, which makes Load open on
            // today.
            return admittedOn != null && dischargedOn == null;
        }

        void ShowBalance(decimal due)
        {
            // N2 uses thousands commas and two decimals: 1500 shows as "1,500.00".
            if (due > 0)
            {
                lblDue.Text = "●  Balance due  Rs " + due.ToString("N2", CultureInfo.InvariantCulture);
                lblDue.ForeColor = Danger;
            }
            else
            {
                // Zero or a negative balance both show as fully paid, in green.
                lblDue.Text = "●  Fully paid";
                lblDue.ForeColor = Color.FromArgb(22, 163, 74);
            }
        }

        void RefreshBalance()
        {
            // Reads only the balance, for after the payments window closes.
            DataTable dt = Fetch("select isnull(OutstandingAmt, 0) from Complaint where C_id = @c",
                P("@c", SqlDbType.Int, Cid));
            // The label keeps its old text when the visit row is not found.
            if (dt.Rows.Count > 0) ShowBalance(Dec(dt.Rows[0][0]));
        }

        // ==================== Visit section ====================
        void btnUpdateComplaint_Click(object sender, EventArgs e)
        {
            // The complaint is required; the focus goes back to it.
            if (txtComplaint.Text.Trim().Length == 0) { Fail("Enter the complaint.", txtComplaint); return; }

            decimal fee;
            // An empty or unparsable total, or a negative one, is refused.
            if (!TryMoney(txtTotalFees.Text, out fee) || fee < 0) { Fail("Enter the total fees.", txtTotalFees); return; }

            try
            {
                // The check, the update and the recalculation share one transaction.
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        try
                        {
                            // The total may not drop below the amount FeeLedger.PaidSum returns
                            // for this visit.
                            decimal paid = FeeLedger.PaidSum(con, tx, Cid);

                            // Throwing goes to the catch below, which rolls back and rethrows to
                            // the warning box.
                            if (fee < paid)
                                throw new InvalidOperationException(
                                    "The total fees cannot be less than the Rs " + paid.ToString("N2", CultureInfo.InvariantCulture) +
                                    " already received.\n\nRemove the extra payment first.");

                            // Stores the difference between the typed total and
                            // FeeLedger.AutoTotal: a typed 2000 against 1500 gives 500, and
                            // against 2300 gives -300.
                            decimal feeAdjustment = fee - FeeLedger.AutoTotal(con, tx, Cid);

                            using (SqlCommand cmd = new SqlCommand(
                                "update Complaint set ChiefComplaint = @c, C_date = @d, FeeAdjustment = @adj where C_id = @id", con, tx))
                            {
                                // Size -1 is nvarchar(max).
                                cmd.Parameters.Add("@c", SqlDbType.NVarChar, -1).Value = txtComplaint.Text.Trim();
                                // Only the date of the visit is stored.
                                cmd.Parameters.Add("@d", SqlDbType.Date).Value = dateTimePicker1.Value.Date;
                                cmd.Parameters.Add("@adj", SqlDbType.Money).Value = feeAdjustment;
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = Cid;
                                cmd.ExecuteNonQuery();
                            }

                            // Runs inside the same transaction after the new adjustment is
                            // written.
                            FeeLedger.Recalc(con, tx, Cid);
                            tx.Commit();
                        }
                        catch
                        {
                            // Undoes everything done in this transaction, then passes the error to
                            // the outer catch.
                            tx.Rollback();
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The warning shows the message, for example the amount already paid; nothing was
                // changed.
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Set after every successful change to the visit in this control.
            Properties.Settings.Default.isAddComplaintVisit = true;
            AutoClosingMessageBox.Show("Visit updated.", "Doctor Application", 1200);
            // Reloads the row so that the fees and balance shown are the recalculated ones.
            LoadComplaint();
        }

        // ==================== Admission section ====================
        void ShowAdmissionState()
        {
            // Index 0 is "Yes".
            bool yes = cmbIsAdmitted.SelectedIndex == 0;

            // The panel is shown only for "Yes" on a full licence.
            panelAdmit.Visible = yes && !limited;
            if (!yes) return;

            // No stored admission yet: a picker set to now and its Save button are shown instead
            // of the label.
            if (admittedOn == null)
            {
                dateTimePickerAdmission.Value = DateTime.Now;
                lblAdmissionDate.Visible = lnkEditAdmission.Visible = false;
                dateTimePickerAdmission.Visible = btnAdmissionYes.Visible = true;
            }
            else
            {
                // Stored admission: the date as text with a Change link.
                lblAdmissionDate.Text = admittedOn.Value.ToString(DtFmt);
                dateTimePickerAdmission.Value = admittedOn.Value;
                lblAdmissionDate.Visible = lnkEditAdmission.Visible = true;
                dateTimePickerAdmission.Visible = btnAdmissionYes.Visible = false;
            }

            // Discharge and day count only appear once an admission is stored.
            pnlDischargePart.Visible = pnlDaysPart.Visible = admittedOn != null;
            if (admittedOn == null) return;

            // No discharge yet: a muted placeholder and a "Set date" link, with the picker ready
            // at now.
            if (dischargedOn == null)
            {
                lblDischargeDate.Text = "Not discharged yet";
                lblDischargeDate.ForeColor = Muted;
                dateTimePickerDischarge.Value = DateTime.Now;
                lnkEditDischarge.Text = "Set date";
            }
            else
            {
                lblDischargeDate.Text = dischargedOn.Value.ToString(DtFmt);
                lblDischargeDate.ForeColor = Navy;
                dateTimePickerDischarge.Value = dischargedOn.Value;
                lnkEditDischarge.Text = "Change";
            }
            // The label is shown again each time, which closes any open discharge editor.
            lblDischargeDate.Visible = lnkEditDischarge.Visible = true;
            dateTimePickerDischarge.Visible = btnDischargeYes.Visible = false;

            // until discharge the count runs to now;
            // an admission and discharge on the same day counts as one day
            DateTime end = dischargedOn ?? DateTime.Now;
            // TimeSpan.Days drops the part of a day, then one is added: on the same day this gives
            // 1, and 1 day 23 hours apart gives 2.
            int days = (end - admittedOn.Value).Days + 1;
            // Shows "-" only when the end is a full day or more before admission.
            lblTotalAdmitDays.Text = days > 0 ? days.ToString() : "-";
        }

        void cmbIsAdmitted_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the changes made by code while loading and while reverting below.
            if (loading) return;

            // Choosing Yes only opens the panel; nothing is stored until an admission date is
            // saved.
            if (cmbIsAdmitted.SelectedIndex == 0)
            {
                ShowAdmissionState();
                return;
            }

            // Choosing No with stored dates asks first, with No as the default button.
            if (admittedOn != null)
            {
                if (MessageBox.Show("Remove the admission and discharge dates of this visit?",
                        "Doctor Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Clears both dates in the database; if that fails, the combo goes back to Yes
                    // without running this handler again.
                    if (!Exec("update Complaint set Admission_Date = null, Discharge_Date = null where C_id = @c",
                        P("@c", SqlDbType.Int, Cid)))
                    { loading = true; cmbIsAdmitted.SelectedIndex = 0; loading = false; return; }

                    // Forget the dates locally too.
                    admittedOn = dischargedOn = null;
                    Properties.Settings.Default.admissiondate = "";
                    Properties.Settings.Default.dischargedate = "";
                    Properties.Settings.Default.isAddComplaintVisit = true;
                }
                else
                {
                    // The user kept the admission, so the combo is set back to Yes.
                    loading = true;
                    cmbIsAdmitted.SelectedIndex = 0;
                    loading = false;
                    return;
                }
            }

            // Also reached when No is chosen with nothing stored; the strip drops the admission
            // days.
            ShowAdmissionState();
            RebuildDays();
        }

        void lnkEditAdmission_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the picker and Save button in place of the date label; nothing changes until
            // Save.
            dateTimePickerAdmission.Visible = btnAdmissionYes.Visible = true;
            lblAdmissionDate.Visible = lnkEditAdmission.Visible = false;
        }

        void btnAdmissionYes_Click(object sender, EventArgs e)
        {
            // The full date and time are kept, not just the date.
            DateTime d = dateTimePickerAdmission.Value;

            // A stored discharge sets the upper limit for the admission.
            if (dischargedOn != null && d > dischargedOn.Value)
            {
                AutoClosingMessageBox.Show("Admission cannot be after the discharge date.", "Doctor Application", 2500);
                return;
            }

            // Only the admission column is written; the discharge stays as stored.
            if (Exec("update Complaint set Admission_Date = @a where C_id = @c",
                P("@a", SqlDbType.DateTime, d), P("@c", SqlDbType.Int, Cid)))
            {
                // The fields and settings change only after the write succeeds.
                admittedOn = d;
                Properties.Settings.Default.admissiondate = d.ToString();
                Properties.Settings.Default.isAddComplaintVisit = true;
                ShowAdmissionState();
                // The strip then has one button for each day of the stay.
                RebuildDays();
            }
        }

        void lnkEditDischarge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the picker and Save button in place of the discharge label.
            dateTimePickerDischarge.Visible = btnDischargeYes.Visible = true;
            lblDischargeDate.Visible = lnkEditDischarge.Visible = false;
        }

        void btnDischargeYes_Click(object sender, EventArgs e)
        {
            DateTime d = dateTimePickerDischarge.Value;

            // The discharge may not be before the stored admission date and time.
            if (admittedOn != null && d < admittedOn.Value)
            {
                AutoClosingMessageBox.Show("Discharge cannot be before the admission date.", "Doctor Application", 2500);
                return;
            }

            // Only Discharge_Date is written.
            if (Exec("update Complaint set Discharge_Date = @d where C_id = @c",
                P("@d", SqlDbType.DateTime, d), P("@c", SqlDbType.Int, Cid)))
            {
                // Local state follows only after a successful write; the day count and strip then
                // end at this date.
                dischargedOn = d;
                Properties.Settings.Default.dischargedate = d.ToString();
                Properties.Settings.Default.isAddComplaintVisit = true;
                ShowAdmissionState();
                RebuildDays();
            }
        }

        // ==================== Notes section ====================
        void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Changes made by code during loading are handled by Load itself.
            if (loading) return;
            // a button for that day may not exist yet, so then the strip is rebuilt
            if (dayStrip == null || !dayStrip.Select(dateTimePicker2.Value.Date)) RebuildDays();
            // Always reloads the day, whether or not the strip was rebuilt.
            LoadDay();
        }

        static string Days(int n)
        {
            // Singular only for 1: 1 gives "1 day", 0 gives "0 days".
            return n + (n == 1 ? " day" : " days");
        }

        // The buttons to draw:
        // - any day a note was written, so past days keep their button after discharge
        // - the visit day and the day on screen
        // - every day of an admission (at most 400 days after admission), or today for an outpatient visit
        void RebuildDays()
        {
            // Nothing to draw on the limited tier or before the strip exists.
            if (limited || dayStrip == null) return;

            DateTime today = DateTime.Today;
            // Only the date part of each value is compared.
            DateTime chosen = dateTimePicker2.Value.Date;
            DateTime visit = dateTimePicker1.Value.Date;

            // Dates that have at least one ComplaintDetails row for this visit.
            HashSet<DateTime> noted = new HashSet<DateTime>();
            DataTable d = Fetch("select distinct cd_date from ComplaintDetails where C_id = @c",
                P("@c", SqlDbType.Int, Cid));
            foreach (DataRow r in d.Rows)
                if (r[0] != DBNull.Value) noted.Add(Convert.ToDateTime(r[0]).Date);

            // A set, so a date added twice gets one button.
            HashSet<DateTime> shown = new HashSet<DateTime>(noted);
            shown.Add(visit);
            shown.Add(chosen);

            bool admitted = admittedOn != null;
            DateTime? admit = null, end = null;

            if (admitted)
            {
                admit = admittedOn.Value.Date;
                end = dischargedOn != null ? dischargedOn.Value.Date : today;
                // A discharge dated before the admission is treated as a stay of one day.
                if (end < admit) end = admit;

                // a button for every day of the stay, up to 400 days after admission
                for (DateTime t = admit.Value; t <= end && (t - admit.Value).Days <= 400; t = t.AddDays(1))
                    shown.Add(t);
            }
            else
            {
                // an outpatient visit gets today's button once its date has come
                if (today >= visit) shown.Add(today);
            }

            // Dates in ascending order. The list is never empty, since the visit and chosen days
            // are always added, so order[0] is safe.
            List<DateTime> order = new List<DateTime>(shown);
            order.Sort();

            DateTime first = order[0];
            List<DayStrip.Day> view = new List<DayStrip.Day>();
            foreach (DateTime x in order)
            {
                DayStrip.Day day = new DayStrip.Day();
                day.Date = x;
                // Days are numbered from the earliest button, gaps included: with buttons on the
                // first date and one four days later, they read 1 and 5.
                day.No = (x - first).Days + 1;
                day.HasNotes = noted.Contains(x);
                // The strip is told which button is today.
                day.IsToday = (x == today);
                view.Add(day);
            }
            // Hands over the buttons and the chosen date.
            dayStrip.SetDays(view, chosen);

            // a summary of the stay and of the days with notes
            string stay;
            if (admitted)
            {
                // Counted as in ShowAdmissionState, but by date only: the same day gives 1.
                int inPatientDays = (end.Value - admit.Value).Days + 1;
                stay = dischargedOn != null
                    ? "Admitted " + admit.Value.ToString("dd/MM/yyyy") + " to " + end.Value.ToString("dd/MM/yyyy") +
                      "  ·  treated for " + Days(inPatientDays)
                    : "Admitted since " + admit.Value.ToString("dd/MM/yyyy") + "  ·  treatment running for " + Days(inPatientDays);
            }
            else
            {
                // The last day of treatment is the latest noted date, or the visit day when there
                // is none later.
                DateTime last = visit;
                foreach (DateTime x in noted) if (x > last) last = x;

                // The span starts at the earliest button: notes on the visit day and 5 days later
                // give "treatment over 6 days".
                stay = "Visit " + visit.ToString("dd/MM/yyyy") + "  ·  treatment over " +
                       Days((last - first).Days + 1);
            }

            // Counts distinct dates with notes, not rows.
            lblNotesHint.Text = stay + "  ·  notes written on " + Days(noted.Count);
        }

        void ClearDay()
        {
            // The examination and diagnosis texts are cleared first.
            txtOE.Text = txtDD.Text = "";

            // the measurements too, or a day without any shows the patient as having the last ones taken
            txtBp.Text = txtPulse.Text = txtTemp.Text = txtSpo2.Text = txtWeight.Text = "";

            // The follow-up is reset to a week ahead and unticked, as on Load.
            dtpFollowUp.Value = DateTime.Today.AddDays(7);
            dtpFollowUp.Checked = false;
            
            // A new baseline too, so a day with no saved row has nothing to give back to stock on
            // save.
            rx.Clear();
            baseline = new List<PrescriptionItem>();
            RefreshGrid();
            // The day's fee starts at "0".
            txtFees.Text = "0";
        }

        static string NumText(DataRow r, string column, string format)
        {
            // A missing column or a NULL value gives an empty box.
            if (!r.Table.Columns.Contains(column) || r[column] == DBNull.Value) return "";
            // Invariant format: 98.60 with "0.#" gives "98.6", and 101 gives "101".
            return Convert.ToDecimal(r[column]).ToString(format, CultureInfo.InvariantCulture);
        }

        void LoadDay()
        {
            // Clears first, so a day without a row shows empty fields.
            ClearDay();
            // Works out the stock line against the cleared lists.
            UpdateStockLabel();

            // Only the first row of the day (lowest id) is shown.
            DataTable dt = Fetch("select * from ComplaintDetails where C_id = @c and cd_date = @d order by ComplaintDetailsId",
                P("@c", SqlDbType.Int, Cid), P("@d", SqlDbType.Date, dateTimePicker2.Value.Date));
            // No row: the fields stay as ClearDay left them.
            if (dt.Rows.Count == 0) return;   // no notes for this day

            // The first row's fields fill the boxes.
            DataRow r = dt.Rows[0];
           
            txtOE.Text = Str(r["OE"]);
            txtDD.Text = Str(r["DD"]);
            // The stored fee with up to two decimals.
            txtFees.Text = Money(Dec(r["fees"]));

            // The prescription belongs to the detail row, not to the date.
            LoadRx(Convert.ToInt32(r["ComplaintDetailsId"]));

            // the measurements taken this day

            if (dt.Columns.Contains("Vit_BP")) txtBp.Text = Str(r["Vit_BP"]);
            // Pulse and SpO2 are whole numbers; temperature and weight keep one decimal.
            txtPulse.Text = NumText(r, "Vit_Pulse", "0");
            txtTemp.Text = NumText(r, "Vit_Temp", "0.#");
            txtSpo2.Text = NumText(r, "Vit_SpO2", "0");
            txtWeight.Text = NumText(r, "Vit_Weight", "0.#");

            // the follow-up date saved with this day
            if (dt.Columns.Contains("FollowUpDate") && r["FollowUpDate"] != DBNull.Value)
            {
                // Only a stored follow-up date ticks the box.
                dtpFollowUp.Value = Convert.ToDateTime(r["FollowUpDate"]);
                dtpFollowUp.Checked = true;
            }
        }

        // ===== Day prescription =====
        void LoadRx(int visitId)
        {
            // On a failed load the list stays empty after the warning.
            List<PrescriptionItem> saved = new List<PrescriptionItem>();
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    // Read without a transaction.
                    saved = PrescriptionStore.Load(con, null, visitId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The list on screen is filled with the saved items.
            rx.Clear();
            rx.AddRange(saved);
            // Baseline is what PrescriptionStore.Copy returns for the saved list. StockLeft and
            // the save compare the current list against it.
            baseline = PrescriptionStore.Copy(saved);
            RefreshGrid();
        }

        void RefreshGrid()
        {
            // Rows are rebuilt in the same order as rx, so a grid row index is also an rx index.
            dgvRx.Rows.Clear();
            foreach (PrescriptionItem item in rx)
                dgvRx.Rows.Add(
                    item.Kind == 0 ? "Medicine" : (item.Kind == 1 ? "Outside" : "Test"),
                    item.Name, item.Qty, item.Method, item.Duration);

            // No row starts out highlighted.
            dgvRx.ClearSelection();
            // The empty-list message shows only when the list has no items.
            lblRxEmpty.Visible = rx.Count == 0;
        }

        void dgvRx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and indexes past the list are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= rx.Count) return;
            // Only clicks on the Remove link act.
            if (dgvRx.Columns[e.ColumnIndex].Name != "colRxRemove") return;

            // Removed from the list only; the database and stock change when the day is saved.
            rx.RemoveAt(e.RowIndex);
            RefreshGrid();
            // Removing an in-house medicine raises the stock shown for it.
            UpdateStockLabel();
        }

        // ==================== medicine choice ====================
        void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyType();
        }

        void ApplyType()
        {
            // The index order matches cmbType: 0 stock medicine, 1 outside medicine, 2 test.
            int kind = cmbType.SelectedIndex;
            // Nothing to bind before a type is chosen or before LoadLists has run.
            if (kind < 0 || dtStock == null) return;

            DataTable dt = kind == 0 ? dtStock : (kind == 1 ? dtOutside : dtTests);

            // The source is cleared before the member names change.
            cmbItem.DataSource = null;
            // A failed Fetch returns a table with no columns, so nothing is bound.
            if (dt.Columns.Count < 2) { UpdateStockLabel(); return; }
            // Column 1 is the name shown and column 0 the id behind it.
            cmbItem.DisplayMember = dt.Columns[1].ColumnName;
            cmbItem.ValueMember = dt.Columns[0].ColumnName;
            cmbItem.DataSource = dt;
            // No item is preselected and the typed text is cleared.
            cmbItem.SelectedIndex = -1;
            cmbItem.Text = "";

            // a test is done, not taken away - no quantity, frequency or time arrangements

            bool arranged = kind != 2;

            // Quantity, method and duration are shown only for medicines.
            lblQtyCap.Visible = fld_txtQty.Visible = arranged;
            lblMethodCap.Visible = cmbMethod.Visible = arranged;
            lblDurationCap.Visible = fld_txtDuration.Visible = cmbDuration.Visible = arranged;
            // The caption follows the type.
            lblItemCap.Text = kind == 2 ? "Test" : "Medicine";

            UpdateStockLabel();
        }

        void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stock line follows the item chosen.
            UpdateStockLabel();
        }

        // The chosen item, or the one whose name was typed exactly
        DataRowView ResolveItem()
        {
            // Uses the picked item, or else the one whose name matches the typed text exactly;
            // FindStringExact ignores case.
            int i = cmbItem.SelectedIndex;
            if (i < 0 && cmbItem.Text.Trim().Length > 0) i = cmbItem.FindStringExact(cmbItem.Text.Trim());
            if (i < 0) return null;

            // Selects the match so the box shows the listed name.
            cmbItem.SelectedIndex = i;
            return cmbItem.Items[i] as DataRowView;
        }

        int StockLeft(int medicineId)
        {
            // Stays 0 when the medicine is not found in dtStock.
            int left = 0;
            foreach (DataRow r in dtStock.Rows)
                if (Convert.ToInt32(r[0]) == medicineId) { left = Convert.ToInt32(r["Stock"]); break; }

            // Adds back the quantity PrescriptionStore.StockQty gives for the saved list, then
            // takes off the amount for the current one. With 20 in the table, 5 saved and 8 now
            // listed, this gives 20 + 5 - 8 = 17.
            left += PrescriptionStore.StockQty(baseline, medicineId) - PrescriptionStore.StockQty(rx, medicineId);

            return left;
        }

        /// <summary>
        /// Shown only for an in-house medicine that is chosen.
        /// </summary>
        void UpdateStockLabel()
        {
            lblStock.Text = "";
            if (cmbType.SelectedIndex != 0 || cmbItem.SelectedIndex < 0 || dtStock == null) return;

            DataRowView v = cmbItem.Items[cmbItem.SelectedIndex] as DataRowView;
            if (v == null) return;

            // Column 0 of the row is the medicine id.
            int left = StockLeft(Convert.ToInt32(v[0]));
            lblStock.Text = "In stock: " + left;
            // Red at zero or below.
            lblStock.ForeColor = left <= 0 ? Danger : Muted;
        }

        // ==================== list controls ====================
        void btnAddItem_Click(object sender, EventArgs e)
        {
            // The kind comes from cmbType: 0, 1 or 2.
            int kind = cmbType.SelectedIndex;
            DataRowView v = ResolveItem();
            // The name must match an item in the list.
            if (v == null) { Fail("Choose the name from the list.", cmbItem); return; }

            PrescriptionItem item = new PrescriptionItem();
            item.Kind = kind;
            item.MedicineId = Convert.ToInt32(v[0]);
            item.Name = Convert.ToString(v[1]).Trim();

            // Each kind and id may appear once in the list.
            foreach (PrescriptionItem x in rx)
                if (x.Kind == kind && x.MedicineId == item.MedicineId)
                { Fail(item.Name + " is already in the list. Remove it first to change it.", cmbItem); return; }

            // Tests have no quantity, method or duration.
            if (kind != 2)
            {
                string qty = txtQty.Text.Trim();

                // Only in-house medicines need a positive whole quantity that is in stock; an
                // outside medicine's quantity is stored as typed, even when empty.
                if (kind == 0)
                {
                    int q;
                    if (!int.TryParse(qty, out q) || q <= 0) { Fail("Enter the quantity.", txtQty); return; }

                    // This item is not in rx yet, so StockLeft counts only the other lines.
                    int left = StockLeft(item.MedicineId);
                    if (q > left) { Fail("Only " + left + " in stock.", txtQty); return; }
                }

                item.Qty = qty;
                // Empty when no methods were loaded.
                item.Method = cmbMethod.Items.Count > 0 ? cmbMethod.Text.Trim() : "";

                string time = txtDuration.Text.Trim();
                // The number and the chosen unit joined by a space; empty when no number is typed,
                // even if a unit is chosen.
                item.Duration = time.Length > 0 ? time + " " + cmbDuration.Text.Trim() : "";
            }

            // Added to the list on screen only; nothing is stored until Save.
            rx.Add(item);
            RefreshGrid();

            // Clears the item, quantity and duration for the next line; the type and method stay.
            cmbItem.SelectedIndex = -1;
            cmbItem.Text = "";
            txtQty.Text = "";
            txtDuration.Text = "";
            UpdateStockLabel();
            cmbItem.Focus();
        }

        void Rx_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity or duration box adds the line, as if the button were clicked.
            if (e.KeyCode == Keys.Return) { btnAddItem.PerformClick(); e.SuppressKeyPress = true; }
        }

        // ==================== saving the day ====================
        // blank measurement is skipped rather than refused, the ones that are typed must be plausible though
        static object NumberOrNull(string text, decimal min, decimal max, int decimals, out bool ok)
        {
            // A blank box is accepted and stored as NULL.
            ok = true;
            text = (text ?? "").Trim();
            if (text.Length == 0) return DBNull.Value;

            decimal v;
            // Text that does not parse, or that is out of range, sets ok to false.
            if (!TryMoney(text, out v) || v < min || v > max) { ok = false; return DBNull.Value; }

            // Math.Round rounds halves to even: a temperature of 98.65 is stored as 98.6. A value
            // of 0 decimals is stored as an int.
            return decimals == 0 ? (object)(int)Math.Round(v) : (object)Math.Round(v, decimals);
        }

        static void AddDayParams(SqlCommand cmd, string oe, string dd, decimal fee,
            string bp, object pulse, object temp, object spo2, object weight, object follow)
        {
            // Size -1 is nvarchar(max).
            cmd.Parameters.Add("@OE", SqlDbType.NVarChar, -1).Value = oe;
            cmd.Parameters.Add("@DD", SqlDbType.NVarChar, -1).Value = dd;
            cmd.Parameters.Add("@fees", SqlDbType.Money).Value = fee;
            // An empty BP is stored as NULL.
            cmd.Parameters.Add("@bp", SqlDbType.NVarChar, 20).Value = bp.Length > 0 ? (object)bp : DBNull.Value;
            cmd.Parameters.Add("@pulse", SqlDbType.Int).Value = pulse;
            // decimal(4,1) holds values up to 999.9, enough for the 85 to 115 range.
            cmd.Parameters.Add("@temp", SqlDbType.Decimal).Precision = 4; cmd.Parameters["@temp"].Scale = 1; cmd.Parameters["@temp"].Value = temp;
            // decimal(5,1) holds values up to 9999.9, enough for the 300 kg limit.
            cmd.Parameters.Add("@weight", SqlDbType.Decimal).Precision = 5; cmd.Parameters["@weight"].Scale = 1; cmd.Parameters["@weight"].Value = weight;
            cmd.Parameters.Add("@spo2", SqlDbType.Int).Value = spo2;
            // Either a date or DBNull, as chosen by btnSave_Click.
            cmd.Parameters.Add("@follow", SqlDbType.Date).Value = follow;
        }

        static int NextId(SqlConnection con, SqlTransaction tx, string table, string column)
        {
            // The next id is the maximum plus one, or 1 for an empty table. UPDLOCK and HOLDLOCK
            // keep the range locked until the transaction ends. The table and column names go
            // straight into the SQL text, so only fixed names may be passed.
            using (SqlCommand c = new SqlCommand(
                "select isnull(max(" + column + "), 0) + 1 from " + table + " with (UPDLOCK, HOLDLOCK)", con, tx))
                return Convert.ToInt32(c.ExecuteScalar());
        }

        // The name of a stock medicine, taken from the current list or else from the saved one
        string StockName(int medicineId)
        {
            // The current list is searched first, then the saved one, so a medicine removed from
            // the list still has a name for the message.
            foreach (PrescriptionItem x in rx) if (x.Kind == 0 && x.MedicineId == medicineId) return x.Name;
            foreach (PrescriptionItem x in baseline) if (x.Kind == 0 && x.MedicineId == medicineId) return x.Name;
            return "the medicine";
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            // Ignores a click while a save is running.
            if (saving) return;

            // Read once so the whole save uses the same visit.
            int cid = Cid;
            if (cid <= 0) { Fail("No visit is open.", null); return; }

            // This save does not write the complaint, but it must not be empty.
            if (txtComplaint.Text.Trim().Length == 0) { Fail("Enter the complaint in the Visit box above.", txtComplaint); return; }

            decimal fee = 0;
            // A blank fee counts as 0; text that does not parse, or a negative fee, is refused.
            if (txtFees.Text.Trim().Length > 0 && (!TryMoney(txtFees.Text, out fee) || fee < 0))
            { Fail("Enter a valid fee for this day.", txtFees); return; }

            string bp = txtBp.Text.Trim();
            // Two or three digits, a slash, two or three digits: "120/80" passes, "1200/80" does
            // not.
            if (bp.Length > 0 && !Regex.IsMatch(bp, @"^\d{2,3}/\d{2,3}$"))
            { Fail("Enter BP like 120/80.", txtBp); return; }

            bool ok;
            // Each vital is checked against its range; a blank one becomes NULL.
            object pulse = NumberOrNull(txtPulse.Text, 20, 250, 0, out ok);
            if (!ok) { Fail("Pulse should be between 20 and 250.", txtPulse); return; }

            object temp = NumberOrNull(txtTemp.Text, 85, 115, 1, out ok);
            if (!ok) { Fail("Temperature should be between 85 and 115 °F.", txtTemp); return; }

            object spo2 = NumberOrNull(txtSpo2.Text, 50, 100, 0, out ok);
            if (!ok) { Fail("SpO2 should be between 50 and 100.", txtSpo2); return; }

            object weight = NumberOrNull(txtWeight.Text, 0.5m, 300, 1, out ok);
            if (!ok) { Fail("Weight should be between 0.5 and 300 kg.", txtWeight); return; }

            // An empty list needs a Yes; the default button is No.
            if (rx.Count == 0 &&
                MessageBox.Show("No medicines or tests are written for this day.\n\nSave the notes anyway?",
                    "Doctor Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            DateTime day = dateTimePicker2.Value.Date;
            // An unticked follow-up box is stored as NULL.
            object follow = dtpFollowUp.Checked ? (object)dtpFollowUp.Value.Date : DBNull.Value;

            // The button stays disabled until the finally block.
            saving = true;
            btnSave.Enabled = false;

            string msg = "";

            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        try
                        {
                            // this day's note, locked so a second save cannot write it again
                            int count = 0, id = 0;
                            // UPDLOCK and HOLDLOCK keep the day's rows locked until the
                            // transaction ends, so a second save of the same day waits instead of
                            // inserting another row.
                            using (SqlCommand c = new SqlCommand(
                                @"select count(*), isnull(min(ComplaintDetailsId), 0)
                                  from ComplaintDetails with (UPDLOCK, HOLDLOCK)
                                  where C_id = @c and cd_date = @d", con, tx))
                            {
                                c.Parameters.Add("@c", SqlDbType.Int).Value = cid;
                                c.Parameters.Add("@d", SqlDbType.Date).Value = day;
                                using (SqlDataReader rd = c.ExecuteReader())
                                {
                                    // An aggregate query without GROUP BY always returns one row;
                                    // with no rows, count is 0 and the id is 0.
                                    rd.Read();
                                    count = rd.GetInt32(0);
                                    id = rd.GetInt32(1);
                                }
                            }

                            // The update matches by visit and date, so every row of that day gets
                            // the same values; id stays the lowest one.
                            if (count > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand(
                                    @"update ComplaintDetails set OE = @OE, DD = @DD, fees = @fees,
                                        Vit_BP = @bp, Vit_Pulse = @pulse, Vit_Temp = @temp, Vit_Weight = @weight,
                                        Vit_SpO2 = @spo2, FollowUpDate = @follow
                                      where C_id = @c and cd_date = @d", con, tx))
                                {
                                    AddDayParams(cmd, txtOE.Text.Trim(), txtDD.Text.Trim(), fee, bp, pulse, temp, spo2, weight, follow);
                                    cmd.Parameters.Add("@c", SqlDbType.Int).Value = cid;
                                    cmd.Parameters.Add("@d", SqlDbType.Date).Value = day;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Taken under lock in the same transaction.
                                int newId = NextId(con, tx, "ComplaintDetails", "ComplaintDetailsId");

                                using (SqlCommand cmd = new SqlCommand(
                                    @"insert into ComplaintDetails
                                        (ComplaintDetailsId, OE, DD, C_id, cd_date, fees,
                                         Vit_BP, Vit_Pulse, Vit_Temp, Vit_Weight, Vit_SpO2, FollowUpDate)
                                      values (@id, @OE, @DD, @c, @d, @fees, @bp, @pulse, @temp, @weight, @spo2, @follow)", con, tx))
                                {
                                    AddDayParams(cmd, txtOE.Text.Trim(), txtDD.Text.Trim(), fee, bp, pulse, temp, spo2, weight, follow);
                                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = newId;
                                    cmd.Parameters.Add("@c", SqlDbType.Int).Value = cid;
                                    cmd.Parameters.Add("@d", SqlDbType.Date).Value = day;
                                    cmd.ExecuteNonQuery();
                                }

                                // The prescription and the bill below use this id.
                                id = newId;
                            }

                            // the visit's fee totals are recalculated

                            FeeLedger.Recalc(con, tx, cid);

                            // Writes the list for this detail row.
                            PrescriptionStore.Save(con, tx, id, rx);

                            // in-house stock follows the change against what was saved before
                            List<int> ids = new List<int>();
                            // Ids of every in-house medicine in the current list or in the saved
                            // one, so a removed medicine also gets its stock back.
                            foreach (PrescriptionItem x in rx)
                                if (x.Kind == 0 && x.MedicineId > 0 && !ids.Contains(x.MedicineId)) ids.Add(x.MedicineId);
                            foreach (PrescriptionItem x in baseline)
                                if (x.Kind == 0 && x.MedicineId > 0 && !ids.Contains(x.MedicineId)) ids.Add(x.MedicineId);

                            foreach (int medId in ids)
                            {
                                // A positive change takes stock and a negative one returns it: 5
                                // saved and 8 now gives 3 taken off; 5 saved and removed gives 5
                                // returned.
                                int change = PrescriptionStore.StockQty(rx, medId) - PrescriptionStore.StockQty(baseline, medId);
                                if (change == 0) continue;

                                using (SqlCommand cmd = new SqlCommand(
                                    @"update IntrnMedicines set IntrnMedicines_Qty = isnull(IntrnMedicines_Qty, 0) - @q
                                      where IntrnMedicines_Id = @id and isnull(IntrnMedicines_Qty, 0) - @q >= 0", con, tx))
                                {
                                    cmd.Parameters.Add("@q", SqlDbType.Int).Value = change;
                                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = medId;
                                    if (cmd.ExecuteNonQuery() == 0)
                                        throw new InvalidOperationException("Not enough stock of " + StockName(medId) +
                                            ". The notes were not saved.");
                                }
                            }

                            // the medicine bill follows the list
                            msg = MedicineBillSync.Sync(con, tx, cid, id, day, rx);

                            // Only now do the note, fees, list, stock and bill become lasting
                            // together.
                            tx.Commit();
                        }
                        catch
                        {
                            tx.Rollback();
                            throw;
                        }
                    }
                }

                Properties.Settings.Default.isAddComplaintVisit = true;

                // Shown longer when there is a message from the bill sync.
                if (msg.Length > 0)
                    AutoClosingMessageBox.Show("Saved." + "\n\n" + msg, "Doctor Application", 3500);
                else
                    AutoClosingMessageBox.Show("Saved.", "Doctor Application", 1000);

                // Reloads in order: fresh stock, rebound items, fees and balance, a strip that
                // marks the day as noted, then the day with a new baseline.
                LoadLists();
                ApplyType();
                LoadComplaint();
                RebuildDays();
                LoadDay();
            }
            catch (Exception ex)
            {
                // Nothing was stored. The typed notes stay on screen, and the lists are reloaded
                // for the current stock.
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LoadLists();
                ApplyType();
            }
            finally
            {
                // Runs on success and failure, so the button always becomes usable again.
                saving = false;
                btnSave.Enabled = true;
            }
        }

        // ==================== buttons ====================
        void ShowGray()
        {
            // The form is shown at opacity 0 and then set to 0.9.
            GrayEffectForm gray = new GrayEffectForm();
            gray.Opacity = 0;
            gray.Show();
            gray.Opacity = 0.9;
        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            ShowGray();
            // Modal; nothing on this page is reloaded afterwards.
            Complaint_PrintPrescription f = new Complaint_PrintPrescription();
            f.ShowDialog();
        }

        void lnkBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Bills are not opened on the limited tier; the message explains this for 4 seconds.
            if (limited)
            {
                AutoClosingMessageBox.Show("Bills and receipts (hospital bill, medicine bill, pathology bill, discharge summary) are available in the full version only.",
                    "Doctor Application", 4000);
                return;
            }

            ShowGray();
            // Modal; the visit is reloaded when it closes.
            Complaint_Bills_Print f = new Complaint_Bills_Print();
            f.ShowDialog();
            LoadComplaint();             // the bills are part of the total fees
        }

        void lnkPayments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowGray();
            // Modal; the balance is refreshed when it closes.
            Complaint_PaymentDetails f = new Complaint_PaymentDetails();
            f.ShowDialog();
            RefreshBalance();            // what was paid may have closed the bill
        }

        void lnkHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowGray();
            // Modal, with no reload after it.
            Complaint_Details f = new Complaint_Details();
            f.ShowDialog();
        }

        void lnkCertificate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowGray();
            // The visit date in dd/MM/yyyy; the admission and discharge use DtFmt and are empty
            // when not set.
            string visitDate = dateTimePicker1.Value.ToString("dd/MM/yyyy");
            string admit = admittedOn != null ? admittedOn.Value.ToString(DtFmt) : "";
            string discharge = dischargedOn != null ? dischargedOn.Value.ToString(DtFmt) : "";

            Complaint_Certificate_Print f = new Complaint_Certificate_Print(visitDate, admit, discharge);
            f.ShowDialog();
        }

        // ==================== files ====================
        string FilesFolder()
        {
            // The folder is StartupPath\PatientsFiles\Patient_id_<pid>\Complaint_id_<cid>, built
            // from the same settings as the visit.
            return System.IO.Path.Combine(Application.StartupPath, "PatientsFiles",
                "Patient_id_" + Properties.Settings.Default.pid,
                "Complaint_id_" + Properties.Settings.Default.cid);
        }

        void lnkFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string dir = FilesFolder();
                // Process.Start with a folder path opens it in the Windows shell.
                if (System.IO.Directory.Exists(dir))
                    System.Diagnostics.Process.Start(dir);
                else
                    AutoClosingMessageBox.Show("No files found for this visit.", "Doctor Application", 2500);
            }
            catch
            {
                // Any error in building or opening the path shows this message.
                AutoClosingMessageBox.Show("Sorry, the file location was not found.", "Doctor Application", 2500);
            }
        }

        void lnkAddFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The folder is only created once files are chosen.
                string dir = FilesFolder();

                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Multiselect = true;
                    dlg.Title = "Add files to this visit";
                    // Cancel adds nothing.
                    if (dlg.ShowDialog() != DialogResult.OK) return;

                    // Does nothing when the folder already exists.
                    System.IO.Directory.CreateDirectory(dir);

                    foreach (string src in dlg.FileNames)
                    {
                        string name = System.IO.Path.GetFileNameWithoutExtension(src);
                        string ext = System.IO.Path.GetExtension(src);
                        // The file keeps its own name in the visit folder.
                        string target = System.IO.Path.Combine(dir, name + ext);

                        // A taken name gets a number: when "scan.pdf" exists the copy becomes
                        // "scan (2).pdf", then "scan (3).pdf".
                        int i = 2;
                        while (System.IO.File.Exists(target))
                            target = System.IO.Path.Combine(dir, name + " (" + i++ + ")" + ext);

                        // Copy never overwrites here, since the loop found a free name.
                        System.IO.File.Copy(src, target);
                    }

                    // Reports the number of files chosen.
                    AutoClosingMessageBox.Show(dlg.FileNames.Length + " file(s) added. Use \"Open Files\" to view them.",
                        "Doctor Application", 2500);
                }
            }
            catch (Exception ex)
            {
                // A failed copy stops the loop; files copied before it stay in the folder.
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
