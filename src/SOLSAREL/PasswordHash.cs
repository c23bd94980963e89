using System;
using System.Security.Cryptography;

namespace _SOLSAREL
{
    // The login table keeps each password as a salted PBKDF2 (HMAC-SHA256) hash:
    // "pbkdf2$<iterations>$<salt>$<hash>", salt and hash in Base64.
    public static class PasswordHash
    {
        /// <summary>
        /// Applies to new hashes only; Verify reads the count from each stored value, so changing
        /// this keeps old hashes valid.
        /// </summary>
        private const int Iterations = 100000;

        public static string Hash(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            // A 16-byte salt gives 24 Base64 characters and the 32-byte hash gives 44.
            return "pbkdf2$" + Iterations + "$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(Derive(password, salt, Iterations));
        }

        // Whether the password matches the stored value; a value stored before passwords
        // were hashed is plain text, and is compared as it was.
        public static bool Verify(string password, string stored)
        {
            // stored must not be null; bad Base64 or a non-numeric count throws FormatException.
            string[] parts = stored.Split('$');
            if (parts.Length != 4 || parts[0] != "pbkdf2")
            {
                return password == stored;
            }
            byte[] expected = Convert.FromBase64String(parts[3]);
            byte[] actual = Derive(password, Convert.FromBase64String(parts[2]), int.Parse(parts[1]));
            // Nonzero when the lengths differ, so such hashes never match; the loop has no early
            // exit and checks every shared byte.
            int difference = expected.Length ^ actual.Length;
            for (int i = 0; i < expected.Length && i < actual.Length; i++)
            {
                difference |= expected[i] ^ actual[i];
            }
            return difference == 0;
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations, HashAlgorithmName.SHA256))
            {
                return pbkdf2.GetBytes(32);
            }
        }
    }
}
