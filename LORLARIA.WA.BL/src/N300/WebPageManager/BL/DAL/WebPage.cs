/*
 * Reads, counts and bulk-updates web page records through the shared base table. Every method
 * picks one stored command from DBD.WebPage.Commands, casts it to Int32, and hands the base class
 * a delegate that fills that command's named parameters. Lists and single rows come back as
 * BO.WebPage, and counts come back as the command's "Result" parameter. The public-site (WWW)
 * child queries come as unpaged and paged twins that differ only in the command and the PageNumber
 * and PageSize parameters. The admin queries take either a BO.WebPage.Search filter or a site and
 * parent. A caller gets a given sort order only by calling the matching method.
 */
using System;
using System.Collections.Generic;

using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    /// <summary>
    /// The generic arguments tie the class to DBD.WebPage for its command set and to BO.WebPage for
    /// the mapped rows. The base class holds the environment used to run commands, including the
    /// current user read by UpdateIsFolder.
    /// </summary>
    internal class WebPage : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.WebPage, BO.WebPage>
    {
        #region Constructors

        /// <summary>
        /// Both constructors bind the same DBD.WebPage.DBD descriptor. This one reads Environment
        /// and DriverName off the plug-in, and the other takes them directly.
        /// </summary>
        public WebPage(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebPage.DBD)
        { }

        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebPage.DBD)
        { }

        #endregion Constructors

        /// <summary>
        /// User.GroupID and WebSite.ID are read inside the delegate, so User and WebSite must be
        /// non-null when the base class runs it. A null WebPageParent or WebPageTemplate sends a
        /// null ID for that parameter instead of failing. IsFolder is passed through as null, true
        /// or false, so the command decides how a null filter behaves.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Unlike the ascending-date query, this method reads WebPageParent.ID directly. It and the
        /// remaining unpaged list methods therefore need a non-null parent, and only the template
        /// may be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateDESC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Takes the same five parameters as the date queries. Only the command changes, and with
        /// it the order of the returned list.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Differs from the ascending weight query only in the command it selects.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightDESC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Only an ascending title order is offered, with no descending twin among the unpaged or
        /// paged queries.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByTitleASC(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Binds the same five parameters as the unpaged list queries and needs a non-null parent.
        /// InternalExecuteScalar returns the command itself. When that command is null the count is
        /// 0; otherwise its "Result" parameter is converted, so a stored value of 25L becomes 25.
        /// </summary>
        internal Int32 CountWWWValidChildren(Gemini.Core.BL.Interface.BO.IUser User, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)DBD.WebPage.Commands.CountWWWValidByWebPageParentIDWebSiteIDWebPageTemplateIDIsFolder, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; }); return ((CountResult != null) ? Convert.ToInt32(CountResult["Result"].Value) : 0); }
        /// <summary>
        /// This is the paged twin of the ascending-date list. PageNumber and PageSize go to the
        /// command unchanged, and the command decides whether pages start at 0 or 1. Like its
        /// unpaged twin, it is the only paged query that accepts a null parent, which it sends as a
        /// null WebPageParentID.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["PageNumber"].Value = PageNumber; Command["PageSize"].Value = PageSize; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// From here on the paged queries read WebPageParent.ID directly, so the parent must be
        /// non-null. The template may still be null.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByDateDESC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByDateDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["PageNumber"].Value = PageNumber; Command["PageSize"].Value = PageSize; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Same paged parameters as the date queries. Only the command, and so the order, differs.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["PageNumber"].Value = PageNumber; Command["PageSize"].Value = PageSize; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Differs from the paged ascending weight query only in the command it selects.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByWeightDESC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByWeightDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["PageNumber"].Value = PageNumber; Command["PageSize"].Value = PageSize; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Paged twin of the unpaged title query, again offered only in ascending order.
        /// </summary>
        internal List<BO.WebPage> RestoreWWWValidChildListOrderByTitleASC(Gemini.Core.BL.Interface.BO.IUser User, Int32 PageNumber, Int32 PageSize, Gemini.Core.BL.Interface.BO.IWebSite WebSite, Gemini.Core.BL.Interface.BO.IWebPage WebPageParent, Gemini.Core.BL.Interface.BO.IWebPageTemplate WebPageTemplate, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreWWWValidByPagesWebPageParentIDWebSiteIDWebPageTemplateIDIsFolderOrderByTitleASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["GroupID"].Value = User.GroupID; Command["PageNumber"].Value = PageNumber; Command["PageSize"].Value = PageSize; Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["WebPageTemplateID"].Value = (!Object.ReferenceEquals(WebPageTemplate, null) ? WebPageTemplate.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Looks up a single page by exact URL within one site, so WebSite must be non-null. No
        /// user or group is bound here, unlike the child-list queries.
        /// </summary>
        internal BO.WebPage RestoreWWWValidByWebSiteIDURL(BO.WebSite WebSite, String URL)
        { return (base.InternalRestoreOne((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebSiteIDURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["URL"].Value = URL; })); }
        /// <summary>
        /// Uses the same two parameters as the exact lookup but selects the like-match command. URL
        /// is passed as given, so any pattern characters must come from the caller.
        /// </summary>
        internal BO.WebPage RestoreWWWValidByWebSiteIDLikeURL(BO.WebSite WebSite, String URL)
        { return (base.InternalRestoreOne((Int32)DBD.WebPage.Commands.RestoreWWWValidByWebSiteIDLikeURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["URL"].Value = URL; })); }
        /// <summary>
        /// With a null Search, the filtered command is skipped and the base class's parameterless
        /// Restore is used instead. Otherwise each range in Search is split into a Min and a Max
        /// parameter, with From going to Min and To going to Max; for example, CreateDate.From
        /// becomes CreateDateMin. CreateDate and EditDate bind Max before Min, which makes no
        /// difference because parameters are set by name. Top is bound only here and not in the
        /// matching count.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminBySearchOrderByCreateDateDESC(BO.WebPage.Search Search)
        { return ((Search != null) ? (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreAdminBySearchOrderByCreateDateDESC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["Top"].Value = Search.Top; Command["Title"].Value = Search.Title; Command["URL"].Value = Search.URL; Command["ISO639_3"].Value = Search.ISO639_3; Command["WebSiteID"].Value = Search.WebSiteID; Command["WebPageParentID"].Value = Search.WebPageParentID; Command["WebPageTemplateID"].Value = Search.WebPageTemplateID; Command["ValidDateStartMin"].Value = Search.ValidDateStart.From; Command["ValidDateStartMax"].Value = Search.ValidDateStart.To; Command["ValidDateEndMin"].Value = Search.ValidDateEnd.From; Command["ValidDateEndMax"].Value = Search.ValidDateEnd.To; Command["IsComponentsValid"].Value = Search.IsComponentsValid; Command["IsDisplayed"].Value = Search.IsDisplayed; Command["IsMenuVisible"].Value = Search.IsMenuVisible; Command["IsSummaryVisible"].Value = Search.IsSummaryVisible; Command["IsStructureVisible"].Value = Search.IsStructureVisible; Command["IsFolder"].Value = Search.IsFolder; Command["Flags"].Value = Search.Flags; Command["CreateDateMax"].Value = Search.CreateDate.To; Command["CreateDateMin"].Value = Search.CreateDate.From; Command["CreateUser"].Value = Search.CreateUser; Command["EditDateMax"].Value = Search.EditDate.To; Command["EditDateMin"].Value = Search.EditDate.From; Command["EditUser"].Value = Search.EditUser; })) : base.Restore()); }
        /// <summary>
        /// Binds every search filter of the list query except Top, so Top has no effect on the
        /// count. Unlike the list, there is no null check, so Search must be non-null. A null
        /// command yields a count of 0.
        /// </summary>
        internal Int32 CountAdminBySearch(BO.WebPage.Search Search)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)DBD.WebPage.Commands.CountAdminBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["Title"].Value = Search.Title; Command["URL"].Value = Search.URL; Command["ISO639_3"].Value = Search.ISO639_3; Command["WebSiteID"].Value = Search.WebSiteID; Command["WebPageParentID"].Value = Search.WebPageParentID; Command["WebPageTemplateID"].Value = Search.WebPageTemplateID; Command["ValidDateStartMin"].Value = Search.ValidDateStart.From; Command["ValidDateStartMax"].Value = Search.ValidDateStart.To; Command["ValidDateEndMin"].Value = Search.ValidDateEnd.From; Command["ValidDateEndMax"].Value = Search.ValidDateEnd.To; Command["IsComponentsValid"].Value = Search.IsComponentsValid; Command["IsDisplayed"].Value = Search.IsDisplayed; Command["IsMenuVisible"].Value = Search.IsMenuVisible; Command["IsSummaryVisible"].Value = Search.IsSummaryVisible; Command["IsStructureVisible"].Value = Search.IsStructureVisible; Command["IsFolder"].Value = Search.IsFolder; Command["Flags"].Value = Search.Flags; Command["CreateDateMax"].Value = Search.CreateDate.To; Command["CreateDateMin"].Value = Search.CreateDate.From; Command["CreateUser"].Value = Search.CreateUser; Command["EditDateMax"].Value = Search.EditDate.To; Command["EditDateMin"].Value = Search.EditDate.From; Command["EditUser"].Value = Search.EditUser; }); return ((CountResult != null) ? Convert.ToInt32(CountResult["Result"].Value) : 0); }
        /// <summary>
        /// The parent may be null, which sends a null WebPageParentID, but WebSite must not be
        /// null. IsFolder is passed through unchanged, including null.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminChildListOrderByIsFolderWeightASC(BO.WebSite WebSite, BO.WebPage WebPageParent, Boolean? IsFolder)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreAdminByWebSiteIDWebPageParentIDOrderByIsFolderWeightASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = (!Object.ReferenceEquals(WebPageParent, null) ? WebPageParent.ID : null); Command["IsFolder"].Value = IsFolder; })); }
        /// <summary>
        /// Although it binds the same three parameters as the admin child list, this count reads
        /// WebPageParent.ID directly. It therefore needs a non-null parent, where the list accepts
        /// null.
        /// </summary>
        internal Int32 CountAdminByWebSiteIDWebPageParentIDIsFolder(BO.WebSite WebSite, BO.WebPage WebPageParent, Boolean? IsFolder)
        { Gemini.Core.BL.Interface.DBD.ICommand CountResult = base.InternalExecuteScalar((Int32)DBD.WebPage.Commands.CountAdminByWebSiteIDWebPageParentIDIsFolder, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["WebPageParentID"].Value = WebPageParent.ID; Command["IsFolder"].Value = IsFolder; }); return ((CountResult != null) ? Convert.ToInt32(CountResult["Result"].Value) : 0); }
        /// <summary>
        /// No site ID is bound, so only the URL reaches the command, unlike the WWW URL lookups,
        /// which also filter by site.
        /// </summary>
        internal BO.WebPage RestoreAdminByURL(String URL)
        { return (base.InternalRestoreOne((Int32)DBD.WebPage.Commands.RestoreAdminByURL, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["URL"].Value = URL; })); }
        /// <summary>
        /// The template's ID is passed in the WebPageTemplateID parameter, together with the
        /// template's IsFolder value, to the update procedure. Returns false only when no command
        /// comes back or a result parameter is negative. No result parameter counts as success.
        /// EditDate uses local time.
        /// </summary>
        internal Boolean UpdateIsFolder(BO.WebPageTemplate WebPageTemplate)
        { Boolean Result = false; Gemini.Core.BL.Interface.DBD.ICommand Command = base.InternalExecuteScalar((Int32)DBD.WebPage.Commands.UpdateAdminIsFolderByWebPageTemplateID, delegate(Gemini.Core.BL.Interface.DBD.ICommand C) { C["WebPageTemplateID"].Value = WebPageTemplate.ID; C["IsFolder"].Value = WebPageTemplate.IsFolder; C["EditDate"].Value = DateTime.Now; C["EditUser"].Value = base.Environment.User.ID; }); if (Command != null) { Result = (Command.ResultParam != null ? (Command.ResultParamValue >= 0) : true); } return (Result); }
        /// <summary>
        /// Both IDs are nullable and passed unchanged, so a null reaches the command as a null
        /// parameter value.
        /// </summary>
        internal List<BO.WebPage> RestoreAdminByComponentIDComponentClientID(Int64? ComponentID, Int64? ComponentClientID)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreAdminByComponentClientIDComponentID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["ComponentID"].Value = ComponentID; Command["ComponentClientID"].Value = ComponentClientID; })); }
        /// <summary>
        /// The Flag parameter is always set to the IsSEOVisible member of BO.WebPage.FlagsType, so
        /// callers choose only the site. WebSite must be non-null.
        /// </summary>
        internal List<BO.WebPage> RestoreGoogleValidByWebSiteOrderByDateASC(BO.WebSite WebSite)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreGoogleValidByWebSiteOrderByDateASC, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["Flag"].Value = BO.WebPage.FlagsType.IsSEOVisible; })); }
        /// <summary>
        /// Only the page's ID is sent, so WebPage must be non-null. The command alone decides which
        /// pages count as related.
        /// </summary>
        internal List<BO.WebPage> RestoreRelatedWebPages(Gemini.Core.BL.Interface.BO.IWebPage WebPage)
        { return (base.InternalRestoreList((Int32)DBD.WebPage.Commands.RestoreRelatedWebPageByWebPageID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebPageID"].Value = WebPage.ID; })); }
    }
}
