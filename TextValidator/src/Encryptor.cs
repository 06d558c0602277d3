using System;
using System.Security.Cryptography;
using System.Text;

namespace Encryption
{
    /// <summary>
    /// Reads text made by OpenSSL's password-based encryption (openssl enc -aes-256-cbc -pbkdf2 -a):
    /// Base64 of "Salted__", an 8-byte salt and the cipher text.
    /// </summary>
    public class Encryptor
    {
        const string SALT_HEADER = "Salted__";

        /// <summary>
        /// Returns string.Empty when the text is not such text for this password.
        /// </summary>
        public string Decrypt(string cipherText, string password)
        {
            try
            {
                byte[] data = Convert.FromBase64String(cipherText.Trim());
                if (data.Length <= 16 || Encoding.ASCII.GetString(data, 0, 8) != SALT_HEADER)
                {
                    return string.Empty;
                }
                byte[] salt = new byte[8];
                Array.Copy(data, 8, salt, 0, 8);

                using (Rfc2898DeriveBytes keyMaker = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                using (Aes aes = Aes.Create())
                {
                    aes.Key = keyMaker.GetBytes(32);
                    aes.IV = keyMaker.GetBytes(16);
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
