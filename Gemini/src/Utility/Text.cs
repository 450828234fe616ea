using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;


namespace Gemini.Utility
{
    public static class Text {
        /// <summary>
        /// Throws on a null input; each run of word characters becomes upper-first, lower-rest,
        /// e.g. "hELLO wORLD" gives "Hello World".
        /// </summary>
        public static string CapitalizeText(string Text) {

            return Regex.Replace(Text, /* look for all words in the string */@"\w+", 

                /* use a method to figure out how to replace each
                    matched word with a capitalized version. */
                new MatchEvaluator(delegate(Match match) {

                    string value = match.ToString();

                    /*uppercase the first letter and
                        lowercase the remaining letters. */
                    return Char.ToUpper(value[0]) + value.Substring(1,
                        value.Length - 1).ToLower();
                }
             )
            );
        }

        /// <summary>
        /// Random file names are joined with their dots removed until the buffer reaches Length,
        /// then cut to exactly Length. A negative Length throws in Substring; zero returns an empty
        /// string.
        /// </summary>
        public static string GetRandomString(int Length) {

            var StringBuilder = new StringBuilder();

            do {

                StringBuilder.Append(Path.GetRandomFileName().Replace(".", ""));

            } while(StringBuilder.Length < Length);

            return StringBuilder.ToString().Substring(0, Length);
        }
    }
}
