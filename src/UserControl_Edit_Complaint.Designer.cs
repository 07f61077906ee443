using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    partial class UserControl_Edit_Complaint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            components = new System.ComponentModel.Container();
            lblPatientName = new Label();
            lblPatientInfo = new Label();
            lblAllergy = new Label();
            lblDue = new Label();
            btnPrint = new Button();
            lnkBill = new LinkLabel();
            lnkPayments = new LinkLabel();
            lnkCertificate = new LinkLabel();
            lnkHistory = new LinkLabel();
            lnkFiles = new LinkLabel();
            lnkAddFiles = new LinkLabel();
            lblSecVisit = new Label();
            lblVisitDateCap = new Label();
            dateTimePicker1 = new DateTimePicker();
            lblComplaintCap = new Label();
            txtComplaint = new TextBox();
            fld_txtComplaint = new Panel();
            lblTotalCap = new Label();
            txtTotalFees = new TextBox();
            fld_txtTotalFees = new Panel();
            btnUpdateComplaint = new Button();
            pnlVisitLine = new Panel();
            lblAdmitCap = new Label();
            cmbIsAdmitted = new ComboBox();
            lblLimited = new Label();
            lblAdmissionCap = new Label();
            lblAdmissionDate = new Label();
            lnkEditAdmission = new LinkLabel();
            dateTimePickerAdmission = new DateTimePicker();
            btnAdmissionYes = new Button();
            pnlAdmitPart = new Panel();
            lblDischargeCap = new Label();
            lblDischargeDate = new Label();
            lnkEditDischarge = new LinkLabel();
            dateTimePickerDischarge = new DateTimePicker();
            btnDischargeYes = new Button();
            pnlDischargePart = new Panel();
            lblDaysCap = new Label();
            lblTotalAdmitDays = new Label();
            pnlDaysPart = new Panel();
            panelAdmit = new Panel();
            cardVisit = new Panel();
            lblSecNotes = new Label();
            lblNotesDateCap = new Label();
            dateTimePicker2 = new DateTimePicker();
            lblNotesHint = new Label();
            lblOeCap = new Label();
            txtOE = new TextBox();
            fld_txtOE = new Panel();
            lblDdCap = new Label();
            txtDD = new TextBox();
            fld_txtDD = new Panel();
            lblBpCap = new Label();
            txtBp = new TextBox();
            fld_txtBp = new Panel();
            lblPulseCap = new Label();
            txtPulse = new TextBox();
            fld_txtPulse = new Panel();
            lblTempCap = new Label();
            txtTemp = new TextBox();
            fld_txtTemp = new Panel();
            lblSpo2Cap = new Label();
            txtSpo2 = new TextBox();
            fld_txtSpo2 = new Panel();
            lblWeightCap = new Label();
            txtWeight = new TextBox();
            fld_txtWeight = new Panel();
            lblFollowCap = new Label();
            dtpFollowUp = new DateTimePicker();
            pnlNotesLine1 = new Panel();
            lblSecRx = new Label();
            lblTypeCap = new Label();
            cmbType = new ComboBox();
            lblItemCap = new Label();
            cmbItem = new ComboBox();
            lblQtyCap = new Label();
            txtQty = new TextBox();
            fld_txtQty = new Panel();
            lblMethodCap = new Label();
            cmbMethod = new ComboBox();
            lblDurationCap = new Label();
            txtDuration = new TextBox();
            fld_txtDuration = new Panel();
            cmbDuration = new ComboBox();
            btnAddItem = new Button();
            lblStock = new Label();
            dgvRx = new DataGridView();
            colRxType = new DataGridViewTextBoxColumn();
            colRxItem = new DataGridViewTextBoxColumn();
            colRxQty = new DataGridViewTextBoxColumn();
            colRxMethod = new DataGridViewTextBoxColumn();
            colRxDuration = new DataGridViewTextBoxColumn();
            colRxRemove = new DataGridViewLinkColumn();
            lblRxEmpty = new Label();
            pnlNotesLine2 = new Panel();
            lblFeeCap = new Label();
            txtFees = new TextBox();
            fld_txtFees = new Panel();
            btnSave = new Button();
            lblSaveNote = new Label();
            cardNotes = new Panel();
            toolTip1 = new ToolTip(components);
            fld_txtComplaint.SuspendLayout();
            fld_txtTotalFees.SuspendLayout();
            pnlAdmitPart.SuspendLayout();
            pnlDischargePart.SuspendLayout();
            pnlDaysPart.SuspendLayout();
            panelAdmit.SuspendLayout();
            cardVisit.SuspendLayout();
            fld_txtOE.SuspendLayout();
            fld_txtDD.SuspendLayout();
            fld_txtBp.SuspendLayout();
            fld_txtPulse.SuspendLayout();
            fld_txtTemp.SuspendLayout();
            fld_txtSpo2.SuspendLayout();
            fld_txtWeight.SuspendLayout();
            fld_txtQty.SuspendLayout();
            fld_txtDuration.SuspendLayout();
            fld_txtFees.SuspendLayout();
            cardNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRx)).BeginInit();
            SuspendLayout();
            //
            // headerStyle
            //
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(248, 250, 252);
            headerStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            headerStyle.ForeColor = Color.FromArgb(100, 116, 139);
            headerStyle.Padding = new Padding(8, 0, 0, 0);
            headerStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            headerStyle.SelectionForeColor = Color.FromArgb(100, 116, 139);
            headerStyle.WrapMode = DataGridViewTriState.True;
            //
            // cellStyle
            //
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.FromArgb(15, 23, 42);
            cellStyle.Padding = new Padding(8, 0, 0, 0);
            cellStyle.SelectionBackColor = Color.FromArgb(224, 242, 240);
            cellStyle.SelectionForeColor = Color.FromArgb(15, 23, 42);
            cellStyle.WrapMode = DataGridViewTriState.False;
            //
            // lblPatientName
            //
            lblPatientName.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblPatientName.AutoSize = true;
            lblPatientName.BackColor = Color.FromArgb(244, 247, 249);
            lblPatientName.Font = new Font("Segoe UI", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPatientName.ForeColor = Color.FromArgb(15, 23, 42);
            lblPatientName.Location = new Point(24, 14);
            lblPatientName.Name = "lblPatientName";
            lblPatientName.TabIndex = 1;
            lblPatientName.Text = "";
            //
            // lblPatientInfo
            //
            lblPatientInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblPatientInfo.AutoSize = true;
            lblPatientInfo.BackColor = Color.FromArgb(244, 247, 249);
            lblPatientInfo.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPatientInfo.ForeColor = Color.FromArgb(100, 116, 139);
            lblPatientInfo.Location = new Point(26, 44);
            lblPatientInfo.Name = "lblPatientInfo";
            lblPatientInfo.TabIndex = 2;
            lblPatientInfo.Text = "";
            //
            // lblAllergy
            //
            lblAllergy.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAllergy.AutoSize = true;
            lblAllergy.BackColor = Color.FromArgb(244, 247, 249);
            lblAllergy.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAllergy.ForeColor = Color.FromArgb(185, 28, 28);
            lblAllergy.Location = new Point(26, 64);
            lblAllergy.Name = "lblAllergy";
            lblAllergy.TabIndex = 3;
            lblAllergy.Text = "";
            lblAllergy.Visible = false;
            //
            // lblDue
            //
            lblDue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblDue.BackColor = Color.FromArgb(244, 247, 249);
            lblDue.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDue.ForeColor = Color.FromArgb(51, 65, 85);
            lblDue.Location = new Point(486, 24);
            lblDue.Name = "lblDue";
            lblDue.Size = new Size(300, 24);
            lblDue.TabIndex = 4;
            lblDue.Text = "";
            lblDue.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnPrint
            //
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPrint.BackColor = Color.FromArgb(15, 118, 110);
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnPrint.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrint.ForeColor = Color.White;
            btnPrint.Location = new Point(806, 14);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(170, 38);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "Print Prescription";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            //
            // lnkBill
            //
            lnkBill.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkBill.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkBill.AutoSize = true;
            lnkBill.BackColor = Color.FromArgb(244, 247, 249);
            lnkBill.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkBill.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkBill.LinkColor = Color.FromArgb(15, 118, 110);
            lnkBill.Location = new Point(26, 96);
            lnkBill.Name = "lnkBill";
            lnkBill.Size = new Size(80, 19);
            lnkBill.TabIndex = 6;
            lnkBill.TabStop = true;
            lnkBill.Text = "Bills && Receipts";
            lnkBill.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkBill.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkBill_LinkClicked);
            //
            // lnkPayments
            //
            lnkPayments.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkPayments.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkPayments.AutoSize = true;
            lnkPayments.BackColor = Color.FromArgb(244, 247, 249);
            lnkPayments.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkPayments.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkPayments.LinkColor = Color.FromArgb(15, 118, 110);
            lnkPayments.Location = new Point(166, 96);
            lnkPayments.Name = "lnkPayments";
            lnkPayments.Size = new Size(80, 19);
            lnkPayments.TabIndex = 7;
            lnkPayments.TabStop = true;
            lnkPayments.Text = "Payments";
            lnkPayments.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkPayments.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkPayments_LinkClicked);
            //
            // lnkCertificate
            //
            lnkCertificate.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkCertificate.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkCertificate.AutoSize = true;
            lnkCertificate.BackColor = Color.FromArgb(244, 247, 249);
            lnkCertificate.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkCertificate.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkCertificate.LinkColor = Color.FromArgb(15, 118, 110);
            lnkCertificate.Location = new Point(267, 96);
            lnkCertificate.Name = "lnkCertificate";
            lnkCertificate.Size = new Size(80, 19);
            lnkCertificate.TabIndex = 8;
            lnkCertificate.TabStop = true;
            lnkCertificate.Text = "Certificate";
            lnkCertificate.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkCertificate.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkCertificate_LinkClicked);
            //
            // lnkHistory
            //
            lnkHistory.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkHistory.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkHistory.AutoSize = true;
            lnkHistory.BackColor = Color.FromArgb(244, 247, 249);
            lnkHistory.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkHistory.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkHistory.LinkColor = Color.FromArgb(15, 118, 110);
            lnkHistory.Location = new Point(372, 96);
            lnkHistory.Name = "lnkHistory";
            lnkHistory.Size = new Size(80, 19);
            lnkHistory.TabIndex = 9;
            lnkHistory.TabStop = true;
            lnkHistory.Text = "Visit History";
            lnkHistory.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkHistory.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkHistory_LinkClicked);
            //
            // lnkFiles
            //
            lnkFiles.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkFiles.AutoSize = true;
            lnkFiles.BackColor = Color.FromArgb(244, 247, 249);
            lnkFiles.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkFiles.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkFiles.LinkColor = Color.FromArgb(15, 118, 110);
            lnkFiles.Location = new Point(490, 96);
            lnkFiles.Name = "lnkFiles";
            lnkFiles.Size = new Size(80, 19);
            lnkFiles.TabIndex = 10;
            lnkFiles.TabStop = true;
            lnkFiles.Text = "Open Files";
            lnkFiles.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkFiles.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkFiles_LinkClicked);
            //
            // lnkAddFiles
            //
            lnkAddFiles.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkAddFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkAddFiles.AutoSize = true;
            lnkAddFiles.BackColor = Color.FromArgb(244, 247, 249);
            lnkAddFiles.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkAddFiles.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkAddFiles.LinkColor = Color.FromArgb(15, 118, 110);
            lnkAddFiles.Location = new Point(595, 96);
            lnkAddFiles.Name = "lnkAddFiles";
            lnkAddFiles.Size = new Size(80, 19);
            lnkAddFiles.TabIndex = 11;
            lnkAddFiles.TabStop = true;
            lnkAddFiles.Text = "Add Files";
            lnkAddFiles.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkAddFiles.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkAddFiles_LinkClicked);
            //
            // lblSecVisit
            //
            lblSecVisit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSecVisit.AutoSize = true;
            lblSecVisit.BackColor = Color.White;
            lblSecVisit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSecVisit.ForeColor = Color.FromArgb(15, 118, 110);
            lblSecVisit.Location = new Point(20, 14);
            lblSecVisit.Name = "lblSecVisit";
            lblSecVisit.TabIndex = 12;
            lblSecVisit.Text = "VISIT";
            //
            // lblVisitDateCap
            //
            lblVisitDateCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblVisitDateCap.AutoSize = true;
            lblVisitDateCap.BackColor = Color.White;
            lblVisitDateCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVisitDateCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblVisitDateCap.Location = new Point(20, 38);
            lblVisitDateCap.Name = "lblVisitDateCap";
            lblVisitDateCap.TabIndex = 13;
            lblVisitDateCap.Text = "Visit date";
            //
            // dateTimePicker1
            //
            dateTimePicker1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            dateTimePicker1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new Point(20, 58);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(150, 30);
            dateTimePicker1.TabIndex = 14;
            //
            // lblComplaintCap
            //
            lblComplaintCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblComplaintCap.AutoSize = true;
            lblComplaintCap.BackColor = Color.White;
            lblComplaintCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblComplaintCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblComplaintCap.Location = new Point(190, 38);
            lblComplaintCap.Name = "lblComplaintCap";
            lblComplaintCap.TabIndex = 15;
            lblComplaintCap.Text = "Complaint *";
            //
            // txtComplaint
            //
            txtComplaint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtComplaint.BackColor = Color.White;
            txtComplaint.BorderStyle = BorderStyle.None;
            txtComplaint.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtComplaint.ForeColor = Color.FromArgb(15, 23, 42);
            txtComplaint.Location = new Point(10, 6);
            txtComplaint.Name = "txtComplaint";
            txtComplaint.Size = new Size(480, 22);
            txtComplaint.TabIndex = 16;
            txtComplaint.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtComplaint.Enter += new System.EventHandler(Input_FocusChanged);
            txtComplaint.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtComplaint
            //
            fld_txtComplaint.BackColor = Color.White;
            fld_txtComplaint.Controls.Add(txtComplaint);
            fld_txtComplaint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            fld_txtComplaint.Location = new Point(190, 58);
            fld_txtComplaint.Name = "fld_txtComplaint";
            fld_txtComplaint.Size = new Size(500, 30);
            fld_txtComplaint.TabIndex = 16;
            fld_txtComplaint.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblTotalCap
            //
            lblTotalCap.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTotalCap.AutoSize = true;
            lblTotalCap.BackColor = Color.White;
            lblTotalCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblTotalCap.Location = new Point(716, 38);
            lblTotalCap.Name = "lblTotalCap";
            lblTotalCap.TabIndex = 17;
            lblTotalCap.Text = "Total fees (Rs)";
            //
            // txtTotalFees
            //
            txtTotalFees.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTotalFees.BackColor = Color.White;
            txtTotalFees.BorderStyle = BorderStyle.None;
            txtTotalFees.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTotalFees.ForeColor = Color.FromArgb(15, 23, 42);
            txtTotalFees.Location = new Point(10, 6);
            txtTotalFees.MaxLength = 10;
            txtTotalFees.Name = "txtTotalFees";
            txtTotalFees.Size = new Size(90, 22);
            txtTotalFees.TabIndex = 18;
            txtTotalFees.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtTotalFees.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtTotalFees.Enter += new System.EventHandler(Input_FocusChanged);
            txtTotalFees.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtTotalFees
            //
            fld_txtTotalFees.BackColor = Color.White;
            fld_txtTotalFees.Controls.Add(txtTotalFees);
            fld_txtTotalFees.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fld_txtTotalFees.Location = new Point(716, 58);
            fld_txtTotalFees.Name = "fld_txtTotalFees";
            fld_txtTotalFees.Size = new Size(110, 30);
            fld_txtTotalFees.TabIndex = 18;
            fld_txtTotalFees.Paint += new PaintEventHandler(Field_Paint);
            //
            // btnUpdateComplaint
            //
            btnUpdateComplaint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpdateComplaint.BackColor = Color.White;
            btnUpdateComplaint.Cursor = Cursors.Hand;
            btnUpdateComplaint.FlatStyle = FlatStyle.Flat;
            btnUpdateComplaint.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            btnUpdateComplaint.FlatAppearance.BorderSize = 1;
            btnUpdateComplaint.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            btnUpdateComplaint.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            btnUpdateComplaint.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnUpdateComplaint.ForeColor = Color.FromArgb(15, 118, 110);
            btnUpdateComplaint.Location = new Point(842, 58);
            btnUpdateComplaint.Name = "btnUpdateComplaint";
            btnUpdateComplaint.Size = new Size(90, 30);
            btnUpdateComplaint.TabIndex = 19;
            btnUpdateComplaint.Text = "Update";
            btnUpdateComplaint.UseVisualStyleBackColor = false;
            btnUpdateComplaint.Click += new System.EventHandler(btnUpdateComplaint_Click);
            //
            // pnlVisitLine
            //
            pnlVisitLine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlVisitLine.BackColor = Color.FromArgb(226, 232, 240);
            pnlVisitLine.Location = new Point(20, 104);
            pnlVisitLine.Name = "pnlVisitLine";
            pnlVisitLine.Size = new Size(912, 1);
            pnlVisitLine.TabIndex = 20;
            //
            // lblAdmitCap
            //
            lblAdmitCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAdmitCap.AutoSize = true;
            lblAdmitCap.BackColor = Color.White;
            lblAdmitCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdmitCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblAdmitCap.Location = new Point(20, 116);
            lblAdmitCap.Name = "lblAdmitCap";
            lblAdmitCap.TabIndex = 21;
            lblAdmitCap.Text = "Admitted (IPD)";
            //
            // cmbIsAdmitted
            //
            cmbIsAdmitted.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            cmbIsAdmitted.BackColor = Color.White;
            cmbIsAdmitted.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIsAdmitted.FlatStyle = FlatStyle.Flat;
            cmbIsAdmitted.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbIsAdmitted.ForeColor = Color.FromArgb(15, 23, 42);
            cmbIsAdmitted.FormattingEnabled = true;
            cmbIsAdmitted.Items.AddRange(new object[] { "Yes", "No" });
            cmbIsAdmitted.Location = new Point(20, 136);
            cmbIsAdmitted.Name = "cmbIsAdmitted";
            cmbIsAdmitted.Size = new Size(150, 30);
            cmbIsAdmitted.TabIndex = 22;
            cmbIsAdmitted.SelectedIndexChanged += new System.EventHandler(cmbIsAdmitted_SelectedIndexChanged);
            //
            // lblLimited
            //
            lblLimited.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblLimited.AutoSize = true;
            lblLimited.BackColor = Color.White;
            lblLimited.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblLimited.ForeColor = Color.FromArgb(100, 116, 139);
            lblLimited.Location = new Point(20, 142);
            lblLimited.Name = "lblLimited";
            lblLimited.TabIndex = 23;
            lblLimited.Text = "IPD admission is available in the full version.";
            lblLimited.Visible = false;
            //
            // lblAdmissionCap
            //
            lblAdmissionCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAdmissionCap.AutoSize = true;
            lblAdmissionCap.BackColor = Color.White;
            lblAdmissionCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdmissionCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblAdmissionCap.Location = new Point(0, 4);
            lblAdmissionCap.Name = "lblAdmissionCap";
            lblAdmissionCap.TabIndex = 24;
            lblAdmissionCap.Text = "Admitted on";
            //
            // lblAdmissionDate
            //
            lblAdmissionDate.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblAdmissionDate.AutoSize = true;
            lblAdmissionDate.BackColor = Color.White;
            lblAdmissionDate.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdmissionDate.ForeColor = Color.FromArgb(15, 23, 42);
            lblAdmissionDate.Location = new Point(0, 28);
            lblAdmissionDate.Name = "lblAdmissionDate";
            lblAdmissionDate.TabIndex = 25;
            lblAdmissionDate.Text = "NO";
            //
            // lnkEditAdmission
            //
            lnkEditAdmission.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkEditAdmission.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkEditAdmission.AutoSize = true;
            lnkEditAdmission.BackColor = Color.White;
            lnkEditAdmission.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkEditAdmission.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkEditAdmission.LinkColor = Color.FromArgb(15, 118, 110);
            lnkEditAdmission.Location = new Point(176, 29);
            lnkEditAdmission.Name = "lnkEditAdmission";
            lnkEditAdmission.Size = new Size(80, 19);
            lnkEditAdmission.TabIndex = 26;
            lnkEditAdmission.TabStop = true;
            lnkEditAdmission.Text = "Change";
            lnkEditAdmission.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkEditAdmission.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkEditAdmission_LinkClicked);
            //
            // dateTimePickerAdmission
            //
            dateTimePickerAdmission.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            dateTimePickerAdmission.CustomFormat = DtFmt;
            dateTimePickerAdmission.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePickerAdmission.Format = DateTimePickerFormat.Custom;
            dateTimePickerAdmission.Location = new Point(0, 24);
            dateTimePickerAdmission.Name = "dateTimePickerAdmission";
            dateTimePickerAdmission.Size = new Size(200, 30);
            dateTimePickerAdmission.TabIndex = 27;
            dateTimePickerAdmission.Visible = false;
            //
            // btnAdmissionYes
            //
            btnAdmissionYes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnAdmissionYes.BackColor = Color.FromArgb(15, 118, 110);
            btnAdmissionYes.Cursor = Cursors.Hand;
            btnAdmissionYes.FlatStyle = FlatStyle.Flat;
            btnAdmissionYes.FlatAppearance.BorderSize = 0;
            btnAdmissionYes.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            btnAdmissionYes.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnAdmissionYes.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAdmissionYes.ForeColor = Color.White;
            btnAdmissionYes.Location = new Point(208, 24);
            btnAdmissionYes.Name = "btnAdmissionYes";
            btnAdmissionYes.Size = new Size(70, 30);
            btnAdmissionYes.TabIndex = 28;
            btnAdmissionYes.Text = "Save";
            btnAdmissionYes.UseVisualStyleBackColor = false;
            btnAdmissionYes.Visible = false;
            btnAdmissionYes.Click += new System.EventHandler(btnAdmissionYes_Click);
            //
            // pnlAdmitPart
            //
            pnlAdmitPart.BackColor = Color.White;
            pnlAdmitPart.Controls.Add(lblAdmissionCap);
            pnlAdmitPart.Controls.Add(lblAdmissionDate);
            pnlAdmitPart.Controls.Add(lnkEditAdmission);
            pnlAdmitPart.Controls.Add(dateTimePickerAdmission);
            pnlAdmitPart.Controls.Add(btnAdmissionYes);
            pnlAdmitPart.Location = new Point(0, 0);
            pnlAdmitPart.Name = "pnlAdmitPart";
            pnlAdmitPart.Size = new Size(290, 60);
            pnlAdmitPart.TabIndex = 29;
            //
            // lblDischargeCap
            //
            lblDischargeCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDischargeCap.AutoSize = true;
            lblDischargeCap.BackColor = Color.White;
            lblDischargeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDischargeCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblDischargeCap.Location = new Point(0, 4);
            lblDischargeCap.Name = "lblDischargeCap";
            lblDischargeCap.TabIndex = 30;
            lblDischargeCap.Text = "Discharged on";
            //
            // lblDischargeDate
            //
            lblDischargeDate.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDischargeDate.AutoSize = true;
            lblDischargeDate.BackColor = Color.White;
            lblDischargeDate.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDischargeDate.ForeColor = Color.FromArgb(15, 23, 42);
            lblDischargeDate.Location = new Point(0, 28);
            lblDischargeDate.Name = "lblDischargeDate";
            lblDischargeDate.TabIndex = 31;
            lblDischargeDate.Text = "NO";
            //
            // lnkEditDischarge
            //
            lnkEditDischarge.ActiveLinkColor = Color.FromArgb(17, 94, 89);
            lnkEditDischarge.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lnkEditDischarge.AutoSize = true;
            lnkEditDischarge.BackColor = Color.White;
            lnkEditDischarge.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkEditDischarge.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkEditDischarge.LinkColor = Color.FromArgb(15, 118, 110);
            lnkEditDischarge.Location = new Point(176, 29);
            lnkEditDischarge.Name = "lnkEditDischarge";
            lnkEditDischarge.Size = new Size(80, 19);
            lnkEditDischarge.TabIndex = 32;
            lnkEditDischarge.TabStop = true;
            lnkEditDischarge.Text = "Change";
            lnkEditDischarge.VisitedLinkColor = Color.FromArgb(15, 118, 110);
            lnkEditDischarge.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkEditDischarge_LinkClicked);
            //
            // dateTimePickerDischarge
            //
            dateTimePickerDischarge.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            dateTimePickerDischarge.CustomFormat = DtFmt;
            dateTimePickerDischarge.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePickerDischarge.Format = DateTimePickerFormat.Custom;
            dateTimePickerDischarge.Location = new Point(0, 24);
            dateTimePickerDischarge.Name = "dateTimePickerDischarge";
            dateTimePickerDischarge.Size = new Size(200, 30);
            dateTimePickerDischarge.TabIndex = 33;
            dateTimePickerDischarge.Visible = false;
            //
            // btnDischargeYes
            //
            btnDischargeYes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnDischargeYes.BackColor = Color.FromArgb(15, 118, 110);
            btnDischargeYes.Cursor = Cursors.Hand;
            btnDischargeYes.FlatStyle = FlatStyle.Flat;
            btnDischargeYes.FlatAppearance.BorderSize = 0;
            btnDischargeYes.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            btnDischargeYes.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnDischargeYes.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDischargeYes.ForeColor = Color.White;
            btnDischargeYes.Location = new Point(208, 24);
            btnDischargeYes.Name = "btnDischargeYes";
            btnDischargeYes.Size = new Size(70, 30);
            btnDischargeYes.TabIndex = 34;
            btnDischargeYes.Text = "Save";
            btnDischargeYes.UseVisualStyleBackColor = false;
            btnDischargeYes.Visible = false;
            btnDischargeYes.Click += new System.EventHandler(btnDischargeYes_Click);
            //
            // pnlDischargePart
            //
            pnlDischargePart.BackColor = Color.White;
            pnlDischargePart.Controls.Add(lblDischargeCap);
            pnlDischargePart.Controls.Add(lblDischargeDate);
            pnlDischargePart.Controls.Add(lnkEditDischarge);
            pnlDischargePart.Controls.Add(dateTimePickerDischarge);
            pnlDischargePart.Controls.Add(btnDischargeYes);
            pnlDischargePart.Location = new Point(300, 0);
            pnlDischargePart.Name = "pnlDischargePart";
            pnlDischargePart.Size = new Size(300, 60);
            pnlDischargePart.TabIndex = 35;
            //
            // lblDaysCap
            //
            lblDaysCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDaysCap.AutoSize = true;
            lblDaysCap.BackColor = Color.White;
            lblDaysCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDaysCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblDaysCap.Location = new Point(0, 4);
            lblDaysCap.Name = "lblDaysCap";
            lblDaysCap.TabIndex = 36;
            lblDaysCap.Text = "Days admitted";
            //
            // lblTotalAdmitDays
            //
            lblTotalAdmitDays.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblTotalAdmitDays.AutoSize = true;
            lblTotalAdmitDays.BackColor = Color.White;
            lblTotalAdmitDays.Font = new Font("Segoe UI", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalAdmitDays.ForeColor = Color.FromArgb(15, 23, 42);
            lblTotalAdmitDays.Location = new Point(0, 28);
            lblTotalAdmitDays.Name = "lblTotalAdmitDays";
            lblTotalAdmitDays.TabIndex = 37;
            lblTotalAdmitDays.Text = "-";
            //
            // pnlDaysPart
            //
            pnlDaysPart.BackColor = Color.White;
            pnlDaysPart.Controls.Add(lblDaysCap);
            pnlDaysPart.Controls.Add(lblTotalAdmitDays);
            pnlDaysPart.Location = new Point(610, 0);
            pnlDaysPart.Name = "pnlDaysPart";
            pnlDaysPart.Size = new Size(120, 60);
            pnlDaysPart.TabIndex = 38;
            pnlDischargePart.Visible = false;
            pnlDaysPart.Visible = false;
            //
            // panelAdmit
            //
            panelAdmit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            panelAdmit.BackColor = Color.White;
            panelAdmit.Controls.Add(pnlAdmitPart);
            panelAdmit.Controls.Add(pnlDischargePart);
            panelAdmit.Controls.Add(pnlDaysPart);
            panelAdmit.Location = new Point(190, 112);
            panelAdmit.Name = "panelAdmit";
            panelAdmit.Size = new Size(742, 60);
            panelAdmit.TabIndex = 39;
            panelAdmit.Visible = false;
            //
            // cardVisit
            //
            cardVisit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cardVisit.BackColor = Color.White;
            cardVisit.Controls.Add(lblSecVisit);
            cardVisit.Controls.Add(lblVisitDateCap);
            cardVisit.Controls.Add(dateTimePicker1);
            cardVisit.Controls.Add(lblComplaintCap);
            cardVisit.Controls.Add(fld_txtComplaint);
            cardVisit.Controls.Add(lblTotalCap);
            cardVisit.Controls.Add(fld_txtTotalFees);
            cardVisit.Controls.Add(btnUpdateComplaint);
            cardVisit.Controls.Add(pnlVisitLine);
            cardVisit.Controls.Add(lblAdmitCap);
            cardVisit.Controls.Add(cmbIsAdmitted);
            cardVisit.Controls.Add(lblLimited);
            cardVisit.Controls.Add(panelAdmit);
            cardVisit.Location = new Point(24, 130);
            cardVisit.Name = "cardVisit";
            cardVisit.Size = new Size(952, 184);
            cardVisit.TabIndex = 40;
            //
            // lblSecNotes
            //
            lblSecNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSecNotes.AutoSize = true;
            lblSecNotes.BackColor = Color.White;
            lblSecNotes.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSecNotes.ForeColor = Color.FromArgb(15, 118, 110);
            lblSecNotes.Location = new Point(20, 14);
            lblSecNotes.Name = "lblSecNotes";
            lblSecNotes.TabIndex = 41;
            lblSecNotes.Text = "DAILY NOTES";
            //
            // lblNotesDateCap
            //
            lblNotesDateCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNotesDateCap.AutoSize = true;
            lblNotesDateCap.BackColor = Color.White;
            lblNotesDateCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNotesDateCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblNotesDateCap.Location = new Point(20, 38);
            lblNotesDateCap.Name = "lblNotesDateCap";
            lblNotesDateCap.TabIndex = 42;
            lblNotesDateCap.Text = "Date";
            //
            // dateTimePicker2
            //
            dateTimePicker2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            dateTimePicker2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePicker2.Format = DateTimePickerFormat.Custom;
            dateTimePicker2.Location = new Point(20, 58);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new Size(150, 30);
            dateTimePicker2.TabIndex = 43;
            dateTimePicker2.ValueChanged += new System.EventHandler(dateTimePicker2_ValueChanged);
            //
            // lblNotesHint
            //
            lblNotesHint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblNotesHint.AutoSize = true;
            lblNotesHint.BackColor = Color.White;
            lblNotesHint.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNotesHint.ForeColor = Color.FromArgb(100, 116, 139);
            lblNotesHint.Location = new Point(190, 65);
            lblNotesHint.Name = "lblNotesHint";
            lblNotesHint.TabIndex = 44;
            lblNotesHint.Text = "Pick another date to see or add notes for that day.";
            //
            // lblOeCap
            //
            lblOeCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblOeCap.AutoSize = true;
            lblOeCap.BackColor = Color.White;
            lblOeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOeCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblOeCap.Location = new Point(20, 104);
            lblOeCap.Name = "lblOeCap";
            lblOeCap.TabIndex = 45;
            lblOeCap.Text = "Examination";
            //
            // txtOE
            //
            txtOE.Dock = DockStyle.Fill;
            txtOE.BackColor = Color.White;
            txtOE.BorderStyle = BorderStyle.None;
            txtOE.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtOE.ForeColor = Color.FromArgb(15, 23, 42);
            txtOE.Multiline = true;
            txtOE.ScrollBars = ScrollBars.Vertical;
            txtOE.Name = "txtOE";
            txtOE.Size = new Size(420, 54);
            txtOE.TabIndex = 46;
            txtOE.Enter += new System.EventHandler(Input_FocusChanged);
            txtOE.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtOE
            //
            fld_txtOE.BackColor = Color.White;
            fld_txtOE.Controls.Add(txtOE);
            fld_txtOE.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtOE.Location = new Point(20, 124);
            fld_txtOE.Padding = new Padding(10, 8, 10, 8);
            fld_txtOE.Name = "fld_txtOE";
            fld_txtOE.Size = new Size(440, 70);
            fld_txtOE.TabIndex = 46;
            fld_txtOE.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblDdCap
            //
            lblDdCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDdCap.AutoSize = true;
            lblDdCap.BackColor = Color.White;
            lblDdCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDdCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblDdCap.Location = new Point(476, 104);
            lblDdCap.Name = "lblDdCap";
            lblDdCap.TabIndex = 47;
            lblDdCap.Text = "Diagnosis";
            //
            // txtDD
            //
            txtDD.Dock = DockStyle.Fill;
            txtDD.BackColor = Color.White;
            txtDD.BorderStyle = BorderStyle.None;
            txtDD.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDD.ForeColor = Color.FromArgb(15, 23, 42);
            txtDD.Multiline = true;
            txtDD.ScrollBars = ScrollBars.Vertical;
            txtDD.Name = "txtDD";
            txtDD.Size = new Size(436, 54);
            txtDD.TabIndex = 48;
            txtDD.Enter += new System.EventHandler(Input_FocusChanged);
            txtDD.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtDD
            //
            fld_txtDD.BackColor = Color.White;
            fld_txtDD.Controls.Add(txtDD);
            fld_txtDD.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            fld_txtDD.Location = new Point(476, 124);
            fld_txtDD.Padding = new Padding(10, 8, 10, 8);
            fld_txtDD.Name = "fld_txtDD";
            fld_txtDD.Size = new Size(456, 70);
            fld_txtDD.TabIndex = 48;
            fld_txtDD.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblBpCap
            //
            lblBpCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblBpCap.AutoSize = true;
            lblBpCap.BackColor = Color.White;
            lblBpCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBpCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblBpCap.Location = new Point(20, 210);
            lblBpCap.Name = "lblBpCap";
            lblBpCap.TabIndex = 49;
            lblBpCap.Text = "BP (mmHg)";
            //
            // txtBp
            //
            txtBp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBp.BackColor = Color.White;
            txtBp.BorderStyle = BorderStyle.None;
            txtBp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBp.ForeColor = Color.FromArgb(15, 23, 42);
            txtBp.Location = new Point(10, 6);
            txtBp.MaxLength = 7;
            txtBp.Name = "txtBp";
            txtBp.Size = new Size(100, 22);
            txtBp.TabIndex = 50;
            txtBp.KeyPress += new KeyPressEventHandler(Bp_KeyPress);
            txtBp.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtBp.Enter += new System.EventHandler(Input_FocusChanged);
            txtBp.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtBp
            //
            fld_txtBp.BackColor = Color.White;
            fld_txtBp.Controls.Add(txtBp);
            fld_txtBp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtBp.Location = new Point(20, 230);
            fld_txtBp.Name = "fld_txtBp";
            fld_txtBp.Size = new Size(120, 30);
            fld_txtBp.TabIndex = 50;
            fld_txtBp.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblPulseCap
            //
            lblPulseCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblPulseCap.AutoSize = true;
            lblPulseCap.BackColor = Color.White;
            lblPulseCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPulseCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblPulseCap.Location = new Point(150, 210);
            lblPulseCap.Name = "lblPulseCap";
            lblPulseCap.TabIndex = 51;
            lblPulseCap.Text = "Pulse (/min)";
            //
            // txtPulse
            //
            txtPulse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPulse.BackColor = Color.White;
            txtPulse.BorderStyle = BorderStyle.None;
            txtPulse.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPulse.ForeColor = Color.FromArgb(15, 23, 42);
            txtPulse.Location = new Point(10, 6);
            txtPulse.MaxLength = 3;
            txtPulse.Name = "txtPulse";
            txtPulse.Size = new Size(100, 22);
            txtPulse.TabIndex = 52;
            txtPulse.KeyPress += new KeyPressEventHandler(Digits_KeyPress);
            txtPulse.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtPulse.Enter += new System.EventHandler(Input_FocusChanged);
            txtPulse.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtPulse
            //
            fld_txtPulse.BackColor = Color.White;
            fld_txtPulse.Controls.Add(txtPulse);
            fld_txtPulse.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtPulse.Location = new Point(150, 230);
            fld_txtPulse.Name = "fld_txtPulse";
            fld_txtPulse.Size = new Size(120, 30);
            fld_txtPulse.TabIndex = 52;
            fld_txtPulse.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblTempCap
            //
            lblTempCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblTempCap.AutoSize = true;
            lblTempCap.BackColor = Color.White;
            lblTempCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTempCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblTempCap.Location = new Point(280, 210);
            lblTempCap.Name = "lblTempCap";
            lblTempCap.TabIndex = 53;
            lblTempCap.Text = "Temp (°F)";
            //
            // txtTemp
            //
            txtTemp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTemp.BackColor = Color.White;
            txtTemp.BorderStyle = BorderStyle.None;
            txtTemp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTemp.ForeColor = Color.FromArgb(15, 23, 42);
            txtTemp.Location = new Point(10, 6);
            txtTemp.MaxLength = 5;
            txtTemp.Name = "txtTemp";
            txtTemp.Size = new Size(100, 22);
            txtTemp.TabIndex = 54;
            txtTemp.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtTemp.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtTemp.Enter += new System.EventHandler(Input_FocusChanged);
            txtTemp.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtTemp
            //
            fld_txtTemp.BackColor = Color.White;
            fld_txtTemp.Controls.Add(txtTemp);
            fld_txtTemp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtTemp.Location = new Point(280, 230);
            fld_txtTemp.Name = "fld_txtTemp";
            fld_txtTemp.Size = new Size(120, 30);
            fld_txtTemp.TabIndex = 54;
            fld_txtTemp.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblSpo2Cap
            //
            lblSpo2Cap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSpo2Cap.AutoSize = true;
            lblSpo2Cap.BackColor = Color.White;
            lblSpo2Cap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSpo2Cap.ForeColor = Color.FromArgb(51, 65, 85);
            lblSpo2Cap.Location = new Point(410, 210);
            lblSpo2Cap.Name = "lblSpo2Cap";
            lblSpo2Cap.TabIndex = 55;
            lblSpo2Cap.Text = "SpO2 (%)";
            //
            // txtSpo2
            //
            txtSpo2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSpo2.BackColor = Color.White;
            txtSpo2.BorderStyle = BorderStyle.None;
            txtSpo2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSpo2.ForeColor = Color.FromArgb(15, 23, 42);
            txtSpo2.Location = new Point(10, 6);
            txtSpo2.MaxLength = 3;
            txtSpo2.Name = "txtSpo2";
            txtSpo2.Size = new Size(100, 22);
            txtSpo2.TabIndex = 56;
            txtSpo2.KeyPress += new KeyPressEventHandler(Digits_KeyPress);
            txtSpo2.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtSpo2.Enter += new System.EventHandler(Input_FocusChanged);
            txtSpo2.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtSpo2
            //
            fld_txtSpo2.BackColor = Color.White;
            fld_txtSpo2.Controls.Add(txtSpo2);
            fld_txtSpo2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtSpo2.Location = new Point(410, 230);
            fld_txtSpo2.Name = "fld_txtSpo2";
            fld_txtSpo2.Size = new Size(120, 30);
            fld_txtSpo2.TabIndex = 56;
            fld_txtSpo2.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblWeightCap
            //
            lblWeightCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblWeightCap.AutoSize = true;
            lblWeightCap.BackColor = Color.White;
            lblWeightCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWeightCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblWeightCap.Location = new Point(540, 210);
            lblWeightCap.Name = "lblWeightCap";
            lblWeightCap.TabIndex = 57;
            lblWeightCap.Text = "Weight (kg)";
            //
            // txtWeight
            //
            txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtWeight.BackColor = Color.White;
            txtWeight.BorderStyle = BorderStyle.None;
            txtWeight.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtWeight.ForeColor = Color.FromArgb(15, 23, 42);
            txtWeight.Location = new Point(10, 6);
            txtWeight.MaxLength = 6;
            txtWeight.Name = "txtWeight";
            txtWeight.Size = new Size(100, 22);
            txtWeight.TabIndex = 58;
            txtWeight.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtWeight.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtWeight.Enter += new System.EventHandler(Input_FocusChanged);
            txtWeight.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtWeight
            //
            fld_txtWeight.BackColor = Color.White;
            fld_txtWeight.Controls.Add(txtWeight);
            fld_txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtWeight.Location = new Point(540, 230);
            fld_txtWeight.Name = "fld_txtWeight";
            fld_txtWeight.Size = new Size(120, 30);
            fld_txtWeight.TabIndex = 58;
            fld_txtWeight.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblFollowCap
            //
            lblFollowCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblFollowCap.AutoSize = true;
            lblFollowCap.BackColor = Color.White;
            lblFollowCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFollowCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblFollowCap.Location = new Point(700, 210);
            lblFollowCap.Name = "lblFollowCap";
            lblFollowCap.TabIndex = 59;
            lblFollowCap.Text = "Follow-up on";
            //
            // dtpFollowUp
            //
            dtpFollowUp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            dtpFollowUp.CustomFormat = "dd/MM/yyyy";
            dtpFollowUp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFollowUp.Format = DateTimePickerFormat.Custom;
            dtpFollowUp.Location = new Point(700, 230);
            dtpFollowUp.Name = "dtpFollowUp";
            dtpFollowUp.ShowCheckBox = true;
            dtpFollowUp.Size = new Size(232, 30);
            dtpFollowUp.TabIndex = 60;
            //
            // pnlNotesLine1
            //
            pnlNotesLine1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlNotesLine1.BackColor = Color.FromArgb(226, 232, 240);
            pnlNotesLine1.Location = new Point(20, 278);
            pnlNotesLine1.Name = "pnlNotesLine1";
            pnlNotesLine1.Size = new Size(912, 1);
            pnlNotesLine1.TabIndex = 61;
            //
            // lblSecRx
            //
            lblSecRx.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSecRx.AutoSize = true;
            lblSecRx.BackColor = Color.White;
            lblSecRx.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSecRx.ForeColor = Color.FromArgb(15, 118, 110);
            lblSecRx.Location = new Point(20, 290);
            lblSecRx.Name = "lblSecRx";
            lblSecRx.TabIndex = 62;
            lblSecRx.Text = "PRESCRIPTION";
            //
            // lblTypeCap
            //
            lblTypeCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblTypeCap.AutoSize = true;
            lblTypeCap.BackColor = Color.White;
            lblTypeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTypeCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblTypeCap.Location = new Point(20, 314);
            lblTypeCap.Name = "lblTypeCap";
            lblTypeCap.TabIndex = 63;
            lblTypeCap.Text = "Add";
            //
            // cmbType
            //
            cmbType.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            cmbType.BackColor = Color.White;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.FlatStyle = FlatStyle.Flat;
            cmbType.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbType.ForeColor = Color.FromArgb(15, 23, 42);
            cmbType.FormattingEnabled = true;
            cmbType.Items.AddRange(new object[] { "Medicine (stock)", "Medicine (outside)", "Test" });
            cmbType.Location = new Point(20, 334);
            cmbType.Name = "cmbType";
            cmbType.Size = new Size(130, 30);
            cmbType.TabIndex = 64;
            cmbType.SelectedIndexChanged += new System.EventHandler(cmbType_SelectedIndexChanged);
            //
            // lblItemCap
            //
            lblItemCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblItemCap.AutoSize = true;
            lblItemCap.BackColor = Color.White;
            lblItemCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblItemCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblItemCap.Location = new Point(158, 314);
            lblItemCap.Name = "lblItemCap";
            lblItemCap.TabIndex = 65;
            lblItemCap.Text = "Medicine";
            //
            // cmbItem
            //
            cmbItem.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            cmbItem.BackColor = Color.White;
            cmbItem.DropDownStyle = ComboBoxStyle.DropDown;
            cmbItem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbItem.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbItem.FlatStyle = FlatStyle.Flat;
            cmbItem.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbItem.ForeColor = Color.FromArgb(15, 23, 42);
            cmbItem.FormattingEnabled = true;
            cmbItem.Location = new Point(158, 334);
            cmbItem.Name = "cmbItem";
            cmbItem.Size = new Size(270, 30);
            cmbItem.TabIndex = 66;
            cmbItem.SelectedIndexChanged += new System.EventHandler(cmbItem_SelectedIndexChanged);
            //
            // lblQtyCap
            //
            lblQtyCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblQtyCap.AutoSize = true;
            lblQtyCap.BackColor = Color.White;
            lblQtyCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblQtyCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblQtyCap.Location = new Point(436, 314);
            lblQtyCap.Name = "lblQtyCap";
            lblQtyCap.TabIndex = 67;
            lblQtyCap.Text = "Qty";
            //
            // txtQty
            //
            txtQty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtQty.BackColor = Color.White;
            txtQty.BorderStyle = BorderStyle.None;
            txtQty.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQty.ForeColor = Color.FromArgb(15, 23, 42);
            txtQty.Location = new Point(10, 6);
            txtQty.MaxLength = 4;
            txtQty.Name = "txtQty";
            txtQty.Size = new Size(40, 22);
            txtQty.TabIndex = 68;
            txtQty.KeyPress += new KeyPressEventHandler(Digits_KeyPress);
            txtQty.KeyDown += new KeyEventHandler(Rx_KeyDown);
            txtQty.Enter += new System.EventHandler(Input_FocusChanged);
            txtQty.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtQty
            //
            fld_txtQty.BackColor = Color.White;
            fld_txtQty.Controls.Add(txtQty);
            fld_txtQty.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtQty.Location = new Point(436, 334);
            fld_txtQty.Name = "fld_txtQty";
            fld_txtQty.Size = new Size(60, 30);
            fld_txtQty.TabIndex = 68;
            fld_txtQty.Paint += new PaintEventHandler(Field_Paint);
            //
            // lblMethodCap
            //
            lblMethodCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblMethodCap.AutoSize = true;
            lblMethodCap.BackColor = Color.White;
            lblMethodCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMethodCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblMethodCap.Location = new Point(504, 314);
            lblMethodCap.Name = "lblMethodCap";
            lblMethodCap.TabIndex = 69;
            lblMethodCap.Text = "Method";
            //
            // cmbMethod
            //
            cmbMethod.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            cmbMethod.BackColor = Color.White;
            cmbMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMethod.FlatStyle = FlatStyle.Flat;
            cmbMethod.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbMethod.ForeColor = Color.FromArgb(15, 23, 42);
            cmbMethod.FormattingEnabled = true;
            cmbMethod.Location = new Point(504, 334);
            cmbMethod.Name = "cmbMethod";
            cmbMethod.Size = new Size(160, 30);
            cmbMethod.TabIndex = 70;
            //
            // lblDurationCap
            //
            lblDurationCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblDurationCap.AutoSize = true;
            lblDurationCap.BackColor = Color.White;
            lblDurationCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDurationCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblDurationCap.Location = new Point(672, 314);
            lblDurationCap.Name = "lblDurationCap";
            lblDurationCap.TabIndex = 71;
            lblDurationCap.Text = "Duration";
            //
            // txtDuration
            //
            txtDuration.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDuration.BackColor = Color.White;
            txtDuration.BorderStyle = BorderStyle.None;
            txtDuration.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDuration.ForeColor = Color.FromArgb(15, 23, 42);
            txtDuration.Location = new Point(10, 6);
            txtDuration.MaxLength = 3;
            txtDuration.Name = "txtDuration";
            txtDuration.Size = new Size(30, 22);
            txtDuration.TabIndex = 72;
            txtDuration.KeyPress += new KeyPressEventHandler(Digits_KeyPress);
            txtDuration.KeyDown += new KeyEventHandler(Rx_KeyDown);
            txtDuration.Enter += new System.EventHandler(Input_FocusChanged);
            txtDuration.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtDuration
            //
            fld_txtDuration.BackColor = Color.White;
            fld_txtDuration.Controls.Add(txtDuration);
            fld_txtDuration.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtDuration.Location = new Point(672, 334);
            fld_txtDuration.Name = "fld_txtDuration";
            fld_txtDuration.Size = new Size(50, 30);
            fld_txtDuration.TabIndex = 72;
            fld_txtDuration.Paint += new PaintEventHandler(Field_Paint);
            //
            // cmbDuration
            //
            cmbDuration.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            cmbDuration.BackColor = Color.White;
            cmbDuration.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDuration.FlatStyle = FlatStyle.Flat;
            cmbDuration.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbDuration.ForeColor = Color.FromArgb(15, 23, 42);
            cmbDuration.FormattingEnabled = true;
            cmbDuration.Items.AddRange(new object[] { "दिवस", "आठवडा", "महिना", "वर्ष" });
            cmbDuration.Location = new Point(728, 334);
            cmbDuration.Name = "cmbDuration";
            cmbDuration.Size = new Size(90, 30);
            cmbDuration.TabIndex = 73;
            //
            // btnAddItem
            //
            btnAddItem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddItem.BackColor = Color.FromArgb(15, 118, 110);
            btnAddItem.Cursor = Cursors.Hand;
            btnAddItem.FlatStyle = FlatStyle.Flat;
            btnAddItem.FlatAppearance.BorderSize = 0;
            btnAddItem.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            btnAddItem.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnAddItem.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAddItem.ForeColor = Color.White;
            btnAddItem.Location = new Point(826, 334);
            btnAddItem.Name = "btnAddItem";
            btnAddItem.Size = new Size(106, 30);
            btnAddItem.TabIndex = 74;
            btnAddItem.Text = "Add to list";
            btnAddItem.UseVisualStyleBackColor = false;
            btnAddItem.Click += new System.EventHandler(btnAddItem_Click);
            //
            // lblStock
            //
            lblStock.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblStock.AutoSize = true;
            lblStock.BackColor = Color.White;
            lblStock.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblStock.ForeColor = Color.FromArgb(100, 116, 139);
            lblStock.Location = new Point(22, 368);
            lblStock.Name = "lblStock";
            lblStock.TabIndex = 75;
            lblStock.Text = "";
            //
            // dgvRx
            //
            dgvRx.AllowUserToAddRows = false;
            dgvRx.AllowUserToDeleteRows = false;
            dgvRx.AllowUserToResizeRows = false;
            dgvRx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvRx.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvRx.BackgroundColor = Color.White;
            dgvRx.BorderStyle = BorderStyle.None;
            dgvRx.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvRx.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvRx.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvRx.ColumnHeadersHeight = 34;
            dgvRx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvRx.Columns.AddRange(new DataGridViewColumn[] { colRxType, colRxItem, colRxQty, colRxMethod, colRxDuration, colRxRemove });
            dgvRx.DefaultCellStyle = cellStyle;
            dgvRx.EnableHeadersVisualStyles = false;
            dgvRx.GridColor = Color.FromArgb(226, 232, 240);
            dgvRx.Location = new Point(20, 392);
            dgvRx.MultiSelect = false;
            dgvRx.Name = "dgvRx";
            dgvRx.ReadOnly = true;
            dgvRx.RowHeadersVisible = false;
            dgvRx.RowHeadersWidth = 20;
            dgvRx.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvRx.RowTemplate.Height = 34;
            dgvRx.RowTemplate.Resizable = DataGridViewTriState.False;
            dgvRx.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRx.Size = new Size(912, 344);
            dgvRx.TabIndex = 77;
            dgvRx.CellContentClick += new DataGridViewCellEventHandler(dgvRx_CellContentClick);
            //
            // colRxType
            //
            colRxType.FillWeight = 14F;
            colRxType.HeaderText = "Type";
            colRxType.Name = "colRxType";
            colRxType.ReadOnly = true;
            //
            // colRxItem
            //
            colRxItem.FillWeight = 34F;
            colRxItem.HeaderText = "Name";
            colRxItem.Name = "colRxItem";
            colRxItem.ReadOnly = true;
            //
            // colRxQty
            //
            colRxQty.FillWeight = 8F;
            colRxQty.HeaderText = "Qty";
            colRxQty.Name = "colRxQty";
            colRxQty.ReadOnly = true;
            //
            // colRxMethod
            //
            colRxMethod.FillWeight = 24F;
            colRxMethod.HeaderText = "Method";
            colRxMethod.Name = "colRxMethod";
            colRxMethod.ReadOnly = true;
            //
            // colRxDuration
            //
            colRxDuration.FillWeight = 14F;
            colRxDuration.HeaderText = "Duration";
            colRxDuration.Name = "colRxDuration";
            colRxDuration.ReadOnly = true;
            //
            // colRxRemove
            //
            colRxRemove.FillWeight = 9F;
            colRxRemove.HeaderText = "";
            colRxRemove.Name = "colRxRemove";
            colRxRemove.ReadOnly = true;
            colRxRemove.Text = "Remove";
            colRxRemove.UseColumnTextForLinkValue = true;
            colRxRemove.LinkColor = Color.FromArgb(185, 28, 28);
            colRxRemove.ActiveLinkColor = Color.FromArgb(185, 28, 28);
            colRxRemove.VisitedLinkColor = Color.FromArgb(185, 28, 28);
            colRxRemove.TrackVisitedState = false;
            colRxRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            //
            // lblRxEmpty
            //
            lblRxEmpty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblRxEmpty.BackColor = Color.White;
            lblRxEmpty.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRxEmpty.ForeColor = Color.FromArgb(100, 116, 139);
            lblRxEmpty.Location = new Point(20, 450);
            lblRxEmpty.Name = "lblRxEmpty";
            lblRxEmpty.Size = new Size(912, 30);
            lblRxEmpty.TabIndex = 78;
            lblRxEmpty.Text = "No medicines or tests added yet.";
            lblRxEmpty.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlNotesLine2
            //
            pnlNotesLine2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlNotesLine2.BackColor = Color.FromArgb(226, 232, 240);
            pnlNotesLine2.Location = new Point(20, 752);
            pnlNotesLine2.Name = "pnlNotesLine2";
            pnlNotesLine2.Size = new Size(912, 1);
            pnlNotesLine2.TabIndex = 82;
            //
            // lblFeeCap
            //
            lblFeeCap.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblFeeCap.AutoSize = true;
            lblFeeCap.BackColor = Color.White;
            lblFeeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFeeCap.ForeColor = Color.FromArgb(51, 65, 85);
            lblFeeCap.Location = new Point(20, 766);
            lblFeeCap.Name = "lblFeeCap";
            lblFeeCap.TabIndex = 83;
            lblFeeCap.Text = "Fee for this day (Rs)";
            //
            // txtFees
            //
            txtFees.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFees.BackColor = Color.White;
            txtFees.BorderStyle = BorderStyle.None;
            txtFees.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFees.ForeColor = Color.FromArgb(15, 23, 42);
            txtFees.Location = new Point(10, 6);
            txtFees.MaxLength = 10;
            txtFees.Name = "txtFees";
            txtFees.Size = new Size(130, 22);
            txtFees.TabIndex = 84;
            txtFees.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtFees.KeyDown += new KeyEventHandler(EnterMovesNext_KeyDown);
            txtFees.Enter += new System.EventHandler(Input_FocusChanged);
            txtFees.Leave += new System.EventHandler(Input_FocusChanged);
            //
            // fld_txtFees
            //
            fld_txtFees.BackColor = Color.White;
            fld_txtFees.Controls.Add(txtFees);
            fld_txtFees.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            fld_txtFees.Location = new Point(20, 786);
            fld_txtFees.Name = "fld_txtFees";
            fld_txtFees.Size = new Size(150, 30);
            fld_txtFees.TabIndex = 84;
            fld_txtFees.Paint += new PaintEventHandler(Field_Paint);
            //
            // btnSave
            //
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnSave.BackColor = Color.FromArgb(15, 118, 110);
            btnSave.Cursor = Cursors.Hand;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            btnSave.Font = new Font("Segoe UI", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSave.ForeColor = Color.White;
            btnSave.Location = new Point(190, 783);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(170, 36);
            btnSave.TabIndex = 85;
            btnSave.Text = "Save Notes";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            //
            // lblSaveNote
            //
            lblSaveNote.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblSaveNote.AutoSize = true;
            lblSaveNote.BackColor = Color.White;
            lblSaveNote.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSaveNote.ForeColor = Color.FromArgb(100, 116, 139);
            lblSaveNote.Location = new Point(376, 793);
            lblSaveNote.Name = "lblSaveNote";
            lblSaveNote.TabIndex = 86;
            lblSaveNote.Text = "Stock of in-house medicines is reduced only when you save.";
            //
            // cardNotes
            //
            cardNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cardNotes.BackColor = Color.White;
            cardNotes.Controls.Add(lblSecNotes);
            cardNotes.Controls.Add(lblNotesDateCap);
            cardNotes.Controls.Add(dateTimePicker2);
            cardNotes.Controls.Add(lblNotesHint);
            cardNotes.Controls.Add(lblOeCap);
            cardNotes.Controls.Add(fld_txtOE);
            cardNotes.Controls.Add(lblDdCap);
            cardNotes.Controls.Add(fld_txtDD);
            cardNotes.Controls.Add(lblBpCap);
            cardNotes.Controls.Add(fld_txtBp);
            cardNotes.Controls.Add(lblPulseCap);
            cardNotes.Controls.Add(fld_txtPulse);
            cardNotes.Controls.Add(lblTempCap);
            cardNotes.Controls.Add(fld_txtTemp);
            cardNotes.Controls.Add(lblSpo2Cap);
            cardNotes.Controls.Add(fld_txtSpo2);
            cardNotes.Controls.Add(lblWeightCap);
            cardNotes.Controls.Add(fld_txtWeight);
            cardNotes.Controls.Add(lblFollowCap);
            cardNotes.Controls.Add(dtpFollowUp);
            cardNotes.Controls.Add(pnlNotesLine1);
            cardNotes.Controls.Add(lblSecRx);
            cardNotes.Controls.Add(lblTypeCap);
            cardNotes.Controls.Add(cmbType);
            cardNotes.Controls.Add(lblItemCap);
            cardNotes.Controls.Add(cmbItem);
            cardNotes.Controls.Add(lblQtyCap);
            cardNotes.Controls.Add(fld_txtQty);
            cardNotes.Controls.Add(lblMethodCap);
            cardNotes.Controls.Add(cmbMethod);
            cardNotes.Controls.Add(lblDurationCap);
            cardNotes.Controls.Add(fld_txtDuration);
            cardNotes.Controls.Add(cmbDuration);
            cardNotes.Controls.Add(btnAddItem);
            cardNotes.Controls.Add(lblStock);
            cardNotes.Controls.Add(lblRxEmpty);
            cardNotes.Controls.Add(dgvRx);
            cardNotes.Controls.Add(pnlNotesLine2);
            cardNotes.Controls.Add(lblFeeCap);
            cardNotes.Controls.Add(fld_txtFees);
            cardNotes.Controls.Add(btnSave);
            cardNotes.Controls.Add(lblSaveNote);
            cardNotes.Location = new Point(24, 330);
            cardNotes.Name = "cardNotes";
            cardNotes.Size = new Size(952, 836);
            cardNotes.TabIndex = 87;
            //
            // UserControl_Edit_Complaint
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoScrollMinSize = new Size(1000, 1190);
            BackColor = Color.FromArgb(244, 247, 249);
            Controls.Add(lblPatientName);
            Controls.Add(lblPatientInfo);
            Controls.Add(lblAllergy);
            Controls.Add(lblDue);
            Controls.Add(btnPrint);
            Controls.Add(lnkBill);
            Controls.Add(lnkPayments);
            Controls.Add(lnkCertificate);
            Controls.Add(lnkHistory);
            Controls.Add(lnkFiles);
            Controls.Add(lnkAddFiles);
            Controls.Add(cardVisit);
            Controls.Add(cardNotes);
            Name = "UserControl_Edit_Complaint";
            Size = new Size(1000, 720);
            Load += new System.EventHandler(UserControl_Edit_Complaint_Load);
            toolTip1.SetToolTip(btnAddItem, "Add to the list below");
            toolTip1.SetToolTip(dtpFollowUp, "Tick to set a follow-up date");
            toolTip1.SetToolTip(cmbItem, "Type to search, or pick from the list");
            toolTip1.SetToolTip(btnPrint, "Print the prescription of this visit");
            fld_txtComplaint.ResumeLayout(false);
            fld_txtTotalFees.ResumeLayout(false);
            pnlAdmitPart.ResumeLayout(false);
            pnlDischargePart.ResumeLayout(false);
            pnlDaysPart.ResumeLayout(false);
            panelAdmit.ResumeLayout(false);
            cardVisit.ResumeLayout(false);
            fld_txtOE.ResumeLayout(false);
            fld_txtDD.ResumeLayout(false);
            fld_txtBp.ResumeLayout(false);
            fld_txtPulse.ResumeLayout(false);
            fld_txtTemp.ResumeLayout(false);
            fld_txtSpo2.ResumeLayout(false);
            fld_txtWeight.ResumeLayout(false);
            fld_txtQty.ResumeLayout(false);
            fld_txtDuration.ResumeLayout(false);
            fld_txtFees.ResumeLayout(false);
            cardNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvRx)).EndInit();
            ResumeLayout(false);
        }

        private Label lblPatientName;
        private Label lblPatientInfo;
        private Label lblAllergy;
        private Label lblDue;
        private Button btnPrint;
        private LinkLabel lnkBill;
        private LinkLabel lnkPayments;
        private LinkLabel lnkCertificate;
        private LinkLabel lnkHistory;
        private LinkLabel lnkFiles;
        private LinkLabel lnkAddFiles;
        private Label lblSecVisit;
        private Label lblVisitDateCap;
        private DateTimePicker dateTimePicker1;
        private Label lblComplaintCap;
        private TextBox txtComplaint;
        private Panel fld_txtComplaint;
        private Label lblTotalCap;
        private TextBox txtTotalFees;
        private Panel fld_txtTotalFees;
        private Button btnUpdateComplaint;
        private Panel pnlVisitLine;
        private Label lblAdmitCap;
        private ComboBox cmbIsAdmitted;
        private Label lblLimited;
        private Label lblAdmissionCap;
        private Label lblAdmissionDate;
        private LinkLabel lnkEditAdmission;
        private DateTimePicker dateTimePickerAdmission;
        private Button btnAdmissionYes;
        private Panel pnlAdmitPart;
        private Label lblDischargeCap;
        private Label lblDischargeDate;
        private LinkLabel lnkEditDischarge;
        private DateTimePicker dateTimePickerDischarge;
        private Button btnDischargeYes;
        private Panel pnlDischargePart;
        private Label lblDaysCap;
        private Label lblTotalAdmitDays;
        private Panel pnlDaysPart;
        private Panel panelAdmit;
        private Panel cardVisit;
        private Label lblSecNotes;
        private Label lblNotesDateCap;
        private DateTimePicker dateTimePicker2;
        private Label lblNotesHint;
        private Label lblOeCap;
        private TextBox txtOE;
        private Panel fld_txtOE;
        private Label lblDdCap;
        private TextBox txtDD;
        private Panel fld_txtDD;
        private Label lblBpCap;
        private TextBox txtBp;
        private Panel fld_txtBp;
        private Label lblPulseCap;
        private TextBox txtPulse;
        private Panel fld_txtPulse;
        private Label lblTempCap;
        private TextBox txtTemp;
        private Panel fld_txtTemp;
        private Label lblSpo2Cap;
        private TextBox txtSpo2;
        private Panel fld_txtSpo2;
        private Label lblWeightCap;
        private TextBox txtWeight;
        private Panel fld_txtWeight;
        private Label lblFollowCap;
        private DateTimePicker dtpFollowUp;
        private Panel pnlNotesLine1;
        private Label lblSecRx;
        private Label lblTypeCap;
        private ComboBox cmbType;
        private Label lblItemCap;
        private ComboBox cmbItem;
        private Label lblQtyCap;
        private TextBox txtQty;
        private Panel fld_txtQty;
        private Label lblMethodCap;
        private ComboBox cmbMethod;
        private Label lblDurationCap;
        private TextBox txtDuration;
        private Panel fld_txtDuration;
        private ComboBox cmbDuration;
        private Button btnAddItem;
        private Label lblStock;
        private DataGridView dgvRx;
        private DataGridViewTextBoxColumn colRxType;
        private DataGridViewTextBoxColumn colRxItem;
        private DataGridViewTextBoxColumn colRxQty;
        private DataGridViewTextBoxColumn colRxMethod;
        private DataGridViewTextBoxColumn colRxDuration;
        private DataGridViewLinkColumn colRxRemove;
        private Label lblRxEmpty;
        private Panel pnlNotesLine2;
        private Label lblFeeCap;
        private TextBox txtFees;
        private Panel fld_txtFees;
        private Button btnSave;
        private Label lblSaveNote;
        private Panel cardNotes;
        private ToolTip toolTip1;
    }
}
