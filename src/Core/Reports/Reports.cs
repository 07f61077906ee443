/*
 * Hosts four report views in a single panel, switched by a row of tab buttons. Each tab click
 * closes any open report form and then embeds a fresh one in ReportPanel. When a button gains
 * focus, SelectTab restyles the tabs and moves the indicator bar. On load, the Overview tab is
 * selected and its report is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public partial class Reports : Form
    {
        /// <summary>
        /// Shared by every Reports instance and created on the first call to SelectTab.
        /// </summary>
        private static Font tabFontRegular;
        private static Font tabFontBold;

        public Reports()
        {
            InitializeComponent();
        }

        private void Reports_Load(object sender, EventArgs e)
        {
            SelectTab(btnOverview);
            // Setting TopLevel to false lets the form be added as a child control of ReportPanel
            // and fill it.
            Report_Overview ss = new Report_Overview();
            ss.TopLevel = false;
            ss.BringToFront();
            ss.Dock = DockStyle.Fill;
            this.ReportPanel.Controls.Add(ss);
            ss.Show();
        }

        /// <summary>
        /// Places the indicator 8 px inside each edge of the selected tab. For Overview (Left 24,
        /// Width 110), it goes at X 32 with width 94, the same as its initial designer bounds.
        /// </summary>
        private void SelectTab(Button selected)
        {
            if (tabFontRegular == null)
            {
                tabFontRegular = new Font("Segoe UI", 10.5f, FontStyle.Regular);
                tabFontBold = new Font("Segoe UI", 10.5f, FontStyle.Bold);
            }

            foreach (Button tab in new[] { btnOverview, btnReport, btnTrends, btnDailyPayments })
            {
                var active = tab == selected;
                tab.FlatStyle = FlatStyle.Flat;
                tab.FlatAppearance.BorderSize = 0;
                tab.UseVisualStyleBackColor = false;
                tab.BackColor = Color.White;
                tab.ForeColor = active ? Theme.Primary : Theme.TextMuted;
                tab.Font = active ? tabFontBold : tabFontRegular;
            }

            // Slide the active-tab indicator under the selected tab.
            pnlTabIndicator.SetBounds(selected.Left + 8, 61, selected.Width - 16, 3);
        }

        /// <summary>
        /// Walks OpenForms backwards because Close removes entries, which would shift later
        /// indices. Indices 0 to 2 are never examined. Forms are matched by Name.
        /// </summary>
        public void closeAllOpenedForm()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 3; i--)
            {

                if (Application.OpenForms[i].Name == "Report_Overview")
                {
                    Application.OpenForms[i].Close();
                }
                else if (Application.OpenForms[i].Name == "Report_Table")
                {
                    Application.OpenForms[i].Close();
                }
                else if (Application.OpenForms[i].Name == "Report_Trends")
                {
                    Application.OpenForms[i].Close();
                }
                else if (Application.OpenForms[i].Name == "Report_Patient_Payments")
                {
                    Application.OpenForms[i].Close();
                }

            }
        }

        private void btnOverview_Click(object sender, EventArgs e)
        {
            // Closing first leaves only the new report embedded in the panel.
            closeAllOpenedForm();
            Report_Overview ss = new Report_Overview();
            ss.TopLevel = false;
            ss.BringToFront();
            ss.Dock = DockStyle.Fill;
            ReportPanel.Controls.Add(ss);
            ss.Show();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            closeAllOpenedForm();
            Report_Table ss = new Report_Table();
            ss.TopLevel = false;
            ss.BringToFront();
            ss.Dock = DockStyle.Fill;
            ReportPanel.Controls.Add(ss);
            ss.Show();
        }

        private void btnTrends_Click(object sender, EventArgs e)
        {
            closeAllOpenedForm();
            Report_Trends ss = new Report_Trends();
            ss.TopLevel = false;
            ss.BringToFront();
            ss.Dock = DockStyle.Fill;
            ReportPanel.Controls.Add(ss);
            ss.Show();
        }

        private void Tab_Enter(object sender, EventArgs e)
        {
            // Handles only the four tab buttons, so the cast holds. Clicking a button also focuses
            // it, so this runs on clicks.
            SelectTab((Button)sender);
        }

        private void btnDailyPayments_Click(object sender, EventArgs e)
        {
            closeAllOpenedForm();
            Report_Patient_Payments ss = new Report_Patient_Payments();
            ss.TopLevel = false;
            ss.BringToFront();
            ss.Dock = DockStyle.Fill;
            ReportPanel.Controls.Add(ss);
            ss.Show();
        }
    }
}
