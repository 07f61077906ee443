/*
 * Changes the local SQL Server Express instance through the registry, the service controller and
 * netsh, and rotates the password of the sa login. Each registry step first looks up the
 * instance's ID under the Instance Names\SQL key. It then opens that instance's settings for
 * writing, sets the values and restarts the service. Mixed-mode sign-in finds the registry view by
 * itself, while the TCP/IP step takes the view from its caller. The firewall rule is added and
 * deleted under one shared name. A new sa password is set on the server first and only then saved
 * locally.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Text;
using Microsoft.Win32;

namespace Inteliska.Core
{
    /// <summary>
    /// Prepares this computer's SQL Server (the SQLEXPRESS instance) to be the Main Computer:
    /// sign-in by password, network access, the firewall rule and the sa password Other Computers use.
    /// </summary>
    public static class SqlServerSetup
    {
        private const string InstanceName = "SQLEXPRESS";
        /// <summary>
        /// The Windows service name of a named instance, here MSSQL$SQLEXPRESS. RestartService
        /// stops and starts this service.
        /// </summary>
        private const string ServiceName = "MSSQL$" + InstanceName;
        private const string SqlServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";

        /// <summary>
        /// Adding and deleting both build this name from the product name, so a delete matches the
        /// rule an earlier add created.
        /// </summary>
        private static string FirewallRuleName
        {
            get { return CoreConfig.Settings.ProductName + " - SQL Server"; }
        }

        /// <summary>SQL Server and Windows authentication (LoginMode 2).</summary>
        public static void EnableMixedMode()
        {
            using (RegistryKey key = InstanceKey(InstanceView(), "MSSQLServer"))
            {
                // A value of 2 means mixed mode. It is written at once but has no effect until
                // RestartService below.
                key.SetValue("LoginMode", 2, RegistryValueKind.DWord);
            }
            RestartService();
        }

        /// <summary>Turns on TCP/IP on port 1433; arch ("64bit"/"32bit") picks the registry view the instance lives in.</summary>
        public static void EnableTcpIp(string arch)
        {
            // Any value other than exactly "32bit", including null, selects the 64-bit view.
            RegistryView view = arch == "32bit" ? RegistryView.Registry32 : RegistryView.Registry64;
            using (RegistryKey tcp = InstanceKey(view, @"MSSQLServer\SuperSocketNetLib\Tcp"))
            {
                tcp.SetValue("Enabled", 1, RegistryValueKind.DWord);
            }
            using (RegistryKey all = InstanceKey(view, @"MSSQLServer\SuperSocketNetLib\Tcp\IPAll"))
            {
                // Clearing the dynamic port and fixing TcpPort to 1433 keeps the instance on the
                // same port that AddFirewallRule opens.
                all.SetValue("TcpDynamicPorts", "");
                all.SetValue("TcpPort", "1433");
            }
            RestartService();
        }

        public static void AddFirewallRule()
        {
            // mustSucceed is true, so if netsh exits with a non-zero code, its output is thrown as
            // the exception message.
            Netsh("advfirewall firewall add rule name=\"" + FirewallRuleName + "\" dir=in action=allow protocol=TCP localport=1433", true);
        }

        public static void RemoveFirewallRule()
        {
            // finding no rule to delete is fine
            Netsh("advfirewall firewall delete rule name=\"" + FirewallRuleName + "\"", false);
        }

        /// <summary>Sets a new random sa password, keeps it in SqlCredentialStore and returns it.</summary>
        public static string ResetSaPassword()
        {
            string password = NewPassword();
            // Connects to master using the server connection string. The ALTER runs before
            // anything is saved, so if it fails, the stored password is left unchanged.
            using (SqlConnection con = new SqlConnection(ConnectionHelper.MasterOf(ConnectionHelper.ServerConnectionString())))
            {
                con.Open();
                ConnectionHelper.Exec(con, "ALTER LOGIN sa WITH PASSWORD = " + ConnectionHelper.Literal(password));
            }
            SqlCredentialStore.Save(password);
            // Removes pooled connections that were opened with the old password, so that later
            // opens create fresh connections.
            SqlConnection.ClearAllPools();
            return password;
        }

        // upper case, lower case and digits in turn (easy to copy by hand: no 0/O, 1/l/I)
        private static string NewPassword()
        {
            string[] sets = { "ABCDEFGHJKLMNPQRSTUVWXYZ", "abcdefghijkmnopqrstuvwxyz", "23456789" };
            // The 15 bytes give 15 characters. Positions 0, 3, 6, 9 and 12 take upper case,
            // positions 1, 4, ... take lower case and positions 2, 5, ... take digits, so there
            // are five of each. Example: a byte of 200 at position 0 gives 200 % 24 = 8, which is
            // the letter J.
            byte[] random = new byte[15];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider()) rng.GetBytes(random);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < random.Length; i++)
            {
                string set = sets[i % sets.Length];
                sb.Append(set[random[i] % set.Length]);
            }
            return sb.ToString();
        }

        private static void RequireWindows()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                throw new PlatformNotSupportedException("This step changes the Windows SQL Server settings and can only run on Windows.");
        }

        // the 64-bit view when the instance is registered there, else the 32-bit one
        private static RegistryView InstanceView()
        {
            RequireWindows();
            // A 32-bit Windows has only one registry view.
            if (!Environment.Is64BitOperatingSystem) return RegistryView.Default;
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (RegistryKey names = hklm.OpenSubKey(SqlServerKey + @"\Instance Names\SQL"))
            {
                // Only the 64-bit view is checked. If the instance is not listed there, the 32-bit
                // view is returned unchecked, and InstanceKey throws if the instance is missing
                // there too.
                return names != null && names.GetValue(InstanceName) != null ? RegistryView.Registry64 : RegistryView.Registry32;
            }
        }

        private static RegistryKey InstanceKey(RegistryView view, string subKey)
        {
            RequireWindows();
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            {
                string instanceId;
                using (RegistryKey names = hklm.OpenSubKey(SqlServerKey + @"\Instance Names\SQL"))
                {
                    // The value named after the instance holds its instance ID, which is the name
                    // of the key its settings live under.
                    instanceId = names == null ? null : names.GetValue(InstanceName) as string;
                }
                if (instanceId == null) throw new InvalidOperationException("SQL Server (" + InstanceName + ") is not installed on this computer.");
                // The key is opened for writing and belongs to the caller, and both callers
                // dispose it with using.
                RegistryKey key = hklm.OpenSubKey(SqlServerKey + "\\" + instanceId + "\\" + subKey, true);
                if (key == null) throw new InvalidOperationException("The SQL Server setting " + subKey + " was not found.");
                return key;
            }
        }

        // the registry changes take effect when SQL Server starts again
        private static void RestartService()
        {
            using (ServiceController service = new ServiceController(ServiceName))
            {
                // A stopped service is only started; any other state is stopped first.
                // WaitForStatus throws a timeout exception if a state is not reached within 60
                // seconds, which ends the step with an error.
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(60));
                }
                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
            }
        }

        private static void Netsh(string arguments, bool mustSucceed)
        {
            RequireWindows();
            ProcessStartInfo info = new ProcessStartInfo("netsh", arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info))
            {
                // Standard output is read to the end before waiting for exit, so netsh cannot
                // block on a full output pipe.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (mustSucceed && p.ExitCode != 0) throw new InvalidOperationException(output.Trim());
            }
        }
    }
}
