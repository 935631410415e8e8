/*
 * Encrypts and decrypts byte arrays with Triple DES under a key and IV fixed in the class, so the
 * same plaintext always gives the same ciphertext. The string methods encode text as UTF-8 before
 * encryption and carry the ciphertext as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Alnerix.Web
{
    /// <summary>
    /// Reversible encryption of the strings kept in the settings and cache files
    /// </summary>
    public class mfEncryption
    {
        private static readonly byte[] cKey = Encoding.ASCII.GetBytes("Alnerix.Web.TMS.Settings");
        private static readonly byte[] cIV = Encoding.ASCII.GetBytes("mfEncIV1");

        private static byte[] Transform(byte[] aData, bool aEncrypt)
        {
            using (TripleDESCryptoServiceProvider lDes = new TripleDESCryptoServiceProvider())
            {
                ICryptoTransform lTransform = aEncrypt ? lDes.CreateEncryptor(cKey, cIV) : lDes.CreateDecryptor(cKey, cIV);
                // The whole buffer goes through in one final call, which pads when encrypting and
                // strips the padding when decrypting.
                return lTransform.TransformFinalBlock(aData, 0, aData.Length);
            }
        }

        public static byte[] Encrypt(byte[] aData)
        {
            return Transform(aData, true);
        }

        public static byte[] Decrypt(byte[] aData)
        {
            return Transform(aData, false);
        }

        public static string EncryptString(string aText)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(aText)));
        }

        public static string DecryptString(string aText)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(aText)));
        }
    }
}
