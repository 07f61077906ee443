/*
 * Shows a confirmation dialog that empties the database and then ends the program. The Format
 * button is enabled only while the typed word matches ConfirmWord. Its click calls EmptyDatabase,
 * which splits ConnectionHelper's schema batches into table names (the CREATE TABLE batches) and
 * every other batch. It deletes the rows of those tables in script order and then reruns the other
 * batches, all in one transaction. A failure leaves the dialog open for another try, and success
 * ends the process.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>Empties the database back to a new installation's state: the schema script's tables with only its first rows.</summary>
    public class FormatData : Form
    {
        private const string ConfirmWord = "FORMAT";
        private TextBox txtConfirm;
        private Button btnFormat;

        public FormatData()
        {
            Panel card = DialogStyle.Build(this, "Format Data", 480, 300, btnClose_Click);
            this.Name = "FormatData";
            DialogStyle.Section(card, "DELETE ALL DATA", 22, 18, Theme.Danger);
            DialogStyle.Text(card, "Every patient, visit, bill, payment, medicine, doctor, the hospital details and every login "
                + "are deleted; the database is left as a new installation has it, with the login admin / admin. "
                + "Take a backup first: this cannot be undone.", 22, 40, 436);
            txtConfirm = DialogStyle.Field(card, "TYPE " + ConfirmWord + " TO CONFIRM", 22, 140, 436);
            // Upper-casing as the user types lets "format" match ConfirmWord without a
            // case-insensitive compare.
            txtConfirm.CharacterCasing = CharacterCasing.Upper;
            txtConfirm.TextChanged += (s, e) => btnFormat.Enabled = txtConfirm.Text.Trim() == ConfirmWord;
            btnFormat = DialogStyle.Button(card, "Format Data", 22, 230, 436, Theme.Danger, btnFormat_Click);
            // Attaching this before the next line disables the button lets that change paint it
            // pale from the start.
            btnFormat.EnabledChanged += (s, e) => btnFormat.BackColor = btnFormat.Enabled ? Theme.Danger : Color.FromArgb(252, 165, 165);
            btnFormat.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            DialogStyle.HideGray();
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            // Checked again here, so the delete runs only while the word still matches, whatever
            // the button state.
            if (txtConfirm.Text.Trim() != ConfirmWord) return;
            // Disabled while the delete runs, so a second click cannot start it twice.
            btnFormat.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                EmptyDatabase();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                btnFormat.Enabled = true;
                // The transaction in EmptyDatabase was never committed, so disposing it rolled
                // every change back.
                MessageBox.Show("Format failed; nothing was deleted.\n\n" + ex.Message, "Format Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cursor = Cursors.Default;
            MessageBox.Show("All data was deleted. The program closes now; start it again to enter the hospital and doctor details.",
                "Format Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Application.Exit();
            Environment.Exit(0);   // from inside a dialog, Application.Exit alone leaves the process running under Mono
        }

        /// <summary>Deletes every row of the schema script's tables and puts back the rows the script adds, in one transaction.</summary>
        internal static void EmptyDatabase()
        {
            List<string> tables = new List<string>();
            List<string> seeds = new List<string>();
            foreach (string batch in ConnectionHelper.SchemaBatches())
            {
                // Text after -- on each line is removed first, so a leading comment does not hide
                // the CREATE. For "CREATE TABLE [dbo].[Visit] (" the group captures
                // "[dbo].[Visit]".
                Match create = Regex.Match(Regex.Replace(batch, @"--.*", "").Trim(), @"^CREATE\s+TABLE\s+([\w\.\[\]]+)", RegexOptions.IgnoreCase);
                if (create.Success) tables.Add(create.Groups[1].Value);
                else seeds.Add(batch);
            }

            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                using (SqlTransaction transaction = con.BeginTransaction())
                {
                    foreach (string table in tables) Exec(con, transaction, "DELETE FROM " + table);
                    foreach (string seed in seeds) Exec(con, transaction, seed);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The command must carry the transaction because the connection has one open. A
        /// CommandTimeout of 0 lets a large delete run without a time limit.
        /// </summary>
        private static void Exec(SqlConnection con, SqlTransaction transaction, string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con, transaction)) { cmd.CommandTimeout = 0; cmd.ExecuteNonQuery(); }
        }
    }
}
