using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;



namespace DoctorsApplication
{
    public partial class DbSettings : Form
    {
        /// <summary>
        /// Powers of two, so profiles can be combined with |. For example, Domain | Private is 3.
        /// </summary>
        public enum FirewallProfiles
        {
            Domain = 0x0001,
            Private = 0x0002,
            Public = 0x0004
        }


        // The screen shows plain words ("Main Computer") in place of the internal codes, which
        // remain the values stored in the app's settings.
        private static readonly Dictionary<string, string> PcTypeDisplayToValue = new Dictionary<string, string>
        {
            { "Just This Computer", "StandAlone" },
            { "Main Computer (other computers will connect to this)", "Server" },
            { "Other Computer (connects to the Main Computer)", "Client" }
        };

        /// <summary>
        /// Reverse lookup from stored code to screen text. An unknown, empty or null code gives "",
        /// which leaves the combo with no matching item, so SelectedPcType becomes null.
        /// </summary>
        private static string DisplayTextForPcType(string value)
        {
            foreach (KeyValuePair<string, string> pair in PcTypeDisplayToValue)
            {
                if (pair.Value == value) return pair.Key;
            }
            return "";
        }

        private string SelectedPcType
        {
            get
            {
                string value;
                // Null whenever the combo text is not one of the three display strings, for
                // example after Reset clears it.
                return PcTypeDisplayToValue.TryGetValue(cmbPCType.Text, out value) ? value : null;
            }
        }

        public DbSettings()
        {
            InitializeComponent();
        }
        // The setup panels and the Save button stay hidden until the user enters the Admin Password.
        bool isAdminUnlocked = false;

        // Decides whether what the user typed is the Admin Password, by checking it against the
        // admin login stored in the database.
        bool shownConnectionProblem = false; // stops the not-connected warning from popping up on every keystroke

