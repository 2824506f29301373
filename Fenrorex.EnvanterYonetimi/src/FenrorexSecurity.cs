using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Key and IV are both fixed, so the same plaintext always encrypts to the same Base64 text.
    /// GetSecureId relies on this to give a stable id.
    /// </summary>
    class FenrorexSecurity
    {
        private static readonly string PasswordHash = "PASSWORD_PLACEHOLDER";
        private static readonly string SaltKey = "SALT_PLACEHOLDER";
        /// <summary>
        /// Its ASCII bytes are the IV and must be exactly 16 bytes, the Rijndael block size.
        /// </summary>
        private static readonly string VIKey = "IV_PLACEHOLDER16";

        public static string Encrypt(string plainText) // şifreleme
        {
            //Get bytes of plaintext string
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            //Get Salt and VI Bytes
            byte[] saltBytes = new Rfc2898DeriveBytes(PasswordHash, Encoding.ASCII.GetBytes(SaltKey)).GetBytes(256 / 8);

            RijndaelManaged symmKey;
            ICryptoTransform encryptor;
            symmKey = new RijndaelManaged();
            symmKey.Mode = CipherMode.CBC;
            // Zeros padding fills up to the next 16-byte boundary. Decrypt reverses it by trimming
            // '\0', so a plaintext that itself ends in NUL characters loses them.
            symmKey.Padding = PaddingMode.Zeros;
            encryptor = symmKey.CreateEncryptor(saltBytes, Encoding.ASCII.GetBytes(VIKey));

            byte[] cipherTextBytes;
            using (MemoryStream memStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    cryptoStream.FlushFinalBlock();
                    // Read only after FlushFinalBlock, so the final padded block is included.
                    cipherTextBytes = memStream.ToArray();
                    cryptoStream.Close();
                }
                memStream.Close();
            }
            // includes padding.
            return Convert.ToBase64String(cipherTextBytes);
        }

        public static string Decrypt(string encryptedText) // şifre çözme
        {
            //Get bytes of ciphertext string
            byte[] cipherTextBytes = Convert.FromBase64String(encryptedText);

            //Get Salt and VI Bytes
            byte[] saltBytes = new Rfc2898DeriveBytes(PasswordHash, Encoding.ASCII.GetBytes(SaltKey)).GetBytes(256 / 8);

            RijndaelManaged symmKey;
            ICryptoTransform decryptor;
            // declare and instantiate streams and working variables
            symmKey = new RijndaelManaged();
            symmKey.Mode = CipherMode.CBC;
            symmKey.Padding = PaddingMode.None;
            decryptor = symmKey.CreateDecryptor(saltBytes, Encoding.ASCII.GetBytes(VIKey));

            MemoryStream msDecrypt = new MemoryStream(cipherTextBytes);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

            // The output is never longer than the ciphertext, because no padding is added on
            // decryption.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = csDecrypt.Read(plainTextBytes, 0, plainTextBytes.Length);

            msDecrypt.Close();
            csDecrypt.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }
    }
}
