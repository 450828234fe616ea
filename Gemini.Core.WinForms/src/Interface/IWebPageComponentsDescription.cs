/*
 * Describes web page components by plug-in name and integer values for the add, edit and list
 * controls.
 */
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	public interface IWebPageComponentsDescription: IBaseDescription
	{
		string PlugInName { get; }
		int ControlAdd { get; }
		int ControlEdit { get; }
		int ControlList { get; }
	}
}
