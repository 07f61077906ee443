/*
 * Tests how a visit's prescription is stored and how stock items on it become the visit's medicine
 * bill. Also tests how the case's TotalFees and OutstandingAmt follow bills and payments. Every
 * test works on one open connection from Open and builds its data with the helpers at the end.
 * NewCase makes a case for patient 7 whose single visit day has a fee of 100, and Medicine adds a
 * priced stock medicine. Sync runs MedicineBillSync.Sync in a committed transaction of its own.
 * Lines and Totals turn the bill lines and the case totals into short strings for the asserts. Ids
 * come from max + 1, so each test adds fresh rows beside those left by other tests.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>A visit's prescription, the medicine bill made from it, and the case totals.</summary>
    [Collection("db")]
    public class PrescriptionAndBillingTests
    {
        /// <summary>
        /// Fixed bill date passed to every Sync call.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 1);
        readonly SqlServerFixture db;

        public PrescriptionAndBillingTests(SqlServerFixture db) { this.db = db; }

        [Fact]
        public void PrescriptionIsSavedAndLoadedAgain()
        {
            using (SqlConnection con = Open())
            {
                // Initialisers run left to right, so NewCase sets cid through its out parameter
                // before AddDay(con, cid) uses it.
                int cid, day1 = NewCase(con, out cid), day2 = AddDay(con, cid);
                var rx = new List<PrescriptionItem> {
                    Item(PrescriptionItem.Stock, 12, "Paracetamol", "10", "After meals", "5 days"),
                    Item(PrescriptionItem.Outside, 0, "Cough syrup", "", "", ""),
                    Item(PrescriptionItem.Test, 0, "Blood Sugar", "", "", "") };
                PrescriptionStore.Save(con, null, day1, new List<PrescriptionItem> { Item(PrescriptionItem.Outside, 0, "Old", "", "", "") });
                // The "Old" item saved just before must not come back from Load.
                PrescriptionStore.Save(con, null, day1, rx);   // saving the day again replaces its list
                PrescriptionStore.Save(con, null, day2, new List<PrescriptionItem> { Item(PrescriptionItem.Test, 0, "X-Ray", "", "", "") });

                List<PrescriptionItem> back = PrescriptionStore.Load(con, null, day1);
                // BuildText groups items by kind under the headers Internal, External and Tests. A
                // stock item takes two lines, name with quantity in brackets and method with
                // duration in brackets. Outside items and tests show only their names.
                Assert.Equal("[ Internal Products ]\r\nParacetamol    (10)\r\nAfter meals    (5 days)\r\n" +
                             "[ External Products ]\r\nCough syrup\r\n[ Tests ]\r\nBlood Sugar", PrescriptionStore.BuildText(back));
                // Stock items keep their medicine id through the round trip; the others carry 0.
                Assert.Equal(new[] { 12, 0, 0 }, back.Select(x => x.MedicineId));

                // LoadForCase returns every visit day of the case keyed by day id, here day1 and
                // day2 with their separate lists.
                Dictionary<int, List<PrescriptionItem>> map = PrescriptionStore.LoadForCase(con, cid);
                Assert.Equal(new[] { day1, day2 }, map.Keys.OrderBy(k => k));
                Assert.Equal(PrescriptionStore.BuildText(rx), PrescriptionStore.BuildText(map[day1]));
                Assert.Equal("X-Ray", map[day2].Single().Name);
            }
        }

        [Fact]
        public void StockMedicinesAreBilledAndResyncedWithTheCaseTotals()
        {
            using (SqlConnection con = Open())
            {
                int cid, visit = NewCase(con, out cid);
                int a = Medicine(con, "Amoxicillin", 10m), b = Medicine(con, "Cetirizine", 2.5m);

                // The two Amoxicillin lines are merged: (2 + 1) x 10.00 = 30.00, plus 4 x 2.50 =
                // 10.00, for a bill of 40.00.
                Assert.Equal("Medicine bill: Rs 40.00", Sync(con, cid, visit,
                    Item(PrescriptionItem.Stock, a, "Amoxicillin", "2", "", ""), Item(PrescriptionItem.Stock, b, "Cetirizine", "4", "", ""),
                    Item(PrescriptionItem.Stock, a, "Amoxicillin", "1", "", "")));
                Assert.Equal("Amoxicillin x3 @10.00, Cetirizine x4 @2.50", Lines(con, visit));
                // The visit fee of 100 plus the bill of 40 gives 140. No payments exist, so all
                // 140 is outstanding.
                Assert.Equal("140.00/140.00", Totals(con, cid));

                // A second Sync replaces the bill rather than adding to it: 2 x 2.50 = 5.00.
                Assert.Equal("Medicine bill: Rs 5.00", Sync(con, cid, visit, Item(PrescriptionItem.Stock, b, "Cetirizine", "2", "", "")));
                Assert.Equal("Cetirizine x2 @2.50", Lines(con, visit));
                // AutoTotal is 100 fee + 5 bill = 105, and TotalFees follows it.
                Assert.Equal(105m, FeeLedger.AutoTotal(con, null, cid));
                Assert.Equal("105.00/105.00", Totals(con, cid));
            }
        }

        [Fact]
        public void BillEditedByHandIsLeftAlone()
        {
            using (SqlConnection con = Open())
            {
                int cid, visit = NewCase(con, out cid), a = Medicine(con, "Ibuprofen", 4m);
                Sync(con, cid, visit, Item(PrescriptionItem.Stock, a, "Ibuprofen", "2", "", ""));
                // With AutoSync cleared, the next Sync must return its note and keep the 2 x 4.00
                // line even though the prescription now asks for 5.
                Exec(con, "update MedicineBills set AutoSync = 0 where ComplaintDetailsId = " + visit);   // as the medicine bill screen saves

                Assert.Equal("The medicine bill of this day was edited by hand, so it was not changed.",
                    Sync(con, cid, visit, Item(PrescriptionItem.Stock, a, "Ibuprofen", "5", "", "")));
                Assert.Equal("Ibuprofen x2 @4.00", Lines(con, visit));
            }
        }

        [Fact]
        public void UnpricedMedicineIsReportedAndNotBilled()
        {
            using (SqlConnection con = Open())
            {
                int cid, visit = NewCase(con, out cid), zinc = Medicine(con, "Zinc", 0m), iron = Medicine(con, "Iron", 3m);

                // Zinc is priced 0 and is reported and skipped. Iron gives 1 x 3.00, so the bill
                // is 3.00. The note's lines are separated by "\n".
                Assert.Equal("Medicine bill: Rs 3.00\nPrice not set for Zinc - not billed (set it in Internal Medicines).",
                    Sync(con, cid, visit, Item(PrescriptionItem.Stock, zinc, "Zinc", "2", "", ""), Item(PrescriptionItem.Stock, iron, "Iron", "1", "", "")));
                Assert.Equal("Iron x1 @3.00", Lines(con, visit));
            }
        }

        [Fact]
        public void RemovedMedicineDeletesTheBill()
        {
            using (SqlConnection con = Open())
            {
                int cid, visit = NewCase(con, out cid), a = Medicine(con, "Omeprazole", 6m);
                Sync(con, cid, visit, Item(PrescriptionItem.Stock, a, "Omeprazole", "2", "", ""));
                // 100 fee + 2 x 6.00 = 112.
                Assert.Equal("112.00/112.00", Totals(con, cid));

                // Once the prescription has no stock item left, Sync returns an empty note and the
                // bill row is deleted, which brings the totals back to the fee alone.
                Assert.Equal("", Sync(con, cid, visit, Item(PrescriptionItem.Outside, 0, "Omeprazole", "2", "", "")));
                Assert.Equal("", Lines(con, visit));
                Assert.Equal(0, Convert.ToInt32(Scalar(con, "select count(*) from MedicineBills where ComplaintId = " + cid)));
                Assert.Equal("100.00/100.00", Totals(con, cid));
            }
        }

        [Fact]
        public void OutstandingIsTotalLessPayments()
        {
            using (SqlConnection con = Open())
            {
                int cid; NewCase(con, out cid);
                int pay = Next(con, "PaymentDetails", "Pay_Id"), bill = Next(con, "Bills", "BillId");
                // A manual adjustment of -10 on the case.
                Exec(con, "update Complaint set FeeAdjustment = -10 where C_id = " + cid);
                // Two payments of 30 and 20, so 50 is paid.
                Exec(con, "insert into PaymentDetails (Pay_Id, C_id, P_id, AmountPaid, Pay_Date, PaymentMode) values (" + pay + ", " + cid + ", 7, 30, '2024-03-01', 0), (" + (pay + 1) + ", " + cid + ", 7, 20, '2024-03-02', 2)");
                Exec(con, "insert into PathologyBills (PathologyBillId, PatientId, ComplaintId, PathologyBillDate, TotalAmount) values (" + Next(con, "PathologyBills", "PathologyBillId") + ", 7, " + cid + ", '2024-03-01', 25)");
                Exec(con, "insert into Bills (BillId, PatientId, ComplaintId, BillDate, TotalAmount) values (" + bill + ", 7, " + cid + ", '2024-03-01', 50)");

                // RecalcForBill is given the Bills row and recomputes the case it belongs to
                // inside the transaction.
                using (SqlTransaction tx = con.BeginTransaction())
                {
                    FeeLedger.RecalcForBill(con, tx, "Bills", "BillId", bill);
                    tx.Commit();
                }

                // AutoTotal 175 is 100 fee + 50 hospital bill + 25 pathology bill; the adjustment
                // is not part of it.
                Assert.Equal(175m, FeeLedger.AutoTotal(con, null, cid));
                Assert.Equal(50m, FeeLedger.PaidSum(con, null, cid));
                // TotalFees 165 = 175 - 10, and OutstandingAmt 115 = 165 - 50 paid.
                Assert.Equal("165.00/115.00", Totals(con, cid));
            }
        }

        // ---- helpers

        SqlConnection Open()
        {
            // Returned open; the caller disposes it.
            SqlConnection con = new SqlConnection(db.ConnectionString());
            con.Open();
            return con;
        }

        /// <summary>
        /// Scalar and Exec set no transaction on the command. SqlClient refuses such a command
        /// while a transaction is pending on the connection, so they are called only after Sync and
        /// RecalcForBill have committed.
        /// </summary>
        static object Scalar(SqlConnection con, string sql) { return new SqlCommand(sql, con).ExecuteScalar(); }

        static void Exec(SqlConnection con, string sql) { new SqlCommand(sql, con).ExecuteNonQuery(); }

        static int Next(SqlConnection con, string table, string column)
        {
            return Convert.ToInt32(Scalar(con, "select isnull(max(" + column + "), 0) + 1 from " + table));
        }

        /* a case of patient 7 with one visit day whose fee is 100; returns the day's id */
        static int NewCase(SqlConnection con, out int cid)
        {
            cid = Next(con, "Complaint", "C_id");
            // TotalFees and OutstandingAmt start at 100, matching the one visit fee added next.
            Exec(con, "insert into Complaint (C_id, P_id, C_date, ChiefComplaint, TotalFees, OutstandingAmt) values (" + cid + ", 7, '2024-03-01', 'Fever', 100, 100)");
            return AddDay(con, cid);
        }

        static int AddDay(SqlConnection con, int cid)
        {
            int id = Next(con, "ComplaintDetails", "ComplaintDetailsId");
            // Every visit day gets the same date and a fee of 100.
            Exec(con, "insert into ComplaintDetails (ComplaintDetailsId, C_id, cd_date, fees) values (" + id + ", " + cid + ", '2024-03-01', 100)");
            return id;
        }

        static int Medicine(SqlConnection con, string name, decimal price)
        {
            int id = Next(con, "IntrnMedicines", "IntrnMedicines_Id");
            Exec(con, "insert into IntrnMedicines (IntrnMedicines_Id, IntrnMedicines_Name, IntrnMedicines_Qty, IntrnMedicine_Category, SalePrice) values (" +
                      id + ", N'" + name + "', 50, N'Tablet', " + price.ToString(CultureInfo.InvariantCulture) + ")");
            return id;
        }

        static PrescriptionItem Item(int kind, int medicineId, string name, string qty, string method, string duration)
        {
            return new PrescriptionItem { Kind = kind, MedicineId = medicineId, Name = name, Qty = qty, Method = method, Duration = duration };
        }

        /* as a visit save calls it: inside the visit's transaction */
        static string Sync(SqlConnection con, int cid, int visit, params PrescriptionItem[] rx)
        {
            // Committed before returning, so the bill rows are visible to the reads that follow on
            // the same connection.
            using (SqlTransaction tx = con.BeginTransaction())
            {
                string note = MedicineBillSync.Sync(con, tx, cid, visit, Day, rx);
                tx.Commit();
                return note;
            }
        }

        /* the lines of the visit's medicine bill */
        static string Lines(SqlConnection con, int visit)
        {
            var lines = new List<string>();
            // Lines come back in MedicineSrNo order and are formatted as name, "x" quantity, "@"
            // rate with two decimals, for example "Cetirizine x4 @2.50".
            using (SqlCommand cmd = new SqlCommand("select d.MedicineName, d.Quantity, d.Rate from MedicineBillDetails d join MedicineBills b on b.MedicineBillId = d.MedicineBillId " +
                                                   "where b.ComplaintDetailsId = " + visit + " order by d.MedicineSrNo", con))
            using (SqlDataReader r = cmd.ExecuteReader())
                while (r.Read()) lines.Add(r.GetString(0) + " x" + r.GetDouble(1) + " @" + r.GetDecimal(2).ToString("0.00", CultureInfo.InvariantCulture));
            // A visit without a bill gives an empty string.
            return string.Join(", ", lines);
        }

        /* the case's TotalFees/OutstandingAmt */
        static string Totals(SqlConnection con, int cid)
        {
            using (SqlCommand cmd = new SqlCommand("select TotalFees, OutstandingAmt from Complaint where C_id = " + cid, con))
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                // The case row must exist, since Read's result is not checked before the values
                // are taken.
                r.Read();
                return r.GetDecimal(0).ToString("0.00", CultureInfo.InvariantCulture) + "/" + r.GetDecimal(1).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
    }
}
