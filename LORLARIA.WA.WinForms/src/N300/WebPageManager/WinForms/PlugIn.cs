/*
 * Plugs the web page manager screens into the host application: DoInitialize maps each UI object
 * id from the BL Dictionary to the user control type that displays it, and DoGetMenuControls picks
 * which of those ids get menu access entries. Both are BasePlugin overrides, so the base class
 * decides when they run, and ClientID identifies the plugin with an id from the same Dictionary.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.WA.N300.WebPageManager.BL.Dictionary;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.WA.N300.WebPageManager.WinForms
{
    /// <summary>
    /// Opis modułu PlugIn
    /// </summary>
    public class PlugIn : BasePlugin
    {
        #region constructor

        /// <summary>
        /// Passes the environment, window description and profile name straight to BasePlugin and
        /// keeps no state of its own.
        /// </summary>
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {
        }

        #endregion

        #region IPlugInDescription Members

        public override Int64 ClientID { get { return LORLARIA.WA.N300.WebPageManager.BL.Dictionary.Clients.PlugIn; } }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            // Each Register call pairs an id with a control type, not an instance; every id listed
            // in DoGetMenuControls is among those registered here.
            base.Register(Objects.UI.WebApplicationOptions, typeof(WinForms.WebApplicatoinOptions.UCOptionsEdit));

            base.Register(Objects.UI.DomainList, typeof(WinForms.Domain.UCDomainList));

            base.Register(Objects.UI.WebPageTemplateList, typeof(WinForms.WebPageTemplate.UCWebPageTemplateList));

            base.Register(Objects.UI.WebSiteList, typeof(WinForms.WebSite.UCWebSiteList));
            base.Register(Objects.UI.WebPageList, typeof(WinForms.WebPage.UCWebPageList));
            base.Register(Objects.UI.WebPageTree, typeof(WinForms.WebPage.WebPageTree));
            // WebPageDetails is registered but left out of the menu list.
            base.Register(Objects.UI.WebPageDetails, typeof(WinForms.WebPage.UCWebPageDetails));

            base.Register(Objects.UI.WebSiteTemplateList, typeof(WinForms.WebSiteTemplate.UCWebSiteTemplateList));
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            return new List<IAccessDescription>()
            {
                new AccessDescription(Objects.UI.WebApplicationOptions),
                new AccessDescription(Objects.UI.DomainList),

                new AccessDescription(Objects.UI.WebSiteTemplateList),
                new AccessDescription(Objects.UI.WebPageTemplateList),
                
                new AccessDescription(Objects.UI.WebSiteList),
                new AccessDescription(Objects.UI.WebPageList),
                new AccessDescription(Objects.UI.WebPageTree)
                
            };
        }
        #endregion
    }
}
