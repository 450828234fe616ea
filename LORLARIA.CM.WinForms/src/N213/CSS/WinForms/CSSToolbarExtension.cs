/*
 * Builds the ribbon page for CSS styling in the HTML editor. Extend clears the page and adds one
 * "RemoveFormat" button and one button per stored CSS template. It also rebuilds the editor's
 * inline head style so that each template becomes a ".gc_<ID>" class rule. Each template button
 * gets a small preview image, drawn from colors and a font read out of the template's inline CSS
 * with dictionary regexes and substrings. Remove and SetEnabled act on the same page, found by its
 * key, and do nothing when there is no ribbon or no page.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;
using System.Drawing;
using MSDN.Html.Editor;
using System.Text.RegularExpressions;
using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.CM.N213.CSS.BL.BO;
using static LORLARIA.CM.N213.CSS.BL.Dictionary;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.BO;

namespace LORLARIA.CM.N213.CSS.WinForms
{
    public class CSSToolbarExtension : IToolbarExtension
    {
        private System.Resources.ResourceManager _resourceManager = LORLARIA.FM.HtmlToolbarRes.ResourceManager;
        /// <summary>
        /// Key shared by Extend, Remove and SetEnabled to find the same ribbon page.
        /// </summary>
        private const string HtmlToolbarKey = "CSS_TOOLBAR_RIBBON_PAGE";

        public string Name
        {
            get
            {
                return ("CSS");
            }
        }

        public int Weight
        {
            get
            {
                return (2);
            }
        }

        private CSS.BL.CSS _blCSS;
        protected CSS.BL.CSS BLCSS
        {
            get
            {
                // Created lazily on first use from the configured environment, then reused for all
                // later calls.
                if (_blCSS == null)
                    _blCSS = new CSS.BL.CSS(Config.Environment);
                return (_blCSS);
            }
        }

        public void Extend()
        {
            RibbonPage page = Utils.GetOrCreatePage(Config.RibbonControl, HtmlToolbarKey, Config.Environment);
            // Clearing the page's item links first means calling Extend again does not add
            // duplicate buttons to the reused page and groups.
            Remove();

            // Reset before the loop below appends to it, so rules from an earlier Extend are not
            // kept.
            HtmlEditorRes.HeadInlineStyle = String.Empty;
            HtmlEditorRes.HeaderStyleFiles = BLCSS.CSSHeader.Default();

            RibbonPageGroup Narzedzia = Utils.GetOrCreatePageGroup(page, "Narzędzia", Config.Environment);
            Narzedzia.ItemLinks.Add(NewItem("RemoveFormat"));

            RibbonPageGroup pageGroup = Utils.GetOrCreatePageGroup(page, "Style", Config.Environment);
            List<CSS.BL.BO.CSS> list = BLCSS.CSSTemplate.Restore();
            foreach (CSS.BL.BO.CSS css in list)
            {
                pageGroup.ItemLinks.Add(NewItem(css));
                // The doubled braces are literal braces in String.Format; for example, ID 5 with
                // InlineCSS "color:red" appends ".gc_5 {color:red}" and a line break.
                HtmlEditorRes.HeadInlineStyle += String.Format(".gc_{0} {{{1}}}\r\n", css.ID, css.InlineCSS);
            }
            Utils.SetupVisibility(Config.RibbonControl);
        }

        public void Remove()
        {
            if (Config.RibbonControl == null)
                return;

            RibbonPage page = Utils.GetPage(Config.RibbonControl, HtmlToolbarKey);
            if (page != null)
                Utils.ClearAllItemLinks(page);
        }

        public void SetEnabled(Boolean Enabled)
        {
            if (Config.RibbonControl == null)
                return;

            RibbonPage page = Utils.GetPage(Config.RibbonControl, HtmlToolbarKey);
            if (page != null)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItemLink link in group.ItemLinks)
                        link.Item.Enabled = Enabled;
        }

        private BarItem NewItem(CSS.BL.BO.CSS CSS)
        {
            BarLargeButtonItem item = new BarLargeButtonItem();
            // The tag carries the template's ID as a string, the same ID that names its ".gc_"
            // rule in the head style.
            item.Tag = new HtmlControlToolbarFormatEvent("CSSFormat", (CSS.ID).ToString());
            item.Caption = CSS.Name;
            item.Hint = CSS.Name;
            item.Glyph = GetFontImage(32, 28, 12, CSS);

            return (item);
        }



        private Image GetFontImage(Int32 width, Int32 height, Int32 fontSize, CSS.BL.BO.CSS CSS)
        {
            System.Drawing.Rectangle rect = new Rectangle(0, 0, width, height);
            Image img = new Bitmap(width, height);

            // Any exception while drawing is swallowed, so the caller still gets the bitmap, which
            // may be blank or only partly drawn, for example when a color value cannot be parsed.
            try
            {
                System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(img);

                graphics.FillRectangle(new SolidBrush(GetBackgroundColor(CSS)), rect);

                using (StringFormat st = new StringFormat())
                {
                    st.Alignment = StringAlignment.Center;
                    st.LineAlignment = StringAlignment.Center;
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                    graphics.DrawString("Aa", GetCSSFont(CSS), new SolidBrush(GetFontColor(CSS)), rect, st);

                     graphics.Dispose();
                }
            }
            catch
            {
            }
            return img;
        }

        private System.Drawing.Color GetBackgroundColor(CSS.BL.BO.CSS CSS)
        {
            Regex r = new Regex(CSSDictionary.FindBackgroundColor, RegexOptions.IgnoreCase);
            //string to find background-color 
            MatchCollection mc = r.Matches(CSS.InlineCSS);
            if (mc.Count > 0)
            {
                // Only the first match's "BackgroundColor" group is used; ColorTranslator.FromHtml
                // accepts forms such as "#ff0000" or a named color, and an unparsable value throws
                // into the caller's catch.
                return System.Drawing.ColorTranslator.FromHtml(mc[0].Groups["BackgroundColor"].Value);
            }
            else
            {
                return Color.White;
            }
        }

        private System.Drawing.Color GetFontColor(CSS.BL.BO.CSS CSS)
        {
            Regex r = new Regex(CSSDictionary.FindFontColor, RegexOptions.IgnoreCase);
            //string to find color 
            MatchCollection mc = r.Matches(CSS.InlineCSS);
            if (mc.Count > 0)
            {
                // As with the background, only the first match is used; with no match the text
                // color falls back to white.
                return System.Drawing.ColorTranslator.FromHtml(mc[0].Groups["FontColor"].Value);
            }
            else
            {
                return Color.White;
            }
        }
        private System.Drawing.Font GetCSSFont(CSS.BL.BO.CSS CSS)
        {
            // Used when the template has no font-family match; the size is fixed at 12 whatever
            // the template says.
            string fontFamiliName = "arial";

            Regex r = new Regex(CSSDictionary.FindFontFamili, RegexOptions.IgnoreCase);
            //string to find font-family
            MatchCollection mc = r.Matches(CSS.InlineCSS);
            if (mc.Count > 0)
            {
                fontFamiliName = mc[0].Groups["FontFamili"].Value;
            }

            // Each flag is a plain, case-sensitive substring test on the inline CSS. A template
            // containing both the bold and the underline tokens gets Bold | Underline.
            Boolean is_bold = (CSS.InlineCSS.IndexOf(CSSDictionary.Bold) >= 0 ? true : false);
            Boolean is_italic = (CSS.InlineCSS.IndexOf(CSSDictionary.Italic) >= 0 ? true : false);
            Boolean is_strikeout = (CSS.InlineCSS.IndexOf(CSSDictionary.LineThrough) >= 0 ? true : false);
            Boolean is_overline = (CSS.InlineCSS.IndexOf(CSSDictionary.Overline) >= 0 ? true : false);
            Boolean is_underline = (CSS.InlineCSS.IndexOf(CSSDictionary.Underline) >= 0 ? true : false);

            float fontSize = 12f;
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
            if (is_bold)
                fontStyle = fontStyle | System.Drawing.FontStyle.Bold;
            if (is_italic)
                fontStyle = fontStyle | System.Drawing.FontStyle.Italic;
            if (is_strikeout)
                fontStyle = fontStyle | System.Drawing.FontStyle.Strikeout;
            if (is_underline)
                fontStyle = fontStyle | System.Drawing.FontStyle.Underline;

            System.Drawing.Font font = new System.Drawing.Font(fontFamiliName, fontSize, fontStyle);

            return (font);
        }

        private BarItem NewItem(string Command)
        {
            // The glyph is set only when the resource under the command name is a Bitmap;
            // otherwise the button has no image.
            object obj = _resourceManager.GetObject(Command);
            BarLargeButtonItem item = new BarLargeButtonItem();

            item.Tag = new HtmlControlToolbarEvent(Command);

            if (obj != null && obj is System.Drawing.Bitmap)
                item.Glyph = (System.Drawing.Image)(obj as System.Drawing.Bitmap);

            // The caption uses the command name as the translation key and the hint prefixes it
            // with "hint_", so "RemoveFormat" looks up "hint_RemoveFormat".
            item.Caption = Config.Environment.Translator["GeminiRibbon", Command];
            item.Hint = Config.Environment.Translator["GeminiRibbon", "hint_" + Command];

            return item;
        }
    }
}
