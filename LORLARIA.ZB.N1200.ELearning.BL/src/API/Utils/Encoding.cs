using System;
using System.Text;

namespace LORLARIA.ZB.N1200.ELearning.BL.API.Utils
{
    public static class Encoding
    {
        /// <summary>
        /// Metoda, która zamienia zakodowany w Unicode tekst na UTF-8
        /// </summary>
        /// <param name="UnicodeString">Tekst zakodowany w Unicode, który ma zostać skonwertowany</param>
        /// <returns>Podany tekst zakodowany w UTF-8</returns>
        public static string UnicodeToUTF8(string UnicodeString)
        {
            // Each pass replaces every copy of the first escape found, then searches again, so
            // repeated escapes cost one pass.
            int idx = UnicodeString.IndexOf("\\u");
            while (idx >= 0)
            {
                string hexa = UnicodeString.Substring(idx, 6);
                string hex = UnicodeString.Substring(idx + 2, 4);

                int i = Convert.ToInt32(hex, 16);
                String charr = Char.ConvertFromUtf32(i);

                UnicodeString = UnicodeString.Replace(hexa, charr);
                idx = UnicodeString.IndexOf("\\u");
            }

            // Round trip through UTF-16 bytes returns the same string.
            var unicodeBytes = System.Text.Encoding.Unicode.GetBytes(UnicodeString);
            return System.Text.Encoding.Unicode.GetString(unicodeBytes);
        }
    }
}
