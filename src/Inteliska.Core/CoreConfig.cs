using System;
using System.IO;

namespace Inteliska.Core
{
    /// <summary>Holds the program's settings for the rest of the library.</summary>
    public static class CoreConfig
    {
        public static CoreSettings Settings { get; private set; }

        public static void Initialize(CoreSettings settings)
        {
            Settings = settings;
        }

        /// <summary>The folder this computer keeps the product's files in (shared by every user of the computer).</summary>
        public static string MachineDataFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Settings.ProductName);
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
