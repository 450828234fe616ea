/*
 * A DevExpress track bar subclass whose container constructor adds the control to the given
 * container; its initialization does nothing.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
	public class GTrackBarControl : TrackBarControl
	{
		public GTrackBarControl()
		{
			InitializeComponent();
		}
		public GTrackBarControl(IContainer Container)
		{
			Container.Add(this);
			InitializeComponent();
		}
		private void InitializeComponent()
		{
		}
	}
}
