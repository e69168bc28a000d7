/*
 * Computes a SHA-1 hash of a string's UTF-8 bytes and returns it as lowercase hexadecimal text.
 */
using System.Security.Cryptography;
using System.Text;


namespace CEAResultsCtrlLibrary
{
    public class CryptographyUtils
    {
        public static string SHA1HashStringForUTF8String(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);

            var sha1 = SHA1.Create();
            byte[] hashBytes = sha1.ComputeHash(bytes);

            return HexStringFromBytes(hashBytes);
        }

        public static string HexStringFromBytes(byte[] bytes)
        {
            var sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                // "x2" writes each byte as exactly two lowercase hex digits, so a 20-byte SHA-1
                // hash becomes a 40-character string.
                var hex = b.ToString("x2");
                sb.Append(hex);
            }
            return sb.ToString();
        }
    }
}
