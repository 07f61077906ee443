using System.Drawing;

namespace DoctorsApplication
{
    partial class Complaint_Bills_Print
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Label lblPatientInfo;
        private System.Windows.Forms.Label lblComplaint;
        private System.Windows.Forms.Panel pnlLine0;
        private System.Windows.Forms.LinkLabel lnkBill;
        private System.Windows.Forms.Label lblDesc0;
        private System.Windows.Forms.Panel pnlRowLine0;
        private System.Windows.Forms.LinkLabel lnkMedicine;
        private System.Windows.Forms.Label lblDesc1;
        private System.Windows.Forms.Panel pnlRowLine1;
        private System.Windows.Forms.LinkLabel lnkPathology;
        private System.Windows.Forms.Label lblDesc2;
        private System.Windows.Forms.Panel pnlRowLine2;
        private System.Windows.Forms.LinkLabel lnkDischarge;
        private System.Windows.Forms.Label lblDesc3;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel cardMain;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeaderLine;
        private System.Windows.Forms.Panel panel1;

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
            this.lblPatientName = new System.Windows.Forms.Label();
            this.lblPatientInfo = new System.Windows.Forms.Label();
            this.lblComplaint = new System.Windows.Forms.Label();
            this.pnlLine0 = new System.Windows.Forms.Panel();
            this.lnkBill = new System.Windows.Forms.LinkLabel();
            this.lblDesc0 = new System.Windows.Forms.Label();
            this.pnlRowLine0 = new System.Windows.Forms.Panel();
            this.lnkMedicine = new System.Windows.Forms.LinkLabel();
            this.lblDesc1 = new System.Windows.Forms.Label();
            this.pnlRowLine1 = new System.Windows.Forms.Panel();
            this.lnkPathology = new System.Windows.Forms.LinkLabel();
            this.lblDesc2 = new System.Windows.Forms.Label();
            this.pnlRowLine2 = new System.Windows.Forms.Panel();
            this.lnkDischarge = new System.Windows.Forms.LinkLabel();
            this.lblDesc3 = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cardMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPatientName
            // 
            this.lblPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.BackColor = System.Drawing.Color.White;
            this.lblPatientName.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.lblPatientName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblPatientName.Location = new System.Drawing.Point(20, 18);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "";
            // 
            // lblPatientInfo
            // 
            this.lblPatientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPatientInfo.AutoSize = true;
            this.lblPatientInfo.BackColor = System.Drawing.Color.White;
            this.lblPatientInfo.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblPatientInfo.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPatientInfo.Location = new System.Drawing.Point(22, 46);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.TabIndex = 2;
            this.lblPatientInfo.Text = "";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComplaint.BackColor = System.Drawing.Color.White;
            this.lblComplaint.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblComplaint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblComplaint.Location = new System.Drawing.Point(22, 66);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(568, 20);
            this.lblComplaint.TabIndex = 3;
            this.lblComplaint.Text = "";
            this.lblComplaint.AutoEllipsis = true;
            // 
            // pnlLine0
            // 
            this.pnlLine0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine0.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlLine0.Location = new System.Drawing.Point(20, 96);
            this.pnlLine0.Name = "pnlLine0";
            this.pnlLine0.Size = new System.Drawing.Size(568, 1);
            this.pnlLine0.TabIndex = 4;
            // 
            // lnkBill
            // 
            this.lnkBill.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkBill.AutoSize = true;
            this.lnkBill.BackColor = System.Drawing.Color.White;
            this.lnkBill.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lnkBill.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkBill.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkBill.Location = new System.Drawing.Point(20, 112);
            this.lnkBill.Name = "lnkBill";
            this.lnkBill.Size = new System.Drawing.Size(80, 19);
            this.lnkBill.TabIndex = 5;
            this.lnkBill.TabStop = true;
            this.lnkBill.Text = "Hospital Bill / Receipt";
            this.lnkBill.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkBill.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBill_LinkClicked);
            // 
            // lblDesc0
            // 
            this.lblDesc0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc0.AutoSize = true;
            this.lblDesc0.BackColor = System.Drawing.Color.White;
            this.lblDesc0.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblDesc0.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDesc0.Location = new System.Drawing.Point(22, 138);
            this.lblDesc0.Name = "lblDesc0";
            this.lblDesc0.TabIndex = 6;
            this.lblDesc0.Text = "Itemised bill for an IPD stay. Create a new one or open an old one.";
            // 
            // pnlRowLine0
            // 
            this.pnlRowLine0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRowLine0.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlRowLine0.Location = new System.Drawing.Point(20, 164);
            this.pnlRowLine0.Name = "pnlRowLine0";
            this.pnlRowLine0.Size = new System.Drawing.Size(568, 1);
            this.pnlRowLine0.TabIndex = 7;
            // 
            // lnkMedicine
            // 
            this.lnkMedicine.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkMedicine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkMedicine.AutoSize = true;
            this.lnkMedicine.BackColor = System.Drawing.Color.White;
            this.lnkMedicine.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lnkMedicine.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMedicine.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkMedicine.Location = new System.Drawing.Point(20, 174);
            this.lnkMedicine.Name = "lnkMedicine";
            this.lnkMedicine.Size = new System.Drawing.Size(80, 19);
            this.lnkMedicine.TabIndex = 8;
            this.lnkMedicine.TabStop = true;
            this.lnkMedicine.Text = "Medicine Bill / Receipt";
            this.lnkMedicine.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkMedicine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMedicine_LinkClicked);
            // 
            // lblDesc1
            // 
            this.lblDesc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc1.AutoSize = true;
            this.lblDesc1.BackColor = System.Drawing.Color.White;
            this.lblDesc1.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblDesc1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDesc1.Location = new System.Drawing.Point(22, 200);
            this.lblDesc1.Name = "lblDesc1";
            this.lblDesc1.TabIndex = 9;
            this.lblDesc1.Text = "Bill for medicines given from the clinic stock.";
            // 
            // pnlRowLine1
            // 
            this.pnlRowLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRowLine1.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlRowLine1.Location = new System.Drawing.Point(20, 226);
            this.pnlRowLine1.Name = "pnlRowLine1";
            this.pnlRowLine1.Size = new System.Drawing.Size(568, 1);
            this.pnlRowLine1.TabIndex = 10;
            // 
            // lnkPathology
            // 
            this.lnkPathology.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkPathology.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkPathology.AutoSize = true;
            this.lnkPathology.BackColor = System.Drawing.Color.White;
            this.lnkPathology.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lnkPathology.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPathology.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkPathology.Location = new System.Drawing.Point(20, 236);
            this.lnkPathology.Name = "lnkPathology";
            this.lnkPathology.Size = new System.Drawing.Size(80, 19);
            this.lnkPathology.TabIndex = 11;
            this.lnkPathology.TabStop = true;
            this.lnkPathology.Text = "Pathology Receipt";
            this.lnkPathology.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkPathology.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPathology_LinkClicked);
            // 
            // lblDesc2
            // 
            this.lblDesc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc2.AutoSize = true;
            this.lblDesc2.BackColor = System.Drawing.Color.White;
            this.lblDesc2.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblDesc2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDesc2.Location = new System.Drawing.Point(22, 262);
            this.lblDesc2.Name = "lblDesc2";
            this.lblDesc2.TabIndex = 12;
            this.lblDesc2.Text = "Receipt for lab tests and investigations.";
            // 
            // pnlRowLine2
            // 
            this.pnlRowLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRowLine2.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlRowLine2.Location = new System.Drawing.Point(20, 288);
            this.pnlRowLine2.Name = "pnlRowLine2";
            this.pnlRowLine2.Size = new System.Drawing.Size(568, 1);
            this.pnlRowLine2.TabIndex = 13;
            // 
            // lnkDischarge
            // 
            this.lnkDischarge.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkDischarge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkDischarge.AutoSize = true;
            this.lnkDischarge.BackColor = System.Drawing.Color.White;
            this.lnkDischarge.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lnkDischarge.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDischarge.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkDischarge.Location = new System.Drawing.Point(20, 298);
            this.lnkDischarge.Name = "lnkDischarge";
            this.lnkDischarge.Size = new System.Drawing.Size(80, 19);
            this.lnkDischarge.TabIndex = 14;
            this.lnkDischarge.TabStop = true;
            this.lnkDischarge.Text = "Discharge Summary";
            this.lnkDischarge.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkDischarge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDischarge_LinkClicked);
            // 
            // lblDesc3
            // 
            this.lblDesc3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc3.AutoSize = true;
            this.lblDesc3.BackColor = System.Drawing.Color.White;
            this.lblDesc3.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblDesc3.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDesc3.Location = new System.Drawing.Point(22, 324);
            this.lblDesc3.Name = "lblDesc3";
            this.lblDesc3.TabIndex = 15;
            this.lblDesc3.Text = "Summary of the stay, treatment and advice at discharge.";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNote.Location = new System.Drawing.Point(22, 368);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = "Click a name to create a new receipt or to open an old one for this visit.";
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.lblPatientName);
            this.cardMain.Controls.Add(this.lblPatientInfo);
            this.cardMain.Controls.Add(this.lblComplaint);
            this.cardMain.Controls.Add(this.pnlLine0);
            this.cardMain.Controls.Add(this.lnkBill);
            this.cardMain.Controls.Add(this.lblDesc0);
            this.cardMain.Controls.Add(this.pnlRowLine0);
            this.cardMain.Controls.Add(this.lnkMedicine);
            this.cardMain.Controls.Add(this.lblDesc1);
            this.cardMain.Controls.Add(this.pnlRowLine1);
            this.cardMain.Controls.Add(this.lnkPathology);
            this.cardMain.Controls.Add(this.lblDesc2);
            this.cardMain.Controls.Add(this.pnlRowLine2);
            this.cardMain.Controls.Add(this.lnkDischarge);
            this.cardMain.Controls.Add(this.lblDesc3);
            this.cardMain.Controls.Add(this.lblNote);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(608, 402);
            this.cardMain.TabIndex = 17;
            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 18;
            this.header.Text = "Bills & Receipts";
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
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(600, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 19;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(640, 1);
            this.pnlHeaderLine.TabIndex = 20;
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
            this.panel1.Size = new System.Drawing.Size(640, 56);
            this.panel1.TabIndex = 21;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            // 
            // Complaint_Bills_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 490);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Complaint_Bills_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bills & Receipts";
            this.Load += new System.EventHandler(this.ReceiptPrintForm_Load);
            this.cardMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
