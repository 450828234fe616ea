/*
 * Computes the MD5 hash of a string and returns the digest as lowercase hexadecimal text.
 */
using System.Security.Cryptography;
using System.Text;

namespace LORLARIA.ZB.N1200.ELearning.BL.API.Utils
{
    public static class MD5
    {
        public static string Generate(string str)
        {
            var md5 = new MD5CryptoServiceProvider();

            var bytes = System.Text.Encoding.ASCII.GetBytes(str);
            bytes = md5.ComputeHash(bytes);

            var result = "";

            // The x2 format writes each of the 16 hash bytes as two hex digits, giving 32
            // characters.
            foreach (var b in bytes)
                result += b.ToString("x2");

            return result;
        }
    }
}
