/*
 * Contract for a component translator: set up once with the shared translator, then asked to
 * accept and translate components per language and owner.
 */
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Interface
{
	public interface IControlTranslator
	{
		void Initialize(IWinFormsTranslator InterfaceTranslator);
		bool IsComponentAccepted(object ComponentToTranslate);
		void ComponentTranslate(ILanguageDescription Language, string OwnerName, object ComponentToTranslate);
	}
}
