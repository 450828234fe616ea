/*
 * Plugin that reports its client id, offers the new-pages list as its only menu entry, and maps
 * list and edit UI object ids to their user-control types.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.WA.N316.NewWebPages.WinForms
{
    public class PlugIn : FM.N000.Base.WinForms.Classes.BasePlugin
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) : base ( Environment, WindowsDescription, ProfileName) { }

        public override long ClientID
        {
            get
            {
                return BL.Dictionary.Clients.PlugIn;
            }
        }
        
        /// <summary>
        /// Only the list view is exposed in the menu; the edit view is registered but not listed.
        /// </summary>
        protected override List<IAccessDescription> DoGetMenuControls()
        {
            return new List<IAccessDescription>() {
                new AccessDescription(BL.Dictionary.Objects.UI.NewWebPages_PageList)
            };
        }

        /// <summary>
        /// Each Register call binds a UI object id to the control type created for it.
        /// </summary>
        protected override void DoInitialize ( IPlugInHandler Host)
        {
            Register(BL.Dictionary.Objects.UI.NewWebPages_PageList,           typeof ( TopWebPages.UCNewWebPagesList));
            Register(BL.Dictionary.Objects.UI.NewWebPages_PageEdit,           typeof ( TopWebPages.UCNewWebPagesEdit));
        }
    }
}
