/*
 * Shows a course's HTML description and its SEO meta keywords and description, loading them from
 * the details control's current item in DoRestore and writing them back in DoSave.
 */
using System;
using System.Windows.Forms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
	public partial class UCTabCourseDescription : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
	{
		public UCTabCourseDescription()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;
		}

		protected UCCourseDetails UCDetails
		{
			get
			{
				// The cast throws InvalidCastException if the hosting details control is not a
				// UCCourseDetails.
				return (UCCourseDetails)base.UCBODetails;
			}
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();

			LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Bind(this._htmlEditorControlDescription);
		}

		public override void DoRestore()
		{
			// With no current item the editors keep their previous contents.
			if (UCDetails.DataManager.Current != null)
			{
				_gMemoEditMetaDescription.Text = UCDetails.DataManager.Current.MetaDescription;
				_gTextBoxMetaKeywords.Text = UCDetails.DataManager.Current.MetaKeywords;
				LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(_htmlEditorControlDescription, UCDetails.DataManager.Current.Description);
			}
		}

		public override bool DoSave()
		{
			if (UCDetails.DataManager.Current != null)
			{
				// Meta fields are stored trimmed, while the HTML description is stored as the
				// editor returns it.
				UCDetails.DataManager.Current.MetaDescription = _gMemoEditMetaDescription.Text.Trim();
				UCDetails.DataManager.Current.MetaKeywords = _gTextBoxMetaKeywords.Text.Trim();				
				UCDetails.DataManager.Current.Description = LORLARIA.FM.N000.Base.WinForms.HtmlEditor.GetHtml(_htmlEditorControlDescription);
			}

			// Reports success even when there was no current item to write to.
			return true;
		}		
	}
}
