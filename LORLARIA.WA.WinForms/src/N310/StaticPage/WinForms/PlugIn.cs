/*
 * A static-page plug-in. It offers the static page list in the menu and, on initialization,
 * registers the edit and list controls under their UI keys, both closed over UCStaticPageDetails.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public class PlugIn : LORLARIA.FM.N000.Base.WinForms.Classes.BasePlugin
    {					
		public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {
        }

        public override long ClientID { get { return BL.Dictionary.Clients.PlugIn; } }

		protected override List<IAccessDescription> DoGetMenuControls()
		{
			// The menu shows only the list. The edit control is reachable only through its
			// registered key.
			return new List<IAccessDescription>
            { 
                new AccessDescription(BL.Dictionary.Objects.UI.StaticPageList),
            };
		}

		protected override void DoInitialize(IPlugInHandler Host)
		{							
			// Both control types are registered with UCStaticPageDetails as their details control.
			Register(BL.Dictionary.Objects.UI.StaticPageEdit, typeof(UCStaticPageEdit<UCStaticPageDetails>));
			Register(BL.Dictionary.Objects.UI.StaticPageList, typeof(UCStaticPageList<UCStaticPageDetails, BL.BO.StaticPageView.Search>));
			
			// Runs after both registrations. Its body is empty.
			DoInitializeCommonControls();
		}

		protected void DoInitializeCommonControls()
		{
		}
	}
}
