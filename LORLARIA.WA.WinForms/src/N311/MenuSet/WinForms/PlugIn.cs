/*
 * Plug-in for the menu web page set screens. Its client ID comes from the MenuSet dictionary, and
 * it offers one menu entry, the page list. On initialization it maps the list and edit UI object
 * IDs to their user control types.
 */
using System;
using System.Collections.Generic;
using LORLARIA.WA.N311.MenuSet.WinForms.MenuSet;

namespace LORLARIA.WA.N311.MenuSet.WinForms
{
    public class PlugIn: LORLARIA.FM.N000.Base.WinForms.Classes.BasePlugin
    {
        public PlugIn(Gemini.Core.WinForms.Interface.IEnvironment Environment, Gemini.Core.WinForms.Interface.IWindowsDescription WindowsDescription, string ProfileName)
            :
            base(Environment, WindowsDescription, ProfileName)
        {
             
        }
        #region Public

        public override long ClientID
        {
            get
            {
                return LORLARIA.WA.N311.MenuSet.BL.Dictionary.Clients.PlugIn;
            }
        }
        #endregion

        protected override List<Gemini.Core.WinForms.Interface.IAccessDescription> DoGetMenuControls()
        {
            return new List<Gemini.Core.WinForms.Interface.IAccessDescription>() { new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.WA.N311.MenuSet.BL.Dictionary.Objects.UI.MenuWebPageSet_PageList) };
        }

        protected override void DoInitialize(Gemini.Core.WinForms.Interface.IPlugInHandler Host)
        {
            // Maps each UI object ID to the control type opened for it; the Host argument is not
            // used.
            base.Register(LORLARIA.WA.N311.MenuSet.BL.Dictionary.Objects.UI.MenuWebPageSet_PageList, typeof(UCMenuWebPageSetList));
            base.Register(LORLARIA.WA.N311.MenuSet.BL.Dictionary.Objects.UI.MenuWebPageSet_PageEdit, typeof(UCMenuWebPageSetEdit));
        }
    }
}
