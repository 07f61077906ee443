/*
 * Shows a setup checklist window that, the first time it is shown, checks installed runtimes,
 * shows the version, checks the license, enforces the PC's date and time formats, applies pending
 * database migrations, and verifies storage, database settings and hospital and doctor records.
 * SetVisibleCore runs that startup sequence once. When everything is complete and the saved
 * don't-show flag is set, the form stays hidden and opens Login after the message loop idles.
 * Otherwise the user works through the checklist, using buttons that open bundled installer
 * folders, download pages and settings dialogs. btnLogin_Click repeats the setup gates in order
 * before opening Login, and the two checkboxes control whether the login button appears and
 * whether the don't-show flag is saved.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using ExcelDataReader;
using System.Data;
namespace DoctorsApplication
{
    /// <summary>
    /// Borderless, maximized form whose state lives in its designer controls plus the startupDone
    /// and passThroughToLogin flags; check results are reported by setting status label text to a
    /// check or cross mark.
    /// </summary>
    public class Prerequisites : Form
    {
        /// <summary>
        /// Only builds the controls; no checks run until the form is first made visible.
        /// </summary>
        public Prerequisites()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Intercepts the first request to show the form so the startup checks run before anything
        /// is drawn; startupDone makes RunStartup run only once even though visibility can change
        /// many times.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && !startupDone)
            {
                // Set before RunStartup, so any nested SetVisibleCore call made while it runs goes
                // straight to the base call.
                startupDone = true;
                RunStartup();

                if (passThroughToLogin)
                {
                    // Make sure the form has a native window handle before hiding it.
                    if (!this.IsHandleCreated) this.CreateHandle();
                    base.SetVisibleCore(false);

                    // Defer Login: Prerequisites message loop must idle first.
                    this.BeginInvoke(new Action(OpenLoginFromStartup));
                    // Returning here skips the base call below, so on the pass-through path the
                    // form never becomes visible.
                    return;
                }
            }
            base.SetVisibleCore(value);
        }

        /// <summary>
        /// Runs from the callback posted by BeginInvoke. ShowDialog blocks until Login closes, and
        /// only after it returns does Hide run.
        /// </summary>
        private void OpenLoginFromStartup()
        {
            Login frm_Login = new Login();
            frm_Login.ShowDialog();
            this.Hide();
        }

        /// <summary>
        /// Order matters: ValidateSystemSettings may end the process before any database work,
        /// UpdateApplication applies migrations before HandleStartupNavigation counts rows, and
        /// HandleStartupNavigation runs last because it decides passThroughToLogin, which
        /// SetVisibleCore reads right after this returns.
        /// </summary>
        private void RunStartup()
        {
            CheckPrerequisitesStatus();

            InitializeApplication();
            CheckLicense();
            ValidateSystemSettings();
            UpdateApplication();

            HandleStartupNavigation();
        }

        private void Prerequisites_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-runs the four installation checks each time the window is activated, so after the
        /// user installs a component from an opened folder and switches back, the status labels
        /// refresh.
        /// </summary>
        private void Prerequisites_Activated(object sender, EventArgs e)
        {
            CheckPrerequisitesStatus();
        }

        /// <summary>
        /// Delegates entirely to LicenseManager; because of the order in RunStartup this happens
        /// before the date checks and the migrations.
        /// </summary>
        private void CheckLicense()
        {
            Inteliska.Core.LicenseManager.CheckLicense();
        }

        public void ActivateLicenseManually()
        {
            Inteliska.Core.LicenseManager.ActivateLicenseManually();
        }

        /// <summary>
        /// Runs pending migrations over a fresh connection from ConnectionHelper and shows progress
        /// in the notification strip. The login button is disabled while migrations run and
        /// re-enabled in both the success and the error branch, so a failed migration still lets
        /// the user continue. The error text goes to the strip rather than to a dialog.
        /// </summary>
        public void UpdateApplication()
        {
            try
            {
                lblNotify.Text = "Please wait... We're making some database improvements.";
                panelNotification.Visible = true;
                btnLogin.Enabled = false;

                using (var conn = new System.Data.SqlClient.SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                {
                    conn.Open();

                    // RunPendingMigrations receives the already opened connection; the using block
                    // closes it afterwards whether or not the migrations throw.
                    DatabaseUpdater.RunPendingMigrations(conn);
                }

                lblNotify.Text = "Database updates successfully implemented.";
                panelNotification.Visible = true;
                btnLogin.Enabled = true;
            }
            catch (Exception ex)
            {
                lblNotify.Text = "Error Occcured while Updating Database - " + ex.Message;
                panelNotification.Visible = true;
                btnLogin.Enabled = true;
            }
        }

        /// <summary>
        /// Read once when the class is first used, from the file version resource of the running
        /// assembly; InitializeApplication puts it in the header label. If the assembly has no file
        /// version this is null and the label reads just "Version ".
        /// </summary>
        public static string app_version = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

        /// <summary>
        /// Each OPEN FOLDER handler follows the same pattern: build a path under the application's
        /// Files folder, hand it to the shell so it opens in a file window, show a message when the
        /// folder is absent, and show any exception text raised by the launch.
        /// </summary>
        private void btnOpenSQL_Click(object sender, EventArgs e)
        {
            try
            {
                // StartupPath is the executable's folder without a trailing separator, so the
                // forward slash joins the two parts; Windows accepts the mixed separators.
                string directoryPath = Application.StartupPath + "/Files/SQL SERVER 2012 (X64)";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        private void btnOpenNFrmwrk_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryPath = Application.StartupPath + "/Files/DOT_NET_FRAMEWORK_4_8";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        /// <summary>
        /// Launches the download page through the shell, which opens it in the default browser.
        /// </summary>
        private void BtnGetItOnline_Click(object sender, EventArgs e)
        {
            string link = "https://dotnet.microsoft.com/en-us/download/dotnet-framework/net48";
            System.Diagnostics.Process.Start(link);
        }

        private void btnOpenMarathiTool_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryPath = Application.StartupPath + "/Files/Marathi Tool";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        private void BtnGetItOnlineMaraTool_Click(object sender, EventArgs e)
        {
            string link = "https://www.microsoft.com/en-in/bhashaindia/downloads"; //Marathi Link
            System.Diagnostics.Process.Start(link);
        }

        /// <summary>
        /// Same folder pattern as btnOpenSQL_Click; this is the component that the CLR types check
        /// in CheckPrerequisitesStatus looks for.
        /// </summary>
        private void btnSystemCLR_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryPath = Application.StartupPath + "/Files/System CLR Types (X64)";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        private void BtnGetItOnlineSystemCLRTypes_Click(object sender, EventArgs e)
        {
            string link = "https://www.microsoft.com/en-us/download/details.aspx?id=29065";
            System.Diagnostics.Process.Start(link);
        }

        private void btnReportViewer_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryPath = Application.StartupPath + "/Files/Report Viewer 2012 Runtime";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        private void BtnGetItOnlineReportViewer_Click(object sender, EventArgs e)
        {
            string link = "https://www.microsoft.com/en-us/download/details.aspx?id=35747";
            System.Diagnostics.Process.Start(link);
        }

        /// <summary>
        /// Paint handler for the default password value label: draws a dotted border, in the same
        /// green as the caption labels, around the label's client rectangle on top of the label's
        /// own painting.
        /// </summary>
        private void DefaultLoginValue_Paint(object sender, PaintEventArgs e)
        {
            var ctl = (Control)sender;
            ControlPaint.DrawBorder(e.Graphics, ctl.ClientRectangle,
                Color.FromArgb(27, 94, 32), ButtonBorderStyle.Dotted);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Settings.OpenUserManual();
        }

        /// <summary>
        /// Storage status is only recomputed by HandleStartupNavigation at startup; btnLogin_Click
        /// re-reads the saved StorageLocation itself.
        /// </summary>
        private void btnOpenStoragesett_Click(object sender, EventArgs e)
        {
            Inteliska.Core.Storage store_form = new Inteliska.Core.Storage();
            store_form.ShowDialog();
        }

        private void btnOpenFonts_Click(object sender, EventArgs e)
        {
            try
            {
                string directoryPath = Application.StartupPath + "/Files/Fonts";
                if (Directory.Exists(directoryPath))
                {
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    MessageBox.Show("No Directory Exist");
                }   
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }

        /// <summary>
        /// ShowGrayBackground runs first, so the overlay is already up when the modal dialog opens.
        /// </summary>
        private void btnHospitalDetails_Click(object sender, EventArgs e)
        {
            ShowGrayBackground();
            HospitalDetails_add_Edit Hospital_Details = new HospitalDetails_add_Edit();
            Hospital_Details.ShowDialog();
        }

        private void btnDoctorDetails_Click(object sender, EventArgs e)
        {
            ShowGrayBackground();
            DoctorDetails_Add_Edit doctor_det = new DoctorDetails_Add_Edit();
            doctor_det.ShowDialog();
        }

        /// <summary>
        /// Error still holds the "correct" text here: when the formats are wrong,
        /// ValidateSystemSettings ends the process at startup, so the replaced text is never shown
        /// by this button.
        /// </summary>
        private void btnCheckDateTimeFormat_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Error); 
        }

        /// <summary>
        /// No app_close_flag is set here, unlike the DbSettings dialogs opened from btnLogin_Click.
        /// </summary>
        private void btnDBSettings_Click(object sender, EventArgs e)
        {
            DbSettings frm_dbsetting = new DbSettings();
            frm_dbsetting.ShowDialog();
        }

        /// <summary>
        /// Gate before Login, checked in this order: storage location, then PC type and
        /// architecture, then a server name for Client PCs, then a working database with at least
        /// one hospital row and one doctor row. The first failing step shows a message and opens
        /// the dialog that fixes it, then the handler ends, so the user must click again to
        /// proceed. For example, a Client PC with an empty serverPCname stops at the DbSettings
        /// dialog even when storage is set.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.StorageLocation == "")
            {
                MessageBox.Show("Please Choose Storage Location From Setting");
                Inteliska.Core.Storage store_form = new Inteliska.Core.Storage();
                store_form.ShowDialog();
            }
            else
            {
                if (Properties.Settings.Default.PCType == "" || Properties.Settings.Default.PCArchitecture == "")
                {
                    MessageBox.Show("Update DB Settings");
                    DbSettings frm_dbsetting = new DbSettings();
                    frm_dbsetting.app_close_flag = 1;
                    frm_dbsetting.ShowDialog();
                }
                else if (Properties.Settings.Default.PCType == "Client" && Properties.Settings.Default.serverPCname == "")
                {
                    MessageBox.Show("Update DB Settings");
                    DbSettings frm_dbsetting = new DbSettings();
                    frm_dbsetting.app_close_flag = 1;
                    frm_dbsetting.ShowDialog();
                }
                else
                {
                    // Both counts are assigned only inside the try; the catch returns, so they are
                    // definitely set when read below.
                    int count1, count2;
                    try
                    {
                        // First, try to connect using the current settings
                        using (var conn = new System.Data.SqlClient.SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                        {
                            conn.Open();

                            using (var cmd = new SqlCommand("select count(*) from HospitalDetails", conn))
                            {
                                count1 = (int)cmd.ExecuteScalar();
                            }

                            using (var cmd = new SqlCommand("select count(*) from Doctors", conn))
                            {
                                count2 = (int)cmd.ExecuteScalar();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If connection or query fails, likely the database settings are incorrect
                        MessageBox.Show("Could not connect to the database.\nPlease check your Database Settings.\n\n" + ex.Message, "Database Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DbSettings frm_dbsetting = new DbSettings();
                        frm_dbsetting.app_close_flag = 1;
                        frm_dbsetting.ShowDialog();
                        return;
                    }
                    // Hospital rows are checked first, so with no hospitals and no doctors only
                    // the hospital dialog opens.
                    if (count1 == 0)
                    {
                        MessageBox.Show("Please add Hospital details");
                        ShowGrayBackground();
                        HospitalDetails_add_Edit Hospital_Details = new HospitalDetails_add_Edit();
                        Hospital_Details.ShowDialog();
                    }
                    else if (count2 == 0)
                    {
                        MessageBox.Show("Please Add Doctors");
                        ShowGrayBackground();
                        DoctorDetails_Add_Edit doctor_det = new DoctorDetails_Add_Edit();
                        doctor_det.ShowDialog();
                    }
                    else
                    {
                        // Writes the don't-show choice again at login time, matching what
                        // chkDontShow_CheckedChanged already saved on each toggle.
                        if (chkDontShow.Checked)
                        {
                            Properties.Settings.Default.dontShowUpdateWindow = 1;
                            Properties.Settings.Default.Save();
                        }
                        else
                        {
                            Properties.Settings.Default.dontShowUpdateWindow = 0;
                            Properties.Settings.Default.Save();
                        }
                        Login frm_Login = new Login();
                        frm_Login.ShowDialog();
                        this.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Four independent checks, each in its own try block so one failure cannot stop the
        /// others; any exception inside a block shows Missing for that item. Called at startup and
        /// on every activation.
        /// </summary>
        private void CheckPrerequisitesStatus()
        {
            // 1. .NET Framework 4.8
            bool isDotNetInstalled = false;
            try
            {
                // Reads HKLM through the 32-bit registry view; a missing key or a missing Release
                // value leaves the result false.
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full"))
                {
                    if (key != null)
                    {
                        object releaseObj = key.GetValue("Release");
                        if (releaseObj != null)
                        {
                            // The (int) unboxing throws if the value is not stored as a DWORD, and
                            // the catch then reports Missing.
                            int releaseKey = (int)releaseObj;
                            // 528040 corresponds to .NET Framework 4.8
                            isDotNetInstalled = (releaseKey >= 528040);
                        }
                    }
                }
                lblDotNetStatus.Text = isDotNetInstalled ? "✓ Installed" : "❌ Missing";
            }
            catch
            {
                lblDotNetStatus.Text = "❌ Missing";
            }

            // 2. SQL Server Express (LocalDB)
            bool isSqlInstalled = false;
            try
            {
                // Run `sqllocaldb info` command but hide window
                ProcessStartInfo psi = new ProcessStartInfo();
                // Relies on sqllocaldb being found on the PATH; if it is not, Process.Start throws
                // and the catch reports Missing.
                psi.FileName = "sqllocaldb";
                psi.Arguments = "info";
                psi.RedirectStandardOutput = true;
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;

                using (Process process = Process.Start(psi))
                {
                    // Blocks the UI thread until the command exits; only the exit code is used,
                    // and the redirected output is not read.
                    process.WaitForExit();
                    isSqlInstalled = (process.ExitCode == 0); // Exit code 0 means 'sqllocaldb' command exists
                    lblSqlStatus.Text = isSqlInstalled ? "✓ Installed" : "❌ Missing";
                }
            }
            catch
            {
                lblSqlStatus.Text = "❌ Missing";
            }

            // 3. System CLR Types
            bool isClrInstalled = false;
            try
            {
                // Looks for the SQL Server 110 SDK types assembly under both Program Files
                // folders; either file counts as installed.
                string clrPath86 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Microsoft SQL Server\\110\\SDK\\Assemblies\\Microsoft.SqlServer.Types.dll");
                string clrPath64 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Microsoft SQL Server\\110\\SDK\\Assemblies\\Microsoft.SqlServer.Types.dll");
                isClrInstalled = File.Exists(clrPath86) || File.Exists(clrPath64);
                lblClrStatus.Text = isClrInstalled ? "✓ Installed" : "❌ Missing";
            }
            catch
            {
                lblClrStatus.Text = "❌ Missing";
            }

            // 4. Report Viewer 2012 Runtime
            bool isRvInstalled = false;
            try
            {
                // Scans both the native and the WOW6432Node uninstall lists; a list that does not
                // exist is skipped.
                string[] uninstallKeys = { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" };
                foreach (string uninstallPath in uninstallKeys)
                {
                    using (var rkey = Registry.LocalMachine.OpenSubKey(uninstallPath))
                    {
                        if (rkey == null) continue;
                        string[] subkeys = rkey.GetSubKeyNames();
                        foreach (string subkey in subkeys)
                        {
                            using (var sKey = rkey.OpenSubKey(subkey))
                            {
                                string displayName = Convert.ToString(sKey.GetValue("DisplayName"));
                                // Case-insensitive substring match, so any uninstall entry whose
                                // display name contains "report viewer", whatever its version,
                                // counts as installed.
                                if (!string.IsNullOrEmpty(displayName) && displayName.ToLower().Contains("report viewer"))
                                {
                                    isRvInstalled = true;
                                    // This break leaves only the subkey loop; the check after the
                                    // loop leaves the outer loop as well.
                                    break;
                                }
                            }
                        }
                        if (isRvInstalled) break;
                    }
                }
                lblReportViewerStatus.Text = isRvInstalled ? "✓ Installed" : "❌ Missing";
            }
            catch
            {
                lblReportViewerStatus.Text = "❌ Missing";
            }
        }

        /// <summary>
        /// Status labels for the four installation checks, written only by
        /// CheckPrerequisitesStatus.
        /// </summary>
        private Label lblDotNetStatus;
        private Label lblSqlStatus;
        private Label lblClrStatus;
        private Label lblReportViewerStatus;
        /// <summary>
        /// Status labels for the setup steps: lblStorage, lblDatabaseSetting and lblHospDr are set
        /// by HandleStartupNavigation, and lblDatetimesetting by ValidateSystemSettings.
        /// </summary>
        private Label lblStorage;
        private Label lblDatabaseSetting;
        private Label lblHospDr;
        private Label lblDatetimesetting;
        private Button btnOpenSQL;
        private Button btnOpenNFrmwrk;
        private Button BtnGetItOnline;
        private Label label2;
        private Button btnLogin;
        private Label label13;
        private Label label12;
        private Label label10;
        private Label label8;
        private PictureBox pictureBox3;
        private Label label6;
        private Label label3;
        private Button BtnGetItOnlineMaraTool;
        private Button btnOpenMarathiTool;
        private Label label4;
        private TextBox lblApplicationName;
        private Label label1;
        private Label label7;
        /// <summary>
        /// Hidden until chkCompletedSteps is ticked; its CheckedChanged handler saves
        /// dontShowUpdateWindow immediately.
        /// </summary>
        private CheckBox chkDontShow;
        private Label label17;
        private Button btnHelp;
        private Label label9;
        private Label label11;
        private Button btnOpenStoragesett;
        private Label label18;
        private ToolTip toolTip1;
        private Label label19;
        private Label label20;
        private Button btnOpenFonts;
        private Label label21;
        private Panel panel1;
        /// <summary>
        /// Ticking this box reveals btnLogin and chkDontShow, and unticking it hides them again.
        /// </summary>
        private CheckBox chkCompletedSteps;
        private LinkLabel lnkTerms;
        private Panel panel3;
        private Panel panelPrerequisites;
        private Label label22;
        private Label label23;
        private Button btnCheckDateTimeFormat;
        private Button btnClose;
        private Label label26;
        private Label label25;
        private Label label27;
        private Button btnDoctorDetails;
        private Label label28;
        private Label label29;
        private Button btnHospitalDetails;
        private Label label30;
        private Label label33;
        private Label label32;
        private Label label31;
        private Button btnDBSettings;
        private Label label37;
        private Button btnReportViewer;
        private Label label39;
        private Label label34;
        private Button btnSystemCLR;
        private Label label36;
        private Button BtnGetItOnlineReportViewer;
        private Label label35;
        private Button BtnGetItOnlineSystemCLRTypes;
        private Label label38;
        /// <summary>
        /// Hidden notification strip that UpdateApplication shows with migration progress or error
        /// text.
        /// </summary>
        private Panel panelNotification;
        private Label lblNotify;
        private Label lblVersionNType;
        private WebBrowser webBrowser1;
        private Panel pnlHeaderLine;
        /// <summary>
        /// Shown by HandleStartupNavigation only while the saved PCType is empty.
        /// </summary>
        private FlowLayoutPanel pnlDefaultLogin;
        private Label lblDefaultAdminPassword;
        private Label lblDefaultPasswordCaption;
        private Label lblDefaultPasswordValue;
        /// <summary>
        /// Container for components such as toolTip1, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Message shown by the CHECK button; ValidateSystemSettings overwrites it only on the path
        /// that then ends the process.
        /// </summary>
        string Error = "Your PC's Date Time Formats are Correct.";
        /// <summary>
        /// When left at 0, a fully set-up PC with the don't-show flag saved skips this form; any
        /// other value keeps it visible. Read only by HandleStartupNavigation during the first
        /// show.
        /// </summary>
        public int userwanttoseethisform = 0;

        /// <summary>
        /// Shows a GrayEffectForm and raises its opacity from 0.0 to 0.9 in steps of 0.1 by
        /// building the strings "0.0" to "0.9". The loop has no waits, so the steps run back to
        /// back and the form ends at 0.9.
        /// </summary>
        private void ShowGrayBackground()
        {
            Inteliska.Core.GrayEffectForm grayForm = new Inteliska.Core.GrayEffectForm();
            grayForm.Opacity = 0.0;
            grayForm.Show();
            for (int i = 0; i < 10; i++)
            {
                string doubles = "0." + i;
                grayForm.Opacity = System.Convert.ToDouble(doubles);
            }     
        }

        private void InitializeApplication()
        {
            lblVersionNType.Text = "Version " + app_version;
        }

        /// <summary>
        /// Requires the current culture's short date to be dd-MM-yyyy or dd/MM/yyyy and its short
        /// time to be exactly hh:mm tt. fw records that the date check already failed, so the time
        /// message is appended to the date message instead of replacing the default text. Example:
        /// short date M/d/yyyy with short time h:mm tt produces both messages joined, while a
        /// correct date with time HH:mm produces only the time message. Any mismatch shows the
        /// message and ends the process with exit code 0.
        /// </summary>
        private void ValidateSystemSettings()
        {
            int fw = 0;
            string shortDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string shortTimeFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

            if (shortDateFormat != "dd-MM-yyyy" && shortDateFormat != "dd/MM/yyyy")
            {
                Error = "\r\nComputer's Short Date Format is Incorrect.\r\nCurrent Format: " + shortDateFormat + "\r\nChange it to: dd-MM-yyyy\r\n";
                fw = 1;
            }

            if (shortTimeFormat != "hh:mm tt")
            {
                Error = (fw == 1 ? Error : "") + "\r\nComputer's Short Time Format is Incorrect.\r\nCurrent Format: " + shortTimeFormat + "\r\nChange it to: hh:mm tt\r\n";
                fw = 1;
            }

            if (fw == 0)
            {
                lblDatetimesetting.Text = "✓ Correct";
            }
            else
            {
                lblDatetimesetting.Text = "❌ Incorrect";
                MessageBox.Show(Error, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Environment.Exit ends the process at once, so RunStartup never reaches
                // UpdateApplication or HandleStartupNavigation.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Starts each setup label at Completed and downgrades it when a check fails, then decides
        /// whether startup should pass straight to Login. Pass-through happens only when storage
        /// and DB settings are saved, both count queries succeed with at least one hospital and one
        /// doctor, dontShowUpdateWindow is nonzero and userwanttoseethisform is 0.
        /// </summary>
        private void HandleStartupNavigation()
        {
            lblStorage.Text = "✓ Completed";
            lblHospDr.Text = "✓ Completed";
            lblDatabaseSetting.Text = "✓ Completed";

            bool isStorageSetup = Properties.Settings.Default.StorageLocation != "";
            // Example: PCType "Client" with PCArchitecture set and serverPCname empty gives false;
            // any other non-empty PCType needs no server name.
            bool isDbSettingSetup = (Properties.Settings.Default.PCType != "" && Properties.Settings.Default.PCArchitecture != "") &&
                                    !(Properties.Settings.Default.PCType == "Client" && Properties.Settings.Default.serverPCname == "");

            pnlDefaultLogin.Visible = (Properties.Settings.Default.PCType == "");

            if (!isStorageSetup) lblStorage.Text = "❌ Incomplete";
            if (!isDbSettingSetup) lblDatabaseSetting.Text = "❌ Incomplete";

            // Verify database records counts
            int hospCount = 0, docCount = 0;
            bool dbSuccess = false;
            // The database is queried only when both saved settings look complete, so a fresh
            // install never attempts a connection here.
            if (isStorageSetup && isDbSettingSetup)
            {
                try
                {
                    using (var conn = new System.Data.SqlClient.SqlConnection(Inteliska.Core.ConnectionHelper.GetConnectionString()))
                    {
                        conn.Open();
                        using (var cmd = new SqlCommand("select count(*) from HospitalDetails", conn))
                        {
                            hospCount = (int)cmd.ExecuteScalar();
                        }
                        using (var cmd = new SqlCommand("select count(*) from Doctors", conn))
                        {
                            docCount = (int)cmd.ExecuteScalar();
                        }
                    }
                    dbSuccess = true;
                }
                catch
                {
                    // A failed connection or query marks the database step Incomplete even though
                    // its saved settings passed, and because dbSuccess stays false, lblHospDr is
                    // downgraded too.
                    lblDatabaseSetting.Text = "❌ Incomplete";
                }
            }

            // Validation & startup checks update
            if (!dbSuccess)
            {
                lblHospDr.Text = "❌ Incomplete";
            }
            else
            {
                if (hospCount == 0)
                {
                    lblHospDr.Text = "❌ Incomplete";
                }
                else if (docCount == 0)
                {
                    lblHospDr.Text = "❌ Incomplete";
                }
                else
                {
                    // ALL steps verified as done!
                    if (Properties.Settings.Default.dontShowUpdateWindow == 0)
                    {
                        return; // User wants to see this form normally (guided checklist screen)
                    }
                    else
                    {
                        // User has checked "don't show this screen again" previously
                        if (userwanttoseethisform == 0)
                        {
                            // User did not intend to launch this screen (startup/auto-open), pass-through seamlessly
                            passThroughToLogin = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set on the first SetVisibleCore(true), so the startup sequence runs once per form
        /// instance.
        /// </summary>
        private bool startupDone = false;
        /// <summary>
        /// Set only by HandleStartupNavigation; SetVisibleCore reads it right after RunStartup to
        /// hide the form and defer Login.
        /// </summary>
        private bool passThroughToLogin = false;

        /// <summary>
        /// Opens the terms page through the shell; if the launch throws, the address is shown in a
        /// message box instead.
        /// </summary>
        private void lnkTerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://vendor.example/terms-and-conditions.html");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not open the browser. Please visit https://vendor.example/terms-and-conditions.html");
            }
        }

        /// <summary>
        /// btnLogin and chkDontShow start hidden in the designer, so from this screen Login can
        /// only be reached after the user ticks this box.
        /// </summary>
        private void chkCompletedSteps_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCompletedSteps.Checked)
            {
                btnLogin.Visible = true;
                chkDontShow.Visible = true;
            }
            else
            {
                btnLogin.Visible = false;
                chkDontShow.Visible = false;
            }
        }

        /// <summary>
        /// Saves the setting on every toggle, so unticking also persists 0 even if Login is never
        /// clicked.
        /// </summary>
        private void chkDontShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDontShow.Checked)
            {
                Properties.Settings.Default.dontShowUpdateWindow = 1;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.dontShowUpdateWindow = 0;
                Properties.Settings.Default.Save();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the header panel, the checklist panel and the bottom action
        /// panel, wires the click, CheckedChanged, Paint, Activated and Load handlers, and sets
        /// initial visibility, with btnLogin, chkDontShow, panelNotification and webBrowser1
        /// starting hidden. lnkTerms' LinkArea starts at character 32 and spans 18 characters,
        /// which covers exactly "Terms &amp; Conditions"; UseMnemonic false keeps the ampersand
        /// literal. The form is borderless and opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Prerequisites));
            this.btnOpenSQL = new Button();
            this.btnOpenNFrmwrk = new Button();
            this.BtnGetItOnline = new Button();
            this.label2 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.BtnGetItOnlineMaraTool = new Button();
            this.btnOpenMarathiTool = new Button();
            this.label4 = new Label();
            this.lblApplicationName = new TextBox();
            this.label1 = new Label();
            this.label7 = new Label();
            this.chkDontShow = new System.Windows.Forms.CheckBox();
            this.label17 = new Label();
            this.label9 = new Label();
            this.label11 = new Label();
            this.btnOpenStoragesett = new Button();
            this.label18 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.btnClose = new Button();
            this.pictureBox3 = new PictureBox();
            this.btnHelp = new Button();
            this.label19 = new Label();
            this.label20 = new Label();
            this.btnOpenFonts = new Button();
            this.label21 = new Label();
            this.panel1 = new Panel();
            this.chkCompletedSteps = new CheckBox();
            this.lnkTerms = new LinkLabel();
            this.btnLogin = new Button();
            this.panel3 = new Panel();
            this.lblVersionNType = new Label();
            this.panelPrerequisites = new Panel();
            this.lblDatetimesetting = new Label();
            this.lblHospDr = new Label();
            this.lblDatabaseSetting = new Label();
            this.lblStorage = new Label();
            this.lblReportViewerStatus = new Label();
            this.lblClrStatus = new Label();
            this.lblDotNetStatus = new Label();
            this.lblSqlStatus = new Label();
            this.panelNotification = new Panel();
            this.lblNotify = new Label();
            this.BtnGetItOnlineSystemCLRTypes = new Button();
            this.label38 = new Label();
            this.BtnGetItOnlineReportViewer = new Button();
            this.label35 = new Label();
            this.label37 = new Label();
            this.btnReportViewer = new Button();
            this.label39 = new Label();
            this.label34 = new Label();
            this.btnSystemCLR = new Button();
            this.label36 = new Label();
            this.label33 = new Label();
            this.label32 = new Label();
            this.label31 = new Label();
            this.btnDBSettings = new Button();
            this.btnDoctorDetails = new Button();
            this.label28 = new Label();
            this.label29 = new Label();
            this.btnHospitalDetails = new Button();
            this.label30 = new Label();
            this.label25 = new Label();
            this.label27 = new Label();
            this.label26 = new Label();
            this.btnCheckDateTimeFormat = new Button();
            this.label23 = new Label();
            this.label22 = new Label();
            this.webBrowser1 = new WebBrowser();
            this.pnlHeaderLine = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelPrerequisites.SuspendLayout();
            this.panelNotification.SuspendLayout();
            this.pnlHeaderLine.SuspendLayout();
            this.pnlDefaultLogin = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDefaultAdminPassword = new System.Windows.Forms.Label();
            this.lblDefaultPasswordCaption = new System.Windows.Forms.Label();
            this.lblDefaultPasswordValue = new System.Windows.Forms.Label();
            this.pnlDefaultLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpenSQL
            // 
            this.btnOpenSQL.BackColor = Color.White;
            this.btnOpenSQL.Cursor = Cursors.Hand;
            this.btnOpenSQL.FlatStyle = FlatStyle.Flat;
            this.btnOpenSQL.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnOpenSQL.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenSQL.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenSQL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenSQL.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnOpenSQL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenSQL.Location = new System.Drawing.Point(680, 57);
            this.btnOpenSQL.FlatAppearance.BorderSize = 1;
            this.btnOpenSQL.Name = "btnOpenSQL";
            this.btnOpenSQL.Size = new System.Drawing.Size(201, 25);
            this.btnOpenSQL.TabIndex = 37;
            this.btnOpenSQL.Text = "OPEN FOLDER";
            this.btnOpenSQL.UseVisualStyleBackColor = false;
            this.btnOpenSQL.Click += new System.EventHandler(this.btnOpenSQL_Click);
            // 
            // btnOpenNFrmwrk
            // 
            this.btnOpenNFrmwrk.BackColor = Color.White;
            this.btnOpenNFrmwrk.Cursor = Cursors.Hand;
            this.btnOpenNFrmwrk.FlatStyle = FlatStyle.Flat;
            this.btnOpenNFrmwrk.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnOpenNFrmwrk.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenNFrmwrk.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenNFrmwrk.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenNFrmwrk.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnOpenNFrmwrk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenNFrmwrk.Location = new System.Drawing.Point(680, 95);
            this.btnOpenNFrmwrk.FlatAppearance.BorderSize = 1;
            this.btnOpenNFrmwrk.Name = "btnOpenNFrmwrk";
            this.btnOpenNFrmwrk.Size = new System.Drawing.Size(201, 25);
            this.btnOpenNFrmwrk.TabIndex = 38;
            this.btnOpenNFrmwrk.Text = "OPEN FOLDER";
            this.btnOpenNFrmwrk.UseVisualStyleBackColor = false;
            this.btnOpenNFrmwrk.Click += new System.EventHandler(this.btnOpenNFrmwrk_Click);
            // 
            // BtnGetItOnline
            // 
            this.BtnGetItOnline.BackColor = Color.White;
            this.BtnGetItOnline.Cursor = Cursors.Hand;
            this.BtnGetItOnline.FlatStyle = FlatStyle.Flat;
            this.BtnGetItOnline.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnline.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnline.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnline.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGetItOnline.ForeColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnGetItOnline.Location = new System.Drawing.Point(927, 94);
            this.BtnGetItOnline.FlatAppearance.BorderSize = 1;
            this.BtnGetItOnline.Name = "BtnGetItOnline";
            this.BtnGetItOnline.Size = new System.Drawing.Size(201, 25);
            this.BtnGetItOnline.TabIndex = 39;
            this.BtnGetItOnline.Text = "GET IT ONLINE";
            this.BtnGetItOnline.UseVisualStyleBackColor = false;
            this.BtnGetItOnline.Click += new System.EventHandler(this.BtnGetItOnline_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(15, 23, 42);
            this.label2.Location = new System.Drawing.Point(890, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 17);
            this.label2.TabIndex = 40;
            this.label2.Text = "OR";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.FromArgb(100, 116, 139);
            this.label13.Location = new System.Drawing.Point(11, 207);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 20);
            this.label13.TabIndex = 84;
            this.label13.Text = "5) Install";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.FromArgb(100, 116, 139);
            this.label12.Location = new System.Drawing.Point(425, 208);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 20);
            this.label12.TabIndex = 83;
            this.label12.Text = " font. (Optional)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.FromArgb(100, 116, 139);
            this.label10.Location = new System.Drawing.Point(74, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 20);
            this.label10.TabIndex = 81;
            this.label10.Text = ".Net Framework 4.8";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.FromArgb(100, 116, 139);
            this.label8.Location = new System.Drawing.Point(75, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 79;
            this.label8.Text = "SQL Server";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new System.Drawing.Point(13, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 34);
            this.label6.TabIndex = 77;
            this.label6.Text = "NOVASOFT";
            this.toolTip1.SetToolTip(this.label6, "Software and Web Development");
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.White;
            this.pictureBox3.Image = global::DoctorsApplication.Properties.Resources.inteliska40X40;
            this.pictureBox3.Location = new System.Drawing.Point(106, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(27, 22);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 78;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Software and Web Development");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(15, 23, 42);
            this.label3.Location = new System.Drawing.Point(890, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 17);
            this.label3.TabIndex = 74;
            this.label3.Text = "OR";
            // 
            // BtnGetItOnlineMaraTool
            // 
            this.BtnGetItOnlineMaraTool.BackColor = Color.White;
            this.BtnGetItOnlineMaraTool.Cursor = Cursors.Hand;
            this.BtnGetItOnlineMaraTool.FlatStyle = FlatStyle.Flat;
            this.BtnGetItOnlineMaraTool.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineMaraTool.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineMaraTool.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineMaraTool.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGetItOnlineMaraTool.ForeColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineMaraTool.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnGetItOnlineMaraTool.Location = new System.Drawing.Point(927, 204);
            this.BtnGetItOnlineMaraTool.FlatAppearance.BorderSize = 1;
            this.BtnGetItOnlineMaraTool.Name = "BtnGetItOnlineMaraTool";
            this.BtnGetItOnlineMaraTool.Size = new System.Drawing.Size(201, 25);
            this.BtnGetItOnlineMaraTool.TabIndex = 73;
            this.BtnGetItOnlineMaraTool.Text = "GET IT ONLINE";
            this.BtnGetItOnlineMaraTool.UseVisualStyleBackColor = false;
            this.BtnGetItOnlineMaraTool.Click += new System.EventHandler(this.BtnGetItOnlineMaraTool_Click);
            // 
            // btnOpenMarathiTool
            // 
            this.btnOpenMarathiTool.BackColor = Color.White;
            this.btnOpenMarathiTool.Cursor = Cursors.Hand;
            this.btnOpenMarathiTool.FlatStyle = FlatStyle.Flat;
            this.btnOpenMarathiTool.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnOpenMarathiTool.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenMarathiTool.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenMarathiTool.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenMarathiTool.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnOpenMarathiTool.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenMarathiTool.Location = new System.Drawing.Point(680, 205);
            this.btnOpenMarathiTool.FlatAppearance.BorderSize = 1;
            this.btnOpenMarathiTool.Name = "btnOpenMarathiTool";
            this.btnOpenMarathiTool.Size = new System.Drawing.Size(201, 25);
            this.btnOpenMarathiTool.TabIndex = 72;
            this.btnOpenMarathiTool.Text = "OPEN FOLDER";
            this.btnOpenMarathiTool.UseVisualStyleBackColor = false;
            this.btnOpenMarathiTool.Click += new System.EventHandler(this.btnOpenMarathiTool_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.FromArgb(100, 116, 139);
            this.label4.Location = new System.Drawing.Point(76, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(351, 20);
            this.label4.TabIndex = 71;
            this.label4.Text = "Microsoft I\u200Bndic Language Input Tool  - MARATHI";
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblApplicationName.BackColor = Color.White;
            this.lblApplicationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblApplicationName.Font = new System.Drawing.Font("Segoe UI", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationName.ForeColor = Color.FromArgb(15, 23, 42);
            this.lblApplicationName.Location = new System.Drawing.Point(394, 6);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.ReadOnly = true;
            this.lblApplicationName.Size = new System.Drawing.Size(360, 40);
            this.lblApplicationName.TabIndex = 70;
            this.lblApplicationName.Text = "Doctor Application";
            this.lblApplicationName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(100, 116, 139);
            this.label1.Location = new System.Drawing.Point(11, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "2) Install";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.FromArgb(100, 116, 139);
            this.label7.Location = new System.Drawing.Point(11, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 20);
            this.label7.TabIndex = 68;
            this.label7.Text = "1) Install ";
            // 
            // chkDontShow
            // 
            this.chkDontShow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkDontShow.AutoSize = true;
            this.chkDontShow.Cursor = Cursors.Hand;
            this.chkDontShow.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDontShow.Location = new System.Drawing.Point(825, 13);
            this.chkDontShow.Name = "chkDontShow";
            this.chkDontShow.CheckedChanged += new System.EventHandler(this.chkDontShow_CheckedChanged);
            this.chkDontShow.Size = new System.Drawing.Size(167, 42);
            this.chkDontShow.TabIndex = 88;
            this.chkDontShow.Text = "DON'T SHOW \r\nTHIS SCREEN AGAIN";
            this.chkDontShow.UseVisualStyleBackColor = true;
            this.chkDontShow.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.FromArgb(15, 23, 42);
            this.label17.Location = new System.Drawing.Point(11, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(199, 17);
            this.label17.TabIndex = 89;
            this.label17.Text = "Installation and Support Tools:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.FromArgb(15, 23, 42);
            this.label9.Location = new System.Drawing.Point(11, 351);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 20);
            this.label9.TabIndex = 94;
            this.label9.Text = "8) Save";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.FromArgb(15, 23, 42);
            this.label11.Location = new System.Drawing.Point(129, 351);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(279, 20);
            this.label11.TabIndex = 93;
            this.label11.Text = "path to save your reports and files safely.";
            // 
            // btnOpenStoragesett
            // 
            this.btnOpenStoragesett.BackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenStoragesett.Cursor = Cursors.Hand;
            this.btnOpenStoragesett.FlatStyle = FlatStyle.Flat;
            this.btnOpenStoragesett.FlatAppearance.BorderColor = Color.FromArgb(226, 232, 240);
            this.btnOpenStoragesett.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenStoragesett.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenStoragesett.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenStoragesett.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnOpenStoragesett.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenStoragesett.Location = new System.Drawing.Point(680, 350);
            this.btnOpenStoragesett.FlatAppearance.BorderSize = 0;
            this.btnOpenStoragesett.Name = "btnOpenStoragesett";
            this.btnOpenStoragesett.Size = new System.Drawing.Size(201, 25);
            this.btnOpenStoragesett.TabIndex = 92;
            this.btnOpenStoragesett.Text = "OPEN STORAGE SETTINGS";
            this.btnOpenStoragesett.UseVisualStyleBackColor = false;
            this.btnOpenStoragesett.Click += new System.EventHandler(this.btnOpenStoragesett_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.FromArgb(15, 23, 42);
            this.label18.Location = new System.Drawing.Point(66, 351);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 20);
            this.label18.TabIndex = 91;
            this.label18.Text = "Storage";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = Color.FromArgb(220, 38, 38);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new System.Drawing.Point(1068, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 39);
            this.btnClose.TabIndex = 91;
            this.btnClose.Text = "X";
            this.toolTip1.SetToolTip(this.btnClose, "Cancel");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            //
            // btnHelp
            //
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.White;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.btnHelp.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnHelp.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.btnHelp.Image = global::DoctorsApplication.Properties.Resources.User_Manual_30;
            this.btnHelp.Location = new System.Drawing.Point(1008, 13);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(46, 38);
            this.btnHelp.TabIndex = 90;
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.FromArgb(100, 116, 139);
            this.label19.Location = new System.Drawing.Point(11, 244);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 20);
            this.label19.TabIndex = 98;
            this.label19.Text = "6) Install";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.FromArgb(100, 116, 139);
            this.label20.Location = new System.Drawing.Point(121, 244);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(235, 20);
            this.label20.TabIndex = 97;
            this.label20.Text = "used in the application. (Optional)";
            // 
            // btnOpenFonts
            // 
            this.btnOpenFonts.BackColor = Color.White;
            this.btnOpenFonts.Cursor = Cursors.Hand;
            this.btnOpenFonts.FlatStyle = FlatStyle.Flat;
            this.btnOpenFonts.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnOpenFonts.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenFonts.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnOpenFonts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFonts.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnOpenFonts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFonts.Location = new System.Drawing.Point(680, 242);
            this.btnOpenFonts.FlatAppearance.BorderSize = 1;
            this.btnOpenFonts.Name = "btnOpenFonts";
            this.btnOpenFonts.Size = new System.Drawing.Size(201, 25);
            this.btnOpenFonts.TabIndex = 96;
            this.btnOpenFonts.Text = "OPEN FOLDER";
            this.btnOpenFonts.UseVisualStyleBackColor = false;
            this.btnOpenFonts.Click += new System.EventHandler(this.btnOpenFonts_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.FromArgb(100, 116, 139);
            this.label21.Location = new System.Drawing.Point(74, 244);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 20);
            this.label21.TabIndex = 95;
            this.label21.Text = "Fonts";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.chkCompletedSteps);
            this.panel1.Controls.Add(this.lnkTerms);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.chkDontShow);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 509);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1136, 69);
            this.panel1.TabIndex = 99;
            // 
            // lnkTerms
            // 
            this.lnkTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lnkTerms.AutoSize = true;
            this.lnkTerms.Cursor = Cursors.Hand;
            this.lnkTerms.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkTerms.ForeColor = Color.FromArgb(90, 90, 90);
            this.lnkTerms.LinkColor = Color.FromArgb(160, 100, 20);
            this.lnkTerms.ActiveLinkColor = Color.FromArgb(120, 70, 10);
            this.lnkTerms.LinkArea = new LinkArea(32, 18);
            this.lnkTerms.Location = new System.Drawing.Point(310, 22);
            this.lnkTerms.Name = "lnkTerms";
            this.lnkTerms.TabIndex = 90;
            this.lnkTerms.TabStop = true;
            this.lnkTerms.UseMnemonic = false;
            this.lnkTerms.Text = "By continuing, you agree to the Terms & Conditions";
            this.lnkTerms.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTerms_LinkClicked);
            //
            // chkCompletedSteps
            //
            this.chkCompletedSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkCompletedSteps.AutoSize = true;
            this.chkCompletedSteps.Cursor = Cursors.Hand;
            this.chkCompletedSteps.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCompletedSteps.Location = new System.Drawing.Point(47, 18);
            this.chkCompletedSteps.Name = "chkCompletedSteps";
            this.chkCompletedSteps.Size = new System.Drawing.Size(236, 25);
            this.chkCompletedSteps.TabIndex = 89;
            this.chkCompletedSteps.Text = "I have completed above steps.";
            this.chkCompletedSteps.UseVisualStyleBackColor = true;
            this.chkCompletedSteps.CheckedChanged += new System.EventHandler(this.chkCompletedSteps_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.BackColor = Color.FromArgb(15, 118, 110);
            this.btnLogin.Cursor = Cursors.Hand;
            this.btnLogin.FlatStyle = FlatStyle.Flat;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(17, 94, 89);
            this.btnLogin.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.Image = global::DoctorsApplication.Properties.Resources.arrow_right;
            this.btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogin.Location = new System.Drawing.Point(1004, 8);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(125, 51);
            this.btnLogin.TabIndex = 41;
            this.btnLogin.Text = "LOGIN";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Visible = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.lblVersionNType);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.btnHelp);
            this.panel3.Controls.Add(this.lblApplicationName);
            this.panel3.Controls.Add(this.pnlHeaderLine);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1162, 69);
            this.panel3.TabIndex = 3;
            // 
            // lblVersionNType
            // 
            this.lblVersionNType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVersionNType.AutoSize = true;
            this.lblVersionNType.BackColor = Color.White;
            this.lblVersionNType.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionNType.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblVersionNType.Location = new System.Drawing.Point(491, 49);
            this.lblVersionNType.Name = "lblVersionNType";
            this.lblVersionNType.Size = new System.Drawing.Size(61, 19);
            this.lblVersionNType.TabIndex = 92;
            this.lblVersionNType.Text = "Version ";
            // 
            // panelPrerequisites
            // 
            this.panelPrerequisites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPrerequisites.Controls.Add(this.lblDatetimesetting);
            this.panelPrerequisites.Controls.Add(this.lblHospDr);
            this.panelPrerequisites.Controls.Add(this.lblDatabaseSetting);
            this.panelPrerequisites.Controls.Add(this.lblStorage);
            this.panelPrerequisites.Controls.Add(this.lblReportViewerStatus);
            this.panelPrerequisites.Controls.Add(this.lblClrStatus);
            this.panelPrerequisites.Controls.Add(this.lblDotNetStatus);
            this.panelPrerequisites.Controls.Add(this.lblSqlStatus);
            this.panelPrerequisites.Controls.Add(this.panelNotification);
            this.panelPrerequisites.Controls.Add(this.BtnGetItOnlineSystemCLRTypes);
            this.panelPrerequisites.Controls.Add(this.label38);
            this.panelPrerequisites.Controls.Add(this.BtnGetItOnlineReportViewer);
            this.panelPrerequisites.Controls.Add(this.label35);
            this.panelPrerequisites.Controls.Add(this.label37);
            this.panelPrerequisites.Controls.Add(this.btnReportViewer);
            this.panelPrerequisites.Controls.Add(this.label39);
            this.panelPrerequisites.Controls.Add(this.label34);
            this.panelPrerequisites.Controls.Add(this.btnSystemCLR);
            this.panelPrerequisites.Controls.Add(this.label36);
            this.panelPrerequisites.Controls.Add(this.label33);
            this.panelPrerequisites.Controls.Add(this.label32);
            this.panelPrerequisites.Controls.Add(this.label31);
            this.panelPrerequisites.Controls.Add(this.btnDBSettings);
            this.panelPrerequisites.Controls.Add(this.btnDoctorDetails);
            this.panelPrerequisites.Controls.Add(this.label28);
            this.panelPrerequisites.Controls.Add(this.label29);
            this.panelPrerequisites.Controls.Add(this.btnHospitalDetails);
            this.panelPrerequisites.Controls.Add(this.label30);
            this.panelPrerequisites.Controls.Add(this.label8);
            this.panelPrerequisites.Controls.Add(this.label25);
            this.panelPrerequisites.Controls.Add(this.label27);
            this.panelPrerequisites.Controls.Add(this.label26);
            this.panelPrerequisites.Controls.Add(this.btnCheckDateTimeFormat);
            this.panelPrerequisites.Controls.Add(this.label23);
            this.panelPrerequisites.Controls.Add(this.label22);
            this.panelPrerequisites.Controls.Add(this.BtnGetItOnline);
            this.panelPrerequisites.Controls.Add(this.btnOpenSQL);
            this.panelPrerequisites.Controls.Add(this.panel1);
            this.panelPrerequisites.Controls.Add(this.label9);
            this.panelPrerequisites.Controls.Add(this.btnOpenNFrmwrk);
            this.panelPrerequisites.Controls.Add(this.label11);
            this.panelPrerequisites.Controls.Add(this.label2);
            this.panelPrerequisites.Controls.Add(this.btnOpenStoragesett);
            this.panelPrerequisites.Controls.Add(this.label18);
            this.panelPrerequisites.Controls.Add(this.label19);
            this.panelPrerequisites.Controls.Add(this.label7);
            this.panelPrerequisites.Controls.Add(this.label20);
            this.panelPrerequisites.Controls.Add(this.label1);
            this.panelPrerequisites.Controls.Add(this.btnOpenFonts);
            this.panelPrerequisites.Controls.Add(this.label21);
            this.panelPrerequisites.Controls.Add(this.label10);
            this.panelPrerequisites.Controls.Add(this.label17);
            this.panelPrerequisites.Controls.Add(this.BtnGetItOnlineMaraTool);
            this.panelPrerequisites.Controls.Add(this.label4);
            this.panelPrerequisites.Controls.Add(this.btnOpenMarathiTool);
            this.panelPrerequisites.Controls.Add(this.label3);
            this.panelPrerequisites.Controls.Add(this.label12);
            this.panelPrerequisites.Controls.Add(this.label13);
            this.panelPrerequisites.Controls.Add(this.pnlDefaultLogin);
            this.panelPrerequisites.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrerequisites.Location = new System.Drawing.Point(12, 96);
            this.panelPrerequisites.BackColor = System.Drawing.Color.White;
            this.panelPrerequisites.Name = "panelPrerequisites";
            this.panelPrerequisites.Size = new System.Drawing.Size(1136, 577);
            this.panelPrerequisites.TabIndex = 1;
            //
            // lblDatetimesetting
            //
            this.lblDatetimesetting.AutoSize = true;
            this.lblDatetimesetting.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatetimesetting.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblDatetimesetting.Location = new System.Drawing.Point(559, 458);
            this.lblDatetimesetting.Name = "lblDatetimesetting";
            this.lblDatetimesetting.Size = new System.Drawing.Size(15, 20);
            this.lblDatetimesetting.TabIndex = 181;
            this.lblDatetimesetting.Text = "-";
            //
            // lblHospDr
            //
            this.lblHospDr.AutoSize = true;
            this.lblHospDr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospDr.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblHospDr.Location = new System.Drawing.Point(559, 424);
            this.lblHospDr.Name = "lblHospDr";
            this.lblHospDr.Size = new System.Drawing.Size(15, 20);
            this.lblHospDr.TabIndex = 180;
            this.lblHospDr.Text = "-";
            //
            // lblDatabaseSetting
            //
            this.lblDatabaseSetting.AutoSize = true;
            this.lblDatabaseSetting.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseSetting.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblDatabaseSetting.Location = new System.Drawing.Point(559, 390);
            this.lblDatabaseSetting.Name = "lblDatabaseSetting";
            this.lblDatabaseSetting.Size = new System.Drawing.Size(15, 20);
            this.lblDatabaseSetting.TabIndex = 179;
            this.lblDatabaseSetting.Text = "-";
            //
            // lblStorage
            //
            this.lblStorage.AutoSize = true;
            this.lblStorage.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorage.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblStorage.Location = new System.Drawing.Point(559, 352);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Size = new System.Drawing.Size(15, 20);
            this.lblStorage.TabIndex = 178;
            this.lblStorage.Text = "-";
            //
            // lblReportViewerStatus
            //
            this.lblReportViewerStatus.AutoSize = true;
            this.lblReportViewerStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportViewerStatus.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblReportViewerStatus.Location = new System.Drawing.Point(559, 168);
            this.lblReportViewerStatus.Name = "lblReportViewerStatus";
            this.lblReportViewerStatus.Size = new System.Drawing.Size(15, 20);
            this.lblReportViewerStatus.TabIndex = 177;
            this.lblReportViewerStatus.Text = "-";
            //
            // lblClrStatus
            //
            this.lblClrStatus.AutoSize = true;
            this.lblClrStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClrStatus.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblClrStatus.Location = new System.Drawing.Point(559, 133);
            this.lblClrStatus.Name = "lblClrStatus";
            this.lblClrStatus.Size = new System.Drawing.Size(15, 20);
            this.lblClrStatus.TabIndex = 176;
            this.lblClrStatus.Text = "-";
            //
            // lblDotNetStatus
            //
            this.lblDotNetStatus.AutoSize = true;
            this.lblDotNetStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDotNetStatus.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblDotNetStatus.Location = new System.Drawing.Point(559, 96);
            this.lblDotNetStatus.Name = "lblDotNetStatus";
            this.lblDotNetStatus.Size = new System.Drawing.Size(15, 20);
            this.lblDotNetStatus.TabIndex = 175;
            this.lblDotNetStatus.Text = "-";
            //
            // lblSqlStatus
            //
            this.lblSqlStatus.AutoSize = true;
            this.lblSqlStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSqlStatus.ForeColor = Color.FromArgb(15, 118, 110);
            this.lblSqlStatus.Location = new System.Drawing.Point(559, 58);
            this.lblSqlStatus.Name = "lblSqlStatus";
            this.lblSqlStatus.Size = new System.Drawing.Size(15, 20);
            this.lblSqlStatus.TabIndex = 174;
            this.lblSqlStatus.Text = "-";
            // 
            // panelNotification
            // 
            this.panelNotification.BackColor = Color.FromArgb(37, 99, 235);
            this.panelNotification.Controls.Add(this.lblNotify);
            this.panelNotification.Dock = DockStyle.Bottom;
            this.panelNotification.Location = new System.Drawing.Point(0, 487);
            this.panelNotification.Name = "panelNotification";
            this.panelNotification.Size = new System.Drawing.Size(1136, 22);
            this.panelNotification.TabIndex = 128;
            this.panelNotification.Visible = false;
            // 
            // lblNotify
            // 
            this.lblNotify.AutoSize = true;
            this.lblNotify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotify.ForeColor = Color.White;
            this.lblNotify.Location = new System.Drawing.Point(17, 4);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(348, 17);
            this.lblNotify.TabIndex = 0;
            this.lblNotify.Text = "Please wait... We\'re making some database improvements.";
            // 
            // BtnGetItOnlineSystemCLRTypes
            // 
            this.BtnGetItOnlineSystemCLRTypes.BackColor = Color.White;
            this.BtnGetItOnlineSystemCLRTypes.Cursor = Cursors.Hand;
            this.BtnGetItOnlineSystemCLRTypes.FlatStyle = FlatStyle.Flat;
            this.BtnGetItOnlineSystemCLRTypes.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineSystemCLRTypes.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineSystemCLRTypes.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineSystemCLRTypes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGetItOnlineSystemCLRTypes.ForeColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineSystemCLRTypes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnGetItOnlineSystemCLRTypes.Location = new System.Drawing.Point(927, 133);
            this.BtnGetItOnlineSystemCLRTypes.FlatAppearance.BorderSize = 1;
            this.BtnGetItOnlineSystemCLRTypes.Name = "BtnGetItOnlineSystemCLRTypes";
            this.BtnGetItOnlineSystemCLRTypes.Size = new System.Drawing.Size(201, 25);
            this.BtnGetItOnlineSystemCLRTypes.TabIndex = 126;
            this.BtnGetItOnlineSystemCLRTypes.Text = "GET IT ONLINE";
            this.BtnGetItOnlineSystemCLRTypes.UseVisualStyleBackColor = false;
            this.BtnGetItOnlineSystemCLRTypes.Click += new System.EventHandler(this.BtnGetItOnlineSystemCLRTypes_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = Color.FromArgb(15, 23, 42);
            this.label38.Location = new System.Drawing.Point(893, 137);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 17);
            this.label38.TabIndex = 127;
            this.label38.Text = "OR";
            // 
            // BtnGetItOnlineReportViewer
            // 
            this.BtnGetItOnlineReportViewer.BackColor = Color.White;
            this.BtnGetItOnlineReportViewer.Cursor = Cursors.Hand;
            this.BtnGetItOnlineReportViewer.FlatStyle = FlatStyle.Flat;
            this.BtnGetItOnlineReportViewer.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineReportViewer.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineReportViewer.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.BtnGetItOnlineReportViewer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGetItOnlineReportViewer.ForeColor = Color.FromArgb(15, 118, 110);
            this.BtnGetItOnlineReportViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnGetItOnlineReportViewer.Location = new System.Drawing.Point(927, 168);
            this.BtnGetItOnlineReportViewer.FlatAppearance.BorderSize = 1;
            this.BtnGetItOnlineReportViewer.Name = "BtnGetItOnlineReportViewer";
            this.BtnGetItOnlineReportViewer.Size = new System.Drawing.Size(201, 25);
            this.BtnGetItOnlineReportViewer.TabIndex = 124;
            this.BtnGetItOnlineReportViewer.Text = "GET IT ONLINE";
            this.BtnGetItOnlineReportViewer.UseVisualStyleBackColor = false;
            this.BtnGetItOnlineReportViewer.Click += new System.EventHandler(this.BtnGetItOnlineReportViewer_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = Color.FromArgb(15, 23, 42);
            this.label35.Location = new System.Drawing.Point(893, 172);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 17);
            this.label35.TabIndex = 125;
            this.label35.Text = "OR";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = Color.FromArgb(100, 116, 139);
            this.label37.Location = new System.Drawing.Point(11, 170);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 20);
            this.label37.TabIndex = 123;
            this.label37.Text = "4) Install";
            // 
            // btnReportViewer
            // 
            this.btnReportViewer.BackColor = Color.White;
            this.btnReportViewer.Cursor = Cursors.Hand;
            this.btnReportViewer.FlatStyle = FlatStyle.Flat;
            this.btnReportViewer.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnReportViewer.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnReportViewer.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnReportViewer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportViewer.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnReportViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReportViewer.Location = new System.Drawing.Point(681, 168);
            this.btnReportViewer.FlatAppearance.BorderSize = 1;
            this.btnReportViewer.Name = "btnReportViewer";
            this.btnReportViewer.Size = new System.Drawing.Size(201, 25);
            this.btnReportViewer.TabIndex = 121;
            this.btnReportViewer.Text = "OPEN FOLDER";
            this.btnReportViewer.UseVisualStyleBackColor = false;
            this.btnReportViewer.Click += new System.EventHandler(this.btnReportViewer_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = Color.FromArgb(100, 116, 139);
            this.label39.Location = new System.Drawing.Point(75, 170);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(213, 20);
            this.label39.TabIndex = 120;
            this.label39.Text = "Report Viewer 2012 Runtime";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = Color.FromArgb(100, 116, 139);
            this.label34.Location = new System.Drawing.Point(11, 133);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 20);
            this.label34.TabIndex = 119;
            this.label34.Text = "3) Install";
            // 
            // btnSystemCLR
            // 
            this.btnSystemCLR.BackColor = Color.White;
            this.btnSystemCLR.Cursor = Cursors.Hand;
            this.btnSystemCLR.FlatStyle = FlatStyle.Flat;
            this.btnSystemCLR.FlatAppearance.BorderColor = Color.FromArgb(15, 118, 110);
            this.btnSystemCLR.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnSystemCLR.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnSystemCLR.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemCLR.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnSystemCLR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSystemCLR.Location = new System.Drawing.Point(681, 133);
            this.btnSystemCLR.FlatAppearance.BorderSize = 1;
            this.btnSystemCLR.Name = "btnSystemCLR";
            this.btnSystemCLR.Size = new System.Drawing.Size(201, 25);
            this.btnSystemCLR.TabIndex = 117;
            this.btnSystemCLR.Text = "OPEN FOLDER";
            this.btnSystemCLR.UseVisualStyleBackColor = false;
            this.btnSystemCLR.Click += new System.EventHandler(this.btnSystemCLR_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = Color.FromArgb(100, 116, 139);
            this.label36.Location = new System.Drawing.Point(75, 133);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(135, 20);
            this.label36.TabIndex = 116;
            this.label36.Text = "System CLR Types";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = Color.FromArgb(15, 23, 42);
            this.label33.Location = new System.Drawing.Point(170, 387);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 20);
            this.label33.TabIndex = 115;
            this.label33.Text = "Settings";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = Color.FromArgb(15, 23, 42);
            this.label32.Location = new System.Drawing.Point(90, 387);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(74, 20);
            this.label32.TabIndex = 114;
            this.label32.Text = "Database";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = Color.FromArgb(15, 23, 42);
            this.label31.Location = new System.Drawing.Point(11, 387);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 20);
            this.label31.TabIndex = 113;
            this.label31.Text = "9) Update";
            // 
            // btnDBSettings
            // 
            this.btnDBSettings.BackColor = Color.FromArgb(224, 242, 240);
            this.btnDBSettings.Cursor = Cursors.Hand;
            this.btnDBSettings.FlatStyle = FlatStyle.Flat;
            this.btnDBSettings.FlatAppearance.BorderColor = Color.FromArgb(226, 232, 240);
            this.btnDBSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnDBSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnDBSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDBSettings.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnDBSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBSettings.Location = new System.Drawing.Point(680, 386);
            this.btnDBSettings.FlatAppearance.BorderSize = 0;
            this.btnDBSettings.Name = "btnDBSettings";
            this.btnDBSettings.Size = new System.Drawing.Size(201, 25);
            this.btnDBSettings.TabIndex = 112;
            this.btnDBSettings.Text = "DB SETTINGS";
            this.btnDBSettings.UseVisualStyleBackColor = false;
            this.btnDBSettings.Click += new System.EventHandler(this.btnDBSettings_Click);
            // 
            // btnDoctorDetails
            // 
            this.btnDoctorDetails.BackColor = Color.FromArgb(224, 242, 240);
            this.btnDoctorDetails.Cursor = Cursors.Hand;
            this.btnDoctorDetails.FlatStyle = FlatStyle.Flat;
            this.btnDoctorDetails.FlatAppearance.BorderColor = Color.FromArgb(226, 232, 240);
            this.btnDoctorDetails.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnDoctorDetails.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnDoctorDetails.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoctorDetails.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnDoctorDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoctorDetails.Location = new System.Drawing.Point(927, 421);
            this.btnDoctorDetails.FlatAppearance.BorderSize = 0;
            this.btnDoctorDetails.Name = "btnDoctorDetails";
            this.btnDoctorDetails.Size = new System.Drawing.Size(201, 25);
            this.btnDoctorDetails.TabIndex = 111;
            this.btnDoctorDetails.Text = "ADD DOCTOR DETAILS";
            this.btnDoctorDetails.UseVisualStyleBackColor = false;
            this.btnDoctorDetails.Click += new System.EventHandler(this.btnDoctorDetails_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.FromArgb(15, 23, 42);
            this.label28.Location = new System.Drawing.Point(11, 423);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 20);
            this.label28.TabIndex = 110;
            this.label28.Text = "10) Save";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = Color.FromArgb(15, 23, 42);
            this.label29.Location = new System.Drawing.Point(232, 424);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 20);
            this.label29.TabIndex = 109;
            this.label29.Text = "details.";
            // 
            // btnHospitalDetails
            // 
            this.btnHospitalDetails.BackColor = Color.FromArgb(224, 242, 240);
            this.btnHospitalDetails.Cursor = Cursors.Hand;
            this.btnHospitalDetails.FlatStyle = FlatStyle.Flat;
            this.btnHospitalDetails.FlatAppearance.BorderColor = Color.FromArgb(226, 232, 240);
            this.btnHospitalDetails.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnHospitalDetails.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnHospitalDetails.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHospitalDetails.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnHospitalDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHospitalDetails.Location = new System.Drawing.Point(680, 421);
            this.btnHospitalDetails.FlatAppearance.BorderSize = 0;
            this.btnHospitalDetails.Name = "btnHospitalDetails";
            this.btnHospitalDetails.Size = new System.Drawing.Size(201, 25);
            this.btnHospitalDetails.TabIndex = 108;
            this.btnHospitalDetails.Text = "ADD HOSPITAL DETAILS";
            this.btnHospitalDetails.UseVisualStyleBackColor = false;
            this.btnHospitalDetails.Click += new System.EventHandler(this.btnHospitalDetails_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = Color.FromArgb(15, 23, 42);
            this.label30.Location = new System.Drawing.Point(74, 424);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(156, 20);
            this.label30.TabIndex = 107;
            this.label30.Text = "Hospital and Doctors";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = Color.FromArgb(15, 23, 42);
            this.label25.Location = new System.Drawing.Point(12, 279);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 20);
            this.label25.TabIndex = 105;
            this.label25.Text = "7) Install";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = Color.FromArgb(15, 23, 42);
            this.label27.Location = new System.Drawing.Point(76, 279);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(174, 20);
            this.label27.TabIndex = 106;
            this.label27.Text = "Microsoft Office (Excel)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = Color.FromArgb(180, 83, 9);
            this.label26.Location = new System.Drawing.Point(12, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(273, 17);
            this.label26.TabIndex = 104;
            this.label26.Text = "For first-time setup and troubleshooting only.\r\n";
            // 
            // btnCheckDateTimeFormat
            // 
            this.btnCheckDateTimeFormat.BackColor = Color.FromArgb(224, 242, 240);
            this.btnCheckDateTimeFormat.Cursor = Cursors.Hand;
            this.btnCheckDateTimeFormat.FlatStyle = FlatStyle.Flat;
            this.btnCheckDateTimeFormat.FlatAppearance.BorderColor = Color.FromArgb(226, 232, 240);
            this.btnCheckDateTimeFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 242, 240);
            this.btnCheckDateTimeFormat.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            this.btnCheckDateTimeFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckDateTimeFormat.ForeColor = Color.FromArgb(15, 118, 110);
            this.btnCheckDateTimeFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckDateTimeFormat.Location = new System.Drawing.Point(680, 457);
            this.btnCheckDateTimeFormat.FlatAppearance.BorderSize = 0;
            this.btnCheckDateTimeFormat.Name = "btnCheckDateTimeFormat";
            this.btnCheckDateTimeFormat.Size = new System.Drawing.Size(201, 25);
            this.btnCheckDateTimeFormat.TabIndex = 102;
            this.btnCheckDateTimeFormat.Text = "CHECK";
            this.btnCheckDateTimeFormat.UseVisualStyleBackColor = false;
            this.btnCheckDateTimeFormat.Click += new System.EventHandler(this.btnCheckDateTimeFormat_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = Color.FromArgb(15, 23, 42);
            this.label23.Location = new System.Drawing.Point(118, 461);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(136, 20);
            this.label23.TabIndex = 101;
            this.label23.Text = "Date Time Format";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = Color.FromArgb(15, 23, 42);
            this.label22.Location = new System.Drawing.Point(11, 461);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 20);
            this.label22.TabIndex = 100;
            this.label22.Text = "11) Check PC\'s ";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(1016, 72);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(78, 20);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.Visible = false;
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 68);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1162, 1);
            this.pnlHeaderLine.TabIndex = 300;
            //
            // pnlDefaultLogin
            //
            this.pnlDefaultLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.pnlDefaultLogin.Location = new System.Drawing.Point(429, 9);
            this.pnlDefaultLogin.AutoSize = true;
            this.pnlDefaultLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDefaultLogin.BackColor = Color.FromArgb(232, 245, 233);
            this.pnlDefaultLogin.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDefaultLogin.Name = "pnlDefaultLogin";
            this.pnlDefaultLogin.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.pnlDefaultLogin.Size = new System.Drawing.Size(317, 31);
            this.pnlDefaultLogin.TabIndex = 159;
            this.pnlDefaultLogin.WrapContents = false;
            this.pnlDefaultLogin.Controls.Add(this.lblDefaultAdminPassword);
            this.pnlDefaultLogin.Controls.Add(this.lblDefaultPasswordCaption);
            this.pnlDefaultLogin.Controls.Add(this.lblDefaultPasswordValue);
            //
            // lblDefaultAdminPassword
            //
            this.lblDefaultAdminPassword.AutoSize = true;
            this.lblDefaultAdminPassword.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultAdminPassword.ForeColor = Color.FromArgb(27, 94, 32);
            this.lblDefaultAdminPassword.Location = new System.Drawing.Point(8, 6);
            this.lblDefaultAdminPassword.Margin = new System.Windows.Forms.Padding(2, 4, 14, 2);
            this.lblDefaultAdminPassword.Size = new System.Drawing.Size(111, 19);
            this.lblDefaultAdminPassword.TabIndex = 0;
            this.lblDefaultAdminPassword.Text = "First time here?";
            this.lblDefaultAdminPassword.Name = "lblDefaultAdminPassword";
            //
            // lblDefaultPasswordCaption
            //
            this.lblDefaultPasswordCaption.AutoSize = true;
            this.lblDefaultPasswordCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultPasswordCaption.ForeColor = Color.FromArgb(27, 94, 32);
            this.lblDefaultPasswordCaption.Location = new System.Drawing.Point(135, 6);
            this.lblDefaultPasswordCaption.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.lblDefaultPasswordCaption.Size = new System.Drawing.Size(105, 19);
            this.lblDefaultPasswordCaption.TabIndex = 3;
            this.lblDefaultPasswordCaption.Text = "Use Password:";
            this.lblDefaultPasswordCaption.Name = "lblDefaultPasswordCaption";
            //
            // lblDefaultPasswordValue
            //
            this.lblDefaultPasswordValue.AutoSize = true;
            this.lblDefaultPasswordValue.BackColor = Color.White;
            this.lblDefaultPasswordValue.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultPasswordValue.ForeColor = Color.FromArgb(30, 144, 255);
            this.lblDefaultPasswordValue.Location = new System.Drawing.Point(244, 4);
            this.lblDefaultPasswordValue.Margin = new System.Windows.Forms.Padding(2, 2, 8, 2);
            this.lblDefaultPasswordValue.Padding = new System.Windows.Forms.Padding(6, 1, 6, 1);
            this.lblDefaultPasswordValue.Size = new System.Drawing.Size(63, 21);
            this.lblDefaultPasswordValue.TabIndex = 4;
            this.lblDefaultPasswordValue.Text = "admin";
            this.lblDefaultPasswordValue.Name = "lblDefaultPasswordValue";
            this.lblDefaultPasswordValue.Paint += new PaintEventHandler(this.DefaultLoginValue_Paint);
            // 
            // Prerequisites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1162, 682);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panelPrerequisites);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Prerequisites";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Installation & Support Tools";
            this.WindowState = FormWindowState.Maximized;
            Activated += new EventHandler(this.Prerequisites_Activated);
            Load += new EventHandler(this.Prerequisites_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelPrerequisites.ResumeLayout(false);
            this.panelPrerequisites.PerformLayout();
            this.panelNotification.ResumeLayout(false);
            this.panelNotification.PerformLayout();
            this.pnlHeaderLine.ResumeLayout(false);
            this.pnlDefaultLogin.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
