namespace DoctorsApplication
{
    partial class Home
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVersionNType;

        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Label lblOverall;
        private System.Windows.Forms.TableLayoutPanel tlpToday;
        private System.Windows.Forms.TableLayoutPanel tlpOverall;

        private System.Windows.Forms.Panel statAppts, stripAppts;
        private System.Windows.Forms.Label lblTitleAppts, lblValueAppts, lblHintAppts;
        private System.Windows.Forms.Panel statNewPatients, stripNewPatients;
        private System.Windows.Forms.Label lblTitleNewPatients, lblValueNewPatients, lblHintNewPatients;
        private System.Windows.Forms.Panel statNewComplaints, stripNewComplaints;
        private System.Windows.Forms.Label lblTitleNewComplaints, lblValueNewComplaints, lblHintNewComplaints;
        private System.Windows.Forms.Panel statCollection, stripCollection;
        private System.Windows.Forms.Label lblTitleCollection, lblValueCollection, lblHintCollection;

        private System.Windows.Forms.Panel statMonthCollection, stripMonthCollection;
        private System.Windows.Forms.Label lblTitleMonthCollection, lblValueMonthCollection, lblHintMonthCollection;
        private System.Windows.Forms.Panel statMonthPatients, stripMonthPatients;
        private System.Windows.Forms.Label lblTitleMonthPatients, lblValueMonthPatients, lblHintMonthPatients;
        private System.Windows.Forms.Panel statTotalPatients, stripTotalPatients;
        private System.Windows.Forms.Label lblTitleTotalPatients, lblValueTotalPatients, lblHintTotalPatients;
        private System.Windows.Forms.Panel statTotalComplaints, stripTotalComplaints;
        private System.Windows.Forms.Label lblTitleTotalComplaints, lblValueTotalComplaints, lblHintTotalComplaints;

