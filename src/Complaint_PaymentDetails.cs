/*
 * Shows the fee summary and payment list for one visit, takes new payments, removes payments and
 * opens a printable receipt. The visit comes from the cid setting. FillGrid drives every refresh
 * on load and after each add or remove: it runs FeeLedger.Recalc in its own committed transaction,
 * reads TotalFees and OutstandingAmt from Complaint, and rebuilds the grid from PaymentDetails.
 * Adding and removing each write PaymentDetails and call FeeLedger.Recalc inside one transaction,
 * so the row change and the recalculation commit or roll back together. The outstanding field, set
 * by FillGrid, gives a quick check on a new amount before the add path re-reads the balance under
 * an update lock, and the saving flag with the disabled button blocks a second save while one is
 * running. After a successful change the isAddComplaintVisit setting is set to true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Inteliska.Core;

namespace DoctorsApplication
{
    /// <summary>
    /// Complaint payments.
    ///
    /// Writes the <c>PaymentDetails</c> table and reads the outstanding amount from
    /// <c>Complaint.OutstandingAmt</c> (see <see cref="FeeLedger"/>).
    /// </summary>
    public class Complaint_PaymentDetails : Form
    {
        #region Fields

        // Header
        private Label lblVisitInfo;
        private Label lblPatientInfo;

        // Summary
        private Label lblTotalCap;
        private Label lblTotal;
        private Label lblPaidCap;
        private Label lblPaid;
        private Label lblDueCap;
        private Label lblDue;
        private Panel pnlLine1;

        // Add payment
        private Label lblSecAdd;
        private Label lblDateCap;
        private DateTimePicker dateTimePicker1;
        private Label lblAmountCap;
        private TextBox txtReceivedFee;
        /// <summary>
        /// Panel that hosts txtReceivedFee and paints its border through Field_Paint, since the
        /// text box itself has no border.
        /// </summary>
        private Panel fld_txtReceivedFee;
        private Label lblModeCap;
        private ComboBox cmbPaymentMode;
        private CheckBox checkBoxPrintReceipt;
        private Button btnAddPayment;
        /// <summary>
        /// Holds every add-payment control; FillGrid hides it when nothing is outstanding and shows
        /// lblPaidUp in its place.
        /// </summary>
        private Panel pnlAdd;
        private Label lblPaidUp;

        // Payment list
        private Panel pnlLine2;
        private Label lblSecList;
        private DataGridView dgvPay;
        private DataGridViewTextBoxColumn colSr;
        /// <summary>
        /// Hidden column that carries Pay_Id, which the Print and Remove links read back.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colMode;
        /// <summary>
        /// Print and Remove are link columns whose clicks are routed by column name in
        /// dgvPay_CellContentClick.
        /// </summary>
        private DataGridViewLinkColumn colPrint;
        private DataGridViewLinkColumn colRemove;
        /// <summary>
        /// Sits over the grid area and is shown only when the grid has no rows.
        /// </summary>
        private Label lblNoPay;

        private BindingSource DataTable_PaymentBindingSource;
        private DataSet1 DataSet1;

        // Chrome
        private Panel cardMain;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel panel1;
        private ToolTip toolTip1;
        /// <summary>
        /// Outstanding balance as last read by FillGrid. It is 0 until the first load, and also 0
        /// when the visit row is missing. btnAddPayment_Click checks a new amount against it before
        /// re-reading the locked figure.
        /// </summary>
        private decimal outstanding = 0;

        /// <summary>
        /// True while a payment (or a removal) is being saved. Without it a double click on
        /// "Add Payment" records the same payment twice.
        /// </summary>
        private bool saving = false;

        private static readonly Color Navy = Color.FromArgb(15, 23, 42);
        /// <summary>
        /// Teal colours a zero or negative outstanding figure and the border of the focused input;
        /// Danger colours a positive outstanding figure.
        /// </summary>
        private static readonly Color Teal = Color.FromArgb(15, 118, 110);
        private static readonly Color Danger = Color.FromArgb(185, 28, 28);

        /// <summary>Payment modes in the order stored in <c>PaymentDetails.PaymentMode</c>.</summary>
        private static readonly string[] Modes = { "Cash", "Card", "UPI", "Cheque" };

        /// <summary>
        /// Container for the binding source and tooltip built in InitializeComponent, released in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion

        public Complaint_PaymentDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cid setting is parsed on every read. A missing or non-numeric value gives 0, so
        /// every query then filters on C_id = 0.
        /// </summary>
        private int Cid
        {
            get
            {
                int value;
                int.TryParse(Convert.ToString(Properties.Settings.Default.cid), out value);
                return value;
            }
        }

        /// <summary>
        /// PaymentMode is stored as an int; a value that is not a known index is shown as it is.
        /// </summary>
        private static string ModeName(object mode)
        {
            // Accepts only an index inside Modes. For example, a stored 2 gives "UPI", a stored 7
            // gives "7", and DBNull gives an empty string through Convert.ToString.
            int index;
            if (int.TryParse(Convert.ToString(mode), out index) && index >= 0 && index < Modes.Length)
                return Modes[index];
            return Convert.ToString(mode);
        }

        private static string Money(decimal v)
        {
            // N2 with the invariant culture adds group separators, so 12345.5 becomes "12,345.50".
            // The grid stores this text, which is why the print path strips commas before parsing
            // it.
            return v.ToString("N2", CultureInfo.InvariantCulture);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            // Walks the open forms from last to first and hides each one whose Name is
            // GrayEffectForm. The match is on the Name property, not on the type.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        private void PaymentDetails_Load(object sender, EventArgs e)
        {
            // Defaults are set before FillGrid, which then fills the amount box from the
            // outstanding balance.
            cmbPaymentMode.SelectedIndex = 0;                // Cash
            dateTimePicker1.Value = DateTime.Today;

            // Line breaks in the complaint text become spaces so the one-line label shows it on a
            // single row; a null or blank complaint shows "Visit".
            string complaint = (Properties.Settings.Default.complaint ?? "").Replace("\r", " ").Replace("\n", " ").Trim();
            lblVisitInfo.Text = complaint.Length > 0 ? complaint : "Visit";
            // Shows the raw cid setting, not the parsed Cid value.
            lblPatientInfo.Text = Properties.Settings.Default.pname + "   ·   Visit #" + Properties.Settings.Default.cid;

            FillGrid();
        }

        /// <summary>Reloads the fee summary and the payment list.</summary>
        public void fillgrid()
        {
            // Public entry point that always refills the amount box with the outstanding balance.
            FillGrid(true);
        }

        /// <summary>
        /// Loads the fee summary and the payment list. The outstanding balance is recomputed
        /// first, so the screen always shows the true figure.
        /// </summary>
        /// <param name="resetAmount">Fill the amount box with the outstanding balance.</param>
        private void FillGrid(bool resetAmount = true)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    // Recalc runs and commits in its own transaction before the reads below. Those
                    // reads use the same connection outside any transaction, so they see its
                    // committed result.
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        FeeLedger.Recalc(con, tx, Cid);
                        tx.Commit();
                    }

                    // Reset before the read so that a missing Complaint row shows zeros rather
                    // than the previous figures.
                    decimal total = 0;
                    outstanding = 0;

                    using (SqlCommand cmd = new SqlCommand("select isnull(TotalFees, 0), isnull(OutstandingAmt, 0) from Complaint where C_id = @c", con))
                    {
                        cmd.Parameters.Add("@c", SqlDbType.Int).Value = Cid;
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                total = dr.GetDecimal(0);
                                outstanding = dr.GetDecimal(1);
                            }
                        }
                    }

                    // Each row is Sr, hidden Id, date text, amount text and mode name, in the
                    // designer's column order.
                    dgvPay.Rows.Clear();
                    decimal paid = 0;
                    using (SqlCommand cmd = new SqlCommand("select Pay_Id, Pay_Date, AmountPaid, PaymentMode from PaymentDetails where C_id = @c order by Pay_Id", con))
                    {
                        cmd.Parameters.Add("@c", SqlDbType.Int).Value = Cid;
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Running serial in Pay_Id order. Rows read 1, 2, 3 even when removals
                            // have left gaps in Pay_Id.
                            int sr = 0;
                            while (dr.Read())
                            {
                                sr++;
                                // A null AmountPaid counts as 0 both in its row and in the paid
                                // total.
                                decimal amount = dr.IsDBNull(2) ? 0 : dr.GetDecimal(2);
                                // Paid is summed from the listed rows, while total and outstanding
                                // come from Complaint, so Paid is not derived as total minus
                                // outstanding.
                                paid += amount;
                                // The dd/MM/yyyy text is parsed back with the same pattern when a
                                // receipt is printed from the grid.
                                dgvPay.Rows.Add(sr, dr.GetInt32(0), Convert.ToDateTime(dr[1]).ToString("dd/MM/yyyy"), Money(amount), ModeName(dr[3]));
                            }
                        }
                    }
                    dgvPay.ClearSelection();
                    lblNoPay.Visible = (dgvPay.Rows.Count == 0);

                    lblTotal.Text = Money(total);
                    lblPaid.Text = Money(paid);
                    lblDue.Text = Money(outstanding);
                    lblDue.ForeColor = (outstanding > 0) ? Danger : Teal;

                    // A fully paid visit shows a note instead of the add-payment box.
                    pnlAdd.Visible = (outstanding > 0);
                    // Both flags come from the same test, so exactly one of pnlAdd and lblPaidUp
                    // is visible.
                    lblPaidUp.Visible = (outstanding <= 0);

                    // The "0.##" format drops trailing zeros and grouping, so 1500.00 becomes
                    // "1500" and 1250.50 becomes "1250.5", both of which parse back with the
                    // invariant culture. When nothing is due the box is cleared. Passing false
                    // keeps the text the user typed.
                    if (resetAmount)
                        txtReceivedFee.Text = (outstanding > 0) ? outstanding.ToString("0.##", CultureInfo.InvariantCulture) : "";
                }
            }
            catch (Exception ex)
            {
                // On any error, including a failed Recalc, the labels and grid stay as they were
                // at the point of failure.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        /// <summary>
        /// Next free id, read under an update lock inside the caller's transaction.
        /// </summary>
        private static int NextId(SqlConnection con, SqlTransaction tx, string table, string column)
        {
            // Gives max plus one, or 1 on an empty table; with ids 1, 2 and 5 it returns 6.
            // UPDLOCK with HOLDLOCK keeps the range locked until the caller's transaction ends, so
            // a concurrent caller waits instead of reading the same max.
            using (SqlCommand cmd = new SqlCommand("select isnull(max(" + column + "), 0) + 1 from " + table + " with (UPDLOCK, HOLDLOCK)", con, tx))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            // Drops a click that arrives while a save is still running.
            if (saving) return;

            decimal amount;
            // Rejects empty, non-numeric, zero and negative input. NumberStyles.Number accepts
            // group separators, so "1,500.5" parses to 1500.5.
            if (!decimal.TryParse((txtReceivedFee.Text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                AutoClosingMessageBox.Show("Enter the received amount.", "Doctor Application", 2000);
                txtReceivedFee.Focus();
                return;
            }
            // Quick check against the cached balance. With 800 outstanding, an entry of 1000 is
            // refused before any database work.
            if (amount > outstanding)
            {
                AutoClosingMessageBox.Show("The amount is more than the outstanding fee (Rs " + Money(outstanding) + ").", "Doctor Application", 2500);
                txtReceivedFee.Focus();
                return;
            }

            int pid;
            // A missing or non-numeric pid setting leaves 0, and 0 is then inserted as P_id.
            int.TryParse(Convert.ToString(Properties.Settings.Default.pid), out pid);
            // Only the day part is kept, matching the Date-typed parameter below.
            DateTime date = dateTimePicker1.Value.Date;
            // The combo index is stored as the mode, so the order of its items must match Modes.
            // No selection falls back to 0, which is Cash.
            int mode = (cmbPaymentMode.SelectedIndex < 0) ? 0 : cmbPaymentMode.SelectedIndex;

            // Declared outside the transaction so the receipt can use the new id after the commit.
            int payId = 0;
            // Set before the try so that the finally block below always clears both.
            saving = true;
            btnAddPayment.Enabled = false;
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        try
                        {
                            // Lock the visit row so two payments posted at once cannot both pass the
                            // outstanding check below and over-pay the bill.
                            decimal due;
                            using (SqlCommand cmd = new SqlCommand("select isnull(OutstandingAmt, 0) from Complaint with (UPDLOCK) where C_id = @c", con, tx))
                            {
                                cmd.Parameters.Add("@c", SqlDbType.Int).Value = Cid;
                                // ExecuteScalar returns null when no row matches, and
                                // Convert.ToDecimal(null) is 0, so a missing visit makes any
                                // positive amount fail the check below.
                                due = Convert.ToDecimal(cmd.ExecuteScalar());
                            }
                            // Thrown inside the inner try so the rollback runs; the outer catch
                            // then shows the message.
                            if (amount > due)
                                throw new InvalidOperationException("The amount is more than the outstanding fee (Rs " + Money(due) + ").");

                            // Taken after the visit row is locked, within the same transaction as
                            // the insert.
                            payId = NextId(con, tx, "PaymentDetails", "Pay_Id");

                            using (SqlCommand cmd = new SqlCommand("insert into PaymentDetails (Pay_Id, C_id, P_id, AmountPaid, Pay_Date, PaymentMode) values (@id, @c, @p, @a, @d, @m)", con, tx))
                            {
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = payId;
                                cmd.Parameters.Add("@c", SqlDbType.Int).Value = Cid;
                                cmd.Parameters.Add("@p", SqlDbType.Int).Value = pid;
                                cmd.Parameters.Add("@a", SqlDbType.Money).Value = amount;
                                cmd.Parameters.Add("@d", SqlDbType.Date).Value = date;
                                cmd.Parameters.Add("@m", SqlDbType.Int).Value = mode;
                                cmd.ExecuteNonQuery();
                            }

                            // Recalc runs after the insert and before the commit, so the new row
                            // and the recalculated figures are saved together. If Recalc throws,
                            // the insert is rolled back.
                            FeeLedger.Recalc(con, tx, Cid);
                            tx.Commit();
                        }
                        catch
                        {
                            // Rolls back, then rethrows so the outer handler reports the error and
                            // refreshes the screen.
                            tx.Rollback();
                            throw;
                        }
                    }
                }

                Properties.Settings.Default.isAddComplaintVisit = true;
                AutoClosingMessageBox.Show("Payment added.", "Doctor Application", 1000);
                // Resets the amount box to the new balance and hides the add panel once nothing is
                // due.
                FillGrid();

                // The receipt uses the values from this click rather than re-reading them, and
                // mode stays within 0–3 because the combo holds four items.
                if (checkBoxPrintReceipt.Checked)
                    ShowReceipt(payId, amount, Modes[mode], date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Shows the current figures but keeps the typed amount so the user can correct it.
                FillGrid(false);
            }
            finally
            {
                saving = false;
                btnAddPayment.Enabled = true;
            }
        }

        private void Amount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same click path, including the saving guard.
                // SuppressKeyPress stops the key from reaching the text box.
                btnAddPayment.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvPay_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1.
            if (e.RowIndex < 0) return;
            string col = dgvPay.Columns[e.ColumnIndex].Name;
            var row = dgvPay.Rows[e.RowIndex];
            int payId = Convert.ToInt32(row.Cells["colId"].Value);

            if (col == "colPrint")
            {
                decimal amount;
                // Strips the group separators that Money added, so "12,345.50" parses to 12345.50.
                // If parsing fails, the amount stays 0.
                decimal.TryParse(Convert.ToString(row.Cells["colAmount"].Value).Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
                DateTime date = DateTime.ParseExact(Convert.ToString(row.Cells["colDate"].Value), "dd/MM/yyyy", CultureInfo.CurrentCulture);
                // The mode cell already holds the display name produced by ModeName.
                ShowReceipt(payId, amount, Convert.ToString(row.Cells["colMode"].Value), date);
                return;
            }

            if (col == "colRemove")
            {
                // The second button (No) is the default, so pressing Enter on the dialog does not
                // remove the payment.
                if (MessageBox.Show(
                        "Remove this payment of Rs " + Convert.ToString(row.Cells["colAmount"].Value) + "?" +
                        "\n\nThe amount will be added back to the outstanding fee.",
                        "Remove payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                RemovePayment(payId);
            }
        }

        private void RemovePayment(int payId)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        try
                        {
                            decimal amount;
                            using (SqlCommand cmd = new SqlCommand("select AmountPaid from PaymentDetails where Pay_Id = @id and C_id = @c", con, tx))
                            {
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = payId;
                                cmd.Parameters.Add("@c", SqlDbType.Int).Value = Cid;
                                object value = cmd.ExecuteScalar();
                                // No row means the payment is gone or belongs to another visit, so
                                // the removal stops with a message.
                                if (value == null || value == DBNull.Value)
                                    throw new InvalidOperationException("This payment was already removed.");
                                amount = Convert.ToDecimal(value);
                            }

                            // Deletes by Pay_Id alone; the select above has already tied this id
                            // to the current visit within the same transaction.
                            using (SqlCommand cmd = new SqlCommand("delete from PaymentDetails where Pay_Id = @id", con, tx))
                            {
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = payId;
                                cmd.ExecuteNonQuery();
                            }

                            // As in the add path, the delete and the recalculated figures commit
                            // or roll back together.
                            FeeLedger.Recalc(con, tx, Cid);
                            tx.Commit();
                        }
                        catch
                        {
                            tx.Rollback();
                            throw;
                        }
                    }
                }

                // Set only after a successful commit, as in the add path.
                Properties.Settings.Default.isAddComplaintVisit = true;
                AutoClosingMessageBox.Show("Payment removed.", "Doctor Application", 1000);
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FillGrid(false);
            }
        }

        /// <summary>Shows the payment receipt for one payment.</summary>
        private void ShowReceipt(int payId, decimal amount, string mode, DateTime date)
        {
            try
            {
                // Every field starts empty, so the receipt still builds when the hospital or
                // doctor rows are missing.
                string HosName = "", HosAdd = "", HosCon = "", FileName = "", DocName = "", DocQual = "", DocDes = "";

                // The connection is never opened here; each Fill opens and closes it itself.
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    // Hospital
                    DataTable dt = new DataTable();
                    new SqlDataAdapter("select * from HospitalDetails", con).Fill(dt);
                    // Only the first HospitalDetails row is used, and its columns are taken by
                    // position 1–4, so the table's column order matters.
                    if (dt.Rows.Count > 0)
                    {
                        HosName = dt.Rows[0][1].ToString();
                        HosAdd = dt.Rows[0][2].ToString();
                        HosCon = dt.Rows[0][3].ToString();
                        FileName = dt.Rows[0][4].ToString();
                        // A stored file name becomes a file URL under the HospitalLogo folder next
                        // to the executable; an empty name stays empty.
                        if (FileName != "") FileName = "file:///" + Application.StartupPath + "\\HospitalLogo\\" + FileName;
                    }

                    // Doctor
                    DataTable dt1 = new DataTable();
                    using (SqlCommand cmd = new SqlCommand("select * from Doctors where DoctorId = @d", con))
                    {
                        // The doctor is chosen by the selectedDoctorId setting, and columns 1–3
                        // are likewise read by position.
                        cmd.Parameters.Add("@d", SqlDbType.Int).Value = Properties.Settings.Default.selectedDoctorId;
                        new SqlDataAdapter(cmd).Fill(dt1);
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        DocName = dt1.Rows[0][1].ToString();
                        DocQual = dt1.Rows[0][2].ToString();
                        DocDes = dt1.Rows[0][3].ToString();
                    }
                }

                // A single-row table of strings; its column names and the "DataSet1" source name
                // are what the report binds to.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("RegistrationNo", typeof(string));
                dt2.Columns.Add("PatientName", typeof(string));
                dt2.Columns.Add("PaidAmount", typeof(string));
                dt2.Columns.Add("HospitalName", typeof(string));
                dt2.Columns.Add("HospitalAddress", typeof(string));
                dt2.Columns.Add("HospitalContact", typeof(string));
                dt2.Columns.Add("DoctorName", typeof(string));
                dt2.Columns.Add("Qualification", typeof(string));
                dt2.Columns.Add("Designation", typeof(string));
                dt2.Columns.Add("Date", typeof(string));
                dt2.Columns.Add("PaymentMode", typeof(string));
                dt2.Columns.Add("HospitalLogo", typeof(string));
                dt2.Columns.Add("PayId", typeof(string));
                // Values follow the column order above. An amount of 1500 prints as "Rs. 1500.00
                // /-", and the date uses the current culture's short format.
                dt2.Rows.Add(new object[] {
                    Properties.Settings.Default.pid, Properties.Settings.Default.pname,
                    "Rs. " + amount.ToString("0.00", CultureInfo.InvariantCulture) + " /-",
                    HosName, HosAdd, HosCon, DocName, DocQual, DocDes,
                    date.ToShortDateString(), mode, FileName, payId.ToString()
                });

                // The receipt window is shown modally and disposed when it closes.
                using (PrintForm obj = new PrintForm("Payment Receipt", "Report_Print_PaymentReceipt", null,
                    new ReportDataSource[] { new ReportDataSource("DataSet1", dt2) }))
                    obj.ShowDialog();
            }
            catch (Exception ex)
            {
                // Called after a commit, so a failure here leaves the payment saved.
                MessageBox.Show(ex.Message);
            }
        }

        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Control keys such as Backspace, and all digits, pass through.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // A dot is accepted only if the text has none yet; typing '.' after "12.5" is
            // swallowed.
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') < 0) return;
            e.Handled = true;
        }

        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            bool focused = p.ContainsFocus;
            // The pen is grey normally and teal while the hosted text box holds focus.
            using (Pen pen = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, p.Width - 1, p.Height - 1);
                // A second, inset rectangle makes the focused border two pixels wide.
                if (focused) e.Graphics.DrawRectangle(pen, 1, 1, p.Width - 3, p.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Repaints the host panel so Field_Paint redraws the border for the new focus state.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.lblVisitInfo = new System.Windows.Forms.Label();
            this.lblPatientInfo = new System.Windows.Forms.Label();
            this.lblTotalCap = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblPaidCap = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.lblDueCap = new System.Windows.Forms.Label();
            this.lblDue = new System.Windows.Forms.Label();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.lblSecAdd = new System.Windows.Forms.Label();
            this.lblDateCap = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblAmountCap = new System.Windows.Forms.Label();
            this.txtReceivedFee = new System.Windows.Forms.TextBox();
            this.fld_txtReceivedFee = new System.Windows.Forms.Panel();
            this.lblModeCap = new System.Windows.Forms.Label();
            this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
            this.checkBoxPrintReceipt = new System.Windows.Forms.CheckBox();
            this.btnAddPayment = new System.Windows.Forms.Button();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.lblPaidUp = new System.Windows.Forms.Label();
            this.pnlLine2 = new System.Windows.Forms.Panel();
            this.lblSecList = new System.Windows.Forms.Label();
            this.dgvPay = new System.Windows.Forms.DataGridView();
            this.colSr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrint = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRemove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lblNoPay = new System.Windows.Forms.Label();
            this.DataTable_PaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet1 = new DataSet1();
            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_PaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).BeginInit();
            this.fld_txtReceivedFee.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewCellStyle1 (column headers)
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCellStyle2 (rows)
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCellStyle3 (amount column)
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // lblVisitInfo
            // 
            this.lblVisitInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVisitInfo.BackColor = System.Drawing.Color.White;
            this.lblVisitInfo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblVisitInfo.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblVisitInfo.Location = new System.Drawing.Point(20, 18);
            this.lblVisitInfo.Name = "lblVisitInfo";
            this.lblVisitInfo.Size = new System.Drawing.Size(928, 22);
            this.lblVisitInfo.TabIndex = 1;
            this.lblVisitInfo.Text = "";
            this.lblVisitInfo.AutoEllipsis = true;
            // 
            // lblPatientInfo
            // 
            this.lblPatientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPatientInfo.AutoSize = true;
            this.lblPatientInfo.BackColor = System.Drawing.Color.White;
            this.lblPatientInfo.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblPatientInfo.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPatientInfo.Location = new System.Drawing.Point(22, 44);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.TabIndex = 2;
            this.lblPatientInfo.Text = "";
            // 
            // lblTotalCap
            // 
            this.lblTotalCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalCap.AutoSize = true;
            this.lblTotalCap.BackColor = System.Drawing.Color.White;
            this.lblTotalCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTotalCap.Location = new System.Drawing.Point(20, 92);
            this.lblTotalCap.Name = "lblTotalCap";
            this.lblTotalCap.TabIndex = 3;
            this.lblTotalCap.Text = "TOTAL FEES (Rs)";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblTotal.Location = new System.Drawing.Point(20, 110);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "0.00";
            // 
            // lblPaidCap
            // 
            this.lblPaidCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPaidCap.AutoSize = true;
            this.lblPaidCap.BackColor = System.Drawing.Color.White;
            this.lblPaidCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblPaidCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPaidCap.Location = new System.Drawing.Point(220, 92);
            this.lblPaidCap.Name = "lblPaidCap";
            this.lblPaidCap.TabIndex = 5;
            this.lblPaidCap.Text = "PAID (Rs)";
            // 
            // lblPaid
            // 
            this.lblPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPaid.AutoSize = true;
            this.lblPaid.BackColor = System.Drawing.Color.White;
            this.lblPaid.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblPaid.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblPaid.Location = new System.Drawing.Point(220, 110);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.TabIndex = 6;
            this.lblPaid.Text = "0.00";
            // 
            // lblDueCap
            // 
            this.lblDueCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDueCap.AutoSize = true;
            this.lblDueCap.BackColor = System.Drawing.Color.White;
            this.lblDueCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblDueCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDueCap.Location = new System.Drawing.Point(420, 92);
            this.lblDueCap.Name = "lblDueCap";
            this.lblDueCap.TabIndex = 7;
            this.lblDueCap.Text = "OUTSTANDING (Rs)";
            // 
            // lblDue
            // 
            this.lblDue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDue.AutoSize = true;
            this.lblDue.BackColor = System.Drawing.Color.White;
            this.lblDue.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblDue.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblDue.Location = new System.Drawing.Point(420, 110);
            this.lblDue.Name = "lblDue";
            this.lblDue.TabIndex = 8;
            this.lblDue.Text = "0.00";
            // 
            // pnlLine1
            // 
            this.pnlLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine1.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine1.Location = new System.Drawing.Point(20, 156);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(928, 1);
            this.pnlLine1.TabIndex = 9;
            // 
            // lblSecAdd
            // 
            this.lblSecAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSecAdd.AutoSize = true;
            this.lblSecAdd.BackColor = System.Drawing.Color.White;
            this.lblSecAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSecAdd.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblSecAdd.Location = new System.Drawing.Point(0, 0);
            this.lblSecAdd.Name = "lblSecAdd";
            this.lblSecAdd.TabIndex = 10;
            this.lblSecAdd.Text = "ADD PAYMENT";
            // 
            // lblDateCap
            // 
            this.lblDateCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateCap.AutoSize = true;
            this.lblDateCap.BackColor = System.Drawing.Color.White;
            this.lblDateCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDateCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblDateCap.Location = new System.Drawing.Point(0, 24);
            this.lblDateCap.Name = "lblDateCap";
            this.lblDateCap.TabIndex = 11;
            this.lblDateCap.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(0, 44);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 30);
            this.dateTimePicker1.TabIndex = 12;
            // 
            // lblAmountCap
            // 
            this.lblAmountCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmountCap.AutoSize = true;
            this.lblAmountCap.BackColor = System.Drawing.Color.White;
            this.lblAmountCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmountCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblAmountCap.Location = new System.Drawing.Point(170, 24);
            this.lblAmountCap.Name = "lblAmountCap";
            this.lblAmountCap.TabIndex = 13;
            this.lblAmountCap.Text = "Amount received (Rs)";
            // 
            // txtReceivedFee
            // 
            this.txtReceivedFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceivedFee.BackColor = System.Drawing.Color.White;
            this.txtReceivedFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReceivedFee.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtReceivedFee.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtReceivedFee.Location = new System.Drawing.Point(10, 6);
            this.txtReceivedFee.MaxLength = 10;
            this.txtReceivedFee.Name = "txtReceivedFee";
            this.txtReceivedFee.Size = new System.Drawing.Size(140, 22);
            this.txtReceivedFee.TabIndex = 14;
            this.txtReceivedFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            this.txtReceivedFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Amount_KeyDown);
            this.txtReceivedFee.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtReceivedFee.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtReceivedFee
            // 
            this.fld_txtReceivedFee.BackColor = System.Drawing.Color.White;
            this.fld_txtReceivedFee.Controls.Add(this.txtReceivedFee);
            this.fld_txtReceivedFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtReceivedFee.Location = new System.Drawing.Point(170, 44);
            this.fld_txtReceivedFee.Name = "fld_txtReceivedFee";
            this.fld_txtReceivedFee.Size = new System.Drawing.Size(160, 30);
            this.fld_txtReceivedFee.TabIndex = 14;
            this.fld_txtReceivedFee.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblModeCap
            // 
            this.lblModeCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblModeCap.AutoSize = true;
            this.lblModeCap.BackColor = System.Drawing.Color.White;
            this.lblModeCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblModeCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblModeCap.Location = new System.Drawing.Point(350, 24);
            this.lblModeCap.Name = "lblModeCap";
            this.lblModeCap.TabIndex = 15;
            this.lblModeCap.Text = "Payment mode";
            // 
            // cmbPaymentMode
            // 
            this.cmbPaymentMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPaymentMode.BackColor = System.Drawing.Color.White;
            this.cmbPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPaymentMode.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cmbPaymentMode.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cmbPaymentMode.FormattingEnabled = true;
            this.cmbPaymentMode.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "UPI",
            "Cheque"});
            this.cmbPaymentMode.Location = new System.Drawing.Point(350, 44);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new System.Drawing.Size(140, 30);
            this.cmbPaymentMode.TabIndex = 16;
            // 
            // checkBoxPrintReceipt
            // 
            this.checkBoxPrintReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxPrintReceipt.AutoSize = true;
            this.checkBoxPrintReceipt.BackColor = System.Drawing.Color.White;
            this.checkBoxPrintReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxPrintReceipt.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.checkBoxPrintReceipt.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.checkBoxPrintReceipt.Location = new System.Drawing.Point(510, 48);
            this.checkBoxPrintReceipt.Name = "checkBoxPrintReceipt";
            this.checkBoxPrintReceipt.Size = new System.Drawing.Size(100, 25);
            this.checkBoxPrintReceipt.TabIndex = 17;
            this.checkBoxPrintReceipt.Text = "Print receipt";
            this.checkBoxPrintReceipt.UseVisualStyleBackColor = false; this.checkBoxPrintReceipt.Checked = true; this.checkBoxPrintReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPayment.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnAddPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPayment.FlatAppearance.BorderSize = 0;
            this.btnAddPayment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnAddPayment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnAddPayment.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnAddPayment.ForeColor = System.Drawing.Color.White;
            this.btnAddPayment.Location = new System.Drawing.Point(760, 42);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(168, 34);
            this.btnAddPayment.TabIndex = 18;
            this.btnAddPayment.Text = "Add Payment";
            this.btnAddPayment.UseVisualStyleBackColor = false;
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            // 
            // pnlAdd
            // 
            this.pnlAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAdd.BackColor = System.Drawing.Color.White;
            this.pnlAdd.Controls.Add(this.lblSecAdd);
            this.pnlAdd.Controls.Add(this.lblDateCap);
            this.pnlAdd.Controls.Add(this.dateTimePicker1);
            this.pnlAdd.Controls.Add(this.lblAmountCap);
            this.pnlAdd.Controls.Add(this.fld_txtReceivedFee);
            this.pnlAdd.Controls.Add(this.lblModeCap);
            this.pnlAdd.Controls.Add(this.cmbPaymentMode);
            this.pnlAdd.Controls.Add(this.checkBoxPrintReceipt);
            this.pnlAdd.Controls.Add(this.btnAddPayment);
            this.pnlAdd.Location = new System.Drawing.Point(20, 168);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(928, 84);
            this.pnlAdd.TabIndex = 19;
            // 
            // lblPaidUp
            // 
            this.lblPaidUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPaidUp.AutoSize = true;
            this.lblPaidUp.BackColor = System.Drawing.Color.White;
            this.lblPaidUp.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.lblPaidUp.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPaidUp.Location = new System.Drawing.Point(20, 190);
            this.lblPaidUp.Name = "lblPaidUp";
            this.lblPaidUp.TabIndex = 20;
            this.lblPaidUp.Text = "This visit is fully paid. There is no outstanding amount.";
            this.lblPaidUp.Visible = false;
            // 
            // pnlLine2
            // 
            this.pnlLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine2.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine2.Location = new System.Drawing.Point(20, 262);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new System.Drawing.Size(928, 1);
            this.pnlLine2.TabIndex = 21;
            // 
            // lblSecList
            // 
            this.lblSecList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSecList.AutoSize = true;
            this.lblSecList.BackColor = System.Drawing.Color.White;
            this.lblSecList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSecList.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblSecList.Location = new System.Drawing.Point(20, 276);
            this.lblSecList.Name = "lblSecList";
            this.lblSecList.TabIndex = 22;
            this.lblSecList.Text = "PAYMENTS";
            // 
            // dgvPay
            // 
            this.dgvPay.AllowUserToAddRows = false;
            this.dgvPay.AllowUserToDeleteRows = false;
            this.dgvPay.AllowUserToResizeRows = false;
            this.dgvPay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPay.BackgroundColor = System.Drawing.Color.White;
            this.dgvPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvPay.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPay.ColumnHeadersHeight = 36;
            this.dgvPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSr,
            this.colId,
            this.colDate,
            this.colAmount,
            this.colMode,
            this.colPrint,
            this.colRemove});
            this.dgvPay.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPay.EnableHeadersVisualStyles = false;
            this.dgvPay.GridColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.dgvPay.Location = new System.Drawing.Point(20, 300);
            this.dgvPay.MultiSelect = false;
            this.dgvPay.Name = "dgvPay";
            this.dgvPay.ReadOnly = true;
            this.dgvPay.RowHeadersVisible = false;
            this.dgvPay.RowHeadersWidth = 20;
            this.dgvPay.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPay.RowTemplate.Height = 38;
            this.dgvPay.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPay.Size = new System.Drawing.Size(928, 236);
            this.dgvPay.TabIndex = 23;
            this.dgvPay.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPay_CellContentClick);
            // 
            // colSr
            // 
            this.colSr.FillWeight = 8F;
            this.colSr.HeaderText = "Sr";
            this.colSr.Name = "colSr";
            this.colSr.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.FillWeight = 5F;
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colDate
            // 
            this.colDate.FillWeight = 22F;
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.FillWeight = 22F;
            this.colAmount.HeaderText = "Amount (Rs)";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle3;
            // 
            // colMode
            // 
            this.colMode.FillWeight = 18F;
            this.colMode.HeaderText = "Mode";
            this.colMode.Name = "colMode";
            this.colMode.ReadOnly = true;
            // 
            // colPrint
            // 
            this.colPrint.FillWeight = 12F;
            this.colPrint.HeaderText = "";
            this.colPrint.Name = "colPrint";
            this.colPrint.ReadOnly = true;
            this.colPrint.Text = "Print receipt";
            this.colPrint.UseColumnTextForLinkValue = true;
            this.colPrint.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.colPrint.ActiveLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.colPrint.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.colPrint.TrackVisitedState = false;
            this.colPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // 
            // colRemove
            // 
            this.colRemove.FillWeight = 12F;
            this.colRemove.HeaderText = "";
            this.colRemove.Name = "colRemove";
            this.colRemove.ReadOnly = true;
            this.colRemove.Text = "Remove";
            this.colRemove.UseColumnTextForLinkValue = true;
            this.colRemove.LinkColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.colRemove.ActiveLinkColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.colRemove.VisitedLinkColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.colRemove.TrackVisitedState = false;
            this.colRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // 
            // lblNoPay
            // 
            this.lblNoPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoPay.BackColor = System.Drawing.Color.White;
            this.lblNoPay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNoPay.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNoPay.Location = new System.Drawing.Point(20, 400);
            this.lblNoPay.Name = "lblNoPay";
            this.lblNoPay.Size = new System.Drawing.Size(928, 30);
            this.lblNoPay.TabIndex = 24;
            this.lblNoPay.Text = "No payments received yet.";
            this.lblNoPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DataTable_PaymentBindingSource
            // 
            this.DataTable_PaymentBindingSource.DataMember = "DataTable_Payment";
            this.DataTable_PaymentBindingSource.DataSource = this.DataSet1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "DataSet1";
            this.DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.pnlAdd);
            this.cardMain.Controls.Add(this.lblVisitInfo);
            this.cardMain.Controls.Add(this.lblPatientInfo);
            this.cardMain.Controls.Add(this.lblTotalCap);
            this.cardMain.Controls.Add(this.lblTotal);
            this.cardMain.Controls.Add(this.lblPaidCap);
            this.cardMain.Controls.Add(this.lblPaid);
            this.cardMain.Controls.Add(this.lblDueCap);
            this.cardMain.Controls.Add(this.lblDue);
            this.cardMain.Controls.Add(this.pnlLine1);
            this.cardMain.Controls.Add(this.lblPaidUp);
            this.cardMain.Controls.Add(this.pnlLine2);
            this.cardMain.Controls.Add(this.lblSecList);
            this.cardMain.Controls.Add(this.lblNoPay);
            this.cardMain.Controls.Add(this.dgvPay);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(968, 552);
            this.cardMain.TabIndex = 29;
            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 30;
            this.header.Text = "Payments";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(960, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 31;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1000, 1);
            this.pnlHeaderLine.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 56);
            this.panel1.TabIndex = 33;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            // 
            // Complaint_PaymentDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Complaint_PaymentDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payments";
            this.Load += new System.EventHandler(this.PaymentDetails_Load);
            this.toolTip1.SetToolTip(this.btnAddPayment, "Save this payment");
            this.toolTip1.SetToolTip(this.dgvPay, "Print the receipt or remove a payment");
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_PaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).EndInit();
            this.fld_txtReceivedFee.ResumeLayout(false);
            this.pnlAdd.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
