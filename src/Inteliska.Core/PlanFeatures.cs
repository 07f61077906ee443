/*
 * A dialog listing each configured plan feature, with a tick under each plan that reaches it,
 * below a line naming this computer's licence or trial. The feature list comes from
 * CoreConfig.Settings.PlanFeatures and sets the grid and dialog heights. ShowPlan reads
 * LicenseManager.Current and runs again after the Activate button, so a newly copied licence shows
 * at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>The plans: each feature with the plans that have it, and the plan this computer has now.</summary>
    public class PlanFeatures : Form
    {
        private static readonly string[] Tiers = { "Starter", "Standard", "Pro" };
        private Label lblPlan;

        public PlanFeatures()
        {
            // With no feature list the grid keeps only its header row.
            List<PlanFeatureInfo> features = CoreConfig.Settings.PlanFeatures ?? new List<PlanFeatureInfo>();
            // The header is 34, each row 30, and borders add 2. For example, 5 features give 34 +
            // 150 + 2 = 186, and the dialog gets 186 + 130 = 316.
            int gridHeight = 34 + 30 * features.Count + 2;
            Panel card = DialogStyle.Build(this, "Plans", 640, gridHeight + 130, (s, e) => Close());
            this.Name = "PlanFeatures";

            DialogStyle.Section(card, "YOUR PLAN", 22, 18, Theme.Primary);
            lblPlan = new Label { AutoSize = true, Location = new Point(20, 38), BackColor = Color.White,
                Font = Theme.GetFont(13f, FontStyle.Bold), ForeColor = Theme.Text };
            card.Controls.Add(lblPlan);
            DialogStyle.Button(card, "Activate Licence…", 458, 24, 160, Theme.Primary, btnActivate_Click);

            DataGridView grid = new DataGridView
            {
                Location = new Point(22, 90), Size = new Size(596, gridHeight), ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false, BorderStyle = BorderStyle.None,
                BackgroundColor = Color.White, GridColor = Theme.Border, CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing, ColumnHeadersHeight = 34,
                EnableHeadersVisualStyles = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ScrollBars = ScrollBars.None,
                TabStop = false
            };
            grid.RowTemplate.Height = 30;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            grid.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Theme.TextMuted;
            grid.ColumnHeadersDefaultCellStyle.Font = Theme.GetFont(9f, FontStyle.Bold);
            grid.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Regular);
            grid.DefaultCellStyle.ForeColor = Theme.Text;
            // Selection colours equal the normal ones, so a selected row looks unchanged.
            grid.DefaultCellStyle.SelectionBackColor = Color.White;
            grid.DefaultCellStyle.SelectionForeColor = Theme.Text;
            grid.Columns.Add("Feature", "FEATURE");
            // 296 plus three plan columns of 100 fills the grid's 596 width exactly.
            grid.Columns[0].Width = 296;
            foreach (string tier in Tiers)
            {
                int c = grid.Columns.Add(tier, tier.ToUpperInvariant());
                grid.Columns[c].Width = 100;
                grid.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns[c].DefaultCellStyle.ForeColor = Theme.Primary;
                grid.Columns[c].DefaultCellStyle.SelectionForeColor = Theme.Primary;
                grid.Columns[c].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            foreach (PlanFeatureInfo f in features)
            {
                object[] row = { f.Feature, "", "", "" };
                // A plan gets a tick when its rank is at least the feature's: a Standard feature
                // shows – for Starter and ✓ for Standard and Pro. A feature tier that Rank does
                // not know shows – in every column.
                for (int t = 0; t < Tiers.Length; t++) row[t + 1] = LicenseTier.Reaches(Tiers[t], f.Tier) ? "✓" : "–";
                grid.Rows.Add(row);
            }
            card.Controls.Add(grid);
            ShowPlan();
        }

        private void ShowPlan()
        {
            LicenseState state = LicenseManager.Current;
            if (state.License != null)
                lblPlan.Text = state.License.Tier + " — licensed to " + state.License.Licensee;
            else if (state.TrialDaysLeft > 0)
                lblPlan.Text = "Trial (every feature) — " + state.TrialDaysLeft + (state.TrialDaysLeft == 1 ? " day" : " days") + " left";
            else
                lblPlan.Text = "No licence";
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            LicenseManager.ActivateLicenseManually();
            // Activate sets LicenseManager's cached state to null, so Current evaluates again and
            // the label shows the new licence. A cancelled or refused file leaves the label as it
            // was.
            ShowPlan();
        }
    }
}
