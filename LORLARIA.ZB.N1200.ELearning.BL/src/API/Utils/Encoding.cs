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
            // The escapes are walked from left to right. A backslash escapes the character after
            // it, so "\\u" (an escaped backslash, then the letter u) is left as it is. Each \uXXXX
            // becomes its UTF-16 unit, so the two escapes of a surrogate pair become the pair.
            int idx = UnicodeString.IndexOf('\\');
            while (idx >= 0 && idx + 1 < UnicodeString.Length)
            {
                if (UnicodeString[idx + 1] != 'u')
                {
                    idx = UnicodeString.IndexOf('\\', idx + 2);
                    continue;
                }
                string hexa = UnicodeString.Substring(idx, 6);
                string hex = UnicodeString.Substring(idx + 2, 4);

                int i = Convert.ToInt32(hex, 16);
                String charr = ((char)i).ToString();

                UnicodeString = UnicodeString.Remove(idx, hexa.Length).Insert(idx, charr);
                idx = UnicodeString.IndexOf('\\', idx + 1);
            }

            // Round trip through UTF-16 bytes returns the same string.
            var unicodeBytes = System.Text.Encoding.Unicode.GetBytes(UnicodeString);
            return System.Text.Encoding.Unicode.GetString(unicodeBytes);
        }
    }
}
