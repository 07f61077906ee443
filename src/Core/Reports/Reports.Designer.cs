namespace DoctorsApplication
{
    partial class Reports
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDailyPayments = new System.Windows.Forms.Button();
            this.btnTrends = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnOverview = new System.Windows.Forms.Button();
            this.ReportPanel = new System.Windows.Forms.Panel();
            this.pnlTabLine = new System.Windows.Forms.Panel();
            this.pnlTabIndicator = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlTabLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnDailyPayments);
            this.panel1.Controls.Add(this.btnTrends);
            this.panel1.Controls.Add(this.btnReport);
            this.panel1.Controls.Add(this.btnOverview);
            this.panel1.Controls.Add(this.pnlTabIndicator);
            this.panel1.Controls.Add(this.pnlTabLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1116, 64);
            this.panel1.TabIndex = 108;
            // 
            // btnDailyPayments
            // 
            this.btnDailyPayments.BackColor = System.Drawing.Color.White;
            this.btnDailyPayments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDailyPayments.FlatAppearance.BorderSize = 0;
            this.btnDailyPayments.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnDailyPayments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnDailyPayments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDailyPayments.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDailyPayments.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnDailyPayments.Location = new System.Drawing.Point(142, 12);
            this.btnDailyPayments.Name = "btnDailyPayments";
            this.btnDailyPayments.Size = new System.Drawing.Size(110, 48);
            this.btnDailyPayments.TabIndex = 3;
            this.btnDailyPayments.Text = "Payments";
            this.btnDailyPayments.UseVisualStyleBackColor = false;
            this.btnDailyPayments.Click += new System.EventHandler(this.btnDailyPayments_Click);
            this.btnDailyPayments.Enter += new System.EventHandler(this.Tab_Enter);
            // 
            // btnTrends
            // 
            this.btnTrends.BackColor = System.Drawing.Color.White;
            this.btnTrends.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrends.FlatAppearance.BorderSize = 0;
            this.btnTrends.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnTrends.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnTrends.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrends.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrends.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnTrends.Location = new System.Drawing.Point(418, 12);
            this.btnTrends.Name = "btnTrends";
            this.btnTrends.Size = new System.Drawing.Size(100, 48);
            this.btnTrends.TabIndex = 2;
            this.btnTrends.Text = "Trends";
            this.btnTrends.UseVisualStyleBackColor = false;
            this.btnTrends.Click += new System.EventHandler(this.btnTrends_Click);
            this.btnTrends.Enter += new System.EventHandler(this.Tab_Enter);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.White;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReport.FlatAppearance.BorderSize = 0;
            this.btnReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnReport.Location = new System.Drawing.Point(260, 12);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(150, 48);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "Monthly / Yearly";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.Enter += new System.EventHandler(this.Tab_Enter);
            // 
            // btnOverview
            // 
            this.btnOverview.BackColor = System.Drawing.Color.White;
            this.btnOverview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOverview.FlatAppearance.BorderSize = 0;
            this.btnOverview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnOverview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.btnOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOverview.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOverview.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnOverview.Location = new System.Drawing.Point(24, 12);
            this.btnOverview.Name = "btnOverview";
            this.btnOverview.Size = new System.Drawing.Size(110, 48);
            this.btnOverview.TabIndex = 0;
            this.btnOverview.Text = "Overview";
            this.btnOverview.UseVisualStyleBackColor = false;
            this.btnOverview.Click += new System.EventHandler(this.btnOverview_Click);
            this.btnOverview.Enter += new System.EventHandler(this.Tab_Enter);
            // 
            // ReportPanel
            // 
            this.ReportPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportPanel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ReportPanel.Location = new System.Drawing.Point(0, 64);
            this.ReportPanel.Name = "ReportPanel";
            this.ReportPanel.Size = new System.Drawing.Size(1116, 636);
            this.ReportPanel.TabIndex = 109;
            // 
            // pnlTabIndicator
            // 
            this.pnlTabIndicator.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.pnlTabIndicator.Location = new System.Drawing.Point(32, 61);
            this.pnlTabIndicator.Name = "pnlTabIndicator";
            this.pnlTabIndicator.Size = new System.Drawing.Size(94, 3);
            this.pnlTabIndicator.TabIndex = 31;
            // 
            // pnlTabLine
            // 
            this.pnlTabLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlTabLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTabLine.Location = new System.Drawing.Point(0, 63);
            this.pnlTabLine.Name = "pnlTabLine";
            this.pnlTabLine.Size = new System.Drawing.Size(1116, 1);
            this.pnlTabLine.TabIndex = 30;
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1116, 700);
            this.Controls.Add(this.ReportPanel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Reports";
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.Reports_Load);
            this.panel1.ResumeLayout(false);
            this.pnlTabLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel ReportPanel;
        private System.Windows.Forms.Button btnTrends;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnOverview;
        private System.Windows.Forms.Button btnDailyPayments;
        private System.Windows.Forms.Panel pnlTabLine;
        private System.Windows.Forms.Panel pnlTabIndicator;
    }
}
