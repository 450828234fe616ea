/*
 * Plugs the static page screens into the host. It reports its client ID from the Dictionary,
 * offers one menu entry for the page list, and on initialize registers this namespace's edit and
 * list controls before common controls are set up.
 */
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using LORLARIA.IS.N1000.BaseCMS.BL;
namespace LORLARIA.IS.N1000.BaseCMS.WinForms.StaticPage
{
	public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
	{
		public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) :
			base(Environment, WindowsDescription, ProfileName)
		{
		}
		public override long ClientID
		{
			get { return Dictionary.Clients.StaticPage_PlugIn; }
		}
		protected override List<IAccessDescription> DoGetMenuControls()
		{
			List<IAccessDescription> r = new List<IAccessDescription>();
			r.Add(new AccessDescription(Dictionary.Objects.UI.PageList));
			return r;
		}
		protected override void DoInitialize(IPlugInHandler Host)
		{
			base.Register(Dictionary.Objects.UI.PageEdit, typeof(UCEdit));
			// The menu entry above uses this same PageList ID, so that entry opens this UCList.
			base.Register(Dictionary.Objects.UI.PageList, typeof(UCList));

			DoInitializeCommonControls();
		}
	}
}
