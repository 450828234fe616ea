/*
 * Data access for page ancestor rows, built on BaseTable with the ancestor descriptor. Both
 * lookups hand InternalRestoreList a command number and a delegate that sets one parameter, so the
 * same rows can be read from the page side or from the ancestor side.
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
using DBDWebPageAncestor = LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageAncestor;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
  internal class WebPageAncestor : BaseTable<DBDWebPageAncestor, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor>
  {
    /// <summary>
    /// Chains to the other constructor with the plug-in's environment and driver name, so both
    /// constructors reach the base with the same descriptor.
    /// </summary>
    internal WebPageAncestor(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

    internal WebPageAncestor(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBDWebPageAncestor.DBD) { }

    /// <summary>
    /// Lists ancestor rows for the given page, keyed on its ID.
    /// </summary>
    internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor> Restore(IWebPage WebPage)
    {
      // The enum value is cast to int to choose the command, and the delegate writes WebPage.ID
      // into its WebPageID parameter; a null WebPage throws when that delegate runs.
      return InternalRestoreList((int) DBDWebPageAncestor.Commands.RestoreByWebPageID, delegate(ICommand Command) { Command["WebPageID"].Value = WebPage.ID; });
    }

    /// <summary>
    /// Reverse lookup: lists rows whose ancestor is the given page, which finds that page's
    /// descendants.
    /// </summary>
    internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageAncestor> RestoreByAncestor(IWebPage WebPageAncestor)
    {
      // Binds WebPageAncestorID instead of WebPageID, the same column pair read in the other
      // direction.
      return InternalRestoreList((int) DBDWebPageAncestor.Commands.RestoreByWebPageAncestorID, delegate(ICommand Command) { Command["WebPageAncestorID"].Value = WebPageAncestor.ID; });
    }
  }
}
