/*
 * Builds, saves and prints a medicine bill for the patient and complaint whose ids are held in the
 * application settings. On load, a case-insensitive name-to-id lookup is filled from
 * IntrnMedicines; the grid's suggestion list, the end-of-edit name check and row collection all
 * use it. Typing a quantity or rate re-totals the grid through Recalc, and the calculating flag
 * stops code that fills or clears the grid from setting off a recalculation for every cell. Save
 * and Print runs Recalc, then CollectRows, then savebill in one transaction, prints, and reloads
 * the previous-bills list. Whether savebill inserts or updates depends on the hidden bill-number
 * label, which SetEditMode sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class Bill_Medicine : Form
    {
        /// <summary>
        /// Sentinel text for the hidden bill-number label while no bill is open. The designer gives
        /// the label this same text, so the form already reads as a new bill before SetEditMode
        /// runs.
        /// </summary>
        const string NewBillText = "[Bill No]";
        const int TemplateRows = 16;

        // Medicine name (as it appears in IntrnMedicines) -> IntrnMedicines_Id
        readonly Dictionary<string, int> medIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        // Medicine name in any letter case -> the spelling held in IntrnMedicines
        readonly Dictionary<string, string> medNameFix = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Medicine names for the grid auto-complete list
        readonly AutoCompleteStringCollection medNames = new AutoCompleteStringCollection();

        // Re-entrancy guard while the grid is being recalculated in code
        bool calculating;

        /// <summary>
        /// Colour for focused field borders, the "+" on the add row and the new-bill mode label.
        /// </summary>
        static readonly Color Teal = Color.FromArgb(15, 118, 110);
        /// <summary>
        /// Colour for medicine names that are not in the list, and for the editing-mode label.
        /// </summary>
        static readonly Color Red = Color.FromArgb(220, 38, 38);

        private IContainer components = null;

        private Label lblNameCap;
        private TextBox txtName;
        private Panel fld_txtName;
        private Label lblDateCap;
        private DateTimePicker dateTimePicker1;
        private Label lblMode;
        private LinkLabel lnkNewBill;
        private LinkLabel lnkPrevious;
        /// <summary>
        /// Hidden label that holds either NewBillText or the id of the bill being edited. Nothing
        /// else on the form records which bill is open.
        /// </summary>
        private Label lblBillNo;
        private Label lblId;
        private Label lblAddrCap;
        private TextBox rtxtAddress;
        private Panel fld_rtxtAddress;
        private Panel pnlLine1;
        private DataGridViewTextBoxColumn colMedicine;
        private DataGridViewTextBoxColumn colQty;
        private DataGridViewTextBoxColumn colRate;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridView dgMedicines;
        private Label lblHint;
        private Panel pnlLine3;
        private Label lblTotalCap;
        private TextBox txtTotal;
        private Panel fld_txtTotal;
        private Panel pnlBottomLine;
        private Button btnPrint;
        private LinkLabel lnkClosePrev;
        private Label lblPrevTitle;
        private Panel pnlPrevTop;
        private DataGridView dgPreviousBills;
        private Label lblNoPrev;
        private Panel pnlPrev;
        private Panel cardMain;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel panel1;

        public Bill_Medicine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// savebill inserts when this is true and updates the labelled bill otherwise.
        /// </summary>
        bool IsNewBill => lblBillNo.Text == NewBillText;

        /// <summary>
        /// A null id returns the form to a new, unsaved bill. An id shows a red "EDITING BILL No.
        /// n" and the "Create new bill" link. This runs after a successful save, so pressing Save
        /// and Print again on the same form updates that bill instead of adding a second one.
        /// </summary>
        void SetEditMode(int? billId)
        {
            if (billId == null)
            {
                lblBillNo.Text = NewBillText;
                lblMode.Text = "NEW BILL";
                lblMode.Visible = false;
                lblMode.ForeColor = Teal;
                lnkNewBill.Visible = false;
            }
            else
            {
                lblBillNo.Text = billId.Value.ToString();
                lblMode.Text = "EDITING BILL No. " + billId.Value;
                lblMode.Visible = true;
                lblMode.ForeColor = Red;
                lnkNewBill.Visible = true;
            }
        }

        /// <summary>
        /// NumberStyles.Float allows a sign, a decimal point and an exponent but no thousands
        /// separator. So "12.5" parses, while "1,000" fails and counts as no value.
        /// </summary>
        static bool Num(string s, out double v)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
        }

        /// <summary>
        /// Shows at most two decimals and drops trailing zeros. For example, 37.5 gives "37.5", 3.0
        /// gives "3", and 7.499 rounds to "7.5".
        /// </summary>
        static string Money(double v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An empty cell (null value) reads as "", so callers only test for the empty string.
        /// </summary>
        string CellText(int row, DataGridViewColumn col)
        {
            object v = dgMedicines.Rows[row].Cells[col.Index].Value;
            return v == null ? "" : v.ToString().Trim();
        }

        // =====================================================================
        // LOAD
        // =====================================================================
        public void LoadMedicines()
        {
            // All three lookups are cleared together, so a reload never mixes old and new names.
            medIds.Clear();
            medNameFix.Clear();
            medNames.Clear();
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    string query = "select IntrnMedicines_Id,IntrnMedicines_Name from IntrnMedicines order by IntrnMedicines_Name";
                    SqlDataAdapter da = new SqlDataAdapter(query, con);
                    da.Fill(dt);
                }
                foreach (DataRow row in dt.Rows)
                {
                    string name = Convert.ToString(row[1]).Trim();
                    // Blank names are skipped. A name that differs only in letter case from one
                    // already added is also skipped, so the first row in name order keeps its id.
                    if (name == "" || medIds.ContainsKey(name)) continue;
                    medIds[name] = Convert.ToInt32(row[0]);
                    // The key and the value are the same string, but the case-insensitive comparer
                    // lets any casing find the stored spelling.
                    medNameFix[name] = name;
                    medNames.Add(name);
                }
            }
            catch (Exception ex)
            {
                // When loading fails, the lookups stay empty, so every name typed later is flagged
                // as unknown and saving is refused.
                AutoClosingMessageBox.Show("Medicines could not be loaded: " + ex.Message, "Error", 5000);
            }
        }

        /// <summary>
        /// Also wired as the form's CancelButton, so Escape comes here too. After closing, it hides
        /// every open form with the given name, walking the open-forms list from the end.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForReceiptForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }
        /// <summary>
        /// Patient name, address and id come from settings. Medicines are loaded before anything
        /// can edit the grid, and the previous-bills list uses the complaint and patient ids from
        /// the same settings.
        /// </summary>
        private void MedicineBillForm_Load(object sender, EventArgs e)
        {
            lblId.Text = Properties.Settings.Default.pid;
            txtName.Text = Properties.Settings.Default.pname;
            rtxtAddress.Text = Properties.Settings.Default.address;

            LoadMedicines();
            SetEditMode(null);
            load_previous_files();

            // Start on the medicine cell of the first row.
            try
            {
                // Row 0 is the grid's add row. If focus or selection fails, the form still opens.
                dgMedicines.Focus();
                dgMedicines.CurrentCell = dgMedicines.Rows[0].Cells[colMedicine.Index];
            }
            catch (Exception) { }
        }

        // =====================================================================
        // THE BILL GRID
        // =====================================================================

        // Fires the moment a cell goes into edit mode, so its text box can be set up for THIS
        // column: medicines use a suggestion list, amounts take digits only.
        private void dgMedicines_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;

            tb.KeyPress -= GridCell_KeyPress;   // can be shown again for the same row

            // The grid reuses one editing text box, so settings from an earlier column carry over.
            // Each branch sets the auto-complete mode for the current column.
            if (dgMedicines.CurrentCell.ColumnIndex == colMedicine.Index)
            {
                tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteCustomSource = medNames;
            }
            else
            {
                tb.AutoCompleteMode = AutoCompleteMode.None;
                tb.KeyPress += GridCell_KeyPress;
            }
        }

        /// <summary>
        /// Quantity accepts digits only; rate accepts digits and a single point. Control characters
        /// such as Backspace pass through. For example, in rate "12." a second '.' is swallowed.
        /// CollectRows parses both values again, so text that reaches a cell another way is still
        /// checked.
        /// </summary>
        void GridCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            bool rate = dgMedicines.CurrentCell != null && dgMedicines.CurrentCell.ColumnIndex == colRate.Index;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(rate && e.KeyChar == '.'))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') > -1) e.Handled = true;
        }

        // The medicine name MUST have come from the list: a value nobody chose gives no
        // IntrnMedicines_Id.
        private void dgMedicines_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only medicine cells are checked; number cells are left to Recalc and CollectRows.
            if (e.RowIndex < 0 || e.ColumnIndex != colMedicine.Index) return;

            DataGridViewCell cell = dgMedicines.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string name = cell.Value == null ? "" : cell.Value.ToString().Trim();

            if (name == "")
            {
                cell.Style.ForeColor = Color.Empty;
                return;
            }

            string fixedName;
            // A known name is rewritten to its stored spelling, for example "PARACETAMOL" to the
            // spelling in IntrnMedicines. This write does not trigger Recalc because the column is
            // not quantity or rate.
            if (medNameFix.TryGetValue(name, out fixedName))
            {
                cell.Style.ForeColor = Color.Empty;
                if (cell.Value.ToString() != fixedName) cell.Value = fixedName;   // keep one consistent spelling
            }
            else
            {
                // The unknown name stays in the cell in red. CollectRows later refuses to save it.
                cell.Style.ForeColor = Red;
                AutoClosingMessageBox.Show("\"" + name + "\" is not in the Medicines list. Add it under Medicines first, or pick another name.",
                    "Doctor Application", 3000);
            }
        }

        private void dgMedicines_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The amount column is written by Recalc itself and is ignored here, as is every
            // change made while calculating is set.
            if (calculating || e.RowIndex < 0) return;
            if (e.ColumnIndex == colQty.Index || e.ColumnIndex == colRate.Index) Recalc();
        }

        // A removed row leaves the total behind unless the bill is re-totalled.
        private void dgMedicines_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Skipped while clearAllControls empties the grid, which re-totals only once at the
            // end.
            if (!calculating) Recalc();
        }

        // The row number is drawn at paint time, so it is always correct.
        private void dgMedicines_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The add row gets a bold teal "+". Other rows get their 1-based position, drawn over
            // the row header area, which is RowHeadersWidth (44) wide.
            bool isAdd = dgMedicines.Rows[e.RowIndex].IsNewRow;
            string header = isAdd ? "+" : (e.RowIndex + 1).ToString();

            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top,
                dgMedicines.RowHeadersWidth, e.RowBounds.Height);

            using (Font f = new Font("Segoe UI", 9, isAdd ? FontStyle.Bold : FontStyle.Regular))
            using (Brush b = new SolidBrush(isAdd ? Teal : Color.FromArgb(100, 116, 139)))
            using (StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(header, f, b, bounds, sf);
            }
        }

        // Amount = quantity x rate for every medicine, and the total is their sum.
        void Recalc()
        {
            // A row counts only when both quantity and rate parse. For example, qty 3 and rate
            // 12.5 give an amount of "37.5". A row with a blank rate gets a blank amount and adds
            // nothing. When no row parses, the total is blank rather than "0".
            if (calculating) return;
            calculating = true;
            try
            {
                double total = 0;
                bool any = false;
                foreach (DataGridViewRow row in dgMedicines.Rows)
                {
                    if (row.IsNewRow) continue;
                    double q, r;
                    if (Num(CellText(row.Index, colQty), out q) && Num(CellText(row.Index, colRate), out r))
                    {
                        double amount = q * r;
                        row.Cells[colAmount.Index].Value = Money(amount);
                        total += amount;
                        any = true;
                    }
                    else
                    {
                        row.Cells[colAmount.Index].Value = "";
                    }
                }
                txtTotal.Text = any ? Money(total) : "";
            }
            finally { calculating = false; }
        }

        // Inside the grid Enter acts as Tab, so rows can be typed with the Enter key alone.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ContainsFocus is also true while a cell's editing box has focus. Returning true
            // swallows Enter, so the grid does not also move down a row.
            if (keyData == Keys.Return && dgMedicines.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // =====================================================================
        // VALIDATION AND SUBMIT
        // =====================================================================
        bool CollectRows(List<MedRow> rows)
        {
            // EndEdit commits the cell still being typed in, so its text is counted and
            // CellEndEdit runs for it. Checks go name, then quantity, then rate. The first failure
            // stops and returns false, leaving the list partly filled for the caller to discard.
            dgMedicines.EndEdit();
            foreach (DataGridViewRow row in dgMedicines.Rows)
            {
                if (row.IsNewRow) continue;
                int r = row.Index;
                string name = CellText(r, colMedicine);
                string qs = CellText(r, colQty);
                string rs = CellText(r, colRate);
                // A row with all three cells blank is ignored rather than treated as an error.
                if (name == "" && qs == "" && rs == "") continue;       // left blank on purpose

                int id;
                if (name == "" || !medIds.TryGetValue(name, out id))
                {
                    GridError(r, colMedicine, "Row " + (r + 1) + ": choose the medicine from the list.");
                    return false;
                }
                int qty;
                // NumberStyles.None allows digits only, with no sign, spaces or point. So "-2", "
                // 2" and "2.5" fail, and "0" passes.
                if (!int.TryParse(qs, NumberStyles.None, CultureInfo.InvariantCulture, out qty))
                {
                    GridError(r, colQty, "Row " + (r + 1) + ": enter the quantity.");
                    return false;
                }
                double rate;
                if (!Num(rs, out rate))
                {
                    GridError(r, colRate, "Row " + (r + 1) + ": enter the rate.");
                    return false;
                }
                // Rate keeps the text as typed (for example "12.50"), while Amount is worked out
                // from the parsed value. Name is the stored spelling, whatever casing was typed.
                rows.Add(new MedRow { Id = id, Name = medNameFix[name], Qty = qty, Rate = rs, Amount = qty * rate });
            }
            return true;
        }

        // Point the user at the bad cell and put it straight into edit mode; the message
        // closes on its own.
        void GridError(int row, DataGridViewColumn col, string message)
        {
            // The message closes itself. The bad cell is then selected and opened for editing, and
            // a failure to move there is ignored.
            AutoClosingMessageBox.Show(message, "Doctor Application", 2500);
            try { dgMedicines.CurrentCell = dgMedicines.Rows[row].Cells[col.Index]; dgMedicines.BeginEdit(true); }
            catch (Exception) { }
        }

        /// <summary>
        /// The total is summed from the validated rows, not read from the total box. Everything is
        /// done in one transaction: if any step throws, the finally disposes the transaction
        /// without a commit, SqlTransaction rolls it back, the error is shown, and false is
        /// returned.
        /// </summary>
        bool savebill(List<MedRow> rows)
        {
            double total = 0;
            foreach (MedRow m in rows) total += m.Amount;

            try
            {
                using (SqlConnection con = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    SqlTransaction trans = con.BeginTransaction();
                    try
                    {
                        int BillId;
                        if (IsNewBill)
                        {
                            // The next bill id is the current maximum plus one; the first bill
                            // gets 1. UPDLOCK with HOLDLOCK keeps the range locked until commit,
                            // so another save running the same query waits instead of reading the
                            // same maximum.
                            SqlCommand maxId = new SqlCommand("select isnull(max(MedicineBillId),0)+1 from MedicineBills with (UPDLOCK, HOLDLOCK)", con, trans);
                            BillId = Convert.ToInt32(maxId.ExecuteScalar());

                            SqlCommand cmd = new SqlCommand("insert into [MedicineBills] (MedicineBillId,ComplaintId,PatientId,MedicineBillDate,TotalAmount) " +
                                "Values(@BillId,@ComplaintId,@PatientId,@BillDate,@TotalAmount)", con, trans);
                            cmd.Parameters.AddWithValue("@BillId", BillId);
                            // Non-numeric ids in the settings make Convert throw, and the outer
                            // catch reports the failure.
                            cmd.Parameters.AddWithValue("@ComplaintId", Convert.ToInt32(Properties.Settings.Default.cid));
                            cmd.Parameters.AddWithValue("@PatientId", Convert.ToInt32(Properties.Settings.Default.pid));
                            cmd.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value.Date);
                            cmd.Parameters.AddWithValue("@TotalAmount", Money(total));
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            BillId = Convert.ToInt32(lblBillNo.Text);
                            // Editing rewrites the header's total and date and sets AutoSync to 0.
                            SqlCommand cmd = new SqlCommand("update MedicineBills set TotalAmount=@TotalAmount,MedicineBillDate=@BillDate,AutoSync=0 where MedicineBillId=@BillId", con, trans);
                            cmd.Parameters.AddWithValue("@BillId", BillId);
                            cmd.Parameters.AddWithValue("@TotalAmount", Money(total));
                            cmd.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value.Date);
                            cmd.ExecuteNonQuery();

                            // All old detail rows are deleted and the grid's rows are inserted
                            // again below, so rows removed from the grid disappear from the bill.
                            SqlCommand del = new SqlCommand("delete from MedicineBillDetails where MedicineBillId=@BillId", con, trans);
                            del.Parameters.AddWithValue("@BillId", BillId);
                            del.ExecuteNonQuery();
                        }

                        // Detail ids continue from the table-wide maximum. For example, with a
                        // maximum of 40, three rows get 41, 42 and 43, with serial numbers 1, 2
                        // and 3.
                        SqlCommand maxDetail = new SqlCommand("select isnull(max(MedicineBillDetailId),0) from MedicineBillDetails with (UPDLOCK, HOLDLOCK)", con, trans);
                        int detailId = Convert.ToInt32(maxDetail.ExecuteScalar());
                        for (int i = 0; i < rows.Count; i++)
                        {
                            detailId++;
                            // The medicine name is stored with the row.
                            SqlCommand cmd = new SqlCommand("insert into MedicineBillDetails (MedicineBillDetailId,MedicineSrNo,MedicineId,Quantity,Rate,MedicineBillId,MedicineName) " +
                                "Values(@Id,@Sr,@MedId,@Qty,@Rate,@BillId,@MedName)", con, trans);
                            cmd.Parameters.AddWithValue("@Id", detailId);
                            cmd.Parameters.AddWithValue("@Sr", i + 1);
                            cmd.Parameters.AddWithValue("@MedId", rows[i].Id);
                            cmd.Parameters.AddWithValue("@MedName", rows[i].Name ?? "");
                            cmd.Parameters.AddWithValue("@Qty", rows[i].Qty);
                            cmd.Parameters.AddWithValue("@Rate", rows[i].Rate);
                            cmd.Parameters.AddWithValue("@BillId", BillId);
                            cmd.ExecuteNonQuery();
                        }

                        // Runs on the same connection and transaction, so its changes commit or
                        // roll back with the bill.
                        FeeLedger.RecalcForBill(con, trans, "MedicineBills", "MedicineBillId", BillId);

                        trans.Commit();
                        // The form switches to edit mode only after a successful commit.
                        SetEditMode(BillId);
                    }
                    finally { trans.Dispose(); }
                }
                return true;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show("The bill could not be saved: " + ex.Message, "Error", 5000);
                return false;
            }
        }

        public void clearAllControls()
        {
            // EndEdit runs first so an open editing box is not left over the removed rows. Setting
            // calculating stops RowsRemoved from re-totalling, and the total is blanked directly.
            // Date and mode are left for the caller.
            dgMedicines.EndEdit();
            calculating = true;
            dgMedicines.Rows.Clear();
            calculating = false;
            txtTotal.Text = "";
        }

        // =====================================================================
        // PRINT
        // =====================================================================
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Recalc runs first so the total box matches the grid before printing. The button is
            // disabled during the save and print so a second click cannot save the bill twice; the
            // finally re-enables it on every path, including an early return.
            Recalc();
            List<MedRow> rows = new List<MedRow>();
            if (!CollectRows(rows)) return;
            if (rows.Count == 0)
            {
                AutoClosingMessageBox.Show("Add at least one medicine with quantity and rate.", "Doctor Application", 2500);
                return;
            }

            btnPrint.Enabled = false;
            try
            {
                if (!savebill(rows)) return;

                // ---- Hospital header ----
                DataTable hdTable = new DataTable();
                using (SqlConnection con = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    SqlDataAdapter hda = new SqlDataAdapter("select * from HospitalDetails", con);
                    hda.Fill(hdTable);
                }
                // Hospital name and address are read by column position from the first row of
                // HospitalDetails. With no rows, both are blank.
                string hospitalname = hdTable.Rows.Count > 0 ? hdTable.Rows[0][1].ToString() : "";
                string hospitaladdress = hdTable.Rows.Count > 0 ? (hdTable.Rows[0][2].ToString() + " " + hdTable.Rows[0][3].ToString()).Trim() : "";

                // ---- Rows ----
                List<string[]> cells = new List<string[]>();
                for (int i = 0; i < rows.Count; i++)
                    cells.Add(new string[] { rows[i].Name, rows[i].Qty.ToString(), rows[i].Rate, Money(rows[i].Amount) });

                string[] headers = new string[] { "No", "Medicine", "Qty", "Rate", "Amount" };
                BillPrint.Show(hospitalname, hospitaladdress, "MEDICINE BILL/RECEIPT",
                    dateTimePicker1.Value.ToString("dd/MM/yyyy"),
                    txtName.Text, rtxtAddress.Text, headers, cells, txtTotal.Text);

                // Reloads the list so the new bill appears in the previous-bills count.
                load_previous_files();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
            finally { btnPrint.Enabled = true; }
        }

        /// <summary>
        /// Lists this visit's bills, newest first, with the total cast to two decimals. Bill No in
        /// column 0 and the date in column 1 are what dgPreviousBills_CellClick reads back. The
        /// data source is set only when bills exist, so an empty result just hides the grid.
        /// </summary>
        public void load_previous_files()
        {
            string query = "select MedicineBillId as [Bill No],MedicineBillDate as [Bill Date],CAST(TotalAmount AS Decimal(16,2)) as Total " +
                "from MedicineBills where ComplaintId=@ComplaintId and PatientId=@PatientId order by MedicineBillId DESC";
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
            {
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@ComplaintId", Convert.ToInt32(Properties.Settings.Default.cid));
                cmd.Parameters.AddWithValue("@PatientId", Convert.ToInt32(Properties.Settings.Default.pid));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            lnkPrevious.Visible = dt.Rows.Count > 0;
            lnkPrevious.Text = "Previous bills (" + dt.Rows.Count + ")";
            lblNoPrev.Visible = dt.Rows.Count == 0;
            dgPreviousBills.Visible = dt.Rows.Count > 0;

            if (dt.Rows.Count > 0)
            {
                dgPreviousBills.DataSource = dt;
                dgPreviousBills.Columns[1].DefaultCellStyle.Format = "dd/MM/yyyy";
                dgPreviousBills.ClearSelection();
            }
        }

        private void lnkPrevious_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The panel is docked to fill the card and sits in front of it, so it covers the bill
            // while shown.
            pnlPrev.Visible = true;
        }

        private void lnkClosePrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlPrev.Visible = false;
        }

        private void lnkNewBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Empties the grid, resets the date to now and returns to new-bill mode. Patient name
            // and address stay as they are.
            clearAllControls();
            dateTimePicker1.Value = DateTime.Now;
            SetEditMode(null);
            dgMedicines.Focus();
        }

        // Open one of the previous bills for editing
        private void dgPreviousBills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored.
            if (e.RowIndex < 0) return;
            try
            {
                int BillId = Convert.ToInt32(dgPreviousBills.Rows[e.RowIndex].Cells[0].Value);
                DateTime BillDate = Convert.ToDateTime(dgPreviousBills.Rows[e.RowIndex].Cells[1].Value);

                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    // Saved rows carry MedicineName - use it; the join covers rows without one.
                    SqlCommand cmd = new SqlCommand("select d.MedicineSrNo, isnull(nullif(d.MedicineName,''), isnull(m.IntrnMedicines_Name,'')), d.Quantity, d.Rate " +
                        "from MedicineBillDetails d left join IntrnMedicines m on m.IntrnMedicines_Id=d.MedicineId " +
                        "where d.MedicineBillId=@BillId order by d.MedicineSrNo", con);
                    cmd.Parameters.AddWithValue("@BillId", BillId);
                    new SqlDataAdapter(cmd).Fill(dt);
                }

                // Details are read before the grid is cleared, so a failed query leaves the
                // current bill on screen.
                clearAllControls();
                dateTimePicker1.Value = BillDate;

                // Rows are added with calculating set so each cell does not trigger a re-total.
                // Amounts are left blank for the single Recalc below. The names are not rechecked
                // against the list until the bill is saved.
                calculating = true;
                foreach (DataRow r in dt.Rows)
                    dgMedicines.Rows.Add(r[1].ToString().Trim(), r[2].ToString(), r[3].ToString(), "");
                calculating = false;
                dgMedicines.RefreshEdit();

                Recalc();
                SetEditMode(BillId);
                pnlPrev.Visible = false;
            }
            catch (Exception ex)
            {
                // Resets the flag if adding rows threw partway, so later edits recalculate again.
                calculating = false;
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // =====================================================================
        // Look & feel : the input boxes sit on white cards - a calm border
        // marks them, and the border turns teal when the box is in use.
        // =====================================================================
        void Field_Paint(object sender, PaintEventArgs e)
        {
            // The border shows when any child of the panel has focus. It is drawn at Width-1 and
            // Height-1 because a pen outline covers one pixel more than the given size. A second
            // inner rectangle makes it two pixels thick while focused.
            Panel field = (Panel)sender;
            bool focused = field.ContainsFocus;
            using (Pen p = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, field.Width - 1, field.Height - 1);
                if (focused) e.Graphics.DrawRectangle(p, 1, 1, field.Width - 3, field.Height - 3);   // a touch thicker while in use
            }
        }

        void Input_FocusChanged(object sender, EventArgs e)
        {
            // Repaints the parent card so Field_Paint picks up the new focus state. This is wired
            // to Enter and Leave of the name, address and total boxes.
            Control c = (Control)sender;
            if (c.Parent != null) c.Parent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. EditOnEnter puts a cell into edit mode as soon as it is selected,
        /// which works with the Enter-as-Tab key handling. The add row provides the "+" line. The
        /// amount column is read-only, so only Recalc writes it. Quantity and rate typing are
        /// capped at 6 and 10 characters. The bill number and id labels are hidden. pnlPrev is
        /// added to the card first, so it is in front when made visible. Escape maps to the close
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3a = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.lblNameCap = new Label();
            this.txtName = new TextBox();
            this.fld_txtName = new Panel();
            this.lblDateCap = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.lblMode = new Label();
            this.lnkNewBill = new LinkLabel();
            this.lnkPrevious = new LinkLabel();
            this.lblBillNo = new Label();
            this.lblId = new Label();
            this.lblAddrCap = new Label();
            this.rtxtAddress = new TextBox();
            this.fld_rtxtAddress = new Panel();
            this.pnlLine1 = new Panel();
            this.colMedicine = new DataGridViewTextBoxColumn();
            this.colQty = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.dgMedicines = new DataGridView();
            this.lblHint = new Label();
            this.pnlLine3 = new Panel();
            this.lblTotalCap = new Label();
            this.txtTotal = new TextBox();
            this.fld_txtTotal = new Panel();
            this.pnlBottomLine = new Panel();
            this.btnPrint = new Button();
            this.lnkClosePrev = new LinkLabel();
            this.lblPrevTitle = new Label();
            this.pnlPrevTop = new Panel();
            this.dgPreviousBills = new DataGridView();
            this.lblNoPrev = new Label();
            this.pnlPrev = new Panel();
            this.cardMain = new Panel();
            this.header = new Label();
            this.btnClose = new Button();
            this.pnlHeaderLine = new Panel();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.dgPreviousBills)).BeginInit();
            ((ISupportInitialize)(this.dgMedicines)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlPrevTop.SuspendLayout();
            this.pnlPrev.SuspendLayout();
            this.fld_rtxtAddress.SuspendLayout();
            this.fld_txtName.SuspendLayout();
            this.fld_txtTotal.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // column header style
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle2.Padding = new Padding(8, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            // 
            // default cell style
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle4.Padding = new Padding(8, 0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(224, 242, 240);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            // 
            // number cell style
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle3.Padding = new Padding(0, 0, 8, 0);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(224, 242, 240);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(15, 23, 42);
            // 
            // amount cell style
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle1.Padding = new Padding(0, 0, 8, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(15, 23, 42);
            // 
            // row header style
            // 
            dataGridViewCellStyle3a.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3a.BackColor = Color.White;
            dataGridViewCellStyle3a.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3a.ForeColor = Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle3a.SelectionBackColor = Color.White;
            dataGridViewCellStyle3a.SelectionForeColor = Color.FromArgb(100, 116, 139);
            // 
            // lblNameCap
            // 
            this.lblNameCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblNameCap.AutoSize = true;
            this.lblNameCap.BackColor = Color.White;
            this.lblNameCap.Font = new Font("Segoe UI", 8.5F, FontStyle.Bold);
            this.lblNameCap.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblNameCap.Location = new System.Drawing.Point(22, 16);
            this.lblNameCap.Name = "lblNameCap";
            this.lblNameCap.TabIndex = 1;
            this.lblNameCap.Text = "PATIENT NAME";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.BackColor = Color.White;
            this.txtName.BorderStyle = BorderStyle.None;
            this.txtName.Font = new Font("Segoe UI", 11F);
            this.txtName.ForeColor = Color.FromArgb(15, 23, 42);
            this.txtName.Location = new System.Drawing.Point(10, 6);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Enter += Input_FocusChanged;
            this.txtName.Leave += Input_FocusChanged;
            // 
            // fld_txtName
            // 
            this.fld_txtName.BackColor = Color.White;
            this.fld_txtName.Controls.Add(this.txtName);
            this.fld_txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.fld_txtName.Location = new System.Drawing.Point(20, 36);
            this.fld_txtName.Name = "fld_txtName";
            this.fld_txtName.Size = new System.Drawing.Size(300, 32);
            this.fld_txtName.TabIndex = 2;
            this.fld_txtName.Paint += Field_Paint;
            //
            // lblDateCap
            //
            this.lblDateCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblDateCap.AutoSize = true;
            this.lblDateCap.BackColor = Color.White;
            this.lblDateCap.Font = new Font("Segoe UI", 8.5F, FontStyle.Bold);
            this.lblDateCap.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblDateCap.Location = new System.Drawing.Point(338, 16);
            this.lblDateCap.Name = "lblDateCap";
            this.lblDateCap.TabIndex = 3;
            this.lblDateCap.Text = "BILL DATE";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new Font("Segoe UI", 11F);
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(336, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 30);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // lblMode
            // 
            this.lblMode.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = Color.White;
            this.lblMode.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lblMode.ForeColor = Teal;
            this.lblMode.Location = new System.Drawing.Point(520, 44);
            this.lblMode.Name = "lblMode";
            this.lblMode.TabIndex = 5;
            this.lblMode.Text = "NEW BILL";
            // 
            // lnkNewBill
            // 
            this.lnkNewBill.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            this.lnkNewBill.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lnkNewBill.AutoSize = true;
            this.lnkNewBill.BackColor = Color.White;
            this.lnkNewBill.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lnkNewBill.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkNewBill.LinkColor = Teal;
            this.lnkNewBill.Location = new System.Drawing.Point(700, 44);
            this.lnkNewBill.Name = "lnkNewBill";
            this.lnkNewBill.Size = new System.Drawing.Size(80, 19);
            this.lnkNewBill.TabIndex = 6;
            this.lnkNewBill.TabStop = true;
            this.lnkNewBill.Text = "Create new bill";
            this.lnkNewBill.VisitedLinkColor = Teal;
            this.lnkNewBill.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNewBill_LinkClicked);
            this.lnkNewBill.Visible = false;
            // 
            // lnkPrevious
            // 
            this.lnkPrevious.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            this.lnkPrevious.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lnkPrevious.AutoSize = true;
            this.lnkPrevious.BackColor = Color.White;
            this.lnkPrevious.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lnkPrevious.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkPrevious.LinkColor = Teal;
            this.lnkPrevious.Location = new System.Drawing.Point(920, 44);
            this.lnkPrevious.Name = "lnkPrevious";
            this.lnkPrevious.Size = new System.Drawing.Size(80, 19);
            this.lnkPrevious.TabIndex = 7;
            this.lnkPrevious.TabStop = true;
            this.lnkPrevious.Text = "Previous bills";
            this.lnkPrevious.VisitedLinkColor = Teal;
            this.lnkPrevious.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkPrevious_LinkClicked);
            // 
            // lblBillNo
            // 
            this.lblBillNo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = Color.White;
            this.lblBillNo.Font = new Font("Segoe UI", 9F);
            this.lblBillNo.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblBillNo.Location = new System.Drawing.Point(600, 90);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.TabIndex = 8;
            this.lblBillNo.Text = "[Bill No]";
            this.lblBillNo.Visible = false;
            // 
            // lblId
            // 
            this.lblId.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblId.AutoSize = true;
            this.lblId.BackColor = Color.White;
            this.lblId.Font = new Font("Segoe UI", 9F);
            this.lblId.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblId.Location = new System.Drawing.Point(700, 90);
            this.lblId.Name = "lblId";
            this.lblId.TabIndex = 9;
            this.lblId.Text = "";
            this.lblId.Visible = false;
            // 
            // lblAddrCap
            // 
            this.lblAddrCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblAddrCap.AutoSize = true;
            this.lblAddrCap.BackColor = Color.White;
            this.lblAddrCap.Font = new Font("Segoe UI", 8.5F, FontStyle.Bold);
            this.lblAddrCap.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblAddrCap.Location = new System.Drawing.Point(22, 78);
            this.lblAddrCap.Name = "lblAddrCap";
            this.lblAddrCap.TabIndex = 10;
            this.lblAddrCap.Text = "ADDRESS";
            // 
            // rtxtAddress
            // 
            this.rtxtAddress.Dock = DockStyle.Fill;
            this.rtxtAddress.BackColor = Color.White;
            this.rtxtAddress.BorderStyle = BorderStyle.None;
            this.rtxtAddress.Font = new Font("Segoe UI", 11F);
            this.rtxtAddress.ForeColor = Color.FromArgb(15, 23, 42);
            this.rtxtAddress.Multiline = true;
            this.rtxtAddress.ScrollBars = ScrollBars.Vertical;
            this.rtxtAddress.Name = "rtxtAddress";
            this.rtxtAddress.Size = new System.Drawing.Size(1008, 32);
            this.rtxtAddress.TabIndex = 11;
            this.rtxtAddress.Enter += Input_FocusChanged;
            this.rtxtAddress.Leave += Input_FocusChanged;
            //
            // fld_rtxtAddress
            //
            this.fld_rtxtAddress.BackColor = Color.White;
            this.fld_rtxtAddress.Controls.Add(this.rtxtAddress);
            this.fld_rtxtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.fld_rtxtAddress.Location = new System.Drawing.Point(20, 98);
            this.fld_rtxtAddress.Padding = new Padding(10, 8, 10, 8);
            this.fld_rtxtAddress.Name = "fld_rtxtAddress";
            this.fld_rtxtAddress.Size = new System.Drawing.Size(1028, 48);
            this.fld_rtxtAddress.TabIndex = 11;
            this.fld_rtxtAddress.Paint += Field_Paint;
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine1.Location = new System.Drawing.Point(20, 154);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(1028, 1);
            this.pnlLine1.TabIndex = 12;
            // 
            // colMedicine
            // 
            this.colMedicine.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMedicine.HeaderText = "MEDICINE";
            this.colMedicine.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMedicine.MinimumWidth = 6;
            this.colMedicine.Name = "colMedicine";
            this.colMedicine.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colQty
            // 
            this.colQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQty.HeaderText = "QTY";
            this.colQty.MinimumWidth = 6;
            this.colQty.MaxInputLength = 6;
            this.colQty.Name = "colQty";
            this.colQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colQty.Width = 110;
            // 
            // colRate
            // 
            this.colRate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRate.HeaderText = "RATE (Rs)";
            this.colRate.MinimumWidth = 6;
            this.colRate.MaxInputLength = 10;
            this.colRate.Name = "colRate";
            this.colRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRate.Width = 150;
            // 
            // colAmount
            // 
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAmount.HeaderText = "AMOUNT (Rs)";
            this.colAmount.MinimumWidth = 6;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAmount.Width = 170;
            // 
            // dgMedicines
            // 
            this.dgMedicines.AllowUserToAddRows = true;
            this.dgMedicines.AllowUserToDeleteRows = true;
            this.dgMedicines.AllowUserToResizeRows = false;
            this.dgMedicines.AllowUserToResizeColumns = false;
            this.dgMedicines.BackgroundColor = Color.White;
            this.dgMedicines.BorderStyle = BorderStyle.None;
            this.dgMedicines.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgMedicines.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgMedicines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgMedicines.ColumnHeadersHeight = 36;
            this.dgMedicines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgMedicines.Columns.AddRange(new DataGridViewColumn[] { this.colMedicine, this.colQty, this.colRate, this.colAmount });
            this.dgMedicines.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgMedicines.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgMedicines.EnableHeadersVisualStyles = false;
            this.dgMedicines.GridColor = Color.FromArgb(226, 232, 240);
            this.dgMedicines.Location = new System.Drawing.Point(20, 162);
            this.dgMedicines.MultiSelect = false;
            this.dgMedicines.Name = "dgMedicines";
            this.dgMedicines.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgMedicines.RowHeadersDefaultCellStyle = dataGridViewCellStyle3a;
            this.dgMedicines.RowHeadersWidth = 44;
            this.dgMedicines.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgMedicines.RowTemplate.Height = 36;
            this.dgMedicines.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgMedicines.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.dgMedicines.Size = new System.Drawing.Size(1028, 322);
            this.dgMedicines.TabIndex = 13;
            this.dgMedicines.CellEndEdit += new DataGridViewCellEventHandler(this.dgMedicines_CellEndEdit);
            this.dgMedicines.CellValueChanged += new DataGridViewCellEventHandler(this.dgMedicines_CellValueChanged);
            this.dgMedicines.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgMedicines_EditingControlShowing);
            this.dgMedicines.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgMedicines_RowPostPaint);
            this.dgMedicines.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgMedicines_RowsRemoved);
            //
            // lblHint
            //
            this.lblHint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = Color.White;
            this.lblHint.Font = new Font("Segoe UI", 9F);
            this.lblHint.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblHint.Location = new System.Drawing.Point(20, 510);
            this.lblHint.Name = "lblHint";
            this.lblHint.TabIndex = 14;
            this.lblHint.Text = "A new row appears as you type, so there is no limit. To remove a medicine, click its row number and press Delete.";
            // 
            // pnlLine3
            // 
            this.pnlLine3.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine3.Location = new System.Drawing.Point(20, 494);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new System.Drawing.Size(1028, 1);
            this.pnlLine3.TabIndex = 15;
            // 
            // lblTotalCap
            // 
            this.lblTotalCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblTotalCap.AutoSize = true;
            this.lblTotalCap.BackColor = Color.White;
            this.lblTotalCap.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            this.lblTotalCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblTotalCap.Location = new System.Drawing.Point(828, 508);
            this.lblTotalCap.Name = "lblTotalCap";
            this.lblTotalCap.TabIndex = 16;
            this.lblTotalCap.Text = "TOTAL (Rs)";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTotal.BackColor = Color.White;
            this.txtTotal.BorderStyle = BorderStyle.None;
            this.txtTotal.Font = new Font("Segoe UI", 11F);
            this.txtTotal.ForeColor = Color.FromArgb(15, 23, 42);
            this.txtTotal.Location = new System.Drawing.Point(10, 6);
            this.txtTotal.MaxLength = 16;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(110, 22);
            this.txtTotal.TabIndex = 17;
            this.txtTotal.Enter += Input_FocusChanged;
            this.txtTotal.Leave += Input_FocusChanged;
            //
            // fld_txtTotal
            //
            this.fld_txtTotal.BackColor = Color.White;
            this.fld_txtTotal.Controls.Add(this.txtTotal);
            this.fld_txtTotal.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.fld_txtTotal.Location = new System.Drawing.Point(918, 502);
            this.fld_txtTotal.Name = "fld_txtTotal";
            this.fld_txtTotal.Size = new System.Drawing.Size(130, 34);
            this.fld_txtTotal.TabIndex = 17;
            this.fld_txtTotal.Paint += Field_Paint;
            this.txtTotal.ReadOnly = true;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlBottomLine.Location = new System.Drawing.Point(20, 546);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(1028, 1);
            this.pnlBottomLine.TabIndex = 18;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnPrint.BackColor = Teal;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnPrint.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new System.Drawing.Point(828, 556);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(220, 38);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "Save and Print Bill";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // lnkClosePrev
            // 
            this.lnkClosePrev.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            this.lnkClosePrev.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lnkClosePrev.AutoSize = true;
            this.lnkClosePrev.BackColor = Color.White;
            this.lnkClosePrev.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            this.lnkClosePrev.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkClosePrev.LinkColor = Teal;
            this.lnkClosePrev.Location = new System.Drawing.Point(24, 14);
            this.lnkClosePrev.Name = "lnkClosePrev";
            this.lnkClosePrev.Size = new System.Drawing.Size(80, 19);
            this.lnkClosePrev.TabIndex = 20;
            this.lnkClosePrev.TabStop = true;
            this.lnkClosePrev.Text = "← Back to bill";
            this.lnkClosePrev.VisitedLinkColor = Teal;
            this.lnkClosePrev.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkClosePrev_LinkClicked);
            // 
            // lblPrevTitle
            // 
            this.lblPrevTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblPrevTitle.AutoSize = true;
            this.lblPrevTitle.BackColor = Color.White;
            this.lblPrevTitle.Font = new Font("Segoe UI", 9.5F);
            this.lblPrevTitle.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblPrevTitle.Location = new System.Drawing.Point(190, 16);
            this.lblPrevTitle.Name = "lblPrevTitle";
            this.lblPrevTitle.TabIndex = 21;
            this.lblPrevTitle.Text = "Previous medicine bills of this visit. Click a bill to open and edit it.";
            // 
            // pnlPrevTop
            // 
            this.pnlPrevTop.BackColor = Color.White;
            this.pnlPrevTop.Controls.Add(this.lnkClosePrev);
            this.pnlPrevTop.Controls.Add(this.lblPrevTitle);
            this.pnlPrevTop.Dock = DockStyle.Top;
            this.pnlPrevTop.Location = new System.Drawing.Point(0, 0);
            this.pnlPrevTop.Name = "pnlPrevTop";
            this.pnlPrevTop.Size = new System.Drawing.Size(1068, 48);
            this.pnlPrevTop.TabIndex = 22;
            // 
            // dgPreviousBills
            // 
            this.dgPreviousBills.AllowUserToAddRows = false;
            this.dgPreviousBills.AllowUserToDeleteRows = false;
            this.dgPreviousBills.AllowUserToResizeRows = false;
            this.dgPreviousBills.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPreviousBills.BackgroundColor = Color.White;
            this.dgPreviousBills.BorderStyle = BorderStyle.None;
            this.dgPreviousBills.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgPreviousBills.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgPreviousBills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgPreviousBills.ColumnHeadersHeight = 36;
            this.dgPreviousBills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPreviousBills.Cursor = Cursors.Hand;
            this.dgPreviousBills.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgPreviousBills.Dock = DockStyle.Fill;
            this.dgPreviousBills.EnableHeadersVisualStyles = false;
            this.dgPreviousBills.GridColor = Color.FromArgb(226, 232, 240);
            this.dgPreviousBills.Location = new System.Drawing.Point(0, 48);
            this.dgPreviousBills.MultiSelect = false;
            this.dgPreviousBills.Name = "dgPreviousBills";
            this.dgPreviousBills.ReadOnly = true;
            this.dgPreviousBills.RowHeadersVisible = false;
            this.dgPreviousBills.RowHeadersWidth = 20;
            this.dgPreviousBills.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgPreviousBills.RowTemplate.Height = 40;
            this.dgPreviousBills.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgPreviousBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPreviousBills.Size = new System.Drawing.Size(1068, 552);
            this.dgPreviousBills.TabIndex = 23;
            this.dgPreviousBills.CellClick += new DataGridViewCellEventHandler(this.dgPreviousBills_CellClick);
            // 
            // lblNoPrev
            // 
            this.lblNoPrev.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblNoPrev.AutoSize = true;
            this.lblNoPrev.BackColor = Color.White;
            this.lblNoPrev.Font = new Font("Segoe UI", 10.5F);
            this.lblNoPrev.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblNoPrev.Location = new System.Drawing.Point(0, 0);
            this.lblNoPrev.Name = "lblNoPrev";
            this.lblNoPrev.TabIndex = 24;
            this.lblNoPrev.Text = "No medicine bills have been saved for this visit yet.";
            this.lblNoPrev.Dock = DockStyle.Fill;
            this.lblNoPrev.AutoSize = false;
            this.lblNoPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoPrev.Visible = false;
            // 
            // pnlPrev
            // 
            this.pnlPrev.BackColor = Color.White;
            this.pnlPrev.Controls.Add(this.dgPreviousBills);
            this.pnlPrev.Controls.Add(this.lblNoPrev);
            this.pnlPrev.Controls.Add(this.pnlPrevTop);
            this.pnlPrev.Dock = DockStyle.Fill;
            this.pnlPrev.Location = new System.Drawing.Point(0, 0);
            this.pnlPrev.Name = "pnlPrev";
            this.pnlPrev.Size = new System.Drawing.Size(1068, 600);
            this.pnlPrev.TabIndex = 25;
            this.pnlPrev.Visible = false;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = Color.White;
            this.cardMain.Controls.Add(this.pnlPrev);
            this.cardMain.Controls.Add(this.lblNameCap);
            this.cardMain.Controls.Add(this.fld_txtName);
            this.cardMain.Controls.Add(this.lblDateCap);
            this.cardMain.Controls.Add(this.dateTimePicker1);
            this.cardMain.Controls.Add(this.lblMode);
            this.cardMain.Controls.Add(this.lnkNewBill);
            this.cardMain.Controls.Add(this.lnkPrevious);
            this.cardMain.Controls.Add(this.lblBillNo);
            this.cardMain.Controls.Add(this.lblId);
            this.cardMain.Controls.Add(this.lblAddrCap);
            this.cardMain.Controls.Add(this.fld_rtxtAddress);
            this.cardMain.Controls.Add(this.pnlLine1);
            this.cardMain.Controls.Add(this.dgMedicines);
            this.cardMain.Controls.Add(this.lblHint);
            this.cardMain.Controls.Add(this.pnlLine3);
            this.cardMain.Controls.Add(this.lblTotalCap);
            this.cardMain.Controls.Add(this.fld_txtTotal);
            this.cardMain.Controls.Add(this.pnlBottomLine);
            this.cardMain.Controls.Add(this.btnPrint);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(1068, 612);
            this.cardMain.TabIndex = 26;
            // 
            // header
            // 
            this.header.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.header.AutoSize = true;
            this.header.BackColor = Color.White;
            this.header.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            this.header.ForeColor = Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 27;
            this.header.Text = "Medicine Bill / Receipt";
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
            this.btnClose.Font = new Font("Segoe UI", 12F);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new System.Drawing.Point(1060, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 28;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1100, 1);
            this.pnlHeaderLine.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 56);
            this.panel1.TabIndex = 30;
            this.panel1.ForeColor = Color.FromArgb(15, 23, 42);
            // 
            // Bill_Medicine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Bill_Medicine";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Medicine Bill / Receipt";
            this.Load += new EventHandler(this.MedicineBillForm_Load);
            this.panel1.ResumeLayout(false);
            this.pnlPrevTop.ResumeLayout(false);
            this.pnlPrev.ResumeLayout(false);
            this.fld_rtxtAddress.ResumeLayout(false);
            this.fld_txtName.ResumeLayout(false);
            this.fld_txtTotal.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dgPreviousBills)).EndInit();
            ((ISupportInitialize)(this.dgMedicines)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One validated bill line, passed from CollectRows to savebill and to the printout.
        /// </summary>
        private class MedRow
        {
            public int Id;
            public string Name;
            public int Qty;
            /// <summary>
            /// Kept as the typed text, so the rate is saved and printed exactly as entered.
            /// </summary>
            public string Rate;
            /// <summary>
            /// Quantity times the parsed rate; savebill sums these values for the stored total.
            /// </summary>
            public double Amount;
        }
    }
}
