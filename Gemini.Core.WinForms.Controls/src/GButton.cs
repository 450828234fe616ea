/*
 * A DevExpress simple button subclass whose container constructor registers it with the given
 * container before an empty initializer runs.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
	public class GButton : SimpleButton
	{
		public GButton()
		{
			InitializeComponent();
		}
		public GButton(IContainer Container)
		{
			Container.Add(this);
			InitializeComponent();
		}
		private void InitializeComponent()
		{
			
		}
	}
}
