/*
 * Opens and tracks shown controls, which can be enumerated as IControl. A control is identified by
 * plug-in name, access description and instance id; Close, IsActive and the indexer all take that
 * triple. Each Show overload can also take a search parameter. The overloads that take an owner
 * control also take a container control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Interface
{
	public interface IWindowsHandler: IEnvironmentSupport
		, IEnvironmentInitializer
		, IEnumerable<IControl>
	{
		IControl Show(string PluginName, IAccessDescription ControlDescription, IParam Param);
		IControl Show(string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch);
		IControl Show(IControl OwnerControl, Control ContainerControl, string PluginName, IAccessDescription ControlDescription, IParam Param);
		IControl Show(IControl OwnerControl, Control ContainerControl, string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch);

		void CloseAll();
		void Close(string PluginName, IAccessDescription ControlDescription, long InstanceID);
		bool IsActive(string PluginName, IAccessDescription ControlDescription, long InstanceID);

		IControl this[string PluginName, IAccessDescription ControlDescription, long InstanceID] { get; }
	}
}
