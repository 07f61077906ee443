/*
 * Lists the payments received between two picked dates, one grid row each, with a totals row last.
 * The range starts as the first of the month through today. Loading the form and pressing Show
 * both run LoadData, which binds the table from LoadPayments. The grid's binding-complete handler
 * then styles the columns and that last row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class Report_Patient_Payments : Form
    {
        /// <summary>
        /// Position matters: a stored PaymentMode of 0 is Cash, 1 Card, 2 UPI and 3 Cheque.
        /// </summary>
        private static readonly string[] Modes = { "Cash", "Card", "UPI", "Cheque" };

        private Panel panel1;
        private Label lblFrom;
        private DateTimePicker dtpFrom;
        private Label lblTo;
        private DateTimePicker dtpTo;
        private Button btnShow;
        private Panel cardMain;
        private DataGridView dg;

        public Report_Patient_Payments()
        {
            InitializeComponent();
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpTo.Value = DateTime.Today;
        }

        private void Report_Patient_Payments_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    dg.DataSource = LoadPayments(con, dtpFrom.Value.Date, dtpTo.Value.Date);
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // The payments received from "from" to "to" (both days included), then the total.
        internal static DataTable LoadPayments(SqlConnection con, DateTime from, DateTime to)
        {
            var table = new DataTable();
            table.Columns.Add("Date", typeof(string));
            table.Columns.Add("Patient", typeof(string));
            table.Columns.Add("Case", typeof(int));
            table.Columns.Add("Mode", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));

            decimal total = 0;
            // The LEFT JOIN keeps payments whose patient row is missing, shown with an empty name.
            // The CAST lets the reader take the amount with GetDecimal.
            string sql = "SELECT pd.Pay_Date, p.P_Name, pd.C_id, pd.PaymentMode, CAST(pd.AmountPaid AS decimal(18,2)) " +
                         "FROM PaymentDetails pd LEFT JOIN Patient p ON p.P_id = pd.P_id " +
                         "WHERE pd.Pay_Date >= @from AND pd.Pay_Date <= @to ORDER BY pd.Pay_Date, pd.Pay_Id";
            using (var cmd = new SqlCommand(sql, con))
            {
                // Both bounds are sent as dates, so the time of day in the pickers plays no part.
                cmd.Parameters.Add("@from", SqlDbType.Date).Value = from.Date;
                cmd.Parameters.Add("@to", SqlDbType.Date).Value = to.Date;
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        decimal amount = reader.IsDBNull(4) ? 0 : reader.GetDecimal(4);
                        // A null case id stays DBNull in the int column, and a null amount counts
                        // as 0 in both the row and the total.
                        table.Rows.Add(reader.GetDateTime(0).ToString("dd/MM/yyyy"),
                            reader.IsDBNull(1) ? "" : reader.GetString(1),
                            reader.IsDBNull(2) ? (object)DBNull.Value : reader.GetInt32(2),
                            ModeName(reader.GetValue(3)), amount);
                        total += amount;
                    }
            }
            // The totals row is always the last, even when no payment matched, and
            // dg_DataBindingComplete styles the last row on that basis.
            table.Rows.Add("Total", "", DBNull.Value, "", total);
            return table;
        }

        // PaymentMode is kept as an int; a value that is not a known index is shown as it is.
        private static string ModeName(object mode)
        {
            int index;
            // A stored 2 gives "UPI", while 7 or a non-number comes back as its own text and
            // DBNull as an empty string.
            if (int.TryParse(Convert.ToString(mode), out index) && index >= 0 && index < Modes.Length)
                return Modes[index];
            return Convert.ToString(mode);
        }

        private void dg_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dg.Columns.Count; i++)
            {
                DataGridViewColumn column = dg.Columns[i];
                // Sorting is turned off so the totals row cannot move away from the bottom.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // When the grid fills its width, Patient gets twice the share of each other
                // column.
                column.FillWeight = column.Name == "Patient" ? 200 : 100;
                if (column.Name == "Amount")
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = "#,##0.00";
                }
            }
            // Highlight the totals row.
            if (dg.Rows.Count > 0)
            {
                DataGridViewRow last = dg.Rows[dg.Rows.Count - 1];
                last.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Bold);
                last.DefaultCellStyle.BackColor = Theme.PrimaryTint;
                last.DefaultCellStyle.SelectionBackColor = Theme.PrimaryTint;
            }
            // Clears whatever selection binding left, so no row starts highlighted.
            dg.ClearSelection();
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.lblFrom = new Label();
            this.dtpFrom = new DateTimePicker();
            this.lblTo = new Label();
            this.dtpTo = new DateTimePicker();
            this.btnShow = new Button();
            this.cardMain = new Panel();
            this.dg = new DataGridView();
            this.panel1.SuspendLayout();
            this.cardMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            this.lblFrom.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblFrom.Location = new Point(16, 20);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Font = new Font("Segoe UI", 11F);
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(70, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(150, 30);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            this.lblTo.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblTo.Location = new Point(244, 20);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Font = new Font("Segoe UI", 11F);
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(280, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(150, 30);
            this.dtpTo.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = Color.FromArgb(15, 118, 110);
            this.btnShow.Cursor = Cursors.Hand;
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnShow.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnShow.FlatStyle = FlatStyle.Flat;
            this.btnShow.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.btnShow.ForeColor = Color.White;
            this.btnShow.Location = new Point(456, 13);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(110, 36);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.btnShow);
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
            // Report_Patient_Payments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.ClientSize = new Size(1116, 636);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cardMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Report_Patient_Payments";
            this.Text = "Report_Patient_Payments";
            this.Load += new EventHandler(this.Report_Patient_Payments_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cardMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
