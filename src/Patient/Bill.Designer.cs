using System;
using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    public partial class Bill : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.Windows.Forms.DataGridViewCellStyle previousHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle previousCellStyle = new System.Windows.Forms.DataGridViewCellStyle();

            this.lblNameCap = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.fld_txtName = new System.Windows.Forms.Panel();
            this.lblDateCap = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblMode = new System.Windows.Forms.Label();
            this.lnkNewBill = new System.Windows.Forms.LinkLabel();
            this.lnkPrevious = new System.Windows.Forms.LinkLabel();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();

            this.lblAddrCap = new System.Windows.Forms.Label();
            this.rtxtAddress = new System.Windows.Forms.TextBox();
            this.fld_rtxtAddress = new System.Windows.Forms.Panel();

            this.pnlLine1 = new System.Windows.Forms.Panel();

            this.lblHead0_0 = new System.Windows.Forms.Label();
            this.lblHead0_1 = new System.Windows.Forms.Label();
            this.lblHead0_2 = new System.Windows.Forms.Label();
            this.lblHead0_3 = new System.Windows.Forms.Label();
            this.lblHead0_4 = new System.Windows.Forms.Label();

            this.lblHead1_0 = new System.Windows.Forms.Label();
            this.lblHead1_1 = new System.Windows.Forms.Label();
            this.lblHead1_2 = new System.Windows.Forms.Label();
            this.lblHead1_3 = new System.Windows.Forms.Label();
            this.lblHead1_4 = new System.Windows.Forms.Label();

            this.pnlLine2 = new System.Windows.Forms.Panel();

            this.lblNo1 = new System.Windows.Forms.Label();
            this.txtParticular1 = new System.Windows.Forms.Label();
            this.txtDay1 = new System.Windows.Forms.TextBox();
            this.fld_txtDay1 = new System.Windows.Forms.Panel();
            this.txtRate1 = new System.Windows.Forms.TextBox();
            this.fld_txtRate1 = new System.Windows.Forms.Panel();
            this.txtAmount1 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount1 = new System.Windows.Forms.Panel();

            this.lblNo2 = new System.Windows.Forms.Label();
            this.txtParticular2 = new System.Windows.Forms.Label();
            this.txtDay2 = new System.Windows.Forms.TextBox();
            this.fld_txtDay2 = new System.Windows.Forms.Panel();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.fld_txtRate2 = new System.Windows.Forms.Panel();
            this.txtAmount2 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount2 = new System.Windows.Forms.Panel();

            this.lblNo3 = new System.Windows.Forms.Label();
            this.txtParticular3 = new System.Windows.Forms.Label();
            this.txtDay3 = new System.Windows.Forms.TextBox();
            this.fld_txtDay3 = new System.Windows.Forms.Panel();
            this.txtRate3 = new System.Windows.Forms.TextBox();
            this.fld_txtRate3 = new System.Windows.Forms.Panel();
            this.txtAmount3 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount3 = new System.Windows.Forms.Panel();

            this.lblNo4 = new System.Windows.Forms.Label();
            this.txtParticular4 = new System.Windows.Forms.Label();
            this.txtDay4 = new System.Windows.Forms.TextBox();
            this.fld_txtDay4 = new System.Windows.Forms.Panel();
            this.txtRate4 = new System.Windows.Forms.TextBox();
            this.fld_txtRate4 = new System.Windows.Forms.Panel();
            this.txtAmount4 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount4 = new System.Windows.Forms.Panel();

            this.lblNo5 = new System.Windows.Forms.Label();
            this.txtParticular5 = new System.Windows.Forms.Label();
            this.txtDay5 = new System.Windows.Forms.TextBox();
            this.fld_txtDay5 = new System.Windows.Forms.Panel();
            this.txtRate5 = new System.Windows.Forms.TextBox();
            this.fld_txtRate5 = new System.Windows.Forms.Panel();
            this.txtAmount5 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount5 = new System.Windows.Forms.Panel();

            this.lblNo6 = new System.Windows.Forms.Label();
            this.txtParticular6 = new System.Windows.Forms.Label();
            this.txtDay6 = new System.Windows.Forms.TextBox();
            this.fld_txtDay6 = new System.Windows.Forms.Panel();
            this.txtRate6 = new System.Windows.Forms.TextBox();
            this.fld_txtRate6 = new System.Windows.Forms.Panel();
            this.txtAmount6 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount6 = new System.Windows.Forms.Panel();

            this.lblNo7 = new System.Windows.Forms.Label();
            this.txtParticular7 = new System.Windows.Forms.Label();
            this.txtDay7 = new System.Windows.Forms.TextBox();
            this.fld_txtDay7 = new System.Windows.Forms.Panel();
            this.txtRate7 = new System.Windows.Forms.TextBox();
            this.fld_txtRate7 = new System.Windows.Forms.Panel();
            this.txtAmount7 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount7 = new System.Windows.Forms.Panel();

            this.lblNo8 = new System.Windows.Forms.Label();
            this.txtParticular8 = new System.Windows.Forms.Label();
            this.txtDay8 = new System.Windows.Forms.TextBox();
            this.fld_txtDay8 = new System.Windows.Forms.Panel();
            this.txtRate8 = new System.Windows.Forms.TextBox();
            this.fld_txtRate8 = new System.Windows.Forms.Panel();
            this.txtAmount8 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount8 = new System.Windows.Forms.Panel();

            this.lblNo9 = new System.Windows.Forms.Label();
            this.txtParticular9 = new System.Windows.Forms.Label();
            this.txtDay9 = new System.Windows.Forms.TextBox();
            this.fld_txtDay9 = new System.Windows.Forms.Panel();
            this.txtRate9 = new System.Windows.Forms.TextBox();
            this.fld_txtRate9 = new System.Windows.Forms.Panel();
            this.txtAmount9 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount9 = new System.Windows.Forms.Panel();

            this.lblNo10 = new System.Windows.Forms.Label();
            this.txtParticular10 = new System.Windows.Forms.Label();
            this.txtDay10 = new System.Windows.Forms.TextBox();
            this.fld_txtDay10 = new System.Windows.Forms.Panel();
            this.txtRate10 = new System.Windows.Forms.TextBox();
            this.fld_txtRate10 = new System.Windows.Forms.Panel();
            this.txtAmount10 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount10 = new System.Windows.Forms.Panel();

            this.lblNo11 = new System.Windows.Forms.Label();
            this.txtParticular11 = new System.Windows.Forms.Label();
            this.txtDay11 = new System.Windows.Forms.TextBox();
            this.fld_txtDay11 = new System.Windows.Forms.Panel();
            this.txtRate11 = new System.Windows.Forms.TextBox();
            this.fld_txtRate11 = new System.Windows.Forms.Panel();
            this.txtAmount11 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount11 = new System.Windows.Forms.Panel();

            this.lblNo12 = new System.Windows.Forms.Label();
            this.txtParticular12 = new System.Windows.Forms.Label();
            this.txtDay12 = new System.Windows.Forms.TextBox();
            this.fld_txtDay12 = new System.Windows.Forms.Panel();
            this.txtRate12 = new System.Windows.Forms.TextBox();
            this.fld_txtRate12 = new System.Windows.Forms.Panel();
            this.txtAmount12 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount12 = new System.Windows.Forms.Panel();

            this.lblNo13 = new System.Windows.Forms.Label();
            this.txtParticular13 = new System.Windows.Forms.Label();
            this.txtDay13 = new System.Windows.Forms.TextBox();
            this.fld_txtDay13 = new System.Windows.Forms.Panel();
            this.txtRate13 = new System.Windows.Forms.TextBox();
            this.fld_txtRate13 = new System.Windows.Forms.Panel();
            this.txtAmount13 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount13 = new System.Windows.Forms.Panel();

            this.lblNo14 = new System.Windows.Forms.Label();
            this.txtParticular14 = new System.Windows.Forms.Label();
            this.txtDay14 = new System.Windows.Forms.TextBox();
            this.fld_txtDay14 = new System.Windows.Forms.Panel();
            this.txtRate14 = new System.Windows.Forms.TextBox();
            this.fld_txtRate14 = new System.Windows.Forms.Panel();
            this.txtAmount14 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount14 = new System.Windows.Forms.Panel();

            this.lblNo15 = new System.Windows.Forms.Label();
            this.txtParticular15 = new System.Windows.Forms.Label();
            this.txtDay15 = new System.Windows.Forms.TextBox();
            this.fld_txtDay15 = new System.Windows.Forms.Panel();
            this.txtRate15 = new System.Windows.Forms.TextBox();
            this.fld_txtRate15 = new System.Windows.Forms.Panel();
            this.txtAmount15 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount15 = new System.Windows.Forms.Panel();

            this.lblNo16 = new System.Windows.Forms.Label();
            this.txtParticular16 = new System.Windows.Forms.Label();
            this.txtDay16 = new System.Windows.Forms.TextBox();
            this.fld_txtDay16 = new System.Windows.Forms.Panel();
            this.txtRate16 = new System.Windows.Forms.TextBox();
            this.fld_txtRate16 = new System.Windows.Forms.Panel();
            this.txtAmount16 = new System.Windows.Forms.TextBox();
            this.fld_txtAmount16 = new System.Windows.Forms.Panel();

            this.pnlLine3 = new System.Windows.Forms.Panel();
            this.lblTotalCap = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.fld_txtTotal = new System.Windows.Forms.Panel();
            this.pnlBottomLine = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();

            this.lnkClosePrev = new System.Windows.Forms.LinkLabel();
            this.lblPrevTitle = new System.Windows.Forms.Label();
            this.pnlPrevTop = new System.Windows.Forms.Panel();
            this.dgPreviousBills = new System.Windows.Forms.DataGridView();
            this.lblNoPrev = new System.Windows.Forms.Label();
            this.pnlPrev = new System.Windows.Forms.Panel();

            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();

            ((System.ComponentModel.ISupportInitialize)(this.dgPreviousBills)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlPrevTop.SuspendLayout();
            this.pnlPrev.SuspendLayout();
            this.fld_rtxtAddress.SuspendLayout();
            this.fld_txtAmount1.SuspendLayout();
            this.fld_txtAmount10.SuspendLayout();
            this.fld_txtAmount11.SuspendLayout();
            this.fld_txtAmount12.SuspendLayout();
            this.fld_txtAmount13.SuspendLayout();
            this.fld_txtAmount14.SuspendLayout();
            this.fld_txtAmount15.SuspendLayout();
            this.fld_txtAmount16.SuspendLayout();
            this.fld_txtAmount2.SuspendLayout();
            this.fld_txtAmount3.SuspendLayout();
            this.fld_txtAmount4.SuspendLayout();
            this.fld_txtAmount5.SuspendLayout();
            this.fld_txtAmount6.SuspendLayout();
            this.fld_txtAmount7.SuspendLayout();
            this.fld_txtAmount8.SuspendLayout();
            this.fld_txtAmount9.SuspendLayout();
            this.fld_txtDay1.SuspendLayout();
            this.fld_txtDay10.SuspendLayout();
            this.fld_txtDay11.SuspendLayout();
            this.fld_txtDay12.SuspendLayout();
            this.fld_txtDay13.SuspendLayout();
            this.fld_txtDay14.SuspendLayout();
            this.fld_txtDay15.SuspendLayout();
            this.fld_txtDay16.SuspendLayout();
            this.fld_txtDay2.SuspendLayout();
            this.fld_txtDay3.SuspendLayout();
            this.fld_txtDay4.SuspendLayout();
            this.fld_txtDay5.SuspendLayout();
            this.fld_txtDay6.SuspendLayout();
            this.fld_txtDay7.SuspendLayout();
            this.fld_txtDay8.SuspendLayout();
            this.fld_txtDay9.SuspendLayout();
            this.fld_txtName.SuspendLayout();
            this.fld_txtRate1.SuspendLayout();
            this.fld_txtRate10.SuspendLayout();
            this.fld_txtRate11.SuspendLayout();
            this.fld_txtRate12.SuspendLayout();
            this.fld_txtRate13.SuspendLayout();
            this.fld_txtRate14.SuspendLayout();
            this.fld_txtRate15.SuspendLayout();
            this.fld_txtRate16.SuspendLayout();
            this.fld_txtRate2.SuspendLayout();
            this.fld_txtRate3.SuspendLayout();
            this.fld_txtRate4.SuspendLayout();
            this.fld_txtRate5.SuspendLayout();
            this.fld_txtRate6.SuspendLayout();
            this.fld_txtRate7.SuspendLayout();
            this.fld_txtRate8.SuspendLayout();
            this.fld_txtRate9.SuspendLayout();
            this.fld_txtTotal.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.SuspendLayout();

            // previous bills grid styling
            previousHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            previousHeaderStyle.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            previousHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            previousHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            previousHeaderStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            previousHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            previousHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            previousHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            previousCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            previousCellStyle.BackColor = System.Drawing.Color.White;
            previousCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            previousCellStyle.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            previousCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            previousCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            previousCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            previousCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            // labels
            this.lblNameCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameCap.AutoSize = true;
            this.lblNameCap.BackColor = System.Drawing.Color.White;
            this.lblNameCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNameCap.Location = new System.Drawing.Point(22, 16);
            this.lblNameCap.Name = "lblNameCap";
            this.lblNameCap.TabIndex = 1;
            this.lblNameCap.Text = "PATIENT NAME";

            // patient name textbox
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtName.Location = new System.Drawing.Point(10, 6);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtName.Leave += new System.EventHandler(Input_FocusChanged);

            // field panel for patient name
            this.fld_txtName.BackColor = System.Drawing.Color.White;
            this.fld_txtName.Controls.Add(this.txtName);
            this.fld_txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtName.Location = new System.Drawing.Point(20, 36);
            this.fld_txtName.Name = "fld_txtName";
            this.fld_txtName.Size = new System.Drawing.Size(300, 32);
            this.fld_txtName.TabIndex = 2;
            this.fld_txtName.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            // date label
            this.lblDateCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateCap.AutoSize = true;
            this.lblDateCap.BackColor = System.Drawing.Color.White;
            this.lblDateCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDateCap.Location = new System.Drawing.Point(338, 16);
            this.lblDateCap.Name = "lblDateCap";
            this.lblDateCap.TabIndex = 3;
            this.lblDateCap.Text = "BILL DATE";

            // bill date picker
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(336, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 30);
            this.dateTimePicker1.TabIndex = 4;

            // mode label
            this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.White;
            this.lblMode.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblMode.Location = new System.Drawing.Point(520, 44);
            this.lblMode.Name = "lblMode";
            this.lblMode.TabIndex = 5;
            this.lblMode.Text = "NEW BILL";

            // link "create new bill" (hidden at start)
            this.lnkNewBill.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkNewBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkNewBill.AutoSize = true;
            this.lnkNewBill.BackColor = System.Drawing.Color.White;
            this.lnkNewBill.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkNewBill.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkNewBill.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkNewBill.Location = new System.Drawing.Point(700, 44);
            this.lnkNewBill.Name = "lnkNewBill";
            this.lnkNewBill.Size = new System.Drawing.Size(80, 19);
            this.lnkNewBill.TabIndex = 6;
            this.lnkNewBill.TabStop = true;
            this.lnkNewBill.Text = "Create new bill";
            this.lnkNewBill.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkNewBill.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewBill_LinkClicked);
            this.lnkNewBill.Visible = false;

            // link "previous bills"
            this.lnkPrevious.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkPrevious.AutoSize = true;
            this.lnkPrevious.BackColor = System.Drawing.Color.White;
            this.lnkPrevious.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPrevious.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPrevious.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkPrevious.Location = new System.Drawing.Point(920, 44);
            this.lnkPrevious.Name = "lnkPrevious";
            this.lnkPrevious.Size = new System.Drawing.Size(80, 19);
            this.lnkPrevious.TabIndex = 7;
            this.lnkPrevious.TabStop = true;
            this.lnkPrevious.Text = "Previous bills";
            this.lnkPrevious.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkPrevious.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrevious_LinkClicked);

            // bill number label
            this.lblBillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.White;
            this.lblBillNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblBillNo.Location = new System.Drawing.Point(600, 90);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.TabIndex = 8;
            this.lblBillNo.Text = NewBillText;
            this.lblBillNo.Visible = false;

            // hidden bill id label
            this.lblId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblId.AutoSize = true;
            this.lblId.BackColor = System.Drawing.Color.White;
            this.lblId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblId.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblId.Location = new System.Drawing.Point(700, 90);
            this.lblId.Name = "lblId";
            this.lblId.TabIndex = 9;
            this.lblId.Text = "";
            this.lblId.Visible = false;

            // address label
            this.lblAddrCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAddrCap.AutoSize = true;
            this.lblAddrCap.BackColor = System.Drawing.Color.White;
            this.lblAddrCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddrCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAddrCap.Location = new System.Drawing.Point(22, 80);
            this.lblAddrCap.Name = "lblAddrCap";
            this.lblAddrCap.TabIndex = 10;
            this.lblAddrCap.Text = "ADDRESS";

            // address textbox (multiline)
            this.rtxtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtAddress.BackColor = System.Drawing.Color.White;
            this.rtxtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtAddress.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtAddress.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.rtxtAddress.Multiline = true;
            this.rtxtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtxtAddress.Name = "rtxtAddress";
            this.rtxtAddress.Size = new System.Drawing.Size(1008, 28);
            this.rtxtAddress.TabIndex = 11;
            this.rtxtAddress.Enter += new System.EventHandler(Input_FocusChanged);
            this.rtxtAddress.Leave += new System.EventHandler(Input_FocusChanged);

            // field panel for address
            this.fld_rtxtAddress.BackColor = System.Drawing.Color.White;
            this.fld_rtxtAddress.Controls.Add(this.rtxtAddress);
            this.fld_rtxtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_rtxtAddress.Location = new System.Drawing.Point(20, 100);
            this.fld_rtxtAddress.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_rtxtAddress.Name = "fld_rtxtAddress";
            this.fld_rtxtAddress.Size = new System.Drawing.Size(1028, 44);
            this.fld_rtxtAddress.TabIndex = 11;
            this.fld_rtxtAddress.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            // hairline below the patient block
            this.pnlLine1.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine1.Location = new System.Drawing.Point(20, 156);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(1028, 1);
            this.pnlLine1.TabIndex = 12;

            // column headings (left column)
            this.lblHead0_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead0_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead0_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead0_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead0_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));

            this.lblHead0_0.AutoSize = true;
            this.lblHead0_1.AutoSize = true;
            this.lblHead0_2.AutoSize = true;
            this.lblHead0_3.AutoSize = true;
            this.lblHead0_4.AutoSize = true;

            this.lblHead0_0.BackColor = System.Drawing.Color.White;
            this.lblHead0_1.BackColor = System.Drawing.Color.White;
            this.lblHead0_2.BackColor = System.Drawing.Color.White;
            this.lblHead0_3.BackColor = System.Drawing.Color.White;
            this.lblHead0_4.BackColor = System.Drawing.Color.White;

            this.lblHead0_0.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead0_1.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead0_2.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead0_3.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead0_4.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblHead0_0.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead0_1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead0_2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead0_3.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead0_4.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);

            this.lblHead0_0.Location = new System.Drawing.Point(22, 168);
            this.lblHead0_0.Name = "lblHead0_0";
            this.lblHead0_0.TabIndex = 13;
            this.lblHead0_0.Text = "No";

            this.lblHead0_1.Location = new System.Drawing.Point(50, 168);
            this.lblHead0_1.Name = "lblHead0_1";
            this.lblHead0_1.TabIndex = 14;
            this.lblHead0_1.Text = "PARTICULARS";

            this.lblHead0_2.Location = new System.Drawing.Point(228, 168);
            this.lblHead0_2.Name = "lblHead0_2";
            this.lblHead0_2.TabIndex = 15;
            this.lblHead0_2.Text = "DAYS";

            this.lblHead0_3.Location = new System.Drawing.Point(300, 168);
            this.lblHead0_3.Name = "lblHead0_3";
            this.lblHead0_3.TabIndex = 16;
            this.lblHead0_3.Text = "RATE / DAY (Rs)";

            this.lblHead0_4.Location = new System.Drawing.Point(396, 168);
            this.lblHead0_4.Name = "lblHead0_4";
            this.lblHead0_4.TabIndex = 17;
            this.lblHead0_4.Text = "AMOUNT (Rs)";

            // column headings (right column)
            this.lblHead1_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead1_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead1_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead1_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));

            this.lblHead1_0.AutoSize = true;
            this.lblHead1_1.AutoSize = true;
            this.lblHead1_2.AutoSize = true;
            this.lblHead1_3.AutoSize = true;
            this.lblHead1_4.AutoSize = true;

            this.lblHead1_0.BackColor = System.Drawing.Color.White;
            this.lblHead1_1.BackColor = System.Drawing.Color.White;
            this.lblHead1_2.BackColor = System.Drawing.Color.White;
            this.lblHead1_3.BackColor = System.Drawing.Color.White;
            this.lblHead1_4.BackColor = System.Drawing.Color.White;

            this.lblHead1_0.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead1_1.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead1_2.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead1_3.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead1_4.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblHead1_0.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead1_1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead1_2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead1_3.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHead1_4.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);

            this.lblHead1_0.Location = new System.Drawing.Point(552, 168);
            this.lblHead1_0.Name = "lblHead1_0";
            this.lblHead1_0.TabIndex = 18;
            this.lblHead1_0.Text = "No";

            this.lblHead1_1.Location = new System.Drawing.Point(580, 168);
            this.lblHead1_1.Name = "lblHead1_1";
            this.lblHead1_1.TabIndex = 19;
            this.lblHead1_1.Text = "PARTICULARS";

            this.lblHead1_2.Location = new System.Drawing.Point(758, 168);
            this.lblHead1_2.Name = "lblHead1_2";
            this.lblHead1_2.TabIndex = 20;
            this.lblHead1_2.Text = "DAYS";

            this.lblHead1_3.Location = new System.Drawing.Point(830, 168);
            this.lblHead1_3.Name = "lblHead1_3";
            this.lblHead1_3.TabIndex = 21;
            this.lblHead1_3.Text = "RATE / DAY (Rs)";

            this.lblHead1_4.Location = new System.Drawing.Point(926, 168);
            this.lblHead1_4.Name = "lblHead1_4";
            this.lblHead1_4.TabIndex = 22;
            this.lblHead1_4.Text = "AMOUNT (Rs)";

            // hairline below the column headings
            this.pnlLine2.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine2.Location = new System.Drawing.Point(20, 190);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new System.Drawing.Size(1028, 1);
            this.pnlLine2.TabIndex = 23;

            // ---------------------------------------------------------------
            // charge rows — row 1: Ward/Special Room
            // ---------------------------------------------------------------
            this.lblNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo1.AutoSize = true;
            this.lblNo1.BackColor = System.Drawing.Color.White;
            this.lblNo1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo1.Location = new System.Drawing.Point(22, 206);
            this.lblNo1.Name = "lblNo1";
            this.lblNo1.TabIndex = 24;
            this.lblNo1.Text = "1";

            this.txtParticular1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular1.AutoSize = true;
            this.txtParticular1.BackColor = System.Drawing.Color.White;
            this.txtParticular1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular1.Location = new System.Drawing.Point(50, 205);
            this.txtParticular1.Name = "txtParticular1";
            this.txtParticular1.TabIndex = 25;
            this.txtParticular1.Text = "Ward/Special Room";

            this.txtDay1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay1.BackColor = System.Drawing.Color.White;
            this.txtDay1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay1.Location = new System.Drawing.Point(10, 6);
            this.txtDay1.MaxLength = 4;
            this.txtDay1.Name = "txtDay1";
            this.txtDay1.Size = new System.Drawing.Size(42, 22);
            this.txtDay1.TabIndex = 26;
            this.txtDay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay1.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay1.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay1.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay1.BackColor = System.Drawing.Color.White;
            this.fld_txtDay1.Controls.Add(this.txtDay1);
            this.fld_txtDay1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay1.Location = new System.Drawing.Point(226, 200);
            this.fld_txtDay1.Name = "fld_txtDay1";
            this.fld_txtDay1.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay1.TabIndex = 26;
            this.fld_txtDay1.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate1.BackColor = System.Drawing.Color.White;
            this.txtRate1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate1.Location = new System.Drawing.Point(10, 6);
            this.txtRate1.MaxLength = 10;
            this.txtRate1.Name = "txtRate1";
            this.txtRate1.Size = new System.Drawing.Size(66, 22);
            this.txtRate1.TabIndex = 27;
            this.txtRate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate1.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate1.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate1.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate1.BackColor = System.Drawing.Color.White;
            this.fld_txtRate1.Controls.Add(this.txtRate1);
            this.fld_txtRate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate1.Location = new System.Drawing.Point(298, 200);
            this.fld_txtRate1.Name = "fld_txtRate1";
            this.fld_txtRate1.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate1.TabIndex = 27;
            this.fld_txtRate1.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount1.BackColor = System.Drawing.Color.White;
            this.txtAmount1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount1.Location = new System.Drawing.Point(10, 6);
            this.txtAmount1.MaxLength = 14;
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Size = new System.Drawing.Size(80, 22);
            this.txtAmount1.TabIndex = 28;
            this.txtAmount1.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount1.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount1.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount1.Controls.Add(this.txtAmount1);
            this.fld_txtAmount1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount1.Location = new System.Drawing.Point(394, 200);
            this.fld_txtAmount1.Name = "fld_txtAmount1";
            this.fld_txtAmount1.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount1.TabIndex = 28;
            this.fld_txtAmount1.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount1.ReadOnly = true;
            this.txtAmount1.TabStop = false;
            this.txtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 2: Consultation
            // ---------------------------------------------------------------
            this.lblNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo2.AutoSize = true;
            this.lblNo2.BackColor = System.Drawing.Color.White;
            this.lblNo2.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo2.Location = new System.Drawing.Point(22, 242);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.TabIndex = 29;
            this.lblNo2.Text = "2";

            this.txtParticular2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular2.AutoSize = true;
            this.txtParticular2.BackColor = System.Drawing.Color.White;
            this.txtParticular2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular2.Location = new System.Drawing.Point(50, 241);
            this.txtParticular2.Name = "txtParticular2";
            this.txtParticular2.TabIndex = 30;
            this.txtParticular2.Text = "Consultation";

            this.txtDay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay2.BackColor = System.Drawing.Color.White;
            this.txtDay2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay2.Location = new System.Drawing.Point(10, 6);
            this.txtDay2.MaxLength = 4;
            this.txtDay2.Name = "txtDay2";
            this.txtDay2.Size = new System.Drawing.Size(42, 22);
            this.txtDay2.TabIndex = 31;
            this.txtDay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay2.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay2.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay2.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay2.BackColor = System.Drawing.Color.White;
            this.fld_txtDay2.Controls.Add(this.txtDay2);
            this.fld_txtDay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay2.Location = new System.Drawing.Point(226, 236);
            this.fld_txtDay2.Name = "fld_txtDay2";
            this.fld_txtDay2.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay2.TabIndex = 31;
            this.fld_txtDay2.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate2.BackColor = System.Drawing.Color.White;
            this.txtRate2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate2.Location = new System.Drawing.Point(10, 6);
            this.txtRate2.MaxLength = 10;
            this.txtRate2.Name = "txtRate2";
            this.txtRate2.Size = new System.Drawing.Size(66, 22);
            this.txtRate2.TabIndex = 32;
            this.txtRate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate2.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate2.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate2.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate2.BackColor = System.Drawing.Color.White;
            this.fld_txtRate2.Controls.Add(this.txtRate2);
            this.fld_txtRate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate2.Location = new System.Drawing.Point(298, 236);
            this.fld_txtRate2.Name = "fld_txtRate2";
            this.fld_txtRate2.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate2.TabIndex = 32;
            this.fld_txtRate2.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount2.BackColor = System.Drawing.Color.White;
            this.txtAmount2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount2.Location = new System.Drawing.Point(10, 6);
            this.txtAmount2.MaxLength = 14;
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Size = new System.Drawing.Size(80, 22);
            this.txtAmount2.TabIndex = 33;
            this.txtAmount2.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount2.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount2.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount2.Controls.Add(this.txtAmount2);
            this.fld_txtAmount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount2.Location = new System.Drawing.Point(394, 236);
            this.fld_txtAmount2.Name = "fld_txtAmount2";
            this.fld_txtAmount2.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount2.TabIndex = 33;
            this.fld_txtAmount2.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount2.ReadOnly = true;
            this.txtAmount2.TabStop = false;
            this.txtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 3: Nursing Charges
            // ---------------------------------------------------------------
            this.lblNo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo3.AutoSize = true;
            this.lblNo3.BackColor = System.Drawing.Color.White;
            this.lblNo3.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo3.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo3.Location = new System.Drawing.Point(22, 278);
            this.lblNo3.Name = "lblNo3";
            this.lblNo3.TabIndex = 34;
            this.lblNo3.Text = "3";

            this.txtParticular3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular3.AutoSize = true;
            this.txtParticular3.BackColor = System.Drawing.Color.White;
            this.txtParticular3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular3.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular3.Location = new System.Drawing.Point(50, 277);
            this.txtParticular3.Name = "txtParticular3";
            this.txtParticular3.TabIndex = 35;
            this.txtParticular3.Text = "Nursing Charges";

            this.txtDay3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay3.BackColor = System.Drawing.Color.White;
            this.txtDay3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay3.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay3.Location = new System.Drawing.Point(10, 6);
            this.txtDay3.MaxLength = 4;
            this.txtDay3.Name = "txtDay3";
            this.txtDay3.Size = new System.Drawing.Size(42, 22);
            this.txtDay3.TabIndex = 36;
            this.txtDay3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay3.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay3.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay3.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay3.BackColor = System.Drawing.Color.White;
            this.fld_txtDay3.Controls.Add(this.txtDay3);
            this.fld_txtDay3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay3.Location = new System.Drawing.Point(226, 272);
            this.fld_txtDay3.Name = "fld_txtDay3";
            this.fld_txtDay3.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay3.TabIndex = 36;
            this.fld_txtDay3.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate3.BackColor = System.Drawing.Color.White;
            this.txtRate3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate3.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate3.Location = new System.Drawing.Point(10, 6);
            this.txtRate3.MaxLength = 10;
            this.txtRate3.Name = "txtRate3";
            this.txtRate3.Size = new System.Drawing.Size(66, 22);
            this.txtRate3.TabIndex = 37;
            this.txtRate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate3.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate3.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate3.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate3.BackColor = System.Drawing.Color.White;
            this.fld_txtRate3.Controls.Add(this.txtRate3);
            this.fld_txtRate3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate3.Location = new System.Drawing.Point(298, 272);
            this.fld_txtRate3.Name = "fld_txtRate3";
            this.fld_txtRate3.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate3.TabIndex = 37;
            this.fld_txtRate3.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount3.BackColor = System.Drawing.Color.White;
            this.txtAmount3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount3.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount3.Location = new System.Drawing.Point(10, 6);
            this.txtAmount3.MaxLength = 14;
            this.txtAmount3.Name = "txtAmount3";
            this.txtAmount3.Size = new System.Drawing.Size(80, 22);
            this.txtAmount3.TabIndex = 38;
            this.txtAmount3.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount3.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount3.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount3.Controls.Add(this.txtAmount3);
            this.fld_txtAmount3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount3.Location = new System.Drawing.Point(394, 272);
            this.fld_txtAmount3.Name = "fld_txtAmount3";
            this.fld_txtAmount3.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount3.TabIndex = 38;
            this.fld_txtAmount3.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount3.ReadOnly = true;
            this.txtAmount3.TabStop = false;
            this.txtAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 4: IV Fluid
            // ---------------------------------------------------------------
            this.lblNo4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo4.AutoSize = true;
            this.lblNo4.BackColor = System.Drawing.Color.White;
            this.lblNo4.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo4.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo4.Location = new System.Drawing.Point(22, 314);
            this.lblNo4.Name = "lblNo4";
            this.lblNo4.TabIndex = 39;
            this.lblNo4.Text = "4";

            this.txtParticular4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular4.AutoSize = true;
            this.txtParticular4.BackColor = System.Drawing.Color.White;
            this.txtParticular4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular4.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular4.Location = new System.Drawing.Point(50, 313);
            this.txtParticular4.Name = "txtParticular4";
            this.txtParticular4.TabIndex = 40;
            this.txtParticular4.Text = "IV Fluid";

            this.txtDay4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay4.BackColor = System.Drawing.Color.White;
            this.txtDay4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay4.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay4.Location = new System.Drawing.Point(10, 6);
            this.txtDay4.MaxLength = 4;
            this.txtDay4.Name = "txtDay4";
            this.txtDay4.Size = new System.Drawing.Size(42, 22);
            this.txtDay4.TabIndex = 41;
            this.txtDay4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay4.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay4.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay4.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay4.BackColor = System.Drawing.Color.White;
            this.fld_txtDay4.Controls.Add(this.txtDay4);
            this.fld_txtDay4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay4.Location = new System.Drawing.Point(226, 308);
            this.fld_txtDay4.Name = "fld_txtDay4";
            this.fld_txtDay4.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay4.TabIndex = 41;
            this.fld_txtDay4.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate4.BackColor = System.Drawing.Color.White;
            this.txtRate4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate4.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate4.Location = new System.Drawing.Point(10, 6);
            this.txtRate4.MaxLength = 10;
            this.txtRate4.Name = "txtRate4";
            this.txtRate4.Size = new System.Drawing.Size(66, 22);
            this.txtRate4.TabIndex = 42;
            this.txtRate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate4.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate4.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate4.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate4.BackColor = System.Drawing.Color.White;
            this.fld_txtRate4.Controls.Add(this.txtRate4);
            this.fld_txtRate4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate4.Location = new System.Drawing.Point(298, 308);
            this.fld_txtRate4.Name = "fld_txtRate4";
            this.fld_txtRate4.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate4.TabIndex = 42;
            this.fld_txtRate4.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount4.BackColor = System.Drawing.Color.White;
            this.txtAmount4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount4.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount4.Location = new System.Drawing.Point(10, 6);
            this.txtAmount4.MaxLength = 14;
            this.txtAmount4.Name = "txtAmount4";
            this.txtAmount4.Size = new System.Drawing.Size(80, 22);
            this.txtAmount4.TabIndex = 43;
            this.txtAmount4.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount4.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount4.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount4.Controls.Add(this.txtAmount4);
            this.fld_txtAmount4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount4.Location = new System.Drawing.Point(394, 308);
            this.fld_txtAmount4.Name = "fld_txtAmount4";
            this.fld_txtAmount4.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount4.TabIndex = 43;
            this.fld_txtAmount4.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount4.ReadOnly = true;
            this.txtAmount4.TabStop = false;
            this.txtAmount4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 5: ICU Monitoring
            // ---------------------------------------------------------------
            this.lblNo5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo5.AutoSize = true;
            this.lblNo5.BackColor = System.Drawing.Color.White;
            this.lblNo5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo5.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo5.Location = new System.Drawing.Point(22, 350);
            this.lblNo5.Name = "lblNo5";
            this.lblNo5.TabIndex = 44;
            this.lblNo5.Text = "5";

            this.txtParticular5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular5.AutoSize = true;
            this.txtParticular5.BackColor = System.Drawing.Color.White;
            this.txtParticular5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular5.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular5.Location = new System.Drawing.Point(50, 349);
            this.txtParticular5.Name = "txtParticular5";
            this.txtParticular5.TabIndex = 45;
            this.txtParticular5.Text = "ICU Monitoring";

            this.txtDay5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay5.BackColor = System.Drawing.Color.White;
            this.txtDay5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay5.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay5.Location = new System.Drawing.Point(10, 6);
            this.txtDay5.MaxLength = 4;
            this.txtDay5.Name = "txtDay5";
            this.txtDay5.Size = new System.Drawing.Size(42, 22);
            this.txtDay5.TabIndex = 46;
            this.txtDay5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay5.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay5.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay5.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay5.BackColor = System.Drawing.Color.White;
            this.fld_txtDay5.Controls.Add(this.txtDay5);
            this.fld_txtDay5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay5.Location = new System.Drawing.Point(226, 344);
            this.fld_txtDay5.Name = "fld_txtDay5";
            this.fld_txtDay5.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay5.TabIndex = 46;
            this.fld_txtDay5.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate5.BackColor = System.Drawing.Color.White;
            this.txtRate5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate5.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate5.Location = new System.Drawing.Point(10, 6);
            this.txtRate5.MaxLength = 10;
            this.txtRate5.Name = "txtRate5";
            this.txtRate5.Size = new System.Drawing.Size(66, 22);
            this.txtRate5.TabIndex = 47;
            this.txtRate5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate5.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate5.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate5.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate5.BackColor = System.Drawing.Color.White;
            this.fld_txtRate5.Controls.Add(this.txtRate5);
            this.fld_txtRate5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate5.Location = new System.Drawing.Point(298, 344);
            this.fld_txtRate5.Name = "fld_txtRate5";
            this.fld_txtRate5.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate5.TabIndex = 47;
            this.fld_txtRate5.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount5.BackColor = System.Drawing.Color.White;
            this.txtAmount5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount5.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount5.Location = new System.Drawing.Point(10, 6);
            this.txtAmount5.MaxLength = 14;
            this.txtAmount5.Name = "txtAmount5";
            this.txtAmount5.Size = new System.Drawing.Size(80, 22);
            this.txtAmount5.TabIndex = 48;
            this.txtAmount5.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount5.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount5.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount5.Controls.Add(this.txtAmount5);
            this.fld_txtAmount5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount5.Location = new System.Drawing.Point(394, 344);
            this.fld_txtAmount5.Name = "fld_txtAmount5";
            this.fld_txtAmount5.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount5.TabIndex = 48;
            this.fld_txtAmount5.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount5.ReadOnly = true;
            this.txtAmount5.TabStop = false;
            this.txtAmount5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 6: Labor/O.T. Charges
            // ---------------------------------------------------------------
            this.lblNo6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo6.AutoSize = true;
            this.lblNo6.BackColor = System.Drawing.Color.White;
            this.lblNo6.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo6.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo6.Location = new System.Drawing.Point(22, 386);
            this.lblNo6.Name = "lblNo6";
            this.lblNo6.TabIndex = 49;
            this.lblNo6.Text = "6";

            this.txtParticular6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular6.AutoSize = true;
            this.txtParticular6.BackColor = System.Drawing.Color.White;
            this.txtParticular6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular6.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular6.Location = new System.Drawing.Point(50, 385);
            this.txtParticular6.Name = "txtParticular6";
            this.txtParticular6.TabIndex = 50;
            this.txtParticular6.Text = "Labor/O.T. Charges";

            this.txtDay6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay6.BackColor = System.Drawing.Color.White;
            this.txtDay6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay6.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay6.Location = new System.Drawing.Point(10, 6);
            this.txtDay6.MaxLength = 4;
            this.txtDay6.Name = "txtDay6";
            this.txtDay6.Size = new System.Drawing.Size(42, 22);
            this.txtDay6.TabIndex = 51;
            this.txtDay6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay6.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay6.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay6.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay6.BackColor = System.Drawing.Color.White;
            this.fld_txtDay6.Controls.Add(this.txtDay6);
            this.fld_txtDay6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay6.Location = new System.Drawing.Point(226, 380);
            this.fld_txtDay6.Name = "fld_txtDay6";
            this.fld_txtDay6.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay6.TabIndex = 51;
            this.fld_txtDay6.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate6.BackColor = System.Drawing.Color.White;
            this.txtRate6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate6.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate6.Location = new System.Drawing.Point(10, 6);
            this.txtRate6.MaxLength = 10;
            this.txtRate6.Name = "txtRate6";
            this.txtRate6.Size = new System.Drawing.Size(66, 22);
            this.txtRate6.TabIndex = 52;
            this.txtRate6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate6.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate6.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate6.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate6.BackColor = System.Drawing.Color.White;
            this.fld_txtRate6.Controls.Add(this.txtRate6);
            this.fld_txtRate6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate6.Location = new System.Drawing.Point(298, 380);
            this.fld_txtRate6.Name = "fld_txtRate6";
            this.fld_txtRate6.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate6.TabIndex = 52;
            this.fld_txtRate6.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount6.BackColor = System.Drawing.Color.White;
            this.txtAmount6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount6.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount6.Location = new System.Drawing.Point(10, 6);
            this.txtAmount6.MaxLength = 14;
            this.txtAmount6.Name = "txtAmount6";
            this.txtAmount6.Size = new System.Drawing.Size(80, 22);
            this.txtAmount6.TabIndex = 53;
            this.txtAmount6.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount6.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount6.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount6.Controls.Add(this.txtAmount6);
            this.fld_txtAmount6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount6.Location = new System.Drawing.Point(394, 380);
            this.fld_txtAmount6.Name = "fld_txtAmount6";
            this.fld_txtAmount6.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount6.TabIndex = 53;
            this.fld_txtAmount6.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount6.ReadOnly = true;
            this.txtAmount6.TabStop = false;
            this.txtAmount6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 7: Procedure
            // ---------------------------------------------------------------
            this.lblNo7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo7.AutoSize = true;
            this.lblNo7.BackColor = System.Drawing.Color.White;
            this.lblNo7.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo7.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo7.Location = new System.Drawing.Point(22, 422);
            this.lblNo7.Name = "lblNo7";
            this.lblNo7.TabIndex = 54;
            this.lblNo7.Text = "7";

            this.txtParticular7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular7.AutoSize = true;
            this.txtParticular7.BackColor = System.Drawing.Color.White;
            this.txtParticular7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular7.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular7.Location = new System.Drawing.Point(50, 421);
            this.txtParticular7.Name = "txtParticular7";
            this.txtParticular7.TabIndex = 55;
            this.txtParticular7.Text = "Procedure";

            this.txtDay7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay7.BackColor = System.Drawing.Color.White;
            this.txtDay7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay7.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay7.Location = new System.Drawing.Point(10, 6);
            this.txtDay7.MaxLength = 4;
            this.txtDay7.Name = "txtDay7";
            this.txtDay7.Size = new System.Drawing.Size(42, 22);
            this.txtDay7.TabIndex = 56;
            this.txtDay7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay7.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay7.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay7.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay7.BackColor = System.Drawing.Color.White;
            this.fld_txtDay7.Controls.Add(this.txtDay7);
            this.fld_txtDay7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay7.Location = new System.Drawing.Point(226, 416);
            this.fld_txtDay7.Name = "fld_txtDay7";
            this.fld_txtDay7.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay7.TabIndex = 56;
            this.fld_txtDay7.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate7.BackColor = System.Drawing.Color.White;
            this.txtRate7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate7.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate7.Location = new System.Drawing.Point(10, 6);
            this.txtRate7.MaxLength = 10;
            this.txtRate7.Name = "txtRate7";
            this.txtRate7.Size = new System.Drawing.Size(66, 22);
            this.txtRate7.TabIndex = 57;
            this.txtRate7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate7.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate7.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate7.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate7.BackColor = System.Drawing.Color.White;
            this.fld_txtRate7.Controls.Add(this.txtRate7);
            this.fld_txtRate7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate7.Location = new System.Drawing.Point(298, 416);
            this.fld_txtRate7.Name = "fld_txtRate7";
            this.fld_txtRate7.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate7.TabIndex = 57;
            this.fld_txtRate7.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount7.BackColor = System.Drawing.Color.White;
            this.txtAmount7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount7.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount7.Location = new System.Drawing.Point(10, 6);
            this.txtAmount7.MaxLength = 14;
            this.txtAmount7.Name = "txtAmount7";
            this.txtAmount7.Size = new System.Drawing.Size(80, 22);
            this.txtAmount7.TabIndex = 58;
            this.txtAmount7.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount7.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount7.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount7.Controls.Add(this.txtAmount7);
            this.fld_txtAmount7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount7.Location = new System.Drawing.Point(394, 416);
            this.fld_txtAmount7.Name = "fld_txtAmount7";
            this.fld_txtAmount7.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount7.TabIndex = 58;
            this.fld_txtAmount7.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount7.ReadOnly = true;
            this.txtAmount7.TabStop = false;
            this.txtAmount7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 8: Surgeon Charges
            // ---------------------------------------------------------------
            this.lblNo8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo8.AutoSize = true;
            this.lblNo8.BackColor = System.Drawing.Color.White;
            this.lblNo8.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo8.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo8.Location = new System.Drawing.Point(22, 458);
            this.lblNo8.Name = "lblNo8";
            this.lblNo8.TabIndex = 59;
            this.lblNo8.Text = "8";

            this.txtParticular8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular8.AutoSize = true;
            this.txtParticular8.BackColor = System.Drawing.Color.White;
            this.txtParticular8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular8.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular8.Location = new System.Drawing.Point(50, 457);
            this.txtParticular8.Name = "txtParticular8";
            this.txtParticular8.TabIndex = 60;
            this.txtParticular8.Text = "Surgeon Charges";

            this.txtDay8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay8.BackColor = System.Drawing.Color.White;
            this.txtDay8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay8.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay8.Location = new System.Drawing.Point(10, 6);
            this.txtDay8.MaxLength = 4;
            this.txtDay8.Name = "txtDay8";
            this.txtDay8.Size = new System.Drawing.Size(42, 22);
            this.txtDay8.TabIndex = 61;
            this.txtDay8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay8.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay8.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay8.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay8.BackColor = System.Drawing.Color.White;
            this.fld_txtDay8.Controls.Add(this.txtDay8);
            this.fld_txtDay8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay8.Location = new System.Drawing.Point(226, 452);
            this.fld_txtDay8.Name = "fld_txtDay8";
            this.fld_txtDay8.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay8.TabIndex = 61;
            this.fld_txtDay8.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate8.BackColor = System.Drawing.Color.White;
            this.txtRate8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate8.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate8.Location = new System.Drawing.Point(10, 6);
            this.txtRate8.MaxLength = 10;
            this.txtRate8.Name = "txtRate8";
            this.txtRate8.Size = new System.Drawing.Size(66, 22);
            this.txtRate8.TabIndex = 62;
            this.txtRate8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate8.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate8.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate8.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate8.BackColor = System.Drawing.Color.White;
            this.fld_txtRate8.Controls.Add(this.txtRate8);
            this.fld_txtRate8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate8.Location = new System.Drawing.Point(298, 452);
            this.fld_txtRate8.Name = "fld_txtRate8";
            this.fld_txtRate8.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate8.TabIndex = 62;
            this.fld_txtRate8.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount8.BackColor = System.Drawing.Color.White;
            this.txtAmount8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount8.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount8.Location = new System.Drawing.Point(10, 6);
            this.txtAmount8.MaxLength = 14;
            this.txtAmount8.Name = "txtAmount8";
            this.txtAmount8.Size = new System.Drawing.Size(80, 22);
            this.txtAmount8.TabIndex = 63;
            this.txtAmount8.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount8.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount8.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount8.Controls.Add(this.txtAmount8);
            this.fld_txtAmount8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount8.Location = new System.Drawing.Point(394, 452);
            this.fld_txtAmount8.Name = "fld_txtAmount8";
            this.fld_txtAmount8.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount8.TabIndex = 63;
            this.fld_txtAmount8.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount8.ReadOnly = true;
            this.txtAmount8.TabStop = false;
            this.txtAmount8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 9: Anaesthetist Charges (right column, first)
            // ---------------------------------------------------------------
            this.lblNo9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo9.AutoSize = true;
            this.lblNo9.BackColor = System.Drawing.Color.White;
            this.lblNo9.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo9.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo9.Location = new System.Drawing.Point(552, 206);
            this.lblNo9.Name = "lblNo9";
            this.lblNo9.TabIndex = 64;
            this.lblNo9.Text = "9";

            this.txtParticular9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular9.AutoSize = true;
            this.txtParticular9.BackColor = System.Drawing.Color.White;
            this.txtParticular9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular9.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular9.Location = new System.Drawing.Point(580, 205);
            this.txtParticular9.Name = "txtParticular9";
            this.txtParticular9.TabIndex = 65;
            this.txtParticular9.Text = "Anaesthetist Charges";

            this.txtDay9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay9.BackColor = System.Drawing.Color.White;
            this.txtDay9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay9.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay9.Location = new System.Drawing.Point(10, 6);
            this.txtDay9.MaxLength = 4;
            this.txtDay9.Name = "txtDay9";
            this.txtDay9.Size = new System.Drawing.Size(42, 22);
            this.txtDay9.TabIndex = 66;
            this.txtDay9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay9.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay9.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay9.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay9.BackColor = System.Drawing.Color.White;
            this.fld_txtDay9.Controls.Add(this.txtDay9);
            this.fld_txtDay9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay9.Location = new System.Drawing.Point(756, 200);
            this.fld_txtDay9.Name = "fld_txtDay9";
            this.fld_txtDay9.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay9.TabIndex = 66;
            this.fld_txtDay9.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate9.BackColor = System.Drawing.Color.White;
            this.txtRate9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate9.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate9.Location = new System.Drawing.Point(10, 6);
            this.txtRate9.MaxLength = 10;
            this.txtRate9.Name = "txtRate9";
            this.txtRate9.Size = new System.Drawing.Size(66, 22);
            this.txtRate9.TabIndex = 67;
            this.txtRate9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate9.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate9.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate9.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate9.BackColor = System.Drawing.Color.White;
            this.fld_txtRate9.Controls.Add(this.txtRate9);
            this.fld_txtRate9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate9.Location = new System.Drawing.Point(828, 200);
            this.fld_txtRate9.Name = "fld_txtRate9";
            this.fld_txtRate9.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate9.TabIndex = 67;
            this.fld_txtRate9.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount9.BackColor = System.Drawing.Color.White;
            this.txtAmount9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount9.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount9.Location = new System.Drawing.Point(10, 6);
            this.txtAmount9.MaxLength = 14;
            this.txtAmount9.Name = "txtAmount9";
            this.txtAmount9.Size = new System.Drawing.Size(80, 22);
            this.txtAmount9.TabIndex = 68;
            this.txtAmount9.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount9.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount9.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount9.Controls.Add(this.txtAmount9);
            this.fld_txtAmount9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount9.Location = new System.Drawing.Point(924, 200);
            this.fld_txtAmount9.Name = "fld_txtAmount9";
            this.fld_txtAmount9.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount9.TabIndex = 68;
            this.fld_txtAmount9.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount9.ReadOnly = true;
            this.txtAmount9.TabStop = false;
            this.txtAmount9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 10: Visiting Doctor Charges
            // ---------------------------------------------------------------
            this.lblNo10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo10.AutoSize = true;
            this.lblNo10.BackColor = System.Drawing.Color.White;
            this.lblNo10.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo10.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo10.Location = new System.Drawing.Point(552, 242);
            this.lblNo10.Name = "lblNo10";
            this.lblNo10.TabIndex = 69;
            this.lblNo10.Text = "10";

            this.txtParticular10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular10.AutoSize = true;
            this.txtParticular10.BackColor = System.Drawing.Color.White;
            this.txtParticular10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular10.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular10.Location = new System.Drawing.Point(580, 241);
            this.txtParticular10.Name = "txtParticular10";
            this.txtParticular10.TabIndex = 70;
            this.txtParticular10.Text = "Visiting Doctor Charges";

            this.txtDay10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay10.BackColor = System.Drawing.Color.White;
            this.txtDay10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay10.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay10.Location = new System.Drawing.Point(10, 6);
            this.txtDay10.MaxLength = 4;
            this.txtDay10.Name = "txtDay10";
            this.txtDay10.Size = new System.Drawing.Size(42, 22);
            this.txtDay10.TabIndex = 71;
            this.txtDay10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay10.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay10.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay10.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay10.BackColor = System.Drawing.Color.White;
            this.fld_txtDay10.Controls.Add(this.txtDay10);
            this.fld_txtDay10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay10.Location = new System.Drawing.Point(756, 236);
            this.fld_txtDay10.Name = "fld_txtDay10";
            this.fld_txtDay10.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay10.TabIndex = 71;
            this.fld_txtDay10.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate10.BackColor = System.Drawing.Color.White;
            this.txtRate10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate10.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate10.Location = new System.Drawing.Point(10, 6);
            this.txtRate10.MaxLength = 10;
            this.txtRate10.Name = "txtRate10";
            this.txtRate10.Size = new System.Drawing.Size(66, 22);
            this.txtRate10.TabIndex = 72;
            this.txtRate10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate10.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate10.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate10.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate10.BackColor = System.Drawing.Color.White;
            this.fld_txtRate10.Controls.Add(this.txtRate10);
            this.fld_txtRate10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate10.Location = new System.Drawing.Point(828, 236);
            this.fld_txtRate10.Name = "fld_txtRate10";
            this.fld_txtRate10.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate10.TabIndex = 72;
            this.fld_txtRate10.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount10.BackColor = System.Drawing.Color.White;
            this.txtAmount10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount10.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount10.Location = new System.Drawing.Point(10, 6);
            this.txtAmount10.MaxLength = 14;
            this.txtAmount10.Name = "txtAmount10";
            this.txtAmount10.Size = new System.Drawing.Size(80, 22);
            this.txtAmount10.TabIndex = 73;
            this.txtAmount10.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount10.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount10.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount10.Controls.Add(this.txtAmount10);
            this.fld_txtAmount10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount10.Location = new System.Drawing.Point(924, 236);
            this.fld_txtAmount10.Name = "fld_txtAmount10";
            this.fld_txtAmount10.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount10.TabIndex = 73;
            this.fld_txtAmount10.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount10.ReadOnly = true;
            this.txtAmount10.TabStop = false;
            this.txtAmount10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 11: Medicines
            // ---------------------------------------------------------------
            this.lblNo11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo11.AutoSize = true;
            this.lblNo11.BackColor = System.Drawing.Color.White;
            this.lblNo11.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo11.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo11.Location = new System.Drawing.Point(552, 278);
            this.lblNo11.Name = "lblNo11";
            this.lblNo11.TabIndex = 74;
            this.lblNo11.Text = "11";

            this.txtParticular11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular11.AutoSize = true;
            this.txtParticular11.BackColor = System.Drawing.Color.White;
            this.txtParticular11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular11.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular11.Location = new System.Drawing.Point(580, 277);
            this.txtParticular11.Name = "txtParticular11";
            this.txtParticular11.TabIndex = 75;
            this.txtParticular11.Text = "Medicines";

            this.txtDay11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay11.BackColor = System.Drawing.Color.White;
            this.txtDay11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay11.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay11.Location = new System.Drawing.Point(10, 6);
            this.txtDay11.MaxLength = 4;
            this.txtDay11.Name = "txtDay11";
            this.txtDay11.Size = new System.Drawing.Size(42, 22);
            this.txtDay11.TabIndex = 76;
            this.txtDay11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay11.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay11.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay11.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay11.BackColor = System.Drawing.Color.White;
            this.fld_txtDay11.Controls.Add(this.txtDay11);
            this.fld_txtDay11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay11.Location = new System.Drawing.Point(756, 272);
            this.fld_txtDay11.Name = "fld_txtDay11";
            this.fld_txtDay11.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay11.TabIndex = 76;
            this.fld_txtDay11.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate11.BackColor = System.Drawing.Color.White;
            this.txtRate11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate11.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate11.Location = new System.Drawing.Point(10, 6);
            this.txtRate11.MaxLength = 10;
            this.txtRate11.Name = "txtRate11";
            this.txtRate11.Size = new System.Drawing.Size(66, 22);
            this.txtRate11.TabIndex = 77;
            this.txtRate11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate11.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate11.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate11.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate11.BackColor = System.Drawing.Color.White;
            this.fld_txtRate11.Controls.Add(this.txtRate11);
            this.fld_txtRate11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate11.Location = new System.Drawing.Point(828, 272);
            this.fld_txtRate11.Name = "fld_txtRate11";
            this.fld_txtRate11.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate11.TabIndex = 77;
            this.fld_txtRate11.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount11.BackColor = System.Drawing.Color.White;
            this.txtAmount11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount11.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount11.Location = new System.Drawing.Point(10, 6);
            this.txtAmount11.MaxLength = 14;
            this.txtAmount11.Name = "txtAmount11";
            this.txtAmount11.Size = new System.Drawing.Size(80, 22);
            this.txtAmount11.TabIndex = 78;
            this.txtAmount11.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount11.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount11.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount11.Controls.Add(this.txtAmount11);
            this.fld_txtAmount11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount11.Location = new System.Drawing.Point(924, 272);
            this.fld_txtAmount11.Name = "fld_txtAmount11";
            this.fld_txtAmount11.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount11.TabIndex = 78;
            this.fld_txtAmount11.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount11.ReadOnly = true;
            this.txtAmount11.TabStop = false;
            this.txtAmount11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 12: ECG Charges
            // ---------------------------------------------------------------
            this.lblNo12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo12.AutoSize = true;
            this.lblNo12.BackColor = System.Drawing.Color.White;
            this.lblNo12.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo12.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo12.Location = new System.Drawing.Point(552, 314);
            this.lblNo12.Name = "lblNo12";
            this.lblNo12.TabIndex = 79;
            this.lblNo12.Text = "12";

            this.txtParticular12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular12.AutoSize = true;
            this.txtParticular12.BackColor = System.Drawing.Color.White;
            this.txtParticular12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular12.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular12.Location = new System.Drawing.Point(580, 313);
            this.txtParticular12.Name = "txtParticular12";
            this.txtParticular12.TabIndex = 80;
            this.txtParticular12.Text = "ECG Charges";

            this.txtDay12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay12.BackColor = System.Drawing.Color.White;
            this.txtDay12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay12.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay12.Location = new System.Drawing.Point(10, 6);
            this.txtDay12.MaxLength = 4;
            this.txtDay12.Name = "txtDay12";
            this.txtDay12.Size = new System.Drawing.Size(42, 22);
            this.txtDay12.TabIndex = 81;
            this.txtDay12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay12.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay12.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay12.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay12.BackColor = System.Drawing.Color.White;
            this.fld_txtDay12.Controls.Add(this.txtDay12);
            this.fld_txtDay12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay12.Location = new System.Drawing.Point(756, 308);
            this.fld_txtDay12.Name = "fld_txtDay12";
            this.fld_txtDay12.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay12.TabIndex = 81;
            this.fld_txtDay12.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate12.BackColor = System.Drawing.Color.White;
            this.txtRate12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate12.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate12.Location = new System.Drawing.Point(10, 6);
            this.txtRate12.MaxLength = 10;
            this.txtRate12.Name = "txtRate12";
            this.txtRate12.Size = new System.Drawing.Size(66, 22);
            this.txtRate12.TabIndex = 82;
            this.txtRate12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate12.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate12.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate12.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate12.BackColor = System.Drawing.Color.White;
            this.fld_txtRate12.Controls.Add(this.txtRate12);
            this.fld_txtRate12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate12.Location = new System.Drawing.Point(828, 308);
            this.fld_txtRate12.Name = "fld_txtRate12";
            this.fld_txtRate12.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate12.TabIndex = 82;
            this.fld_txtRate12.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount12.BackColor = System.Drawing.Color.White;
            this.txtAmount12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount12.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount12.Location = new System.Drawing.Point(10, 6);
            this.txtAmount12.MaxLength = 14;
            this.txtAmount12.Name = "txtAmount12";
            this.txtAmount12.Size = new System.Drawing.Size(80, 22);
            this.txtAmount12.TabIndex = 83;
            this.txtAmount12.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount12.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount12.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount12.Controls.Add(this.txtAmount12);
            this.fld_txtAmount12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount12.Location = new System.Drawing.Point(924, 308);
            this.fld_txtAmount12.Name = "fld_txtAmount12";
            this.fld_txtAmount12.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount12.TabIndex = 83;
            this.fld_txtAmount12.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount12.ReadOnly = true;
            this.txtAmount12.TabStop = false;
            this.txtAmount12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 13: X-Ray Charges
            // ---------------------------------------------------------------
            this.lblNo13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo13.AutoSize = true;
            this.lblNo13.BackColor = System.Drawing.Color.White;
            this.lblNo13.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo13.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo13.Location = new System.Drawing.Point(552, 350);
            this.lblNo13.Name = "lblNo13";
            this.lblNo13.TabIndex = 84;
            this.lblNo13.Text = "13";

            this.txtParticular13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular13.AutoSize = true;
            this.txtParticular13.BackColor = System.Drawing.Color.White;
            this.txtParticular13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular13.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular13.Location = new System.Drawing.Point(580, 349);
            this.txtParticular13.Name = "txtParticular13";
            this.txtParticular13.TabIndex = 85;
            this.txtParticular13.Text = "X-Ray Charges";

            this.txtDay13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay13.BackColor = System.Drawing.Color.White;
            this.txtDay13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay13.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay13.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay13.Location = new System.Drawing.Point(10, 6);
            this.txtDay13.MaxLength = 4;
            this.txtDay13.Name = "txtDay13";
            this.txtDay13.Size = new System.Drawing.Size(42, 22);
            this.txtDay13.TabIndex = 86;
            this.txtDay13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay13.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay13.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay13.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay13.BackColor = System.Drawing.Color.White;
            this.fld_txtDay13.Controls.Add(this.txtDay13);
            this.fld_txtDay13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay13.Location = new System.Drawing.Point(756, 344);
            this.fld_txtDay13.Name = "fld_txtDay13";
            this.fld_txtDay13.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay13.TabIndex = 86;
            this.fld_txtDay13.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate13.BackColor = System.Drawing.Color.White;
            this.txtRate13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate13.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate13.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate13.Location = new System.Drawing.Point(10, 6);
            this.txtRate13.MaxLength = 10;
            this.txtRate13.Name = "txtRate13";
            this.txtRate13.Size = new System.Drawing.Size(66, 22);
            this.txtRate13.TabIndex = 87;
            this.txtRate13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate13.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate13.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate13.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate13.BackColor = System.Drawing.Color.White;
            this.fld_txtRate13.Controls.Add(this.txtRate13);
            this.fld_txtRate13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate13.Location = new System.Drawing.Point(828, 344);
            this.fld_txtRate13.Name = "fld_txtRate13";
            this.fld_txtRate13.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate13.TabIndex = 87;
            this.fld_txtRate13.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount13.BackColor = System.Drawing.Color.White;
            this.txtAmount13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount13.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount13.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount13.Location = new System.Drawing.Point(10, 6);
            this.txtAmount13.MaxLength = 14;
            this.txtAmount13.Name = "txtAmount13";
            this.txtAmount13.Size = new System.Drawing.Size(80, 22);
            this.txtAmount13.TabIndex = 88;
            this.txtAmount13.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount13.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount13.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount13.Controls.Add(this.txtAmount13);
            this.fld_txtAmount13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount13.Location = new System.Drawing.Point(924, 344);
            this.fld_txtAmount13.Name = "fld_txtAmount13";
            this.fld_txtAmount13.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount13.TabIndex = 88;
            this.fld_txtAmount13.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount13.ReadOnly = true;
            this.txtAmount13.TabStop = false;
            this.txtAmount13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 14: Oxygen Charges
            // ---------------------------------------------------------------
            this.lblNo14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo14.AutoSize = true;
            this.lblNo14.BackColor = System.Drawing.Color.White;
            this.lblNo14.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo14.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo14.Location = new System.Drawing.Point(552, 386);
            this.lblNo14.Name = "lblNo14";
            this.lblNo14.TabIndex = 89;
            this.lblNo14.Text = "14";

            this.txtParticular14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular14.AutoSize = true;
            this.txtParticular14.BackColor = System.Drawing.Color.White;
            this.txtParticular14.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular14.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular14.Location = new System.Drawing.Point(580, 385);
            this.txtParticular14.Name = "txtParticular14";
            this.txtParticular14.TabIndex = 90;
            this.txtParticular14.Text = "Oxygen Charges";

            this.txtDay14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay14.BackColor = System.Drawing.Color.White;
            this.txtDay14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay14.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay14.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay14.Location = new System.Drawing.Point(10, 6);
            this.txtDay14.MaxLength = 4;
            this.txtDay14.Name = "txtDay14";
            this.txtDay14.Size = new System.Drawing.Size(42, 22);
            this.txtDay14.TabIndex = 91;
            this.txtDay14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay14.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay14.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay14.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay14.BackColor = System.Drawing.Color.White;
            this.fld_txtDay14.Controls.Add(this.txtDay14);
            this.fld_txtDay14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay14.Location = new System.Drawing.Point(756, 380);
            this.fld_txtDay14.Name = "fld_txtDay14";
            this.fld_txtDay14.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay14.TabIndex = 91;
            this.fld_txtDay14.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate14.BackColor = System.Drawing.Color.White;
            this.txtRate14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate14.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate14.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate14.Location = new System.Drawing.Point(10, 6);
            this.txtRate14.MaxLength = 10;
            this.txtRate14.Name = "txtRate14";
            this.txtRate14.Size = new System.Drawing.Size(66, 22);
            this.txtRate14.TabIndex = 92;
            this.txtRate14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate14.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate14.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate14.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate14.BackColor = System.Drawing.Color.White;
            this.fld_txtRate14.Controls.Add(this.txtRate14);
            this.fld_txtRate14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate14.Location = new System.Drawing.Point(828, 380);
            this.fld_txtRate14.Name = "fld_txtRate14";
            this.fld_txtRate14.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate14.TabIndex = 92;
            this.fld_txtRate14.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount14.BackColor = System.Drawing.Color.White;
            this.txtAmount14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount14.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount14.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount14.Location = new System.Drawing.Point(10, 6);
            this.txtAmount14.MaxLength = 14;
            this.txtAmount14.Name = "txtAmount14";
            this.txtAmount14.Size = new System.Drawing.Size(80, 22);
            this.txtAmount14.TabIndex = 93;
            this.txtAmount14.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount14.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount14.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount14.Controls.Add(this.txtAmount14);
            this.fld_txtAmount14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount14.Location = new System.Drawing.Point(924, 380);
            this.fld_txtAmount14.Name = "fld_txtAmount14";
            this.fld_txtAmount14.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount14.TabIndex = 93;
            this.fld_txtAmount14.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount14.ReadOnly = true;
            this.txtAmount14.TabStop = false;
            this.txtAmount14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // ---------------------------------------------------------------
            // charge rows — row 15 and 16: unnamed ("-")
            // ---------------------------------------------------------------
            this.lblNo15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo15.AutoSize = true;
            this.lblNo15.BackColor = System.Drawing.Color.White;
            this.lblNo15.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo15.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo15.Location = new System.Drawing.Point(552, 422);
            this.lblNo15.Name = "lblNo15";
            this.lblNo15.TabIndex = 94;
            this.lblNo15.Text = "15";

            this.txtParticular15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular15.AutoSize = true;
            this.txtParticular15.BackColor = System.Drawing.Color.White;
            this.txtParticular15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular15.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular15.Location = new System.Drawing.Point(580, 421);
            this.txtParticular15.Name = "txtParticular15";
            this.txtParticular15.TabIndex = 95;
            this.txtParticular15.Text = "-";

            this.txtDay15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay15.BackColor = System.Drawing.Color.White;
            this.txtDay15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay15.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay15.Location = new System.Drawing.Point(10, 6);
            this.txtDay15.MaxLength = 4;
            this.txtDay15.Name = "txtDay15";
            this.txtDay15.Size = new System.Drawing.Size(42, 22);
            this.txtDay15.TabIndex = 96;
            this.txtDay15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay15.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay15.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay15.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay15.BackColor = System.Drawing.Color.White;
            this.fld_txtDay15.Controls.Add(this.txtDay15);
            this.fld_txtDay15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay15.Location = new System.Drawing.Point(756, 416);
            this.fld_txtDay15.Name = "fld_txtDay15";
            this.fld_txtDay15.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay15.TabIndex = 96;
            this.fld_txtDay15.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate15.BackColor = System.Drawing.Color.White;
            this.txtRate15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate15.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate15.Location = new System.Drawing.Point(10, 6);
            this.txtRate15.MaxLength = 10;
            this.txtRate15.Name = "txtRate15";
            this.txtRate15.Size = new System.Drawing.Size(66, 22);
            this.txtRate15.TabIndex = 97;
            this.txtRate15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate15.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate15.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate15.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate15.BackColor = System.Drawing.Color.White;
            this.fld_txtRate15.Controls.Add(this.txtRate15);
            this.fld_txtRate15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate15.Location = new System.Drawing.Point(828, 416);
            this.fld_txtRate15.Name = "fld_txtRate15";
            this.fld_txtRate15.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate15.TabIndex = 97;
            this.fld_txtRate15.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount15.BackColor = System.Drawing.Color.White;
            this.txtAmount15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount15.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount15.Location = new System.Drawing.Point(10, 6);
            this.txtAmount15.MaxLength = 14;
            this.txtAmount15.Name = "txtAmount15";
            this.txtAmount15.Size = new System.Drawing.Size(80, 22);
            this.txtAmount15.TabIndex = 98;
            this.txtAmount15.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount15.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount15.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount15.Controls.Add(this.txtAmount15);
            this.fld_txtAmount15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount15.Location = new System.Drawing.Point(924, 416);
            this.fld_txtAmount15.Name = "fld_txtAmount15";
            this.fld_txtAmount15.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount15.TabIndex = 98;
            this.fld_txtAmount15.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount15.ReadOnly = true;
            this.txtAmount15.TabStop = false;
            this.txtAmount15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.lblNo16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo16.AutoSize = true;
            this.lblNo16.BackColor = System.Drawing.Color.White;
            this.lblNo16.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo16.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNo16.Location = new System.Drawing.Point(552, 458);
            this.lblNo16.Name = "lblNo16";
            this.lblNo16.TabIndex = 99;
            this.lblNo16.Text = "16";

            this.txtParticular16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParticular16.AutoSize = true;
            this.txtParticular16.BackColor = System.Drawing.Color.White;
            this.txtParticular16.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticular16.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtParticular16.Location = new System.Drawing.Point(580, 457);
            this.txtParticular16.Name = "txtParticular16";
            this.txtParticular16.TabIndex = 100;
            this.txtParticular16.Text = "-";

            this.txtDay16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay16.BackColor = System.Drawing.Color.White;
            this.txtDay16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDay16.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay16.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtDay16.Location = new System.Drawing.Point(10, 6);
            this.txtDay16.MaxLength = 4;
            this.txtDay16.Name = "txtDay16";
            this.txtDay16.Size = new System.Drawing.Size(42, 22);
            this.txtDay16.TabIndex = 101;
            this.txtDay16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDay1_KeyPress);
            this.txtDay16.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtDay16.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtDay16.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtDay16.BackColor = System.Drawing.Color.White;
            this.fld_txtDay16.Controls.Add(this.txtDay16);
            this.fld_txtDay16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtDay16.Location = new System.Drawing.Point(756, 452);
            this.fld_txtDay16.Name = "fld_txtDay16";
            this.fld_txtDay16.Size = new System.Drawing.Size(62, 30);
            this.fld_txtDay16.TabIndex = 101;
            this.fld_txtDay16.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtRate16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate16.BackColor = System.Drawing.Color.White;
            this.txtRate16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate16.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate16.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtRate16.Location = new System.Drawing.Point(10, 6);
            this.txtRate16.MaxLength = 10;
            this.txtRate16.Name = "txtRate16";
            this.txtRate16.Size = new System.Drawing.Size(66, 22);
            this.txtRate16.TabIndex = 102;
            this.txtRate16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate1_KeyPress);
            this.txtRate16.TextChanged += new System.EventHandler(this.btnCalculate_Click);
            this.txtRate16.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtRate16.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtRate16.BackColor = System.Drawing.Color.White;
            this.fld_txtRate16.Controls.Add(this.txtRate16);
            this.fld_txtRate16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtRate16.Location = new System.Drawing.Point(828, 452);
            this.fld_txtRate16.Name = "fld_txtRate16";
            this.fld_txtRate16.Size = new System.Drawing.Size(86, 30);
            this.fld_txtRate16.TabIndex = 102;
            this.fld_txtRate16.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount16.BackColor = System.Drawing.Color.White;
            this.txtAmount16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount16.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount16.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAmount16.Location = new System.Drawing.Point(10, 6);
            this.txtAmount16.MaxLength = 14;
            this.txtAmount16.Name = "txtAmount16";
            this.txtAmount16.Size = new System.Drawing.Size(80, 22);
            this.txtAmount16.TabIndex = 103;
            this.txtAmount16.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtAmount16.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtAmount16.BackColor = System.Drawing.Color.White;
            this.fld_txtAmount16.Controls.Add(this.txtAmount16);
            this.fld_txtAmount16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtAmount16.Location = new System.Drawing.Point(924, 452);
            this.fld_txtAmount16.Name = "fld_txtAmount16";
            this.fld_txtAmount16.Size = new System.Drawing.Size(100, 30);
            this.fld_txtAmount16.TabIndex = 103;
            this.fld_txtAmount16.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtAmount16.ReadOnly = true;
            this.txtAmount16.TabStop = false;
            this.txtAmount16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // hairline above the total
            this.pnlLine3.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine3.Location = new System.Drawing.Point(550, 494);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new System.Drawing.Size(478, 1);
            this.pnlLine3.TabIndex = 104;

            // total amount label and value
            this.lblTotalCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalCap.AutoSize = true;
            this.lblTotalCap.BackColor = System.Drawing.Color.White;
            this.lblTotalCap.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTotalCap.Location = new System.Drawing.Point(828, 508);
            this.lblTotalCap.Name = "lblTotalCap";
            this.lblTotalCap.TabIndex = 105;
            this.lblTotalCap.Text = "TOTAL (Rs)";

            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTotal.Location = new System.Drawing.Point(10, 6);
            this.txtTotal.MaxLength = 16;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(110, 22);
            this.txtTotal.TabIndex = 106;
            this.txtTotal.Enter += new System.EventHandler(Input_FocusChanged);
            this.txtTotal.Leave += new System.EventHandler(Input_FocusChanged);

            this.fld_txtTotal.BackColor = System.Drawing.Color.White;
            this.fld_txtTotal.Controls.Add(this.txtTotal);
            this.fld_txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtTotal.Location = new System.Drawing.Point(918, 502);
            this.fld_txtTotal.Name = "fld_txtTotal";
            this.fld_txtTotal.Size = new System.Drawing.Size(130, 34);
            this.fld_txtTotal.TabIndex = 106;
            this.fld_txtTotal.Paint += new System.Windows.Forms.PaintEventHandler(Field_Paint);

            this.txtTotal.ReadOnly = true;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // bottom hairline
            this.pnlBottomLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlBottomLine.Location = new System.Drawing.Point(20, 546);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(1028, 1);
            this.pnlBottomLine.TabIndex = 107;

            // save and print button
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(828, 556);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(220, 38);
            this.btnPrint.TabIndex = 108;
            this.btnPrint.Text = "Save and Print Bill";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);

            // ---------------------------------------------------------------
            // previous bills panel
            // ---------------------------------------------------------------
            this.lnkClosePrev.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkClosePrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkClosePrev.AutoSize = true;
            this.lnkClosePrev.BackColor = System.Drawing.Color.White;
            this.lnkClosePrev.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkClosePrev.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkClosePrev.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkClosePrev.Location = new System.Drawing.Point(24, 14);
            this.lnkClosePrev.Name = "lnkClosePrev";
            this.lnkClosePrev.Size = new System.Drawing.Size(80, 19);
            this.lnkClosePrev.TabIndex = 109;
            this.lnkClosePrev.TabStop = true;
            this.lnkClosePrev.Text = "← Back to bill";
            this.lnkClosePrev.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkClosePrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClosePrev_LinkClicked);

            this.lblPrevTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrevTitle.AutoSize = true;
            this.lblPrevTitle.BackColor = System.Drawing.Color.White;
            this.lblPrevTitle.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPrevTitle.Location = new System.Drawing.Point(190, 16);
            this.lblPrevTitle.Name = "lblPrevTitle";
            this.lblPrevTitle.TabIndex = 110;
            this.lblPrevTitle.Text = "Previous bills of this visit. Click a bill to open and edit it.";

            this.pnlPrevTop.BackColor = System.Drawing.Color.White;
            this.pnlPrevTop.Controls.Add(this.lnkClosePrev);
            this.pnlPrevTop.Controls.Add(this.lblPrevTitle);
            this.pnlPrevTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrevTop.Location = new System.Drawing.Point(0, 0);
            this.pnlPrevTop.Name = "pnlPrevTop";
            this.pnlPrevTop.Size = new System.Drawing.Size(1068, 48);
            this.pnlPrevTop.TabIndex = 111;

            this.dgPreviousBills.AllowUserToAddRows = false;
            this.dgPreviousBills.AllowUserToDeleteRows = false;
            this.dgPreviousBills.AllowUserToResizeRows = false;
            this.dgPreviousBills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPreviousBills.BackgroundColor = System.Drawing.Color.White;
            this.dgPreviousBills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPreviousBills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgPreviousBills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgPreviousBills.ColumnHeadersDefaultCellStyle = previousHeaderStyle;
            this.dgPreviousBills.ColumnHeadersHeight = 36;
            this.dgPreviousBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPreviousBills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgPreviousBills.DefaultCellStyle = previousCellStyle;
            this.dgPreviousBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPreviousBills.EnableHeadersVisualStyles = false;
            this.dgPreviousBills.GridColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.dgPreviousBills.Location = new System.Drawing.Point(0, 48);
            this.dgPreviousBills.MultiSelect = false;
            this.dgPreviousBills.Name = "dgPreviousBills";
            this.dgPreviousBills.ReadOnly = true;
            this.dgPreviousBills.RowHeadersVisible = false;
            this.dgPreviousBills.RowHeadersWidth = 20;
            this.dgPreviousBills.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgPreviousBills.RowTemplate.Height = 40;
            this.dgPreviousBills.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPreviousBills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPreviousBills.Size = new System.Drawing.Size(1068, 552);
            this.dgPreviousBills.TabIndex = 112;
            this.dgPreviousBills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPreviousBills_CellClick);

            this.lblNoPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNoPrev.AutoSize = true;
            this.lblNoPrev.BackColor = System.Drawing.Color.White;
            this.lblNoPrev.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoPrev.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNoPrev.Location = new System.Drawing.Point(0, 0);
            this.lblNoPrev.Name = "lblNoPrev";
            this.lblNoPrev.TabIndex = 113;
            this.lblNoPrev.Text = "No bills have been saved for this visit yet.";
            this.lblNoPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoPrev.AutoSize = false;
            this.lblNoPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoPrev.Visible = false;

            this.pnlPrev.BackColor = System.Drawing.Color.White;
            this.pnlPrev.Controls.Add(this.dgPreviousBills);
            this.pnlPrev.Controls.Add(this.lblNoPrev);
            this.pnlPrev.Controls.Add(this.pnlPrevTop);
            this.pnlPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrev.Location = new System.Drawing.Point(0, 0);
            this.pnlPrev.Name = "pnlPrev";
            this.pnlPrev.Size = new System.Drawing.Size(1068, 600);
            this.pnlPrev.TabIndex = 114;
            this.pnlPrev.Visible = false;

            // ---------------------------------------------------------------
            // card and title
            // ---------------------------------------------------------------
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.pnlPrev);
            this.cardMain.Controls.Add(this.lblNameCap);
            this.cardMain.Controls.Add(this.fld_txtName);
            this.cardMain.Controls.Add(this.lblDateCap);
            this.cardMain.Controls.Add(this.dateTimePicker1);
            this.cardMain.Controls.Add(this.lblMode);
            this.cardMain.Controls.Add(this.lnkNewBill);
            this.cardMain.Controls.Add(this.lnkPrevious);
            this.cardMain.Controls.Add(this.lblBillNo);
            this.cardMain.Controls.Add(this.lblId);
            this.cardMain.Controls.Add(this.lblAddrCap);
            this.cardMain.Controls.Add(this.fld_rtxtAddress);
            this.cardMain.Controls.Add(this.pnlLine1);
            this.cardMain.Controls.Add(this.lblHead0_0);
            this.cardMain.Controls.Add(this.lblHead0_1);
            this.cardMain.Controls.Add(this.lblHead0_2);
            this.cardMain.Controls.Add(this.lblHead0_3);
            this.cardMain.Controls.Add(this.lblHead0_4);
            this.cardMain.Controls.Add(this.lblHead1_0);
            this.cardMain.Controls.Add(this.lblHead1_1);
            this.cardMain.Controls.Add(this.lblHead1_2);
            this.cardMain.Controls.Add(this.lblHead1_3);
            this.cardMain.Controls.Add(this.lblHead1_4);
            this.cardMain.Controls.Add(this.pnlLine2);
            this.cardMain.Controls.Add(this.lblNo1);
            this.cardMain.Controls.Add(this.txtParticular1);
            this.cardMain.Controls.Add(this.fld_txtDay1);
            this.cardMain.Controls.Add(this.fld_txtRate1);
            this.cardMain.Controls.Add(this.fld_txtAmount1);
            this.cardMain.Controls.Add(this.lblNo2);
            this.cardMain.Controls.Add(this.txtParticular2);
            this.cardMain.Controls.Add(this.fld_txtDay2);
            this.cardMain.Controls.Add(this.fld_txtRate2);
            this.cardMain.Controls.Add(this.fld_txtAmount2);
            this.cardMain.Controls.Add(this.lblNo3);
            this.cardMain.Controls.Add(this.txtParticular3);
            this.cardMain.Controls.Add(this.fld_txtDay3);
            this.cardMain.Controls.Add(this.fld_txtRate3);
            this.cardMain.Controls.Add(this.fld_txtAmount3);
            this.cardMain.Controls.Add(this.lblNo4);
            this.cardMain.Controls.Add(this.txtParticular4);
            this.cardMain.Controls.Add(this.fld_txtDay4);
            this.cardMain.Controls.Add(this.fld_txtRate4);
            this.cardMain.Controls.Add(this.fld_txtAmount4);
            this.cardMain.Controls.Add(this.lblNo5);
            this.cardMain.Controls.Add(this.txtParticular5);
            this.cardMain.Controls.Add(this.fld_txtDay5);
            this.cardMain.Controls.Add(this.fld_txtRate5);
            this.cardMain.Controls.Add(this.fld_txtAmount5);
            this.cardMain.Controls.Add(this.lblNo6);
            this.cardMain.Controls.Add(this.txtParticular6);
            this.cardMain.Controls.Add(this.fld_txtDay6);
            this.cardMain.Controls.Add(this.fld_txtRate6);
            this.cardMain.Controls.Add(this.fld_txtAmount6);
            this.cardMain.Controls.Add(this.lblNo7);
            this.cardMain.Controls.Add(this.txtParticular7);
            this.cardMain.Controls.Add(this.fld_txtDay7);
            this.cardMain.Controls.Add(this.fld_txtRate7);
            this.cardMain.Controls.Add(this.fld_txtAmount7);
            this.cardMain.Controls.Add(this.lblNo8);
            this.cardMain.Controls.Add(this.txtParticular8);
            this.cardMain.Controls.Add(this.fld_txtDay8);
            this.cardMain.Controls.Add(this.fld_txtRate8);
            this.cardMain.Controls.Add(this.fld_txtAmount8);
            this.cardMain.Controls.Add(this.lblNo9);
            this.cardMain.Controls.Add(this.txtParticular9);
            this.cardMain.Controls.Add(this.fld_txtDay9);
            this.cardMain.Controls.Add(this.fld_txtRate9);
            this.cardMain.Controls.Add(this.fld_txtAmount9);
            this.cardMain.Controls.Add(this.lblNo10);
            this.cardMain.Controls.Add(this.txtParticular10);
            this.cardMain.Controls.Add(this.fld_txtDay10);
            this.cardMain.Controls.Add(this.fld_txtRate10);
            this.cardMain.Controls.Add(this.fld_txtAmount10);
            this.cardMain.Controls.Add(this.lblNo11);
            this.cardMain.Controls.Add(this.txtParticular11);
            this.cardMain.Controls.Add(this.fld_txtDay11);
            this.cardMain.Controls.Add(this.fld_txtRate11);
            this.cardMain.Controls.Add(this.fld_txtAmount11);
            this.cardMain.Controls.Add(this.lblNo12);
            this.cardMain.Controls.Add(this.txtParticular12);
            this.cardMain.Controls.Add(this.fld_txtDay12);
            this.cardMain.Controls.Add(this.fld_txtRate12);
            this.cardMain.Controls.Add(this.fld_txtAmount12);
            this.cardMain.Controls.Add(this.lblNo13);
            this.cardMain.Controls.Add(this.txtParticular13);
            this.cardMain.Controls.Add(this.fld_txtDay13);
            this.cardMain.Controls.Add(this.fld_txtRate13);
            this.cardMain.Controls.Add(this.fld_txtAmount13);
            this.cardMain.Controls.Add(this.lblNo14);
            this.cardMain.Controls.Add(this.txtParticular14);
            this.cardMain.Controls.Add(this.fld_txtDay14);
            this.cardMain.Controls.Add(this.fld_txtRate14);
            this.cardMain.Controls.Add(this.fld_txtAmount14);
            this.cardMain.Controls.Add(this.lblNo15);
            this.cardMain.Controls.Add(this.txtParticular15);
            this.cardMain.Controls.Add(this.fld_txtDay15);
            this.cardMain.Controls.Add(this.fld_txtRate15);
            this.cardMain.Controls.Add(this.fld_txtAmount15);
            this.cardMain.Controls.Add(this.lblNo16);
            this.cardMain.Controls.Add(this.txtParticular16);
            this.cardMain.Controls.Add(this.fld_txtDay16);
            this.cardMain.Controls.Add(this.fld_txtRate16);
            this.cardMain.Controls.Add(this.fld_txtAmount16);
            this.cardMain.Controls.Add(this.pnlLine3);
            this.cardMain.Controls.Add(this.lblTotalCap);
            this.cardMain.Controls.Add(this.fld_txtTotal);
            this.cardMain.Controls.Add(this.pnlBottomLine);
            this.cardMain.Controls.Add(this.btnPrint);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(1068, 612);
            this.cardMain.TabIndex = 115;

            // window title inside the form
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 116;
            this.header.Text = "Hospital Bill / Receipt";

            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1060, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 117;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(btnClose_Click);

            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1100, 1);
            this.pnlHeaderLine.TabIndex = 118;

            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 56);
            this.panel1.TabIndex = 119;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Bill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hospital Bill / Receipt";
            this.Load += new System.EventHandler(this.BillForm_Load);

            this.panel1.ResumeLayout(false);
            this.pnlPrevTop.ResumeLayout(false);
            this.pnlPrev.ResumeLayout(false);
            this.fld_rtxtAddress.ResumeLayout(false);
            this.fld_txtAmount1.ResumeLayout(false);
            this.fld_txtAmount10.ResumeLayout(false);
            this.fld_txtAmount11.ResumeLayout(false);
            this.fld_txtAmount12.ResumeLayout(false);
            this.fld_txtAmount13.ResumeLayout(false);
            this.fld_txtAmount14.ResumeLayout(false);
            this.fld_txtAmount15.ResumeLayout(false);
            this.fld_txtAmount16.ResumeLayout(false);
            this.fld_txtAmount2.ResumeLayout(false);
            this.fld_txtAmount3.ResumeLayout(false);
            this.fld_txtAmount4.ResumeLayout(false);
            this.fld_txtAmount5.ResumeLayout(false);
            this.fld_txtAmount6.ResumeLayout(false);
            this.fld_txtAmount7.ResumeLayout(false);
            this.fld_txtAmount8.ResumeLayout(false);
            this.fld_txtAmount9.ResumeLayout(false);
            this.fld_txtDay1.ResumeLayout(false);
            this.fld_txtDay10.ResumeLayout(false);
            this.fld_txtDay11.ResumeLayout(false);
            this.fld_txtDay12.ResumeLayout(false);
            this.fld_txtDay13.ResumeLayout(false);
            this.fld_txtDay14.ResumeLayout(false);
            this.fld_txtDay15.ResumeLayout(false);
            this.fld_txtDay16.ResumeLayout(false);
            this.fld_txtDay2.ResumeLayout(false);
            this.fld_txtDay3.ResumeLayout(false);
            this.fld_txtDay4.ResumeLayout(false);
            this.fld_txtDay5.ResumeLayout(false);
            this.fld_txtDay6.ResumeLayout(false);
            this.fld_txtDay7.ResumeLayout(false);
            this.fld_txtDay8.ResumeLayout(false);
            this.fld_txtDay9.ResumeLayout(false);
            this.fld_txtName.ResumeLayout(false);
            this.fld_txtRate1.ResumeLayout(false);
            this.fld_txtRate10.ResumeLayout(false);
            this.fld_txtRate11.ResumeLayout(false);
            this.fld_txtRate12.ResumeLayout(false);
            this.fld_txtRate13.ResumeLayout(false);
            this.fld_txtRate14.ResumeLayout(false);
            this.fld_txtRate15.ResumeLayout(false);
            this.fld_txtRate16.ResumeLayout(false);
            this.fld_txtRate2.ResumeLayout(false);
            this.fld_txtRate3.ResumeLayout(false);
            this.fld_txtRate4.ResumeLayout(false);
            this.fld_txtRate5.ResumeLayout(false);
            this.fld_txtRate6.ResumeLayout(false);
            this.fld_txtRate7.ResumeLayout(false);
            this.fld_txtRate8.ResumeLayout(false);
            this.fld_txtRate9.ResumeLayout(false);
            this.fld_txtTotal.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPreviousBills)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
