/*
 * Encrypt and Decrypt work as a pair. Both get the same key from the key text through CreateAes,
 * and Encrypt writes a fresh IV ahead of the cipher text. Decrypt reads that IV back from the
 * front before decrypting the rest. DecodeSignedCmsFileContent is separate and only returns the
 * content of a signed file.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;

namespace QuanoTec.FE.CoreLibrary.Encryption
{
    /// <summary>
    /// Text encryption with a caller's key (AES, key = SHA-256 of the key text, random IV before
    /// the cipher text, Base64), and the content of a signed (p7m) file.
    /// </summary>
    internal static class Crypto
    {
        public static string Encrypt(string value, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                // A new IV on each call means the same text and key give a different result every
                // time.
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(value);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    // With the 128-bit AES block the IV fills the first 16 bytes. For example, 5
                    // plain bytes pad to one 16-byte block, so the result is 32 bytes.
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(result, 0);
                    cipher.CopyTo(result, aes.IV.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        public static string Decrypt(string value, string key)
        {
            byte[] data = Convert.FromBase64String(value);
            using (Aes aes = CreateAes(key))
            {
                // The block size in bytes equals the IV length Encrypt wrote. Data shorter than
                // that makes Array.Copy throw.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // A wrong key usually fails the padding check here with a
                    // CryptographicException.
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>
        /// The content of a CMS signed file, in DER or in Base64 text.
        /// </summary>
        public static byte[] DecodeSignedCmsFileContent(byte[] fileContent)
        {
            SignedCms signedCms = new SignedCms();
            try
            {
                signedCms.Decode(fileContent);
            }
            catch (CryptographicException)
            {
                // Bytes that are not DER are read as ASCII Base64 text and decoded again. A
                // failure here propagates.
                signedCms.Decode(Convert.FromBase64String(Encoding.ASCII.GetString(fileContent)));
            }
            return signedCms.ContentInfo.Content;
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 always gives 32 bytes, so key text of any length yields a 256-bit AES
                // key.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
