/*
 * Loads website records for the business layer by looking them up through a web page, a default
 * domain, a page template, a domain address, an address pattern or a name. Each lookup passes a
 * command ID from DBD.WebSite.Commands and a callback that fills the command's named parameters.
 * The parameter names set here must match those declared by the matching command class in
 * DBD.WebSite.
 */
using System;
using System.Collections.Generic;
using LORLARIA.WA.N300.WebPageManager.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
    using DBD = LORLARIA.WA.N300.WebPageManager.BL.DBD;
    using BLDictionary = LORLARIA.WA.N300.WebPageManager.BL.Dictionary; 
    using GeminiDBD = Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;

    /// <summary>
    /// Both constructors bind the table to the shared DBD.WebSite.DBD description, so the commands
    /// run here are resolved by its DoGetCommand.
    /// </summary>
    internal class WebSite : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.WebSite, BO.WebSite>
    {
        public WebSite(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.WebSite.DBD)
        { }

        public WebSite(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.WebSite.DBD)
        { }

        internal BO.WebSite Restore(BO.WebPage WebPage)
        {
            // A missing page yields null without running a query; otherwise the page's WebSiteID
            // is handed to the ID-based Restore.
            if (WebPage == null)
            {
                return null;
            }

            return Restore(WebPage.WebSiteID);
        }

        internal BO.WebSite Restore(BO.Domain Domain)
        {
            // Returns the single website the command finds for this domain, passed as the
            // DefaultDomainID parameter.
            return InternalRestoreOne(
                (int)DBD.WebSite.Commands.RestoreByDefaultDomainID,
                new CommandEventHandler((Command) =>
                {
                    Command["DefaultDomainID"].Value = Domain.ID;
                }));
        }

        /// <summary>
        /// Znajduje Witryne za pomoca szablonu wykorzystywanego w tej Witrynie
        /// </summary>
        internal List<BO.WebSite> Restore(BO.WebPageTemplate WebPageTemplate)
        {
            // Uses the list restore, so the result holds every website the command returns for
            // this template ID.
            return InternalRestoreList(
               (int)DBD.WebSite.Commands.RestoreByWebPageTemplateID,
               new CommandEventHandler((Command) =>
               {
                   Command["WebPageTemplateID"].Value = WebPageTemplate.ID;
               }));
        }

        /// <summary>
        /// Pobiera witryne z wykorzystaniem adresu domeny
        /// </summary>
        internal BO.WebSite RestoreByAddress(string Address)
        {
            return InternalRestoreOne(
                (int)DBD.WebSite.Commands.RestoreByDomainAddress,
                new CommandEventHandler((Command) =>
                {
                    Command["Address"].Value = Address;
                }));
        }

        internal List<BO.WebSite> RestoreByAddressLike(string Address)
        {
            // Runs the address-pattern command, whose routine is
            // PIWA300_WebSite_RestoreByDomainAddressLike; Address is handed to it unchanged.
            return InternalRestoreList(
                (int)DBD.WebSite.Commands.RestoreByAddressLike,
                new CommandEventHandler((Command) =>
                {
                    Command["Address"].Value = Address;
                }));
        }

        internal BO.WebSite Restore(string Name)
        {
            return InternalRestoreOne(
                (int)DBD.WebSite.Commands.RestoreByName,
                new CommandEventHandler((Command) =>
                {
                    Command["Name"].Value = Name;
                }));
        }
    }
}
