/*
 * Keeps each case's stored TotalFees and OutstandingAmt in step with its rows by recalculating
 * them in SQL rather than adding to them. One SQL fragment sums consultation fees and the three
 * bill tables, and it is reused both for the stored totals and for reading the total directly.
 * Callers pass their open connection and transaction, so a recalculation commits or rolls back
 * together with the edit that caused it. RecalcForBill first looks up which case a bill belongs
 * to, then calls Recalc.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DoctorsApplication
{
    /// <summary>
    /// The running bill of a case. Its totals follow the rows and are only ever written by
    /// (re)calculating them here.
    ///
    /// Total is (consultation fees + all bills of the case) + FeeAdjustment
    /// Outstanding is Total - the payment lines
    /// </summary>
    internal static class FeeLedger
    {
        /// <summary>
        /// Expects the outer query to alias dbo.Complaint as c. Each part is wrapped in ISNULL, so
        /// a case with no rows in a table adds 0 instead of making the whole sum NULL.
        /// Bills.ComplaintId is trimmed and converted, so a value that isn't a whole number matches
        /// no case.
        /// </summary>
        public const string AutoTotalSql =
            "(ISNULL((SELECT SUM(d.fees) FROM dbo.ComplaintDetails d WHERE d.C_id = c.C_id), 0) " +
            " + ISNULL((SELECT SUM(b.TotalAmount) FROM dbo.Bills b "
            + "WHERE TRY_CONVERT(int, LTRIM(RTRIM(b.ComplaintId))) = c.C_id), 0) " +
            " + ISNULL((SELECT SUM(m.TotalAmount) FROM dbo.MedicineBills m WHERE m.ComplaintId = c.C_id), 0) " +
            " + ISNULL((SELECT SUM(p.TotalAmount) FROM dbo.PathologyBills p WHERE p.ComplaintId = c.C_id), 0))";

        /// <summary>
        /// With no WHERE added, every row of dbo.Complaint is rewritten. Recalc appends a filter on
        /// C_id to limit it to one case.
        /// </summary>
        private const string RecalcSql =
            "UPDATE c SET " +
            " TotalFees = " + AutoTotalSql + " + ISNULL(c.FeeAdjustment, 0), " +
            " OutstandingAmt = " + AutoTotalSql + " + ISNULL(c.FeeAdjustment, 0)" +
            "   - ISNULL((SELECT SUM(y.AmountPaid) FROM dbo.PaymentDetails y WHERE y.C_id = c.C_id), 0) " +
            "FROM dbo.Complaint c";

        /* recalculate one case's totals */
        public static void Recalc(SqlConnection con, SqlTransaction tx, int complaintId)
        {
            using (SqlCommand cmd = new SqlCommand(RecalcSql + " WHERE c.C_id = @c", con, tx))
            {
                cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                cmd.ExecuteNonQuery();
            }
        }

        /* recalculate every case */
        public static void RecalcAll(SqlConnection con)
        {
            using (SqlCommand cmd = new SqlCommand(RecalcSql, con)) { cmd.ExecuteNonQuery(); }
        }

        /* same, but find the case from the bill it was edited through (Bills/MedicineBills/PathologyBills) */
        public static void RecalcForBill(SqlConnection con, SqlTransaction tx, string table, string idColumn, int billId)
        {
            int complaintId;
            // The table and column names are spliced into the SQL text, so they go through
            // QuoteName. The ComplaintId is read as text, trimmed and converted, so that text and
            // int columns are handled alike.
            using (SqlCommand cmd = new SqlCommand("SELECT TRY_CONVERT(int, LTRIM(RTRIM(CONVERT(nvarchar(20), ComplaintId)))) FROM dbo." + QuoteName(table) + " WHERE " + QuoteName(idColumn) + " = @id", con, tx))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = billId;
                object v = cmd.ExecuteScalar();
                // A missing bill or a ComplaintId that isn't a number leaves every total
                // untouched.
                if (v == null || v == DBNull.Value) return;
                complaintId = Convert.ToInt32(v);
            }
            Recalc(con, tx, complaintId);
        }

        private static string QuoteName(string name)
        {
            // Wraps the name in brackets and doubles any closing bracket, e.g. a]b becomes [a]]b].
            // A null name becomes [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        public static decimal AutoTotal(SqlConnection con, SqlTransaction tx, int complaintId)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT " + AutoTotalSql + " FROM dbo.Complaint c WHERE c.C_id = @c", con, tx))
            {
                cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                object v = cmd.ExecuteScalar();
                // An unknown case returns no row, and ExecuteScalar then gives null, which is
                // reported as 0.
                return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
            }
        }

        public static decimal PaidSum(SqlConnection con, SqlTransaction tx, int complaintId)
        {
            using (SqlCommand cmd = new SqlCommand(
                "SELECT ISNULL(SUM(AmountPaid), 0) FROM dbo.PaymentDetails WHERE C_id = @c", con, tx))
            {
                cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                // ISNULL makes a case with no payments return 0, so the conversion always has a
                // value.
                return Convert.ToDecimal(cmd.ExecuteScalar());
            }
        }
    }
}
