/*
 * Shows the new-visit control under a white header bar in a borderless, centred dialog, and puts
 * the current patient's name in that header when the form loads. The close button, Escape through
 * CancelButton, and CloseDialog all end the same way: this form closes and every open form named
 * GrayEffectForm is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DoctorsApplication
{
    // The dialog that holds UserControl_Add_Complaint: a new visit for the patient in hand.
    public class Complaint_Add_Panel : Form
    {
        private Panel panel1;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private UserControl_Add_Complaint addComplaint;
        private System.ComponentModel.IContainer components = null;

        public Complaint_Add_Panel()
        {
            InitializeComponent();
        }

        private void Complaint_Add_Panel_Load(object sender, EventArgs e)
        {
            header.Text = "New Visit  -  " + Properties.Settings.Default.pname;
        }

        // Closes the dialog and the gray background behind it; the visit screen calls it once the visit is saved.
        public void CloseDialog()
        {
            Close();
            // Hiding leaves forms in OpenForms, so the walk reaches every entry; forms are matched
            // by their Name, not their type.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm") { Application.OpenForms[i].Hide(); }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.addComplaint = new UserControl_Add_Complaint();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.Text = "New Visit";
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
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1040, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1040, 56);
            // 
            // addComplaint
            // 
            this.addComplaint.Location = new System.Drawing.Point(16, 64);
            this.addComplaint.Name = "addComplaint";
            // 
            // Complaint_Add_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1040, 688);
            this.Controls.Add(this.addComplaint);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Complaint_Add_Panel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Visit";
            this.Load += new System.EventHandler(this.Complaint_Add_Panel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
