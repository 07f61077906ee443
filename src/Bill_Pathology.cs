/*
 * Lets a user build, save, reopen and print the pathology bill for the patient and complaint held
 * in the application settings. Test names are read from the Tests table into case-insensitive
 * lookups that drive autocomplete in the bill grid and decide which rows may be saved, while typed
 * rates feed a running total. Saving runs CollectRows, which turns the grid into TestRow items,
 * then the static Save, which writes the bill header and its detail rows in one transaction and
 * returns the bill number. The hidden bill-number label records whether the screen holds a new
 * bill or a saved one, and the calculating flag stops total recalculation while rows are cleared
 * or loaded in bulk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    // The pathology bill of a visit: the tests done, each with the rate typed for it.
    public class Bill_Pathology : Form
    {
        /// <summary>
        /// Marker text kept in lblBillNo while the bill has not been saved; IsNewBill compares
        /// against it, so any other text in that label must parse as a bill id.
        /// </summary>
        const string NewBillText = "[Bill No]";

        // Test name (as it appears in Tests) -> TestId, and its spelling there
        readonly Dictionary<string, int> testIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps each test name to itself, so a lookup with any letter case returns the spelling
        /// stored in Tests; "cbc" finds the entry "CBC" and yields "CBC".
        /// </summary>
        readonly Dictionary<string, string> testNameFix = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Suggestion list shown by the test-name editor; it is refilled together with the two
        /// dictionaries in LoadTests.
        /// </summary>
        readonly AutoCompleteStringCollection testNames = new AutoCompleteStringCollection();

        /// <summary>
        /// While true, cell changes and row removals do not call Recalc; callers set it around bulk
        /// grid changes and must clear it again, even after an exception.
        /// </summary>
        bool calculating;

        static readonly Color Teal = Color.FromArgb(15, 118, 110);
        static readonly Color Red = Color.FromArgb(220, 38, 38);
        static readonly Color Navy = Color.FromArgb(15, 23, 42);
        static readonly Color Muted = Color.FromArgb(100, 116, 139);
        static readonly Color Line = Color.FromArgb(226, 232, 240);

        private IContainer components = null;

        private TextBox txtName;
        private DateTimePicker dateTimePicker1;
        private Label lblMode;
        private LinkLabel lnkNewBill;
        private LinkLabel lnkPrevious;
        private Label lblBillNo;
        private TextBox rtxtAddress;
        private DataGridViewTextBoxColumn colTest;
        private DataGridViewTextBoxColumn colRate;
        internal DataGridView dgTests;
        private TextBox txtTotal;
        private Button btnPrint;
        private DataGridView dgPreviousBills;
        private Label lblNoPrev;
        private Panel pnlPrev;
        private Panel cardMain;
        private Button btnClose;
        private Panel panel1;

        public Bill_Pathology()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A grid row that passed CollectRows: a known TestId, the Tests spelling of the name, and
        /// a rate of zero or more.
        /// </summary>
        internal class TestRow
        {
            public int Id;
            public string Name;
            public decimal Rate;
        }

        /// <summary>
        /// The screen's new-or-saved state lives only in this label, so SetEditMode is the one
        /// place that should change it.
        /// </summary>
        bool IsNewBill => lblBillNo.Text == NewBillText;

        /// <summary>
        /// A null id means a new bill: marker text, teal caption hidden and the new-bill link
        /// hidden. With id 12 the label reads "12", the red caption says "EDITING BILL No. 12" and
        /// the link to start over appears.
        /// </summary>
        void SetEditMode(int? billId)
        {
            lblBillNo.Text = billId == null ? NewBillText : billId.Value.ToString();
            lblMode.Text = billId == null ? "NEW BILL" : "EDITING BILL No. " + billId.Value;
            lblMode.Visible = billId != null;
            lblMode.ForeColor = billId == null ? Teal : Red;
            lnkNewBill.Visible = billId != null;
        }

        /// <summary>
        /// Invariant culture with NumberStyles.Number, so "1,200.50" gives 1200.50 whatever the
        /// machine's regional settings are, and a blank or non-numeric string returns false with v
        /// set to zero.
        /// </summary>
        static bool Num(string s, out decimal v)
        {
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out v);
        }

        /// <summary>
        /// Drops trailing zeros and keeps at most two decimals: 300 becomes "300", 200.50 becomes
        /// "200.5", 10.456 becomes "10.46".
        /// </summary>
        static string Money(decimal v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads by column index so the same helper serves the test and rate columns; a null cell
        /// reads as "", which the callers treat as blank.
        /// </summary>
        string CellText(DataGridViewRow row, DataGridViewColumn col)
        {
            object v = row.Cells[col.Index].Value;
            return v == null ? "" : v.ToString().Trim();
        }

        // =====================================================================
        // LOAD
        // =====================================================================
        public void LoadTests()
        {
            // All three collections are emptied first, so a reload never keeps names that were
            // removed from Tests, and a failed query leaves them empty, after which no typed test
            // name is accepted.
            testIds.Clear();
            testNameFix.Clear();
            testNames.Clear();
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                    new SqlDataAdapter("select TestId,TestName from Tests order by TestName", con).Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    // Column order follows the select list: 0 is TestId, 1 is TestName.
                    string name = Convert.ToString(row[1]).Trim();
                    // Blank names are skipped, and since the dictionaries ignore case only the
                    // first of "CBC" and "cbc" is kept, the first in TestName order.
                    if (name == "" || testIds.ContainsKey(name)) continue;
                    testIds[name] = Convert.ToInt32(row[0]);
                    testNameFix[name] = name;
                    testNames.Add(name);
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show("Tests could not be loaded: " + ex.Message, "Error", 5000);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // Walks from the last open form to the first and hides every form carrying that name,
            // after this form's own Close has been requested.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForReceiptForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        private void PathologyBillForm_Load(object sender, EventArgs e)
        {
            // Patient name and address come from the application settings, as do the patient and
            // complaint ids used when saving and listing bills.
            txtName.Text = Properties.Settings.Default.pname;
            rtxtAddress.Text = Properties.Settings.Default.address;

            // Tests must be loaded before any editing, since the grid's autocomplete and
            // validation read the dictionaries filled here.
            LoadTests();
            SetEditMode(null);
            load_previous_files();

            // Puts the caret in the first test cell; any failure here is ignored because it only
            // affects where the focus lands.
            try
            {
                dgTests.Focus();
                dgTests.CurrentCell = dgTests.Rows[0].Cells[colTest.Index];
            }
            catch (Exception) { }
        }

        // =====================================================================
        // THE BILL GRID
        // =====================================================================
        private void dgTests_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing TextBox for every cell, so its settings must be reset
            // each time an editor is shown.
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;

            // Detached first so the handler is never attached twice and does not filter typing in
            // the test column after a rate cell used the same box.
            tb.KeyPress -= GridCell_KeyPress;
            if (dgTests.CurrentCell.ColumnIndex == colTest.Index)
            {
                tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteCustomSource = testNames;
            }
            else
            {
                tb.AutoCompleteMode = AutoCompleteMode.None;
                tb.KeyPress += GridCell_KeyPress;
            }
        }

        /// <summary>
        /// Lets through control keys, digits and a single decimal point: after "12." a second "."
        /// is dropped, while backspace still works.
        /// </summary>
        void GridCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') > -1) e.Handled = true;
        }

        // The test must come from the Tests list, or it has no TestId.
        private void dgTests_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the test column is checked; rate values are checked later by CollectRows.
            if (e.RowIndex < 0 || e.ColumnIndex != colTest.Index) return;

            DataGridViewCell cell = dgTests.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string name = cell.Value == null ? "" : cell.Value.ToString().Trim();
            string fixedName;
            // An empty name clears any red mark left by an earlier wrong entry.
            if (name == "")
                cell.Style.ForeColor = Color.Empty;
            else if (testNameFix.TryGetValue(name, out fixedName))
            {
                cell.Style.ForeColor = Color.Empty;
                // Rewrites the cell with the stored spelling, so "cbc" becomes "CBC"; the value is
                // set only when it differs, to avoid a needless change event.
                if (cell.Value.ToString() != fixedName) cell.Value = fixedName;
            }
            else
            {
                // The name stays in the cell in red; CollectRows refuses the whole bill until it
                // is corrected.
                cell.Style.ForeColor = Red;
                AutoClosingMessageBox.Show("\"" + name + "\" is not in the Tests list. Add it under Tests first, or pick another name.",
                    "Doctor Application", 3000);
            }
        }

        private void dgTests_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only rate edits move the total; test-name edits do not call Recalc.
            if (!calculating && e.RowIndex >= 0 && e.ColumnIndex == colRate.Index) Recalc();
        }

        private void dgTests_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Deleting a row with the Delete key lands here, so the total drops with the removed
            // rate.
            if (!calculating) Recalc();
        }

        private void dgTests_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row headers show the row number, or a bold teal "+" on the grid's empty new row.
            bool isAdd = dgTests.Rows[e.RowIndex].IsNewRow;
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgTests.RowHeadersWidth, e.RowBounds.Height);
            using (Font f = new Font("Segoe UI", 9, isAdd ? FontStyle.Bold : FontStyle.Regular))
            using (Brush b = new SolidBrush(isAdd ? Teal : Muted))
            using (StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(isAdd ? "+" : (e.RowIndex + 1).ToString(), f, b, bounds, sf);
        }

        // The total is the sum of the rates.
        void Recalc()
        {
            // Sums every committed row whose rate parses and skips the rest; rates "120", "" and
            // "80.5" give "200.5". With no parsable rate the total box is left blank rather than
            // "0".
            decimal total = 0;
            bool any = false;
            foreach (DataGridViewRow row in dgTests.Rows)
            {
                decimal r;
                if (!row.IsNewRow && Num(CellText(row, colRate), out r)) { total += r; any = true; }
            }
            txtTotal.Text = any ? Money(total) : "";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Inside the grid Enter is turned into Tab, so it moves to the next cell instead of
            // the grid's own move down a row.
            if (keyData == Keys.Return && dgTests.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // =====================================================================
        // VALIDATION AND SAVE
        // =====================================================================
        bool CollectRows(List<TestRow> rows)
        {
            // Commits the cell being edited, so a value still in the editor is read too.
            dgTests.EndEdit();
            foreach (DataGridViewRow row in dgTests.Rows)
            {
                if (row.IsNewRow) continue;
                string name = CellText(row, colTest);
                string rs = CellText(row, colRate);
                // Rows with both cells blank are skipped, so stray empty rows do not block saving.
                if (name == "" && rs == "") continue;

                int id;
                // The name must match a Tests entry, ignoring case; a row holding only a rate
                // fails here with "Row 3: choose the test from the list." for the third row.
                if (name == "" || !testIds.TryGetValue(name, out id))
                    return GridError(row.Index, colTest, "Row " + (row.Index + 1) + ": choose the test from the list.");
                decimal rate;
                // Zero is allowed; a negative or unparsable rate stops the collection.
                if (!Num(rs, out rate) || rate < 0)
                    return GridError(row.Index, colRate, "Row " + (row.Index + 1) + ": enter the rate.");
                // Rows are added in grid order, which Save uses as TestSrNo; on an early return
                // the list keeps the rows already added, so callers use it only when true comes
                // back.
                rows.Add(new TestRow { Id = id, Name = testNameFix[name], Rate = rate });
            }
            return true;
        }

        /// <summary>
        /// Shows the message, puts the caret in the failing cell, and returns false so a caller can
        /// write return GridError(...).
        /// </summary>
        bool GridError(int row, DataGridViewColumn col, string message)
        {
            AutoClosingMessageBox.Show(message, "Doctor Application", 2500);
            try { dgTests.CurrentCell = dgTests.Rows[row].Cells[col.Index]; dgTests.BeginEdit(true); }
            catch (Exception) { }
            return false;
        }

        // Saves a new bill (billId 0) or rewrites an old one, with the visit's totals, in one transaction.
        internal static int Save(int billId, int patientId, int complaintId, DateTime date, IList<TestRow> rows)
        {
            // The stored total is recomputed from the rows passed in, not taken from the total
            // box.
            decimal total = 0;
            foreach (TestRow t in rows) total += t.Rate;

            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                using (SqlTransaction tx = con.BeginTransaction())
                {
                    if (billId == 0)
                    {
                        // Under UPDLOCK and HOLDLOCK the read lock is held until commit, so
                        // another save running this query waits instead of taking the same number;
                        // an empty table gives 1.
                        using (SqlCommand maxId = new SqlCommand("select isnull(max(PathologyBillId),0)+1 from PathologyBills with (UPDLOCK, HOLDLOCK)", con, tx))
                            billId = Convert.ToInt32(maxId.ExecuteScalar());

                        using (SqlCommand cmd = new SqlCommand("insert into PathologyBills (PathologyBillId,PatientId,ComplaintId,PathologyBillDate,TotalAmount) " +
                            "values (@BillId,@PatientId,@ComplaintId,@BillDate,@TotalAmount)", con, tx))
                        {
                            cmd.Parameters.Add("@BillId", SqlDbType.Int).Value = billId;
                            cmd.Parameters.Add("@PatientId", SqlDbType.Int).Value = patientId;
                            cmd.Parameters.Add("@ComplaintId", SqlDbType.Int).Value = complaintId;
                            cmd.Parameters.Add("@BillDate", SqlDbType.Date).Value = date.Date;
                            cmd.Parameters.Add("@TotalAmount", SqlDbType.Money).Value = total;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // An existing bill keeps its patient and complaint; only date and total
                        // change, and every detail row is deleted so the insert loop below
                        // rewrites the full list.
                        using (SqlCommand cmd = new SqlCommand("update PathologyBills set TotalAmount=@TotalAmount,PathologyBillDate=@BillDate where PathologyBillId=@BillId; " +
                            "delete from PathologyBillDetails where PathologyBillId=@BillId", con, tx))
                        {
                            cmd.Parameters.Add("@BillId", SqlDbType.Int).Value = billId;
                            cmd.Parameters.Add("@BillDate", SqlDbType.Date).Value = date.Date;
                            cmd.Parameters.Add("@TotalAmount", SqlDbType.Money).Value = total;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    int detailId;
                    // Detail ids continue from the table's largest; with a maximum of 40 and three
                    // rows the rows get ids 41, 42 and 43 and serial numbers 1, 2 and 3.
                    using (SqlCommand maxDetail = new SqlCommand("select isnull(max(PathologyBillDetailId),0) from PathologyBillDetails with (UPDLOCK, HOLDLOCK)", con, tx))
                        detailId = Convert.ToInt32(maxDetail.ExecuteScalar());

                    for (int i = 0; i < rows.Count; i++)
                    {
                        using (SqlCommand cmd = new SqlCommand("insert into PathologyBillDetails (PathologyBillDetailId,TestSrNo,TestId,TestName,Rate,PathologyBillId) " +
                            "values (@Id,@Sr,@TestId,@TestName,@Rate,@BillId)", con, tx))
                        {
                            cmd.Parameters.Add("@Id", SqlDbType.Int).Value = ++detailId;
                            cmd.Parameters.Add("@Sr", SqlDbType.Int).Value = i + 1;
                            cmd.Parameters.Add("@TestId", SqlDbType.Int).Value = rows[i].Id;
                            cmd.Parameters.Add("@TestName", SqlDbType.NVarChar, 500).Value = rows[i].Name ?? "";
                            cmd.Parameters.Add("@Rate", SqlDbType.Money).Value = rows[i].Rate;
                            cmd.Parameters.Add("@BillId", SqlDbType.Int).Value = billId;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Runs before Commit and is handed the same connection and transaction as the
                    // bill writes.
                    FeeLedger.RecalcForBill(con, tx, "PathologyBills", "PathologyBillId", billId);
                    // If any command throws, Commit is never reached and disposing the transaction
                    // rolls back the header and detail writes together.
                    tx.Commit();
                }
            }
            // For a new bill this is the number created above, which callers keep to switch the
            // screen into edit mode.
            return billId;
        }

        // Checks and saves the bill on screen; the rows saved are put in the list
        internal bool SaveGrid(List<TestRow> rows)
        {
            // The total box is refreshed first so it matches the rates being saved.
            Recalc();
            if (!CollectRows(rows)) return false;
            if (rows.Count == 0)
            {
                AutoClosingMessageBox.Show("Add at least one test with its rate.", "Doctor Application", 2500);
                return false;
            }
            try
            {
                // The marker text maps to 0, which Save treats as a new bill; otherwise the
                // label's number is the bill to rewrite.
                int billId = Save(IsNewBill ? 0 : Convert.ToInt32(lblBillNo.Text),
                    Convert.ToInt32(Properties.Settings.Default.pid), Convert.ToInt32(Properties.Settings.Default.cid),
                    dateTimePicker1.Value, rows);
                // After the first save the screen switches to editing that bill, so printing again
                // rewrites it rather than creating another.
                SetEditMode(billId);
                load_previous_files();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the screen keeps its rows and mode, so the user can correct and try
                // again.
                AutoClosingMessageBox.Show("The bill could not be saved: " + ex.Message, "Error", 5000);
                return false;
            }
        }

        public void clearAllControls()
        {
            // An open editor is committed first; the flag then stops each removed row from calling
            // Recalc, and the total is blanked directly instead.
            dgTests.EndEdit();
            calculating = true;
            dgTests.Rows.Clear();
            calculating = false;
            txtTotal.Text = "";
        }

        // =====================================================================
        // PRINT
        // =====================================================================
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<TestRow> rows = new List<TestRow>();
            // Disabled until the finally block, so a second click cannot start another save while
            // this one runs.
            btnPrint.Enabled = false;
            try
            {
                // A failed check or save has already shown its message, so printing simply stops;
                // the finally block still re-enables the button.
                if (!SaveGrid(rows)) return;

                DataTable hdTable = new DataTable();
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                    new SqlDataAdapter("select * from HospitalDetails", con).Fill(hdTable);
                // HospitalDetails is read by position from its first row: column 1 is the name,
                // columns 2 and 3 are joined into the address; with no row both are blank.
                string hospitalname = hdTable.Rows.Count > 0 ? hdTable.Rows[0][1].ToString() : "";
                string hospitaladdress = hdTable.Rows.Count > 0 ? (hdTable.Rows[0][2].ToString() + " " + hdTable.Rows[0][3].ToString()).Trim() : "";

                List<string[]> cells = new List<string[]>();
                decimal total = 0;
                // Printed lines and their total come from the rows just saved, not from the grid.
                foreach (TestRow t in rows) { cells.Add(new string[] { t.Name, Money(t.Rate) }); total += t.Rate; }

                BillPrint.Show(hospitalname, hospitaladdress, "PATHOLOGY BILL/RECEIPT",
                    dateTimePicker1.Value.ToString("dd/MM/yyyy"),
                    txtName.Text, rtxtAddress.Text, new string[] { "No", "Test", "Amount" }, cells, Money(total));
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
            finally { btnPrint.Enabled = true; }
        }

        /// <summary>
        /// Lists this patient's bills for the current complaint, newest first, with totals cast to
        /// two decimals.
        /// </summary>
        public void load_previous_files()
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand("select PathologyBillId as [Bill No],PathologyBillDate as [Bill Date],CAST(TotalAmount AS Decimal(16,2)) as Total " +
                "from PathologyBills where ComplaintId=@ComplaintId and PatientId=@PatientId order by PathologyBillId DESC", con))
            {
                cmd.Parameters.AddWithValue("@ComplaintId", Convert.ToInt32(Properties.Settings.Default.cid));
                cmd.Parameters.AddWithValue("@PatientId", Convert.ToInt32(Properties.Settings.Default.pid));
                new SqlDataAdapter(cmd).Fill(dt);
            }

            // With no bills the link and grid are hidden and the empty-state label is shown;
            // otherwise the link shows the count, such as "Previous bills (3)".
            lnkPrevious.Visible = dt.Rows.Count > 0;
            lnkPrevious.Text = "Previous bills (" + dt.Rows.Count + ")";
            lblNoPrev.Visible = dt.Rows.Count == 0;
            dgPreviousBills.Visible = dt.Rows.Count > 0;
            if (dt.Rows.Count > 0)
            {
                dgPreviousBills.DataSource = dt;
                // Column 1 is the Bill Date column from the query; the format shows it as
                // day/month/year.
                dgPreviousBills.Columns[1].DefaultCellStyle.Format = "dd/MM/yyyy";
                dgPreviousBills.ClearSelection();
            }
        }

        private void lnkNewBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the grid and returns the screen to new-bill mode with today's date; the name
            // and address boxes are kept.
            clearAllControls();
            dateTimePicker1.Value = DateTime.Now;
            SetEditMode(null);
            dgTests.Focus();
        }

        // Puts a saved bill on screen for editing
        internal void OpenBill(int billId)
        {
            // The header supplies only the date; the detail rows come back in their saved serial
            // order.
            DataTable head = new DataTable(), dt = new DataTable();
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                SqlDataAdapter da = new SqlDataAdapter("select PathologyBillDate from PathologyBills where PathologyBillId=@BillId", con);
                da.SelectCommand.Parameters.Add("@BillId", SqlDbType.Int).Value = billId;
                da.Fill(head);
                da = new SqlDataAdapter("select TestName, Rate from PathologyBillDetails where PathologyBillId=@BillId order by TestSrNo", con);
                da.SelectCommand.Parameters.Add("@BillId", SqlDbType.Int).Value = billId;
                da.Fill(dt);
            }

            clearAllControls();
            // A missing bill or a null date leaves the picker at its current value.
            if (head.Rows.Count > 0 && head.Rows[0][0] != DBNull.Value) dateTimePicker1.Value = Convert.ToDateTime(head.Rows[0][0]);

            // Rows are added with recalculation off, so the total is worked out once afterwards.
            calculating = true;
            foreach (DataRow r in dt.Rows)
                dgTests.Rows.Add(r[0].ToString().Trim(), Money(Convert.ToDecimal(r[1])));
            calculating = false;
            dgTests.RefreshEdit();      // a cell left in edit shows the bill's value, not the cleared one

            Recalc();
            SetEditMode(billId);
            // Closes the previous-bills panel so the reopened bill is on view.
            pnlPrev.Visible = false;
        }

        private void dgPreviousBills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                // Cell 0 holds the bill number column of the list.
                OpenBill(Convert.ToInt32(dgPreviousBills.Rows[e.RowIndex].Cells[0].Value));
            }
            catch (Exception ex)
            {
                // The flag is cleared here because OpenBill can throw while it is set, which would
                // otherwise stop all later total updates.
                calculating = false;
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // =====================================================================
        // Look & feel
        // =====================================================================
        void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel field = (Panel)sender;
            // A focused field gets a teal frame two pixels wide; an unfocused one a single grey
            // line.
            bool focused = field.ContainsFocus;
            using (Pen p = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, field.Width - 1, field.Height - 1);
                if (focused) e.Graphics.DrawRectangle(p, 1, 1, field.Width - 3, field.Height - 3);
            }
        }

        void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Repaints the panel holding the box, so Field_Paint redraws the frame when focus
            // enters or leaves.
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
        /// Builds an auto-sized label on a white back at a fixed spot, in the given size, style and
        /// color.
        /// </summary>
        Label Cap(string text, int x, int y, float size, FontStyle style, Color color)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.White;
            l.Font = new Font("Segoe UI", size, style);
            l.ForeColor = color;
            l.Location = new Point(x, y);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Builds a bold teal link that underlines on hover and calls the given handler when
        /// clicked.
        /// </summary>
        LinkLabel Link(string text, int x, int y, LinkLabelLinkClickedEventHandler click)
        {
            LinkLabel l = new LinkLabel();
            l.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            l.AutoSize = true;
            l.BackColor = Color.White;
            l.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            l.LinkBehavior = LinkBehavior.HoverUnderline;
            l.LinkColor = l.VisitedLinkColor = Teal;
            l.Location = new Point(x, y);
            l.Text = text;
            l.LinkClicked += click;
            return l;
        }

        // an input box inside a panel that draws its frame
        Panel Field(TextBox tb, int x, int y, int w, int h)
        {
            Panel p = new Panel();
            p.BackColor = Color.White;
            p.SetBounds(x, y, w, h);
            p.Padding = new Padding(10, 6, 10, 6);
            tb.BackColor = Color.White;
            tb.BorderStyle = BorderStyle.None;
            tb.Font = new Font("Segoe UI", 11F);
            tb.ForeColor = Navy;
            tb.Dock = DockStyle.Fill;
            tb.Enter += Input_FocusChanged;
            tb.Leave += Input_FocusChanged;
            p.Controls.Add(tb);
            p.Paint += Field_Paint;
            return p;
        }

        /// <summary>
        /// A one-pixel divider, 928 wide from x 20, matching the width of the bill grid.
        /// </summary>
        static Panel Rule(int y)
        {
            Panel p = new Panel();
            p.BackColor = Line;
            p.SetBounds(20, y, 928, 1);
            return p;
        }

        /// <summary>
        /// Shared cell style; the selection colors keep the text readable on the light highlight.
        /// </summary>
        static DataGridViewCellStyle Style(DataGridViewContentAlignment align, Color back, FontStyle font, Padding pad)
        {
            DataGridViewCellStyle s = new DataGridViewCellStyle();
            s.Alignment = align;
            s.BackColor = back;
            s.Font = new Font("Segoe UI", 10F, font);
            s.ForeColor = Navy;
            s.Padding = pad;
            s.SelectionBackColor = Color.FromArgb(224, 242, 240);
            s.SelectionForeColor = Navy;
            return s;
        }

        /// <summary>
        /// Gives both grids the same flat look: fixed header height, horizontal lines only, no row
        /// resizing and single selection.
        /// </summary>
        static void GridLook(DataGridView g)
        {
            DataGridViewCellStyle head = Style(DataGridViewContentAlignment.MiddleLeft, Color.FromArgb(248, 250, 252), FontStyle.Bold, new Padding(8, 0, 0, 0));
            head.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            head.ForeColor = head.SelectionForeColor = Muted;
            head.SelectionBackColor = head.BackColor;
            g.AllowUserToResizeRows = false;
            g.BackgroundColor = Color.White;
            g.BorderStyle = BorderStyle.None;
            g.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            g.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            g.ColumnHeadersDefaultCellStyle = head;
            g.ColumnHeadersHeight = 36;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.DefaultCellStyle = Style(DataGridViewContentAlignment.MiddleLeft, Color.White, FontStyle.Regular, new Padding(8, 0, 0, 0));
            g.EnableHeadersVisualStyles = false;
            g.GridColor = Line;
            g.MultiSelect = false;
            g.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            g.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            g.RowTemplate.Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        /// Builds the form in code: a header bar with the close button, and a white card holding
        /// the patient fields, the bill grid, the total and the print button. The previous-bills
        /// panel is added to the card first, so it sits on top and, docked to fill, hides the bill
        /// while visible; the "Previous bills" link shows it and "← Back to bill" hides it. Grid
        /// events are wired here to the handlers above, and Escape closes through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtName = new TextBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.lblMode = Cap("NEW BILL", 510, 44, 10F, FontStyle.Bold, Teal);
            this.lnkNewBill = Link("Create new bill", 690, 44, this.lnkNewBill_LinkClicked);
            this.lnkPrevious = Link("Previous bills", 820, 44, (s, e) => pnlPrev.Visible = true);
            this.lblBillNo = Cap(NewBillText, 600, 90, 9F, FontStyle.Regular, Muted);
            this.rtxtAddress = new TextBox();
            this.colTest = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            this.dgTests = new DataGridView();
            this.txtTotal = new TextBox();
            this.btnPrint = new Button();
            this.dgPreviousBills = new DataGridView();
            this.lblNoPrev = new Label();
            this.pnlPrev = new Panel();
            this.cardMain = new Panel();
            this.btnClose = new Button();
            this.panel1 = new Panel();
            Panel pnlPrevTop = new Panel();
            ((ISupportInitialize)(this.dgPreviousBills)).BeginInit();
            ((ISupportInitialize)(this.dgTests)).BeginInit();
            this.cardMain.SuspendLayout();
            this.SuspendLayout();

            this.txtName.MaxLength = 100;
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new Font("Segoe UI", 11F);
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.SetBounds(336, 37, 150, 30);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.lblMode.Visible = false;
            this.lnkNewBill.Visible = false;
            this.lblBillNo.Visible = false;
            this.rtxtAddress.Multiline = true;
            this.rtxtAddress.ScrollBars = ScrollBars.Vertical;
            // 
            // the bill grid
            // 
            this.colTest.HeaderText = "TEST";
            this.colTest.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTest.Name = "colTest";
            this.colTest.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRate.DefaultCellStyle = Style(DataGridViewContentAlignment.MiddleRight, Color.White, FontStyle.Bold, new Padding(0, 0, 8, 0));
            this.colRate.HeaderText = "RATE (Rs)";
            this.colRate.MaxInputLength = 10;
            this.colRate.Name = "colRate";
            this.colRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRate.Width = 200;
            GridLook(this.dgTests);
            this.dgTests.Columns.AddRange(new DataGridViewColumn[] { this.colTest, this.colRate });
            this.dgTests.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgTests.Name = "dgTests";
            this.dgTests.RowHeadersWidth = 44;
            this.dgTests.RowTemplate.Height = 36;
            this.dgTests.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.dgTests.SetBounds(20, 162, 928, 322);
            this.dgTests.TabIndex = 13;
            this.dgTests.CellEndEdit += this.dgTests_CellEndEdit;
            this.dgTests.CellValueChanged += this.dgTests_CellValueChanged;
            this.dgTests.EditingControlShowing += this.dgTests_EditingControlShowing;
            this.dgTests.RowPostPaint += this.dgTests_RowPostPaint;
            this.dgTests.RowsRemoved += this.dgTests_RowsRemoved;

            this.txtTotal.ReadOnly = true;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;

            this.btnPrint.BackColor = Teal;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnPrint.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.SetBounds(728, 556, 220, 38);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "Save and Print Bill";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += this.btnPrint_Click;
            // 
            // previous bills
            // 
            pnlPrevTop.BackColor = Color.White;
            pnlPrevTop.Dock = DockStyle.Top;
            pnlPrevTop.Size = new Size(968, 48);
            LinkLabel lnkClosePrev = Link("← Back to bill", 24, 14, (s, e) => pnlPrev.Visible = false);
            lnkClosePrev.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            pnlPrevTop.Controls.Add(lnkClosePrev);
            pnlPrevTop.Controls.Add(Cap("Previous pathology bills of this visit. Click a bill to open and edit it.", 190, 16, 9.5F, FontStyle.Regular, Muted));

            GridLook(this.dgPreviousBills);
            this.dgPreviousBills.AllowUserToAddRows = false;
            this.dgPreviousBills.AllowUserToDeleteRows = false;
            this.dgPreviousBills.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPreviousBills.Cursor = Cursors.Hand;
            this.dgPreviousBills.Dock = DockStyle.Fill;
            this.dgPreviousBills.Name = "dgPreviousBills";
            this.dgPreviousBills.ReadOnly = true;
            this.dgPreviousBills.RowHeadersVisible = false;
            this.dgPreviousBills.RowTemplate.Height = 40;
            this.dgPreviousBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPreviousBills.CellClick += this.dgPreviousBills_CellClick;

            this.lblNoPrev.BackColor = Color.White;
            this.lblNoPrev.Dock = DockStyle.Fill;
            this.lblNoPrev.Font = new Font("Segoe UI", 10.5F);
            this.lblNoPrev.ForeColor = Muted;
            this.lblNoPrev.Text = "No pathology bills have been saved for this visit yet.";
            this.lblNoPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNoPrev.Visible = false;

            this.pnlPrev.BackColor = Color.White;
            this.pnlPrev.Controls.Add(this.dgPreviousBills);
            this.pnlPrev.Controls.Add(this.lblNoPrev);
            this.pnlPrev.Controls.Add(pnlPrevTop);
            this.pnlPrev.Dock = DockStyle.Fill;
            this.pnlPrev.Visible = false;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = Color.White;
            this.cardMain.Controls.Add(this.pnlPrev);
            this.cardMain.Controls.Add(Cap("PATIENT NAME", 22, 16, 8.5F, FontStyle.Bold, Muted));
            this.cardMain.Controls.Add(Field(this.txtName, 20, 36, 300, 32));
            this.cardMain.Controls.Add(Cap("BILL DATE", 338, 16, 8.5F, FontStyle.Bold, Muted));
            this.cardMain.Controls.Add(this.dateTimePicker1);
            this.cardMain.Controls.Add(this.lblMode);
            this.cardMain.Controls.Add(this.lnkNewBill);
            this.cardMain.Controls.Add(this.lnkPrevious);
            this.cardMain.Controls.Add(this.lblBillNo);
            this.cardMain.Controls.Add(Cap("ADDRESS", 22, 78, 8.5F, FontStyle.Bold, Muted));
            this.cardMain.Controls.Add(Field(this.rtxtAddress, 20, 98, 928, 48));
            this.cardMain.Controls.Add(Rule(154));
            this.cardMain.Controls.Add(this.dgTests);
            this.cardMain.Controls.Add(Rule(494));
            this.cardMain.Controls.Add(Cap("A new row appears as you type. To remove a test, click its row number and press Delete.", 20, 510, 9F, FontStyle.Regular, Muted));
            this.cardMain.Controls.Add(Cap("TOTAL (Rs)", 718, 508, 9.5F, FontStyle.Bold, Color.FromArgb(51, 65, 85)));
            this.cardMain.Controls.Add(Field(this.txtTotal, 818, 502, 130, 34));
            this.txtTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.cardMain.Controls.Add(Rule(546));
            this.cardMain.Controls.Add(this.btnPrint);
            this.cardMain.SetBounds(16, 72, 968, 612);
            // 
            // header
            // 
            this.btnClose.BackColor = Red;
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Size = new Size(40, 55);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += this.btnClose_Click;
            Panel pnlHeaderLine = new Panel();
            pnlHeaderLine.BackColor = Line;
            pnlHeaderLine.Dock = DockStyle.Bottom;
            pnlHeaderLine.Height = 1;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(Cap("Pathology Bill / Receipt", 24, 13, 14F, FontStyle.Bold, Navy));
            this.panel1.Controls.Add(pnlHeaderLine);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(1000, 56);
            // 
            // Bill_Pathology
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Bill_Pathology";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pathology Bill / Receipt";
            this.Load += this.PathologyBillForm_Load;
            this.cardMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dgPreviousBills)).EndInit();
            ((ISupportInitialize)(this.dgTests)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
