/*
 * Holds the lines a visit's prescription is made of and moves them between memory, the
 * VisitPrescriptionItems table and display text. Save replaces all of a visit's rows in list
 * order. Load and LoadForCase read them back in that order, turning NULL columns into 0 or empty
 * strings, so a saved list loads back the same. StockQty adds up the quantity of one stock
 * medicine, which MedicineBillSync uses to bill it. BuildText and ReadableText group lines into
 * stock, outside and tests, and both use Line for the per-medicine layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DoctorsApplication
{
    /// <summary>
    /// Kind takes one of the three constants below. MedicineId is meaningful only when it is
    /// greater than 0, and Qty is free text that StockQty parses only when it is a whole number.
    /// </summary>
    internal class PrescriptionItem
    {
        public const int Stock = 0;
        public const int Outside = 1;
        public const int Test = 2;

        public int Kind;
        public int MedicineId;
        public string Name = "";
        public string Qty = "";
        public string Method = "";
        public string Duration = "";
    }

    /// <summary>
    /// What was prescribed on a visit - name, quantity, dose and duration per line - saved and
    /// loaded as structured rows and turned into the text that is shown and printed.
    /// </summary>
    internal static class PrescriptionStore
    {
        public static void Save(SqlConnection con, SqlTransaction tx, int complaintDetailsId, IList<PrescriptionItem> items)
        {
            // Saving replaces the visit's rows: all old rows are deleted first, so calling this
            // twice with the same list leaves a single copy.
            using (SqlCommand cmd = new SqlCommand(
                "DELETE FROM dbo.VisitPrescriptionItems WHERE ComplaintDetailsId = @id", con, tx))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = complaintDetailsId;
                cmd.ExecuteNonQuery();
            }

            for (int i = 0; i < items.Count; i++)
            {
                PrescriptionItem it = items[i];
                using (SqlCommand cmd = new SqlCommand(
                    "INSERT INTO dbo.VisitPrescriptionItems (ComplaintDetailsId, SortOrder, ItemType, MedicineId, ItemName, Quantity, Method, Duration) " +
                    "VALUES (@cd, @sort, @type, @med, @name, @qty, @method, @dur)", con, tx))
                {
                    cmd.Parameters.Add("@cd", SqlDbType.Int).Value = complaintDetailsId;
                    // SortOrder starts at 1 and follows list position; Load sorts on it to give
                    // the lines back in the same order.
                    cmd.Parameters.Add("@sort", SqlDbType.Int).Value = i + 1;
                    cmd.Parameters.Add("@type", SqlDbType.TinyInt).Value = (byte)it.Kind;
                    // A MedicineId of 0 or below is stored as NULL, and empty Qty, Method and
                    // Duration are stored as NULL; Load turns these back into 0 and "".
                    cmd.Parameters.Add("@med", SqlDbType.Int).Value = it.MedicineId > 0 ? (object)it.MedicineId : DBNull.Value;
                    cmd.Parameters.Add("@name", SqlDbType.NVarChar, 1000).Value = it.Name ?? "";
                    cmd.Parameters.Add("@qty", SqlDbType.NVarChar, 50).Value = string.IsNullOrEmpty(it.Qty) ? (object)DBNull.Value : it.Qty;
                    cmd.Parameters.Add("@method", SqlDbType.NVarChar, 500).Value = string.IsNullOrEmpty(it.Method) ? (object)DBNull.Value : it.Method;
                    cmd.Parameters.Add("@dur", SqlDbType.NVarChar, 50).Value = string.IsNullOrEmpty(it.Duration) ? (object)DBNull.Value : it.Duration;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static List<PrescriptionItem> Load(SqlConnection con, SqlTransaction tx, int complaintDetailsId)
        {
            List<PrescriptionItem> list = new List<PrescriptionItem>();
            using (SqlCommand cmd = new SqlCommand(
                "SELECT ItemType, MedicineId, ItemName, Quantity, Method, Duration FROM dbo.VisitPrescriptionItems WHERE ComplaintDetailsId = @id ORDER BY SortOrder, ItemId", con, tx))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = complaintDetailsId;
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        PrescriptionItem it = new PrescriptionItem();
                        it.Kind = Convert.ToInt32(r.GetByte(0));
                        it.MedicineId = r.IsDBNull(1) ? 0 : r.GetInt32(1);
                        // ItemName is read without a NULL check; Save always writes at least an
                        // empty string.
                        it.Name = r.GetString(2);
                        it.Qty = r.IsDBNull(3) ? "" : r.GetString(3);
                        it.Method = r.IsDBNull(4) ? "" : r.GetString(4);
                        it.Duration = r.IsDBNull(5) ? "" : r.GetString(5);
                        list.Add(it);
                    }
                }
            }
            return list;
        }

        /* name, then (qty), then next line: timing (duration) */
        public static string Line(PrescriptionItem it, string gap)
        {
            string qty = it.Qty ?? "";
            // For example, Name "Syrup X", Qty "10" and gap "    " give "Syrup X    (10)". With an
            // empty Qty, only the name is shown.
            string line = it.Name + (qty.Length > 0 ? gap + "(" + qty + ")" : "");
            string detail = (it.Method ?? "")
                            + ((it.Duration ?? "").Length > 0 ? "    (" + it.Duration + ")" : "");
            // Trim removes the leading spaces left when there is a Duration but no Method, so the
            // second line is then just "(5 days)".
            detail = detail.Trim();
            if (detail.Length > 0) line = line + "\r\n" + detail;
            return line;
        }

        /* an independent copy of the list */
        public static List<PrescriptionItem> Copy(IEnumerable<PrescriptionItem> items)
        {
            List<PrescriptionItem> list = new List<PrescriptionItem>();
            foreach (PrescriptionItem it in items)
            {
                // A new PrescriptionItem is made for each entry, so editing the copy's fields does
                // not change the source list. The strings can be shared because they are
                // immutable.
                PrescriptionItem copy = new PrescriptionItem();
                copy.Kind = it.Kind;
                copy.MedicineId = it.MedicineId;
                copy.Name = it.Name;
                copy.Qty = it.Qty;
                copy.Method = it.Method;
                copy.Duration = it.Duration;
                list.Add(copy);
            }
            return list;
        }

        /* Total quantity of this stock medicine in the given list (several lines of the same
         * medicine add up) */
        public static int StockQty(IEnumerable<PrescriptionItem> items, int medicineId)
        {
            int qty = 0;
            foreach (PrescriptionItem it in items)
            {
                int n;
                // Lines whose Qty is not a whole number, or is 0 or below, add nothing. For
                // example, quantities "10", "abc" and "5" for one medicine give 15. A medicineId
                // of 0 or below always gives 0.
                if (it.Kind == PrescriptionItem.Stock && it.MedicineId == medicineId
                    && medicineId > 0 && int.TryParse(it.Qty, out n) && n > 0) qty += n;
            }
            return qty;
        }

        /* every saved prescription row of a patient's whole case, grouped by the visit it was saved
         * against, in a single query */
        public static Dictionary<int, List<PrescriptionItem>> LoadForCase(SqlConnection con, int complaintId)
        {
            Dictionary<int, List<PrescriptionItem>> map = new Dictionary<int, List<PrescriptionItem>>();

            // Runs outside any transaction. A visit with no prescription rows is simply absent
            // from the map, not present with an empty list.
            using (SqlCommand cmd = new SqlCommand(
                "SELECT v.ComplaintDetailsId, v.ItemType, v.MedicineId, v.ItemName, v.Quantity, v.Method, v.Duration " +
                "FROM dbo.VisitPrescriptionItems v INNER JOIN dbo.ComplaintDetails d ON d.ComplaintDetailsId = v.ComplaintDetailsId " +
                "WHERE d.C_id = @c ORDER BY v.ComplaintDetailsId, v.SortOrder, v.ItemId", con))
            {
                cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        int cdid = r.GetInt32(0);
                        List<PrescriptionItem> list;
                        // Rows come ordered by visit, so each visit's list is built up in its
                        // saved order.
                        if (!map.TryGetValue(cdid, out list)) { list = new List<PrescriptionItem>(); map[cdid] = list; }

                        PrescriptionItem it = new PrescriptionItem();
                        it.Kind = Convert.ToInt32(r.GetByte(1));
                        it.MedicineId = r.IsDBNull(2) ? 0 : r.GetInt32(2);
                        it.Name = r.GetString(3);
                        it.Qty = r.IsDBNull(4) ? "" : r.GetString(4);
                        it.Method = r.IsDBNull(5) ? "" : r.GetString(5);
                        it.Duration = r.IsDBNull(6) ? "" : r.GetString(6);
                        list.Add(it);
                    }
                }
            }
            return map;
        }

        /*
         * [ Internal Products ] / [ External Products ] / [ Tests ] - the single string shown and
         * printed as one block.
         */
        public static string BuildText(IList<PrescriptionItem> items)
        {
            string stock = "", outside = "", tests = "";
            foreach (PrescriptionItem it in items)
            {
                // Any Kind other than Stock or Outside, not only Test, is listed under tests, by
                // name alone. Stock lines use a four-space gap and outside lines a five-space gap
                // before the quantity.
                if (it.Kind == PrescriptionItem.Stock) stock += (stock.Length > 0 ? "\r\n\r\n" : "") + Line(it, "    ");
                else if (it.Kind == PrescriptionItem.Outside) outside += (outside.Length > 0 ? "\r\n\r\n" : "") + Line(it, "     ");
                else tests += (tests.Length > 0 ? "\r\n\r\n" : "") + it.Name;
            }
            // All three headings are always written, even for an empty list. A section with lines
            // ends in a line break, so the next heading starts on its own line.
            return "[ Internal Products ]\r\n" + (stock.Length > 0 ? stock + "\r\n" : "")
                 + "[ External Products ]\r\n" + (outside.Length > 0 ? outside + "\r\n" : "")
                 + "[ Tests ]\r\n" + tests;
        }

        /* the plain form, with a heading only for the parts that have lines */
        public static string ReadableText(IList<PrescriptionItem> items)
        {
            string stock = "", outside = "", tests = "";
            foreach (PrescriptionItem it in items)
            {
                if (it.Kind == PrescriptionItem.Stock) stock += (stock.Length > 0 ? "\r\n\r\n" : "") + Line(it, "    ");
                else if (it.Kind == PrescriptionItem.Outside) outside += (outside.Length > 0 ? "\r\n\r\n" : "") + Line(it, "     ");
                else tests += (tests.Length > 0 ? "\r\n\r\n" : "") + it.Name;
            }

            List<string> parts = new List<string>();
            if (stock.Length > 0) parts.Add("Medicines\r\n" + stock);
            if (outside.Length > 0) parts.Add("Outside medicines\r\n" + outside);
            if (tests.Length > 0) parts.Add("Tests\r\n" + tests);
            // Sections are separated by a blank line. An empty list gives an empty string.
            return string.Join("\r\n\r\n", parts.ToArray());
        }
    }
}
