/*
 * Plug-in contract: once initialized with its handler, a plug-in lists its menu controls and all
 * its controls, reports whether access to a control is granted, and creates controls from a
 * description and parameters.
 */
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	public interface IPlugIn: IBasePlugIn<IEnvironment, IWindowsDescription>
	{
		void Initialize(IPlugInHandler Host);

		List<IAccessDescription> GetMenuControls();
		List<IAccessDescription> GetAllControls();
		IControl Create(IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch);
		bool IsAccessGranted(IAccessDescription ControlDescription);
		void RegisterWinFormsPlugIn(IAccessDescription ControlDescription);
	}
}
