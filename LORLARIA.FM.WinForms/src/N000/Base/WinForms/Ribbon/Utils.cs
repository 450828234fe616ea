namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    using DevExpress.XtraBars.Ribbon;
    using Gemini.Core.WinForms.Interface;

    /// <summary>
    /// Pages and groups of a ribbon, found by their key (the Name) and captioned through the
    /// translator under Dictionary.Strings.Ribbon.Translator.
    /// </summary>
    public static class Utils
    {
        #region Methods (6)
        /// <summary>
        /// Null when the ribbon has no page with this key.
        /// </summary>
        public static RibbonPage GetPage(RibbonControl RibbonControl, string Key)
        {
            foreach (RibbonPage page in RibbonControl.Pages)
            {
                if (page.Name == Key)
                {
                    return page;
                }
            }
            return null;
        }
        /// <summary>
        /// A new page goes to the end of the ribbon, captioned with the translation of its key.
        /// </summary>
        public static RibbonPage GetOrCreatePage(RibbonControl RibbonControl, string Key, IEnvironment Environment)
        {
            RibbonPage page = GetPage(RibbonControl, Key);
            if (page == null)
            {
                page = new RibbonPage(Environment.Translator[Dictionary.Strings.Ribbon.Translator, Key]);
                page.Name = Key;
                RibbonControl.Pages.Add(page);
            }
            return page;
        }
        /// <summary>
        /// A new group goes to the end of the page, captioned with the translation of its name.
        /// </summary>
        public static RibbonPageGroup GetOrCreatePageGroup(RibbonPage RibbonPage, string Name, IEnvironment Environment)
        {
            foreach (RibbonPageGroup group in RibbonPage.Groups)
            {
                if (group.Name == Name)
                {
                    return group;
                }
            }
            RibbonPageGroup result = new RibbonPageGroup(Environment.Translator[Dictionary.Strings.Ribbon.Translator, Name]);
            result.Name = Name;
            RibbonPage.Groups.Add(result);
            return result;
        }
        /// <summary>
        /// Empties every group of every page; the pages and groups stay.
        /// </summary>
        public static void ClearAllItemLinks(RibbonControl RibbonControl)
        {
            foreach (RibbonPage page in RibbonControl.Pages)
            {
                ClearAllItemLinks(page);
            }
        }
        public static void ClearAllItemLinks(RibbonPage RibbonPage)
        {
            foreach (RibbonPageGroup group in RibbonPage.Groups)
            {
                group.ItemLinks.Clear();
            }
        }
        /// <summary>
        /// Shows only the groups that hold items and only the pages that hold such a group.
        /// </summary>
        public static void SetupVisibility(RibbonControl RibbonControl)
        {
            if (RibbonControl == null)
            {
                return;
            }
            foreach (RibbonPage page in RibbonControl.Pages)
            {
                bool pageVisible = false;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    group.Visible = group.ItemLinks.Count > 0;
                    pageVisible |= group.Visible;
                }
                page.Visible = pageVisible;
            }
        }
        #endregion
    }
}
