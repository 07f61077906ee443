using System;
using System.Collections.Generic;
using System.Drawing;

namespace Inteliska.Core
{
    /// <summary>What the program tells the core library about itself (CoreConfig.Initialize).</summary>
    public class CoreSettings
    {
        public string DatabaseName { get; set; }
        public string StandaloneConnectionName { get; set; }
        public string MultiPcConnectionName { get; set; }
        public string CredentialFileName { get; set; }
        public string SchemaScriptFileName { get; set; }
        public string FolderPrefix { get; set; }
        public string ProductName { get; set; }
        public string LicenseFileName { get; set; }
        public Func<string> PcType { get; set; }
        public Func<string> ServerPcName { get; set; }
        public Func<string> StorageLocation { get; set; }
        public List<PlanFeatureInfo> PlanFeatures { get; set; }
        public Func<Bitmap> ProductLogo { get; set; }
        public Action<string> StorageLocationChanged { get; set; }
        public Action<int> TrialDaysRemainingChanged { get; set; }
    }

    /// <summary>One line of the plan table: a feature and the lowest tier ("Starter", "Standard", "Pro") that has it.</summary>
    public class PlanFeatureInfo
    {
        public string Feature { get; private set; }
        public string Tier { get; private set; }

        public PlanFeatureInfo(string feature, string tier)
        {
            Feature = feature;
            Tier = tier;
        }
    }
}
