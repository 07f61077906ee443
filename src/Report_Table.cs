/*
 * Shows a monthly or yearly summary of money and patient activity: for the chosen period it runs
 * grouped SQL totals over payments, fees, bills, visits, new patients and admissions, then builds
 * one row per day or month plus a final Total row. LoadData is the central step, called on load,
 * on switching mode and on stepping the period. It fills gridData for the grid and Excel export,
 * printData with text columns for the printed report, and the four stat cards. The monthly flag
 * and period field, declared in the designer part, are shared by every handler and decide
 * grouping, labels and file names. Print and export do nothing until LoadData has succeeded once.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public partial class Report_Table : Form
    {
        /// <summary>
        /// Typed table shown in the grid and written to Excel; null until the first successful
        /// LoadData.
        /// </summary>
        private DataTable gridData;
        /// <summary>
        /// Text-only copy of the same figures handed to the print form under the source name
        /// "DataSet1"; zero amounts are empty strings here.
        /// </summary>
        private DataTable printData;
        /// <summary>
        /// Value labels of the stat cards in the order collected, billed, visits, new patients;
        /// created by BuildStatCards and rewritten by LoadData.
        /// </summary>
        private readonly Label[] statValues = new Label[4];

        public Report_Table()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the cards are added into tlpStats, which
            // exists only after it.
            BuildStatCards();
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Matches the default monthly = true, so the tab styling agrees with the first load.
            Theme.StyleTabButton(btnMonthly, true);
            Theme.StyleTabButton(btnYearly, false);
            LoadData();
        }

        private void BuildStatCards()
        {
            string[] captions = { "COLLECTED", "BILLED", "VISITS", "NEW PATIENTS" };
            Color[] values = { Theme.Success, Theme.Info, Theme.Text, Theme.Primary };
            for (int i = 0; i < 4; i++)
            {
                // Right margin of 12 on the first three cards leaves gaps between them; the fourth
                // sits flush with the edge.
                var card = new Panel { Dock = DockStyle.Fill, BackColor = Theme.Surface,
                    Margin = new Padding(0, 0, i < 3 ? 12 : 0, 0) };
                card.Paint += Card_Paint;
                var caption = new Label { AutoSize = true, Text = captions[i],
                    Font = Theme.GetFont(8.5f, FontStyle.Bold), ForeColor = Theme.TextMuted,
                    BackColor = Theme.Surface, Location = new Point(16, 12) };
                var value = new Label { AutoSize = true, Text = "-",
                    Font = Theme.GetFont(18f, FontStyle.Bold), ForeColor = values[i],
                    BackColor = Theme.Surface, Location = new Point(14, 32) };
                statValues[i] = value;
                card.Controls.Add(caption);
                card.Controls.Add(value);
                tlpStats.Controls.Add(card, i, 0);
            }
        }

        private void Card_Paint(object sender, PaintEventArgs e)
        {
            var card = (Panel)sender;
            // Width - 1 and Height - 1 keep the right and bottom lines inside the panel, since
            // DrawRectangle covers one pixel more than the given size.
            using (var pen = new Pen(Theme.Border))
                e.Graphics.DrawRectangle(pen, 0, 0, card.Width - 1, card.Height - 1);
        }

        private void btnMonthly_Click(object sender, EventArgs e)
        {
            // Clicking the already active tab does nothing, avoiding a needless reload.
            if (monthly) return;
            monthly = true;
            Theme.StyleTabButton(btnMonthly, true);
            Theme.StyleTabButton(btnYearly, false);
            LoadData();
        }

        private void btnYearly_Click(object sender, EventArgs e)
        {
            if (!monthly) return;
            monthly = false;
            Theme.StyleTabButton(btnMonthly, false);
            Theme.StyleTabButton(btnYearly, true);
            LoadData();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // period always stays on the 1st of a month, so AddMonths never has to clamp the day;
            // in yearly mode only its Year is used.
            period = monthly ? period.AddMonths(-1) : period.AddYears(-1);
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; LoadData disables btnNext once period reaches the
            // current month or year.
            period = monthly ? period.AddMonths(1) : period.AddYears(1);
            LoadData();
        }

        // Totals grouped by day of month (monthly view) or month (yearly view).
        private System.Collections.Generic.Dictionary<int, decimal> Totals(
            SqlConnection con, string table, string dateColumn, string valueExpression,
            DateTime start, DateTime to)
        {
            // The group key is the day of month (1 to 31) or the month (1 to 12), the same number
            // LoadData loops over. Table, column and expression are joined into the SQL text, so
            // only the two dates are parameters; every caller passes fixed literals.
            string group = monthly ? "DAY(" + dateColumn + ")" : "MONTH(" + dateColumn + ")";
            string sql = "SELECT " + group + ", " + valueExpression + " FROM " + table +
                         " WHERE " + dateColumn + " >= @from AND " + dateColumn + " < @to GROUP BY " + group;
            var map = new System.Collections.Generic.Dictionary<int, decimal>();
            using (var cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.Add("@from", SqlDbType.Date).Value = start;
                cmd.Parameters.Add("@to", SqlDbType.Date).Value = to;
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        map[reader.GetInt32(0)] = reader.IsDBNull(1) ? 0 : Convert.ToDecimal(reader.GetValue(1));
            }
            return map;
        }

        private static decimal Get(System.Collections.Generic.Dictionary<int, decimal> map, int key)
        {
            decimal value;
            // Days or months with no rows in the result have no key and count as zero.
            return map.TryGetValue(key, out value) ? value : 0;
        }

        private static string Money(decimal v)
        {
            // Zero becomes an empty string so the printed cell is blank; other values use two
            // decimals, no grouping and invariant culture, e.g. 1234.5 gives "1234.50".
            return v == 0 ? "" : v.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string Rs(decimal v)
        {
            // Uses the current culture with thousand separators, e.g. 1234.5 gives "Rs 1,234.50"
            // under an English culture.
            return "Rs " + v.ToString("#,##0.00");
        }

        private void LoadData()
        {
            lblPeriod.Text = monthly ? period.ToString("MMMM yyyy") : period.Year.ToString();
            // Next stays enabled only while the shown period is before the current month or year,
            // so the view never steps into the future.
            btnNext.Enabled = monthly
                ? period < new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)
                : period.Year < DateTime.Today.Year;

            DateTime start, to;
            int days;
            if (monthly)
            {
                start = new DateTime(period.Year, period.Month, 1);
                to = start.AddMonths(1);
                // days is the row count of the loop below: 28 to 31 in monthly mode, and 12 in
                // yearly mode, where the loop index is the month number.
                days = DateTime.DaysInMonth(start.Year, start.Month);
            }
            else
            {
                start = new DateTime(period.Year, 1, 1);
                to = start.AddYears(1);
                days = 12;
            }

            try
            {
                // Stays empty when HospitalDetails has no row or a NULL name.
                string hospital = "";
                System.Collections.Generic.Dictionary<int, decimal> collected, fees, billed, pharmacy, lab, visits, newPatients, admissions;
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    // All nine queries share this connection; any failure jumps to the catch and
                    // leaves the previous grid, tables and cards as they were.
                    con.Open();
                    collected = Totals(con, "PaymentDetails", "Pay_Date", "SUM(CAST(AmountPaid AS decimal(18,2)))", start, to);
                    fees = Totals(con, "ComplaintDetails", "cd_date", "SUM(CAST(fees AS decimal(18,2)))", start, to);
                    billed = Totals(con, "Bills", "BillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
                    pharmacy = Totals(con, "MedicineBills", "MedicineBillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
                    lab = Totals(con, "PathologyBills", "PathologyBillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
                    // Visits are counted from ComplaintDetails, the same rows whose fees are
                    // summed above.
                    visits = Totals(con, "ComplaintDetails", "cd_date", "COUNT(*)", start, to);
                    newPatients = Totals(con, "Patient", "P_date", "COUNT(*)", start, to);
                    admissions = Totals(con, "Complaint", "Admission_Date", "COUNT(*)", start, to);
                    using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 HospitalName FROM HospitalDetails", con))
                    {
                        object h = cmd.ExecuteScalar();
                        if (h != null && h != DBNull.Value) hospital = h.ToString();
                    }
                }

                var table = new DataTable();
                // Column order matters: dg_DataBindingComplete sizes by index (0 label, 1 to 3
                // counts, the rest money) and dg_CellFormatting skips index 0.
                table.Columns.Add(monthly ? "Date" : "Month", typeof(string));
                table.Columns.Add("Visits", typeof(int));
                table.Columns.Add("New patients", typeof(int));
                table.Columns.Add("Admissions", typeof(int));
                table.Columns.Add("Visit fees", typeof(decimal));
                table.Columns.Add("Hospital bills", typeof(decimal));
                table.Columns.Add("Medicine bills", typeof(decimal));
                table.Columns.Add("Pathology bills", typeof(decimal));
                table.Columns.Add("Billed", typeof(decimal));
                table.Columns.Add("Collected", typeof(decimal));
                table.Columns.Add("Outstanding +/-", typeof(decimal));

                var report = new DataTable();
                report.Columns.Add(monthly ? "Date" : "Month", typeof(string));
                report.Columns.Add("TotalCollection", typeof(string));
                report.Columns.Add("BillAmount", typeof(string));
                report.Columns.Add("MedicineBillAmount", typeof(string));
                report.Columns.Add("PathologyAmount", typeof(string));
                report.Columns.Add("HospitalName", typeof(string));
                // The last column repeats the period heading on every row next to the hospital
                // name.
                report.Columns.Add(monthly ? "MonthName" : "YearName", typeof(string));
                string heading = monthly ? period.ToString("MMMM yyyy") : period.Year.ToString();

                int totVisits = 0, totNew = 0, totAdmissions = 0;
                decimal tBilled = 0, tCollected = 0, tFees = 0, tHospital = 0, tMedicine = 0, tLab = 0;
                for (int day = 1; day <= days; day++)
                {
                    // Billed is the sum of the four charge sources; with fees 500, hospital bills
                    // 1000, pharmacy 200, lab 0 and collected 1200, billed is 1700 and Outstanding
                    // is +500.
                    decimal d_billed = Get(fees, day) + Get(billed, day) + Get(pharmacy, day) + Get(lab, day);
                    decimal d_collected = Get(collected, day);
                    // Counts come back from Totals as decimal and are cast to int for the integer
                    // columns.
                    int d_visits = (int)Get(visits, day);
                    int d_new = (int)Get(newPatients, day);
                    int d_adm = (int)Get(admissions, day);
                    // Monthly labels look like "05 Mar, Tue"; yearly labels are month names from
                    // the current culture, with day standing for the month number.
                    string label = monthly
                        ? new DateTime(start.Year, start.Month, day).ToString("dd MMM, ddd")
                        : System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(day);
                    // The print copy uses a numeric dd/MM/yyyy date instead of the grid label in
                    // monthly mode.
                    string reportLabel = monthly ? new DateTime(start.Year, start.Month, day).ToString("dd/MM/yyyy") : label;

                    table.Rows.Add(label, d_visits, d_new, d_adm, Get(fees, day), Get(billed, day),
                        Get(pharmacy, day), Get(lab, day), d_billed, d_collected, d_billed - d_collected);
                    report.Rows.Add(reportLabel, Money(d_collected), Money(Get(billed, day)),
                        Money(Get(pharmacy, day)), Money(Get(lab, day)), hospital, heading);

                    totVisits += d_visits; totNew += d_new; totAdmissions += d_adm;
                    tBilled += d_billed; tCollected += d_collected;
                    tFees += Get(fees, day); tHospital += Get(billed, day);
                    tMedicine += Get(pharmacy, day); tLab += Get(lab, day);
                }
                // The Total row must stay last: dg_DataBindingComplete styles whichever row is
                // last as the totals row.
                table.Rows.Add("Total", totVisits, totNew, totAdmissions, tFees, tHospital, tMedicine, tLab,
                    tBilled, tCollected, tBilled - tCollected);
                report.Rows.Add("Total", Money(tCollected), Money(tHospital), Money(tMedicine), Money(tLab), hospital, heading);

                gridData = table;
                printData = report;
                // Binding the new table raises DataBindingComplete, which restyles the freshly
                // generated columns.
                dg.DataSource = table;

                statValues[0].Text = Rs(tCollected);
                statValues[1].Text = Rs(tBilled);
                statValues[2].Text = totVisits.ToString();
                statValues[3].Text = totNew.ToString();
            }
            catch (Exception ex)
            {
                // The message closes by itself after 5 seconds.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void dg_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dg.Columns.Count; i++)
            {
                DataGridViewColumn column = dg.Columns[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Fill weights give the label column 130, the three count columns 80 and the money
                // columns 100.
                column.FillWeight = i == 0 ? 130 : (i <= 3 ? 80 : 100);
                if (column.Name == "Billed") column.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Bold);
                if (i > 0)
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // Highlight the totals row.
            if (dg.Rows.Count > 0)
            {
                // This is the Total row that LoadData appends after the per-day or per-month rows.
                DataGridViewRow last = dg.Rows[dg.Rows.Count - 1];
                last.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Bold);
                last.DefaultCellStyle.BackColor = Theme.PrimaryTint;
                last.DefaultCellStyle.SelectionBackColor = Theme.PrimaryTint;
            }
            dg.ClearSelection();
        }

        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The label column and empty cells keep their text; every other zero, counts included,
            // shows as a muted "-".
            if (e.ColumnIndex <= 0 || e.Value == null || e.Value == DBNull.Value) return;
            decimal value = Convert.ToDecimal(e.Value);
            if (value == 0)
            {
                e.Value = "-";
                e.CellStyle.ForeColor = Theme.TextMuted;
                e.FormattingApplied = true;
                return;
            }
            string column = dg.Columns[e.ColumnIndex].Name;
            if (column == "Outstanding +/-")
            {
                // The sign is always shown, e.g. 500 gives "+500.00"; positive (billed more than
                // collected) is red, negative is green.
                e.Value = value.ToString("+#,##0.00;-#,##0.00");
                e.CellStyle.ForeColor = value > 0 ? Theme.Danger : Theme.Success;
                e.FormattingApplied = true;
            }
            else if (e.Value is decimal)
            {
                e.Value = value.ToString("#,##0.00");
                e.FormattingApplied = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing to print before the first successful LoadData.
            if (printData == null) return;
            // The mode picks both the window title and the report name; printData is passed under
            // the source name "DataSet1".
            using (var view = new PrintForm(monthly ? "Monthly Report" : "Yearly Report",
                monthly ? "Report_Print_Monthly" : "Report_Print_Yearly", null,
                new[] { new ReportDataSource("DataSet1", printData) }))
            {
                view.ShowDialog();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridData == null) return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel file (*.xlsx)|*.xlsx";
                // Suggests a name from the shown period, such as Monthly_Report_ plus year and
                // month, or Yearly_Report_ plus the year.
                sfd.FileName = monthly ? "Monthly_Report_" + period.ToString("yyyy_MM") : "Yearly_Report_" + period.Year;
                if (sfd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    var xlsx = new XlsxWriter(monthly ? "Monthly" : "Yearly");
                    XlsxSheet sheet = xlsx.FirstSheet;
                    // Headers go in row 1 and data from row 2, with 1-based columns, so grid row r
                    // lands on sheet row r + 2.
                    for (int i = 0; i < gridData.Columns.Count; i++) sheet.SetHeader(1, i + 1, gridData.Columns[i].ColumnName);
                    for (int r = 0; r < gridData.Rows.Count; r++)
                        for (int c = 0; c < gridData.Columns.Count; c++)
                        {
                            object v = gridData.Rows[r][c];
                            // Numbers keep their type so the sheet receives numeric cells; nulls
                            // become empty and other values, such as the labels, become
                            // invariant-culture text.
                            if (v == null || v == DBNull.Value) v = "";
                            else if (!(v is decimal || v is int || v is long || v is double || v is float || v is short))
                                v = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                            sheet.Set(r + 2, c + 1, v);
                        }
                    xlsx.Save(sfd.FileName);
                    AutoClosingMessageBox.Show("The report was saved.", "Doctor Application", 2500);
                }
                catch (Exception ex)
                {
                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
            }
        }
    }
}
