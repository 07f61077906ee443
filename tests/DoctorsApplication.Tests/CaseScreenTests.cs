/*
 * Drives the case screen, the history form and the pathology bill form against the shared test
 * database, and checks both what the controls show and the rows they write. Each test first
 * inserts a patient and a case through NewCase, which also copies their ids into the application
 * settings, since every screen here is built with no case argument. NewCase must therefore run
 * before any screen is created. Row ids come from Id, which takes one past the table's current
 * maximum. Every SQL helper opens a fresh connection from the fixture for each query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The case screen: its treatment days, the history and the pathology bill.</summary>
    [Collection("db")]
    public class CaseScreenTests
    {
        /// <summary>
        /// Shared fixture for the "db" collection; it supplies the connection string for every
        /// helper query.
        /// </summary>
        readonly SqlServerFixture db;

        /// <summary>
        /// xUnit injects the collection fixture, and tests in the same collection never run in
        /// parallel, so the shared settings and tables are not changed underneath a running test.
        /// </summary>
        public CaseScreenTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void DayIsAddedAndItsNotesAndPrescriptionSaved()
        {
            // The case starts three days ago, so the day added below, two days ago, is a second
            // day after the visit day.
            int cid = NewCase(DateTime.Today.AddDays(-3));
            int med = Id("IntrnMedicines", "IntrnMedicines_Id");
            // Stock of 20 at a sale price of 2: the assertions below expect 20 - 4 = 16 left and a
            // medicine bill of 4 × 2 = 8.
            Exec("insert into IntrnMedicines (IntrnMedicines_Id, IntrnMedicines_Name, IntrnMedicines_Qty, IntrnMedicine_Category, SalePrice) values (" + med + ", N'Paracetamol " + med + "', 20, N'Tablet', 2)");
            DateTime day = DateTime.Today.AddDays(-2);

            // The control is placed on a shown form so its child controls get created, and
            // DoEvents lets pending messages run before the test starts clicking.
            using (Form host = new Form())
            {
                var uc = new UserControl_Edit_Complaint();
                host.Controls.Add(uc);
                host.Show();
                Application.DoEvents();

                // "+" asks for the date in a dialog, answered here
                Timer answer = new Timer { Interval = 100 };
                // A modal dialog keeps PerformClick from returning until the dialog closes, so the
                // answer comes from timer ticks run inside the dialog's message loop. The timer
                // stops only once the dialog is found, so it is answered exactly once.
                answer.Tick += (s, e) =>
                {
                    // The dialog is found by its caption; while it is not open yet, the tick just
                    // returns and the timer tries again.
                    Form pick = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Add day");
                    if (pick == null) return;
                    answer.Stop();
                    // Single requires exactly one date picker on the dialog; its AcceptButton is
                    // then clicked to confirm the chosen day.
                    pick.Controls.OfType<DateTimePicker>().Single().Value = day;
                    ((Button)pick.AcceptButton).PerformClick();
                };
                answer.Start();
                // The timer is already running before "+" is clicked below, otherwise nothing
                // would answer the dialog.
                DayStrip strip = uc.Controls.Find("cardNotes", true)[0].Controls.OfType<DayStrip>().Single();
                strip.Controls.OfType<Button>().Single(b => b.Text == "+").PerformClick();

                Find<TextBox>(uc, "txtOE").Text = "Throat red";
                Find<TextBox>(uc, "txtFees").Text = "150";
                Find<ComboBox>(uc, "cmbType").SelectedIndex = 0;
                // The item combo is set by value, so its list must already hold the medicine
                // inserted above.
                Find<ComboBox>(uc, "cmbItem").SelectedValue = med;
                Find<TextBox>(uc, "txtQty").Text = "4";
                Find<Button>(uc, "btnAddItem").PerformClick();
                // One save is expected to write the day's notes, reduce the stock and create the
                // medicine bill; the assertions below check all three.
                Find<Button>(uc, "btnSave").PerformClick();

                // The day is matched by the same yyyy-MM-dd string that was used to pick it.
                Assert.Equal("Throat red", Scalar("select OE from ComplaintDetails where C_id = " + cid + " and cd_date = '" + day.ToString("yyyy-MM-dd") + "'"));
                Assert.Equal(16, Convert.ToInt32(Scalar("select IntrnMedicines_Qty from IntrnMedicines where IntrnMedicines_Id = " + med)));
                Assert.Equal(8m, Convert.ToDecimal(Scalar("select TotalAmount from MedicineBills where ComplaintId = " + cid)));
                // The case total is the typed fee plus the medicine bill: 150 + 8 = 158.
                Assert.Equal("158", Find<TextBox>(uc, "txtTotalFees").Text);

                // the visit day has no notes; going back to the new day brings them again
                Control track = strip.Controls.OfType<Panel>().Single().Controls[0];
                // The first strip button is the visit day, which has no notes. The new day's
                // button is then found by its dd/MM/yyyy ending.
                track.Controls.OfType<Button>().First().PerformClick();
                Assert.Equal("", Find<TextBox>(uc, "txtOE").Text);
                track.Controls.OfType<Button>().Single(b => b.Text.EndsWith(day.ToString("dd/MM/yyyy"))).PerformClick();
                Assert.Equal("Throat red", Find<TextBox>(uc, "txtOE").Text);
                // Cell 1 of the first prescription row holds the item name, loaded back from the
                // saved day.
                Assert.Equal("Paracetamol " + med, Find<DataGridView>(uc, "dgvRx").Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void HistoryListsEachDayWithItsPrescription()
        {
            int cid = NewCase(new DateTime(2024, 5, 2));
            int d1 = Id("ComplaintDetails", "ComplaintDetailsId");
            // The second day has an empty diagnosis and a null BP, and its expected text below has
            // no BP or DIAGNOSIS entries.
            Exec("insert into ComplaintDetails (ComplaintDetailsId, C_id, cd_date, OE, DD, fees, Vit_BP) values (" + d1 + ", " + cid + ", '2024-05-02', N'Cough', N'Bronchitis', 200, '120/80'), (" +
                 (d1 + 1) + ", " + cid + ", '2024-05-04', N'Better', N'', 50, null)");
            using (SqlConnection con = Open())
            {
                // The prescriptions are saved directly through the store, not through a screen, so
                // this test checks only how the history shows them.
                PrescriptionStore.Save(con, null, d1, new List<PrescriptionItem> { new PrescriptionItem { Kind = PrescriptionItem.Outside, Name = "Syrup", Qty = "1" } });
                PrescriptionStore.Save(con, null, d1 + 1, new List<PrescriptionItem> { new PrescriptionItem { Kind = PrescriptionItem.Test, Name = "X-Ray" } });
            }

            using (Complaint_Details f = new Complaint_Details())
            {
                f.Show();
                // Each child of pnlDays stands for one day, and the first is expected to be the
                // earlier date.
                Control[] days = Find<Panel>(f, "pnlDays").Controls.Cast<Control>().ToArray();
                Assert.Equal(2, days.Length);
                // Texts joins every child's text with "|", so the trailing "|" means the last
                // child has empty text. The fee of 200 shows with two decimals.
                Assert.Equal("02/05/2024|Fee Rs 200.00|BP 120/80|EXAMINATION|Cough|DIAGNOSIS|Bronchitis|PRESCRIPTION|Outside medicines\r\nSyrup     (1)|", Texts(days[0]));
                Assert.Equal("04/05/2024|Fee Rs 50.00|EXAMINATION|Better|PRESCRIPTION|Tests\r\nX-Ray|", Texts(days[1]));
            }
        }

        [Fact]
        public void PathologyBillIsPrintedReopenedAndChangedWithTheCaseTotals()
        {
            int cid = NewCase(new DateTime(2024, 6, 1));
            int t = Id("Tests", "TestId");
            // The grid below types "cbc" but the saved line is expected as "CBC", so the typed
            // name must be matched to this catalogue entry.
            Exec("insert into Tests (TestId, TestName) values (" + t + ", N'CBC'), (" + (t + 1) + ", N'Lipid Profile')");

            int bill;
            using (Bill_Pathology f = new Bill_Pathology())
            {
                f.Show();
                // Each row is a name and a rate; 250 + 400.50 = 650.50 is expected both as the
                // bill total and as the case totals.
                f.dgTests.Rows.Add("cbc", "250");
                f.dgTests.Rows.Add("Lipid Profile", "400.50");
                Find<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2024, 6, 3);
                string printed = null;
                // RenderPrint hands the printed output to the callback as PDF text, and it is
                // disposed once the click returns.
                Timer render = PrintingTests.RenderPrint(pdf => printed = pdf);
                Find<Button>(f, "btnPrint").PerformClick();     // saves the bill, then prints it
                render.Dispose();
                // These are PDF text operators: the total prints as 650.5 and the date as
                // dd/MM/yyyy.
                Assert.Contains("(650.5) Tj", printed);
                Assert.Contains("(Date: 03/06/2024) Tj", printed);
                bill = Convert.ToInt32(Scalar("select PathologyBillId from PathologyBills where ComplaintId = " + cid));
            }
            // Lines lists each rate with two decimals in TestSrNo order.
            Assert.Equal("CBC 250.00, Lipid Profile 400.50", Lines(bill));
            // Totals reads TotalFees/OutstandingAmt; both equal the bill because the case began
            // with 0 for each.
            Assert.Equal("650.50/650.50", Totals(cid));

            using (Bill_Pathology f = new Bill_Pathology())
            {
                f.Show();
                f.OpenBill(bill);
                // The saved rate 400.50 comes back into the grid as the string "400.5".
                Assert.Equal("400.5", f.dgTests.Rows[1].Cells[1].Value);
                // The first rate is changed and the second row removed; SaveGrid must then return
                // true.
                f.dgTests.Rows[0].Cells[1].Value = "300";
                f.dgTests.Rows.RemoveAt(1);
                Assert.True(f.SaveGrid(new List<Bill_Pathology.TestRow>()));
            }
            Assert.Equal("CBC 300.00", Lines(bill));
            // A count of 1 shows the save changed the existing bill instead of adding a second
            // one, and the totals follow it down to 300.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from PathologyBills where ComplaintId = " + cid)));
            Assert.Equal("300.00/300.00", Totals(cid));
        }

        // ---- helpers

        /* a patient and a case with no days yet, chosen as the program's patient screen does */
        int NewCase(DateTime visit)
        {
            int pid = Id("Patient", "P_id"), cid = Id("Complaint", "C_id");
            Exec("insert into Patient (P_id, P_Name, P_date, P_age, P_gender, P_MedIllness) values (" + pid + ", N'Asha', '2024-01-01', '30', 'F', '0000')");
            Exec("insert into Complaint (C_id, P_id, C_date, ChiefComplaint, TotalFees, OutstandingAmt) values (" + cid + ", " + pid + ", '" + visit.ToString("yyyy-MM-dd") + "', N'Fever', 0, 0)");
            var s = Properties.Settings.Default;
            // The screens read the case from these settings; each call overwrites the values left
            // by the previous test.
            s.pid = pid.ToString(); s.cid = cid.ToString(); s.pname = "Asha"; s.page = "30"; s.gender = "F"; s.MedIllness = "0000"; s.address = "";
            return cid;
        }

        /// <summary>
        /// Searches all descendants and takes the first match; a missing name makes the [0] index
        /// throw.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true)[0]; }

        /// <summary>
        /// One entry per direct child, in control order; children with empty text still add a
        /// separator.
        /// </summary>
        static string Texts(Control day) { return string.Join("|", day.Controls.Cast<Control>().Select(c => c.Text)); }

        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        SqlConnection Open()
        {
            SqlConnection con = new SqlConnection(db.ConnectionString());
            con.Open();
            return con;
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when there are no rows.
        /// </summary>
        object Scalar(string sql) { using (SqlConnection con = Open()) return new SqlCommand(sql, con).ExecuteScalar(); }

        void Exec(string sql) { using (SqlConnection con = Open()) new SqlCommand(sql, con).ExecuteNonQuery(); }

        /// <summary>
        /// isnull turns the null maximum of an empty table into 0, so the first id is 1.
        /// </summary>
        int Id(string table, string column) { return Convert.ToInt32(Scalar("select isnull(max(" + column + "), 0) + 1 from " + table)); }

        string Lines(int bill)
        {
            var lines = new List<string>();
            using (SqlConnection con = Open())
            using (SqlDataReader r = new SqlCommand("select TestName, Rate from PathologyBillDetails where PathologyBillId = " + bill + " order by TestSrNo", con).ExecuteReader())
                while (r.Read()) lines.Add(r.GetString(0) + " " + r.GetDecimal(1).ToString("0.00", CultureInfo.InvariantCulture));
            return string.Join(", ", lines);
        }

        string Totals(int cid)
        {
            using (SqlConnection con = Open())
            using (SqlDataReader r = new SqlCommand("select TotalFees, OutstandingAmt from Complaint where C_id = " + cid, con).ExecuteReader())
            {
                // If the case row is missing, Read returns false and the GetDecimal calls below
                // throw.
                r.Read();
                return r.GetDecimal(0).ToString("0.00", CultureInfo.InvariantCulture) + "/" + r.GetDecimal(1).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
    }
}
