/*
 * Data access for web page templates: each method runs a command of the template table definition,
 * fills its parameters through a delegate and maps the results to template business objects.
 * Single lookups go through InternalRestoreOne, the per-site lookup through InternalRestoreList,
 * and the two Restore overloads taking a related object pass its template ID to the inherited
 * lookup by ID.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;

using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.WA.N300.WebPageManager.BL.BO;
using DBDWebPageTemplate = LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageTemplate;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
  internal class WebPageTemplate : BaseTable<DBDWebPageTemplate, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate>
  {
    /// <summary>
    /// Takes the environment and driver name from the plug-in; the other constructor accepts them
    /// directly.
    /// </summary>
    public WebPageTemplate(IBusinessLogicPlugIn BusinessLogicPlugIn) : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBDWebPageTemplate.DBD) { }

    public WebPageTemplate(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBDWebPageTemplate.DBD) { }

    internal LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate RestoreByFileName(string FileName)
    {
      // The delegate sets the command's FileName parameter before it runs; stored names lack
      // directory and extension because the business object's setter strips them.
      return InternalRestoreOne((int) DBDWebPageTemplate.Commands.RestoreByFileName, delegate(ICommand Command) { Command["FileName"].Value = FileName; });
    }

    internal LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate RestoreByName(string Name)
    {
      return InternalRestoreOne((int) DBDWebPageTemplate.Commands.RestoreByName, delegate(ICommand Command) { Command["Name"].Value = Name; });
    }

    /// <summary>
    /// new hides the inherited Restore for this argument type and passes the page's
    /// WebPageTemplateID to the inherited Restore by ID.
    /// </summary>
    internal new LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate Restore(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPage WebPage)
    {
      return Restore(WebPage.WebPageTemplateID);      
    }

    internal new LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate Restore(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate_Component WebPageTemplate_Component)
    {
      return Restore(WebPageTemplate_Component.WebPageTemplateID);
    }

    internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageTemplate> Restore(LORLARIA.WA.N300.WebPageManager.BL.BO.WebSite WebSite)
    {
      // Returns a list, unlike the single-object overloads, filled by the site's ID.
      return InternalRestoreList((int) DBDWebPageTemplate.Commands.RestoreByWebSiteID, delegate(ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; });
    }
  }
}
