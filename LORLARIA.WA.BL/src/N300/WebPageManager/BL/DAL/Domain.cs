/*
 * Looks up domain records through the shared base table. Each method picks a stored command from
 * DBD.Domain.Commands, casts it to Int32, and fills that command's named parameters in a delegate
 * that the base class runs before mapping the rows to BO.Domain.
 */
using System;
using System.Collections.Generic;

using LORLARIA.WA.N300.WebPageManager.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    internal class Domain : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.Domain, BO.Domain>
    {
        #region Constructors

        /// <summary>
        /// Reads Environment and DriverName off the plug-in. Both constructors bind the table to
        /// the same DBD.Domain.DBD descriptor.
        /// </summary>
        public Domain(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.Domain.DBD)
        { }

        public Domain(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Domain.DBD)
        { }

        #endregion Constructors

        internal BO.Domain Restore(String Address)
        { return (base.InternalRestoreOne((Int32)DBD.Domain.Commands.RestoreByAddress, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["Address"].Value = Address; })); }
        internal List<BO.Domain> Restore(BO.WebSite WebSite)
        { return (base.InternalRestoreList((Int32)DBD.Domain.Commands.RestoreByWebSiteID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; })); }
        /// <summary>
        /// Address is passed unchanged, so any pattern characters for the like match must come from
        /// the caller.
        /// </summary>
        internal List<BO.Domain> RestoreDomainLike(BO.WebSite WebSite, String Address)
        { return (base.InternalRestoreList((Int32)DBD.Domain.Commands.RestoreByWebSiteIDAddressLike, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebSiteID"].Value = WebSite.ID; Command["Address"].Value = Address; })); }
        internal BO.Domain RestoreDefault(BO.WebPage WebPage)
        { return (base.InternalRestoreOne((Int32)DBD.Domain.Commands.RestoreByWebPageID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command) { Command["WebPageID"].Value = WebPage.ID; })); }
        /// <summary>
        /// A null site returns null without any query. Otherwise the domain is read through the
        /// base Restore using the site's DefaultDomainID.
        /// </summary>
        internal BO.Domain RestoreDefault(BO.WebSite WebSite)
        { return ((!Object.ReferenceEquals(WebSite, null)) ? base.Restore(WebSite.DefaultDomainID) : null); }
    }
}
