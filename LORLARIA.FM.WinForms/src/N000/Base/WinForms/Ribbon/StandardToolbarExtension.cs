/*
 * Builds the standard set of HTML editor buttons on two ribbon pages and clears or enables them on
 * demand, as an extension that HtmlRibbonToolbar calls. Extend takes both pages by their
 * Dictionary keys and clears them through Remove. It then fills named groups: edit, font,
 * alignment and headings on the first page, and lists, inserts and design on the second. Every
 * button comes from NewItem, which uses the command name as the key for its image resource, its
 * translated caption and hint, and its tag. SetEnabled and Remove walk the same two pages.
 */
namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    using System;
    using System.Resources;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using MSDN.Html.Editor;

    public class StandardToolbarExtension : IToolbarExtension
    {
        #region Fields (1)
        /// <summary>
        /// Resource set holding the button images, looked up by command name in NewItem.
        /// </summary>
        readonly ResourceManager _resourceManager = HtmlToolbarRes.ResourceManager;
        #endregion

        #region Properties (2)
        /// <summary>
        /// Registration key compared by HtmlRibbonToolbar.RegisterExtension, matched exactly as
        /// written.
        /// </summary>
        public string Name
        {
            get
            {
                return "Statndard";
            }
        }
        /// <summary>
        /// Zero puts this extension ahead of any registered with a higher weight when
        /// HtmlRibbonToolbar.Extend sorts them.
        /// </summary>
        public int Weight
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region Methods (4)
        public void Extend()
        {
            RibbonPage page_1
                = Utils.GetOrCreatePage(Config.RibbonControl, Dictionary.Strings.Ribbon.HtmlToolbarKey1, Config.Environment);
            RibbonPage page_2
                = Utils.GetOrCreatePage(Config.RibbonControl, Dictionary.Strings.Ribbon.HtmlToolbarKey2, Config.Environment);
            // Clearing the existing item links before adding new ones keeps repeated Extend calls
            // from stacking duplicate buttons in the same groups.
            Remove();
            // #####################################
            //  PAGE 1
            // #####################################
            RibbonPageGroup pageGroup_Edit
                = Utils.GetOrCreatePageGroup(page_1, "Edycja", Config.Environment);
            // Buttons appear in the order they are added. Each command name is also the resource
            // key and translator key for that button.
            pageGroup_Edit.ItemLinks.Add(NewItem("SelectAll"));
            pageGroup_Edit.ItemLinks.Add(NewItem("TextCopy"));
            pageGroup_Edit.ItemLinks.Add(NewItem("TextCut"));
            pageGroup_Edit.ItemLinks.Add(NewItem("TextDelete"));
            pageGroup_Edit.ItemLinks.Add(NewItem("TextPaste"));
            pageGroup_Edit.ItemLinks.Add(NewItem("EditRedo"));
            pageGroup_Edit.ItemLinks.Add(NewItem("EditUndo"));
            pageGroup_Edit.ItemLinks.Add(NewItem("FindReplace"));
            RibbonPageGroup pageGroup_Font
                = Utils.GetOrCreatePageGroup(page_1, "Czcionka", Config.Environment);
            pageGroup_Font.ItemLinks.Add(NewItem("FormatBold"));
            pageGroup_Font.ItemLinks.Add(NewItem("FormatUnderline"));
            pageGroup_Font.ItemLinks.Add(NewItem("FormatItalic"));
            pageGroup_Font.ItemLinks.Add(NewItem("FormatStrikeout"));
            pageGroup_Font.ItemLinks.Add(NewItem("FormatSubscript"));
            pageGroup_Font.ItemLinks.Add(NewItem("FormatSuperscript"));
            pageGroup_Font.ItemLinks.Add(NewItem("FontIncrease"));
            pageGroup_Font.ItemLinks.Add(NewItem("FontDecrease"));
            pageGroup_Font.ItemLinks.Add(NewItem("ColorDialog"));
            pageGroup_Font.ItemLinks.Add(NewItem("FontDialog"));
            pageGroup_Font.ItemLinks.Add(NewItem("RemoveFormat"));
            RibbonPageGroup pageGroup_Align
                = Utils.GetOrCreatePageGroup(page_1, "Wyrownianie", Config.Environment);
            pageGroup_Align.ItemLinks.Add(NewItem("JustifyLeft"));
            pageGroup_Align.ItemLinks.Add(NewItem("JustifyCenter"));
            pageGroup_Align.ItemLinks.Add(NewItem("JustifyRight"));
            pageGroup_Align.ItemLinks.Add(NewItem("FontIndent"));
            pageGroup_Align.ItemLinks.Add(NewItem("FontOutdent"));
            RibbonPageGroup pageGroup_Headings
                = Utils.GetOrCreatePageGroup(page_1, "Naglowki", Config.Environment);
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading1"));
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading2"));
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading3"));
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading4"));
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading5"));
            pageGroup_Headings.ItemLinks.Add(NewItem("FormattedHeading6"));
            // #####################################
            //  PAGE 2
            // #####################################
            RibbonPageGroup pageGroup_List
             = Utils.GetOrCreatePageGroup(page_2, "Lista", Config.Environment);
            pageGroup_List.ItemLinks.Add(NewItem("ListOrdered"));
            pageGroup_List.ItemLinks.Add(NewItem("ListUnordered"));
            RibbonPageGroup pageGroup_Insert
                = Utils.GetOrCreatePageGroup(page_2, "Wstaw", Config.Environment);
            pageGroup_Insert.ItemLinks.Add(NewItem("InsertLine"));
            pageGroup_Insert.ItemLinks.Add(NewItem("InsertText"));
            pageGroup_Insert.ItemLinks.Add(NewItem("InsertHtml"));
            pageGroup_Insert.ItemLinks.Add(NewItem("InsertLink"));
            pageGroup_Insert.ItemLinks.Add(NewItem("InsertTable"));
            RibbonPageGroup pageGroup_Design
                = Utils.GetOrCreatePageGroup(page_2, "Design", Config.Environment);
            pageGroup_Design.ItemLinks.Add(NewItem("HtmlContentsEdit"));
            pageGroup_Design.ItemLinks.Add(NewItem("HtmlContentsView"));
            // Visibility is recalculated once, after all groups are filled.
            Utils.SetupVisibility(Config.RibbonControl);
        }
        /// <summary>
        /// Sets the Enabled flag of every linked item in every group on both HTML pages. A page
        /// that is not found is skipped, and nothing happens when there is no ribbon control.
        /// </summary>
        public void SetEnabled(bool Enabled)
        {
            if (Config.RibbonControl == null)
            {
                return;
            }
            // This literal equals Dictionary.Strings.Ribbon.HtmlToolbarKey1, so it matches the
            // page that Extend fills.
            RibbonPage page = Utils.GetPage(Config.RibbonControl, "HTML_TOOLBAR_RIBBON_PAGE");
            if (page != null)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        link.Item.Enabled = Enabled;
                    }
                }
            }
            // This literal equals Dictionary.Strings.Ribbon.HtmlToolbarKey2, the second page that
            // Extend fills.
            page = Utils.GetPage(Config.RibbonControl, "HTML_TOOLBAR_RIBBON_PAGE2");
            if (page != null)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        link.Item.Enabled = Enabled;
                    }
                }
            }
        }
        /// <summary>
        /// Returns early when there is no ribbon control. Otherwise it clears item links on
        /// whichever of the two pages is found; Extend relies on this before re-adding buttons.
        /// </summary>
        public void Remove()
        {
            if (Config.RibbonControl == null)
            {
                return;
            }
            RibbonPage page_1
                = Utils.GetPage(
                    Config.RibbonControl, Dictionary.Strings.Ribbon.HtmlToolbarKey1);
            if (page_1 != null)
            {
                Utils.ClearAllItemLinks(page_1);
            }
            RibbonPage page_2
                = Utils.GetPage(
                    Config.RibbonControl, Dictionary.Strings.Ribbon.HtmlToolbarKey2);
            if (page_2 != null)
            {
                Utils.ClearAllItemLinks(page_2);
            }
        }
        /// <summary>
        /// Creates a large button for one command. For FormatBold, the glyph is the FormatBold
        /// resource if that resource is a Bitmap. The caption comes from the GeminiRibbon
        /// translator section under FormatBold, and the hint under hint_FormatBold.
        /// </summary>
        private BarItem NewItem(string Command)
        {
            object o = _resourceManager.GetObject(Command);
            BarLargeButtonItem result = new BarLargeButtonItem();
            // The tag is the only place the button keeps its command, wrapped in an
            // HtmlControlToolbarEvent.
            result.Tag = new HtmlControlToolbarEvent(Command);
            // A missing or non-bitmap resource leaves the button without a glyph instead of
            // failing.
            if ((o != null) && o is System.Drawing.Bitmap)
            {
                result.Glyph = o as System.Drawing.Bitmap;
            }
            result.Caption = Config.Environment.Translator[Dictionary.Strings.Ribbon.Translator, Command];
            result.Hint = Config.Environment.Translator[Dictionary.Strings.Ribbon.Translator, "hint_" + Command];
            return result;
        }
        #endregion
    }
}
