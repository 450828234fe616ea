/*
 * Describes one window view by its Class string.
 */
using System.Xml.Serialization;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	public interface IWindowsViewDescription: IBaseDescription
	{
		string Class { get; }
	}
}
