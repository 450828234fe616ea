/*
 * Writes a pager into an XML builder and returns the page number to show. The page count comes
 * from the item count and page size, and the requested page is clamped into range. When there are
 * at least two pages, a Pages element gets an optional previous entry, a window of page entries
 * and an optional next entry.
 */
using System;
using Gemini.Core.WebApplication.Base;
using LORLARIA.WA.N300.WebPageManager.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WebApplication
{
    public static class Utils
    {
        #region [PageIndex]
        public static int PageIndex(GXML XML, int? PositionsNr, int? MaxPositionsPerPage, int? MaxVisibleIndex, int? SelectedPage)
        {

            int SelectedPage2 = SelectedPage.Value;
            // Ceiling division: 45 positions at 10 per page gives 5 pages. A null count or page
            // size throws on the cast.
            int PagesNumber = (int)Math.Ceiling((double)PositionsNr / (double)MaxPositionsPerPage);
            // A null MaxVisibleIndex makes the comparison false, so every page is listed.
            int MaxIndex = (PagesNumber > MaxVisibleIndex) ? MaxVisibleIndex.Value : PagesNumber;
            // The upper clamp runs first so that zero pages end at 1 after the lower clamp, and 1
            // is returned.
            if (SelectedPage2 > PagesNumber)
                SelectedPage2 = PagesNumber;
            if (SelectedPage2 < 1)
                SelectedPage2 = 1;

            if (PagesNumber > 1)
            {
                #region Pages Node
                XML.Element.Start("Pages");
                if (SelectedPage2 > 1)
                {
                    #region PreviousButton
                    XML.Element.Start("Page");
                    // State codes are -2 for previous, 1 for selected, 0 for any other page and 2
                    // for next.
                    XML.Element.Attribute("state", "-2");
                    XML.Element.Attribute("number", SelectedPage2 - 1);
                    XML.Element.End();
                    #endregion
                }
                int i;
                int var = MaxIndex / 2;
                // Centres the window on the selection, then shifts it so it never starts before
                // page 1 or runs past the last page. With 20 pages, 5 visible and page 19
                // selected, first starts at 17 and moves to 16, giving pages 16 to 20.
                int first = SelectedPage2 - var;
                if (first < 1)
                    first = 1;
                if (first > PagesNumber - MaxIndex + 1)
                    first = PagesNumber - MaxIndex + 1;
                for (i = 0; i < MaxIndex; i++)
                {
                    #region Page Node
                    XML.Element.Start("Page");
                    if (first == SelectedPage2)
                        XML.Element.Attribute("state", "1");
                    else
                        XML.Element.Attribute("state", "0");
                    XML.Element.Attribute("number", first);
                    XML.Element.End();
                    first++;
                    #endregion
                }
                if (SelectedPage2 < PagesNumber)
                {
                    #region NextButton
                    XML.Element.Start("Page");
                    XML.Element.Attribute("state", "2");
                    XML.Element.Attribute("number", SelectedPage2 + 1);
                    XML.Element.End();
                    #endregion
                }
                XML.Element.End();
                #endregion
            }
            return SelectedPage2;
        }
        #endregion     
    }
}
