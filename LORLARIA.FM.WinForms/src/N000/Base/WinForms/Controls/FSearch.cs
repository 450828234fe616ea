/*
 * Shows a modal search dialog built from controls the caller supplies, and on OK hands the
 * caller's criteria object to each of them. The static Search method creates the form and calls
 * Setup, which docks the controls into a panel beside a fixed icon column and sizes the form to
 * fit them. It then shows the dialog. Only an OK result marks the arguments successful and runs
 * the instance Search, which passes the criteria to every child implementing ISearchControl. Other
 * controls are only laid out.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

#endregion

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
	public class FSearch : ModalForm
	{
		private GTableLayoutPanel _gTableLayoutPanel;
		private GPictureBox _gPictureBoxIcon;
		private GPanel _searchPanel;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Holds the input and output of one search: the caller adds controls and criteria before
		/// calling Search, then reads Success afterwards.
		/// </summary>
		public class FSearchArgs<T>
		{
			internal bool _success = false;
			internal List<System.Windows.Forms.Control> _additionalSearchControls = new List<System.Windows.Forms.Control>();
			internal T _criteria = default(T);

			public FSearchArgs()
			{
				
			}

			public void SetSearchCriteria(T SearchCriteria) {
				_criteria = SearchCriteria;
			}
			
			public void AddSearchControl(System.Windows.Forms.Control Control) {
				_additionalSearchControls.Add(Control);
			}
			
			public bool Success { get { return _success; } }
			public T Criteria { get { return _criteria; } }
		}
		
		public static bool Search<T>(IPlugIn ParentPlugIn, IEnvironment Environment, FSearchArgs<T> Args)
		{
			FSearch f = Gemini.Core.WinForms.Base.Form.Create<FSearch>(ParentPlugIn, Environment);
			f.Setup<T>(Args);
			
			// Cancel or closing the dialog leaves Success false and skips the search step
			// entirely.
			if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				Args._success = true;
				f.Search<T>(Args._criteria);
				return true;
			}
			else {
				return false;
			}
		}
		
		public FSearch()
		{
			this.InitializeComponent();
	
			_gTableLayoutPanel = new GTableLayoutPanel();
			_gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			_gTableLayoutPanel.RowStyles.Clear();
			_gTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			
			_gTableLayoutPanel.ColumnStyles.Clear();
			// The icon gets a fixed 130-pixel column and the search panel takes the remaining
			// width.
			_gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
			_gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			
			_gPictureBoxIcon = new GPictureBox();
			_gPictureBoxIcon.BackgroundImageLayout = ImageLayout.Center;
			_gPictureBoxIcon.BackgroundImage = Images.zoom_128;
			_gPictureBoxIcon.Dock = DockStyle.Fill;
			
			_gTableLayoutPanel.Controls.Add(_gPictureBoxIcon, 0, 0);
			
			_searchPanel = new GPanel();
			_searchPanel.Dock = DockStyle.Fill;
			
			_gTableLayoutPanel.Controls.Add(_searchPanel, 1, 0);
			
			PanelTop.Controls.Add(_gTableLayoutPanel);
		}
		
		internal void Setup<T>(FSearchArgs<T> Args)
		{
			// Height starts from the inherited button row plus 20 pixels, then each control's
			// height is added; buttons 39 high and controls of 25 and 40 give 124.
			int totalHeight = _tlpButtons.Size.Height + 20;
			
			foreach (System.Windows.Forms.Control c in Args._additionalSearchControls) {
				c.Dock = System.Windows.Forms.DockStyle.Top;
				
				if (c is ISearchControl) {
					ISearchControl sc = (ISearchControl)c;
					sc.Initialize(this);
				
					// A null criteria object skips Setup but the control is still initialized; for
					// value-type T this test never skips.
					if (Args._criteria != null)
						sc.Setup<T>(Args._criteria);
				}

				totalHeight += c.Size.Height;
				_searchPanel.Controls.Add(c);
			}
			
			Size = new System.Drawing.Size(Size.Width, totalHeight);
		}
		
		internal void Search<T>(T Criteria)
		{
			// Walks the panel's children, which are exactly the controls Setup added.
			foreach (System.Windows.Forms.Control c in _searchPanel.Controls) {
				if (c is ISearchControl) {
					ISearchControl sc = (ISearchControl)c;
					sc.Search<T>(Criteria);
				}
			}
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// FSearch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(619, 425);
			this.Name = "FSearch";
			this.Text = "Wyszukiwanie";
			this.ResumeLayout(false);
		}
	}
}
