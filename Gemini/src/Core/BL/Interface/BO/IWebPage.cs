/*
 * Declares a read-only view of a web page: title and meta texts, links to parent page, site and
 * template, URL, ISO639_3 language code, popularity and weight, a validity window and display
 * flags. Every ID, number, date and flag here is nullable, so callers must handle null for each of
 * them.
 */
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Types;
using System;

namespace Gemini.Core.BL.Interface.BO
{
    public interface IWebPage
    {
        long? ID { get; }
        string Title { get; }
        string MetaDescription { get; }
        string MetaKeywords { get; }
        long? WebPageParentID { get; }
        long? WebSiteID { get; }
        long? WebPageTemplateID { get; }
        string URL { get; }
        long? Popularity { get; }
        string ISO639_3 { get; }
        long? Weight { get; }
        DateTime? ValidDateStart { get; }
        DateTime? ValidDateEnd { get; }
        bool? IsComponentsValid { get; }
        bool? IsDisplayed { get; }
        bool? IsMenuVisible { get; }
        bool? IsSummaryVisible { get; }
        bool? IsStructureVisible { get; }
        bool? IsFolder { get; }
    }
}
