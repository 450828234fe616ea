/*
 * Holds the plug-ins, which can be enumerated or looked up by name, and creates a control from a
 * plug-in name, a control description and parameters. It is also disposable.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	public interface IPlugInHandler: IEnvironmentSupport
		, IEnvironmentInitializer, IDisposable, IEnumerable<IPlugIn>
	{
		IPlugIn this[string Name] { get; }
		int Count { get; }

		IControl Create(string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch);
	}
}
