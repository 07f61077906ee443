/*
 * Records one clinic visit for the patient held in application settings. On load it shows the
 * patient header and an allergy banner, fills the medicine, outside-medicine, test and method
 * lists from the database, and sets default values. The doctor builds a prescription in the
 * in-memory list rx; the grid mirrors that list, and the stock-left figures are worked out from
 * it. The fee and received boxes keep a live balance. Save checks the inputs and then writes the
 * complaint, its details, the prescription, any payment, the stock deductions and the bill sync in
 * one SQL transaction, which commits only if every step succeeds.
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
    public partial class UserControl_Add_Complaint : UserControl
    {
        /// <summary>
        /// Columns are id, name and Stock. ApplyType and StockLeft rely on column 0 being the id
        /// and column 1 the name. The field stays null until LoadLists runs, and ApplyType checks
        /// for that.
        /// </summary>
        private DataTable dtStock;        // IntrnMedicines
        /// <summary>
        /// Same id-then-name column order as dtStock, so ApplyType can bind any of the three tables
        /// the same way.
        /// </summary>
        private DataTable dtOutside;      // ExtrnMedicines
        private DataTable dtTests;        // Tests
        /// <summary>
        /// Holds the prescription being built. Grid row i always shows rx[i], because RefreshGrid
        /// rebuilds the grid from this list; the Remove handler relies on that match.
        /// </summary>
        private readonly List<PrescriptionItem> rx = new List<PrescriptionItem>();

        /// <summary>
        /// Becomes true once the user types in the received box. From then on, changes to the fee
        /// no longer overwrite the received amount. Nothing in this class resets it.
        /// </summary>
        private bool receivedEdited = false;
        /// <summary>
        /// True only while the fee handler copies its text into the received box. It stops the
        /// received box's TextChanged handler from treating that copy as a user edit.
        /// </summary>
        private bool syncingFee = false;

        // Stops a second copy of the same visit being written if Save is double-clicked.
        private bool saving = false;

        public UserControl_Add_Complaint()
        {
            InitializeComponent();
        }

        // ---------------------------------------------------------------------
        // Setup
        // ---------------------------------------------------------------------

        private void UserControl_Add_Complaint_Load(object sender, EventArgs e)
        {
            // Index 0 picks the first payment mode and the first duration unit. The payment mode
            // index itself is what Save stores in PaymentMode.
            cmbPaymentMode.SelectedIndex = 0;
            cmbDuration.SelectedIndex = 0;

            dateTimePicker1.Value = DateTime.Today;

            // MinDate is set before Value, so the default of today plus seven days is always
            // allowed. Leaving the box unchecked means Save writes no follow-up date.
            dtpFollowUp.MinDate = DateTime.Today;
            dtpFollowUp.Value = DateTime.Today.AddDays(7);
            dtpFollowUp.Checked = false;

            // LoadLists must run before the type is set. Setting SelectedIndex fires ApplyType,
            // which returns early while dtStock is still null.
            ShowPatient();
            LoadLists();

            // Setting the index to 0 may or may not raise SelectedIndexChanged. The explicit
            // ApplyType call binds the item list either way.
            cmbType.SelectedIndex = 0;
            ApplyType();
            // Shows the starting balance of Rs 0.00, with both boxes empty.
            UpdateBalance();
        }

        private void ShowPatient()
        {
            DoctorsApplication.Properties.Settings s = DoctorsApplication.Properties.Settings.Default;

            // A null setting becomes an empty string, so Trim and Length below cannot fail.
            string age = (s.page ?? "").Trim();
            string gender = (s.gender ?? "").Trim();

            List<string> bits = new List<string>();
            bits.Add("Reg. No. " + s.pid);
            // Age "0" is shown as "Under 1 yr", and "34" as "34 yrs". An empty age and any gender
            // code other than M, F or O are simply left out.
            if (age.Length > 0) bits.Add(age == "0" ? "Under 1 yr" : age + " yrs");
            if (gender == "M") bits.Add("Male");
            else if (gender == "F") bits.Add("Female");
            else if (gender == "O") bits.Add("Other");

            lblPatientName.Text = s.pname;
            // For example: "Reg. No. 12   ·   34 yrs   ·   Male".
            lblPatientInfo.Text = string.Join("   ·   ", bits.ToArray());

            // Padding with '0' to four characters keeps m[3] from going out of range. An empty
            // value becomes "0000" and "1" becomes "1000", so the banner stays hidden in both
            // cases. Only a fourth character of '1' shows it.
            string m = (s.MedIllness ?? "").Trim().PadRight(4, '0');
            if (m[3] == '1')
            {
                string note = "";
                // Any lookup error is swallowed. The banner still shows, with "details not
                // recorded".
                try
                {
                    int id;
                    // A non-numeric pid skips the query, and the note stays empty.
                    if (int.TryParse(s.pid, out id))
                    {
                        using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                        using (SqlCommand cmd = new SqlCommand("select P_allergyDetails from Patient where P_id = @id", con))
                        {
                            cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                            con.Open();
                            object o = cmd.ExecuteScalar();
                            // Both a missing row (null) and a NULL column value give an empty
                            // note.
                            note = (o == null || o == DBNull.Value) ? "" : Convert.ToString(o).Trim();
                        }
                    }
                }
                catch { }

                // Line breaks are turned into spaces so the note stays on one line of the
                // auto-sized label.
                lblAllergy.Text = "⚠  Allergy: " + (note.Length > 0 ? note.Replace("\r", " ").Replace("\n", " ") : "details not recorded");
                lblAllergy.Visible = true;
            }
        }

        /// <summary>
        /// On any error it shows the message and returns an empty table with no columns. ApplyType
        /// checks Columns.Count and LoadLists checks Rows.Count, so an empty result does not break
        /// either.
        /// </summary>
        private DataTable Query(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    // Fill opens and closes the connection itself, so there is no explicit Open
                    // here.
                    new SqlDataAdapter(sql, con).Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt;
        }

        private void LoadLists()
        {
            // isnull turns a NULL quantity into 0. StockLeft needs this because Convert.ToInt32
            // cannot convert DBNull.
            dtStock = Query(
                @"select IntrnMedicines_Id, IntrnMedicines_Name, isnull(IntrnMedicines_Qty, 0) as Stock
                  from IntrnMedicines order by IntrnMedicines_Name");

            dtOutside = Query("select MedId, MedicineName from ExtrnMedicines order by MedicineName");
            dtTests = Query("select TestId, TestName from Tests order by TestName");

            DataTable methods = Query("select MethodId, MethodName from Methods order by MethodId");
            cmbMethod.DisplayMember = "MethodName";
            cmbMethod.ValueMember = "MethodId";
            // DisplayMember and ValueMember are set before DataSource, so the list binds once with
            // the right columns.
            cmbMethod.DataSource = methods;
            // If there are no methods, nothing is selected, and btnAddItem then stores an empty
            // method.
            if (methods.Rows.Count > 0) cmbMethod.SelectedIndex = 0;
        }

        // ---------------------------------------------------------------------
        // Medicine / test list
        // ---------------------------------------------------------------------

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyType();
        }

        private void ApplyType()
        {
            // Kind 0 is stock medicine, 1 is outside medicine and 2 is test, matching the order of
            // the cmbType items.
            int kind = cmbType.SelectedIndex;
            if (kind < 0 || dtStock == null) return;

            DataTable src = kind == 0 ? dtStock : (kind == 1 ? dtOutside : dtTests);

            // Unbinding first lets the display and value members be switched to the new table's
            // column names before that table is bound.
            cmbItem.DataSource = null;
            // A table from a failed query has no columns. The item list is left empty and the
            // stock label is cleared.
            if (src.Columns.Count < 2) { UpdateStockLabel(); return; }
            cmbItem.DisplayMember = src.Columns[1].ColumnName;
            cmbItem.ValueMember = src.Columns[0].ColumnName;
            cmbItem.DataSource = src;
            // No item is preselected, and any typed text is cleared, so the user must choose an
            // item afresh for the new type.
            cmbItem.SelectedIndex = -1;
            cmbItem.Text = "";

            bool showDetail = kind != 2; // tests have no qty / method / duration
            lblQtyCap.Visible = fld_txtQty.Visible = showDetail;
            lblMethodCap.Visible = cmbMethod.Visible = showDetail;
            lblDurationCap.Visible = fld_txtDuration.Visible = cmbDuration.Visible = showDetail;

            lblItemCap.Text = (kind == 2) ? "Test" : "Medicine";
            UpdateStockLabel();
        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateStockLabel();
        }

        // The name the user typed or picked, with the ID it belongs to.
        private DataRowView ResolveItem()
        {
            // If nothing is selected but text was typed, it looks for an exact whole-name match,
            // which FindStringExact does without regard to case; for example, "paracetamol" finds
            // "Paracetamol". A partial or unknown name returns null. A match is selected, so
            // cmbItem_SelectedIndexChanged also updates the stock label.
            int i = cmbItem.SelectedIndex;
            if (i < 0 && cmbItem.Text.Trim().Length > 0)
                i = cmbItem.FindStringExact(cmbItem.Text.Trim());
            if (i < 0) return null;

            cmbItem.SelectedIndex = i;
            return cmbItem.Items[i] as DataRowView;
        }

        /// <summary>
        /// Takes the stock count from the table loaded by LoadLists and subtracts the quantities
        /// this visit already lists for the same medicine. For example, 10 loaded with 4 already
        /// listed gives 6. An id not in the table starts from 0. The figure is only as fresh as the
        /// last load; Save checks again in SQL.
        /// </summary>
        private int StockLeft(int medicineId)
        {
            int stock = 0;
            foreach (DataRow r in dtStock.Rows)
            {
                if (Convert.ToInt32(r[0]) == medicineId)
                {
                    stock = Convert.ToInt32(r["Stock"]);
                    break;
                }
            }

            // What this visit already lists is counted out too.
            int q;
            foreach (PrescriptionItem p in rx)
            {
                // Only stock-medicine lines count. A quantity that does not parse is skipped.
                if (p.Kind == 0 && p.MedicineId == medicineId && int.TryParse(p.Qty, out q)) stock -= q;
            }
            return stock;
        }

        private void UpdateStockLabel()
        {
            lblStock.Text = "";
            // The label is only filled for stock medicines that have a selection. Every other case
            // leaves it empty.
            if (cmbType.SelectedIndex != 0 || cmbItem.SelectedIndex < 0) return;

            DataRowView r = cmbItem.Items[cmbItem.SelectedIndex] as DataRowView;
            if (r == null) return;

            int left = StockLeft(Convert.ToInt32(r[0]));
            lblStock.Text = "In stock: " + left;
            // The count is red at zero or below, and muted otherwise.
            lblStock.ForeColor = left <= 0 ? Danger : Muted;
        }

        /// <summary>
        /// Rejects unknown names and a repeat of the same kind and id. For stock medicines the
        /// quantity must be a positive whole number no larger than StockLeft: with 6 left, a
        /// quantity of 7 shows "Only 6 in stock.". Outside medicines accept any quantity text,
        /// including blank.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            int kind = cmbType.SelectedIndex;
            DataRowView r = ResolveItem();
            if (r == null)
            {
                AutoClosingMessageBox.Show("Choose the name from the list.", "Doctor Application", 2000);
                cmbItem.Focus();
                return;
            }

            PrescriptionItem p = new PrescriptionItem();
            p.Kind = kind;
            p.MedicineId = Convert.ToInt32(r[0]);
            p.Name = Convert.ToString(r[1]).Trim();
            p.Qty = "";
            p.Method = "";
            p.Duration = "";

            // The check matches kind as well as id, because ids from different source tables can
            // be equal.
            foreach (PrescriptionItem old in rx)
            {
                if (old.Kind == kind && old.MedicineId == p.MedicineId)
                {
                    AutoClosingMessageBox.Show(p.Name + " is already in the list. Remove it first to change it.", "Doctor Application", 2500);
                    return;
                }
            }

            // Tests skip this block and keep an empty quantity, method and duration.
            if (kind != 2)
            {
                string q = txtQty.Text.Trim();

                if (kind == 0)
                {
                    int n;
                    if (!int.TryParse(q, out n) || n <= 0)
                    {
                        AutoClosingMessageBox.Show("Enter the quantity.", "Doctor Application", 2000);
                        txtQty.Focus();
                        return;
                    }

                    // Called before p is added to rx, so the new line is not subtracted from its
                    // own stock.
                    int left = StockLeft(p.MedicineId);
                    if (n > left)
                    {
                        AutoClosingMessageBox.Show("Only " + left + " in stock.", "Doctor Application", 2500);
                        txtQty.Focus();
                        return;
                    }
                }

                p.Qty = q;
                p.Method = cmbMethod.Items.Count > 0 ? cmbMethod.Text.Trim() : "";
                string dur = txtDuration.Text.Trim();
                // For example, "5" is stored with the selected unit appended after a space. A
                // blank number stores an empty duration and ignores the unit.
                p.Duration = dur.Length > 0 ? (dur + " " + cmbDuration.Text.Trim()) : "";
            }

            rx.Add(p);
            RefreshGrid();

            // Only the name, quantity and duration are cleared. The method and unit stay as they
            // were for the next line.
            cmbItem.SelectedIndex = -1;
            cmbItem.Text = "";
            txtQty.Text = "";
            txtDuration.Text = "";
            UpdateStockLabel();

            cmbItem.Focus();
        }

        private void Rx_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity or duration box adds the line. SuppressKeyPress stops the key
            // from also reaching the box.
            if (e.KeyCode == Keys.Return)
            {
                btnAddItem.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void RefreshGrid()
        {
            // The grid is rebuilt in full each time. The five values fill the text columns, and
            // the Remove column shows its fixed link text.
            dgvRx.Rows.Clear();
            foreach (PrescriptionItem p in rx)
            {
                dgvRx.Rows.Add(p.Kind == 0 ? "Medicine" : (p.Kind == 1 ? "Outside" : "Test"), p.Name, p.Qty, p.Method, p.Duration);
            }
            // Clears the selection so no row looks picked after a rebuild.
            dgvRx.ClearSelection();
            lblRxEmpty.Visible = rx.Count == 0;
        }

        private void dgvRx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1. Only clicks in the Remove column act, and the
            // row index must be within rx.
            if (e.RowIndex < 0 || e.RowIndex >= rx.Count || dgvRx.Columns[e.ColumnIndex].Name != "colRxRemove") return;

            rx.RemoveAt(e.RowIndex);
            RefreshGrid();
            // A removed stock medicine's quantity counts as available again, so the label is
            // refreshed.
            UpdateStockLabel();
        }

        // ---------------------------------------------------------------------
        // Fees
        // ---------------------------------------------------------------------

        private static bool TryMoney(string text, out decimal value)
        {
            // Parses with the invariant culture, where '.' is the decimal point and ',' groups
            // thousands, so "1,250.50" gives 1250.50. A null or unparsable text gives false and a
            // value of 0.
            return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        private void txtFees_TextChanged(object sender, EventArgs e)
        {
            // Until the received box is edited, it follows the fee, so by default the visit counts
            // as fully paid: a fee of 500 gives 500 received and a balance of 0.
            if (!receivedEdited)
            {
                syncingFee = true;
                txtReceivedFee.Text = txtFees.Text;
                syncingFee = false;
            }
            UpdateBalance();
        }

        private void txtReceivedFee_TextChanged(object sender, EventArgs e)
        {
            // Copies made by the fee handler do not set the flag; only the user's own typing does.
            if (!syncingFee) receivedEdited = true;
            UpdateBalance();
        }

        private void UpdateBalance()
        {
            decimal fee = 0, received = 0;
            // A blank or unparsable box counts as 0, because TryParse sets its result to zero when
            // it fails.
            TryMoney(txtFees.Text, out fee);
            TryMoney(txtReceivedFee.Text, out received);

            // For example, fee 500 and received 300 show "Balance  Rs 200.00" in red. Equal
            // amounts show 0.00 in the neutral colour.
            decimal due = fee - received;
            lblBalance.Text = "Balance  Rs " + due.ToString("N2", CultureInfo.InvariantCulture);
            lblBalance.ForeColor = due != 0 ? Danger : Color.FromArgb(51, 65, 85);
        }

        // ---------------------------------------------------------------------
        // Validation
        // ---------------------------------------------------------------------

        // Tells the user what is wrong and puts the cursor in the field.
        private bool Fail(string message, Control focus)
        {
            AutoClosingMessageBox.Show(message, "Doctor Application", 2500);
            if (focus != null) focus.Focus();
            // It always returns false, so a caller could write return Fail(...). The callers here
            // return on their own instead.
            return false;
        }

        // Blank is fine. A number that is there has to make sense.
        private static object NumberOrNull(string text, decimal min, decimal max, int decimals, out bool ok)
        {
            // Blank input gives DBNull with ok true. Unparsable or out-of-range input gives DBNull
            // with ok false. The range is checked before rounding.
            ok = true;
            text = (text ?? "").Trim();
            if (text.Length == 0) return DBNull.Value;

            decimal v;
            if (!TryMoney(text, out v) || v < min || v > max) { ok = false; return DBNull.Value; }

            // With zero decimals the result is a boxed int, for the Int parameters; otherwise it
            // is a decimal, for the Decimal ones. For example, temperature "98.64" at 1 decimal
            // becomes 98.6.
            return decimals == 0 ? (object)(int)Math.Round(v) : (object)Math.Round(v, decimals);
        }

        // ---------------------------------------------------------------------
        // Save
        // ---------------------------------------------------------------------

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // While a save is running, further clicks are ignored.
            if (saving) return;

            // --- The patient -----------------------------------------------------------------
            int patientId;
            // The patient id comes from settings and must be a positive integer. Nothing is
            // written otherwise.
            if (!int.TryParse((DoctorsApplication.Properties.Settings.Default.pid ?? "").Trim(), out patientId) || patientId <= 0)
            {
                Fail("No patient is selected.", null);
                return;
            }

            // --- What the doctor typed -------------------------------------------------------
            if (txtComplaint.Text.Trim().Length == 0) { Fail("Enter the complaint.", txtComplaint); return; }

            decimal fee;
            // The fee is required, and "0" counts as valid.
            if (txtFees.Text.Trim().Length == 0 || !TryMoney(txtFees.Text, out fee))
            {
                Fail("Enter the total fee (0 if there is no charge).", txtFees);
                return;
            }

            decimal received = 0;
            // A blank received amount counts as 0.
            if (txtReceivedFee.Text.Trim().Length > 0 && !TryMoney(txtReceivedFee.Text, out received))
            {
                Fail("Enter a valid received amount.", txtReceivedFee);
                return;
            }
            // For example, a fee of 500 with 600 received is refused. This keeps the outstanding
            // amount from going negative.
            if (received > fee) { Fail("The received amount is more than the fee.", txtReceivedFee); return; }

            string bp = txtBp.Text.Trim();
            // Each side needs two or three digits: "120/80" passes, while "120/" and "1200/80"
            // fail. MaxLength 7 fits the longest form, such as "120/100".
            if (bp.Length > 0 && !Regex.IsMatch(bp, @"^\d{2,3}/\d{2,3}$"))
            {
                Fail("Enter BP like 120/80.", txtBp);
                return;
            }

            bool ok;
            // Each vital is optional. A value that is given must fall in its range, and the first
            // one that fails stops the save with its message.
            object pulse = NumberOrNull(txtPulse.Text, 20, 250, 0, out ok);
            if (!ok) { Fail("Pulse should be between 20 and 250.", txtPulse); return; }

            object temp = NumberOrNull(txtTemp.Text, 85, 115, 1, out ok);
            if (!ok) { Fail("Temperature should be between 85 and 115 °F.", txtTemp); return; }

            object spo2 = NumberOrNull(txtSpo2.Text, 50, 100, 0, out ok);
            if (!ok) { Fail("SpO2 should be between 50 and 100.", txtSpo2); return; }

            object weight = NumberOrNull(txtWeight.Text, 0.5m, 300, 1, out ok);
            if (!ok) { Fail("Weight should be between 0.5 and 300 kg.", txtWeight); return; }

            if (rx.Count == 0)
            {
                // With an empty prescription the doctor must confirm. The default button is No, so
                // pressing Enter does not save.
                if (MessageBox.Show("No medicines or tests are added.\n\nSave the visit anyway?",
                        "Doctor Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes)
                    return;
            }

            // --- Save it. One transaction, so a crash cannot leave a visit with no fee -------
            saving = true;
            // The button is disabled alongside the saving flag. The finally block restores both
            // whether the save succeeds or fails.
            btnAdd.Enabled = false;

            try
            {
                // The time part is dropped. The complaint, details and payment dates all use this
                // one value.
                DateTime visitDate = dateTimePicker1.Value.Date;
                string message = "";

                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction tx = con.BeginTransaction())
                    {
                        try
                        {
                            // The ids are taken inside the transaction, so the locks NextId takes
                            // last until the commit or rollback.
                            int complaintId = NextId(con, tx, "Complaint", "C_id");
                            int complaintDetailsId = NextId(con, tx, "ComplaintDetails", "ComplaintDetailsId");

                            SqlCommand q = new SqlCommand(
                                @"insert into Complaint (C_id, C_date, ChiefComplaint, TotalFees, P_id, OutstandingAmt, DoctorId)
                                  values (@C_id, @C_date, @ChiefComplaint, @TotalFees, @P_id, @OutstandingAmt, @DoctorId)", con, tx);
                            q.Parameters.Add("@C_id", SqlDbType.Int).Value = complaintId;
                            q.Parameters.Add("@C_date", SqlDbType.Date).Value = visitDate;
                            q.Parameters.Add("@ChiefComplaint", SqlDbType.NVarChar, -1).Value = txtComplaint.Text.Trim();
                            q.Parameters.Add("@TotalFees", SqlDbType.Money).Value = fee;
                            q.Parameters.Add("@P_id", SqlDbType.Int).Value = patientId;
                            // Outstanding is fee minus received; 500 - 300 stores 200.
                            q.Parameters.Add("@OutstandingAmt", SqlDbType.Money).Value = fee - received;
                            q.Parameters.Add("@DoctorId", SqlDbType.Int).Value = DoctorsApplication.Properties.Settings.Default.selectedDoctorId;
                            q.ExecuteNonQuery();

                            q = new SqlCommand(
                                @"insert into ComplaintDetails
                                    (ComplaintDetailsId, OE, DD, C_id, cd_date, fees, Vit_BP, Vit_Pulse, Vit_Temp, Vit_Weight, Vit_SpO2, FollowUpDate)
                                  values (@id, @OE, @DD, @C_id, @cd_date, @fees, @bp, @pulse, @temp, @weight, @spo2, @follow)", con, tx);
                            q.Parameters.Add("@id", SqlDbType.Int).Value = complaintDetailsId;
                            q.Parameters.Add("@OE", SqlDbType.NVarChar, -1).Value = txtOE.Text.Trim();
                            q.Parameters.Add("@DD", SqlDbType.NVarChar, -1).Value = txtDD.Text.Trim();
                            q.Parameters.Add("@C_id", SqlDbType.Int).Value = complaintId;
                            q.Parameters.Add("@cd_date", SqlDbType.Date).Value = visitDate;
                            q.Parameters.Add("@fees", SqlDbType.Money).Value = fee;
                            // A blank BP is stored as NULL.
                            q.Parameters.Add("@bp", SqlDbType.NVarChar, 20).Value = bp.Length > 0 ? (object)bp : DBNull.Value;
                            q.Parameters.Add("@pulse", SqlDbType.Int).Value = pulse;
                            // Add returns the new parameter, so Precision is set on it directly.
                            // Precision 4, scale 1 holds up to 999.9, and precision 5, scale 1
                            // holds up to 9999.9; both fit the ranges checked above.
                            q.Parameters.Add("@temp", SqlDbType.Decimal).Precision = 4;
                            q.Parameters["@temp"].Scale = 1;
                            q.Parameters["@temp"].Value = temp;
                            q.Parameters.Add("@weight", SqlDbType.Decimal).Precision = 5;
                            q.Parameters["@weight"].Scale = 1;
                            q.Parameters["@weight"].Value = weight;
                            q.Parameters.Add("@spo2", SqlDbType.Int).Value = spo2;
                            // An unchecked follow-up box stores NULL.
                            q.Parameters.Add("@follow", SqlDbType.Date).Value = dtpFollowUp.Checked ? (object)dtpFollowUp.Value.Date : DBNull.Value;
                            q.ExecuteNonQuery();

                            // The prescription is saved along with the visit.
                            PrescriptionStore.Save(con, tx, complaintDetailsId, rx);

                            // A payment row is written only when something was received. Zero
                            // received writes no row.
                            if (received > 0)
                            {
                                int payId = NextId(con, tx, "PaymentDetails", "Pay_Id");
                                q = new SqlCommand(
                                    @"insert into PaymentDetails (Pay_Id, C_id, P_id, AmountPaid, Pay_Date, PaymentMode)
                                      values (@Pay_Id, @C_id, @P_id, @AmountPaid, @Pay_Date, @PaymentMode)", con, tx);
                                q.Parameters.Add("@Pay_Id", SqlDbType.Int).Value = payId;
                                q.Parameters.Add("@C_id", SqlDbType.Int).Value = complaintId;
                                q.Parameters.Add("@P_id", SqlDbType.Int).Value = patientId;
                                q.Parameters.Add("@AmountPaid", SqlDbType.Money).Value = received;
                                q.Parameters.Add("@Pay_Date", SqlDbType.Date).Value = visitDate;
                                // The mode is stored as the combo index, so 0 to 3 follow the item
                                // order Cash, Card, UPI, Cheque. Reordering those items would
                                // change what stored values mean.
                                q.Parameters.Add("@PaymentMode", SqlDbType.Int).Value = cmbPaymentMode.SelectedIndex;
                                q.ExecuteNonQuery();
                            }

                            // --- Take from stock ---------------------------------------------
                            foreach (PrescriptionItem p in rx)
                            {
                                // Outside medicines and tests do not touch stock.
                                if (p.Kind != 0) continue;

                                q = new SqlCommand(
                                    @"update IntrnMedicines set IntrnMedicines_Qty = isnull(IntrnMedicines_Qty, 0) - @q
                                      where IntrnMedicines_Id = @id and isnull(IntrnMedicines_Qty, 0) >= @q", con, tx);
                                // int.Parse cannot fail here, because btnAddItem only accepts a
                                // positive integer quantity for stock medicines.
                                q.Parameters.Add("@q", SqlDbType.Int).Value = int.Parse(p.Qty);
                                q.Parameters.Add("@id", SqlDbType.Int).Value = p.MedicineId;

                                // The stock ran out between picking it and saving. Stop.
                                if (q.ExecuteNonQuery() == 0)
                                    throw new InvalidOperationException("Not enough stock of " + p.Name + ". The visit was not saved.");
                            }

                            // --- Into the patient's bill, for anything inside the clinic ------
                            message = MedicineBillSync.Sync(con, tx, complaintId, complaintDetailsId, visitDate, rx);

                            // The commit comes only after every insert, update and sync. Any
                            // exception before it is rolled back and rethrown to the outer
                            // handler.
                            tx.Commit();
                        }
                        catch
                        {
                            tx.Rollback();
                            throw;
                        }
                    }
                }

                // Set only after a committed save.
                DoctorsApplication.Properties.Settings.Default.isAddComplaintVisit = true;

                // A non-empty message from the bill sync is added to the confirmation.
                if (message.Length > 0)
                    AutoClosingMessageBox.Show("Visit saved.\n\n" + message, "Doctor Application", 3500);
                else
                    AutoClosingMessageBox.Show("Visit saved.", "Doctor Application", 1200);

                // The host is closed only when the form holding this control is a
                // Complaint_Add_Panel.
                Complaint_Add_Panel host = FindForm() as Complaint_Add_Panel;
                if (host != null) host.CloseDialog();
            }
            catch (Exception ex)
            {
                // Any failure lands here, including a stock shortfall. rx is kept, so the doctor
                // can adjust it and save again.
                MessageBox.Show(ex.Message, "Doctor Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Stock may have moved since the list was loaded. See it again.
                LoadLists();
                // LoadLists replaces dtStock with fresh counts. ApplyType rebinds the item list
                // and recomputes the stock label from them.
                ApplyType();
            }
            finally
            {
                saving = false;
                btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the column's current maximum plus one, or 1 for an empty table. UPDLOCK with
        /// HOLDLOCK keeps the locks until the transaction ends, so a second transaction asking for
        /// the same table's next number waits until then.
        /// </summary>
        private static int NextId(SqlConnection con, SqlTransaction tx, string table, string column)
        {
            // UPDLOCK+HOLDLOCK: two doctors saving at the same time cannot be given
            // the same number.
            SqlCommand q = new SqlCommand(
                "select isnull(max(" + column + "), 0) + 1 from " + table + " with (UPDLOCK, HOLDLOCK)", con, tx);
            return Convert.ToInt32(q.ExecuteScalar());
        }

        // ---------------------------------------------------------------------
        // Small helpers for the numeric boxes
        // ---------------------------------------------------------------------

        private void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace pass through, so editing keys still work.
            // Anything else that is not a digit is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // A '.' is allowed only if the box has none yet, so "98.6" is accepted while a second
            // dot is refused.
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') < 0) return;
            e.Handled = true;
        }

        private void Bp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // A '/' is allowed only once, which matches the single slash the BP pattern at save
            // expects.
            if (e.KeyChar == '/' && ((TextBox)sender).Text.IndexOf('/') < 0) return;
            e.Handled = true;
        }

        private void EnterMovesNext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves forward in tab order, stopping only at tab stops, including nested
                // controls, and wrapping at the end.
                SelectNextControl((Control)sender, true, true, true, true);
                e.SuppressKeyPress = true;
            }
        }

        // ---------------------------------------------------------------------
        // Field borders
        // ---------------------------------------------------------------------

        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel field = (Panel)sender;
            // ContainsFocus is true when the text box inside the panel has focus. The border is
            // then a two-pixel teal line instead of one grey pixel.
            bool focused = field.ContainsFocus;
            using (Pen pen = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // The sizes are reduced by one because DrawRectangle covers width + 1 by height +
                // 1 pixels.
                e.Graphics.DrawRectangle(pen, 0, 0, field.Width - 1, field.Height - 1);
                if (focused) e.Graphics.DrawRectangle(pen, 1, 1, field.Width - 3, field.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control box = (Control)sender;
            // The border is drawn by the parent panel's Paint handler, so the panel is invalidated
            // to redraw it when focus enters or leaves the box.
            if (box.Parent != null) box.Parent.Invalidate();
        }
    }
}
