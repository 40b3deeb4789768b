/*
 * Symmetric encryption of stored settings and credentials: AES-256-CBC, the key derived from the
 * program's passphrase, a random IV in front of the cipher text, and Base64 text outside.
 * A text that cannot be decrypted throws FentaNiaDecryptException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObraTia.EasyCrm.Core.Config
{
    /// <summary>
    /// Each instance holds one 32-byte key. Two instances built from the same passphrase can
    /// decrypt each other's output, because the salt and iteration count are fixed.
    /// </summary>
    public class SymCryptography
    {
        /// <summary>
        /// Fixed salt, so the same passphrase yields the same key on every run; changing these
        /// bytes makes every stored text undecryptable.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("ObraTia.EasyCrm.Core");
        private readonly byte[] _key;

        public SymCryptography() : this("ObraTia EasyCrm settings key")
        {
        }

        public SymCryptography(string passphrase)
        {
            // The three-argument Rfc2898DeriveBytes runs PBKDF2 with HMAC-SHA1 for 10000
            // iterations; 32 bytes gives an AES-256 key.
            using (var kdf = new Rfc2898DeriveBytes(passphrase, Salt, 10000))
                _key = kdf.GetBytes(32);
        }

        public string Encrypt(string toEncrypt)
        {
            try
            {
                using (var aes = Aes.Create())
                using (var ms = new MemoryStream())
                {
                    aes.Key = _key;
                    // A fresh IV on each call means the same text encrypts differently each time;
                    // its 16 bytes go first so Decrypt can read them back.
                    aes.GenerateIV();
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    // The CryptoStream must be disposed before ms.ToArray so the final padded
                    // block is flushed into ms.
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // Null is encrypted as "", so it decrypts back to "", not null.
                        byte[] data = Encoding.UTF8.GetBytes(toEncrypt ?? "");
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch (Exception exc)
            {
                throw new FentaNiaCryptoException("Error on encrypting", exc);
            }
        }

        public string Decrypt(string toDecrypt)
        {
            try
            {
                // Layout is IV (16 bytes), then cipher text. For example "hello" (5 UTF-8 bytes)
                // pads to one 16-byte block: 32 bytes, or 44 Base64 characters.
                byte[] all = Convert.FromBase64String(toDecrypt);
                using (var aes = Aes.Create())
                {
                    aes.Key = _key;
                    byte[] iv = new byte[16];
                    Array.Copy(all, iv, 16);
                    aes.IV = iv;
                    using (var dec = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 16, all.Length - 16));
                }
            }
            catch (Exception exc)
            {
                // Bad Base64, fewer than 16 bytes, a wrong key or bad padding all end here, with
                // the input text kept in the exception.
                throw new FentaNiaDecryptException(toDecrypt, exc);
            }
        }
    }
}
