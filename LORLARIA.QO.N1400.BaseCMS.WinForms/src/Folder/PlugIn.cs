/*
 * Plugs the folder screens into the host. It reports the folder client ID and offers one menu
 * entry. On initialization it maps the edit and list UI object IDs to their controls, then sets up
 * the shared controls.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.QO.N1400.BaseCMS.WinForms.Folder
{
    public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) : base(Environment, WindowsDescription, ProfileName) { }

        public override long ClientID
        {
            get
            {
                return BL.Dictionary.Clients.Folder_PlugIn;
            }
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            List<IAccessDescription> list = new List<IAccessDescription>();
            // Only the list screen is offered in the menu. The edit screen is registered in
            // DoInitialize but gets no menu entry here.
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
