/*
 * Data access for site templates. It adds lookups by file name, by display name, and by a site's
 * default template, on top of the base table's own Restore by ID.
 */
using System;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class WebSiteTemplate : BaseTable<DBD.WebSiteTemplate, BO.WebSiteTemplate>
    {
        public WebSiteTemplate(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        public WebSiteTemplate(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName)
            : base(Environment, DriverName, DBD.WebSiteTemplate.DBD) { }

        /// <summary>
        /// The file name is passed unchanged. The BO setter stores names without folder or
        /// extension, so a call with "main.xsl" instead of "main" looks for a different value.
        /// </summary>
        internal BO.WebSiteTemplate RestoreByFileName(String FileName)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebSiteTemplate.Commands.RestoreByFileName,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["FileName"].Value = FileName;
                })
            );
        }
        internal BO.WebSiteTemplate RestoreByName(String Name)
        {
            return this.InternalRestoreOne(
                (int)DBD.WebSiteTemplate.Commands.RestoreByName,
                new Gemini.Core.BL.DBD.CommandEventHandler(
                delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
                {
                    Command["Name"].Value = Name;
                })
            );
        }

        /// <summary>
        /// Delegates to the base ID lookup with the site's DefaultTemplateID. WebSite must not be
        /// null, since its property is read directly.
        /// </summary>
        internal BO.WebSiteTemplate Restore(BO.WebSite WebSite)
        {
            return this.Restore(WebSite.DefaultTemplateID);
        }
    }
}
