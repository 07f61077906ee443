/*
 * Checks the licence manager against this computer's trial record. The constructor runs Evaluate
 * once so the record exists, then saves its bytes. Dispose writes those bytes back and evaluates
 * again, so tests that backdate or overwrite the record leave the original for the next test. The
 * class is outside the db collection and configures the core library itself.
 */
using System;
using System.IO;
using System.Text;
using Inteliska.Core;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The licence check on this computer's real trial record; a test that ends the trial puts the record back.</summary>
    public class LicenseTests : IDisposable
    {
        readonly byte[] trialRecord;

        public LicenseTests()
        {
            SqlServerFixture.ConfigureCore();
            LicenseManager.Evaluate();   // the first start on a new computer makes the record
            trialRecord = File.ReadAllBytes(LicenseManager.TrialFilePath);
        }

        public void Dispose()
        {
            File.WriteAllBytes(LicenseManager.TrialFilePath, trialRecord);
            LicenseManager.Evaluate();
        }

        [Fact]
        public void StartWithinTheTrialGivesProAndHandsTheDaysLeft()
        {
            Assert.True(LicenseManager.Evaluate().Allowed, "the trial of this computer has ended");
            // The callback is swapped for one that records the days left and is restored in the
            // finally block; CheckLicense must report 1 to 15 days and grant the Pro tier.
            Action<int> changed = CoreConfig.Settings.TrialDaysRemainingChanged;
            int days = -1;
            CoreConfig.Settings.TrialDaysRemainingChanged = d => days = d;
            try
            {
                LicenseManager.CheckLicense();
            }
            finally
            {
                CoreConfig.Settings.TrialDaysRemainingChanged = changed;
            }
            Assert.InRange(days, 1, 15);
            Assert.True(LicenseTier.IsAtLeast("Pro"));
        }

        [Fact]
        public void EndedTrialWithoutLicenceIsRefused()
        {
            // A trial started 15 days back counts as ended, and even the Starter tier is refused.
            LicenseManager.RecordTrialStart(DateTime.Today.AddDays(-15));

            Assert.False(LicenseManager.Evaluate().Allowed);
            Assert.False(LicenseTier.IsAtLeast("Starter"));
        }

        [Fact]
        public void EditedTrialRecordDoesNotStartANewTrial()
        {
            // A record that does not pass the check must be refused, not treated as missing in a
            // way that starts a new trial.
            File.WriteAllText(LicenseManager.TrialFilePath, "AAAAAAAAAAAAAAAAAAAAAA==.AAAA");

            Assert.False(LicenseManager.Evaluate().Allowed);
        }

        [Fact]
        public void ActivationRefusesUnsignedAlteredAndOtherProductFiles()
        {
            // With a Signature line, the second and third files get past the unsigned check, so
            // their messages come from the later checks: altered content and another product.
            string signature = "Signature: " + Convert.ToBase64String(new byte[256]);
            Assert.Contains("not signed", Activate("Licensee: Clinic\nProduct: Doctor Application\nTier: Pro\nExpires: \n"));
            Assert.Contains("does not match", Activate("Licensee: Clinic\nProduct: Doctor Application\nTier: Pro\nExpires: \n" + signature));
            Assert.Contains("another product", Activate("Licensee: Clinic\nProduct: Other Application\nTier: Pro\nExpires: \n" + signature));
        }

        static string Activate(string licence)
        {
            // Each call uses a unique temp file and deletes it in the finally block, even if the
            // assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "doctorapp-licence-" + Guid.NewGuid().ToString("N") + ".dat");
            File.WriteAllText(file, licence, Encoding.UTF8);
            try
            {
                string message;
                Assert.False(LicenseManager.Activate(file, out message));
                return message;
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TiersOrderStarterStandardPro()
        {
            // Reaches(held, required) is true when held is at or above required in the order
            // Starter, Standard, Pro; a null held tier reaches nothing.
            Assert.True(LicenseTier.Reaches("Pro", "Standard"));
            Assert.True(LicenseTier.Reaches("Standard", "Starter"));
            Assert.False(LicenseTier.Reaches("Standard", "Pro"));
            Assert.False(LicenseTier.Reaches("Starter", "Standard"));
            Assert.False(LicenseTier.Reaches(null, "Starter"));
        }
    }
}
