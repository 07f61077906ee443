/*
 * A borderless Windows Forms screen for searching patients by name or mobile number, registering
 * new patients and opening their visits. The chosen patient and chosen visit are kept in
 * Properties.Settings.Default: pid, pname and the other patient fields, and cid and the other
 * visit fields. The settings are saved, which lets the Load handler show the previous patient
 * again. Clicking a patient row calls ChoosePatient and then ShowChosen, which loads that
 * patient's visits. Registering does the same for the new number. New Visit opens
 * Complaint_Add_Panel modally, while Open Visit first calls ChooseCase and then hosts
 * UserControl_Edit_Complaint in a dialog built in code. The static database methods are internal,
 * so other screens can also set the chosen patient or visit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    // Finds or registers a patient, makes them the patient in hand and opens their visits.
    public class Patients : Form
    {
        /// <summary>
        /// Used for the section captions, the buttons and the focused field frame. Buttons turn a
        /// darker teal on hover.
        /// </summary>
        static readonly Color Teal = Color.FromArgb(15, 118, 110);

        private Panel panel1;
        private Label lblTitle;
        private Label lblSubtitle;
        private Panel pnlHeaderLine;
        private Panel cardFind;
        private Label lblSecFind;
        /// <summary>
        /// Each fld_ panel holds a borderless text box of the same name and draws its frame in
        /// Field_Paint.
        /// </summary>
        private Panel fld_txtSearch;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgPatients;
        private Panel cardCases;
        private Label lblSecCases;
        private Label lblPatient;
        private Button btnNewVisit;
        private Button btnOpenVisit;
        private DataGridView dgCases;
        private Panel cardNew;
        private Label lblSecNew;
        private Panel fld_txtName;
        private TextBox txtName;
        private Panel fld_txtAge;
        private TextBox txtAge;
        private ComboBox cmbGender;
        private Panel fld_txtMobile;
        private TextBox txtMobile;
        private Panel fld_txtAddress;
        private TextBox txtAddress;
        private CheckBox chkAllergy;
        private Panel fld_txtAllergy;
        private TextBox txtAllergy;
        private Button btnRegister;
        private System.ComponentModel.IContainer components = null;

        public Patients()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty filter becomes the pattern %%, which lists up to 200 patients whose name or
        /// mobile is not null.
        /// </summary>
        private void Patients_Load(object sender, EventArgs e)
        {
            LoadPatients("");

            int pid;
            // A pid that does not parse, such as a blank one when no patient has been chosen,
            // leaves the visits card showing "Choose a patient above." with both buttons disabled.
            if (int.TryParse(Properties.Settings.Default.pid, out pid)) ShowChosen();
        }

        // ================= the database =================

        // Registers a patient (registration number MAX + 1, registered today) and returns the number.
        // MedIllness keeps four 0/1 flags; the allergy is the fourth.
        internal static int RegisterPatient(string name, string age, string gender, string mobile, string address, bool allergy, string allergyDetails)
        {
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                using (SqlTransaction tx = con.BeginTransaction())
                {
                    // UPDLOCK with HOLDLOCK keeps the range locked until commit, so a second
                    // registration waits instead of reading the same maximum. Examples: on an
                    // empty table, isnull(max,0)+1 gives 1; with 57 as the highest number, it
                    // gives 58.
                    SqlCommand cmdId = new SqlCommand("select isnull(max(P_id),0)+1 from Patient with (UPDLOCK, HOLDLOCK)", con, tx);
                    int id = Convert.ToInt32(cmdId.ExecuteScalar());

                    SqlCommand cmd = new SqlCommand(
                        "insert into Patient (P_id,P_Name,P_date,P_contactMob,P_allergyDetails,P_age,P_gender,P_MedIllness,P_address) " +
                        "values (@P_id,@P_Name,@P_date,@P_contactMob,@P_allergyDetails,@P_age,@P_gender,@P_MedIllness,@P_address)", con, tx);
                    cmd.Parameters.Add("@P_id", SqlDbType.Int).Value = id;
                    // name and age are trimmed without a null check, so they must not be null.
                    // mobile, address and allergyDetails may be null and are stored as empty
                    // strings.
                    cmd.Parameters.Add("@P_Name", SqlDbType.NVarChar, 200).Value = name.Trim();
                    cmd.Parameters.Add("@P_date", SqlDbType.Date).Value = DateTime.Today;
                    cmd.Parameters.Add("@P_contactMob", SqlDbType.NVarChar, 50).Value = (mobile ?? "").Trim();
                    // Details are stored only when allergy is true; otherwise an empty string is
                    // saved even if text was given.
                    cmd.Parameters.Add("@P_allergyDetails", SqlDbType.NVarChar, -1).Value = allergy ? (allergyDetails ?? "").Trim() : "";
                    cmd.Parameters.Add("@P_age", SqlDbType.NVarChar, 20).Value = age.Trim();
                    cmd.Parameters.Add("@P_gender", SqlDbType.NVarChar, 10).Value = gender;
                    // Only the fourth flag is ever set here: "0001" with an allergy and "0000"
                    // without one.
                    cmd.Parameters.Add("@P_MedIllness", SqlDbType.NVarChar, -1).Value = allergy ? "0001" : "0000";
                    cmd.Parameters.Add("@P_address", SqlDbType.NVarChar, -1).Value = (address ?? "").Trim();
                    cmd.ExecuteNonQuery();
                    // If the insert throws, Commit is never reached, and disposing the uncommitted
                    // transaction rolls it back, so no number is used up.
                    tx.Commit();
                    return id;
                }
            }
        }

        // Makes the patient the one in hand for the visit screens, bills and prints; no visit is open yet.
        internal static bool ChoosePatient(int patientId)
        {
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand("select P_Name,P_age,P_gender,P_MedIllness,P_contactMob,P_address from Patient where P_id=@id", con))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = patientId;
                con.Open();
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // If no row matches, false is returned and the settings are left exactly as
                    // they were.
                    if (!rd.Read()) return false;
                    Properties.Settings s = Properties.Settings.Default;
                    s.pid = patientId.ToString();
                    s.pname = Str(rd[0]);
                    s.page = Str(rd[1]);
                    s.gender = Str(rd[2]);
                    s.MedIllness = Str(rd[3]);
                    s.mobNo = Str(rd[4]);
                    s.address = Str(rd[5]);
                    // The visit fields are cleared so that a visit of the previously chosen
                    // patient does not stay chosen for the new one.
                    s.cid = "";
                    s.complaint = "";
                    s.admissiondate = "";
                    s.dischargedate = "";
                    // Save persists the values, which is what lets Patients_Load restore the
                    // patient on the next start.
                    s.Save();
                    return true;
                }
            }
        }

        // Makes the visit (Complaint) the one in hand.
        internal static bool ChooseCase(int complaintId)
        {
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand("select ChiefComplaint,Admission_Date,Discharge_Date from Complaint where C_id=@c", con))
            {
                cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                con.Open();
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // pid is not touched here, so the visit is paired with whichever patient is
                    // already chosen.
                    if (!rd.Read()) return false;
                    Properties.Settings s = Properties.Settings.Default;
                    s.cid = complaintId.ToString();
                    s.complaint = Str(rd[0]);
                    // Dates are stored as text in the current culture's default DateTime format,
                    // or as an empty string when NULL.
                    s.admissiondate = rd[1] == DBNull.Value ? "" : Convert.ToDateTime(rd[1]).ToString();
                    // A discharge date is kept only when there is also an admission date; a NULL
                    // admission blanks both.
                    s.dischargedate = (rd[1] == DBNull.Value || rd[2] == DBNull.Value) ? "" : Convert.ToDateTime(rd[2]).ToString();
                    s.Save();
                    return true;
                }
            }
        }

        /// <summary>
        /// Turns null and DBNull into an empty string and trims any other value's text.
        /// </summary>
        static string Str(object o) { return o == null || o == DBNull.Value ? "" : Convert.ToString(o).Trim(); }

        // ================= the screen =================

        private void LoadPatients(string find)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(
                    "select top 200 P_id as [Reg. No.],P_Name as [Name],P_age as [Age],P_gender as [Gender],P_contactMob as [Mobile] from Patient " +
                    "where P_Name like @find or P_contactMob like @find order by P_id desc", con))
                {
                    // find must not be null, because it is trimmed. The text is wrapped in % so it
                    // matches anywhere in the name or mobile. Because P_id grows by one for each
                    // registration, ordering by P_id desc lists the newest patients first.
                    cmd.Parameters.AddWithValue("@find", "%" + find.Trim() + "%");
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    dgPatients.DataSource = dt;
                    // No row looks chosen until one is clicked, since choosing happens in
                    // CellClick and not on selection.
                    dgPatients.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                // On error, the message box closes itself after 5 seconds, and the grid keeps
                // whatever it showed before.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        /// <summary>
        /// Reads the name and number from the saved settings rather than the grid, so it works the
        /// same after a click, a restore on load or a registration.
        /// </summary>
        private void ShowChosen()
        {
            Properties.Settings s = Properties.Settings.Default;
            lblPatient.Text = s.pname + "   ·   Reg. No. " + s.pid;
            btnNewVisit.Enabled = true;
            LoadCases();
        }

        private void LoadCases()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand(
                    "select C_id as [Visit #],C_date as [Date],ChiefComplaint as [Complaint],TotalFees as [Fees],OutstandingAmt as [Balance] " +
                    "from Complaint where P_id=@p order by C_date desc, C_id desc", con))
                {
                    // A pid that is not a number throws here, and the catch below shows the error
                    // instead of the visits.
                    cmd.Parameters.Add("@p", SqlDbType.Int).Value = Convert.ToInt32(Properties.Settings.Default.pid);
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    dgCases.DataSource = dt;
                    // Column indexes follow the order of the select list: 1 is Date, 3 is Fees and
                    // 4 is Balance. Reordering the select list requires changing these indexes
                    // too.
                    dgCases.Columns[1].DefaultCellStyle.Format = "dd/MM/yyyy";
                    // The format "0.##" drops trailing zeros, so 300.00 shows as "300" and 1250.50
                    // shows as "1250.5".
                    dgCases.Columns[3].DefaultCellStyle.Format = "0.##";
                    dgCases.Columns[4].DefaultCellStyle.Format = "0.##";
                    dgCases.ClearSelection();
                    // Open Visit is enabled only when the patient has at least one visit.
                    btnOpenVisit.Enabled = dt.Rows.Count > 0;
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadPatients(txtSearch.Text);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadPatients(txtSearch.Text);
                // Stops the Return key from also reaching the text box after the search has run.
                e.SuppressKeyPress = true;
            }
        }

        private void dgPatients_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                // Cell 0 is the Reg. No. column. If the patient row no longer exists,
                // ChoosePatient returns false and the screen is left as it was.
                if (ChoosePatient(Convert.ToInt32(dgPatients.Rows[e.RowIndex].Cells[0].Value))) ShowChosen();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            int age;
            // Checks run in order (name, then age, then gender), and each failure focuses its
            // field and stops before any database work.
            if (txtName.Text.Trim() == string.Empty)
            {
                AutoClosingMessageBox.Show("Enter the patient's name.", "Doctor Application", 2500);
                txtName.Focus();
                return;
            }
            // Digits_KeyPress blocks typed non-digits, but the value is still parsed here and must
            // fall between 0 and 130. The parsed number is stored, so "007" is saved as "7".
            if (!int.TryParse(txtAge.Text.Trim(), out age) || age < 0 || age > 130)
            {
                AutoClosingMessageBox.Show("Enter the age in years (0 if under 1 year).", "Doctor Application", 2500);
                txtAge.Focus();
                return;
            }
            if (cmbGender.SelectedIndex < 0)
            {
                AutoClosingMessageBox.Show("Choose the gender.", "Doctor Application", 2500);
                cmbGender.Focus();
                return;
            }

            try
            {
                // The index maps to the order of the combo's items (Male, Female, Other), so 0
                // gives M, 1 gives F and 2 gives O.
                string gender = new[] { "M", "F", "O" }[cmbGender.SelectedIndex];
                int id = RegisterPatient(txtName.Text, age.ToString(), gender, txtMobile.Text, txtAddress.Text, chkAllergy.Checked, txtAllergy.Text);
                ChoosePatient(id);
                AutoClosingMessageBox.Show("Patient registered. Reg. No. " + id, "Doctor Application", 2000);

                // The form is cleared only after a successful registration; if it fails, the typed
                // values stay so the user can try again.
                txtName.Text = "";
                txtAge.Text = "";
                cmbGender.SelectedIndex = -1;
                txtMobile.Text = "";
                txtAddress.Text = "";
                chkAllergy.Checked = false;
                txtAllergy.Text = "";
                txtSearch.Text = "";
                LoadPatients("");
                ShowChosen();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void chkAllergy_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box does not clear the text, but RegisterPatient ignores the details
            // whenever allergy is false.
            txtAllergy.Enabled = chkAllergy.Checked;
            if (chkAllergy.Checked) txtAllergy.Focus();
        }

        private void btnNewVisit_Click(object sender, EventArgs e)
        {
            int pid;
            if (!int.TryParse(Properties.Settings.Default.pid, out pid))
            {
                AutoClosingMessageBox.Show("Choose a patient first.", "Doctor Application", 2500);
                return;
            }

            // The flag is cleared before the dialog opens, so the visits are reloaded only if it
            // is true when the dialog closes.
            Properties.Settings.Default.isAddComplaintVisit = false;
            GrayEffectForm grayForm = new GrayEffectForm();
            // The gray form is shown fully transparent and then raised to 0.9 opacity behind the
            // dialog.
            grayForm.Opacity = 0;
            grayForm.Show();
            grayForm.Opacity = 0.9;
            using (Complaint_Add_Panel add = new Complaint_Add_Panel())
            {
                add.ShowDialog();
            }

            if (Properties.Settings.Default.isAddComplaintVisit)
            {
                Properties.Settings.Default.isAddComplaintVisit = false;
                // The flag is reset after use so that a later dialog which adds nothing does not
                // trigger a reload.
                LoadCases();
            }
        }

        private void btnOpenVisit_Click(object sender, EventArgs e)
        {
            if (dgCases.CurrentRow == null) return;
            // Cell 0 is the Visit # column, which holds C_id.
            OpenVisit(Convert.ToInt32(dgCases.CurrentRow.Cells[0].Value));
        }

        private void dgCases_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            OpenVisit(Convert.ToInt32(dgCases.Rows[e.RowIndex].Cells[0].Value));
        }

        private void OpenVisit(int complaintId)
        {
            try
            {
                // If the visit row no longer exists, ChooseCase returns false and nothing opens; a
                // database error is shown and also stops here.
                if (!ChooseCase(complaintId)) return;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                return;
            }

            using (Form visit = new Form())
            {
                Panel header = new Panel();
                header.BackColor = Color.White;
                header.Dock = DockStyle.Top;
                header.Height = 56;
                Label caption = new Label();
                caption.AutoSize = true;
                caption.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
                caption.ForeColor = Color.FromArgb(15, 23, 42);
                caption.Location = new Point(24, 13);
                caption.Text = "Visit #" + complaintId + "  -  " + Properties.Settings.Default.pname;
                Button close = new Button();
                close.BackColor = Color.FromArgb(220, 38, 38);
                close.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
                close.BackgroundImageLayout = ImageLayout.Center;
                close.Cursor = Cursors.Hand;
                close.Dock = DockStyle.Right;
                close.FlatStyle = FlatStyle.Flat;
                close.FlatAppearance.BorderSize = 0;
                close.Width = 40;
                close.UseVisualStyleBackColor = false;
                close.Click += (s, e) => visit.Close();
                header.Controls.Add(caption);
                header.Controls.Add(close);

                UserControl_Edit_Complaint edit = new UserControl_Edit_Complaint();
                edit.Dock = DockStyle.Fill;
                // The header is added after the fill control, so it is docked first and the edit
                // control fills only the space below it.
                visit.Controls.Add(edit);
                visit.Controls.Add(header);

                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                visit.BackColor = Color.FromArgb(244, 247, 249);
                visit.FormBorderStyle = FormBorderStyle.None;
                visit.ShowInTaskbar = false;
                // The window is 1060 by 820 pixels, made smaller in either direction if the
                // primary screen's working area is smaller.
                visit.Size = new Size(Math.Min(1060, area.Width), Math.Min(820, area.Height));
                visit.StartPosition = FormStartPosition.CenterScreen;
                visit.Text = caption.Text;
                visit.ShowDialog();
            }
            // Reloads the visits after the dialog closes, so changed fees or balances show in the
            // grid.
            LoadCases();
        }

        // ================= look =================

        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            // ContainsFocus is true while the inner text box has focus. The frame is then two teal
            // rectangles, otherwise one light gray rectangle.
            bool focus = p.ContainsFocus;
            using (Pen border = new Pen(focus ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // Width - 1 and Height - 1 are used because DrawRectangle covers one pixel more
                // than the given size, which keeps the right and bottom edges inside the panel.
                e.Graphics.DrawRectangle(border, 0, 0, p.Width - 1, p.Height - 1);
                if (focus) e.Graphics.DrawRectangle(border, 1, 1, p.Width - 3, p.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Repaints the surrounding panel so Field_Paint redraws its frame on both entering and
            // leaving the box.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        private void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace are let through, so editing still works in
            // digit-only boxes.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a bold 9 point label on a white background at a fixed position, for section
        /// titles and field captions.
        /// </summary>
        private static Label Caption(string text, int x, int y, Color color)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.White;
            l.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            l.ForeColor = color;
            l.Location = new Point(x, y);
            l.Text = text;
            return l;
        }

        // a text box without a border inside a panel that draws the frame
        private Panel Field(string name, TextBox box, int x, int y, int width, int height)
        {
            // The box is inset 10 pixels from the left and 6 from the top, and is 20 narrower and
            // 10 shorter than the panel. For example, a 400 by 32 field holds a 380 by 22 box.
            Panel p = new Panel();
            box.BackColor = Color.White;
            box.BorderStyle = BorderStyle.None;
            box.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point);
            box.ForeColor = Color.FromArgb(15, 23, 42);
            box.Location = new Point(10, 6);
            box.Name = name;
            box.Size = new Size(width - 20, height - 10);
            // Both Enter and Leave trigger a repaint of the panel, so its frame follows the focus.
            box.Enter += new EventHandler(this.Input_FocusChanged);
            box.Leave += new EventHandler(this.Input_FocusChanged);
            p.BackColor = Color.White;
            p.Controls.Add(box);
            p.Location = new Point(x, y);
            p.Name = "fld_" + name;
            p.Size = new Size(width, height);
            p.Paint += new PaintEventHandler(this.Field_Paint);
            return p;
        }

        /// <summary>
        /// Builds a flat teal button with white bold text and a fixed height of 34 pixels.
        /// </summary>
        private static Button TealButton(string name, string text, int x, int y, int width)
        {
            Button b = new Button();
            b.BackColor = Teal;
            b.Cursor = Cursors.Hand;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            b.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point);
            b.ForeColor = Color.White;
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(width, 34);
            b.Text = text;
            b.UseVisualStyleBackColor = false;
            return b;
        }

        /// <summary>
        /// Makes the grid read-only with single, full-row selection, no row headers and columns
        /// that fill the width.
        /// </summary>
        private static void StyleGrid(DataGridView g, string name, int x, int y, int width, int height)
        {
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AllowUserToResizeRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.BackgroundColor = Color.White;
            g.BorderStyle = BorderStyle.None;
            g.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            g.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            g.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            g.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            g.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(100, 116, 139);
            g.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            g.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(100, 116, 139);
            g.ColumnHeadersHeight = 32;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.Cursor = Cursors.Hand;
            g.DefaultCellStyle.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point);
            g.DefaultCellStyle.ForeColor = Color.FromArgb(15, 23, 42);
            g.DefaultCellStyle.SelectionBackColor = Color.FromArgb(224, 242, 240);
            g.DefaultCellStyle.SelectionForeColor = Color.FromArgb(15, 23, 42);
            g.EnableHeadersVisualStyles = false;
            g.GridColor = Color.FromArgb(226, 232, 240);
            g.Location = new Point(x, y);
            g.MultiSelect = false;
            g.Name = name;
            g.ReadOnly = true;
            g.RowHeadersVisible = false;
            g.RowTemplate.Height = 30;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.Size = new Size(width, height);
        }

        /// <summary>
        /// Builds the layout by hand from the Caption, Field, TealButton and StyleGrid helpers and
        /// wires every event handler. The header is docked to the top, the find card sits at the
        /// top left, the visits card sits below it, and the register card is on the right. Both
        /// grids are created here but get their columns only when a DataTable is bound.
        /// </summary>
        private void InitializeComponent()
        {
            Color caption = Color.FromArgb(51, 65, 85);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.cardFind = new System.Windows.Forms.Panel();
            this.lblSecFind = Caption("FIND A PATIENT  (name or mobile number)", 20, 16, Teal);
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.fld_txtSearch = Field("txtSearch", this.txtSearch, 20, 42, 400, 34);
            this.btnSearch = TealButton("btnSearch", "Search", 430, 42, 110);
            this.dgPatients = new System.Windows.Forms.DataGridView();
            this.cardCases = new System.Windows.Forms.Panel();
            this.lblSecCases = Caption("VISITS", 20, 16, Teal);
            this.lblPatient = new System.Windows.Forms.Label();
            this.btnNewVisit = TealButton("btnNewVisit", "New Visit", 430, 12, 110);
            this.btnOpenVisit = TealButton("btnOpenVisit", "Open Visit", 310, 12, 110);
            this.dgCases = new System.Windows.Forms.DataGridView();
            this.cardNew = new System.Windows.Forms.Panel();
            this.lblSecNew = Caption("REGISTER A NEW PATIENT", 20, 16, Teal);
            this.txtName = new System.Windows.Forms.TextBox();
            this.fld_txtName = Field("txtName", this.txtName, 20, 64, 400, 32);
            this.txtAge = new System.Windows.Forms.TextBox();
            this.fld_txtAge = Field("txtAge", this.txtAge, 20, 128, 110, 32);
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.fld_txtMobile = Field("txtMobile", this.txtMobile, 20, 192, 400, 32);
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.fld_txtAddress = Field("txtAddress", this.txtAddress, 20, 256, 400, 54);
            this.chkAllergy = new System.Windows.Forms.CheckBox();
            this.txtAllergy = new System.Windows.Forms.TextBox();
            this.fld_txtAllergy = Field("txtAllergy", this.txtAllergy, 20, 350, 400, 54);
            this.btnRegister = TealButton("btnRegister", "Register Patient", 20, 424, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dgPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCases)).BeginInit();
            this.panel1.SuspendLayout();
            this.cardFind.SuspendLayout();
            this.cardCases.SuspendLayout();
            this.cardNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1  -  white header area
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.lblSubtitle);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 76);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblTitle.Location = new System.Drawing.Point(28, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Patients";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.BackColor = System.Drawing.Color.White;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblSubtitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblSubtitle.Location = new System.Drawing.Point(30, 46);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Text = "Find a patient or register a new one, then add or open a visit.";
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1090, 1);
            // 
            // txtSearch
            // 
            this.txtSearch.MaxLength = 100;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgPatients
            // 
            StyleGrid(this.dgPatients, "dgPatients", 20, 88, 520, 160);
            this.dgPatients.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPatients_CellClick);
            // 
            // cardFind
            // 
            this.cardFind.BackColor = System.Drawing.Color.White;
            this.cardFind.Controls.Add(this.lblSecFind);
            this.cardFind.Controls.Add(this.fld_txtSearch);
            this.cardFind.Controls.Add(this.btnSearch);
            this.cardFind.Controls.Add(this.dgPatients);
            this.cardFind.Location = new System.Drawing.Point(24, 92);
            this.cardFind.Name = "cardFind";
            this.cardFind.Size = new System.Drawing.Size(560, 264);
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.BackColor = System.Drawing.Color.White;
            this.lblPatient.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblPatient.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblPatient.Location = new System.Drawing.Point(20, 38);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Text = "Choose a patient above.";
            // 
            // btnNewVisit, btnOpenVisit
            // 
            this.btnNewVisit.Enabled = false;
            this.btnNewVisit.Click += new System.EventHandler(this.btnNewVisit_Click);
            this.btnOpenVisit.Enabled = false;
            this.btnOpenVisit.Click += new System.EventHandler(this.btnOpenVisit_Click);
            // 
            // dgCases
            // 
            StyleGrid(this.dgCases, "dgCases", 20, 70, 520, 160);
            this.dgCases.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCases_CellDoubleClick);
            // 
            // cardCases
            // 
            this.cardCases.BackColor = System.Drawing.Color.White;
            this.cardCases.Controls.Add(this.lblSecCases);
            this.cardCases.Controls.Add(this.lblPatient);
            this.cardCases.Controls.Add(this.btnOpenVisit);
            this.cardCases.Controls.Add(this.btnNewVisit);
            this.cardCases.Controls.Add(this.dgCases);
            this.cardCases.Location = new System.Drawing.Point(24, 372);
            this.cardCases.Name = "cardCases";
            this.cardCases.Size = new System.Drawing.Size(560, 246);
            // 
            // txtName, txtAge, cmbGender, txtMobile, txtAddress, chkAllergy, txtAllergy
            // 
            this.txtName.MaxLength = 200;
            this.txtAge.MaxLength = 3;
            this.txtAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cmbGender.Items.AddRange(new object[] { "Male", "Female", "Other" });
            this.cmbGender.Location = new System.Drawing.Point(150, 130);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(150, 28);
            this.txtMobile.MaxLength = 15;
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            this.txtAddress.MaxLength = 500;
            this.txtAddress.Multiline = true;
            this.chkAllergy.AutoSize = true;
            this.chkAllergy.BackColor = System.Drawing.Color.White;
            this.chkAllergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.chkAllergy.ForeColor = caption;
            this.chkAllergy.Location = new System.Drawing.Point(22, 322);
            this.chkAllergy.Name = "chkAllergy";
            this.chkAllergy.Text = "ALLERGIES  (tick if the patient has any, and write them below)";
            this.chkAllergy.CheckedChanged += new System.EventHandler(this.chkAllergy_CheckedChanged);
            this.txtAllergy.Enabled = false;
            this.txtAllergy.MaxLength = 1000;
            this.txtAllergy.Multiline = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // cardNew
            // 
            this.cardNew.BackColor = System.Drawing.Color.White;
            this.cardNew.Controls.Add(this.lblSecNew);
            this.cardNew.Controls.Add(Caption("NAME *", 22, 44, caption));
            this.cardNew.Controls.Add(this.fld_txtName);
            this.cardNew.Controls.Add(Caption("AGE (YEARS) *", 22, 108, caption));
            this.cardNew.Controls.Add(this.fld_txtAge);
            this.cardNew.Controls.Add(Caption("GENDER *", 152, 108, caption));
            this.cardNew.Controls.Add(this.cmbGender);
            this.cardNew.Controls.Add(Caption("MOBILE", 22, 172, caption));
            this.cardNew.Controls.Add(this.fld_txtMobile);
            this.cardNew.Controls.Add(Caption("ADDRESS", 22, 236, caption));
            this.cardNew.Controls.Add(this.fld_txtAddress);
            this.cardNew.Controls.Add(this.chkAllergy);
            this.cardNew.Controls.Add(this.fld_txtAllergy);
            this.cardNew.Controls.Add(this.btnRegister);
            this.cardNew.Location = new System.Drawing.Point(600, 92);
            this.cardNew.Name = "cardNew";
            this.cardNew.Size = new System.Drawing.Size(440, 526);
            // 
            // Patients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1090, 636);
            this.Controls.Add(this.cardFind);
            this.Controls.Add(this.cardCases);
            this.Controls.Add(this.cardNew);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Patients";
            this.Text = "Patients";
            this.Load += new System.EventHandler(this.Patients_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPatients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCases)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cardFind.ResumeLayout(false);
            this.cardCases.ResumeLayout(false);
            this.cardCases.PerformLayout();
            this.cardNew.ResumeLayout(false);
            this.cardNew.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
