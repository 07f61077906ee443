/*
 * Builds its tables in code when the set is constructed. Each AddTable call adds one named, empty
 * table whose columns are created in the order listed. The set has no keys, constraints or
 * relations between its tables.
 */
using System.Data;

namespace DoctorsApplication
{
    /// <summary>
    /// The DataSet the print screens' BindingSources name: one table for each printed document, with the
    /// columns its report template reads (all text).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            // The logo, dates and amounts are string columns too, so every value is held as a
            // string.
            AddTable("DataTable_Prescription", "RegistrationNo", "PatientName", "Address", "Age", "Weight", "MobileNo", "Date",
                "HospitalName", "HospitalAddress", "HospitalContact", "DoctorName", "Qualification", "Designation", "Prescription",
                "NextFollowupDate", "HospitalLogo");
            AddTable("DataTable_Certificate", "HospitalName", "HospitalAddress", "HospitalContact", "DoctorName", "Qualification",
                "Designation", "Date", "WhichCertificate", "Content", "HospitalLogo");
            AddTable("DataTable_Monthly", "Date", "TotalCollection", "BillAmount", "MedicineBillAmount", "PathologyAmount",
                "HospitalName", "MonthName");
            AddTable("DataTable_Yearly", "Month", "TotalCollection", "BillAmount", "MedicineBillAmount", "PathologyAmount",
                "HospitalName", "YearName");
            AddTable("DataTable_Payment", "RegistrationNo", "PatientName", "PaidAmount", "HospitalName", "HospitalAddress",
                "HospitalContact", "DoctorName", "Qualification", "Designation", "Date", "PaymentMode", "HospitalLogo", "PayId");
            AddTable("DataTable_Discharge_Summary", "PatientName", "MobileNo", "Age", "Gender", "Address", "NameInchargeDoctor",
                "Department", "DateOfAdmission", "DateOfDischarge", "FinalDiagnosis", "ClinicalFeature", "Investigation",
                "TreatmentGiven", "TreatmentAdvised", "OperationDate", "Surgeon", "Anaesthetist", "Procedure", "HospitalName",
                "HospitalAddress", "HospitalContact", "HospitalLogo");
        }

        private void AddTable(string name, params string[] columns)
        {
            // Tables.Add throws when a table of that name already exists in the set, and
            // Columns.Add throws on a repeated column name, so each name may appear only once.
            DataTable table = Tables.Add(name);
            foreach (string column in columns) table.Columns.Add(column, typeof(string));
        }
    }
}
