/*
 * Turns the stock medicines on a visit's prescription into that visit's medicine bill and keeps
 * the two matched on each save. It finds the bill tied to the visit and leaves it alone if it was
 * not made automatically. Otherwise it prices each medicine, keeping a rate the bill already holds
 * or falling back to the sale price. It then rewrites the bill header and lines, or deletes the
 * bill when nothing can be billed. Every statement runs in the caller's transaction, and
 * FeeLedger.Recalc is called after each change so the case totals follow the bill. The returned
 * text is a note for the user and is empty when there is nothing to say.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DoctorsApplication
{
    /// <summary>
    /// The stock medicines of a day's prescription are billed against the price set under
    /// Internal Medicines, and the bill is brought back in line with the prescription on every save.
    /// </summary>
    internal static class MedicineBillSync
    {
        /// <summary>
        /// Makes the day's medicine bill agree with the stock prescribed, and says what happened.
        /// An existing bill is only changed while it was made automatically (AutoSync).
        /// </summary>
        public static string Sync(SqlConnection con, SqlTransaction tx, int complaintId, int visitId, DateTime day, IList<PrescriptionItem> items)
        {
            List<int> ids = new List<int>();
            Dictionary<int, string> names = new Dictionary<int, string>();
            foreach (PrescriptionItem it in items)
            {
                // Each medicine is taken once, in the order it first appears, and its name comes
                // from that first line. A medicine whose lines add up to no usable quantity is
                // skipped altogether.
                if (it.Kind == PrescriptionItem.Stock && it.MedicineId > 0
                    && !ids.Contains(it.MedicineId)
                    && PrescriptionStore.StockQty(items, it.MedicineId) > 0)
                {
                    ids.Add(it.MedicineId);
                    names[it.MedicineId] = it.Name;
                }
            }

            int billId = 0;
            bool auto = false;
            // UPDLOCK holds the bill row until the transaction ends, so a second save of the same
            // visit waits here instead of rewriting the bill at the same time. When there are
            // several bills for the visit, the lowest id is used.
            using (SqlCommand cmd = new SqlCommand(
                "SELECT TOP 1 MedicineBillId, AutoSync FROM dbo.MedicineBills WITH (UPDLOCK) "
                + "WHERE ComplaintDetailsId = @v ORDER BY MedicineBillId", con, tx))
            {
                cmd.Parameters.Add("@v", SqlDbType.Int).Value = visitId;
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        billId = r.GetInt32(0);
                        auto = !r.IsDBNull(1) && r.GetBoolean(1);
                    }
                }
            }

            // A hand-made bill is never touched. The warning is only returned when there was stock
            // to bill, so a prescription with no stock lines gives no note.
            if (billId > 0 && !auto)
                return ids.Count > 0 ? "The medicine bill of this day was edited by hand, so it was not changed." : "";

            // the rates already on the bill, by medicine, kept for medicines still prescribed
            Dictionary<int, decimal> billed = new Dictionary<int, decimal>();
            if (billId > 0)
            {
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT MedicineId, Rate FROM dbo.MedicineBillDetails WHERE MedicineBillId = @b", con, tx))
                {
                    cmd.Parameters.Add("@b", SqlDbType.Int).Value = billId;
                    using (SqlDataReader r = cmd.ExecuteReader())
                        while (r.Read()) if (!r.IsDBNull(0) && !r.IsDBNull(1)) billed[r.GetInt32(0)] = r.GetDecimal(1);
                }
            }

            List<int> medList = new List<int>();
            List<int> qtyList = new List<int>();
            List<decimal> rateList = new List<decimal>();
            List<string> unpriced = new List<string>();
            decimal total = 0;
            foreach (int medId in ids)
            {
                decimal rate;
                // A rate already on the bill is kept, so a later change to SalePrice does not
                // reprice a medicine already billed. Only a missing or non-positive rate is looked
                // up again.
                if (!billed.TryGetValue(medId, out rate) || rate <= 0)
                {
                    rate = 0;
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(SalePrice, 0) FROM dbo.IntrnMedicines WHERE IntrnMedicines_Id = @id", con, tx))
                    {
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = medId;
                        object v = cmd.ExecuteScalar();
                        if (v != null && v != DBNull.Value) rate = Convert.ToDecimal(v);
                    }
                }
                if (rate <= 0)
                {
                    // not billed - reported so the price gets set instead of the medicine quietly going unbilled
                    unpriced.Add(names[medId]);
                    continue;
                }

                // Quantities are summed across lines of the same medicine. For example, lines of 2
                // and 1 at a rate of 12.50 give 3 × 12.50 = 37.50 added to total.
                int qty = PrescriptionStore.StockQty(items, medId);
                medList.Add(medId);
                qtyList.Add(qty);
                rateList.Add(rate);
                total += (decimal)qty * rate;
            }

            // The amount is rounded to two places before it is stored as the bill's TotalAmount.
            total = Math.Round(total, 2);

            string note = "";
            if (medList.Count == 0)
            {
                // With nothing left to bill, an automatic bill is removed, lines first. Only then
                // are the case totals recalculated. When there was no bill to begin with, nothing
                // is written.
                if (billId > 0)
                {
                    using (SqlCommand cmd = new SqlCommand(
                        "DELETE FROM dbo.MedicineBillDetails WHERE MedicineBillId = @b; DELETE FROM dbo.MedicineBills WHERE MedicineBillId = @b", con, tx))
                    {
                        cmd.Parameters.Add("@b", SqlDbType.Int).Value = billId;
                        cmd.ExecuteNonQuery();
                    }
                    FeeLedger.Recalc(con, tx, complaintId);
                }
            }
            else
            {
                if (billId == 0)
                {
                    int patientId = 0;
                    using (SqlCommand cmd = new SqlCommand("SELECT P_id FROM dbo.Complaint WHERE C_id = @c", con, tx))
                    {
                        cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                        object v = cmd.ExecuteScalar();
                        // If the case is not found, the bill is saved with PatientId 0.
                        if (v != null && v != DBNull.Value) patientId = Convert.ToInt32(v);
                    }

                    // The next id is MAX + 1. HOLDLOCK keeps the range locked until the
                    // transaction ends, so a concurrent save cannot take the same number before
                    // this insert.
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(MAX(MedicineBillId), 0) + 1 FROM dbo.MedicineBills WITH (UPDLOCK, HOLDLOCK)", con, tx))
                        billId = Convert.ToInt32(cmd.ExecuteScalar());

                    using (SqlCommand cmd = new SqlCommand(
                        "INSERT INTO dbo.MedicineBills (MedicineBillId, PatientId, ComplaintId, MedicineBillDate, TotalAmount, ComplaintDetailsId, AutoSync) "
                        + "VALUES (@b, @p, @c, @d, @t, @v, 1)", con, tx))
                    {
                        cmd.Parameters.Add("@b", SqlDbType.Int).Value = billId;
                        cmd.Parameters.Add("@p", SqlDbType.Int).Value = patientId;
                        cmd.Parameters.Add("@c", SqlDbType.Int).Value = complaintId;
                        cmd.Parameters.Add("@d", SqlDbType.DateTime).Value = day;
                        cmd.Parameters.Add("@t", SqlDbType.Money).Value = total;
                        cmd.Parameters.Add("@v", SqlDbType.Int).Value = visitId;
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // The header gets the new total and date, and all old lines are dropped; they
                    // are rebuilt below from the current prescription.
                    using (SqlCommand cmd = new SqlCommand(
                        "UPDATE dbo.MedicineBills SET TotalAmount = @t, MedicineBillDate = @d WHERE MedicineBillId = @b; "
                        + "DELETE FROM dbo.MedicineBillDetails WHERE MedicineBillId = @b", con, tx))
                    {
                        cmd.Parameters.Add("@b", SqlDbType.Int).Value = billId;
                        cmd.Parameters.Add("@t", SqlDbType.Money).Value = total;
                        cmd.Parameters.Add("@d", SqlDbType.DateTime).Value = day;
                        cmd.ExecuteNonQuery();
                    }
                }

                int detId = 0;
                // Line ids carry on from the current maximum and are increased once per line
                // below, under the same range lock as the bill id.
                using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(MAX(MedicineBillDetailId), 0) FROM dbo.MedicineBillDetails WITH (UPDLOCK, HOLDLOCK)", con, tx))
                    detId = Convert.ToInt32(cmd.ExecuteScalar());

                for (int i = 0; i < medList.Count; i++)
                {
                    detId++;
                    using (SqlCommand cmd = new SqlCommand(
                        "INSERT INTO dbo.MedicineBillDetails (MedicineBillDetailId, MedicineSrNo, MedicineId, Quantity, Rate, MedicineBillId, MedicineName) VALUES (@id, @sr, @m, @q, @r, @b, @n)", con, tx))
                    {
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = detId;
                        // Serial numbers restart at 1 for each bill and follow the order of
                        // medList.
                        cmd.Parameters.Add("@sr", SqlDbType.Int).Value = i + 1;
                        cmd.Parameters.Add("@m", SqlDbType.Int).Value = medList[i];
                        cmd.Parameters.Add("@q", SqlDbType.Float).Value = (double)qtyList[i];
                        cmd.Parameters.Add("@r", SqlDbType.Money).Value = rateList[i];
                        cmd.Parameters.Add("@b", SqlDbType.Int).Value = billId;
                        // The name is stored on the line itself, so the bill still reads correctly
                        // after the stock medicine is gone.
                        cmd.Parameters.Add("@n", SqlDbType.NVarChar, 500).Value = names[medList[i]] ?? "";
                        cmd.ExecuteNonQuery();
                    }
                }

                FeeLedger.Recalc(con, tx, complaintId);

                note = "Medicine bill: Rs " + total.ToString("0.00");
            }

            // The unpriced warning goes on its own line after the bill note, or stands alone when
            // nothing was billed.
            if (unpriced.Count > 0) note += (note.Length > 0 ? "\n" : "") + "Price not set for " + string.Join(", ", unpriced.ToArray()) + " - not billed (set it in Internal Medicines).";
            return note;
        }
    }
}
