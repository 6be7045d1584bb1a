/*
 * Derives a symmetric key and IV from a password and streams data through a SymmetricAlgorithm to
 * encrypt or decrypt it. A subclass passes in the algorithm and the key and IV lengths, and the
 * constructor hashes the password once into the shared _Key and _IV fields. Each Encrypt or
 * Decrypt call assigns those bytes to the algorithm and copies the input in BufferSize chunks
 * through a CryptoStream. Encrypt finishes by closing its CryptoStream over the output, while
 * Decrypt closes both streams it reads through and trims the output to the decrypted length.
 */
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace CoolFramework.Encryption
{
    /// <summary>
    /// Bázová třída pro zabezpečení symektrické šifrování s heslem
    /// </summary>
    public abstract class Encryptor
    {
        #region "vstupní parametry"

        protected byte[] _Key;
        protected byte[] _IV; //inicialization byte

        protected SymmetricAlgorithm _SymmetricAlgoritm;

        /// <summary> 
        /// Velikost bufferu pro čtení / zápis 
        /// </summary> 
        public int BufferSize = 1000;
        #endregion

        #region "veřejné procedury"

        /// <summary>
        /// Šifruje stream zadaným heslem
        /// </summary>
        /// <param name="inputStream">Vstupní stream se zprávou</param>
        /// <param name="outputStream">Zašifrovaný výstupní stream</param>
        public void Encrypt(Stream inputStream, Stream outputStream)
        {
            // Key and IV are assigned again on every call, so each call uses the password-derived
            // values even if the algorithm object was changed in between.
            _SymmetricAlgoritm.Key = _Key;
            _SymmetricAlgoritm.IV = _IV;

            CryptoStream cs = new CryptoStream(outputStream, _SymmetricAlgoritm.CreateEncryptor(), CryptoStreamMode.Write);
            byte[] buffer = new byte[BufferSize];
            int bytesRead = 0;

            do
            {
                bytesRead = inputStream.Read(buffer, 0, BufferSize);
                // A read that returns 0 writes nothing and ends the loop.
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead > 0);

            cs.Flush();
            // Closing the CryptoStream writes the final padded block, and it also closes
            // outputStream, so the caller can't write to that stream afterwards.
            cs.Close();
        }

        /// <summary>
        /// Dešifruje stream zadaným heslem
        /// </summary>
        /// <param name="inputStream">Vstupní streamn se zašifrovanou zprávou</param>
        /// <param name="outputStream">Dešifvrovaná zpráva</param>
        public void Decrypt(Stream inputStream, Stream outputStream)
        {
            _SymmetricAlgoritm.Key = _Key;
            _SymmetricAlgoritm.IV = _IV;

            // Decryption reads through the CryptoStream, so padding is removed before any bytes
            // reach the buffer.
            CryptoStream cs = new CryptoStream(inputStream, _SymmetricAlgoritm.CreateDecryptor(), CryptoStreamMode.Read);
            byte[] buffer = new byte[BufferSize];
            int bytesRead = 0;
            int truebytesRead = 0;

            do
            {
                bytesRead = cs.Read(buffer, 0, BufferSize);
                truebytesRead += bytesRead;
                outputStream.Write(buffer, 0, bytesRead);
            } while (bytesRead > 0);

            cs.Close();
            // Truncates outputStream to the plaintext byte count, which drops stale trailing bytes
            // if the stream held longer data. The stream must support SetLength, and the count
            // only matches if writing began at position 0.
            outputStream.SetLength(truebytesRead);
            inputStream.Close();
        }
        #endregion

        #region "soukromé metody"

        /// <summary> 
        /// Vytvoření klíče a inicializační hodnoty z řetězce (hesla) 
        /// </summary> 
        /// <param name="password">Heslo</param> 
        /// <param name="keyLength">Délka klíče</param> 
        /// <param name="IVLength">Délka inicializační hodnoty</param> 
        private void CreateUserKey(string password, int keyLength, int IVLength)
        {
            // Characters outside ASCII become '?' before hashing. SHA-384 gives 48 bytes, so
            // keyLength + IVLength must not exceed 48. With lengths 32 and 16, bytes 0–31 become
            // the key and bytes 32–47 become the IV.
            _Key = new byte[keyLength];
            _IV = new byte[IVLength];

            byte[] temp = System.Text.Encoding.ASCII.GetBytes(password);
            SHA384Managed HashValue = new SHA384Managed();
            HashValue.ComputeHash(temp);

            byte[] hashValueArray = HashValue.Hash;

            for (int i = 0; i < keyLength; i++)
            {
                _Key[i] = hashValueArray[i];
            }
            for (int i = keyLength; i < keyLength + IVLength; i++)
            {
                _IV[i - keyLength] = hashValueArray[i];
            }
        }

        #endregion

        #region "konstruktory / destruktor"

        /// <summary>
        /// The password is only hashed here and is not kept.
        /// </summary>
        protected Encryptor(string password, SymmetricAlgorithm symmetricAlgorithm, int keyLength, int ivLength)
        {
            _SymmetricAlgoritm = symmetricAlgorithm;
            CreateUserKey(password, keyLength, ivLength);
        }
        #endregion
    }
}
