/*
 * Sets up the desktop program: it first hands the shared core library the database name,
 * connection-string setting keys, file names, plan feature tiers and callbacks for this product,
 * then exits if another process with the same name is running, and otherwise opens the
 * Prerequisites form. The setting values are passed as lambdas, so core code reads the current
 * setting each time it calls them, and changes it reports are written back through the two save
 * callbacks.
 */
using System;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, because WinForms throws
            // InvalidOperationException if it is called after that.
            Application.SetCompatibleTextRenderingDefault(false);

            // Configure shared Inteliska.Core services for the Doctor application.
            CoreConfig.Initialize(new CoreSettings
            {
                DatabaseName                 = "DoctorDB",
                StandaloneConnectionName     = "DoctorsApplication.Properties.Settings.DoctorsStandaloneConnectionString",
                MultiPcConnectionName        = "DoctorsApplication.Properties.Settings.DoctorsMultiplePCConnectionString",
                CredentialFileName           = "sqlcred_doctors.dat",
                SchemaScriptFileName         = "doctorapplicationdb_script.sql",
                FolderPrefix                 = "DoctorApplication-",
                PcType                       = () => Properties.Settings.Default.PCType,
                ServerPcName                 = () => Properties.Settings.Default.serverPCname,
                StorageLocation              = () => Properties.Settings.Default.StorageLocation,
                PlanFeatures                 = new System.Collections.Generic.List<PlanFeatureInfo>
                {
                    new PlanFeatureInfo("Patient Registration & Appointments", "Starter"),
                    new PlanFeatureInfo("OPD Visits, Prescriptions & Bills", "Starter"),
                    new PlanFeatureInfo("Rest & Fitness Certificates", "Starter"),
                    new PlanFeatureInfo("IPD (Admission, Daily Notes, Discharge)", "Standard"),
                    new PlanFeatureInfo("Indoor & Admission/Discharge Certificates", "Standard"),
                    new PlanFeatureInfo("Medicines, Instructions & Tests", "Starter"),
                    new PlanFeatureInfo("Reports & Trends", "Starter"),
                    new PlanFeatureInfo("Credentials & Permissions", "Starter"),
                    new PlanFeatureInfo("Backup & Restore", "Starter"),
                    new PlanFeatureInfo("Import Data (Excel)", "Pro"),
                    new PlanFeatureInfo("Multi-PC (Main + Other Computer)", "Pro")
                },
                ProductName                  = "Doctor Application",
                LicenseFileName              = "license_doctorapplication.dat",
                ProductLogo                  = () => new System.Drawing.Bitmap(
                                                   Properties.Resources.doctorapplogo),
                StorageLocationChanged       = (path) =>
                {
                    // This assignment changes the setting only in memory for the current session.
                    DoctorsApplication.Properties.Settings.Default.StorageLocation = path;
                    // Save writes the new path to the user's settings store, so the next start
                    // reads it through the StorageLocation lambda.
                    DoctorsApplication.Properties.Settings.Default.Save();
                },
                TrialDaysRemainingChanged    = (days) =>
                {
                    // The trial day count is stored in the same settings store and saved right
                    // away, so a restart keeps the latest value.
                    DoctorsApplication.Properties.Settings.Default.TrialDaysRemaining = days;
                    DoctorsApplication.Properties.Settings.Default.Save();
                }
            });

            // ✅ Single Instance Check
            if (System.Diagnostics.Process.GetProcessesByName(
                System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                // The lookup matches by process name and includes this process, so a count above
                // one means another copy is running. At this point no message loop has started
                // yet, so the return that follows is what ends Main.
                Application.Exit();
                return;
            }

            // Run starts the message loop and blocks until the Prerequisites form closes.
            Application.Run(new Prerequisites());
        }
    }
}
