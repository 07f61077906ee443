using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>
    /// The licence check made at every start. A licence is the file CoreSettings.LicenseFileName in the computer's data
    /// folder, signed by the vendor and checked here against the vendor's public key. Without a valid licence the
    /// product runs as a 15-day trial counted from its first start on this computer; after that it does not start.
    /// </summary>
    public static class LicenseManager
    {
        internal const int TrialDays = 15;

        // The vendor's public key; licences are signed (RSA, SHA-256) with the matching private key, which is not here.
        private const string PublicKeyXml =
            "<RSAKeyValue><Modulus>r6D0E/xYtoOVwclDXd8lr1gQcSxTpRf8RUfaESW3OPRFt2145CKcudHHvNQY8P8jUcjtqAWCyIb3K1hYwVh2rdtMdSiOSPS5" +
            "pYgw8nPKxzW+W+Pu1dZXO+dd65H1fkDdVzZsM7cecKnT09PRjaeANfona7t49JwYqcbZwrLPWXtLoBt7BaKkAPGnnoWTq+ke3T8ArPsW58L2qO/lBK10" +
            "mLQSUI6NNCJiYbyHRg3QTXmLWxOC2mF+DUHcjCzRNK0/QquQtfP3+9SR7JGvBYUVJDoRCxoRFgtT9Y40ZeNb396ZC6/v337YEn3V9KhxRLKMvVKycQS9" +
            "Z8MQTJ2N5HMvRQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private static LicenseState current;

        internal static string LicenseFilePath
        {
            get { return Path.Combine(CoreConfig.MachineDataFolder, CoreConfig.Settings.LicenseFileName); }
        }

        // beside the licence file
        internal static string TrialFilePath
        {
            get { return Path.Combine(CoreConfig.MachineDataFolder, Path.GetFileNameWithoutExtension(CoreConfig.Settings.LicenseFileName) + ".trial"); }
        }

        /// <summary>At every start: passes with a valid licence or a running trial; otherwise offers activation and closes the program.</summary>
        public static void CheckLicense()
        {
            LicenseState state = Evaluate();
            if (CoreConfig.Settings.TrialDaysRemainingChanged != null)
                CoreConfig.Settings.TrialDaysRemainingChanged(state.License == null ? state.TrialDaysLeft : 0);
            while (!state.Allowed)
            {
                string text = "The " + TrialDays + "-day trial of " + CoreConfig.Settings.ProductName + " has ended and this computer has no valid licence."
                    + (state.Problem != null ? "\n\n" + state.Problem : "")
                    + "\n\nChoose Yes to activate a licence file, or No to close the program.";
                if (MessageBox.Show(text, "Licence", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    Environment.Exit(0);
                }
                ActivateLicenseManually();
                state = Evaluate();
            }
        }

        /// <summary>Lets the user choose a licence file; a valid one is copied into place.</summary>
        public static void ActivateLicenseManually()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Choose your licence file";
                ofd.Filter = "Licence file (*.dat;*.lic)|*.dat;*.lic|All files (*.*)|*.*";
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog() != DialogResult.OK) return;

                string message;
                bool ok = Activate(ofd.FileName, out message);
                MessageBox.Show(message, "Licence", MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }

        /// <summary>Checks a licence file and, when valid, copies it into place. The message says the tier or why it was refused.</summary>
        internal static bool Activate(string file, out string message)
        {
            LicenseInfo info;
            string problem;
            try
            {
                problem = Read(File.ReadAllText(file, Encoding.UTF8), out info);
            }
            catch (Exception ex)
            {
                message = "The licence file could not be read: " + ex.Message;
                return false;
            }
            if (problem != null)
            {
                message = "This licence file was refused: " + problem;
                return false;
            }
            File.Copy(file, LicenseFilePath, true);
            current = null;
            if (CoreConfig.Settings.TrialDaysRemainingChanged != null) CoreConfig.Settings.TrialDaysRemainingChanged(0);
            message = "Licence activated: " + info.Tier + " plan for " + info.Licensee
                + (info.Expires.HasValue ? ", valid until " + info.Expires.Value.ToString("d MMM yyyy", CultureInfo.InvariantCulture) : "") + ".";
            return true;
        }

        /// <summary>The licence or trial this computer has now (the first call starts the trial on a new computer).</summary>
        internal static LicenseState Evaluate()
        {
            LicenseState state = new LicenseState();
            string path = LicenseFilePath;
            if (File.Exists(path))
            {
                LicenseInfo info;
                try { state.Problem = Read(File.ReadAllText(path, Encoding.UTF8), out info); }
                catch (Exception ex) { state.Problem = "The licence file could not be read: " + ex.Message; info = null; }
                if (state.Problem == null) state.License = info;
                else state.Problem = "The licence file on this computer is not valid: " + state.Problem;
            }
            if (state.License == null) state.TrialDaysLeft = TrialDaysLeft();
            current = state;
            return state;
        }

        internal static LicenseState Current
        {
            get { return current ?? Evaluate(); }
        }

        // ---- the licence file: "Key: value" lines (Licensee, Product, Tier, Expires yyyy-MM-dd or empty, Signature) ----

        internal static string Read(string text, out LicenseInfo info)
        {
            info = null;
            Dictionary<string, string> fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                int colon = line.IndexOf(':');
                if (colon <= 0) return "it is not a licence file.";
                string key = line.Substring(0, colon).Trim();
                if (fields.ContainsKey(key)) return "it is not a licence file.";
                fields[key] = line.Substring(colon + 1).Trim();
            }
            string licensee, product, tier, expires, signature;
            if (!fields.TryGetValue("Licensee", out licensee) || !fields.TryGetValue("Product", out product)
                || !fields.TryGetValue("Tier", out tier) || fields.Count > 5)
                return "it is not a licence file.";
            if (!fields.TryGetValue("Expires", out expires)) expires = "";
            if (!fields.TryGetValue("Signature", out signature) || signature.Length == 0)
                return "it is not signed.";
            if (!string.Equals(product, CoreConfig.Settings.ProductName, StringComparison.Ordinal))
                return "it is for another product (" + product + ").";

            byte[] sig;
            try { sig = Convert.FromBase64String(signature); }
            catch (FormatException) { return "its signature is damaged."; }
            byte[] data = Encoding.UTF8.GetBytes(SignedText(licensee, product, tier, expires));
            bool good;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(PublicKeyXml);
                try { good = rsa.VerifyData(data, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1); }
                catch (CryptographicException) { good = false; }
            }
            if (!good) return "its signature does not match; it was changed or not issued by the vendor.";

            if (LicenseTier.Rank(tier) < 0) return "its plan (" + tier + ") is unknown.";
            DateTime? end = null;
            if (expires.Length > 0)
            {
                DateTime d;
                if (!DateTime.TryParseExact(expires, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return "its end date is not readable.";
                if (DateTime.Now.Date > d) return "it ended on " + d.ToString("d MMM yyyy", CultureInfo.InvariantCulture) + ".";
                end = d;
            }
            info = new LicenseInfo { Licensee = licensee, Product = product, Tier = tier, Expires = end };
            return null;
        }

        // what the vendor signs
        private static string SignedText(string licensee, string product, string tier, string expires)
        {
            return "Licensee: " + licensee + "\nProduct: " + product + "\nTier: " + tier + "\nExpires: " + expires + "\n";
        }

        // ---- the trial: the first start and the latest start seen, kept beside the licence file ----

        private static int TrialDaysLeft()
        {
            DateTime today = DateTime.Now.Date;
            DateTime start, lastSeen;
            string path = TrialFilePath;
            if (!File.Exists(path))
            {
                WriteTrial(today, today);
                return TrialDays;
            }
            if (!ReadTrial(out start, out lastSeen)) return 0;           // damaged or edited: the trial is over
            if (today < lastSeen.AddDays(-1)) return 0;                  // the clock was put back
            if (today > lastSeen) WriteTrial(start, today);
            DateTime latest = today > lastSeen ? today : lastSeen;
            int used = (int)(latest - start).TotalDays;
            return Math.Max(0, Math.Min(TrialDays, TrialDays - used));
        }

        /// <summary>Moves the recorded first start earlier (never later), e.g. to see the trial end.</summary>
        internal static void RecordTrialStart(DateTime start)
        {
            DateTime oldStart, lastSeen;
            if (!ReadTrial(out oldStart, out lastSeen)) throw new InvalidOperationException("There is no trial record.");
            if (start.Date < oldStart) WriteTrial(start.Date, lastSeen);
            current = null;
        }

        private static bool ReadTrial(out DateTime start, out DateTime lastSeen)
        {
            start = lastSeen = DateTime.MinValue;
            try
            {
                string[] parts = File.ReadAllText(TrialFilePath).Trim().Split('.');
                if (parts.Length != 2) return false;
                byte[] body = Convert.FromBase64String(parts[0]);
                if (parts[1] != Convert.ToBase64String(TrialMac(body)) || body.Length != 16) return false;
                start = new DateTime(BitConverter.ToInt64(body, 0));
                lastSeen = new DateTime(BitConverter.ToInt64(body, 8));
                return start <= lastSeen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void WriteTrial(DateTime start, DateTime lastSeen)
        {
            byte[] body = new byte[16];
            BitConverter.GetBytes(start.Ticks).CopyTo(body, 0);
            BitConverter.GetBytes(lastSeen.Ticks).CopyTo(body, 8);
            File.WriteAllText(TrialFilePath, Convert.ToBase64String(body) + "." + Convert.ToBase64String(TrialMac(body)));
        }

        private static byte[] TrialMac(byte[] body)
        {
            byte[] key = Encoding.UTF8.GetBytes("trial|" + CoreConfig.Settings.ProductName + "|" + Environment.MachineName);
            using (HMACSHA256 mac = new HMACSHA256(key)) return mac.ComputeHash(body);
        }
    }

    internal sealed class LicenseInfo
    {
        public string Licensee;
        public string Product;
        public string Tier;
        public DateTime? Expires;
    }

    /// <summary>What the licence check found: a valid licence, or the days left of the trial.</summary>
    internal sealed class LicenseState
    {
        public LicenseInfo License;
        public int TrialDaysLeft;
        public string Problem;          // why a licence file present was not accepted

        public bool Allowed
        {
            get { return License != null || TrialDaysLeft > 0; }
        }

        // the trial gives the whole product
        public string Tier
        {
            get { return License != null ? License.Tier : TrialDaysLeft > 0 ? "Pro" : null; }
        }
    }

    /// <summary>The plans, Starter &lt; Standard &lt; Pro, and what this computer's licence reaches.</summary>
    public static class LicenseTier
    {
        private static readonly string[] Order = { "Starter", "Standard", "Pro" };

        internal static int Rank(string tier)
        {
            return Array.FindIndex(Order, t => string.Equals(t, tier, StringComparison.OrdinalIgnoreCase));
        }

        internal static bool Reaches(string have, string need)
        {
            int h = Rank(have), n = Rank(need);
            return h >= 0 && n >= 0 && h >= n;
        }

        public static bool IsAtLeast(string tier)
        {
            return Reaches(LicenseManager.Current.Tier, tier);
        }

        /// <summary>Tells the user the feature needs the Pro plan and shows the plans.</summary>
        public static void RequirePro()
        {
            MessageBox.Show("This feature needs the Pro plan.", CoreConfig.Settings.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            using (PlanFeatures plans = new PlanFeatures())
            {
                plans.ShowDialog();
            }
        }
    }
}
