using System.Security.Cryptography;

namespace CoolFramework.Encryption
{
    /// <summary>
    /// Rijndaelova třída pro symetrické šifrování AES s nastaveným heslem.
    /// </summary>
    public class RijndaelEncryptor : Encryptor
    {
        #region "konstanty"
        /// <summary>
        /// A 32-byte key (256 bits) plus a 16-byte IV uses all 48 bytes of the SHA-384 hash. The
        /// 16-byte IV matches the 128-bit block size.
        /// </summary>
        public const int KeyLength = 32;
        public const int IVLength = 16;
        #endregion

        #region "konstruktory / destruktor"

        public RijndaelEncryptor(string password) :
            base(password, new RijndaelManaged(), KeyLength, IVLength)
        {
        }

        #endregion
    }
}
