// Stand-in for MSDN.Html.Editor (commercial/unavailable, not served by any registry here): the
// small types around the editor: body font, image alignment and the shared CSS of the toolbar.
using System.Drawing;

namespace MSDN.Html.Editor
{
    /// <summary>
    /// Font of the document body; the editor shows its HTML in this font.
    /// </summary>
    public class HtmlFontProperty
    {
        public HtmlFontProperty(Font Font)
        {
            this.Font = Font;
        }

        public Font Font { get; private set; }
    }

    /// <summary>
    /// Values of the img align attribute, written lowercased. Dialogs preselect index 3 (middle).
    /// </summary>
    public enum ImageAlignOption
    {
        Left,
        Right,
        Top,
        middle,
        Bottom
    }

    /// <summary>
    /// CSS that the toolbar extensions publish for the editors: inline rules and header links.
    /// Only held here; the source editor does not render.
    /// </summary>
    public static class HtmlEditorRes
    {
        public static string HeadInlineStyle { get; set; }

        public static string HeaderStyleFiles { get; set; }
    }
}
