namespace DoctorsApplication
{
    partial class Complaint_PrintPrescription
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();

            this.lblDateCap = new System.Windows.Forms.Label();
            this.cmbDate = new System.Windows.Forms.ComboBox();
            this.lblNameCap = new System.Windows.Forms.Label();
            this.txtPatientName = new System.Windows.Forms.TextBox();
            this.fld_txtPatientName = new System.Windows.Forms.Panel();
            this.lblRegCap = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.fld_txtRegNo = new System.Windows.Forms.Panel();
            this.lblAgeCap = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.fld_txtAge = new System.Windows.Forms.Panel();
            this.lblWeightCap = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.fld_txtWeight = new System.Windows.Forms.Panel();
            this.lblContactCap = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.fld_txtContact = new System.Windows.Forms.Panel();
            this.lblAddrCap = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.fld_txtAddress = new System.Windows.Forms.Panel();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.lblComplaintCap = new System.Windows.Forms.Label();
            this.txtComplaint = new System.Windows.Forms.TextBox();
            this.fld_txtComplaint = new System.Windows.Forms.Panel();
            this.lblOECap = new System.Windows.Forms.Label();
            this.txtOE = new System.Windows.Forms.TextBox();
            this.fld_txtOE = new System.Windows.Forms.Panel();
            this.lblDDCap = new System.Windows.Forms.Label();
            this.txtDD = new System.Windows.Forms.TextBox();
            this.fld_txtDD = new System.Windows.Forms.Panel();
            this.lblPlanCap = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.fld_txtPlan = new System.Windows.Forms.Panel();
            this.lblFollowCap = new System.Windows.Forms.Label();
            this.txtNextFollowupDate = new System.Windows.Forms.TextBox();
            this.fld_txtNextFollowupDate = new System.Windows.Forms.Panel();
            this.pnlBottomLine = new System.Windows.Forms.Panel();
            this.btnPrescription = new System.Windows.Forms.Button();
            this.DataTable_PrescriptionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet1 = new DataSet1();
            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_PrescriptionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
            this.panel1.SuspendLayout();
            this.fld_txtAddress.SuspendLayout();
            this.fld_txtAge.SuspendLayout();
            this.fld_txtComplaint.SuspendLayout();
            this.fld_txtContact.SuspendLayout();
            this.fld_txtDD.SuspendLayout();
            this.fld_txtNextFollowupDate.SuspendLayout();
            this.fld_txtOE.SuspendLayout();
            this.fld_txtPatientName.SuspendLayout();
            this.fld_txtPlan.SuspendLayout();
            this.fld_txtRegNo.SuspendLayout();
            this.fld_txtWeight.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDateCap
            // 
            this.lblDateCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblDateCap.AutoSize = true;
            this.lblDateCap.BackColor = System.Drawing.Color.White;
            this.lblDateCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDateCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDateCap.Location = new System.Drawing.Point(24, 16);
            this.lblDateCap.Name = "lblDateCap";
            this.lblDateCap.TabIndex = 1;
            this.lblDateCap.Text = "VISIT DATE";
            // 
            // cmbDate
            // 
            this.cmbDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.cmbDate.BackColor = System.Drawing.Color.White;
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDate.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cmbDate.FormattingEnabled = true;
            this.cmbDate.Location = new System.Drawing.Point(24, 38);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(170, 28);
            this.cmbDate.TabIndex = 2;
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.cmbDate_SelectedIndexChanged);
            // 
            // lblNameCap
            // 
            this.lblNameCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblNameCap.AutoSize = true;
            this.lblNameCap.BackColor = System.Drawing.Color.White;
            this.lblNameCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblNameCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNameCap.Location = new System.Drawing.Point(212, 16);
            this.lblNameCap.Name = "lblNameCap";
            this.lblNameCap.TabIndex = 3;
            this.lblNameCap.Text = "PATIENT NAME";
            // 
            // txtPatientName
            // 
            this.txtPatientName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPatientName.BackColor = System.Drawing.Color.White;
            this.txtPatientName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPatientName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPatientName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtPatientName.Location = new System.Drawing.Point(10, 6);
            this.txtPatientName.MaxLength = 100;
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(352, 22);
            this.txtPatientName.TabIndex = 4;
            this.txtPatientName.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtPatientName.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtPatientName
            // 
            this.fld_txtPatientName.BackColor = System.Drawing.Color.White;
            this.fld_txtPatientName.Controls.Add(this.txtPatientName);
            this.fld_txtPatientName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtPatientName.Location = new System.Drawing.Point(210, 36);
            this.fld_txtPatientName.Name = "fld_txtPatientName";
            this.fld_txtPatientName.Size = new System.Drawing.Size(372, 32);
            this.fld_txtPatientName.TabIndex = 4;
            this.fld_txtPatientName.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblRegCap
            // 
            this.lblRegCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblRegCap.AutoSize = true;
            this.lblRegCap.BackColor = System.Drawing.Color.White;
            this.lblRegCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblRegCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblRegCap.Location = new System.Drawing.Point(598, 16);
            this.lblRegCap.Name = "lblRegCap";
            this.lblRegCap.TabIndex = 5;
            this.lblRegCap.Text = "REG. NO.";
            // 
            // txtRegNo
            // 
            this.txtRegNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRegNo.BackColor = System.Drawing.Color.White;
            this.txtRegNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegNo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRegNo.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRegNo.Location = new System.Drawing.Point(10, 6);
            this.txtRegNo.MaxLength = 20;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(90, 22);
            this.txtRegNo.TabIndex = 6;
            this.txtRegNo.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtRegNo.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtRegNo
            // 
            this.fld_txtRegNo.BackColor = System.Drawing.Color.White;
            this.fld_txtRegNo.Controls.Add(this.txtRegNo);
            this.fld_txtRegNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtRegNo.Location = new System.Drawing.Point(596, 36);
            this.fld_txtRegNo.Name = "fld_txtRegNo";
            this.fld_txtRegNo.Size = new System.Drawing.Size(110, 32);
            this.fld_txtRegNo.TabIndex = 6;
            this.fld_txtRegNo.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblAgeCap
            // 
            this.lblAgeCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblAgeCap.AutoSize = true;
            this.lblAgeCap.BackColor = System.Drawing.Color.White;
            this.lblAgeCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAgeCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAgeCap.Location = new System.Drawing.Point(722, 16);
            this.lblAgeCap.Name = "lblAgeCap";
            this.lblAgeCap.TabIndex = 7;
            this.lblAgeCap.Text = "AGE";
            // 
            // txtAge
            // 
            this.txtAge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAge.BackColor = System.Drawing.Color.White;
            this.txtAge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAge.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAge.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAge.Location = new System.Drawing.Point(10, 6);
            this.txtAge.MaxLength = 20;
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(100, 22);
            this.txtAge.TabIndex = 8;
            this.txtAge.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtAge.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtAge
            // 
            this.fld_txtAge.BackColor = System.Drawing.Color.White;
            this.fld_txtAge.Controls.Add(this.txtAge);
            this.fld_txtAge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtAge.Location = new System.Drawing.Point(720, 36);
            this.fld_txtAge.Name = "fld_txtAge";
            this.fld_txtAge.Size = new System.Drawing.Size(120, 32);
            this.fld_txtAge.TabIndex = 8;
            this.fld_txtAge.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblWeightCap
            // 
            this.lblWeightCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblWeightCap.AutoSize = true;
            this.lblWeightCap.BackColor = System.Drawing.Color.White;
            this.lblWeightCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblWeightCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblWeightCap.Location = new System.Drawing.Point(858, 16);
            this.lblWeightCap.Name = "lblWeightCap";
            this.lblWeightCap.TabIndex = 9;
            this.lblWeightCap.Text = "WEIGHT (Kg)";
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtWeight.BackColor = System.Drawing.Color.White;
            this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeight.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWeight.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtWeight.Location = new System.Drawing.Point(10, 6);
            this.txtWeight.MaxLength = 10;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(106, 22);
            this.txtWeight.TabIndex = 10;
            this.txtWeight.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtWeight.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtWeight
            // 
            this.fld_txtWeight.BackColor = System.Drawing.Color.White;
            this.fld_txtWeight.Controls.Add(this.txtWeight);
            this.fld_txtWeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtWeight.Location = new System.Drawing.Point(856, 36);
            this.fld_txtWeight.Name = "fld_txtWeight";
            this.fld_txtWeight.Size = new System.Drawing.Size(126, 32);
            this.fld_txtWeight.TabIndex = 10;
            this.fld_txtWeight.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblContactCap
            // 
            this.lblContactCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCap.AutoSize = true;
            this.lblContactCap.BackColor = System.Drawing.Color.White;
            this.lblContactCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblContactCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblContactCap.Location = new System.Drawing.Point(24, 84);
            this.lblContactCap.Name = "lblContactCap";
            this.lblContactCap.TabIndex = 11;
            this.lblContactCap.Text = "CONTACT NO.";
            // 
            // txtContact
            // 
            this.txtContact.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtContact.BackColor = System.Drawing.Color.White;
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContact.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtContact.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtContact.Location = new System.Drawing.Point(10, 6);
            this.txtContact.MaxLength = 30;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(152, 22);
            this.txtContact.TabIndex = 12;
            this.txtContact.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtContact.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtContact
            // 
            this.fld_txtContact.BackColor = System.Drawing.Color.White;
            this.fld_txtContact.Controls.Add(this.txtContact);
            this.fld_txtContact.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtContact.Location = new System.Drawing.Point(22, 104);
            this.fld_txtContact.Name = "fld_txtContact";
            this.fld_txtContact.Size = new System.Drawing.Size(172, 32);
            this.fld_txtContact.TabIndex = 12;
            this.fld_txtContact.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblAddrCap
            // 
            this.lblAddrCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblAddrCap.AutoSize = true;
            this.lblAddrCap.BackColor = System.Drawing.Color.White;
            this.lblAddrCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAddrCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAddrCap.Location = new System.Drawing.Point(212, 84);
            this.lblAddrCap.Name = "lblAddrCap";
            this.lblAddrCap.TabIndex = 13;
            this.lblAddrCap.Text = "ADDRESS";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAddress.Location = new System.Drawing.Point(10, 6);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(754, 22);
            this.txtAddress.TabIndex = 14;
            this.txtAddress.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtAddress.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtAddress
            // 
            this.fld_txtAddress.BackColor = System.Drawing.Color.White;
            this.fld_txtAddress.Controls.Add(this.txtAddress);
            this.fld_txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtAddress.Location = new System.Drawing.Point(210, 104);
            this.fld_txtAddress.Name = "fld_txtAddress";
            this.fld_txtAddress.Size = new System.Drawing.Size(774, 32);
            this.fld_txtAddress.TabIndex = 14;
            this.fld_txtAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine1.Location = new System.Drawing.Point(24, 152);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(960, 1);
            this.pnlLine1.TabIndex = 15;
            // 
            // lblComplaintCap
            // 
            this.lblComplaintCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblComplaintCap.AutoSize = true;
            this.lblComplaintCap.BackColor = System.Drawing.Color.White;
            this.lblComplaintCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblComplaintCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblComplaintCap.Location = new System.Drawing.Point(24, 166);
            this.lblComplaintCap.Name = "lblComplaintCap";
            this.lblComplaintCap.TabIndex = 16;
            this.lblComplaintCap.Text = "COMPLAINT";
            // 
            // txtComplaint
            // 
            this.txtComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComplaint.BackColor = System.Drawing.Color.White;
            this.txtComplaint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComplaint.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtComplaint.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtComplaint.Multiline = true;
            this.txtComplaint.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComplaint.Name = "txtComplaint";
            this.txtComplaint.Size = new System.Drawing.Size(292, 48);
            this.txtComplaint.TabIndex = 17;
            this.txtComplaint.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtComplaint.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtComplaint
            // 
            this.fld_txtComplaint.BackColor = System.Drawing.Color.White;
            this.fld_txtComplaint.Controls.Add(this.txtComplaint);
            this.fld_txtComplaint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtComplaint.Location = new System.Drawing.Point(22, 186);
            this.fld_txtComplaint.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtComplaint.Name = "fld_txtComplaint";
            this.fld_txtComplaint.Size = new System.Drawing.Size(312, 64);
            this.fld_txtComplaint.TabIndex = 17;
            this.fld_txtComplaint.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblOECap
            // 
            this.lblOECap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblOECap.AutoSize = true;
            this.lblOECap.BackColor = System.Drawing.Color.White;
            this.lblOECap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblOECap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblOECap.Location = new System.Drawing.Point(348, 166);
            this.lblOECap.Name = "lblOECap";
            this.lblOECap.TabIndex = 18;
            this.lblOECap.Text = "EXAMINATION";
            // 
            // txtOE
            // 
            this.txtOE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOE.BackColor = System.Drawing.Color.White;
            this.txtOE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOE.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtOE.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtOE.Multiline = true;
            this.txtOE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOE.Name = "txtOE";
            this.txtOE.Size = new System.Drawing.Size(292, 48);
            this.txtOE.TabIndex = 19;
            this.txtOE.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtOE.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtOE
            // 
            this.fld_txtOE.BackColor = System.Drawing.Color.White;
            this.fld_txtOE.Controls.Add(this.txtOE);
            this.fld_txtOE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtOE.Location = new System.Drawing.Point(346, 186);
            this.fld_txtOE.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtOE.Name = "fld_txtOE";
            this.fld_txtOE.Size = new System.Drawing.Size(312, 64);
            this.fld_txtOE.TabIndex = 19;
            this.fld_txtOE.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblDDCap
            // 
            this.lblDDCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblDDCap.AutoSize = true;
            this.lblDDCap.BackColor = System.Drawing.Color.White;
            this.lblDDCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDDCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDDCap.Location = new System.Drawing.Point(672, 166);
            this.lblDDCap.Name = "lblDDCap";
            this.lblDDCap.TabIndex = 20;
            this.lblDDCap.Text = "DIAGNOSIS";
            // 
            // txtDD
            // 
            this.txtDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDD.BackColor = System.Drawing.Color.White;
            this.txtDD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDD.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDD.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDD.Multiline = true;
            this.txtDD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDD.Name = "txtDD";
            this.txtDD.Size = new System.Drawing.Size(292, 48);
            this.txtDD.TabIndex = 21;
            this.txtDD.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtDD.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtDD
            // 
            this.fld_txtDD.BackColor = System.Drawing.Color.White;
            this.fld_txtDD.Controls.Add(this.txtDD);
            this.fld_txtDD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtDD.Location = new System.Drawing.Point(670, 186);
            this.fld_txtDD.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtDD.Name = "fld_txtDD";
            this.fld_txtDD.Size = new System.Drawing.Size(312, 64);
            this.fld_txtDD.TabIndex = 21;
            this.fld_txtDD.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblPlanCap
            // 
            this.lblPlanCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblPlanCap.AutoSize = true;
            this.lblPlanCap.BackColor = System.Drawing.Color.White;
            this.lblPlanCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPlanCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPlanCap.Location = new System.Drawing.Point(24, 262);
            this.lblPlanCap.Name = "lblPlanCap";
            this.lblPlanCap.TabIndex = 22;
            this.lblPlanCap.Text = "TREATMENT PLAN";
            // 
            // txtPlan
            // 
            this.txtPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPlan.BackColor = System.Drawing.Color.White;
            this.txtPlan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlan.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPlan.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtPlan.Multiline = true;
            this.txtPlan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(942, 180);
            this.txtPlan.TabIndex = 23;
            this.txtPlan.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtPlan.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtPlan
            // 
            this.fld_txtPlan.BackColor = System.Drawing.Color.White;
            this.fld_txtPlan.Controls.Add(this.txtPlan);
            this.fld_txtPlan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fld_txtPlan.Location = new System.Drawing.Point(22, 282);
            this.fld_txtPlan.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtPlan.Name = "fld_txtPlan";
            this.fld_txtPlan.Size = new System.Drawing.Size(962, 196);
            this.fld_txtPlan.TabIndex = 23;
            this.fld_txtPlan.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblFollowCap
            // 
            this.lblFollowCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblFollowCap.AutoSize = true;
            this.lblFollowCap.BackColor = System.Drawing.Color.White;
            this.lblFollowCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblFollowCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblFollowCap.Location = new System.Drawing.Point(24, 490);
            this.lblFollowCap.Name = "lblFollowCap";
            this.lblFollowCap.TabIndex = 24;
            this.lblFollowCap.Text = "NEXT FOLLOW-UP DATE";
            // 
            // txtNextFollowupDate
            // 
            this.txtNextFollowupDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNextFollowupDate.BackColor = System.Drawing.Color.White;
            this.txtNextFollowupDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNextFollowupDate.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNextFollowupDate.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtNextFollowupDate.Location = new System.Drawing.Point(10, 6);
            this.txtNextFollowupDate.MaxLength = 20;
            this.txtNextFollowupDate.Name = "txtNextFollowupDate";
            this.txtNextFollowupDate.Size = new System.Drawing.Size(152, 22);
            this.txtNextFollowupDate.TabIndex = 25;
            this.txtNextFollowupDate.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtNextFollowupDate.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtNextFollowupDate
            // 
            this.fld_txtNextFollowupDate.BackColor = System.Drawing.Color.White;
            this.fld_txtNextFollowupDate.Controls.Add(this.txtNextFollowupDate);
            this.fld_txtNextFollowupDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.fld_txtNextFollowupDate.Location = new System.Drawing.Point(22, 510);
            this.fld_txtNextFollowupDate.Name = "fld_txtNextFollowupDate";
            this.fld_txtNextFollowupDate.Size = new System.Drawing.Size(172, 32);
            this.fld_txtNextFollowupDate.TabIndex = 25;
            this.fld_txtNextFollowupDate.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlBottomLine.Location = new System.Drawing.Point(24, 548);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(960, 1);
            this.pnlBottomLine.TabIndex = 26;
            // 
            // btnPrescription
            // 
            this.btnPrescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnPrescription.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnPrescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrescription.FlatAppearance.BorderSize = 0;
            this.btnPrescription.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrescription.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPrescription.ForeColor = System.Drawing.Color.White;
            this.btnPrescription.Location = new System.Drawing.Point(788, 556);
            this.btnPrescription.Name = "btnPrescription";
            this.btnPrescription.Size = new System.Drawing.Size(196, 38);
            this.btnPrescription.TabIndex = 27;
            this.btnPrescription.Text = "Print Prescription";
            this.btnPrescription.UseVisualStyleBackColor = false;
            this.btnPrescription.Click += new System.EventHandler(this.btnPrescription_Click);
            // 
            // DataTable_PrescriptionBindingSource
            // 
            this.DataTable_PrescriptionBindingSource.DataMember = "DataTable_Prescription";
            this.DataTable_PrescriptionBindingSource.DataSource = this.DataSet1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "DataSet1";
            this.DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.lblDateCap);
            this.cardMain.Controls.Add(this.cmbDate);
            this.cardMain.Controls.Add(this.lblNameCap);
            this.cardMain.Controls.Add(this.fld_txtPatientName);
            this.cardMain.Controls.Add(this.lblRegCap);
            this.cardMain.Controls.Add(this.fld_txtRegNo);
            this.cardMain.Controls.Add(this.lblAgeCap);
            this.cardMain.Controls.Add(this.fld_txtAge);
            this.cardMain.Controls.Add(this.lblWeightCap);
            this.cardMain.Controls.Add(this.fld_txtWeight);
            this.cardMain.Controls.Add(this.lblContactCap);
            this.cardMain.Controls.Add(this.fld_txtContact);
            this.cardMain.Controls.Add(this.lblAddrCap);
            this.cardMain.Controls.Add(this.fld_txtAddress);
            this.cardMain.Controls.Add(this.pnlLine1);
            this.cardMain.Controls.Add(this.lblComplaintCap);
            this.cardMain.Controls.Add(this.fld_txtComplaint);
            this.cardMain.Controls.Add(this.lblOECap);
            this.cardMain.Controls.Add(this.fld_txtOE);
            this.cardMain.Controls.Add(this.lblDDCap);
            this.cardMain.Controls.Add(this.fld_txtDD);
            this.cardMain.Controls.Add(this.lblPlanCap);
            this.cardMain.Controls.Add(this.fld_txtPlan);
            this.cardMain.Controls.Add(this.lblFollowCap);
            this.cardMain.Controls.Add(this.fld_txtNextFollowupDate);
            this.cardMain.Controls.Add(this.pnlBottomLine);
            this.cardMain.Controls.Add(this.btnPrescription);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(1008, 602);
            this.cardMain.TabIndex = 32;
            // 
            // header
            // 
            this.header.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 33;
            this.header.Text = "Prescription";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1000, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 34;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1040, 1);
            this.pnlHeaderLine.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1040, 56);
            this.panel1.TabIndex = 36;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            // 
            // Complaint_PrintPrescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1040, 690);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.CancelButton = this.btnClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Complaint_PrintPrescription";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prescription";
            this.Load += new System.EventHandler(this.PrintPrescriptionForm_Load);
            this.panel1.ResumeLayout(false);
            this.fld_txtAddress.ResumeLayout(false);
            this.fld_txtAge.ResumeLayout(false);
            this.fld_txtComplaint.ResumeLayout(false);
            this.fld_txtContact.ResumeLayout(false);
            this.fld_txtDD.ResumeLayout(false);
            this.fld_txtNextFollowupDate.ResumeLayout(false);
            this.fld_txtOE.ResumeLayout(false);
            this.fld_txtPatientName.ResumeLayout(false);
            this.fld_txtPlan.ResumeLayout(false);
            this.fld_txtRegNo.ResumeLayout(false);
            this.fld_txtWeight.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_PrescriptionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
            this.ResumeLayout(false);
        }

        // Controls / fields
        private System.Windows.Forms.Label lblDateCap;
        private System.Windows.Forms.ComboBox cmbDate;
        private System.Windows.Forms.Label lblNameCap;
        private System.Windows.Forms.TextBox txtPatientName;
        private System.Windows.Forms.Panel fld_txtPatientName;
        private System.Windows.Forms.Label lblRegCap;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.Panel fld_txtRegNo;
        private System.Windows.Forms.Label lblAgeCap;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Panel fld_txtAge;
        private System.Windows.Forms.Label lblWeightCap;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Panel fld_txtWeight;
        private System.Windows.Forms.Label lblContactCap;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Panel fld_txtContact;
        private System.Windows.Forms.Label lblAddrCap;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Panel fld_txtAddress;
        private System.Windows.Forms.Panel pnlLine1;
        private System.Windows.Forms.Label lblComplaintCap;
        private System.Windows.Forms.TextBox txtComplaint;
        private System.Windows.Forms.Panel fld_txtComplaint;
        private System.Windows.Forms.Label lblOECap;
        private System.Windows.Forms.TextBox txtOE;
        private System.Windows.Forms.Panel fld_txtOE;
        private System.Windows.Forms.Label lblDDCap;
        private System.Windows.Forms.TextBox txtDD;
        private System.Windows.Forms.Panel fld_txtDD;
        private System.Windows.Forms.Label lblPlanCap;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Panel fld_txtPlan;
        private System.Windows.Forms.Label lblFollowCap;
        private System.Windows.Forms.TextBox txtNextFollowupDate;
        private System.Windows.Forms.Panel fld_txtNextFollowupDate;
        private System.Windows.Forms.Panel pnlBottomLine;
        private System.Windows.Forms.Button btnPrescription;
        private System.Windows.Forms.Panel cardMain;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeaderLine;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource DataTable_PrescriptionBindingSource;
        private DataSet1 DataSet1;
    }
}
