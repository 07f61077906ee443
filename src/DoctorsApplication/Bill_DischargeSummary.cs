/*
 * Provides a borderless window for filling in and printing a discharge summary. On load, the
 * patient details are copied from application settings into the form. On print, the form reads a
 * hospital row and a doctor row from SQL Server and packs the entered values into a one-row,
 * 22-column DataTable. It then hands that table to PrintForm as the report data, together with an
 * optional PDF path under the patient's folder. Each text box sits in a card panel whose border is
 * drawn by Field_Paint, and the boxes' Enter and Leave handlers repaint that panel so the teal
 * focus border follows the caret.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DoctorsApplication;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class Bill_DischargeSummary : Form
    {
        private Label lblSecPatient;
        private Label lblName;
        private TextBox txtName;
        /// <summary>
        /// Card wrapper around txtName; like every fld_ panel it has no border of its own and is
        /// outlined by Field_Paint.
        /// </summary>
        private Panel fld_txtName;
        private Label lblAge;
        private NumericUpDown txtAge;
        private Label lblGender;
        private RadioButton radioMale;
        private RadioButton radioFemale;
        private Label lblContact;
        private TextBox txtContactMobile;
        private Panel fld_txtContactMobile;
        private Label lblIncharge;
        private TextBox txtInchargeDoctor;
        private Panel fld_txtInchargeDoctor;
        private Label lblDept;
        private TextBox txtDepartment;
        private Panel fld_txtDepartment;
        private Label lblAdmission;
        private DateTimePicker txtDateAdmission;
        private Label lblDischarge;
        private DateTimePicker txtDateDischarge;
        private Label lblAddress;
        private TextBox rtxtAddress;
        private Panel fld_rtxtAddress;
        /// <summary>
        /// Gates the surgical inputs: while it is unchecked, the operation date, surgeon,
        /// anaesthetist and procedure inputs stay disabled, and the operation date prints as an
        /// empty string.
        /// </summary>
        private CheckBox checkBox1;
        private Label lblOpDate;
        private DateTimePicker txtOperationDate;
        private Label lblSurgeon;
        private TextBox txtSurgeon;
        private Panel fld_txtSurgeon;
        private Label lblAnaesthetist;
        private TextBox txtAnaesthetist;
        private Panel fld_txtAnaesthetist;
        private Label lblProcedure;
        private TextBox txtProcedure;
        private Panel fld_txtProcedure;
        private Label lblSecClinical;
        private Label lblNote0;
        private TextBox txtFinalDiagnosis;
        private Panel fld_txtFinalDiagnosis;
        private Label lblNote1;
        private TextBox txtClinicalFeatures;
        private Panel fld_txtClinicalFeatures;
        private Label lblNote2;
        private TextBox txtInvestigations;
        private Panel fld_txtInvestigations;
        private Label lblNote3;
        private TextBox txtTreatmentGiven;
        private Panel fld_txtTreatmentGiven;
        private Label lblNote4;
        private TextBox txtTreatmentAdvised;
        private Panel fld_txtTreatmentAdvised;
        private Panel pnlBottomLine;
        /// <summary>
        /// When checked at print time, a PDF path under the patient's folder is passed to
        /// PrintForm; otherwise null is passed.
        /// </summary>
        private CheckBox chkSavePDF;
        private Button btnPrint;
        /// <summary>
        /// Hidden label; Load copies the patient id into it.
        /// </summary>
        private Label lblId;
        private BindingSource DataTable_Discharge_SummaryBindingSource;
        private DataSet1 DataSet1;
        private Panel cardMain;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Focus border colour used by Field_Paint; the same RGB value appears as literals in
        /// InitializeComponent for the section headings and the print button.
        /// </summary>
        private static readonly Color Teal = Color.FromArgb(0x0F, 0x76, 0x6E);

        public Bill_DischargeSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also runs on Escape, because CancelButton is set to btnClose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            // Hides, rather than closes, every open form named GrayEffectForReceiptForm, checking
            // each entry of OpenForms from the last index down to 0.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForReceiptForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        /// <summary>
        /// Copies the patient's details from application settings into the form; the clinical and
        /// surgical fields start empty.
        /// </summary>
        private void DischargeSummaryForm_Load(object sender, EventArgs e)
        {
            lblId.Text = Properties.Settings.Default.pid;
            txtName.Text = Properties.Settings.Default.pname;
            // NumericUpDown.Value must lie between Minimum and Maximum, which keep their defaults
            // of 0 and 100, so an age outside that range throws ArgumentOutOfRangeException.
            txtAge.Value = Convert.ToDecimal(Properties.Settings.Default.page);

            // An empty setting leaves the picker at its initial value; a non-empty one is parsed
            // through the picker's Text.
            if (Properties.Settings.Default.admissiondate != "")
                txtDateAdmission.Text = Properties.Settings.Default.admissiondate;

            if (Properties.Settings.Default.dischargedate != "")
                txtDateDischarge.Text = Properties.Settings.Default.dischargedate;

            // Any value other than exactly "M", including an empty one, selects Female.
            if (Properties.Settings.Default.gender == "M")
                radioMale.Checked = true;
            else
                radioFemale.Checked = true;

            rtxtAddress.Text = Properties.Settings.Default.address;
            txtContactMobile.Text = Properties.Settings.Default.mobNo;

            // Puts the caret in the doctor-in-charge field, the first field that Load does not
            // fill.
            txtInchargeDoctor.Select();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The patient name is the only required field; a name made only of whitespace is
            // rejected and focus returns to the box.
            if (txtName.Text.Trim().Length == 0)
            {
                AutoClosingMessageBox.Show("Enter the patient name.", "Doctor Application", 2500);
                txtName.Focus();
                return;
            }

            try
            {
                // Fill opens and closes the connection itself when it is closed, so no explicit
                // Open is needed.
                var connection = new SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString());

                const string hospitalQuery = "select * from HospitalDetails";
                var hospitalCmd = new SqlCommand(hospitalQuery, connection);
                var hospitalAdapter = new SqlDataAdapter();
                hospitalAdapter.SelectCommand = hospitalCmd;
                var hospitalTable = new DataTable();
                hospitalAdapter.Fill(hospitalTable);

                // Hospital fields are read by column position from the first row: 1 is the name, 2
                // the address, 3 the contact and 4 the logo file name. An empty table throws here,
                // and the catch block reports it.
                string hName = hospitalTable.Rows[0][1].ToString();
                string hAddress = hospitalTable.Rows[0][2].ToString();
                string hContact = hospitalTable.Rows[0][3].ToString();
                string hLogo = hospitalTable.Rows[0][4].ToString();
                if (hLogo != "")
                {
                    hLogo = "file:///" + Application.StartupPath + @"\HospitalLogo\" + hLogo;
                }

                const string doctorQuery = "select * from Doctors where DoctorId=@DoctorId";
                var doctorCmd = new SqlCommand(doctorQuery, connection);
                // A null doctor id is sent as DBNull.
                doctorCmd.Parameters.AddWithValue("@DoctorId", (object)Properties.Settings.Default.selectedDoctorId ?? DBNull.Value);
                var doctorAdapter = new SqlDataAdapter();
                doctorAdapter.SelectCommand = doctorCmd;
                var doctorTable = new DataTable();
                doctorAdapter.Fill(doctorTable);

                // If no doctor row matches, Rows[0] throws and the catch block shows the message.
                string d1 = doctorTable.Rows[0][1].ToString();
                string d2 = doctorTable.Rows[0][2].ToString();
                string d3 = doctorTable.Rows[0][3].ToString();

                // All 22 columns are strings, and Rows.Add fills them by position, so the
                // arguments below must follow this column order exactly.
                var dischargeSummaryTable = new DataTable();
                dischargeSummaryTable.Columns.Add("PatientName", typeof(string));
                dischargeSummaryTable.Columns.Add("MobileNo", typeof(string));
                dischargeSummaryTable.Columns.Add("Age", typeof(string));
                dischargeSummaryTable.Columns.Add("Gender", typeof(string));
                dischargeSummaryTable.Columns.Add("Address", typeof(string));
                dischargeSummaryTable.Columns.Add("NameInchargeDoctor", typeof(string));
                dischargeSummaryTable.Columns.Add("Department", typeof(string));
                dischargeSummaryTable.Columns.Add("DateOfAdmission", typeof(string));
                dischargeSummaryTable.Columns.Add("DateOfDischarge", typeof(string));
                dischargeSummaryTable.Columns.Add("FinalDiagnosis", typeof(string));
                dischargeSummaryTable.Columns.Add("ClinicalFeature", typeof(string));
                dischargeSummaryTable.Columns.Add("Investigation", typeof(string));
                dischargeSummaryTable.Columns.Add("TreatmentGiven", typeof(string));
                dischargeSummaryTable.Columns.Add("TreatmentAdvised", typeof(string));
                dischargeSummaryTable.Columns.Add("OperationDate", typeof(string));
                dischargeSummaryTable.Columns.Add("Surgeon", typeof(string));
                dischargeSummaryTable.Columns.Add("Anaesthetist", typeof(string));
                dischargeSummaryTable.Columns.Add("Procedure", typeof(string));
                dischargeSummaryTable.Columns.Add("HospitalName", typeof(string));
                dischargeSummaryTable.Columns.Add("HospitalAddress", typeof(string));
                dischargeSummaryTable.Columns.Add("HospitalContact", typeof(string));
                dischargeSummaryTable.Columns.Add("HospitalLogo", typeof(string));

                string gender = radioMale.Checked ? "Male" : "Female";

                DateTime admissionDate = txtDateAdmission.Value;
                DateTime dischargeDate = txtDateDischarge.Value;

                // With surgical treatment unchecked, the operation date is an empty string; the
                // surgeon, anaesthetist and procedure texts are still passed as they stand.
                string operationDate = checkBox1.Checked
                    ? txtOperationDate.Value.ToString("dd/MM/yyyy")
                    : "";

                // Age comes from the NumericUpDown's displayed Text, not from Value. Both stay
                // dates use a 12-hour clock with AM/PM, so 2:05 in the afternoon prints as 02:05
                // PM.
                dischargeSummaryTable.Rows.Add(
                    txtName.Text,
                    txtContactMobile.Text,
                    txtAge.Text,
                    gender,
                    rtxtAddress.Text,
                    txtInchargeDoctor.Text,
                    txtDepartment.Text,
                    admissionDate.ToString("dd/MM/yyyy hh:mm tt"),
                    dischargeDate.ToString("dd/MM/yyyy hh:mm tt"),
                    txtFinalDiagnosis.Text,
                    txtClinicalFeatures.Text,
                    txtInvestigations.Text,
                    txtTreatmentGiven.Text,
                    txtTreatmentAdvised.Text,
                    operationDate,
                    txtSurgeon.Text,
                    txtAnaesthetist.Text,
                    txtProcedure.Text,
                    hName,
                    hAddress,
                    hContact,
                    hLogo);

                string pdfPath = null;
                if (chkSavePDF.Checked)
                {
                    // Files go in PatientsFiles\Patient_id_<pid>\Complaint_id_<cid> under the
                    // startup folder; CreateDirectory also creates any missing intermediate
                    // folders.
                    string patientFolder = Application.StartupPath + @"\PatientsFiles\Patient_id_" + Properties.Settings.Default.pid + @"\Complaint_id_" + Properties.Settings.Default.cid;
                    if (!Directory.Exists(patientFolder))
                        Directory.CreateDirectory(patientFolder);
                    // Slashes and colons are replaced because neither may appear in a Windows file
                    // name. HH combined with tt gives a 24-hour time plus AM/PM, so 14:30 becomes
                    // 14.30 PM in the name.
                    pdfPath = patientFolder + @"\DischargeSummary_" + DateTime.Now.ToString("dd/MM/yyyy HH:mm tt").Replace('/', '_').Replace(':', '.') + ".pdf";
                }

                btnPrint.Enabled = true;

                // The ReportDataSource name DataSet1 must match the dataset name inside the report
                // definition; the using block disposes PrintForm once its modal dialog closes.
                using (var report = new PrintForm(
                    "Discharge Summary",
                    "Report_Print_DischargeSummary",
                    pdfPath,
                    new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dischargeSummaryTable)))
                {
                    report.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the queries, the file system or the report is shown as a message
                // instead of propagating.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        /// <summary>Surgical treatment checkbox toggles whether the operation fields are editable.</summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The operation date picker has no card panel, so only its Enabled flag is switched.
            bool on = checkBox1.Checked;
            txtOperationDate.Enabled = on;
            SetFieldEnabled(txtSurgeon, fld_txtSurgeon, on);
            SetFieldEnabled(txtAnaesthetist, fld_txtAnaesthetist, on);
            SetFieldEnabled(txtProcedure, fld_txtProcedure, on);
        }

        /// <summary>Enable/disable an input box and mirror the state on its card panel.</summary>
        private static void SetFieldEnabled(TextBox box, Panel wrapper, bool on)
        {
            // Disabled fields take the same pale fill that InitializeComponent gives the surgical
            // fields at start. The box and its panel are painted alike so the card reads as one
            // block.
            Color back = on ? Color.White : Color.FromArgb(0xF8, 0xFA, 0xFC);
            box.Enabled = on;
            box.BackColor = back;
            wrapper.BackColor = back;
        }

        /// <summary>Draws the card border; turns teal and thicker when the field holds focus.</summary>
        private void Field_Paint(object sender, PaintEventArgs e)
        {
            var panel = (Panel)sender;
            // ContainsFocus is true while the inner TextBox has focus, which is why
            // Input_FocusChanged repaints the panel on Enter and Leave.
            bool focused = panel.ContainsFocus;
            using (var pen = new Pen(focused ? Teal : Color.FromArgb(0xCB, 0xD5, 0xE1)))
            {
                // DrawRectangle covers width+1 by height+1 pixels, hence the -1. On a 268x32 panel
                // the outline spans pixels 0..267 by 0..31, and the focused inner pass at 1,1
                // sized 265x29 makes the border 2 pixels thick.
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width - 1, panel.Height - 1);
                if (focused) e.Graphics.DrawRectangle(pen, 1, 1, panel.Width - 3, panel.Height - 3);
            }
        }

        /// <summary>Refresh the enclosing card panel so its focus border updates.</summary>
        private void Input_FocusChanged(object sender, EventArgs e)
        {
            var box = (Control)sender;
            // Invalidate queues a repaint of the card so Field_Paint redraws the border for the
            // new focus state; without it, the old border would stay until some other repaint.
            if (box.Parent != null) box.Parent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the patient and clinical sections on cardMain and the header strip on panel1. It
        /// wires each wrapped TextBox's Enter and Leave to Input_FocusChanged and each fld_ panel's
        /// Paint to Field_Paint. The surgical inputs start disabled to match the unchecked
        /// checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();

            lblSecPatient = new Label();
            lblName = new Label();
            txtName = new TextBox();
            fld_txtName = new Panel();
            lblAge = new Label();
            txtAge = new NumericUpDown();
            lblGender = new Label();
            radioMale = new RadioButton();
            radioFemale = new RadioButton();
            lblContact = new Label();
            txtContactMobile = new TextBox();
            fld_txtContactMobile = new Panel();
            lblIncharge = new Label();
            txtInchargeDoctor = new TextBox();
            fld_txtInchargeDoctor = new Panel();
            lblDept = new Label();
            txtDepartment = new TextBox();
            fld_txtDepartment = new Panel();
            lblAdmission = new Label();
            txtDateAdmission = new DateTimePicker();
            lblDischarge = new Label();
            txtDateDischarge = new DateTimePicker();
            lblAddress = new Label();
            rtxtAddress = new TextBox();
            fld_rtxtAddress = new Panel();
            checkBox1 = new CheckBox();
            lblOpDate = new Label();
            txtOperationDate = new DateTimePicker();
            lblSurgeon = new Label();
            txtSurgeon = new TextBox();
            fld_txtSurgeon = new Panel();
            lblAnaesthetist = new Label();
            txtAnaesthetist = new TextBox();
            fld_txtAnaesthetist = new Panel();
            lblProcedure = new Label();
            txtProcedure = new TextBox();
            fld_txtProcedure = new Panel();
            lblSecClinical = new Label();
            lblNote0 = new Label();
            txtFinalDiagnosis = new TextBox();
            fld_txtFinalDiagnosis = new Panel();
            lblNote1 = new Label();
            txtClinicalFeatures = new TextBox();
            fld_txtClinicalFeatures = new Panel();
            lblNote2 = new Label();
            txtInvestigations = new TextBox();
            fld_txtInvestigations = new Panel();
            lblNote3 = new Label();
            txtTreatmentGiven = new TextBox();
            fld_txtTreatmentGiven = new Panel();
            lblNote4 = new Label();
            txtTreatmentAdvised = new TextBox();
            fld_txtTreatmentAdvised = new Panel();
            pnlBottomLine = new Panel();
            chkSavePDF = new CheckBox();
            btnPrint = new Button();
            lblId = new Label();
            DataTable_Discharge_SummaryBindingSource = new BindingSource(components);
            DataSet1 = new DataSet1();
            cardMain = new Panel();
            header = new Label();
            btnClose = new Button();
            pnlHeaderLine = new Panel();
            panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)DataTable_Discharge_SummaryBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAge).BeginInit();
            panel1.SuspendLayout();
            fld_rtxtAddress.SuspendLayout();
            fld_txtAnaesthetist.SuspendLayout();
            fld_txtClinicalFeatures.SuspendLayout();
            fld_txtContactMobile.SuspendLayout();
            fld_txtDepartment.SuspendLayout();
            fld_txtFinalDiagnosis.SuspendLayout();
            fld_txtInchargeDoctor.SuspendLayout();
            fld_txtInvestigations.SuspendLayout();
            fld_txtName.SuspendLayout();
            fld_txtProcedure.SuspendLayout();
            fld_txtSurgeon.SuspendLayout();
            fld_txtTreatmentAdvised.SuspendLayout();
            fld_txtTreatmentGiven.SuspendLayout();
            cardMain.SuspendLayout();
            SuspendLayout();
            // 
            // lblSecPatient
            // 
            lblSecPatient.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSecPatient.AutoSize = true;
            lblSecPatient.BackColor = Color.White;
            lblSecPatient.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblSecPatient.ForeColor = Color.FromArgb(0x0F, 0x76, 0x6E);
            lblSecPatient.Location = new Point(22, 18);
            lblSecPatient.Name = "lblSecPatient";
            lblSecPatient.TabIndex = 1;
            lblSecPatient.Text = "PATIENT";
            // 
            // lblName
            // 
            lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblName.AutoSize = true;
            lblName.BackColor = Color.White;
            lblName.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblName.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblName.Location = new Point(22, 40);
            lblName.Name = "lblName";
            lblName.TabIndex = 2;
            lblName.Text = "PATIENT NAME";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.BackColor = Color.White;
            txtName.BorderStyle = BorderStyle.None;
            txtName.Font = new Font("Segoe UI", 11F);
            txtName.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtName.Location = new Point(10, 6);
            txtName.MaxLength = 100;
            txtName.Name = "txtName";
            txtName.Size = new Size(248, 22);
            txtName.TabIndex = 3;
            txtName.Enter += Input_FocusChanged;
            txtName.Leave += Input_FocusChanged;
            // 
            // fld_txtName
            // 
            fld_txtName.BackColor = Color.White;
            fld_txtName.Controls.Add(txtName);
            fld_txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtName.Location = new Point(20, 60);
            fld_txtName.Name = "fld_txtName";
            fld_txtName.Size = new Size(268, 32);
            fld_txtName.TabIndex = 3;
            fld_txtName.Paint += Field_Paint;
            // 
            // lblAge
            // 
            lblAge.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAge.AutoSize = true;
            lblAge.BackColor = Color.White;
            lblAge.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAge.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblAge.Location = new Point(306, 40);
            lblAge.Name = "lblAge";
            lblAge.TabIndex = 4;
            lblAge.Text = "AGE";
            // 
            // txtAge
            // 
            txtAge.BackColor = Color.White;
            txtAge.Font = new Font("Segoe UI", 11F);
            txtAge.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtAge.Location = new Point(304, 61);
            txtAge.Name = "txtAge";
            txtAge.ReadOnly = true;
            txtAge.Size = new Size(70, 27);
            txtAge.TabIndex = 5;
            // 
            // lblGender
            // 
            lblGender.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblGender.AutoSize = true;
            lblGender.BackColor = Color.White;
            lblGender.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblGender.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblGender.Location = new Point(396, 40);
            lblGender.Name = "lblGender";
            lblGender.TabIndex = 6;
            lblGender.Text = "GENDER";
            // 
            // radioMale
            // 
            radioMale.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            radioMale.AutoSize = true;
            radioMale.BackColor = Color.White;
            radioMale.Cursor = Cursors.Hand;
            radioMale.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular);
            radioMale.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            radioMale.Location = new Point(394, 62);
            radioMale.Name = "radioMale";
            radioMale.Size = new Size(70, 25);
            radioMale.TabIndex = 7;
            radioMale.Text = "Male";
            radioMale.UseVisualStyleBackColor = false;
            // 
            // radioFemale
            // 
            radioFemale.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            radioFemale.AutoSize = true;
            radioFemale.BackColor = Color.White;
            radioFemale.Cursor = Cursors.Hand;
            radioFemale.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular);
            radioFemale.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            radioFemale.Location = new Point(464, 62);
            radioFemale.Name = "radioFemale";
            radioFemale.Size = new Size(70, 25);
            radioFemale.TabIndex = 8;
            radioFemale.Text = "Female";
            radioFemale.UseVisualStyleBackColor = false;
            // 
            // lblContact
            // 
            lblContact.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblContact.AutoSize = true;
            lblContact.BackColor = Color.White;
            lblContact.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblContact.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblContact.Location = new Point(22, 104);
            lblContact.Name = "lblContact";
            lblContact.TabIndex = 9;
            lblContact.Text = "CONTACT NO.";
            // 
            // txtContactMobile
            // 
            txtContactMobile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtContactMobile.BackColor = Color.White;
            txtContactMobile.BorderStyle = BorderStyle.None;
            txtContactMobile.Font = new Font("Segoe UI", 11F);
            txtContactMobile.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtContactMobile.Location = new Point(10, 6);
            txtContactMobile.MaxLength = 50;
            txtContactMobile.Name = "txtContactMobile";
            txtContactMobile.Size = new Size(200, 22);
            txtContactMobile.TabIndex = 10;
            txtContactMobile.Enter += Input_FocusChanged;
            txtContactMobile.Leave += Input_FocusChanged;
            // 
            // fld_txtContactMobile
            // 
            fld_txtContactMobile.BackColor = Color.White;
            fld_txtContactMobile.Controls.Add(txtContactMobile);
            fld_txtContactMobile.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtContactMobile.Location = new Point(20, 124);
            fld_txtContactMobile.Name = "fld_txtContactMobile";
            fld_txtContactMobile.Size = new Size(220, 32);
            fld_txtContactMobile.TabIndex = 10;
            fld_txtContactMobile.Paint += Field_Paint;
            // 
            // lblIncharge
            // 
            lblIncharge.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblIncharge.AutoSize = true;
            lblIncharge.BackColor = Color.White;
            lblIncharge.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblIncharge.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblIncharge.Location = new Point(258, 104);
            lblIncharge.Name = "lblIncharge";
            lblIncharge.TabIndex = 11;
            lblIncharge.Text = "DOCTOR IN CHARGE";
            // 
            // txtInchargeDoctor
            // 
            txtInchargeDoctor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtInchargeDoctor.BackColor = Color.White;
            txtInchargeDoctor.BorderStyle = BorderStyle.None;
            txtInchargeDoctor.Font = new Font("Segoe UI", 11F);
            txtInchargeDoctor.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtInchargeDoctor.Location = new Point(10, 6);
            txtInchargeDoctor.MaxLength = 100;
            txtInchargeDoctor.Name = "txtInchargeDoctor";
            txtInchargeDoctor.Size = new Size(276, 22);
            txtInchargeDoctor.TabIndex = 12;
            txtInchargeDoctor.Enter += Input_FocusChanged;
            txtInchargeDoctor.Leave += Input_FocusChanged;
            // 
            // fld_txtInchargeDoctor
            // 
            fld_txtInchargeDoctor.BackColor = Color.White;
            fld_txtInchargeDoctor.Controls.Add(txtInchargeDoctor);
            fld_txtInchargeDoctor.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtInchargeDoctor.Location = new Point(256, 124);
            fld_txtInchargeDoctor.Name = "fld_txtInchargeDoctor";
            fld_txtInchargeDoctor.Size = new Size(296, 32);
            fld_txtInchargeDoctor.TabIndex = 12;
            fld_txtInchargeDoctor.Paint += Field_Paint;
            // 
            // lblDept
            // 
            lblDept.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDept.AutoSize = true;
            lblDept.BackColor = Color.White;
            lblDept.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDept.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblDept.Location = new Point(22, 168);
            lblDept.Name = "lblDept";
            lblDept.TabIndex = 13;
            lblDept.Text = "DEPARTMENT";
            // 
            // txtDepartment
            // 
            txtDepartment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDepartment.BackColor = Color.White;
            txtDepartment.BorderStyle = BorderStyle.None;
            txtDepartment.Font = new Font("Segoe UI", 11F);
            txtDepartment.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtDepartment.Location = new Point(10, 6);
            txtDepartment.MaxLength = 100;
            txtDepartment.Name = "txtDepartment";
            txtDepartment.Size = new Size(100, 22);
            txtDepartment.TabIndex = 14;
            txtDepartment.Enter += Input_FocusChanged;
            txtDepartment.Leave += Input_FocusChanged;
            // 
            // fld_txtDepartment
            // 
            fld_txtDepartment.BackColor = Color.White;
            fld_txtDepartment.Controls.Add(txtDepartment);
            fld_txtDepartment.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtDepartment.Location = new Point(20, 188);
            fld_txtDepartment.Name = "fld_txtDepartment";
            fld_txtDepartment.Size = new Size(120, 32);
            fld_txtDepartment.TabIndex = 14;
            fld_txtDepartment.Paint += Field_Paint;
            // 
            // lblAdmission
            // 
            lblAdmission.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAdmission.AutoSize = true;
            lblAdmission.BackColor = Color.White;
            lblAdmission.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAdmission.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblAdmission.Location = new Point(158, 168);
            lblAdmission.Name = "lblAdmission";
            lblAdmission.TabIndex = 15;
            lblAdmission.Text = "DATE OF ADMISSION";
            // 
            // txtDateAdmission
            // 
            txtDateAdmission.CustomFormat = "dd/MM/yyyy hh:mm tt";
            txtDateAdmission.Font = new Font("Segoe UI", 10F);
            txtDateAdmission.Format = DateTimePickerFormat.Custom;
            txtDateAdmission.Location = new Point(156, 189);
            txtDateAdmission.Name = "txtDateAdmission";
            txtDateAdmission.Size = new Size(190, 30);
            txtDateAdmission.TabIndex = 16;
            // 
            // lblDischarge
            // 
            lblDischarge.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDischarge.AutoSize = true;
            lblDischarge.BackColor = Color.White;
            lblDischarge.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDischarge.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblDischarge.Location = new Point(374, 168);
            lblDischarge.Name = "lblDischarge";
            lblDischarge.TabIndex = 17;
            lblDischarge.Text = "DATE OF DISCHARGE";
            // 
            // txtDateDischarge
            // 
            txtDateDischarge.CustomFormat = "dd/MM/yyyy hh:mm tt";
            txtDateDischarge.Font = new Font("Segoe UI", 10F);
            txtDateDischarge.Format = DateTimePickerFormat.Custom;
            txtDateDischarge.Location = new Point(362, 189);
            txtDateDischarge.Name = "txtDateDischarge";
            txtDateDischarge.Size = new Size(190, 30);
            txtDateDischarge.TabIndex = 18;
            // 
            // lblAddress
            // 
            lblAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAddress.AutoSize = true;
            lblAddress.BackColor = Color.White;
            lblAddress.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAddress.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblAddress.Location = new Point(22, 232);
            lblAddress.Name = "lblAddress";
            lblAddress.TabIndex = 19;
            lblAddress.Text = "ADDRESS";
            // 
            // rtxtAddress
            // 
            rtxtAddress.Dock = DockStyle.Fill;
            rtxtAddress.BackColor = Color.White;
            rtxtAddress.BorderStyle = BorderStyle.None;
            rtxtAddress.Font = new Font("Segoe UI", 11F);
            rtxtAddress.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            rtxtAddress.Multiline = true;
            rtxtAddress.ScrollBars = ScrollBars.Vertical;
            rtxtAddress.Name = "rtxtAddress";
            rtxtAddress.Size = new Size(512, 42);
            rtxtAddress.TabIndex = 20;
            rtxtAddress.Enter += Input_FocusChanged;
            rtxtAddress.Leave += Input_FocusChanged;
            // 
            // fld_rtxtAddress
            // 
            fld_rtxtAddress.BackColor = Color.White;
            fld_rtxtAddress.Controls.Add(rtxtAddress);
            fld_rtxtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_rtxtAddress.Location = new Point(20, 252);
            fld_rtxtAddress.Padding = new Padding(10, 8, 10, 8);
            fld_rtxtAddress.Name = "fld_rtxtAddress";
            fld_rtxtAddress.Size = new Size(532, 58);
            fld_rtxtAddress.TabIndex = 20;
            fld_rtxtAddress.Paint += Field_Paint;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.BackColor = Color.White;
            checkBox1.Cursor = Cursors.Hand;
            checkBox1.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            checkBox1.ForeColor = Color.FromArgb(0x0F, 0x76, 0x6E);
            checkBox1.Location = new Point(22, 324);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(160, 25);
            checkBox1.TabIndex = 21;
            checkBox1.Text = "SURGICAL TREATMENT";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // lblOpDate
            // 
            lblOpDate.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblOpDate.AutoSize = true;
            lblOpDate.BackColor = Color.White;
            lblOpDate.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblOpDate.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblOpDate.Location = new Point(22, 358);
            lblOpDate.Name = "lblOpDate";
            lblOpDate.TabIndex = 22;
            lblOpDate.Text = "OPERATION DATE";
            // 
            // txtOperationDate
            // 
            txtOperationDate.Enabled = false;
            txtOperationDate.CustomFormat = "dd/MM/yyyy";
            txtOperationDate.Font = new Font("Segoe UI", 10F);
            txtOperationDate.Format = DateTimePickerFormat.Custom;
            txtOperationDate.Location = new Point(20, 379);
            txtOperationDate.Name = "txtOperationDate";
            txtOperationDate.Size = new Size(150, 30);
            txtOperationDate.TabIndex = 23;
            // 
            // lblSurgeon
            // 
            lblSurgeon.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSurgeon.AutoSize = true;
            lblSurgeon.BackColor = Color.White;
            lblSurgeon.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblSurgeon.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblSurgeon.Location = new Point(188, 358);
            lblSurgeon.Name = "lblSurgeon";
            lblSurgeon.TabIndex = 24;
            lblSurgeon.Text = "SURGEON";
            // 
            // txtSurgeon
            // 
            txtSurgeon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSurgeon.Enabled = false;
            txtSurgeon.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            txtSurgeon.BorderStyle = BorderStyle.None;
            txtSurgeon.Font = new Font("Segoe UI", 11F);
            txtSurgeon.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtSurgeon.Location = new Point(10, 6);
            txtSurgeon.MaxLength = 100;
            txtSurgeon.Name = "txtSurgeon";
            txtSurgeon.Size = new Size(160, 22);
            txtSurgeon.TabIndex = 25;
            txtSurgeon.Enter += Input_FocusChanged;
            txtSurgeon.Leave += Input_FocusChanged;
            // 
            // fld_txtSurgeon
            // 
            fld_txtSurgeon.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            fld_txtSurgeon.Controls.Add(txtSurgeon);
            fld_txtSurgeon.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtSurgeon.Location = new Point(186, 378);
            fld_txtSurgeon.Name = "fld_txtSurgeon";
            fld_txtSurgeon.Size = new Size(180, 32);
            fld_txtSurgeon.TabIndex = 25;
            fld_txtSurgeon.Paint += Field_Paint;
            // 
            // lblAnaesthetist
            // 
            lblAnaesthetist.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAnaesthetist.AutoSize = true;
            lblAnaesthetist.BackColor = Color.White;
            lblAnaesthetist.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAnaesthetist.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblAnaesthetist.Location = new Point(384, 358);
            lblAnaesthetist.Name = "lblAnaesthetist";
            lblAnaesthetist.TabIndex = 26;
            lblAnaesthetist.Text = "ANAESTHETIST";
            // 
            // txtAnaesthetist
            // 
            txtAnaesthetist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAnaesthetist.Enabled = false;
            txtAnaesthetist.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            txtAnaesthetist.BorderStyle = BorderStyle.None;
            txtAnaesthetist.Font = new Font("Segoe UI", 11F);
            txtAnaesthetist.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtAnaesthetist.Location = new Point(10, 6);
            txtAnaesthetist.MaxLength = 100;
            txtAnaesthetist.Name = "txtAnaesthetist";
            txtAnaesthetist.Size = new Size(150, 22);
            txtAnaesthetist.TabIndex = 27;
            txtAnaesthetist.Enter += Input_FocusChanged;
            txtAnaesthetist.Leave += Input_FocusChanged;
            // 
            // fld_txtAnaesthetist
            // 
            fld_txtAnaesthetist.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            fld_txtAnaesthetist.Controls.Add(txtAnaesthetist);
            fld_txtAnaesthetist.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtAnaesthetist.Location = new Point(382, 378);
            fld_txtAnaesthetist.Name = "fld_txtAnaesthetist";
            fld_txtAnaesthetist.Size = new Size(170, 32);
            fld_txtAnaesthetist.TabIndex = 27;
            fld_txtAnaesthetist.Paint += Field_Paint;
            // 
            // lblProcedure
            // 
            lblProcedure.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblProcedure.AutoSize = true;
            lblProcedure.BackColor = Color.White;
            lblProcedure.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblProcedure.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblProcedure.Location = new Point(22, 422);
            lblProcedure.Name = "lblProcedure";
            lblProcedure.TabIndex = 28;
            lblProcedure.Text = "PROCEDURE";
            // 
            // txtProcedure
            // 
            txtProcedure.Dock = DockStyle.Fill;
            txtProcedure.Enabled = false;
            txtProcedure.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            txtProcedure.BorderStyle = BorderStyle.None;
            txtProcedure.Font = new Font("Segoe UI", 11F);
            txtProcedure.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtProcedure.Multiline = true;
            txtProcedure.ScrollBars = ScrollBars.Vertical;
            txtProcedure.Name = "txtProcedure";
            txtProcedure.Size = new Size(512, 42);
            txtProcedure.TabIndex = 29;
            txtProcedure.Enter += Input_FocusChanged;
            txtProcedure.Leave += Input_FocusChanged;
            // 
            // fld_txtProcedure
            // 
            fld_txtProcedure.BackColor = Color.FromArgb(0xF8, 0xFA, 0xFC);
            fld_txtProcedure.Controls.Add(txtProcedure);
            fld_txtProcedure.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtProcedure.Location = new Point(20, 442);
            fld_txtProcedure.Padding = new Padding(10, 8, 10, 8);
            fld_txtProcedure.Name = "fld_txtProcedure";
            fld_txtProcedure.Size = new Size(532, 58);
            fld_txtProcedure.TabIndex = 29;
            fld_txtProcedure.Paint += Field_Paint;
            // 
            // lblSecClinical
            // 
            lblSecClinical.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSecClinical.AutoSize = true;
            lblSecClinical.BackColor = Color.White;
            lblSecClinical.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblSecClinical.ForeColor = Color.FromArgb(0x0F, 0x76, 0x6E);
            lblSecClinical.Location = new Point(622, 18);
            lblSecClinical.Name = "lblSecClinical";
            lblSecClinical.TabIndex = 30;
            lblSecClinical.Text = "CLINICAL DETAILS";
            // 
            // lblNote0
            // 
            lblNote0.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNote0.AutoSize = true;
            lblNote0.BackColor = Color.White;
            lblNote0.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNote0.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblNote0.Location = new Point(622, 40);
            lblNote0.Name = "lblNote0";
            lblNote0.TabIndex = 31;
            lblNote0.Text = "FINAL DIAGNOSIS";
            // 
            // txtFinalDiagnosis
            // 
            txtFinalDiagnosis.Dock = DockStyle.Fill;
            txtFinalDiagnosis.BackColor = Color.White;
            txtFinalDiagnosis.BorderStyle = BorderStyle.None;
            txtFinalDiagnosis.Font = new Font("Segoe UI", 11F);
            txtFinalDiagnosis.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtFinalDiagnosis.Multiline = true;
            txtFinalDiagnosis.ScrollBars = ScrollBars.Vertical;
            txtFinalDiagnosis.Name = "txtFinalDiagnosis";
            txtFinalDiagnosis.Size = new Size(448, 54);
            txtFinalDiagnosis.TabIndex = 32;
            txtFinalDiagnosis.Enter += Input_FocusChanged;
            txtFinalDiagnosis.Leave += Input_FocusChanged;
            // 
            // fld_txtFinalDiagnosis
            // 
            fld_txtFinalDiagnosis.BackColor = Color.White;
            fld_txtFinalDiagnosis.Controls.Add(txtFinalDiagnosis);
            fld_txtFinalDiagnosis.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtFinalDiagnosis.Location = new Point(620, 60);
            fld_txtFinalDiagnosis.Padding = new Padding(10, 8, 10, 8);
            fld_txtFinalDiagnosis.Name = "fld_txtFinalDiagnosis";
            fld_txtFinalDiagnosis.Size = new Size(468, 70);
            fld_txtFinalDiagnosis.TabIndex = 32;
            fld_txtFinalDiagnosis.Paint += Field_Paint;
            // 
            // lblNote1
            // 
            lblNote1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNote1.AutoSize = true;
            lblNote1.BackColor = Color.White;
            lblNote1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNote1.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblNote1.Location = new Point(622, 134);
            lblNote1.Name = "lblNote1";
            lblNote1.TabIndex = 33;
            lblNote1.Text = "CLINICAL FEATURES";
            // 
            // txtClinicalFeatures
            // 
            txtClinicalFeatures.Dock = DockStyle.Fill;
            txtClinicalFeatures.BackColor = Color.White;
            txtClinicalFeatures.BorderStyle = BorderStyle.None;
            txtClinicalFeatures.Font = new Font("Segoe UI", 11F);
            txtClinicalFeatures.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtClinicalFeatures.Multiline = true;
            txtClinicalFeatures.ScrollBars = ScrollBars.Vertical;
            txtClinicalFeatures.Name = "txtClinicalFeatures";
            txtClinicalFeatures.Size = new Size(448, 54);
            txtClinicalFeatures.TabIndex = 34;
            txtClinicalFeatures.Enter += Input_FocusChanged;
            txtClinicalFeatures.Leave += Input_FocusChanged;
            // 
            // fld_txtClinicalFeatures
            // 
            fld_txtClinicalFeatures.BackColor = Color.White;
            fld_txtClinicalFeatures.Controls.Add(txtClinicalFeatures);
            fld_txtClinicalFeatures.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtClinicalFeatures.Location = new Point(620, 154);
            fld_txtClinicalFeatures.Padding = new Padding(10, 8, 10, 8);
            fld_txtClinicalFeatures.Name = "fld_txtClinicalFeatures";
            fld_txtClinicalFeatures.Size = new Size(468, 70);
            fld_txtClinicalFeatures.TabIndex = 34;
            fld_txtClinicalFeatures.Paint += Field_Paint;
            // 
            // lblNote2
            // 
            lblNote2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNote2.AutoSize = true;
            lblNote2.BackColor = Color.White;
            lblNote2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNote2.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblNote2.Location = new Point(622, 228);
            lblNote2.Name = "lblNote2";
            lblNote2.TabIndex = 35;
            lblNote2.Text = "INVESTIGATIONS";
            // 
            // txtInvestigations
            // 
            txtInvestigations.Dock = DockStyle.Fill;
            txtInvestigations.BackColor = Color.White;
            txtInvestigations.BorderStyle = BorderStyle.None;
            txtInvestigations.Font = new Font("Segoe UI", 11F);
            txtInvestigations.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtInvestigations.Multiline = true;
            txtInvestigations.ScrollBars = ScrollBars.Vertical;
            txtInvestigations.Name = "txtInvestigations";
            txtInvestigations.Size = new Size(448, 54);
            txtInvestigations.TabIndex = 36;
            txtInvestigations.Enter += Input_FocusChanged;
            txtInvestigations.Leave += Input_FocusChanged;
            // 
            // fld_txtInvestigations
            // 
            fld_txtInvestigations.BackColor = Color.White;
            fld_txtInvestigations.Controls.Add(txtInvestigations);
            fld_txtInvestigations.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtInvestigations.Location = new Point(620, 248);
            fld_txtInvestigations.Padding = new Padding(10, 8, 10, 8);
            fld_txtInvestigations.Name = "fld_txtInvestigations";
            fld_txtInvestigations.Size = new Size(468, 70);
            fld_txtInvestigations.TabIndex = 36;
            fld_txtInvestigations.Paint += Field_Paint;
            // 
            // lblNote3
            // 
            lblNote3.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNote3.AutoSize = true;
            lblNote3.BackColor = Color.White;
            lblNote3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNote3.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblNote3.Location = new Point(622, 322);
            lblNote3.Name = "lblNote3";
            lblNote3.TabIndex = 37;
            lblNote3.Text = "TREATMENT GIVEN";
            // 
            // txtTreatmentGiven
            // 
            txtTreatmentGiven.Dock = DockStyle.Fill;
            txtTreatmentGiven.BackColor = Color.White;
            txtTreatmentGiven.BorderStyle = BorderStyle.None;
            txtTreatmentGiven.Font = new Font("Segoe UI", 11F);
            txtTreatmentGiven.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtTreatmentGiven.Multiline = true;
            txtTreatmentGiven.ScrollBars = ScrollBars.Vertical;
            txtTreatmentGiven.Name = "txtTreatmentGiven";
            txtTreatmentGiven.Size = new Size(448, 54);
            txtTreatmentGiven.TabIndex = 38;
            txtTreatmentGiven.Enter += Input_FocusChanged;
            txtTreatmentGiven.Leave += Input_FocusChanged;
            // 
            // fld_txtTreatmentGiven
            // 
            fld_txtTreatmentGiven.BackColor = Color.White;
            fld_txtTreatmentGiven.Controls.Add(txtTreatmentGiven);
            fld_txtTreatmentGiven.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtTreatmentGiven.Location = new Point(620, 342);
            fld_txtTreatmentGiven.Padding = new Padding(10, 8, 10, 8);
            fld_txtTreatmentGiven.Name = "fld_txtTreatmentGiven";
            fld_txtTreatmentGiven.Size = new Size(468, 70);
            fld_txtTreatmentGiven.TabIndex = 38;
            fld_txtTreatmentGiven.Paint += Field_Paint;
            // 
            // lblNote4
            // 
            lblNote4.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNote4.AutoSize = true;
            lblNote4.BackColor = Color.White;
            lblNote4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNote4.ForeColor = Color.FromArgb(0x33, 0x41, 0x55);
            lblNote4.Location = new Point(622, 416);
            lblNote4.Name = "lblNote4";
            lblNote4.TabIndex = 39;
            lblNote4.Text = "TREATMENT ADVISED";
            // 
            // txtTreatmentAdvised
            // 
            txtTreatmentAdvised.Dock = DockStyle.Fill;
            txtTreatmentAdvised.BackColor = Color.White;
            txtTreatmentAdvised.BorderStyle = BorderStyle.None;
            txtTreatmentAdvised.Font = new Font("Segoe UI", 11F);
            txtTreatmentAdvised.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            txtTreatmentAdvised.Multiline = true;
            txtTreatmentAdvised.ScrollBars = ScrollBars.Vertical;
            txtTreatmentAdvised.Name = "txtTreatmentAdvised";
            txtTreatmentAdvised.Size = new Size(448, 54);
            txtTreatmentAdvised.TabIndex = 40;
            txtTreatmentAdvised.Enter += Input_FocusChanged;
            txtTreatmentAdvised.Leave += Input_FocusChanged;
            // 
            // fld_txtTreatmentAdvised
            // 
            fld_txtTreatmentAdvised.BackColor = Color.White;
            fld_txtTreatmentAdvised.Controls.Add(txtTreatmentAdvised);
            fld_txtTreatmentAdvised.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtTreatmentAdvised.Location = new Point(620, 436);
            fld_txtTreatmentAdvised.Padding = new Padding(10, 8, 10, 8);
            fld_txtTreatmentAdvised.Name = "fld_txtTreatmentAdvised";
            fld_txtTreatmentAdvised.Size = new Size(468, 70);
            fld_txtTreatmentAdvised.TabIndex = 40;
            fld_txtTreatmentAdvised.Paint += Field_Paint;
            // 
            // pnlBottomLine
            // 
            pnlBottomLine.BackColor = Color.FromArgb(0xE2, 0xE8, 0xF0);
            pnlBottomLine.Location = new Point(20, 524);
            pnlBottomLine.Name = "pnlBottomLine";
            pnlBottomLine.Size = new Size(1068, 1);
            pnlBottomLine.TabIndex = 41;
            // 
            // chkSavePDF
            // 
            chkSavePDF.AutoSize = true;
            chkSavePDF.BackColor = Color.White;
            chkSavePDF.Cursor = Cursors.Hand;
            chkSavePDF.Font = new Font("Segoe UI", 10.5F);
            chkSavePDF.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            chkSavePDF.Location = new Point(22, 546);
            chkSavePDF.Name = "chkSavePDF";
            chkSavePDF.Size = new Size(100, 25);
            chkSavePDF.TabIndex = 42;
            chkSavePDF.Text = "Save a PDF copy in the patient's files folder";
            chkSavePDF.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnPrint.BackColor = Color.FromArgb(0x0F, 0x76, 0x6E);
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x11, 0x5E, 0x59);
            btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x11, 0x5E, 0x59);
            btnPrint.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            btnPrint.ForeColor = Color.White;
            btnPrint.Location = new Point(852, 540);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(236, 38);
            btnPrint.TabIndex = 43;
            btnPrint.Text = "Print Discharge Summary";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // lblId
            // 
            lblId.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblId.AutoSize = true;
            lblId.BackColor = Color.White;
            lblId.Font = new Font("Segoe UI", 9F);
            lblId.ForeColor = Color.FromArgb(0x64, 0x74, 0x8B);
            lblId.Location = new Point(700, 546);
            lblId.Name = "lblId";
            lblId.TabIndex = 44;
            lblId.Text = "";
            lblId.Visible = false;
            // 
            // DataTable_Discharge_SummaryBindingSource
            // 
            DataTable_Discharge_SummaryBindingSource.DataMember = "DataTable_Discharge_Summary";
            DataTable_Discharge_SummaryBindingSource.DataSource = DataSet1;
            // 
            // DataSet1
            // 
            DataSet1.DataSetName = "DataSet1";
            DataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // cardMain
            // 
            cardMain.BackColor = Color.White;
            cardMain.Controls.Add(lblSecPatient);
            cardMain.Controls.Add(lblName);
            cardMain.Controls.Add(fld_txtName);
            cardMain.Controls.Add(lblAge);
            cardMain.Controls.Add(txtAge);
            cardMain.Controls.Add(lblGender);
            cardMain.Controls.Add(radioMale);
            cardMain.Controls.Add(radioFemale);
            cardMain.Controls.Add(lblContact);
            cardMain.Controls.Add(fld_txtContactMobile);
            cardMain.Controls.Add(lblIncharge);
            cardMain.Controls.Add(fld_txtInchargeDoctor);
            cardMain.Controls.Add(lblDept);
            cardMain.Controls.Add(fld_txtDepartment);
            cardMain.Controls.Add(lblAdmission);
            cardMain.Controls.Add(txtDateAdmission);
            cardMain.Controls.Add(lblDischarge);
            cardMain.Controls.Add(txtDateDischarge);
            cardMain.Controls.Add(lblAddress);
            cardMain.Controls.Add(fld_rtxtAddress);
            cardMain.Controls.Add(checkBox1);
            cardMain.Controls.Add(lblOpDate);
            cardMain.Controls.Add(txtOperationDate);
            cardMain.Controls.Add(lblSurgeon);
            cardMain.Controls.Add(fld_txtSurgeon);
            cardMain.Controls.Add(lblAnaesthetist);
            cardMain.Controls.Add(fld_txtAnaesthetist);
            cardMain.Controls.Add(lblProcedure);
            cardMain.Controls.Add(fld_txtProcedure);
            cardMain.Controls.Add(lblSecClinical);
            cardMain.Controls.Add(lblNote0);
            cardMain.Controls.Add(fld_txtFinalDiagnosis);
            cardMain.Controls.Add(lblNote1);
            cardMain.Controls.Add(fld_txtClinicalFeatures);
            cardMain.Controls.Add(lblNote2);
            cardMain.Controls.Add(fld_txtInvestigations);
            cardMain.Controls.Add(lblNote3);
            cardMain.Controls.Add(fld_txtTreatmentGiven);
            cardMain.Controls.Add(lblNote4);
            cardMain.Controls.Add(fld_txtTreatmentAdvised);
            cardMain.Controls.Add(pnlBottomLine);
            cardMain.Controls.Add(chkSavePDF);
            cardMain.Controls.Add(btnPrint);
            cardMain.Controls.Add(lblId);
            cardMain.Location = new Point(16, 72);
            cardMain.Name = "cardMain";
            cardMain.Size = new Size(1108, 580);
            cardMain.TabIndex = 49;
            // 
            // header
            // 
            header.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            header.AutoSize = true;
            header.BackColor = Color.White;
            header.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            header.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            header.Location = new Point(24, 13);
            header.Name = "header";
            header.TabIndex = 50;
            header.Text = "Discharge Summary";
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(0xDC, 0x26, 0x26);
            btnClose.BackgroundImage = Properties.Resources.delete1;
            btnClose.BackgroundImageLayout = ImageLayout.Center;
            btnClose.Cursor = Cursors.Hand;
            btnClose.Dock = DockStyle.Right;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.Font = new Font("Segoe UI", 12F);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(1100, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(40, 55);
            btnClose.TabIndex = 51;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // pnlHeaderLine
            // 
            pnlHeaderLine.BackColor = Color.FromArgb(0xE2, 0xE8, 0xF0);
            pnlHeaderLine.Dock = DockStyle.Bottom;
            pnlHeaderLine.Location = new Point(0, 55);
            pnlHeaderLine.Name = "pnlHeaderLine";
            pnlHeaderLine.Size = new Size(1140, 1);
            pnlHeaderLine.TabIndex = 52;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(header);
            panel1.Controls.Add(pnlHeaderLine);
            panel1.Dock = DockStyle.Top;
            panel1.ForeColor = Color.FromArgb(0x0F, 0x17, 0x2A);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1140, 56);
            panel1.TabIndex = 53;
            // 
            // Bill_DischargeSummary
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(0xF4, 0xF7, 0xF9);
            CancelButton = btnClose;
            ClientSize = new Size(1140, 668);
            Controls.Add(cardMain);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Bill_DischargeSummary";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Discharge Summary";
            Load += DischargeSummaryForm_Load;
            panel1.ResumeLayout(false);
            fld_rtxtAddress.ResumeLayout(false);
            fld_txtAnaesthetist.ResumeLayout(false);
            fld_txtClinicalFeatures.ResumeLayout(false);
            fld_txtContactMobile.ResumeLayout(false);
            fld_txtDepartment.ResumeLayout(false);
            fld_txtFinalDiagnosis.ResumeLayout(false);
            fld_txtInchargeDoctor.ResumeLayout(false);
            fld_txtInvestigations.ResumeLayout(false);
            fld_txtName.ResumeLayout(false);
            fld_txtProcedure.ResumeLayout(false);
            fld_txtSurgeon.ResumeLayout(false);
            fld_txtTreatmentAdvised.ResumeLayout(false);
            fld_txtTreatmentGiven.ResumeLayout(false);
            cardMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DataTable_Discharge_SummaryBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAge).EndInit();
            ResumeLayout(false);
        }
    }
}