        private System.Windows.Forms.Label lblFollowTitle, lblFollowHint;
        private System.Windows.Forms.Panel pnlFollowHead;
        private System.Windows.Forms.Label lblFollowEmpty;
        private System.Windows.Forms.DataGridView dgvFollow;
        private System.Windows.Forms.Panel cardFollow;
        private System.Windows.Forms.Label lblAdmitTitle, lblAdmitHint;
        private System.Windows.Forms.Panel pnlAdmitHead;
        private System.Windows.Forms.Label lblAdmitEmpty;
        private System.Windows.Forms.DataGridView dgvAdmit;
        private System.Windows.Forms.Panel cardAdmit;
        private System.Windows.Forms.TableLayoutPanel tlpLists;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dgvHead = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCell = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVersionNType = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.lblOverall = new System.Windows.Forms.Label();
            this.tlpToday = new System.Windows.Forms.TableLayoutPanel();
            this.tlpOverall = new System.Windows.Forms.TableLayoutPanel();
            this.statAppts = new System.Windows.Forms.Panel();
            this.stripAppts = new System.Windows.Forms.Panel();
            this.lblTitleAppts = new System.Windows.Forms.Label();
            this.lblValueAppts = new System.Windows.Forms.Label();
            this.lblHintAppts = new System.Windows.Forms.Label();
            this.statNewPatients = new System.Windows.Forms.Panel();
            this.stripNewPatients = new System.Windows.Forms.Panel();
            this.lblTitleNewPatients = new System.Windows.Forms.Label();
            this.lblValueNewPatients = new System.Windows.Forms.Label();
            this.lblHintNewPatients = new System.Windows.Forms.Label();
            this.statNewComplaints = new System.Windows.Forms.Panel();
            this.stripNewComplaints = new System.Windows.Forms.Panel();
            this.lblTitleNewComplaints = new System.Windows.Forms.Label();
            this.lblValueNewComplaints = new System.Windows.Forms.Label();
            this.lblHintNewComplaints = new System.Windows.Forms.Label();
            this.statCollection = new System.Windows.Forms.Panel();
            this.stripCollection = new System.Windows.Forms.Panel();
            this.lblTitleCollection = new System.Windows.Forms.Label();
            this.lblValueCollection = new System.Windows.Forms.Label();
            this.lblHintCollection = new System.Windows.Forms.Label();
            this.statMonthCollection = new System.Windows.Forms.Panel();
            this.stripMonthCollection = new System.Windows.Forms.Panel();
            this.lblTitleMonthCollection = new System.Windows.Forms.Label();
            this.lblValueMonthCollection = new System.Windows.Forms.Label();
            this.lblHintMonthCollection = new System.Windows.Forms.Label();
            this.statMonthPatients = new System.Windows.Forms.Panel();
            this.stripMonthPatients = new System.Windows.Forms.Panel();
            this.lblTitleMonthPatients = new System.Windows.Forms.Label();
            this.lblValueMonthPatients = new System.Windows.Forms.Label();
            this.lblHintMonthPatients = new System.Windows.Forms.Label();
            this.statTotalPatients = new System.Windows.Forms.Panel();
            this.stripTotalPatients = new System.Windows.Forms.Panel();
            this.lblTitleTotalPatients = new System.Windows.Forms.Label();
            this.lblValueTotalPatients = new System.Windows.Forms.Label();
            this.lblHintTotalPatients = new System.Windows.Forms.Label();
            this.statTotalComplaints = new System.Windows.Forms.Panel();
            this.stripTotalComplaints = new System.Windows.Forms.Panel();
            this.lblTitleTotalComplaints = new System.Windows.Forms.Label();
            this.lblValueTotalComplaints = new System.Windows.Forms.Label();
            this.lblHintTotalComplaints = new System.Windows.Forms.Label();
            this.lblFollowTitle = new System.Windows.Forms.Label();
            this.lblFollowHint = new System.Windows.Forms.Label();
            this.pnlFollowHead = new System.Windows.Forms.Panel();
            this.lblFollowEmpty = new System.Windows.Forms.Label();
            this.dgvFollow = new System.Windows.Forms.DataGridView();
            this.cardFollow = new System.Windows.Forms.Panel();
            this.lblAdmitTitle = new System.Windows.Forms.Label();
            this.lblAdmitHint = new System.Windows.Forms.Label();
            this.pnlAdmitHead = new System.Windows.Forms.Panel();
            this.lblAdmitEmpty = new System.Windows.Forms.Label();
            this.dgvAdmit = new System.Windows.Forms.DataGridView();
            this.cardAdmit = new System.Windows.Forms.Panel();
            this.tlpLists = new System.Windows.Forms.TableLayoutPanel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFollow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmit)).BeginInit();
            this.tlpLists.SuspendLayout();
            this.cardFollow.SuspendLayout();
            this.cardAdmit.SuspendLayout();
            this.tlpToday.SuspendLayout();
            this.tlpOverall.SuspendLayout();
            this.statAppts.SuspendLayout();
            this.statNewPatients.SuspendLayout();
            this.statNewComplaints.SuspendLayout();
            this.statCollection.SuspendLayout();
            this.statMonthCollection.SuspendLayout();
            this.statMonthPatients.SuspendLayout();
            this.statTotalPatients.SuspendLayout();
            this.statTotalComplaints.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblVersionNType);
            this.panel1.Location = new System.Drawing.Point(32, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 120);
            this.panel1.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.label4.Location = new System.Drawing.Point(26, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 41);
            this.label4.TabIndex = 4;
            this.label4.Text = "Welcome back";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.label1.Location = new System.Drawing.Point(28, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Clinic management for OPD and IPD";
            // 
            // lblVersionNType
            // 
            this.lblVersionNType.AutoSize = true;
            this.lblVersionNType.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVersionNType.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblVersionNType.Location = new System.Drawing.Point(28, 92);
            this.lblVersionNType.Name = "lblVersionNType";
            this.lblVersionNType.Size = new System.Drawing.Size(51, 17);
            this.lblVersionNType.TabIndex = 9;
            this.lblVersionNType.Text = "Version";
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblToday.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblToday.Location = new System.Drawing.Point(32, 156);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(60, 15);
            this.lblToday.TabIndex = 20;
            this.lblToday.Text = "TODAY";
            // 
            // tlpToday
            // 
            this.tlpToday.ColumnCount = 4;
            this.tlpToday.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToday.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToday.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToday.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tlpToday.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.tlpToday.Location = new System.Drawing.Point(32, 180);
            this.tlpToday.Name = "tlpToday";
            this.tlpToday.RowCount = 1;
            this.tlpToday.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tlpToday.Size = new System.Drawing.Size(976, 112);
            this.tlpToday.TabIndex = 21;
            this.tlpToday.Controls.Add(this.statAppts, 0, 0);
            this.tlpToday.Controls.Add(this.statNewPatients, 1, 0);
            this.tlpToday.Controls.Add(this.statNewComplaints, 2, 0);
            this.tlpToday.Controls.Add(this.statCollection, 3, 0);
            // 
            // lblOverall
            // 
            this.lblOverall.AutoSize = true;
            this.lblOverall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOverall.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblOverall.Location = new System.Drawing.Point(32, 308);
            this.lblOverall.Name = "lblOverall";
            this.lblOverall.Size = new System.Drawing.Size(60, 15);
            this.lblOverall.TabIndex = 22;
            this.lblOverall.Text = "THIS MONTH AND OVERALL";
            // 
            // tlpOverall
            // 
            this.tlpOverall.ColumnCount = 4;
            this.tlpOverall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOverall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOverall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOverall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOverall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tlpOverall.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.tlpOverall.Location = new System.Drawing.Point(32, 332);
            this.tlpOverall.Name = "tlpOverall";
            this.tlpOverall.RowCount = 1;
            this.tlpOverall.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tlpOverall.Size = new System.Drawing.Size(976, 112);
            this.tlpOverall.TabIndex = 23;
            this.tlpOverall.Controls.Add(this.statMonthCollection, 0, 0);
            this.tlpOverall.Controls.Add(this.statMonthPatients, 1, 0);
            this.tlpOverall.Controls.Add(this.statTotalPatients, 2, 0);
            this.tlpOverall.Controls.Add(this.statTotalComplaints, 3, 0);
            // 
            // statAppts
            // 
            this.statAppts.BackColor = System.Drawing.Color.White;
            this.statAppts.Controls.Add(this.stripAppts);
            this.statAppts.Controls.Add(this.lblTitleAppts);
            this.statAppts.Controls.Add(this.lblValueAppts);
            this.statAppts.Controls.Add(this.lblHintAppts);
            this.statAppts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statAppts.Location = new System.Drawing.Point(0, 0);
            this.statAppts.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statAppts.Name = "statAppts";
            this.statAppts.Size = new System.Drawing.Size(232, 112);
            this.statAppts.TabIndex = 0;
            // 
            // stripAppts
            // 
            this.stripAppts.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripAppts.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripAppts.Location = new System.Drawing.Point(0, 0);
            this.stripAppts.Name = "stripAppts";
            this.stripAppts.Size = new System.Drawing.Size(4, 112);
            this.stripAppts.TabIndex = 0;
            // 
            // lblTitleAppts
            // 
            this.lblTitleAppts.AutoSize = true;
            this.lblTitleAppts.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleAppts.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleAppts.Location = new System.Drawing.Point(24, 16);
            this.lblTitleAppts.Name = "lblTitleAppts";
            this.lblTitleAppts.Size = new System.Drawing.Size(100, 17);
            this.lblTitleAppts.TabIndex = 1;
            this.lblTitleAppts.Text = "Appointments";
            // 
            // lblValueAppts
            // 
            this.lblValueAppts.AutoSize = true;
            this.lblValueAppts.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueAppts.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueAppts.Location = new System.Drawing.Point(22, 38);
            this.lblValueAppts.Name = "lblValueAppts";
            this.lblValueAppts.Size = new System.Drawing.Size(40, 45);
            this.lblValueAppts.TabIndex = 2;
            this.lblValueAppts.Text = "-";
            // 
            // lblHintAppts
            // 
            this.lblHintAppts.AutoSize = true;
            this.lblHintAppts.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintAppts.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintAppts.Location = new System.Drawing.Point(24, 86);
            this.lblHintAppts.Name = "lblHintAppts";
            this.lblHintAppts.Size = new System.Drawing.Size(100, 15);
            this.lblHintAppts.TabIndex = 3;
            this.lblHintAppts.Text = "booked for today";
            // 
            // statNewPatients
            // 
            this.statNewPatients.BackColor = System.Drawing.Color.White;
            this.statNewPatients.Controls.Add(this.stripNewPatients);
            this.statNewPatients.Controls.Add(this.lblTitleNewPatients);
            this.statNewPatients.Controls.Add(this.lblValueNewPatients);
            this.statNewPatients.Controls.Add(this.lblHintNewPatients);
            this.statNewPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statNewPatients.Location = new System.Drawing.Point(0, 0);
            this.statNewPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statNewPatients.Name = "statNewPatients";
            this.statNewPatients.Size = new System.Drawing.Size(232, 112);
            this.statNewPatients.TabIndex = 0;
            // 
            // stripNewPatients
            // 
            this.stripNewPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripNewPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripNewPatients.Location = new System.Drawing.Point(0, 0);
            this.stripNewPatients.Name = "stripNewPatients";
            this.stripNewPatients.Size = new System.Drawing.Size(4, 112);
            this.stripNewPatients.TabIndex = 0;
            // 
            // lblTitleNewPatients
            // 
            this.lblTitleNewPatients.AutoSize = true;
            this.lblTitleNewPatients.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleNewPatients.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleNewPatients.Location = new System.Drawing.Point(24, 16);
            this.lblTitleNewPatients.Name = "lblTitleNewPatients";
            this.lblTitleNewPatients.Size = new System.Drawing.Size(100, 17);
            this.lblTitleNewPatients.TabIndex = 1;
            this.lblTitleNewPatients.Text = "New patients";
            // 
            // lblValueNewPatients
            // 
            this.lblValueNewPatients.AutoSize = true;
            this.lblValueNewPatients.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueNewPatients.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueNewPatients.Location = new System.Drawing.Point(22, 38);
            this.lblValueNewPatients.Name = "lblValueNewPatients";
            this.lblValueNewPatients.Size = new System.Drawing.Size(40, 45);
            this.lblValueNewPatients.TabIndex = 2;
            this.lblValueNewPatients.Text = "-";
            // 
            // lblHintNewPatients
            // 
            this.lblHintNewPatients.AutoSize = true;
            this.lblHintNewPatients.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintNewPatients.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintNewPatients.Location = new System.Drawing.Point(24, 86);
            this.lblHintNewPatients.Name = "lblHintNewPatients";
            this.lblHintNewPatients.Size = new System.Drawing.Size(100, 15);
            this.lblHintNewPatients.TabIndex = 3;
            this.lblHintNewPatients.Text = "registered today";
            // 
            // statNewComplaints
            // 
            this.statNewComplaints.BackColor = System.Drawing.Color.White;
            this.statNewComplaints.Controls.Add(this.stripNewComplaints);
            this.statNewComplaints.Controls.Add(this.lblTitleNewComplaints);
            this.statNewComplaints.Controls.Add(this.lblValueNewComplaints);
            this.statNewComplaints.Controls.Add(this.lblHintNewComplaints);
            this.statNewComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statNewComplaints.Location = new System.Drawing.Point(0, 0);
            this.statNewComplaints.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statNewComplaints.Name = "statNewComplaints";
            this.statNewComplaints.Size = new System.Drawing.Size(232, 112);
            this.statNewComplaints.TabIndex = 0;
            // 
            // stripNewComplaints
            // 
            this.stripNewComplaints.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripNewComplaints.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripNewComplaints.Location = new System.Drawing.Point(0, 0);
            this.stripNewComplaints.Name = "stripNewComplaints";
            this.stripNewComplaints.Size = new System.Drawing.Size(4, 112);
            this.stripNewComplaints.TabIndex = 0;
            // 
            // lblTitleNewComplaints
            // 
            this.lblTitleNewComplaints.AutoSize = true;
            this.lblTitleNewComplaints.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleNewComplaints.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleNewComplaints.Location = new System.Drawing.Point(24, 16);
            this.lblTitleNewComplaints.Name = "lblTitleNewComplaints";
            this.lblTitleNewComplaints.Size = new System.Drawing.Size(100, 17);
            this.lblTitleNewComplaints.TabIndex = 1;
            this.lblTitleNewComplaints.Text = "New complaints";
            // 
            // lblValueNewComplaints
            // 
            this.lblValueNewComplaints.AutoSize = true;
            this.lblValueNewComplaints.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueNewComplaints.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueNewComplaints.Location = new System.Drawing.Point(22, 38);
            this.lblValueNewComplaints.Name = "lblValueNewComplaints";
            this.lblValueNewComplaints.Size = new System.Drawing.Size(40, 45);
            this.lblValueNewComplaints.TabIndex = 2;
            this.lblValueNewComplaints.Text = "-";
            // 
            // lblHintNewComplaints
            // 
            this.lblHintNewComplaints.AutoSize = true;
            this.lblHintNewComplaints.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintNewComplaints.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintNewComplaints.Location = new System.Drawing.Point(24, 86);
            this.lblHintNewComplaints.Name = "lblHintNewComplaints";
            this.lblHintNewComplaints.Size = new System.Drawing.Size(100, 15);
            this.lblHintNewComplaints.TabIndex = 3;
            this.lblHintNewComplaints.Text = "added today";
            // 
            // statCollection
            // 
            this.statCollection.BackColor = System.Drawing.Color.White;
            this.statCollection.Controls.Add(this.stripCollection);
            this.statCollection.Controls.Add(this.lblTitleCollection);
            this.statCollection.Controls.Add(this.lblValueCollection);
            this.statCollection.Controls.Add(this.lblHintCollection);
            this.statCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statCollection.Location = new System.Drawing.Point(0, 0);
            this.statCollection.Margin = new System.Windows.Forms.Padding(0);
            this.statCollection.Name = "statCollection";
            this.statCollection.Size = new System.Drawing.Size(232, 112);
            this.statCollection.TabIndex = 0;
            // 
            // stripCollection
            // 
            this.stripCollection.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripCollection.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripCollection.Location = new System.Drawing.Point(0, 0);
            this.stripCollection.Name = "stripCollection";
            this.stripCollection.Size = new System.Drawing.Size(4, 112);
            this.stripCollection.TabIndex = 0;
            // 
            // lblTitleCollection
            // 
            this.lblTitleCollection.AutoSize = true;
            this.lblTitleCollection.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleCollection.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleCollection.Location = new System.Drawing.Point(24, 16);
            this.lblTitleCollection.Name = "lblTitleCollection";
            this.lblTitleCollection.Size = new System.Drawing.Size(100, 17);
            this.lblTitleCollection.TabIndex = 1;
            this.lblTitleCollection.Text = "Collection";
            // 
            // lblValueCollection
            // 
            this.lblValueCollection.AutoSize = true;
            this.lblValueCollection.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueCollection.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueCollection.Location = new System.Drawing.Point(22, 38);
            this.lblValueCollection.Name = "lblValueCollection";
            this.lblValueCollection.Size = new System.Drawing.Size(40, 45);
            this.lblValueCollection.TabIndex = 2;
            this.lblValueCollection.Text = "-";
            // 
            // lblHintCollection
            // 
            this.lblHintCollection.AutoSize = true;
            this.lblHintCollection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintCollection.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintCollection.Location = new System.Drawing.Point(24, 86);
            this.lblHintCollection.Name = "lblHintCollection";
            this.lblHintCollection.Size = new System.Drawing.Size(100, 15);
            this.lblHintCollection.TabIndex = 3;
            this.lblHintCollection.Text = "received today";
            // 
            // statMonthCollection
            // 
            this.statMonthCollection.BackColor = System.Drawing.Color.White;
            this.statMonthCollection.Controls.Add(this.stripMonthCollection);
            this.statMonthCollection.Controls.Add(this.lblTitleMonthCollection);
            this.statMonthCollection.Controls.Add(this.lblValueMonthCollection);
            this.statMonthCollection.Controls.Add(this.lblHintMonthCollection);
            this.statMonthCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statMonthCollection.Location = new System.Drawing.Point(0, 0);
            this.statMonthCollection.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statMonthCollection.Name = "statMonthCollection";
            this.statMonthCollection.Size = new System.Drawing.Size(232, 112);
            this.statMonthCollection.TabIndex = 0;
            // 
            // stripMonthCollection
            // 
            this.stripMonthCollection.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripMonthCollection.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripMonthCollection.Location = new System.Drawing.Point(0, 0);
            this.stripMonthCollection.Name = "stripMonthCollection";
            this.stripMonthCollection.Size = new System.Drawing.Size(4, 112);
            this.stripMonthCollection.TabIndex = 0;
            // 
            // lblTitleMonthCollection
            // 
            this.lblTitleMonthCollection.AutoSize = true;
            this.lblTitleMonthCollection.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleMonthCollection.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleMonthCollection.Location = new System.Drawing.Point(24, 16);
            this.lblTitleMonthCollection.Name = "lblTitleMonthCollection";
            this.lblTitleMonthCollection.Size = new System.Drawing.Size(100, 17);
            this.lblTitleMonthCollection.TabIndex = 1;
            this.lblTitleMonthCollection.Text = "Collection";
            // 
            // lblValueMonthCollection
            // 
            this.lblValueMonthCollection.AutoSize = true;
            this.lblValueMonthCollection.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueMonthCollection.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueMonthCollection.Location = new System.Drawing.Point(22, 38);
            this.lblValueMonthCollection.Name = "lblValueMonthCollection";
            this.lblValueMonthCollection.Size = new System.Drawing.Size(40, 45);
            this.lblValueMonthCollection.TabIndex = 2;
            this.lblValueMonthCollection.Text = "-";
            // 
            // lblHintMonthCollection
            // 
            this.lblHintMonthCollection.AutoSize = true;
            this.lblHintMonthCollection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintMonthCollection.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintMonthCollection.Location = new System.Drawing.Point(24, 86);
            this.lblHintMonthCollection.Name = "lblHintMonthCollection";
            this.lblHintMonthCollection.Size = new System.Drawing.Size(100, 15);
            this.lblHintMonthCollection.TabIndex = 3;
            this.lblHintMonthCollection.Text = "this month";
            // 
            // statMonthPatients
            // 
            this.statMonthPatients.BackColor = System.Drawing.Color.White;
            this.statMonthPatients.Controls.Add(this.stripMonthPatients);
            this.statMonthPatients.Controls.Add(this.lblTitleMonthPatients);
            this.statMonthPatients.Controls.Add(this.lblValueMonthPatients);
            this.statMonthPatients.Controls.Add(this.lblHintMonthPatients);
            this.statMonthPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statMonthPatients.Location = new System.Drawing.Point(0, 0);
            this.statMonthPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statMonthPatients.Name = "statMonthPatients";
            this.statMonthPatients.Size = new System.Drawing.Size(232, 112);
            this.statMonthPatients.TabIndex = 0;
            // 
            // stripMonthPatients
            // 
            this.stripMonthPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripMonthPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripMonthPatients.Location = new System.Drawing.Point(0, 0);
            this.stripMonthPatients.Name = "stripMonthPatients";
            this.stripMonthPatients.Size = new System.Drawing.Size(4, 112);
            this.stripMonthPatients.TabIndex = 0;
            // 
            // lblTitleMonthPatients
            // 
            this.lblTitleMonthPatients.AutoSize = true;
            this.lblTitleMonthPatients.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleMonthPatients.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleMonthPatients.Location = new System.Drawing.Point(24, 16);
            this.lblTitleMonthPatients.Name = "lblTitleMonthPatients";
            this.lblTitleMonthPatients.Size = new System.Drawing.Size(100, 17);
            this.lblTitleMonthPatients.TabIndex = 1;
            this.lblTitleMonthPatients.Text = "New patients";
            // 
            // lblValueMonthPatients
            // 
            this.lblValueMonthPatients.AutoSize = true;
            this.lblValueMonthPatients.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueMonthPatients.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueMonthPatients.Location = new System.Drawing.Point(22, 38);
            this.lblValueMonthPatients.Name = "lblValueMonthPatients";
            this.lblValueMonthPatients.Size = new System.Drawing.Size(40, 45);
            this.lblValueMonthPatients.TabIndex = 2;
            this.lblValueMonthPatients.Text = "-";
            // 
            // lblHintMonthPatients
            // 
            this.lblHintMonthPatients.AutoSize = true;
            this.lblHintMonthPatients.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintMonthPatients.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintMonthPatients.Location = new System.Drawing.Point(24, 86);
            this.lblHintMonthPatients.Name = "lblHintMonthPatients";
            this.lblHintMonthPatients.Size = new System.Drawing.Size(100, 15);
            this.lblHintMonthPatients.TabIndex = 3;
            this.lblHintMonthPatients.Text = "this month";
            // 
            // statTotalPatients
            // 
            this.statTotalPatients.BackColor = System.Drawing.Color.White;
            this.statTotalPatients.Controls.Add(this.stripTotalPatients);
            this.statTotalPatients.Controls.Add(this.lblTitleTotalPatients);
            this.statTotalPatients.Controls.Add(this.lblValueTotalPatients);
            this.statTotalPatients.Controls.Add(this.lblHintTotalPatients);
            this.statTotalPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statTotalPatients.Location = new System.Drawing.Point(0, 0);
            this.statTotalPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.statTotalPatients.Name = "statTotalPatients";
            this.statTotalPatients.Size = new System.Drawing.Size(232, 112);
            this.statTotalPatients.TabIndex = 0;
            // 
            // stripTotalPatients
            // 
            this.stripTotalPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTotalPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTotalPatients.Location = new System.Drawing.Point(0, 0);
            this.stripTotalPatients.Name = "stripTotalPatients";
            this.stripTotalPatients.Size = new System.Drawing.Size(4, 112);
            this.stripTotalPatients.TabIndex = 0;
            // 
            // lblTitleTotalPatients
            // 
            this.lblTitleTotalPatients.AutoSize = true;
            this.lblTitleTotalPatients.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleTotalPatients.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleTotalPatients.Location = new System.Drawing.Point(24, 16);
            this.lblTitleTotalPatients.Name = "lblTitleTotalPatients";
            this.lblTitleTotalPatients.Size = new System.Drawing.Size(100, 17);
            this.lblTitleTotalPatients.TabIndex = 1;
            this.lblTitleTotalPatients.Text = "Total patients";
            // 
            // lblValueTotalPatients
            // 
            this.lblValueTotalPatients.AutoSize = true;
            this.lblValueTotalPatients.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueTotalPatients.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueTotalPatients.Location = new System.Drawing.Point(22, 38);
            this.lblValueTotalPatients.Name = "lblValueTotalPatients";
            this.lblValueTotalPatients.Size = new System.Drawing.Size(40, 45);
            this.lblValueTotalPatients.TabIndex = 2;
            this.lblValueTotalPatients.Text = "-";
            // 
            // lblHintTotalPatients
            // 
            this.lblHintTotalPatients.AutoSize = true;
            this.lblHintTotalPatients.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintTotalPatients.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintTotalPatients.Location = new System.Drawing.Point(24, 86);
            this.lblHintTotalPatients.Name = "lblHintTotalPatients";
            this.lblHintTotalPatients.Size = new System.Drawing.Size(100, 15);
            this.lblHintTotalPatients.TabIndex = 3;
            this.lblHintTotalPatients.Text = "all time";
            // 
            // statTotalComplaints
            // 
            this.statTotalComplaints.BackColor = System.Drawing.Color.White;
            this.statTotalComplaints.Controls.Add(this.stripTotalComplaints);
            this.statTotalComplaints.Controls.Add(this.lblTitleTotalComplaints);
            this.statTotalComplaints.Controls.Add(this.lblValueTotalComplaints);
            this.statTotalComplaints.Controls.Add(this.lblHintTotalComplaints);
            this.statTotalComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statTotalComplaints.Location = new System.Drawing.Point(0, 0);
            this.statTotalComplaints.Margin = new System.Windows.Forms.Padding(0);
            this.statTotalComplaints.Name = "statTotalComplaints";
            this.statTotalComplaints.Size = new System.Drawing.Size(232, 112);
            this.statTotalComplaints.TabIndex = 0;
            // 
            // stripTotalComplaints
            // 
            this.stripTotalComplaints.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTotalComplaints.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTotalComplaints.Location = new System.Drawing.Point(0, 0);
            this.stripTotalComplaints.Name = "stripTotalComplaints";
            this.stripTotalComplaints.Size = new System.Drawing.Size(4, 112);
            this.stripTotalComplaints.TabIndex = 0;
            // 
            // lblTitleTotalComplaints
            // 
            this.lblTitleTotalComplaints.AutoSize = true;
            this.lblTitleTotalComplaints.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleTotalComplaints.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTitleTotalComplaints.Location = new System.Drawing.Point(24, 16);
            this.lblTitleTotalComplaints.Name = "lblTitleTotalComplaints";
            this.lblTitleTotalComplaints.Size = new System.Drawing.Size(100, 17);
            this.lblTitleTotalComplaints.TabIndex = 1;
            this.lblTitleTotalComplaints.Text = "Total complaints";
            // 
            // lblValueTotalComplaints
            // 
            this.lblValueTotalComplaints.AutoSize = true;
            this.lblValueTotalComplaints.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValueTotalComplaints.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblValueTotalComplaints.Location = new System.Drawing.Point(22, 38);
            this.lblValueTotalComplaints.Name = "lblValueTotalComplaints";
            this.lblValueTotalComplaints.Size = new System.Drawing.Size(40, 45);
            this.lblValueTotalComplaints.TabIndex = 2;
            this.lblValueTotalComplaints.Text = "-";
            // 
            // lblHintTotalComplaints
            // 
            this.lblHintTotalComplaints.AutoSize = true;
            this.lblHintTotalComplaints.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHintTotalComplaints.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHintTotalComplaints.Location = new System.Drawing.Point(24, 86);
            this.lblHintTotalComplaints.Name = "lblHintTotalComplaints";
            this.lblHintTotalComplaints.Size = new System.Drawing.Size(100, 15);
            this.lblHintTotalComplaints.TabIndex = 3;
            this.lblHintTotalComplaints.Text = "all time";
            // 
            // dgvHead / dgvCell - shared grid header and row styles
            // 
            dgvHead.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvHead.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dgvHead.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dgvHead.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dgvHead.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dgvHead.SelectionBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dgvHead.SelectionForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dgvHead.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvCell.BackColor = System.Drawing.Color.White;
            dgvCell.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dgvCell.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dgvCell.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dgvCell.SelectionBackColor = System.Drawing.Color.White;
            dgvCell.SelectionForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dgvCell.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // lblFollowTitle
            // 
            this.lblFollowTitle.AutoSize = true;
            this.lblFollowTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFollowTitle.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblFollowTitle.Location = new System.Drawing.Point(16, 13);
            this.lblFollowTitle.Name = "lblFollowTitle";
            this.lblFollowTitle.Size = new System.Drawing.Size(60, 15);
            this.lblFollowTitle.TabIndex = 41;
            this.lblFollowTitle.Text = "FOLLOW-UPS DUE";
            // 
            // lblFollowHint
            // 
            this.lblFollowHint.AutoSize = true;
            this.lblFollowHint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFollowHint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblFollowHint.Location = new System.Drawing.Point(150, 13);
            this.lblFollowHint.Name = "lblFollowHint";
            this.lblFollowHint.Size = new System.Drawing.Size(60, 15);
            this.lblFollowHint.TabIndex = 42;
            this.lblFollowHint.Text = "overdue and next 7 days";
            // 
            // pnlFollowHead
            // 
            this.pnlFollowHead.BackColor = System.Drawing.Color.White;
            this.pnlFollowHead.Controls.Add(this.lblFollowTitle);
            this.pnlFollowHead.Controls.Add(this.lblFollowHint);
            this.pnlFollowHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFollowHead.Location = new System.Drawing.Point(0, 0);
            this.pnlFollowHead.Name = "pnlFollowHead";
            this.pnlFollowHead.Size = new System.Drawing.Size(480, 40);
            this.pnlFollowHead.TabIndex = 43;
            // 
            // lblFollowEmpty
            // 
            this.lblFollowEmpty.BackColor = System.Drawing.Color.White;
            this.lblFollowEmpty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFollowEmpty.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFollowEmpty.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblFollowEmpty.Location = new System.Drawing.Point(0, 40);
            this.lblFollowEmpty.Name = "lblFollowEmpty";
            this.lblFollowEmpty.Size = new System.Drawing.Size(480, 192);
            this.lblFollowEmpty.TabIndex = 44;
            this.lblFollowEmpty.Text = "List empty";
            this.lblFollowEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFollowEmpty.Visible = false;
            // 
            // dgvFollow
            // 
            this.dgvFollow.AllowUserToAddRows = false;
            this.dgvFollow.AllowUserToDeleteRows = false;
            this.dgvFollow.AllowUserToResizeRows = false;
            this.dgvFollow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFollow.BackgroundColor = System.Drawing.Color.White;
            this.dgvFollow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFollow.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvFollow.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvFollow.ColumnHeadersDefaultCellStyle = dgvHead;
            this.dgvFollow.ColumnHeadersHeight = 32;
            this.dgvFollow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFollow.DefaultCellStyle = dgvCell;
            this.dgvFollow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFollow.EnableHeadersVisualStyles = false;
            this.dgvFollow.GridColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.dgvFollow.Location = new System.Drawing.Point(0, 40);
            this.dgvFollow.MultiSelect = false;
            this.dgvFollow.Name = "dgvFollow";
            this.dgvFollow.ReadOnly = true;
            this.dgvFollow.RowHeadersVisible = false;
            this.dgvFollow.RowHeadersWidth = 20;
            this.dgvFollow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFollow.RowTemplate.Height = 30;
            this.dgvFollow.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFollow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFollow.Size = new System.Drawing.Size(480, 192);
            this.dgvFollow.TabIndex = 45;
            // 
            // cardFollow
            // 
            this.cardFollow.BackColor = System.Drawing.Color.White;
            this.cardFollow.Controls.Add(this.dgvFollow);
            this.cardFollow.Controls.Add(this.lblFollowEmpty);
            this.cardFollow.Controls.Add(this.pnlFollowHead);
            this.cardFollow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardFollow.Location = new System.Drawing.Point(0, 0);
            this.cardFollow.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.cardFollow.Name = "cardFollow";
            this.cardFollow.Size = new System.Drawing.Size(480, 232);
            this.cardFollow.TabIndex = 46;
            // 
            // lblAdmitTitle
            // 
            this.lblAdmitTitle.AutoSize = true;
            this.lblAdmitTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAdmitTitle.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblAdmitTitle.Location = new System.Drawing.Point(16, 13);
            this.lblAdmitTitle.Name = "lblAdmitTitle";
            this.lblAdmitTitle.Size = new System.Drawing.Size(60, 15);
            this.lblAdmitTitle.TabIndex = 47;
            this.lblAdmitTitle.Text = "ADMITTED NOW";
            // 
            // lblAdmitHint
            // 
            this.lblAdmitHint.AutoSize = true;
            this.lblAdmitHint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAdmitHint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAdmitHint.Location = new System.Drawing.Point(150, 13);
            this.lblAdmitHint.Name = "lblAdmitHint";
            this.lblAdmitHint.Size = new System.Drawing.Size(60, 15);
            this.lblAdmitHint.TabIndex = 48;
            this.lblAdmitHint.Text = "IPD patients not yet discharged";
            // 
            // pnlAdmitHead
            // 
            this.pnlAdmitHead.BackColor = System.Drawing.Color.White;
            this.pnlAdmitHead.Controls.Add(this.lblAdmitTitle);
            this.pnlAdmitHead.Controls.Add(this.lblAdmitHint);
            this.pnlAdmitHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdmitHead.Location = new System.Drawing.Point(0, 0);
            this.pnlAdmitHead.Name = "pnlAdmitHead";
            this.pnlAdmitHead.Size = new System.Drawing.Size(480, 40);
            this.pnlAdmitHead.TabIndex = 49;
            // 
            // lblAdmitEmpty
            // 
            this.lblAdmitEmpty.BackColor = System.Drawing.Color.White;
            this.lblAdmitEmpty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdmitEmpty.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAdmitEmpty.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAdmitEmpty.Location = new System.Drawing.Point(0, 40);
            this.lblAdmitEmpty.Name = "lblAdmitEmpty";
            this.lblAdmitEmpty.Size = new System.Drawing.Size(480, 192);
            this.lblAdmitEmpty.TabIndex = 50;
            this.lblAdmitEmpty.Text = "List empty";
            this.lblAdmitEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAdmitEmpty.Visible = false;
            // 
            // dgvAdmit
            // 
            this.dgvAdmit.AllowUserToAddRows = false;
            this.dgvAdmit.AllowUserToDeleteRows = false;
            this.dgvAdmit.AllowUserToResizeRows = false;
            this.dgvAdmit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAdmit.BackgroundColor = System.Drawing.Color.White;
            this.dgvAdmit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdmit.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvAdmit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAdmit.ColumnHeadersDefaultCellStyle = dgvHead;
            this.dgvAdmit.ColumnHeadersHeight = 32;
            this.dgvAdmit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAdmit.DefaultCellStyle = dgvCell;
            this.dgvAdmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdmit.EnableHeadersVisualStyles = false;
            this.dgvAdmit.GridColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.dgvAdmit.Location = new System.Drawing.Point(0, 40);
            this.dgvAdmit.MultiSelect = false;
            this.dgvAdmit.Name = "dgvAdmit";
            this.dgvAdmit.ReadOnly = true;
            this.dgvAdmit.RowHeadersVisible = false;
            this.dgvAdmit.RowHeadersWidth = 20;
            this.dgvAdmit.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAdmit.RowTemplate.Height = 30;
            this.dgvAdmit.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdmit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdmit.Size = new System.Drawing.Size(480, 192);
            this.dgvAdmit.TabIndex = 51;
            // 
            // cardAdmit
            // 
            this.cardAdmit.BackColor = System.Drawing.Color.White;
            this.cardAdmit.Controls.Add(this.dgvAdmit);
            this.cardAdmit.Controls.Add(this.lblAdmitEmpty);
            this.cardAdmit.Controls.Add(this.pnlAdmitHead);
            this.cardAdmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardAdmit.Location = new System.Drawing.Point(0, 0);
            this.cardAdmit.Margin = new System.Windows.Forms.Padding(0);
            this.cardAdmit.Name = "cardAdmit";
            this.cardAdmit.Size = new System.Drawing.Size(480, 232);
            this.cardAdmit.TabIndex = 52;
            // 
            // tlpLists
            // 
            this.tlpLists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tlpLists.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.tlpLists.ColumnCount = 2;
            this.tlpLists.Location = new System.Drawing.Point(32, 468);
            this.tlpLists.Name = "tlpLists";
            this.tlpLists.RowCount = 1;
            this.tlpLists.Size = new System.Drawing.Size(976, 232);
            this.tlpLists.TabIndex = 53;
            this.tlpLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 232F));
            this.tlpLists.Controls.Add(this.cardFollow, 0, 0);
            this.tlpLists.Controls.Add(this.cardAdmit, 1, 0);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1040, 720);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.tlpToday);
            this.Controls.Add(this.lblOverall);
            this.Controls.Add(this.tlpOverall);
            this.Controls.Add(this.tlpLists);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Home";
            this.Text = "Home";
            this.Load += new System.EventHandler(this.Home_Load);
            this.statAppts.ResumeLayout(false);
            this.statAppts.PerformLayout();
            this.statNewPatients.ResumeLayout(false);
            this.statNewPatients.PerformLayout();
            this.statNewComplaints.ResumeLayout(false);
            this.statNewComplaints.PerformLayout();
            this.statCollection.ResumeLayout(false);
            this.statCollection.PerformLayout();
            this.statMonthCollection.ResumeLayout(false);
            this.statMonthCollection.PerformLayout();
            this.statMonthPatients.ResumeLayout(false);
            this.statMonthPatients.PerformLayout();
            this.statTotalPatients.ResumeLayout(false);
            this.statTotalPatients.PerformLayout();
            this.statTotalComplaints.ResumeLayout(false);
            this.statTotalComplaints.PerformLayout();
            this.tlpToday.ResumeLayout(false);
            this.tlpOverall.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFollow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmit)).EndInit();
            this.cardFollow.ResumeLayout(false);
            this.cardAdmit.ResumeLayout(false);
            this.tlpLists.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
