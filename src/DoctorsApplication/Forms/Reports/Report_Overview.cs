/*
 * Fills the dashboard's read-only boxes with payment totals and patient and complaint counts when
 * the form loads. The Load handler opens one SqlConnection, runs eight scalar queries on it one
 * after another, writes each result into its box, then closes the connection. Daily figures
 * compare each date column with today's date sent as a MM/dd/yyyy string, and monthly figures use
 * BETWEEN over the first and last day of the current month. An exception stops the queries that
 * follow it, leaves boxes already filled as they are, and its message goes to
 * AutoClosingMessageBox.Show.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Inteliska.Core;

namespace DoctorsApplication

{
    public partial class Report_Overview : Form
    {
        public Report_Overview()
        {
            this.InitializeComponent();
            
        }


        /// <summary>
        /// Wired to the form's Load event in the designer, so the figures are read once, each time
        /// the form is loaded.
        /// </summary>
        private void OverviewForm_Load(object sender, EventArgs e)
        {
            textBox1.Focus();
            try
            {
                SqlConnection salcon = new SqlConnection(ConnectionHelper.GetConnectionString());
                salcon.Open();
                String todTotCollection = "";
                // The cast to Decimal(16,2) lets SUM add AmountPaid values as money with two
                // decimal places.
                String sqlTodTotCollection = "Select sum(CAST(AmountPaid AS Decimal(16,2))) from PaymentDetails where Pay_Date=@today";
                SqlCommand CmdTodTotCollection = new SqlCommand(sqlTodTotCollection, salcon);
                CmdTodTotCollection.Parameters.AddWithValue("@today", DateTime.Now.Date.ToString("MM/dd/yyyy"));

                // SUM over no matching rows returns NULL, which ExecuteScalar hands back as
                // DBNull, and Convert.ToString turns DBNull into an empty string.
                todTotCollection = Convert.ToString(CmdTodTotCollection.ExecuteScalar());

                // Shows 0 instead of a blank box when no payment was made today.
                if (todTotCollection == "")
                {
                    todTotCollection = "0";
                }
                txtTodaysTotalCollection.Text = todTotCollection;

                string sqltodNewPatients = "select count(*) from Patient where P_date=@today";

                SqlCommand cmdNewPatients = new SqlCommand(sqltodNewPatients, salcon);
                cmdNewPatients.Parameters.AddWithValue("@today", DateTime.Now.Date.ToString("MM/dd/yyyy"));
                // COUNT(*) always returns an int, never NULL, so the direct cast is valid and,
                // unlike the sums, no empty check is needed.
                txtTodaysNewPatient.Text = Convert.ToString((int)cmdNewPatients.ExecuteScalar());

                string sqltodNewComplaint = "select count(*) from Complaint where C_date=@today";

                SqlCommand cmdNewComplaint = new SqlCommand(sqltodNewComplaint, salcon);
                cmdNewComplaint.Parameters.AddWithValue("@today", DateTime.Now.Date.ToString("MM/dd/yyyy"));
                txtTodaysNewComplaint.Text = Convert.ToString((int)cmdNewComplaint.ExecuteScalar());

                // No date filter, so this counts every Patient row ever stored.
                SqlCommand cmdTotalPatients = new SqlCommand
                   ("select count(*) from Patient", salcon);
                txtTotalPatients.Text = Convert.ToString((int)cmdTotalPatients.ExecuteScalar());

                SqlCommand cmdTotalComplaints = new SqlCommand
                   ("select count(*) from Complaint", salcon);
                txtTotalComplaints.Text = Convert.ToString((int)cmdTotalComplaints.ExecuteScalar());

                String monthTotCollection = "";
                DateTime dt1 = DateTime.Now;
                dt1 = dt1.Date;
                // DaysInMonth gives the month's real length, such as 28, 29, 30 or 31 for February
                // to August, so LastDate is the month's final day.
                int td1 = DateTime.DaysInMonth(dt1.Year, dt1.Month);
                DateTime FirstDate = new DateTime(dt1.Year, dt1.Month, 1);
                DateTime LastDate = new DateTime(dt1.Year, dt1.Month, td1);
                // BETWEEN includes both ends, so payments on the first and last day of the month
                // are both counted.
                string sqlmonthTotCollection = "select sum(CAST(AmountPaid AS Decimal(16,2))) from PaymentDetails where Pay_Date between @firstDate and @lastDate";
                SqlCommand CmdMonthCollection = new SqlCommand(sqlmonthTotCollection, salcon);
                CmdMonthCollection.Parameters.AddWithValue("@firstDate", FirstDate.ToString("MM/dd/yyyy"));
                CmdMonthCollection.Parameters.AddWithValue("@lastDate", LastDate.ToString("MM/dd/yyyy"));
                monthTotCollection = Convert.ToString(CmdMonthCollection.ExecuteScalar());

                // Same NULL-to-empty case as the daily sum: a month with no payments shows 0.
                if (monthTotCollection == "")
                {
                    monthTotCollection = "0";
                }
                txtThisMonthsTotalCollection.Text = monthTotCollection;

                string sqlmonthNewPatients ="select count(*) from Patient where P_date  between @firstDate and @lastDate";
                SqlCommand cmdmonthNewPatients = new SqlCommand(sqlmonthNewPatients, salcon);
                cmdmonthNewPatients.Parameters.AddWithValue("@firstDate", FirstDate.ToString("MM/dd/yyyy"));
                cmdmonthNewPatients.Parameters.AddWithValue("@lastDate", LastDate.ToString("MM/dd/yyyy"));
                txtThisMonthsNewPatient.Text = Convert.ToString((int)cmdmonthNewPatients.ExecuteScalar());

                string sqlmonthNewComplaint ="select count(*) from Complaint where C_date  between @firstDate and @lastDate";
                SqlCommand cmdmonthNewComplaint = new SqlCommand(sqlmonthNewComplaint, salcon);
                cmdmonthNewComplaint.Parameters.AddWithValue("@firstDate", FirstDate.ToString("MM/dd/yyyy"));
                cmdmonthNewComplaint.Parameters.AddWithValue("@lastDate", LastDate.ToString("MM/dd/yyyy"));
                txtThisMonthsNewComplaint.Text = Convert.ToString((int)cmdmonthNewComplaint.ExecuteScalar());

                salcon.Close();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error",5000);
            }

           
        }


    }
}
