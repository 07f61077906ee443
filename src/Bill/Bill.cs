/*
 * Runs a hospital bill form for the patient and complaint whose ids come from application
 * settings. The user enters days and a per-day rate on up to sixteen numbered lines, and the
 * amounts and total are worked out from them. Printing recalculates, saves the bill and its lines
 * in one database transaction, then hands the rows to the print preview. The bill-number label
 * doubles as the mode flag: a placeholder text means a new bill, and a numeric id means a saved
 * bill being edited. The previous-bills grid reloads after each print, and clicking one of its
 * rows refills the form in edit mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DoctorsApplication.Properties;
using Inteliska.Core;

namespace DoctorsApplication
{
    public partial class Bill : Form
    {
        /// <summary>
        /// Placeholder shown in the bill-number label while no bill is saved. IsNewBill compares
        /// against this exact text, so the label must hold it only in new-bill mode.
        /// </summary>
        private const string NewBillText = "[Bill No]";
        /// <summary>
        /// Number of numbered bill lines. Rows 1 to 14 use the fixed item schedule and rows 15 and
        /// 16 take their names from their own labels. Controls named prefix plus 1 to 16 must exist
        /// for every prefix used with Tb.
        /// </summary>
        private const int Rows = 16;

        // ---------- Field helpers ----------
        private TextBox Tb(string prefix, int i)
        {
            // The recursive search reaches inputs nested inside their border panels. Index 0 takes
            // the first match, and a name with no match throws IndexOutOfRangeException instead of
            // returning null.
            return (TextBox)Controls.Find(prefix + i, true)[0];
        }

        private string Particular(int i)
        {
            // The particular controls are Labels, so this returns the label's caption, which is
            // used as the printed name for rows beyond the fixed schedule.
            return Controls.Find("txtParticular" + i, true)[0].Text;
        }

        // Is this form in "add a new bill" mode (as opposed to refilling an old bill)?
        private bool IsNewBill => lblBillNo.Text == NewBillText;

        // Refill the form with a saved bill's id (null = blank new bill)
        private void SetEditMode(int? billId)
        {
            // Null resets to the placeholder that IsNewBill looks for, so the next save inserts a
            // fresh bill. A value stores the id as text, and savebill later parses it back to
            // update that bill.
            if (billId == null)
            {
                lblBillNo.Text = NewBillText;
                lblMode.Text = "NEW BILL";
                // In new-bill mode the mode banner and the "new bill" link stay hidden. They only
                // appear once a bill is being edited.
                lblMode.Visible = false;
                lblMode.ForeColor = Teal;
                lnkNewBill.Visible = false;
            }
            else
            {
                lblBillNo.Text = billId.Value.ToString();
                lblMode.Text = "EDITING BILL No. " + billId.Value;
                lblMode.Visible = true;            // red marker = refilled from Previous bills
                lblMode.ForeColor = Color.FromArgb(220, 38, 38);
                lnkNewBill.Visible = true;
            }
        }

        // Designer fields
        private System.Windows.Forms.Label lblNameCap;
        /// <summary>
        /// Patient name, prefilled from settings on load and passed to the printout.
        /// </summary>
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel fld_txtName;
        private System.Windows.Forms.Label lblDateCap;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.LinkLabel lnkNewBill;
        private System.Windows.Forms.LinkLabel lnkPrevious;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.Label lblAddrCap;
        private System.Windows.Forms.TextBox rtxtAddress;
        private System.Windows.Forms.Panel fld_rtxtAddress;
        private System.Windows.Forms.Panel pnlLine1;
        private System.Windows.Forms.Label lblHead0_0;
        private System.Windows.Forms.Label lblHead0_1;
        private System.Windows.Forms.Label lblHead0_2;
        private System.Windows.Forms.Label lblHead0_3;
        private System.Windows.Forms.Label lblHead0_4;
        private System.Windows.Forms.Label lblHead1_0;
        private System.Windows.Forms.Label lblHead1_1;
        private System.Windows.Forms.Label lblHead1_2;
        private System.Windows.Forms.Label lblHead1_3;
        private System.Windows.Forms.Label lblHead1_4;
        private System.Windows.Forms.Panel pnlLine2;
        private System.Windows.Forms.Label lblNo1;
        /// <summary>
        /// Despite the prefix, each particular is a Label whose text names a line. Only rows 15 and
        /// 16 read it when printing.
        /// </summary>
        private System.Windows.Forms.Label txtParticular1;
        private System.Windows.Forms.TextBox txtDay1;
        /// <summary>
        /// Each fld_ panel wraps one input. Field_Paint draws its border, and Input_FocusChanged
        /// makes it redraw when focus moves.
        /// </summary>
        private System.Windows.Forms.Panel fld_txtDay1;
        private System.Windows.Forms.TextBox txtRate1;
        private System.Windows.Forms.Panel fld_txtRate1;
        private System.Windows.Forms.TextBox txtAmount1;
        private System.Windows.Forms.Panel fld_txtAmount1;
        private System.Windows.Forms.Label lblNo2;
        private System.Windows.Forms.Label txtParticular2;
        private System.Windows.Forms.TextBox txtDay2;
        private System.Windows.Forms.Panel fld_txtDay2;
        private System.Windows.Forms.TextBox txtRate2;
        private System.Windows.Forms.Panel fld_txtRate2;
        private System.Windows.Forms.TextBox txtAmount2;
        private System.Windows.Forms.Panel fld_txtAmount2;
        private System.Windows.Forms.Label lblNo3;
        private System.Windows.Forms.Label txtParticular3;
        private System.Windows.Forms.TextBox txtDay3;
        private System.Windows.Forms.Panel fld_txtDay3;
        private System.Windows.Forms.TextBox txtRate3;
        private System.Windows.Forms.Panel fld_txtRate3;
        private System.Windows.Forms.TextBox txtAmount3;
        private System.Windows.Forms.Panel fld_txtAmount3;
        private System.Windows.Forms.Label lblNo4;
        private System.Windows.Forms.Label txtParticular4;
        private System.Windows.Forms.TextBox txtDay4;
        private System.Windows.Forms.Panel fld_txtDay4;
        private System.Windows.Forms.TextBox txtRate4;
        private System.Windows.Forms.Panel fld_txtRate4;
        private System.Windows.Forms.TextBox txtAmount4;
        private System.Windows.Forms.Panel fld_txtAmount4;
        private System.Windows.Forms.Label lblNo5;
        private System.Windows.Forms.Label txtParticular5;
        private System.Windows.Forms.TextBox txtDay5;
        private System.Windows.Forms.Panel fld_txtDay5;
        private System.Windows.Forms.TextBox txtRate5;
        private System.Windows.Forms.Panel fld_txtRate5;
        private System.Windows.Forms.TextBox txtAmount5;
        private System.Windows.Forms.Panel fld_txtAmount5;
        private System.Windows.Forms.Label lblNo6;
        private System.Windows.Forms.Label txtParticular6;
        private System.Windows.Forms.TextBox txtDay6;
        private System.Windows.Forms.Panel fld_txtDay6;
        private System.Windows.Forms.TextBox txtRate6;
        private System.Windows.Forms.Panel fld_txtRate6;
        private System.Windows.Forms.TextBox txtAmount6;
        private System.Windows.Forms.Panel fld_txtAmount6;
        private System.Windows.Forms.Label lblNo7;
        private System.Windows.Forms.Label txtParticular7;
        private System.Windows.Forms.TextBox txtDay7;
        private System.Windows.Forms.Panel fld_txtDay7;
        private System.Windows.Forms.TextBox txtRate7;
        private System.Windows.Forms.Panel fld_txtRate7;
        private System.Windows.Forms.TextBox txtAmount7;
        private System.Windows.Forms.Panel fld_txtAmount7;
        private System.Windows.Forms.Label lblNo8;
        private System.Windows.Forms.Label txtParticular8;
        private System.Windows.Forms.TextBox txtDay8;
        private System.Windows.Forms.Panel fld_txtDay8;
        private System.Windows.Forms.TextBox txtRate8;
        private System.Windows.Forms.Panel fld_txtRate8;
        private System.Windows.Forms.TextBox txtAmount8;
        private System.Windows.Forms.Panel fld_txtAmount8;
        private System.Windows.Forms.Label lblNo9;
        private System.Windows.Forms.Label txtParticular9;
        private System.Windows.Forms.TextBox txtDay9;
        private System.Windows.Forms.Panel fld_txtDay9;
        private System.Windows.Forms.TextBox txtRate9;
        private System.Windows.Forms.Panel fld_txtRate9;
        private System.Windows.Forms.TextBox txtAmount9;
        private System.Windows.Forms.Panel fld_txtAmount9;
        private System.Windows.Forms.Label lblNo10;
        private System.Windows.Forms.Label txtParticular10;
        private System.Windows.Forms.TextBox txtDay10;
        private System.Windows.Forms.Panel fld_txtDay10;
        private System.Windows.Forms.TextBox txtRate10;
        private System.Windows.Forms.Panel fld_txtRate10;
        private System.Windows.Forms.TextBox txtAmount10;
        private System.Windows.Forms.Panel fld_txtAmount10;
        private System.Windows.Forms.Label lblNo11;
        private System.Windows.Forms.Label txtParticular11;
        private System.Windows.Forms.TextBox txtDay11;
        private System.Windows.Forms.Panel fld_txtDay11;
        private System.Windows.Forms.TextBox txtRate11;
        private System.Windows.Forms.Panel fld_txtRate11;
        private System.Windows.Forms.TextBox txtAmount11;
        private System.Windows.Forms.Panel fld_txtAmount11;
        private System.Windows.Forms.Label lblNo12;
        private System.Windows.Forms.Label txtParticular12;
        private System.Windows.Forms.TextBox txtDay12;
        private System.Windows.Forms.Panel fld_txtDay12;
        private System.Windows.Forms.TextBox txtRate12;
        private System.Windows.Forms.Panel fld_txtRate12;
        private System.Windows.Forms.TextBox txtAmount12;
        private System.Windows.Forms.Panel fld_txtAmount12;
        private System.Windows.Forms.Label lblNo13;
        private System.Windows.Forms.Label txtParticular13;
        private System.Windows.Forms.TextBox txtDay13;
        private System.Windows.Forms.Panel fld_txtDay13;
        private System.Windows.Forms.TextBox txtRate13;
        private System.Windows.Forms.Panel fld_txtRate13;
        private System.Windows.Forms.TextBox txtAmount13;
        private System.Windows.Forms.Panel fld_txtAmount13;
        private System.Windows.Forms.Label lblNo14;
        private System.Windows.Forms.Label txtParticular14;
        private System.Windows.Forms.TextBox txtDay14;
        private System.Windows.Forms.Panel fld_txtDay14;
        private System.Windows.Forms.TextBox txtRate14;
        private System.Windows.Forms.Panel fld_txtRate14;
        private System.Windows.Forms.TextBox txtAmount14;
        private System.Windows.Forms.Panel fld_txtAmount14;
        private System.Windows.Forms.Label lblNo15;
        private System.Windows.Forms.Label txtParticular15;
        private System.Windows.Forms.TextBox txtDay15;
        private System.Windows.Forms.Panel fld_txtDay15;
        private System.Windows.Forms.TextBox txtRate15;
        private System.Windows.Forms.Panel fld_txtRate15;
        private System.Windows.Forms.TextBox txtAmount15;
        private System.Windows.Forms.Panel fld_txtAmount15;
        private System.Windows.Forms.Label lblNo16;
        private System.Windows.Forms.Label txtParticular16;
        private System.Windows.Forms.TextBox txtDay16;
        private System.Windows.Forms.Panel fld_txtDay16;
        private System.Windows.Forms.TextBox txtRate16;
        private System.Windows.Forms.Panel fld_txtRate16;
        private System.Windows.Forms.TextBox txtAmount16;
        private System.Windows.Forms.Panel fld_txtAmount16;
        private System.Windows.Forms.Panel pnlLine3;
        private System.Windows.Forms.Label lblTotalCap;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Panel fld_txtTotal;
        private System.Windows.Forms.Panel pnlBottomLine;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.LinkLabel lnkClosePrev;
        private System.Windows.Forms.Label lblPrevTitle;
        private System.Windows.Forms.Panel pnlPrevTop;
        private System.Windows.Forms.DataGridView dgPreviousBills;
        private System.Windows.Forms.Label lblNoPrev;
        private System.Windows.Forms.Panel pnlPrev;
        private System.Windows.Forms.Panel cardMain;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeaderLine;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All controls are built by the designer; the Load handler then fills in patient data and
        /// the bill history.
        /// </summary>
        public Bill()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // After closing, any open form named GrayEffectForReceiptForm is hidden too. The loop
            // walks the open-forms list from the end.
            this.Close();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForReceiptForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        // ---------------------------------------------------------------
        // Parse a number typed by the user. Returns false for text that is
        // not a valid number instead of throwing.
        // ---------------------------------------------------------------
        private static bool Num(string s, out double v)
        {
            // Uses the invariant culture, so "12.5" parses on any machine and "12,5" fails. The
            // Float style also allows surrounding spaces and exponents such as "1e3". On failure v
            // is 0 and the result is false.
            return double.TryParse(s,
                System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture,
                out v);
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Example: row 1 has days "3" and rate "250.5", giving 751.5. Row 2 has days "2" and
            // rate "1000", giving 2000. Every other row is blank, so the total shows "2751.5".
            double total = 0;
            bool any = false;
            for (int i = 1; i <= Rows; i++)
            {
                double d, r;
                // Both fields must parse. A row with days but no rate has its amount cleared and
                // adds nothing to the total.
                if (Num(Tb("txtDay", i).Text, out d) && Num(Tb("txtRate", i).Text, out r))
                {
                    double a = d * r;
                    // The "0.##" format drops trailing zeros: 2000 becomes "2000" and 751.456
                    // becomes "751.46".
                    Tb("txtAmount", i).Text = a.ToString("0.##",
                        System.Globalization.CultureInfo.InvariantCulture);
                    total += a;
                    any = true;
                }
                else
                {
                    Tb("txtAmount", i).Text = "";
                }
            }
            // The total stays empty when no row was valid. The print handler relies on that empty
            // text to refuse printing.
            txtTotal.Text = any
                ? total.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)
                : "";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Recalculates first so the saved total and the printed amounts match what is
            // currently typed, even if Calculate was never pressed.
            btnCalculate_Click(null, EventArgs.Empty);

            if (txtTotal.Text == "")
            {
                AutoClosingMessageBox.Show("Enter days and rate for at least one item.",
                    "Doctor Application", 2500);
                return;
            }

            // Disabled while saving and printing so a second click cannot save the same bill
            // twice. The finally block turns it back on after any outcome.
            btnPrint.Enabled = false;
            try
            {
                // savebill shows its own error message and returns false when the save fails, so
                // nothing is printed for a bill that did not reach the database.
                if (!savebill())   // handles new-vs-edit + rebuilds the detail lines
                    return;

                // ---- hospital header, item names and patient banner
                DataTable hosDt = new DataTable();
                using (SqlConnection cn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    SqlDataAdapter da = new SqlDataAdapter("select * from HospitalDetails", cn);
                    da.Fill(hosDt);
                }
                // Reads the hospital name and address by column position from the first
                // HospitalDetails row. With no row, both are empty and printing still goes ahead.
                string hname = hosDt.Rows.Count > 0 ? hosDt.Rows[0][1].ToString() : "";
                string haddr = hosDt.Rows.Count > 0
                    ? (hosDt.Rows[0][2] + " " + hosDt.Rows[0][3]).Trim()
                    : "";

                // Index 0 is a null placeholder so that row number i maps straight to itemName[i].
                // Rows 1 to 14 get these fixed names, which is why the item names themselves are
                // not stored per bill.
                string[] itemName = {null,
                    "Ward/Special Room", "Consultation", "Nursing Charges", "IV Fluid",
                    "ICU Monitoring", "Labor/O.T. Charges", "Procedure", "Surgeon Charges",
                    "Anaesthetist Charges", "Visiting Doctor Charges", "Medicines",
                    "ECG Charges", "X-Ray Charges", "Oxygen Charges"};

                List<string[]> rows = new List<string[]>();
                for (int i = 1; i <= Rows; i++)
                {
                    // Only rows whose amount was filled in by the recalculation are printed, so
                    // skipped or invalid rows leave no gap. The printout then numbers its own
                    // rows.
                    if (Tb("txtAmount", i).Text.Trim() == "") continue;
                    string name = i <= 14 ? itemName[i] : Particular(i);
                    rows.Add(new string[] { name,
                        Tb("txtDay", i).Text, Tb("txtRate", i).Text, Tb("txtAmount", i).Text });
                }

                // ---- the styled print preview --------------------------------
                BillPrint.Show(hname, haddr, "BILL/RECEIPT",
                    dateTimePicker1.Value.ToString("dd/MM/yyyy"),
                    txtName.Text, rtxtAddress.Text,
                    new string[] { "No", "Particulars", "Days", "Rate/Day", "Amount" },
                    rows, txtTotal.Text);

                // Refreshes the history grid so a bill saved just now shows up with its number and
                // total.
                load_previous_files();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }

        // ------------------------------------------------------------------
        // Load / save / print logic
        // ------------------------------------------------------------------
        private void BillForm_Load(object sender, EventArgs e)
        {
            // The patient id, name and address come from application settings. The complaint id in
            // the same settings is read when querying and saving bills.
            lblId.Text = Properties.Settings.Default.pid;
            txtName.Text = Properties.Settings.Default.pname;
            rtxtAddress.Text = Properties.Settings.Default.address;

            // A newly opened form always starts in new-bill mode, so the first save inserts a new
            // bill.
            SetEditMode(null);

            load_previous_files();
            // Focus goes to the first days field so the user can start typing right away.
            txtDay1.Select();
        }

        private void txtDay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and control keys such as Backspace, so days stay whole numbers
            // and can later go through Convert.ToInt32.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void txtRate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rates may also contain a decimal point, but no other characters are accepted.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
            // A second '.' is rejected whenever the text already holds one, so a rate like
            // "12.5.0" cannot be typed.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) e.Handled = true;
        }

        public void load_previous_files()
        {
            string connectionString = ConnectionHelper.GetConnectionString();
            // Lists this patient's bills for this complaint with the newest first. The total is
            // cast to two decimals for display, and the column order (number, date, total) is what
            // the cell-click handler reads by index.
            string query = "select BillId as [Bill No],BillDate as [Bill Date],"
                + "CAST(TotalAmount AS Decimal(16,2)) as Total from Bills "
                + "where ComplaintId=@ComplaintId and PatientId=@PatientId "
                + "order by BillId DESC";
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(query, cn);
                // Convert.ToInt32 throws on a non-numeric settings value, and that exception
                // propagates out of this method.
                cmd.Parameters.AddWithValue("@ComplaintId", System.Convert.ToInt32(Properties.Settings.Default.cid));
                cmd.Parameters.AddWithValue("@PatientId", System.Convert.ToInt32(Properties.Settings.Default.pid));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            // The link shows the bill count, for example "Previous bills (3)". With no bills the
            // link and grid are hidden and the empty-state label is shown instead.
            lnkPrevious.Visible = dt.Rows.Count > 0;
            lnkPrevious.Text = "Previous bills (" + dt.Rows.Count + ")";
            lblNoPrev.Visible = dt.Rows.Count == 0;
            dgPreviousBills.Visible = dt.Rows.Count > 0;
            if (dt.Rows.Count > 0)
            {
                dgPreviousBills.DataSource = dt;
                // Column 1 is the bill date. ClearSelection keeps the grid from starting with a
                // row highlighted.
                dgPreviousBills.Columns[1].DefaultCellStyle.Format = "dd/MM/yyyy";
                dgPreviousBills.ClearSelection();
            }
        }

        private void lnkPrevious_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only shows the history panel. Its contents were already loaded by
            // load_previous_files.
            pnlPrev.Visible = true;
        }

        private void lnkClosePrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlPrev.Visible = false;
        }

        private void lnkNewBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the sixteen lines and total but keeps the patient name and address. The date
            // is reset to today and the mode goes back to new bill, so the next save inserts
            // instead of updating.
            clearAllControls();
            dateTimePicker1.Value = System.DateTime.Now;
            SetEditMode(null);
            txtDay1.Select();
        }

        // Refill the form from a previous bill
        private void dgPreviousBills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header. Clicks there are ignored.
            if (e.RowIndex < 0) return;
            try
            {
                // Cells 0 and 1 are the bill number and date, in the order the history query
                // selects them.
                int billId = System.Convert.ToInt32(dgPreviousBills.Rows[e.RowIndex].Cells[0].Value);
                DateTime billDate = System.Convert.ToDateTime(dgPreviousBills.Rows[e.RowIndex].Cells[1].Value);
                DataTable dtDetails = new DataTable();
                using (SqlConnection cn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    SqlCommand cmd = new SqlCommand(
                        "select BillParticularSrNo, Days, PerDayRate from BillDetails where BillId=@BillId order by BillParticularSrNo", cn);
                    cmd.Parameters.AddWithValue("@BillId", billId);
                    new SqlDataAdapter(cmd).Fill(dtDetails);
                }
                // The form is cleared only after the details have loaded, so a failed query leaves
                // the current entries untouched.
                clearAllControls();
                dateTimePicker1.Value = billDate;
                foreach (DataRow dr in dtDetails.Rows)
                {
                    int sr = System.Convert.ToInt32(dr[0]);
                    // Line numbers outside 1 to 16 have no matching controls and are skipped. Only
                    // days and rate are restored, so amounts and total stay blank until Calculate
                    // or Print runs.
                    if (sr >= 1 && sr <= Rows)
                    {
                        Tb("txtDay", sr).Text = dr[1].ToString();
                        Tb("txtRate", sr).Text = dr[2].ToString();
                    }
                }
                // Switching to edit mode with this id makes the next save update the bill instead
                // of creating a new one.
                SetEditMode(billId);
                pnlPrev.Visible = false;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // ====================== SAVE ======================
        // - New bill  : the next bill number is read and the bill is inserted in
        //               one transaction, so two bills can never share a number.
        // - Edit mode : the bill is updated in place, matching each line by its
        //               bill line NUMBER.
        // Item names themselves are not stored: the bill layout holds a fixed
        // 14-item schedule and the printout names them from that schedule.
        public bool savebill()
        {
            // Everything below runs in one transaction. If any statement throws, the transaction
            // is disposed without Commit and rolled back, so a bill is never left half-written.
            try
            {
                using (SqlConnection cn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    cn.Open();
                    using (SqlTransaction tx = cn.BeginTransaction())
                    {
                        int billId;
                        if (IsNewBill)
                        {
                            // UPDLOCK with HOLDLOCK keeps the range locked until commit. A second
                            // save running at the same time waits here, which stops two bills from
                            // getting the same max+1 number. With an empty table the first bill
                            // gets number 1.
                            SqlCommand idCmd = new SqlCommand(
                                "select isnull(max(BillId),0)+1 from Bills with (UPDLOCK, HOLDLOCK)", cn, tx);
                            billId = System.Convert.ToInt32(idCmd.ExecuteScalar());

                            SqlCommand bl = new SqlCommand(
                                "insert into [Bills] (BillId,ComplaintId,PatientId,BillDate,TotalAmount) "
                                + "Values(@BillId,@ComplaintId,@PatientId,@BillDate,@TotalAmount)", cn, tx);
                            bl.Parameters.AddWithValue("@BillId", billId);
                            bl.Parameters.AddWithValue("@ComplaintId", System.Convert.ToInt32(Properties.Settings.Default.cid));
                            bl.Parameters.AddWithValue("@PatientId", System.Convert.ToInt32(Properties.Settings.Default.pid));
                            bl.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value.Date);
                            // The total is sent as its display text, for example "2751.5", and
                            // left to the database to convert.
                            bl.Parameters.AddWithValue("@TotalAmount", txtTotal.Text);
                            bl.ExecuteNonQuery();
                        }
                        else
                        {
                            // In edit mode the label holds the numeric id set by SetEditMode, so
                            // this parse succeeds. Only the total and date are changed, not the
                            // patient or complaint.
                            billId = System.Convert.ToInt32(lblBillNo.Text);
                            SqlCommand bl = new SqlCommand(
                                "update Bills set TotalAmount=@TotalAmount,BillDate=@BillDate where BillId=@BillId", cn, tx);
                            bl.Parameters.AddWithValue("@BillId", billId);
                            bl.Parameters.AddWithValue("@TotalAmount", txtTotal.Text);
                            bl.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value.Date);
                            bl.ExecuteNonQuery();
                        }

                        // bill line details: one row per numbered line, 1..16
                        SqlCommand didCmd = new SqlCommand(
                            "select isnull(max(BillDetailId),0) from BillDetails with (UPDLOCK, HOLDLOCK)", cn, tx);
                        // Reads the current highest detail id under the same locks. It is
                        // incremented before each insert, so the first new line gets max+1, the
                        // next max+2, and so on.
                        int nextDetailId = System.Convert.ToInt32(didCmd.ExecuteScalar());

                        for (int i = 1; i <= Rows; i++)
                        {
                            double d, r;
                            bool valid = Num(Tb("txtDay", i).Text, out d)
                                      && Num(Tb("txtRate", i).Text, out r);

                            // Each line is matched by its line number within this bill. Together
                            // with the valid flag this gives four cases: update, delete, insert,
                            // or do nothing.
                            SqlCommand exists = new SqlCommand(
                                "select count(BillDetailId) from BillDetails where BillParticularSrNo=@Sr and BillId=@BillId", cn, tx);
                            exists.Parameters.AddWithValue("@Sr", i);
                            exists.Parameters.AddWithValue("@BillId", billId);
                            bool hasDetail = System.Convert.ToInt32(exists.ExecuteScalar()) > 0;

                            if (hasDetail && valid)
                            {
                                // The line exists and is still valid, so days and rate are
                                // overwritten. BillParticularId is kept equal to the line number,
                                // matching the fixed schedule.
                                SqlCommand upd = new SqlCommand(
                                    "update BillDetails set BillParticularId=@Sr,Days=@Days,PerDayRate=@Rate "
                                    + "where BillParticularSrNo=@Sr and BillId=@BillId", cn, tx);
                                upd.Parameters.AddWithValue("@Sr", i);
                                upd.Parameters.AddWithValue("@Days", System.Convert.ToInt32(Tb("txtDay", i).Text));
                                upd.Parameters.AddWithValue("@Rate", Tb("txtRate", i).Text);
                                upd.Parameters.AddWithValue("@BillId", billId);
                                upd.ExecuteNonQuery();
                            }
                            else if (hasDetail) // line was cleared since the bill was saved
                            {
                                SqlCommand del = new SqlCommand(
                                    "delete from BillDetails where BillParticularSrNo=@Sr and BillId=@BillId", cn, tx);
                                del.Parameters.AddWithValue("@Sr", i);
                                del.Parameters.AddWithValue("@BillId", billId);
                                del.ExecuteNonQuery();
                            }
                            else if (valid)
                            {
                                nextDetailId++;
                                // A valid line with no stored row, which is every valid line of a
                                // new bill, gets the next detail id. A line that is neither stored
                                // nor valid is skipped.
                                SqlCommand ins = new SqlCommand(
                                    "insert into BillDetails (BillDetailId,BillParticularSrNo,BillParticularId,Days,PerDayRate,BillId) "
                                    + "Values(@Id,@Sr,@Sr,@Days,@Rate,@BillId)", cn, tx);
                                ins.Parameters.AddWithValue("@Id", nextDetailId);
                                ins.Parameters.AddWithValue("@Sr", i);
                                ins.Parameters.AddWithValue("@Days", System.Convert.ToInt32(Tb("txtDay", i).Text));
                                ins.Parameters.AddWithValue("@Rate", Tb("txtRate", i).Text);
                                ins.Parameters.AddWithValue("@BillId", billId);
                                ins.ExecuteNonQuery();
                            }
                        }

                        // Runs inside the same transaction before commit, so whatever it writes
                        // commits or rolls back together with the bill.
                        FeeLedger.RecalcForBill(cn, tx, "Bills", "BillId", billId);
                        tx.Commit();
                        // Runs only after a successful commit. Printing again now updates this
                        // bill instead of inserting a duplicate.
                        SetEditMode(billId); // keep editing this bill after a save
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown here and false tells the print handler to stop.
                AutoClosingMessageBox.Show("The bill could not be saved: " + ex.Message, "Error", 5000);
                return false;
            }
        }

        public void clearAllControls()
        {
            // Clears every line's days, rate and amount, plus the total. Name, address, date and
            // mode are left as they are.
            for (int i = 1; i <= Rows; i++)
            {
                Tb("txtDay", i).Text = "";
                Tb("txtRate", i).Text = "";
                Tb("txtAmount", i).Text = "";
            }
            txtTotal.Text = "";
        }

        // ------------------------------------------------------------------
        // Card look - drawn in code
        // ------------------------------------------------------------------
        private void Field_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel grey border, or a two-pixel Teal border while the input inside the
            // panel has focus. The -1 and -3 sizes keep the lines inside the panel's client area.
            Panel f = (Panel)sender;
            bool focused = f.ContainsFocus;
            using (Pen p = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, f.Width - 1, f.Height - 1);
                if (focused) e.Graphics.DrawRectangle(p, 1, 1, f.Width - 3, f.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Focus moving in or out of an input does not repaint its wrapper panel by itself.
            // Invalidating the parent makes Field_Paint redraw the border in the new state.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalization. Controls themselves are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
