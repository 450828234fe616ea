/*
 * Declares the engine behind a served web page. It exposes the current site and page, URLs, meta
 * data, authorisation state and client identifier, and it gives access to the page's components by
 * name, by type or as a collection. Page trees are queried through RestoreValidChildList
 * overloads, with and without paging, and through CountValidChildren, each filtering optionally by
 * site, parent, template and page type. The indexer takes an IWebPage and yields another
 * IWebPageEngine.
 */
using System;
using Gemini.Core.BL.Types;
using System.Collections.Generic;
using System.Xml.Xsl;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WebApplication.Exceptions;
using Gemini.Core.BL.Interface.DAL;

namespace Gemini.Core.WebApplication.Interface
{

    public interface IWebPageEngine
    {

        String GetURL(Gemini.Core.BL.Interface.BO.IWebPage WebPage);
        Gemini.Core.BL.Interface.BO.IWebSite WebSite { get; }
        Gemini.Core.BL.Interface.BO.IWebPage WebPage { get; }
        String DomainURL { get; }
        String WebPageURL { get; }
        String URLReferrer { get; }
        String WebPageMetaDescription { get; }
        String WebPageMetaKeywords { get; }
        bool IsUserAuthorized { get; }
        long ClientID { get; }

		/// <summary>
		/// This is the same parameter-key pair as on IWebPageComponent, and GetParamKey takes its
		/// extra arguments as a params array.
		/// </summary>
		bool IsParamKey(long ParamKey);
		object GetParamKey(long ParamKey, params object[] Params);

		/// <summary>
		/// Both restore methods take a nullable ID, so callers may pass null.
		/// </summary>
		Gemini.Core.BL.Interface.BO.IWebPage CaschRestoreWebPage(long? ID);
        Gemini.Core.BL.Interface.BO.IWebSite CaschRestoreWebSite(long? ID);

        IWebPageEngine this[Gemini.Core.BL.Interface.BO.IWebPage WebPage] { get; }
        /// <summary>
        /// Looks up one component by name, component name and view, while the members below expose
        /// the page's components as a string-keyed dictionary and as a list.
        /// </summary>
        IWebPageComponent GetWebPageComponent(String Name, String ComponentName, String View);
        Dictionary<String, IWebPageComponent> WebPageComponentsDictionary { get; }
        /// <summary>
        /// Generic lookup by type WPC, which has no constraint, so any type can be requested.
        /// </summary>
        WPC GetWebPageComponent<WPC>();
        List<IWebPageComponent> WebPageComponentsList { get; }

        /// <summary>
        /// The overloads drop filters in different combinations, but every one ends with
        /// WebPageOrderBy, so ordering is the argument each call must supply.
        /// </summary>
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(Gemini.Core.BL.Interface.BO.IWebSite WebSite, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);

        /// <summary>
        /// Paged variants put PageNumber and PageSize first, and all four include both WebSite and
        /// ParentWebPage.
        /// </summary>
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(int PageNumber, int PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(int PageNumber, int PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageType WebPageType, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(int PageNumber, int PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageOrderByType WebPageOrderBy);
        List<Gemini.Core.BL.Interface.BO.IWebPage> RestoreValidChildList(int PageNumber, int PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageOrderByType WebPageOrderBy);

        /// <summary>
        /// Counting overloads always take WebSite and ParentWebPage and need no ordering, so a
        /// total can be paired with the paged restore.
        /// </summary>
        int CountValidChildren(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, WebPageType WebPageType);
        int CountValidChildren(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate);
        int CountValidChildren(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage, WebPageType WebPageType);
        int CountValidChildren(Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage ParentWebPage);

        Gemini.Core.BL.Interface.BO.IWebPage RestoreTranslation(Gemini.Core.BL.Interface.BO.IWebPage WebPage, String ISO639_3);

        /// <summary>
        /// Inline CSS class names come as a list and HTML fragments as a string-keyed dictionary,
        /// and ComponentXSL returns a compiled transform for a file name.
        /// </summary>
        List<String> CSSInlineClass { get; }
        Dictionary<String, String> HTMLCode { get; }
        XslCompiledTransform ComponentXSL(String FileName);
    }

}
