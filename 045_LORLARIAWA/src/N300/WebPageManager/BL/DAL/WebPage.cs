using System;
using System.Collections.Generic;

using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebPage : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.WebPage, BO.WebPage>
    {
        #region Constructors

        public WebPage(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD)
        { }

        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebPage.DBD)
        { }

        #endregion Constructors

        /// <summary>
        /// Returns the valid children of a parent page in ascending date order. The parent and
        /// template may be null; each is then sent as a null ID. User and WebSite must not be null,
        /// since their IDs are read directly.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildListOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Unlike the ascending date variant, this one reads WebPageParent.ID without a null check,
        /// so a null parent throws here instead of being sent as a null ID.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateDESC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildListOrderByDateDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Same parameters as the date variants. WebPageParent must not be null, and only the
        /// template and IsFolder may be left out as null filters.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildListOrderByWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Same filters as the ascending weight variant, backed by the descending stored procedure.
        /// WebPageParent must not be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightDESC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildListOrderByWeightDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Sorts by title ascending, and no descending title variant exists. WebPageParent must not
        /// be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByTitleASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildListOrderByTitleASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Takes the same filters as the unpaged child lists, so a caller can work out the page
        /// count. When the command returns nothing the count is 0 rather than an error.
        /// WebPageParent must not be null.
        /// </summary>
        internal Int32 CountWWWValidChildren(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)eSP.spWWWWebPage_CountValidChildren, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; }); return ((CountResult != null) ? Convert.ToInt32(CountResult[PN.Result].Value) : 0); }
        /// <summary>
        /// The paged overloads send PageNumber and PageSize on to the stored procedure unchanged,
        /// so their base and range are whatever the procedure expects. Like its unpaged twin, this
        /// date ascending variant alone accepts a null parent.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildPageListOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[PN.PageNumber].Value = PageNumber; Command[PN.PageSize].Value = PageSize; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Paged descending date order. The parent is dereferenced without a check, so it must not
        /// be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateDESC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildPageListOrderByDateDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[PN.PageNumber].Value = PageNumber; Command[PN.PageSize].Value = PageSize; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Paged ascending weight order. The parent must not be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildPageListOrderByWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[PN.PageNumber].Value = PageNumber; Command[PN.PageSize].Value = PageSize; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Paged descending weight order. The parent must not be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightDESC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildPageListOrderByWeightDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[PN.PageNumber].Value = PageNumber; Command[PN.PageSize].Value = PageSize; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Paged ascending title order. The parent must not be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByTitleASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spWWWWebPage_ValidChildPageListOrderByTitleASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.GroupID].Value = User.GroupID; Command[PN.PageNumber].Value = PageNumber; Command[PN.PageSize].Value = PageSize; Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.WebPageTemplateID].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Finds the valid page on the site whose address matches URL, using the exact-match
        /// procedure. Returns a single page, or whatever InternalRestoreOne gives when there is no
        /// row.
        /// </summary>
        internal BO.WebPage RestoreWWWValidByWebSiteIDURL(BO.WebSite WebSite, String URL)
        { return (base.InternalRestoreOne((Int32)eSP.spWWWWebPage_ValidByWebSiteIDURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.URL].Value = URL; })); }
        /// <summary>
        /// Same lookup, but through the LIKE procedure, so URL is treated as a pattern by the
        /// database. When several pages match, only one is returned.
        /// </summary>
        internal BO.WebPage RestoreWWWValidByWebSiteIDLikeURL(BO.WebSite WebSite, String URL)
        { return (base.InternalRestoreOne((Int32)eSP.spWWWWebPage_ValidByWebSiteIDLikeURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.URL].Value = URL; })); }
        /// <summary>
        /// A null Search returns the result of base.Restore() without filtering, not an empty list.
        /// Top limits the row count. Each range sends From as Min and To as Max, so a null end
        /// leaves that side open if the procedure ignores nulls.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminBySearchOrderByCreateDateDESC(BO.WebPage.Search Search)
        { return ((Search != null) ? (base.InternalRestoreList((Int32)eSP.spAdminWebPage_SelectBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[PN.Top].Value = Search.Top; Command[ePN.Title].Value = Search.Title; Command[ePN.URL].Value = Search.URL; Command[ePN.ISO639_3].Value = Search.ISO639_3; Command[ePN.WebSiteID].Value = Search.WebSiteID; Command[ePN.WebPageParentID].Value = Search.WebPageParentID; Command[ePN.WebPageTemplateID].Value = Search.WebPageTemplateID; Command[ePN.ValidDateStartMin].Value = Search.ValidDateStart.From; Command[ePN.ValidDateStartMax].Value = Search.ValidDateStart.To; Command[ePN.ValidDateEndMin].Value = Search.ValidDateEnd.From; Command[ePN.ValidDateEndMax].Value = Search.ValidDateEnd.To; Command[ePN.IsComponentsValid].Value = Search.IsComponentsValid; Command[ePN.IsDisplayed].Value = Search.IsDisplayed; Command[ePN.IsMenuVisible].Value = Search.IsMenuVisible; Command[ePN.IsSummaryVisible].Value = Search.IsSummaryVisible; Command[ePN.IsStructureVisible].Value = Search.IsStructureVisible; Command[ePN.IsFolder].Value = Search.IsFolder; Command[ePN.Flags].Value = Search.Flags; Command[ePN.CreateDateMax].Value = Search.CreateDate.To; Command[ePN.CreateDateMin].Value = Search.CreateDate.From; Command[ePN.CreateUser].Value = Search.CreateUser; Command[ePN.EditDateMax].Value = Search.EditDate.To; Command[ePN.EditDateMin].Value = Search.EditDate.From; Command[ePN.EditUser].Value = Search.EditUser; })) : base.Restore()); }
        /// <summary>
        /// Sends the same filters as the search list, except Top, so the count covers all matches
        /// and not just the rows returned. Unlike the list, Search must not be null here.
        /// </summary>
        internal Int32 CountAdminBySearch(BO.WebPage.Search Search)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)eSP.spAdminWebPage_CountBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.Title].Value = Search.Title; Command[ePN.URL].Value = Search.URL; Command[ePN.ISO639_3].Value = Search.ISO639_3; Command[ePN.WebSiteID].Value = Search.WebSiteID; Command[ePN.WebPageParentID].Value = Search.WebPageParentID; Command[ePN.WebPageTemplateID].Value = Search.WebPageTemplateID; Command[ePN.ValidDateStartMin].Value = Search.ValidDateStart.From; Command[ePN.ValidDateStartMax].Value = Search.ValidDateStart.To; Command[ePN.ValidDateEndMin].Value = Search.ValidDateEnd.From; Command[ePN.ValidDateEndMax].Value = Search.ValidDateEnd.To; Command[ePN.IsComponentsValid].Value = Search.IsComponentsValid; Command[ePN.IsDisplayed].Value = Search.IsDisplayed; Command[ePN.IsMenuVisible].Value = Search.IsMenuVisible; Command[ePN.IsSummaryVisible].Value = Search.IsSummaryVisible; Command[ePN.IsStructureVisible].Value = Search.IsStructureVisible; Command[ePN.IsFolder].Value = Search.IsFolder; Command[ePN.Flags].Value = Search.Flags; Command[ePN.CreateDateMax].Value = Search.CreateDate.To; Command[ePN.CreateDateMin].Value = Search.CreateDate.From; Command[ePN.CreateUser].Value = Search.CreateUser; Command[ePN.EditDateMax].Value = Search.EditDate.To; Command[ePN.EditDateMin].Value = Search.EditDate.From; Command[ePN.EditUser].Value = Search.EditUser; }); return ((CountResult != null) ? Convert.ToInt32(CountResult[PN.Result].Value) : 0); }
        /// <summary>
        /// Admin child list sorted by folder flag, then weight. A null parent is sent as a null ID.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminChildListOrderByIsFolderWeightASC(BO.WebSite WebSite, BO.WebPage WebPageParent, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)eSP.spAdminWebPage_ChildListOrderByIsFolderWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command[ePN.IsFolder].Value = IsFolder; })); }
        /// <summary>
        /// Unlike the admin child list, this count requires a non-null parent, because its ID is
        /// read directly.
        /// </summary>
        internal Int32 CountAdminByWebSiteIDWebPageParentIDIsFolder(BO.WebSite WebSite, BO.WebPage WebPageParent, Boolean? IsFolder)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)eSP.spAdminWebPage_CountByWebSiteIDWebPageParentIDIsFolder, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.WebPageParentID].Value = WebPageParent.ID; Command[ePN.IsFolder].Value = IsFolder; }); return ((CountResult != null) ? Convert.ToInt32(CountResult[PN.Result].Value) : 0); }
        /// <summary>
        /// Admin lookup by URL across all sites, with no site filter sent.
        /// </summary>
        internal BO.WebPage RestoreAdminByURL(String URL)
        { return (base.InternalRestoreOne((Int32)eSP.spAdminWebPage_SelectByURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.URL].Value = URL; })); }
        /// <summary>
        /// The template's ID is passed in the WebPageParentID parameter, together with the
        /// template's IsFolder value, to the update procedure. Returns false only when no command
        /// comes back or a result parameter is negative. No result parameter counts as success.
        /// EditDate uses local time.
        /// </summary>
        internal Boolean UpdateIsFolder(BO.WebPageTemplate WebPageTemplate)
        { Boolean Result = false; Gemini.Core.BL.Interface.DBD.ICommand Command = base.InternalExecuteScalar((Int32)eSP.spAdminWebPage_UpdateIsFolder, delegate(Gemini.Core.BL.Interface.DBD.ICommand C) { C[ePN.WebPageParentID].Value = WebPageTemplate.ID; C[ePN.IsFolder].Value = WebPageTemplate.IsFolder; C[ePN.EditDate].Value = DateTime.Now; C[ePN.EditUser].Value = base.Environment.User.ID; }); if (Command != null) { Result = (Command.ResultParam != null ? (Command.ResultParamValue >= 0) : true); } return (Result); }
        /// <summary>
        /// Either ID may be null, and the null is sent to the procedure as it is.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminByComponentIDComponentClientID(Int64? ComponentID, Int64? ComponentClientID)
        { return (base.InternalRestoreList((Int32)eSP.spAdminWebPage_SelectByComponentIDComponentClientID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.ComponentID].Value = ComponentID; Command[ePN.ComponentClientID].Value = ComponentClientID; })); }
        /// <summary>
        /// Always filters on the IsSEOVisible flag, so pages without that flag never appear in this
        /// list.
        /// </summary>
        internal List<BO.WebPage> RestoreGoogleValidByWebSiteOrderByDateASC(BO.WebSite WebSite)
        { return (base.InternalRestoreList((Int32)eSP.spGoogleWebPage_ValidByWebSiteOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebSiteID].Value = WebSite.ID; Command[ePN.Flag].Value = BO.WebPage.FlagsType.IsSEOVisible; })); }
        /// <summary>
        /// WebPage must not be null. Its ID is the only filter.
        /// </summary>
        internal List<BO.WebPage> RestoreRelatedWebPages(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        { return (base.InternalRestoreList((Int32)eSP.spRelatedWebPage_Select, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command[ePN.WebPageID].Value = WebPage.ID; })); }
    }
}
