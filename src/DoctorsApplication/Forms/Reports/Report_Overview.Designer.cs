namespace DoctorsApplication
{
    partial class Report_Overview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tlpOverview = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cardTodayCollection = new System.Windows.Forms.Panel();
            this.stripTodayCollection = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTodaysTotalCollection = new System.Windows.Forms.TextBox();
            this.cardTodayPatients = new System.Windows.Forms.Panel();
            this.stripTodayPatients = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTodaysNewPatient = new System.Windows.Forms.TextBox();
            this.cardTodayComplaints = new System.Windows.Forms.Panel();
            this.stripTodayComplaints = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTodaysNewComplaint = new System.Windows.Forms.TextBox();
            this.cardMonthCollection = new System.Windows.Forms.Panel();
            this.stripMonthCollection = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtThisMonthsTotalCollection = new System.Windows.Forms.TextBox();
            this.cardMonthPatients = new System.Windows.Forms.Panel();
            this.stripMonthPatients = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtThisMonthsNewPatient = new System.Windows.Forms.TextBox();
            this.cardMonthComplaints = new System.Windows.Forms.Panel();
            this.stripMonthComplaints = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtThisMonthsNewComplaint = new System.Windows.Forms.TextBox();
            this.cardTotalPatients = new System.Windows.Forms.Panel();
            this.stripTotalPatients = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTotalPatients = new System.Windows.Forms.TextBox();
            this.cardTotalComplaints = new System.Windows.Forms.Panel();
            this.stripTotalComplaints = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalComplaints = new System.Windows.Forms.TextBox();
            this.tlpOverview.SuspendLayout();
            this.cardTodayCollection.SuspendLayout();
            this.cardTodayPatients.SuspendLayout();
            this.cardTodayComplaints.SuspendLayout();
            this.cardMonthCollection.SuspendLayout();
            this.cardMonthPatients.SuspendLayout();
            this.cardMonthComplaints.SuspendLayout();
            this.cardTotalPatients.SuspendLayout();
            this.cardTotalComplaints.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(4, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(60, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            // 
            // tlpOverview
            // 
            this.tlpOverview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOverview.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.tlpOverview.ColumnCount = 3;
            this.tlpOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlpOverview.Controls.Add(this.label11, 0, 0);
            this.tlpOverview.Controls.Add(this.label9, 1, 0);
            this.tlpOverview.Controls.Add(this.label4, 2, 0);
            this.tlpOverview.Controls.Add(this.cardTodayCollection, 0, 1);
            this.tlpOverview.Controls.Add(this.cardTodayPatients, 1, 1);
            this.tlpOverview.Controls.Add(this.cardTodayComplaints, 2, 1);
            this.tlpOverview.Controls.Add(this.cardMonthCollection, 0, 2);
            this.tlpOverview.Controls.Add(this.cardMonthPatients, 1, 2);
            this.tlpOverview.Controls.Add(this.cardMonthComplaints, 2, 2);
            this.tlpOverview.Controls.Add(this.cardTotalPatients, 1, 3);
            this.tlpOverview.Controls.Add(this.cardTotalComplaints, 2, 3);
            this.tlpOverview.Location = new System.Drawing.Point(24, 16);
            this.tlpOverview.Name = "tlpOverview";
            this.tlpOverview.RowCount = 4;
            this.tlpOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tlpOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tlpOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tlpOverview.Size = new System.Drawing.Size(1068, 396);
            this.tlpOverview.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(356, 30);
            this.label11.TabIndex = 0;
            this.label11.Text = "COLLECTION (Rs)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(356, 30);
            this.label9.TabIndex = 0;
            this.label9.Text = "REGISTERED PATIENTS";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(356, 30);
            this.label4.TabIndex = 0;
            this.label4.Text = "COMPLAINTS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cardTodayCollection
            // 
            this.cardTodayCollection.BackColor = System.Drawing.Color.White;
            this.cardTodayCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTodayCollection.Location = new System.Drawing.Point(0, 0);
            this.cardTodayCollection.Margin = new System.Windows.Forms.Padding(0, 0, 16, 16);
            this.cardTodayCollection.Name = "cardTodayCollection";
            this.cardTodayCollection.Size = new System.Drawing.Size(340, 106);
            this.cardTodayCollection.TabIndex = 0;
            this.cardTodayCollection.Controls.Add(this.stripTodayCollection);
            this.cardTodayCollection.Controls.Add(this.label1);
            this.cardTodayCollection.Controls.Add(this.txtTodaysTotalCollection);
            // 
            // stripTodayCollection
            // 
            this.stripTodayCollection.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTodayCollection.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTodayCollection.Location = new System.Drawing.Point(0, 0);
            this.stripTodayCollection.Name = "stripTodayCollection";
            this.stripTodayCollection.Size = new System.Drawing.Size(4, 106);
            this.stripTodayCollection.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label1.Location = new System.Drawing.Point(24, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Today's collection (Rs)";
            // 
            // txtTodaysTotalCollection
            // 
            this.txtTodaysTotalCollection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTodaysTotalCollection.BackColor = System.Drawing.Color.White;
            this.txtTodaysTotalCollection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTodaysTotalCollection.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTodaysTotalCollection.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTodaysTotalCollection.Location = new System.Drawing.Point(24, 44);
            this.txtTodaysTotalCollection.Name = "txtTodaysTotalCollection";
            this.txtTodaysTotalCollection.ReadOnly = true;
            this.txtTodaysTotalCollection.Size = new System.Drawing.Size(290, 43);
            this.txtTodaysTotalCollection.TabIndex = 2;
            this.txtTodaysTotalCollection.TabStop = false;
            // 
            // cardTodayPatients
            // 
            this.cardTodayPatients.BackColor = System.Drawing.Color.White;
            this.cardTodayPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTodayPatients.Location = new System.Drawing.Point(0, 0);
            this.cardTodayPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 16);
            this.cardTodayPatients.Name = "cardTodayPatients";
            this.cardTodayPatients.Size = new System.Drawing.Size(340, 106);
            this.cardTodayPatients.TabIndex = 0;
            this.cardTodayPatients.Controls.Add(this.stripTodayPatients);
            this.cardTodayPatients.Controls.Add(this.label3);
            this.cardTodayPatients.Controls.Add(this.txtTodaysNewPatient);
            // 
            // stripTodayPatients
            // 
            this.stripTodayPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTodayPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTodayPatients.Location = new System.Drawing.Point(0, 0);
            this.stripTodayPatients.Name = "stripTodayPatients";
            this.stripTodayPatients.Size = new System.Drawing.Size(4, 106);
            this.stripTodayPatients.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label3.Location = new System.Drawing.Point(24, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "New patients today";
            // 
            // txtTodaysNewPatient
            // 
            this.txtTodaysNewPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTodaysNewPatient.BackColor = System.Drawing.Color.White;
            this.txtTodaysNewPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTodaysNewPatient.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTodaysNewPatient.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTodaysNewPatient.Location = new System.Drawing.Point(24, 44);
            this.txtTodaysNewPatient.Name = "txtTodaysNewPatient";
            this.txtTodaysNewPatient.ReadOnly = true;
            this.txtTodaysNewPatient.Size = new System.Drawing.Size(290, 43);
            this.txtTodaysNewPatient.TabIndex = 2;
            this.txtTodaysNewPatient.TabStop = false;
            // 
            // cardTodayComplaints
            // 
            this.cardTodayComplaints.BackColor = System.Drawing.Color.White;
            this.cardTodayComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTodayComplaints.Location = new System.Drawing.Point(0, 0);
            this.cardTodayComplaints.Margin = new System.Windows.Forms.Padding(0, 0, 0, 16);
            this.cardTodayComplaints.Name = "cardTodayComplaints";
            this.cardTodayComplaints.Size = new System.Drawing.Size(340, 106);
            this.cardTodayComplaints.TabIndex = 0;
            this.cardTodayComplaints.Controls.Add(this.stripTodayComplaints);
            this.cardTodayComplaints.Controls.Add(this.label6);
            this.cardTodayComplaints.Controls.Add(this.txtTodaysNewComplaint);
            // 
            // stripTodayComplaints
            // 
            this.stripTodayComplaints.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTodayComplaints.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTodayComplaints.Location = new System.Drawing.Point(0, 0);
            this.stripTodayComplaints.Name = "stripTodayComplaints";
            this.stripTodayComplaints.Size = new System.Drawing.Size(4, 106);
            this.stripTodayComplaints.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label6.Location = new System.Drawing.Point(24, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "New complaints today";
            // 
            // txtTodaysNewComplaint
            // 
            this.txtTodaysNewComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTodaysNewComplaint.BackColor = System.Drawing.Color.White;
            this.txtTodaysNewComplaint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTodaysNewComplaint.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTodaysNewComplaint.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTodaysNewComplaint.Location = new System.Drawing.Point(24, 44);
            this.txtTodaysNewComplaint.Name = "txtTodaysNewComplaint";
            this.txtTodaysNewComplaint.ReadOnly = true;
            this.txtTodaysNewComplaint.Size = new System.Drawing.Size(290, 43);
            this.txtTodaysNewComplaint.TabIndex = 2;
            this.txtTodaysNewComplaint.TabStop = false;
            // 
            // cardMonthCollection
            // 
            this.cardMonthCollection.BackColor = System.Drawing.Color.White;
            this.cardMonthCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardMonthCollection.Location = new System.Drawing.Point(0, 0);
            this.cardMonthCollection.Margin = new System.Windows.Forms.Padding(0, 0, 16, 16);
            this.cardMonthCollection.Name = "cardMonthCollection";
            this.cardMonthCollection.Size = new System.Drawing.Size(340, 106);
            this.cardMonthCollection.TabIndex = 0;
            this.cardMonthCollection.Controls.Add(this.stripMonthCollection);
            this.cardMonthCollection.Controls.Add(this.label10);
            this.cardMonthCollection.Controls.Add(this.txtThisMonthsTotalCollection);
            // 
            // stripMonthCollection
            // 
            this.stripMonthCollection.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripMonthCollection.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripMonthCollection.Location = new System.Drawing.Point(0, 0);
            this.stripMonthCollection.Name = "stripMonthCollection";
            this.stripMonthCollection.Size = new System.Drawing.Size(4, 106);
            this.stripMonthCollection.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label10.Location = new System.Drawing.Point(24, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 19);
            this.label10.TabIndex = 1;
            this.label10.Text = "This month's collection (Rs)";
            // 
            // txtThisMonthsTotalCollection
            // 
            this.txtThisMonthsTotalCollection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThisMonthsTotalCollection.BackColor = System.Drawing.Color.White;
            this.txtThisMonthsTotalCollection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtThisMonthsTotalCollection.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThisMonthsTotalCollection.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtThisMonthsTotalCollection.Location = new System.Drawing.Point(24, 44);
            this.txtThisMonthsTotalCollection.Name = "txtThisMonthsTotalCollection";
            this.txtThisMonthsTotalCollection.ReadOnly = true;
            this.txtThisMonthsTotalCollection.Size = new System.Drawing.Size(290, 43);
            this.txtThisMonthsTotalCollection.TabIndex = 2;
            this.txtThisMonthsTotalCollection.TabStop = false;
            // 
            // cardMonthPatients
            // 
            this.cardMonthPatients.BackColor = System.Drawing.Color.White;
            this.cardMonthPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardMonthPatients.Location = new System.Drawing.Point(0, 0);
            this.cardMonthPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 16);
            this.cardMonthPatients.Name = "cardMonthPatients";
            this.cardMonthPatients.Size = new System.Drawing.Size(340, 106);
            this.cardMonthPatients.TabIndex = 0;
            this.cardMonthPatients.Controls.Add(this.stripMonthPatients);
            this.cardMonthPatients.Controls.Add(this.label8);
            this.cardMonthPatients.Controls.Add(this.txtThisMonthsNewPatient);
            // 
            // stripMonthPatients
            // 
            this.stripMonthPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripMonthPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripMonthPatients.Location = new System.Drawing.Point(0, 0);
            this.stripMonthPatients.Name = "stripMonthPatients";
            this.stripMonthPatients.Size = new System.Drawing.Size(4, 106);
            this.stripMonthPatients.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label8.Location = new System.Drawing.Point(24, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 19);
            this.label8.TabIndex = 1;
            this.label8.Text = "New patients this month";
            // 
            // txtThisMonthsNewPatient
            // 
            this.txtThisMonthsNewPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThisMonthsNewPatient.BackColor = System.Drawing.Color.White;
            this.txtThisMonthsNewPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtThisMonthsNewPatient.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThisMonthsNewPatient.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtThisMonthsNewPatient.Location = new System.Drawing.Point(24, 44);
            this.txtThisMonthsNewPatient.Name = "txtThisMonthsNewPatient";
            this.txtThisMonthsNewPatient.ReadOnly = true;
            this.txtThisMonthsNewPatient.Size = new System.Drawing.Size(290, 43);
            this.txtThisMonthsNewPatient.TabIndex = 2;
            this.txtThisMonthsNewPatient.TabStop = false;
            // 
            // cardMonthComplaints
            // 
            this.cardMonthComplaints.BackColor = System.Drawing.Color.White;
            this.cardMonthComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardMonthComplaints.Location = new System.Drawing.Point(0, 0);
            this.cardMonthComplaints.Margin = new System.Windows.Forms.Padding(0, 0, 0, 16);
            this.cardMonthComplaints.Name = "cardMonthComplaints";
            this.cardMonthComplaints.Size = new System.Drawing.Size(340, 106);
            this.cardMonthComplaints.TabIndex = 0;
            this.cardMonthComplaints.Controls.Add(this.stripMonthComplaints);
            this.cardMonthComplaints.Controls.Add(this.label2);
            this.cardMonthComplaints.Controls.Add(this.txtThisMonthsNewComplaint);
            // 
            // stripMonthComplaints
            // 
            this.stripMonthComplaints.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripMonthComplaints.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripMonthComplaints.Location = new System.Drawing.Point(0, 0);
            this.stripMonthComplaints.Name = "stripMonthComplaints";
            this.stripMonthComplaints.Size = new System.Drawing.Size(4, 106);
            this.stripMonthComplaints.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label2.Location = new System.Drawing.Point(24, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "New complaints this month";
            // 
            // txtThisMonthsNewComplaint
            // 
            this.txtThisMonthsNewComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThisMonthsNewComplaint.BackColor = System.Drawing.Color.White;
            this.txtThisMonthsNewComplaint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtThisMonthsNewComplaint.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThisMonthsNewComplaint.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtThisMonthsNewComplaint.Location = new System.Drawing.Point(24, 44);
            this.txtThisMonthsNewComplaint.Name = "txtThisMonthsNewComplaint";
            this.txtThisMonthsNewComplaint.ReadOnly = true;
            this.txtThisMonthsNewComplaint.Size = new System.Drawing.Size(290, 43);
            this.txtThisMonthsNewComplaint.TabIndex = 2;
            this.txtThisMonthsNewComplaint.TabStop = false;
            // 
            // cardTotalPatients
            // 
            this.cardTotalPatients.BackColor = System.Drawing.Color.White;
            this.cardTotalPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTotalPatients.Location = new System.Drawing.Point(0, 0);
            this.cardTotalPatients.Margin = new System.Windows.Forms.Padding(0, 0, 16, 16);
            this.cardTotalPatients.Name = "cardTotalPatients";
            this.cardTotalPatients.Size = new System.Drawing.Size(340, 106);
            this.cardTotalPatients.TabIndex = 0;
            this.cardTotalPatients.Controls.Add(this.stripTotalPatients);
            this.cardTotalPatients.Controls.Add(this.label5);
            this.cardTotalPatients.Controls.Add(this.txtTotalPatients);
            // 
            // stripTotalPatients
            // 
            this.stripTotalPatients.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTotalPatients.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTotalPatients.Location = new System.Drawing.Point(0, 0);
            this.stripTotalPatients.Name = "stripTotalPatients";
            this.stripTotalPatients.Size = new System.Drawing.Size(4, 106);
            this.stripTotalPatients.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label5.Location = new System.Drawing.Point(24, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "Total patients";
            // 
            // txtTotalPatients
            // 
            this.txtTotalPatients.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPatients.BackColor = System.Drawing.Color.White;
            this.txtTotalPatients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalPatients.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPatients.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTotalPatients.Location = new System.Drawing.Point(24, 44);
            this.txtTotalPatients.Name = "txtTotalPatients";
            this.txtTotalPatients.ReadOnly = true;
            this.txtTotalPatients.Size = new System.Drawing.Size(290, 43);
            this.txtTotalPatients.TabIndex = 2;
            this.txtTotalPatients.TabStop = false;
            // 
            // cardTotalComplaints
            // 
            this.cardTotalComplaints.BackColor = System.Drawing.Color.White;
            this.cardTotalComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTotalComplaints.Location = new System.Drawing.Point(0, 0);
            this.cardTotalComplaints.Margin = new System.Windows.Forms.Padding(0, 0, 0, 16);
            this.cardTotalComplaints.Name = "cardTotalComplaints";
            this.cardTotalComplaints.Size = new System.Drawing.Size(340, 106);
            this.cardTotalComplaints.TabIndex = 0;
            this.cardTotalComplaints.Controls.Add(this.stripTotalComplaints);
            this.cardTotalComplaints.Controls.Add(this.label7);
            this.cardTotalComplaints.Controls.Add(this.txtTotalComplaints);
            // 
            // stripTotalComplaints
            // 
            this.stripTotalComplaints.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.stripTotalComplaints.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripTotalComplaints.Location = new System.Drawing.Point(0, 0);
            this.stripTotalComplaints.Name = "stripTotalComplaints";
            this.stripTotalComplaints.Size = new System.Drawing.Size(4, 106);
            this.stripTotalComplaints.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label7.Location = new System.Drawing.Point(24, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 19);
            this.label7.TabIndex = 1;
            this.label7.Text = "Total complaints";
            // 
            // txtTotalComplaints
            // 
            this.txtTotalComplaints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalComplaints.BackColor = System.Drawing.Color.White;
            this.txtTotalComplaints.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalComplaints.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalComplaints.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtTotalComplaints.Location = new System.Drawing.Point(24, 44);
            this.txtTotalComplaints.Name = "txtTotalComplaints";
            this.txtTotalComplaints.ReadOnly = true;
            this.txtTotalComplaints.Size = new System.Drawing.Size(290, 43);
            this.txtTotalComplaints.TabIndex = 2;
            this.txtTotalComplaints.TabStop = false;
            // 
            // Report_Overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1116, 636);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tlpOverview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Report_Overview";
            this.Text = "Report_Overview";
            this.Load += new System.EventHandler(this.OverviewForm_Load);
            this.cardTodayCollection.ResumeLayout(false);
            this.cardTodayCollection.PerformLayout();
            this.cardTodayPatients.ResumeLayout(false);
            this.cardTodayPatients.PerformLayout();
            this.cardTodayComplaints.ResumeLayout(false);
            this.cardTodayComplaints.PerformLayout();
            this.cardMonthCollection.ResumeLayout(false);
            this.cardMonthCollection.PerformLayout();
            this.cardMonthPatients.ResumeLayout(false);
            this.cardMonthPatients.PerformLayout();
            this.cardMonthComplaints.ResumeLayout(false);
            this.cardMonthComplaints.PerformLayout();
            this.cardTotalPatients.ResumeLayout(false);
            this.cardTotalPatients.PerformLayout();
            this.cardTotalComplaints.ResumeLayout(false);
            this.cardTotalComplaints.PerformLayout();
            this.tlpOverview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TableLayoutPanel tlpOverview;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel cardTodayCollection;
        private System.Windows.Forms.Panel stripTodayCollection;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtTodaysTotalCollection;
        private System.Windows.Forms.Panel cardTodayPatients;
        private System.Windows.Forms.Panel stripTodayPatients;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtTodaysNewPatient;
        private System.Windows.Forms.Panel cardTodayComplaints;
        private System.Windows.Forms.Panel stripTodayComplaints;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtTodaysNewComplaint;
        private System.Windows.Forms.Panel cardMonthCollection;
        private System.Windows.Forms.Panel stripMonthCollection;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtThisMonthsTotalCollection;
        private System.Windows.Forms.Panel cardMonthPatients;
        private System.Windows.Forms.Panel stripMonthPatients;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtThisMonthsNewPatient;
        private System.Windows.Forms.Panel cardMonthComplaints;
        private System.Windows.Forms.Panel stripMonthComplaints;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtThisMonthsNewComplaint;
        private System.Windows.Forms.Panel cardTotalPatients;
        private System.Windows.Forms.Panel stripTotalPatients;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtTotalPatients;
        private System.Windows.Forms.Panel cardTotalComplaints;
        private System.Windows.Forms.Panel stripTotalComplaints;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTotalComplaints;
    }
}
