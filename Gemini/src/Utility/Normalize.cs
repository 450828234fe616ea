/*
 * Static helpers that turn free text into file names and URL slugs, format dates, times and
 * durations, and clean HTML fragments with chains of regular-expression replacements. The methods
 * share no state, and each one's replacements run in a fixed order where later steps depend on
 * earlier ones. FileName, both URL overloads and JavaScript.NormalizeText first fold whitespace
 * through NormalizeSpace. The two-argument URL wraps the one-argument slug builder. The
 * regex-based HTML helpers and NormalizeSpace return null for null input.
 */
namespace Gemini.Utility {
    using System;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    public static class Normalize {
        /// <summary>
        /// Trims, lowercases and folds whitespace, deletes path and wildcard characters, maps
        /// spaces and brackets to underscores, then collapses runs. For example, " My File (v2).. "
        /// becomes "my file (v2)..", then "my_file__v2_..", then "my_file_v2_." and finally
        /// "my_file_v2_".
        /// </summary>
        public static string FileName(string Value) {
            Value = Value.Trim().ToLower( );
            Value = NormalizeSpace(Value);

            Value = Value.Replace("\\", "");
            Value = Value.Replace("/", "");
            Value = Value.Replace(":", "");
            Value = Value.Replace("*", "");
            Value = Value.Replace("?", "");
            Value = Value.Replace(",", "");
            Value = Value.Replace("\"", "");
            Value = Value.Replace("<", "");
            Value = Value.Replace(">", "");
            Value = Value.Replace("|", "");

            Value = Value.Replace(" ", "_");
            Value = Value.Replace("(", "_");
            Value = Value.Replace(")", "_");
            Value = Value.Replace("[", "_");
            Value = Value.Replace("]", "_");
            Value = Value.Replace("{", "_");
            Value = Value.Replace("}", "_");

            // Runs are collapsed before the trailing check, so at most one dot can end the value
            // and removing a single character is enough.
            Value = Regex.Replace(Value, "\\.+", ".");
            Value = Regex.Replace(Value, "_+", "_");

            if (Value.EndsWith(".")) {
                Value = Value.Substring(0, Value.Length - 1);
            }

            return Value;
        }

        /// <summary>
        /// Builds a lowercase hyphenated slug in which "/" survives as a separator. Quotes and
        /// symbols are deleted, so words around them join ("don't" becomes "dont"), while "=", "+",
        /// "_", "&amp;", "." and brackets become spaces and end up as hyphens. For example, "Zażółć
        /// Gęślą, Jaźń!" becomes "zazolc-gesla-jazn".
        /// </summary>
        public static string URL(string Value) {
            Value = Value.Trim();
            Value = NormalizeSpace(Value);
            Value = Value.ToLower();

            Value = Value.Replace("\\", "");
            Value = Value.Replace(":", "");
            Value = Value.Replace("|", "");

            Value = Value.Replace("!", "");
            Value = Value.Replace("@", "");
            Value = Value.Replace("#", "");
            Value = Value.Replace("$", "");
            Value = Value.Replace("%", "");
            Value = Value.Replace("^", "");

            Value = Value.Replace("=", " ");
            Value = Value.Replace("+", " ");
            Value = Value.Replace("_", " ");
            Value = Value.Replace("*", "");
            Value = Value.Replace("?", "");
            Value = Value.Replace("\"", "");
            Value = Value.Replace("<", "");
            Value = Value.Replace(">", "");
            Value = Value.Replace("|", "");

            Value = Value.Replace("'", "");
            Value = Value.Replace("`", "");
            Value = Value.Replace("‘", "");
            Value = Value.Replace("’", "");
            Value = Value.Replace("~", "");
            Value = Value.Replace("\"", "");
            Value = Value.Replace(";", "");
            Value = Value.Replace("“", "");
            Value = Value.Replace("”", "");
            Value = Value.Replace("„", "");
            Value = Value.Replace("\"", "");
            Value = Value.Replace("&", " ");

            Value = Value.Replace(",", " ");
            Value = Value.Replace(".", " ");
            Value = Value.Replace("(", " ");
            Value = Value.Replace(")", " ");
            Value = Value.Replace("[", " ");
            Value = Value.Replace("]", " ");
            Value = Value.Replace("{", " ");
            Value = Value.Replace("}", " ");
            Value = Value.Replace("–", " ");

            // Only these Polish letters are transliterated; other non-ASCII letters pass through
            // unchanged.
            Value = Value.Replace("ą", "a");
            Value = Value.Replace("ę", "e");
            Value = Value.Replace("ć", "c");
            Value = Value.Replace("ż", "z");
            Value = Value.Replace("ź", "z");
            Value = Value.Replace("ó", "o");
            Value = Value.Replace("ł", "l");
            Value = Value.Replace("ś", "s");
            Value = Value.Replace("ń", "n");

            // Trimming before spaces turn into hyphens keeps leading and trailing separators from
            // becoming hyphens.
            Value = Value.Trim();
            Value = Value.Replace(" ", "-");
            Value = Regex.Replace(Value, "-+", "-");
            Value = Regex.Replace(Value, "/+", "/");

            // After the "-+" collapse at most one hyphen can trail, so one removal suffices; a
            // leading hyphen is kept.
            if( Value.EndsWith("-") ) {
                Value = Value.Substring(0, Value.Length - 1);
            }

            return Value;
        }

        /// <summary>
        /// The extension is cut off before slugging, because the slugger would turn its dot into a
        /// hyphen. For example, "About Us.html" with ".html" becomes "about-us", then
        /// "/about-us.html"; without the cut it would give "about-us-html". An empty slug returns
        /// an empty string with neither slash nor extension.
        /// </summary>
        public static string URL(string Value, string Extention) {
            if (Value.EndsWith(Extention)) {
                Value = Value.Substring(0, Value.Length-Extention.Length);
            }

            Value = URL(Value);

            if (string.IsNullOrEmpty(Value)) {
                return string.Empty;
            }

            if (!Value.StartsWith("/")) {
                Value = "/" + Value;
            }

            if (!Value.EndsWith(Extention)) {
                Value += Extention;
            }

            return Value;
        }

        /// <summary>
        /// Local time as year followed by two-digit month, day, hour, minute and second, then
        /// three-digit milliseconds. For example, month 3 is written "03" and millisecond 7 is
        /// written "007". The year is not padded.
        /// </summary>
        public static string TimeStamp() {
            StringBuilder B = new StringBuilder();

            DateTime Current = DateTime.Now;

            B.Append(Current.Year);
            B.AppendFormat("{0:d2}", Current.Month);
            B.AppendFormat("{0:d2}", Current.Day);
            B.AppendFormat("{0:d2}", Current.Hour);
            B.AppendFormat("{0:d2}", Current.Minute);
            B.AppendFormat("{0:d2}", Current.Second);
            B.AppendFormat("{0:d3}", Current.Millisecond);

            return B.ToString();
        }

        /// <summary>
        /// Only Time, Date and Full are distinct values; every other member is an alias with the
        /// same number, so DateTimeFormat handles, say, ISODTZ exactly like Full.
        /// </summary>
        public enum DateTimeFormatType {
            Time,
            Date,
            Full,
            MainCountry = Full, ISODTZ = Full, system_date = Date, DateAndTime = Full, YYYYMMDD = Date,
            YYYY_MM_DD_HH_MM_SS = Full, USFormatAndTime = Full, SQLStandardDateTimeNoMiliseconds = Full
        }

        public static string DateTimeFormat(DateTime? DateTime) {
            return Normalize.DateTimeFormat(DateTime, DateTimeFormatType.Full);
        }

        /// <summary>
        /// A null value, or a Format outside the three cases, yields an empty string. Output uses
        /// the current culture's short date and time patterns, and the Time case begins with a
        /// space.
        /// </summary>
        public static string DateTimeFormat(DateTime? DateTime, DateTimeFormatType Format) {
            var result = string.Empty;
            if (DateTime.HasValue) {
                switch (Format) {
                    case DateTimeFormatType.Full:
                        result += DateTime.Value.ToShortDateString();
                        result += " " + DateTime.Value.ToShortTimeString();
                        break;
                    case DateTimeFormatType.Date:
                        result += DateTime.Value.ToShortDateString();
                        break;
                    case DateTimeFormatType.Time:
                        result += " " + DateTime.Value.ToShortTimeString();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Only the hour, minute and second components are printed, unpadded, and whole days are
        /// dropped. For example, 1 day 2 h 5 min 3 s gives "2:5:3", and an end 90 minutes before
        /// the start gives "-1:-30:0".
        /// </summary>
        public static string DurationTimeFormat(DateTime? DateTimeStart, DateTime? DateTimeEnd ) {

            if (!DateTimeStart.HasValue || !DateTimeEnd.HasValue) {
                return string.Empty;
            }

            var result = DateTimeEnd.Value - DateTimeStart.Value;
            return string.Format("{0}:{1}:{2}", result.Hours, result.Minutes, result.Seconds);
        }

        public static string HTML_Compress(string Text) {
            if (Text == null) {
                return null;
            }

            // Text is compressed in a fixed order: comments are stripped while their line breaks
            // still exist, then whitespace runs holding a line break collapse to one newline and
            // other runs to one space, and only then are newlines put back after the script
            // comment openers and before the closers. Keeping the line breaks stops a "//" line
            // comment inside a script from swallowing the code after it.
            Text = Regex.Replace(Text, " xmlns=\"\"", "");
            Text = Regex.Replace(Text, "<---->", "");
            // Because "[^*]*" cannot cross a "*", only block comments with no asterisk in their
            // body are removed.
            Text = Regex.Replace(Text, "/\\*[^*]*\\*/", "");
            Text = Regex.Replace(Text, "\\s*\\n\\s*", "\n");
            // "[^\S\n]" matches whitespace other than newline, so the newlines kept by the
            // previous step survive while tabs and spaces collapse.
            Text = Regex.Replace(Text, "[^\\S\\n]+", " ");

            //poprawa javascript
            Text = Regex.Replace(Text, "<script type=\"text/javascript\"><!--", "<script type=\"text/javascript\"><!--\n");
            Text = Regex.Replace(Text, "--></script>", "\n--></script>");

            return Text;
        }

        /// <summary>
        /// Any whitespace run, including tabs and newlines, becomes one space without trimming, so
        /// "a\t\n b" becomes "a b".
        /// </summary>
        public static string NormalizeSpace(string Text) {
            if (Text == null) {
                return null;
            }

            Text = Regex.Replace(Text, "\\s+", " ");

            return Text;
        }

        public static string HTML_SPAN(string Text) {
            if (Text == null) {
                return null;
            }

            // Style attributes are removed first, so a span whose only attribute was style
            // qualifies for unwrapping in the next step. For example, <span style="x">hi</span>
            // becomes <span >hi</span> and then hi.
            Text = Regex.Replace(Text, "style=\"[^\"]*\"", "");
            // Unwraps only spans with no quoted attribute and no nested tag; a span with
            // class="..." or inner markup stays.
            Text = Regex.Replace(Text, "<span[^>\"]*>(?<content>[^<]*)</span>", "${content}", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "’", "'");

            return Text;
        }

        public static string HTML_OPTYMALIZATION(string Text) {
            if (Text == null) {
                return null;
            }

            // Empty or nbsp-only span, b and i wrappers, plus self-closing ones, all collapse to
            // "&nbsp;". The last step then wraps every "&nbsp;" as "<span>&#160;</span>", so the
            // numeric entity leaves no "&nbsp;" behind for a second pass to match.
            Text = Regex.Replace(Text, "<span\\s+[^>]*>&nbsp;</span>", "&nbsp;", RegexOptions.IgnoreCase);
            // The wrapper passes run span first, then b, then i, so <b><span class="x">
            // </span></b> turns into <b>&nbsp;</b> and then into &nbsp;.
            Text = Regex.Replace(Text, "<span\\s+[^>]*>\\s*</span>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<span>&nbsp;</span>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<span>\\s*</span>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<b\\s+[^>]*>&nbsp;</b>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<b\\s+[^>]*>\\s*</b>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<i\\s+[^>]*>&nbsp;</i>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<i\\s+[^>]*>\\s*</i>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<b>&nbsp;</b>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<b>\\s*</b>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<i>&nbsp;</i>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<i>\\s*</i>", "&nbsp;", RegexOptions.IgnoreCase);

            // "\s+" requires at least one attribute, so a bare <span/> is not matched.
            Text = Regex.Replace(Text, "<span\\s+[^>]*\\/>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<i\\s+[^>]*\\/>", "&nbsp;", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "<b\\s+[^>]*\\/>", "&nbsp;", RegexOptions.IgnoreCase);

            Text = Regex.Replace(Text, "&nbsp;", "<span>&#160;</span>", RegexOptions.IgnoreCase);

            return Text;
        }

        public static string HTML_NBSP(string Text) {
            if (Text == null) {
                return null;
            }

            Text = Regex.Replace(Text, "&nbsp;", "<span>&#160;</span>", RegexOptions.IgnoreCase);

            //content-block_t_3064530
            Text = Regex.Replace(Text, "_t_\\d+$", "", RegexOptions.IgnoreCase);

            return Text;
        }

        public static string HTML_PlainText(string XHTML) {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            // The fragment is wrapped in one root so that several top-level elements or bare text
            // still parse. It must be well-formed XML; a named entity such as "&nbsp;" or a stray
            // "&" makes LoadXml throw. The resolver is null so no external resources are fetched.
            xdoc.LoadXml("<root>" + XHTML + "</root>");
            // InnerText concatenates text nodes without separators, so <p>a</p><p>b</p> yields
            // "ab".
            return xdoc.DocumentElement.InnerText;
        }

        public static class JavaScript {
            /// <summary>
            /// Both quote kinds become a backtick, so the result holds no single or double quote.
            /// For example, He said "hi" followed by a newline and " there" becomes "He said `hi`
            /// there". Null or empty input is returned unchanged.
            /// </summary>
            public static string NormalizeText(string Value) {
                if (string.IsNullOrEmpty(Value)) {
                    return Value;
                }

                Value = Value.Replace("\"", "`");
                Value = Value.Replace("'", "`");

                Value = Normalize.NormalizeSpace(Value);

                return Value.Trim();
            }
        }

        public static string REMOVE_WORD_TAGS(string Text) {
            if (Text == null) {
                return null;
            }

            // Removes opening or self-closing tags with a namespace prefix, such as <o:p>, and
            // keeps their content. A quote is excluded before the colon, so a colon that appears
            // only inside a quoted attribute value does not qualify.
            Text = Regex.Replace(Text, "<[^\"/><:]+:[^<>]*>", "", RegexOptions.IgnoreCase);
            Text = Regex.Replace(Text, "</[^<>:]+:[^<>]*>", "", RegexOptions.IgnoreCase);

            return Text;
        }

        /// <summary>
        /// Only the ampersand is escaped; "&lt;" and "&gt;" are left as they are.
        /// </summary>
        public static string XML_AMP(string Text) {
            if (Text == null) {
                return null;
            }

            // Every "&" is escaped, including those already starting an entity, so "&amp;" becomes
            // "&amp;amp;".
            Text = Regex.Replace(Text, "&", "&amp;", RegexOptions.IgnoreCase);

            return Text;
        }
    }
}
