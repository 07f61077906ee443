/*
 * Shows a twelve-month table of visits, new patients, admissions, billed and collected amounts,
 * ending with the current month. On load the form works out that window, opens one SqlConnection
 * and passes it to LoadTrends. LoadTrends runs one grouped query per source through Totals and
 * merges the results into a DataTable by a year * 12 + month key. The grid binds that table.
 * DataBindingComplete then styles the columns and highlights the last row, while CellFormatting
 * turns zeros into a muted dash and prints decimals with two places.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class Report_Trends : Form
    {
        private Panel panel1;
        private Label lblTitle;
        private Label lblPeriod;
        private Panel cardMain;
        private DataGridView dg;

        public Report_Trends()
        {
            InitializeComponent();
        }

        private void Report_Trends_Load(object sender, EventArgs e)
        {
            // month is the first day of the current month and first is eleven months before it, so
            // the range covers twelve months including this one. For example, if today falls in
            // March, the range runs from April of the previous year through March.
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime first = month.AddMonths(-11);
            lblPeriod.Text = first.ToString("MMMM yyyy") + "  -  " + month.ToString("MMMM yyyy");
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    // The upper bound is the first day of next month, because Totals filters with
                    // "< @to" and the current month must be included.
                    dg.DataSource = LoadTrends(con, first, month.AddMonths(1));
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening the connection, querying or binding ends up here, and
                // the grid keeps whatever it had before.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // One row a month, from the month of "from" up to (not including) "to".
        internal static DataTable LoadTrends(SqlConnection con, DateTime from, DateTime to)
        {
            // Only the lower bound is snapped to a month start. The loop adds a row for every
            // month whose first day is before "to", so a mid-month "to" still gets a row, whose
            // totals stop at "to".
            DateTime start = new DateTime(from.Year, from.Month, 1);
            // Each call runs its own query. A month with no matching rows has no key in the
            // dictionary, and Get reads it as zero.
            Dictionary<int, decimal> visits = Totals(con, "ComplaintDetails", "cd_date", "COUNT(*)", start, to);
            Dictionary<int, decimal> newPatients = Totals(con, "Patient", "P_date", "COUNT(*)", start, to);
            Dictionary<int, decimal> admissions = Totals(con, "Complaint", "Admission_Date", "COUNT(*)", start, to);
            Dictionary<int, decimal> fees = Totals(con, "ComplaintDetails", "cd_date", "SUM(CAST(fees AS decimal(18,2)))", start, to);
            Dictionary<int, decimal> billed = Totals(con, "Bills", "BillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
            Dictionary<int, decimal> pharmacy = Totals(con, "MedicineBills", "MedicineBillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
            Dictionary<int, decimal> lab = Totals(con, "PathologyBills", "PathologyBillDate", "SUM(CAST(TotalAmount AS decimal(18,2)))", start, to);
            Dictionary<int, decimal> collected = Totals(con, "PaymentDetails", "Pay_Date", "SUM(CAST(AmountPaid AS decimal(18,2)))", start, to);

            var table = new DataTable();
            table.Columns.Add("Month", typeof(string));
            table.Columns.Add("Visits", typeof(int));
            table.Columns.Add("New patients", typeof(int));
            table.Columns.Add("Admissions", typeof(int));
            table.Columns.Add("Billed", typeof(decimal));
            table.Columns.Add("Collected", typeof(decimal));
            // The key must match the one Totals builds. March of 2024 gives 2024 * 12 + 3 = 24291.
            // Months 1 to 12 keep keys unique across years. Billed adds consultation fees to the
            // three bill totals.
            for (DateTime month = start; month < to; month = month.AddMonths(1))
            {
                int key = month.Year * 12 + month.Month;
                table.Rows.Add(month.ToString("MMMM yyyy"), (int)Get(visits, key), (int)Get(newPatients, key),
                    (int)Get(admissions, key), Get(fees, key) + Get(billed, key) + Get(pharmacy, key) + Get(lab, key),
                    Get(collected, key));
            }
            return table;
        }

        // Totals grouped by month (year * 12 + month).
        private static Dictionary<int, decimal> Totals(SqlConnection con, string table, string dateColumn,
            string valueExpression, DateTime start, DateTime to)
        {
            // Only the dates are parameters. The table, column and value expression are spliced
            // into the SQL text as given. Rows are grouped by calendar year and month within
            // [start, to).
            string sql = "SELECT YEAR(" + dateColumn + "), MONTH(" + dateColumn + "), " + valueExpression + " FROM " + table +
                         " WHERE " + dateColumn + " >= @from AND " + dateColumn + " < @to GROUP BY YEAR(" + dateColumn + "), MONTH(" + dateColumn + ")";
            var map = new Dictionary<int, decimal>();
            using (var cmd = new SqlCommand(sql, con))
            {
                // SqlDbType.Date sends the date without its time, so the bounds fall on day
                // boundaries.
                cmd.Parameters.Add("@from", SqlDbType.Date).Value = start;
                cmd.Parameters.Add("@to", SqlDbType.Date).Value = to;
                // A SUM over a group whose values are all NULL comes back NULL and is stored as 0.
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        map[reader.GetInt32(0) * 12 + reader.GetInt32(1)] = reader.IsDBNull(2) ? 0 : Convert.ToDecimal(reader.GetValue(2));
            }
            return map;
        }

        /// <summary>
        /// Returns 0 for a month the query produced no row for.
        /// </summary>
        private static decimal Get(Dictionary<int, decimal> map, int key)
        {
            decimal value;
            return map.TryGetValue(key, out value) ? value : 0;
        }

        /// <summary>
        /// Sorting is switched off so the current month stays the last row. Under the grid's Fill
        /// mode, a FillWeight of 130 against 100 makes the month column wider. The numeric columns,
        /// at index 1 onward, are right-aligned together with their headers.
        /// </summary>
        private void dg_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dg.Columns.Count; i++)
            {
                DataGridViewColumn column = dg.Columns[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.FillWeight = i == 0 ? 130 : 100;
                if (i > 0)
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // The current month last, in bold.
            if (dg.Rows.Count > 0)
            {
                // LoadTrends adds rows in date order, so the last row is the current month.
                DataGridViewRow last = dg.Rows[dg.Rows.Count - 1];
                last.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Bold);
                last.DefaultCellStyle.BackColor = Theme.PrimaryTint;
                last.DefaultCellStyle.SelectionBackColor = Theme.PrimaryTint;
            }
            // Clears the highlight the first row would otherwise show when the form opens.
            dg.ClearSelection();
        }

        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 holds the month text and is left to default formatting.
            if (e.ColumnIndex <= 0 || e.Value == null || e.Value == DBNull.Value) return;
            decimal value = Convert.ToDecimal(e.Value);
            if (value == 0)
            {
                e.Value = "-";
                e.CellStyle.ForeColor = Theme.TextMuted;
                e.FormattingApplied = true;
            }
            else if (e.Value is decimal)
            {
                // Only decimal columns get two places. For example, 12345.5 shows as 12,345.50
                // with the current culture's separators. Nonzero integer counts keep the default
                // text.
                e.Value = value.ToString("#,##0.00");
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Besides the layout, this wires both grid handlers and the Load event, so the data loads
        /// when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.lblTitle = new Label();
            this.lblPeriod = new Label();
            this.cardMain = new Panel();
            this.dg = new DataGridView();
            this.panel1.SuspendLayout();
            this.cardMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(15, 23, 42);
            this.lblTitle.Location = new Point(16, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Last 12 months";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblPeriod.Font = new Font("Segoe UI", 10.5F);
            this.lblPeriod.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblPeriod.Location = new Point(650, 13);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new Size(400, 36);
            this.lblPeriod.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.lblPeriod);
            this.panel1.Location = new Point(24, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1068, 64);
            this.panel1.TabIndex = 0;
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dg.BackgroundColor = Color.White;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dg.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(248, 250, 252);
            headerStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            headerStyle.ForeColor = Color.FromArgb(100, 116, 139);
            headerStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            headerStyle.SelectionForeColor = Color.FromArgb(100, 116, 139);
            headerStyle.Padding = new Padding(8, 0, 8, 0);
            this.dg.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dg.ColumnHeadersHeight = 42;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Segoe UI", 10F);
            cellStyle.ForeColor = Color.FromArgb(15, 23, 42);
            cellStyle.SelectionBackColor = Color.FromArgb(224, 242, 240);
            cellStyle.SelectionForeColor = Color.FromArgb(15, 23, 42);
            cellStyle.Padding = new Padding(8, 0, 8, 0);
            this.dg.DefaultCellStyle = cellStyle;
            this.dg.Dock = DockStyle.Fill;
            this.dg.EnableHeadersVisualStyles = false;
            this.dg.GridColor = Color.FromArgb(226, 232, 240);
            this.dg.Location = new Point(0, 0);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.RowTemplate.Height = 34;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new Size(1068, 520);
            this.dg.TabIndex = 0;
            this.dg.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_CellFormatting);
            this.dg.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dg_DataBindingComplete);
            // 
            // cardMain
            // 
            this.cardMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cardMain.BackColor = Color.White;
            this.cardMain.Controls.Add(this.dg);
            this.cardMain.Location = new Point(24, 100);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new Size(1068, 520);
            this.cardMain.TabIndex = 1;
            // 
            // Report_Trends
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.ClientSize = new Size(1116, 636);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cardMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Report_Trends";
            this.Text = "Report_Trends";
            this.Load += new EventHandler(this.Report_Trends_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cardMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
