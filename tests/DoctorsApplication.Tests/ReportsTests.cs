/*
 * Tests the report tabs: the overview counts, Report_Table's monthly and yearly grids with their
 * Excel export, the twelve-month trends, and the payments list between two dates. Each test seeds
 * its own patients through Visit. Visit adds a patient, a case and one visit day, with optional
 * bills and a payment, all dated on a single day. Fixed-date tests use their own years, so one
 * test's rows fall outside the periods another reads. The overview test compares counts before and
 * after instead. Private members of Report_Table are reached by reflection to set the period, load
 * the data and read the resulting tables without clicking through the tab.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelDataReader;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The report tabs: overview, monthly / yearly and its Excel file, trends, payments.</summary>
    [Collection("db")]
    public class ReportsTests
    {
        /// <summary>
        /// Flags for the private instance members reached by reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly SqlServerFixture db;

        public ReportsTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void OverviewCountsTodayAndThisMonth()
        {
            string[] boxes = { "txtTodaysTotalCollection", "txtTodaysNewPatient", "txtTodaysNewComplaint", "txtThisMonthsTotalCollection",
                               "txtThisMonthsNewPatient", "txtThisMonthsNewComplaint", "txtTotalPatients", "txtTotalComplaints" };
            // Snapshot first, so rows that other tests added cancel out in the difference.
            decimal[] before = Overview(boxes);
            Visit(DateTime.Today, "Asha", 0, 0, 0, 0, 250);
            // The first of this month minus one day is the last day of last month, so Ravi counts
            // only in the all-time totals.
            Visit(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1), "Ravi", 0, 0, 0, 0, 100);   // last month
            decimal[] after = Overview(boxes);
            // Today adds 250 collected, one new patient and one new complaint, and this month adds
            // the same. The all-time totals grow by both patients and both complaints.
            Assert.Equal(new decimal[] { 250, 1, 1, 250, 1, 1, 2, 2 }, after.Zip(before, (a, b) => a - b));
        }

        [Fact]
        public void MonthlyAndYearlyAddUpEachKindOfBillAndPayment()
        {
            // Asha has fee 100, hospital bill 500, medicine 40, pathology 60 and 300 paid, and is
            // admitted. Ravi has fee 50 and 50 paid.
            Visit(new DateTime(2015, 6, 10), "Asha", 100, 500, 40, 60, 300, admitted: true);
            Visit(new DateTime(2015, 6, 10), "Ravi", 50, 0, 0, 0, 50);
            Visit(new DateTime(2015, 8, 3), "Meena", 200, 0, 0, 0, 120);
            using (Report_Table report = new Report_Table())
            {
                DataTable month = Grid(report, true, new DateTime(2015, 6, 1));
                // June has 30 days, so there are 30 day rows plus a total row at index 30.
                Assert.Equal(31, month.Rows.Count);
                // Row 9 is the 10th. Visits 2, new patients 2, admissions 1, fees 150, then 500,
                // 40 and 60. Billed is 150 + 500 + 40 + 60 = 750, collected 300 + 50 = 350, and
                // outstanding 750 - 350 = 400.
                Assert.Equal("2 2 1 150 500 40 60 750 350 400", Figures(month.Rows[9]));
                Assert.Equal("2 2 1 150 500 40 60 750 350 400", Figures(month.Rows[30]));
                // The print table holds the collection as text with two decimals, not as a number.
                Assert.Equal("350.00", ((DataTable)typeof(Report_Table).GetField("printData", Private).GetValue(report)).Rows[9]["TotalCollection"]);

                DataTable year = Grid(report, false, new DateTime(2015, 1, 1));
                // Month rows run from index 0 for January, so June is 5 and August 7. Row 12 is
                // the year's total.
                Assert.Equal("2 2 1 150 500 40 60 750 350 400", Figures(year.Rows[5]));
                // Meena: 200 billed, 120 collected, 80 outstanding.
                Assert.Equal("1 1 0 200 0 0 0 200 120 80", Figures(year.Rows[7]));
                // Totals: 750 + 200 = 950 billed, 350 + 120 = 470 collected, and 480 outstanding.
                Assert.Equal("3 3 1 350 500 40 60 950 470 480", Figures(year.Rows[12]));
            }
        }

        [Fact]
        public void YearlyReportIsSavedAsAnExcelFileThatReadsBack()
        {
            // 100 fee + 250 hospital bill = 350 billed, 200 paid, 150 outstanding.
            Visit(new DateTime(2014, 2, 5), "Asha", 100, 250, 0, 0, 200);
            string file = Path.Combine(Path.GetTempPath(), "doctorapp-report-" + Guid.NewGuid().ToString("N") + ".xlsx"), said = null;
            using (Report_Table report = new Report_Table())
            {
                Grid(report, false, new DateTime(2014, 1, 1));
                // the save dialog is answered with the file's path, then the message box closed
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    // The open forms are copied first because closing one inside the loop changes
                    // Application.OpenForms. A visible form with an editable combo box and an
                    // accept button is treated as the save dialog. A form captioned "Doctor
                    // Application" or "Error" is treated as the message box, whose first label
                    // gives the text.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name != null && f.Visible && f.AcceptButton != null) { name.Text = file; ((Button)f.AcceptButton).PerformClick(); }
                        else if (f.Text == "Doctor Application" || f.Text == "Error") { said = f.Controls.OfType<Label>().First().Text; answer.Stop(); f.Close(); }
                    }
                };
                answer.Start();
                // The click handler is called directly with a null sender.
                typeof(Report_Table).GetMethod("btnExcel_Click", Private).Invoke(report, new object[] { null, EventArgs.Empty });
                answer.Dispose();
            }
            Assert.Equal("The report was saved.", said);

            DataTable sheet;
            using (FileStream stream = File.OpenRead(file))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                sheet = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    ConfigureDataTable = _ => new ExcelDataTableConfiguration { UseHeaderRow = true }
                }).Tables[0];
            File.Delete(file);
            Assert.Equal("Month Visits New patients Admissions Visit fees Hospital bills Medicine bills Pathology bills Billed Collected Outstanding +/-",
                string.Join(" ", sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            Assert.Equal(13, sheet.Rows.Count);
            // Row 1 is February, the month of the single visit.
            Assert.Equal("1 1 0 100 250 0 0 350 200 150", Figures(sheet.Rows[1]));
            Assert.Equal("Total", sheet.Rows[12][0]);
            Assert.Equal("1 1 0 100 250 0 0 350 200 150", Figures(sheet.Rows[12]));
        }

        [Fact]
        public void TrendsGiveOneRowAMonthForTwelveMonths()
        {
            // Asha falls the day before the range starts, and Sunil on the month the range ends.
            Visit(new DateTime(2016, 7, 31), "Asha", 10, 0, 0, 0, 10);
            Visit(new DateTime(2016, 11, 2), "Ravi", 100, 300, 0, 0, 250, admitted: true);
            Visit(new DateTime(2016, 11, 30), "Meena", 50, 0, 20, 30, 0);
            Visit(new DateTime(2017, 2, 1), "Kiran", 80, 0, 0, 0, 80);
            Visit(new DateTime(2017, 8, 1), "Sunil", 10, 0, 0, 0, 10);
            using (SqlConnection con = new SqlConnection(db.ConnectionString()))
            {
                con.Open();
                // Rows run from August 2016 through July 2017, so neither Asha nor Sunil is
                // counted.
                DataTable t = Report_Trends.LoadTrends(con, new DateTime(2016, 8, 1), new DateTime(2017, 8, 1));
                Assert.Equal(12, t.Rows.Count);
                // Row 3 is November. Ravi's 100 + 300 and Meena's 50 + 20 + 30 make 500 billed,
                // and 250 is collected.
                Assert.Equal("2 2 1 500 250", Figures(t.Rows[3]));
                Assert.Equal("1 1 0 80 80", Figures(t.Rows[6]));
                // Ravi, Meena and Kiran are the only visits inside the range, which gives 3.
                Assert.Equal(3, t.Rows.Cast<DataRow>().Sum(r => (int)r["Visits"]));
            }
            using (Report_Trends tab = new Report_Trends())
            {
                tab.Show();
                DataGridView grid = (DataGridView)tab.Controls.Find("dg", true)[0];
                Assert.Equal(12, grid.Rows.Count);
                // The tab ends at the current month, named in the current culture's "MMMM yyyy"
                // form.
                Assert.Equal(DateTime.Today.ToString("MMMM yyyy"), grid.Rows[11].Cells[0].Value);
            }
        }

        [Fact]
        public void PaymentsBetweenTwoDatesWithTheirTotal()
        {
            // The April 30 and June 1 payments lie outside the range; May 1 and May 31 sit on its
            // bounds and are included.
            Visit(new DateTime(2018, 4, 30), "Asha", 0, 0, 0, 0, 10);
            int a = Visit(new DateTime(2018, 5, 1), "Ravi", 0, 0, 0, 0, 100);
            int b = Visit(new DateTime(2018, 5, 15), "Meena", 0, 0, 0, 0, 250.5m, mode: 1);
            int c = Visit(new DateTime(2018, 5, 31), "Kiran", 0, 0, 0, 0, 75, mode: 2);
            int d = Visit(new DateTime(2018, 5, 31), "Sunil", 0, 0, 0, 0, 20, mode: 3);
            Visit(new DateTime(2018, 6, 1), "Asha", 0, 0, 0, 0, 40);
            using (Report_Patient_Payments tab = new Report_Patient_Payments())
            {
                tab.Show();
                ((DateTimePicker)tab.Controls.Find("dtpFrom", true)[0]).Value = new DateTime(2018, 5, 1);
                ((DateTimePicker)tab.Controls.Find("dtpTo", true)[0]).Value = new DateTime(2018, 5, 31);
                ((Button)tab.Controls.Find("btnShow", true)[0]).PerformClick();
                DataTable t = (DataTable)((DataGridView)tab.Controls.Find("dg", true)[0]).DataSource;
                // Each row is date, name, case id, payment mode and amount. Modes 0 to 3 appear as
                // Cash, Card, UPI and Cheque. The total row 100 + 250.50 + 75 + 20 = 445.50 has
                // only a label and the amount.
                Assert.Equal(new[] {
                    "01/05/2018|Ravi|" + a + "|Cash|100.00", "15/05/2018|Meena|" + b + "|Card|250.50",
                    "31/05/2018|Kiran|" + c + "|UPI|75.00", "31/05/2018|Sunil|" + d + "|Cheque|20.00", "Total||||445.50" },
                    t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.00", CultureInfo.InvariantCulture) : Convert.ToString(v)))));
            }
        }

        /* a patient registered on the day with a case, a visit, the bills and a payment; gives the case id */
        int Visit(DateTime day, string name, decimal fees, decimal bill, decimal medicine, decimal lab, decimal paid, int mode = 0, bool admitted = false)
        {
            // The day as a quoted SQL date literal such as '2015-06-10'.
            string d = "'" + day.ToString("yyyy-MM-dd") + "'";
            int p = Id("Patient", "P_id"), c = Id("Complaint", "C_id");
            Exec("insert into Patient (P_id, P_Name, P_date) values (" + p + ", N'" + name + "', " + d + ")");
            // An admitted case gets an admission time of 18:30 on the day; otherwise the column is
            // null.
            Exec("insert into Complaint (C_id, P_id, C_date, ChiefComplaint, Admission_Date) values (" + c + ", " + p + ", " + d + ", N'Fever', " +
                 (admitted ? "'" + day.ToString("yyyy-MM-dd") + " 18:30:00'" : "null") + ")");
            Exec("insert into ComplaintDetails (ComplaintDetailsId, C_id, cd_date, fees) values (" + Id("ComplaintDetails", "ComplaintDetailsId") + ", " + c + ", " + d + ", " + Money(fees) + ")");
            // A zero amount adds no row at all, so 0 means "no bill" rather than a bill of zero.
            if (bill != 0) Exec("insert into Bills (BillId, PatientId, ComplaintId, BillDate, TotalAmount) values (" + Id("Bills", "BillId") + ", " + p + ", " + c + ", " + d + ", " + Money(bill) + ")");
            if (medicine != 0) Exec("insert into MedicineBills (MedicineBillId, PatientId, ComplaintId, MedicineBillDate, TotalAmount) values (" + Id("MedicineBills", "MedicineBillId") + ", " + p + ", " + c + ", " + d + ", " + Money(medicine) + ")");
            if (lab != 0) Exec("insert into PathologyBills (PathologyBillId, PatientId, ComplaintId, PathologyBillDate, TotalAmount) values (" + Id("PathologyBills", "PathologyBillId") + ", " + p + ", " + c + ", " + d + ", " + Money(lab) + ")");
            if (paid != 0) Exec("insert into PaymentDetails (Pay_Id, C_id, P_id, AmountPaid, Pay_Date, PaymentMode) values (" + Id("PaymentDetails", "Pay_Id") + ", " + c + ", " + p + ", " + Money(paid) + ", " + d + ", " + mode + ")");
            return c;
        }

        static decimal[] Overview(string[] boxes)
        {
            using (Report_Overview tab = new Report_Overview())
            {
                tab.Show();
                // Each box's text is parsed as a decimal in the current culture.
                return boxes.Select(n => decimal.Parse(tab.Controls.Find(n, true)[0].Text)).ToArray();
            }
        }

        /* the grid of the month or year, as Report_Table loads it */
        static DataTable Grid(Report_Table report, bool monthly, DateTime period)
        {
            // The fields are set before LoadData runs, which then fills gridData for that month or
            // year.
            typeof(Report_Table).GetField("monthly", Private).SetValue(report, monthly);
            typeof(Report_Table).GetField("period", Private).SetValue(report, period);
            typeof(Report_Table).GetMethod("LoadData", Private).Invoke(report, null);
            return (DataTable)typeof(Report_Table).GetField("gridData", Private).GetValue(report);
        }

        /* a row's figures after its label */
        static string Figures(DataRow row)
        {
            // The label column is skipped and "0.##" drops trailing zeros: 150.00 gives "150" and
            // 250.50 gives "250.5".
            return string.Join(" ", row.ItemArray.Skip(1).Select(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString("0.##", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Invariant culture keeps a "." as the decimal point in the SQL text.
        /// </summary>
        static string Money(decimal v) { return v.ToString(CultureInfo.InvariantCulture); }

        int Id(string table, string column)
        {
            // Each id lookup and each statement runs on a new connection with no transaction, so
            // every insert stands on its own.
            using (SqlConnection con = new SqlConnection(db.ConnectionString()))
            {
                con.Open();
                return Convert.ToInt32(new SqlCommand("select isnull(max(" + column + "), 0) + 1 from " + table, con).ExecuteScalar());
            }
        }

        void Exec(string sql)
        {
            using (SqlConnection con = new SqlConnection(db.ConnectionString()))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }
    }
}
