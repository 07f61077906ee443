/*
 * Hash draws a 16-byte random salt and derives 32 bytes with Rfc2898DeriveBytes at 10000
 * iterations. Verify reads the iteration count, salt and hash length back from the stored string,
 * so a hash made with other settings still checks. It refuses anything that is not four
 * $-separated parts headed PBKDF2.
 */
using System;
using System.Security.Cryptography;

namespace Inteliska.Core
{
    /// <summary>Salted PBKDF2 hashes of login passwords, kept as "PBKDF2$iterations$salt$hash" (Base64).</summary>
    public static class PasswordHasher
    {
        private const int Iterations = 10000;
        private const int SaltSize = 16;
        private const int HashSize = 32;

        public static string Hash(string password)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = new RNGCryptoServiceProvider()) rng.GetBytes(salt);
            byte[] hash = Derive(password, salt, Iterations, HashSize);
            return "PBKDF2$" + Iterations + "$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(hash);
        }

        public static bool Verify(string password, string storedHash)
        {
            if (password == null || string.IsNullOrEmpty(storedHash)) return false;
            string[] parts = storedHash.Split('$');
            int iterations;
            if (parts.Length != 4 || parts[0] != "PBKDF2" || !int.TryParse(parts[1], out iterations) || iterations <= 0) return false;

            byte[] salt, expected;
            try
            {
                salt = Convert.FromBase64String(parts[2]);
                expected = Convert.FromBase64String(parts[3]);
            }
            catch (FormatException)
            {
                return false;
            }

            // An empty stored hash would leave the loop below with nothing to compare, and any
            // password would then pass.
            if (expected.Length == 0) return false;
            byte[] actual = Derive(password, salt, iterations, expected.Length);
            // Every byte is compared and the differences are OR-ed together, so the time taken
            // does not depend on where the first mismatch is.
            int diff = 0;
            for (int i = 0; i < expected.Length; i++) diff |= expected[i] ^ actual[i];
            return diff == 0;
        }

        private static byte[] Derive(string password, byte[] salt, int iterations, int size)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations))
            {
                return pbkdf2.GetBytes(size);
            }
        }
    }
}
