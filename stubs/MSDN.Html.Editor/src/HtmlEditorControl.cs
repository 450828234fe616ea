// Stand-in for MSDN.Html.Editor (commercial/unavailable, not served by any registry here): the
// editor control, a text box holding the HTML source of the body, and its toolbar commands,
// which edit that source around the selection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MSDN.Html.Editor
{
    public class HtmlEditorControl : UserControl
    {
        #region Fields

        /// <summary>
        /// The document exists only as markup text in this box, while the library control edits a
        /// rendered page in a hosted browser. Toolbar commands here splice tags into the source
        /// text, and nothing is shown formatted.
        /// </summary>
        private readonly TextBox _text = new TextBox();

        /// <summary>
        /// Commands that wrap the selection in a tag, with the tag's opening text.
        /// </summary>
        private static readonly Dictionary<string, string> _wrapTags = new Dictionary<string, string>
        {
            { "FormatBold", "strong" }, { "FormatItalic", "em" }, { "FormatUnderline", "u" },
            { "FormatStrikeout", "s" }, { "FormatSubscript", "sub" }, { "FormatSuperscript", "sup" },
            { "FontIncrease", "big" }, { "FontDecrease", "small" }, { "FontIndent", "blockquote" },
            { "JustifyLeft", "p style=\"text-align:left\"" }, { "JustifyCenter", "p style=\"text-align:center\"" },
            { "JustifyRight", "p style=\"text-align:right\"" }, { "FormattedHeading1", "h1" }, { "FormattedHeading2", "h2" },
            { "FormattedHeading3", "h3" }, { "FormattedHeading4", "h4" }, { "FormattedHeading5", "h5" }, { "FormattedHeading6", "h6" }
        };

        #endregion

        #region Constructor

        public HtmlEditorControl()
        {
            _text.Multiline = true;
            _text.AcceptsReturn = true;
            _text.AcceptsTab = true;
            _text.ScrollBars = ScrollBars.Both;
            _text.WordWrap = true;
            _text.Dock = DockStyle.Fill;
            Controls.Add(_text);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The HTML inside the body.
        /// </summary>
        public string InnerHtml
        {
            get { return _text.Text; }
            set { _text.Text = value ?? string.Empty; }
        }

        public string BodyHtml
        {
            get { return InnerHtml; }
            set { InnerHtml = value; }
        }

        /// <summary>
        /// The body as plain text: tags removed, entities decoded. Setting it encodes the text.
        /// </summary>
        public string InnerText
        {
            get { return WebUtility.HtmlDecode(Regex.Replace(InnerHtml, "<[^<>]*>", string.Empty)); }
            set { InnerHtml = WebUtility.HtmlEncode(value ?? string.Empty); }
        }

        public HtmlFontProperty BodyFont
        {
            set { _text.Font = value.Font; }
        }

        #endregion

        #region Methods

        public void SetHtml(string Html)
        {
            InnerHtml = Html;
        }

        /// <summary>
        /// The styles only serve rendering, which the source editor does not do.
        /// </summary>
        public void SetHtml(string Html, string CSSInline, string CSSFile)
        {
            SetBodyHtml(Html, CSSInline, CSSFile);
        }

        public void SetBodyHtml(string Html, string CSSInline, string CSSFile)
        {
            InnerHtml = Html;
        }

        public string GetHtml()
        {
            return InnerHtml;
        }

        /// <summary>
        /// An AutoSize editor keeps its size instead of shrinking to its text box.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(Math.Max(Width, MinimumSize.Width), Math.Max(Height, MinimumSize.Height));
        }

        /// <summary>
        /// Runs a toolbar command on the source around the selection.
        /// </summary>
        public void ExecuteCommand(HtmlControlToolbarEvent Command)
        {
            string tag;
            if (_wrapTags.TryGetValue(Command.Command, out tag))
            {
                Wrap("<" + tag + ">", "</" + tag.Split(' ')[0] + ">");
                return;
            }
            string text;
            switch (Command.Command)
            {
                case "SelectAll": _text.SelectAll(); break;
                case "TextCopy": _text.Copy(); break;
                case "TextCut": _text.Cut(); break;
                case "TextPaste": _text.Paste(); break;
                case "TextDelete": _text.SelectedText = string.Empty; break;
                // The text box keeps one step, which a second undo takes back.
                case "EditUndo": case "EditRedo": _text.Undo(); break;
                case "HtmlContentsEdit": _text.ReadOnly = false; break;
                case "HtmlContentsView": _text.ReadOnly = true; break;
                case "InsertLine": _text.SelectedText = "<hr />"; break;
                case "RemoveFormat": _text.SelectedText = Regex.Replace(_text.SelectedText, "<[^<>]*>", string.Empty); break;
                case "FontOutdent": _text.SelectedText = Regex.Replace(_text.SelectedText, "</?blockquote[^<>]*>", string.Empty); break;
                case "CSSFormat": Wrap(string.Format("<span class=\"gc_{0}\">", ((HtmlControlToolbarFormatEvent)Command).Param), "</span>"); break;
                case "ListOrdered": case "ListUnordered":
                    tag = Command.Command == "ListOrdered" ? "ol" : "ul";
                    _text.SelectedText = string.Format("<{0}>{1}</{0}>", tag, string.Concat(_text.SelectedText
                        .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => "<li>" + x + "</li>")));
                    break;
                case "ColorDialog":
                    using (ColorDialog dialog = new ColorDialog())
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            Wrap(string.Format("<span style=\"color:{0}\">", ColorTranslator.ToHtml(dialog.Color)), "</span>");
                        }
                    }
                    break;
                case "FontDialog":
                    using (FontDialog dialog = new FontDialog())
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            Font f = dialog.Font;
                            Wrap(string.Format("<span style=\"font-family:{0};font-size:{1}pt{2}{3}\">", f.Name, f.SizeInPoints,
                                f.Bold ? ";font-weight:bold" : "", f.Italic ? ";font-style:italic" : ""), "</span>");
                        }
                    }
                    break;
                case "InsertText":
                    if ((text = Prompt("Text")) != null) _text.SelectedText = WebUtility.HtmlEncode(text);
                    break;
                case "InsertHtml":
                    if ((text = Prompt("HTML")) != null) _text.SelectedText = text;
                    break;
                case "InsertLink":
                    if ((text = Prompt("URL", "http://")) != null)
                    {
                        text = WebUtility.HtmlEncode(text);
                        _text.SelectedText = string.Format("<a href=\"{0}\">{1}</a>", text, _text.SelectionLength == 0 ? text : _text.SelectedText);
                    }
                    break;
                case "InsertTable":
                    int rows, columns;
                    string[] size = (Prompt("Rows x columns", "2x2") ?? string.Empty).Split('x', 'X');
                    if (size.Length == 2 && int.TryParse(size[0], out rows) && int.TryParse(size[1], out columns))
                    {
                        string row = "<tr>" + string.Concat(Enumerable.Repeat("<td>&nbsp;</td>", columns)) + "</tr>";
                        _text.SelectedText = "<table border=\"1\">" + string.Concat(Enumerable.Repeat(row, rows)) + "</table>";
                    }
                    break;
                case "FindReplace":
                    string find = Prompt("Find");
                    if (!string.IsNullOrEmpty(find) && (text = Prompt("Replace with")) != null)
                    {
                        InnerHtml = InnerHtml.Replace(find, text);
                    }
                    break;
                case "AddNewImage": case "AddNewThumbnail":
                    string[] info = ((HtmlControlToolbarFTPEvent)Command).GetInformation(true);
                    if (info != null && info[0] != null)
                    {
                        // A thumbnail has the thumbnail first and links to the full image.
                        bool thumb = info.Length == 6;
                        string[] a = thumb ? info.Skip(1).ToArray() : info;
                        string img = string.Format("<img src=\"{0}\" alt=\"{1}\" title=\"{1}\"{2}{3}{4} />", WebUtility.HtmlEncode(info[0]),
                            WebUtility.HtmlEncode(a[1]), Attribute("align", a[2].ToLowerInvariant()), Attribute("width", a[3]), Attribute("height", a[4]));
                        _text.SelectedText = thumb ? string.Format("<a href=\"{0}\">{1}</a>", WebUtility.HtmlEncode(a[0]), img) : img;
                    }
                    break;
            }
        }

        private void Wrap(string Open, string Close)
        {
            int start = _text.SelectionStart;
            string inner = _text.SelectedText;
            _text.SelectedText = Open + inner + Close;
            _text.Select(start + Open.Length, inner.Length);
            _text.Focus();
        }

        private static string Attribute(string Name, string Value)
        {
            return string.IsNullOrEmpty(Value) ? string.Empty : string.Format(" {0}=\"{1}\"", Name, WebUtility.HtmlEncode(Value));
        }

        /// <summary>
        /// Asks for one line of text; null when cancelled.
        /// </summary>
        private string Prompt(string Caption, string Value = "")
        {
            using (Form form = new Form { Text = Caption, ClientSize = new Size(360, 64), FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox box = new TextBox { Text = Value, Bounds = new Rectangle(8, 8, 344, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(196, 36, 75, 23) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(277, 36, 75, 23) };
                form.Controls.AddRange(new Control[] { box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(this) == DialogResult.OK ? box.Text : null;
            }
        }

        #endregion
    }
}
