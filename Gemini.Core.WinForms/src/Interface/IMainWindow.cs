/*
 * The main window, usable as a Win32 owner: it runs delegates through TryRun or ProgressRun, hosts
 * and shows controls, updates the toolbar menu, and creates plain or modal forms.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;

namespace Gemini.Core.WinForms.Interface
{
	public interface IMainWindow: IWin32Window
	{
		bool TryRun(SimpleMethod SimpleMethod);
		void ProgressRun(SimpleMethod SimpleMethod);

		void AddControl(IControl Control);
		void RemoveControl(IControl Control);
		void ShowControl(IControl Control);

		object MainToolbarControl { get; }
		void UpdateToolbarMenu(IControl Sender);
		Base.Form CreateForm();
		Base.Form CreateModalForm();
		void MainWindowInitialized();
	}
}
