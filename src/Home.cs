/*
 * Fills the home dashboard once the form loads: a greeting and version line, eight counters and
 * two lists read from the clinic database. LoadStats runs one scalar query per counter over a
 * single connection, formatting results through Count and Money. LoadLists fills two in-memory
 * tables from two reader queries, then ShowList swaps each grid for its empty-message label when
 * no rows came back. Both loaders swallow any exception, so a database failure leaves the
 * designer's placeholders on screen instead of stopping the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Inteliska.Core;
using DoctorsApplication.Properties;

namespace DoctorsApplication
{
    public partial class Home : Form
    {
        public Home()
        {
            InitializeComponent();
        }

        private void Home_Load(object sender, EventArgs e)
        {
            // The PC type is added in parentheses only when it is non-empty, giving e.g. "Version
            // 2.1 (Server)", or just "Version 2.1" otherwise.
            string pc = Properties.Settings.Default.PCType;
            string version = "Version " + Form1.app_version;
            if (pc != "") version += " (" + pc + ")";
            lblVersionNType.Text = version;

            Form1 main = Form1.Instance;
            // The main form may not exist or may have no user name yet; in that case the
            // designer's plain greeting stays.
            if (main != null && !string.IsNullOrEmpty(main.lblUser.Text)) label4.Text = "Welcome back, " + main.lblUser.Text;

            LoadStats();
            LoadLists();
        }

        /// <summary>
        /// Counters are set one by one inside the try, so a failure partway leaves the earlier
        /// counters filled and the later ones still showing "-".
        /// </summary>
        private void LoadStats()
        {
            try
            {
                DateTime today = DateTime.Now.Date;
                // Dates are compared as MM/dd/yyyy text inside the SQL, so every date below uses
                // this same format.
                string todayText = today.ToString("MM/dd/yyyy");
                DateTime monthFrom = new DateTime(today.Year, today.Month, 1);
                // The last day comes from DaysInMonth, so for February 2024 the range is
                // 02/01/2024 to 02/29/2024, both ends inclusive under BETWEEN.
                DateTime monthTo = new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month));
                string monthFromText = monthFrom.ToString("MM/dd/yyyy");
                string monthToText = monthTo.ToString("MM/dd/yyyy");

                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    // Appointments marked CANC are not counted; a null Visited is treated as NO
                    // and so is counted.
                    lblValueAppts.Text = Count(con, "select count(*) from Numbers where Adate='" + todayText + "' and isnull(Visited,'NO')<>'CANC'");
                    lblValueNewPatients.Text = Count(con, "select count(*) from Patient where P_date='" + todayText + "'");
                    lblValueNewComplaints.Text = Count(con, "select count(*) from Complaint where C_date='" + todayText + "'");
                    lblValueCollection.Text = Money(con, "select sum(CAST(AmountPaid AS Decimal(16,2))) from PaymentDetails where Pay_Date='" + todayText + "'");
                    lblValueMonthCollection.Text = Money(con, "select sum(CAST(AmountPaid AS Decimal(16,2))) from PaymentDetails where Pay_Date between '" + monthFromText + "' and '" + monthToText + "'");
                    lblValueMonthPatients.Text = Count(con, "select count(*) from Patient where P_date between '" + monthFromText + "' and '" + monthToText + "'");
                    lblValueTotalPatients.Text = Count(con, "select count(*) from Patient");
                    lblValueTotalComplaints.Text = Count(con, "select count(*) from Complaint");
                }
            }
            catch
            {
                // keep the dashes shown by the designer if the database is unreachable
            }
        }

        /// <summary>
        /// Any exception skips both ShowList calls, leaving the grids empty and the empty-message
        /// labels hidden as the designer set them.
        /// </summary>
        private void LoadLists()
        {
            try
            {
                DateTime today = DateTime.Now.Date;

                DataTable dtFollow = new DataTable();
                dtFollow.Columns.Add("When");
                dtFollow.Columns.Add("Patient");
                dtFollow.Columns.Add("Mobile");
                dtFollow.Columns.Add("Complaint");

                DataTable dtAdmit = new DataTable();
                dtAdmit.Columns.Add("Patient");
                dtAdmit.Columns.Add("Admitted on");
                dtAdmit.Columns.Add("Stay");
                dtAdmit.Columns.Add("Complaint");

                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();

                    // follow-ups whose date is overdue or within the next week, on the
                    // patient's latest visit only - unless that patient already made a
                    // newer complaint, in which case the older visit is no longer pending
                    string sqlFollow =
                        "select top 40 cd.FollowUpDate, p.P_Name, p.P_contactMob, c.ChiefComplaint " +
                        "from ComplaintDetails cd " +
                        "join Complaint c on c.C_id = cd.C_id " +
                        "join Patient p on p.P_id = c.P_id " +
                        "where cd.FollowUpDate between @from and @to " +
                        "and cd.ComplaintDetailsId = (select max(x.ComplaintDetailsId) from ComplaintDetails x where x.C_id = cd.C_id) " +
                        "and not exists (select 1 from Complaint c2 where c2.P_id = c.P_id and c2.C_id <> c.C_id and c2.C_date >= cd.cd_date) " +
                        "order by cd.FollowUpDate, p.P_Name";
                    using (SqlCommand cmd = new SqlCommand(sqlFollow, con))
                    {
                        // The window runs from 14 days back to 7 days ahead, so follow-ups overdue
                        // by more than two weeks are never listed.
                        cmd.Parameters.Add("@from", SqlDbType.Date).Value = today.AddDays(-14);
                        cmd.Parameters.Add("@to", SqlDbType.Date).Value = today.AddDays(7);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                // The time part is dropped so WhenText compares whole days against
                                // today.
                                DateTime fup = Convert.ToDateTime(rd[0]).Date;
                                dtFollow.Rows.Add(WhenText(fup, today), Convert.ToString(rd[1]).Trim(), Convert.ToString(rd[2]).Trim(), OneLine(rd[3]));
                            }
                        }
                    }

                    // currently admitted IPD patients
                    string sqlAdmit =
                        "select top 40 p.P_Name, c.Admission_Date, c.ChiefComplaint " +
                        "from Complaint c join Patient p on p.P_id = c.P_id " +
                        "where c.Admission_Date is not null and c.Discharge_Date is null " +
                        "order by c.Admission_Date";
                    using (SqlCommand cmd = new SqlCommand(sqlAdmit, con))
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            DateTime admitOn = Convert.ToDateTime(rd[1]);
                            // A patient admitted today shows "Day 1" and one admitted three days
                            // ago "Day 4"; Math.Max keeps a future admission date at "Day 1" too.
                            int stay = Math.Max(1, (today - admitOn.Date).Days + 1);
                            dtAdmit.Rows.Add(Convert.ToString(rd[0]).Trim(), admitOn.ToString("dd MMM"), "Day " + stay, OneLine(rd[2]));
                        }
                    }
                }

                ShowList(dgvFollow, lblFollowEmpty, dtFollow, "No follow-ups due.");
                ShowList(dgvAdmit, lblAdmitEmpty, dtAdmit, "No admitted patients right now.");
            }
            catch
            {
                // leave both panels empty
            }
        }

        /// <summary>
        /// Exactly one of grid and label is visible afterwards; the data source is bound only when
        /// there are rows, and ClearSelection stops the first row from appearing picked.
        /// </summary>
        private static void ShowList(DataGridView grid, Label empty, DataTable data, string emptyText)
        {
            bool has = data.Rows.Count > 0;
            grid.Visible = has;
            empty.Visible = !has;
            empty.Text = emptyText;
            if (has)
            {
                grid.DataSource = data;
                grid.ClearSelection();
            }
        }

        private static string WhenText(DateTime d, DateTime today)
        {
            // Both dates are midnight values, so Days is a whole-day difference, e.g. three days
            // ago gives -3 and "Overdue 3d"; two or more days ahead falls through to a date like
            // "05 Mar".
            int diff = (d - today).Days;
            if (diff < 0) return "Overdue " + (-diff) + "d";
            if (diff == 0) return "Today";
            if (diff == 1) return "Tomorrow";
            return d.ToString("dd MMM");
        }

        // complaint free text can span lines - flatten it for the grid
        private static string OneLine(object v)
        {
            return Convert.ToString(v).Replace("\r", " ").Replace("\n", " ").Trim();
        }

        private static string Count(SqlConnection con, string query)
        {
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                object v = cmd.ExecuteScalar();
                // A null or DBNull result shows "0"; otherwise the count gets group separators,
                // e.g. 1234 becomes "1,234" in a culture using commas.
                return (v == null || v == DBNull.Value) ? "0" : Convert.ToInt32(v).ToString("N0");
            }
        }

        private static string Money(SqlConnection con, string query)
        {
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                object v = cmd.ExecuteScalar();
                // SUM over no rows returns NULL, which is shown as zero rather than left blank.
                decimal amount = (v == null || v == DBNull.Value) ? 0 : Convert.ToDecimal(v);
                // The pattern shows at most two decimals and drops trailing zeros, so 1500.50
                // appears as "₹ 1,500.5" and zero as "₹ 0".
                return "₹ " + amount.ToString("#,##0.##");
            }
        }
    }
}
