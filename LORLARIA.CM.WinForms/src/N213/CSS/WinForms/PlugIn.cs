/*
 * A plug-in that exposes two list screens of the CSS module and adds an extension to the HTML
 * ribbon toolbar. The base class gets the access objects for the menu from DoGetMenuControls and,
 * in DoInitialize, binds the same object IDs to their user-control types, so both lists must name
 * the same IDs.
 */
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;
using Gemini.Core.WinForms.Base;
using System.Windows.Forms;
using System;
using DevExpress.XtraBars;

#pragma warning disable 1591

namespace LORLARIA.CM.N213.CSS.WinForms
{
    /// <summary>
    /// Podstawowa implementacja wtyczki
    /// </summary>
    public class PlugIn : BasePlugin
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        { }

        #region BasePlugin implementations

        /// <summary>
        /// Licencjonowany klient (0 - pole takie nie musi byæ licencjonowane)
        /// </summary>
        public override long ClientID
        {
            get
            {
                // The licensing client ID comes from the business-logic dictionary.
                return LORLARIA.CM.N213.CSS.BL.Dictionary.Clients.PlugIn;
            }
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            List<IAccessDescription> items = new List<IAccessDescription>();

            // Each AccessDescription wraps one UI object ID registered to a control type in
            // DoInitialize.
            items.Add(new AccessDescription(LORLARIA.CM.N213.CSS.BL.Dictionary.Objects.UI.CSSList));
            items.Add(new AccessDescription(LORLARIA.CM.N213.CSS.BL.Dictionary.Objects.UI.CSSHeaderList));

            return items;
        }

        /// <summary>
        /// Metoda odwo³ana w celu wykonania metod incjalizuj¹cych wtyczkê
        /// </summary>
        /// <param name="Host">Obiekt udostêpniaj¹cy mechanizmy ³adowania wtyczki</param>
        protected override void DoInitialize(IPlugInHandler Host)
        {
            Register(LORLARIA.CM.N213.CSS.BL.Dictionary.Objects.UI.CSSList, typeof (UCCSSList));
            Register(LORLARIA.CM.N213.CSS.BL.Dictionary.Objects.UI.CSSHeaderList, typeof(UCCSSHeaderList));

            // Registration is a static call, so each DoInitialize run adds one more extension
            // instance.
            HtmlRibbonToolbar.RegisterExtension(new CSSToolbarExtension());
        }

        #endregion

    }
}

#pragma warning restore 1591
