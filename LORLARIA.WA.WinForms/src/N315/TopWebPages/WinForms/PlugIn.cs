/*
 * A plugin that reports its client id and offers the top web pages list as its only menu entry. At
 * initialization it maps the list and edit object ids to their user control types.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.WA.N315.TopWebPages.BL.Dictionary;
using LORLARIA.WA.N315.TopWebPages.WinForms.TopWebPages;
using BL = LORLARIA.WA.N315.TopWebPages.BL;

namespace LORLARIA.WA.N315.TopWebPages.WinForms
{
    public class PlugIn : BasePlugin
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        { 
 
        }

        public override long ClientID
        {
            get { return BL.Dictionary.Clients.PlugIn; }
        }

        /// <summary>
        /// Only the list screen becomes a menu entry here; the edit screen is registered in
        /// DoInitialize but gets no menu item of its own.
        /// </summary>
        protected override List<IAccessDescription> DoGetMenuControls()
        {
            return new List<IAccessDescription>()
            {
              new AccessDescription(BL.Dictionary.Objects.UI.TopWebPages_PageList)
            };
        }

        /// <summary>
        /// Each Register call pairs a dictionary object id with a control type, so that id can
        /// later be resolved to that screen.
        /// </summary>
        protected override void DoInitialize(IPlugInHandler Host)
        {
            Register(BL.Dictionary.Objects.UI.TopWebPages_PageList, typeof(UCTopWebPagesList));
            Register(BL.Dictionary.Objects.UI.TopWebPages_PageEdit, typeof(UCTopWebPagesEdit));
        }
    }
}
