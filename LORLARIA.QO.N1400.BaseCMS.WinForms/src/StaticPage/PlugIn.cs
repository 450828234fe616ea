/*
 * Plugs the static page screens into the host. It reports the static page client ID and offers the
 * page list as its only menu entry. On initialization it maps the edit and list UI object IDs to
 * their controls, then sets up the shared controls.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.StaticPage
{
    public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) : base(Environment, WindowsDescription, ProfileName) { }

        public override long ClientID
        {
            get
            {
                // This is the only difference from the folder plug-in, which registers the same
                // two screens.
                return BL.Dictionary.Clients.StaticPage_PlugIn;
            }
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            List<IAccessDescription> list = new List<IAccessDescription>();
            // The edit screen is registered below but gets no menu entry of its own.
            list.Add(new AccessDescription(LORLARIA.QO.N1400.BaseCMS.BL.Dictionary.Objects.UI.PageList));
            return list;
        }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            Register(BL.Dictionary.Objects.UI.PageEdit, typeof(UCEdit));
            Register(BL.Dictionary.Objects.UI.PageList, typeof(UCList));

            DoInitializeCommonControls();
        }
    }
}
