/*
 * Turns bill data into a flat DataTable and shows it in a modal report viewer. Show picks a
 * five-column or three-column template, adds one row per bill line, and copies the hospital,
 * patient, header and total values into every row. GetLogoUrl supplies the logo path once per
 * call.
 */
using Inteliska.Core;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DoctorsApplication
{
    internal static class BillPrint
    {
        public static void Show(string hospitalName, string hospitalAddress, string title, string date, string patientName, string patientAddress, string[] headers, List<string[]> rows, string total)
        {
            // Five or more headers select the five-column template; any other count uses the
            // three-column one, and headers past the fifth are ignored.
            bool five = headers.Length >= 5;
            DataTable dt = new DataTable();
            string[] keep = five ? new string[] { "H1", "H2", "H3", "H4", "H5" } : new string[] { "H1", "H2", "H3" };
            string[] table = five ? new string[] { "No", "Item", "Col3", "Col4", "Amount" } : new string[] { "No", "Item", "Amount" };
            foreach (string c in new string[] { "HospitalName", "HospitalAddress", "HospitalLogo", "Title", "BillDate", "PatientName", "PatientAddress", "ForLine", "Total" }) dt.Columns.Add(c, typeof(string));
            foreach (string c in keep) dt.Columns.Add(c, typeof(string));
            foreach (string c in table)
            {
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c, typeof(string));
            }
            string logo = GetLogoUrl();
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow r = dt.NewRow();
                r["HospitalName"] = hospitalName; r["HospitalAddress"] = hospitalAddress; r["HospitalLogo"] = logo;
                r["Title"] = title; r["BillDate"] = date; r["PatientName"] = patientName; r["PatientAddress"] = patientAddress; r["ForLine"] = "For " + hospitalName; r["Total"] = total;
                for (int k = 0; k < keep.Length; k++) r[keep[k]] = headers[k];
                r["No"] = (i + 1).ToString();
                // Layout column 0 is the generated No, so layout column k takes cell k-1 of the
                // row, and short rows leave the rest empty. Example, simple layout, row
                // {"Consult","500"}: No "1", Item "Consult", Amount "500".
                for (int k = 1; k < table.Length; k++) r[table[k]] = k - 1 < rows[i].Length ? rows[i][k - 1] : "";
                dt.Rows.Add(r);
            }
            using (PrintForm form = new PrintForm(title, five ? "Report_Print_Bill" : "Report_Print_BillSimple", null, new ReportDataSource("DataSet1", dt)))
                form.ShowDialog();
        }
        private static string GetLogoUrl()
        {
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    new SqlDataAdapter("select * from HospitalDetails", con).Fill(dt);
                }
                // No rows, an empty fifth column or any exception gives an empty string, meaning
                // no logo path.
                if (dt.Rows.Count == 0) return "";
                string filename = dt.Rows[0][4].ToString();
                if (filename == "") return "";
                // Points to the named file in the HospitalLogo folder beside the executable.
                return "file:///" + Application.StartupPath + "\\HospitalLogo\\" + filename;
            }
            catch
            {
                return "";
            }
        }
    }
}
