/*
 * Plug-in assembly description that carries its configured window views.
 */
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	public interface IWindowsDescription: IBaseAssemblyDescription, IBaseDescription
	{
		IWindowsViewConfig Views { get; }
	}
}
