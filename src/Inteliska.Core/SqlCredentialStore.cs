using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Inteliska.Core
{
    /// <summary>The SQL Server connection password of a Main/Other Computer, kept protected for this computer.</summary>
    public static class SqlCredentialStore
    {
        private static string FilePath
        {
            get { return Path.Combine(CoreConfig.MachineDataFolder, CoreConfig.Settings.CredentialFileName); }
        }

        public static void Save(string password)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.LocalMachine);
            File.WriteAllBytes(FilePath, data);
        }

        /// <summary>The saved password, or null when none is saved (or it can't be read on this computer).</summary>
        public static string Load()
        {
            string path = FilePath;
            if (!File.Exists(path)) return null;
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(File.ReadAllBytes(path), null, DataProtectionScope.LocalMachine));
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        public static void Clear()
        {
            string path = FilePath;
            if (File.Exists(path)) File.Delete(path);
        }
    }
}
