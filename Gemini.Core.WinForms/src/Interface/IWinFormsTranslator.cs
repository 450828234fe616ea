/*
 * Translates forms and controls into a language. The current language is set either by an ISO
 * 639-3 code or by a language description, and the OnLanguageChange event is exposed. Translation
 * covers either a whole Form or a control together with its component container, for a given
 * plug-in. TAG_SKIP_TRANSLATION holds the tag value that marks what to skip.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Interface
{
	public interface IWinFormsTranslator: IEnvironmentSupport
		, IEnvironmentInitializer
	{
		#region TAG

		string TAG_SKIP_TRANSLATION { get; }

		#endregion

		void SetCurrentLanguage(string ISO639_3);
		void SetCurrentLanguage(ILanguageDescription LanguageDescription);

		event WinFormsTranslator.LanguageChange OnLanguageChange;

		void Translate(ILanguageDescription Language, string PlugInName, System.Windows.Forms.Form Form);
		void Translate(ILanguageDescription Language, string PlugInName, Control Control, System.ComponentModel.IContainer Container);
	}
}