        private bool IsAdminPassword(string password)
        {
            // An empty box never unlocks and never touches the database.
            if (string.IsNullOrEmpty(password)) return false;

            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    cn.Open();
                    using (var cmd = new System.Data.SqlClient.SqlCommand("select PasswordHash from Users where Username=@Username", cn))
                    {
                        cmd.Parameters.AddWithValue("@Username", "admin");
                        object o = cmd.ExecuteScalar();
                        // No admin row gives null, and an empty hash column gives DBNull. Either
                        // one counts as a wrong password.
                        return o != null && o != DBNull.Value && Inteliska.Core.PasswordHasher.Verify(password, o.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The database could not be opened at all, so the Admin Password can't be checked right now.
                if (!shownConnectionProblem)
                {
                    // Never cleared on this form, so the warning appears at most once per form
                    // instance.
                    shownConnectionProblem = true;
                    MessageBox.Show("The Admin Password cannot be checked because the database could not be opened:\n\n" + ex.Message + "\n\nIf you just used Reset, close and reopen the application first.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs on every change to the box, so each keystroke opens a database connection. Only a
        /// matching password changes the panels.
        /// </summary>
        private void txtApplicationPwd_TextChanged(object sender, EventArgs e)
        {
            // Each keypress checks what's typed against the real Admin Password; nothing on this
            // screen is revealed until the whole password matches.
            isAdminUnlocked = IsAdminPassword(txtApplicationPwd.Text);

            if (isAdminUnlocked)
            {
                txtOutput.Text += "Output:";

                // Same panel choice as cmbType_SelectedIndexChanged. Change both together.
                if (SelectedPcType == "Server")
                {
                    panelConnection.Visible = false;
                    panelExecuteScript.Visible = true;
                    panelServerInfo.Visible = true;
                    RefreshServerInfoDisplay();
                }
                else if (SelectedPcType == "Client")
                {
                    panelConnection.Visible = true;
                    panelExecuteScript.Visible = false;
                    panelServerInfo.Visible = false;
                }
                else
                {
                    panelConnection.Visible = false;
                    panelExecuteScript.Visible = false;
                    panelServerInfo.Visible = false;
                }

                btnSave.Visible = true;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Also catches a combo left blank by Reset or by an unknown saved code.
            if (SelectedPcType == null)
            {
                MessageBox.Show("Please choose a Setup Type.");
                return;
            }

            // Joining several computers together (Main Computer hosting them) is a Pro/Max
            // feature - standalone users can still save their own settings, but can't go any further.
            if ((SelectedPcType == "Server" || SelectedPcType == "Client") && !Inteliska.Core.LicenseTier.IsAtLeast("Pro"))
            {
                Inteliska.Core.LicenseTier.RequirePro();
                return;
            }

            if (SelectedPcType == "Server")
            {
                bool createdNow;
                // createdNow is true only when the database did not exist before, and only then is
                // the import offered.
                if (!EnsureDoctorDbExists(out createdNow))
                {
                    MessageBox.Show("The database could not be created, so setup was not completed. See the output for details.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool importExisting = false;
                if (createdNow)
                {
                    // A freshly created database is empty, so offer to bring in the data this
                    // computer saved before it was set up as the Main Computer.
                    importExisting = MessageBox.Show(
                        "If you were already using this computer before now (for example during your trial) and saved patients, bills or reports, would you like to bring that data into this new Main Computer setup?",
                        "Database Settings",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes;
                }

                SetFormBusy(true);
                txtOutput.Text += "\r\n\r\nSetting up this computer as the Main Computer. This may take a minute...";

                if (importExisting)
                {
                    // The import runs before the server configuration steps.
                    ImportExistingStandaloneData();
                }

                // Reset before the steps because each step catches its own exception and only sets
                // this flag. All five steps always run, even after one fails, and the check below
                // reports failure once at the end.
                setupStepFailed = false;
                // The output labels these Step 1 to Step 5 in this call order. Keep the labels in
                // step with the order.
                changeSQLserver_loginmode();
                change_user_sa_password();
                change_TCP_IP_address_all();
                remove_FirewallRule();
                add_FirewallRule();
                // Runs after the steps so the panel reloads the stored password instead of showing
                // what was loaded before setup.
                RefreshServerInfoDisplay();
                if (setupStepFailed)
                {
                    txtOutput.Text += "\r\n\r\nSetup did not complete. Please check the steps above and try again.";
                    SetFormBusy(false);
                    MessageBox.Show("Setup did not complete. Please check the output for details and try again.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                txtOutput.Text += "\r\n\r\nSetup complete! Please restart the application.\r\n\r\n*****Done*****";
                SetFormBusy(false);
                MessageBox.Show("Setup complete! Please restart the application.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (SelectedPcType == "Client")
            {
                if (txtServerPCName.Text == "")
                {
                    MessageBox.Show("Please enter the Main Computer's name.");
                    return;
                }
                if (txtSqlPassword.Text == "")
                {
                    MessageBox.Show("Please enter the Connection Password shown on the Main Computer's Database Settings screen.");
                    return;
                }

                // Keeps the Main Computer's connection password on this computer. The Load screen
                // shows it again next time.
                Inteliska.Core.SqlCredentialStore.Save(txtSqlPassword.Text);
                txtOutput.Text += "\r\n\r\nSaved. Please restart the application.";
                MessageBox.Show("Saved. Please restart the application.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // "Just This Computer" (StandAlone) needs no connection setup - saving the choice
                // and restarting is all there is to do.
                txtOutput.Text += "\r\n\r\nSaved. Please restart the application.";
                MessageBox.Show("Saved. Please restart the application.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Reached only when no branch returned early, so a failed or refused setup leaves the
            // saved Setup Type unchanged. SelectedPcType is non-null here because of the check at
            // the top.
            DoctorsApplication.Properties.Settings.Default.PCType = SelectedPcType;
            DoctorsApplication.Properties.Settings.Default.PCArchitecture = cmbPCArchitecture.Text;
            DoctorsApplication.Properties.Settings.Default.serverPCname = txtServerPCName.Text;
            DoctorsApplication.Properties.Settings.Default.Save();
            RestartApplication();
        }

        // Starts a fresh copy of this app after a short delay (lets this current one fully close
        // first so two never collide over the database), then exits this one.
        internal static void RestartApplication()
        {
            try
            {
                // cmd waits before relaunching: "ping -n 2" sends two echoes about a second apart,
                // so the delay is roughly one second. The empty "" after start fills the
                // window-title slot, so the quoted executable path is not taken as the title.
                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/C ping 127.0.0.1 -n 2 > nul & start \"\" \"" + Application.ExecutablePath + "\"",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    CreateNoWindow = true
                });
            }
            catch
            {
                // If the relaunch fails for any reason, just close normally.
            }

            Application.Exit();
        }

        private void SetFormBusy(bool busy)
        {
            // Only top-level controls are listed. Disabling a container also disables everything
            // inside it.
            foreach (Control c in this.Controls)
            {
                if (c == lblPleaseWait) continue;
                c.Enabled = !busy;
            }
            // Centres the label in the form. Example: a 900x660 client area and a 153x39 label
            // give (373, 310).
            lblPleaseWait.Location = new Point((this.ClientSize.Width - lblPleaseWait.Width) / 2, (this.ClientSize.Height - lblPleaseWait.Height) / 2);
            lblPleaseWait.Visible = busy;
            this.Refresh();
            // The setup steps run on the UI thread. This lets the disabled controls and the wait
            // label paint before the long calls block the form.
            Application.DoEvents();
        }
        private void DbSettings_Load(object sender, EventArgs e)
        {
            cmbPCType.Text = DisplayTextForPcType(Properties.Settings.Default.PCType);
            // Architecture always comes from the running OS and the user cannot change it. This
            // text is what EnableTcpIp receives.
            cmbPCArchitecture.Text = Environment.Is64BitOperatingSystem ? "64bit" : "32bit";
            cmbPCArchitecture.Enabled = false;
            txtServerPCName.Text = Properties.Settings.Default.serverPCname;
            // Only the fields are made visible here. panelConnection itself stays hidden until the
            // Admin Password is entered.
            if (SelectedPcType == "Client")
            {
                txtServerPCName.Visible = true;
                label2.Visible = true;
                txtSqlPassword.Visible = true;
                lblSqlPassword.Visible = true;
                // What this computer already knows from a previous setup, so changing one small
                // thing later doesn't mean re-typing the connection password from scratch.
                txtSqlPassword.Text = Inteliska.Core.SqlCredentialStore.Load() ?? "";
            }
            else if (SelectedPcType == "Server")
            {
                // Already chosen as a Main Computer before - show the connection details again.
                RefreshServerInfoDisplay();
            }
        }

        private void RefreshServerInfoDisplay()
        {
            txtThisComputerName.Text = Environment.MachineName;
            string password = Inteliska.Core.SqlCredentialStore.Load();
            // Shows a placeholder instead of an empty box when nothing is stored yet.
            txtThisComputerPassword.Text = string.IsNullOrEmpty(password) ? "Not generated yet - click Save." : password;
        }

        private void btnCopyPassword_Click(object sender, EventArgs e)
        {
            string password = Inteliska.Core.SqlCredentialStore.Load();
            // Clipboard.SetText throws on a null or empty string, so nothing is copied when no
            // password is stored.
            if (string.IsNullOrEmpty(password)) return;
            Clipboard.SetText(password);
            MessageBox.Show("Copied to clipboard.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This clears the Setup Type and Main Computer connection details saved on this computer. You will need to choose Setup Type again and restart the application. Continue?", "Reset Setup Type", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            // Cleared to "", which the next Load maps back to a blank Setup Type. PCArchitecture
            // is left as saved.
            Properties.Settings.Default.PCType = "";
            Properties.Settings.Default.serverPCname = "";
            Properties.Settings.Default.Save();
            Inteliska.Core.SqlCredentialStore.Clear();

            cmbPCType.Text = "";
            txtServerPCName.Text = "";
            txtSqlPassword.Text = "";
            panelConnection.Visible = false;
            panelExecuteScript.Visible = false;
            panelServerInfo.Visible = false;

            txtOutput.Text += "\r\n\r\nSetup Type has been reset. Please choose a Setup Type again and restart the application.";
            MessageBox.Show("Setup Type has been reset. Please choose a Setup Type again and restart the application.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public int app_close_flag = 0;
        private void DbSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // At 1, closing this form ends the whole application. Any other value closes only this
            // form.
            if (app_close_flag == 1)
            {
                Application.Exit();
            }
        }
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the Setup Type before the Admin Password has been confirmed does nothing -
            // nothing on this screen is revealed and no setup step can be run at all until then.
            if (!isAdminUnlocked) return;

            if (SelectedPcType == "Server")
            {
                panelConnection.Visible = false;
                panelExecuteScript.Visible = true;
                panelServerInfo.Visible = true;
                RefreshServerInfoDisplay();
            }
            else if (SelectedPcType == "Client")
            {
                panelConnection.Visible = true;
                panelExecuteScript.Visible = false;
                panelServerInfo.Visible = false;
            }
            else
            {
                panelConnection.Visible = false;
                panelExecuteScript.Visible = false;
                panelServerInfo.Visible = false;
            }
        }

        bool setupStepFailed = false;

        public void changeSQLserver_loginmode()
        {
            // Step 1 of the Main Computer setup: lets other computers connect with a username and
            // password, instead of only Windows-trusted logins.
            try
            {
                Inteliska.Core.SqlServerSetup.EnableMixedMode();
                txtOutput.Text += "\r\n\r\nStep 1: Configuring secure sign-in mode... Done.";
            }
            catch (Exception ex)
            {
                txtOutput.Text += "\r\n\r\nStep 1 failed: " + ex.Message;
                setupStepFailed = true;
            }
        }
        public void change_user_sa_password()
        {
            // Step 2: resets the login password Other Computers use to connect - the password is
            // shown in this step's output so it can be written down and entered on each Other Computer.
            try
            {
                string password = Inteliska.Core.SqlServerSetup.ResetSaPassword();
                txtOutput.Text += "\r\n\r\nStep 2: Generating a secure connection password... Done.";
                txtOutput.Text += "\r\n\r\n    IMPORTANT - Connection Password for Other Computers: " + password;
                txtOutput.Text += "\r\nWrite this down. Enter it in Database Settings on every Other Computer that connects to this Main Computer.";
            }
            catch (Exception ex)
            {
                txtOutput.Text += "\r\n\r\nStep 2 failed: " + ex.Message;
                setupStepFailed = true;
            }
        }
        public void add_FirewallRule()
        {
            try
            {
                Inteliska.Core.SqlServerSetup.AddFirewallRule();
                txtOutput.Text += "\r\n\r\nStep 5: Allowing Other Computers to connect securely... Done.";
            }
            catch (Exception ex)
            {
                txtOutput.Text += "\r\n\r\nStep 5 failed: " + ex.Message;
                setupStepFailed = true;
            }
        }
        public void remove_FirewallRule()
        {
            try
            {
                Inteliska.Core.SqlServerSetup.RemoveFirewallRule();
                txtOutput.Text += "\r\n\r\nStep 4: Preparing network security settings... Done.";
            }
            catch (Exception ex)
            {
                txtOutput.Text += "\r\n\r\nStep 4 failed: " + ex.Message;
                setupStepFailed = true;
            }
        }
        public void change_TCP_IP_address_all()
        {
            // Step 3 of the Main Computer setup: turns on network access so other computers can
            // connect to this one on the local network.
            try
            {
                Inteliska.Core.SqlServerSetup.EnableTcpIp(cmbPCArchitecture.Text);
                txtOutput.Text += "\r\n\r\nStep 3: Turning on network access for Other Computers... Done.";
            }
            catch (Exception ex)
            {
                txtOutput.Text += "\r\n\r\nStep 3 failed: " + ex.Message;
                setupStepFailed = true;
            }
        }
        private static string FullExceptionMessage(Exception ex)
        {
            var parts = new List<string>();
            // Follows only the InnerException chain. Example: an outer "A" wrapping "B" gives "A
            // --> B".
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                parts.Add(e.Message);
            }
            return string.Join(" --> ", parts.ToArray());
        }
        private bool EnsureDoctorDbExists(out bool wasJustCreated)
        {
            // The out value must be set before any return, including the catch path, so it starts
            // as false.
            wasJustCreated = false;
            try
            {
                wasJustCreated = Inteliska.Core.DatabaseRestore.EnsureServerDatabaseExists();
                if (wasJustCreated) txtOutput.Text += "\r\n\r\nDatabase created.";
                return true;
            }
            catch (Exception ex)
            {
                // Inner messages are included because the outer message alone often hides the SQL
                // error.
                txtOutput.Text += "\r\n\r\nCreate Database failed: " + FullExceptionMessage(ex);
                return false;
            }
        }
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Same routine as the offer in the save flow above - kept here too in case a Main
            // Computer was already set up earlier and the data was not carried across then.
            ImportExistingStandaloneData();
        }

        private void ImportExistingStandaloneData()
        {
            try
            {
                // Handed to the import so this line is written from inside it. When it is called
                // depends on ImportStandaloneDataToServer.
                Action backupStarted = () => txtOutput.Text += "\r\n\r\nExisting data backed up. Restoring it into this computer's Main Computer database...";
                Inteliska.Core.DatabaseRestore.ImportStandaloneDataToServer(backupStarted);
                txtOutput.Text += "\r\n\r\nImport Existing Data: Successful. Your previous patients, bills and reports are now on this Main Computer.";
                MessageBox.Show("Import Existing Data: Successful. Your previous patients, bills and reports are now on this Main Computer.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failed import is only written to the output. The save flow carries on with the
                // setup steps afterwards.
                txtOutput.Text += "\r\n\r\nImport Existing Data failed: " + FullExceptionMessage(ex);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
