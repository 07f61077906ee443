/*
 * Shows the current patient's details, read from the application settings, above four links that
 * each open a bill or summary form. Load fills the header labels. Each link opens its form modally
 * over a gray overlay form. Closing closes this form and hides any open form named
 * "GrayEffectForm".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DoctorsApplication
{
    public partial class Complaint_Bills_Print : Form
    {
        public Complaint_Bills_Print()
        {
            InitializeComponent();
        }

        private void ReceiptPrintForm_Load(object sender, EventArgs e)
        {
            var s = DoctorsApplication.Properties.Settings.Default;
            // Spaces are stripped from the stored age, so " 0 " becomes "0" and shows as "Under 1
            // yr", while an empty age adds no part.
            string age = (s.page ?? "").Replace(" ", "");
            string gender = (s.gender ?? "").Trim();

            var parts = new List<string>();
            parts.Add("Reg. No. " + s.pid);
            if (age.Length > 0) parts.Add(age == "0" ? "Under 1 yr" : age + " yrs");
            // Only the codes M, F and O add a part; any other gender value is left out.
            if (gender == "M") parts.Add("Male");
            else if (gender == "F") parts.Add("Female");
            else if (gender == "O") parts.Add("Other");

            lblPatientName.Text = s.pname;
            lblPatientInfo.Text = string.Join("   ·   ", parts.ToArray());
            // Line breaks become spaces so the complaint fits the one-line label, which shows an
            // ellipsis when the text is too long.
            lblComplaint.Text = (s.complaint ?? "").Replace("\r", " ").Replace("\n", " ").Trim();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        private static void OpenBill(Form f)
        {
            var gray = new GrayEffectForReceiptForm();
            // The overlay is shown at opacity 0 and raised to 0.9 only after Show.
            gray.Opacity = 0;
            gray.Show();
            gray.Opacity = 0.9;
            // ShowDialog blocks until the bill form closes; the overlay is not closed here.
            f.ShowDialog();
        }

        private void lnkBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenBill(new Bill());
        }

        private void lnkMedicine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenBill(new Bill_Medicine());
        }

        private void lnkPathology_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenBill(new Bill_Pathology());
        }

        private void lnkDischarge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenBill(new Bill_DischargeSummary());
        }
    }
}
