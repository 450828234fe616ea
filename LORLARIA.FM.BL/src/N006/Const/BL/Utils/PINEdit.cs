using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LORLARIA.FM.N006.Const.BL.Utils
{
    /// <summary>
    /// Cleans the HTML that the pinEdit editor produces before it is stored.
    /// </summary>
    public static class PINEdit
    {
        #region Normalize

        /// <summary>
        /// Drops the Office markup tags (prefixed names such as "o:p", their content kept) and
        /// every class attribute whose class is not in ValidClassName; a null list keeps all
        /// classes. With IsXML the result must load as XML, so "&amp;nbsp;" becomes "&amp;#160;".
        /// </summary>
        public static string Normalize(string Text, bool IsXML, List<string> ValidClassName)
        {
            if (Text == null)
            {
                return null;
            }

            Text = Gemini.Utility.Normalize.REMOVE_WORD_TAGS(Text);

            if (ValidClassName != null)
            {
                Text = Regex.Replace(Text, "\\s+class=\"(?<name>[^\"]*)\"", delegate(Match ClassMatch)
                {
                    return ValidClassName.Contains(ClassMatch.Groups["name"].Value) ? ClassMatch.Value : string.Empty;
                }, RegexOptions.IgnoreCase);
            }

            if (IsXML)
            {
                Text = Regex.Replace(Text, "&nbsp;", "&#160;", RegexOptions.IgnoreCase);
            }

            return Text;
        }

        #endregion
    }
}
