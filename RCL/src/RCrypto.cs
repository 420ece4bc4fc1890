/*
 * Wraps one RSA key, either generated or imported, behind encrypt and decrypt calls for bytes and
 * strings, and returns null on any failure instead of throwing. CreateKeys or SetKeys must run
 * first, because every call uses the RSA field they assign; before that the field is null and each
 * call returns null. String variants send plaintext through UTF-8 and hold ciphertext in Latin-1
 * strings so the bytes survive the round trip.
 */
using System.Security.Cryptography;
using System.Text;

namespace RCL
{
    public class RCrypto
    {
        RSACryptoServiceProvider RSA;

        // Ciphertext held in a string: ISO-8859-1 maps each byte to one char and back unchanged.
        internal static readonly Encoding CipherTextEncoding = Encoding.GetEncoding(28591);

        public string CPubK { get; private set; }
        public string CPK { get; private set; }


        public void CreateKeys(int size)
        {
            // The size is in bits; CPubK gets the public half as XML and CPK the full private
            // pair, both from the same provider.
            RSA = new RSACryptoServiceProvider(size);
            RSA.ExportParameters(false);
            CPubK = RSA.ToXmlString(false);
            CPK = RSA.ToXmlString(true);
        }

        /// <summary>
        /// keys is XML as produced by ToXmlString; a public-only string lets Encrypt work, but
        /// Decrypt then throws and returns null.
        /// </summary>
        public void SetKeys(string keys)
        {
            RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(keys);
        }

        #region Encryption

        public byte[] Encrypt(byte[] data, bool DoOAEPPadding)
        {
            try
            {
                // With DoOAEPPadding false (PKCS#1 v1.5) the plaintext may be at most the modulus
                // length in bytes minus 11, e.g. a 384-bit key gives 48 - 11 = 37 bytes; longer
                // input throws and yields null.
                return RSA.Encrypt(data, DoOAEPPadding);
            }
            catch { }
            return null;
        }

        public byte[] Encrypt(string data, bool DoOAEPPadding)
        {
            try
            {
                return RSA.Encrypt(Encoding.UTF8.GetBytes(data), DoOAEPPadding);
            }
            catch { }
            return null;
        }

        public string EncryptUTF8(string data, bool DoOAEPPadding)
        {
            try
            {
                // Each char of the result stands for one ciphertext byte, so Decrypt(string) or
                // DecryptUTF8 can recover the exact bytes.
                return CipherTextEncoding.GetString(RSA.Encrypt(Encoding.UTF8.GetBytes(data), DoOAEPPadding));
            }
            catch { }
            return null;
        }

        public byte[] Decrypt(string data, bool DoOAEPPadding)
        {
            try
            {
                // GetBytes reverses the Latin-1 mapping, restoring the ciphertext bytes from a
                // string made by EncryptUTF8 or ReadData.
                return RSA.Decrypt(CipherTextEncoding.GetBytes(data), DoOAEPPadding);
            }
            catch { }
            return null;
        }

        public string DecryptUTF8(string data, bool DoOAEPPadding)
        {
            try
            {
                return Encoding.UTF8.GetString(RSA.Decrypt(CipherTextEncoding.GetBytes(data), DoOAEPPadding));
            }
            catch { }
            return null;
        }

        public byte[] Decrypt(byte[] data, bool DoOAEPPadding)
        {
            try
            {
                return RSA.Decrypt(data, DoOAEPPadding);
            }
            catch { }
            return null;
        }

        #endregion
    }
}
