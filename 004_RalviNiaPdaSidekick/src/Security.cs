/*
 * Hashes a string with MD5 over its UTF-8 bytes and returns the 16-byte digest as 32 uppercase hex
 * characters, two per byte via the X2 format.
 */
using System.Text;

namespace RalviNia.Pda.Sidekick
{
    public class Security
    {
        public static string Hash(string data)
        {
            var md5 = System.Security.Cryptography.MD5.Create();

            var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(data));

            var sb = new StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }

            return sb.ToString();
        }
    }
}
