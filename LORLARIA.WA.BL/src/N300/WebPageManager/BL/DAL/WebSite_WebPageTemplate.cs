/*
 * Data access for the many-to-many link between web sites and web page templates. It lists the
 * links of a site or of a template, fetches the one link for a given pair, and creates a new link
 * from two objects.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebSite_WebPageTemplate : BaseTable<DBD.WebSite_WebPageTemplate, BO.WebSite_WebPageTemplate>
    {
        public WebSite_WebPageTemplate(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        public WebSite_WebPageTemplate(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
            : base(Environment, DriverName, DBD.WebSite_WebPageTemplate.DBD) { }

        /// <summary>
        /// Lists the template links of one site, matched on WebSite.ID.
        /// </summary>
        internal List<BO.WebSite_WebPageTemplate> Restore(BO.WebSite WebSite)
        {
            return this.InternalRestoreList(
                (int)DBD.WebSite_WebPageTemplate.Commands.RestoreByWebSiteID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebSiteID"].Value = WebSite.ID;
                })
            );
        }
        /// <summary>
        /// Reverse direction: lists every site that uses the given page template.
        /// </summary>
        internal List<BO.WebSite_WebPageTemplate> Restore(BO.WebPageTemplate WebPageTemplate)
        {
            return this.InternalRestoreList(
                (int)DBD.WebSite_WebPageTemplate.Commands.RestoreByWebPageTemplateID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTemplateID"].Value = WebPageTemplate.ID;
                })
            );
        }
        /// <summary>
        /// Returns the link for one site and template pair, with both IDs bound on a single
        /// command.
        /// </summary>
        internal BO.WebSite_WebPageTemplate Restore(BO.WebSite WebSite, BO.WebPageTemplate WebPageTemplate)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebSite_WebPageTemplate.Commands.RestoreByWebPageTemplateIDWebSiteID,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["WebPageTemplateID"].Value = WebPageTemplate.ID;
                    Command["WebSiteID"].Value = WebSite.ID;
                })
            );
        }

        /// <summary>
        /// Builds a fresh link object on the link table definition, copies in both IDs and saves it
        /// through base.Create. Nothing here checks for an existing pair first; Restore(WebSite,
        /// WebPageTemplate) shows whether one exists.
        /// </summary>
        public Boolean Create(BO.WebSite WebSite, BO.WebPageTemplate WebPageTemplate)
        {
            BO.WebSite_WebPageTemplate _webSiteWebPageTemplate = new BO.WebSite_WebPageTemplate(DBD.WebSite_WebPageTemplate.DBD);
            _webSiteWebPageTemplate.WebPageTemplateID = WebPageTemplate.ID;
            _webSiteWebPageTemplate.WebSiteID = WebSite.ID;
            return base.Create(_webSiteWebPageTemplate);
        }
    }
}
