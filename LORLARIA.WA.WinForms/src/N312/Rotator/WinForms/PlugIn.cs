/*
 * Plugs the rotator screens into the host application: DoInitialize maps the image set list and
 * edit ids to their user controls, and DoGetMenuControls exposes only the list id as a menu entry.
 * Both are BasePlugin overrides, so the base class decides when they run.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.WA.N312.Rotator.BL.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N312.Rotator.WinForms
{
    /// <summary>
    /// Opis modułu PlugIn
    /// </summary>
    public class PlugIn : BasePlugin
    {
        #region constructor

        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {
        }

        #endregion

        #region IPlugInDescription Members

        public override Int64 ClientID { get { return LORLARIA.WA.N312.Rotator.BL.Dictionary.Clients.PlugIn; } }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            return new List<IAccessDescription>()
            {
                new AccessDescription(Objects.UI.RotatorSet_PageList)
            };
        }

        protected override void DoInitialize(IPlugInHandler Host)
        {
            base.Register(Objects.UI.RotatorSet_PageList, typeof(WinForms.Rotator.UCRotatorImageSetList));
            // The edit control gets no menu entry, unlike the list registered just above.
            base.Register(Objects.UI.RotatorSet_PageEdit, typeof(WinForms.Rotator.UCRotatorImageSetEdit));
        }
        #endregion
    }
}
