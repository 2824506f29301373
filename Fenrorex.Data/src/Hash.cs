using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Fenrorex.Data
{
    /// <summary>
    /// Salted hash: base64( digest(UTF-8 text + salt) + salt ). With no salt given a random one of
    /// 4 to 8 bytes is made, so the same text hashes differently each time; VerifyHash takes the
    /// salt back from behind the digest.
    /// </summary>
    public class Hash
    {
        public static string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes)
        {
            if (saltBytes == null)
            {
                Random random = new Random();
                saltBytes = new byte[random.Next(4, 9)];
                new RNGCryptoServiceProvider().GetNonZeroBytes(saltBytes);
            }

            byte[] plainTextWithSaltBytes = Encoding.UTF8.GetBytes(plainText).Concat(saltBytes).ToArray();

            using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm))
            {
                return Convert.ToBase64String(hash.ComputeHash(plainTextWithSaltBytes).Concat(saltBytes).ToArray());
            }
        }

        public static bool VerifyHash(string plainText, string hashAlgorithm, string hashValue)
        {
            byte[] hashWithSaltBytes = Convert.FromBase64String(hashValue ?? "");

            int hashSizeInBytes;
            using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm))
            {
                hashSizeInBytes = hash.HashSize / 8;
            }

            // A value no longer than the digest carries no salt, so it cannot be one of ours.
            if (hashWithSaltBytes.Length <= hashSizeInBytes)
                return false;

            byte[] saltBytes = hashWithSaltBytes.Skip(hashSizeInBytes).ToArray();

            return hashValue == ComputeHash(plainText, hashAlgorithm, saltBytes);
        }
    }
}
