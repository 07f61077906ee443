/*
 * Checks sign-in, choosing a patient and a case, and the start-up checklist against the shared
 * database fixture. Each test then reads what the program left in Properties.Settings.Default and
 * on its forms. The xUnit collection "db" hands the fixture to the constructor and runs its
 * classes one after another. That matters because the tests share both the database rows and the
 * static settings object.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Inteliska.Core;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The way in: the start's checklist, the login, and the patient and visit in hand.</summary>
    [Collection("db")]
    public class LoginAndPatientTests
    {
        readonly SqlServerFixture db;

        public LoginAndPatientTests(SqlServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Runs one query on a connection of its own and returns the first column of the first row.
        /// The connection closes when the using block ends, after the value has been read.
        /// </summary>
        object Scalar(string sql)
        {
            using (SqlConnection con = new SqlConnection(db.ConnectionString()))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        /// <summary>
        /// Gives the next free key as max + 1: an empty table gives isnull(null, 0) + 1 = 1, and a
        /// table whose top id is 41 gives 42. Table and column are pasted into the SQL text, so
        /// only fixed names belong here.
        /// </summary>
        int NextId(string table, string column) { return Convert.ToInt32(Scalar("select isnull(max(" + column + "), 0) + 1 from " + table)); }

        [Fact]
        public void LoginSignsInWithTheRightPasswordOnly()
        {
            // Cleared first so the check below can show that refused attempts leave no user signed
            // in.
            UserAccess.Username = null;
            // A non-null result marks a refused sign-in. An empty password and "Admin" are both
            // turned away while "admin" passes, so the password check tells upper and lower case
            // apart.
            Assert.NotNull(Login.SignIn("admin", "", 1));
            Assert.NotNull(Login.SignIn("admin", "Admin", 1));
            Assert.Null(UserAccess.Username);

            // Null means success. The user name is then set, and the doctor id passed as the third
            // argument, 1, is kept in the settings.
            Assert.Null(Login.SignIn("admin", "admin", 1));
            Assert.Equal("admin", UserAccess.Username);
            Assert.Equal(1, Properties.Settings.Default.selectedDoctorId);
        }

        [Fact]
        public void ChosenPatientAndVisitAreWhatTheVisitScreensShow()
        {
            int pid = Patients.RegisterPatient("Asha Rao", "34", "F", "9876543210", "12 Hill Road", true, "Penicillin");
            Assert.True(Patients.ChoosePatient(pid));
            // Registration stamps the new patient with today's date.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar("select P_date from Patient where P_id = " + pid)));
            Assert.Equal("9876543210", Properties.Settings.Default.mobNo);
            Assert.Equal("12 Hill Road", Properties.Settings.Default.address);

            // the new-visit dialog shows the patient from the settings
            using (Complaint_Add_Panel add = new Complaint_Add_Panel())
            {
                // DoEvents lets queued window messages run before the labels are read.
                add.Show();
                Application.DoEvents();
                Assert.Equal("Asha Rao", add.Controls.Find("lblPatientName", true)[0].Text);
                // The sex code "F" is shown as "Female" and the age "34" as "34 yrs", joined to
                // the registration number.
                Assert.Equal("Reg. No. " + pid + "   ·   34 yrs   ·   Female", add.Controls.Find("lblPatientInfo", true)[0].Text);
                Assert.Equal("⚠  Allergy: Penicillin", add.Controls.Find("lblAllergy", true)[0].Text);
                add.CloseDialog();
            }

            int cid = NextId("Complaint", "C_id");
            // Nine o'clock today, so the later check on the admission date also proves that the
            // time of day survives the trip through the string setting.
            DateTime admitted = DateTime.Today.AddHours(9);
            using (SqlConnection con = new SqlConnection(db.ConnectionString()))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("insert into Complaint (C_id, P_id, C_date, ChiefComplaint, TotalFees, OutstandingAmt, DoctorId, Admission_Date) values (@c, @p, @d, N'Fever', 0, 0, 1, @a)", con);
                cmd.Parameters.AddWithValue("@c", cid);
                cmd.Parameters.AddWithValue("@p", pid);
                cmd.Parameters.AddWithValue("@d", DateTime.Today);
                cmd.Parameters.AddWithValue("@a", admitted);
                cmd.ExecuteNonQuery();
            }
            Assert.True(Patients.ChooseCase(cid));
            Assert.Equal(cid.ToString(), Properties.Settings.Default.cid);
            Assert.Equal("Fever", Properties.Settings.Default.complaint);
            Assert.Equal(admitted, Convert.ToDateTime(Properties.Settings.Default.admissiondate));
            // The inserted row has no discharge date, and for that the setting holds an empty
            // string.
            Assert.Equal("", Properties.Settings.Default.dischargedate);
        }

        [Fact]
        public void ChecklistFindsTheStepsDoneOnAPreparedDatabase()
        {
            Properties.Settings s = Properties.Settings.Default;
            // These are the values the checklist's storage and database steps are expected to
            // find.
            s.StorageLocation = Path.GetTempPath();
            s.PCType = "StandAlone";
            s.PCArchitecture = "64bit";
            try
            {
                using (SqlConnection con = new SqlConnection(db.ConnectionString()))
                {
                    con.Open();
                    // A hospital row and a doctor row, which are the data the third step
                    // (lblHospDr) is checked against.
                    new SqlCommand("insert into HospitalDetails (H_id, HospitalName, Address, ContactDetails, Logo) values (" + NextId("HospitalDetails", "H_id") + ", N'City Clinic', N'Main Road', N'0123', N'')", con).ExecuteNonQuery();
                    new SqlCommand("insert into Doctors (DoctorId, DoctorName, DoctorDegree, DoctorDesignation) values (" + NextId("Doctors", "DoctorId") + ", N'Dr. Mehta', N'MBBS', N'')", con).ExecuteNonQuery();
                }

                using (Prerequisites p = new Prerequisites())
                {
                    // The private method that fills the step labels is invoked by reflection, so
                    // no button has to be pressed.
                    typeof(Prerequisites).GetMethod("HandleStartupNavigation", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null);
                    string steps = "";
                    // Each private label is read by name and appended as "name: text; ", so a
                    // single failed assert shows which step was not completed.
                    foreach (string step in new[] { "lblStorage", "lblDatabaseSetting", "lblHospDr" })
                        steps += step + ": " + ((Label)typeof(Prerequisites).GetField(step, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)).Text + "; ";
                    Assert.Equal("lblStorage: ✓ Completed; lblDatabaseSetting: ✓ Completed; lblHospDr: ✓ Completed; ", steps);
                }
            }
            finally
            {
                // Reset in finally so that later tests don't start with these two settings filled.
                s.StorageLocation = "";
                s.PCArchitecture = "";
            }
        }
    }
}
