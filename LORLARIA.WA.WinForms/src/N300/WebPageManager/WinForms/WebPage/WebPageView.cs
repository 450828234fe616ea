/*
 * Read-only display wrapper around a web page view row, exposing its title, popularity, template
 * name, creation date and the full page object. Template names come from a static dictionary
 * shared by every instance. The full page is fetched once through the manager and cached.
 */
#region using
using System;

using Gemini.Core.BL.Base;
using Gemini.Utility.Collections;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
#endregion

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPage
{
  public class WebPageView :
    Gemini.Core.BL.BO.BaseView<BL.BO.View.WebPage, BL.Manager>
  {
    private BL.BO.WebPage _webPage;
    /// <summary>
    /// Static, so the first instance that asks for a type builds it and all later instances reuse
    /// it.
    /// </summary>
    private static Dictionary<BL.BO.WebPageTemplate> _webPageTemplateDictionary;

    public WebPageView(
      BL.BO.View.WebPage WebPageView):
      base(WebPageView)
    {
    }

    #region Properties

    public string Title
    {
      get { return Source.Title; }
    }

    public long Popularity
    {
      // A null popularity reads as 0.
      get { return Source.Popularity ?? new long(); }
    }

    public string Type
    {
      get { return GetWebPageType(Source); }
    }

    public string CreateDate
    {
        get { return Source.Extension.CreateDate.ToString(); }
    }

    protected string GetWebPageType(BL.BO.View.WebPage WebPageView)
    {
        if (_webPageTemplateDictionary == null)
        {
            _webPageTemplateDictionary = new Dictionary<BL.BO.WebPageTemplate>(
                ParrentBL.WebPageTemplate.Restore(),
                new Dictionary<BL.BO.WebPageTemplate>.RestoreById(ParrentBL.WebPageTemplate.Restore),
                new Dictionary<BL.BO.WebPageTemplate>.New(ParrentBL.WebPageTemplate.New));
        }

      // Looks up the row's template ID in the cached dictionary and returns that template's name.
      return _webPageTemplateDictionary.Restore(WebPageView.WebPageTemplateID.Value).Name;
    }

    /// <summary>
    /// Stays null when the row has no ID. A null result from RestoreByID is not cached, so the
    /// lookup is tried again on the next access.
    /// </summary>
    public BL.BO.WebPage WebPage
    {
        get
        {
            if (_webPage == null)
            {
                if (Source.ID.HasValue)
                {
                    _webPage = ParrentBL.WebPage.RestoreByID(Source.ID);
                }
            }
            return _webPage;
        }
    }
    #endregion
  }
}
