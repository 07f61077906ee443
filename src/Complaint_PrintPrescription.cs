/*
 * Shows one complaint's visits and prints a prescription for the chosen visit. On load, patient
 * fields are filled from application settings, then fillCombo lists that complaint's visit dates,
 * newest first. Selecting the first date fires cmbDate_SelectedIndexChanged, which loads that
 * visit's clinical text, plan, weight, follow-up date and a vitals line. The print button needs
 * dateChosen and dtime from that handler. It adds hospital and doctor rows and passes one flat row
 * to the report form. Field_Paint and Input_FocusChanged work together so each input's panel
 * border reflects focus.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public partial class Complaint_PrintPrescription : Form
    {
        /// <summary>
        /// Border colour for a focused field box; it matches the print button's background.
        /// </summary>
        private static readonly Color Teal = Color.FromArgb(15, 118, 110);

        /// <summary>
        /// Visit date parsed from the combo, printed as the report date; the selection handler sets
        /// it before its queries run.
        /// </summary>
        private DateTime dtime;
        /// <summary>
        /// Gates printing and becomes true once a combo entry has parsed, even if the later queries
        /// fail.
        /// </summary>
        private bool dateChosen = false;
        /// <summary>
        /// Vitals summary for the current visit, put above the plan text when printing.
        /// </summary>
        private string vitalsLine = "";

        public Complaint_PrintPrescription()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // After closing, every open form named GrayEffectForm is hidden, scanning the
            // open-forms collection by index from the end.
            Close();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        private void PrintPrescriptionForm_Load(object sender, EventArgs e)
        {
            var settings = Properties.Settings.Default;
            // The complaint text set here is replaced by the visit's chief complaint once a date
            // is selected.
            txtComplaint.Text = settings.complaint;
            txtRegNo.Text = settings.pid;
            txtPatientName.Text = settings.pname;
            txtContact.Text = settings.mobNo;
            txtAddress.Text = settings.address;
            // Spaces are stripped and " Years" appended, so "3 5" becomes "35 Years"; a null or
            // blank age gives an empty field.
            var ageText = (settings.page ?? "").Replace(" ", "");
            txtAge.Text = ageText.Length > 0 ? ageText + " Years" : "";
            fillCombo();
        }

        public void fillCombo()
        {
            try
            {
                DataTable dtbl = new DataTable();
                using (SqlConnection sqlCon = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("select distinct cd_date from ComplaintDetails where C_id=@c order by cd_date desc", sqlCon))
                    {
                        // The complaint id setting must be numeric; otherwise Convert throws and
                        // the catch shows the message.
                        sqlCmd.Parameters.Add("@c", SqlDbType.Int).Value = Convert.ToInt32(Properties.Settings.Default.cid);
                        new SqlDataAdapter(sqlCmd).Fill(dtbl);
                    }
                }

                cmbDate.Items.Clear();
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Dates use a fixed invariant dd/MM/yyyy form so the selection handler can
                    // parse them back with ParseExact in the same format.
                    cmbDate.Items.Add(Convert.ToDateTime(dr[0]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                }
                if (cmbDate.Items.Count > 0)
                {
                    // Setting the index raises SelectedIndexChanged, which loads the newest visit;
                    // with no dates nothing is selected and printing stays blocked.
                    cmbDate.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show("Visit dates could not be loaded: " + ex.Message, "Error", 5000);
            }
        }

        private static string VitalNum(DataRow r, string column, string format)
        {
            // Returns an empty string when the column is absent or null, so callers skip that
            // vital; otherwise e.g. 72 with "0" gives "72" and 98.4 with "0.#" gives "98.4".
            if (!r.Table.Columns.Contains(column) || r[column] == DBNull.Value) return "";
            return Convert.ToDecimal(r[column]).ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void cmbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDate.SelectedItem == null) return;
            try
            {
                dtime = DateTime.ParseExact(cmbDate.SelectedItem.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                dateChosen = true;
                DataTable dtbl = new DataTable();
                using (SqlConnection sqlCon = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    string query = "select Complaint.ChiefComplaint as CC, ComplaintDetails.* from ComplaintDetails INNER JOIN Complaint ON ComplaintDetails.C_id = Complaint.C_id where ComplaintDetails.C_id = @c and ComplaintDetails.cd_date = @d";
                    using (SqlCommand cmd = new SqlCommand(query, sqlCon))
                    {
                        cmd.Parameters.Add("@c", SqlDbType.Int).Value = Convert.ToInt32(Properties.Settings.Default.cid);
                        cmd.Parameters.Add("@d", SqlDbType.Date).Value = dtime.Date;
                        new SqlDataAdapter(cmd).Fill(dtbl);
                    }
                }

                // With no matching row the handler returns early, leaving the fields and
                // vitalsLine from the previous selection.
                if (dtbl.Rows.Count == 0) return;
                var r = dtbl.Rows[0];
                txtComplaint.Text = r["CC"].ToString();
                txtOE.Text = r["oe"].ToString();
                txtDD.Text = r["dd"].ToString();

                // A second connection is opened just for PrescriptionStore. Its text becomes the
                // plan, which is cleaned further below.
                using (SqlConnection plan = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    plan.Open();
                    txtPlan.Text = PrescriptionStore.BuildText(
                        PrescriptionStore.Load(plan, null, Convert.ToInt32(r["ComplaintDetailsId"])));
                }

                // Vitals + weight captured with the visit.
                var vitParts = new List<string>();
                // Blood pressure is kept as trimmed text, while pulse, temperature and SpO2 go
                // through VitalNum as numbers.
                if (dtbl.Columns.Contains("Vit_BP") && r["Vit_BP"] != DBNull.Value && r["Vit_BP"].ToString().Trim().Length > 0) vitParts.Add("BP " + r["Vit_BP"].ToString().Trim() + " mmHg");
                var pulse = VitalNum(r, "Vit_Pulse", "0");
                if (pulse.Length > 0) vitParts.Add("Pulse " + pulse + " /min");
                var tempVal = VitalNum(r, "Vit_Temp", "0.#");
                if (tempVal.Length > 0) vitParts.Add("Temp " + tempVal + " °F");
                var spo2 = VitalNum(r, "Vit_SpO2", "0");
                if (spo2.Length > 0) vitParts.Add("SpO2 " + spo2 + "%");
                // For example BP "120/80" and pulse 72 give "BP 120/80 mmHg   |   Pulse 72 /min";
                // with no vitals the line is empty.
                vitalsLine = vitParts.Count > 0 ? string.Join("   |   ", vitParts.ToArray()) : "";
                txtWeight.Text = VitalNum(r, "Vit_Weight", "0.#");

                txtNextFollowupDate.Text = (dtbl.Columns.Contains("FollowUpDate") && r["FollowUpDate"] != DBNull.Value)
                    ? Convert.ToDateTime(r["FollowUpDate"]).ToString("dd/MM/yyyy")
                    : "";

                string text = txtPlan.Text;
                // Each heading is removed first together with its line break, so no blank line
                // remains, and then bare, for when it is the last line.
                text = text.Replace("[ Internal Products ]\r\n", "");
                text = text.Replace("[ Internal Products ]", "");
                text = text.Replace("[ External Products ]\r\n", "");
                text = text.Replace("[ External Products ]", "");
                text = text.Replace("[ Tests ]\r\n", "");
                text = text.Replace("[ Tests ]", "");
                // Both spacing variants of ") - " separators are turned into line breaks, so each
                // item after a closing parenthesis starts on its own line.
                text = text.Replace(")   -  ", ")" + Environment.NewLine);
                text = text.Replace(")  -   ", ")" + Environment.NewLine);
                txtPlan.Text = text;
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void btnPrescription_Click(object sender, EventArgs e)
        {
            if (!dateChosen)
            {
                AutoClosingMessageBox.Show("Choose the visit date first.", "Doctor Application", 2500);
                return;
            }

            try
            {
                DataTable dtHospital = new DataTable();
                DataTable dtDoctors = new DataTable();
                using (SqlConnection sqlCon = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    // Hospital and doctor values below are read by column position 1 to 4 and 1 to
                    // 3, so the table column order matters; an empty table leaves blank strings.
                    new SqlDataAdapter("select * from HospitalDetails", sqlCon).Fill(dtHospital);
                    var docCmd = new SqlCommand("select * from Doctors where DoctorId=@id", sqlCon);
                    docCmd.Parameters.AddWithValue("@id", Properties.Settings.Default.selectedDoctorId);
                    new SqlDataAdapter(docCmd).Fill(dtDoctors);
                }

                string htName = "", htAddress = "", htContact = "", htLogo = "";
                if (dtHospital.Rows.Count > 0)
                {
                    htName = dtHospital.Rows[0][1].ToString();
                    htAddress = dtHospital.Rows[0][2].ToString();
                    htContact = dtHospital.Rows[0][3].ToString();
                    htLogo = dtHospital.Rows[0][4].ToString();
                }
                if (htLogo != "")
                {
                    // A logo file name becomes a file URL under the HospitalLogo folder beside the
                    // executable, so the report can load it as an external image.
                    htLogo = "file:///" + Application.StartupPath + "\\HospitalLogo\\" + htLogo;
                }

                string doctorName = "", qualification = "", designation = "";
                if (dtDoctors.Rows.Count > 0)
                {
                    doctorName = dtDoctors.Rows[0][1].ToString();
                    qualification = dtDoctors.Rows[0][2].ToString();
                    designation = dtDoctors.Rows[0][3].ToString();
                }

                DataTable t1 = new DataTable();
                // The report reads these columns under the data source name DataSet1, and Rows.Add
                // fills them by position, so both lists must keep the same order.
                t1.Columns.Add("RegistrationNo", typeof(string));
                t1.Columns.Add("PatientName", typeof(string));
                t1.Columns.Add("Address", typeof(string));
                t1.Columns.Add("Age", typeof(string));
                t1.Columns.Add("Weight", typeof(string));
                t1.Columns.Add("MobileNo", typeof(string));
                t1.Columns.Add("Date", typeof(string));
                t1.Columns.Add("HospitalName", typeof(string));
                t1.Columns.Add("HospitalAddress", typeof(string));
                t1.Columns.Add("HospitalContact", typeof(string));
                t1.Columns.Add("DoctorName", typeof(string));
                t1.Columns.Add("Qualification", typeof(string));
                t1.Columns.Add("Designation", typeof(string));
                t1.Columns.Add("Prescription", typeof(string));
                t1.Columns.Add("NextFollowupDate", typeof(string));
                t1.Columns.Add("HospitalLogo", typeof(string));
                // A weight of "65" prints as "65 Kg"; an empty weight stays empty rather than
                // printing a bare unit.
                var weightOut = txtWeight.Text.Trim().Length > 0 ? txtWeight.Text.Trim() + " Kg" : "";
                // The vitals line is followed by a blank line, then the plan.
                var fullPlan = vitalsLine.Length > 0 ? vitalsLine + Environment.NewLine + Environment.NewLine + txtPlan.Text : txtPlan.Text;

                t1.Rows.Add(txtRegNo.Text, txtPatientName.Text, txtAddress.Text, txtAge.Text,
                    weightOut, txtContact.Text,
                    dtime.ToString("dd/MM/yyyy"),
                    htName, htAddress, htContact,
                    doctorName, qualification, designation,
                    fullPlan, txtNextFollowupDate.Text, htLogo);

                using (PrintForm form = new PrintForm("Prescription", "Report_Print_Prescription", null,
                    new ReportDataSource("DataSet1", t1)))
                {
                    // The report form is shown modally and disposed when it closes.
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        // ---------- uniform field-box drawing ----------
        private void Field_Paint(object sender, PaintEventArgs e)
        {
            var box = (Panel)sender;
            bool focused = box.ContainsFocus;
            // Unfocused boxes get a one-pixel grey outline. Focused ones get a second, inner teal
            // rectangle, giving a two-pixel border.
            using (Pen p = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // Width and height are reduced by one because DrawRectangle draws its right and
                // bottom edges at x plus width, which would fall outside the panel.
                e.Graphics.DrawRectangle(p, 0, 0, box.Width - 1, box.Height - 1);
                if (focused)
                    e.Graphics.DrawRectangle(p, 1, 1, box.Width - 3, box.Height - 3);
            }
        }

        /// <summary>
        /// Enter and Leave on the inner TextBox repaint its parent panel, so Field_Paint picks up
        /// the new ContainsFocus state.
        /// </summary>
        private void Input_FocusChanged(object sender, EventArgs e)
        {
            var c = (Control)sender;
            if (c.Parent != null) c.Parent.Invalidate();
        }
    }
}
