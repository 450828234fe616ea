/*
 * Lets a control switch a field between the required look and the normal look.
 */
namespace Gemini.Core.WinForms.Controls.Interface
{
	public interface IDisplayValidation
	{
		void ShowRequired();
		void ShowNormal();
	}
}
