using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    partial class UserControl_Add_Complaint
    {
        private static readonly Color Navy = Color.FromArgb(15, 23, 42);
        private static readonly Color Muted = Color.FromArgb(100, 116, 139);
        private static readonly Color Teal = Color.FromArgb(15, 118, 110);
        private static readonly Color Danger = Color.FromArgb(185, 28, 28);

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.lblPatientName = new Label();
            this.lblPatientInfo = new Label();
            this.lblAllergy = new Label();
            this.lblVisitDateCap = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.pnlTopLine = new Panel();
            this.lblSecVisit = new Label();
            this.lblComplaintCap = new Label();
            this.txtComplaint = new TextBox();
            this.fld_txtComplaint = new Panel();
            this.lblOeCap = new Label();
            this.txtOE = new TextBox();
            this.fld_txtOE = new Panel();
            this.lblDdCap = new Label();
            this.txtDD = new TextBox();
            this.fld_txtDD = new Panel();
            this.lblSecVitals = new Label();
            this.lblBpCap = new Label();
            this.txtBp = new TextBox();
            this.fld_txtBp = new Panel();
            this.lblPulseCap = new Label();
            this.txtPulse = new TextBox();
            this.fld_txtPulse = new Panel();
            this.lblTempCap = new Label();
            this.txtTemp = new TextBox();
            this.fld_txtTemp = new Panel();
            this.lblSpo2Cap = new Label();
            this.txtSpo2 = new TextBox();
            this.fld_txtSpo2 = new Panel();
            this.lblWeightCap = new Label();
            this.txtWeight = new TextBox();
            this.fld_txtWeight = new Panel();
            this.pnlLine1 = new Panel();
            this.lblSecRx = new Label();
            this.lblTypeCap = new Label();
            this.cmbType = new ComboBox();
            this.lblItemCap = new Label();
            this.cmbItem = new ComboBox();
            this.lblQtyCap = new Label();
            this.txtQty = new TextBox();
            this.fld_txtQty = new Panel();
            this.lblMethodCap = new Label();
            this.cmbMethod = new ComboBox();
            this.lblDurationCap = new Label();
            this.txtDuration = new TextBox();
            this.fld_txtDuration = new Panel();
            this.cmbDuration = new ComboBox();
            this.btnAddItem = new Button();
            this.lblStock = new Label();
            this.dgvRx = new DataGridView();
            this.colRxType = new DataGridViewTextBoxColumn();
            this.colRxItem = new DataGridViewTextBoxColumn();
            this.colRxQty = new DataGridViewTextBoxColumn();
            this.colRxMethod = new DataGridViewTextBoxColumn();
            this.colRxDuration = new DataGridViewTextBoxColumn();
            this.colRxRemove = new DataGridViewLinkColumn();
            this.lblRxEmpty = new Label();
            this.pnlLine2 = new Panel();
            this.lblSecFees = new Label();
            this.lblFeeCap = new Label();
            this.txtFees = new TextBox();
            this.fld_txtFees = new Panel();
            this.lblReceivedCap = new Label();
            this.txtReceivedFee = new TextBox();
            this.fld_txtReceivedFee = new Panel();
            this.lblModeCap = new Label();
            this.cmbPaymentMode = new ComboBox();
            this.lblBalance = new Label();
            this.lblFollowCap = new Label();
            this.dtpFollowUp = new DateTimePicker();
            this.pnlLine3 = new Panel();
            this.btnAdd = new Button();
            this.lblStockNote = new Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).BeginInit();
            this.fld_txtComplaint.SuspendLayout();
            this.fld_txtOE.SuspendLayout();
            this.fld_txtDD.SuspendLayout();
            this.fld_txtBp.SuspendLayout();
            this.fld_txtPulse.SuspendLayout();
            this.fld_txtTemp.SuspendLayout();
            this.fld_txtSpo2.SuspendLayout();
            this.fld_txtWeight.SuspendLayout();
            this.fld_txtQty.SuspendLayout();
            this.fld_txtDuration.SuspendLayout();
            this.fld_txtFees.SuspendLayout();
            this.fld_txtReceivedFee.SuspendLayout();
            this.SuspendLayout();

            // dgvRx ------------------------------------------------------------------------------
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.Padding = new Padding(8, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.Padding = new Padding(8, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(224, 242, 240);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;

            // lblPatientName ---------------------------------------------------------------------
            this.lblPatientName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.BackColor = Color.White;
            this.lblPatientName.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPatientName.ForeColor = Navy;
            this.lblPatientName.Location = new Point(24, 14);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "";

            // lblPatientInfo ---------------------------------------------------------------------
            this.lblPatientInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblPatientInfo.AutoSize = true;
            this.lblPatientInfo.BackColor = Color.White;
            this.lblPatientInfo.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPatientInfo.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblPatientInfo.Location = new Point(26, 42);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.TabIndex = 2;
            this.lblPatientInfo.Text = "";

            // lblAllergy -------------------------------------------------------------------------
            this.lblAllergy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblAllergy.AutoSize = true;
            this.lblAllergy.BackColor = Color.White;
            this.lblAllergy.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAllergy.ForeColor = Danger;
            this.lblAllergy.Location = new Point(26, 62);
            this.lblAllergy.Name = "lblAllergy";
            this.lblAllergy.TabIndex = 3;
            this.lblAllergy.Text = "";
            this.lblAllergy.Visible = false;

            // lblVisitDateCap / dateTimePicker1 --------------------------------------------------
            this.lblVisitDateCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblVisitDateCap.AutoSize = true;
            this.lblVisitDateCap.BackColor = Color.White;
            this.lblVisitDateCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVisitDateCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblVisitDateCap.Location = new Point(800, 14);
            this.lblVisitDateCap.Name = "lblVisitDateCap";
            this.lblVisitDateCap.TabIndex = 4;
            this.lblVisitDateCap.Text = "Visit date";

            this.dateTimePicker1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(800, 36);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(167, 30);
            this.dateTimePicker1.TabIndex = 5;

            // pnlTopLine -------------------------------------------------------------------------
            this.pnlTopLine.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlTopLine.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlTopLine.Location = new Point(0, 90);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(991, 1);
            this.pnlTopLine.TabIndex = 6;

            // lblSecVisit ------------------------------------------------------------------------
            this.lblSecVisit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblSecVisit.AutoSize = true;
            this.lblSecVisit.BackColor = Color.White;
            this.lblSecVisit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSecVisit.ForeColor = Teal;
            this.lblSecVisit.Location = new Point(24, 106);
            this.lblSecVisit.Name = "lblSecVisit";
            this.lblSecVisit.TabIndex = 7;
            this.lblSecVisit.Text = "VISIT DETAILS";

            // lblComplaintCap / txtComplaint / fld_txtComplaint ----------------------------------
            this.lblComplaintCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblComplaintCap.AutoSize = true;
            this.lblComplaintCap.BackColor = Color.White;
            this.lblComplaintCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblComplaintCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblComplaintCap.Location = new Point(24, 130);
            this.lblComplaintCap.Name = "lblComplaintCap";
            this.lblComplaintCap.TabIndex = 8;
            this.lblComplaintCap.Text = "Complaint *";

            this.txtComplaint.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtComplaint.BackColor = Color.White;
            this.txtComplaint.BorderStyle = BorderStyle.None;
            this.txtComplaint.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtComplaint.ForeColor = Navy;
            this.txtComplaint.Location = new Point(10, 6);
            this.txtComplaint.Name = "txtComplaint";
            this.txtComplaint.Size = new Size(560, 22);
            this.txtComplaint.TabIndex = 9;
            this.txtComplaint.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtComplaint.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtComplaint.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtComplaint.BackColor = Color.White;
            this.fld_txtComplaint.Controls.Add(this.txtComplaint);
            this.fld_txtComplaint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtComplaint.Location = new Point(24, 150);
            this.fld_txtComplaint.Name = "fld_txtComplaint";
            this.fld_txtComplaint.Size = new Size(580, 30);
            this.fld_txtComplaint.TabIndex = 9;
            this.fld_txtComplaint.Paint += new PaintEventHandler(this.Field_Paint);

            // lblOeCap / txtOE / fld_txtOE -------------------------------------------------------
            this.lblOeCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblOeCap.AutoSize = true;
            this.lblOeCap.BackColor = Color.White;
            this.lblOeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOeCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblOeCap.Location = new Point(24, 190);
            this.lblOeCap.Name = "lblOeCap";
            this.lblOeCap.TabIndex = 10;
            this.lblOeCap.Text = "Examination";

            this.txtOE.Dock = DockStyle.Fill;
            this.txtOE.BackColor = Color.White;
            this.txtOE.BorderStyle = BorderStyle.None;
            this.txtOE.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtOE.ForeColor = Navy;
            this.txtOE.Multiline = true;
            this.txtOE.Name = "txtOE";
            this.txtOE.Size = new Size(560, 50);
            this.txtOE.TabIndex = 11;
            this.txtOE.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtOE.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtOE.BackColor = Color.White;
            this.fld_txtOE.Controls.Add(this.txtOE);
            this.fld_txtOE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtOE.Location = new Point(24, 210);
            this.fld_txtOE.Padding = new Padding(10, 8, 10, 8);
            this.fld_txtOE.Name = "fld_txtOE";
            this.fld_txtOE.Size = new Size(580, 66);
            this.fld_txtOE.TabIndex = 11;
            this.fld_txtOE.Paint += new PaintEventHandler(this.Field_Paint);

            // lblDdCap / txtDD / fld_txtDD -------------------------------------------------------
            this.lblDdCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblDdCap.AutoSize = true;
            this.lblDdCap.BackColor = Color.White;
            this.lblDdCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDdCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblDdCap.Location = new Point(24, 286);
            this.lblDdCap.Name = "lblDdCap";
            this.lblDdCap.TabIndex = 12;
            this.lblDdCap.Text = "Diagnosis";

            this.txtDD.Dock = DockStyle.Fill;
            this.txtDD.BackColor = Color.White;
            this.txtDD.BorderStyle = BorderStyle.None;
            this.txtDD.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDD.ForeColor = Navy;
            this.txtDD.Multiline = true;
            this.txtDD.Name = "txtDD";
            this.txtDD.Size = new Size(560, 36);
            this.txtDD.TabIndex = 13;
            this.txtDD.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtDD.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtDD.BackColor = Color.White;
            this.fld_txtDD.Controls.Add(this.txtDD);
            this.fld_txtDD.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtDD.Location = new Point(24, 306);
            this.fld_txtDD.Padding = new Padding(10, 8, 10, 8);
            this.fld_txtDD.Name = "fld_txtDD";
            this.fld_txtDD.Size = new Size(580, 52);
            this.fld_txtDD.TabIndex = 13;
            this.fld_txtDD.Paint += new PaintEventHandler(this.Field_Paint);

            // lblSecVitals -----------------------------------------------------------------------
            this.lblSecVitals.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblSecVitals.AutoSize = true;
            this.lblSecVitals.BackColor = Color.White;
            this.lblSecVitals.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSecVitals.ForeColor = Teal;
            this.lblSecVitals.Location = new Point(636, 106);
            this.lblSecVitals.Name = "lblSecVitals";
            this.lblSecVitals.TabIndex = 14;
            this.lblSecVitals.Text = "VITALS";

            // BP ---------------------------------------------------------------------------------
            this.lblBpCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblBpCap.AutoSize = true;
            this.lblBpCap.BackColor = Color.White;
            this.lblBpCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBpCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblBpCap.Location = new Point(636, 130);
            this.lblBpCap.Name = "lblBpCap";
            this.lblBpCap.TabIndex = 15;
            this.lblBpCap.Text = "BP (mmHg)";

            this.txtBp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBp.BackColor = Color.White;
            this.txtBp.BorderStyle = BorderStyle.None;
            this.txtBp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBp.ForeColor = Navy;
            this.txtBp.Location = new Point(10, 6);
            this.txtBp.MaxLength = 7;
            this.txtBp.Name = "txtBp";
            this.txtBp.Size = new Size(130, 22);
            this.txtBp.TabIndex = 16;
            this.txtBp.KeyPress += new KeyPressEventHandler(this.Bp_KeyPress);
            this.txtBp.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtBp.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtBp.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtBp.BackColor = Color.White;
            this.fld_txtBp.Controls.Add(this.txtBp);
            this.fld_txtBp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtBp.Location = new Point(636, 150);
            this.fld_txtBp.Name = "fld_txtBp";
            this.fld_txtBp.Size = new Size(150, 30);
            this.fld_txtBp.TabIndex = 16;
            this.fld_txtBp.Paint += new PaintEventHandler(this.Field_Paint);

            // Pulse ------------------------------------------------------------------------------
            this.lblPulseCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblPulseCap.AutoSize = true;
            this.lblPulseCap.BackColor = Color.White;
            this.lblPulseCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPulseCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblPulseCap.Location = new Point(802, 130);
            this.lblPulseCap.Name = "lblPulseCap";
            this.lblPulseCap.TabIndex = 17;
            this.lblPulseCap.Text = "Pulse (/min)";

            this.txtPulse.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPulse.BackColor = Color.White;
            this.txtPulse.BorderStyle = BorderStyle.None;
            this.txtPulse.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPulse.ForeColor = Navy;
            this.txtPulse.Location = new Point(10, 6);
            this.txtPulse.MaxLength = 3;
            this.txtPulse.Name = "txtPulse";
            this.txtPulse.Size = new Size(145, 22);
            this.txtPulse.TabIndex = 18;
            this.txtPulse.KeyPress += new KeyPressEventHandler(this.Digits_KeyPress);
            this.txtPulse.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtPulse.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtPulse.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtPulse.BackColor = Color.White;
            this.fld_txtPulse.Controls.Add(this.txtPulse);
            this.fld_txtPulse.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtPulse.Location = new Point(802, 150);
            this.fld_txtPulse.Name = "fld_txtPulse";
            this.fld_txtPulse.Size = new Size(165, 30);
            this.fld_txtPulse.TabIndex = 18;
            this.fld_txtPulse.Paint += new PaintEventHandler(this.Field_Paint);

            // Temp -------------------------------------------------------------------------------
            this.lblTempCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblTempCap.AutoSize = true;
            this.lblTempCap.BackColor = Color.White;
            this.lblTempCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTempCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblTempCap.Location = new Point(636, 190);
            this.lblTempCap.Name = "lblTempCap";
            this.lblTempCap.TabIndex = 19;
            this.lblTempCap.Text = "Temp (°F)";

            this.txtTemp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtTemp.BackColor = Color.White;
            this.txtTemp.BorderStyle = BorderStyle.None;
            this.txtTemp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTemp.ForeColor = Navy;
            this.txtTemp.Location = new Point(10, 6);
            this.txtTemp.MaxLength = 5;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.Size = new Size(130, 22);
            this.txtTemp.TabIndex = 20;
            this.txtTemp.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
            this.txtTemp.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtTemp.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtTemp.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtTemp.BackColor = Color.White;
            this.fld_txtTemp.Controls.Add(this.txtTemp);
            this.fld_txtTemp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtTemp.Location = new Point(636, 210);
            this.fld_txtTemp.Name = "fld_txtTemp";
            this.fld_txtTemp.Size = new Size(150, 30);
            this.fld_txtTemp.TabIndex = 20;
            this.fld_txtTemp.Paint += new PaintEventHandler(this.Field_Paint);

            // SpO2 -------------------------------------------------------------------------------
            this.lblSpo2Cap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblSpo2Cap.AutoSize = true;
            this.lblSpo2Cap.BackColor = Color.White;
            this.lblSpo2Cap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSpo2Cap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblSpo2Cap.Location = new Point(802, 190);
            this.lblSpo2Cap.Name = "lblSpo2Cap";
            this.lblSpo2Cap.TabIndex = 21;
            this.lblSpo2Cap.Text = "SpO2 (%)";

            this.txtSpo2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSpo2.BackColor = Color.White;
            this.txtSpo2.BorderStyle = BorderStyle.None;
            this.txtSpo2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSpo2.ForeColor = Navy;
            this.txtSpo2.Location = new Point(10, 6);
            this.txtSpo2.MaxLength = 3;
            this.txtSpo2.Name = "txtSpo2";
            this.txtSpo2.Size = new Size(145, 22);
            this.txtSpo2.TabIndex = 22;
            this.txtSpo2.KeyPress += new KeyPressEventHandler(this.Digits_KeyPress);
            this.txtSpo2.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtSpo2.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtSpo2.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtSpo2.BackColor = Color.White;
            this.fld_txtSpo2.Controls.Add(this.txtSpo2);
            this.fld_txtSpo2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtSpo2.Location = new Point(802, 210);
            this.fld_txtSpo2.Name = "fld_txtSpo2";
            this.fld_txtSpo2.Size = new Size(165, 30);
            this.fld_txtSpo2.TabIndex = 22;
            this.fld_txtSpo2.Paint += new PaintEventHandler(this.Field_Paint);

            // Weight -----------------------------------------------------------------------------
            this.lblWeightCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblWeightCap.AutoSize = true;
            this.lblWeightCap.BackColor = Color.White;
            this.lblWeightCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWeightCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblWeightCap.Location = new Point(636, 250);
            this.lblWeightCap.Name = "lblWeightCap";
            this.lblWeightCap.TabIndex = 23;
            this.lblWeightCap.Text = "Weight (kg)";

            this.txtWeight.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtWeight.BackColor = Color.White;
            this.txtWeight.BorderStyle = BorderStyle.None;
            this.txtWeight.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtWeight.ForeColor = Navy;
            this.txtWeight.Location = new Point(10, 6);
            this.txtWeight.MaxLength = 6;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(130, 22);
            this.txtWeight.TabIndex = 24;
            this.txtWeight.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
            this.txtWeight.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtWeight.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtWeight.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtWeight.BackColor = Color.White;
            this.fld_txtWeight.Controls.Add(this.txtWeight);
            this.fld_txtWeight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtWeight.Location = new Point(636, 270);
            this.fld_txtWeight.Name = "fld_txtWeight";
            this.fld_txtWeight.Size = new Size(150, 30);
            this.fld_txtWeight.TabIndex = 24;
            this.fld_txtWeight.Paint += new PaintEventHandler(this.Field_Paint);

            // pnlLine1 ---------------------------------------------------------------------------
            this.pnlLine1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlLine1.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine1.Location = new Point(24, 372);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new Size(943, 1);
            this.pnlLine1.TabIndex = 25;

            // lblSecRx ---------------------------------------------------------------------------
            this.lblSecRx.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblSecRx.AutoSize = true;
            this.lblSecRx.BackColor = Color.White;
            this.lblSecRx.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSecRx.ForeColor = Teal;
            this.lblSecRx.Location = new Point(24, 388);
            this.lblSecRx.Name = "lblSecRx";
            this.lblSecRx.TabIndex = 26;
            this.lblSecRx.Text = "PRESCRIPTION";

            // lblTypeCap / cmbType ---------------------------------------------------------------
            this.lblTypeCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblTypeCap.AutoSize = true;
            this.lblTypeCap.BackColor = Color.White;
            this.lblTypeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTypeCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblTypeCap.Location = new Point(24, 412);
            this.lblTypeCap.Name = "lblTypeCap";
            this.lblTypeCap.TabIndex = 27;
            this.lblTypeCap.Text = "Add";

            this.cmbType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmbType.BackColor = Color.White;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = FlatStyle.Flat;
            this.cmbType.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbType.ForeColor = Navy;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] { "Medicine (stock)", "Medicine (outside)", "Test" });
            this.cmbType.Location = new Point(24, 432);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(140, 30);
            this.cmbType.TabIndex = 28;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);

            // lblItemCap / cmbItem ---------------------------------------------------------------
            this.lblItemCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblItemCap.AutoSize = true;
            this.lblItemCap.BackColor = Color.White;
            this.lblItemCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblItemCap.Location = new Point(172, 412);
            this.lblItemCap.Name = "lblItemCap";
            this.lblItemCap.TabIndex = 29;
            this.lblItemCap.Text = "Name";

            this.cmbItem.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmbItem.BackColor = Color.White;
            this.cmbItem.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbItem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbItem.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbItem.FlatStyle = FlatStyle.Flat;
            this.cmbItem.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbItem.ForeColor = Navy;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new Point(172, 432);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new Size(310, 30);
            this.cmbItem.TabIndex = 30;
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);

            // lblQtyCap / txtQty -----------------------------------------------------------------
            this.lblQtyCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblQtyCap.AutoSize = true;
            this.lblQtyCap.BackColor = Color.White;
            this.lblQtyCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblQtyCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblQtyCap.Location = new Point(490, 412);
            this.lblQtyCap.Name = "lblQtyCap";
            this.lblQtyCap.TabIndex = 31;
            this.lblQtyCap.Text = "Qty";

            this.txtQty.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtQty.BackColor = Color.White;
            this.txtQty.BorderStyle = BorderStyle.None;
            this.txtQty.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtQty.ForeColor = Navy;
            this.txtQty.Location = new Point(10, 6);
            this.txtQty.MaxLength = 4;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(44, 22);
            this.txtQty.TabIndex = 32;
            this.txtQty.KeyPress += new KeyPressEventHandler(this.Digits_KeyPress);
            this.txtQty.KeyDown += new KeyEventHandler(this.Rx_KeyDown);
            this.txtQty.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtQty.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtQty.BackColor = Color.White;
            this.fld_txtQty.Controls.Add(this.txtQty);
            this.fld_txtQty.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtQty.Location = new Point(490, 432);
            this.fld_txtQty.Name = "fld_txtQty";
            this.fld_txtQty.Size = new Size(64, 30);
            this.fld_txtQty.TabIndex = 32;
            this.fld_txtQty.Paint += new PaintEventHandler(this.Field_Paint);

            // lblMethodCap / cmbMethod -----------------------------------------------------------
            this.lblMethodCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblMethodCap.AutoSize = true;
            this.lblMethodCap.BackColor = Color.White;
            this.lblMethodCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMethodCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblMethodCap.Location = new Point(562, 412);
            this.lblMethodCap.Name = "lblMethodCap";
            this.lblMethodCap.TabIndex = 33;
            this.lblMethodCap.Text = "Method";

            this.cmbMethod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmbMethod.BackColor = Color.White;
            this.cmbMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMethod.FlatStyle = FlatStyle.Flat;
            this.cmbMethod.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbMethod.ForeColor = Navy;
            this.cmbMethod.FormattingEnabled = true;
            this.cmbMethod.Location = new Point(562, 432);
            this.cmbMethod.Name = "cmbMethod";
            this.cmbMethod.Size = new Size(180, 30);
            this.cmbMethod.TabIndex = 34;

            // lblDurationCap / txtDuration -------------------------------------------------------
            this.lblDurationCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblDurationCap.AutoSize = true;
            this.lblDurationCap.BackColor = Color.White;
            this.lblDurationCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDurationCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblDurationCap.Location = new Point(750, 412);
            this.lblDurationCap.Name = "lblDurationCap";
            this.lblDurationCap.TabIndex = 35;
            this.lblDurationCap.Text = "Duration";

            this.txtDuration.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDuration.BackColor = Color.White;
            this.txtDuration.BorderStyle = BorderStyle.None;
            this.txtDuration.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDuration.ForeColor = Navy;
            this.txtDuration.Location = new Point(10, 6);
            this.txtDuration.MaxLength = 3;
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new Size(36, 22);
            this.txtDuration.TabIndex = 36;
            this.txtDuration.KeyPress += new KeyPressEventHandler(this.Digits_KeyPress);
            this.txtDuration.KeyDown += new KeyEventHandler(this.Rx_KeyDown);
            this.txtDuration.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtDuration.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtDuration.BackColor = Color.White;
            this.fld_txtDuration.Controls.Add(this.txtDuration);
            this.fld_txtDuration.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtDuration.Location = new Point(750, 432);
            this.fld_txtDuration.Name = "fld_txtDuration";
            this.fld_txtDuration.Size = new Size(56, 30);
            this.fld_txtDuration.TabIndex = 36;
            this.fld_txtDuration.Paint += new PaintEventHandler(this.Field_Paint);

            this.cmbDuration.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmbDuration.BackColor = Color.White;
            this.cmbDuration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDuration.FlatStyle = FlatStyle.Flat;
            this.cmbDuration.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbDuration.ForeColor = Navy;
            this.cmbDuration.FormattingEnabled = true;
            this.cmbDuration.Items.AddRange(new object[] { "दिवस", "आठवडा", "महिना", "वर्ष" });
            this.cmbDuration.Location = new Point(814, 432);
            this.cmbDuration.Name = "cmbDuration";
            this.cmbDuration.Size = new Size(86, 30);
            this.cmbDuration.TabIndex = 37;

            // btnAddItem -------------------------------------------------------------------------
            this.btnAddItem.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btnAddItem.BackColor = Teal;
            this.btnAddItem.Cursor = Cursors.Hand;
            this.btnAddItem.FlatStyle = FlatStyle.Flat;
            this.btnAddItem.FlatAppearance.BorderSize = 0;
            this.btnAddItem.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnAddItem.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnAddItem.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAddItem.ForeColor = Color.White;
            this.btnAddItem.Location = new Point(908, 432);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new Size(59, 30);
            this.btnAddItem.TabIndex = 38;
            this.btnAddItem.Text = "Add";
            this.btnAddItem.UseVisualStyleBackColor = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);

            // lblStock ---------------------------------------------------------------------------
            this.lblStock.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblStock.AutoSize = true;
            this.lblStock.BackColor = Color.White;
            this.lblStock.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStock.ForeColor = Muted;
            this.lblStock.Location = new Point(26, 466);
            this.lblStock.Name = "lblStock";
            this.lblStock.TabIndex = 39;
            this.lblStock.Text = "";

            // dgvRx ------------------------------------------------------------------------------
            this.dgvRx.AllowUserToAddRows = false;
            this.dgvRx.AllowUserToDeleteRows = false;
            this.dgvRx.AllowUserToResizeRows = false;
            this.dgvRx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvRx.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRx.BackgroundColor = Color.White;
            this.dgvRx.BorderStyle = BorderStyle.None;
            this.dgvRx.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvRx.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvRx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRx.ColumnHeadersHeight = 34;
            this.dgvRx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRx.Columns.AddRange(new DataGridViewColumn[] { this.colRxType, this.colRxItem, this.colRxQty, this.colRxMethod, this.colRxDuration, this.colRxRemove });
            this.dgvRx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRx.EnableHeadersVisualStyles = false;
            this.dgvRx.GridColor = Color.FromArgb(226, 232, 240);
            this.dgvRx.Location = new Point(24, 488);
            this.dgvRx.MultiSelect = false;
            this.dgvRx.Name = "dgvRx";
            this.dgvRx.ReadOnly = true;
            this.dgvRx.RowHeadersVisible = false;
            this.dgvRx.RowHeadersWidth = 20;
            this.dgvRx.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRx.RowTemplate.Height = 34;
            this.dgvRx.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvRx.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRx.Size = new Size(943, 150);
            this.dgvRx.TabIndex = 40;
            this.dgvRx.CellContentClick += new DataGridViewCellEventHandler(this.dgvRx_CellContentClick);

            this.colRxType.FillWeight = 14F;
            this.colRxType.HeaderText = "Type";
            this.colRxType.Name = "colRxType";
            this.colRxType.ReadOnly = true;
            this.colRxItem.FillWeight = 34F;
            this.colRxItem.HeaderText = "Name";
            this.colRxItem.Name = "colRxItem";
            this.colRxItem.ReadOnly = true;
            this.colRxQty.FillWeight = 8F;
            this.colRxQty.HeaderText = "Qty";
            this.colRxQty.Name = "colRxQty";
            this.colRxQty.ReadOnly = true;
            this.colRxMethod.FillWeight = 24F;
            this.colRxMethod.HeaderText = "Method";
            this.colRxMethod.Name = "colRxMethod";
            this.colRxMethod.ReadOnly = true;
            this.colRxDuration.FillWeight = 14F;
            this.colRxDuration.HeaderText = "Duration";
            this.colRxDuration.Name = "colRxDuration";
            this.colRxDuration.ReadOnly = true;
            this.colRxRemove.FillWeight = 9F;
            this.colRxRemove.HeaderText = "";
            this.colRxRemove.Name = "colRxRemove";
            this.colRxRemove.ReadOnly = true;
            this.colRxRemove.Text = "Remove";
            this.colRxRemove.UseColumnTextForLinkValue = true;
            this.colRxRemove.LinkColor = Danger;
            this.colRxRemove.ActiveLinkColor = Danger;
            this.colRxRemove.VisitedLinkColor = Danger;
            this.colRxRemove.TrackVisitedState = false;
            this.colRxRemove.LinkBehavior = LinkBehavior.HoverUnderline;

            // lblRxEmpty -------------------------------------------------------------------------
            this.lblRxEmpty.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblRxEmpty.BackColor = Color.White;
            this.lblRxEmpty.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRxEmpty.ForeColor = Muted;
            this.lblRxEmpty.Location = new Point(24, 556);
            this.lblRxEmpty.Name = "lblRxEmpty";
            this.lblRxEmpty.Size = new Size(943, 30);
            this.lblRxEmpty.TabIndex = 41;
            this.lblRxEmpty.Text = "No medicines or tests added yet.";
            this.lblRxEmpty.TextAlign = ContentAlignment.MiddleCenter;

            // pnlLine2 ---------------------------------------------------------------------------
            this.pnlLine2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlLine2.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine2.Location = new Point(24, 652);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new Size(943, 1);
            this.pnlLine2.TabIndex = 42;

            // lblSecFees -------------------------------------------------------------------------
            this.lblSecFees.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblSecFees.AutoSize = true;
            this.lblSecFees.BackColor = Color.White;
            this.lblSecFees.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSecFees.ForeColor = Teal;
            this.lblSecFees.Location = new Point(24, 668);
            this.lblSecFees.Name = "lblSecFees";
            this.lblSecFees.TabIndex = 43;
            this.lblSecFees.Text = "FEES AND FOLLOW-UP";

            // lblFeeCap / txtFees ----------------------------------------------------------------
            this.lblFeeCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblFeeCap.AutoSize = true;
            this.lblFeeCap.BackColor = Color.White;
            this.lblFeeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFeeCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblFeeCap.Location = new Point(24, 692);
            this.lblFeeCap.Name = "lblFeeCap";
            this.lblFeeCap.TabIndex = 44;
            this.lblFeeCap.Text = "Total fee (Rs)";

            this.txtFees.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtFees.BackColor = Color.White;
            this.txtFees.BorderStyle = BorderStyle.None;
            this.txtFees.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFees.ForeColor = Navy;
            this.txtFees.Location = new Point(10, 6);
            this.txtFees.MaxLength = 10;
            this.txtFees.Name = "txtFees";
            this.txtFees.Size = new Size(120, 22);
            this.txtFees.TabIndex = 45;
            this.txtFees.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
            this.txtFees.TextChanged += new System.EventHandler(this.txtFees_TextChanged);
            this.txtFees.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtFees.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtFees.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtFees.BackColor = Color.White;
            this.fld_txtFees.Controls.Add(this.txtFees);
            this.fld_txtFees.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtFees.Location = new Point(24, 712);
            this.fld_txtFees.Name = "fld_txtFees";
            this.fld_txtFees.Size = new Size(140, 30);
            this.fld_txtFees.TabIndex = 45;
            this.fld_txtFees.Paint += new PaintEventHandler(this.Field_Paint);

            // lblReceivedCap / txtReceivedFee -----------------------------------------------------
            this.lblReceivedCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblReceivedCap.AutoSize = true;
            this.lblReceivedCap.BackColor = Color.White;
            this.lblReceivedCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblReceivedCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblReceivedCap.Location = new Point(176, 692);
            this.lblReceivedCap.Name = "lblReceivedCap";
            this.lblReceivedCap.TabIndex = 46;
            this.lblReceivedCap.Text = "Received (Rs)";

            this.txtReceivedFee.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtReceivedFee.BackColor = Color.White;
            this.txtReceivedFee.BorderStyle = BorderStyle.None;
            this.txtReceivedFee.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtReceivedFee.ForeColor = Navy;
            this.txtReceivedFee.Location = new Point(10, 6);
            this.txtReceivedFee.MaxLength = 10;
            this.txtReceivedFee.Name = "txtReceivedFee";
            this.txtReceivedFee.Size = new Size(120, 22);
            this.txtReceivedFee.TabIndex = 47;
            this.txtReceivedFee.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
            this.txtReceivedFee.TextChanged += new System.EventHandler(this.txtReceivedFee_TextChanged);
            this.txtReceivedFee.KeyDown += new KeyEventHandler(this.EnterMovesNext_KeyDown);
            this.txtReceivedFee.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtReceivedFee.Leave += new System.EventHandler(this.Input_FocusChanged);

            this.fld_txtReceivedFee.BackColor = Color.White;
            this.fld_txtReceivedFee.Controls.Add(this.txtReceivedFee);
            this.fld_txtReceivedFee.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.fld_txtReceivedFee.Location = new Point(176, 712);
            this.fld_txtReceivedFee.Name = "fld_txtReceivedFee";
            this.fld_txtReceivedFee.Size = new Size(140, 30);
            this.fld_txtReceivedFee.TabIndex = 47;
            this.fld_txtReceivedFee.Paint += new PaintEventHandler(this.Field_Paint);

            // lblModeCap / cmbPaymentMode --------------------------------------------------------
            this.lblModeCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblModeCap.AutoSize = true;
            this.lblModeCap.BackColor = Color.White;
            this.lblModeCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModeCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblModeCap.Location = new Point(328, 692);
            this.lblModeCap.Name = "lblModeCap";
            this.lblModeCap.TabIndex = 48;
            this.lblModeCap.Text = "Payment mode";

            this.cmbPaymentMode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.cmbPaymentMode.BackColor = Color.White;
            this.cmbPaymentMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymentMode.FlatStyle = FlatStyle.Flat;
            this.cmbPaymentMode.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbPaymentMode.ForeColor = Navy;
            this.cmbPaymentMode.FormattingEnabled = true;
            this.cmbPaymentMode.Items.AddRange(new object[] { "Cash", "Card", "UPI", "Cheque" });
            this.cmbPaymentMode.Location = new Point(328, 712);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new Size(140, 30);
            this.cmbPaymentMode.TabIndex = 49;

            // lblBalance -------------------------------------------------------------------------
            this.lblBalance.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = Color.White;
            this.lblBalance.Font = new Font("Segoe UI", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBalance.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblBalance.Location = new Point(490, 718);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.TabIndex = 50;
            this.lblBalance.Text = "Balance  Rs 0.00";

            // lblFollowCap / dtpFollowUp ---------------------------------------------------------
            this.lblFollowCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblFollowCap.AutoSize = true;
            this.lblFollowCap.BackColor = Color.White;
            this.lblFollowCap.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFollowCap.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblFollowCap.Location = new Point(740, 692);
            this.lblFollowCap.Name = "lblFollowCap";
            this.lblFollowCap.TabIndex = 51;
            this.lblFollowCap.Text = "Follow-up on";

            this.dtpFollowUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.dtpFollowUp.CustomFormat = "dd/MM/yyyy";
            this.dtpFollowUp.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpFollowUp.Format = DateTimePickerFormat.Custom;
            this.dtpFollowUp.Location = new Point(740, 712);
            this.dtpFollowUp.Name = "dtpFollowUp";
            this.dtpFollowUp.ShowCheckBox = true;
            this.dtpFollowUp.Size = new Size(227, 30);
            this.dtpFollowUp.TabIndex = 52;

            // pnlLine3 ---------------------------------------------------------------------------
            this.pnlLine3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlLine3.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlLine3.Location = new Point(0, 764);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new Size(991, 1);
            this.pnlLine3.TabIndex = 53;

            // btnAdd -----------------------------------------------------------------------------
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btnAdd.BackColor = Teal;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnAdd.Font = new Font("Segoe UI", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Location = new Point(24, 780);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(160, 42);
            this.btnAdd.TabIndex = 54;
            this.btnAdd.Text = "Save Visit";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            // lblStockNote -----------------------------------------------------------------------
            this.lblStockNote.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblStockNote.AutoSize = true;
            this.lblStockNote.BackColor = Color.White;
            this.lblStockNote.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStockNote.ForeColor = Muted;
            this.lblStockNote.Location = new Point(200, 792);
            this.lblStockNote.Name = "lblStockNote";
            this.lblStockNote.TabIndex = 55;
            this.lblStockNote.Text = "Stock of in-house medicines is reduced only when the visit is saved.";

            // UserControl_Add_Complaint ----------------------------------------------------------
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(0, 836);
            this.BackColor = Color.White;
            this.Controls.Add(this.lblPatientName);
            this.Controls.Add(this.lblPatientInfo);
            this.Controls.Add(this.lblAllergy);
            this.Controls.Add(this.lblVisitDateCap);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.lblSecVisit);
            this.Controls.Add(this.lblComplaintCap);
            this.Controls.Add(this.fld_txtComplaint);
            this.Controls.Add(this.lblOeCap);
            this.Controls.Add(this.fld_txtOE);
            this.Controls.Add(this.lblDdCap);
            this.Controls.Add(this.fld_txtDD);
            this.Controls.Add(this.lblSecVitals);
            this.Controls.Add(this.lblBpCap);
            this.Controls.Add(this.fld_txtBp);
            this.Controls.Add(this.lblPulseCap);
            this.Controls.Add(this.fld_txtPulse);
            this.Controls.Add(this.lblTempCap);
            this.Controls.Add(this.fld_txtTemp);
            this.Controls.Add(this.lblSpo2Cap);
            this.Controls.Add(this.fld_txtSpo2);
            this.Controls.Add(this.lblWeightCap);
            this.Controls.Add(this.fld_txtWeight);
            this.Controls.Add(this.pnlLine1);
            this.Controls.Add(this.lblSecRx);
            this.Controls.Add(this.lblTypeCap);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblItemCap);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.lblQtyCap);
            this.Controls.Add(this.fld_txtQty);
            this.Controls.Add(this.lblMethodCap);
            this.Controls.Add(this.cmbMethod);
            this.Controls.Add(this.lblDurationCap);
            this.Controls.Add(this.fld_txtDuration);
            this.Controls.Add(this.cmbDuration);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblRxEmpty);
            this.Controls.Add(this.dgvRx);
            this.Controls.Add(this.pnlLine2);
            this.Controls.Add(this.lblSecFees);
            this.Controls.Add(this.lblFeeCap);
            this.Controls.Add(this.fld_txtFees);
            this.Controls.Add(this.lblReceivedCap);
            this.Controls.Add(this.fld_txtReceivedFee);
            this.Controls.Add(this.lblModeCap);
            this.Controls.Add(this.cmbPaymentMode);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblFollowCap);
            this.Controls.Add(this.dtpFollowUp);
            this.Controls.Add(this.pnlLine3);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblStockNote);
            this.Name = "UserControl_Add_Complaint";
            this.Size = new Size(1008, 612);
            this.Load += new System.EventHandler(this.UserControl_Add_Complaint_Load);
            this.toolTip1.SetToolTip(this.btnAddItem, "Add to the prescription list below");
            this.toolTip1.SetToolTip(this.dtpFollowUp, "Tick to set a follow-up date");
            this.toolTip1.SetToolTip(this.cmbItem, "Type to search, or pick from the list");
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).EndInit();
            this.fld_txtComplaint.ResumeLayout(false);
            this.fld_txtOE.ResumeLayout(false);
            this.fld_txtDD.ResumeLayout(false);
            this.fld_txtBp.ResumeLayout(false);
            this.fld_txtPulse.ResumeLayout(false);
            this.fld_txtTemp.ResumeLayout(false);
            this.fld_txtSpo2.ResumeLayout(false);
            this.fld_txtWeight.ResumeLayout(false);
            this.fld_txtQty.ResumeLayout(false);
            this.fld_txtDuration.ResumeLayout(false);
            this.fld_txtFees.ResumeLayout(false);
            this.fld_txtReceivedFee.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        // fields
        private Label lblPatientName;
        private Label lblPatientInfo;
        private Label lblAllergy;
        private Label lblVisitDateCap;
        private DateTimePicker dateTimePicker1;
        private Panel pnlTopLine;
        private Label lblSecVisit;

        private Label lblComplaintCap;
        private TextBox txtComplaint;
        private Panel fld_txtComplaint;

        private Label lblOeCap;
        private TextBox txtOE;
        private Panel fld_txtOE;

        private Label lblDdCap;
        private TextBox txtDD;
        private Panel fld_txtDD;

        private Label lblSecVitals;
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

        private Panel pnlLine1;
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

        private Panel pnlLine2;
        private Label lblSecFees;
        private Label lblFeeCap;
        private TextBox txtFees;
        private Panel fld_txtFees;
        private Label lblReceivedCap;
        private TextBox txtReceivedFee;
        private Panel fld_txtReceivedFee;
        private Label lblModeCap;
        private ComboBox cmbPaymentMode;
        private Label lblBalance;
        private Label lblFollowCap;
        private DateTimePicker dtpFollowUp;

        private Panel pnlLine3;
        private Button btnAdd;
        private Label lblStockNote;
        private ToolTip toolTip1;
    }
}
