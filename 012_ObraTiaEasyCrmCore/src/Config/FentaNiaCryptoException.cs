/*
 * Exception types for encryption errors, including a decryption subtype whose message names the
 * text that failed to decrypt.
 */
using System;

namespace ObraTia.EasyCrm.Core.Config
{
    public class FentaNiaCryptoException : Exception
    {
        public FentaNiaCryptoException(string message) : base(message)
        {
        }

        public FentaNiaCryptoException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class FentaNiaDecryptException : FentaNiaCryptoException
    {
        /// <summary>
        /// The failing input is embedded verbatim in Message, so it appears wherever the exception
        /// is logged or shown.
        /// </summary>
        public FentaNiaDecryptException(string toDEcrypt, Exception innerException) :
            base(String.Format("Error on decrypting string {0}", toDEcrypt), innerException)
        {
        }
    }

}
