/*
 * Read-only access to the WebPage view. Each restore hands the base view a command ID and a
 * callback that copies either a search object's criteria or a single ID into named command
 * parameters before the base class runs the query.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO.View;
using LORLARIA.WA.N300.WebPageManager.BL.DBD.View;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL.View
{
    internal class WebPage : BaseView<DBD.View.WebPage, BO.View.WebPage>
    {
        /// <summary>
        /// Both constructors bind to the same view definition, DBD.View.WebPage.DBD. This one takes
        /// the environment and driver name from the owning plug-in.
        /// </summary>
        public WebPage(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.View.WebPage.DBD) { }
        public WebPage(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.View.WebPage.DBD) { }

        /// <summary>
        /// A null search returns an empty list without touching the database. Otherwise every
        /// criterion is copied as it stands, and any filtering on empty criteria is left to the
        /// RestoreBySearch command.
        /// </summary>
        internal List<BO.View.WebPage> Restore(BO.WebPage.Search Search)
        {
            if (Search == null)
                return new List<BO.View.WebPage>();
            return this.InternalRestoreList(
                (int)DBD.View.WebPage.Commands.RestoreBySearch,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["Top"].Value = Search.Top;
                    Command["Title"].Value = Search.Title;
                    Command["URL"].Value = Search.URL;
                    Command["ISO639_3"].Value = Search.ISO639_3;
                    Command["WebSiteID"].Value = Search.WebSiteID;
                    Command["WebPageParentID"].Value = Search.WebPageParentID;
                    Command["WebPageTemplateID"].Value = Search.WebPageTemplateID;
                    // Each date range becomes two parameters: From fills the Min parameter and To
                    // fills the Max. Parameters are set by name, so CreateDate and EditDate
                    // assigning Max before Min has no effect.
                    Command["ValidDateStartMin"].Value = Search.ValidDateStart.From;
                    Command["ValidDateStartMax"].Value = Search.ValidDateStart.To;
                    Command["ValidDateEndMin"].Value = Search.ValidDateEnd.From;
                    Command["ValidDateEndMax"].Value = Search.ValidDateEnd.To;
                    Command["IsComponentsValid"].Value = Search.IsComponentsValid;
                    Command["IsDisplayed"].Value = Search.IsDisplayed;
                    Command["IsMenuVisible"].Value = Search.IsMenuVisible;
                    Command["IsSummaryVisible"].Value = Search.IsSummaryVisible;
                    Command["IsStructureVisible"].Value = Search.IsStructureVisible;
                    Command["IsFolder"].Value = Search.IsFolder;
                    Command["Flags"].Value = Search.Flags;
                    Command["CreateDateMax"].Value = Search.CreateDate.To;
                    Command["CreateDateMin"].Value = Search.CreateDate.From;
                    Command["CreateUser"].Value = Search.CreateUser;
                    Command["EditDateMax"].Value = Search.EditDate.To;
                    Command["EditDateMin"].Value = Search.EditDate.From;
                    Command["EditUser"].Value = Search.EditUser;
                })
            );
        }
        /// <summary>
        /// Only the ID of the passed object is read, so any IBaseUnique&lt;Int64?&gt; works. Unlike
        /// the search overload there is no null guard, and a null argument fails inside the
        /// callback.
        /// </summary>
        public BO.View.WebPage Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<Int64?> BO)
        {
            return this.InternalRestoreOne(
                (int)DBD.View.WebPage.Commands.RestoreByID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["ID"].Value = BO.ID;
                })
            );
        }
    }
}
